using System;
using System.Windows.Forms;

namespace LordeRa.LoggingUtility.ExceptionHandlingForms
{
    /// <summary>
    /// The shared error dialog of the tools.
    /// </summary>
    public static class ExceptionHandler
    {
        /// <summary>
        /// Shows the exception's message and, below it, where it was thrown.
        /// </summary>
        public static void Show(Exception exception)
        {
            MessageBox.Show(exception.Message + Environment.NewLine + Environment.NewLine + exception, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
}
