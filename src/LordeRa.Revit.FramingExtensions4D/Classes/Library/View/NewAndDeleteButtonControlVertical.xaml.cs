/*
 * Code-behind for a WPF user control whose whole layout lives in XAML, with no added logic here.
 */
using System.Windows;
using System.Windows.Controls;

namespace LordeRa.Revit.FramingExtensions4D.Classes.Library.View
{
    /// <summary>
    /// Логика взаимодействия для NewAndDeleteButtonControlVertical.xaml
    /// </summary>
    public partial class NewAndDeleteButtonControlVertical : UserControl
    {
        public NewAndDeleteButtonControlVertical()
        {
            // Parses and attaches the XAML content; the control has no children until this runs.
            InitializeComponent();
        }
    }
}
