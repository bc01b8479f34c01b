/*
 * Wraps a COM software version list whose only callable members are enumeration and a hidden
 * Output. GetEnumerator is the standard new-enum member, and its custom marshaler turns the COM
 * IEnumVARIANT into a .NET IEnumerator, so a foreach over the object walks the list. Output takes
 * a connection name as a BSTR.
 */
namespace AlroNix {
    /// <summary>
    /// Software version list. It is not marked FCanCreate, and it is enumerable through DISPID -4.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.GuidAttribute("C607E43A-2372-44B0-988F-F032A3751EA6")]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class JHSoftwareVersionListClass : IJHSoftwareVersionList, JHSoftwareVersionList, IJHLoggingInternal, global::System.Collections.IEnumerable {
        
        /// <summary>
        /// EnumeratorToEnumVariantMarshaler wraps the returned IEnumVARIANT, so each MoveNext
        /// fetches the next VARIANT and the loop ends when the COM side has no more. FRestricted
        /// keeps the member from being called directly by restricted late-bound clients.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(global::System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [global::System.Runtime.InteropServices.DispIdAttribute(-4)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalTypeRef=typeof(global::System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler))]
        public virtual extern global::System.Collections.IEnumerator GetEnumerator();
        
        /// <summary>
        /// FHidden only keeps this member out of type browsers and does not stop calls. This is the
        /// class's implementation of IJHLoggingInternal.Output.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(global::System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        public virtual extern void Output([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrConnectionName);
    }
}
