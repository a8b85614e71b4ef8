namespace LordeRa.Wpf.Common
{
    /// <summary>
    /// Constructing it loads the common WPF helpers ahead of the first window that uses them.
    /// </summary>
    public class Preload
    {
    }
}
