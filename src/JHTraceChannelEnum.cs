namespace AlroNix {
    
    /// <summary>
    /// Interface of JHTraceChannelEnumClass: the COM enumerator's Next, Skip, Reset and Clone.
    /// </summary>
    public interface JHTraceChannelEnum : stdole.IEnumVARIANT {
    }
}
