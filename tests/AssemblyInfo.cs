using Xunit;

// The engine stand-in keeps one scene and one clock for the process, as Unity does.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
