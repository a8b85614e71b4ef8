// Stand-in for the host's 3D view.
namespace Autodesk.Revit.DB
{
    public class View3D : View
    {
        public View3D(Document document, string name) : base(document, name)
        {
        }
    }
}
