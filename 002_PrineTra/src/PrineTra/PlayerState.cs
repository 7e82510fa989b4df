namespace PrineTra.Droid.Views
{
    /// <summary>
    /// State of a voice-note player: not downloaded yet, downloading, playing or paused.
    /// </summary>
    public enum PlayerState
    {
        Needed,
        Loading,
        Playing,
        Paused
    }
}
