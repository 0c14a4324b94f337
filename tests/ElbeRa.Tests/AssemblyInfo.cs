using Xunit;

// The app keeps its state in statics (RenviniaElearning, Database): tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
