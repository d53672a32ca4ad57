using Xunit;

// The tests share the program folder's Config directory, so they run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
