using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Net.Sockets;
using System.Text;
using System.Text.Json.Nodes;
using System.Xml.Linq;
using Microsoft.Data.Sqlite;

namespace CaldeTor.Tests
{
    /// <summary>
    /// The built program in a temporary working folder, with its .config pointed at the SQL Server
    /// and Business Central stand-ins, each started on a free port with the test's data.
    /// </summary>
    public sealed class ProgramRun : IDisposable
    {
        const string ClientId = "test-client", ClientSecret = "test-secret", Company = "CRONUS";
        /// <summary>
        /// The nearest ancestor of the test output folder that holds CaldeTor.sln; the src and
        /// stubs paths are resolved from it.
        /// </summary>
        static readonly string Root = FindRoot();
        /// <summary>
        /// The test assembly runs from bin/&lt;configuration&gt;/&lt;framework&gt;, so the parent
        /// folder's name is the build configuration, used to find the program's and stubs' builds
        /// of that same configuration.
        /// </summary>
        static readonly string Configuration = new DirectoryInfo(AppContext.BaseDirectory).Parent.Name;
        /// <summary>
        /// Each instance gets its own folder, so runs in one process share no database, data or log
        /// files.
        /// </summary>
        readonly string folder = Directory.CreateTempSubdirectory("caldetor-test").FullName;
        readonly List<Process> standIns = new List<Process>();
        readonly string apiUrl;
        /// <summary>
        /// Keys are the program's setting names; Run writes each value into a matching connection
        /// string and a matching setting element.
        /// </summary>
        public readonly Dictionary<string, string> Settings = new Dictionary<string, string>();

        /// <param name="sql">HQR and ZENMEDOR rows (T-SQL, GO between batches), run after the schema.</param>
        /// <param name="businessCentral">The stand-in's data file: {"itemsipos": [...], "customsalesprices": [...]}.</param>
        public ProgramRun(string sql = "", string businessCentral = "{\"itemsipos\": [], \"customsalesprices\": []}", bool standIns = true)
        {
            int sqlPort = FreePort(), apiPort = FreePort();
            apiUrl = "http://127.0.0.1:" + apiPort;
            Settings["ZENMEDORConnectionString"] = "Data Source=127.0.0.1," + sqlPort + ";Initial Catalog=ZENMEDOR;User ID=ipos;Password=YOUR_PASSWORD";
            Settings["BusinessCentralUrl"] = apiUrl + "/api/";
            Settings["TokenEndPoint"] = apiUrl + "/token";
            Settings["ClientId"] = ClientId;
            Settings["ClientSecret"] = ClientSecret;
            Settings["Scope"] = "api";
            Settings["BusinessCentralCompanyName"] = Company;
            Settings["Version"] = "V2";
            if (!standIns) return;
            File.WriteAllText(Path.Combine(folder, "rows.sql"), sql);
            File.WriteAllText(Path.Combine(folder, "bc.json"), businessCentral);
            StartStandIn("SqlServerStub", sqlPort.ToString(), Path.Combine(folder, "zenmedor.db"), Path.Combine(Root, "stubs", "SqlServerStub", "HQR.sql"),
                Path.Combine(Root, "src", "ZENMEDOR.sql"), Path.Combine(folder, "rows.sql"));
            StartStandIn("BusinessCentralStub", apiPort.ToString(), ClientId, ClientSecret, Company, Path.Combine(folder, "bc.json"));
        }

        /// <summary>
        /// Set by each Run; stays 0 before the first one.
        /// </summary>
        public int ExitCode { get; private set; }

        public string LogFile
        {
            // Null until the program has written a log; SingleOrDefault throws if two matching
            // files are in the run folder.
            get { return Directory.GetFiles(Path.Combine(folder, "run"), "CaldeTorLog*.txt").SingleOrDefault(); }
        }

        /// <summary>
        /// Runs the program once, as its users run it, and returns what it added to its log.
        /// </summary>
        public string Run()
        {
            string app = Path.Combine(folder, "app");
            // Copying and config rewriting happen only on the first Run, so Settings must be set
            // before it; later changes are never written.
            if (!Directory.Exists(app))
            {
                CopyFolder(Path.Combine(Root, "src", "bin", Configuration, "net10.0"), app);
                XDocument config = XDocument.Load(Path.Combine(app, "CaldeTor.dll.config"));
                foreach (KeyValuePair<string, string> setting in Settings)
                {
                    // Connection strings are add elements named with the settings class prefix,
                    // e.g. key ZENMEDORConnectionString matches name
                    // CaldeTor.Properties.Settings.ZENMEDORConnectionString.
                    foreach (XElement add in config.Descendants("add").Where(e => (string)e.Attribute("name") == "CaldeTor.Properties.Settings." + setting.Key))
                        add.SetAttributeValue("connectionString", setting.Value);
                    // Other values are setting elements named by the bare key; a key found in
                    // neither place is skipped without error.
                    foreach (XElement element in config.Descendants("setting").Where(e => (string)e.Attribute("name") == setting.Key))
                        element.Element("value").Value = setting.Value;
                }
                config.Save(Path.Combine(app, "CaldeTor.dll.config"));
                Directory.CreateDirectory(Path.Combine(folder, "run"));
            }
            // Length of the log before this run, so a later Run returns only what it appended: 500
            // characters before and 800 after gives the last 300.
            int logged = LogFile == null ? 0 : File.ReadAllText(LogFile).Length;
            var start = new ProcessStartInfo("dotnet") { WorkingDirectory = Path.Combine(folder, "run"), RedirectStandardOutput = true, RedirectStandardError = true };
            start.ArgumentList.Add(Path.Combine(app, "CaldeTor.dll"));
            using (Process program = Process.Start(start))
            {
                // Both pipes are drained without waiting so the program cannot block on a full
                // output buffer; the text itself is discarded.
                program.StandardOutput.ReadToEndAsync();
                program.StandardError.ReadToEndAsync();
                // After two minutes the program is killed; the second wait lets the exit code be
                // read after a kill.
                if (!program.WaitForExit(120000)) program.Kill();
                program.WaitForExit();
                ExitCode = program.ExitCode;
            }
            return LogFile == null ? null : File.ReadAllText(LogFile).Substring(logged);
        }

        public List<Dictionary<string, object>> Rows(string sql)
        {
            var rows = new List<Dictionary<string, object>>();
            // Pooling is off so no connection stays open on the file after the call, which lets
            // Dispose delete the folder.
            using (var connection = new SqliteConnection("Data Source=" + Path.Combine(folder, "zenmedor.db") + ";Pooling=False"))
            {
                connection.Open();
                using (var command = new SqliteCommand(sql, connection))
                using (SqliteDataReader reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        var row = new Dictionary<string, object>();
                        for (int i = 0; i < reader.FieldCount; i++) row[reader.GetName(i)] = reader.IsDBNull(i) ? null : reader.GetValue(i);
                        rows.Add(row);
                    }
                }
            }
            return rows;
        }

        /// <summary>
        /// The documents the Business Central stand-in holds for the entity.
        /// </summary>
        public JsonArray Posted(string entity)
        {
            using (HttpClient client = Api())
            {
                // Reads the entity's collection and returns its value array.
                return JsonNode.Parse(client.GetStringAsync(apiUrl + "/api/companies(" + Company + ")/" + entity).Result)["value"].AsArray();
            }
        }

        public void Post(string entity, string json)
        {
            using (HttpClient client = Api())
            {
                client.PostAsync(apiUrl + "/api/companies(" + Company + ")/" + entity, new StringContent(json, Encoding.UTF8, "application/json")).Result.EnsureSuccessStatusCode();
            }
        }

        /// <summary>
        /// Each call gets a new token by client credentials sent as Basic authentication and
        /// returns a client that sends it as Bearer; the caller disposes the client.
        /// </summary>
        HttpClient Api()
        {
            var client = new HttpClient();
            var request = new HttpRequestMessage(HttpMethod.Post, apiUrl + "/token") { Content = new StringContent("grant_type=client_credentials") };
            request.Headers.Authorization = new AuthenticationHeaderValue("Basic", Convert.ToBase64String(Encoding.UTF8.GetBytes(ClientId + ":" + ClientSecret)));
            string token = (string)JsonNode.Parse(client.SendAsync(request).Result.Content.ReadAsStringAsync().Result)["access_token"];
            client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", token);
            return client;
        }

        void StartStandIn(string name, params string[] arguments)
        {
            var start = new ProcessStartInfo("dotnet") { RedirectStandardOutput = true };
            start.ArgumentList.Add(Path.Combine(Root, "stubs", name, "bin", Configuration, "net10.0", name + ".dll"));
            foreach (string argument in arguments) start.ArgumentList.Add(argument);
            Process process = Process.Start(start);
            // Added before waiting, so Dispose kills it even when start-up throws.
            standIns.Add(process);
            string line;
            while ((line = process.StandardOutput.ReadLine()) != null && !line.Contains("listening")) { }
            // Output ended before the announcement, meaning the process exited.
            if (line == null) throw new InvalidOperationException(name + " did not start");
        }

        static int FreePort()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        static void CopyFolder(string from, string to)
        {
            // Target paths come from replacing the source prefix; folders are made first so every
            // File.Copy finds its parent.
            foreach (string directory in Directory.GetDirectories(from, "*", SearchOption.AllDirectories))
                Directory.CreateDirectory(directory.Replace(from, to));
            Directory.CreateDirectory(to);
            foreach (string file in Directory.GetFiles(from, "*", SearchOption.AllDirectories))
                File.Copy(file, file.Replace(from, to));
        }

        static string FindRoot()
        {
            var directory = new DirectoryInfo(AppContext.BaseDirectory);
            while (!File.Exists(Path.Combine(directory.FullName, "CaldeTor.sln"))) directory = directory.Parent;
            return directory.FullName;
        }

        public void Dispose()
        {
            foreach (Process process in standIns)
            {
                process.Kill();
                process.WaitForExit();
                process.Dispose();
            }
            Directory.Delete(folder, true);
        }
    }
}
