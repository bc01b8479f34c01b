/*
 * Handler type for tool changes, given old and new tool ids and a timestamp.
 */
namespace AlroNix
{
    public delegate void _IJHAutomaticEvents2_OnToolChangedEventHandler(int channel, AlroNix.IJHToolId oldTool, AlroNix.IJHToolId newTool, System.DateTime timestamp);
}
