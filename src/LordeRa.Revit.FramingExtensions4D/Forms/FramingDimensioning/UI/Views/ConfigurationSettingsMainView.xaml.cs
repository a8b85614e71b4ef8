/*
 * Shows the configuration settings dialog, which closes either when its view model raises Close or
 * when the user closes it directly. Both paths detach the handlers first, so neither path runs
 * twice.
 */
using LordeRa.Common.UI.ViewInitialization;
using LordeRa.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels;

namespace LordeRa.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
    /// <summary>
    /// Interaction logic for ConfigurationSettingsMainView.xaml
    /// </summary>
    public partial class ConfigurationSettingsMainView
    {
        #region Constructors
        public ConfigurationSettingsMainView(ConfigurationSettingsMainViewModel viewModel) 
            : this(viewModel, new Common.UI.ViewInitialization.ViewInitiliazers.EmptyViewInitializer())
        {

        }
        public ConfigurationSettingsMainView(ConfigurationSettingsMainViewModel viewModel, IViewInitializer viewInitializer)
        {
            InitializeComponent();
            viewInitializer.InitializeView(this);
            DataContext = viewModel;
            viewModel.Close += CloseView;
            Closing += ViewClosing;
        }
        #endregion Constructors
        #region Methods

        private void ViewClosing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // A user close reports false to the view model and drops the binding; the casts run
            // before DataContext is cleared.
            Closing -= ViewClosing;
            ((ConfigurationSettingsMainViewModel)DataContext).Close -= CloseView;
            ((ConfigurationSettingsMainViewModel)DataContext).CloseView(false);
            DialogResult = false;
            DataContext = null;
        }

        private void CloseView(bool result) 
        {
            // Removing the Closing handler before Close stops ViewClosing from overwriting the
            // result with false or calling back into the view model.
            Closing -= ViewClosing;
            ((ConfigurationSettingsMainViewModel)DataContext).Close -= CloseView;
            DialogResult = result;
            Close();
        }
        #endregion Methods
    }
}
