/*
 * Controls the FileZilla FTP server, either as a Windows service named "Nimp_FileZilla" or as a
 * plain process driven by command-line switches, and refreshes a status image and a service button
 * after each action. It also keeps an XML settings file in step with checkboxes that choose which
 * servers the batch start, stop and restart buttons act on. Start and stop run on background
 * workers that report a progress count of up to 10. The last part builds a self-signed certificate
 * by writing an openssl command line to a temporary .cmd file, running it, and moving the key and
 * certificate into "private" and "certs" folders. It also handles deleting certificates and
 * managing hint text in the form's fields.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Diagnostics;
using System.Xml;
using System.ServiceProcess;
using System.Threading;

namespace NimpCP
{
    public partial class fmNimpCp : Form
    {
        #region NimpCP
        #region FileZilla
        // Запускаем приложение 
        private void StartFileZilla()
        {
            // GetProcessesByName takes the name without ".exe". If any instance is already
            // running, only a message is shown and nothing is launched.
            Process[] processByName = Process.GetProcessesByName("FileZilla_server");
            if (processByName.Length > 0)
            {
                MessageBox.Show("FileZilla уже был раннее запушен");
                return;
            }
            // FiZilExePatch is the server executable. "/compat /start" is passed to it with a
            // hidden window, and Process.Start returns without waiting for it.
            ProcessStartInfo processStartInfo = new ProcessStartInfo(this.FiZilExePatch);
            processStartInfo.Arguments = "/compat /start";
            processStartInfo.WindowStyle = ProcessWindowStyle.Hidden;
            Process.Start(processStartInfo);
        }
        // Выгружаем приложение
        private void StopFileZilla()
        {
            // Sends "/compat /stop" to the same executable without first checking whether anything
            // is running, and does not wait for it to finish.
            ProcessStartInfo processStartInfo = new ProcessStartInfo(this.FiZilExePatch);
            processStartInfo.Arguments = "/compat /stop";
            processStartInfo.WindowStyle = ProcessWindowStyle.Hidden;
            Process.Start(processStartInfo);
        }
        // Запуск приложения
        private void btFileZillaStart()
        {
            // A service named "Nimp_FileZilla" selects the service path. Otherwise the service is
            // installed first and then started. Each path ends by refreshing the status indicator;
            // the bool that call returns is not used.
            if (IsServiceInstalled("Nimp_FileZilla"))
            {
                StartServcFileZilla();
                ChkPrcsFileZilla("FileZilla_server");
            }
            else
            {
                // InstFileZillaServc only launches the installer and does not wait for it. The
                // one-second pause is the only gap before the start attempt. If the service is
                // still missing, StartServcFileZilla's catch falls through to the install prompt.
                InstFileZillaServc();
                System.Threading.Thread.Sleep(1000);
                StartServcFileZilla();
                ChkPrcsFileZilla("FileZilla_server");
            }
        }
        // Остановка приложения
        private void btFileZillaStop()
        {
            // With no service, the stop switches go to the executable directly. The pause gives
            // that unawaited launch a second before the process list is read.
            if (IsServiceInstalled("Nimp_FileZilla"))
            {
                StopServcFileZilla();
                ChkPrcsFileZilla("FileZilla_server");
            }
            else
            {
                StopFileZilla();
                System.Threading.Thread.Sleep(1000);
                ChkPrcsFileZilla("FileZilla_server");
            }
        }
        // Уставка сервиса
        private void InstFileZillaServc()
        {
            // Пробуем если установлен
            try
            {
                // Reading Status for a service that does not exist throws
                // InvalidOperationException, which sends control to the catch below. So this try
                // serves as the "already installed?" test. Enum names are compared in lower case,
                // so Stopped matches "stopped" and Running matches "running". Any other status
                // shows no message.
                ServiceController sevC = new ServiceController();
                sevC.ServiceName = "Nimp_FileZilla";
                if (sevC.Status.ToString().ToLower() == "stopped")
                {
                    MessageBox.Show("FileZilla установлен, но не запущен");
                }
                if (sevC.Status.ToString().ToLower() == "running")
                {
                    MessageBox.Show("FileZilla установлен и запущен");
                }
            }
            // Если не нашли сервис
            catch
            {
                // Stops any process instance first, then passes "/install auto" to the executable.
                // Neither launch is awaited, so the install may still be running when this method
                // returns.
                this.StopFileZilla();
                ProcessStartInfo startFiZi = new ProcessStartInfo(this.FiZilExePatch);
                startFiZi.Arguments = "/install auto";
                startFiZi.WindowStyle = ProcessWindowStyle.Hidden;
                Process.Start(startFiZi);
            }
        }
        // Сообщение об установке сервиса
        private void MsgInstFileZillaServc()
        {
            // The start and stop workers can reach this method from a background thread. The
            // dialog is owned by the form, so the call is first moved to the window's thread with
            // Invoke and the original call returns.
            if (InvokeRequired) { Invoke(new MethodInvoker(MsgInstFileZillaServc)); return; }
            string caption = "Нет Сервиса";
            string message = "Сервис FileZilla не установлен! \n Установить его?";

            DialogResult result = MessageBox.Show(this, message, caption, MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk);
            // Only Yes installs. Closing or answering No leaves the service uninstalled and
            // returns.
            if (System.Windows.Forms.DialogResult.Yes == result)
            {
                InstFileZillaServc();
            }
            else
            {
                return;
            }
        }
        // Деуставка сервиса
        private void DeinstFileZillaServc()
        {
            // "/uninstall" is launched hidden and not awaited. This is why
            // btSrvcInstDeinstFileZilla sleeps before checking the result.
            ProcessStartInfo startFiZi = new ProcessStartInfo(this.FiZilExePatch);
            startFiZi.Arguments = "/uninstall";
            startFiZi.WindowStyle = ProcessWindowStyle.Hidden;
            Process.Start(startFiZi);
        }
        // Проверка деуставка сервиса
        private void ChkDeinstFileZillaServc()
        {
            try
            {
                // A stopped service is uninstalled directly. A running one is first stopped
                // through StopServcFileZilla, which waits two seconds after its request, and is
                // then uninstalled. Other statuses do nothing, and a missing service throws on
                // Status and reaches the message in the catch.
                ServiceController sevC = new ServiceController();
                sevC.ServiceName = "Nimp_FileZilla";
                if (sevC.Status.ToString().ToLower() == "stopped")
                {
                    DeinstFileZillaServc();
                }
                if (sevC.Status.ToString().ToLower() == "running")
                {
                    this.StopServcFileZilla();
                    DeinstFileZillaServc();
                }
            }
            catch
            {
                MessageBox.Show("Сервис FileZilla не установлен");
            }
        }
        // Службы установка/деуставка 
        private void btSrvcInstDeinstFileZilla()
        {
            // Toggles the service: if it is installed it is uninstalled, otherwise it is
            // installed. Both branches wait two seconds for the unawaited launch, then
            // ChkFileZillaServc sets the button icon and tooltip to match whatever state the
            // system now reports.
            if (IsServiceInstalled("Nimp_FileZilla"))
            {
                this.DeinstFileZillaServc();
                Thread.Sleep(2000);
                this.ChkFileZillaServc();
            }
            else
            {
                this.InstFileZillaServc();
                Thread.Sleep(2000);
                this.ChkFileZillaServc();
            }
        }
        // Запуск сервиса
        private void StartServcFileZilla()
        {
            try
            {
                // Only Stopped or StopPending leads to Start. Running, StartPending, Paused and
                // any other state show the "already running" message instead. Any exception,
                // including the one for a missing service, leads to the install prompt.
                ServiceController sc = new ServiceController("Nimp_FileZilla");
                if (sc.Status.Equals(ServiceControllerStatus.Stopped) || sc.Status.Equals(ServiceControllerStatus.StopPending))
                {
                    // ServiceController.Start returns without waiting for the Running state. The
                    // two-second sleep is the only wait before the process list is checked.
                    sc.Start();
                    Thread.Sleep(2000);
                    ChkPrcsFileZilla("FileZilla_server");
                    return;
                }
                else
                {
                    MessageBox.Show("FileZilla уже запущен!");
                }
            }
            catch
            {
                MsgInstFileZillaServc();
            }
        }
        // Остановка сервиса
        private void StopServcFileZilla()
        {
            try
            {
                ServiceController sc = new ServiceController("Nimp_FileZilla");
                // Only Running or StartPending is stopped. Any other state does nothing and shows
                // no message. Any exception, including a missing service, opens the install
                // prompt, even though this is a stop request.
                if (sc.Status.Equals(ServiceControllerStatus.Running) || sc.Status.Equals(ServiceControllerStatus.StartPending))
                {
                    sc.Stop();
                    Thread.Sleep(2000);
                    ChkPrcsFileZilla("FileZilla_server");
                    return;
                }
            }
            catch
            {
                MsgInstFileZillaServc();   
            }
        }
        // Проверка запуска FileZilla
        public bool ChkPrcsFileZilla(string name)
        {
            // It sets control colours and tooltips, so a call from another thread is sent to the
            // window's thread with Invoke, and the bool it returns is passed back to the caller.
            if (InvokeRequired) return (bool)Invoke(new Func<string, bool>(ChkPrcsFileZilla), name);
            // Every running process is examined. The text PrcsName gives for each is tested with
            // Contains, so a name that merely includes "FileZilla_server" also counts. The first
            // match turns the indicator green and returns true; with no match it turns red and
            // returns false.
            foreach (Process clsProcess in Process.GetProcesses())
            {
                if (PrcsName(clsProcess).Contains(name))
                {
                    this.imgStatPrtFileZilla.BackColor = Color.Lime;
                    this.toolTip1.SetToolTip(this.imgStatPrtFileZilla, "FileZilla запущен");

                    return true;
                }
            }

            this.imgStatPrtFileZilla.BackColor = Color.Red ;
            this.toolTip1.SetToolTip(this.imgStatPrtFileZilla, "FileZilla остановлен");

            return false;
        }
        // Проверка уставки сервиса
        private void ChkFileZillaServc()
        {
            // Called from the background start worker, so the call is moved to the window's thread
            // before the image and tooltip are touched. The icon shows what the next click will
            // do: delete when the service is installed, install when it is not.
            if (InvokeRequired) { Invoke(new MethodInvoker(ChkFileZillaServc)); return; }
            if (IsServiceInstalled("Nimp_FileZilla"))
            {
                this.imbFileZillaService.Image = NimpCP.Properties.Resources.delete;
                this.toolTip1.SetToolTip(this.imbFileZillaService, "Удалить Сервис FileZilla");
            }
            else
            {
                this.imbFileZillaService.Image = NimpCP.Properties.Resources.enable_small;
                this.toolTip1.SetToolTip(this.imbFileZillaService, "Установить Сервис FileZilla");
            }
        }

        // Открытие консоли администрирования
        private void OpnFileZillaAdmin()
        {
            // FiZilAdmExePatch is the admin console executable. It is launched with a hidden
            // window style and not awaited.
            ProcessStartInfo cnstAdmFiZi = new ProcessStartInfo(this.FiZilAdmExePatch);
            cnstAdmFiZi.WindowStyle = ProcessWindowStyle.Hidden;
            Process.Start(cnstAdmFiZi);
        }
        private void btFiZlaAdmin_Click(object sender, EventArgs e)
        {
            this.OpnFileZillaAdmin();
        }

        // Кнопки управления состоянием сервиса
        private void imbFileZillaService_Click(object sender, EventArgs e)
        {
            this.btSrvcInstDeinstFileZilla();
        }
        #endregion FileZilla

        #endregion NimpCP

        #region File Parametrs
        #region Программные Параметры Настройки
        // Проверка значений Параметров
        private void ChParContrlServer()
        {
            // Reloads the settings file from ServXmlPatch on every call. A missing file or
            // malformed XML throws from Load before any checkbox is set.
            XmlDocument myXmlDocument = new XmlDocument();
            myXmlDocument.Load(this.ServXmlPatch);
            XmlElement root = myXmlDocument.DocumentElement;
            XmlNode myNode;

            // Проверка Параметра "Apache"
            myNode = root.SelectSingleNode(@"/server/control/apache");
            // SelectSingleNode returns null for a missing element, and InnerText on it then
            // throws. XmlConvert.ToBoolean accepts "1", "0", "true" or "false" with surrounding
            // whitespace, and throws FormatException for anything else.
            // A false value leaves the checkbox untouched; this method only ever checks boxes,
            // never unchecks them.
            if (XmlConvert.ToBoolean(myNode.InnerText)) this.ckbApache.Checked = true;

            // Проверка Параметра "Nginx"
            myNode = root.SelectSingleNode(@"/server/control/nginx");
            if (XmlConvert.ToBoolean(myNode.InnerText)) this.ckbNginx.Checked = true;

            // Проверка Параметра "Mysql"
            myNode = root.SelectSingleNode(@"/server/control/mysql");
            if (XmlConvert.ToBoolean(myNode.InnerText)) this.ckbMysql.Checked = true;

            // Проверка Параметра "Memcached"
            myNode = root.SelectSingleNode(@"/server/control/memcached");
            if (XmlConvert.ToBoolean(myNode.InnerText)) this.ckbMemEd.Checked = true;

            // Проверка Параметра "FileZilla"
            myNode = root.SelectSingleNode(@"/server/control/filezilla");
            if (XmlConvert.ToBoolean(myNode.InnerText)) this.ckbFileZilla.Checked = true;

            // Проверка Параметра "Автозапуск"
            myNode = root.SelectSingleNode(@"/server/nimpcp/autostart");
            // The autostart flag lives under nimpcp, not control, and sets ckbAutoran. That box is
            // not one of the servers that the start, stop and restart handlers go through.
            if (XmlConvert.ToBoolean(myNode.InnerText)) this.ckbAutoran.Checked = true;
        }

        #endregion Программные Параметры Настройки

        #region Управление Программной частью Nimp Control Program
        // Метод обработки команды для Запуска Управляющей и базовой части ядра Nimp Control Program
        private void btChkbStart_Click(object sender, EventArgs e)
        {
            // BackgroundWorker.RunWorkerAsync throws InvalidOperationException while the worker is
            // busy, so a click during a running batch start is ignored.
            if (!this.backgroundChkbStart.IsBusy) this.backgroundChkbStart.RunWorkerAsync();
        }

        // Метод обработки Запуска состояния на фоновом потоке Запуск
        private void backgroundChkbStart_DoWork(object sender, DoWorkEventArgs e)
        {
            // done is the running total sent to ReportProgress. With Apache and FileZilla checked,
            // the reports are 2, then 3 and 4.
            int done = 0;
            if (this.ckbApache.Checked)
            {
                this.btApacheStart();
                // Each selected server adds 2 in total, so all five selected reach 10. ProgressChanged
                // shows it on the window's thread.
                this.backgroundChkbStart.ReportProgress(done += 2);
            }
            if (this.ckbNginx.Checked)
            {
                this.btNginxStart();
                this.backgroundChkbStart.ReportProgress(done += 2);
            }
            if (this.ckbMysql.Checked)
            {
                this.btMysqlStart();
                this.backgroundChkbStart.ReportProgress(done += 2);
            }
            if (this.ckbMemEd.Checked)
            {
                this.btMemEdStart();
                this.backgroundChkbStart.ReportProgress(done += 1);
                // Memcached counts 1 after its start and 1 after its service check, so it also
                // adds 2 in total.
                this.ChkMemEdServc();
                this.backgroundChkbStart.ReportProgress(done += 1);
            }
            if (this.ckbFileZilla.Checked)
            {
                this.btFileZillaStart();
                this.backgroundChkbStart.ReportProgress(done += 1);
                // ChkFileZillaServc moves itself onto the window's thread, so calling it from this
                // worker thread is allowed.
                this.ChkFileZillaServc();
                this.backgroundChkbStart.ReportProgress(done += 1);
            }
        }

        // Метод обработки Запуска состояния на фоновом потоке Запуск при изменении прогресса
        private void backgroundChkbStart_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // Runs on the window's thread. The value is the accumulated step count from DoWork (2
            // to 10), not a true percentage.
            pbProcess.Value = e.ProgressPercentage;
        }

        // Метод обработки Запуска состояния на фоновом потоке Запуск завершившись
        private void backgroundChkbStart_Completed(object sender, RunWorkerCompletedEventArgs e)
        {
            // Runs once the worker ends, whether DoWork returned normally or threw. e.Error is not
            // read, so a failure just empties the bar.
            pbProcess.Value = 0;
        }

        // Метод обработки команды для Остановки Управляющей и базовой части ядра Nimp Control Program
        private void btChkbStop_Click(object sender, EventArgs e)
        {
            // Same busy guard as for start: a click while a batch stop is running does nothing.
            if (!this.backgroundChkbStop.IsBusy) this.backgroundChkbStop.RunWorkerAsync();
        }

        // Метод обработки Остановки состояния на фоновом потоке Запуск
        private void backgroundChkbStop_DoWork(object sender, DoWorkEventArgs e)
        {
            // Every checked server adds 2 in one step here, so all five checked also give 2, 4, 6,
            // 8, 10.
            int done = 0;
            if (this.ckbApache.Checked)
            {
                this.btApacheStop();
                this.backgroundChkbStop.ReportProgress(done += 2);
            }
            if (this.ckbNginx.Checked)
            {
                this.btNginxStop();
                this.backgroundChkbStop.ReportProgress(done += 2);
            }
            if (this.ckbMysql.Checked)
            {
                this.btMysqlStop();
                this.backgroundChkbStop.ReportProgress(done += 2);
            }
            if (this.ckbMemEd.Checked)
            {
                this.btMemEdStop();
                this.backgroundChkbStop.ReportProgress(done += 2);
            }
            if (this.ckbFileZilla.Checked)
            {
                this.btFileZillaStop();
                this.backgroundChkbStop.ReportProgress(done += 2);
            }
        }

        // Метод обработки Остановки состояния на фоновом потоке Запуск при изменении прогресса
        private void backgroundChkbStop_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            pbProcess.Value = e.ProgressPercentage;
        }

        // Метод обработки Остановки состояния на фоновом потоке Запуск завершившись
        private void backgroundChkbStop_Completed(object sender, RunWorkerCompletedEventArgs e)
        {
            // Clears the bar after the stop batch, on the same terms as the start worker's
            // completion handler.
            pbProcess.Value = 0;
        }

        // Метод обработки команды Рестарта выбранных программ
        private void btChkbRes_Click(object sender, EventArgs e)
        {
            // Every checked server is restarted.
            if (this.ckbApache.Checked) this.btApacheRes();
            // Runs on the window's thread rather than a worker, so the window waits for each
            // restart in turn. Memcached and FileZilla go through their context-menu handlers and
            // receive this button's sender and event args.
            if (this.ckbNginx.Checked) this.btNginxRes();
            if (this.ckbMysql.Checked) this.btMysqlRes();
            if (this.ckbMemEd.Checked) this.cmMemEdRestart_Click(sender, e);
            if (this.ckbFileZilla.Checked) this.cmFileZillaRestart_Click(sender, e);
        }

        #region Статусы программ управлнения состоянием
        // Проверка В файле Параметров активности программ для запуска состояния
        private void ckbApache_CheckedChanged(object sender, EventArgs e)
        {
            // Each checkbox handler loads the whole settings file, writes "1" for checked or "0"
            // for unchecked into its element, and saves the file straight away. ChParContrlServer
            // reads these values back with XmlConvert.ToBoolean.
            XmlDocument myXmlDocument = new XmlDocument();
            myXmlDocument.Load(this.ServXmlPatch);
            XmlElement root = myXmlDocument.DocumentElement;
            if (ckbApache.Checked)
            {
                // A missing element makes SelectSingleNode return null, and the InnerText
                // assignment then throws before anything is saved.
                XmlNode myNode = root.SelectSingleNode("/server/control/apache");
                myNode.InnerText = "1";
                myXmlDocument.Save(this.ServXmlPatch);
            }
            else
            {
                XmlNode myNode = root.SelectSingleNode("/server/control/apache");
                myNode.InnerText = "0";
                myXmlDocument.Save(this.ServXmlPatch);
            }
        }
        /// <summary>
        /// Same load, set and save pattern, writing to the nginx element.
        /// </summary>
        private void ckbNginx_CheckedChanged(object sender, EventArgs e)
        {
            XmlDocument myXmlDocument = new XmlDocument();
            myXmlDocument.Load(this.ServXmlPatch);
            XmlElement root = myXmlDocument.DocumentElement;
            if (ckbNginx.Checked)
            {
                XmlNode myNode = root.SelectSingleNode("/server/control/nginx");
                myNode.InnerText = "1";
                myXmlDocument.Save(this.ServXmlPatch);
            }
            else
            {
                XmlNode myNode = root.SelectSingleNode("/server/control/nginx");
                myNode.InnerText = "0";
                myXmlDocument.Save(this.ServXmlPatch);
            }
        }
        /// <summary>
        /// Same pattern for the mysql element.
        /// </summary>
        private void ckbMysql_CheckedChanged(object sender, EventArgs e)
        {
            XmlDocument myXmlDocument = new XmlDocument();
            myXmlDocument.Load(this.ServXmlPatch);
            XmlElement root = myXmlDocument.DocumentElement;
            if (ckbMysql.Checked)
            {
                XmlNode myNode = root.SelectSingleNode("/server/control/mysql");
                myNode.InnerText = "1";
                myXmlDocument.Save(this.ServXmlPatch);
            }
            else
            {
                XmlNode myNode = root.SelectSingleNode("/server/control/mysql");
                myNode.InnerText = "0";
                myXmlDocument.Save(this.ServXmlPatch);
            }
        }
        /// <summary>
        /// Same pattern; the element is named memcached while the checkbox is ckbMemEd.
        /// </summary>
        private void ckbMemEd_CheckedChanged(object sender, EventArgs e)
        {
            XmlDocument myXmlDocument = new XmlDocument();
            myXmlDocument.Load(this.ServXmlPatch);
            XmlElement root = myXmlDocument.DocumentElement;
            if (ckbMemEd.Checked)
            {
                XmlNode myNode = root.SelectSingleNode("/server/control/memcached");
                myNode.InnerText = "1";
                myXmlDocument.Save(this.ServXmlPatch);
            }
            else
            {
                XmlNode myNode = root.SelectSingleNode("/server/control/memcached");
                myNode.InnerText = "0";
                myXmlDocument.Save(this.ServXmlPatch);
            }
        }
        /// <summary>
        /// Same pattern for the filezilla element. This is the box that decides whether the batch
        /// handlers include FileZilla.
        /// </summary>
        private void ckbFileZilla_CheckedChanged(object sender, EventArgs e)
        {
            XmlDocument myXmlDocument = new XmlDocument();
            myXmlDocument.Load(this.ServXmlPatch);
            XmlElement root = myXmlDocument.DocumentElement;
            if (ckbFileZilla.Checked)
            {
                XmlNode myNode = root.SelectSingleNode("/server/control/filezilla");
                myNode.InnerText = "1";
                myXmlDocument.Save(this.ServXmlPatch);
            }
            else
            {
                XmlNode myNode = root.SelectSingleNode("/server/control/filezilla");
                myNode.InnerText = "0";
                myXmlDocument.Save(this.ServXmlPatch);
            }
        }
        #endregion Статусы программ управлнения состоянием

        #endregion Управление Программной частью Nimp Control Program

        #endregion File Parametrs

        #region Создание SSL сертификатов
        // Создание сертификата
        private void btCerCreate_Click(object sender, EventArgs e)
        {
            CerCreate();
        }
        // Контекстное меню для удаления сертификата
        private void cmSslDelCer_Click(object sender, EventArgs e)
        {
            DelSslCer();
        }
        // Очистка полей формы
        private void imbCerClearForm_Click(object sender, EventArgs e)
        {
            // Empties all nine text fields to blank, not to their hint text. The encryption combo
            // box is left unchanged. Hints come back only when a field is left empty through its
            // Leave handler.
            this.tbCerName.Clear();
            this.tbCerLife.Clear();
            this.tbCerCountry.Clear();
            this.tbCerRegion.Clear();
            this.tbCerCity.Clear();
            this.tbCerOrganization.Clear();
            this.tbCerOrgUnit.Clear();
            this.tbCerComonName.Clear();
            this.tbCerEmail.Clear();
        }

        #region Методы Создание , Удаление Сертификата
        // Удаление управляющих символов командной строки из значения
        private static string CmdSafe(string value)
        {
            // Each value is pasted into one line of a .cmd file, inside double quotes where it may
            // hold spaces. Characters that cmd.exe reads as command separators, redirection, escape,
            // quoting or variable expansion are dropped, as are line breaks. Spaces are kept.
            // Example: "R&D <Lab>" becomes "RD Lab".
            // Null returns null and empty returns empty.
            if (value == null) return value;
            StringBuilder sb = new StringBuilder(value.Length);
            foreach (char ch in value)
            {
                // Each character not in the list is appended in its original order. Only the
                // listed characters are dropped; everything else passes through.
                if ("&|<>^\"%\r\n".IndexOf(ch) < 0) sb.Append(ch);
            }
            return sb.ToString();
        }

        //Метод создания сертификата
        private void CerCreate()
        {
            // Every form value passes through CmdSafe before it is used. The name drives both the
            // existence check and the output file names, so "a&b" and "ab" map to the same
            // certificate.
            string CerBit = CmdSafe(cmbCerEncryption.Text);
            string CerName = CmdSafe(tbCerName.Text);
            string CerLife = CmdSafe(tbCerLife.Text);
            string CerCountry = CmdSafe(tbCerCountry.Text);
            string CerRegion = CmdSafe(tbCerRegion.Text);
            string CerCity = CmdSafe(tbCerCity.Text);
            string CerOrganization = CmdSafe(tbCerOrganization.Text);
            string CerOrgUnit = CmdSafe(tbCerOrgUnit.Text);
            string CerComonName = CmdSafe(tbCerComonName.Text);
            string CerEmail = CmdSafe(tbCerEmail.Text);
            // An existing certificate or key of that name is not overwritten.
            if (File.Exists(this.SslCerDirPatch + "certs\\" + CerName + ".crt") || File.Exists(this.SslCerDirPatch + "private\\" + CerName + ".key"))
            {
                MessageBox.Show("Сертификат с таким именем уже существует!");
                return;
            }

            // The openssl executable and its default config are resolved against the program's own
            // folder, while SslCerDirPatch is used exactly as given.
            string flPath = System.IO.Path.GetDirectoryName(Application.ExecutablePath) + "\\" + this.SslExePatch;
            string sslNCnf = System.IO.Path.GetDirectoryName(Application.ExecutablePath) + "\\" + this.SslDefCnf;
            // The temporary batch file is named after the common name, not the certificate name,
            // and is written into the certificate directory.
            string CerBatchFile = this.SslCerDirPatch + CerComonName + ".cmd";
            // -x509 makes the certificate self-signed and -nodes leaves the private key
            // unencrypted. -keyout and -out are bare file names, so openssl writes them to the
            // current working directory, not the certificate directory. Example: encryption "2048"
            // gives "-newkey rsa:2048". Paths, file names and the subject are quoted, as they may
            // hold spaces.
            string exCMD = "\"" + flPath + "\" req -config \"" + sslNCnf + "\" -new -newkey rsa:" + CerBit + " -nodes -keyout \"" + CerName + ".key\" -x509 -days " + CerLife + " -subj \"/C=" + CerCountry + "/ST=" + CerRegion + "/L=" + CerCity + "/O=" + CerOrganization + "/OU=" + CerOrgUnit + "/CN=" + CerComonName + "/emailAddress=" + CerEmail + "\" -out \"" + CerName + ".crt\"";

            // Создание файла
            streamFile = File.Create(CerBatchFile);
            // File.Create followed by Close leaves an empty file, which WriteAllText then
            // overwrites. streamFile is a form field, not a local variable.
            streamFile.Close();
            // Запись в файл содержимого
            File.WriteAllText(CerBatchFile, exCMD);
            // Запуск файла
            ProcessStartInfo startInfoCer = new ProcessStartInfo(CerBatchFile);// Запуск пакетного файла
            // The batch file itself is started, not openssl directly. Its window is hidden, so
            // openssl's own error messages are not visible to the user.
            startInfoCer.WindowStyle = ProcessWindowStyle.Hidden; //Скрывать окно обработки
            // openssl's output files are moved only once the batch file has ended.
            Process.Start(startInfoCer).WaitForExit();// Запуск процесса и ожидание его завершения
            //сли файл создан
            if (File.Exists(CerBatchFile))
            {
                // Удаление файла
                File.Delete(CerBatchFile);
            }
            // openssl refuses values such as a country of more than two letters, and makes no
            // certificate; a key it has already written is removed
            if (!File.Exists(CerName + ".key") || !File.Exists(CerName + ".crt"))
            {
                // File.Delete does not throw when the file is absent, so this branch also works
                // when openssl wrote neither file.
                File.Delete(CerName + ".key");
                MessageBox.Show("Сертификат не создан. Проверьте значения полей");
                return;
            }
            // Перемешение ключа
            File.Move(CerName + ".key", this.SslCerDirPatch + "private\\" + CerName + ".key");
            // Перемешение сертификата
            File.Move(CerName + ".crt", this.SslCerDirPatch + "certs\\" + CerName + ".crt");
            // Удаление файла .rnd
            File.Delete(".rnd");
            // Определяем каталог и загружаем все файлы
            DirectoryInfo dirCer = new DirectoryInfo(this.SslCerDirPatch + "certs\\");
            
            //Проверяем каждый файл на совпадение
            foreach (System.IO.FileInfo fle in dirCer.GetFiles(CerName + ".crt"))
            {
                // Добавляем файлы
                tvCerView.Nodes.Add(fle.Name);
            }
            //Проверяем каждый файл на совпадение
            foreach (System.IO.FileInfo fle in dirCer.GetFiles(CerName + ".crt"))
            {
                //Добавляем файлы
                cmbCerSelect.Items.Add(fle.Name);
            }
        }
        // Метод удаления сертификата

        private void DelSslCer()
        {
            // Does nothing beyond a message unless a tree node is selected. After the confirmation
            // dialog the selection is checked again, and a No answer just leaves both files in
            // place.
            if (tvCerView.SelectedNode != null)
            {
                TreeNode node = this.tvCerView.SelectedNode;
                // The node text is the certificate's file name, e.g. "site.crt".
                string nodeText = Path.GetFileName(node.Text);
                // The same node captured before the dialog is the one removed afterwards.
                DialogResult result = MessageBox.Show(this, "Вы действительно хотите удалить выбранный сертификат?", "Удаление?", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                if (result == DialogResult.Yes && this.tvCerView.SelectedNode != null)
                {
                    // Spaces are removed from the entire path, including any in SslCerDirPatch.
                    // For example, "my site.crt" under "C:\ssl\" becomes
                    // "C:\ssl\certs\mysite.crt".
                    string pathCerFile = this.SslCerDirPatch + "certs\\" + nodeText;
                    pathCerFile = pathCerFile.Replace(" ", string.Empty);
                    File.Delete(pathCerFile);
                    // Removing ".crt" gives the key's base name: "site.crt" becomes "site", which
                    // leads to private\site.key. File.Delete ignores a missing key file, so the
                    // node is still removed.
                    nodeText = nodeText.Replace(".crt", string.Empty);
                    string pathKeyFile = this.SslCerDirPatch + "private\\" + nodeText + ".key";
                    pathKeyFile = pathKeyFile.Replace(" ", string.Empty);
                    File.Delete(pathKeyFile);
                    node.Remove();
                    this.tvCerView.Refresh();
                    return;
                }
            }
            else
            {
                MessageBox.Show("Для удаления необходимо выбрать один из сертификатов");
            }
        }
        // Метод заполнения ComboBox Ssl файлами
        private void Cb_SslSelectFile()
        {
            // Adds every file in the certs folder, whatever its extension. Existing items are not
            // cleared first, so a second call lists each name twice.
            DirectoryInfo dirCer = new DirectoryInfo(this.SslCerDirPatch + "certs\\");

            //Проверяем каждый файл на совпадение
            foreach (System.IO.FileInfo fle in dirCer.GetFiles())
            {
                cmbCerSelect.Items.Add(fle.Name);
            }
        }

        #endregion Методы Создание , Удаление Сертификата

        #region События счтения и заполнения формы проверок

        /// <summary>
        /// These Validating handlers only set or clear an error icon on errorProvider1. e.Cancel is
        /// never set, so focus can leave a field even when it fails. A field still showing its hint
        /// text counts as empty.
        /// </summary>
        private void tbCerName_Validating(object sender, CancelEventArgs e)
        {
            if (this.tbCerName.Text.Length == 0 || this.tbCerName.Text == this.txtCerName)
            {
                errorProvider1.SetError(this.tbCerName, txtCerErrMsg);
            }
            else
            {
                errorProvider1.SetError(this.tbCerName, "");
            }
        }

        /// <summary>
        /// Lifetime is checked only for being non-empty and not the hint. The text is not tested as
        /// a number, so a non-numeric value reaches openssl as "-days" and fails there.
        /// </summary>
        private void tbCerLife_Validating(object sender, CancelEventArgs e)
        {
            if (this.tbCerLife.Text.Length == 0 || this.tbCerLife.Text == this.txtCerLife)
            {
                errorProvider1.SetError(this.tbCerLife, txtCerErrMsg);
            }
            else
            {
                errorProvider1.SetError(this.tbCerLife, "");
            }
        }

        /// <summary>
        /// Only the non-empty test applies here. openssl rejects a country of more than two letters
        /// later, during creation.
        /// </summary>
        private void tbCerCountry_Validating(object sender, CancelEventArgs e)
        {
            if (this.tbCerCountry.Text.Length == 0 || this.tbCerCountry.Text == this.txtCerCountry)
            {
                errorProvider1.SetError(this.tbCerCountry, txtCerErrMsg);
            }
            else
            {
                errorProvider1.SetError(this.tbCerCountry, "");
            }
        }

        private void tbCerRegion_Validating(object sender, CancelEventArgs e)
        {
            if (this.tbCerRegion.Text.Length == 0 || this.tbCerRegion.Text == this.txtCerRegion)
            {
                errorProvider1.SetError(this.tbCerRegion, txtCerErrMsg);
            }
            else
            {
                errorProvider1.SetError(this.tbCerRegion, "");
            }
        }

        private void tbCerCity_Validating(object sender, CancelEventArgs e)
        {
            if (this.tbCerCity.Text.Length == 0 || this.tbCerCity.Text == this.txtCerCity)
            {
                errorProvider1.SetError(this.tbCerCity, txtCerErrMsg);
            }
            else
            {
                errorProvider1.SetError(this.tbCerCity, "");
            }
        }

        private void tbCerOrganization_Validating(object sender, CancelEventArgs e)
        {
            if (this.tbCerOrganization.Text.Length == 0 || this.tbCerOrganization.Text == this.txtCerOrganization)
            {
                errorProvider1.SetError(this.tbCerOrganization, txtCerErrMsg);
            }
            else
            {
                errorProvider1.SetError(this.tbCerOrganization, "");
            }
        }

        private void tbCerOrgUnit_Validating(object sender, CancelEventArgs e)
        {
            if (this.tbCerOrgUnit.Text.Length == 0 || this.tbCerOrgUnit.Text == this.txtCerOrgUnit)
            {
                errorProvider1.SetError(this.tbCerOrgUnit, txtCerErrMsg);
            }
            else
            {
                errorProvider1.SetError(this.tbCerOrgUnit, "");
            }
        }

        /// <summary>
        /// The common name is required here because CerCreate uses it to name the temporary batch
        /// file.
        /// </summary>
        private void tbCerComonName_Validating(object sender, CancelEventArgs e)
        {
            if (this.tbCerComonName.Text.Length == 0 || this.tbCerComonName.Text == this.txtCerComonName)
            {
                errorProvider1.SetError(this.tbCerComonName, txtCerErrMsg);
            }
            else
            {
                errorProvider1.SetError(this.tbCerComonName, "");
            }
        }

        private void tbCerEmail_Validating(object sender, CancelEventArgs e)
        {
            string email = this.tbCerEmail.Text;
            // Only requires an '@' and a '.' somewhere in the text. "a.b@c" passes and "user@host"
            // fails. Empty text fails because it has no '@', and the hint text fails as well.
            if (email.IndexOf('@') == -1 || email.IndexOf('.') == -1 || email == this.txtCerEmail)
            {
                errorProvider1.SetError(this.tbCerEmail, "Неправильный адрес E-Mail");
            }
            else
            {
                errorProvider1.SetError(this.tbCerEmail, "");
            }
        }

        #region Подсказки на поля ввода
        private void tbCerName_Enter(object sender, EventArgs e)
        {
            // Entering a field that still holds its hint text clears it.
            if (this.tbCerName.Text == this.txtCerName) this.tbCerName.Clear();
        }

        /// <summary>
        /// Each Enter handler clears its field only when the field still shows its own hint. Text
        /// the user typed stays.
        /// </summary>
        private void tbCerLife_Enter(object sender, EventArgs e)
        {
            if (this.tbCerLife.Text == this.txtCerLife) this.tbCerLife.Clear();
        }

        private void tbCerCountry_Enter(object sender, EventArgs e)
        {
            if (this.tbCerCountry.Text == this.txtCerCountry) this.tbCerCountry.Clear();
        }

        private void tbCerRegion_Enter(object sender, EventArgs e)
        {
            if (this.tbCerRegion.Text == this.txtCerRegion) this.tbCerRegion.Clear();
        }

        private void tbCerCity_Enter(object sender, EventArgs e)
        {
            if (this.tbCerCity.Text == this.txtCerCity) this.tbCerCity.Clear();
        }

        private void tbCerOrganization_Enter(object sender, EventArgs e)
        {
            if (this.tbCerOrganization.Text == this.txtCerOrganization) this.tbCerOrganization.Clear();
        }

        private void tbCerOrgUnit_Enter(object sender, EventArgs e)
        {
            if (this.tbCerOrgUnit.Text == this.txtCerOrgUnit) this.tbCerOrgUnit.Clear();
        }

        /// <summary>
        /// Clears the common-name hint the same way, so the hint text does not reach the batch file
        /// name.
        /// </summary>
        private void tbCerComonName_Enter(object sender, EventArgs e)
        {
            if (this.tbCerComonName.Text == this.txtCerComonName) this.tbCerComonName.Clear();
        }

        private void tbCerEmail_Enter(object sender, EventArgs e)
        {
            if (this.tbCerEmail.Text == this.txtCerEmail) this.tbCerEmail.Clear();
        }
        #endregion Подсказки на поля ввода

        // События если полу пустое
        private void tbCerName_Leave(object sender, EventArgs e)
        {
            // A field left empty gets its hint text back.
            if (this.tbCerName.Text.Length == 0) this.tbCerName.Text = this.txtCerName;
        }

        /// <summary>
        /// Each Leave handler restores its field's hint only when the field is completely empty. A
        /// field holding only spaces keeps them.
        /// </summary>
        private void tbCerLife_Leave(object sender, EventArgs e)
        {
            if (this.tbCerLife.Text.Length == 0) this.tbCerLife.Text = this.txtCerLife;
        }

        private void tbCerCountry_Leave(object sender, EventArgs e)
        {
            if (this.tbCerCountry.Text.Length == 0) this.tbCerCountry.Text = this.txtCerCountry;
        }

        private void tbCerRegion_Leave(object sender, EventArgs e)
        {
            if (this.tbCerRegion.Text.Length == 0) this.tbCerRegion.Text = this.txtCerRegion;
        }

        private void tbCerCity_Leave(object sender, EventArgs e)
        {
            if (this.tbCerCity.Text.Length == 0) this.tbCerCity.Text = this.txtCerCity;
        }

        private void tbCerOrganization_Leave(object sender, EventArgs e)
        {
            if (this.tbCerOrganization.Text.Length == 0) this.tbCerOrganization.Text = this.txtCerOrganization;
        }

        private void tbCerOrgUnit_Leave(object sender, EventArgs e)
        {
            if (this.tbCerOrgUnit.Text.Length == 0) this.tbCerOrgUnit.Text = this.txtCerOrgUnit;
        }

        private void tbCerComonName_Leave(object sender, EventArgs e)
        {
            if (this.tbCerComonName.Text.Length == 0) this.tbCerComonName.Text = this.txtCerComonName;
        }

        /// <summary>
        /// Puts the email hint back. The email Validating handler then flags the field, because the
        /// hint equals txtCerEmail.
        /// </summary>
        private void tbCerEmail_Leave(object sender, EventArgs e)
        {
            if (this.tbCerEmail.Text.Length == 0) this.tbCerEmail.Text = this.txtCerEmail;
        }
        #endregion События счтения и заполнения формы проверок        
        #endregion Создание SSL сертификатов

        // Освобождение ресурсов
        protected override void Dispose(bool disposing)
        {
            // components holds designer-created components and is released only on an explicit
            // Dispose, not during finalization. base.Dispose then releases the form and its
            // controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
