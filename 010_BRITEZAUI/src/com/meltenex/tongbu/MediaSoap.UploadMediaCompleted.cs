namespace BRITEZA.UI.com.meltenex.tongbu {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.36415")]
    public delegate void UploadMediaCompletedEventHandler(object sender, UploadMediaCompletedEventArgs e);
    
    /// <remarks/>
    public partial class UploadMediaCompletedEventArgs {
        
        internal UploadMediaCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }
}
