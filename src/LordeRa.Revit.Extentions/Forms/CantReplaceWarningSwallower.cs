/*
 * Revit failure preprocessor that rolls back the transaction when any failure has had three or
 * more resolution attempts, or is CannotMakeTypeCB; otherwise processing continues.
 */
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using System.Collections.Generic;

namespace LordeRa.Revit.Extentions.Forms
{
    public class CantReplaceWarningSwallower : IFailuresPreprocessor
    {

		public FailureProcessingResult PreprocessFailures(FailuresAccessor failuresAccessor)
        {
            IList<FailureMessageAccessor> FailureMessages = failuresAccessor.GetFailureMessages();

			// observe failures
			foreach (FailureMessageAccessor item in FailureMessages)
            {
                int attemptedResolutionCount = failuresAccessor.GetAttemptedResolutionTypes(item).Count;

                // Once three resolution types have been tried for one message, the dialog is shown
                // and the rollback is returned.
                if (attemptedResolutionCount >= 3)
                {
                    TaskDialog.Show("Error", "Cannot resolve failures - transaction will be rolled back.");
                    return FailureProcessingResult.ProceedWithRollBack; // reached limit, roll back
                }

                FailureDefinitionId id = item.GetFailureDefinitionId();
                // This case rolls back silently, with no dialog.
                if (id == Autodesk.Revit.DB.BuiltInFailures.FamilyFailures.CannotMakeTypeCB)
                {
                    return FailureProcessingResult.ProceedWithRollBack;
                }
            }

            // Also reached when there are no failure messages.
            return FailureProcessingResult.Continue;
        }
    }
}
