/*
 * Relays an XML document named by the ServicePath request value back to the caller. It does so
 * only when the value is an absolute http or https URL on the same scheme, host and port as the
 * DefaultNewsRSS feed. Refused URLs get an empty response, and any failure becomes status 502.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;





namespace SomethingSpacial.Web
{
    public partial class ServiceProxy : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {

            try
            {
                // The indexer searches query string, form, cookies and server variables; a missing
                // key gives null, which TryCreate rejects.
                string url = Request["ServicePath"];
                Uri serviceUri;
                // Only documents from the host of the site's news feed are passed on.
                Uri feedUri = new Uri(System.Configuration.ConfigurationManager.AppSettings["DefaultNewsRSS"]);
                if (!Uri.TryCreate(url, UriKind.Absolute, out serviceUri)
                    || (serviceUri.Scheme != Uri.UriSchemeHttp && serviceUri.Scheme != Uri.UriSchemeHttps)
                    || Uri.Compare(serviceUri, feedUri, UriComponents.SchemeAndServer, UriFormat.Unescaped, StringComparison.OrdinalIgnoreCase) != 0)
                {
                    // A refused URL ends the request with an empty body and the default status.
                    return;
                }
                System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
                doc.XmlResolver = null;
                System.Xml.XmlReaderSettings settings = new System.Xml.XmlReaderSettings();
                // DTDs are skipped rather than processed, and the reader fetches the URL itself.
                settings.DtdProcessing = System.Xml.DtdProcessing.Ignore;
                using (System.Xml.XmlReader reader = System.Xml.XmlReader.Create(serviceUri.AbsoluteUri, settings))
                {
                    doc.Load(reader);
                }
 
                Response.ContentType = "application/xml";
                // new DateTime() is DateTime.MinValue, so the response is marked as already
                // expired.
                Response.ExpiresAbsolute=new System.DateTime();
                Response.Write(doc.OuterXml);

            }
            catch (Exception)
            {
                // Covers a missing or invalid DefaultNewsRSS setting as well as unreachable or
                // malformed documents; nothing has been written by then, so the client sees a bare
                // 502.
                Response.StatusCode = 502;
            }

        }
    }
}
