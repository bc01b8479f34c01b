/*
 * Parameterless handler type for the unlock-keyboard request event.
 */
namespace AlroNix
{
    public delegate void _DJHTestEvents_OnRequestUnlockKeyboardEventHandler();
}
