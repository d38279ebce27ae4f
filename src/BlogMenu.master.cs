/*
 * Lets content pages add links to this master's bulleted menu, turning "~/" paths into client URLs
 * first.
 */
namespace Blog
{
    using System;
    using System.Web;
    using System.Web.UI;
    using System.Web.UI.WebControls;

    public partial class BlogMenu : System.Web.UI.MasterPage
    {
        protected void Page_Load(object sender, EventArgs e)
        {

        }

        public void AddMenuItem(string text, string url)
        {
            uiMenu.Items.Add(new ListItem(text, ResolveUrl(url)));
        }
    }
}
