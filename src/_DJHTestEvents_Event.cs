namespace AlroNix
{
    /// <summary>
    /// Add/remove pairs for the events of _DJHTestEvents. Each add opens its own subscription, and a
    /// remove ends the first one made with an equal delegate.
    /// </summary>
    [System.Runtime.InteropServices.ComEventInterface(typeof(_DJHTestEvents), typeof(_DJHTestEvents_EventProvider))]
    public interface _DJHTestEvents_Event
    {
        void add_OnRequestUnlockKeyboard(_DJHTestEvents_OnRequestUnlockKeyboardEventHandler handler);
        void add_OnGuiProcessStateChanged(_DJHTestEvents_OnGuiProcessStateChangedEventHandler handler);
        void add_OnGuiProcessGotFocus(_DJHTestEvents_OnGuiProcessGotFocusEventHandler handler);
        void remove_OnRequestUnlockKeyboard(_DJHTestEvents_OnRequestUnlockKeyboardEventHandler handler);
        void remove_OnGuiProcessStateChanged(_DJHTestEvents_OnGuiProcessStateChangedEventHandler handler);
        void remove_OnGuiProcessGotFocus(_DJHTestEvents_OnGuiProcessGotFocusEventHandler handler);
    }
}
