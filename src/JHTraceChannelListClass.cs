/*
 * Runtime-backed wrapper for the COM trace-channel list: its extern members forward to the COM
 * object that the GUID names. Callers either fetch one channel by id through GetChannel or walk
 * all channels through GetEnumerator. A connection name can also be passed to the hidden Output
 * member.
 */
namespace AlroNix {
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [global::System.Runtime.InteropServices.GuidAttribute("F8AA9211-7A5A-4798-AD89-5965EB9BBF32")]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class JHTraceChannelListClass : IJHTraceChannelList, JHTraceChannelList, IJHLoggingInternal, global::System.Collections.IEnumerable {
        
        /// <summary>
        /// Dispatch id -4 is the standard new-enumerator id, which lets foreach and late-bound
        /// clients enumerate the list. The restricted flag keeps macro languages from calling it
        /// directly, and the custom marshaler turns the COM enumerator into an IEnumerator.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(global::System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [global::System.Runtime.InteropServices.DispIdAttribute(-4)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalTypeRef=typeof(global::System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler))]
        public virtual extern global::System.Collections.IEnumerator GetEnumerator();
        
        /// <summary>
        /// Dispatch id 2 matches the one declared in IJHTraceChannelList, so late-bound and
        /// early-bound calls reach the same member.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(2)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern JHTraceChannel GetChannel([global::System.Runtime.InteropServices.InAttribute()] int traceChannelId);
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(global::System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        public virtual extern void Output([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrConnectionName);
    }
}
