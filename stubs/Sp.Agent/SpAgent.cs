// Stand-in for the licensing SDK's agent. It stands in for a licence server that grants nothing:
// its stores hold no licence, so any feature asked for is refused.
using System;
using System.Collections.Generic;
using System.Linq;
using Sp.Agent.Execution;

namespace Sp.Agent
{
    public static class SpAgent
    {
        public static AgentConfiguration Configuration { get; } = new AgentConfiguration();

        public static DistributedLicenses Distributed { get; } = new DistributedLicenses();

        public class AgentConfiguration
        {
            /// <summary>
            /// The stand-in's stores are always there, and always empty.
            /// </summary>
            public void VerifyStoresInitialized()
            {
            }
        }

        public class DistributedLicenses
        {
            /// <summary>
            /// The selector picks features from those the stores hold (none here); asking for any
            /// feature is refused.
            /// </summary>
            public void Acquire(Func<IEnumerable<string>, IEnumerable<string>> selector)
            {
                string feature = selector(Enumerable.Empty<string>()).FirstOrDefault();
                if (feature != null) throw new NotLicensedException("No licence for feature " + feature + ".");
            }
        }
    }
}
