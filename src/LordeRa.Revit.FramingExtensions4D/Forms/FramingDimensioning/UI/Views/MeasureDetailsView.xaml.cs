/*
 * Code-behind for a user control; the constructor only builds the element tree defined in its
 * XAML.
 */
using LordeRa.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels;
using System.Windows.Controls;

namespace LordeRa.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
    /// <summary>
    /// Interaction logic for MeasureDetailsView.xaml
    /// </summary>
    public partial class MeasureDetailsView : UserControl
    {
        public MeasureDetailsView()
        {
            InitializeComponent();
        }
    }
}
