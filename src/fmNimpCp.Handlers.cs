/*
 * Event handlers and helpers for a WinForms control panel that starts, stops and installs local
 * server processes (Apache "httpd", Nginx, MySQL, memcached and others) and manages their virtual
 * hosts. Enabling or disabling a host moves its .conf file between the disabled and enabled
 * folders for both Apache and Nginx, rebuilds the matching tree node, passes the host name to the
 * hosts-file helpers and restarts whichever of the two servers is running. The start-all, stop-all
 * and restart-all buttons run their sequences on BackgroundWorkers that report a running step
 * count to pbProcess. Status helpers such as ChkPrcsMemEd move back to the window's thread with
 * Invoke before touching controls. The root-password change first checks the old password with a
 * MySQL connection, then runs mysqladmin with arguments escaped by QuoteArg.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.ServiceProcess;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Xml;

using Microsoft.Win32;
using Devart.Data.MySql;


namespace NimpCP
{
    public partial class fmNimpCp : Form
    {
        #region Активация/Деактивация виртуальных хостов
        //Активация виртуального хоста
        private void EnblVirtHost()  //Кнопка активации vhosts.conf в DisableVH
        {
            // Files are moved only when a node in the disabled tree is selected. Otherwise a
            // message asks the user to pick a host, and nothing on disk changes.
            if (tvDisableVH.SelectedNode != null)
            {
                TreeNode DesNode = tvDisableVH.SelectedNode;
                // The node text is the file name, e.g. "site.local.conf". TreeNode.ToString() would
                // prefix "TreeNode: ", which GetFileName cuts off at the colon only on Windows.
                string fileName = Path.GetFileName(DesNode.Text);
                // Paths are built by plain concatenation, so ApVhDesPatch and ApVhEnPatch need a
                // trailing separator. For example, "...\disabled\" + "site.local.conf" gives a
                // usable path.
                string sourceFile = ApVhDesPatch + fileName; 
                string destFile = ApVhEnPatch + fileName;
                // Spaces are removed from the whole path, directory part included. For example,
                // "C:\My Sites\a.conf" becomes "C:\MySites\a.conf".
                sourceFile = sourceFile.Replace(" ", string.Empty);
                destFile = destFile.Replace(" ", string.Empty);
                // File.Move throws if the source is missing or the destination already exists.
                // Because this happens before any tree change, such an exception leaves both trees
                // and the Nginx file as they were.
                System.IO.File.Move(sourceFile, destFile);
                // The Nginx config with the same file name is moved in the same direction, so both
                // servers must have a file of that name. If only this second move fails, the
                // Apache file has already been moved.
                string sourceNgFile = NgVhDesPatch + fileName;
                string destNgFile = NgVhEnPatch + fileName;
                sourceNgFile = sourceNgFile.Replace(" ", string.Empty);
                destNgFile = destNgFile.Replace(" ", string.Empty);
                System.IO.File.Move(sourceNgFile, destNgFile);
                // The node leaves the disabled tree. The enabled tree then gets one node per file
                // in the enabled folder that matches the space-free name. A pattern without
                // wildcards normally matches just that one file.
                DesNode.Remove();
                tvDisableVH.Refresh();
                tvEnableVH.Refresh();
                string noSpace = fileName.Replace(" ", string.Empty);
                DirectoryInfo ApDes = new DirectoryInfo(ApVhEnPatch);
                foreach (var file in ApDes.GetFiles(noSpace))
                {
                    tvEnableVH.Nodes.Add(file.Name);
                }
                {
                    // The name is taken from the space-free source path. Replace removes every
                    // ".conf" anywhere in the name: "site.local.conf" gives "site.local", and
                    // "a.conf.local.conf" gives "a.local".
                    string virtName = Path.GetFileName(sourceFile);
                    virtName = virtName.Replace(".conf", string.Empty);
                    HostsStringEnbl(virtName);
                    // A server is restarted only if a process with its name exists, with a
                    // one-second pause between stop and start. The Apache and Nginx checks are
                    // independent, so either one, both or neither may restart.
                    if (Process.GetProcessesByName("httpd").Length > 0)
                    {
                        StopApache();
                        Thread.Sleep(1000);
                        StartApache();
                    }
                    if (Process.GetProcessesByName("nginx").Length > 0)
                    {
                        StopNginx();
                        Thread.Sleep(1000);
                        StartNginx();
                        return;
                    }
                }
            }
            else
                MessageBox.Show("Для выполнения данного действия необходимо выбрать один из виртуальных хостов");
        }
        //Деактивация виртуального хоста
        private void DesblVirtHost()   //Кнопка деактивации vhosts.conf в EnableVH
        { 
            // This mirrors EnblVirtHost. sourceFile still names the disabled path and destFile the
            // enabled path, so the File.Move arguments below are reversed to move the file from
            // enabled to disabled.
            if (tvEnableVH.SelectedNode != null)
            {
                TreeNode EnNode = tvEnableVH.SelectedNode;
                // The file name is the node text, as in EnblVirtHost.
                string fileName = Path.GetFileName(EnNode.Text);
                string sourceFile = ApVhDesPatch + fileName;  //Desabled
                string destFile = ApVhEnPatch + fileName;  //Enabled
                sourceFile = sourceFile.Replace(" ", string.Empty);
                destFile = destFile.Replace(" ", string.Empty);
                // This moves the file from the enabled folder back to the disabled one. On failure
                // it throws before either tree or the Nginx file is touched.
                System.IO.File.Move(destFile, sourceFile);
                string sourceNgFile = NgVhDesPatch + fileName;
                string destNgFile = NgVhEnPatch + fileName;
                sourceNgFile = sourceNgFile.Replace(" ", string.Empty);
                destNgFile = destNgFile.Replace(" ", string.Empty);
                System.IO.File.Move(destNgFile, sourceNgFile);
                EnNode.Remove();
                tvEnableVH.Refresh();
                tvDisableVH.Refresh();
                string noSpace = fileName.Replace(" ", string.Empty);
                // The disabled tree is refilled from the disabled folder, which now holds the
                // moved file.
                DirectoryInfo ApDes = new DirectoryInfo(ApVhDesPatch);
                foreach (var file in ApDes.GetFiles(noSpace))
                {
                    tvDisableVH.Nodes.Add(file.Name);
                }
                {
                    // The file name is the same in both folders, so taking it from the disabled
                    // path gives the same host name as in EnblVirtHost.
                    string virtName = Path.GetFileName(sourceFile);
                    virtName = virtName.Replace(".conf", string.Empty);
                    HostsStringDesbl(virtName);
                    // This is the same conditional restart as on enable, so running servers reload
                    // their configuration without the removed host.
                    if (Process.GetProcessesByName("httpd").Length > 0)
                    {
                        StopApache();
                        Thread.Sleep(1000);
                        StartApache();
                    }
                    if (Process.GetProcessesByName("nginx").Length > 0)
                    {
                        StopNginx();
                        Thread.Sleep(1000);
                        StartNginx();
                        return;
                    }
                }
            }
            else
                MessageBox.Show("Для выполнения данного действия необходимо выбрать один из виртуальных хостов");
        }
        #endregion
        #region Открытие выбранного сайта в браузере        
        /// <summary>
        /// The selected enabled host is opened by running whatever getDefaultBrowser returns, with
        /// the bare host name as its only argument. For example, "site.local" is passed with no
        /// scheme.
        /// </summary>
        private void OpnSelVirtHost() //Кнопка открытия выбранного сайта в браузере
        {
            TreeNode node = tvEnableVH.SelectedNode;
            if (node == null)
            {
                MessageBox.Show("Для выполнения данного действия необходимо выбрать один из виртуальных хостов");
                return;
            }
            // The name is the node text as in EnblVirtHost. Dropping ".conf" gives the browser the
            // host name, e.g. "site.local".
            string varHost = Path.GetFileName(node.Text);
            varHost = varHost.Replace(".conf", string.Empty);
            Process proces = new Process();
            // No check is made on the returned program path. Process.Start throws if it cannot be
            // run.
            proces.StartInfo.FileName = getDefaultBrowser();
            proces.StartInfo.Arguments = varHost;
            proces.Start();
        }
        #endregion
        #region Проверка автозагрузки программы        
        private static void ChkCpAutRan()
        {
        }
        /// <summary>
        /// Mirrors the checkbox into two places: the "NimpCP" value under the machine-wide Run key,
        /// and the autostart node of the server XML ("1" when checked, "0" when not).
        /// </summary>
        private void NicpAutRan(object sender)  // Кнопка NimpCp в автозагрузке 
        {
            XmlDocument xDoc = new XmlDocument();
            // The XML is loaded before the sender is checked, so a missing or malformed
            // ServXmlPatch throws even when nothing else would change.
            xDoc.Load(ServXmlPatch);
            XmlElement xRoot = xDoc.DocumentElement;
            if (sender is CheckBox)
            {
                CheckBox chkB = sender as CheckBox;
                if (chkB.Checked == true)
                {
                    RegistryKey startup = Registry.LocalMachine.OpenSubKey(
                        @"SOFTWARE\Microsoft\Windows\CurrentVersion\Run\", true);
                    // A Run value under HKEY_LOCAL_MACHINE starts the current executable at logon
                    // for every user. Opening that key for writing normally needs administrator
                    // rights.
                    startup.SetValue("NimpCP", Application.ExecutablePath);
                    startup.Close();
                    // The absolute XPath must match an existing /server/nimpcp/autostart node,
                    // because InnerText is set on the result directly.
                    XmlNode autostart = xRoot.SelectSingleNode("/server/nimpcp/autostart");
                    autostart.InnerText = "1";
                    xDoc.Save(ServXmlPatch);
                }
                else
                {
                    RegistryKey startup = Registry.LocalMachine.OpenSubKey(
                        @"SOFTWARE\Microsoft\Windows\CurrentVersion\Run\", true);
                    // RegistryKey.DeleteValue(string) throws ArgumentException when the value is
                    // absent. For example, unchecking when the Run entry was never written raises
                    // this exception.
                    startup.DeleteValue("NimpCP");
                    startup.Close();
                    XmlNode autostart = xRoot.SelectSingleNode("/server/nimpcp/autostart");
                    autostart.InnerText = "0";
                    xDoc.Save(ServXmlPatch);
                }
            }
        }
        #endregion
        #region Открытие папок
        //Открытие папки htdocs
        private void OpnRootDir()   //Кнопка открытия Localhost 
        {
            // "htdocs" is a relative path, so Explorer opens it relative to the current working
            // directory at the moment of the call.
            Process proces = new Process();
            proces.StartInfo.FileName = "Explorer";
            proces.StartInfo.Arguments = "htdocs";
            proces.Start();
        }

        //Открытие папки logs 
        private void OpnLogDir()  //Кнопка открытия Logs 
        {
            Process proces = new Process();
            proces.StartInfo.FileName = "Explorer";
            // This is also relative to the working directory, like the htdocs folder above.
            proces.StartInfo.Arguments = "component\\logs\\";
            proces.Start();
        }
        #endregion
        #region Открытие файлов конфигураций
        // Открытие конфигурационного файла Apache
        private void OpnAphCnfFile()  //Кнопка загрузки конфигурационного файла Apache
        {
            // Each config opener runs the editor in notepatch with a single config path as its
            // argument. The openers differ only in which path field they pass.
            Process proces = new Process();
            proces.StartInfo.FileName = notepatch;
            proces.StartInfo.Arguments = ApConfFilePatch;
            proces.Start();
        }
        // Открытие конфигурационного файла Nginx
        private void OpnNgCnfFile()  //Кнопка загрузки конфигурационного файла Nginx
        {
            Process proces = new Process();
            proces.StartInfo.FileName = notepatch;
            proces.StartInfo.Arguments = NgConfFilePatch;
            proces.Start();
        }
        // Открытие конфигурационного файла MySql
        private void OpnMsqlCnfFile()  //Кнопка загрузки конфигурационного файла MySql 
        {
            Process proces = new Process();
            proces.StartInfo.FileName = notepatch;
            proces.StartInfo.Arguments = MysqlConfFilePatch;
            proces.Start();
        }
        // Открытие конфигурационного файла PHP
        private void OpnPhpCnfFile()  //Кнопка загрузки конфигурационного файла PHP 
        {

            Process proces = new Process();
            proces.StartInfo.FileName = notepatch;
            proces.StartInfo.Arguments = PhpConfFilePatch;
            proces.Start();
        }
        private void OpnSnmlCnfFile()  //Кнопка загрузки конфигурационного файла Sandbox для PHP
        {

            Process proces = new Process();
            proces.StartInfo.FileName = notepatch;
            proces.StartInfo.Arguments = SandConfFilePatch;
            proces.Start();
        }
        #endregion
        #region Открытие PassGen

        /// <summary>
        /// ShowDialog blocks the caller until the password generator form is closed.
        /// </summary>
        private static void OpnPassGen()  
        {
            NimpCp.PassGen FormPgen = new NimpCp.PassGen();
            FormPgen.ShowDialog();
        }
        #endregion
        #region Блок изменения пароля root для MySQL        
        /// <summary>
        /// A new root password is applied only after two checks: a connection as root to localhost
        /// with the old password must open, and both new-password boxes must match.
        /// </summary>
        private void ChngPasMsql()  //Кнопка сохранения нового пароля для пользователя root MySql
        {
            // The old-password box is the credential. A wrong password makes Open throw a
            // MySqlException, which the catch shows as an error.
            MySqlConnection MyConChngPas = new MySqlConnection("User Id=root" + ";" + "Host=" + "localhost" + ";" + "Password=" + tbOldMyqlRotPas.Text);
            try
            {
                MyConChngPas.Open();
                // string.Compare(a, b) is culture-sensitive and case-sensitive. A result of 0
                // means the two entries count as equal, so "Abc" and "abc" are treated as
                // different.
                if (string.Compare(tbNewMyqlRotPas.Text, tbNewReMyqlRotPas.Text) == 0)
                {
                    ProcessStartInfo cmdChsRotPas = new ProcessStartInfo(MqlAdExePatch); 
                    // The old password follows "-p" with no space. For old abc and new x"y, the
                    // arguments are: -u root -p"abc" password "x\"y".
                    cmdChsRotPas.Arguments = "-u root " + "-p" + QuoteArg(tbOldMyqlRotPas.Text) + " password " + QuoteArg(tbNewMyqlRotPas.Text); 
                    cmdChsRotPas.WindowStyle = ProcessWindowStyle.Hidden;
                    // Process.Start returns without waiting for mysqladmin. The message box below
                    // is shown whether or not the tool has finished.
                    Process.Start(cmdChsRotPas);
                    MessageBox.Show("Пароль пользователя root успешно изменен");
                    tbOldMyqlRotPas.Clear();
                    tbNewMyqlRotPas.Clear();
                    tbNewReMyqlRotPas.Clear();
                    // MessageBox.Show blocks until dismissed, so this runs only after the user
                    // closes the message. Every process named "mysqladmin" that the app can see is
                    // then killed.
                    Process[] MqlAdPrcs = Process.GetProcessesByName("mysqladmin");
                    foreach (Process proc in MqlAdPrcs)
                    {
                        proc.Kill();
                    }
                }
                else
                {
                    MessageBox.Show("Проверте правильность нового пароля");
                }
            }
            catch (MySqlException ex)
            {
                MessageBox.Show("Ошибка: " + ex.Message + "\n");
            }
            finally
            {
                // The connection is closed whether Open succeeded, threw, or the new passwords did
                // not match.
                MyConChngPas.Close();
            }
        }
        // Экранирование аргумента командной строки
        private static string QuoteArg(string value)
        {
            if (string.IsNullOrEmpty(value))
                return "\"\"";
            StringBuilder sb = new StringBuilder("\"");
            // slashes counts backslashes seen but not yet written, because how many get written
            // depends on the next character.
            int slashes = 0;
            foreach (char ch in value)
            {
                if (ch == '\\')
                {
                    slashes++;
                    continue;
                }
                // This traces a\"b: the a is copied, the backslash is counted (1), and the quote
                // writes 2*1+1 = 3 backslashes and then the quote. The output is "a\\\"b", which
                // parses back to a\"b.
                if (ch == '"')
                    sb.Append('\\', slashes * 2 + 1);
                else
                    sb.Append('\\', slashes);
                // The pending run has been written, so the count starts again for the next
                // character.
                slashes = 0;
                sb.Append(ch);
            }
            // A trailing run is doubled so the closing quote is not escaped. For example, c:\dir\
            // becomes "c:\dir\\".
            sb.Append('\\', slashes * 2);
            sb.Append('"');
            return sb.ToString();
        }
        #endregion        
        #region Скрытие/показ старого пароля mysql root  
        /// <summary>
        /// Each click flips whether the old-password box masks its text.
        /// </summary>
        private void EyePasOld()  //Проверка скрытия/показа старого пароля mysql root
        {
            if (tbOldMyqlRotPas.UseSystemPasswordChar)
                tbOldMyqlRotPas.UseSystemPasswordChar = false;
            else
                tbOldMyqlRotPas.UseSystemPasswordChar = true;
        }
        #endregion
        #region Скрытие/показ нового пароля mysql root        
        /// <summary>
        /// Both new-password boxes follow the first box's state, so they always switch together and
        /// stay in step.
        /// </summary>
        private void EyePasNew()  //Проверка скрытия/показа нового пароля mysql root
        {
            if (tbNewMyqlRotPas.UseSystemPasswordChar)
            {
                tbNewMyqlRotPas.UseSystemPasswordChar = false;
                tbNewReMyqlRotPas.UseSystemPasswordChar = false;
            }
            else
            {
                tbNewMyqlRotPas.UseSystemPasswordChar = true;
                tbNewReMyqlRotPas.UseSystemPasswordChar = true;
            }
        }
        #endregion
        #region Открытие Converter Rules
        private static void OpnConvRul()
        {
            Converter_Rules FormConverter_Rules = new Converter_Rules();
            FormConverter_Rules.ShowDialog();
        }
        #endregion

        // Действия на кнопки на основной странице

        #region Запуск/Остановка/Перезапуск всех серверов
        private void btStartAll_Click(object sender, EventArgs e) //Запуск всех серверов
        {
            // RunWorkerAsync throws InvalidOperationException while the worker is still busy, so a
            // click before completion starts nothing more.
            if (!backgroundStartAll.IsBusy) backgroundStartAll.RunWorkerAsync();
        }
        /// <summary>
        /// DoWork runs on a thread-pool thread, so every start call and CheckPrcs here runs off the
        /// window's thread. ReportProgress throws unless the worker's WorkerReportsProgress is set.
        /// </summary>
        private void backgroundStartAll_DoWork(object sender, DoWorkEventArgs e)
        {
            // The steps add up to 10 (2+2+2+1+1+1+1), pbProcess.Maximum. ProgressChanged shows them
            // on the window's thread, and the Completed handler puts the bar back to 0.
            int done = 0;
            StartMysql();
            backgroundStartAll.ReportProgress(done += 2);
            StartApache();
            backgroundStartAll.ReportProgress(done += 2);
            StartNginx();
            backgroundStartAll.ReportProgress(done += 2);
            // btMemEdStart may install the service and start memcached. StartMemEd then returns at
            // once if a "memcached" process already exists.
            btMemEdStart();
            backgroundStartAll.ReportProgress(done += 1);
            StartMemEd();
            backgroundStartAll.ReportProgress(done += 1);
            StartFileZilla();
            backgroundStartAll.ReportProgress(done += 1);
            CheckPrcs();
            backgroundStartAll.ReportProgress(done += 1);
        }

        private void backgroundStartAll_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // ProgressPercentage holds the raw step total, not a percentage. For example, it is 4
            // after MySQL and Apache. A value above pbProcess.Maximum would throw here.
            pbProcess.Value = e.ProgressPercentage;

        }
        private void backgroundStartAll_Completed(object sender, RunWorkerCompletedEventArgs e)
        {
            pbProcess.Value = 0;
        }
        private void btStopAll_Click(object sender, EventArgs e) //Стоп всех серверов
        {
            if (!backgroundStopAll.IsBusy) backgroundStopAll.RunWorkerAsync();
        }
        /// <summary>
        /// The steps add up to 10: seven steps of 1, then 2 after the pause, then 1 for CheckPrcs.
        /// The Completed handler resets the bar.
        /// </summary>
        private void backgroundStopAll_DoWork(object sender, DoWorkEventArgs e)
        {
            int done = 0;
            StopMysql();
            backgroundStopAll.ReportProgress(done += 1);
            StopApache();
            backgroundStopAll.ReportProgress(done += 1);
            ApPid();
            backgroundStopAll.ReportProgress(done += 1);
            StopNginx();
            backgroundStopAll.ReportProgress(done += 1);
            NgPid();
            backgroundStopAll.ReportProgress(done += 1);
            StopMemEd();
            backgroundStopAll.ReportProgress(done += 1);
            StopFileZilla();
            backgroundStopAll.ReportProgress(done += 1);
            // The five-second wait gives the stopped processes time to exit before CheckPrcs reads
            // their state.
            Thread.Sleep(5000);
            backgroundStopAll.ReportProgress(done += 2);
            CheckPrcs();
            backgroundStopAll.ReportProgress(done += 1);
        }
        private void backgroundStopAll_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            pbProcess.Value = e.ProgressPercentage;
        }
        private void backgroundStopAll_Completed(object sender, RunWorkerCompletedEventArgs e)
        {
            pbProcess.Value = 0;
        }
        private void btResAll_Click(object sender, EventArgs e) //Рестарт всех серверов
        {
            if (!backgroundResAll.IsBusy) backgroundResAll.RunWorkerAsync();
        }
        /// <summary>
        /// All services are stopped and then started, with ten steps of 1. Unlike start-all,
        /// memcached is started through StartMemEd alone, so this path never tries to install its
        /// service.
        /// </summary>
        private void backgroundResAll_DoWork(object sender, DoWorkEventArgs e)
        {
            int done = 0;
            StopMysql();
            backgroundResAll.ReportProgress(done += 1);
            StopApache();
            ApPid();
            backgroundResAll.ReportProgress(done += 1);
            StopNginx();
            NgPid();
            backgroundResAll.ReportProgress(done += 1);
            StopMemEd();
            backgroundResAll.ReportProgress(done += 1);
            StopFileZilla();
            backgroundResAll.ReportProgress(done += 1);
            // There is no pause between the last stop and the first start beyond any waits inside
            // the called methods.
            StartMysql();
            backgroundResAll.ReportProgress(done += 1);
            StartApache();
            backgroundResAll.ReportProgress(done += 1);
            StartNginx(); 
            backgroundResAll.ReportProgress(done += 1);
            StartMemEd();
            backgroundResAll.ReportProgress(done += 1);
            // StartFileZilla and CheckPrcs share the tenth step, so the bar reaches 10 only after
            // the status check.
            StartFileZilla();
            CheckPrcs();
            backgroundResAll.ReportProgress(done += 1);
        }
        private void backgroundResAll_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            pbProcess.Value = e.ProgressPercentage;
        }
        private void backgroundResAll_Completed(object sender, RunWorkerCompletedEventArgs e)
        {
            pbProcess.Value = 0;
        }
        #endregion
        #region Запуск/Остановка/Перезапуск Apache      
        /// <summary>
        /// This runs on the window's thread. The two-second Sleep freezes the window before
        /// ChkPrcsApache looks for "httpd".
        /// </summary>
        private void btApacheStart() //Кнопка запуска Apache
        {
            StartApache();
            Thread.Sleep(2000);
            ChkPrcsApache("httpd");
        }
        private void btApacheStop() //Кнопка остановки Apache
        {
            StopApache();
            ApPid();
            Thread.Sleep(2000);
            ChkPrcsApache("httpd");
        }
        private void btApacheRes()  //Кнопка рестарта Apache
        {
            // In a restart, stop, ApPid and start run back to back. The only wait comes before the
            // status check.
            StopApache();
            ApPid();
            StartApache();
            Thread.Sleep(2000);
            ChkPrcsApache("httpd");
        }
        #endregion
        #region Запуск/Остановка/Перезапуск Nginx      
        /// <summary>
        /// Same pattern as Apache, with a one-second wait before the "nginx" check.
        /// </summary>
        private void btNginxStart() //Кнопка запуска Nginx
        {
            StartNginx();
            Thread.Sleep(1000);
            ChkPrcsNginx("nginx");
        }
        private void btNginxStop() //Кнопка остановки Nginx
        {
            StopNginx();
            NgPid();
            Thread.Sleep(1000);
            ChkPrcsNginx("nginx");
        }
        private void btNginxRes()  //Кнопка рестарта Nginx
        {
            StopNginx();
            NgPid();
            StartNginx();
            Thread.Sleep(1000);
            ChkPrcsNginx("nginx");
        }
        #endregion
        #region Запуск/Остановка/Перезапуск MySQL        
        /// <summary>
        /// Same pattern, with a five-second wait. The window stays unresponsive during it, both
        /// from this button and from the tray items.
        /// </summary>
        private void btMysqlStart() //Кнопка запуска MySql
        {
            StartMysql();
            Thread.Sleep(5000);
            ChkPrcsMysql("mysqld"); 
        }
        private void btMysqlStop() //Кнопка остановки MySql  
        {
            StopMysql();
            Thread.Sleep(5000);
            ChkPrcsMysql("mysqld"); 
        }
        private void btMysqlRes()  //Кнопка рестарта MySql
        {
            StopMysql();
            StartMysql();
            Thread.Sleep(5000);
            ChkPrcsMysql("mysqld");
        }
        #endregion
        #region URL кнопки на панели управления       
        /// <summary>
        /// These handlers only forward to the URL helpers. Both the top banner and label6 lead to
        /// UrlPayBnr.
        /// </summary>
        private void btLocHost_Click(object sender, EventArgs e)
        {
            OpnLoclHost();
        }
        private void btPhMyadm_Click(object sender, EventArgs e) {
            OpnPhpMyAdmn();
        }
        private void btSypDump_Click(object sender, EventArgs e) {
            OpnSpxDmpr();
        }
        private void btPhpInfo_Click(object sender, EventArgs e)  {
            OpnPhpInfo();
        }
        private void btApacheStat_Click(object sender, EventArgs e) {
            OpnAphStat();
        }
        private void btNginxStat_Click(object sender, EventArgs e) {
            OpnNgxStat();
        }
        private void imbTopBnr_Click(object sender, EventArgs e)  {
            UrlPayBnr();
        }
        #endregion
        #region Содержимое ПКМ трея
        /// <summary>
        /// Acts only when the window is Minimized. It then hides the form, shows all four tray
        /// icons and refreshes the status indicators with CheckPrcs.
        /// </summary>
        private void MinimizToTrey(object sender, EventArgs e) //Cкрывания основного окна программы в трей
        {
            if (this.WindowState == FormWindowState.Minimized)
            {
                this.Hide();
                nITrey.Visible = true;
                nIMysqlTrey.Visible = true;
                nINginxTrey.Visible = true;
                nIApacheTrey.Visible = true;
                CheckPrcs();
            }
        }
        /// <summary>
        /// A double-click toggles the window. A visible form is hidden to the tray. A hidden form
        /// has its icons hidden and is shown again, and WindowState is set to Normal because it was
        /// hidden while minimized.
        /// </summary>
        private void nITrey_MouseDoubleClick(object sender, MouseEventArgs e)  //Отображения основного окна программы из трея
        {
            if (this.Visible)
            {
                this.Hide();
                nITrey.Visible = true;
                nIMysqlTrey.Visible = true;
                nINginxTrey.Visible = true;
                nIApacheTrey.Visible = true;
            }
            else
            {
                nITrey.Visible = false;
                nIApacheTrey.Visible = false;
                nINginxTrey.Visible = false;
                nIMysqlTrey.Visible = false;
                this.Show();
                this.WindowState = FormWindowState.Normal;
            }
        }
        private void cmExit_Click(object sender, EventArgs e) //Выход
        {
            this.Close();
        }

        /// <summary>
        /// The tray items reuse the button handlers, so they share the IsBusy guard and the
        /// progress bar. The form is passed as the sender.
        /// </summary>
        private void cmStart_Click(object sender, EventArgs e) //Старт всех серверов
        {
            btStartAll_Click(this, new EventArgs());
        }

        private void cmStop_Click(object sender, EventArgs e) //Остановка всех серверов
        {
            btStopAll_Click(this, new EventArgs());
        }

        private void cmRestart_Click(object sender, EventArgs e) //Рестарт всех серверов
        {
            btResAll_Click(this, new EventArgs());
        }

        private void cmApStart_Click(object sender, EventArgs e) //Запуск Apache
        {
            btApacheStart();
        }
        private void cmApStop_Click(object sender, EventArgs e) //Остановка Apache
        {
            btApacheStop();
        }
        private void cmApRestart_Click(object sender, EventArgs e)  //Рестарт Apache
        {
            btApacheRes();
        }
        private void cmApConf_Click(object sender, EventArgs e) //Конфигурация Apache
        {
            OpnAphCnfFile();
        }

        /// <summary>
        /// The tray MySQL items call the button helpers directly on the window's thread, including
        /// their five-second waits.
        /// </summary>
        private void cmMyStart_Click(object sender, EventArgs e) //Запуск MySql
        {
            btMysqlStart();             
        }

        private void cmMyStop_Click(object sender, EventArgs e) //Остановка MySql
        {
            btMysqlStop();          
        }

        private void cmMyRestart_Click(object sender, EventArgs e) //Рестарт MySql
        {
            btMysqlRes();
        }
        private void cmMyConf_Click(object sender, EventArgs e) //Конфигурация MySql
        {
            OpnMsqlCnfFile(); 
        }

        private void cmNgStart_Click(object sender, EventArgs e) //Запуск Nginx
        {
            btNginxStart();
        }
        private void cmNgStop_Click(object sender, EventArgs e) //Остановка Nginx
        {
            btNginxStop();
        }
        private void cmNgRestart_Click(object sender, EventArgs e)  //Рестарт Nginx
        {
            btNginxRes();
        }
        private void cmNgConf_Click(object sender, EventArgs e) //Конфигурация Nginx
        {
            OpnNgCnfFile();
        }

        private void cmMemEdStart_Click(object sender, EventArgs e) //Запуск Memcached
        {
            btMemEdStart();
        }
        private void cmMemEdStop_Click(object sender, EventArgs e) //Остановка Memcached
        {
            btMemEdStop();
        }
        /// <summary>
        /// Restart is stop, a one-second pause, then start. btMemEdStart may install the service if
        /// it is missing.
        /// </summary>
        private void cmMemEdRestart_Click(object sender, EventArgs e)  //Рестарт Memcached
        {
            btMemEdStop();
            Thread.Sleep(1000);
            btMemEdStart();
        }

        private void cmFileZillaStart_Click(object sender, EventArgs e) //Запуск FileZilla
        {
            btFileZillaStart();
        }
        private void cmFileZillaStop_Click(object sender, EventArgs e) //Остановка FileZilla
        {
            btFileZillaStop();
        }
        private void cmFileZillaRestart_Click(object sender, EventArgs e)  //Рестарт FileZilla
        {
            // Same stop, pause and start sequence, with a three-second pause.
            btFileZillaStop();
            Thread.Sleep(3000);
            btFileZillaStart();
        }
        private void cmFileZillaAdmin_Click(object sender, EventArgs e) //FileZilla Admin
        {
            OpnFileZillaAdmin();
        }

        private void cmPHPConf_Click(object sender, EventArgs e) //PHP conf
        {
            OpnPhpCnfFile();
        }
        private void cmLocalhost_Click_1(object sender, EventArgs e) //Localhost
        {
            OpnLoclHost();
        }
        private void cmRootDir_Click(object sender, EventArgs e)  //HtDocs
        {
            OpnRootDir();
        }
        private void cmLogDir_Click(object sender, EventArgs e) //Logs
        {
            OpnLogDir();
        }

        #endregion
        #region Установка/Деинсталяция/Перезапуск/Старт/Стоп сервисов
        //блок работы с сервисами Apache
        private void btApacheInsService_Click(object sender, EventArgs e) //Установка Сервиса Apache
        {
            // The confirmation is shown as soon as InstApacheServc returns.
            InstApacheServc();
            MessageBox.Show("Сервис установлен");
        }
        private void btApacheDeinsService_Click(object sender, EventArgs e)//Деинстапляция Сервиса Apache
        {
            ChkDeinstApacheServc();
            MessageBox.Show("Сервис удален");
        }
        private void btApacheStartService_Click(object sender, EventArgs e) //Запуск Сервиса Apache
        {
            StartServcApache();
        }
        private void btApacheStopService_Click(object sender, EventArgs e) //Остановка Сервиса Apache
        {
            StopServcApache();
        }
        private void btApacheResService_Click(object sender, EventArgs e)//Перезапуск Сервиса Apache
        {
            RefreshServcApache();
        }
        //блок работы с сервисами Nginx
        private void btNginxInsService_Click(object sender, EventArgs e) //Установка Сервиса Nginx
        {
            InstNginxServc();
            MessageBox.Show("Сервис установлен");
        }
        private void btNginxDeinsService_Click(object sender, EventArgs e)//Деинстапляция Сервиса Nginx
        {
            ChkDeinstNginxServc();
            MessageBox.Show("Сервис удален");
        }
        private void btNginxStartService_Click(object sender, EventArgs e) //Запуск Сервиса Nginx
        {
            StartServcNginx();
        }
        private void btNginxStopService_Click(object sender, EventArgs e) //Остановка Сервиса Nginx
        {
            StopServcNginx();
        }
        private void btNginxResService_Click(object sender, EventArgs e)//Перезапуск Сервиса Nginx
        {
            RefreshServcNginx();
        }
        //блок работы с сервисами MySql
        private void btMysqlInsService_Click(object sender, EventArgs e) //Установка Сервиса MySql
        {
            InstMysqlServc();
            MessageBox.Show("Сервис установлен");
        }
        private void btMysqlDeinsService_Click(object sender, EventArgs e)//Деинстапляция Сервиса MySql
        {
            ChkDeinstMysqlServc();
            MessageBox.Show("Сервис удален");
        }
        private void btMysqlStartService_Click(object sender, EventArgs e) //Запуск Сервиса MySql
        {
            StartServcMysql();
        }
        private void btMysqlStopService_Click(object sender, EventArgs e) //Остановка Сервиса MySql
        {
            StopServcMysql();
        }
        private void btMysqlResService_Click(object sender, EventArgs e)//Перезапуск Сервиса MySql
        {
            RefreshServcMysql();
        }
        //блок работы с сервисами
        private void btServiceStart_Click(object sender, EventArgs e) //Начать Сервисы Apache, MySql, Nginx
        {
            StartServcApache();
            StartServcMysql();
            StartServcNginx();
        }
        private void btServiceStop_Click(object sender, EventArgs e) //Остановить Сервисы Apache, MySql, Nginx
        {
            StopServcApache();
            StopServcMysql();
            StopServcNginx();
        }
        /// <summary>
        /// A single message follows the three installs.
        /// </summary>
        private void btServiceInstallAll_Click(object sender, EventArgs e) //Установить Сервисы Apache, MySql, Nginx
        {
            InstApacheServc();
            InstMysqlServc();
            InstNginxServc();
            MessageBox.Show("Сервисы установлены");
        }
        private void btServiceDeinstallAll_Click(object sender, EventArgs e) //Деинсталлировать Сервисы Apache, MySql, Nginx
        {
            ChkDeinstApacheServc();
            ChkDeinstMysqlServc();
            ChkDeinstNginxServc();
            MessageBox.Show("Сервисы удалены");
        }
        //блок работы с сервисами
        private void imbMngService_Click(object sender, EventArgs e) //Открытие диспетчера сервисов
        {
            OpnServcMngr();
        }
        private void imbTaskManager_Click(object sender, EventArgs e) //Открытие диспетчера задач
        {
            OpnTskMngr();
        }
        #endregion
        #region Открытие меню сервера
        //Меню сервера
        private void imbMngLog_Click(object sender, EventArgs e)  //Кнопка открытия директории с логами
        {
            OpnLogMngr();
        }
        private void imbHome_Click(object sender, EventArgs e)  //Кнопка открытия домашней страницы NimpCP
        {
            OpnHomPage();
        }
        private void imbUpdate_Click(object sender, EventArgs e)  //Кнопка проверки обновлений NimpCP
        {
            CheckUpdate();
        }
        private void imbCompressLog_Click(object sender, EventArgs e)  //Кнопка сжатия директории с логами
        {
            CmrsDirLog();
        }
        private void imbBug_Click(object sender, EventArgs e)  //Кнопка для отправления отчета об ошибках в NimpCp
        {
            SendBugMail();
        }

        #endregion
        #region Открытие меню vhosts
        /// <summary>
        /// The toolbar delete button and the context-menu delete item both call DelVirtHost.
        /// </summary>
        private void imbAddVHost_Click(object sender, EventArgs e)  //Кнопка добавления vhosts.conf
        {
            AddVrHst();
        }

        private void imbDelVHost_Click(object sender, EventArgs e)  //Кнопка удаления vhosts.conf
        {
            DelVirtHost();
        }
        // Кнопка открытия hosts файла
        private void imbHosts_Click(object sender, EventArgs e)
        {
            OpnHostFile();
        }
        // Кнопка открытия в блокноте vhosts.conf
        private void EditToolStripMenuItem_Click(object sender, EventArgs e)  //Кнопка правки vhosts.conf
        {
            EditVirtHost();
        }
        private void DeleteToolStripMenuItem_Click_1(object sender, EventArgs e) //Кнопка удаления vhosts.conf
        {
            DelVirtHost();
        }

        // Кнопка активации vhosts.conf в DisableVH
        private void imbEnableVH_Click(object sender, EventArgs e)
        {
            EnblVirtHost();
        }

        // Кнопка деактивации vhosts.conf в EnableVH
        private void imbDisableVH_Click(object sender, EventArgs e)
        {
            DesblVirtHost();
        }
        private void tsmiOpenBrauser_Click(object sender, EventArgs e) 
        {
            OpnSelVirtHost(); 
        }
        /// <summary>
        /// The menu items of both the enabled and disabled panels call the same OpnDirVirtHost.
        /// </summary>
        private void tsmiOpenEPanelVhDir_Click(object sender, EventArgs e)
        {

            OpnDirVirtHost();
        }
        private void tsmiOpenDPanelVhDir_Click(object sender, EventArgs e)
        {
            OpnDirVirtHost();
        }        
        #endregion
        #region Нажатия кнопок на панели manager
        private void btnSaveSqlRootPass_Click(object sender, EventArgs e)  //Кнопка сохранения нового пароля для пользователя root MySql
        {
            ChngPasMsql();
        }
        private void imbEyePasOld_Click(object sender, EventArgs e) //Кнопка проверки скрытия/показа старого пароля mysql root
        {
            EyePasOld();
        }
        private void imbEyePasNew_Click(object sender, EventArgs e)  //Кнопка проверки скрытия/показа нового пароля mysql root
        {
            EyePasNew();
        }
        private void imbKeyPasGen_Click(object sender, EventArgs e) //Кнопка открытия Генератора паролей;
        {       
            OpnPassGen(); 
        }
        //Автозагрузка
        private void ckbAutoran_CheckedChanged(object sender, EventArgs e)
        {
            NicpAutRan(sender); 
        }
        private void button1_Click(object sender, EventArgs e)
        {
            OpnConvRul();
        }                     
        #endregion
        #region Открытие файлов конфигурации
        private void imbHttpConf_Click(object sender, EventArgs e)  //Кнопка загрузки конфигурационного файла Apache
        {
            OpnAphCnfFile();
        }
        private void imbNginxConf_Click(object sender, EventArgs e)  //Кнопка загрузки конфигурационного файла Nginx
        {
            OpnNgCnfFile();
        }
        private void imbMysqlIni_Click(object sender, EventArgs e) //Кнопка загрузки конфигурационного файла MySql 
        {
            OpnMsqlCnfFile();
        }
        private void imbPhpIni_Click(object sender, EventArgs e) //Кнопка загрузки конфигурационного файла PHP
        {
            OpnPhpCnfFile();
        }
        private void imbSandIni_Click(object sender, EventArgs e) //Кнопка загрузки конфигурационного файла Sandbox для PHP
        {
            OpnSnmlCnfFile();
        }
        #endregion

        private void label6_Click(object sender, EventArgs e)
        {
            UrlPayBnr();
        }

        #region Memcached
        //Проверка установки сервиса
        public static bool IsServiceInstalled(string serviceName)
        {
            // Scans every installed service for an exact, case-sensitive match on the service
            // (key) name. An empty list returns false.
            ServiceController[] services = ServiceController.GetServices();
            foreach (var service in services)
            {
                if (service.ServiceName == serviceName)
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Skips the start when any process named "memcached" already exists. Otherwise it runs
        /// MemExePatch hidden with "-d start" and does not wait for it.
        /// </summary>
        private void StartMemEd()
        {
            Process[] procs = Process.GetProcessesByName("memcached");
            if (procs.Length > 0)
            {
                return;
            }
            else
            {
                ProcessStartInfo cmdMemEdServer = new ProcessStartInfo(MemExePatch);
                cmdMemEdServer.Arguments = "-d start";
                cmdMemEdServer.WindowStyle = ProcessWindowStyle.Hidden;
                Process.Start(cmdMemEdServer);
            }
        }

        /// <summary>
        /// No process check is made here. The "-d stop" command is sent every time.
        /// </summary>
        private void StopMemEd()
        {
            ProcessStartInfo cmdMemEdServer = new ProcessStartInfo(MemExePatch);
            cmdMemEdServer.Arguments = "-d stop";
            cmdMemEdServer.WindowStyle = ProcessWindowStyle.Hidden;
            Process.Start(cmdMemEdServer);

        }

        /// <summary>
        /// If the "memcached Server" service is missing, it is installed first. The one-second
        /// pauses give the install and start processes, which are not awaited, time to act before
        /// the next step.
        /// </summary>
        private void btMemEdStart()
        {
            if (IsServiceInstalled("memcached Server"))
            {
                StartMemEd();
                ChkPrcsMemEd("memcached");
            }
            else
            {
                InstMemEdServc();
                Thread.Sleep(1000);
                StartMemEd();
                Thread.Sleep(1000);
                ChkPrcsMemEd("memcached");
            }

        }

        /// <summary>
        /// Both branches do the same thing: send the stop command, then update the indicator.
        /// </summary>
        private void btMemEdStop()
        {
            if (IsServiceInstalled("memcached Server"))
            {
                StopMemEd();
                ChkPrcsMemEd("memcached");
            }
            else
            {
                StopMemEd();
                ChkPrcsMemEd("memcached");
            }
        }
        /// <summary>
        /// Reading Status on a service that does not exist throws InvalidOperationException, so the
        /// catch is the "not installed" path. There, any running instance is stopped and "-d
        /// install" is run. An installed service only gets a message, and states other than stopped
        /// or running get none.
        /// </summary>
        private void InstMemEdServc()
        {
            try
            {
                ServiceController service = new ServiceController();
                service.ServiceName = "memcached Server";
                // The enum name is lower-cased for the comparison: ServiceControllerStatus.Stopped
                // gives "stopped".
                if (service.Status.ToString().ToLower() == "stopped")
                {
                    MessageBox.Show("Memcached установлен, но не запущен");
                }
                if (service.Status.ToString().ToLower() == "running")
                {
                    MessageBox.Show("Memcached установлен и запущен");
                }
            }
            catch
            {
                StopMemEd();
                ProcessStartInfo cmdInstMemEdServc = new ProcessStartInfo(MemExePatch);
                cmdInstMemEdServc.Arguments = "-d install";
                cmdInstMemEdServc.WindowStyle = ProcessWindowStyle.Hidden;
                Process.Start(cmdInstMemEdServc);
            }
        }

        /// <summary>
        /// The service is installed only when the user answers Yes.
        /// </summary>
        private void MsgInstMemEdServc()
        {
            string caption = "Нет Сервиса";
            string message = "Сервис Memcached не установлен! \n Установить его?";
            if (DialogResult.Yes == MessageBox.Show(this, message, caption,
                                        MessageBoxButtons.YesNo, MessageBoxIcon.Information))
            {
                InstMemEdServc();
            }
        }

        private void DeinstMemEdServc()
        {
            ProcessStartInfo cmdDeinstMemEdServc = new ProcessStartInfo(MemExePatch);
            cmdDeinstMemEdServc.Arguments = "-d uninstall";
            cmdDeinstMemEdServc.WindowStyle = ProcessWindowStyle.Hidden;
            Process.Start(cmdDeinstMemEdServc);

        }
        /// <summary>
        /// A stopped service is uninstalled. A running one is stopped through the service
        /// controller, with its two-second wait, and then uninstalled. Pending states do nothing,
        /// and a missing service only shows a message.
        /// </summary>
        private void ChkDeinstMemEdServc()
        {
            try
            {
                ServiceController service = new ServiceController();
                service.ServiceName = "memcached Server";
                if (service.Status.ToString().ToLower() == "stopped")
                {
                    DeinstMemEdServc();
                }
                if (service.Status.ToString().ToLower() == "running")
                {
                    StopServcMemEd();
                    DeinstMemEdServc();
                }
            }
            catch
            {
                MessageBox.Show("Сервис Memcached не установлен");
            }
        }
        /// <summary>
        /// This toggles the service based on its current state. After two seconds, ChkMemEdServc
        /// updates the button's image and tooltip to match.
        /// </summary>
        private void btSrvcInstDeinstMemEd()
        {
            if (IsServiceInstalled("memcached Server"))
            {
                ChkDeinstMemEdServc();
                Thread.Sleep(2000);
                ChkMemEdServc();
            }
            else
            {
                InstMemEdServc();
                Thread.Sleep(2000);
                ChkMemEdServc();
            }
        }
        /// <summary>
        /// Start is attempted when the service is Stopped or StopPending. Any exception, including
        /// the one for a missing service, leads to the install prompt.
        /// </summary>
        private void StartServcMemEd() //Запуск Сервиса, если он неактивен
        {
            try
            {
                ServiceController service = new ServiceController("memcached Server");
                if (service.Status.Equals(ServiceControllerStatus.Stopped) || service.Status.Equals(ServiceControllerStatus.StopPending))
                {
                    service.Start();
                    Thread.Sleep(2000);
                    ChkPrcsMemEd("memcached");
                }
                else
                {
                    MessageBox.Show("Memcached уже запущен!");
                }
            }
            catch
            {
                MsgInstMemEdServc();
            }
        }
        /// <summary>
        /// Stop is attempted when the service is Running or StartPending. Errors are handled the
        /// same way as in StartServcMemEd.
        /// </summary>
        private void StopServcMemEd() //Останов Сервиса, если он активен
        {
            try
            {
                ServiceController service = new ServiceController("memcached Server");
                if (service.Status.Equals(ServiceControllerStatus.Running) || service.Status.Equals(ServiceControllerStatus.StartPending))
                {
                    service.Stop();
                    Thread.Sleep(2000);
                    ChkPrcsMemEd("memcached");
                }
                else
                {
                    MessageBox.Show("Memcached уже остановлен");
                }
            }
            catch
            {
                MsgInstMemEdServc();
            }
        }

        /// <summary>
        /// Called from a worker thread, it runs itself again on the window's thread through a
        /// synchronous Invoke and returns that result. A process counts when the name from PrcsName
        /// contains the given text, so the first such match turns the indicator lime.
        /// </summary>
        public bool ChkPrcsMemEd(string name)
        {
            if (InvokeRequired) return (bool)Invoke(new Func<string, bool>(ChkPrcsMemEd), name);
            foreach (Process proc in Process.GetProcesses())
            {
                if (PrcsName(proc).Contains(name))
                {
                    imgStatPrtMemEd.BackColor = System.Drawing.Color.Lime;
                    toolTip1.SetToolTip(imgStatPrtMemEd, "Memcached запущен");
                    return true;
                }
            }
            imgStatPrtMemEd.BackColor = System.Drawing.Color.Red;
            toolTip1.SetToolTip(imgStatPrtMemEd, "Memcached остановлен");
            return false;
        }
        /// <summary>
        /// Uses the same Invoke step as ChkPrcsMemEd. When the service exists, the button offers
        /// removal; otherwise it offers installation.
        /// </summary>
        private void ChkMemEdServc()
        {
            if (InvokeRequired) { Invoke(new MethodInvoker(ChkMemEdServc)); return; }
            if (IsServiceInstalled("memcached Server"))
            {
                imbMemEdService.Image = global::NimpCP.Properties.Resources.delete;
                toolTip1.SetToolTip(imbMemEdService, "Удалить Сервис Memcached");
            }
            else
            {
                imbMemEdService.Image = global::NimpCP.Properties.Resources.enable_small;
                toolTip1.SetToolTip(imbMemEdService, "Установить Сервис Memcached");
            }
        }
        /// <summary>
        /// A single button both installs and removes the service, depending on the current state.
        /// </summary>
        private void imbMemEdService_Click(object sender, EventArgs e)
        {
            btSrvcInstDeinstMemEd();
        }
        #endregion

    }
}
