/*
 * Declares a COM-imported event helper whose members have no managed bodies, so the runtime
 * forwards every call to the COM object behind the instance. Init and PutConnectionName are
 * reached by DispIds 1 and 2 from late-bound callers. The add_ and remove_ pairs attach and detach
 * handlers for OnRequestUnlockKeyboard, OnGuiProcessStateChanged and OnGuiProcessGotFocus, once
 * for each source interface in the ComSourceInterfaces list. That list is a NUL-separated string
 * ended by a double NUL, and its first entry is the default source.
 */
namespace AlroNix {
    /// <summary>
    /// Event helper for JHTestClass. It is not marked FCanCreate and sources the test event
    /// interfaces.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.GuidAttribute("944A209D-9091-4CC2-9B8C-12F0DE94E59F")]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.ComSourceInterfacesAttribute("AlroNix._DJHTestEvents\0AlroNix._IJHTestEvents\0\0")]
    public class JHTestEventsClass : IEventObject, JHTestEvents, _DJHTestEvents_Event, _IJHTestEvents_Event {
        
        /// <summary>
        /// Init takes the object as an untyped IUnknown pointer, so the callee gets the object's
        /// COM identity and not a specific interface. DispId 1 is the number IDispatch callers use
        /// for it.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1)]
        public virtual extern void Init([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.IUnknown)] object pIUnknownOfCncObject);
        
        /// <summary>
        /// The managed string is converted to a BSTR for the call. DispId 2 identifies this method
        /// to late-bound callers.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(2)]
        public virtual extern void PutConnectionName([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string connectionName);
        
        /// <summary>
        /// Attaches a handler to OnRequestUnlockKeyboard through the _DJHTestEvents source. To
        /// detach it, pass the handler to the remove_ overload that takes the same delegate type.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void add_OnRequestUnlockKeyboard(_DJHTestEvents_OnRequestUnlockKeyboardEventHandler handler);
        
        /// <summary>
        /// Attaches a handler to OnGuiProcessStateChanged through the _DJHTestEvents source.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void add_OnGuiProcessStateChanged(_DJHTestEvents_OnGuiProcessStateChangedEventHandler handler);
        
        /// <summary>
        /// Attaches a handler to OnGuiProcessGotFocus through the _DJHTestEvents source.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void add_OnGuiProcessGotFocus(_DJHTestEvents_OnGuiProcessGotFocusEventHandler handler);
        
        /// <summary>
        /// Detaches a handler added through the _DJHTestEvents add_OnRequestUnlockKeyboard
        /// overload.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void remove_OnRequestUnlockKeyboard(_DJHTestEvents_OnRequestUnlockKeyboardEventHandler handler);
        
        /// <summary>
        /// Detaches a handler added through the _DJHTestEvents add_OnGuiProcessStateChanged
        /// overload.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void remove_OnGuiProcessStateChanged(_DJHTestEvents_OnGuiProcessStateChangedEventHandler handler);
        
        /// <summary>
        /// Detaches a handler added through the _DJHTestEvents add_OnGuiProcessGotFocus overload.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void remove_OnGuiProcessGotFocus(_DJHTestEvents_OnGuiProcessGotFocusEventHandler handler);
        
        /// <summary>
        /// This is the _IJHTestEvents overload of the same event. The name matches, but the
        /// delegate type differs, and that type decides which source interface gets the handler. A
        /// handler attached here can only be passed back to the _IJHTestEvents remove_ overload.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void add_OnRequestUnlockKeyboard(_IJHTestEvents_OnRequestUnlockKeyboardEventHandler handler);
        
        /// <summary>
        /// Attaches a handler to OnGuiProcessStateChanged through the _IJHTestEvents source.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void add_OnGuiProcessStateChanged(_IJHTestEvents_OnGuiProcessStateChangedEventHandler handler);
        
        /// <summary>
        /// Attaches a handler to OnGuiProcessGotFocus through the _IJHTestEvents source.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void add_OnGuiProcessGotFocus(_IJHTestEvents_OnGuiProcessGotFocusEventHandler handler);
        
        /// <summary>
        /// Detaches a handler added through the _IJHTestEvents add_OnRequestUnlockKeyboard
        /// overload.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void remove_OnRequestUnlockKeyboard(_IJHTestEvents_OnRequestUnlockKeyboardEventHandler handler);
        
        /// <summary>
        /// Detaches a handler added through the _IJHTestEvents add_OnGuiProcessStateChanged
        /// overload.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void remove_OnGuiProcessStateChanged(_IJHTestEvents_OnGuiProcessStateChangedEventHandler handler);
        
        /// <summary>
        /// Detaches a handler added through the _IJHTestEvents add_OnGuiProcessGotFocus overload.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void remove_OnGuiProcessGotFocus(_IJHTestEvents_OnGuiProcessGotFocusEventHandler handler);
    }
}
