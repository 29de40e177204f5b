using Xunit;

// The app keeps its state in statics (the service registry, the tab container, the cached models),
// so tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
