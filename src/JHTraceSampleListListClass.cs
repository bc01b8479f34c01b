/*
 * Creatable runtime class for a COM collection of per-channel sample lists. All members are extern
 * InternalCall, so the runtime hands every call to the COM object with no managed logic in
 * between. Two routes reach a JHTraceSampleList: foreach, through the DISPID -4 member that backs
 * IEnumerable.GetEnumerator, or a direct lookup by trace channel id on DISPID 2, which suits a
 * caller that already knows the channel. The IJHLoggingInternal part contributes only the hidden
 * Output member, which takes a connection name.
 */
namespace AlroNix {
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
        
        /// <summary>
        /// FHidden keeps this logging member out of type-library listings, and the string is
        /// marshalled as a BSTR. Because the method is an extern COM call, a failing HRESULT from
        /// the COM side reaches the caller as an exception.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(global::System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        public virtual extern void Output([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrConnectionName);
    }
}
