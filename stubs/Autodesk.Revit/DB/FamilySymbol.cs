// Stand-in for the host's FamilySymbol element.
namespace Autodesk.Revit.DB
{
    public class FamilySymbol : Element
    {
        public FamilySymbol(Document document, string name) : base(document, name)
        {
        }
    }
}
