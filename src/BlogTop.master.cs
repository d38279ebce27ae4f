namespace Blog
{
    using System;
    using System.Web;
    using System.Web.UI;
    using System.Web.UI.WebControls;

    public partial class BlogTop : System.Web.UI.MasterPage
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            if (Page.Request.Cookies["Blog"] != null)
            {
                if (Page.Request.Cookies["Blog"]["Username"] != null)
                {
                    uiUsername.Text = Request.Cookies["Blog"]["Username"];
                }
            }
        }
    }
}
