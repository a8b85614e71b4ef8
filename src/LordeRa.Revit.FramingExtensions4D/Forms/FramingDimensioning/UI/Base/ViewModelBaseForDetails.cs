using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace LordeRa.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Base
{
    /// <summary>
    /// Base of the dialog view models: notifies property changes, and asks its view to close with
    /// a result through Close.
    /// </summary>
    public abstract class ViewModelBaseForDetails : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        public event Action<bool> Close;

        public void CloseView(bool result)
        {
            Close?.Invoke(result);
        }

        protected void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
