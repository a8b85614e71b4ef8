using Autodesk.Revit.DB;

namespace LordeRa.ElementUtils
{
    public static class CollectorUtils
    {
        /// <summary>
        /// Null when the document has no element with the id.
        /// </summary>
        public static Element GetElement(Document document, long id)
        {
            return document.GetElement(ElementIdWrapper.Create(id));
        }
    }
}
