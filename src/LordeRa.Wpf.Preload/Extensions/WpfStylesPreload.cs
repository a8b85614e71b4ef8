namespace LordeRa.Wpf.Extensions
{
    /// <summary>
    /// Constructing it loads the WPF extensions ahead of the first window that uses them.
    /// </summary>
    public class WpfStylesPreload
    {
    }
}
