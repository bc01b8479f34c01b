/*
 * Parameterless handler for the OnRequestUnlockKeyboard event of _IJHTestEvents.
 */
namespace AlroNix
{
    public delegate void _IJHTestEvents_OnRequestUnlockKeyboardEventHandler();
}
