// Stand-in for the licensing SDK's refusal: thrown when a protected method or feature has no licence.
using System;

namespace Sp.Agent.Execution
{
    public class NotLicensedException : Exception
    {
        public NotLicensedException(string message) : base(message)
        {
        }
    }
}
