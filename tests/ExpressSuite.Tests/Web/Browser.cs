// Test helpers of the web tests, which run against the sites that start.sh hosts (http://127.0.0.1/po/
// unless EXPRESS_URL names another root): a browser that keeps cookies, follows redirects and posts
// WebForms forms (fields with their current values, __VIEWSTATE, __EVENTVALIDATION, __EVENTTARGET);
// SQL on the sites' database; and the SOAP calls that ServiceHelper makes to Resources/Services.asmx.
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using Xunit;

namespace ExpressSuite.Tests.Web
{
    public sealed class Browser
    {
        public const string Collection = "Web host";
        public static readonly Uri Root = new Uri(Environment.GetEnvironmentVariable("EXPRESS_URL") ?? "http://127.0.0.1/po/");
        private readonly CookieContainer cookies = new CookieContainer();

        /// <summary>Headers sent with every request, e.g. X-Wap-Profile, by which the sites know a phone.</summary>
        public WebHeaderCollection Headers { get; } = new WebHeaderCollection();
        public Uri Url { get; private set; } = Root;
        public string Html { get; private set; } = string.Empty;

        /// <summary>The page's text as a reader sees it: no tags or scripts, entities decoded, blanks collapsed.</summary>
        public string Text => Regex.Replace(WebUtility.HtmlDecode(Regex.Replace(Html, @"<script.*?</script>|<[^>]+>", " ", RegexOptions.Singleline)), @"\s+", " ");

        /// <summary>Signs in on the login page and lands on page (a path under the root), as the login page's ReturnUrl does.</summary>
        public static Browser LogIn(string user, string password, string page)
        {
            Browser browser = new Browser().Get("Resources/LoginPage.aspx?ReturnUrl=" + Uri.EscapeDataString(Root.AbsolutePath + page));
            return browser.Post("btnLogin", "txtUsername", user, "txtPassword", password);
        }

        public Browser Get(string path) => Send(new Uri(Root, path), null);

        /// <summary>
        /// Posts the page's form with its fields' current values, changed by the name/value pairs (a
        /// field's name is the given one or ends with "$" and it), and presses button: a submit button,
        /// or else a control that posts back through __doPostBack (link buttons).
        /// </summary>
        public Browser Post(string button, params string[] changes)
        {
            Dictionary<string, string> fields = Fields();
            List<string> names = Regex.Matches(Html, "name=\"([^\"]*)\"").Cast<Match>().Select(m => m.Groups[1].Value).ToList();
            for (int i = 0; i < changes.Length; i += 2)
                fields[names.FirstOrDefault(n => n == changes[i] || n.EndsWith("$" + changes[i])) ?? changes[i]] = changes[i + 1];
            Match submit = Regex.Match(Html, "<input[^>]*type=\"submit\"[^>]*name=\"((?:[^\"]*\\$)?" + button + ")\"[^>]*value=\"([^\"]*)\"");
            if (submit.Success)
                fields[submit.Groups[1].Value] = WebUtility.HtmlDecode(submit.Groups[2].Value);
            else
                fields["__EVENTTARGET"] = Regex.Match(Html, @"__doPostBack\(&#39;((?:[^&]*\$)?" + button + ")&#39;").Groups[1].Value;
            string action = WebUtility.HtmlDecode(Regex.Match(Html, "<form[^>]*action=\"([^\"]*)\"").Groups[1].Value);
            return Send(new Uri(Url, action), string.Join("&", fields.Select(f => Uri.EscapeDataString(f.Key) + "=" + Uri.EscapeDataString(f.Value))));
        }

        /// <summary>The value the form would post for the field whose name is name or ends with "$" and it.</summary>
        public string Value(string name) => Fields().FirstOrDefault(f => f.Key == name || f.Key.EndsWith("$" + name)).Value;

        private Dictionary<string, string> Fields()
        {
            var fields = new Dictionary<string, string>();
            foreach (Match input in Regex.Matches(Html, "<input([^>]*)>"))
            {
                Dictionary<string, string> a = Regex.Matches(input.Groups[1].Value, "(\\w+)=\"([^\"]*)\"").Cast<Match>()
                    .ToDictionary(m => m.Groups[1].Value.ToLowerInvariant(), m => WebUtility.HtmlDecode(m.Groups[2].Value));
                string type = a.ContainsKey("type") ? a["type"] : "text";
                if (a.ContainsKey("name") && type != "submit" && (type != "checkbox" && type != "radio" || a.ContainsKey("checked")))
                    fields[a["name"]] = a.ContainsKey("value") ? a["value"] : type == "text" || type == "password" || type == "hidden" ? string.Empty : "on";
            }
            foreach (Match select in Regex.Matches(Html, "<select[^>]*name=\"([^\"]*)\"[^>]*>(.*?)</select>", RegexOptions.Singleline))
            {
                MatchCollection options = Regex.Matches(select.Groups[2].Value, "<option([^>]*)value=\"([^\"]*)\"");
                Match chosen = options.Cast<Match>().FirstOrDefault(o => o.Groups[1].Value.Contains("selected")) ?? options.Cast<Match>().FirstOrDefault();
                if (chosen != null) fields[select.Groups[1].Value] = WebUtility.HtmlDecode(chosen.Groups[2].Value);
            }
            foreach (Match area in Regex.Matches(Html, "<textarea[^>]*name=\"([^\"]*)\"[^>]*>(.*?)</textarea>", RegexOptions.Singleline))
                fields[area.Groups[1].Value] = WebUtility.HtmlDecode(area.Groups[2].Value).TrimStart('\r', '\n');
            return fields;
        }

        private Browser Send(Uri url, string form)
        {
            for (int redirects = 0; ; redirects++)
            {
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
                request.CookieContainer = cookies;
                request.Headers.Add(Headers);
                request.AllowAutoRedirect = false;
                request.Timeout = 120000;
                if (form != null)
                {
                    request.Method = "POST";
                    request.ContentType = "application/x-www-form-urlencoded";
                    byte[] body = Encoding.UTF8.GetBytes(form);
                    using (Stream stream = request.GetRequestStream()) stream.Write(body, 0, body.Length);
                }
                using (HttpWebResponse response = Respond(request))
                {
                    string location = response.Headers["Location"];
                    if (location != null && redirects < 10)
                    {
                        url = new Uri(url, location);
                        form = null;
                        continue;
                    }
                    Assert.True(response.StatusCode == HttpStatusCode.OK, $"{(int)response.StatusCode} from {url}");
                    using (var reader = new StreamReader(response.GetResponseStream())) Html = reader.ReadToEnd();
                    Url = url;
                    return this;
                }
            }
        }

        private static HttpWebResponse Respond(HttpWebRequest request)
        {
            try { return (HttpWebResponse)request.GetResponse(); }
            catch (WebException e) when (e.Response != null) { return (HttpWebResponse)e.Response; }
            catch (WebException e) { throw new InvalidOperationException($"No answer from {request.RequestUri}: is the host running (./start.sh)?", e); }
        }

        /// <summary>Runs SQL on the sites' database (catalog ExpressWeb of the SQL Server stand-in) with values as @p0, @p1, …; the first column of the first row.</summary>
        public static object Sql(string sql, params object[] values)
        {
            using (var connection = new SqlConnection("Data Source=127.0.0.1,14330;Initial Catalog=ExpressWeb;User ID=express;Password=express"))
            {
                connection.Open();
                var command = new SqlCommand(sql, connection);
                for (int i = 0; i < values.Length; i++) command.Parameters.AddWithValue("@p" + i, values[i]);
                return command.ExecuteScalar();
            }
        }

        /// <summary>Calls a method of the site's Resources/Services.asmx (SOAP 1.1) as ServiceHelper does and returns the text of its result.</summary>
        public static string Soap(string method, string parameters = "", Uri site = null)
        {
            using (var client = new WebClient())
            {
                client.Headers["Content-Type"] = "text/xml; charset=utf-8";
                client.Headers["SOAPAction"] = "\"http://tempuri.org/" + method + "\"";
                string reply = client.UploadString(new Uri(site ?? Root, "Resources/Services.asmx"), "<?xml version=\"1.0\" encoding=\"utf-8\"?><soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\"><soap:Body><"
                    + method + " xmlns=\"http://tempuri.org/\">" + parameters + "</" + method + "></soap:Body></soap:Envelope>");
                return Regex.Match(reply, "<" + method + "Result>([^<]*)<").Groups[1].Value;
            }
        }

        /// <summary>
        /// Runs the site's cache refresh (the PO cache and the lookup caches) as HttpMod's keep-alive does,
        /// after the keep-alive page (a page request sets the URL ServiceHelper calls); "true" once it ran.
        /// </summary>
        public static string Refresh(Uri site = null)
        {
            new Browser().Get(new Uri(site ?? Root, "Resources/DummyPage.aspx").ToString());
            string result = null;
            for (int i = 0; i < 60 && result != "true"; i++, System.Threading.Thread.Sleep(500)) // "false" while a refresh is already running
                result = Soap("PeriodicRefresh", "<cacheAlreadyRunning>false</cacheAlreadyRunning>", site);
            return result;
        }
    }

    [CollectionDefinition(Browser.Collection)]
    public class WebHostCollection { }
}
