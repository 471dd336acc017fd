using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace NimpCP.Tests
{
    // The Process, Services and MySQL jobs, with the stand-ins running Debian's real servers.
    public class ServerTests : IDisposable
    {
        static readonly string[] Servers = { "httpd", "nginx", "mysqld", "memcached", "FileZilla_server" };
        static readonly string[] Lights = { "imgStatPrtAph", "imgStatPrtNg", "imgStatPrtSql", "imgStatPrtMemEd", "imgStatPrtFileZilla" };

        // No server or service outlives its test.
        public void Dispose()
        {
            // Kill does not wait for the exit, hence the wait at the end for every server to be
            // gone.
            foreach (string server in Servers)
                foreach (Process leftover in Process.GetProcessesByName(server)) leftover.Kill();
            // Records and their .pid files both go, so the next test starts with no service
            // installed. The services folder must exist, or GetFiles throws.
            foreach (string record in Directory.GetFiles("services")) File.Delete(record);
            Panel.Until(() => !Servers.Any(Running), 10);
        }

        static bool Running(string name) { return Process.GetProcessesByName(name).Length > 0; }

        static string Http(string url)
        {
            // An unreachable server gives "", so Until keeps polling instead of failing.
            try { return new WebClient().DownloadString(url); }
            catch (WebException) { return ""; }
        }

        static string Memcached(string command)
        {
            try
            {
                // This does one write and one read of up to 256 bytes. A server not yet listening
                // gives "", and the caller polls again.
                using (TcpClient client = new TcpClient("127.0.0.1", 11211))
                {
                    byte[] line = Encoding.ASCII.GetBytes(command + "\r\n"), answer = new byte[256];
                    client.GetStream().Write(line, 0, line.Length);
                    return Encoding.ASCII.GetString(answer, 0, client.GetStream().Read(answer, 0, answer.Length));
                }
            }
            catch (SocketException) { return ""; }
        }

        static bool RootLogsIn(string password)
        {
            try { new Devart.Data.MySql.MySqlConnection("User Id=root;Host=localhost;Password=" + password).Open(); return true; }
            catch (Devart.Data.MySql.MySqlException) { return false; }
        }

        static string Record(string service) { return Path.Combine("services", service); }

        [Fact]
        public void StartAllRunsEveryServerAndStopAllEndsThem()
        {
            using (Panel p = new Panel())
            {
                p.Click("btStartAll_Click");
                p.Run("btStartAll_Click", "backgroundStartAll");
                // Port 8080 and the default port 80 must both serve the start page, which contains
                // NimpCP.
                Assert.True(Panel.Until(() => Http("http://127.0.0.1:8080/").Contains("NimpCP"), 20));
                Assert.True(Panel.Until(() => Http("http://127.0.0.1/").Contains("NimpCP"), 20));
                // Root has an empty password in a fresh bundle, and mysqld may take a while before
                // it accepts logins.
                Assert.True(Panel.Until(() => RootLogsIn(""), 30));
                Assert.True(Panel.Until(() => Memcached("version").StartsWith("VERSION"), 20));
                Assert.True(Running("FileZilla_server"));
                Assert.All(Lights, l => Assert.True(p.Get<PictureBox>(l).BackColor == Color.Lime, l));

                p.Run("btStopAll_Click", "backgroundStopAll");
                Assert.All(Servers, s => Assert.False(Running(s), s));
                Assert.All(Lights, l => Assert.True(p.Get<PictureBox>(l).BackColor == Color.Red, l));
                // Stopping all also removes the Apache and nginx pid files.
                Assert.False(File.Exists(@"component\apache\logs\httpd.pid") || File.Exists(@"component\nginx\logs\nginx.pid"));
            }
        }

        [Fact]
        public void CheckedServersStartStopAndRestartAlone()
        {
            using (Panel p = new Panel())
            {
                p.Get<CheckBox>("ckbApache").Checked = true;
                p.Get<CheckBox>("ckbMemEd").Checked = true;
                p.Click("btChkbStart_Click");
                p.Run("btChkbStart_Click", "backgroundChkbStart");
                Assert.True(Panel.Until(() => Running("httpd") && Running("memcached"), 10));
                Assert.False(Running("nginx") || Running("mysqld"));
                // Single throws unless exactly one memcached runs, so this id identifies the
                // process the restart must replace.
                int memcached = Process.GetProcessesByName("memcached").Single().Id;

                p.Click("btChkbRes_Click");
                // A restart shows as a memcached process with a new id.
                Assert.True(Panel.Until(() => Process.GetProcessesByName("memcached").Any(m => m.Id != memcached), 10));

                p.Run("btChkbStop_Click", "backgroundChkbStop");
                Assert.True(Panel.Until(() => !Running("httpd") && !Running("memcached"), 10));
                p.Get<CheckBox>("ckbApache").Checked = false;
                p.Get<CheckBox>("ckbMemEd").Checked = false;

                // With no service installed, a stop ends the server and installs none.
                File.Delete(Record("memcached Server"));
                p.Call("StartMemEd");
                p.Call("StartFileZilla");
                Assert.True(Panel.Until(() => Running("memcached") && Running("FileZilla_server"), 10));
                p.Click("cmMemEdStop_Click");
                p.Click("cmFileZillaStop_Click");
                Assert.True(Panel.Until(() => !Running("memcached") && !Running("FileZilla_server"), 10));
                Assert.False(File.Exists(Record("memcached Server")) || File.Exists(Record("Nimp_FileZilla")));
            }
        }

        [Fact]
        public void ApacheServiceInstallsStartsStopsAndUninstalls()
        {
            using (Panel p = new Panel())
            {
                p.Click("btApacheInsService_Click");
                Assert.True(Panel.Until(() => File.Exists(Record("Nimp_Apache")), 10));
                p.Click("btApacheStartService_Click");
                Assert.True(Running("httpd"));
                Assert.Equal(Color.Lime, p.Get<PictureBox>("imgStatPrtAph").BackColor);
                string started = File.ReadAllText(Record("Nimp_Apache.pid"));
                p.Click("btApacheResService_Click");
                Assert.NotEqual(started, File.ReadAllText(Record("Nimp_Apache.pid")));
                Assert.True(Running("httpd"));
                p.Click("btApacheStopService_Click");
                Assert.True(Panel.Until(() => !Running("httpd"), 10));
                p.Click("btApacheDeinsService_Click");
                Assert.True(Panel.Until(() => !File.Exists(Record("Nimp_Apache")), 10));
                // Only install and uninstall show boxes; start, restart and stop show none.
                Assert.Equal(new[] { "Сервис установлен", "Сервис удален" }, p.Messages);
            }
        }

        [Fact]
        public void MysqlServiceRestartsItsServer()
        {
            using (Panel p = new Panel())
            {
                p.Click("btMysqlInsService_Click");
                Assert.True(Panel.Until(() => File.Exists(Record("Nimp_Mysql")), 10));
                p.Click("btMysqlStartService_Click");
                Assert.True(Panel.Until(() => RootLogsIn(""), 30));
                string started = File.ReadAllText(Record("Nimp_Mysql.pid"));
                p.Click("btMysqlResService_Click");
                Assert.NotEqual(started, File.ReadAllText(Record("Nimp_Mysql.pid")));
                Assert.True(Panel.Until(() => RootLogsIn(""), 30));
            }
        }

        [Fact]
        public void StartingAServiceThatIsNotInstalledOffersToInstallIt()
        {
            using (Panel p = new Panel())
            {
                // No declines the offer: the box still appears, but no record is written.
                p.Answer = DialogResult.No;
                p.Click("btNginxStartService_Click");
                Assert.Equal(new[] { "Сервис Nginx не установлен! \n Установить его?" }, p.Messages);
                Assert.False(File.Exists(Record("Nimp_Nginx")));
                // Yes installs it, with the service file written from the bundle's own folder.
                p.Answer = DialogResult.Yes;
                p.Click("btNginxStartService_Click");
                Assert.True(Panel.Until(() => File.Exists(Record("Nimp_Nginx")), 10));
                // The service file must hold an absolute, backslashed path built from the
                // executable's folder.
                Assert.Contains("<executable>" + Path.GetDirectoryName(Application.ExecutablePath) + @"\component\nginx\nginx.exe<",
                    File.ReadAllText(@"component\nginx\ngsrvc.xml"));
            }
        }

        [Fact]
        public void MemcachedServiceButtonInstallsThenUninstalls()
        {
            // The record is deleted first so the button starts in its install state.
            File.Delete(Record("memcached Server"));
            using (Panel p = new Panel())
            {
                ToolTip tips = p.Get<ToolTip>("toolTip1");
                PictureBox button = p.Get<PictureBox>("imbMemEdService");
                Assert.Equal("Установить Сервис Memcached", tips.GetToolTip(button));
                p.Click("imbMemEdService_Click");
                Assert.True(File.Exists(Record("memcached Server")));
                Assert.Equal("Удалить Сервис Memcached", tips.GetToolTip(button));
                p.Click("imbMemEdService_Click");
                Assert.False(File.Exists(Record("memcached Server")));
                Assert.Equal("Установить Сервис Memcached", tips.GetToolTip(button));
            }
        }

        [Fact]
        public void RootPasswordChangesOnlyWithTheRightOldPassword()
        {
            using (Panel p = new Panel())
            {
                p.Click("cmMyStart_Click");
                Assert.True(Panel.Until(() => RootLogsIn(""), 30));
                Action<string, string> change = (old, fresh) =>
                {
                    p.Get<TextBox>("tbOldMyqlRotPas").Text = old;
                    p.Get<TextBox>("tbNewMyqlRotPas").Text = fresh;
                    p.Get<TextBox>("tbNewReMyqlRotPas").Text = fresh;
                    p.Click("btnSaveSqlRootPass_Click");
                };
                // A space and a double quote in the new password check that it reaches MySQL
                // intact.
                change("", "Nimp 1\"x");
                Assert.True(Panel.Until(() => RootLogsIn("Nimp 1\"x"), 10));
                change("wrong", "other");
                // A wrong old password leaves the password unchanged and shows the server's error
                // after "Ошибка: ".
                Assert.StartsWith("Ошибка: Access denied for user 'root'", p.Messages.Last());
                Assert.True(RootLogsIn("Nimp 1\"x"));
                // The password goes back to empty because the other tests log in as root with an
                // empty password.
                change("Nimp 1\"x", "");
                Assert.True(Panel.Until(() => RootLogsIn(""), 10));
                p.Click("cmMyStop_Click");
                Assert.False(Running("mysqld"));
            }
        }
    }
}
