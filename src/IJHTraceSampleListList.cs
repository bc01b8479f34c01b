namespace AlroNix {
    
    /// <summary>
    /// Look-up by trace channel id; enumeration comes from IEnumerable.
    /// </summary>
    public interface IJHTraceSampleListList {
        [global::System.Runtime.InteropServices.DispIdAttribute(2)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        JHTraceSampleList GetSampleListByTraceChannelId([global::System.Runtime.InteropServices.InAttribute()] int traceChannelId);
    }
}
