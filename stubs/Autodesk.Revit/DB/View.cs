// Stand-in for the host's view: like the host, it refuses a name that another view of its document has.
using System;
using System.Linq;

namespace Autodesk.Revit.DB
{
    public class View : Element
    {
        public View(Document document, string name) : base(document, name)
        {
        }

        public override string Name
        {
            get { return this._name; }
            set
            {
                if (this.Document.Elements.OfType<View>().Any(v => v != this && v.Name == value))
                    throw new ArgumentException("The name \"" + value + "\" is already in use by another view.");
                this._name = value;
            }
        }
    }
}
