/*
 * Code-behind for a WPF user control declared in XAML; the class only builds that markup.
 */
using System.Windows;
using System.Windows.Controls;


namespace LordeRa.Revit.FramingExtensions4D.Classes.Library.View
{
    /// <summary>
    /// Логика взаимодействия для NewAndDeleteButtonControl.xaml
    /// </summary>
    public partial class NewAndDeleteButtonControl : UserControl
    {
        public NewAndDeleteButtonControl()
        {
            InitializeComponent();
        }
    }
}
