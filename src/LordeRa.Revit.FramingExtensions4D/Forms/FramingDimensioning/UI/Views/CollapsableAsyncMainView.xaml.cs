/*
 * Hosts a window that can shrink to a narrow strip and expand back to the width it first laid out
 * at. The first nonzero size change records that width and fixes it, while height keeps following
 * content. After that, the template's btnCollapse button switches between the two widths, swaps
 * its arrow icon, and clears or restores the title. Once a native handle exists, the corners are
 * squared through the desktop window manager and the minimize and maximize buttons are hidden.
 */
using LordeRa.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels;
using LordeRa.Wpf.Extensions;
using LordeRa.Wpf.Preload;
using System;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Interop;

namespace LordeRa.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
    /// <summary>
    /// Interaction logic for CollapsableAsyncMainView.xaml
    /// </summary>
    public partial class CollapsableAsyncMainView : Window
    {
        #region Fields

        /// <summary>
        /// Width in device-independent units used when collapsed; both the toggle and IsCollapsed
        /// compare against it.
        /// </summary>
        private double _widthCollapsed = 59;
        /// <summary>
        /// Stays 0 until the first nonzero layout width arrives; that width is what the toggle
        /// restores.
        /// </summary>
        private double _widthOnStart;

        /// <summary>
        /// Set when a collapse is requested before the first layout, so the collapse can be
        /// replayed once the start width is known.
        /// </summary>
        private bool _startCollapsed = false;

        private string _title = string.Empty;

        #endregion Fields

        #region Constructors

        public CollapsableAsyncMainView(AsyncMainViewModel viewModel, string title = null)
        {
            _title = title;
            Preloader.Load();
            InitializeComponent();
            DataContext = viewModel;

            SizeChanged += OnWindowSizeChanged;
            SourceInitialized += OnSourceInitialized;
        }

        private void OnSourceInitialized(object sender, EventArgs e)
        {
            // The window handle exists only from SourceInitialized onward, so corner setup waits
            // for this event.
            var hwnd = new WindowInteropHelper(this).Handle;
            SetWindowSharpCorners(hwnd);
        }

        #endregion Constructors

        #region DLL imports
        [DllImport("dwmapi.dll")]
        static extern int DwmSetWindowAttribute(IntPtr hwnd, int attr, ref DwmWindowCornerPreference data, int dataSize);
        #endregion DLL imports

        #region Methods

        private void SetWindowSharpCorners(IntPtr hwnd)
        {
            DwmWindowCornerPreference cornerPref = DwmWindowCornerPreference.DWMWCP_DONOTROUND;
            
            // The last argument is the byte size of the int-backed enum passed by reference.
            DwmSetWindowAttribute(hwnd, 33, ref cornerPref ,4);
        }

        private void OnCloseClick(object sender, RoutedEventArgs e)
        {
            // The sender sits inside the window's control template, so its templated parent is
            // this window.
            var window = (Window)((FrameworkElement)sender).TemplatedParent;
            window.Close();
        }

        protected void OnWindowSizeChanged(object sender, SizeChangedEventArgs e)
        {
            double widthNew = e.NewSize.Width;

            // Only the first change that gives a real width passes this test. Later changes,
            // including the Width assignment below, find _widthOnStart nonzero and skip the block.
            // Example: a first layout at 420 stores 420, and later resizes leave it alone.
            bool totallyChanged = _widthOnStart == 0 && widthNew != 0;

            if (totallyChanged)
            {
                _widthOnStart = widthNew;
                // Sizing to height only stops content from driving the width, so the collapse
                // toggle can set it.
                SizeToContent = SizeToContent.Height;
                Width = widthNew;

                if (_startCollapsed)
                {
                    SetStartAsCollapsed();
                    _startCollapsed = false;
                }
            }
        }

        public override void OnApplyTemplate()
        {
            var btnCollapse = GetTemplateChild("btnCollapse");

            if (btnCollapse != null)
            {
                ((Button)btnCollapse).Click += btnCollapseClick;
            }

            base.OnApplyTemplate();
        }

        public void SetStartAsCollapsed()
        {
            // The first nonzero size change reads this flag, calls this method again and then
            // clears it.
            _startCollapsed = true;

            var btnCollapse = GetTemplateChild("btnCollapse");

            Width = _widthCollapsed;

            // Before the template is applied, the button is not found and only the width changes.
            if (btnCollapse != null)
            {
                (((Button)btnCollapse).Content as Wpf.Styles.Controls.XamlImage)
                    .SetResourceReference(TemplateProperty, "Icon_ArrowsRight");
            }
        }

        public bool IsCollapsed()
        {
            // Allows a tolerance of 1 unit, so a width of 59.5 still counts as collapsed.
            return Math.Abs(Width - _widthCollapsed) < 1;
        }

        private void btnCollapseClick(object sender, RoutedEventArgs e)
        {
            // An exact match with the collapsed width expands to the recorded start width; any
            // other width collapses.
            if (Width == _widthCollapsed)
            {
                Width = _widthOnStart;
                (((Button)sender).Content as Wpf.Styles.Controls.XamlImage)
                    .SetResourceReference(TemplateProperty, "Icon_ArrowsLeft");

                Title = _title;
            }
            else
            {
                Width = _widthCollapsed;
                (((Button)sender).Content as Wpf.Styles.Controls.XamlImage)
                    .SetResourceReference(TemplateProperty, "Icon_ArrowsRight");

                Title = "";
            }
        }

        protected override void OnSourceInitialized(EventArgs e)
        {
            base.OnSourceInitialized(e);
            this.HideMinimizeAndMaximizeButtons();
        }
        #endregion Methods
        private enum DwmWindowCornerPreference
        {
            DWMWCP_DEFAULT = 0,
            DWMWCP_DONOTROUND = 1,
            DWMWCP_ROUND = 2,
            DWMWCP_ROUNDSMALL = 3
        }
    }
}
