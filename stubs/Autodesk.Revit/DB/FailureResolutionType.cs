// Stand-in for the host's kinds of failure resolution.
namespace Autodesk.Revit.DB
{
    public enum FailureResolutionType
    {
        Invalid,
        Default,
        DeleteElements,
        MoveElements
    }
}
