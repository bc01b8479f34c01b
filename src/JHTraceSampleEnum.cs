namespace AlroNix {
    
    /// <summary>
    /// Interface of JHTraceSampleEnumClass: the COM enumerator's Next, Skip, Reset and Clone.
    /// </summary>
    public interface JHTraceSampleEnum : stdole.IEnumVARIANT {
    }
}
