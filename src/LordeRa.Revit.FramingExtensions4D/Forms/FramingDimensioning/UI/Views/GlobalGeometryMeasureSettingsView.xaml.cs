/*
 * Code-behind for a user control; its constructor does nothing beyond building the XAML-defined
 * content.
 */
using System.Windows.Controls;

namespace LordeRa.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
    /// <summary>
    /// Interaction logic for GlobalGeometryMeasureSettingsView.xaml
    /// </summary>
    public partial class GlobalGeometryMeasureSettingsView : UserControl
    {
        public GlobalGeometryMeasureSettingsView()
        {
            InitializeComponent();
        }
    }
}
