/*
 * Sets each request's culture and theme from the "Blog" cookie that BlogTop writes, before the
 * page builds its controls. Culture and UI culture both come from the Language value, and the
 * theme from the Theme value.
 */
namespace Blog
{
    using System;
    using System.Web;
    using System.Web.UI;
    using System.Web.UI.WebControls;

    public class BasePage : Page
    {
        public BasePage()
        {
            // Subscribing in the constructor puts SetTheme in PreInit, the last stage at which
            // Page.Theme may be assigned.
            PreInit += SetTheme;
        }

        protected override void InitializeCulture()
        {
            if (Request.Cookies["Blog"] != null)
            {
                if (Request.Cookies["Blog"]["Language"] != null)
                {
                    Culture = Request.Cookies["Blog"]["Language"];
                    UICulture = Request.Cookies["Blog"]["Language"];
                }
            }

            base.InitializeCulture();
        }

        protected void SetTheme(object sender, EventArgs e)
        {
            if (Request.Cookies["Blog"] != null)
            {
                if (Request.Cookies["Blog"]["Theme"] != null)
                    switch (Request.Cookies["Blog"]["Theme"])
                    {
                        case "Green": Theme = "Green"; break;
                        // Any other Theme value, including an empty one, leaves the page's default
                        // theme in place.
                        case "Red": Theme = "Red"; break;
                    }
            }
        }
    }
}
