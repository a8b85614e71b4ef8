// Stand-in for the host's IndependentTag element.
namespace Autodesk.Revit.DB
{
    public class IndependentTag : Element
    {
        public IndependentTag(Document document, string name) : base(document, name)
        {
        }
    }
}
