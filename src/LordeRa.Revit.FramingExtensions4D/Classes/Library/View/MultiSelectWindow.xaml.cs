/*
 * Code-behind for a WPF window that calls Preloader.Load before InitializeComponent, so the
 * preload runs ahead of parsing the window's XAML.
 */
using LordeRa.Wpf.Preload;

using System.Windows;
using System.Windows.Controls;

namespace LordeRa.Revit.FramingExtensions4D.Classes.Library.View
{
    /// <summary>
    /// Логика взаимодействия для MultiSelectWindow.xaml
    /// </summary>
    public partial class MultiSelectWindow : Window
    {
        public MultiSelectWindow()
        {
            Preloader.Load();
            InitializeComponent();
        }
    }
}
