namespace AlroNix {
    
    /// <summary>
    /// Binds a trace variable to this channel.
    /// </summary>
    public interface IJHTraceChannel {
        [global::System.Runtime.InteropServices.DispIdAttribute(4)]
        void SelectVariable([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] JHTraceVariable pTraceVariable);
    }
}
