namespace Blog {
    
    
    public partial class BlogTop {
        
        protected global::System.Web.UI.WebControls.ContentPlaceHolder head1;
        
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;
        
        protected global::System.Web.UI.WebControls.TextBox uiUsername;
        
        protected global::System.Web.UI.WebControls.DropDownList uiTheme;
        
        protected global::System.Web.UI.WebControls.DropDownList uiLanguage;
        
        protected global::System.Web.UI.WebControls.ContentPlaceHolder ContentPlaceHolder1;
    }
}
