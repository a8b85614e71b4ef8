// Stand-in for the host's failure message: what failed and which resolutions were tried on it.
using System.Collections.Generic;

namespace Autodesk.Revit.DB
{
    public class FailureMessageAccessor
    {
        private readonly FailureDefinitionId _id;

        public FailureMessageAccessor(FailureDefinitionId id, params FailureResolutionType[] attemptedResolutionTypes)
        {
            this._id = id;
            this.AttemptedResolutionTypes = attemptedResolutionTypes;
        }

        internal IList<FailureResolutionType> AttemptedResolutionTypes { get; }

        public FailureDefinitionId GetFailureDefinitionId()
        {
            return this._id;
        }
    }
}
