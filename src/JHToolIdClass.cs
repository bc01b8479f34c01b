/*
 * Declares the creatable COM-imported tool identifier. ClassInterfaceType.None means no class
 * interface exists, so callers work through IJHToolId, JHToolId or IJHLoggingInternal.
 */
namespace AlroNix {
    /// <summary>
    /// Tool identifier object, marked FCanCreate.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [global::System.Runtime.InteropServices.GuidAttribute("8BB961F4-134B-4DB8-8E4C-0D09D09B38A7")]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class JHToolIdClass : IJHToolId, JHToolId, IJHLoggingInternal {
        
        /// <summary>
        /// The connection name is marshaled in as a BSTR. Like the other Output stubs in this
        /// namespace, it is FHidden and has no DispId.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(global::System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        public virtual extern void Output([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrConnectionName);
    }
}
