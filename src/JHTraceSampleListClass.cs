/*
 * Creatable runtime class standing for a COM sample list. Its members are extern InternalCall, so
 * each call goes straight to the COM object. The IEnumerable implementation is the DISPID -4
 * member, which is what lets foreach walk the samples. IJHLoggingInternal adds a hidden Output
 * member.
 */
namespace AlroNix {
    /// <summary>
    /// List of samples for one channel. It can be enumerated only through DISPID -4.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [global::System.Runtime.InteropServices.GuidAttribute("24A447DC-B948-4AFD-829F-C06D1CA387F3")]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class JHTraceSampleListClass : IJHTraceSampleList, JHTraceSampleList, IJHLoggingInternal, global::System.Collections.IEnumerable {
        
        /// <summary>
        /// DISPID -4 is the standard new-enum id, and FRestricted keeps this member out of
        /// scripting views. The custom marshaler turns the returned IEnumVARIANT into the
        /// IEnumerator that IEnumerable requires.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(global::System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [global::System.Runtime.InteropServices.DispIdAttribute(-4)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalTypeRef=typeof(global::System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler))]
        public virtual extern global::System.Collections.IEnumerator GetEnumerator();
        
        /// <summary>
        /// Marked hidden, so type-library browsers skip it; the connection name crosses to the COM
        /// object as a BSTR.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(global::System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        public virtual extern void Output([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrConnectionName);
    }
}
