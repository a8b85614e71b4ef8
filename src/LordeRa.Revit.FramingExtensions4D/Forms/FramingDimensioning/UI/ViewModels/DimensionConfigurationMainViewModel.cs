using LordeRa.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Base;

namespace LordeRa.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels
{
    /// <summary>
    /// View model of the dimension configuration dialog, loaded once its window is shown.
    /// </summary>
    public class DimensionConfigurationMainViewModel : ViewModelBaseForDetails
    {
        private bool _isLoaded;

        /// <summary>
        /// The window's content is enabled from it.
        /// </summary>
        public bool IsLoaded
        {
            get => this._isLoaded;
            private set
            {
                this._isLoaded = value;
                OnPropertyChanged();
            }
        }

        public void Load()
        {
            IsLoaded = true;
        }
    }
}
