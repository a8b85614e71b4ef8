/*
 * Builds a XAML user control and makes its OrderedMeasureDetails element both a drag source and a
 * drop target, so items can be dragged within it.
 */
using System.Windows;
using System.Windows.Controls;

namespace LordeRa.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
    /// <summary>
    /// Interaction logic for MeasureRuleCommonSettingsView.xaml
    /// </summary>
    public partial class MeasureRuleCommonSettingsView : UserControl
    {
        public MeasureRuleCommonSettingsView()
        {
            InitializeComponent();
            
            // Must follow InitializeComponent, which creates the named element.
            GongSolutions.Wpf.DragDrop.DragDrop.SetIsDragSource(OrderedMeasureDetails, true);
            GongSolutions.Wpf.DragDrop.DragDrop.SetIsDropTarget(OrderedMeasureDetails, true);
        }
    }
}
