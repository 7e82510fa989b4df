namespace PrineTra
{
    /// <summary>
    /// What the chat's compose bar holds: nothing, text, a voice note being recorded or recorded,
    /// or a chosen image, video or PDF waiting to be sent.
    /// </summary>
    public enum ChatStep
    {
        None,
        Text,
        RecordingAudio,
        AudioRecorded,
        ImageChoosed,
        VideoChoosed,
        PdfChoosed
    }
}
