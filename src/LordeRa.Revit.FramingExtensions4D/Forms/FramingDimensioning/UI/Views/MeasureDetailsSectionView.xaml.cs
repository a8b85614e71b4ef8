/*
 * Code-behind for a user control; its constructor does nothing but build the XAML-defined content.
 */
using System.Windows.Controls;

namespace LordeRa.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
    /// <summary>
    /// Interaction logic for MeasureDetailsSectionView.xaml
    /// </summary>
    public partial class MeasureDetailsSectionView : UserControl
    {
        public MeasureDetailsSectionView()
        {
            InitializeComponent();
        }
    }
}
