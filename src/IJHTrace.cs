/*
 * Declares tracing as five dispatch members with DispIds 1 to 5: GetAvailableTraceChannels and
 * GetAvailableTraceVariables return channel and variable lists, StartTracing and StopTracing take
 * no arguments, and GetTraceData returns a list of sample lists.
 */
namespace AlroNix {
    
    /// <summary>
    /// Tracing members of JHTraceClass that carry a DispId.
    /// </summary>
    public interface IJHTrace {
        /// <summary>
        /// The result is marshaled as an interface pointer (UnmanagedType.Interface), not as a
        /// VARIANT.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        JHTraceChannelList GetAvailableTraceChannels();
        
        [global::System.Runtime.InteropServices.DispIdAttribute(2)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        JHTraceVariableList GetAvailableTraceVariables();
        
        [global::System.Runtime.InteropServices.DispIdAttribute(3)]
        void StartTracing();
        
        /// <summary>
        /// It returns one object whose type is a list of sample lists, again as an interface
        /// pointer.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(4)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        JHTraceSampleListList GetTraceData();
        
        [global::System.Runtime.InteropServices.DispIdAttribute(5)]
        void StopTracing();
    }
}
