// Stand-in for the host's answers of a failure preprocessor.
namespace Autodesk.Revit.DB
{
    public enum FailureProcessingResult
    {
        Continue,
        ProceedWithRollBack,
        ProceedWithCommit,
        WaitForUserInput
    }
}
