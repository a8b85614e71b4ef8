// Stand-in for the host's Material element.
namespace Autodesk.Revit.DB
{
    public class Material : Element
    {
        public Material(Document document, string name) : base(document, name)
        {
        }
    }
}
