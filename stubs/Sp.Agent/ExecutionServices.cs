// Stand-in for the licensing SDK's execution engine, which runs a protected method only under a
// licence. It stands in for a licence server that always refuses: every call throws.
using Sp.Agent.Execution;

namespace Slps.Engine.Execution.Internal
{
    public static class ExecutionServices
    {
        public static object ExecuteMethod(object instance, string methodId, string clientKey, object[] arguments, object context, object state)
        {
            throw new NotLicensedException("No licence for method " + methodId + ".");
        }
    }
}
