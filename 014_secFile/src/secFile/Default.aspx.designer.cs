namespace SecFile {
    
    
    public partial class _Default {
    }
}
