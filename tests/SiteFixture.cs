/*
 * Starts the site once for the test classes of the Site collection and gives them helpers: clients
 * with their own cookies, form and file posts, sign-in, the anti-forgery token, page text, and
 * direct queries on the copy's database. The constructor copies the build, picks a port, starts
 * the run script and waits for the home page. Dispose stops the script and deletes the copy. All
 * tests share one database and one Uploads folder.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using System.Threading;
using Mono.Data.Sqlite;
using Xunit;

namespace SolviRel.Tests
{
    /// <summary>
    /// Serves a temporary copy of the built site, with a new database, through ./run on a free local
    /// port, and stops it at the end.
    /// </summary>
    public class SiteFixture : IDisposable
    {
        private readonly Process run;

        public string Site { get; private set; }

        public Uri Address { get; private set; }

        public SiteFixture()
        {
            string repository = AppDomain.CurrentDomain.BaseDirectory;
            // Walks up from the test binaries to the directory holding the run script; TrimEnd
            // drops a trailing slash so that GetDirectoryName steps up one level instead of only
            // removing the slash.
            while (!File.Exists(Path.Combine(repository, "run")))
            {
                repository = Path.GetDirectoryName(repository.TrimEnd('/'));
            }
            string built = Path.Combine(repository, "SolviRel");
            Site = Path.Combine(Path.GetTempPath(), "solvirel-" + Guid.NewGuid().ToString("N"));
            foreach (string file in Directory.GetFiles(built, "*", SearchOption.AllDirectories))
            {
                string relative = file.Substring(built.Length + 1);
                // Build output, uploads, the admin folder and the database file are left out, so
                // the copy starts with none of them; the prefixes use / as the separator.
                if (new[] { "obj/", "Uploads/", "admin/", "App_Data/PSTUDB.db" }.Any(relative.StartsWith))
                {
                    continue;
                }
                Directory.CreateDirectory(Path.GetDirectoryName(Path.Combine(Site, relative)));
                File.Copy(file, Path.Combine(Site, relative));
            }

            // Binding port 0 lets the system pick a free port, which is read and then released for
            // the site.
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            Address = new Uri("http://127.0.0.1:" + port + "/");

            // UseShellExecute must be false for EnvironmentVariables to reach the process; the
            // script gets the port as its argument and the copy's path in SOLVIREL_SITE.
            ProcessStartInfo start = new ProcessStartInfo("bash", Path.Combine(repository, "run") + " " + port) { UseShellExecute = false };
            start.EnvironmentVariables["SOLVIREL_SITE"] = Site;
            run = Process.Start(start);

            // Razor compiles each view at its first request: allow some minutes.
            HttpClient client = Client();
            DateTime end = DateTime.Now.AddMinutes(3);
            while (true)
            {
                try
                {
                    // Result wraps a refused connection in AggregateException, which is ignored
                    // while the site starts; the home page is retried each second for up to three
                    // minutes.
                    if (client.GetAsync("").Result.IsSuccessStatusCode)
                    {
                        break;
                    }
                }
                catch (AggregateException)
                {
                }
                if (DateTime.Now > end)
                {
                    throw new TimeoutException("The site did not start at " + Address);
                }
                Thread.Sleep(1000);
            }
        }

        public HttpClient Client()
        {
            // Each client has its own cookie container, so it stays anonymous until signed in and
            // sessions never mix.
            HttpClientHandler handler = new HttpClientHandler { CookieContainer = new CookieContainer() };
            return new HttpClient(handler) { BaseAddress = Address, Timeout = TimeSpan.FromMinutes(3) };
        }

        public HttpResponseMessage Post(HttpClient client, string path, params string[] fields)
        {
            List<KeyValuePair<string, string>> form = new List<KeyValuePair<string, string>>();
            // Fields alternate name and value: (a, 1, b, 2) posts a=1&b=2.
            for (int i = 0; i < fields.Length; i += 2)
            {
                form.Add(new KeyValuePair<string, string>(fields[i], fields[i + 1]));
            }
            return client.PostAsync(path, new FormUrlEncodedContent(form)).Result;
        }

        public HttpClient SignedIn(string userName, string password)
        {
            HttpClient client = Client();
            // The log-on result is not checked, so a wrong password yields an anonymous client.
            Post(client, "Account/LogOn", "userName", userName, "password", password);
            return client;
        }

        public HttpResponseMessage Upload(HttpClient client, string path, string fileName, string contentType, string text)
        {
            MultipartFormDataContent content = new MultipartFormDataContent();
            ByteArrayContent file = new ByteArrayContent(System.Text.Encoding.UTF8.GetBytes(text));
            file.Headers.ContentType = new System.Net.Http.Headers.MediaTypeHeaderValue(contentType);
            // The part is named file and carries the text as UTF-8 bytes with the given content
            // type.
            content.Add(file, "file", fileName);
            return client.PostAsync(path, content).Result;
        }

        /// <summary>The anti-forgery token of the form on a page.</summary>
        public string Token(string page)
        {
            // Relies on the attributes being in the order name, type, value; with no match,
            // Groups[1].Value is empty.
            return System.Text.RegularExpressions.Regex.Match(page, "name=\"__RequestVerificationToken\" type=\"hidden\" value=\"([^\"]*)\"").Groups[1].Value;
        }

        public string Text(HttpResponseMessage response)
        {
            return response.Content.ReadAsStringAsync().Result;
        }

        public List<object[]> Query(string sql)
        {
            List<object[]> rows = new List<object[]>();
            // Opens the copy's database directly, so tests see what the site wrote.
            using (SqliteConnection connection = new SqliteConnection("Data Source=" + Path.Combine(Site, "App_Data", "PSTUDB.db")))
            {
                connection.Open();
                using (SqliteDataReader reader = new SqliteCommand(sql, connection).ExecuteReader())
                {
                    while (reader.Read())
                    {
                        object[] row = new object[reader.FieldCount];
                        // NULL columns come back as DBNull.Value.
                        reader.GetValues(row);
                        rows.Add(row);
                    }
                }
            }
            return rows;
        }

        public void Dispose()
        {
            // Sends SIGTERM to the run process, then waits up to 30 seconds for it to end before
            // deleting the copy.
            Process.Start("kill", "-TERM " + run.Id).WaitForExit();
            run.WaitForExit(30000);
            Directory.Delete(Site, true);
        }
    }

    /// <summary>
    /// Binds the name Site to one SiteFixture shared by all classes that name the collection.
    /// </summary>
    [CollectionDefinition("Site")]
    public class SiteCollection : ICollectionFixture<SiteFixture>
    {
    }
}
