// Stand-in for the host's element id: a number that names an element of a document.
namespace Autodesk.Revit.DB
{
    public class ElementId
    {
        public ElementId(long value)
        {
            this.Value = value;
        }

        public long Value { get; }

        /// <summary>
        /// The number alone, as the host prints an id.
        /// </summary>
        public override string ToString()
        {
            return this.Value.ToString();
        }
    }
}
