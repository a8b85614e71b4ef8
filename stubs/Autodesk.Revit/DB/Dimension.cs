// Stand-in for the host's Dimension element.
namespace Autodesk.Revit.DB
{
    public class Dimension : Element
    {
        public Dimension(Document document, string name) : base(document, name)
        {
        }
    }
}
