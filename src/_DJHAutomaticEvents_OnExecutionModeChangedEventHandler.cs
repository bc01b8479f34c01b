/*
 * Handler matching OnExecutionModeChanged, receiving lMachine and the new DNC_EXEC_MODE.
 */
namespace AlroNix
{
    public delegate void _DJHAutomaticEvents_OnExecutionModeChangedEventHandler(int lMachine, DNC_EXEC_MODE executionModeVal);
}
