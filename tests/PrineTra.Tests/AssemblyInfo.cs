using Xunit;

// The app and the stand-ins keep process-wide state (the UI thread, the video SDK's channels, the
// backend setting), so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
