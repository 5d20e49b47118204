using Xunit;

// The host's stand-in holds one part, so tests that change it run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
