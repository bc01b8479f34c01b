/*
 * Handler type for OnStateChanged, receiving the new DNC_EVT_STATE value.
 */
namespace AlroNix
{
    public delegate void _IJHMachineEvents2_OnStateChangedEventHandler(DNC_EVT_STATE newVal);
}
