/*
 * Parameterless handler, which the streaming sink helper calls only when one is set.
 */
namespace AlroNix
{
    public delegate void _DJHAxesPositionStreamingEvents_OnAxesPositionsAvailableEventHandler();
}
