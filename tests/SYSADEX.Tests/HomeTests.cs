using System.IO;
using Xunit;

namespace SYSADEX.Tests
{
    [Collection("Site")]
    public class HomeTests
    {
        [Fact]
        public void HomePageShowsSiteNameAndAnonymousMenu()
        {
            var b = new Browser().Get("/");
            Assert.Equal("Borsa de Treball", b.Text("ctl00_lblTitle"));
            Assert.Contains("Registrar Empresa", b.Html);
            Assert.Contains("Registrar Treballador", b.Html);
            Assert.Equal("Borsa de Treball", new Browser().Get("/default.aspx").Text("ctl00_lblTitle"));
            // Pages and static files say they are UTF-8, so a browser reads the accents right.
            foreach (var page in new[] { "/default.aspx", "/Error/generic.htm" })
                Assert.Equal("utf-8", new Browser().Raw(page).Content.Headers.ContentType.CharSet);
        }

        [Fact]
        public void OfflineSiteSendsVisitorsToMaintenance()
        {
            string config = Path.Combine(SiteFixture.SiteDir, "web.config");
            string original = File.ReadAllText(config);
            try
            {
                File.WriteAllText(config, original.Replace("key=\"WebOFFLine\" value=\"False\"", "key=\"WebOFFLine\" value=\"True\""));
                // The site restarts when web.config changes; give it a few seconds.
                var b = new Browser();
                for (int i = 0; i < 40 && !b.Get("/default.aspx").Url.AbsolutePath.EndsWith("/maintenance.aspx"); i++)
                    System.Threading.Thread.Sleep(500);
                Assert.EndsWith("/maintenance.aspx", b.Url.AbsolutePath);
            }
            finally
            {
                // Wait for the restart that brings the site back, so later tests keep their sessions.
                File.WriteAllText(config, original);
                var b = new Browser();
                for (int i = 0; i < 40 && !b.Get("/default.aspx").Url.AbsolutePath.EndsWith("/default.aspx"); i++)
                    System.Threading.Thread.Sleep(500);
            }
        }
    }
}
