/*
 * Shows the dimension configuration dialog, asks its view model to load once the window has
 * loaded, and closes when the view model raises Close. A user close reports false to the view
 * model and clears the binding. A close started by the view model keeps the result it passed.
 */
using LordeRa.Common.UI.ViewInitialization;
using LordeRa.Wpf.Preload;
using LordeRa.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels;
using System;
using System.ComponentModel;
using System.Windows;

namespace LordeRa.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
    /// <summary>
    /// Interaction logic for DimensionConfigurationMainView.xaml
    /// </summary>
    public partial class DimensionConfigurationMainView
    {
        #region Constructors
        public DimensionConfigurationMainView(DimensionConfigurationMainViewModel viewModel) 
            : this(viewModel, new Common.UI.ViewInitialization.ViewInitiliazers.EmptyViewInitializer())
        {
        }

        public DimensionConfigurationMainView(DimensionConfigurationMainViewModel viewModel, IViewInitializer viewInitializer)
        {
            Preloader.Load();
            InitializeComponent();

            // Đặt DataContext cho View
            viewInitializer.InitializeView(this);
            DataContext = viewModel;

            Loaded += Load;

            viewModel.Close += CloseView;

            Closing += ViewClosing;
        }

        private void ViewClosing(object sender, CancelEventArgs e)
        {
            Closing -= ViewClosing;
            ((DimensionConfigurationMainViewModel)DataContext).Close -= CloseView;
            ((DimensionConfigurationMainViewModel)DataContext).CloseView(false);
            // Runs after the view model has been told to close with false, so the dialog result
            // matches what the view model received.
            DialogResult = false;
            DataContext = null;
        }

        #endregion Constructors
        #region Methods
        private void CloseView(bool result)
        {
            // Detaching ViewClosing first means Close here keeps the chosen DialogResult and skips
            // CloseView(false).
            Closing -= ViewClosing;
            ((DimensionConfigurationMainViewModel)DataContext).Close -= CloseView;
            DialogResult = result;
            Close();
        }
        #endregion Methods
        private void Load(object sender, EventArgs args)
        {
            // Loaded can fire again if the window re-enters the visual tree, so the handler
            // removes itself and loading happens only once.
            Loaded -= Load;
            ((DimensionConfigurationMainViewModel)DataContext).Load();
        }
    }
}
