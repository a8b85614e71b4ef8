/*
 * Code-behind for a WPF window whose content comes entirely from its XAML markup.
 */
using System.Windows;
using System.Windows.Controls;
namespace LordeRa.Revit.FramingExtensions4D.Classes.Library.View
{
    /// <summary>
    /// Логика взаимодействия для MultiSelectOkCancelWindow.xaml
    /// </summary>
    public partial class MultiSelectOkCancelWindow : Window
    {
        public MultiSelectOkCancelWindow()
        {
            // Builds the XAML-declared content; without this call the window opens empty.
            InitializeComponent();
        }
    }
}
