/*
 * Handler type that the sink helper calls with the new DNC mode when one is set.
 */
namespace AlroNix
{
    public delegate void _IJHAutomaticEvents_OnDncModeChangedEventHandler(AlroNix.DNC_MODE dncMode);
}
