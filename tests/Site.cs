namespace TelveDex.Tests
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.IO;
    using System.Net;
    using System.Net.Http;
    using System.Text.RegularExpressions;
    using Xunit;

    /// <summary>
    /// Starts the site with start.sh for the tests that talk to it, and stops it after.
    /// </summary>
    public class SiteFixture : IDisposable
    {
        public static readonly string Root = FindRoot();

        public SiteFixture()
        {
            Run("start.sh");
        }

        public void Dispose()
        {
            Run("start.sh stop");
        }

        private static void Run(string args)
        {
            var p = Process.Start(new ProcessStartInfo("bash", args) { WorkingDirectory = Root, UseShellExecute = false });
            p.WaitForExit();
            if (p.ExitCode != 0) throw new Exception("bash " + args + " exited with " + p.ExitCode);
        }

        private static string FindRoot()
        {
            var dir = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(dir, "TelveDex.sln"))) dir = Path.GetDirectoryName(dir.TrimEnd('/'));
            return dir;
        }
    }

    [CollectionDefinition("site")]
    public class SiteCollection : ICollectionFixture<SiteFixture> { }

    /// <summary>
    /// A visitor with its own cookies, posting forms back as a browser does without script.
    /// </summary>
    public class Browser
    {
        private readonly HttpClient http = new HttpClient(new HttpClientHandler { CookieContainer = new CookieContainer(), AllowAutoRedirect = false })
        {
            BaseAddress = new Uri("http://127.0.0.1:8080/")
        };

        public HttpResponseMessage Last { get; private set; }
        public string Html { get; private set; }

        public string Get(string path)
        {
            return Read(http.GetAsync(path).Result);
        }

        /// <summary>
        /// Posts the last page's hidden fields, its fields' current values and the given ones.
        /// </summary>
        public string Post(string path, Dictionary<string, string> fields)
        {
            var form = new Dictionary<string, string>();
            foreach (Match m in Regex.Matches(Html, "<input type=\"hidden\" name=\"([^\"]+)\" id=\"[^\"]*\" value=\"([^\"]*)\""))
                form[m.Groups[1].Value] = WebUtility.HtmlDecode(m.Groups[2].Value);
            foreach (var f in fields) form[f.Key] = f.Value;
            return Read(http.PostAsync(path, new FormUrlEncodedContent(form)).Result);
        }

        private string Read(HttpResponseMessage response)
        {
            Last = response;
            return Html = response.Content.ReadAsStringAsync().Result;
        }
    }
}
