/*
 * Code-behind for a user control; its constructor does nothing beyond building the element tree
 * defined in XAML.
 */
using LordeRa.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels;
using System.Windows.Controls;

namespace LordeRa.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
    /// <summary>
    /// Interaction logic for MeasureNearDetailsView.xaml
    /// </summary>
    public partial class MeasureNearDetailsView : UserControl
    {
        public MeasureNearDetailsView()
        {
            InitializeComponent();
        }



    }
}
