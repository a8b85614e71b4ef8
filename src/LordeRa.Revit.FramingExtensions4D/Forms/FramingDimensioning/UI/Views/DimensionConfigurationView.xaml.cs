/*
 * Code-behind for a user control; the constructor only builds the element tree defined in XAML.
 */
using System.Windows.Controls;

namespace LordeRa.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
    /// <summary>
    /// Interaction logic for DimensionConfigurationView.xaml
    /// </summary>
    public partial class DimensionConfigurationView : UserControl
    {
        #region Constructors
        public DimensionConfigurationView()
        {
            InitializeComponent();
        }
        #endregion Constructors
    }
}
