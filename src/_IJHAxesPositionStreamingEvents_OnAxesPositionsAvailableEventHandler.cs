/*
 * Handler type with no arguments; each add gives it its own streaming sink.
 */
namespace AlroNix
{
    public delegate void _IJHAxesPositionStreamingEvents_OnAxesPositionsAvailableEventHandler();
}
