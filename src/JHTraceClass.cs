/*
 * Exposes the COM tracing object through extern stubs that the runtime forwards to the COM
 * instance. GetAvailableTraceChannels and GetAvailableTraceVariables return list objects. The
 * channel ids and variables in those lists are the arguments for SwitchChannelState and
 * SelectVariable. StartTracing, GetTraceData and StopTracing drive a tracing run under DispIds 3,
 * 4 and 5. Handlers for OnTraceDataAvailable and OnTracingAborted can be attached through either
 * source interface, each with its own delegate types.
 */
namespace AlroNix {
    /// <summary>
    /// Main tracing entry point. Channels and variables are listed first, then StartTracing,
    /// GetTraceData and StopTracing run. Events come from the interfaces named in
    /// ComSourceInterfaces.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [global::System.Runtime.InteropServices.GuidAttribute("E6290E90-847D-4068-956F-3F4C8BF3B69B")]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.ComSourceInterfacesAttribute("AlroNix._DJHTraceEvents\0AlroNix._IJHTraceEvents\0\0")]
    public class JHTraceClass : IJHTrace, JHTrace, _DJHTraceEvents_Event, IJHTraceInternal, _IJHTraceEvents_Event {
        
        /// <summary>
        /// Returns the channel collection as a COM interface pointer, wrapped for managed use. The
        /// collection can be walked with foreach or queried by id through GetChannel.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern JHTraceChannelList GetAvailableTraceChannels();
        
        /// <summary>
        /// Returns the variable collection. Its items are the objects that SelectVariable, on this
        /// class or on a channel, takes as pTraceVariable.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(2)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern JHTraceVariableList GetAvailableTraceVariables();
        
        /// <summary>
        /// Takes no arguments and returns nothing. If the COM object returns a failure HRESULT, the
        /// runtime throws it as an exception, because no PreserveSig is set.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(3)]
        public virtual extern void StartTracing();
        
        /// <summary>
        /// The result is a list of sample lists, grouped by trace channel id and read through
        /// GetSampleListByTraceChannelId.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(4)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern JHTraceSampleListList GetTraceData();
        
        /// <summary>
        /// Pairs with StartTracing. A failing HRESULT is thrown as an exception, as with the other
        /// stubs.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(5)]
        public virtual extern void StopTracing();
        
        /// <summary>
        /// This has no DispId, so late-bound callers reach it only by name lookup. bActive is a
        /// bool and is marshaled by default as a VARIANT_BOOL.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SwitchChannelState([global::System.Runtime.InteropServices.InAttribute()] int traceChannelId, [global::System.Runtime.InteropServices.InAttribute()] bool bActive);
        
        /// <summary>
        /// This takes the channel id together with a variable from GetAvailableTraceVariables.
        /// JHTraceChannel.SelectVariable does the same from the channel object.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SelectVariable([global::System.Runtime.InteropServices.InAttribute()] int traceChannelId, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] JHTraceVariable pTraceVariable);
        
        /// <summary>
        /// Attaches a handler to OnTraceDataAvailable through the _DJHTraceEvents source. Pass the
        /// same handler to the remove_ overload with this delegate type to detach it.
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
        /// This is the _IJHTraceEvents overload of the same event. The delegate type, not the name,
        /// decides which source interface gets the handler.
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
