/*
 * Displays one entry. The username becomes the panel's caption. Title and body are set through
 * InnerText, so they render HTML-encoded. Date is write-only and shown as a short date in the
 * current culture.
 */
namespace Blog
{
    using System;
    using System.Web;
    using System.Web.UI;
    using System.Web.UI.WebControls;

    public partial class Post : System.Web.UI.UserControl
    {
        public string Username
        {
            get { return uiPanel.GroupingText; }
            set { uiPanel.GroupingText = value; }
        }

        public string Title
        {
            get { return uiTitle.InnerText; }
            set { uiTitle.InnerText = value; }
        }

        public string Body
        {
            get { return uiBody.InnerText; }
            set { uiBody.InnerText = value; }
        }

        public DateTime Date
        {
            set { uiDate.Text = value.ToShortDateString(); }
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            
        }
    }
}
