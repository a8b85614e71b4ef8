using System.Windows;

namespace LordeRa.Common.UI.ViewInitialization.ViewInitiliazers
{
    /// <summary>
    /// The initializer used when the caller supplies none: it leaves the window as it is.
    /// </summary>
    public class EmptyViewInitializer : IViewInitializer
    {
        public void InitializeView(Window view)
        {
        }
    }
}
