using Xunit;

// The windows, the database and the engine stand-in share Mono's native libraries, which are not safe
// to drive from several test threads at once.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
