using Xunit;

// The parts' tests share one SQLite database file: run them one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
