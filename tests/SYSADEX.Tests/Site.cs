/*
 * Brings a Web Forms site up for integration tests and drives it from test code. The collection
 * fixture runs start.sh from the repository root on test ports before the "Site" tests and runs it
 * again with "stop" afterwards. MailTo reads the mails the site leaves in a local maildir.
 * SiteData gives derived tests parameterized SQL access and scraping of inputs and grid rows.
 * Browser keeps cookies and the last response's Html and Url, and builds every post from that
 * Html, so a page must be fetched with Get before Click, PostBack or Upload.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text.RegularExpressions;
using System.Threading;
using Npgsql;
using Xunit;

namespace SYSADEX.Tests
{
    /// <summary>
    /// Starts the site the way start.sh does, on its own ports, for the tests of the "Site" collection.
    /// </summary>
    public class SiteFixture : IDisposable
    {
        /// <summary>
        /// Defaults to 8091 when SYSADEX_TEST_PORT is unset; a non-numeric value makes int.Parse
        /// throw while the type initializes.
        /// </summary>
        public static readonly int Port = int.Parse(Environment.GetEnvironmentVariable("SYSADEX_TEST_PORT") ?? "8091");
        public static readonly string Root = FindRoot();
        public static string SiteDir { get { return Path.Combine(Root, "SYSADEX", "src"); } }

        /// <summary>
        /// xUnit creates one instance per collection, so the site starts once for all "Site" tests
        /// and stops in Dispose.
        /// </summary>
        public SiteFixture() { Run(""); }
        public void Dispose() { Run("stop"); }

        static void Run(string arg)
        {
            var psi = new ProcessStartInfo("bash", "start.sh " + arg) { WorkingDirectory = Root, UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true };
            psi.EnvironmentVariables["HTTP_PORT"] = Port.ToString();
            // The FastCGI port is derived from the HTTP port, e.g. 8091 gives 9091.
            psi.EnvironmentVariables["FCGI_PORT"] = (Port + 1000).ToString();
            using (var p = Process.Start(psi))
            {
                string output = p.StandardOutput.ReadToEnd() + p.StandardError.ReadToEnd();
                p.WaitForExit();
                // A non-zero exit fails the fixture, and with it every test in the collection,
                // showing the script's combined output.
                if (p.ExitCode != 0) throw new Exception("start.sh " + arg + " failed: " + output);
            }
        }

        static string FindRoot()
        {
            var dir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
            while (dir != null && !File.Exists(Path.Combine(dir.FullName, "start.sh"))) dir = dir.Parent;
            // Walks up from the test binaries' folder to the first folder holding start.sh; if
            // none has it, dir ends null and reading FullName throws.
            return dir.FullName;
        }

        /// <summary>The body of the newest mail sent to the address (base64 decoded), waited for a few seconds.</summary>
        public static string MailTo(string address)
        {
            var folder = Path.Combine(Root, ".run", "mail");
            // 40 polls of 250 ms wait about ten seconds before returning null.
            for (int i = 0; i < 40; i++)
            {
                // A message is complete once the receiver has moved it from tmp/ to new/.
                var found = Directory.GetFiles(Path.Combine(folder, "new")).OrderBy(File.GetLastWriteTimeUtc)
                    .Select(File.ReadAllText).Where(t => t.Contains(address)).LastOrDefault();
                if (found != null)
                {
                    // Headers end at the first blank line; a message without one makes IndexOf
                    // return -1 and Substring throw.
                    int body = found.IndexOf("\n\n", StringComparison.Ordinal);
                    // Only the headers are searched for "base64"; a plain message is returned
                    // whole, headers included.
                    if (!found.Substring(0, body).Contains("base64")) return found;
                    // Line breaks are stripped so that wrapped base64 decodes, and the result is
                    // read as UTF-8.
                    return System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(Regex.Replace(found.Substring(body), @"\s", "")));
                }
                Thread.Sleep(250);
            }
            return null;
        }
    }

    /// <summary>Test data written and read with parameterized SQL (@p0, @p1, ...).</summary>
    public abstract class SiteData
    {
        protected static object Scalar(string sql, params object[] args)
        {
            // Opens a new connection from the SYSADEXData connection string for each call and
            // disposes it afterwards.
            using (var c = new NpgsqlConnection(ConfigurationManager.ConnectionStrings["SYSADEXData"].ConnectionString))
            using (var cmd = new NpgsqlCommand(sql, c))
            {
                // Arguments bind by position: args[0] to @p0, args[1] to @p1, and so on.
                for (int i = 0; i < args.Length; i++) cmd.Parameters.AddWithValue("p" + i, args[i]);
                c.Open();
                return cmd.ExecuteScalar();
            }
        }

        /// <summary>
        /// Runs the statement through Scalar and drops the result.
        /// </summary>
        protected static void Exec(string sql, params object[] args) { Scalar(sql, args); }

        /// <summary>The value of the named input of the page, or null.</summary>
        protected static string Value(Browser b, string name)
        {
            // Takes the first input whose name attribute equals name and reads its double-quoted
            // value; a missing input or value gives null.
            var m = Regex.Match(Regex.Match(b.Html, @"<input\b[^>]*\bname=""" + Regex.Escape(name) + @"""[^>]*>").Value, @"\bvalue=""([^""]*)""");
            return m.Success ? WebUtility.HtmlDecode(m.Groups[1].Value) : null;
        }

        /// <summary>The data rows (header excluded) of a grid, as HTML.</summary>
        protected static string[] Rows(Browser b, string grid)
        {
            // The grid's server id gets the ctl00_MainContent_ prefix. The lazy match ends at the
            // first </table>, so a nested table cuts the grid short.
            var table = Regex.Match(b.Html, @"<table[^>]*id=""ctl00_MainContent_" + grid + @""".*?</table>", RegexOptions.Singleline).Value;
            // The first row is skipped as the header; if no grid is found, the result is an empty
            // array.
            return Regex.Matches(table, @"<tr.*?</tr>", RegexOptions.Singleline).Cast<Match>().Skip(1).Select(m => m.Value).ToArray();
        }
    }

    [CollectionDefinition("Site")]
    public class SiteCollection : ICollectionFixture<SiteFixture> { }

    /// <summary>
    /// A browser for Web Forms pages: keeps cookies, and posts back every field of the last page
    /// (hidden fields, inputs, checked boxes, selected options) with the values the test gives.
    /// </summary>
    public class Browser
    {
        readonly HttpClient client;
        public string Html { get; private set; }
        public Uri Url { get; private set; }
        public HttpStatusCode Status { get; private set; }

        public Browser(bool followRedirects = true)
        {
            // With followRedirects false, a test sees the redirect response itself, with its
            // status and Location.
            client = new HttpClient(new HttpClientHandler { CookieContainer = new CookieContainer(), AllowAutoRedirect = followRedirects });
            // Every request goes to loopback on the fixture's port, with paths resolved relative
            // to this base.
            client.BaseAddress = new Uri("http://127.0.0.1:" + SiteFixture.Port + "/");
        }

        public Browser Get(string path)
        {
            return Send(new HttpRequestMessage(HttpMethod.Get, path.TrimStart('/')));
        }

        /// <summary>Clicks a submit button (its name, e.g. "ctl00$MainContent$btnCercar").</summary>
        public Browser Click(string button, params string[] fields)
        {
            var form = Fields(fields);
            // Web Forms raises a button's Click only if its name is posted; the value is
            // arbitrary.
            form[button] = "x";
            return Post(form, null);
        }

        /// <summary>Raises __doPostBack(target, argument), as a LinkButton, a grid command or an AutoPostBack list does.</summary>
        public Browser PostBack(string target, string argument, params string[] fields)
        {
            var form = Fields(fields);
            form["__EVENTTARGET"] = target;
            // A null argument is posted as an empty string.
            form["__EVENTARGUMENT"] = argument ?? "";
            return Post(form, null);
        }

        /// <summary>Clicks a button with a file posted in the named file input.</summary>
        public Browser Upload(string button, string fileInput, string fileName, byte[] data, params string[] fields)
        {
            var form = Fields(fields);
            form[button] = "x";
            return Post(form, Tuple.Create(fileInput, fileName, data));
        }

        Dictionary<string, string> Fields(string[] pairs)
        {
            var form = new Dictionary<string, string>();
            foreach (Match m in Regex.Matches(Html, @"<input\b[^>]*>", RegexOptions.IgnoreCase))
            {
                string type = Attr(m.Value, "type") ?? "text", name = Attr(m.Value, "name");
                // Buttons and file inputs are left out; only the clicked button is added, and
                // files are added by Upload.
                if (name == null || type == "submit" || type == "button" || type == "image" || type == "file") continue;
                // Unchecked boxes and radios are not posted, as in a browser.
                if ((type == "checkbox" || type == "radio") && !Regex.IsMatch(m.Value, @"\bchecked\b", RegexOptions.IgnoreCase)) continue;
                // A checked box without a value attribute posts "on".
                form[name] = WebUtility.HtmlDecode(Attr(m.Value, "value") ?? (type == "checkbox" ? "on" : ""));
            }
            foreach (Match m in Regex.Matches(Html, @"<select\b([^>]*)>(.*?)</select>", RegexOptions.IgnoreCase | RegexOptions.Singleline))
            {
                var options = Regex.Matches(m.Groups[2].Value, @"<option\b[^>]*>", RegexOptions.IgnoreCase).Cast<Match>().ToList();
                // Uses the first option whose tag contains "selected", otherwise the first option;
                // a select with no options adds nothing.
                var chosen = options.FirstOrDefault(o => o.Value.Contains("selected")) ?? options.FirstOrDefault();
                if (chosen != null) form[Attr(m.Groups[1].Value, "name")] = WebUtility.HtmlDecode(Attr(chosen.Value, "value"));
            }
            foreach (Match m in Regex.Matches(Html, @"<textarea\b([^>]*)>(.*?)</textarea>", RegexOptions.IgnoreCase | RegexOptions.Singleline))
                form[Attr(m.Groups[1].Value, "name")] = WebUtility.HtmlDecode(m.Groups[2].Value.TrimStart('\r', '\n'));
            // Pairs alternate name and value and override scraped fields, e.g.
            // ("ctl00$MainContent$txtX", "abc"); an odd trailing item is ignored.
            for (int i = 0; i + 1 < pairs.Length; i += 2) form[pairs[i]] = pairs[i + 1];
            return form;
        }

        Browser Post(Dictionary<string, string> form, Tuple<string, string, byte[]> file)
        {
            // Reads the action of the first form and resolves it against the current Url; an empty
            // action posts back to the same URL.
            var action = WebUtility.HtmlDecode(Regex.Match(Html, @"<form\b[^>]*action=""([^""]*)""", RegexOptions.IgnoreCase).Groups[1].Value);
            var request = new HttpRequestMessage(HttpMethod.Post, new Uri(Url, action));
            if (file == null)
                request.Content = new StringContent(string.Join("&", form.Select(p => WebUtility.UrlEncode(p.Key) + "=" + WebUtility.UrlEncode(p.Value))), System.Text.Encoding.UTF8, "application/x-www-form-urlencoded");
            else
            {
                // Multipart is used only when a file is attached; each other field becomes a
                // string part.
                var multipart = new MultipartFormDataContent();
                foreach (var pair in form) multipart.Add(new StringContent(pair.Value), pair.Key);
                var bytes = new ByteArrayContent(file.Item3);
                bytes.Headers.ContentType = new System.Net.Http.Headers.MediaTypeHeaderValue("application/octet-stream");
                multipart.Add(bytes, file.Item1, file.Item2);
                request.Content = multipart;
            }
            return Send(request);
        }

        Browser Send(HttpRequestMessage request)
        {
            // Blocks on the async call; Status, Url and Html are replaced by every request.
            var response = client.SendAsync(request).Result;
            Status = response.StatusCode;
            // After redirects this is the final URI, which later posts resolve the form action
            // against.
            Url = response.RequestMessage.RequestUri;
            Html = response.Content.ReadAsStringAsync().Result;
            return this;
        }

        public HttpResponseMessage Raw(string path)
        {
            // Leaves Html, Url and Status unchanged, so headers or non-HTML bodies can be checked
            // without losing the current page.
            return client.GetAsync(path.TrimStart('/')).Result;
        }

        static string Attr(string tag, string name)
        {
            // Accepts a double-quoted value (group 2) or a single-quoted one (group 3); unquoted
            // values give null.
            var m = Regex.Match(tag, @"\b" + name + @"\s*=\s*(""([^""]*)""|'([^']*)')", RegexOptions.IgnoreCase);
            return m.Success ? (m.Groups[2].Success ? m.Groups[2].Value : m.Groups[3].Value) : null;
        }

        /// <summary>The text of the element with the given id (a Label's span, say), or null.</summary>
        public string Text(string id)
        {
            // Matches up to the first closing tag with the same name. Inner tags are then
            // stripped, and the text is decoded and trimmed.
            var m = Regex.Match(Html, @"<(\w+)[^>]*\bid=""" + Regex.Escape(id) + @"""[^>]*>(.*?)</\1>", RegexOptions.Singleline);
            return m.Success ? WebUtility.HtmlDecode(Regex.Replace(m.Groups[2].Value, "<[^>]+>", "")).Trim() : null;
        }
    }
}
