using System.Windows.Forms;
using LordeRa.Utilities.AppDomainUtils;

namespace LordeRa.Revit.Extentions.Utilities
{
    public static class MessageBoxUtilities
    {
        /// <summary>
        /// A message box titled with the tool's display name; topMost keeps it above other
        /// windows, withCancel adds a Cancel button, whose answer is returned.
        /// </summary>
        public static DialogResult ShowMessage1(string message, MessageBoxIcon icon, bool topMost, bool withCancel)
        {
            var buttons = withCancel ? MessageBoxButtons.OKCancel : MessageBoxButtons.OK;
            using (var owner = new Form { TopMost = topMost })
            {
                return MessageBox.Show(owner, message, ConfigAppDomain.GetComponentDisplayName(), buttons, icon);
            }
        }
    }
}
