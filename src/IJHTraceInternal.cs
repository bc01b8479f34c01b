/*
 * Declares the two members that act on a trace channel by its id: one switches the channel on or
 * off, the other binds a variable to it.
 */
namespace AlroNix {
    
    /// <summary>
    /// The two members of JHTraceClass that carry no DispId.
    /// </summary>
    public interface IJHTraceInternal {
        void SwitchChannelState([global::System.Runtime.InteropServices.InAttribute()] int traceChannelId, [global::System.Runtime.InteropServices.InAttribute()] bool bActive);
        
        /// <summary>
        /// This shares its name with IJHTraceChannel.SelectVariable, but here the channel is given
        /// by id instead of being the object called.
        /// </summary>
        void SelectVariable([global::System.Runtime.InteropServices.InAttribute()] int traceChannelId, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] JHTraceVariable pTraceVariable);
    }
}
