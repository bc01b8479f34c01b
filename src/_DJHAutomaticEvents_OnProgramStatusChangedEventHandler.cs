/*
 * Handler matching OnProgramStatusChanged, receiving the new DNC_EVT_PROGRAM value.
 */
namespace AlroNix
{
    public delegate void _DJHAutomaticEvents_OnProgramStatusChangedEventHandler(DNC_EVT_PROGRAM newVal);
}
