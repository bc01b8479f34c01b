/*
 * Declares the subscribe and unsubscribe pair for the axes-positions event, mapped by its
 * attribute onto the provider that advises one sink per handler.
 */
namespace AlroNix
{
    [System.Runtime.InteropServices.ComEventInterface(typeof(_DJHAxesPositionStreamingEvents), typeof(_DJHAxesPositionStreamingEvents_EventProvider))]
    public interface _DJHAxesPositionStreamingEvents_Event
    {
        void add_OnAxesPositionsAvailable(_DJHAxesPositionStreamingEvents_OnAxesPositionsAvailableEventHandler handler);
        void remove_OnAxesPositionsAvailable(_DJHAxesPositionStreamingEvents_OnAxesPositionsAvailableEventHandler handler);
    }
}
