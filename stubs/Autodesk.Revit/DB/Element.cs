// Stand-in for the host's model element: made with a document, it joins it under the next free id.
namespace Autodesk.Revit.DB
{
    public class Element
    {
        public Element(Document document, string name)
        {
            this.Document = document;
            this.Id = document.Add(this);
            this._name = name;
        }

        /// <summary>
        /// The name field, so that a derived element can check a new name before it is kept.
        /// </summary>
        protected string _name;

        public ElementId Id { get; }

        public virtual string Name
        {
            get { return this._name; }
            set { this._name = value; }
        }

        public Document Document { get; }
    }
}
