/*
 * Control panel window for a bundle of local servers (Apache, Nginx, MySQL and others), working
 * from paths relative to the process's current directory. The constructor lists Apache virtual
 * host files and SSL certificates into tree views, then paints a status indicator for each server.
 * Servers are started hidden from their own folders, and stopped by killing every process with the
 * matching name. Status checks scan all running processes and may be called from a background
 * thread, since they marshal onto the window thread. Link helpers open local server pages in the
 * browser that the registry assigns to http.
 */
using System.ServiceProcess;
using System.Windows.Forms;
using Devart.Data.MySql;
using System.Security.Policy;
using System.Xml.XPath;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using Microsoft.Win32;

namespace NimpCP
{
    public partial class fmNimpCp : Form
    {
        #region Пути и значения
        // Пути относительно папки сборки (рабочей папки панели)
        private string ServXmlPatch = @"component\nimpcp\server.xml";
        /// <summary>
        /// Apache host configs are switched between these two folders; the constructor fills
        /// tvDisableVH and tvEnableVH from the *.conf files in each.
        /// </summary>
        private string ApVhDesPatch = @"component\apache\conf\vhosts-disabled\";
        private string ApVhEnPatch = @"component\apache\conf\vhosts-enabled\";
        private string NgVhDesPatch = @"component\nginx\conf\vhosts-disabled\";
        private string NgVhEnPatch = @"component\nginx\conf\vhosts-enabled\";
        // Шаблоны виртуальных хостов в component\nimpcp\default-host
        private string ApDefVhCf = "apache-vhost.conf_";
        private string NgDefVhCf = "nginx-vhost.conf_";
        private string NgDefSslVhCf = "nginx-ssl-vhost.conf_";
        private string RtHtDrPatch = @"htdocs\";
        private string ApExePatch = @"component\apache\bin\httpd.exe";
        private string NgExePatch = @"component\nginx\nginx.exe";
        private string NgsrvcExePatch = @"component\nginx\ngsrvc.exe";
        private string MysqlExePatch = @"component\mysql\bin\mysqld.exe";
        private string MqlAdExePatch = @"component\mysql\bin\mysqladmin.exe";
        private string MysqlConfFilePatch = @"component\mysql\my.ini";
        private string MemExePatch = @"component\memcached\memcached.exe";
        private string FiZilExePatch = @"component\filezilla\FileZilla_server.exe";
        private string FiZilAdmExePatch = @"component\filezilla\FileZilla_admin.exe";
        private string SslExePatch = @"component\openssl\openssl.exe";
        private string SslDefCnf = @"component\openssl\openssl.cnf";
        private string SslCerDirPatch = @"component\nginx\conf\ssl\";
        private string ApConfFilePatch = @"component\apache\conf\httpd.conf";
        private string NgConfFilePatch = @"component\nginx\conf\nginx.conf";
        private string PhpConfFilePatch = @"component\php\php.ini";
        private string SandConfFilePatch = @"component\sendmail\sendmail.ini";
        private string HostCmdPatch = @"component\hosts\hosts.exe";
        private string notepatch = "notepad";

        private FileStream streamFile;

        // Подсказки полей формы SSL
        private string txtCerName = "Имя файла";
        private string txtCerLife = "Срок (дней)";
        private string txtCerCountry = "Страна (RU)";
        private string txtCerRegion = "Регион";
        private string txtCerCity = "Город";
        private string txtCerOrganization = "Организация";
        private string txtCerOrgUnit = "Подразделение";
        private string txtCerComonName = "Имя хоста";
        private string txtCerEmail = "E-Mail";
        private string txtCerErrMsg = "Поле не заполнено";
        #endregion

        public fmNimpCp()
        {
            InitializeComponent();
            // Relative paths resolve against the current directory, so the panel must run with its
            // own folder as working directory; a missing folder makes GetFiles throw and the form
            // is not built. Only file names, not full paths, become node text.
            foreach (FileInfo fVrtHst in new DirectoryInfo(ApVhDesPatch).GetFiles("*.conf")) { tvDisableVH.Nodes.Add(fVrtHst.Name); }
            foreach (FileInfo fVrtHst in new DirectoryInfo(ApVhEnPatch).GetFiles("*.conf")) { tvEnableVH.Nodes.Add(fVrtHst.Name); }
            // Every file in the certs subfolder is listed, whatever its extension.
            foreach (FileInfo fle in new DirectoryInfo(SslCerDirPatch + "certs\\").GetFiles()) { tvCerView.Nodes.Add(fle.Name); }
            Cb_SslSelectFile();
            ChParContrlServer();
            // Sets each server indicator's colour once at startup, after InitializeComponent has
            // created the picture boxes.
            CheckPrcs();
            ChkMemEdServc();
            ChkFileZillaServc();
            // Each SSL text box starts out holding its hint string as its actual Text value.
            tbCerName.Text = txtCerName;
            tbCerLife.Text = txtCerLife;
            tbCerCountry.Text = txtCerCountry;
            tbCerRegion.Text = txtCerRegion;
            tbCerCity.Text = txtCerCity;
            tbCerOrganization.Text = txtCerOrganization;
            tbCerOrgUnit.Text = txtCerOrgUnit;
            tbCerComonName.Text = txtCerComonName;
            tbCerEmail.Text = txtCerEmail;
        }

        #region Запуск/Остановка серверов
        // Запуск программы сервера скрыто из её папки
        private static void StartPrcs(string ExePatch, string Args)
        {
            // Relative exe paths become absolute against the current directory, and the server's
            // working directory is set to its own folder so that its own relative config paths
            // resolve there.
            string FullPatch = Path.GetFullPath(ExePatch);
            ProcessStartInfo StrtPrcs = new ProcessStartInfo(FullPatch, Args);
            StrtPrcs.WorkingDirectory = Path.GetDirectoryName(FullPatch);
            StrtPrcs.WindowStyle = ProcessWindowStyle.Hidden;
            Process.Start(StrtPrcs);
        }

        // Завершение всех процессов сервера
        private static void StopPrcs(string name)
        {
            // Every process with this name is killed, including ones the panel did not start;
            // names carry no .exe suffix.
            foreach (Process proc in Process.GetProcessesByName(name))
            {
                try { proc.Kill(); }
                catch { } // процесс уже завершился
            }
        }

        private void StartApache() { StartPrcs(ApExePatch, ""); }
        private void StopApache() { StopPrcs("httpd"); }
        private void StartNginx() { StartPrcs(NgExePatch, ""); }
        private void StopNginx() { StopPrcs("nginx"); }
        private void StartMysql()
        {
            // The config path is built from the panel's exe folder rather than left relative,
            // because mysqld's working directory is its bin folder. For example, with the panel at
            // D:\nimp this passes --defaults-file=D:\nimp\component\mysql\my.ini.
            StartPrcs(MysqlExePatch, "--defaults-file=" + Path.GetDirectoryName(Application.ExecutablePath) + "\\" + MysqlConfFilePatch);
        }
        private void StopMysql() { StopPrcs("mysqld"); }

        // Удаление pid файлов, оставшихся после завершения Apache и Nginx
        private void ApPid() { File.Delete(@"component\apache\logs\httpd.pid"); }
        /// <summary>
        /// File.Delete is silent when the pid file is already gone.
        /// </summary>
        private void NgPid() { File.Delete(@"component\nginx\logs\nginx.pid"); }
        #endregion

        #region Проверка процессов
        // Имя процесса из списка, или "", если он уже завершился: Mono читает имя только при запросе
        private static string PrcsName(Process proc)
        {
            try { return proc.ProcessName; }
            catch (System.InvalidOperationException) { return ""; }
        }

        private bool ChkPrcs(string name, PictureBox imgStat, string title)
        {
            // Из фонового потока огонёк меняется в потоке окна
            if (InvokeRequired) return (bool)Invoke(new System.Func<string, PictureBox, string, bool>(ChkPrcs), name, imgStat, title);
            // Matching is a case-sensitive substring test, so the first process whose name
            // contains the given text turns the indicator lime. Only when none match does it turn
            // red.
            foreach (Process proc in Process.GetProcesses())
            {
                if (PrcsName(proc).Contains(name))
                {
                    imgStat.BackColor = Color.Lime;
                    toolTip1.SetToolTip(imgStat, title + " запущен");
                    return true;
                }
            }
            imgStat.BackColor = Color.Red;
            toolTip1.SetToolTip(imgStat, title + " остановлен");
            return false;
        }

        /// <summary>
        /// Each wrapper binds one server's indicator and display title to the shared check.
        /// </summary>
        public bool ChkPrcsApache(string name) { return ChkPrcs(name, imgStatPrtAph, "Apache"); }
        public bool ChkPrcsNginx(string name) { return ChkPrcs(name, imgStatPrtNg, "Nginx"); }
        public bool ChkPrcsMysql(string name) { return ChkPrcs(name, imgStatPrtSql, "Mysql"); }

        private void CheckPrcs()
        {
            ChkPrcsApache("httpd");
            ChkPrcsNginx("nginx");
            ChkPrcsMysql("mysqld");
            ChkPrcsMemEd("memcached");
            ChkPrcsFileZilla("FileZilla_server");
        }
        #endregion

        #region Ссылки
        // Браузер, который Windows открывает для http
        private string getDefaultBrowser()
        {
            // The default value of HKEY_CLASSES_ROOT\http\shell\open\command holds the full
            // command line Windows uses to open http links.
            RegistryKey key = Registry.ClassesRoot.OpenSubKey(@"http\shell\open\command", false);
            string browser = key.GetValue(null).ToString();
            key.Close();
            // "C:\Program Files\browser.exe" -- "%1": программа в кавычках или до первого пробела
            if (browser.StartsWith("\"")) return browser.Substring(1, browser.IndexOf('"', 1) - 1);
            // An unquoted command such as C:\b.exe %1 yields C:\b.exe.
            return browser.Split(' ')[0];
        }

        private void OpnUrl(string url)
        {
            // The browser executable is started directly with the URL as its only argument,
            // instead of handing the URL to the shell.
            Process pro = new Process();
            pro.StartInfo.FileName = getDefaultBrowser();
            pro.StartInfo.Arguments = url;
            pro.Start();
        }

        private void OpnLoclHost() { OpnUrl("http://localhost/"); }
        private void OpnPhpMyAdmn() { OpnUrl("http://localhost/phpmyadmin/"); }
        private void OpnSpxDmpr() { OpnUrl("http://localhost/sxd/"); }
        private void OpnPhpInfo() { OpnUrl("http://localhost/phpinfo.php"); }
        /// <summary>
        /// Apache's status page is served on port 8080, while the other links use the default port
        /// 80.
        /// </summary>
        private void OpnAphStat() { OpnUrl("http://localhost:8080/server-status"); }
        private void OpnNgxStat() { OpnUrl("http://localhost/nginx-status"); }
        #endregion
    }
}
