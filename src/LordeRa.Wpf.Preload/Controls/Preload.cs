namespace LordeRa.Wpf.Controls
{
    /// <summary>
    /// Constructing it loads the shared WPF controls ahead of the first window that uses them.
    /// </summary>
    public class Preload
    {
    }
}
