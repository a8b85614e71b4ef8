// Stand-in for the host's structural namespace, which the code imports; this type makes it exist.
namespace Autodesk.Revit.DB.Structure
{
    public enum StructuralType
    {
        NonStructural
    }
}
