/*
 * Binds the UI test COM class to .NET as a ComImport class whose extern InternalCall members the
 * runtime forwards to the COM object. Each IJHTest method keeps the DispId it has in IJHTest, and
 * because ClassInterfaceType.None turns off the class interface, callers reach the members through
 * IJHTest or JHTest. ComSourceInterfaces lists two event interfaces as null-separated names ending
 * in a double null. The add_/remove_ methods come in two sets with the same event names, one set
 * per source interface, and only the delegate type tells them apart.
 */
namespace AlroNix {
    /// <summary>
    /// UI test driver for keys, mouse, screenshots, logging and playback. It sources the test event
    /// interfaces listed below.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.GuidAttribute("7857AFE9-1A4A-47AF-9E18-0E423F3C4E00")]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.ComSourceInterfacesAttribute("AlroNix._DJHTestEvents\0AlroNix._IJHTestEvents\0\0")]
    public class JHTestClass : IJHTest, JHTest, _DJHTestEvents_Event, _IJHTestEvents_Event {
        
        /// <summary>
        /// Creating this class with new makes the runtime activate the COM object by the Guid
        /// above, and this call then goes to that object with the text as one BSTR. A failing
        /// HRESULT comes back as a .NET exception.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1)]
        public virtual extern void SendString([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrString);
        
        /// <summary>
        /// The key, qualifiers and action are passed as separate arguments. Strings go as BSTRs,
        /// and keyAction is passed as the enum's integer value.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(2)]
        public virtual extern void SendKey([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrWmKey, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrQualifiers, [global::System.Runtime.InteropServices.InAttribute()] DNC_KEYACTION keyAction);
        
        /// <summary>
        /// The password is passed as a BSTR next to the mode.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(3)]
        public virtual extern void SetAccessMode([global::System.Runtime.InteropServices.InAttribute()] DNC_ACCESS_MODE accessMode, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrPassword);
        
        /// <summary>
        /// Each Start call is paired with its Stop call, from the same start/stop shape used for
        /// tracing.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(4)]
        public virtual extern void StartPositionLogging([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrFileName);
        
        /// <summary>
        /// Takes nothing and returns nothing. Any error the COM object reports, such as a stop
        /// without a start, surfaces as an exception from its HRESULT.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(5)]
        public virtual extern void StopPositionLogging();
        
        /// <summary>
        /// The file name is handed over as a BSTR. This opens the user logging pair, which is
        /// separate from position logging and closed only by StopUserLogging.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(6)]
        public virtual extern void StartUserLogging([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrFileName);
        
        /// <summary>
        /// Ends the pair opened by StartUserLogging and takes no file name, so the name given at
        /// start is the only one this pair ever receives.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(7)]
        public virtual extern void StopUserLogging();
        
        /// <summary>
        /// Playback takes no file name at all, so this call gives the caller no way to choose which
        /// log is replayed.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(8)]
        public virtual extern void StartUserLogPlayback();
        
        /// <summary>
        /// This is the second half of the playback pair; like the other stop calls it has no
        /// arguments and no return value.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(9)]
        public virtual extern void StopUserLogPlayback();
        
        /// <summary>
        /// Raw key event. The bool parameters are marshaled as VARIANT_BOOL, and time and the codes
        /// are unsigned 32-bit values. Coordinates are signed, so negative positions can be passed.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(10)]
        public virtual extern void WmKeyEventRaw([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrWmKey, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrFuncKey, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrQualifiers, [global::System.Runtime.InteropServices.InAttribute()] uint code, [global::System.Runtime.InteropServices.InAttribute()] uint scanCode, [global::System.Runtime.InteropServices.InAttribute()] bool isDown, [global::System.Runtime.InteropServices.InAttribute()] bool isRepeat, [global::System.Runtime.InteropServices.InAttribute()] uint time, [global::System.Runtime.InteropServices.InAttribute()] int mouseCoordX, [global::System.Runtime.InteropServices.InAttribute()] int mouseCoordY);
        
        /// <summary>
        /// character crosses as a signed 32-bit int, so a code point up to 0x10FFFF fits where a
        /// 16-bit char would not. isRepeat is the only bool, and time is unsigned, so 3000000000 is
        /// valid.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(11)]
        public virtual extern void WmCharEventRaw([global::System.Runtime.InteropServices.InAttribute()] int character, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrQualifiers, [global::System.Runtime.InteropServices.InAttribute()] bool isRepeat, [global::System.Runtime.InteropServices.InAttribute()] uint time, [global::System.Runtime.InteropServices.InAttribute()] int mouseCoordX, [global::System.Runtime.InteropServices.InAttribute()] int mouseCoordY);
        
        /// <summary>
        /// flags is passed through unchanged as an unsigned 32-bit value.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(12)]
        public virtual extern void WmMouseEventRaw([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrEventType, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrButton, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrQualifiers, [global::System.Runtime.InteropServices.InAttribute()] uint flags, [global::System.Runtime.InteropServices.InAttribute()] uint time, [global::System.Runtime.InteropServices.InAttribute()] int mouseCoordX, [global::System.Runtime.InteropServices.InAttribute()] int mouseCoordY);
        
        /// <summary>
        /// Five arguments: three BSTRs, then a signed coordinate pair. Unlike WmMouseEventRaw there
        /// is no time or flags, and negative coordinates such as -20 pass through unchanged.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(13)]
        public virtual extern void SendMouse([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrAction, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrButton, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrQualifiers, [global::System.Runtime.InteropServices.InAttribute()] int mouseCoordX, [global::System.Runtime.InteropServices.InAttribute()] int mouseCoordY);
        
        /// <summary>
        /// The four region arguments are optional VARIANTs. When they are omitted, C# passes
        /// Type.Missing, which the callee sees as a missing parameter, not as 0.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(14)]
        public virtual extern void MakeScreenShot([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrFileName, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OptionalAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object xOrigin, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OptionalAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object yOrigin, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OptionalAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object width, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OptionalAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object height);
        
        /// <summary>
        /// Each array is an in/out SAFEARRAY passed by reference. The callee may replace the array
        /// the caller passed, so read the variables after the call rather than keeping the original
        /// references.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(15)]
        public virtual extern void GetAvailableKeys([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] ref global::System.Array ppsaVirtualKeys, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] ref global::System.Array ppsaFunctionalKeys, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] ref global::System.Array ppsaQualifiers, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] ref global::System.Array ppsaActions, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] ref global::System.Array ppsaButtons);
        
        /// <summary>
        /// This returns a BSTR for the named GUI process. A null BSTR comes back as a null string.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(16)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetGuiProcessState([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrGuiProcessName);
        
        /// <summary>
        /// The runtime routes this to the event support of _DJHTestEvents, which hooks the delegate
        /// to the COM object's event through a connection point. A handler typed as the
        /// _IJHTestEvents delegate binds to the other overload further down.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void add_OnRequestUnlockKeyboard(_DJHTestEvents_OnRequestUnlockKeyboardEventHandler handler);
        
        /// <summary>
        /// The static type of the delegate chooses the overload, and with it both the source
        /// interface and the event that will call the handler.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void add_OnGuiProcessStateChanged(_DJHTestEvents_OnGuiProcessStateChangedEventHandler handler);
        
        /// <summary>
        /// Each handler added here should be removed through the matching remove_ before the object
        /// is released, so that nothing stays attached to the COM object's events.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void add_OnGuiProcessGotFocus(_DJHTestEvents_OnGuiProcessGotFocusEventHandler handler);
        
        /// <summary>
        /// Pass the same delegate instance that was given to add_. A new lambda with an identical
        /// body is a different delegate and leaves the original handler attached.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void remove_OnRequestUnlockKeyboard(_DJHTestEvents_OnRequestUnlockKeyboardEventHandler handler);
        
        /// <summary>
        /// Removal goes through the same _DJHTestEvents route that the add used; a delegate of the
        /// _IJHTestEvents type would bind to the other overload instead.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void remove_OnGuiProcessStateChanged(_DJHTestEvents_OnGuiProcessStateChangedEventHandler handler);
        
        /// <summary>
        /// This is the last of the _DJHTestEvents removal methods. Every handler added for this
        /// source interface is detached by one of these three methods.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void remove_OnGuiProcessGotFocus(_DJHTestEvents_OnGuiProcessGotFocusEventHandler handler);
        
        /// <summary>
        /// This is the same event name as above, but on the _IJHTestEvents source interface, chosen
        /// because the argument's delegate type is
        /// _IJHTestEvents_OnRequestUnlockKeyboardEventHandler.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void add_OnRequestUnlockKeyboard(_IJHTestEvents_OnRequestUnlockKeyboardEventHandler handler);
        
        /// <summary>
        /// A handler added here receives the event only through the _IJHTestEvents interface.
        /// Adding it through the _DJHTestEvents overload instead needs a delegate of that other
        /// type.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void add_OnGuiProcessStateChanged(_IJHTestEvents_OnGuiProcessStateChangedEventHandler handler);
        
        /// <summary>
        /// The add and remove calls for one handler must use the same delegate type, or they go to
        /// different source interfaces and the removal does not find the handler.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void add_OnGuiProcessGotFocus(_IJHTestEvents_OnGuiProcessGotFocusEventHandler handler);
        
        /// <summary>
        /// Pass the instance that was added through the _IJHTestEvents overload. An equal-looking
        /// lambda does not match it.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void remove_OnRequestUnlockKeyboard(_IJHTestEvents_OnRequestUnlockKeyboardEventHandler handler);
        
        /// <summary>
        /// Removal here affects only handlers added through the _IJHTestEvents overload; a handler
        /// on the other interface stays attached.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void remove_OnGuiProcessStateChanged(_IJHTestEvents_OnGuiProcessStateChangedEventHandler handler);
        
        /// <summary>
        /// This is the last of the twelve event methods. Together with add_OnGuiProcessGotFocus
        /// above, it completes the add/remove pair for each of the three events on both source
        /// interfaces.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void remove_OnGuiProcessGotFocus(_IJHTestEvents_OnGuiProcessGotFocusEventHandler handler);
    }
}
