namespace AlroNix
{
    /// <summary>
    /// Each add opens its own subscription, and each remove ends one.
    /// </summary>
    public interface _DJHAxesPositionStreamingEvents_Event
    {
        void add_OnAxesPositionsAvailable(_DJHAxesPositionStreamingEvents_OnAxesPositionsAvailableEventHandler handler);
        void remove_OnAxesPositionsAvailable(_DJHAxesPositionStreamingEvents_OnAxesPositionsAvailableEventHandler handler);
    }
}
