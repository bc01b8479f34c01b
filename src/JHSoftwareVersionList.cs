namespace AlroNix {
    
    /// <summary>
    /// Interface of JHSoftwareVersionListClass.
    /// </summary>
    public interface JHSoftwareVersionList : IJHSoftwareVersionList {
    }
}
