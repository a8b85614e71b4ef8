// Stand-in for the host's catalogue of built-in failure definitions.
namespace Autodesk.Revit.DB
{
    public static class BuiltInFailures
    {
        public static class FamilyFailures
        {
            public static FailureDefinitionId CannotMakeTypeCB { get; } = new FailureDefinitionId();
        }
    }
}
