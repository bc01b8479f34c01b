/*
 * Declares three add_ and remove_ pairs, one per test event. Its attribute maps them onto
 * _IJHTestEvents_EventProvider, which advises a separate COM sink for each handler added and
 * unadvises it on removal.
 */
namespace AlroNix
{
    [System.Runtime.InteropServices.ComEventInterface(typeof(_IJHTestEvents), typeof(_IJHTestEvents_EventProvider))]
    public interface _IJHTestEvents_Event
    {
        void add_OnRequestUnlockKeyboard(_IJHTestEvents_OnRequestUnlockKeyboardEventHandler handler);
        void add_OnGuiProcessStateChanged(_IJHTestEvents_OnGuiProcessStateChangedEventHandler handler);
        void add_OnGuiProcessGotFocus(_IJHTestEvents_OnGuiProcessGotFocusEventHandler handler);
        void remove_OnRequestUnlockKeyboard(_IJHTestEvents_OnRequestUnlockKeyboardEventHandler handler);
        void remove_OnGuiProcessStateChanged(_IJHTestEvents_OnGuiProcessStateChangedEventHandler handler);
        void remove_OnGuiProcessGotFocus(_IJHTestEvents_OnGuiProcessGotFocusEventHandler handler);
    }
}
