namespace AlroNix {
    
    /// <summary>
    /// Interface of JHTraceSampleListEnumClass: the COM enumerator's Next, Skip, Reset and Clone.
    /// </summary>
    public interface JHTraceSampleListEnum : stdole.IEnumVARIANT {
    }
}
