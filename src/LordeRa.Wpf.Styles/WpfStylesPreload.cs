namespace LordeRa.Wpf.Styles
{
    /// <summary>
    /// Constructing it loads this library ahead of the first window that uses its styles.
    /// </summary>
    public class WpfStylesPreload
    {
    }
}
