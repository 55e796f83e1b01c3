using Xunit;

// Mono's Windows Forms is not thread-safe: run the tests one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
