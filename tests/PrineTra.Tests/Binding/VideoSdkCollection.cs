using Xunit;

namespace PrineTra.Tests.Binding
{
    /// <summary>
    /// The video SDK stand-in keeps one set of channels and engines for the process (as the SDK
    /// does), so the tests that use it run alone, one after another.
    /// </summary>
    [CollectionDefinition("video SDK", DisableParallelization = true)]
    public class VideoSdkCollection
    {
    }
}
