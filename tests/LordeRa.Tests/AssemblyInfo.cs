using Xunit;

// The parts keep session state in AppDomain data and static fields, so tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
