/*
 * Declares the creatable COM-imported trace sample. It is used through IJHTraceSample and
 * JHTraceSample, and its only member declared here is the hidden Output stub.
 */
namespace AlroNix {
    /// <summary>
    /// A single trace sample.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [global::System.Runtime.InteropServices.GuidAttribute("7669C5F4-E7A8-4B7C-9988-AF9D3E07952F")]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class JHTraceSampleClass : IJHTraceSample, JHTraceSample, IJHLoggingInternal {
        
        /// <summary>
        /// Takes a connection name, which is converted to a BSTR for the call. FHidden keeps it out
        /// of type-library browsers, and it has no DispId.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(global::System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        public virtual extern void Output([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrConnectionName);
    }
}
