namespace LordeRa.HelpWindow.ToolTipModlessWindow
{
    /// <summary>
    /// One entry of the modeless help tooltip window; Preloader constructs it to load that window's library.
    /// </summary>
    public class HelpItem
    {
    }
}
