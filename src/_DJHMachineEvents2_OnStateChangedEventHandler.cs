/*
 * Handler type for the state-change event, given only the new state value.
 */
namespace AlroNix
{
    public delegate void _DJHMachineEvents2_OnStateChangedEventHandler(DNC_EVT_STATE eState);
}
