namespace Blog {
    
    
    public partial class BlogMenu {
        
        protected global::System.Web.UI.WebControls.ContentPlaceHolder head2;
        
        protected global::System.Web.UI.WebControls.BulletedList uiMenu;
        
        protected global::System.Web.UI.WebControls.ContentPlaceHolder ContentPlaceHolder2;
    }
}
