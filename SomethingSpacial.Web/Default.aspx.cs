/*
 * Builds the page's news listing on each load. It downloads the RSS document named by the
 * DefaultNewsRSS app setting and walks every rss/channel/item element. For each item it appends
 * one HTML-encoded paragraph to RenderedRSSHTML, which starts empty for each page instance.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace SomethingSpacial.Web
{
    public partial class _Default : System.Web.UI.Page
    {
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;

        /// <summary>
        /// Accumulates the markup across the loop; a feed with no items leaves it empty.
        /// </summary>
        public string RenderedRSSHTML = string.Empty;
        protected void Page_Load(object sender, EventArgs e)
        {
            // Get the RSS Feed from the Server Settings
            System.Net.WebRequest myRequest = System.Net.WebRequest.Create(
            System.Configuration.ConfigurationManager.AppSettings["DefaultNewsRSS"].ToString());
            System.Xml.XmlDocument rssDoc = new System.Xml.XmlDocument();
            // With no resolver, external resources referenced by the feed are not fetched while it
            // loads.
            rssDoc.XmlResolver = null;
            // The response and stream are disposed once parsing ends; any network or XML error
            // propagates out of Page_Load uncaught.
            using (System.Net.WebResponse myResponse = myRequest.GetResponse())
            using (System.IO.Stream rssStream = myResponse.GetResponseStream())
            {
                rssDoc.Load(rssStream);
            }

            // Parse the results
            System.Xml.XmlNodeList rssItems = rssDoc.SelectNodes("rss/channel/item");
            string title = "";
            string link = "";
            string description = "";
            // process the itesm and display them as Links nwith Description 
            for (int i = 0; i < rssItems.Count; i++)
            {
                System.Xml.XmlNode rssNode;

                // A missing title, link or description element gives an empty string rather than
                // null, so the concatenation below always has text.
                rssNode = rssItems.Item(i).SelectSingleNode("title");
                title = rssNode != null ? rssNode.InnerText : "";

                rssNode = rssItems.Item(i).SelectSingleNode("link");
                link = rssNode != null ? rssNode.InnerText : "";

                rssNode = rssItems.Item(i).SelectSingleNode("description");
                description = rssNode != null ? rssNode.InnerText : "";

                // Each value is HTML-encoded before insertion, so markup in the feed shows as
                // text; for example, a title "A & B" is written as "A &amp; B".
                RenderedRSSHTML += "<p><b><a href='" + HttpUtility.HtmlEncode(link) + "' target='new'>" + HttpUtility.HtmlEncode(title) + "</a></b><br/>" + HttpUtility.HtmlEncode(description) + "</p>";
            }
        }
    }
}
