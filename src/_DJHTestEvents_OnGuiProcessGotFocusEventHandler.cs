/*
 * Handler type for the got-focus event, given only a process name.
 */
namespace AlroNix
{
    public delegate void _DJHTestEvents_OnGuiProcessGotFocusEventHandler(string strProcessName);
}
