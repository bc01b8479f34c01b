/*
 * Handler for OnGuiProcessStateChanged, taking a process name and a state string.
 */
namespace AlroNix
{
    public delegate void _IJHTestEvents_OnGuiProcessStateChangedEventHandler(string processName, string processState);
}
