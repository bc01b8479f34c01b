/*
 * Handler for OnGuiProcessGotFocus of _IJHTestEvents, taking one process name.
 */
namespace AlroNix
{
    public delegate void _IJHTestEvents_OnGuiProcessGotFocusEventHandler(string processName);
}
