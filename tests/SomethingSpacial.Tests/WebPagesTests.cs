/*
 * Runs end-to-end checks against the running site. Each test publishes a document to the fixture's
 * feed server, fetches a page with Get, and compares the exact markup or text. One test checks
 * that Default.aspx lists feed items in order and encodes their text. The other checks that
 * ServiceProxy.aspx returns an http document unchanged and gives empty replies for other targets.
 */
using System;
using System.Text.RegularExpressions;
using Xunit;

namespace SomethingSpacial.Tests
{
    [Collection("site")]
    public class WebPagesTests
    {
        readonly SiteFixture site;

        public WebPagesTests(SiteFixture site)
        {
            this.site = site;
        }

        [Fact]
        public void DefaultPageShowsTheFeedItemsInOrder()
        {
            // After XML parsing, the third item's title is "Q&A: 1 < 2" and its link holds an
            // apostrophe, so the page has to encode both again.
            site.Publish("news.rss", "<?xml version=\"1.0\"?><rss version=\"2.0\"><channel><title>News</title>"
                + "<item><title>Meeting in May</title><link>http://example.org/may</link><description>Talks on XAML</description></item>"
                + "<item><title>Code camp</title><link>http://example.org/camp</link><description>All day</description></item>"
                + "<item><title>Q&amp;A: 1 &lt; 2</title><link>http://example.org/o'clock</link><description>Bring &lt;b&gt;laptops&lt;/b&gt;</description></item>"
                + "</channel></rss>");
            string contentType;
            string page = site.Get("Default.aspx", out contentType);

            Assert.Matches(new Regex("<form[^>]*id=\"form1\""), page);
            Assert.Contains("<p><b><a href='http://example.org/may' target='new'>Meeting in May</a></b><br/>Talks on XAML</p>"
                + "<p><b><a href='http://example.org/camp' target='new'>Code camp</a></b><br/>All day</p>", page);
            // Feed text is shown as text, not taken as markup.
            Assert.Contains("<p><b><a href='http://example.org/o&#39;clock' target='new'>Q&amp;A: 1 &lt; 2</a></b><br/>Bring &lt;b&gt;laptops&lt;/b&gt;</p>", page);
        }

        [Fact]
        public void ServiceProxyPassesAnHttpDocumentOnAndNothingElse()
        {
            site.Publish("service.xml", "<?xml version=\"1.0\"?><feed><entry id=\"1\">one</entry></feed>");
            string contentType;
            string reply = site.Get("ServiceProxy.aspx?ServicePath=" + site.FeedUrl + "service.xml", out contentType);

            Assert.Equal("<?xml version=\"1.0\"?><feed><entry id=\"1\">one</entry></feed>", reply);
            // StartsWith still passes if a charset follows the media type.
            Assert.StartsWith("application/xml", contentType);

            // Both a non-http scheme and a relative path get an empty reply.
            Assert.Equal("", site.Get("ServiceProxy.aspx?ServicePath=ftp://127.0.0.1/service.xml", out contentType));
            Assert.Equal("", site.Get("ServiceProxy.aspx?ServicePath=service.xml", out contentType));
            // Only the news feed's host is proxied: the site's own domain service is not.
            Assert.Equal("", site.Get("ServiceProxy.aspx?ServicePath=" + Uri.EscapeDataString(site.Url
                + "SomethingSpacialClassLib-Web-SomethingSpacialService.svc/GetAllEventFeedbacks?EventID=1"), out contentType));
        }
    }
}
