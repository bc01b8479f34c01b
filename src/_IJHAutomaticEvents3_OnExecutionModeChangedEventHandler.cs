/*
 * Handler type that the sink helper calls with the channel and its new execution mode.
 */
namespace AlroNix
{
    public delegate void _IJHAutomaticEvents3_OnExecutionModeChangedEventHandler(int channel, AlroNix.DNC_EXEC_MODE executionMode);
}
