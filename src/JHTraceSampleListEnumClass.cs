/*
 * Runtime-callable wrapper over the COM enumerator that yields one sample list at a time. Each
 * extern InternalCall member is passed straight to the wrapped IEnumVARIANT. Next, Skip and Reset
 * all act on one position held by the COM object. Clone returns a separate enumerator, so moving
 * the clone leaves this position alone.
 */
namespace AlroNix {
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
        
        /// <summary>
        /// Advances past celt sample lists without fetching them, so the following Next resumes
        /// after them.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Skip([global::System.Runtime.InteropServices.InAttribute()] uint celt);
        
        /// <summary>
        /// Rewinds to the start, so Next returns the first sample list once more.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Reset();
        
        /// <summary>
        /// The new enumerator arrives as a managed IEnumerator through
        /// EnumeratorToEnumVariantMarshaler and begins where this one currently stands.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Clone([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalTypeRef=typeof(global::System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler))] out global::System.Collections.IEnumerator ppenum);
    }
}
