namespace Blog {
    
    
    public partial class NewPost {
        
        protected global::System.Web.UI.WebControls.Label Label1;
        
        protected global::System.Web.UI.WebControls.TextBox uiUsername;
        
        protected global::System.Web.UI.WebControls.DropDownList uiLanguage;
        
        protected global::System.Web.UI.WebControls.Label Label3;
        
        protected global::System.Web.UI.WebControls.TextBox uiTitle;
        
        protected global::System.Web.UI.WebControls.TextBox uiPostBody;
        
        protected global::System.Web.UI.WebControls.Button uiSend;
    }
}
