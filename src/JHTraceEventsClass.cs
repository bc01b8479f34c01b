/*
 * Declares a COM-imported tracing event helper with the same two events and the same two source
 * interfaces as JHTraceClass. It also has Init and PutConnectionName, reached by DispIds 1 and 2.
 * Every member is an extern stub that the runtime forwards to the COM object. Handlers are
 * attached through add_ and detached through remove_, with one pair per event for each source
 * interface, and the delegate type picks the interface.
 */
namespace AlroNix {
    /// <summary>
    /// Event helper for tracing. Unlike the other classes here, it carries no FCanCreate flag in
    /// the type library.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.GuidAttribute("5807308B-A006-4A11-BC11-EC045E31CD8F")]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.ComSourceInterfacesAttribute("AlroNix._DJHTraceEvents\0AlroNix._IJHTraceEvents\0\0")]
    public class JHTraceEventsClass : IEventObject, JHTraceEvents, _DJHTraceEvents_Event, _IJHTraceEvents_Event {
        
        /// <summary>
        /// The argument is marshaled as a raw IUnknown. Any COM-visible object can be passed, and
        /// the runtime does not check its type.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1)]
        public virtual extern void Init([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.IUnknown)] object pIUnknownOfCncObject);
        
        /// <summary>
        /// There is no In attribute, but a string BSTR parameter is still marshaled only toward the
        /// callee.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(2)]
        public virtual extern void PutConnectionName([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string connectionName);
        
        /// <summary>
        /// Attaches a handler to OnTraceDataAvailable through the _DJHTraceEvents source. Only the
        /// remove_ overload with the same delegate type can detach it.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void add_OnTraceDataAvailable(_DJHTraceEvents_OnTraceDataAvailableEventHandler handler);
        
        /// <summary>
        /// Attaches a handler to OnTracingAborted through the _DJHTraceEvents source.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void add_OnTracingAborted(_DJHTraceEvents_OnTracingAbortedEventHandler handler);
        
        /// <summary>
        /// Detaches a handler added through the _DJHTraceEvents add_OnTraceDataAvailable overload.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void remove_OnTraceDataAvailable(_DJHTraceEvents_OnTraceDataAvailableEventHandler handler);
        
        /// <summary>
        /// Detaches a handler added through the _DJHTraceEvents add_OnTracingAborted overload.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void remove_OnTracingAborted(_DJHTraceEvents_OnTracingAbortedEventHandler handler);
        
        /// <summary>
        /// This is the _IJHTraceEvents overload of OnTraceDataAvailable. A handler attached here is
        /// separate from one attached through the _DJHTraceEvents overload.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void add_OnTraceDataAvailable(_IJHTraceEvents_OnTraceDataAvailableEventHandler handler);
        
        /// <summary>
        /// Attaches a handler to OnTracingAborted through the _IJHTraceEvents source.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void add_OnTracingAborted(_IJHTraceEvents_OnTracingAbortedEventHandler handler);
        
        /// <summary>
        /// Detaches a handler added through the _IJHTraceEvents add_OnTraceDataAvailable overload.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void remove_OnTraceDataAvailable(_IJHTraceEvents_OnTraceDataAvailableEventHandler handler);
        
        /// <summary>
        /// Detaches a handler added through the _IJHTraceEvents add_OnTracingAborted overload.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void remove_OnTracingAborted(_IJHTraceEvents_OnTracingAbortedEventHandler handler);
    }
}
