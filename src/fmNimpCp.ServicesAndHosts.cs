/*
 * Runs the control panel's external actions: it opens system tools, the project site, the hosts
 * file and mail, checks for updates, and drives three Windows services named Nimp_Apache,
 * Nimp_Nginx and Nimp_Mysql. Almost every action starts a separate process and does not wait for
 * it to finish, so several actions can overlap. Each service has install, uninstall, start, stop
 * and restart methods. A failed status query is taken to mean the service is missing, which leads
 * to an offer to install it. Virtual hosts are created from template files: a copy is renamed
 * after the host, its placeholders are replaced, and the tree of disabled hosts and the hosts file
 * are updated to match.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Text.RegularExpressions;
using System.Xml;
using System.ServiceProcess;
using Microsoft.Win32;

namespace NimpCP
{
  partial class fmNimpCp
  {
    #region Open
    //Open homepage
    private void OpnHomPage()
    {
      // The browser path from getDefaultBrowser is started as an executable with the address as
      // its only argument, so that path must name something runnable.
      System.Diagnostics.Process pro = new System.Diagnostics.Process();
      pro.StartInfo.FileName = getDefaultBrowser();
      pro.StartInfo.Arguments = "http://vhostpanel.example/";
      pro.Start();
    }

    //Open reklama url
    private void UrlPayBnr()
    {
      // Uses the same launch pattern as OpnHomPage, with a different page of the same site.
      System.Diagnostics.Process pro = new System.Diagnostics.Process();
      pro.StartInfo.FileName = getDefaultBrowser();
      pro.StartInfo.Arguments = "http://vhostpanel.example/reklama-price.html";
      pro.Start();
    }

    //Open services manager
    static private void OpnServcMngr()
    {
      string ServcMngrPatch = @"%SystemRoot%\system32\services.msc";
      // After expansion the .msc path is absolute, for example C:\Windows\system32\services.msc,
      // before it is handed to Process.Start.
      ServcMngrPatch = Environment.ExpandEnvironmentVariables(ServcMngrPatch);
      // The .msc file opens through its shell association, and "/s" is passed to the console as
      // its argument.
      System.Diagnostics.Process.Start(ServcMngrPatch, "/s");
    }

    //Open task manager
    static private void OpnTskMngr()
    {
      System.Diagnostics.Process pro = new System.Diagnostics.Process();
      pro.StartInfo.CreateNoWindow = true;
      // A bare file name, so Windows resolves taskmgr.exe through its normal executable search
      // path.
      pro.StartInfo.FileName = "taskmgr.exe";
      pro.Start();
    }

    //Open log manager
    static private void OpnLogMngr()
    {
      string LogMngrPatch = @"%SystemRoot%\system32\eventvwr.msc";
      LogMngrPatch = Environment.ExpandEnvironmentVariables(LogMngrPatch);
      // Uses the same expand-then-start pattern as OpnServcMngr, with the event viewer console.
      System.Diagnostics.Process.Start(LogMngrPatch, "/s");
    }

    //Open Hosts File
    private void OpnHostFile()
    {
      System.Diagnostics.Process Pro = new System.Diagnostics.Process();
      Pro.StartInfo.FileName = notepatch;
      // The hosts path is expanded from %windir% and passed as the argument to the editor stored
      // in notepatch.
      Pro.StartInfo.Arguments = Environment.ExpandEnvironmentVariables(@"%windir%\system32\drivers\etc\hosts");
      Pro.Start();
    }

    //Event Button Click
    private void imbRootDir_Click(object sender, EventArgs e)
    {
      // Button handler that only forwards to OpnRootDir.
      OpnRootDir();
    }

    #endregion

    #region Interface
    //check update nimp
    private void CheckUpdate()
    {
      // Stays null unless the local file yields a parsable galravan_version; while it is null the
      // comparison below shows no version message at all.
      Version ver_installed = null;
      // A relative path, so it resolves against the process's current directory and not the
      // executable's folder.
      string CrrVrsPatch = @"component\nimpcp\version.xml";
      XmlTextReader CrrVrsRdr = null;
      try
      {
        CrrVrsRdr = new XmlTextReader(CrrVrsPatch);
        // DTDs are ignored, so a DOCTYPE in the file neither stops parsing nor pulls in external
        // definitions.
        CrrVrsRdr.DtdProcessing = DtdProcessing.Ignore;
        CrrVrsRdr.MoveToContent();
        string keyCrrVrs = "";
        // Parsing goes on only if the first content node is the root element <nimp>; any other
        // root leaves ver_installed null and shows no error.
        if (CrrVrsRdr.NodeType == XmlNodeType.Element && CrrVrsRdr.Name == "nimp")
        {
          while (CrrVrsRdr.Read())
          {
            if (CrrVrsRdr.NodeType == XmlNodeType.Element)
            {
              // The last element name seen is kept so that the next text node can be matched to
              // its tag; whitespace between tags arrives as Whitespace nodes, not Text, so it does
              // not reach the switch.
              keyCrrVrs = CrrVrsRdr.Name;
            }
            else
            {
              if (CrrVrsRdr.NodeType == XmlNodeType.Text && CrrVrsRdr.HasValue)
              {
                switch (keyCrrVrs)
                {
                  case "galravan_version":
                    // The Version constructor needs two to four numeric parts. "1.2.3" parses, but
                    // "1" or "1.x" throws; the throw lands in the catch below, and the remote
                    // check still runs afterwards.
                    ver_installed = new Version(CrrVrsRdr.Value);
                    break;
                }
              }
            }
          }
        }
      }
      catch (Exception)
      { MessageBox.Show("Невозможно получить текущую версию NIMP"); }
      finally
      { if (CrrVrsRdr != null) CrrVrsRdr.Close(); }

      // ver_new and a_link are filled from the remote XML by the same element-then-text walk used
      // for the local file.
      Version ver_new = null;
      string a_link = "";
      XmlTextReader NwVrsRdr = null;
      try
      {
        string nVrsUrl = @"http://vhostpanel.example/app_version.xml";
        // Given a URL, XmlTextReader downloads the document itself. A network failure or bad XML
        // ends up in the catch and shows the connection message.
        NwVrsRdr = new XmlTextReader(nVrsUrl);
        NwVrsRdr.DtdProcessing = DtdProcessing.Ignore;
        NwVrsRdr.MoveToContent();
        string keyNwVrs = "";
        if (NwVrsRdr.NodeType == XmlNodeType.Element && NwVrsRdr.Name == "nimp")
        {
          while (NwVrsRdr.Read())
          {
            if (NwVrsRdr.NodeType == XmlNodeType.Element)
            {
              keyNwVrs = NwVrsRdr.Name;
            }
            else
            {
              if (NwVrsRdr.NodeType == XmlNodeType.Text && NwVrsRdr.HasValue)
              {
                switch (keyNwVrs)
                {
                  case "galravan_version":
                    ver_new = new Version(NwVrsRdr.Value);
                    break;

                  case "url":
                    // The download address is stored exactly as received; it is only checked as a
                    // URI at the prompt further down.
                    a_link = NwVrsRdr.Value;
                    break;
                }
              }
            }
          }
        }
      }
      catch (Exception)
      { MessageBox.Show("Невозможно получить новую версию. Проверте соединение с интернетом!!!"); }
      finally
      { if (NwVrsRdr != null) NwVrsRdr.Close(); }
      // Version.CompareTo compares part by part, and a null argument counts as smaller. Installed
      // 1.2 against new 1.3 gives a negative result and the prompt appears. Installed 1.2 against
      // 1.2.0 is also negative, because an undefined build part ranks below 0. A null ver_new
      // gives a positive result, so nothing is offered.
      if (ver_installed != null && ver_installed.CompareTo(ver_new) < 0)
      {
        string capt_version = "Есть новая версия!";
        string mess_version = "Обнаружена новая версия:" + ver_new + "\nУ вас установлена:" + ver_installed + "\nСкачать новую версию?";
        // The browser gets the download address only as one escaped http(s) address.
        Uri a_uri;
        // Because of short-circuiting, the URI is parsed only after the user answers Yes. A No
        // answer, or a link that is not absolute http or https, ends the method silently.
        if (DialogResult.Yes == MessageBox.Show(this, mess_version, capt_version, MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk)
          && Uri.TryCreate(a_link, UriKind.Absolute, out a_uri) && (a_uri.Scheme == Uri.UriSchemeHttp || a_uri.Scheme == Uri.UriSchemeHttps))
        {
          System.Diagnostics.Process Pro = new System.Diagnostics.Process();
          Pro.StartInfo.FileName = getDefaultBrowser();
          Pro.StartInfo.Arguments = a_uri.AbsoluteUri;
          Pro.Start();
         // Returning here skips the "no new version" branch once the browser has been started.
         return;
        }
      }
      else if (ver_installed != null && ver_new != null)
      {
        MessageBox.Show("Новой версии пока нет!");
      }
    }

    //Create zip file from logs directory
    static private void CmrsDirLog()
    {
      System.Diagnostics.Process pro = new System.Diagnostics.Process();
      pro.StartInfo.CreateNoWindow = true;
      pro.StartInfo.WindowStyle = System.Diagnostics.ProcessWindowStyle.Hidden;
      // WinRAR command-line switches: "a" adds to an archive, "-y" answers yes to every query,
      // "-inul" suppresses messages and "-ibck" runs in the background. logs.zip and
      // component\logs are both relative to the current directory.
      pro.StartInfo.Arguments = "a -y -inul -ibck logs.zip component\\logs";
      // "WinRAR" has no path, so it starts only if Windows can resolve it from the search path or
      // from App Paths.
      pro.StartInfo.FileName = "WinRAR";
      pro.Start();
    }

    //message send bug
    static private void SendBugMail()
    {
      string BugMailto = "mailto:support@vhostpanel.example?subject=Ошибка!&body=Добрый день.";
      System.Diagnostics.Process pro = new System.Diagnostics.Process();
      pro.StartInfo.FileName = BugMailto;
      // With shell execution the mailto URI is handed to whatever program is registered for
      // mailto; subject and body come from the query part of the URI.
      pro.StartInfo.UseShellExecute = true;
      pro.StartInfo.RedirectStandardOutput = false;
      pro.Start();
    }


    //---------------------hosts----------------------------

    public void HostsStringAdd(string Arg)
    {
      // The pattern allows only letters, digits, underscore, dot and hyphen, so a name cannot add
      // further arguments to the command line. Because of "*" an empty string still matches and
      // runs "add " with no name, while null returns without doing anything.
      if (Arg == null || !Regex.IsMatch(Arg, @"^[\w.-]*$")) return;
      // HostCmdPatch names the helper executable. It runs hidden and is not awaited, so the hosts
      // file may still be unchanged when this method returns.
      System.Diagnostics.ProcessStartInfo HstStrngAdd = new System.Diagnostics.ProcessStartInfo(HostCmdPatch);
      HstStrngAdd.Arguments = "add "+Arg;
      HstStrngAdd.WindowStyle = System.Diagnostics.ProcessWindowStyle.Hidden;
      System.Diagnostics.Process.Start(HstStrngAdd);
    }

    /// <summary>
    /// Same guard and launch as HostsStringAdd, with the "rem" verb.
    /// </summary>
    public void HostsStringRem(string Arg)
    {
      if (Arg == null || !Regex.IsMatch(Arg, @"^[\w.-]*$")) return;
      System.Diagnostics.ProcessStartInfo HstStrngRem = new System.Diagnostics.ProcessStartInfo(HostCmdPatch);
      HstStrngRem.Arguments = "rem " + Arg;
      HstStrngRem.WindowStyle = System.Diagnostics.ProcessWindowStyle.Hidden;
      System.Diagnostics.Process.Start(HstStrngRem);
    }

    /// <summary>
    /// Same guard and launch as HostsStringAdd, with the "enable" verb.
    /// </summary>
    public void HostsStringEnbl(string Arg)
    {
      if (Arg == null || !Regex.IsMatch(Arg, @"^[\w.-]*$")) return;
      System.Diagnostics.ProcessStartInfo HstStrngEnbl = new System.Diagnostics.ProcessStartInfo(HostCmdPatch);
      HstStrngEnbl.Arguments = "enable " + Arg;
      HstStrngEnbl.WindowStyle = System.Diagnostics.ProcessWindowStyle.Hidden;
      System.Diagnostics.Process.Start(HstStrngEnbl);
    }

    /// <summary>
    /// Same guard and launch as HostsStringAdd, with the "disable" verb.
    /// </summary>
    public void HostsStringDesbl(string Arg)
    {
      if (Arg == null || !Regex.IsMatch(Arg, @"^[\w.-]*$")) return;
      System.Diagnostics.ProcessStartInfo HstStrngDesbl = new System.Diagnostics.ProcessStartInfo(HostCmdPatch);
      HstStrngDesbl.Arguments = "disable " + Arg;
      HstStrngDesbl.WindowStyle = System.Diagnostics.ProcessWindowStyle.Hidden;
      System.Diagnostics.Process.Start(HstStrngDesbl);
    }

    /// <summary>
    /// The format, backup, restore and recreate commands take no host name, so they skip the name
    /// check and pass a fixed verb only.
    /// </summary>
    public void HostsStringFormat()
    {
      System.Diagnostics.ProcessStartInfo HstStrngFrmt = new System.Diagnostics.ProcessStartInfo(HostCmdPatch);
      HstStrngFrmt.Arguments = "format";
      HstStrngFrmt.WindowStyle = System.Diagnostics.ProcessWindowStyle.Hidden;
      System.Diagnostics.Process.Start(HstStrngFrmt);
    }

    public void HostsStringBackup()
    {
      System.Diagnostics.ProcessStartInfo HstStrngBckp = new System.Diagnostics.ProcessStartInfo(HostCmdPatch);
      HstStrngBckp.Arguments = "backup";
      HstStrngBckp.WindowStyle = System.Diagnostics.ProcessWindowStyle.Hidden;
      System.Diagnostics.Process.Start(HstStrngBckp);
    }

    public void HostsStringRestore()
    {
      System.Diagnostics.ProcessStartInfo HstStrngRstr = new System.Diagnostics.ProcessStartInfo(HostCmdPatch);
      HstStrngRstr.Arguments = "restore";
      HstStrngRstr.WindowStyle = System.Diagnostics.ProcessWindowStyle.Hidden;
      System.Diagnostics.Process.Start(HstStrngRstr);
    }

    public void HostsStringRecreate()
    {
      System.Diagnostics.ProcessStartInfo HstStrngRcrt = new System.Diagnostics.ProcessStartInfo(HostCmdPatch);
      HstStrngRcrt.Arguments = "recreate";
      HstStrngRcrt.WindowStyle = System.Diagnostics.ProcessWindowStyle.Hidden;
      System.Diagnostics.Process.Start(HstStrngRcrt);
    }
    #endregion

    #region Services

    // --------------------APACHE SERVICE START STOP -----------------

    /// ---- Install apache service
    private void InstApacheServc()
    {
      try
      {
        // Reading Status throws for a service name that does not exist, so the catch block below
        // serves as the "not installed" path.
        ServiceController sc = new ServiceController();
        sc.ServiceName = "Nimp_Apache";
        // Status is compared by enum name in lower case. Any state other than stopped or running,
        // such as a pending state, shows no message and installs nothing.
        if (sc.Status.ToString().ToLower() == "stopped")
        {
          MessageBox.Show("Apache установлен, но не запущен");
        }
        if (sc.Status.ToString().ToLower() == "running")
        {
          MessageBox.Show("Apache установлен и запущен");
        }
      }
      catch
      {
        // StopApache runs before the installer is started; the installer is then launched hidden
        // and is not awaited.
        StopApache();
        System.Diagnostics.ProcessStartInfo IstlPrcss = new System.Diagnostics.ProcessStartInfo(ApExePatch);
        // httpd's -k install registers the service under the quoted name given with -n, which
        // matches the name queried in the try block.
        IstlPrcss.Arguments = "-k install -n \"Nimp_Apache\"";
        IstlPrcss.WindowStyle = System.Diagnostics.ProcessWindowStyle.Hidden;
        System.Diagnostics.Process.Start(IstlPrcss);
      }
    }

    /// ---- Message install apache service
    private void MsgInstApacheServc()
    {
      string caption = "Нет Сервиса";
      string message = "Сервис Apache не установлен! \n Установить его?";
      // Installs only on a Yes answer. It is called from the catch blocks of the Apache start,
      // stop and restart methods.
      if (DialogResult.Yes == MessageBox.Show(this, message, caption, MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk))
      {InstApacheServc();}
    }

    // --------------------NGINX SERVICE START STOP -----------------

    /// ---- NginxInstalSevice Modify Path
    static private void NgSrvcRenPath()
    {
      // All paths are absolute and built from the executable's folder. With the exe in C:\nimp,
      // the executable path becomes C:\nimp\component\nginx\nginx.exe.
      string RtPthNgX = System.IO.Path.GetDirectoryName(Application.ExecutablePath) + @"\component\nginx";
      // Unlike the other two values, the log path keeps a trailing backslash, and it is
      // substituted exactly as written.
      string LgPthNgX = System.IO.Path.GetDirectoryName(Application.ExecutablePath) + @"\component\logs\nginx\";
      string ExPthNgX = System.IO.Path.GetDirectoryName(Application.ExecutablePath) + @"\component\nginx\nginx.exe";

      string FileInput = System.IO.Path.GetDirectoryName(Application.ExecutablePath) + @"\component\nimpcp\ngsrvc.xml";
      string FileOutput = System.IO.Path.GetDirectoryName(Application.ExecutablePath) + @"\component\nginx\ngsrvc.xml";

      // The template in component\nimpcp is copied over any earlier output, so the placeholders
      // are always found fresh and a second run does not work on already replaced text.
      File.Copy(FileInput, FileOutput, true);

      string VarExePth = "_def_exe_path";
      string VarDirPth = "_def_dir_path";
      string VarLogPth = "_def_log_path";

      StreamReader RdFleNgXSrvc = new StreamReader(FileOutput);
      string ExportChdTxt = RdFleNgXSrvc.ReadToEnd();
      RdFleNgXSrvc.Close();
      // The placeholder names hold no regex metacharacters, so each Regex.Replace call acts as a
      // plain replace of every occurrence.
      ExportChdTxt = System.Text.RegularExpressions.Regex.Replace(ExportChdTxt, VarExePth, ExPthNgX);
      ExportChdTxt = System.Text.RegularExpressions.Regex.Replace(ExportChdTxt, VarDirPth, RtPthNgX);
      ExportChdTxt = System.Text.RegularExpressions.Regex.Replace(ExportChdTxt, VarLogPth, LgPthNgX);

      StreamWriter WrFleNgXSrvc = new StreamWriter(FileOutput);
      WrFleNgXSrvc.Write(ExportChdTxt);
      WrFleNgXSrvc.Close();

    }

    /// ---- Install nginx service
    private void InstNginxServc()
    {
      try
      {
        ServiceController sc = new ServiceController();
        sc.ServiceName = "Nimp_Nginx";
        if (sc.Status.ToString().ToLower() == "stopped")
          MessageBox.Show("Nginx установлен, но не запущен");

        if (sc.Status.ToString().ToLower() == "running")
          MessageBox.Show("Nginx установлен и запущен");
      }
      catch
      {
        StopNginx();
        // The service definition next to nginx is rewritten with real paths before the installer
        // starts, so the installer finds resolved paths.
        NgSrvcRenPath();
        System.Diagnostics.ProcessStartInfo IstlPrcss = new System.Diagnostics.ProcessStartInfo(NgsrvcExePatch);
        // Install and uninstall both go through NgsrvcExePatch with the verbs "install" and
        // "uninstall"; nginx.exe itself is only referenced inside the XML.
        IstlPrcss.Arguments = "install";
        IstlPrcss.WindowStyle = System.Diagnostics.ProcessWindowStyle.Hidden;
        System.Diagnostics.Process.Start(IstlPrcss);
      }
    }

    /// ---- Message install nginx service
    private void MsgInstNginxServc()
    {
      string caption = "Нет Сервиса";
      string message = "Сервис Nginx не установлен! \n Установить его?";
      if (DialogResult.Yes == MessageBox.Show(this, message, caption, MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk))
      { InstNginxServc(); }
    }


    // --------------------MYSQL SERVICE START STOP -----------------

    /// ---- Install mysql service
    private void InstMysqlServc()
    {
      try
      {
        ServiceController sc = new ServiceController();
        sc.ServiceName = "Nimp_Mysql";
        if (sc.Status.ToString().ToLower() == "stopped")
          MessageBox.Show("Mysql установлен, но не запущен");

        if (sc.Status.ToString().ToLower() == "running")
          MessageBox.Show("Mysql установлен и запущен");
      }
      catch
      {
        StopMysql();
        System.Diagnostics.ProcessStartInfo IstlPrcss = new System.Diagnostics.ProcessStartInfo(MysqlExePatch);
        // The defaults file is an absolute path: the exe folder, a backslash, then
        // MysqlConfFilePatch. For example C:\nimp plus component\mysql\my.ini gives
        // --defaults-file=C:\nimp\component\mysql\my.ini.
        IstlPrcss.Arguments = "--install Nimp_Mysql --defaults-file=" + System.IO.Path.GetDirectoryName(Application.ExecutablePath) + "\\" + MysqlConfFilePatch;
        IstlPrcss.WindowStyle = System.Diagnostics.ProcessWindowStyle.Hidden;
        System.Diagnostics.Process.Start(IstlPrcss);
      }
    }

    /// ---- Message install mysql service
    private void MsgInstMysqlServc()
    {
      string caption = "Нет Сервиса";
      string message = "Сервис Mysql не установлен! \n Установить его?";
      if (DialogResult.Yes == MessageBox.Show(this, message, caption, MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk))
      { InstMysqlServc(); }
    }


    //---------------------- Deinstal Service -------------------------   

    // --------------------APACHE SERVICE START STOP -----------------

    /// ---- Deinstal apache service
    private void DeinstApacheServc()
    {
      // Launched hidden and not awaited; the service may still be registered when this method
      // returns.
      System.Diagnostics.ProcessStartInfo DeinstPrcss = new System.Diagnostics.ProcessStartInfo(ApExePatch);
      DeinstPrcss.Arguments = "-k uninstall -n \"Nimp_Apache\"";
      DeinstPrcss.WindowStyle = System.Diagnostics.ProcessWindowStyle.Hidden;
      System.Diagnostics.Process.Start(DeinstPrcss);
    }

    /// ---- Chk & Deinstal apache service
    private void ChkDeinstApacheServc()
    {
      try
      {
        ServiceController sc = new ServiceController();
        sc.ServiceName = "Nimp_Apache";
        // A stopped service is uninstalled at once. A running one is first stopped through
        // StopServcApache, which sleeps 2 s and runs the process check before uninstalling.
        if (sc.Status.ToString().ToLower() == "stopped")
        DeinstApacheServc();

        if (sc.Status.ToString().ToLower() == "running")
        {
          StopServcApache();
          DeinstApacheServc();
        }
      }
      catch
      { MessageBox.Show("Сервис Apache не установлен"); }
    }


    // --------------------NGINX SERVICE START STOP -----------------

    /// ---- Deinstal nginx service
    private void DeinstNginxServc()
    {
      System.Diagnostics.ProcessStartInfo DeinstPrcss = new System.Diagnostics.ProcessStartInfo(NgsrvcExePatch);
      DeinstPrcss.Arguments = "uninstall";
      DeinstPrcss.WindowStyle = System.Diagnostics.ProcessWindowStyle.Hidden;
      System.Diagnostics.Process.Start(DeinstPrcss);
    }

    /// ---- Chk & Deinstal nginx service
    private void ChkDeinstNginxServc()
    {
      try
      {
        ServiceController sc = new ServiceController();
        sc.ServiceName = "Nimp_Nginx";
        // Follows the same pattern as the Apache version, with the wrapper's uninstall verb.
        if (sc.Status.ToString().ToLower() == "stopped")
          DeinstNginxServc();

        if (sc.Status.ToString().ToLower() == "running")
        {
          StopServcNginx();
          DeinstNginxServc();
        }
      }
      catch
      { MessageBox.Show("Сервис Nginx не установлен"); }
    }


    // --------------------MYSQL SERVICE START STOP -----------------

    /// ---- Deinstal mysql service
    private void DeinstMysqlServc()
    {
      System.Diagnostics.ProcessStartInfo DeinstPrcss = new System.Diagnostics.ProcessStartInfo(MysqlExePatch);
      // mysqld's --remove verb takes the service name that --install registered.
      DeinstPrcss.Arguments = "--remove Nimp_Mysql";
      DeinstPrcss.WindowStyle = System.Diagnostics.ProcessWindowStyle.Hidden;
      System.Diagnostics.Process.Start(DeinstPrcss);
    }

    /// ---- Chk & Deinstal mysql service
    private void ChkDeinstMysqlServc()
    {
      try
      {
        ServiceController sc = new ServiceController();
        sc.ServiceName = "Nimp_Mysql";
        if (sc.Status.ToString().ToLower() == "stopped")
          DeinstMysqlServc();

        if (sc.Status.ToString().ToLower() == "running")
        {
          StopServcMysql();
          DeinstMysqlServc();
        }
      }
      catch
      { MessageBox.Show("Сервис Mysql не установлен"); }
    }

    //-------------------- ON/OFF Server -------------------------

    // --------------------APACHE SERVICE START STOP -----------------

    /// ---- Start apache service
    private void StartServcApache()
    {
      try
      {
        ServiceController sc = new ServiceController("Nimp_Apache");
        // StopPending is grouped with Stopped, so Start is also tried on a service that is still
        // shutting down.
        if (sc.Status.Equals(ServiceControllerStatus.Stopped) || sc.Status.Equals(ServiceControllerStatus.StopPending))
        {
          sc.Start();
          // Start returns before the service is up. The fixed 2 s pause gives httpd time to spawn
          // before ChkPrcsApache looks for it.
          System.Threading.Thread.Sleep(2000);
          ChkPrcsApache("httpd");
        }
        else
        MessageBox.Show("Apache уже запущен!");

      }
      catch
      { MsgInstApacheServc(); }

    }

    /// ---- Stop apache service
    private void StopServcApache()
    {
      try
      {
        ServiceController sc = new ServiceController("Nimp_Apache");
        if (sc.Status.Equals(ServiceControllerStatus.Running) || sc.Status.Equals(ServiceControllerStatus.StartPending))
        {
          // Stop is not followed by WaitForStatus here; the 2 s sleep is the only wait before the
          // process check.
          sc.Stop();
          System.Threading.Thread.Sleep(2000);
        ChkPrcsApache("httpd");
        }
        else
        MessageBox.Show("Apache уже остановлен");
      }
      catch
      { MsgInstApacheServc(); }
    }

    /// ---- Restart apache service
    private void RefreshServcApache()
    {
      try
      {
        ServiceController sc = new ServiceController("Nimp_Apache");
        if (sc.Status.Equals(ServiceControllerStatus.Running) || sc.Status.Equals(ServiceControllerStatus.StartPending))
        {
          sc.Stop();
          // WaitForStatus throws TimeoutException after 7 s. The first catch handles that case: it
          // runs only the process check and skips Start.
          sc.WaitForStatus(ServiceControllerStatus.Stopped, TimeSpan.FromSeconds(7));
        }
        // Start runs whether or not a stop was needed, so a stopped service is simply started.
        sc.Start();
        System.Threading.Thread.Sleep(2000);
        ChkPrcsApache("httpd");
      }
      catch (System.ServiceProcess.TimeoutException)
      { ChkPrcsApache("httpd"); }
      catch
      { MsgInstApacheServc(); }
    }


    // --------------------NGINX SERVICE START STOP -----------------

    /// ---- Start nginx service
    private void StartServcNginx()
    {
      try
      {
        ServiceController sc = new ServiceController("Nimp_Nginx");
        if (sc.Status.Equals(ServiceControllerStatus.Stopped) || sc.Status.Equals(ServiceControllerStatus.StopPending))
        {
          sc.Start();
          // nginx gets a shorter 1 s pause than Apache's 2 s before its process check.
          System.Threading.Thread.Sleep(1000);
          ChkPrcsNginx("nginx");
        }
        else
        MessageBox.Show("Nginx уже запущен!");

      }
      catch
      { MsgInstNginxServc(); }

    }

    /// ---- Stop nginx service
    private void StopServcNginx()
    {
      try
      {
        ServiceController sc = new ServiceController("Nimp_Nginx");
        if (sc.Status.Equals(ServiceControllerStatus.Running) || sc.Status.Equals(ServiceControllerStatus.StartPending))
        {
          sc.Stop();
          // Unlike Apache's stop, this waits up to 7 s for Stopped; a timeout goes to the process
          // check in the first catch and not to the install prompt.
          sc.WaitForStatus(ServiceControllerStatus.Stopped, TimeSpan.FromSeconds(7));
          ChkPrcsNginx("nginx");
        }
        else
        MessageBox.Show("Nginx уже остановлен");
      }
      catch (System.ServiceProcess.TimeoutException)
      { ChkPrcsNginx("nginx"); }
      catch
      { MsgInstNginxServc(); }
    }

    /// ---- Restart nginx service
    private void RefreshServcNginx()
    {
      try
      {
        ServiceController sc = new ServiceController("Nimp_Nginx");
        if (sc.Status.Equals(ServiceControllerStatus.Running) || sc.Status.Equals(ServiceControllerStatus.StartPending))
        {
          sc.Stop();
          sc.WaitForStatus(ServiceControllerStatus.Stopped, TimeSpan.FromSeconds(7));
        }
        sc.Start();
        System.Threading.Thread.Sleep(1000);
        ChkPrcsNginx("nginx");
      }
      catch (System.ServiceProcess.TimeoutException)
      { ChkPrcsNginx("nginx"); }
      catch
      { MsgInstNginxServc(); }
    }


    // --------------------MYSQL SERVICE START STOP -----------------

    /// ---- Start mysql service
    private void StartServcMysql()
    {
      try
      {
        ServiceController sc = new ServiceController("Nimp_Mysql");
        if (sc.Status.Equals(ServiceControllerStatus.Stopped) || sc.Status.Equals(ServiceControllerStatus.StopPending))
        {
          sc.Start();
          // mysqld gets the longest pause, 5 s, before the process check on start, stop and
          // restart.
          System.Threading.Thread.Sleep(5000);
          ChkPrcsMysql("mysqld");
        }
        else
        MessageBox.Show("Mysql уже запущен!");

      }
      catch
      { MsgInstMysqlServc(); }

    }

    /// ---- Stop mysql service
    private void StopServcMysql()
    {
      try
      {
        ServiceController sc = new ServiceController("Nimp_Mysql");
        if (sc.Status.Equals(ServiceControllerStatus.Running) || sc.Status.Equals(ServiceControllerStatus.StartPending))
        {
          sc.Stop();
          sc.WaitForStatus(ServiceControllerStatus.Stopped, TimeSpan.FromSeconds(7));
          // After the confirmed stop, a further 5 s sleep runs before the check for a lingering
          // mysqld.
          System.Threading.Thread.Sleep(5000);
          ChkPrcsMysql("mysqld");
        }
        else
        MessageBox.Show("Mysql уже остановлен");
      }
      catch (System.ServiceProcess.TimeoutException)
      { ChkPrcsMysql("mysqld"); }
      catch
      { MsgInstMysqlServc(); }
    }

    /// ---- Restart mysql service
    private void RefreshServcMysql()
    {
      try
      {
        ServiceController sc = new ServiceController("Nimp_Mysql");
        if (sc.Status.Equals(ServiceControllerStatus.Running) || sc.Status.Equals(ServiceControllerStatus.StartPending))
        {
          sc.Stop();
          sc.WaitForStatus(ServiceControllerStatus.Stopped, TimeSpan.FromSeconds(7));
        }
        sc.Start();
        System.Threading.Thread.Sleep(5000);
        ChkPrcsMysql("mysqld");
      }
      catch (System.ServiceProcess.TimeoutException)
      { ChkPrcsMysql("mysqld"); }
      catch
      { MsgInstMysqlServc(); }
    }
    #endregion


    /// <summary>
    /// DefVhCf is the nginx template file name, plain or SSL, chosen by AddVrHst; the Apache
    /// template is always ApDefVhCf. The new host's name is read from tbAddVhost.Text throughout.
    /// </summary>
    public void AddVrHstMhd(string DefVhCf)
    {
      // String-concatenated paths of the copied templates, used for the renames and the cleanup
      // below. They match the Combine-built copy targets only when the destination fields end with
      // a separator.
      string ApVhCopy = ApVhDesPatch + ApDefVhCf;
      string NgVhCopy = NgVhDesPatch + DefVhCf;
      const string DefHostPatch = @"component\\nimpcp\\default-host";
      string ApDefVhPatch = System.IO.Path.Combine(DefHostPatch, ApDefVhCf);
      string NgDefVhPatch = System.IO.Path.Combine(DefHostPatch, DefVhCf);
      string ApVhCopyPatch = System.IO.Path.Combine(ApVhDesPatch, ApDefVhCf);
      string NgVhCopyPatch = System.IO.Path.Combine(NgVhDesPatch, DefVhCf);

      if (!(System.IO.Directory.Exists(ApVhDesPatch)))
      {
        System.IO.Directory.CreateDirectory(ApVhDesPatch);
      }
      // Templates are copied with overwrite, so a copy left by an earlier failed run does not
      // block this one.
      System.IO.File.Copy(ApDefVhPatch, ApVhCopyPatch, true);
      if (!(System.IO.Directory.Exists(NgVhDesPatch)))
      {
        System.IO.Directory.CreateDirectory(NgVhDesPatch);
      }
      System.IO.File.Copy(NgDefVhPatch, NgVhCopyPatch, true);
      // Creates the document root named after the host; CreateDirectory also creates any missing
      // parent directories.
      if (!(System.IO.Directory.Exists(RtHtDrPatch + tbAddVhost.Text)))
      {
        System.IO.Directory.CreateDirectory(RtHtDrPatch + tbAddVhost.Text);
      }

      // File.Move throws IOException if <name>.conf already exists. AddVrHst checks only the
      // Apache target, so an existing nginx file of that name stops the method here, after the
      // copies are made.
      System.IO.File.Move(ApVhCopy, ApVhDesPatch + tbAddVhost.Text + ".conf");
      System.IO.File.Move(NgVhCopy, NgVhDesPatch + tbAddVhost.Text + ".conf");



      string ApFleNewVrHst = ApVhDesPatch + tbAddVhost.Text + ".conf";
      string NgFleNewVrHst = NgVhDesPatch + tbAddVhost.Text + ".conf";
      string VrHstVar = "_default_host";
      string VrHstVal = tbAddVhost.Text;


      StreamReader ReadApVrHstFle = new StreamReader(ApFleNewVrHst);
      string ApExportChdTxt = ReadApVrHstFle.ReadToEnd();
      ReadApVrHstFle.Close();
      // Replaces every occurrence of _default_host with the host name; the name is used as a regex
      // replacement string, where only "$" would have special meaning.
      ApExportChdTxt = System.Text.RegularExpressions.Regex.Replace(ApExportChdTxt, VrHstVar, VrHstVal);
      StreamWriter WriteToApVrHstFle = new StreamWriter(ApFleNewVrHst);
      WriteToApVrHstFle.Write(ApExportChdTxt);
      WriteToApVrHstFle.Close();

      StreamReader ReadNgVrHstFle = new StreamReader(NgFleNewVrHst);
      string NgExportChdTxt = ReadNgVrHstFle.ReadToEnd();
      ReadNgVrHstFle.Close();
      NgExportChdTxt = System.Text.RegularExpressions.Regex.Replace(NgExportChdTxt, VrHstVar, VrHstVal);
      StreamWriter WriteToNgVrHstFle = new StreamWriter(NgFleNewVrHst);
      WriteToNgVrHstFle.Write(NgExportChdTxt);
      WriteToNgVrHstFle.Close();

      if (ckbVHostSsl.Checked)
      {
        string SslVrHstVar = "_default_cer";
        string SslVrHstVal = cmbCerSelect.Text;

        StreamReader SslReadNgVrHstFle = new StreamReader(NgFleNewVrHst);
        string SslNgExportChdTxt = SslReadNgVrHstFle.ReadToEnd();
        SslReadNgVrHstFle.Close();
        // The certificate placeholder is filled first and the key placeholder is filled in a
        // second read-write pass on the same nginx file.
        SslNgExportChdTxt = System.Text.RegularExpressions.Regex.Replace(SslNgExportChdTxt, SslVrHstVar, SslVrHstVal);
        StreamWriter SslWriteToNgVrHstFle = new StreamWriter(NgFleNewVrHst);
        SslWriteToNgVrHstFle.Write(SslNgExportChdTxt);
        SslWriteToNgVrHstFle.Close();

        string SslVrHstKeyVar = "_default_key";
        // The key name is the certificate name with every "crt" removed, followed by "key":
        // "site.crt" becomes "site.key", and "crtsite.crt" becomes "site.key" too.
        string SslVrHstKeyVal = SslVrHstVal.Replace("crt", string.Empty) + "key";

        StreamReader SslReadNgVrHstKeyFle = new StreamReader(NgFleNewVrHst);
        string SslNgExportVrHstKeyChdTxt = SslReadNgVrHstKeyFle.ReadToEnd();
        SslReadNgVrHstKeyFle.Close();
        SslNgExportVrHstKeyChdTxt = System.Text.RegularExpressions.Regex.Replace(SslNgExportVrHstKeyChdTxt, SslVrHstKeyVar, SslVrHstKeyVal);
        StreamWriter SslWriteNgVrHstKeyFle = new StreamWriter(NgFleNewVrHst);
        SslWriteNgVrHstKeyFle.Write(SslNgExportVrHstKeyChdTxt);
        SslWriteNgVrHstKeyFle.Close();

      }

      DialogResult dialogResult = MessageBox.Show(this, "Добавить имя виртуального хоста в hosts файл? \n \n 127.0.0.1 " + tbAddVhost.Text, "Hosts!!!", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
      if (dialogResult == DialogResult.Yes)
      {
        // The add and disable commands are separate unawaited processes; the 1 s sleep puts space
        // between them so that disable follows add. The new line therefore ends up added but
        // disabled.
        HostsStringAdd(tbAddVhost.Text);
        System.Threading.Thread.Sleep(1000);
        HostsStringDesbl(tbAddVhost.Text);
      }

      // Если существует заглушка для индекса
      string rtIndxHtml = @"component\nimpcp\default-host\index.html_";
      // A relative path resolved against the current directory, while the document root above
      // comes from RtHtDrPatch; the stub is copied only if it exists and the host has no
      // index.html yet.
      if (System.IO.File.Exists(rtIndxHtml))
      {
        string ExportIndex = @"htdocs\" + tbAddVhost.Text + @"\index.html_";
        string ImportIndex = @"htdocs\" + tbAddVhost.Text + @"\index.html";
        if (!(System.IO.File.Exists(ImportIndex)))
        {
          // The stub is copied under its underscore name and then renamed, so an existing
          // index.html is never overwritten.
          System.IO.File.Copy(rtIndxHtml, ExportIndex, true);
          System.IO.File.Move(ExportIndex, ImportIndex);


          string FleNewVrHst = ImportIndex;
          string IdxVrHstVar = "_vh_name";
          string RtDrHt = "_vh_path";
          // The _vh_path value is absolute and ends in a backslash, for example
          // C:\nimp\htdocs\site.local\.
          string RtPstVal = System.IO.Path.GetDirectoryName(Application.ExecutablePath) + @"\htdocs\" + tbAddVhost.Text + @"\";


          StreamReader ReadVrHstFle = new StreamReader(FleNewVrHst);
          string IdxExportChdTxt = ReadVrHstFle.ReadToEnd();
          ReadVrHstFle.Close();
          IdxExportChdTxt = System.Text.RegularExpressions.Regex.Replace(IdxExportChdTxt, IdxVrHstVar, VrHstVal);
          IdxExportChdTxt = System.Text.RegularExpressions.Regex.Replace(IdxExportChdTxt, RtDrHt, RtPstVal);
          StreamWriter WriteToVrHstFle = new StreamWriter(FleNewVrHst);
          WriteToVrHstFle.Write(IdxExportChdTxt);
          WriteToVrHstFle.Close();
        }
      }
      else
      {
        MessageBox.Show("Не найден index.html заглушка для виртуального хоста");
      }


      // ------------ Clear balast
      if (System.IO.File.Exists(ApVhCopy))
      {
        System.IO.File.Delete(ApVhCopy);
      }
      if (System.IO.File.Exists(NgVhCopy))
      {
        System.IO.File.Delete(NgVhCopy);
      }


      System.IO.DirectoryInfo DirVrtHst = new System.IO.DirectoryInfo(ApVhDesPatch);
      // The search pattern is the exact file name, so at most one node, the new host's, is added
      // to the disabled tree.
      foreach (System.IO.FileInfo fVrtHst in DirVrtHst.GetFiles(tbAddVhost.Text + @".conf")) { tvDisableVH.Nodes.Add(fVrtHst.Name); }

      // Clearing the text box last matters, because every step above reads tbAddVhost.Text.
      tbAddVhost.Clear();
    }


    //Add New Virtual Host
    private void AddVrHst()
    {
     // An empty name stops here. Other characters are not checked, although the name is later used
     // in file paths and in the hosts commands.
     if(tbAddVhost.Text.Length == 0)
      {
        MessageBox.Show("Имя хоста не введено!");
        return;
      }

      // Duplicates are detected only by the Apache .conf file.
      if(System.IO.File.Exists(ApVhDesPatch + tbAddVhost.Text + ".conf"))
      {
        MessageBox.Show("Виртуальный хост с таким именем уже существует!");
        return;
      }

      if (ckbVHostSsl.Checked)
      {
      // SSL hosts need a certificate, because AddVrHstMhd substitutes the certificate and key
      // names from cmbCerSelect.
      if(cmbCerSelect.Text == "")
      {
        MessageBox.Show("Необходимо выбрать сертификат.");
        return;
      }
      AddVrHstMhd(NgDefSslVhCf);
      return;
      }
      else {AddVrHstMhd(NgDefVhCf);}
    }
    //--------------------------------------------------

    // Add new Virtual Host SSL Evt
    private void ckbVHostSsl_CheckedChanged(object sender,EventArgs e)
    {
      // Keeps the certificate selector enabled only while SSL is checked.
      if (ckbVHostSsl.Checked) {cmbCerSelect.Enabled = true;}
      if (!ckbVHostSsl.Checked) {cmbCerSelect.Enabled = false;}
    }



    //Edit Virtual Host
    private void EditVirtHost()
    {
      if (tvDisableVH.SelectedNode != null)
      {
        System.Windows.Forms.TreeNode VrHstFleNme = tvDisableVH.SelectedNode;
        // GetFileName keeps only the last path part of the node text, for example
        // "site.local.conf".
        string VHNSel = System.IO.Path.GetFileName(VrHstFleNme.Text);

        string EdtVHtApVhFle = ApVhDesPatch + VHNSel;
        // Removing spaces strips every space from the whole path, the directory part included.
        EdtVHtApVhFle = EdtVHtApVhFle.Replace(" ", string.Empty);
        string EdtVHtNgVhFle = NgVhDesPatch + VHNSel;
        EdtVHtNgVhFle = EdtVHtNgVhFle.Replace(" ", string.Empty);

        System.Diagnostics.Process EdtVrtHst = new System.Diagnostics.Process();
        EdtVrtHst.StartInfo.FileName = notepatch;
        // The Apache and nginx files of the same host each open in their own editor process.
        EdtVrtHst.StartInfo.Arguments = EdtVHtApVhFle;
        EdtVrtHst.Start();
        System.Diagnostics.Process EdtVrtHst1 = new System.Diagnostics.Process();
        EdtVrtHst1.StartInfo.FileName = notepatch;
        EdtVrtHst1.StartInfo.Arguments = EdtVHtNgVhFle;
        EdtVrtHst1.Start();
      }
    }

    //Open Dir Virtual Host
    private void OpnDirVirtHost()
    {
      // Проверяем виртуальные хосты в секции отключенных
      if (tvDisableVH.SelectedNode != null)
      {
        //Получаем имя виртуального хоста из отключенных
        System.Windows.Forms.TreeNode VrHstFleNme = tvDisableVH.SelectedNode;
        // Uses the same name handling as EditVirtHost, but here ".conf" is removed as well, so
        // "site.local.conf" maps to <exe folder>\htdocs\site.local.
        string VHNSel = System.IO.Path.GetFileName(VrHstFleNme.Text);
        string VHstDir = @"\htdocs\" + VHNSel;
        VHstDir = VHstDir.Replace(" ", string.Empty);
        VHstDir = VHstDir.Replace(".conf", string.Empty);
        string VHstDirPatch = System.IO.Path.GetDirectoryName(Application.ExecutablePath) + VHstDir;

        //Oткрываем директорию виртуального хоста
        System.Diagnostics.Process ExpVHDir = new System.Diagnostics.Process();
        ExpVHDir.StartInfo.FileName = "Explorer";
        ExpVHDir.StartInfo.Arguments = VHstDirPatch;
        ExpVHDir.Start();
      }

      // Виртуальные хосты в секции включенных
      if (tvEnableVH.SelectedNode != null)
      {
        //Получаем имя виртуального хоста из включенных
        System.Windows.Forms.TreeNode VrHstFleNme = tvEnableVH.SelectedNode;
        string VHNSel = System.IO.Path.GetFileName(VrHstFleNme.Text);
        string VHstDir = @"\htdocs\" + VHNSel;
        VHstDir = VHstDir.Replace(" ", string.Empty);
        VHstDir = VHstDir.Replace(".conf", string.Empty);
        string VHstDirPatch = System.IO.Path.GetDirectoryName(Application.ExecutablePath) + VHstDir;

        //Oткрываем директорию виртуального хоста
        System.Diagnostics.Process ExpVHDir = new System.Diagnostics.Process();
        ExpVHDir.StartInfo.FileName = "Explorer";
        ExpVHDir.StartInfo.Arguments = VHstDirPatch;
        ExpVHDir.Start();
      }
    }

    //Delete Virtual Host
    private void DelVirtHost()
    {
      if (tvDisableVH.SelectedNode != null)
      {
        System.Windows.Forms.TreeNode VrHstFleNme = tvDisableVH.SelectedNode;
        string VHNSel = System.IO.Path.GetFileName(VrHstFleNme.Text);

        // The file name is appended directly after the question text, with no separator.
        DialogResult dialogResult = MessageBox.Show(this, "Вы действительно хотите удалить виртуальный хост?" + VHNSel, "Удаление?", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
        if ((dialogResult == DialogResult.Yes) && (tvDisableVH.SelectedNode != null))
        {

          string DelVHtApVhFle = ApVhDesPatch + VHNSel;
          DelVHtApVhFle = DelVHtApVhFle.Replace(" ", string.Empty);
          // File.Delete does not throw when the file is already gone, but it does throw when its
          // directory is missing.
          System.IO.File.Delete(DelVHtApVhFle);
          string DelVHtNgVhFle = NgVhDesPatch + VHNSel;
          DelVHtNgVhFle = DelVHtNgVhFle.Replace(" ", string.Empty);
          System.IO.File.Delete(DelVHtNgVhFle);

          // The tree node is removed only after both files are deleted, so a failed delete leaves
          // the node in place.
          VrHstFleNme.Remove();
          // The hosts name comes from the space-stripped Apache path without ".conf", for example
          // "site.local".
          string VrHstHostFleNme = System.IO.Path.GetFileName(DelVHtApVhFle);
          VrHstHostFleNme = VrHstHostFleNme.Replace(".conf", string.Empty);
          //Вызываем метод удаления виртуального хоста из hosts
          HostsStringEnbl(VrHstHostFleNme);
          HostsStringRem(VrHstHostFleNme);
          tvDisableVH.Refresh();
        }
      }
      else { MessageBox.Show("Для удаления необходимо выбрать один из виртуальных хостов"); }
    }
  }
}
