namespace AlroNix {
    
    /// <summary>
    /// Interface of JHTestClass.
    /// </summary>
    public interface JHTest : IJHTest {
    }
}
