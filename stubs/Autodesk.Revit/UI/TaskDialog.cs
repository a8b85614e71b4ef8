// Stand-in for the host's task dialog: a modal message box with the title and text.
using System.Windows.Forms;

namespace Autodesk.Revit.UI
{
    public static class TaskDialog
    {
        public static void Show(string title, string mainInstruction)
        {
            MessageBox.Show(mainInstruction, title);
        }
    }
}
