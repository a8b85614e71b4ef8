/*
 * Code-behind for a user control; the constructor only builds the XAML-defined content.
 */
using System.Windows.Controls;

namespace LordeRa.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
    /// <summary>
    /// Interaction logic for CutMeasureSettingsView.xaml
    /// </summary>
    public partial class CutMeasureSettingsView : UserControl
    {
        public CutMeasureSettingsView()
        {
            InitializeComponent();
        }
    }
}
