namespace AlroNix
{
    /// <summary>
    /// Add/remove pairs for the events of _IJHAxesPositionStreamingEvents. Each add opens its own subscription, and a
    /// remove ends the first one made with an equal delegate.
    /// </summary>
    [System.Runtime.InteropServices.ComEventInterface(typeof(_IJHAxesPositionStreamingEvents), typeof(_IJHAxesPositionStreamingEvents_EventProvider))]
    public interface _IJHAxesPositionStreamingEvents_Event
    {
        void add_OnAxesPositionsAvailable(_IJHAxesPositionStreamingEvents_OnAxesPositionsAvailableEventHandler handler);
        void remove_OnAxesPositionsAvailable(_IJHAxesPositionStreamingEvents_OnAxesPositionsAvailableEventHandler handler);
    }
}
