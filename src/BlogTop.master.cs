/*
 * Lets the user store a username, theme and language in the "Blog" cookie that BasePage and
 * NewPost read. The first view fills the controls from the cookie. A settings change rewrites the
 * cookie and reloads the same URL.
 */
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
            if (Page.Request.Cookies["Blog"] != null && !IsPostBack)
            {
                if (Page.Request.Cookies["Blog"]["Username"] != null)
                {
                    uiUsername.Text = Request.Cookies["Blog"]["Username"];
                }

                // A cookie value missing from the list's items makes the SelectedValue setter
                // throw.
                uiTheme.SelectedValue = Request.Cookies["Blog"]["Theme"];
                uiLanguage.SelectedValue = Request.Cookies["Blog"]["Language"];
            }
        }

        protected void HandleSettingsChanged(object sender, EventArgs e)
        {
            var cookie = new HttpCookie("Blog");
            cookie["Username"] = uiUsername.Text;
            cookie["Theme"] = uiTheme.SelectedValue;
            cookie["Language"] = uiLanguage.SelectedValue;

            Response.Cookies.Add(cookie);
            // The redirect is needed because culture and theme were already applied to this
            // request; the next request carries the new cookie.
            Response.Redirect(Request.RawUrl);
        }
    }
}
