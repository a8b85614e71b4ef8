// Stand-in for the host's UI document: the document as the user sees it.
using Autodesk.Revit.DB;

namespace Autodesk.Revit.UI
{
    public class UIDocument
    {
        public UIDocument(Document document)
        {
            this._document = document;
        }

        private readonly Document _document;

        public View ActiveView => this._document.ActiveView;
    }
}
