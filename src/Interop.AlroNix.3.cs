namespace AlroNix {
    
    
    /// <summary>
    /// Enumerator handed out by the trace channel list. The members are extern InternalCall stubs,
    /// so every call goes through the runtime straight to the COM object and has no managed body.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [global::System.Runtime.InteropServices.GuidAttribute("ED77E667-83ED-4145-B95C-75270B9EE850")]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class JHTraceChannelEnumClass : stdole.IEnumVARIANT, JHTraceChannelEnum {
        
        /// <summary>
        /// rgvar is marshaled as a single VARIANT, so celt must be 1. A larger count gives the
        /// callee room for only one element. pceltFetched reports how many elements were actually
        /// returned; 0 means the end was reached.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Next([global::System.Runtime.InteropServices.InAttribute()] uint celt, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] ref object rgvar, out uint pceltFetched);
        
        /// <summary>
        /// Skip and Reset move the same cursor that Next reads. Mixing them with a foreach over the
        /// list affects only this enumerator instance.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Skip([global::System.Runtime.InteropServices.InAttribute()] uint celt);
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Reset();
        
        /// <summary>
        /// The custom marshaler wraps the returned IEnumVARIANT as a managed IEnumerator. The clone
        /// keeps its own position, separate from this one.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Clone([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalTypeRef=typeof(global::System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler))] out global::System.Collections.IEnumerator ppenum);
    }
    
    /// <summary>
    /// Collection of trace channels. Because GetEnumerator has DISPID -4 (DISPID_NEWENUM), foreach
    /// in C# and For Each in script clients both work over it.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [global::System.Runtime.InteropServices.GuidAttribute("F8AA9211-7A5A-4798-AD89-5965EB9BBF32")]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class JHTraceChannelListClass : IJHTraceChannelList, JHTraceChannelList, IJHLoggingInternal, global::System.Collections.IEnumerable {
        
        /// <summary>
        /// DISPID -4 marks this as the standard new-enum member. FRestricted hides it from
        /// scripting type browsers but does not hide it from foreach. The marshaler turns the COM
        /// IEnumVARIANT into a managed IEnumerator, and each element arrives as a VARIANT-converted
        /// object.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(global::System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [global::System.Runtime.InteropServices.DispIdAttribute(-4)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalTypeRef=typeof(global::System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler))]
        public virtual extern global::System.Collections.IEnumerator GetEnumerator();
        
        /// <summary>
        /// The channel is looked up by its numeric id, not by position in the enumeration. The same
        /// id is used by JHTraceClass.SwitchChannelState and SelectVariable and by
        /// GetSampleListByTraceChannelId.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(2)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern JHTraceChannel GetChannel([global::System.Runtime.InteropServices.InAttribute()] int traceChannelId);
        
        /// <summary>
        /// FHidden keeps this member out of the visible type library surface. The argument is
        /// passed as a BSTR, and a null string arrives as a null BSTR.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(global::System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        public virtual extern void Output([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrConnectionName);
    }
    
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
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern JHTraceChannelList GetAvailableTraceChannels();
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(2)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern JHTraceVariableList GetAvailableTraceVariables();
        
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
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void add_OnTraceDataAvailable(_DJHTraceEvents_OnTraceDataAvailableEventHandler handler);
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void add_OnTracingAborted(_DJHTraceEvents_OnTracingAbortedEventHandler handler);
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void remove_OnTraceDataAvailable(_DJHTraceEvents_OnTraceDataAvailableEventHandler handler);
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void remove_OnTracingAborted(_DJHTraceEvents_OnTracingAbortedEventHandler handler);
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void add_OnTraceDataAvailable(_IJHTraceEvents_OnTraceDataAvailableEventHandler handler);
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void add_OnTracingAborted(_IJHTraceEvents_OnTracingAbortedEventHandler handler);
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void remove_OnTraceDataAvailable(_IJHTraceEvents_OnTraceDataAvailableEventHandler handler);
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void remove_OnTracingAborted(_IJHTraceEvents_OnTracingAbortedEventHandler handler);
    }
    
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
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void add_OnTraceDataAvailable(_DJHTraceEvents_OnTraceDataAvailableEventHandler handler);
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void add_OnTracingAborted(_DJHTraceEvents_OnTracingAbortedEventHandler handler);
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void remove_OnTraceDataAvailable(_DJHTraceEvents_OnTraceDataAvailableEventHandler handler);
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void remove_OnTracingAborted(_DJHTraceEvents_OnTracingAbortedEventHandler handler);
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void add_OnTraceDataAvailable(_IJHTraceEvents_OnTraceDataAvailableEventHandler handler);
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void add_OnTracingAborted(_IJHTraceEvents_OnTracingAbortedEventHandler handler);
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void remove_OnTraceDataAvailable(_IJHTraceEvents_OnTraceDataAvailableEventHandler handler);
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void remove_OnTracingAborted(_IJHTraceEvents_OnTracingAbortedEventHandler handler);
    }
    
    /// <summary>
    /// Enumerator over the sample lists of a JHTraceSampleListListClass. It follows the same rules
    /// as the channel enumerator: Next takes a single VARIANT slot, so celt is 1.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [global::System.Runtime.InteropServices.GuidAttribute("0EFBA4D0-2980-48FA-AC7E-58A8949DC007")]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class JHTraceSampleListEnumClass : stdole.IEnumVARIANT, JHTraceSampleListEnum {
        
        /// <summary>
        /// Only one VARIANT fits in rgvar, so celt must be 1.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Next([global::System.Runtime.InteropServices.InAttribute()] uint celt, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] ref object rgvar, out uint pceltFetched);
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Skip([global::System.Runtime.InteropServices.InAttribute()] uint celt);
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Reset();
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Clone([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalTypeRef=typeof(global::System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler))] out global::System.Collections.IEnumerator ppenum);
    }
    
    /// <summary>
    /// Container returned by GetTraceData. It can be enumerated through DISPID -4 or indexed by
    /// trace channel id.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [global::System.Runtime.InteropServices.GuidAttribute("5F25867F-B93B-48A9-B6D7-2A5FB6EECE4F")]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class JHTraceSampleListListClass : IJHTraceSampleListList, JHTraceSampleListList, IJHLoggingInternal, global::System.Collections.IEnumerable {
        
        /// <summary>
        /// This is the standard DISPID_NEWENUM member, wrapped as a managed IEnumerator so foreach
        /// works.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(global::System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [global::System.Runtime.InteropServices.DispIdAttribute(-4)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalTypeRef=typeof(global::System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler))]
        public virtual extern global::System.Collections.IEnumerator GetEnumerator();
        
        /// <summary>
        /// The id is the same trace channel id used by JHTraceChannelList.GetChannel.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(2)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern JHTraceSampleList GetSampleListByTraceChannelId([global::System.Runtime.InteropServices.InAttribute()] int traceChannelId);
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(global::System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        public virtual extern void Output([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrConnectionName);
    }
    
    /// <summary>
    /// A single trace channel. SelectVariable here binds a variable to this channel, with no id
    /// argument.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [global::System.Runtime.InteropServices.GuidAttribute("2B4BCAF3-BBF4-45D8-AE05-E131974616E5")]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class JHTraceChannelClass : IJHTraceChannel, JHTraceChannel, IJHLoggingInternal {
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(4)]
        public virtual extern void SelectVariable([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] JHTraceVariable pTraceVariable);
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(global::System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        public virtual extern void Output([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrConnectionName);
    }
    
    /// <summary>
    /// Event helper for JHTestClass. It is not marked FCanCreate and sources the test event
    /// interfaces.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.GuidAttribute("944A209D-9091-4CC2-9B8C-12F0DE94E59F")]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.ComSourceInterfacesAttribute("AlroNix._DJHTestEvents\0AlroNix._IJHTestEvents\0\0")]
    public class JHTestEventsClass : IEventObject, JHTestEvents, _DJHTestEvents_Event, _IJHTestEvents_Event {
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1)]
        public virtual extern void Init([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.IUnknown)] object pIUnknownOfCncObject);
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(2)]
        public virtual extern void PutConnectionName([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string connectionName);
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void add_OnRequestUnlockKeyboard(_DJHTestEvents_OnRequestUnlockKeyboardEventHandler handler);
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void add_OnGuiProcessStateChanged(_DJHTestEvents_OnGuiProcessStateChangedEventHandler handler);
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void add_OnGuiProcessGotFocus(_DJHTestEvents_OnGuiProcessGotFocusEventHandler handler);
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void remove_OnRequestUnlockKeyboard(_DJHTestEvents_OnRequestUnlockKeyboardEventHandler handler);
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void remove_OnGuiProcessStateChanged(_DJHTestEvents_OnGuiProcessStateChangedEventHandler handler);
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void remove_OnGuiProcessGotFocus(_DJHTestEvents_OnGuiProcessGotFocusEventHandler handler);
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void add_OnRequestUnlockKeyboard(_IJHTestEvents_OnRequestUnlockKeyboardEventHandler handler);
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void add_OnGuiProcessStateChanged(_IJHTestEvents_OnGuiProcessStateChangedEventHandler handler);
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void add_OnGuiProcessGotFocus(_IJHTestEvents_OnGuiProcessGotFocusEventHandler handler);
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void remove_OnRequestUnlockKeyboard(_IJHTestEvents_OnRequestUnlockKeyboardEventHandler handler);
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void remove_OnGuiProcessStateChanged(_IJHTestEvents_OnGuiProcessStateChangedEventHandler handler);
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void remove_OnGuiProcessGotFocus(_IJHTestEvents_OnGuiProcessGotFocusEventHandler handler);
    }
    
    /// <summary>
    /// Software version list. It is not marked FCanCreate, and it is enumerable through DISPID -4.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.GuidAttribute("C607E43A-2372-44B0-988F-F032A3751EA6")]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class JHSoftwareVersionListClass : IJHSoftwareVersionList, JHSoftwareVersionList, IJHLoggingInternal, global::System.Collections.IEnumerable {
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(global::System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [global::System.Runtime.InteropServices.DispIdAttribute(-4)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalTypeRef=typeof(global::System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler))]
        public virtual extern global::System.Collections.IEnumerator GetEnumerator();
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(global::System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        public virtual extern void Output([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrConnectionName);
    }
    
    /// <summary>
    /// UI test driver for keys, mouse, screenshots, logging and playback. It sources the test event
    /// interfaces listed below.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.GuidAttribute("7857AFE9-1A4A-47AF-9E18-0E423F3C4E00")]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.ComSourceInterfacesAttribute("AlroNix._DJHTestEvents\0AlroNix._IJHTestEvents\0\0")]
    public class JHTestClass : IJHTest, JHTest, _DJHTestEvents_Event, _IJHTestEvents_Event {
        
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
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(5)]
        public virtual extern void StopPositionLogging();
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(6)]
        public virtual extern void StartUserLogging([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrFileName);
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(7)]
        public virtual extern void StopUserLogging();
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(8)]
        public virtual extern void StartUserLogPlayback();
        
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
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(11)]
        public virtual extern void WmCharEventRaw([global::System.Runtime.InteropServices.InAttribute()] int character, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrQualifiers, [global::System.Runtime.InteropServices.InAttribute()] bool isRepeat, [global::System.Runtime.InteropServices.InAttribute()] uint time, [global::System.Runtime.InteropServices.InAttribute()] int mouseCoordX, [global::System.Runtime.InteropServices.InAttribute()] int mouseCoordY);
        
        /// <summary>
        /// flags is passed through unchanged as an unsigned 32-bit value.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(12)]
        public virtual extern void WmMouseEventRaw([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrEventType, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrButton, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrQualifiers, [global::System.Runtime.InteropServices.InAttribute()] uint flags, [global::System.Runtime.InteropServices.InAttribute()] uint time, [global::System.Runtime.InteropServices.InAttribute()] int mouseCoordX, [global::System.Runtime.InteropServices.InAttribute()] int mouseCoordY);
        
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
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void add_OnRequestUnlockKeyboard(_DJHTestEvents_OnRequestUnlockKeyboardEventHandler handler);
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void add_OnGuiProcessStateChanged(_DJHTestEvents_OnGuiProcessStateChangedEventHandler handler);
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void add_OnGuiProcessGotFocus(_DJHTestEvents_OnGuiProcessGotFocusEventHandler handler);
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void remove_OnRequestUnlockKeyboard(_DJHTestEvents_OnRequestUnlockKeyboardEventHandler handler);
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void remove_OnGuiProcessStateChanged(_DJHTestEvents_OnGuiProcessStateChangedEventHandler handler);
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void remove_OnGuiProcessGotFocus(_DJHTestEvents_OnGuiProcessGotFocusEventHandler handler);
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void add_OnRequestUnlockKeyboard(_IJHTestEvents_OnRequestUnlockKeyboardEventHandler handler);
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void add_OnGuiProcessStateChanged(_IJHTestEvents_OnGuiProcessStateChangedEventHandler handler);
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void add_OnGuiProcessGotFocus(_IJHTestEvents_OnGuiProcessGotFocusEventHandler handler);
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void remove_OnRequestUnlockKeyboard(_IJHTestEvents_OnRequestUnlockKeyboardEventHandler handler);
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void remove_OnGuiProcessStateChanged(_IJHTestEvents_OnGuiProcessStateChangedEventHandler handler);
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void remove_OnGuiProcessGotFocus(_IJHTestEvents_OnGuiProcessGotFocusEventHandler handler);
    }
    
    /// <summary>
    /// Tool identifier object, marked FCanCreate.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [global::System.Runtime.InteropServices.GuidAttribute("8BB961F4-134B-4DB8-8E4C-0D09D09B38A7")]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class JHToolIdClass : IJHToolId, JHToolId, IJHLoggingInternal {
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(global::System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        public virtual extern void Output([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrConnectionName);
    }
    
    /// <summary>
    /// This is marked both FHidden and FCanCreate. It implements the same IJHToolId as
    /// JHToolIdClass, but under a different class GUID.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FHidden | global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [global::System.Runtime.InteropServices.GuidAttribute("71DEC7F2-4EF3-4A38-8DA1-216F1D0A8AFB")]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class JHToolId0Class : IJHToolId, JHToolId0, IJHLoggingInternal {
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(global::System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        public virtual extern void Output([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrConnectionName);
    }
    
    /// <summary>
    /// List of samples for one channel. It can be enumerated only through DISPID -4.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [global::System.Runtime.InteropServices.GuidAttribute("24A447DC-B948-4AFD-829F-C06D1CA387F3")]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class JHTraceSampleListClass : IJHTraceSampleList, JHTraceSampleList, IJHLoggingInternal, global::System.Collections.IEnumerable {
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(global::System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [global::System.Runtime.InteropServices.DispIdAttribute(-4)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalTypeRef=typeof(global::System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler))]
        public virtual extern global::System.Collections.IEnumerator GetEnumerator();
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(global::System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        public virtual extern void Output([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrConnectionName);
    }
    
    /// <summary>
    /// A single trace sample.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [global::System.Runtime.InteropServices.GuidAttribute("7669C5F4-E7A8-4B7C-9988-AF9D3E07952F")]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class JHTraceSampleClass : IJHTraceSample, JHTraceSample, IJHLoggingInternal {
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(global::System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        public virtual extern void Output([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrConnectionName);
    }
    
    /// <summary>
    /// Enumerator over trace samples. The same single-VARIANT rule applies, so celt is 1.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [global::System.Runtime.InteropServices.GuidAttribute("205DFA6D-94E5-43F5-BD18-8A8DE37A3586")]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class JHTraceSampleEnumClass : stdole.IEnumVARIANT, JHTraceSampleEnum {
        
        /// <summary>
        /// rgvar holds one VARIANT, so celt must be 1. pceltFetched is 0 at the end.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Next([global::System.Runtime.InteropServices.InAttribute()] uint celt, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] ref object rgvar, out uint pceltFetched);
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Skip([global::System.Runtime.InteropServices.InAttribute()] uint celt);
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Reset();
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Clone([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalTypeRef=typeof(global::System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler))] out global::System.Collections.IEnumerator ppenum);
    }
}
