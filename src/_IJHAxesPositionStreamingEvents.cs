namespace AlroNix
{
    /// <summary>
    /// Outgoing interface that _IJHAxesPositionStreamingEvents_SinkHelper implements; no id is known for
    /// it, so it carries none.
    /// </summary>
    public interface _IJHAxesPositionStreamingEvents
    {
        void OnAxesPositionsAvailable();
    }
}
