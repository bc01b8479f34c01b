namespace AlroNix {
    
    /// <summary>
    /// Hidden logging member that the list, channel, sample and tool id classes share.
    /// </summary>
    public interface IJHLoggingInternal {
        void Output([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrConnectionName);
    }
}
