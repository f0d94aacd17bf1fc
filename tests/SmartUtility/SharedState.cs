using Xunit;

// The parts keep process-wide state that the tests change: the one settings instance
// (Settings.Instance) and the registered services (ServiceAggregator). Test classes that ran at the
// same time undid each other's settings and services, so the tests run one after the other.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
