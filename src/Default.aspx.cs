/*
 * Home page. Init builds the menu with a new-post link plus one link per distinct author. Load
 * asks the service for the three newest entries, or for five of one user's entries when a username
 * is in the query. Each returned entry is rendered as a Post control.
 */
namespace Blog
{
    using System;
    using System.Web;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Xml.Linq;
    using System.Xml.XPath;

    using Blog.Service;

    public partial class Default : BasePage
    {
        protected void Page_Init(object sender, EventArgs e)
        {
            Master.AddMenuItem("Write new post", "~/NewPost.aspx");

            var client = new BlogServiceSoapClient();
            var usernames = XElement.Parse(client.GetUsernames());

            foreach (var username in usernames.XPathSelectElements("username"))
            {
                // URL-encoding keeps a name with spaces or "&" as a single query value.
                Master.AddMenuItem(username.Value, string.Format("~/Default.aspx?username={0}", HttpUtility.UrlEncode(username.Value)));
            }
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            string entries;
           
            var client = new BlogServiceSoapClient();

            if (Request.QueryString["username"] != null)
            {
                Master.AddMenuItem("All", "~/Default.aspx");

                if (Request.QueryString["offset"] != null)
                    entries = client.GetEntriesByUser(Request.QueryString["username"], 5, int.Parse(Request.QueryString["offset"]));
                else
                    entries = client.GetEntriesByUser(Request.QueryString["username"], 5, 0);
            }
            else
                entries = client.GetEntries(3, 0);


            var results = XElement.Parse(entries);

            foreach (var xmlEntry in results.XPathSelectElements("entry"))
            {
                var post = (Post)Page.LoadControl("Post.ascx");

                // The date is parsed with en-US because that is the culture AddEntry writes it in.
                // The thread culture, set from the cookie, could read 03/04 as a different day.
                post.Date = DateTime.Parse(xmlEntry.Attribute("date").Value, new System.Globalization.CultureInfo("en-US"));
                post.Username = xmlEntry.Attribute("username").Value;
                post.Title = xmlEntry.XPathSelectElement("title").Value;
                post.Body = xmlEntry.XPathSelectElement("body").Value;

                uiPosts.Controls.Add(post);
            }
        }

        /// <summary>
        /// The typed Master exposes AddMenuItem; the cast throws if the page is given a different
        /// master page.
        /// </summary>
        public new BlogMenu Master
        {
            get { return (BlogMenu)base.Master; }
        }
    }
}
