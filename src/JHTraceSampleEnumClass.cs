/*
 * Wraps a COM enumerator as a creatable runtime class. Every method is an extern InternalCall, so
 * the runtime forwards each call to the underlying COM object's IEnumVARIANT. Next, Skip and Reset
 * all move the one position kept by that object. Clone hands back a second enumerator instead.
 */
namespace AlroNix {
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
        
        /// <summary>
        /// Moves the position forward by celt samples without returning them, so the following Next
        /// call starts after them.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Skip([global::System.Runtime.InteropServices.InAttribute()] uint celt);
        
        /// <summary>
        /// Puts the position back before the first sample, so a following Next returns that sample
        /// again.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Reset();
        
        /// <summary>
        /// The copy comes back through EnumeratorToEnumVariantMarshaler as a managed IEnumerator
        /// rather than as the COM interface, and it starts from this enumerator's current position.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Clone([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalTypeRef=typeof(global::System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler))] out global::System.Collections.IEnumerator ppenum);
    }
}
