/*
 * Shows the configuration selection dialog and closes it when its view model raises Close, passing
 * the result on as DialogResult. A view initializer, empty by default, runs before the view model
 * is bound. Both the closing path and the Close path detach the view model's handler.
 */
using LordeRa.Common.UI.ViewInitialization;
using LordeRa.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Base;
using LordeRa.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels;
using LordeRa.Wpf.Preload;
using System.ComponentModel;
using System.Windows;

namespace LordeRa.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
    /// <summary>
    /// Interaction logic for ConfigurationSelectionMainView.xaml
    /// </summary>
    public partial class ConfigurationSelectionMainView : Window
    {
        #region Contructors
        public ConfigurationSelectionMainView(ViewModelBaseForDetails viewModel) 
            : this(viewModel, new Common.UI.ViewInitialization.ViewInitiliazers.EmptyViewInitializer())
        {
        }

        public ConfigurationSelectionMainView(ViewModelBaseForDetails viewModel, IViewInitializer viewInitializer)
        {
            Preloader.Load();
            InitializeComponent();

            // Đặt DataContext cho View
            viewInitializer.InitializeView(this);

            DataContext = viewModel;

            viewModel.Close += CloseView;

            Closing += ViewClosing;
        }

        /// <summary>
        /// Assumes the DataContext is a ConfigurationSelectionMainViewModel; unsubscribing stops
        /// the view model from reaching this window after the user closes it.
        /// </summary>
        private void ViewClosing(object sender, CancelEventArgs e)
        {
            ((ConfigurationSelectionMainViewModel)DataContext).Close -= CloseView;
        }

        #endregion Constructors
        #region Methods
        private void CloseView(bool result)
        {
            ((ConfigurationSelectionMainViewModel)DataContext).Close -= CloseView;
            // Setting DialogResult requires that the window was opened with ShowDialog.
            DialogResult = result;
            Close();
        }
        #endregion Methods
    }
}
