namespace Blog {
    
    
    public partial class Post {
        
        protected global::System.Web.UI.WebControls.Panel uiPanel;
        
        protected global::System.Web.UI.WebControls.Label uiDate;
        
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl uiTitle;
        
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl uiBody;
    }
}
