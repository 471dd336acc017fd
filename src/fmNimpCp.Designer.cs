using System;
using System.Drawing;
using System.Windows.Forms;

namespace NimpCP
{
    public partial class fmNimpCp : Form
    {
     #region Windows Form Designer generated code

      #pragma warning disable CS0169, CS0649


     void InitializeComponent()
     {
          this.components = new System.ComponentModel.Container();
          System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fmNimpCp));
          this.splitContainer1 = new System.Windows.Forms.SplitContainer();
          this.tvDisableVH = new System.Windows.Forms.TreeView();
          this.cmsVhost = new System.Windows.Forms.ContextMenuStrip(this.components);
          this.EditToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
          this.tsmiOpenDPanelVhDir = new System.Windows.Forms.ToolStripMenuItem();
          this.DeleteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
          this.tvEnableVH = new System.Windows.Forms.TreeView();
          this.cmsEnVhost = new System.Windows.Forms.ContextMenuStrip(this.components);
          this.tsmiOpenBrauser = new System.Windows.Forms.ToolStripMenuItem();
          this.tsmiOpenEPanelVhDir = new System.Windows.Forms.ToolStripMenuItem();
          this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
          this.button17 = new System.Windows.Forms.Button();
          this.button18 = new System.Windows.Forms.Button();
          this.button19 = new System.Windows.Forms.Button();
          this.button20 = new System.Windows.Forms.Button();
          this.button21 = new System.Windows.Forms.Button();
          this.button22 = new System.Windows.Forms.Button();
          this.button23 = new System.Windows.Forms.Button();
          this.button24 = new System.Windows.Forms.Button();
          this.button25 = new System.Windows.Forms.Button();
          this.button26 = new System.Windows.Forms.Button();
          this.button27 = new System.Windows.Forms.Button();
          this.label9 = new System.Windows.Forms.Label();
          this.label10 = new System.Windows.Forms.Label();
          this.label11 = new System.Windows.Forms.Label();
          this.nITrey = new System.Windows.Forms.NotifyIcon(this.components);
          this.cmsTrey = new System.Windows.Forms.ContextMenuStrip(this.components);
          this.cmStart = new System.Windows.Forms.ToolStripMenuItem();
          this.cmStop = new System.Windows.Forms.ToolStripMenuItem();
          this.cmRestart = new System.Windows.Forms.ToolStripMenuItem();
          this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
          this.cmApache = new System.Windows.Forms.ToolStripMenuItem();
          this.cmApStart = new System.Windows.Forms.ToolStripMenuItem();
          this.cmApStop = new System.Windows.Forms.ToolStripMenuItem();
          this.cmApRestart = new System.Windows.Forms.ToolStripMenuItem();
          this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
          this.cmApConf = new System.Windows.Forms.ToolStripMenuItem();
          this.cmNginx = new System.Windows.Forms.ToolStripMenuItem();
          this.cmNgStart = new System.Windows.Forms.ToolStripMenuItem();
          this.cmNgStop = new System.Windows.Forms.ToolStripMenuItem();
          this.cmNgRestart = new System.Windows.Forms.ToolStripMenuItem();
          this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
          this.cmNgConf = new System.Windows.Forms.ToolStripMenuItem();
          this.cmMysql = new System.Windows.Forms.ToolStripMenuItem();
          this.cmMyStart = new System.Windows.Forms.ToolStripMenuItem();
          this.cmMyStop = new System.Windows.Forms.ToolStripMenuItem();
          this.cmMyRestart = new System.Windows.Forms.ToolStripMenuItem();
          this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
          this.cmMyConf = new System.Windows.Forms.ToolStripMenuItem();
          this.cmMemEd = new System.Windows.Forms.ToolStripMenuItem();
          this.cmMemEdStart = new System.Windows.Forms.ToolStripMenuItem();
          this.cmMemEdStop = new System.Windows.Forms.ToolStripMenuItem();
          this.cmMemEdRestart = new System.Windows.Forms.ToolStripMenuItem();
          this.cmFileZilla = new System.Windows.Forms.ToolStripMenuItem();
          this.cmFileZillaStart = new System.Windows.Forms.ToolStripMenuItem();
          this.cmFileZillaStop = new System.Windows.Forms.ToolStripMenuItem();
          this.cmFileZillaRestart = new System.Windows.Forms.ToolStripMenuItem();
          this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
          this.cmFileZillaAdmin = new System.Windows.Forms.ToolStripMenuItem();
          this.cmPHP = new System.Windows.Forms.ToolStripMenuItem();
          this.cmPHPConf = new System.Windows.Forms.ToolStripMenuItem();
          this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
          this.cmLocalhost = new System.Windows.Forms.ToolStripMenuItem();
          this.cmRootDir = new System.Windows.Forms.ToolStripMenuItem();
          this.cmLogDir = new System.Windows.Forms.ToolStripMenuItem();
          this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
          this.cmExit = new System.Windows.Forms.ToolStripMenuItem();
          this.serviceController = new System.ServiceProcess.ServiceController();
          this.tpService = new System.Windows.Forms.TabPage();
          this.btServiceStop = new System.Windows.Forms.Button();
          this.btServiceStart = new System.Windows.Forms.Button();
          this.gbServiceNginx = new System.Windows.Forms.GroupBox();
          this.btNginxResService = new System.Windows.Forms.Button();
          this.btNginxDeinsService = new System.Windows.Forms.Button();
          this.btNginxStopService = new System.Windows.Forms.Button();
          this.btNginxInsService = new System.Windows.Forms.Button();
          this.btNginxStartService = new System.Windows.Forms.Button();
          this.gbServiceApache = new System.Windows.Forms.GroupBox();
          this.btApacheResService = new System.Windows.Forms.Button();
          this.btApacheStopService = new System.Windows.Forms.Button();
          this.btApacheStartService = new System.Windows.Forms.Button();
          this.btApacheDeinsService = new System.Windows.Forms.Button();
          this.btApacheInsService = new System.Windows.Forms.Button();
          this.gbServiceMysql = new System.Windows.Forms.GroupBox();
          this.btMysqlResService = new System.Windows.Forms.Button();
          this.btMysqlStartService = new System.Windows.Forms.Button();
          this.btMysqlStopService = new System.Windows.Forms.Button();
          this.btMysqlInsService = new System.Windows.Forms.Button();
          this.btMysqlDeinsService = new System.Windows.Forms.Button();
          this.btServiceDeinstallAll = new System.Windows.Forms.Button();
          this.btServiceInstallAll = new System.Windows.Forms.Button();
          this.gbServiceAll = new System.Windows.Forms.GroupBox();
          this.tpProcess = new System.Windows.Forms.TabPage();
          this.pbProcess = new System.Windows.Forms.ProgressBar();
          this.btFiZlaAdmin = new System.Windows.Forms.Button();
          this.btNginxStat = new System.Windows.Forms.Button();
          this.btApacheStat = new System.Windows.Forms.Button();
          this.btPhpInfo = new System.Windows.Forms.Button();
          this.imbTopBnr = new System.Windows.Forms.PictureBox();
          this.groupBox2 = new System.Windows.Forms.GroupBox();
          this.btResAll = new System.Windows.Forms.Button();
          this.btStopAll = new System.Windows.Forms.Button();
          this.btStartAll = new System.Windows.Forms.Button();
          this.btSypDump = new System.Windows.Forms.Button();
          this.btPhMyadm = new System.Windows.Forms.Button();
          this.btLocHost = new System.Windows.Forms.Button();
          this.groupBox7 = new System.Windows.Forms.GroupBox();
          this.pictureBox4 = new System.Windows.Forms.PictureBox();
          this.pictureBox3 = new System.Windows.Forms.PictureBox();
          this.pictureBox1 = new System.Windows.Forms.PictureBox();
          this.imbFileZillaService = new System.Windows.Forms.PictureBox();
          this.imbMemEdService = new System.Windows.Forms.PictureBox();
          this.label7 = new System.Windows.Forms.Label();
          this.imgStatPrtFileZilla = new System.Windows.Forms.PictureBox();
          this.imgStatPrtMemEd = new System.Windows.Forms.PictureBox();
          this.imgFileZilla = new System.Windows.Forms.PictureBox();
          this.imgMemEd = new System.Windows.Forms.PictureBox();
          this.btChkbRes = new System.Windows.Forms.Button();
          this.btChkbStop = new System.Windows.Forms.Button();
          this.btChkbStart = new System.Windows.Forms.Button();
          this.ckbFileZilla = new System.Windows.Forms.CheckBox();
          this.ckbMemEd = new System.Windows.Forms.CheckBox();
          this.ckbNginx = new System.Windows.Forms.CheckBox();
          this.ckbMysql = new System.Windows.Forms.CheckBox();
          this.ckbApache = new System.Windows.Forms.CheckBox();
          this.imgStatPrtSql = new System.Windows.Forms.PictureBox();
          this.imgStatPrtAph = new System.Windows.Forms.PictureBox();
          this.imgStatPrtNg = new System.Windows.Forms.PictureBox();
          this.imgNginx = new System.Windows.Forms.PictureBox();
          this.imgMysql = new System.Windows.Forms.PictureBox();
          this.imgApache = new System.Windows.Forms.PictureBox();
          this.tbNimpCp = new System.Windows.Forms.TabControl();
          this.tabPage2 = new System.Windows.Forms.TabPage();
          this.cmbCerSelect = new System.Windows.Forms.ComboBox();
          this.ckbVHostSsl = new System.Windows.Forms.CheckBox();
          this.imbHosts = new System.Windows.Forms.PictureBox();
          this.label5 = new System.Windows.Forms.Label();
          this.tbAddVhost = new System.Windows.Forms.TextBox();
          this.panel2 = new System.Windows.Forms.Panel();
          this.imDisableVH = new System.Windows.Forms.PictureBox();
          this.lbEnableVH = new System.Windows.Forms.Label();
          this.imEnableVH = new System.Windows.Forms.PictureBox();
          this.lbDisableVH = new System.Windows.Forms.Label();
          this.panel1 = new System.Windows.Forms.Panel();
          this.imbEnableVH = new System.Windows.Forms.PictureBox();
          this.imbDisableVH = new System.Windows.Forms.PictureBox();
          this.imbDelVHost = new System.Windows.Forms.PictureBox();
          this.imbAddVHost = new System.Windows.Forms.PictureBox();
          this.tabPage3 = new System.Windows.Forms.TabPage();
          this.label6 = new System.Windows.Forms.Label();
          this.pictureBox2 = new System.Windows.Forms.PictureBox();
          this.gbConfMySql = new System.Windows.Forms.GroupBox();
          this.imbEyePasOld = new System.Windows.Forms.PictureBox();
          this.imbEyePasNew = new System.Windows.Forms.PictureBox();
          this.tbNewReMyqlRotPas = new System.Windows.Forms.TextBox();
          this.lblNewPasRe = new System.Windows.Forms.Label();
          this.tbOldMyqlRotPas = new System.Windows.Forms.TextBox();
          this.lblOldPas = new System.Windows.Forms.Label();
          this.btnSaveSqlRootPass = new System.Windows.Forms.Button();
          this.imbKeyPasGen = new System.Windows.Forms.PictureBox();
          this.tbNewMyqlRotPas = new System.Windows.Forms.TextBox();
          this.lblNewPas = new System.Windows.Forms.Label();
          this.gbConfFiles = new System.Windows.Forms.GroupBox();
          this.imbSandIni = new System.Windows.Forms.PictureBox();
          this.imbPhpIni = new System.Windows.Forms.PictureBox();
          this.imbNginxConf = new System.Windows.Forms.PictureBox();
          this.imbMysqlIni = new System.Windows.Forms.PictureBox();
          this.imbHttpConf = new System.Windows.Forms.PictureBox();
          this.gbConfNimpCp = new System.Windows.Forms.GroupBox();
          this.button1 = new System.Windows.Forms.Button();
          this.ckbAutoran = new System.Windows.Forms.CheckBox();
          this.tabPage4 = new System.Windows.Forms.TabPage();
          this.label1 = new System.Windows.Forms.Label();
          this.label3 = new System.Windows.Forms.Label();
          this.tbCerOrgUnit = new System.Windows.Forms.TextBox();
          this.imbCerClearForm = new System.Windows.Forms.PictureBox();
          this.tbCerEmail = new System.Windows.Forms.TextBox();
          this.tbCerComonName = new System.Windows.Forms.TextBox();
          this.tbCerOrganization = new System.Windows.Forms.TextBox();
          this.tbCerCity = new System.Windows.Forms.TextBox();
          this.tbCerRegion = new System.Windows.Forms.TextBox();
          this.tbCerCountry = new System.Windows.Forms.TextBox();
          this.tbCerLife = new System.Windows.Forms.TextBox();
          this.tbCerName = new System.Windows.Forms.TextBox();
          this.panel4 = new System.Windows.Forms.Panel();
          this.lbCerHelp = new System.Windows.Forms.Label();
          this.btCerView = new System.Windows.Forms.Button();
          this.btCerCreate = new System.Windows.Forms.Button();
          this.label2 = new System.Windows.Forms.Label();
          this.panel3 = new System.Windows.Forms.Panel();
          this.tvCerView = new System.Windows.Forms.TreeView();
          this.cmsSslTrey = new System.Windows.Forms.ContextMenuStrip(this.components);
          this.cmSslDelCer = new System.Windows.Forms.ToolStripMenuItem();
          this.cmbCerEncryption = new System.Windows.Forms.ComboBox();
          this.tabPage1 = new System.Windows.Forms.TabPage();
          this.rtbAbout = new System.Windows.Forms.RichTextBox();
          this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
          this.imbRootDir = new System.Windows.Forms.PictureBox();
          this.imbUpdate = new System.Windows.Forms.PictureBox();
          this.imbTaskManager = new System.Windows.Forms.PictureBox();
          this.imbCompressLog = new System.Windows.Forms.PictureBox();
          this.imbBug = new System.Windows.Forms.PictureBox();
          this.imbMngLog = new System.Windows.Forms.PictureBox();
          this.imbMngService = new System.Windows.Forms.PictureBox();
          this.imbHome = new System.Windows.Forms.PictureBox();
          this.nIApacheTrey = new System.Windows.Forms.NotifyIcon(this.components);
          this.nINginxTrey = new System.Windows.Forms.NotifyIcon(this.components);
          this.nIMysqlTrey = new System.Windows.Forms.NotifyIcon(this.components);
          this.timer1 = new System.Windows.Forms.Timer(this.components);
          this.pictureBox6 = new System.Windows.Forms.PictureBox();
          this.pictureBox7 = new System.Windows.Forms.PictureBox();
          this.pictureBox8 = new System.Windows.Forms.PictureBox();
          this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
          this.backgroundChkbStart = new System.ComponentModel.BackgroundWorker();
          this.backgroundChkbStop = new System.ComponentModel.BackgroundWorker();
          this.backgroundStartAll = new System.ComponentModel.BackgroundWorker();
          this.backgroundStopAll = new System.ComponentModel.BackgroundWorker();
          this.backgroundResAll = new System.ComponentModel.BackgroundWorker();
          this.splitContainer1.Panel1.SuspendLayout();
          this.splitContainer1.Panel2.SuspendLayout();
          this.splitContainer1.SuspendLayout();
          this.cmsVhost.SuspendLayout();
          this.cmsEnVhost.SuspendLayout();
          this.cmsTrey.SuspendLayout();
          this.tpService.SuspendLayout();
          this.gbServiceNginx.SuspendLayout();
          this.gbServiceApache.SuspendLayout();
          this.gbServiceMysql.SuspendLayout();
          this.tpProcess.SuspendLayout();
          ((System.ComponentModel.ISupportInitialize)(this.imbTopBnr)).BeginInit();
          this.groupBox2.SuspendLayout();
          this.groupBox7.SuspendLayout();
          ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
          ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
          ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
          ((System.ComponentModel.ISupportInitialize)(this.imbFileZillaService)).BeginInit();
          ((System.ComponentModel.ISupportInitialize)(this.imbMemEdService)).BeginInit();
          ((System.ComponentModel.ISupportInitialize)(this.imgStatPrtFileZilla)).BeginInit();
          ((System.ComponentModel.ISupportInitialize)(this.imgStatPrtMemEd)).BeginInit();
          ((System.ComponentModel.ISupportInitialize)(this.imgFileZilla)).BeginInit();
          ((System.ComponentModel.ISupportInitialize)(this.imgMemEd)).BeginInit();
          ((System.ComponentModel.ISupportInitialize)(this.imgStatPrtSql)).BeginInit();
          ((System.ComponentModel.ISupportInitialize)(this.imgStatPrtAph)).BeginInit();
          ((System.ComponentModel.ISupportInitialize)(this.imgStatPrtNg)).BeginInit();
          ((System.ComponentModel.ISupportInitialize)(this.imgNginx)).BeginInit();
          ((System.ComponentModel.ISupportInitialize)(this.imgMysql)).BeginInit();
          ((System.ComponentModel.ISupportInitialize)(this.imgApache)).BeginInit();
          this.tbNimpCp.SuspendLayout();
          this.tabPage2.SuspendLayout();
          ((System.ComponentModel.ISupportInitialize)(this.imbHosts)).BeginInit();
          this.panel2.SuspendLayout();
          ((System.ComponentModel.ISupportInitialize)(this.imDisableVH)).BeginInit();
          ((System.ComponentModel.ISupportInitialize)(this.imEnableVH)).BeginInit();
          this.panel1.SuspendLayout();
          ((System.ComponentModel.ISupportInitialize)(this.imbEnableVH)).BeginInit();
          ((System.ComponentModel.ISupportInitialize)(this.imbDisableVH)).BeginInit();
          ((System.ComponentModel.ISupportInitialize)(this.imbDelVHost)).BeginInit();
          ((System.ComponentModel.ISupportInitialize)(this.imbAddVHost)).BeginInit();
          this.tabPage3.SuspendLayout();
          ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
          this.gbConfMySql.SuspendLayout();
          ((System.ComponentModel.ISupportInitialize)(this.imbEyePasOld)).BeginInit();
          ((System.ComponentModel.ISupportInitialize)(this.imbEyePasNew)).BeginInit();
          ((System.ComponentModel.ISupportInitialize)(this.imbKeyPasGen)).BeginInit();
          this.gbConfFiles.SuspendLayout();
          ((System.ComponentModel.ISupportInitialize)(this.imbSandIni)).BeginInit();
          ((System.ComponentModel.ISupportInitialize)(this.imbPhpIni)).BeginInit();
          ((System.ComponentModel.ISupportInitialize)(this.imbNginxConf)).BeginInit();
          ((System.ComponentModel.ISupportInitialize)(this.imbMysqlIni)).BeginInit();
          ((System.ComponentModel.ISupportInitialize)(this.imbHttpConf)).BeginInit();
          this.gbConfNimpCp.SuspendLayout();
          this.tabPage4.SuspendLayout();
          ((System.ComponentModel.ISupportInitialize)(this.imbCerClearForm)).BeginInit();
          this.panel4.SuspendLayout();
          this.panel3.SuspendLayout();
          this.cmsSslTrey.SuspendLayout();
          this.tabPage1.SuspendLayout();
          ((System.ComponentModel.ISupportInitialize)(this.imbRootDir)).BeginInit();
          ((System.ComponentModel.ISupportInitialize)(this.imbUpdate)).BeginInit();
          ((System.ComponentModel.ISupportInitialize)(this.imbTaskManager)).BeginInit();
          ((System.ComponentModel.ISupportInitialize)(this.imbCompressLog)).BeginInit();
          ((System.ComponentModel.ISupportInitialize)(this.imbBug)).BeginInit();
          ((System.ComponentModel.ISupportInitialize)(this.imbMngLog)).BeginInit();
          ((System.ComponentModel.ISupportInitialize)(this.imbMngService)).BeginInit();
          ((System.ComponentModel.ISupportInitialize)(this.imbHome)).BeginInit();
          ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).BeginInit();
          ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).BeginInit();
          ((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).BeginInit();
          ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
          this.SuspendLayout();
          // 
          // splitContainer1
          // 
          resources.ApplyResources(this.splitContainer1, "splitContainer1");
          this.splitContainer1.Name = "splitContainer1";
          // 
          // splitContainer1.Panel1
          // 
          this.splitContainer1.Panel1.Controls.Add(this.tvDisableVH);
          // 
          // splitContainer1.Panel2
          // 
          this.splitContainer1.Panel2.Controls.Add(this.tvEnableVH);
          // 
          // tvDisableVH
          // 
          this.tvDisableVH.ContextMenuStrip = this.cmsVhost;
          resources.ApplyResources(this.tvDisableVH, "tvDisableVH");
          this.tvDisableVH.FullRowSelect = true;
          this.tvDisableVH.Name = "tvDisableVH";
          this.tvDisableVH.ShowLines = false;
          this.tvDisableVH.ShowRootLines = false;
          // 
          // cmsVhost
          // 
          this.cmsVhost.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.EditToolStripMenuItem,
            this.tsmiOpenDPanelVhDir,
            this.DeleteToolStripMenuItem});
          this.cmsVhost.Name = "cmsVhost";
          resources.ApplyResources(this.cmsVhost, "cmsVhost");
          // 
          // EditToolStripMenuItem
          // 
          this.EditToolStripMenuItem.Name = "EditToolStripMenuItem";
          resources.ApplyResources(this.EditToolStripMenuItem, "EditToolStripMenuItem");
          this.EditToolStripMenuItem.Click += new System.EventHandler(this.EditToolStripMenuItem_Click);
          // 
          // tsmiOpenDPanelVhDir
          // 
          this.tsmiOpenDPanelVhDir.Name = "tsmiOpenDPanelVhDir";
          resources.ApplyResources(this.tsmiOpenDPanelVhDir, "tsmiOpenDPanelVhDir");
          this.tsmiOpenDPanelVhDir.Click += new System.EventHandler(this.tsmiOpenDPanelVhDir_Click);
          // 
          // DeleteToolStripMenuItem
          // 
          this.DeleteToolStripMenuItem.Name = "DeleteToolStripMenuItem";
          resources.ApplyResources(this.DeleteToolStripMenuItem, "DeleteToolStripMenuItem");
          this.DeleteToolStripMenuItem.Click += new System.EventHandler(this.DeleteToolStripMenuItem_Click_1);
          // 
          // tvEnableVH
          // 
          this.tvEnableVH.ContextMenuStrip = this.cmsEnVhost;
          resources.ApplyResources(this.tvEnableVH, "tvEnableVH");
          this.tvEnableVH.FullRowSelect = true;
          this.tvEnableVH.Name = "tvEnableVH";
          this.tvEnableVH.ShowLines = false;
          this.tvEnableVH.ShowRootLines = false;
          // 
          // cmsEnVhost
          // 
          this.cmsEnVhost.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiOpenBrauser,
            this.tsmiOpenEPanelVhDir});
          this.cmsEnVhost.Name = "cmsEnVhost";
          resources.ApplyResources(this.cmsEnVhost, "cmsEnVhost");
          // 
          // tsmiOpenBrauser
          // 
          this.tsmiOpenBrauser.Name = "tsmiOpenBrauser";
          resources.ApplyResources(this.tsmiOpenBrauser, "tsmiOpenBrauser");
          this.tsmiOpenBrauser.Click += new System.EventHandler(this.tsmiOpenBrauser_Click);
          // 
          // tsmiOpenEPanelVhDir
          // 
          this.tsmiOpenEPanelVhDir.Name = "tsmiOpenEPanelVhDir";
          resources.ApplyResources(this.tsmiOpenEPanelVhDir, "tsmiOpenEPanelVhDir");
          this.tsmiOpenEPanelVhDir.Click += new System.EventHandler(this.tsmiOpenEPanelVhDir_Click);
          // 
          // openFileDialog1
          // 
          this.openFileDialog1.FileName = "openFileDialog1";
          // 
          // button17
          // 
          resources.ApplyResources(this.button17, "button17");
          this.button17.Name = "button17";
          this.button17.UseVisualStyleBackColor = true;
          // 
          // button18
          // 
          resources.ApplyResources(this.button18, "button18");
          this.button18.Name = "button18";
          this.button18.UseVisualStyleBackColor = true;
          // 
          // button19
          // 
          resources.ApplyResources(this.button19, "button19");
          this.button19.Name = "button19";
          this.button19.UseVisualStyleBackColor = true;
          // 
          // button20
          // 
          resources.ApplyResources(this.button20, "button20");
          this.button20.Name = "button20";
          this.button20.UseVisualStyleBackColor = true;
          // 
          // button21
          // 
          resources.ApplyResources(this.button21, "button21");
          this.button21.Name = "button21";
          this.button21.UseVisualStyleBackColor = true;
          // 
          // button22
          // 
          resources.ApplyResources(this.button22, "button22");
          this.button22.Name = "button22";
          this.button22.UseVisualStyleBackColor = true;
          // 
          // button23
          // 
          resources.ApplyResources(this.button23, "button23");
          this.button23.Name = "button23";
          this.button23.UseVisualStyleBackColor = true;
          // 
          // button24
          // 
          resources.ApplyResources(this.button24, "button24");
          this.button24.Name = "button24";
          this.button24.UseVisualStyleBackColor = true;
          // 
          // button25
          // 
          resources.ApplyResources(this.button25, "button25");
          this.button25.Name = "button25";
          this.button25.UseVisualStyleBackColor = true;
          // 
          // button26
          // 
          resources.ApplyResources(this.button26, "button26");
          this.button26.Name = "button26";
          this.button26.UseVisualStyleBackColor = true;
          // 
          // button27
          // 
          resources.ApplyResources(this.button27, "button27");
          this.button27.Name = "button27";
          this.button27.UseVisualStyleBackColor = true;
          // 
          // label9
          // 
          resources.ApplyResources(this.label9, "label9");
          this.label9.Name = "label9";
          // 
          // label10
          // 
          resources.ApplyResources(this.label10, "label10");
          this.label10.Name = "label10";
          // 
          // label11
          // 
          resources.ApplyResources(this.label11, "label11");
          this.label11.Name = "label11";
          // 
          // nITrey
          // 
          this.nITrey.ContextMenuStrip = this.cmsTrey;
          resources.ApplyResources(this.nITrey, "nITrey");
          this.nITrey.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.nITrey_MouseDoubleClick);
          // 
          // cmsTrey
          // 
          resources.ApplyResources(this.cmsTrey, "cmsTrey");
          this.cmsTrey.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmStart,
            this.cmStop,
            this.cmRestart,
            this.toolStripSeparator2,
            this.cmApache,
            this.cmNginx,
            this.cmMysql,
            this.cmMemEd,
            this.cmFileZilla,
            this.cmPHP,
            this.toolStripSeparator1,
            this.cmLocalhost,
            this.cmRootDir,
            this.cmLogDir,
            this.toolStripSeparator5,
            this.cmExit});
          this.cmsTrey.Name = "contextMenuStrip1";
          // 
          // cmStart
          // 
          resources.ApplyResources(this.cmStart, "cmStart");
          this.cmStart.Image = global::NimpCP.Properties.Resources.play_green;
          this.cmStart.Name = "cmStart";
          this.cmStart.Click += new System.EventHandler(this.cmStart_Click);
          // 
          // cmStop
          // 
          resources.ApplyResources(this.cmStop, "cmStop");
          this.cmStop.Image = global::NimpCP.Properties.Resources.stop_red;
          this.cmStop.Name = "cmStop";
          this.cmStop.Click += new System.EventHandler(this.cmStop_Click);
          // 
          // cmRestart
          // 
          resources.ApplyResources(this.cmRestart, "cmRestart");
          this.cmRestart.Image = global::NimpCP.Properties.Resources.reload;
          this.cmRestart.Name = "cmRestart";
          this.cmRestart.Click += new System.EventHandler(this.cmRestart_Click);
          // 
          // toolStripSeparator2
          // 
          this.toolStripSeparator2.Name = "toolStripSeparator2";
          resources.ApplyResources(this.toolStripSeparator2, "toolStripSeparator2");
          // 
          // cmApache
          // 
          this.cmApache.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmApStart,
            this.cmApStop,
            this.cmApRestart,
            this.toolStripSeparator6,
            this.cmApConf});
          this.cmApache.Name = "cmApache";
          resources.ApplyResources(this.cmApache, "cmApache");
          // 
          // cmApStart
          // 
          this.cmApStart.Image = global::NimpCP.Properties.Resources.play_green;
          this.cmApStart.Name = "cmApStart";
          resources.ApplyResources(this.cmApStart, "cmApStart");
          this.cmApStart.Click += new System.EventHandler(this.cmApStart_Click);
          // 
          // cmApStop
          // 
          this.cmApStop.Image = global::NimpCP.Properties.Resources.stop_red;
          this.cmApStop.Name = "cmApStop";
          resources.ApplyResources(this.cmApStop, "cmApStop");
          this.cmApStop.Click += new System.EventHandler(this.cmApStop_Click);
          // 
          // cmApRestart
          // 
          this.cmApRestart.Image = global::NimpCP.Properties.Resources.reload;
          this.cmApRestart.Name = "cmApRestart";
          resources.ApplyResources(this.cmApRestart, "cmApRestart");
          this.cmApRestart.Click += new System.EventHandler(this.cmApRestart_Click);
          // 
          // toolStripSeparator6
          // 
          this.toolStripSeparator6.Name = "toolStripSeparator6";
          resources.ApplyResources(this.toolStripSeparator6, "toolStripSeparator6");
          // 
          // cmApConf
          // 
          this.cmApConf.Image = global::NimpCP.Properties.Resources.cog_edit;
          this.cmApConf.Name = "cmApConf";
          resources.ApplyResources(this.cmApConf, "cmApConf");
          this.cmApConf.Click += new System.EventHandler(this.cmApConf_Click);
          // 
          // cmNginx
          // 
          this.cmNginx.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmNgStart,
            this.cmNgStop,
            this.cmNgRestart,
            this.toolStripSeparator8,
            this.cmNgConf});
          this.cmNginx.Name = "cmNginx";
          resources.ApplyResources(this.cmNginx, "cmNginx");
          // 
          // cmNgStart
          // 
          this.cmNgStart.Image = global::NimpCP.Properties.Resources.play_green;
          this.cmNgStart.Name = "cmNgStart";
          resources.ApplyResources(this.cmNgStart, "cmNgStart");
          this.cmNgStart.Click += new System.EventHandler(this.cmNgStart_Click);
          // 
          // cmNgStop
          // 
          this.cmNgStop.Image = global::NimpCP.Properties.Resources.stop_red;
          this.cmNgStop.Name = "cmNgStop";
          resources.ApplyResources(this.cmNgStop, "cmNgStop");
          this.cmNgStop.Click += new System.EventHandler(this.cmNgStop_Click);
          // 
          // cmNgRestart
          // 
          this.cmNgRestart.Image = global::NimpCP.Properties.Resources.reload;
          this.cmNgRestart.Name = "cmNgRestart";
          resources.ApplyResources(this.cmNgRestart, "cmNgRestart");
          this.cmNgRestart.Click += new System.EventHandler(this.cmNgRestart_Click);
          // 
          // toolStripSeparator8
          // 
          this.toolStripSeparator8.Name = "toolStripSeparator8";
          resources.ApplyResources(this.toolStripSeparator8, "toolStripSeparator8");
          // 
          // cmNgConf
          // 
          this.cmNgConf.Image = global::NimpCP.Properties.Resources.cog_edit;
          this.cmNgConf.Name = "cmNgConf";
          resources.ApplyResources(this.cmNgConf, "cmNgConf");
          this.cmNgConf.Click += new System.EventHandler(this.cmNgConf_Click);
          // 
          // cmMysql
          // 
          this.cmMysql.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmMyStart,
            this.cmMyStop,
            this.cmMyRestart,
            this.toolStripSeparator7,
            this.cmMyConf});
          this.cmMysql.Name = "cmMysql";
          resources.ApplyResources(this.cmMysql, "cmMysql");
          // 
          // cmMyStart
          // 
          this.cmMyStart.Image = global::NimpCP.Properties.Resources.play_green;
          this.cmMyStart.Name = "cmMyStart";
          resources.ApplyResources(this.cmMyStart, "cmMyStart");
          this.cmMyStart.Click += new System.EventHandler(this.cmMyStart_Click);
          // 
          // cmMyStop
          // 
          this.cmMyStop.Image = global::NimpCP.Properties.Resources.stop_red;
          this.cmMyStop.Name = "cmMyStop";
          resources.ApplyResources(this.cmMyStop, "cmMyStop");
          this.cmMyStop.Click += new System.EventHandler(this.cmMyStop_Click);
          // 
          // cmMyRestart
          // 
          this.cmMyRestart.Image = global::NimpCP.Properties.Resources.reload;
          this.cmMyRestart.Name = "cmMyRestart";
          resources.ApplyResources(this.cmMyRestart, "cmMyRestart");
          this.cmMyRestart.Click += new System.EventHandler(this.cmMyRestart_Click);
          // 
          // toolStripSeparator7
          // 
          this.toolStripSeparator7.Name = "toolStripSeparator7";
          resources.ApplyResources(this.toolStripSeparator7, "toolStripSeparator7");
          // 
          // cmMyConf
          // 
          this.cmMyConf.Image = global::NimpCP.Properties.Resources.cog_edit;
          this.cmMyConf.Name = "cmMyConf";
          resources.ApplyResources(this.cmMyConf, "cmMyConf");
          this.cmMyConf.Click += new System.EventHandler(this.cmMyConf_Click);
          // 
          // cmMemEd
          // 
          this.cmMemEd.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmMemEdStart,
            this.cmMemEdStop,
            this.cmMemEdRestart});
          this.cmMemEd.Name = "cmMemEd";
          resources.ApplyResources(this.cmMemEd, "cmMemEd");
          // 
          // cmMemEdStart
          // 
          this.cmMemEdStart.Image = global::NimpCP.Properties.Resources.play_green;
          this.cmMemEdStart.Name = "cmMemEdStart";
          resources.ApplyResources(this.cmMemEdStart, "cmMemEdStart");
          this.cmMemEdStart.Click += new System.EventHandler(this.cmMemEdStart_Click);
          // 
          // cmMemEdStop
          // 
          this.cmMemEdStop.Image = global::NimpCP.Properties.Resources.stop_red;
          this.cmMemEdStop.Name = "cmMemEdStop";
          resources.ApplyResources(this.cmMemEdStop, "cmMemEdStop");
          this.cmMemEdStop.Click += new System.EventHandler(this.cmMemEdStop_Click);
          // 
          // cmMemEdRestart
          // 
          this.cmMemEdRestart.Image = global::NimpCP.Properties.Resources.reload;
          this.cmMemEdRestart.Name = "cmMemEdRestart";
          resources.ApplyResources(this.cmMemEdRestart, "cmMemEdRestart");
          this.cmMemEdRestart.Click += new System.EventHandler(this.cmMemEdRestart_Click);
          // 
          // cmFileZilla
          // 
          this.cmFileZilla.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmFileZillaStart,
            this.cmFileZillaStop,
            this.cmFileZillaRestart,
            this.toolStripSeparator3,
            this.cmFileZillaAdmin});
          this.cmFileZilla.Name = "cmFileZilla";
          resources.ApplyResources(this.cmFileZilla, "cmFileZilla");
          // 
          // cmFileZillaStart
          // 
          this.cmFileZillaStart.Image = global::NimpCP.Properties.Resources.play_green;
          this.cmFileZillaStart.Name = "cmFileZillaStart";
          resources.ApplyResources(this.cmFileZillaStart, "cmFileZillaStart");
          this.cmFileZillaStart.Click += new System.EventHandler(this.cmFileZillaStart_Click);
          // 
          // cmFileZillaStop
          // 
          this.cmFileZillaStop.Image = global::NimpCP.Properties.Resources.stop_red;
          this.cmFileZillaStop.Name = "cmFileZillaStop";
          resources.ApplyResources(this.cmFileZillaStop, "cmFileZillaStop");
          this.cmFileZillaStop.Click += new System.EventHandler(this.cmFileZillaStop_Click);
          // 
          // cmFileZillaRestart
          // 
          this.cmFileZillaRestart.Image = global::NimpCP.Properties.Resources.reload;
          this.cmFileZillaRestart.Name = "cmFileZillaRestart";
          resources.ApplyResources(this.cmFileZillaRestart, "cmFileZillaRestart");
          this.cmFileZillaRestart.Click += new System.EventHandler(this.cmFileZillaRestart_Click);
          // 
          // toolStripSeparator3
          // 
          this.toolStripSeparator3.Name = "toolStripSeparator3";
          resources.ApplyResources(this.toolStripSeparator3, "toolStripSeparator3");
          // 
          // cmFileZillaAdmin
          // 
          this.cmFileZillaAdmin.Image = global::NimpCP.Properties.Resources.cog_edit;
          this.cmFileZillaAdmin.Name = "cmFileZillaAdmin";
          resources.ApplyResources(this.cmFileZillaAdmin, "cmFileZillaAdmin");
          this.cmFileZillaAdmin.Click += new System.EventHandler(this.cmFileZillaAdmin_Click);
          // 
          // cmPHP
          // 
          this.cmPHP.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmPHPConf});
          this.cmPHP.Name = "cmPHP";
          resources.ApplyResources(this.cmPHP, "cmPHP");
          // 
          // cmPHPConf
          // 
          this.cmPHPConf.Image = global::NimpCP.Properties.Resources.cog_edit;
          this.cmPHPConf.Name = "cmPHPConf";
          resources.ApplyResources(this.cmPHPConf, "cmPHPConf");
          this.cmPHPConf.Click += new System.EventHandler(this.cmPHPConf_Click);
          // 
          // toolStripSeparator1
          // 
          this.toolStripSeparator1.Name = "toolStripSeparator1";
          resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
          // 
          // cmLocalhost
          // 
          this.cmLocalhost.Image = global::NimpCP.Properties.Resources.internet_web_browser;
          this.cmLocalhost.Name = "cmLocalhost";
          resources.ApplyResources(this.cmLocalhost, "cmLocalhost");
          this.cmLocalhost.Click += new System.EventHandler(this.cmLocalhost_Click_1);
          // 
          // cmRootDir
          // 
          this.cmRootDir.Image = global::NimpCP.Properties.Resources.folder_page;
          this.cmRootDir.Name = "cmRootDir";
          resources.ApplyResources(this.cmRootDir, "cmRootDir");
          this.cmRootDir.Click += new System.EventHandler(this.cmRootDir_Click);
          // 
          // cmLogDir
          // 
          this.cmLogDir.Image = global::NimpCP.Properties.Resources.folder_page;
          this.cmLogDir.Name = "cmLogDir";
          resources.ApplyResources(this.cmLogDir, "cmLogDir");
          this.cmLogDir.Click += new System.EventHandler(this.cmLogDir_Click);
          // 
          // toolStripSeparator5
          // 
          this.toolStripSeparator5.Name = "toolStripSeparator5";
          resources.ApplyResources(this.toolStripSeparator5, "toolStripSeparator5");
          // 
          // cmExit
          // 
          this.cmExit.Name = "cmExit";
          resources.ApplyResources(this.cmExit, "cmExit");
          this.cmExit.Click += new System.EventHandler(this.cmExit_Click);
          // 
          // tpService
          // 
          this.tpService.BackgroundImage = global::NimpCP.Properties.Resources.bg_frm_tab;
          this.tpService.Controls.Add(this.btServiceStop);
          this.tpService.Controls.Add(this.btServiceStart);
          this.tpService.Controls.Add(this.gbServiceNginx);
          this.tpService.Controls.Add(this.gbServiceApache);
          this.tpService.Controls.Add(this.gbServiceMysql);
          this.tpService.Controls.Add(this.btServiceDeinstallAll);
          this.tpService.Controls.Add(this.btServiceInstallAll);
          this.tpService.Controls.Add(this.gbServiceAll);
          resources.ApplyResources(this.tpService, "tpService");
          this.tpService.Name = "tpService";
          this.tpService.UseVisualStyleBackColor = true;
          // 
          // btServiceStop
          // 
          this.btServiceStop.BackgroundImage = global::NimpCP.Properties.Resources.bg_frm_bt_min;
          resources.ApplyResources(this.btServiceStop, "btServiceStop");
          this.btServiceStop.Image = global::NimpCP.Properties.Resources.service_stop;
          this.btServiceStop.Name = "btServiceStop";
          this.toolTip1.SetToolTip(this.btServiceStop, resources.GetString("btServiceStop.ToolTip"));
          this.btServiceStop.UseVisualStyleBackColor = true;
          this.btServiceStop.Click += new System.EventHandler(this.btServiceStop_Click);
          // 
          // btServiceStart
          // 
          this.btServiceStart.BackgroundImage = global::NimpCP.Properties.Resources.bg_frm_bt_min;
          resources.ApplyResources(this.btServiceStart, "btServiceStart");
          this.btServiceStart.Image = global::NimpCP.Properties.Resources.service_start;
          this.btServiceStart.Name = "btServiceStart";
          this.toolTip1.SetToolTip(this.btServiceStart, resources.GetString("btServiceStart.ToolTip"));
          this.btServiceStart.UseVisualStyleBackColor = true;
          this.btServiceStart.Click += new System.EventHandler(this.btServiceStart_Click);
          // 
          // gbServiceNginx
          // 
          this.gbServiceNginx.BackColor = System.Drawing.Color.Transparent;
          this.gbServiceNginx.Controls.Add(this.btNginxResService);
          this.gbServiceNginx.Controls.Add(this.btNginxDeinsService);
          this.gbServiceNginx.Controls.Add(this.btNginxStopService);
          this.gbServiceNginx.Controls.Add(this.btNginxInsService);
          this.gbServiceNginx.Controls.Add(this.btNginxStartService);
          resources.ApplyResources(this.gbServiceNginx, "gbServiceNginx");
          this.gbServiceNginx.Name = "gbServiceNginx";
          this.gbServiceNginx.TabStop = false;
          // 
          // btNginxResService
          // 
          this.btNginxResService.BackColor = System.Drawing.SystemColors.Control;
          this.btNginxResService.BackgroundImage = global::NimpCP.Properties.Resources.bg_frm_bt_min;
          resources.ApplyResources(this.btNginxResService, "btNginxResService");
          this.btNginxResService.Image = global::NimpCP.Properties.Resources.service_reload_small;
          this.btNginxResService.Name = "btNginxResService";
          this.toolTip1.SetToolTip(this.btNginxResService, resources.GetString("btNginxResService.ToolTip"));
          this.btNginxResService.UseVisualStyleBackColor = false;
          this.btNginxResService.Click += new System.EventHandler(this.btNginxResService_Click);
          // 
          // btNginxDeinsService
          // 
          this.btNginxDeinsService.BackColor = System.Drawing.SystemColors.Control;
          this.btNginxDeinsService.BackgroundImage = global::NimpCP.Properties.Resources.bg_frm_bt_min;
          resources.ApplyResources(this.btNginxDeinsService, "btNginxDeinsService");
          this.btNginxDeinsService.ForeColor = System.Drawing.SystemColors.ControlText;
          this.btNginxDeinsService.Image = global::NimpCP.Properties.Resources.delete;
          this.btNginxDeinsService.Name = "btNginxDeinsService";
          this.toolTip1.SetToolTip(this.btNginxDeinsService, resources.GetString("btNginxDeinsService.ToolTip"));
          this.btNginxDeinsService.UseVisualStyleBackColor = false;
          this.btNginxDeinsService.Click += new System.EventHandler(this.btNginxDeinsService_Click);
          // 
          // btNginxStopService
          // 
          this.btNginxStopService.BackColor = System.Drawing.SystemColors.Control;
          this.btNginxStopService.BackgroundImage = global::NimpCP.Properties.Resources.bg_frm_bt_min;
          resources.ApplyResources(this.btNginxStopService, "btNginxStopService");
          this.btNginxStopService.Image = global::NimpCP.Properties.Resources.service_stop_small;
          this.btNginxStopService.Name = "btNginxStopService";
          this.toolTip1.SetToolTip(this.btNginxStopService, resources.GetString("btNginxStopService.ToolTip"));
          this.btNginxStopService.UseVisualStyleBackColor = false;
          this.btNginxStopService.Click += new System.EventHandler(this.btNginxStopService_Click);
          // 
          // btNginxInsService
          // 
          this.btNginxInsService.BackColor = System.Drawing.SystemColors.Control;
          this.btNginxInsService.BackgroundImage = global::NimpCP.Properties.Resources.bg_frm_bt_min;
          resources.ApplyResources(this.btNginxInsService, "btNginxInsService");
          this.btNginxInsService.Image = global::NimpCP.Properties.Resources.enable_small;
          this.btNginxInsService.Name = "btNginxInsService";
          this.toolTip1.SetToolTip(this.btNginxInsService, resources.GetString("btNginxInsService.ToolTip"));
          this.btNginxInsService.UseVisualStyleBackColor = false;
          this.btNginxInsService.Click += new System.EventHandler(this.btNginxInsService_Click);
          // 
          // btNginxStartService
          // 
          this.btNginxStartService.BackColor = System.Drawing.SystemColors.Control;
          this.btNginxStartService.BackgroundImage = global::NimpCP.Properties.Resources.bg_frm_bt_min;
          resources.ApplyResources(this.btNginxStartService, "btNginxStartService");
          this.btNginxStartService.Image = global::NimpCP.Properties.Resources.service_start_small;
          this.btNginxStartService.Name = "btNginxStartService";
          this.toolTip1.SetToolTip(this.btNginxStartService, resources.GetString("btNginxStartService.ToolTip"));
          this.btNginxStartService.UseVisualStyleBackColor = false;
          this.btNginxStartService.Click += new System.EventHandler(this.btNginxStartService_Click);
          // 
          // gbServiceApache
          // 
          this.gbServiceApache.BackColor = System.Drawing.Color.Transparent;
          this.gbServiceApache.Controls.Add(this.btApacheResService);
          this.gbServiceApache.Controls.Add(this.btApacheStopService);
          this.gbServiceApache.Controls.Add(this.btApacheStartService);
          this.gbServiceApache.Controls.Add(this.btApacheDeinsService);
          this.gbServiceApache.Controls.Add(this.btApacheInsService);
          resources.ApplyResources(this.gbServiceApache, "gbServiceApache");
          this.gbServiceApache.Name = "gbServiceApache";
          this.gbServiceApache.TabStop = false;
          // 
          // btApacheResService
          // 
          this.btApacheResService.BackColor = System.Drawing.SystemColors.Control;
          this.btApacheResService.BackgroundImage = global::NimpCP.Properties.Resources.bg_frm_bt_min;
          resources.ApplyResources(this.btApacheResService, "btApacheResService");
          this.btApacheResService.Image = global::NimpCP.Properties.Resources.service_reload_small;
          this.btApacheResService.Name = "btApacheResService";
          this.toolTip1.SetToolTip(this.btApacheResService, resources.GetString("btApacheResService.ToolTip"));
          this.btApacheResService.UseVisualStyleBackColor = false;
          this.btApacheResService.Click += new System.EventHandler(this.btApacheResService_Click);
          // 
          // btApacheStopService
          // 
          this.btApacheStopService.BackColor = System.Drawing.SystemColors.Control;
          this.btApacheStopService.BackgroundImage = global::NimpCP.Properties.Resources.bg_frm_bt_min;
          resources.ApplyResources(this.btApacheStopService, "btApacheStopService");
          this.btApacheStopService.Image = global::NimpCP.Properties.Resources.service_stop_small;
          this.btApacheStopService.Name = "btApacheStopService";
          this.toolTip1.SetToolTip(this.btApacheStopService, resources.GetString("btApacheStopService.ToolTip"));
          this.btApacheStopService.UseVisualStyleBackColor = false;
          this.btApacheStopService.Click += new System.EventHandler(this.btApacheStopService_Click);
          // 
          // btApacheStartService
          // 
          this.btApacheStartService.BackColor = System.Drawing.SystemColors.Control;
          this.btApacheStartService.BackgroundImage = global::NimpCP.Properties.Resources.bg_frm_bt_min;
          resources.ApplyResources(this.btApacheStartService, "btApacheStartService");
          this.btApacheStartService.Image = global::NimpCP.Properties.Resources.service_start_small;
          this.btApacheStartService.Name = "btApacheStartService";
          this.toolTip1.SetToolTip(this.btApacheStartService, resources.GetString("btApacheStartService.ToolTip"));
          this.btApacheStartService.UseVisualStyleBackColor = false;
          this.btApacheStartService.Click += new System.EventHandler(this.btApacheStartService_Click);
          // 
          // btApacheDeinsService
          // 
          this.btApacheDeinsService.BackColor = System.Drawing.SystemColors.Control;
          this.btApacheDeinsService.BackgroundImage = global::NimpCP.Properties.Resources.bg_frm_bt_min;
          resources.ApplyResources(this.btApacheDeinsService, "btApacheDeinsService");
          this.btApacheDeinsService.ForeColor = System.Drawing.SystemColors.ControlText;
          this.btApacheDeinsService.Image = global::NimpCP.Properties.Resources.delete;
          this.btApacheDeinsService.Name = "btApacheDeinsService";
          this.toolTip1.SetToolTip(this.btApacheDeinsService, resources.GetString("btApacheDeinsService.ToolTip"));
          this.btApacheDeinsService.UseVisualStyleBackColor = false;
          this.btApacheDeinsService.Click += new System.EventHandler(this.btApacheDeinsService_Click);
          // 
          // btApacheInsService
          // 
          this.btApacheInsService.BackColor = System.Drawing.SystemColors.Control;
          this.btApacheInsService.BackgroundImage = global::NimpCP.Properties.Resources.bg_frm_bt_min;
          resources.ApplyResources(this.btApacheInsService, "btApacheInsService");
          this.btApacheInsService.ForeColor = System.Drawing.SystemColors.ControlText;
          this.btApacheInsService.Image = global::NimpCP.Properties.Resources.enable_small;
          this.btApacheInsService.Name = "btApacheInsService";
          this.toolTip1.SetToolTip(this.btApacheInsService, resources.GetString("btApacheInsService.ToolTip"));
          this.btApacheInsService.UseVisualStyleBackColor = false;
          this.btApacheInsService.Click += new System.EventHandler(this.btApacheInsService_Click);
          // 
          // gbServiceMysql
          // 
          this.gbServiceMysql.BackColor = System.Drawing.Color.Transparent;
          this.gbServiceMysql.Controls.Add(this.btMysqlResService);
          this.gbServiceMysql.Controls.Add(this.btMysqlStartService);
          this.gbServiceMysql.Controls.Add(this.btMysqlStopService);
          this.gbServiceMysql.Controls.Add(this.btMysqlInsService);
          this.gbServiceMysql.Controls.Add(this.btMysqlDeinsService);
          resources.ApplyResources(this.gbServiceMysql, "gbServiceMysql");
          this.gbServiceMysql.Name = "gbServiceMysql";
          this.gbServiceMysql.TabStop = false;
          // 
          // btMysqlResService
          // 
          this.btMysqlResService.BackColor = System.Drawing.SystemColors.Control;
          this.btMysqlResService.BackgroundImage = global::NimpCP.Properties.Resources.bg_frm_bt_min;
          resources.ApplyResources(this.btMysqlResService, "btMysqlResService");
          this.btMysqlResService.Image = global::NimpCP.Properties.Resources.service_reload_small;
          this.btMysqlResService.Name = "btMysqlResService";
          this.toolTip1.SetToolTip(this.btMysqlResService, resources.GetString("btMysqlResService.ToolTip"));
          this.btMysqlResService.UseVisualStyleBackColor = false;
          this.btMysqlResService.Click += new System.EventHandler(this.btMysqlResService_Click);
          // 
          // btMysqlStartService
          // 
          this.btMysqlStartService.BackColor = System.Drawing.SystemColors.Control;
          this.btMysqlStartService.BackgroundImage = global::NimpCP.Properties.Resources.bg_frm_bt_min;
          resources.ApplyResources(this.btMysqlStartService, "btMysqlStartService");
          this.btMysqlStartService.Image = global::NimpCP.Properties.Resources.service_start_small;
          this.btMysqlStartService.Name = "btMysqlStartService";
          this.toolTip1.SetToolTip(this.btMysqlStartService, resources.GetString("btMysqlStartService.ToolTip"));
          this.btMysqlStartService.UseVisualStyleBackColor = false;
          this.btMysqlStartService.Click += new System.EventHandler(this.btMysqlStartService_Click);
          // 
          // btMysqlStopService
          // 
          this.btMysqlStopService.BackColor = System.Drawing.SystemColors.Control;
          this.btMysqlStopService.BackgroundImage = global::NimpCP.Properties.Resources.bg_frm_bt_min;
          resources.ApplyResources(this.btMysqlStopService, "btMysqlStopService");
          this.btMysqlStopService.Image = global::NimpCP.Properties.Resources.service_stop_small;
          this.btMysqlStopService.Name = "btMysqlStopService";
          this.toolTip1.SetToolTip(this.btMysqlStopService, resources.GetString("btMysqlStopService.ToolTip"));
          this.btMysqlStopService.UseVisualStyleBackColor = false;
          this.btMysqlStopService.Click += new System.EventHandler(this.btMysqlStopService_Click);
          // 
          // btMysqlInsService
          // 
          this.btMysqlInsService.BackColor = System.Drawing.SystemColors.Control;
          this.btMysqlInsService.BackgroundImage = global::NimpCP.Properties.Resources.bg_frm_bt_min;
          resources.ApplyResources(this.btMysqlInsService, "btMysqlInsService");
          this.btMysqlInsService.ForeColor = System.Drawing.SystemColors.ControlText;
          this.btMysqlInsService.Image = global::NimpCP.Properties.Resources.enable_small;
          this.btMysqlInsService.Name = "btMysqlInsService";
          this.toolTip1.SetToolTip(this.btMysqlInsService, resources.GetString("btMysqlInsService.ToolTip"));
          this.btMysqlInsService.UseVisualStyleBackColor = false;
          this.btMysqlInsService.Click += new System.EventHandler(this.btMysqlInsService_Click);
          // 
          // btMysqlDeinsService
          // 
          this.btMysqlDeinsService.BackColor = System.Drawing.SystemColors.Control;
          this.btMysqlDeinsService.BackgroundImage = global::NimpCP.Properties.Resources.bg_frm_bt_min;
          resources.ApplyResources(this.btMysqlDeinsService, "btMysqlDeinsService");
          this.btMysqlDeinsService.ForeColor = System.Drawing.SystemColors.ControlText;
          this.btMysqlDeinsService.Image = global::NimpCP.Properties.Resources.delete;
          this.btMysqlDeinsService.Name = "btMysqlDeinsService";
          this.toolTip1.SetToolTip(this.btMysqlDeinsService, resources.GetString("btMysqlDeinsService.ToolTip"));
          this.btMysqlDeinsService.UseVisualStyleBackColor = false;
          this.btMysqlDeinsService.Click += new System.EventHandler(this.btMysqlDeinsService_Click);
          // 
          // btServiceDeinstallAll
          // 
          this.btServiceDeinstallAll.BackColor = System.Drawing.SystemColors.Control;
          this.btServiceDeinstallAll.BackgroundImage = global::NimpCP.Properties.Resources.bg_frm_bt_min;
          resources.ApplyResources(this.btServiceDeinstallAll, "btServiceDeinstallAll");
          this.btServiceDeinstallAll.ForeColor = System.Drawing.SystemColors.ControlText;
          this.btServiceDeinstallAll.Image = global::NimpCP.Properties.Resources.delete;
          this.btServiceDeinstallAll.Name = "btServiceDeinstallAll";
          this.toolTip1.SetToolTip(this.btServiceDeinstallAll, resources.GetString("btServiceDeinstallAll.ToolTip"));
          this.btServiceDeinstallAll.UseVisualStyleBackColor = false;
          this.btServiceDeinstallAll.Click += new System.EventHandler(this.btServiceDeinstallAll_Click);
          // 
          // btServiceInstallAll
          // 
          this.btServiceInstallAll.BackColor = System.Drawing.SystemColors.Control;
          this.btServiceInstallAll.BackgroundImage = global::NimpCP.Properties.Resources.bg_frm_bt_min;
          resources.ApplyResources(this.btServiceInstallAll, "btServiceInstallAll");
          this.btServiceInstallAll.ForeColor = System.Drawing.SystemColors.ControlText;
          this.btServiceInstallAll.Image = global::NimpCP.Properties.Resources.enable_small;
          this.btServiceInstallAll.Name = "btServiceInstallAll";
          this.toolTip1.SetToolTip(this.btServiceInstallAll, resources.GetString("btServiceInstallAll.ToolTip"));
          this.btServiceInstallAll.UseVisualStyleBackColor = false;
          this.btServiceInstallAll.Click += new System.EventHandler(this.btServiceInstallAll_Click);
          // 
          // gbServiceAll
          // 
          this.gbServiceAll.BackColor = System.Drawing.Color.Transparent;
          resources.ApplyResources(this.gbServiceAll, "gbServiceAll");
          this.gbServiceAll.Name = "gbServiceAll";
          this.gbServiceAll.TabStop = false;
          // 
          // tpProcess
          // 
          this.tpProcess.BackgroundImage = global::NimpCP.Properties.Resources.bg_frm_tab;
          this.tpProcess.Controls.Add(this.pbProcess);
          this.tpProcess.Controls.Add(this.btFiZlaAdmin);
          this.tpProcess.Controls.Add(this.btNginxStat);
          this.tpProcess.Controls.Add(this.btApacheStat);
          this.tpProcess.Controls.Add(this.btPhpInfo);
          this.tpProcess.Controls.Add(this.imbTopBnr);
          this.tpProcess.Controls.Add(this.groupBox2);
          this.tpProcess.Controls.Add(this.btSypDump);
          this.tpProcess.Controls.Add(this.btPhMyadm);
          this.tpProcess.Controls.Add(this.btLocHost);
          this.tpProcess.Controls.Add(this.groupBox7);
          resources.ApplyResources(this.tpProcess, "tpProcess");
          this.tpProcess.Name = "tpProcess";
          this.tpProcess.UseVisualStyleBackColor = true;
          // 
          // pbProcess
          // 
          this.pbProcess.ForeColor = System.Drawing.Color.DarkBlue;
          resources.ApplyResources(this.pbProcess, "pbProcess");
          this.pbProcess.Maximum = 10;
          this.pbProcess.Name = "pbProcess";
          this.pbProcess.Step = 1;
          // 
          // btFiZlaAdmin
          // 
          this.btFiZlaAdmin.BackgroundImage = global::NimpCP.Properties.Resources.bg_frm_bt_min;
          resources.ApplyResources(this.btFiZlaAdmin, "btFiZlaAdmin");
          this.btFiZlaAdmin.Name = "btFiZlaAdmin";
          this.btFiZlaAdmin.UseVisualStyleBackColor = true;
          this.btFiZlaAdmin.Click += new System.EventHandler(this.btFiZlaAdmin_Click);
          // 
          // btNginxStat
          // 
          this.btNginxStat.BackgroundImage = global::NimpCP.Properties.Resources.bg_frm_bt_min;
          resources.ApplyResources(this.btNginxStat, "btNginxStat");
          this.btNginxStat.Image = global::NimpCP.Properties.Resources.internet_web_browser;
          this.btNginxStat.Name = "btNginxStat";
          this.toolTip1.SetToolTip(this.btNginxStat, resources.GetString("btNginxStat.ToolTip"));
          this.btNginxStat.UseVisualStyleBackColor = true;
          this.btNginxStat.Click += new System.EventHandler(this.btNginxStat_Click);
          // 
          // btApacheStat
          // 
          this.btApacheStat.BackgroundImage = global::NimpCP.Properties.Resources.bg_frm_bt_min;
          resources.ApplyResources(this.btApacheStat, "btApacheStat");
          this.btApacheStat.Image = global::NimpCP.Properties.Resources.internet_web_browser;
          this.btApacheStat.Name = "btApacheStat";
          this.toolTip1.SetToolTip(this.btApacheStat, resources.GetString("btApacheStat.ToolTip"));
          this.btApacheStat.UseVisualStyleBackColor = true;
          this.btApacheStat.Click += new System.EventHandler(this.btApacheStat_Click);
          // 
          // btPhpInfo
          // 
          this.btPhpInfo.BackgroundImage = global::NimpCP.Properties.Resources.bg_frm_bt_min;
          resources.ApplyResources(this.btPhpInfo, "btPhpInfo");
          this.btPhpInfo.Image = global::NimpCP.Properties.Resources.internet_web_browser;
          this.btPhpInfo.Name = "btPhpInfo";
          this.toolTip1.SetToolTip(this.btPhpInfo, resources.GetString("btPhpInfo.ToolTip"));
          this.btPhpInfo.UseVisualStyleBackColor = true;
          this.btPhpInfo.Click += new System.EventHandler(this.btPhpInfo_Click);
          // 
          // imbTopBnr
          // 
          this.imbTopBnr.Cursor = System.Windows.Forms.Cursors.Hand;
          this.imbTopBnr.Image = global::NimpCP.Properties.Resources.top_bnr;
          resources.ApplyResources(this.imbTopBnr, "imbTopBnr");
          this.imbTopBnr.Name = "imbTopBnr";
          this.imbTopBnr.TabStop = false;
          this.toolTip1.SetToolTip(this.imbTopBnr, resources.GetString("imbTopBnr.ToolTip"));
          this.imbTopBnr.Click += new System.EventHandler(this.imbTopBnr_Click);
          // 
          // groupBox2
          // 
          this.groupBox2.BackColor = System.Drawing.Color.Transparent;
          this.groupBox2.Controls.Add(this.btResAll);
          this.groupBox2.Controls.Add(this.btStopAll);
          this.groupBox2.Controls.Add(this.btStartAll);
          resources.ApplyResources(this.groupBox2, "groupBox2");
          this.groupBox2.Name = "groupBox2";
          this.groupBox2.TabStop = false;
          // 
          // btResAll
          // 
          this.btResAll.BackColor = System.Drawing.SystemColors.Control;
          this.btResAll.BackgroundImage = global::NimpCP.Properties.Resources.bg_frm_bt_min;
          resources.ApplyResources(this.btResAll, "btResAll");
          this.btResAll.Image = global::NimpCP.Properties.Resources.server_reload_big;
          this.btResAll.Name = "btResAll";
          this.toolTip1.SetToolTip(this.btResAll, resources.GetString("btResAll.ToolTip"));
          this.btResAll.UseVisualStyleBackColor = false;
          this.btResAll.Click += new System.EventHandler(this.btResAll_Click);
          // 
          // btStopAll
          // 
          this.btStopAll.BackColor = System.Drawing.SystemColors.Control;
          this.btStopAll.BackgroundImage = global::NimpCP.Properties.Resources.bg_frm_bt_min;
          resources.ApplyResources(this.btStopAll, "btStopAll");
          this.btStopAll.Image = global::NimpCP.Properties.Resources.server_stop_big;
          this.btStopAll.Name = "btStopAll";
          this.toolTip1.SetToolTip(this.btStopAll, resources.GetString("btStopAll.ToolTip"));
          this.btStopAll.UseVisualStyleBackColor = false;
          this.btStopAll.Click += new System.EventHandler(this.btStopAll_Click);
          // 
          // btStartAll
          // 
          this.btStartAll.BackColor = System.Drawing.SystemColors.Control;
          this.btStartAll.BackgroundImage = global::NimpCP.Properties.Resources.bg_frm_bt_min;
          resources.ApplyResources(this.btStartAll, "btStartAll");
          this.btStartAll.Image = global::NimpCP.Properties.Resources.server_start_big;
          this.btStartAll.Name = "btStartAll";
          this.toolTip1.SetToolTip(this.btStartAll, resources.GetString("btStartAll.ToolTip"));
          this.btStartAll.UseVisualStyleBackColor = false;
          this.btStartAll.Click += new System.EventHandler(this.btStartAll_Click);
          // 
          // btSypDump
          // 
          this.btSypDump.BackgroundImage = global::NimpCP.Properties.Resources.bg_frm_bt_min;
          resources.ApplyResources(this.btSypDump, "btSypDump");
          this.btSypDump.Image = global::NimpCP.Properties.Resources.internet_web_browser;
          this.btSypDump.Name = "btSypDump";
          this.toolTip1.SetToolTip(this.btSypDump, resources.GetString("btSypDump.ToolTip"));
          this.btSypDump.UseVisualStyleBackColor = true;
          this.btSypDump.Click += new System.EventHandler(this.btSypDump_Click);
          // 
          // btPhMyadm
          // 
          this.btPhMyadm.BackgroundImage = global::NimpCP.Properties.Resources.bg_frm_bt_min;
          resources.ApplyResources(this.btPhMyadm, "btPhMyadm");
          this.btPhMyadm.Image = global::NimpCP.Properties.Resources.internet_web_browser;
          this.btPhMyadm.Name = "btPhMyadm";
          this.toolTip1.SetToolTip(this.btPhMyadm, resources.GetString("btPhMyadm.ToolTip"));
          this.btPhMyadm.UseVisualStyleBackColor = true;
          this.btPhMyadm.Click += new System.EventHandler(this.btPhMyadm_Click);
          // 
          // btLocHost
          // 
          this.btLocHost.BackgroundImage = global::NimpCP.Properties.Resources.bg_frm_bt_min;
          resources.ApplyResources(this.btLocHost, "btLocHost");
          this.btLocHost.Image = global::NimpCP.Properties.Resources.internet_web_browser;
          this.btLocHost.Name = "btLocHost";
          this.toolTip1.SetToolTip(this.btLocHost, resources.GetString("btLocHost.ToolTip"));
          this.btLocHost.UseVisualStyleBackColor = true;
          this.btLocHost.Click += new System.EventHandler(this.btLocHost_Click);
          // 
          // groupBox7
          // 
          this.groupBox7.BackColor = System.Drawing.Color.Transparent;
          this.groupBox7.Controls.Add(this.pictureBox4);
          this.groupBox7.Controls.Add(this.pictureBox3);
          this.groupBox7.Controls.Add(this.pictureBox1);
          this.groupBox7.Controls.Add(this.imbFileZillaService);
          this.groupBox7.Controls.Add(this.imbMemEdService);
          this.groupBox7.Controls.Add(this.label7);
          this.groupBox7.Controls.Add(this.imgStatPrtFileZilla);
          this.groupBox7.Controls.Add(this.imgStatPrtMemEd);
          this.groupBox7.Controls.Add(this.imgFileZilla);
          this.groupBox7.Controls.Add(this.imgMemEd);
          this.groupBox7.Controls.Add(this.btChkbRes);
          this.groupBox7.Controls.Add(this.btChkbStop);
          this.groupBox7.Controls.Add(this.btChkbStart);
          this.groupBox7.Controls.Add(this.ckbFileZilla);
          this.groupBox7.Controls.Add(this.ckbMemEd);
          this.groupBox7.Controls.Add(this.ckbNginx);
          this.groupBox7.Controls.Add(this.ckbMysql);
          this.groupBox7.Controls.Add(this.ckbApache);
          this.groupBox7.Controls.Add(this.imgStatPrtSql);
          this.groupBox7.Controls.Add(this.imgStatPrtAph);
          this.groupBox7.Controls.Add(this.imgStatPrtNg);
          this.groupBox7.Controls.Add(this.imgNginx);
          this.groupBox7.Controls.Add(this.imgMysql);
          this.groupBox7.Controls.Add(this.imgApache);
          resources.ApplyResources(this.groupBox7, "groupBox7");
          this.groupBox7.Name = "groupBox7";
          this.groupBox7.TabStop = false;
          // 
          // pictureBox4
          // 
          resources.ApplyResources(this.pictureBox4, "pictureBox4");
          this.pictureBox4.Name = "pictureBox4";
          this.pictureBox4.TabStop = false;
          this.toolTip1.SetToolTip(this.pictureBox4, resources.GetString("pictureBox4.ToolTip"));
          // 
          // pictureBox3
          // 
          resources.ApplyResources(this.pictureBox3, "pictureBox3");
          this.pictureBox3.Name = "pictureBox3";
          this.pictureBox3.TabStop = false;
          this.toolTip1.SetToolTip(this.pictureBox3, resources.GetString("pictureBox3.ToolTip"));
          // 
          // pictureBox1
          // 
          resources.ApplyResources(this.pictureBox1, "pictureBox1");
          this.pictureBox1.Name = "pictureBox1";
          this.pictureBox1.TabStop = false;
          this.toolTip1.SetToolTip(this.pictureBox1, resources.GetString("pictureBox1.ToolTip"));
          // 
          // imbFileZillaService
          // 
          this.imbFileZillaService.BackColor = System.Drawing.SystemColors.ControlLightLight;
          this.imbFileZillaService.Cursor = System.Windows.Forms.Cursors.Hand;
          resources.ApplyResources(this.imbFileZillaService, "imbFileZillaService");
          this.imbFileZillaService.Name = "imbFileZillaService";
          this.imbFileZillaService.TabStop = false;
          this.toolTip1.SetToolTip(this.imbFileZillaService, resources.GetString("imbFileZillaService.ToolTip"));
          this.imbFileZillaService.Click += new System.EventHandler(this.imbFileZillaService_Click);
          // 
          // imbMemEdService
          // 
          this.imbMemEdService.BackColor = System.Drawing.Color.WhiteSmoke;
          resources.ApplyResources(this.imbMemEdService, "imbMemEdService");
          this.imbMemEdService.Cursor = System.Windows.Forms.Cursors.Hand;
          this.imbMemEdService.Name = "imbMemEdService";
          this.imbMemEdService.TabStop = false;
          this.imbMemEdService.Click += new System.EventHandler(this.imbMemEdService_Click);
          // 
          // label7
          // 
          resources.ApplyResources(this.label7, "label7");
          this.label7.Name = "label7";
          // 
          // imgStatPrtFileZilla
          // 
          resources.ApplyResources(this.imgStatPrtFileZilla, "imgStatPrtFileZilla");
          this.imgStatPrtFileZilla.Name = "imgStatPrtFileZilla";
          this.imgStatPrtFileZilla.TabStop = false;
          // 
          // imgStatPrtMemEd
          // 
          resources.ApplyResources(this.imgStatPrtMemEd, "imgStatPrtMemEd");
          this.imgStatPrtMemEd.Name = "imgStatPrtMemEd";
          this.imgStatPrtMemEd.TabStop = false;
          // 
          // imgFileZilla
          // 
          this.imgFileZilla.Image = global::NimpCP.Properties.Resources.logo_filezilla_server;
          resources.ApplyResources(this.imgFileZilla, "imgFileZilla");
          this.imgFileZilla.Name = "imgFileZilla";
          this.imgFileZilla.TabStop = false;
          // 
          // imgMemEd
          // 
          this.imgMemEd.Image = global::NimpCP.Properties.Resources.logo_memcached;
          resources.ApplyResources(this.imgMemEd, "imgMemEd");
          this.imgMemEd.Name = "imgMemEd";
          this.imgMemEd.TabStop = false;
          this.toolTip1.SetToolTip(this.imgMemEd, resources.GetString("imgMemEd.ToolTip"));
          // 
          // btChkbRes
          // 
          this.btChkbRes.BackgroundImage = global::NimpCP.Properties.Resources.bg_frm_bt_min;
          resources.ApplyResources(this.btChkbRes, "btChkbRes");
          this.btChkbRes.Image = global::NimpCP.Properties.Resources.reload;
          this.btChkbRes.Name = "btChkbRes";
          this.toolTip1.SetToolTip(this.btChkbRes, resources.GetString("btChkbRes.ToolTip"));
          this.btChkbRes.UseVisualStyleBackColor = true;
          this.btChkbRes.Click += new System.EventHandler(this.btChkbRes_Click);
          // 
          // btChkbStop
          // 
          this.btChkbStop.BackgroundImage = global::NimpCP.Properties.Resources.bg_frm_bt_min;
          resources.ApplyResources(this.btChkbStop, "btChkbStop");
          this.btChkbStop.Image = global::NimpCP.Properties.Resources.stop_red;
          this.btChkbStop.Name = "btChkbStop";
          this.toolTip1.SetToolTip(this.btChkbStop, resources.GetString("btChkbStop.ToolTip"));
          this.btChkbStop.UseVisualStyleBackColor = true;
          this.btChkbStop.Click += new System.EventHandler(this.btChkbStop_Click);
          // 
          // btChkbStart
          // 
          this.btChkbStart.BackgroundImage = global::NimpCP.Properties.Resources.bg_frm_bt_min;
          resources.ApplyResources(this.btChkbStart, "btChkbStart");
          this.btChkbStart.Image = global::NimpCP.Properties.Resources.play_green;
          this.btChkbStart.Name = "btChkbStart";
          this.toolTip1.SetToolTip(this.btChkbStart, resources.GetString("btChkbStart.ToolTip"));
          this.btChkbStart.UseVisualStyleBackColor = true;
          this.btChkbStart.Click += new System.EventHandler(this.btChkbStart_Click);
          // 
          // ckbFileZilla
          // 
          resources.ApplyResources(this.ckbFileZilla, "ckbFileZilla");
          this.ckbFileZilla.Name = "ckbFileZilla";
          this.ckbFileZilla.UseVisualStyleBackColor = true;
          this.ckbFileZilla.CheckedChanged += new System.EventHandler(this.ckbFileZilla_CheckedChanged);
          // 
          // ckbMemEd
          // 
          resources.ApplyResources(this.ckbMemEd, "ckbMemEd");
          this.ckbMemEd.Name = "ckbMemEd";
          this.ckbMemEd.UseVisualStyleBackColor = true;
          this.ckbMemEd.CheckedChanged += new System.EventHandler(this.ckbMemEd_CheckedChanged);
          // 
          // ckbNginx
          // 
          resources.ApplyResources(this.ckbNginx, "ckbNginx");
          this.ckbNginx.Name = "ckbNginx";
          this.ckbNginx.UseVisualStyleBackColor = true;
          this.ckbNginx.CheckedChanged += new System.EventHandler(this.ckbNginx_CheckedChanged);
          // 
          // ckbMysql
          // 
          resources.ApplyResources(this.ckbMysql, "ckbMysql");
          this.ckbMysql.Name = "ckbMysql";
          this.ckbMysql.UseVisualStyleBackColor = true;
          this.ckbMysql.CheckedChanged += new System.EventHandler(this.ckbMysql_CheckedChanged);
          // 
          // ckbApache
          // 
          resources.ApplyResources(this.ckbApache, "ckbApache");
          this.ckbApache.Name = "ckbApache";
          this.ckbApache.UseVisualStyleBackColor = true;
          this.ckbApache.CheckedChanged += new System.EventHandler(this.ckbApache_CheckedChanged);
          // 
          // imgStatPrtSql
          // 
          resources.ApplyResources(this.imgStatPrtSql, "imgStatPrtSql");
          this.imgStatPrtSql.Name = "imgStatPrtSql";
          this.imgStatPrtSql.TabStop = false;
          // 
          // imgStatPrtAph
          // 
          this.imgStatPrtAph.BackColor = System.Drawing.Color.Transparent;
          resources.ApplyResources(this.imgStatPrtAph, "imgStatPrtAph");
          this.imgStatPrtAph.Name = "imgStatPrtAph";
          this.imgStatPrtAph.TabStop = false;
          // 
          // imgStatPrtNg
          // 
          resources.ApplyResources(this.imgStatPrtNg, "imgStatPrtNg");
          this.imgStatPrtNg.Name = "imgStatPrtNg";
          this.imgStatPrtNg.TabStop = false;
          // 
          // imgNginx
          // 
          this.imgNginx.Image = global::NimpCP.Properties.Resources.logo_nginx;
          resources.ApplyResources(this.imgNginx, "imgNginx");
          this.imgNginx.Name = "imgNginx";
          this.imgNginx.TabStop = false;
          this.toolTip1.SetToolTip(this.imgNginx, resources.GetString("imgNginx.ToolTip"));
          // 
          // imgMysql
          // 
          this.imgMysql.Image = global::NimpCP.Properties.Resources.logo_mysql;
          resources.ApplyResources(this.imgMysql, "imgMysql");
          this.imgMysql.Name = "imgMysql";
          this.imgMysql.TabStop = false;
          this.toolTip1.SetToolTip(this.imgMysql, resources.GetString("imgMysql.ToolTip"));
          // 
          // imgApache
          // 
          this.imgApache.Image = global::NimpCP.Properties.Resources.logo_apache;
          resources.ApplyResources(this.imgApache, "imgApache");
          this.imgApache.Name = "imgApache";
          this.imgApache.TabStop = false;
          this.toolTip1.SetToolTip(this.imgApache, resources.GetString("imgApache.ToolTip"));
          // 
          // tbNimpCp
          // 
          resources.ApplyResources(this.tbNimpCp, "tbNimpCp");
          this.tbNimpCp.Controls.Add(this.tpProcess);
          this.tbNimpCp.Controls.Add(this.tabPage2);
          this.tbNimpCp.Controls.Add(this.tpService);
          this.tbNimpCp.Controls.Add(this.tabPage3);
          this.tbNimpCp.Controls.Add(this.tabPage4);
          this.tbNimpCp.Controls.Add(this.tabPage1);
          this.tbNimpCp.Name = "tbNimpCp";
          this.tbNimpCp.SelectedIndex = 0;
          // 
          // tabPage2
          // 
          this.tabPage2.BackgroundImage = global::NimpCP.Properties.Resources.bg_frm_tab;
          this.tabPage2.Controls.Add(this.cmbCerSelect);
          this.tabPage2.Controls.Add(this.ckbVHostSsl);
          this.tabPage2.Controls.Add(this.imbHosts);
          this.tabPage2.Controls.Add(this.label5);
          this.tabPage2.Controls.Add(this.tbAddVhost);
          this.tabPage2.Controls.Add(this.panel2);
          this.tabPage2.Controls.Add(this.imbDelVHost);
          this.tabPage2.Controls.Add(this.imbAddVHost);
          resources.ApplyResources(this.tabPage2, "tabPage2");
          this.tabPage2.Name = "tabPage2";
          this.tabPage2.UseVisualStyleBackColor = true;
          // 
          // cmbCerSelect
          // 
          resources.ApplyResources(this.cmbCerSelect, "cmbCerSelect");
          this.cmbCerSelect.FormattingEnabled = true;
          this.cmbCerSelect.Name = "cmbCerSelect";
          // 
          // ckbVHostSsl
          // 
          resources.ApplyResources(this.ckbVHostSsl, "ckbVHostSsl");
          this.ckbVHostSsl.BackColor = System.Drawing.Color.Transparent;
          this.ckbVHostSsl.Name = "ckbVHostSsl";
          this.ckbVHostSsl.UseVisualStyleBackColor = false;
          this.ckbVHostSsl.CheckedChanged += new System.EventHandler(this.ckbVHostSsl_CheckedChanged);
          // 
          // imbHosts
          // 
          this.imbHosts.BackColor = System.Drawing.Color.Transparent;
          this.imbHosts.Cursor = System.Windows.Forms.Cursors.Hand;
          this.imbHosts.Image = global::NimpCP.Properties.Resources.hosts;
          resources.ApplyResources(this.imbHosts, "imbHosts");
          this.imbHosts.Name = "imbHosts";
          this.imbHosts.TabStop = false;
          this.toolTip1.SetToolTip(this.imbHosts, resources.GetString("imbHosts.ToolTip"));
          this.imbHosts.Click += new System.EventHandler(this.imbHosts_Click);
          // 
          // label5
          // 
          resources.ApplyResources(this.label5, "label5");
          this.label5.BackColor = System.Drawing.Color.Transparent;
          this.label5.Name = "label5";
          // 
          // tbAddVhost
          // 
          resources.ApplyResources(this.tbAddVhost, "tbAddVhost");
          this.tbAddVhost.Name = "tbAddVhost";
          // 
          // panel2
          // 
          this.panel2.BackColor = System.Drawing.Color.Transparent;
          this.panel2.Controls.Add(this.imDisableVH);
          this.panel2.Controls.Add(this.lbEnableVH);
          this.panel2.Controls.Add(this.imEnableVH);
          this.panel2.Controls.Add(this.lbDisableVH);
          this.panel2.Controls.Add(this.panel1);
          this.panel2.Controls.Add(this.splitContainer1);
          resources.ApplyResources(this.panel2, "panel2");
          this.panel2.Name = "panel2";
          // 
          // imDisableVH
          // 
          this.imDisableVH.Image = global::NimpCP.Properties.Resources.disable_small;
          resources.ApplyResources(this.imDisableVH, "imDisableVH");
          this.imDisableVH.Name = "imDisableVH";
          this.imDisableVH.TabStop = false;
          // 
          // lbEnableVH
          // 
          resources.ApplyResources(this.lbEnableVH, "lbEnableVH");
          this.lbEnableVH.Name = "lbEnableVH";
          // 
          // imEnableVH
          // 
          this.imEnableVH.Image = global::NimpCP.Properties.Resources.enable_small;
          resources.ApplyResources(this.imEnableVH, "imEnableVH");
          this.imEnableVH.Name = "imEnableVH";
          this.imEnableVH.TabStop = false;
          // 
          // lbDisableVH
          // 
          resources.ApplyResources(this.lbDisableVH, "lbDisableVH");
          this.lbDisableVH.Name = "lbDisableVH";
          // 
          // panel1
          // 
          this.panel1.Controls.Add(this.imbEnableVH);
          this.panel1.Controls.Add(this.imbDisableVH);
          resources.ApplyResources(this.panel1, "panel1");
          this.panel1.Name = "panel1";
          // 
          // imbEnableVH
          // 
          this.imbEnableVH.Image = global::NimpCP.Properties.Resources.right;
          resources.ApplyResources(this.imbEnableVH, "imbEnableVH");
          this.imbEnableVH.Name = "imbEnableVH";
          this.imbEnableVH.TabStop = false;
          this.toolTip1.SetToolTip(this.imbEnableVH, resources.GetString("imbEnableVH.ToolTip"));
          this.imbEnableVH.Click += new System.EventHandler(this.imbEnableVH_Click);
          // 
          // imbDisableVH
          // 
          this.imbDisableVH.Image = global::NimpCP.Properties.Resources.left;
          resources.ApplyResources(this.imbDisableVH, "imbDisableVH");
          this.imbDisableVH.Name = "imbDisableVH";
          this.imbDisableVH.TabStop = false;
          this.toolTip1.SetToolTip(this.imbDisableVH, resources.GetString("imbDisableVH.ToolTip"));
          this.imbDisableVH.Click += new System.EventHandler(this.imbDisableVH_Click);
          // 
          // imbDelVHost
          // 
          this.imbDelVHost.BackColor = System.Drawing.Color.Transparent;
          this.imbDelVHost.Image = global::NimpCP.Properties.Resources.Symbol___Remove;
          resources.ApplyResources(this.imbDelVHost, "imbDelVHost");
          this.imbDelVHost.Name = "imbDelVHost";
          this.imbDelVHost.TabStop = false;
          this.toolTip1.SetToolTip(this.imbDelVHost, resources.GetString("imbDelVHost.ToolTip"));
          this.imbDelVHost.Click += new System.EventHandler(this.imbDelVHost_Click);
          // 
          // imbAddVHost
          // 
          this.imbAddVHost.BackColor = System.Drawing.Color.Transparent;
          resources.ApplyResources(this.imbAddVHost, "imbAddVHost");
          this.imbAddVHost.Image = global::NimpCP.Properties.Resources.Symbol___Add;
          this.imbAddVHost.Name = "imbAddVHost";
          this.imbAddVHost.TabStop = false;
          this.toolTip1.SetToolTip(this.imbAddVHost, resources.GetString("imbAddVHost.ToolTip"));
          this.imbAddVHost.Click += new System.EventHandler(this.imbAddVHost_Click);
          // 
          // tabPage3
          // 
          this.tabPage3.BackgroundImage = global::NimpCP.Properties.Resources.bg_frm_tab;
          this.tabPage3.Controls.Add(this.label6);
          this.tabPage3.Controls.Add(this.pictureBox2);
          this.tabPage3.Controls.Add(this.gbConfMySql);
          this.tabPage3.Controls.Add(this.gbConfFiles);
          this.tabPage3.Controls.Add(this.gbConfNimpCp);
          resources.ApplyResources(this.tabPage3, "tabPage3");
          this.tabPage3.Name = "tabPage3";
          this.tabPage3.UseVisualStyleBackColor = true;
          // 
          // label6
          // 
          resources.ApplyResources(this.label6, "label6");
          this.label6.BackColor = System.Drawing.SystemColors.ControlText;
          this.label6.Cursor = System.Windows.Forms.Cursors.Hand;
          this.label6.ForeColor = System.Drawing.Color.White;
          this.label6.Name = "label6";
          this.label6.Click += new System.EventHandler(this.label6_Click);
          // 
          // pictureBox2
          // 
          this.pictureBox2.Image = global::NimpCP.Properties.Resources.banner_conf;
          resources.ApplyResources(this.pictureBox2, "pictureBox2");
          this.pictureBox2.Name = "pictureBox2";
          this.pictureBox2.TabStop = false;
          // 
          // gbConfMySql
          // 
          this.gbConfMySql.BackColor = System.Drawing.Color.Transparent;
          this.gbConfMySql.Controls.Add(this.imbEyePasOld);
          this.gbConfMySql.Controls.Add(this.imbEyePasNew);
          this.gbConfMySql.Controls.Add(this.tbNewReMyqlRotPas);
          this.gbConfMySql.Controls.Add(this.lblNewPasRe);
          this.gbConfMySql.Controls.Add(this.tbOldMyqlRotPas);
          this.gbConfMySql.Controls.Add(this.lblOldPas);
          this.gbConfMySql.Controls.Add(this.btnSaveSqlRootPass);
          this.gbConfMySql.Controls.Add(this.imbKeyPasGen);
          this.gbConfMySql.Controls.Add(this.tbNewMyqlRotPas);
          this.gbConfMySql.Controls.Add(this.lblNewPas);
          resources.ApplyResources(this.gbConfMySql, "gbConfMySql");
          this.gbConfMySql.Name = "gbConfMySql";
          this.gbConfMySql.TabStop = false;
          // 
          // imbEyePasOld
          // 
          this.imbEyePasOld.BackColor = System.Drawing.Color.Transparent;
          resources.ApplyResources(this.imbEyePasOld, "imbEyePasOld");
          this.imbEyePasOld.Cursor = System.Windows.Forms.Cursors.Hand;
          this.imbEyePasOld.Image = global::NimpCP.Properties.Resources.eye;
          this.imbEyePasOld.Name = "imbEyePasOld";
          this.imbEyePasOld.TabStop = false;
          this.toolTip1.SetToolTip(this.imbEyePasOld, resources.GetString("imbEyePasOld.ToolTip"));
          this.imbEyePasOld.Click += new System.EventHandler(this.imbEyePasOld_Click);
          // 
          // imbEyePasNew
          // 
          this.imbEyePasNew.Cursor = System.Windows.Forms.Cursors.Hand;
          this.imbEyePasNew.Image = global::NimpCP.Properties.Resources.eye;
          resources.ApplyResources(this.imbEyePasNew, "imbEyePasNew");
          this.imbEyePasNew.Name = "imbEyePasNew";
          this.imbEyePasNew.TabStop = false;
          this.toolTip1.SetToolTip(this.imbEyePasNew, resources.GetString("imbEyePasNew.ToolTip"));
          this.imbEyePasNew.Click += new System.EventHandler(this.imbEyePasNew_Click);
          // 
          // tbNewReMyqlRotPas
          // 
          resources.ApplyResources(this.tbNewReMyqlRotPas, "tbNewReMyqlRotPas");
          this.tbNewReMyqlRotPas.Name = "tbNewReMyqlRotPas";
          this.tbNewReMyqlRotPas.UseSystemPasswordChar = true;
          // 
          // lblNewPasRe
          // 
          resources.ApplyResources(this.lblNewPasRe, "lblNewPasRe");
          this.lblNewPasRe.Cursor = System.Windows.Forms.Cursors.Arrow;
          this.lblNewPasRe.Name = "lblNewPasRe";
          // 
          // tbOldMyqlRotPas
          // 
          resources.ApplyResources(this.tbOldMyqlRotPas, "tbOldMyqlRotPas");
          this.tbOldMyqlRotPas.Name = "tbOldMyqlRotPas";
          this.tbOldMyqlRotPas.UseSystemPasswordChar = true;
          // 
          // lblOldPas
          // 
          resources.ApplyResources(this.lblOldPas, "lblOldPas");
          this.lblOldPas.Cursor = System.Windows.Forms.Cursors.Arrow;
          this.lblOldPas.Name = "lblOldPas";
          // 
          // btnSaveSqlRootPass
          // 
          this.btnSaveSqlRootPass.BackColor = System.Drawing.SystemColors.Control;
          this.btnSaveSqlRootPass.BackgroundImage = global::NimpCP.Properties.Resources.bg_frm_bt_min;
          resources.ApplyResources(this.btnSaveSqlRootPass, "btnSaveSqlRootPass");
          this.btnSaveSqlRootPass.Image = global::NimpCP.Properties.Resources.enable_small;
          this.btnSaveSqlRootPass.Name = "btnSaveSqlRootPass";
          this.btnSaveSqlRootPass.UseVisualStyleBackColor = false;
          this.btnSaveSqlRootPass.Click += new System.EventHandler(this.btnSaveSqlRootPass_Click);
          // 
          // imbKeyPasGen
          // 
          this.imbKeyPasGen.Cursor = System.Windows.Forms.Cursors.Hand;
          this.imbKeyPasGen.Image = global::NimpCP.Properties.Resources.key;
          resources.ApplyResources(this.imbKeyPasGen, "imbKeyPasGen");
          this.imbKeyPasGen.Name = "imbKeyPasGen";
          this.imbKeyPasGen.TabStop = false;
          this.toolTip1.SetToolTip(this.imbKeyPasGen, resources.GetString("imbKeyPasGen.ToolTip"));
          this.imbKeyPasGen.Click += new System.EventHandler(this.imbKeyPasGen_Click);
          // 
          // tbNewMyqlRotPas
          // 
          resources.ApplyResources(this.tbNewMyqlRotPas, "tbNewMyqlRotPas");
          this.tbNewMyqlRotPas.Name = "tbNewMyqlRotPas";
          this.tbNewMyqlRotPas.UseSystemPasswordChar = true;
          // 
          // lblNewPas
          // 
          resources.ApplyResources(this.lblNewPas, "lblNewPas");
          this.lblNewPas.Cursor = System.Windows.Forms.Cursors.Arrow;
          this.lblNewPas.Name = "lblNewPas";
          // 
          // gbConfFiles
          // 
          this.gbConfFiles.BackColor = System.Drawing.Color.Transparent;
          this.gbConfFiles.Controls.Add(this.imbSandIni);
          this.gbConfFiles.Controls.Add(this.imbPhpIni);
          this.gbConfFiles.Controls.Add(this.imbNginxConf);
          this.gbConfFiles.Controls.Add(this.imbMysqlIni);
          this.gbConfFiles.Controls.Add(this.imbHttpConf);
          resources.ApplyResources(this.gbConfFiles, "gbConfFiles");
          this.gbConfFiles.Name = "gbConfFiles";
          this.gbConfFiles.TabStop = false;
          // 
          // imbSandIni
          // 
          this.imbSandIni.Cursor = System.Windows.Forms.Cursors.Hand;
          this.imbSandIni.Image = global::NimpCP.Properties.Resources.logo_sandmail;
          resources.ApplyResources(this.imbSandIni, "imbSandIni");
          this.imbSandIni.Name = "imbSandIni";
          this.imbSandIni.TabStop = false;
          this.toolTip1.SetToolTip(this.imbSandIni, resources.GetString("imbSandIni.ToolTip"));
          this.imbSandIni.Click += new System.EventHandler(this.imbSandIni_Click);
          // 
          // imbPhpIni
          // 
          this.imbPhpIni.Cursor = System.Windows.Forms.Cursors.Hand;
          this.imbPhpIni.Image = global::NimpCP.Properties.Resources.logo_php;
          resources.ApplyResources(this.imbPhpIni, "imbPhpIni");
          this.imbPhpIni.Name = "imbPhpIni";
          this.imbPhpIni.TabStop = false;
          this.toolTip1.SetToolTip(this.imbPhpIni, resources.GetString("imbPhpIni.ToolTip"));
          this.imbPhpIni.Click += new System.EventHandler(this.imbPhpIni_Click);
          // 
          // imbNginxConf
          // 
          this.imbNginxConf.Cursor = System.Windows.Forms.Cursors.Hand;
          this.imbNginxConf.Image = global::NimpCP.Properties.Resources.logo_nginx;
          resources.ApplyResources(this.imbNginxConf, "imbNginxConf");
          this.imbNginxConf.Name = "imbNginxConf";
          this.imbNginxConf.TabStop = false;
          this.toolTip1.SetToolTip(this.imbNginxConf, resources.GetString("imbNginxConf.ToolTip"));
          this.imbNginxConf.Click += new System.EventHandler(this.imbNginxConf_Click);
          // 
          // imbMysqlIni
          // 
          this.imbMysqlIni.Cursor = System.Windows.Forms.Cursors.Hand;
          this.imbMysqlIni.Image = global::NimpCP.Properties.Resources.logo_mysql;
          resources.ApplyResources(this.imbMysqlIni, "imbMysqlIni");
          this.imbMysqlIni.Name = "imbMysqlIni";
          this.imbMysqlIni.TabStop = false;
          this.toolTip1.SetToolTip(this.imbMysqlIni, resources.GetString("imbMysqlIni.ToolTip"));
          this.imbMysqlIni.Click += new System.EventHandler(this.imbMysqlIni_Click);
          // 
          // imbHttpConf
          // 
          this.imbHttpConf.Cursor = System.Windows.Forms.Cursors.Hand;
          this.imbHttpConf.Image = global::NimpCP.Properties.Resources.logo_apache;
          resources.ApplyResources(this.imbHttpConf, "imbHttpConf");
          this.imbHttpConf.Name = "imbHttpConf";
          this.imbHttpConf.TabStop = false;
          this.toolTip1.SetToolTip(this.imbHttpConf, resources.GetString("imbHttpConf.ToolTip"));
          this.imbHttpConf.Click += new System.EventHandler(this.imbHttpConf_Click);
          // 
          // gbConfNimpCp
          // 
          this.gbConfNimpCp.BackColor = System.Drawing.Color.Transparent;
          this.gbConfNimpCp.Controls.Add(this.button1);
          this.gbConfNimpCp.Controls.Add(this.ckbAutoran);
          resources.ApplyResources(this.gbConfNimpCp, "gbConfNimpCp");
          this.gbConfNimpCp.Name = "gbConfNimpCp";
          this.gbConfNimpCp.TabStop = false;
          // 
          // button1
          // 
          this.button1.BackColor = System.Drawing.SystemColors.Control;
          this.button1.BackgroundImage = global::NimpCP.Properties.Resources.bg_frm_bt_min;
          resources.ApplyResources(this.button1, "button1");
          this.button1.Name = "button1";
          this.button1.UseVisualStyleBackColor = false;
          this.button1.Click += new System.EventHandler(this.button1_Click);
          // 
          // ckbAutoran
          // 
          resources.ApplyResources(this.ckbAutoran, "ckbAutoran");
          this.ckbAutoran.Name = "ckbAutoran";
          this.ckbAutoran.UseVisualStyleBackColor = true;
          this.ckbAutoran.CheckedChanged += new System.EventHandler(this.ckbAutoran_CheckedChanged);
          // 
          // tabPage4
          // 
          this.tabPage4.BackgroundImage = global::NimpCP.Properties.Resources.bg_frm_tab;
          this.tabPage4.Controls.Add(this.label1);
          this.tabPage4.Controls.Add(this.label3);
          this.tabPage4.Controls.Add(this.tbCerOrgUnit);
          this.tabPage4.Controls.Add(this.imbCerClearForm);
          this.tabPage4.Controls.Add(this.tbCerEmail);
          this.tabPage4.Controls.Add(this.tbCerComonName);
          this.tabPage4.Controls.Add(this.tbCerOrganization);
          this.tabPage4.Controls.Add(this.tbCerCity);
          this.tabPage4.Controls.Add(this.tbCerRegion);
          this.tabPage4.Controls.Add(this.tbCerCountry);
          this.tabPage4.Controls.Add(this.tbCerLife);
          this.tabPage4.Controls.Add(this.tbCerName);
          this.tabPage4.Controls.Add(this.panel4);
          this.tabPage4.Controls.Add(this.btCerView);
          this.tabPage4.Controls.Add(this.btCerCreate);
          this.tabPage4.Controls.Add(this.label2);
          this.tabPage4.Controls.Add(this.panel3);
          this.tabPage4.Controls.Add(this.cmbCerEncryption);
          resources.ApplyResources(this.tabPage4, "tabPage4");
          this.tabPage4.Name = "tabPage4";
          this.tabPage4.UseVisualStyleBackColor = true;
          // 
          // label1
          // 
          resources.ApplyResources(this.label1, "label1");
          this.label1.BackColor = System.Drawing.Color.Transparent;
          this.label1.Name = "label1";
          // 
          // label3
          // 
          resources.ApplyResources(this.label3, "label3");
          this.label3.BackColor = System.Drawing.Color.Transparent;
          this.label3.Name = "label3";
          // 
          // tbCerOrgUnit
          // 
          this.tbCerOrgUnit.BackColor = System.Drawing.SystemColors.Window;
          resources.ApplyResources(this.tbCerOrgUnit, "tbCerOrgUnit");
          this.tbCerOrgUnit.Name = "tbCerOrgUnit";
          this.toolTip1.SetToolTip(this.tbCerOrgUnit, resources.GetString("tbCerOrgUnit.ToolTip"));
          this.tbCerOrgUnit.Leave += new System.EventHandler(this.tbCerOrgUnit_Leave);
          this.tbCerOrgUnit.Enter += new System.EventHandler(this.tbCerOrgUnit_Enter);
          this.tbCerOrgUnit.Validating += new System.ComponentModel.CancelEventHandler(this.tbCerOrgUnit_Validating);
          // 
          // imbCerClearForm
          // 
          this.imbCerClearForm.Cursor = System.Windows.Forms.Cursors.Hand;
          this.imbCerClearForm.Image = global::NimpCP.Properties.Resources.delete;
          resources.ApplyResources(this.imbCerClearForm, "imbCerClearForm");
          this.imbCerClearForm.Name = "imbCerClearForm";
          this.imbCerClearForm.TabStop = false;
          this.toolTip1.SetToolTip(this.imbCerClearForm, resources.GetString("imbCerClearForm.ToolTip"));
          this.imbCerClearForm.Click += new System.EventHandler(this.imbCerClearForm_Click);
          // 
          // tbCerEmail
          // 
          this.tbCerEmail.BackColor = System.Drawing.SystemColors.Window;
          resources.ApplyResources(this.tbCerEmail, "tbCerEmail");
          this.tbCerEmail.Name = "tbCerEmail";
          this.toolTip1.SetToolTip(this.tbCerEmail, resources.GetString("tbCerEmail.ToolTip"));
          this.tbCerEmail.Leave += new System.EventHandler(this.tbCerEmail_Leave);
          this.tbCerEmail.Enter += new System.EventHandler(this.tbCerEmail_Enter);
          this.tbCerEmail.Validating += new System.ComponentModel.CancelEventHandler(this.tbCerEmail_Validating);
          // 
          // tbCerComonName
          // 
          this.tbCerComonName.BackColor = System.Drawing.SystemColors.Window;
          resources.ApplyResources(this.tbCerComonName, "tbCerComonName");
          this.tbCerComonName.Name = "tbCerComonName";
          this.toolTip1.SetToolTip(this.tbCerComonName, resources.GetString("tbCerComonName.ToolTip"));
          this.tbCerComonName.Leave += new System.EventHandler(this.tbCerComonName_Leave);
          this.tbCerComonName.Enter += new System.EventHandler(this.tbCerComonName_Enter);
          this.tbCerComonName.Validating += new System.ComponentModel.CancelEventHandler(this.tbCerComonName_Validating);
          // 
          // tbCerOrganization
          // 
          this.tbCerOrganization.BackColor = System.Drawing.SystemColors.Window;
          resources.ApplyResources(this.tbCerOrganization, "tbCerOrganization");
          this.tbCerOrganization.Name = "tbCerOrganization";
          this.toolTip1.SetToolTip(this.tbCerOrganization, resources.GetString("tbCerOrganization.ToolTip"));
          this.tbCerOrganization.Leave += new System.EventHandler(this.tbCerOrganization_Leave);
          this.tbCerOrganization.Enter += new System.EventHandler(this.tbCerOrganization_Enter);
          this.tbCerOrganization.Validating += new System.ComponentModel.CancelEventHandler(this.tbCerOrganization_Validating);
          // 
          // tbCerCity
          // 
          this.tbCerCity.BackColor = System.Drawing.SystemColors.Window;
          resources.ApplyResources(this.tbCerCity, "tbCerCity");
          this.tbCerCity.Name = "tbCerCity";
          this.toolTip1.SetToolTip(this.tbCerCity, resources.GetString("tbCerCity.ToolTip"));
          this.tbCerCity.Leave += new System.EventHandler(this.tbCerCity_Leave);
          this.tbCerCity.Enter += new System.EventHandler(this.tbCerCity_Enter);
          this.tbCerCity.Validating += new System.ComponentModel.CancelEventHandler(this.tbCerCity_Validating);
          // 
          // tbCerRegion
          // 
          this.tbCerRegion.BackColor = System.Drawing.SystemColors.Window;
          resources.ApplyResources(this.tbCerRegion, "tbCerRegion");
          this.tbCerRegion.Name = "tbCerRegion";
          this.toolTip1.SetToolTip(this.tbCerRegion, resources.GetString("tbCerRegion.ToolTip"));
          this.tbCerRegion.Leave += new System.EventHandler(this.tbCerRegion_Leave);
          this.tbCerRegion.Enter += new System.EventHandler(this.tbCerRegion_Enter);
          this.tbCerRegion.Validating += new System.ComponentModel.CancelEventHandler(this.tbCerRegion_Validating);
          // 
          // tbCerCountry
          // 
          this.tbCerCountry.BackColor = System.Drawing.SystemColors.Window;
          resources.ApplyResources(this.tbCerCountry, "tbCerCountry");
          this.tbCerCountry.Name = "tbCerCountry";
          this.toolTip1.SetToolTip(this.tbCerCountry, resources.GetString("tbCerCountry.ToolTip"));
          this.tbCerCountry.Leave += new System.EventHandler(this.tbCerCountry_Leave);
          this.tbCerCountry.Enter += new System.EventHandler(this.tbCerCountry_Enter);
          this.tbCerCountry.Validating += new System.ComponentModel.CancelEventHandler(this.tbCerCountry_Validating);
          // 
          // tbCerLife
          // 
          this.tbCerLife.BackColor = System.Drawing.SystemColors.Window;
          resources.ApplyResources(this.tbCerLife, "tbCerLife");
          this.tbCerLife.Name = "tbCerLife";
          this.tbCerLife.Leave += new System.EventHandler(this.tbCerLife_Leave);
          this.tbCerLife.Enter += new System.EventHandler(this.tbCerLife_Enter);
          this.tbCerLife.Validating += new System.ComponentModel.CancelEventHandler(this.tbCerLife_Validating);
          // 
          // tbCerName
          // 
          this.tbCerName.BackColor = System.Drawing.SystemColors.Window;
          resources.ApplyResources(this.tbCerName, "tbCerName");
          this.tbCerName.Name = "tbCerName";
          this.tbCerName.Leave += new System.EventHandler(this.tbCerName_Leave);
          this.tbCerName.Enter += new System.EventHandler(this.tbCerName_Enter);
          this.tbCerName.Validating += new System.ComponentModel.CancelEventHandler(this.tbCerName_Validating);
          // 
          // panel4
          // 
          this.panel4.BackColor = System.Drawing.Color.Transparent;
          this.panel4.Controls.Add(this.lbCerHelp);
          resources.ApplyResources(this.panel4, "panel4");
          this.panel4.Name = "panel4";
          // 
          // lbCerHelp
          // 
          resources.ApplyResources(this.lbCerHelp, "lbCerHelp");
          this.lbCerHelp.BackColor = System.Drawing.Color.Transparent;
          this.lbCerHelp.Cursor = System.Windows.Forms.Cursors.Hand;
          this.lbCerHelp.Name = "lbCerHelp";
          // 
          // btCerView
          // 
          this.btCerView.BackgroundImage = global::NimpCP.Properties.Resources.bg_frm_bt_min;
          resources.ApplyResources(this.btCerView, "btCerView");
          this.btCerView.Name = "btCerView";
          this.btCerView.UseVisualStyleBackColor = true;
          // 
          // btCerCreate
          // 
          this.btCerCreate.BackgroundImage = global::NimpCP.Properties.Resources.bg_frm_bt_min;
          resources.ApplyResources(this.btCerCreate, "btCerCreate");
          this.btCerCreate.Name = "btCerCreate";
          this.btCerCreate.UseVisualStyleBackColor = true;
          this.btCerCreate.Click += new System.EventHandler(this.btCerCreate_Click);
          // 
          // label2
          // 
          resources.ApplyResources(this.label2, "label2");
          this.label2.BackColor = System.Drawing.Color.Transparent;
          this.label2.Name = "label2";
          // 
          // panel3
          // 
          this.panel3.Controls.Add(this.tvCerView);
          resources.ApplyResources(this.panel3, "panel3");
          this.panel3.Name = "panel3";
          // 
          // tvCerView
          // 
          this.tvCerView.ContextMenuStrip = this.cmsSslTrey;
          resources.ApplyResources(this.tvCerView, "tvCerView");
          this.tvCerView.FullRowSelect = true;
          this.tvCerView.Name = "tvCerView";
          this.tvCerView.ShowLines = false;
          this.tvCerView.ShowRootLines = false;
          // 
          // cmsSslTrey
          // 
          this.cmsSslTrey.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmSslDelCer});
          this.cmsSslTrey.Name = "cmsSslTrey";
          resources.ApplyResources(this.cmsSslTrey, "cmsSslTrey");
          // 
          // cmSslDelCer
          // 
          this.cmSslDelCer.Name = "cmSslDelCer";
          resources.ApplyResources(this.cmSslDelCer, "cmSslDelCer");
          this.cmSslDelCer.Click += new System.EventHandler(this.cmSslDelCer_Click);
          // 
          // cmbCerEncryption
          // 
          this.cmbCerEncryption.BackColor = System.Drawing.SystemColors.Window;
          this.cmbCerEncryption.FormattingEnabled = true;
          this.cmbCerEncryption.Items.AddRange(new object[] {
            resources.GetString("cmbCerEncryption.Items"),
            resources.GetString("cmbCerEncryption.Items1"),
            resources.GetString("cmbCerEncryption.Items2"),
            resources.GetString("cmbCerEncryption.Items3")});
          resources.ApplyResources(this.cmbCerEncryption, "cmbCerEncryption");
          this.cmbCerEncryption.Name = "cmbCerEncryption";
          // 
          // tabPage1
          // 
          this.tabPage1.Controls.Add(this.rtbAbout);
          resources.ApplyResources(this.tabPage1, "tabPage1");
          this.tabPage1.Name = "tabPage1";
          this.tabPage1.UseVisualStyleBackColor = true;
          // 
          // rtbAbout
          // 
          resources.ApplyResources(this.rtbAbout, "rtbAbout");
          this.rtbAbout.Name = "rtbAbout";
          this.rtbAbout.ReadOnly = true;
          // 
          // imbRootDir
          // 
          this.imbRootDir.BackColor = System.Drawing.Color.Transparent;
          this.imbRootDir.Cursor = System.Windows.Forms.Cursors.Hand;
          this.imbRootDir.Image = global::NimpCP.Properties.Resources.folder_page;
          resources.ApplyResources(this.imbRootDir, "imbRootDir");
          this.imbRootDir.Name = "imbRootDir";
          this.imbRootDir.TabStop = false;
          this.toolTip1.SetToolTip(this.imbRootDir, resources.GetString("imbRootDir.ToolTip"));
          this.imbRootDir.Click += new System.EventHandler(this.imbRootDir_Click);
          // 
          // imbUpdate
          // 
          this.imbUpdate.BackColor = System.Drawing.Color.Transparent;
          this.imbUpdate.Cursor = System.Windows.Forms.Cursors.Hand;
          this.imbUpdate.Image = global::NimpCP.Properties.Resources.update;
          resources.ApplyResources(this.imbUpdate, "imbUpdate");
          this.imbUpdate.Name = "imbUpdate";
          this.imbUpdate.TabStop = false;
          this.toolTip1.SetToolTip(this.imbUpdate, resources.GetString("imbUpdate.ToolTip"));
          this.imbUpdate.Click += new System.EventHandler(this.imbUpdate_Click);
          // 
          // imbTaskManager
          // 
          this.imbTaskManager.BackColor = System.Drawing.Color.Transparent;
          this.imbTaskManager.Cursor = System.Windows.Forms.Cursors.Hand;
          this.imbTaskManager.Image = global::NimpCP.Properties.Resources.task_manager;
          resources.ApplyResources(this.imbTaskManager, "imbTaskManager");
          this.imbTaskManager.Name = "imbTaskManager";
          this.imbTaskManager.TabStop = false;
          this.toolTip1.SetToolTip(this.imbTaskManager, resources.GetString("imbTaskManager.ToolTip"));
          this.imbTaskManager.Click += new System.EventHandler(this.imbTaskManager_Click);
          // 
          // imbCompressLog
          // 
          this.imbCompressLog.BackColor = System.Drawing.Color.Transparent;
          this.imbCompressLog.Cursor = System.Windows.Forms.Cursors.Hand;
          this.imbCompressLog.Image = global::NimpCP.Properties.Resources.compress;
          resources.ApplyResources(this.imbCompressLog, "imbCompressLog");
          this.imbCompressLog.Name = "imbCompressLog";
          this.imbCompressLog.TabStop = false;
          this.toolTip1.SetToolTip(this.imbCompressLog, resources.GetString("imbCompressLog.ToolTip"));
          this.imbCompressLog.Click += new System.EventHandler(this.imbCompressLog_Click);
          // 
          // imbBug
          // 
          this.imbBug.BackColor = System.Drawing.Color.Transparent;
          this.imbBug.Cursor = System.Windows.Forms.Cursors.Hand;
          this.imbBug.Image = global::NimpCP.Properties.Resources.bug;
          resources.ApplyResources(this.imbBug, "imbBug");
          this.imbBug.Name = "imbBug";
          this.imbBug.TabStop = false;
          this.toolTip1.SetToolTip(this.imbBug, resources.GetString("imbBug.ToolTip"));
          this.imbBug.Click += new System.EventHandler(this.imbBug_Click);
          // 
          // imbMngLog
          // 
          this.imbMngLog.BackColor = System.Drawing.Color.Transparent;
          this.imbMngLog.Cursor = System.Windows.Forms.Cursors.Hand;
          this.imbMngLog.Image = global::NimpCP.Properties.Resources.log_manager;
          resources.ApplyResources(this.imbMngLog, "imbMngLog");
          this.imbMngLog.Name = "imbMngLog";
          this.imbMngLog.TabStop = false;
          this.toolTip1.SetToolTip(this.imbMngLog, resources.GetString("imbMngLog.ToolTip"));
          this.imbMngLog.Click += new System.EventHandler(this.imbMngLog_Click);
          // 
          // imbMngService
          // 
          this.imbMngService.BackColor = System.Drawing.Color.Transparent;
          this.imbMngService.Cursor = System.Windows.Forms.Cursors.Hand;
          this.imbMngService.Image = global::NimpCP.Properties.Resources.service_manag;
          resources.ApplyResources(this.imbMngService, "imbMngService");
          this.imbMngService.Name = "imbMngService";
          this.imbMngService.TabStop = false;
          this.toolTip1.SetToolTip(this.imbMngService, resources.GetString("imbMngService.ToolTip"));
          this.imbMngService.Click += new System.EventHandler(this.imbMngService_Click);
          // 
          // imbHome
          // 
          this.imbHome.BackColor = System.Drawing.Color.Transparent;
          resources.ApplyResources(this.imbHome, "imbHome");
          this.imbHome.Cursor = System.Windows.Forms.Cursors.Hand;
          this.imbHome.Image = global::NimpCP.Properties.Resources.folder_home;
          this.imbHome.Name = "imbHome";
          this.imbHome.TabStop = false;
          this.toolTip1.SetToolTip(this.imbHome, resources.GetString("imbHome.ToolTip"));
          this.imbHome.Click += new System.EventHandler(this.imbHome_Click);
          // 
          // nIApacheTrey
          // 
          this.nIApacheTrey.ContextMenuStrip = this.cmsTrey;
          resources.ApplyResources(this.nIApacheTrey, "nIApacheTrey");
          this.nIApacheTrey.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.nITrey_MouseDoubleClick);
          // 
          // nINginxTrey
          // 
          this.nINginxTrey.ContextMenuStrip = this.cmsTrey;
          resources.ApplyResources(this.nINginxTrey, "nINginxTrey");
          this.nINginxTrey.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.nITrey_MouseDoubleClick);
          // 
          // nIMysqlTrey
          // 
          this.nIMysqlTrey.ContextMenuStrip = this.cmsTrey;
          resources.ApplyResources(this.nIMysqlTrey, "nIMysqlTrey");
          this.nIMysqlTrey.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.nITrey_MouseDoubleClick);
          // 
          // pictureBox6
          // 
          resources.ApplyResources(this.pictureBox6, "pictureBox6");
          this.pictureBox6.Name = "pictureBox6";
          this.pictureBox6.TabStop = false;
          // 
          // pictureBox7
          // 
          resources.ApplyResources(this.pictureBox7, "pictureBox7");
          this.pictureBox7.Name = "pictureBox7";
          this.pictureBox7.TabStop = false;
          // 
          // pictureBox8
          // 
          resources.ApplyResources(this.pictureBox8, "pictureBox8");
          this.pictureBox8.Name = "pictureBox8";
          this.pictureBox8.TabStop = false;
          // 
          // errorProvider1
          // 
          this.errorProvider1.ContainerControl = this;
          // 
          // backgroundChkbStart
          // 
          this.backgroundChkbStart.WorkerReportsProgress = true;
          this.backgroundChkbStart.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundChkbStart_DoWork);
          this.backgroundChkbStart.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundChkbStart_Completed);
          this.backgroundChkbStart.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundChkbStart_ProgressChanged);
          // 
          // backgroundChkbStop
          // 
          this.backgroundChkbStop.WorkerReportsProgress = true;
          this.backgroundChkbStop.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundChkbStop_DoWork);
          this.backgroundChkbStop.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundChkbStop_Completed);
          this.backgroundChkbStop.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundChkbStop_ProgressChanged);
          // 
          // backgroundStartAll
          // 
          this.backgroundStartAll.WorkerReportsProgress = true;
          this.backgroundStartAll.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundStartAll_DoWork);
          this.backgroundStartAll.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundStartAll_Completed);
          this.backgroundStartAll.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundStartAll_ProgressChanged);
          // 
          // backgroundStopAll
          // 
          this.backgroundStopAll.WorkerReportsProgress = true;
          this.backgroundStopAll.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundStopAll_DoWork);
          this.backgroundStopAll.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundStopAll_Completed);
          this.backgroundStopAll.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundStopAll_ProgressChanged);
          // 
          // backgroundResAll
          // 
          this.backgroundResAll.WorkerReportsProgress = true;
          this.backgroundResAll.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundResAll_DoWork);
          this.backgroundResAll.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundResAll_Completed);
          this.backgroundResAll.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundResAll_ProgressChanged);
          // 
          // $this
          // 
          resources.ApplyResources(this, "$this");
          this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
          this.BackgroundImage = global::NimpCP.Properties.Resources.bg_frm_top;
          this.Controls.Add(this.imbRootDir);
          this.Controls.Add(this.imbUpdate);
          this.Controls.Add(this.imbTaskManager);
          this.Controls.Add(this.imbCompressLog);
          this.Controls.Add(this.imbBug);
          this.Controls.Add(this.imbMngLog);
          this.Controls.Add(this.tbNimpCp);
          this.Controls.Add(this.imbMngService);
          this.Controls.Add(this.imbHome);
          this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
          this.MaximizeBox = false;
          this.Name = "fmNimpCp";
          this.Resize += new System.EventHandler(this.MinimizToTrey);
          this.splitContainer1.Panel1.ResumeLayout(false);
          this.splitContainer1.Panel2.ResumeLayout(false);
          this.splitContainer1.ResumeLayout(false);
          this.cmsVhost.ResumeLayout(false);
          this.cmsEnVhost.ResumeLayout(false);
          this.cmsTrey.ResumeLayout(false);
          this.tpService.ResumeLayout(false);
          this.gbServiceNginx.ResumeLayout(false);
          this.gbServiceApache.ResumeLayout(false);
          this.gbServiceMysql.ResumeLayout(false);
          this.tpProcess.ResumeLayout(false);
          ((System.ComponentModel.ISupportInitialize)(this.imbTopBnr)).EndInit();
          this.groupBox2.ResumeLayout(false);
          this.groupBox7.ResumeLayout(false);
          this.groupBox7.PerformLayout();
          ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
          ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
          ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
          ((System.ComponentModel.ISupportInitialize)(this.imbFileZillaService)).EndInit();
          ((System.ComponentModel.ISupportInitialize)(this.imbMemEdService)).EndInit();
          ((System.ComponentModel.ISupportInitialize)(this.imgStatPrtFileZilla)).EndInit();
          ((System.ComponentModel.ISupportInitialize)(this.imgStatPrtMemEd)).EndInit();
          ((System.ComponentModel.ISupportInitialize)(this.imgFileZilla)).EndInit();
          ((System.ComponentModel.ISupportInitialize)(this.imgMemEd)).EndInit();
          ((System.ComponentModel.ISupportInitialize)(this.imgStatPrtSql)).EndInit();
          ((System.ComponentModel.ISupportInitialize)(this.imgStatPrtAph)).EndInit();
          ((System.ComponentModel.ISupportInitialize)(this.imgStatPrtNg)).EndInit();
          ((System.ComponentModel.ISupportInitialize)(this.imgNginx)).EndInit();
          ((System.ComponentModel.ISupportInitialize)(this.imgMysql)).EndInit();
          ((System.ComponentModel.ISupportInitialize)(this.imgApache)).EndInit();
          this.tbNimpCp.ResumeLayout(false);
          this.tabPage2.ResumeLayout(false);
          this.tabPage2.PerformLayout();
          ((System.ComponentModel.ISupportInitialize)(this.imbHosts)).EndInit();
          this.panel2.ResumeLayout(false);
          this.panel2.PerformLayout();
          ((System.ComponentModel.ISupportInitialize)(this.imDisableVH)).EndInit();
          ((System.ComponentModel.ISupportInitialize)(this.imEnableVH)).EndInit();
          this.panel1.ResumeLayout(false);
          ((System.ComponentModel.ISupportInitialize)(this.imbEnableVH)).EndInit();
          ((System.ComponentModel.ISupportInitialize)(this.imbDisableVH)).EndInit();
          ((System.ComponentModel.ISupportInitialize)(this.imbDelVHost)).EndInit();
          ((System.ComponentModel.ISupportInitialize)(this.imbAddVHost)).EndInit();
          this.tabPage3.ResumeLayout(false);
          this.tabPage3.PerformLayout();
          ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
          this.gbConfMySql.ResumeLayout(false);
          this.gbConfMySql.PerformLayout();
          ((System.ComponentModel.ISupportInitialize)(this.imbEyePasOld)).EndInit();
          ((System.ComponentModel.ISupportInitialize)(this.imbEyePasNew)).EndInit();
          ((System.ComponentModel.ISupportInitialize)(this.imbKeyPasGen)).EndInit();
          this.gbConfFiles.ResumeLayout(false);
          ((System.ComponentModel.ISupportInitialize)(this.imbSandIni)).EndInit();
          ((System.ComponentModel.ISupportInitialize)(this.imbPhpIni)).EndInit();
          ((System.ComponentModel.ISupportInitialize)(this.imbNginxConf)).EndInit();
          ((System.ComponentModel.ISupportInitialize)(this.imbMysqlIni)).EndInit();
          ((System.ComponentModel.ISupportInitialize)(this.imbHttpConf)).EndInit();
          this.gbConfNimpCp.ResumeLayout(false);
          this.gbConfNimpCp.PerformLayout();
          this.tabPage4.ResumeLayout(false);
          this.tabPage4.PerformLayout();
          ((System.ComponentModel.ISupportInitialize)(this.imbCerClearForm)).EndInit();
          this.panel4.ResumeLayout(false);
          this.panel4.PerformLayout();
          this.panel3.ResumeLayout(false);
          this.cmsSslTrey.ResumeLayout(false);
          this.tabPage1.ResumeLayout(false);
          ((System.ComponentModel.ISupportInitialize)(this.imbRootDir)).EndInit();
          ((System.ComponentModel.ISupportInitialize)(this.imbUpdate)).EndInit();
          ((System.ComponentModel.ISupportInitialize)(this.imbTaskManager)).EndInit();
          ((System.ComponentModel.ISupportInitialize)(this.imbCompressLog)).EndInit();
          ((System.ComponentModel.ISupportInitialize)(this.imbBug)).EndInit();
          ((System.ComponentModel.ISupportInitialize)(this.imbMngLog)).EndInit();
          ((System.ComponentModel.ISupportInitialize)(this.imbMngService)).EndInit();
          ((System.ComponentModel.ISupportInitialize)(this.imbHome)).EndInit();
          ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).EndInit();
          ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).EndInit();
          ((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).EndInit();
          ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
          this.ResumeLayout(false);

     }


     #region Declarations
     System.Windows.Forms.SplitContainer splitContainer1;
     System.Windows.Forms.TreeView tvDisableVH;
     System.Windows.Forms.TreeView tvEnableVH;
     System.Windows.Forms.OpenFileDialog openFileDialog1;
     System.Windows.Forms.Button button17;
     System.Windows.Forms.Button button18;
     System.Windows.Forms.Button button19;
     System.Windows.Forms.Button button20;
     System.Windows.Forms.Button button21;
     System.Windows.Forms.Button button22;
     System.Windows.Forms.Button button23;
     System.Windows.Forms.Button button24;
     System.Windows.Forms.Button button25;
     System.Windows.Forms.Button button26;
     System.Windows.Forms.Button button27;
     System.Windows.Forms.Label label9;
     System.Windows.Forms.Label label10;
     System.Windows.Forms.Label label11;
     System.Windows.Forms.NotifyIcon nITrey;
     System.ComponentModel.IContainer components;
     System.Windows.Forms.ContextMenuStrip cmsTrey;
     System.Windows.Forms.ToolStripMenuItem cmExit;
     System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
     System.Windows.Forms.ToolStripMenuItem cmLocalhost;
     System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
     System.Windows.Forms.ToolStripMenuItem cmPHP;
     System.Windows.Forms.ToolStripMenuItem cmFileZilla;
     System.Windows.Forms.ToolStripMenuItem cmMysql;
     System.Windows.Forms.ToolStripMenuItem cmApache;
     System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
     System.Windows.Forms.ToolStripMenuItem cmRestart;
     System.Windows.Forms.ToolStripMenuItem cmStop;
     System.Windows.Forms.ToolStripMenuItem cmStart;
     System.ServiceProcess.ServiceController serviceController;
     System.Windows.Forms.ToolStripMenuItem cmNginx;
     System.Windows.Forms.ToolStripMenuItem cmApStart;
     System.Windows.Forms.ToolStripMenuItem cmApStop;
     System.Windows.Forms.ToolStripMenuItem cmApRestart;
     System.Windows.Forms.ToolStripMenuItem cmNgStart;
     System.Windows.Forms.ToolStripMenuItem cmNgStop;
     System.Windows.Forms.ToolStripMenuItem cmNgRestart;
     System.Windows.Forms.ToolStripMenuItem cmApConf;
     System.Windows.Forms.ToolStripMenuItem cmNgConf;
     System.Windows.Forms.ToolStripMenuItem cmLogDir;
     System.Windows.Forms.ToolStripMenuItem cmRootDir;
     System.Windows.Forms.ToolStripMenuItem cmPHPConf;
     System.Windows.Forms.ToolStripMenuItem cmFileZillaStart;
     System.Windows.Forms.ToolStripMenuItem cmFileZillaStop;
     System.Windows.Forms.ToolStripMenuItem cmFileZillaRestart;
     System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
     System.Windows.Forms.ToolStripMenuItem cmFileZillaAdmin;
     System.Windows.Forms.ToolStripMenuItem cmMemEd;
     System.Windows.Forms.ToolStripMenuItem cmMemEdStart;
     System.Windows.Forms.ToolStripMenuItem cmMemEdStop;
     System.Windows.Forms.ToolStripMenuItem cmMemEdRestart;
     System.Windows.Forms.ToolStripMenuItem cmMyStart;
     System.Windows.Forms.ToolStripMenuItem cmMyStop;
     System.Windows.Forms.ToolStripMenuItem cmMyRestart;
     System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
     System.Windows.Forms.ToolStripMenuItem cmMyConf;
     System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
     System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
     System.Windows.Forms.ToolStripMenuItem EditToolStripMenuItem;
     System.Windows.Forms.TabPage tpService;
     System.Windows.Forms.Button btServiceStop;
     System.Windows.Forms.Button btServiceStart;
     System.Windows.Forms.GroupBox gbServiceNginx;
     System.Windows.Forms.Button btNginxResService;
     System.Windows.Forms.Button btNginxDeinsService;
     System.Windows.Forms.Button btNginxStopService;
     System.Windows.Forms.Button btNginxInsService;
     System.Windows.Forms.Button btNginxStartService;
     System.Windows.Forms.GroupBox gbServiceApache;
     System.Windows.Forms.Button btApacheResService;
     System.Windows.Forms.Button btApacheStopService;
     System.Windows.Forms.Button btApacheStartService;
     System.Windows.Forms.Button btApacheDeinsService;
     System.Windows.Forms.Button btApacheInsService;
     System.Windows.Forms.GroupBox gbServiceMysql;
     System.Windows.Forms.Button btMysqlResService;
     System.Windows.Forms.Button btMysqlStartService;
     System.Windows.Forms.Button btMysqlStopService;
     System.Windows.Forms.Button btMysqlInsService;
     System.Windows.Forms.Button btMysqlDeinsService;
     System.Windows.Forms.Button btServiceDeinstallAll;
     System.Windows.Forms.Button btServiceInstallAll;
     System.Windows.Forms.GroupBox gbServiceAll;
     System.Windows.Forms.TabPage tpProcess;
     System.Windows.Forms.ProgressBar pbProcess;
     System.Windows.Forms.Button btFiZlaAdmin;
     System.Windows.Forms.Button btNginxStat;
     System.Windows.Forms.Button btApacheStat;
     System.Windows.Forms.Button btPhpInfo;
     System.Windows.Forms.PictureBox imbTopBnr;
     System.Windows.Forms.GroupBox groupBox2;
     System.Windows.Forms.Button btResAll;
     System.Windows.Forms.Button btStopAll;
     System.Windows.Forms.Button btStartAll;
     System.Windows.Forms.Button btSypDump;
     System.Windows.Forms.Button btPhMyadm;
     System.Windows.Forms.Button btLocHost;
     System.Windows.Forms.GroupBox groupBox7;
     System.Windows.Forms.PictureBox pictureBox4;
     System.Windows.Forms.PictureBox pictureBox3;
     System.Windows.Forms.PictureBox pictureBox1;
     System.Windows.Forms.PictureBox imbFileZillaService;
     System.Windows.Forms.PictureBox imbMemEdService;
     System.Windows.Forms.Label label7;
     System.Windows.Forms.PictureBox imgStatPrtFileZilla;
     System.Windows.Forms.PictureBox imgStatPrtMemEd;
     System.Windows.Forms.PictureBox imgFileZilla;
     System.Windows.Forms.PictureBox imgMemEd;
     System.Windows.Forms.Button btChkbRes;
     System.Windows.Forms.Button btChkbStop;
     System.Windows.Forms.Button btChkbStart;
     System.Windows.Forms.CheckBox ckbFileZilla;
     System.Windows.Forms.CheckBox ckbMemEd;
     System.Windows.Forms.CheckBox ckbNginx;
     System.Windows.Forms.CheckBox ckbMysql;
     System.Windows.Forms.CheckBox ckbApache;
     System.Windows.Forms.PictureBox imgStatPrtSql;
     System.Windows.Forms.PictureBox imgStatPrtAph;
     System.Windows.Forms.PictureBox imgStatPrtNg;
     System.Windows.Forms.PictureBox imgNginx;
     System.Windows.Forms.PictureBox imgMysql;
     System.Windows.Forms.PictureBox imgApache;
     System.Windows.Forms.TabControl tbNimpCp;
     System.Windows.Forms.TabPage tabPage2;
     System.Windows.Forms.ComboBox cmbCerSelect;
     System.Windows.Forms.TabPage tabPage1;
     System.Windows.Forms.CheckBox ckbVHostSsl;
     System.Windows.Forms.PictureBox imbHosts;
     System.Windows.Forms.Label label5;
     System.Windows.Forms.TextBox tbAddVhost;
     System.Windows.Forms.PictureBox imbDelVHost;
     System.Windows.Forms.PictureBox imbAddVHost;
     System.Windows.Forms.Panel panel2;
     System.Windows.Forms.PictureBox imDisableVH;
     System.Windows.Forms.TabPage tabPage3;
     System.Windows.Forms.PictureBox imbEnableVH;
     System.Windows.Forms.PictureBox imbDisableVH;
     System.Windows.Forms.Label lbEnableVH;
     System.Windows.Forms.PictureBox imEnableVH;
     System.Windows.Forms.Label lbDisableVH;
     System.Windows.Forms.Panel panel1;
     System.Windows.Forms.GroupBox gbConfMySql;
     System.Windows.Forms.Label label6;
     System.Windows.Forms.PictureBox pictureBox2;
     System.Windows.Forms.TextBox tbNewReMyqlRotPas;
     System.Windows.Forms.Label lblNewPasRe;
     System.Windows.Forms.TextBox tbOldMyqlRotPas;
     System.Windows.Forms.Label lblOldPas;
     System.Windows.Forms.Button btnSaveSqlRootPass;
     System.Windows.Forms.PictureBox imbKeyPasGen;
     System.Windows.Forms.TextBox tbNewMyqlRotPas;
     System.Windows.Forms.Label lblNewPas;
     System.Windows.Forms.GroupBox gbConfFiles;
     System.Windows.Forms.PictureBox imbSandIni;
     System.Windows.Forms.PictureBox imbPhpIni;
     System.Windows.Forms.PictureBox imbNginxConf;
     System.Windows.Forms.PictureBox imbMysqlIni;
     System.Windows.Forms.PictureBox imbHttpConf;
     System.Windows.Forms.PictureBox imbRootDir;
     System.Windows.Forms.ToolTip toolTip1;
     System.Windows.Forms.PictureBox imbUpdate;
     System.Windows.Forms.PictureBox imbTaskManager;
     System.Windows.Forms.PictureBox imbCompressLog;
     System.Windows.Forms.PictureBox imbBug;
     System.Windows.Forms.TabPage tabPage4;
     System.Windows.Forms.Button btCerView;
     System.Windows.Forms.Button btCerCreate;
     System.Windows.Forms.Label label2;
     System.Windows.Forms.TextBox tbCerOrgUnit;
     System.Windows.Forms.TextBox tbCerEmail;
     System.Windows.Forms.TextBox tbCerComonName;
     System.Windows.Forms.TextBox tbCerOrganization;
     System.Windows.Forms.TextBox tbCerCity;
     System.Windows.Forms.TextBox tbCerRegion;
     System.Windows.Forms.TextBox tbCerCountry;
     System.Windows.Forms.TextBox tbCerLife;
     System.Windows.Forms.TextBox tbCerName;
     System.Windows.Forms.Panel panel4;
     System.Windows.Forms.Label lbCerHelp;
     System.Windows.Forms.Panel panel3;
     System.Windows.Forms.TreeView tvCerView;
     System.Windows.Forms.ComboBox cmbCerEncryption;
     System.Windows.Forms.RichTextBox rtbAbout;
     System.Windows.Forms.PictureBox imbCerClearForm;
     System.Windows.Forms.Timer timer1;
     System.Windows.Forms.PictureBox pictureBox6;
     System.Windows.Forms.PictureBox pictureBox7;
     System.Windows.Forms.PictureBox pictureBox8;
     System.Windows.Forms.PictureBox imbMngLog;
     System.Windows.Forms.PictureBox imbHome;
     System.Windows.Forms.PictureBox imbMngService;
     System.Windows.Forms.NotifyIcon nIApacheTrey;
     System.Windows.Forms.NotifyIcon nINginxTrey;
     System.Windows.Forms.NotifyIcon nIMysqlTrey;
     System.Windows.Forms.PictureBox imbEyePasOld;
     System.Windows.Forms.PictureBox imbEyePasNew;
     System.Windows.Forms.GroupBox gbConfNimpCp;
     System.Windows.Forms.CheckBox ckbAutoran;
     System.Windows.Forms.Button button1;
     System.Windows.Forms.ErrorProvider errorProvider1;
     System.Windows.Forms.ContextMenuStrip cmsEnVhost;
     System.Windows.Forms.ToolStripMenuItem tsmiOpenBrauser;
     System.Windows.Forms.ToolStripMenuItem tsmiOpenEPanelVhDir;
     System.Windows.Forms.ContextMenuStrip cmsVhost;
     System.Windows.Forms.ToolStripMenuItem tsmiOpenDPanelVhDir;
     System.Windows.Forms.ToolStripMenuItem DeleteToolStripMenuItem;
     System.Windows.Forms.ContextMenuStrip cmsSslTrey;
     System.Windows.Forms.ToolStripMenuItem cmSslDelCer;
     System.Windows.Forms.Label label1;
     System.Windows.Forms.Label label3;
     System.ComponentModel.BackgroundWorker backgroundChkbStart;
     System.ComponentModel.BackgroundWorker backgroundChkbStop;
     System.ComponentModel.BackgroundWorker backgroundStartAll;
     System.ComponentModel.BackgroundWorker backgroundStopAll;
     System.ComponentModel.BackgroundWorker backgroundResAll;
     #endregion
    #pragma warning restore CS0169, CS0649

     #endregion
    }
}
