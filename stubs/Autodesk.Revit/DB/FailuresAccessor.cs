// Stand-in for the host's view of a transaction's failures.
using System.Collections.Generic;

namespace Autodesk.Revit.DB
{
    public class FailuresAccessor
    {
        private readonly List<FailureMessageAccessor> _messages;

        public FailuresAccessor(params FailureMessageAccessor[] messages)
        {
            this._messages = new List<FailureMessageAccessor>(messages);
        }

        public IList<FailureMessageAccessor> GetFailureMessages()
        {
            return new List<FailureMessageAccessor>(this._messages);
        }

        public IList<FailureResolutionType> GetAttemptedResolutionTypes(FailureMessageAccessor failure)
        {
            return new List<FailureResolutionType>(failure.AttemptedResolutionTypes);
        }
    }
}
