/*
 * Wraps a COM trace channel object with two extern stubs that the runtime forwards to the COM
 * instance. SelectVariable attaches a trace variable to the channel this object represents. Output
 * passes a connection name across as a BSTR.
 */
namespace AlroNix {
    /// <summary>
    /// A single trace channel. SelectVariable here binds a variable to this channel, with no id
    /// argument.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [global::System.Runtime.InteropServices.GuidAttribute("2B4BCAF3-BBF4-45D8-AE05-E131974616E5")]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class JHTraceChannelClass : IJHTraceChannel, JHTraceChannel, IJHLoggingInternal {
        
        /// <summary>
        /// The variable is passed as a COM interface pointer, not as a VARIANT. DispId 4 is the
        /// number IDispatch callers use for this method.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(4)]
        public virtual extern void SelectVariable([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] JHTraceVariable pTraceVariable);
        
        /// <summary>
        /// The string is marshaled in only, so the callee cannot change the caller's string. This
        /// method has no DispId and is hidden from type browsers.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(global::System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        public virtual extern void Output([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrConnectionName);
    }
}
