/*
 * Starts, polls and stops the web sites under test, and plays a WebForms client against them.
 * SitesFixture, shared by every class in the "Sites" collection, deletes the .sdf files below the
 * folder holding Program.sln, runs ./start and waits for each site's port; its Sql reads a
 * database through the sqlite3 program. Browser keeps the last page in Html and Response. Get
 * loads a page, and Post, PostBack and Value scrape its form fields with regular expressions and
 * post them back to its URL.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text.RegularExpressions;
using System.Threading;
using Xunit;

namespace Tests
{
    // Starts every site with the README's start command, on databases made afresh.
    public class SitesFixture : IDisposable
    {
        public static readonly string Root = FindRoot();
        public const string Log = "/tmp/program-start.log";
        /// <summary>
        /// Site n listens on port 8000 + n, e.g. 14 on 8014, the same mapping Browser uses.
        /// </summary>
        static readonly int[] Parts = { 2, 5, 8, 9, 10, 11, 12, 13, 14, 15, 16 };
        /// <summary>
        /// Under exec, ./start takes over the bash process, so this Id is the process Dispose
        /// interrupts.
        /// </summary>
        readonly Process start;

        public SitesFixture()
        {
            foreach (string database in Directory.GetFiles(Root, "*.sdf", SearchOption.AllDirectories))
                File.Delete(database);
            start = Process.Start(new ProcessStartInfo("bash", "-c 'exec ./start > " + Log + " 2>&1'")
                { WorkingDirectory = Root, UseShellExecute = false });
            // Each site in turn gets up to 240 tries half a second apart; a site that never
            // answers is passed over without an error.
            foreach (int part in Parts)
                for (int tries = 0; tries < 240; tries++)
                {
                    try
                    {
                        // Any status but 502 counts as up. Refused connections and 120-second
                        // timeouts surface from .Result as AggregateException and are swallowed.
                        using (var client = new HttpClient { Timeout = TimeSpan.FromSeconds(120) })
                            if (client.GetAsync("http://127.0.0.1:" + (8000 + part) + "/").Result.StatusCode != HttpStatusCode.BadGateway)
                                break;
                    }
                    catch (AggregateException) { }
                    Thread.Sleep(500);
                }
        }

        static string FindRoot()
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            // BaseDirectory ends in '/', and GetDirectoryName("/a/b/") returns "/a/b", so without
            // the trim the loop would never climb.
            while (!File.Exists(Path.Combine(dir, "Program.sln")))
                dir = Path.GetDirectoryName(dir.TrimEnd('/'));
            return dir;
        }

        public static string Sql(string database, string sql)
        {
            var info = new ProcessStartInfo("sqlite3", "\"" + Path.Combine(Root, database) + "\" \"" + sql + "\"")
                { UseShellExecute = false, RedirectStandardOutput = true };
            using (Process process = Process.Start(info))
            {
                // Reading all output before WaitForExit keeps sqlite3 from blocking on a full
                // pipe; Trim drops the final newline, so a count reads e.g. "3".
                string output = process.StandardOutput.ReadToEnd();
                process.WaitForExit();
                return output.Trim();
            }
        }

        // Whether the condition comes true within ten seconds.
        public static bool WaitFor(Func<bool> condition)
        {
            for (int tries = 0; tries < 100 && !condition(); tries++)
                Thread.Sleep(100);
            return condition();
        }

        public void Dispose()
        {
            // Sends SIGINT, as Ctrl+C does; after 30 seconds the fixture stops waiting without
            // forcing start to end.
            Process.Start("kill", "-INT " + start.Id).WaitForExit();
            start.WaitForExit(30000);
        }
    }

    /// <summary>
    /// xUnit builds one SitesFixture for all classes in this collection and runs them one at a
    /// time, so the sites start only once.
    /// </summary>
    [CollectionDefinition("Sites")]
    public class SitesCollection : ICollectionFixture<SitesFixture> { }

    public class Upload
    {
        public string FileName;
        public byte[] Bytes;
        public Upload(string fileName, byte[] bytes) { FileName = fileName; Bytes = bytes; }
    }

    // A browser for one site: GET a page, then post back its fields with a button.
    public class Browser
    {
        public readonly HttpClient Client;
        public HttpResponseMessage Response;
        public string Html = "";

        public Browser(int part, string user = null)
        {
            // The cookie container keeps session cookies across requests; automatic redirects stay
            // off because Read follows them itself.
            Client = new HttpClient(new HttpClientHandler { CookieContainer = new CookieContainer(), AllowAutoRedirect = false })
                { BaseAddress = new Uri("http://127.0.0.1:" + (8000 + part) + "/"), Timeout = TimeSpan.FromSeconds(180) };
            // Basic auth with an empty password, i.e. the text "owner:" encoded for user owner;
            // without a user, no Authorization header is sent.
            if (user != null)
                Client.DefaultRequestHeaders.Authorization = new System.Net.Http.Headers.AuthenticationHeaderValue(
                    "Basic", Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes(user + ":")));
        }

        public string Get(string path)
        {
            return Read(Client.GetAsync(path).Result);
        }

        // Follows a redirect as a browser does, with the same credentials.
        string Read(HttpResponseMessage response)
        {
            // Location is resolved against the URL just requested, so relative targets work. Hops
            // are unlimited, and only the final response is kept.
            if ((int)response.StatusCode / 100 == 3)
                return Get(new Uri(response.RequestMessage.RequestUri, response.Headers.Location).PathAndQuery);
            Response = response;
            Html = response.Content.ReadAsStringAsync().Result;
            return Html;
        }

        static string Attribute(string tag, string name)
        {
            Match m = Regex.Match(tag, "\\s" + name + "=\"([^\"]*)\"");
            return m.Success ? WebUtility.HtmlDecode(m.Groups[1].Value) : null;
        }

        // The full name of the field whose ID is given (controls in a content place holder get prefixes).
        public string Name(string id)
        {
            // The first matching name attribute anywhere in the page wins, e.g.
            // "ctl00$MainContent$TextBoxDate1" for "TextBoxDate1"; an unknown ID makes First
            // throw.
            return Regex.Matches(Html, "name=\"([^\"]+)\"").Cast<Match>().Select(m => m.Groups[1].Value)
                .First(n => n == id || n.EndsWith("$" + id));
        }

        // What a browser would post of the page as it stands.
        Dictionary<string, string> Fields()
        {
            var fields = new Dictionary<string, string>();
            foreach (Match m in Regex.Matches(Html, "<input[^>]*>"))
            {
                // Submit and file inputs match none of the types below and are skipped, so Post
                // adds only the clicked button.
                string type = Attribute(m.Value, "type") ?? "text", name = Attribute(m.Value, "name");
                if (name == null || m.Value.Contains("disabled"))
                    continue;
                // Text-like fields are posted even when empty, checkboxes and radios only when
                // checked; a repeated name keeps the last value found.
                if (type == "hidden" || type == "text" || type == "password")
                    fields[name] = Attribute(m.Value, "value") ?? "";
                else if ((type == "checkbox" || type == "radio") && m.Value.Contains("checked"))
                    fields[name] = Attribute(m.Value, "value") ?? "on";
            }
            foreach (Match m in Regex.Matches(Html, "<textarea[^>]*name=\"([^\"]+)\"[^>]*>(.*?)</textarea>", RegexOptions.Singleline))
                fields[m.Groups[1].Value] = WebUtility.HtmlDecode(m.Groups[2].Value).TrimStart('\n').Replace("\r\n", "\n");
            foreach (Match m in Regex.Matches(Html, "<select([^>]*)>(.*?)</select>", RegexOptions.Singleline))
            {
                Match option = Regex.Match(m.Groups[2].Value, "<option selected=\"selected\" value=\"([^\"]*)\"");
                // A drop-down with nothing selected posts its first option; a list box, marked by
                // a size attribute, posts nothing.
                if (!option.Success && !m.Groups[1].Value.Contains(" size="))
                    option = Regex.Match(m.Groups[2].Value, "<option[^>]*value=\"([^\"]*)\"");
                if (option.Success)
                    fields[Attribute(m.Groups[1].Value, "name")] = WebUtility.HtmlDecode(option.Groups[1].Value);
            }
            return fields;
        }

        // Posts the page back through the button whose ID is given, with values (string or Upload) for other IDs.
        public string Post(string button, params object[] idsAndValues)
        {
            Dictionary<string, string> fields = Fields();
            if (button != null)
                fields[Name(button)] = Attribute(Regex.Match(Html, "<input[^>]*name=\"" + Regex.Escape(Name(button)) + "\"[^>]*>").Value, "value") ?? "";
            var content = new MultipartFormDataContent();
            // Arguments come as ID and value pairs; a null value removes that field from the post
            // altogether.
            for (int i = 0; i < idsAndValues.Length; i += 2)
            {
                string name = Name((string)idsAndValues[i]);
                var upload = idsAndValues[i + 1] as Upload;
                fields.Remove(name);
                if (upload != null)
                    content.Add(new ByteArrayContent(upload.Bytes), name, upload.FileName);
                else if (idsAndValues[i + 1] != null)
                    fields[name] = (string)idsAndValues[i + 1];
            }
            foreach (var field in fields)
                content.Add(new StringContent(field.Value), field.Key);
            // The form goes to the URL of the last response's request, i.e. the page posts back to
            // itself.
            return Read(Client.PostAsync(Response.RequestMessage.RequestUri, content).Result);
        }

        // Posts the page back as __doPostBack(target, argument) does, for the control whose ID ends the target.
        public string PostBack(string id, string argument)
        {
            // Matches the call's first argument quoted as ' or &#39;, e.g.
            // "ctl00$MainContent$GridViewSecureFile"; with no such call the target is empty.
            string target = Regex.Match(Html, "__doPostBack\\((?:'|&#39;)([^'&]*" + id + ")(?:'|&#39;)").Groups[1].Value;
            Html = Regex.Replace(Html, "name=\"__EVENTTARGET\"[^>]*value=\"[^\"]*\"", m => "name=\"__EVENTTARGET\" value=\"" + target + "\"");
            Html = Regex.Replace(Html, "name=\"__EVENTARGUMENT\"[^>]*value=\"[^\"]*\"", m => "name=\"__EVENTARGUMENT\" value=\"" + argument + "\"");
            return Post(null);
        }

        // The value that the page holds in the field whose ID is given.
        public string Value(string id)
        {
            return Fields()[Name(id)];
        }

        // The index of the grid row whose cell holds the text, as a ButtonField's argument counts it
        // (the <tr>s before the cell, less the header row's).
        public int Row(string cellText)
        {
            // With a header row and the cell in the first data row, two <tr precede the cell,
            // giving 0; a cell text not found makes Substring throw.
            return Regex.Matches(Html.Substring(0, Html.IndexOf("<td>" + cellText + "</td>")), "<tr").Count - 2;
        }

        // The inner HTML of the element whose ID ends with the one given.
        public string Text(string id)
        {
            // Allows one prefix ending in '_', as in "MainContent_LabelUserName"; the capture
            // stops at the first "</", so a self-closing <br /> stays in.
            Match m = Regex.Match(Html, "id=\"(?:\\w+_)?" + id + "\"[^>]*>(.*?)</", RegexOptions.Singleline);
            return m.Success ? m.Groups[1].Value.Trim() : null;
        }
    }
}
