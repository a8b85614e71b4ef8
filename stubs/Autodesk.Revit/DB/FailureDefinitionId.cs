// Stand-in for the host's failure definition id; the host hands out one instance a definition.
namespace Autodesk.Revit.DB
{
    public class FailureDefinitionId
    {
    }
}
