/*
 * Handler type that the sink helper calls with the program event when one is set.
 */
namespace AlroNix
{
    public delegate void _IJHAutomaticEvents_OnProgramStatusChangedEventHandler(AlroNix.DNC_EVT_PROGRAM programEvent);
}
