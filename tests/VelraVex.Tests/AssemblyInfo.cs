using Xunit;

// The tests share data.config, the registry and the port of the web service stand-in, and the
// sign-in tests need that port to be closed: they run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
