namespace Blog {
    
    
    public partial class Default {
        
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl uiPosts;
    }
}
