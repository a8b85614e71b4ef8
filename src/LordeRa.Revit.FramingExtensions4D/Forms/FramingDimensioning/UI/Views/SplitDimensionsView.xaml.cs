/*
 * Code-behind for a user control; the constructor only builds the XAML-defined content.
 */
using System.Windows.Controls;

namespace LordeRa.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
    /// <summary>
    /// Interaction logic for SplitDimensionsView.xaml
    /// </summary>
    public partial class SplitDimensionsView : UserControl
    {
        public SplitDimensionsView()
        {
            InitializeComponent();
        }
    }
}
