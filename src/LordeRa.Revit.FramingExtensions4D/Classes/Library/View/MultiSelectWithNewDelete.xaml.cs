/*
 * Code-behind for a WPF user control whose layout and bindings are declared in its XAML.
 */
using System.Windows;
using System.Windows.Controls;


namespace LordeRa.Revit.FramingExtensions4D.Classes.Library.View
{
    /// <summary>
    /// Логика взаимодействия для MultiSelectWithNewDelete.xaml
    /// </summary>
    public partial class MultiSelectWithNewDelete : UserControl
    {
        public MultiSelectWithNewDelete()
        {
            // Creates the control's markup-declared children when the control is constructed.
            InitializeComponent();
        }
    }
}
