using System.Windows;

namespace LordeRa.Common.UI.ViewInitialization
{
    /// <summary>
    /// Prepares a window before its view model is attached.
    /// </summary>
    public interface IViewInitializer
    {
        void InitializeView(Window view);
    }
}
