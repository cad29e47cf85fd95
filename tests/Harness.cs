/*
 * Gives each test a fresh temporary working folder, a settings file and a Form1 to drive, plus
 * helpers to build and read SQLite databases, serve a folder over HTTP and route the program's
 * requests to it. Tests call WriteSettings and CreateDatabase before Start, because the form reads
 * those files when it loads; Click and WaitFor then pump WinForms events while a timer answers any
 * dialog the form opens. Dispose undoes the process-wide changes and deletes the folder.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Windows.Forms;
using Mono.Data.Sqlite;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace MerlinCustomerUpdater.Tests
{
    // Runs Form1 as the program builds it, in a working folder of the test's own (where the program's Windows paths
    // are plain file names) that holds a settings file with the program's default folders, and answers each message
    // box it shows with OK, keeping its text.
    public sealed class Harness : IDisposable
    {
        public const string LocalDatabase = @"C:\Merlin\CQDatabase\CQDB1_3_0_1.sdf";
        public const string UpdatesDatabase = @"c:\merlin\downloads\CQDBUpdates1_3_0_1.sdf";
        public static readonly string Bin = AppDomain.CurrentDomain.BaseDirectory;

        public readonly string Folder = Path.Combine(Path.GetTempPath(), "merlin-" + Guid.NewGuid().ToString("N"));
        public readonly List<string> Messages = new List<string>();
        public Form1 Form;
        public string ChosenFolder;
        readonly string previousFolder = Environment.CurrentDirectory;
        readonly List<Process> servers = new List<Process>();
        Timer answer;

        public Harness()
        {
            Directory.CreateDirectory(Folder);
            Environment.CurrentDirectory = Folder;
            // Written after the folder change, so the relative settings file lands in this test's
            // folder; tests that need other values write it again before Start.
            WriteSettings();
        }

        public static void WriteSettings(string websiteUrl = "http://127.0.0.1:1/", string databaseFolder = @"C:\Merlin\CQDatabase\",
            string updatesFolder = @"c:\merlin\downloads\")
        {
            var settings = new DataSet();
            DataTable table = settings.Tables.Add("MerlinData");
            table.Columns.Add("DRAREBEXFolder");
            table.Columns.Add("UpdatesFolder");
            table.Columns.Add("WebsiteURL");
            table.Rows.Add(databaseFolder, updatesFolder, websiteUrl);
            settings.WriteXml(@"C:\Merlin\MerlinDataFolder.xml");
        }

        // A database from the schema and the given SQL files of stubs/updates-site and statements
        public static void CreateDatabase(string path, params string[] sql)
        {
            using (var connection = new SqliteConnection("Data Source=" + path))
            using (SqliteCommand command = connection.CreateCommand())
            {
                connection.Open();
                // An argument ending in .sql is read as a file beside the test binaries and
                // anything else is run as a statement, so an empty string gives a database with
                // the schema alone.
                command.CommandText = File.ReadAllText(Path.Combine(Bin, "Schema.sql")) + string.Join("\n",
                    sql.Select(s => s.EndsWith(".sql") ? File.ReadAllText(Path.Combine(Bin, s)) : s));
                command.ExecuteNonQuery();
            }
        }

        public static List<string> Query(string path, string sql)
        {
            var rows = new List<string>();
            using (var connection = new SqliteConnection("Data Source=" + path))
            using (SqliteCommand command = connection.CreateCommand())
            {
                connection.Open();
                command.CommandText = sql;
                using (SqliteDataReader reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        // Each row becomes its column values joined by "|", for example
                        // "101|1|1|35", so tests compare whole rows as strings.
                        rows.Add(string.Join("|", Enumerable.Range(0, reader.FieldCount).Select(i => Convert.ToString(reader[i]))));
                    }
                }
            }
            return rows;
        }

        // Points the program's internet connections at 127.0.0.1:port
        public void UseProxy(int port)
        {
            Environment.SetEnvironmentVariable("http_proxy", "http://127.0.0.1:" + port + "/");
        }

        // Opens a new Form1 (its Load runs)
        public void Start()
        {
            // The timer is made once per harness, so calling Start again only replaces the form.
            if (answer == null)
            {
                answer = new Timer { Interval = 50 };
                answer.Tick += Answer;
                answer.Start();
            }
            // Disposing the previous form before making a new one lets a test reopen the window so
            // that its Load runs again on the current files.
            Form?.Dispose();
            Form = new Form1();
            Form.Show();
            Application.DoEvents();
        }

        void Answer(object sender, EventArgs e)
        {
            // The timer ticks while a modal box runs its own message loop, so it can close boxes
            // shown from inside Click; the list is copied first so the loop does not read
            // OpenForms while forms close.
            foreach (Form open in Application.OpenForms.Cast<Form>().ToList())
            {
                if (open.GetType().Name == "MessageBoxForm")
                {
                    // The text is read from the message box form's private field and kept in
                    // order, so tests can assert on every box shown.
                    Messages.Add((string)open.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(open));
                    open.DialogResult = DialogResult.OK;
                }
                else if (open.GetType().Name == "DialogForm")
                {
                    // A folder browser is answered with ChosenFolder, which the test sets before
                    // it clicks a browse button.
                    Get<FolderBrowserDialog>("folderBrowserDialog1").SelectedPath = ChosenFolder;
                    open.DialogResult = DialogResult.OK;
                }
            }
        }

        public T Get<T>(string field)
        {
            return (T)typeof(Form1).GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Form);
        }

        public void Click(string button)
        {
            Get<Button>(button).PerformClick();
            Application.DoEvents();
        }

        public void WaitFor(Func<bool> done)
        {
            var clock = Stopwatch.StartNew();
            while (!done() && clock.Elapsed.TotalSeconds < 30)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
            // Checked once more after the loop, so a timeout fails with the messages collected so
            // far.
            Assert.True(done(), "timed out; messages: " + string.Join(" / ", Messages));
        }

        public static int FreePort()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            // The port is free when it is returned, but nothing holds it, so the caller binds it
            // later.
            listener.Stop();
            return port;
        }

        // The updates-site stand-in serving folder, on a port of its own
        public int StartSite(string folder)
        {
            int port = FreePort();
            servers.Add(Process.Start(new ProcessStartInfo("python3", $"\"{Path.Combine(Bin, "server.py")}\" {port} \"{folder}\"") { UseShellExecute = false }));
            // Waits until a TCP connection succeeds, so no test runs before the server is
            // listening.
            WaitFor(() =>
            {
                try { new TcpClient("127.0.0.1", port).Close(); return true; }
                catch (SocketException) { return false; }
            });
            return port;
        }

        public void Dispose()
        {
            answer?.Stop();
            Form?.Dispose();
            servers.ForEach(server => server.Kill());
            Environment.SetEnvironmentVariable("http_proxy", null);
            Environment.CurrentDirectory = previousFolder;
            Directory.Delete(Folder, true);
        }
    }
}
