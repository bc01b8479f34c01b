/*
 * Handler type mirroring OnDncModeChanged, taking the new DNC_MODE.
 */
namespace AlroNix
{
    public delegate void _DJHAutomaticEvents_OnDncModeChangedEventHandler(DNC_MODE newVal);
}
