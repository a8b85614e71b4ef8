// Stand-in for the host's document: holds its elements by id and knows the active view.
using System.Collections.Generic;

namespace Autodesk.Revit.DB
{
    public class Document
    {
        private readonly Dictionary<long, Element> _elements = new Dictionary<long, Element>();

        public View ActiveView { get; set; }

        /// <summary>
        /// Null when no element of the document has the id.
        /// </summary>
        public Element GetElement(ElementId id)
        {
            this._elements.TryGetValue(id.Value, out Element element);
            return element;
        }

        internal IEnumerable<Element> Elements => this._elements.Values;

        internal ElementId Add(Element element)
        {
            var id = new ElementId(this._elements.Count + 1);
            this._elements.Add(id.Value, element);
            return id;
        }
    }
}
