/*
 * Declares a COM-imported class whose only managed member is an extern Output stub. Constructing
 * it with new asks COM for the object registered under the class GUID below, which is a different
 * class from JHToolIdClass.
 */
namespace AlroNix {
    /// <summary>
    /// This is marked both FHidden and FCanCreate. It implements the same IJHToolId as
    /// JHToolIdClass, but under a different class GUID.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FHidden | global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [global::System.Runtime.InteropServices.GuidAttribute("71DEC7F2-4EF3-4A38-8DA1-216F1D0A8AFB")]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class JHToolId0Class : IJHToolId, JHToolId0, IJHLoggingInternal {
        
        /// <summary>
        /// Output carries the connection name across as a BSTR. FHidden keeps it out of
        /// type-library browsers. It has no DispId, so late-bound callers find it by name only.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(global::System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        public virtual extern void Output([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrConnectionName);
    }
}
