/*
 * Declares the two dispatch members an event helper object exposes: Init takes the CNC object as a
 * raw IUnknown pointer, and PutConnectionName takes a connection name as a BSTR.
 */
namespace AlroNix {
    
    /// <summary>
    /// Members of the event helper classes JHTraceEventsClass and JHTestEventsClass.
    /// </summary>
    public interface IEventObject {
        /// <summary>
        /// Late-bound callers invoke these two members by DispIds 1 and 2, so those numbers must
        /// stay fixed.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1)]
        void Init([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.IUnknown)] object pIUnknownOfCncObject);
        
        [global::System.Runtime.InteropServices.DispIdAttribute(2)]
        void PutConnectionName([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string connectionName);
    }
}
