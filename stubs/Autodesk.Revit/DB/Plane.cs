// Stand-in for the host's plane; the code only holds references to it.
namespace Autodesk.Revit.DB
{
    public class Plane
    {
    }
}
