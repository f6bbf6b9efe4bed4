using Xunit;

// The app keeps static state (database connection, preferences, the device), so tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
