/*
 * Handler type for process state changes, given name and state strings.
 */
namespace AlroNix
{
    public delegate void _DJHTestEvents_OnGuiProcessStateChangedEventHandler(string strProcessName, string strState);
}
