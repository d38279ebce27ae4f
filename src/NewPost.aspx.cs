/*
 * Form for writing a post. Init adds a Home link and fills in the username from the cookie.
 * HandleSend wraps the form fields in an <entry> element, sends its XML text to AddEntry, and goes
 * home on success.
 */
namespace Blog
{
    using System;
    using System.Web;
    using System.Web.UI;
    using System.Web.UI.WebControls;

    using System.Xml.Linq;

    using Blog.Service;

    public partial class NewPost : BasePage
    {
        protected void Page_Init(object sender, EventArgs e)
        {
            Master.AddMenuItem("Home", "~/Default.aspx");

            if (Request.Cookies["Blog"] != null)
            {
                if (Request.Cookies["Blog"]["Username"] != null)
                {
                    // This is set in Init, before postback data loads, so on a postback the user's
                    // typed name replaces it.
                    uiUsername.Text = Request.Cookies["Blog"]["Username"];
                }
            }
        }

        protected void HandleSend(object sender, EventArgs e)
        {
            var client = new BlogServiceSoapClient();
            // XElement escapes markup in the typed text. The element's shape, with username and
            // language attributes and title and body children, is what AddEntry reads.
            var entry = new XElement("entry",
                new XAttribute("username", uiUsername.Text),
                new XAttribute("language", uiLanguage.SelectedValue),
                new XElement("title", uiTitle.Text),
                new XElement("body", uiPostBody.Text)
            );

            if (client.AddEntry(entry.ToString()))
            {
                Response.Redirect("~/Default.aspx");
            }
            else
            {
                //unable to save post
            }
        }

        public new BlogMenu Master
        {
            get { return (BlogMenu)base.Master; }
        }
    }
}
