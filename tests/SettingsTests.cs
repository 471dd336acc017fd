using System;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using Microsoft.Win32;
using Xunit;

namespace NimpCP.Tests
{
    // The Settings tab, the top bar, the links and the tray, through the Windows stand-ins.
    public class SettingsTests
    {
        static string Autostart()
        {
            XmlDocument xml = new XmlDocument();
            xml.Load(@"component\nimpcp\server.xml");
            return xml.SelectSingleNode("/server/nimpcp/autostart").InnerText;
        }

        /// <summary>
        /// Launches are logged asynchronously, hence the wait. The trailing \n makes the whole line
        /// match, so a longer line with the same start does not count.
        /// </summary>
        static void Logged(string line) { Assert.True(Panel.Until(() => Panel.StubsLog.Contains(line + "\n"), 10), line); }

        [Fact]
        public void ServerCheckBoxesAreSavedAndRestoredAtTheNextStart()
        {
            using (Panel p = new Panel())
            {
                p.Get<CheckBox>("ckbNginx").Checked = true;
                p.Get<CheckBox>("ckbFileZilla").Checked = true;
                // A second window reads server.xml when it is built. This proves each box is saved
                // the moment it changes, not when the window closes.
                using (Panel next = new Panel())
                {
                    Assert.Equal(new[] { false, true, false, false, true },
                        new[] { "ckbApache", "ckbNginx", "ckbMysql", "ckbMemEd", "ckbFileZilla" }.Select(c => next.Get<CheckBox>(c).Checked));
                }
                // Unchecking puts the saved state back for the other tests, and the file then
                // holds 0 for nginx.
                p.Get<CheckBox>("ckbNginx").Checked = false;
                p.Get<CheckBox>("ckbFileZilla").Checked = false;
                Assert.Contains("<nginx>0</nginx>", File.ReadAllText(@"component\nimpcp\server.xml"));
            }
        }

        [Fact]
        public void AutostartBoxSetsAndRemovesTheRunValue()
        {
            const string Run = @"SOFTWARE\Microsoft\Windows\CurrentVersion\Run\";
            using (Panel p = new Panel())
            {
                p.Get<CheckBox>("ckbAutoran").Checked = true;
                // The Run value is named NimpCP and holds the full executable path. Unchecking
                // deletes the value rather than emptying it.
                Assert.Equal(Application.ExecutablePath, Registry.LocalMachine.OpenSubKey(Run).GetValue("NimpCP"));
                Assert.Equal("1", Autostart());
                p.Get<CheckBox>("ckbAutoran").Checked = false;
                Assert.Null(Registry.LocalMachine.OpenSubKey(Run).GetValue("NimpCP"));
                Assert.Equal("0", Autostart());
            }
        }

        [Fact]
        public void ConfigButtonsAndTheHostsButtonOpenTheirFilesInTheEditor()
        {
            using (Panel p = new Panel())
            {
                foreach (string handler in new[] { "imbHttpConf_Click", "imbNginxConf_Click", "imbMysqlIni_Click", "imbPhpIni_Click", "imbSandIni_Click", "imbHosts_Click" })
                    p.Click(handler);
                Logged("notepad component/apache/conf/httpd.conf");
                Logged("notepad component/nginx/conf/nginx.conf");
                Logged("notepad component/mysql/my.ini");
                Logged("notepad component/php/php.ini");
                Logged("notepad component/sendmail/sendmail.ini");
                Logged("notepad " + Directory.GetCurrentDirectory() + "/windows/system32/drivers/etc/hosts");
            }
        }

        [Fact]
        public void PasswordEyesShowAndHideThePasswords()
        {
            using (Panel p = new Panel())
            {
                p.Click("imbEyePasOld_Click");
                p.Click("imbEyePasNew_Click");
                Assert.False(p.Get<TextBox>("tbOldMyqlRotPas").UseSystemPasswordChar);
                Assert.False(p.Get<TextBox>("tbNewMyqlRotPas").UseSystemPasswordChar || p.Get<TextBox>("tbNewReMyqlRotPas").UseSystemPasswordChar);
                // The new-password eye toggles both new boxes together and leaves the old box
                // alone.
                p.Click("imbEyePasNew_Click");
                Assert.True(p.Get<TextBox>("tbNewMyqlRotPas").UseSystemPasswordChar && p.Get<TextBox>("tbNewReMyqlRotPas").UseSystemPasswordChar);
                Assert.False(p.Get<TextBox>("tbOldMyqlRotPas").UseSystemPasswordChar);
            }
        }

        [Fact]
        public void CompressLogsZipsTheLogsFolder()
        {
            // A file written first must turn up in the archive under its relative path.
            File.WriteAllText(@"component\logs\compress-test.log", "x");
            File.Delete("logs.zip");
            using (Panel p = new Panel())
            {
                p.Click("imbCompressLog_Click");
                Assert.True(Panel.Until(() => File.Exists("logs.zip") && Panel.StubsLog.Contains("WinRAR"), 10));
                // Opening can fail with IOException while the archive is still being written, so
                // that counts as not ready yet.
                Assert.True(Panel.Until(() => { try { using (ZipArchive zip = ZipFile.OpenRead("logs.zip")) return zip.Entries.Any(e => e.FullName == "component/logs/compress-test.log"); } catch (IOException) { return false; } }, 10));
            }
        }

        [Fact]
        public void UpdateCheckComparesTheInstalledVersionWithTheUpdateSitesAndOffersTheNewOne()
        {
            const string Served = @"update-site\app_version.xml";
            string served = File.ReadAllText(Served);
            using (Panel p = new Panel())
            {
                try
                {
                    p.Call("StartNginx");
                    // The update check reads its version file through the local nginx, here two
                    // processes. With nginx stopped, the last check below must fail.
                    Assert.True(Panel.Until(() => Process.GetProcessesByName("nginx").Length == 2, 10));
                    p.Click("imbUpdate_Click");
                    Assert.Equal(new[] { "Новой версии пока нет!" }, p.Messages);
                    // Raising the served version to 1.1.0 must bring the offer. The space in the
                    // page name checks that the download URL is escaped as %20.
                    File.WriteAllText(Served, served.Replace("1.0.0", "1.1.0").Replace("download.html", "download 1.1.0.html"));
                    p.Click("imbUpdate_Click");
                    Assert.Equal("Обнаружена новая версия:1.1.0\nУ вас установлена:1.0.0\nСкачать новую версию?", p.Messages[1]);
                    Logged("browser http://vhostpanel.example/download%201.1.0.html");
                }
                finally
                {
                    // This runs even when an assertion fails, so later runs see version 1.0.0 and
                    // no nginx. NgPid removes the pid file left behind.
                    File.WriteAllText(Served, served);
                    p.Call("StopNginx");
                    p.Call("NgPid");
                }
                Assert.True(Panel.Until(() => Process.GetProcessesByName("nginx").Length == 0, 10));
                p.Messages.Clear();
                p.Click("imbUpdate_Click");
                Assert.Equal(new[] { "Невозможно получить новую версию. Проверте соединение с интернетом!!!" }, p.Messages);
            }
        }

        [Fact]
        public void LinksAndTopBarOpenTheirPagesFoldersAndTools()
        {
            using (Panel p = new Panel())
            {
                foreach (string handler in new[] { "btLocHost_Click", "btPhMyadm_Click", "btSypDump_Click", "btPhpInfo_Click", "btApacheStat_Click", "btNginxStat_Click",
                    "imbTopBnr_Click", "btFiZlaAdmin_Click", "imbHome_Click", "imbRootDir_Click", "imbTaskManager_Click", "imbMngLog_Click", "imbMngService_Click", "imbBug_Click" })
                    p.Click(handler);
                foreach (string url in new[] { "http://localhost/", "http://localhost/phpmyadmin/", "http://localhost/sxd/", "http://localhost/phpinfo.php",
                    "http://localhost:8080/server-status", "http://localhost/nginx-status", "http://vhostpanel.example/reklama-price.html", "http://vhostpanel.example/" })
                    Logged("browser " + url);
                // Each log line is the program, a space and its arguments, so a program started
                // without arguments ends in a space.
                Logged("FileZilla_admin ");
                Logged("Explorer htdocs");
                Logged("taskmgr ");
                Logged("eventvwr.msc /s");
                Logged("services.msc /s");
                Logged("mail mailto:support@vhostpanel.example?subject=Ошибка!&body=Добрый день.");
            }
        }

        [Fact]
        public void TrayHidesAndBringsBackTheWindowAndItsMenuWorks()
        {
            using (Panel p = new Panel())
            {
                // Xvfb has no window manager to minimise the window, so the tray icon's double click hides it.
                MouseEventArgs doubleClick = new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0);
                p.Call("nITrey_MouseDoubleClick", p.Form, doubleClick);
                Assert.False(p.Form.Visible);
                Assert.True(p.Get<NotifyIcon>("nITrey").Visible);
                p.Call("nITrey_MouseDoubleClick", p.Form, doubleClick);
                Assert.True(p.Form.Visible && p.Form.WindowState == FormWindowState.Normal && !p.Get<NotifyIcon>("nITrey").Visible);
                // cmLogDir_Click's "component\\logs\\" ends in a backslash, which Mono cannot split into arguments.
                foreach (string handler in new[] { "cmLocalhost_Click_1", "cmRootDir_Click", "cmPHPConf_Click" })
                    p.Click(handler);
                Logged("notepad component/php/php.ini");
                p.Click("cmExit_Click");
                // Exit disposes the window rather than only hiding it.
                Assert.True(p.Form.IsDisposed);
            }
        }
    }
}
