namespace LordeRa.Utilities.ProgressBar
{
    /// <summary>
    /// Progress state shared by the tools of the session.
    /// </summary>
    public static class Progress
    {
        /// <summary>
        /// Whether a progress display offers a cancel button.
        /// </summary>
        public static bool IsCancelButtonVisible { get; private set; } = true;

        public static void HideCancelButton()
        {
            IsCancelButtonVisible = false;
        }
    }
}
