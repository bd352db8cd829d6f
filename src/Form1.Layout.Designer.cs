namespace ILP1101_Toolbox
{
	public partial class Form1 : System.Windows.Forms.Form
	{
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();

			System.ComponentModel.ComponentResourceManager resources =
                new System.ComponentModel.ComponentResourceManager(typeof(Form1));
			this.MenuTab = new System.Windows.Forms.TabControl();
			this.StatusTab = new System.Windows.Forms.TabPage();
			this.StatusRefreshButton = new System.Windows.Forms.Button();
			this.PagesPrintedLabel = new System.Windows.Forms.Label();
			this.pictureBox26 = new System.Windows.Forms.PictureBox();
			this.PagesLab = new System.Windows.Forms.Label();
			this.pictureBox7 = new System.Windows.Forms.PictureBox();
			this.pictureBox6 = new System.Windows.Forms.PictureBox();
			this.pictureBox5 = new System.Windows.Forms.PictureBox();
			this.pictureBox4 = new System.Windows.Forms.PictureBox();
			this.pictureBox3 = new System.Windows.Forms.PictureBox();
			this.pictureBox2 = new System.Windows.Forms.PictureBox();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.GWidthLab = new System.Windows.Forms.Label();
			this.MHeightLab = new System.Windows.Forms.Label();
			this.AtOutputLab = new System.Windows.Forms.Label();
			this.MultiSizeLab = new System.Windows.Forms.Label();
			this.MediaStateLab = new System.Windows.Forms.Label();
			this.MediaLoadLab = new System.Windows.Forms.Label();
			this.TeachLab = new System.Windows.Forms.Label();
			this.TeachStatusLabel = new System.Windows.Forms.Label();
			this.RollLoadedLabel = new System.Windows.Forms.Label();
			this.LabelStateLabel = new System.Windows.Forms.Label();
			this.GapHeightLabel = new System.Windows.Forms.Label();
			this.LabelHeightLabel = new System.Windows.Forms.Label();
			this.TwoSizeLabel = new System.Windows.Forms.Label();
			this.AtOutputLabel = new System.Windows.Forms.Label();
			this.PrinterIDTab = new System.Windows.Forms.TabPage();
			this.PrinterIdLogoZENDANEX = new System.Windows.Forms.PictureBox();
			this.PrinterIdLogoGALLAREX = new System.Windows.Forms.PictureBox();
			this.PrinterRed = new System.Windows.Forms.PictureBox();
			this.PrinterStd = new System.Windows.Forms.PictureBox();
			this.FWLab = new System.Windows.Forms.Label();
			this.InkMdlLab = new System.Windows.Forms.Label();
			this.SerNumLab = new System.Windows.Forms.Label();
			this.MdlNumLab = new System.Windows.Forms.Label();
			this.MdlNameLab = new System.Windows.Forms.Label();
			this.MfgLab = new System.Windows.Forms.Label();
			this.ModelNameLabel = new System.Windows.Forms.Label();
			this.ModelNumberLabel = new System.Windows.Forms.Label();
			this.SerialLabel = new System.Windows.Forms.Label();
			this.MfgLabel = new System.Windows.Forms.Label();
			this.InkModelLabel = new System.Windows.Forms.Label();
			this.FlowLabel = new System.Windows.Forms.Label();
			this.SettingsTab = new System.Windows.Forms.TabPage();
			this.CapTimeUnitLabel = new System.Windows.Forms.Label();
			this.label8 = new System.Windows.Forms.Label();
			this.TearTypeStarLabel = new System.Windows.Forms.Label();
			this.EjectModeStarLabel = new System.Windows.Forms.Label();
			this.MediaTypeStarLabel = new System.Windows.Forms.Label();
			this.MarginImageButton = new System.Windows.Forms.Button();
			this.MarginImagePic = new System.Windows.Forms.PictureBox();
			this.DiscOptionLabel = new System.Windows.Forms.Label();
			this.PrintSettingToolStrip = new System.Windows.Forms.ToolStrip();
			this.toolStripSplitButton1 = new System.Windows.Forms.ToolStripSplitButton();
			this.LoadDefaultPrintSettingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.SavePrintSettingsToDiscToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.LoadPrintSettingsFromDiscToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.panel4 = new System.Windows.Forms.Panel();
			this.AutoLFCheckBox = new System.Windows.Forms.CheckBox();
			this.AutoPPSCheckBox = new System.Windows.Forms.CheckBox();
			this.OverlapCheckBox = new System.Windows.Forms.CheckBox();
			this.SlowPrintCheckBox = new System.Windows.Forms.CheckBox();
			this.FeatureLab = new System.Windows.Forms.Label();
			this.CapTimeLab = new System.Windows.Forms.Label();
			this.EjPosLab = new System.Windows.Forms.Label();
			this.TMarginLab = new System.Windows.Forms.Label();
			this.LMarginLab = new System.Windows.Forms.Label();
			this.TearLab = new System.Windows.Forms.Label();
			this.EjeModeLab = new System.Windows.Forms.Label();
			this.MedHeightLab = new System.Windows.Forms.Label();
			this.MedTypeLab = new System.Windows.Forms.Label();
			this.PrintSettingsProfileButton = new System.Windows.Forms.Button();
			this.SettingsHelpDisplayLabel = new System.Windows.Forms.Label();
			this.SettingsInfoPicBox = new System.Windows.Forms.PictureBox();
			this.SettingsHelpLabel = new System.Windows.Forms.Label();
			this.AutoCapUpDown = new System.Windows.Forms.NumericUpDown();
			this.SettingsButton = new System.Windows.Forms.Button();
			this.SettingsUploadButton = new System.Windows.Forms.Button();
			this.MediaTypeComboBox = new System.Windows.Forms.ComboBox();
			this.ZHeightUpDown = new System.Windows.Forms.NumericUpDown();
			this.EjectModeComboBox = new System.Windows.Forms.ComboBox();
			this.LeftMarginUpDown = new System.Windows.Forms.NumericUpDown();
			this.TearTypeComboBox = new System.Windows.Forms.ComboBox();
			this.TopMarginUpDown = new System.Windows.Forms.NumericUpDown();
			this.EjectMarginUpDown = new System.Windows.Forms.NumericUpDown();
			this.MarginImagePicGALLAREX = new System.Windows.Forms.PictureBox();
			this.CommandTab = new System.Windows.Forms.TabPage();
			this.PrintPosButton = new System.Windows.Forms.Button();
			this.AutoCutterButton = new System.Windows.Forms.Button();
			this.SetHeightGapButton = new System.Windows.Forms.Button();
			this.LFCalibButton = new System.Windows.Forms.Button();
			this.FormFeedButton = new System.Windows.Forms.Button();
			this.LoadUnloadButton = new System.Windows.Forms.Button();
			this.TeachButton = new System.Windows.Forms.Button();
			this.MediaCmdInfoLabel = new System.Windows.Forms.Label();
			this.MediaCmdInfoPicBox = new System.Windows.Forms.PictureBox();
			this.ActivateGapButton = new System.Windows.Forms.Button();
			this.SensorStateButton = new System.Windows.Forms.Button();
			this.FindGapSensorButton = new System.Windows.Forms.Button();
			this.MediaCmdHelpDisplayLabel = new System.Windows.Forms.Label();
			this.InkTab = new System.Windows.Forms.TabPage();
			this.pictureBox15 = new System.Windows.Forms.PictureBox();
			this.pictureBox14 = new System.Windows.Forms.PictureBox();
			this.pictureBox13 = new System.Windows.Forms.PictureBox();
			this.pictureBox12 = new System.Windows.Forms.PictureBox();
			this.pictureBox11 = new System.Windows.Forms.PictureBox();
			this.pictureBox10 = new System.Windows.Forms.PictureBox();
			this.MPercentLabel = new System.Windows.Forms.Label();
			this.CPercentLabel = new System.Windows.Forms.Label();
			this.label24 = new System.Windows.Forms.Label();
			this.MInkInstalledLabel = new System.Windows.Forms.Label();
			this.MInkVolLabel = new System.Windows.Forms.Label();
			this.MCHealthLabel = new System.Windows.Forms.Label();
			this.MInkHealthLabel = new System.Windows.Forms.Label();
			this.YPercentLabel = new System.Windows.Forms.Label();
			this.label21 = new System.Windows.Forms.Label();
			this.MInkTrigLabel = new System.Windows.Forms.Label();
			this.MCInstalledLabel = new System.Windows.Forms.Label();
			this.CInkVolLabel = new System.Windows.Forms.Label();
			this.KYHealthLabel = new System.Windows.Forms.Label();
			this.CInkInstalledLabel = new System.Windows.Forms.Label();
			this.CInkHealthLabel = new System.Windows.Forms.Label();
			this.KYInstalledLabel = new System.Windows.Forms.Label();
			this.KPercentLabel = new System.Windows.Forms.Label();
			this.KInkInstalledLabel = new System.Windows.Forms.Label();
			this.CInkTrigLabel = new System.Windows.Forms.Label();
			this.KInkHealthLabel = new System.Windows.Forms.Label();
			this.KInkTrigLabel = new System.Windows.Forms.Label();
			this.KInkVolLabel = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.YInkHealthLabel = new System.Windows.Forms.Label();
			this.YInkTrigLabel = new System.Windows.Forms.Label();
			this.YInkVolLabel = new System.Windows.Forms.Label();
			this.YInkInstalledLabel = new System.Windows.Forms.Label();
			this.label12 = new System.Windows.Forms.Label();
			this.ErrorTab = new System.Windows.Forms.TabPage();
			this.pictureBox16 = new System.Windows.Forms.PictureBox();
			this.ErrorCodeLabel = new System.Windows.Forms.Label();
			this.GetErrorButton = new System.Windows.Forms.Button();
			this.ErrorTextBox = new System.Windows.Forms.TextBox();
			this.HelpTabPage = new System.Windows.Forms.TabPage();
			this.webBrowser1 = new System.Windows.Forms.WebBrowser();
			this.AboutTab = new System.Windows.Forms.TabPage();
			this.AboutLogoZENDANEX = new System.Windows.Forms.PictureBox();
			this.AboutLogoGALLAREX = new System.Windows.Forms.PictureBox();
			this.label1 = new System.Windows.Forms.Label();
			this.copyrightLabel = new System.Windows.Forms.Label();
			this.label38 = new System.Windows.Forms.Label();
			this.label18 = new System.Windows.Forms.Label();
			this.AboutLogoREA = new System.Windows.Forms.PictureBox();
			this.ContactTabPage = new System.Windows.Forms.TabPage();
			this.ContactLogoGALLAREX = new System.Windows.Forms.PictureBox();
			this.pictureBox22 = new System.Windows.Forms.PictureBox();
			this.label_SupportHotline = new System.Windows.Forms.Label();
			this.label_EMail = new System.Windows.Forms.Label();
			this.label_Fax = new System.Windows.Forms.Label();
			this.label_Phone = new System.Windows.Forms.Label();
			this.pictureBox23 = new System.Windows.Forms.PictureBox();
			this.pictureBox21 = new System.Windows.Forms.PictureBox();
			this.pictureBox20 = new System.Windows.Forms.PictureBox();
			this.pictureBox19 = new System.Windows.Forms.PictureBox();
			this.label_CompanyAddress = new System.Windows.Forms.Label();
			this.ContactLogoZENDANEX = new System.Windows.Forms.PictureBox();
			this.WebLinkLabel_Web = new System.Windows.Forms.LinkLabel();
			this.ContactLogoREA = new System.Windows.Forms.PictureBox();
			this.ServiceTabPage = new System.Windows.Forms.TabPage();
			this.PrintCopiesRemainingLabel = new System.Windows.Forms.Label();
			this.RemainingLabel = new System.Windows.Forms.Label();
			this.PrintCopiesUpDown = new System.Windows.Forms.NumericUpDown();
			this.CopyLabel = new System.Windows.Forms.Label();
			this.PrintPrnButton = new System.Windows.Forms.Button();
			this.ReportTypeLabel = new System.Windows.Forms.Label();
			this.ServiceLevelLabel = new System.Windows.Forms.Label();
			this.ServiceHelpDisplayLabel = new System.Windows.Forms.Label();
			this.ReportsComboBox = new System.Windows.Forms.ComboBox();
			this.ServiceComboBox = new System.Windows.Forms.ComboBox();
			this.DiagnosticButton = new System.Windows.Forms.Button();
			this.PageCountButton = new System.Windows.Forms.Button();
			this.ServiceInfoPicBox = new System.Windows.Forms.PictureBox();
			this.PenServiceButton = new System.Windows.Forms.Button();
			this.ServiceHelpLabel = new System.Windows.Forms.Label();
			this.ShelacButton = new System.Windows.Forms.Button();
			this.PenUnCapButton = new System.Windows.Forms.Button();
			this.PenCapButton = new System.Windows.Forms.Button();
			this.APAButton = new System.Windows.Forms.Button();
			this.LFCTabPage = new System.Windows.Forms.TabPage();
			this.LFCHelpLabel = new System.Windows.Forms.Label();
			this.panel1 = new System.Windows.Forms.Panel();
			this.PhaseUpDown = new System.Windows.Forms.NumericUpDown();
			this.AmpUpDown = new System.Windows.Forms.NumericUpDown();
			this.DiameterUpDown = new System.Windows.Forms.NumericUpDown();
			this.label7 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.LFCSaveButton = new System.Windows.Forms.Button();
			this.LFCWriteButton = new System.Windows.Forms.Button();
			this.LFCReadButton = new System.Windows.Forms.Button();
			this.CostPerCopyTab = new System.Windows.Forms.TabPage();
			this.CostCopySelectionPanel = new System.Windows.Forms.Panel();
			this.CostPerCopyButton = new System.Windows.Forms.Button();
			this.CostFileSelectPanel = new System.Windows.Forms.Panel();
			this.PrnFilePathTextBox = new System.Windows.Forms.TextBox();
			this.CostFileSelectButton = new System.Windows.Forms.Button();
			this.InkPricePanel = new System.Windows.Forms.Panel();
			this.PriceOKButton = new System.Windows.Forms.Button();
			this.label23 = new System.Windows.Forms.Label();
			this.label22 = new System.Windows.Forms.Label();
			this.label20 = new System.Windows.Forms.Label();
			this.KVolMlLabel = new System.Windows.Forms.Label();
			this.YPriceUpDown = new System.Windows.Forms.NumericUpDown();
			this.MPriceUpDown = new System.Windows.Forms.NumericUpDown();
			this.CPriceUpDown = new System.Windows.Forms.NumericUpDown();
			this.KPriceUpDown = new System.Windows.Forms.NumericUpDown();
			this.label17 = new System.Windows.Forms.Label();
			this.label16 = new System.Windows.Forms.Label();
			this.label15 = new System.Windows.Forms.Label();
			this.label14 = new System.Windows.Forms.Label();
			this.PriceCaptionLabel = new System.Windows.Forms.Label();
			this.label13 = new System.Windows.Forms.Label();
			this.label11 = new System.Windows.Forms.Label();
			this.label10 = new System.Windows.Forms.Label();
			this.label9 = new System.Windows.Forms.Label();
			this.panel2 = new System.Windows.Forms.Panel();
			this.USDRadioButton = new System.Windows.Forms.RadioButton();
			this.EuroRadioButton = new System.Windows.Forms.RadioButton();
			this.SendPrnPanel = new System.Windows.Forms.Panel();
			this.CostSendPrnButton = new System.Windows.Forms.Button();
			this.CostStepsPanel = new System.Windows.Forms.Panel();
			this.InkUsagePanel = new System.Windows.Forms.Panel();
			this.YmlLabel = new System.Windows.Forms.Label();
			this.MmlLabel = new System.Windows.Forms.Label();
			this.CmlLabel = new System.Windows.Forms.Label();
			this.KmlLabel = new System.Windows.Forms.Label();
			this.CostResultPanel = new System.Windows.Forms.Panel();
			this.MaterialCostLabel = new System.Windows.Forms.Label();
			this.CostLabel = new System.Windows.Forms.Label();
			this.EstimateLabel = new System.Windows.Forms.Label();
			this.CostValueLabel = new System.Windows.Forms.Label();
			this.CalcCostTickPicBox = new System.Windows.Forms.PictureBox();
			this.PrintTickPicBox = new System.Windows.Forms.PictureBox();
			this.SelectPrnTickPicBox = new System.Windows.Forms.PictureBox();
			this.PriceTickPicBox = new System.Windows.Forms.PictureBox();
			this.PriceCalcLabel = new System.Windows.Forms.Label();
			this.SendPrnlabel = new System.Windows.Forms.Label();
			this.SelectPrnLabel = new System.Windows.Forms.Label();
			this.PriceStepLabel = new System.Windows.Forms.Label();
			this.PrinterSelectTabPage = new System.Windows.Forms.TabPage();
			this.panel3 = new System.Windows.Forms.Panel();
			this.IPRadioButton = new System.Windows.Forms.RadioButton();
			this.USBRadioButton = new System.Windows.Forms.RadioButton();
			this.LANGroupBox = new System.Windows.Forms.GroupBox();
			this.SystemIPSubnetLabel = new System.Windows.Forms.Label();
			this.ManualLanGroupBox = new System.Windows.Forms.GroupBox();
			this.ManualLanInfoLabel = new System.Windows.Forms.Label();
			this.ManualLanConnectButton = new System.Windows.Forms.Button();
			this.label25 = new System.Windows.Forms.Label();
			this.ManualLanIPTextBox = new System.Windows.Forms.TextBox();
			this.ManualLANCheckBox = new System.Windows.Forms.CheckBox();
			this.LanScanInfoLabel = new System.Windows.Forms.Label();
			this.LANSelectFromListLabel = new System.Windows.Forms.Label();
			this.NWCableWarningLabel = new System.Windows.Forms.Label();
			this.SystemIPLabel = new System.Windows.Forms.Label();
			this.LANSelectComboBox = new System.Windows.Forms.ComboBox();
			this.LANScanButton = new System.Windows.Forms.Button();
			this.USBGroupBox = new System.Windows.Forms.GroupBox();
			this.PrinterIPAddressLabel = new System.Windows.Forms.Label();
			this.ManualIPGroupBox = new System.Windows.Forms.GroupBox();
			this.ManualIPInfoLabel = new System.Windows.Forms.Label();
			this.ManualIPButton = new System.Windows.Forms.Button();
			this.label4 = new System.Windows.Forms.Label();
			this.ManualIPTextBox = new System.Windows.Forms.TextBox();
			this.ManualIPCheckBox = new System.Windows.Forms.CheckBox();
			this.UsbSelectFromListLabel = new System.Windows.Forms.Label();
			this.PrinterIPLabel = new System.Windows.Forms.Label();
			this.USBPrinterListComboBox = new System.Windows.Forms.ComboBox();
			this.USBScanButton = new System.Windows.Forms.Button();
			this.EWSLinkLabel = new System.Windows.Forms.LinkLabel();
			this.ILPLogoImageList = new System.Windows.Forms.ImageList(this.components);
			this.ColorcontextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.backgroundColorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.textColorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.TabPageNameLabel = new System.Windows.Forms.Label();
			this.PrinterNameLabel = new System.Windows.Forms.Label();
			this.PrinterMSLabel = new System.Windows.Forms.Label();
			this.DevIDPollTimer = new System.Windows.Forms.Timer(this.components);
			this.MainMenuPanel = new System.Windows.Forms.Panel();
			this.MenuInkCostButton = new System.Windows.Forms.Button();
			this.MenuPortSettingsButton = new System.Windows.Forms.Button();
			this.MenuLFCButton = new System.Windows.Forms.Button();
			this.ServiceCmdButton = new System.Windows.Forms.Button();
			this.ContactButton = new System.Windows.Forms.Button();
			this.MenuAboutButton = new System.Windows.Forms.Button();
			this.MenuErrorButton = new System.Windows.Forms.Button();
			this.MenuSupplyButton = new System.Windows.Forms.Button();
			this.MenuCommandsButton = new System.Windows.Forms.Button();
			this.MenuSettingsButton = new System.Windows.Forms.Button();
			this.MenuIDButton = new System.Windows.Forms.Button();
			this.MenuStatusButton = new System.Windows.Forms.Button();
			this.MenuHelpButton = new System.Windows.Forms.Button();
			this.ToolboxColorProfileButton = new System.Windows.Forms.Button();
			this.TabCoverPanel = new System.Windows.Forms.Panel();
			this.WarningLabel = new System.Windows.Forms.Label();
			this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
			this.ENRadioButton = new System.Windows.Forms.RadioButton();
			this.DERadioButton = new System.Windows.Forms.RadioButton();
			this.Form1OpenFileDialog = new System.Windows.Forms.OpenFileDialog();
			this.Form1SaveFileDialog = new System.Windows.Forms.SaveFileDialog();
			this.pictureBox24 = new System.Windows.Forms.PictureBox();
			this.pictureBox25 = new System.Windows.Forms.PictureBox();
			this.PortDisconnectedTimer = new System.Windows.Forms.Timer(this.components);
			this.MSBlinkTimer = new System.Windows.Forms.Timer(this.components);
			this.label3 = new System.Windows.Forms.Label();
			this.StatusMonitorButton = new System.Windows.Forms.Button();
			this.StatusMonImageList = new System.Windows.Forms.ImageList(this.components);
			this.StatusMonOffTimer = new System.Windows.Forms.Timer(this.components);
			this.PrintFileOpenFileDialog = new System.Windows.Forms.OpenFileDialog();
			this.WrongPrinterTimer = new System.Windows.Forms.Timer(this.components);
			this.LangPanel = new System.Windows.Forms.Panel();
			this.WarningToolTip = new System.Windows.Forms.ToolTip(this.components);
			this.LANScanToolTip = new System.Windows.Forms.ToolTip(this.components);
			this.StaticIPToolTip = new System.Windows.Forms.ToolTip(this.components);
			this.ManualLanConnectToolTip = new System.Windows.Forms.ToolTip(this.components);
			this.ConnectionImageList = new System.Windows.Forms.ImageList(this.components);
			this.BottomStatusPanel = new System.Windows.Forms.Panel();
			this.CorrectPrinterImageLabel = new System.Windows.Forms.Label();
			this.CorrectPrinterImageList = new System.Windows.Forms.ImageList(this.components);
			this.ConnectionImageLabel = new System.Windows.Forms.Label();
			this.notifyIcon1 = new System.Windows.Forms.NotifyIcon(this.components);
			this.MenuTab.SuspendLayout();
			this.StatusTab.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox26)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			this.PrinterIDTab.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.PrinterIdLogoZENDANEX)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.PrinterIdLogoGALLAREX)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.PrinterRed)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.PrinterStd)).BeginInit();
			this.SettingsTab.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.MarginImagePic)).BeginInit();
			this.PrintSettingToolStrip.SuspendLayout();
			this.panel4.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.SettingsInfoPicBox)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.AutoCapUpDown)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ZHeightUpDown)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.LeftMarginUpDown)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TopMarginUpDown)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.EjectMarginUpDown)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.MarginImagePicGALLAREX)).BeginInit();
			this.CommandTab.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.MediaCmdInfoPicBox)).BeginInit();
			this.InkTab.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox15)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox14)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox13)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox12)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox11)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox10)).BeginInit();
			this.ErrorTab.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox16)).BeginInit();
			this.HelpTabPage.SuspendLayout();
			this.AboutTab.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.AboutLogoZENDANEX)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.AboutLogoGALLAREX)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.AboutLogoREA)).BeginInit();
			this.ContactTabPage.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ContactLogoGALLAREX)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox22)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox23)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox21)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox20)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox19)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ContactLogoZENDANEX)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ContactLogoREA)).BeginInit();
			this.ServiceTabPage.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.PrintCopiesUpDown)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ServiceInfoPicBox)).BeginInit();
			this.LFCTabPage.SuspendLayout();
			this.panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.PhaseUpDown)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.AmpUpDown)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.DiameterUpDown)).BeginInit();
			this.CostPerCopyTab.SuspendLayout();
			this.CostCopySelectionPanel.SuspendLayout();
			this.CostFileSelectPanel.SuspendLayout();
			this.InkPricePanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.YPriceUpDown)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.MPriceUpDown)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.CPriceUpDown)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.KPriceUpDown)).BeginInit();
			this.panel2.SuspendLayout();
			this.SendPrnPanel.SuspendLayout();
			this.CostStepsPanel.SuspendLayout();
			this.InkUsagePanel.SuspendLayout();
			this.CostResultPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.CalcCostTickPicBox)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.PrintTickPicBox)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.SelectPrnTickPicBox)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.PriceTickPicBox)).BeginInit();
			this.PrinterSelectTabPage.SuspendLayout();
			this.panel3.SuspendLayout();
			this.LANGroupBox.SuspendLayout();
			this.ManualLanGroupBox.SuspendLayout();
			this.USBGroupBox.SuspendLayout();
			this.ManualIPGroupBox.SuspendLayout();
			this.ColorcontextMenuStrip1.SuspendLayout();
			this.MainMenuPanel.SuspendLayout();
			this.TabCoverPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox24)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox25)).BeginInit();
			this.LangPanel.SuspendLayout();
			this.BottomStatusPanel.SuspendLayout();
			this.SuspendLayout();
			// 
			// MenuTab
			// 
			resources.ApplyResources(this.MenuTab, "MenuTab");
			this.MenuTab.Controls.Add(this.StatusTab);
			this.MenuTab.Controls.Add(this.PrinterIDTab);
			this.MenuTab.Controls.Add(this.SettingsTab);
			this.MenuTab.Controls.Add(this.CommandTab);
			this.MenuTab.Controls.Add(this.InkTab);
			this.MenuTab.Controls.Add(this.ErrorTab);
			this.MenuTab.Controls.Add(this.HelpTabPage);
			this.MenuTab.Controls.Add(this.AboutTab);
			this.MenuTab.Controls.Add(this.ContactTabPage);
			this.MenuTab.Controls.Add(this.ServiceTabPage);
			this.MenuTab.Controls.Add(this.LFCTabPage);
			this.MenuTab.Controls.Add(this.CostPerCopyTab);
			this.MenuTab.Controls.Add(this.PrinterSelectTabPage);
			this.MenuTab.Name = "MenuTab";
			this.MenuTab.SelectedIndex = 0;
			this.MenuTab.Selecting += new System.Windows.Forms.TabControlCancelEventHandler(MenuTab_Selecting);
			this.MenuTab.Deselecting += new System.Windows.Forms.TabControlCancelEventHandler(MenuTab_Deselecting);
			// 
			// StatusTab
			// 
			this.StatusTab.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(208)))), ((int)(((byte)(200)))));
			this.StatusTab.Controls.Add(this.StatusRefreshButton);
			this.StatusTab.Controls.Add(this.PagesPrintedLabel);
			this.StatusTab.Controls.Add(this.pictureBox26);
			this.StatusTab.Controls.Add(this.PagesLab);
			this.StatusTab.Controls.Add(this.pictureBox7);
			this.StatusTab.Controls.Add(this.pictureBox6);
			this.StatusTab.Controls.Add(this.pictureBox5);
			this.StatusTab.Controls.Add(this.pictureBox4);
			this.StatusTab.Controls.Add(this.pictureBox3);
			this.StatusTab.Controls.Add(this.pictureBox2);
			this.StatusTab.Controls.Add(this.pictureBox1);
			this.StatusTab.Controls.Add(this.GWidthLab);
			this.StatusTab.Controls.Add(this.MHeightLab);
			this.StatusTab.Controls.Add(this.AtOutputLab);
			this.StatusTab.Controls.Add(this.MultiSizeLab);
			this.StatusTab.Controls.Add(this.MediaStateLab);
			this.StatusTab.Controls.Add(this.MediaLoadLab);
			this.StatusTab.Controls.Add(this.TeachLab);
			this.StatusTab.Controls.Add(this.TeachStatusLabel);
			this.StatusTab.Controls.Add(this.RollLoadedLabel);
			this.StatusTab.Controls.Add(this.LabelStateLabel);
			this.StatusTab.Controls.Add(this.GapHeightLabel);
			this.StatusTab.Controls.Add(this.LabelHeightLabel);
			this.StatusTab.Controls.Add(this.TwoSizeLabel);
			this.StatusTab.Controls.Add(this.AtOutputLabel);
			resources.ApplyResources(this.StatusTab, "StatusTab");
			this.StatusTab.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(56)))), ((int)(((byte)(69)))));
			this.StatusTab.Name = "StatusTab";
			this.StatusTab.Click += new System.EventHandler(StatusTab_Click);
			this.StatusTab.Enter += new System.EventHandler(StatusTab_Enter);
			// 
			// StatusRefreshButton
			// 
			resources.ApplyResources(this.StatusRefreshButton, "StatusRefreshButton");
			this.StatusRefreshButton.Name = "StatusRefreshButton";
			this.StatusRefreshButton.UseVisualStyleBackColor = true;
			this.StatusRefreshButton.Click += new System.EventHandler(this.StatusRefreshButton_Click);
			// 
			// PagesPrintedLabel
			// 
			resources.ApplyResources(this.PagesPrintedLabel, "PagesPrintedLabel");
			this.PagesPrintedLabel.Name = "PagesPrintedLabel";
			// 
			// pictureBox26
			// 
			resources.ApplyResources(this.pictureBox26, "pictureBox26");
			this.pictureBox26.Name = "pictureBox26";
			this.pictureBox26.TabStop = false;
			// 
			// PagesLab
			// 
			resources.ApplyResources(this.PagesLab, "PagesLab");
			this.PagesLab.Name = "PagesLab";
			// 
			// pictureBox7
			// 
			resources.ApplyResources(this.pictureBox7, "pictureBox7");
			this.pictureBox7.Name = "pictureBox7";
			this.pictureBox7.TabStop = false;
			this.pictureBox7.Click += new System.EventHandler(this.pictureBox7_Click);
			// 
			// pictureBox6
			// 
			resources.ApplyResources(this.pictureBox6, "pictureBox6");
			this.pictureBox6.Name = "pictureBox6";
			this.pictureBox6.TabStop = false;
			this.pictureBox6.Click += new System.EventHandler(this.pictureBox6_Click);
			// 
			// pictureBox5
			// 
			resources.ApplyResources(this.pictureBox5, "pictureBox5");
			this.pictureBox5.Name = "pictureBox5";
			this.pictureBox5.TabStop = false;
			this.pictureBox5.Click += new System.EventHandler(this.pictureBox5_Click);
			// 
			// pictureBox4
			// 
			resources.ApplyResources(this.pictureBox4, "pictureBox4");
			this.pictureBox4.Name = "pictureBox4";
			this.pictureBox4.TabStop = false;
			this.pictureBox4.Click += new System.EventHandler(this.pictureBox4_Click);
			// 
			// pictureBox3
			// 
			resources.ApplyResources(this.pictureBox3, "pictureBox3");
			this.pictureBox3.Name = "pictureBox3";
			this.pictureBox3.TabStop = false;
			this.pictureBox3.Click += new System.EventHandler(this.pictureBox3_Click);
			// 
			// pictureBox2
			// 
			resources.ApplyResources(this.pictureBox2, "pictureBox2");
			this.pictureBox2.Name = "pictureBox2";
			this.pictureBox2.TabStop = false;
			this.pictureBox2.Click += new System.EventHandler(this.pictureBox2_Click);
			// 
			// pictureBox1
			// 
			resources.ApplyResources(this.pictureBox1, "pictureBox1");
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.TabStop = false;
			this.pictureBox1.Click += new System.EventHandler(this.pictureBox1_Click);
			// 
			// GWidthLab
			// 
			resources.ApplyResources(this.GWidthLab, "GWidthLab");
			this.GWidthLab.Name = "GWidthLab";
			this.GWidthLab.Click += new System.EventHandler(this.GWidthLab_Click);
			// 
			// MHeightLab
			// 
			resources.ApplyResources(this.MHeightLab, "MHeightLab");
			this.MHeightLab.Name = "MHeightLab";
			this.MHeightLab.Click += new System.EventHandler(this.MHeightLab_Click);
			// 
			// AtOutputLab
			// 
			resources.ApplyResources(this.AtOutputLab, "AtOutputLab");
			this.AtOutputLab.Name = "AtOutputLab";
			this.AtOutputLab.Click += new System.EventHandler(this.AtOutputLab_Click);
			// 
			// MultiSizeLab
			// 
			resources.ApplyResources(this.MultiSizeLab, "MultiSizeLab");
			this.MultiSizeLab.Name = "MultiSizeLab";
			this.MultiSizeLab.Click += new System.EventHandler(this.MultiSizeLab_Click);
			// 
			// MediaStateLab
			// 
			resources.ApplyResources(this.MediaStateLab, "MediaStateLab");
			this.MediaStateLab.Name = "MediaStateLab";
			this.MediaStateLab.Click += new System.EventHandler(this.label6_Click);
			// 
			// MediaLoadLab
			// 
			resources.ApplyResources(this.MediaLoadLab, "MediaLoadLab");
			this.MediaLoadLab.Name = "MediaLoadLab";
			this.MediaLoadLab.Click += new System.EventHandler(this.MediaLoadLab_Click);
			// 
			// TeachLab
			// 
			resources.ApplyResources(this.TeachLab, "TeachLab");
			this.TeachLab.Name = "TeachLab";
			this.TeachLab.Click += new System.EventHandler(this.TeachLab_Click);
			// 
			// TeachStatusLabel
			// 
			resources.ApplyResources(this.TeachStatusLabel, "TeachStatusLabel");
			this.TeachStatusLabel.BackColor = System.Drawing.Color.Transparent;
			this.TeachStatusLabel.Name = "TeachStatusLabel";
			this.TeachStatusLabel.Click += new System.EventHandler(this.TeachStatusLabel_Click);
			// 
			// RollLoadedLabel
			// 
			resources.ApplyResources(this.RollLoadedLabel, "RollLoadedLabel");
			this.RollLoadedLabel.BackColor = System.Drawing.Color.Transparent;
			this.RollLoadedLabel.Name = "RollLoadedLabel";
			this.RollLoadedLabel.Click += new System.EventHandler(this.RollLoadedLabel_Click);
			// 
			// LabelStateLabel
			// 
			resources.ApplyResources(this.LabelStateLabel, "LabelStateLabel");
			this.LabelStateLabel.BackColor = System.Drawing.Color.Transparent;
			this.LabelStateLabel.Name = "LabelStateLabel";
			this.LabelStateLabel.Click += new System.EventHandler(this.LabelStateLabel_Click);
			// 
			// GapHeightLabel
			// 
			resources.ApplyResources(this.GapHeightLabel, "GapHeightLabel");
			this.GapHeightLabel.BackColor = System.Drawing.Color.Transparent;
			this.GapHeightLabel.Name = "GapHeightLabel";
			this.GapHeightLabel.Click += new System.EventHandler(this.GapHeightLabel_Click);
			// 
			// LabelHeightLabel
			// 
			resources.ApplyResources(this.LabelHeightLabel, "LabelHeightLabel");
			this.LabelHeightLabel.BackColor = System.Drawing.Color.Transparent;
			this.LabelHeightLabel.Name = "LabelHeightLabel";
			this.LabelHeightLabel.Click += new System.EventHandler(this.LabelHeightLabel_Click);
			// 
			// TwoSizeLabel
			// 
			resources.ApplyResources(this.TwoSizeLabel, "TwoSizeLabel");
			this.TwoSizeLabel.BackColor = System.Drawing.Color.Transparent;
			this.TwoSizeLabel.Name = "TwoSizeLabel";
			this.TwoSizeLabel.Click += new System.EventHandler(this.TwoSizeLabel_Click);
			// 
			// AtOutputLabel
			// 
			resources.ApplyResources(this.AtOutputLabel, "AtOutputLabel");
			this.AtOutputLabel.BackColor = System.Drawing.Color.Transparent;
			this.AtOutputLabel.Name = "AtOutputLabel";
			this.AtOutputLabel.Click += new System.EventHandler(this.AtOutputLabel_Click);
			// 
			// PrinterIDTab
			// 
			this.PrinterIDTab.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(208)))), ((int)(((byte)(200)))));
			this.PrinterIDTab.Controls.Add(this.PrinterIdLogoZENDANEX);
			this.PrinterIDTab.Controls.Add(this.PrinterIdLogoGALLAREX);
			this.PrinterIDTab.Controls.Add(this.PrinterRed);
			this.PrinterIDTab.Controls.Add(this.PrinterStd);
			this.PrinterIDTab.Controls.Add(this.FWLab);
			this.PrinterIDTab.Controls.Add(this.InkMdlLab);
			this.PrinterIDTab.Controls.Add(this.SerNumLab);
			this.PrinterIDTab.Controls.Add(this.MdlNumLab);
			this.PrinterIDTab.Controls.Add(this.MdlNameLab);
			this.PrinterIDTab.Controls.Add(this.MfgLab);
			this.PrinterIDTab.Controls.Add(this.ModelNameLabel);
			this.PrinterIDTab.Controls.Add(this.ModelNumberLabel);
			this.PrinterIDTab.Controls.Add(this.SerialLabel);
			this.PrinterIDTab.Controls.Add(this.MfgLabel);
			this.PrinterIDTab.Controls.Add(this.InkModelLabel);
			this.PrinterIDTab.Controls.Add(this.FlowLabel);
			resources.ApplyResources(this.PrinterIDTab, "PrinterIDTab");
			this.PrinterIDTab.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(56)))), ((int)(((byte)(69)))));
			this.PrinterIDTab.Name = "PrinterIDTab";
			this.PrinterIDTab.Enter += new System.EventHandler(this.PrinterIDTab_Enter);
			// 
			// PrinterIdLogoZENDANEX
			// 
			resources.ApplyResources(this.PrinterIdLogoZENDANEX, "PrinterIdLogoZENDANEX");
			this.PrinterIdLogoZENDANEX.Name = "PrinterIdLogoZENDANEX";
			this.PrinterIdLogoZENDANEX.TabStop = false;
			// 
			// PrinterIdLogoGALLAREX
			// 
			resources.ApplyResources(this.PrinterIdLogoGALLAREX, "PrinterIdLogoGALLAREX");
			this.PrinterIdLogoGALLAREX.Name = "PrinterIdLogoGALLAREX";
			this.PrinterIdLogoGALLAREX.TabStop = false;
			// 
			// PrinterRed
			// 
			resources.ApplyResources(this.PrinterRed, "PrinterRed");
			this.PrinterRed.Name = "PrinterRed";
			this.PrinterRed.TabStop = false;
			// 
			// PrinterStd
			// 
			resources.ApplyResources(this.PrinterStd, "PrinterStd");
			this.PrinterStd.Name = "PrinterStd";
			this.PrinterStd.TabStop = false;
			// 
			// FWLab
			// 
			resources.ApplyResources(this.FWLab, "FWLab");
			this.FWLab.Name = "FWLab";
			// 
			// InkMdlLab
			// 
			resources.ApplyResources(this.InkMdlLab, "InkMdlLab");
			this.InkMdlLab.Name = "InkMdlLab";
			// 
			// SerNumLab
			// 
			resources.ApplyResources(this.SerNumLab, "SerNumLab");
			this.SerNumLab.Name = "SerNumLab";
			// 
			// MdlNumLab
			// 
			resources.ApplyResources(this.MdlNumLab, "MdlNumLab");
			this.MdlNumLab.Name = "MdlNumLab";
			// 
			// MdlNameLab
			// 
			resources.ApplyResources(this.MdlNameLab, "MdlNameLab");
			this.MdlNameLab.Name = "MdlNameLab";
			// 
			// MfgLab
			// 
			resources.ApplyResources(this.MfgLab, "MfgLab");
			this.MfgLab.Name = "MfgLab";
			// 
			// ModelNameLabel
			// 
			resources.ApplyResources(this.ModelNameLabel, "ModelNameLabel");
			this.ModelNameLabel.BackColor = System.Drawing.Color.Transparent;
			this.ModelNameLabel.Name = "ModelNameLabel";
			// 
			// ModelNumberLabel
			// 
			resources.ApplyResources(this.ModelNumberLabel, "ModelNumberLabel");
			this.ModelNumberLabel.BackColor = System.Drawing.Color.Transparent;
			this.ModelNumberLabel.Name = "ModelNumberLabel";
			// 
			// SerialLabel
			// 
			resources.ApplyResources(this.SerialLabel, "SerialLabel");
			this.SerialLabel.BackColor = System.Drawing.Color.Transparent;
			this.SerialLabel.Name = "SerialLabel";
			// 
			// MfgLabel
			// 
			resources.ApplyResources(this.MfgLabel, "MfgLabel");
			this.MfgLabel.BackColor = System.Drawing.Color.Transparent;
			this.MfgLabel.Name = "MfgLabel";
			// 
			// InkModelLabel
			// 
			resources.ApplyResources(this.InkModelLabel, "InkModelLabel");
			this.InkModelLabel.BackColor = System.Drawing.Color.Transparent;
			this.InkModelLabel.Name = "InkModelLabel";
			// 
			// FlowLabel
			// 
			resources.ApplyResources(this.FlowLabel, "FlowLabel");
			this.FlowLabel.BackColor = System.Drawing.Color.Transparent;
			this.FlowLabel.Name = "FlowLabel";
			// 
			// SettingsTab
			// 
			this.SettingsTab.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(208)))), ((int)(((byte)(200)))));
			this.SettingsTab.Controls.Add(this.CapTimeUnitLabel);
			this.SettingsTab.Controls.Add(this.label8);
			this.SettingsTab.Controls.Add(this.TearTypeStarLabel);
			this.SettingsTab.Controls.Add(this.EjectModeStarLabel);
			this.SettingsTab.Controls.Add(this.MediaTypeStarLabel);
			this.SettingsTab.Controls.Add(this.MarginImageButton);
			this.SettingsTab.Controls.Add(this.MarginImagePic);
			this.SettingsTab.Controls.Add(this.DiscOptionLabel);
			this.SettingsTab.Controls.Add(this.PrintSettingToolStrip);
			this.SettingsTab.Controls.Add(this.panel4);
			this.SettingsTab.Controls.Add(this.FeatureLab);
			this.SettingsTab.Controls.Add(this.CapTimeLab);
			this.SettingsTab.Controls.Add(this.EjPosLab);
			this.SettingsTab.Controls.Add(this.TMarginLab);
			this.SettingsTab.Controls.Add(this.LMarginLab);
			this.SettingsTab.Controls.Add(this.TearLab);
			this.SettingsTab.Controls.Add(this.EjeModeLab);
			this.SettingsTab.Controls.Add(this.MedHeightLab);
			this.SettingsTab.Controls.Add(this.MedTypeLab);
			this.SettingsTab.Controls.Add(this.PrintSettingsProfileButton);
			this.SettingsTab.Controls.Add(this.SettingsHelpDisplayLabel);
			this.SettingsTab.Controls.Add(this.SettingsInfoPicBox);
			this.SettingsTab.Controls.Add(this.SettingsHelpLabel);
			this.SettingsTab.Controls.Add(this.AutoCapUpDown);
			this.SettingsTab.Controls.Add(this.SettingsButton);
			this.SettingsTab.Controls.Add(this.SettingsUploadButton);
			this.SettingsTab.Controls.Add(this.MediaTypeComboBox);
			this.SettingsTab.Controls.Add(this.ZHeightUpDown);
			this.SettingsTab.Controls.Add(this.EjectModeComboBox);
			this.SettingsTab.Controls.Add(this.LeftMarginUpDown);
			this.SettingsTab.Controls.Add(this.TearTypeComboBox);
			this.SettingsTab.Controls.Add(this.TopMarginUpDown);
			this.SettingsTab.Controls.Add(this.EjectMarginUpDown);
			this.SettingsTab.Controls.Add(this.MarginImagePicGALLAREX);
			resources.ApplyResources(this.SettingsTab, "SettingsTab");
			this.SettingsTab.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(56)))), ((int)(((byte)(69)))));
			this.SettingsTab.Name = "SettingsTab";
			this.SettingsTab.Enter += new System.EventHandler(this.SettingsTab_Enter);
			// 
			// CapTimeUnitLabel
			// 
			resources.ApplyResources(this.CapTimeUnitLabel, "CapTimeUnitLabel");
			this.CapTimeUnitLabel.Name = "CapTimeUnitLabel";
			// 
			// label8
			// 
			resources.ApplyResources(this.label8, "label8");
			this.label8.Name = "label8";
			// 
			// TearTypeStarLabel
			// 
			resources.ApplyResources(this.TearTypeStarLabel, "TearTypeStarLabel");
			this.TearTypeStarLabel.Name = "TearTypeStarLabel";
			// 
			// EjectModeStarLabel
			// 
			resources.ApplyResources(this.EjectModeStarLabel, "EjectModeStarLabel");
			this.EjectModeStarLabel.Name = "EjectModeStarLabel";
			// 
			// MediaTypeStarLabel
			// 
			resources.ApplyResources(this.MediaTypeStarLabel, "MediaTypeStarLabel");
			this.MediaTypeStarLabel.Name = "MediaTypeStarLabel";
			// 
			// MarginImageButton
			// 
			resources.ApplyResources(this.MarginImageButton, "MarginImageButton");
			this.MarginImageButton.Name = "MarginImageButton";
			this.MarginImageButton.UseVisualStyleBackColor = true;
			this.MarginImageButton.Click += new System.EventHandler(this.MarginImageButton_Click);
			// 
			// MarginImagePic
			// 
			resources.ApplyResources(this.MarginImagePic, "MarginImagePic");
			this.MarginImagePic.Name = "MarginImagePic";
			this.MarginImagePic.TabStop = false;
			// 
			// DiscOptionLabel
			// 
			resources.ApplyResources(this.DiscOptionLabel, "DiscOptionLabel");
			this.DiscOptionLabel.Name = "DiscOptionLabel";
			// 
			// PrintSettingToolStrip
			// 
			resources.ApplyResources(this.PrintSettingToolStrip, "PrintSettingToolStrip");
			this.PrintSettingToolStrip.BackColor = System.Drawing.Color.Transparent;
			this.PrintSettingToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripSplitButton1});
			this.PrintSettingToolStrip.Name = "PrintSettingToolStrip";
			// 
			// toolStripSplitButton1
			// 
			this.toolStripSplitButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripSplitButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.LoadDefaultPrintSettingsToolStripMenuItem,
            this.SavePrintSettingsToDiscToolStripMenuItem,
            this.LoadPrintSettingsFromDiscToolStripMenuItem});
			resources.ApplyResources(this.toolStripSplitButton1, "toolStripSplitButton1");
			this.toolStripSplitButton1.Name = "toolStripSplitButton1";
			// 
			// LoadDefaultPrintSettingsToolStripMenuItem
			// 
			this.LoadDefaultPrintSettingsToolStripMenuItem.Name = "LoadDefaultPrintSettingsToolStripMenuItem";
			resources.ApplyResources(this.LoadDefaultPrintSettingsToolStripMenuItem, "LoadDefaultPrintSettingsToolStripMenuItem");
			this.LoadDefaultPrintSettingsToolStripMenuItem.Click += new System.EventHandler(this.LoadDefaultPrintSettingsToolStripMenuItem_Click);
			// 
			// SavePrintSettingsToDiscToolStripMenuItem
			// 
			this.SavePrintSettingsToDiscToolStripMenuItem.Name = "SavePrintSettingsToDiscToolStripMenuItem";
			resources.ApplyResources(this.SavePrintSettingsToDiscToolStripMenuItem, "SavePrintSettingsToDiscToolStripMenuItem");
			this.SavePrintSettingsToDiscToolStripMenuItem.Click += new System.EventHandler(this.SavePrintSettingsToDiscToolStripMenuItem_Click);
			// 
			// LoadPrintSettingsFromDiscToolStripMenuItem
			// 
			this.LoadPrintSettingsFromDiscToolStripMenuItem.Name = "LoadPrintSettingsFromDiscToolStripMenuItem";
			resources.ApplyResources(this.LoadPrintSettingsFromDiscToolStripMenuItem, "LoadPrintSettingsFromDiscToolStripMenuItem");
			this.LoadPrintSettingsFromDiscToolStripMenuItem.Click += new System.EventHandler(this.LoadPrintSettingsFromDiscToolStripMenuItem_Click);
			// 
			// panel4
			// 
			this.panel4.BackColor = System.Drawing.Color.White;
			this.panel4.Controls.Add(this.AutoLFCheckBox);
			this.panel4.Controls.Add(this.AutoPPSCheckBox);
			this.panel4.Controls.Add(this.OverlapCheckBox);
			this.panel4.Controls.Add(this.SlowPrintCheckBox);
			resources.ApplyResources(this.panel4, "panel4");
			this.panel4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(56)))), ((int)(((byte)(69)))));
			this.panel4.Name = "panel4";
			// 
			// AutoLFCheckBox
			// 
			this.AutoLFCheckBox.BackColor = System.Drawing.Color.Transparent;
			resources.ApplyResources(this.AutoLFCheckBox, "AutoLFCheckBox");
			this.AutoLFCheckBox.Name = "AutoLFCheckBox";
			this.AutoLFCheckBox.UseVisualStyleBackColor = false;
			this.AutoLFCheckBox.CheckedChanged += new System.EventHandler(this.AutoLFCheckBox_CheckedChanged);
			this.AutoLFCheckBox.MouseEnter += new System.EventHandler(this.AutoLFCheckBox_MouseEnter);
			this.AutoLFCheckBox.MouseLeave += new System.EventHandler(this.AutoLFCheckBox_MouseLeave);
			// 
			// AutoPPSCheckBox
			// 
			this.AutoPPSCheckBox.BackColor = System.Drawing.Color.Transparent;
			resources.ApplyResources(this.AutoPPSCheckBox, "AutoPPSCheckBox");
			this.AutoPPSCheckBox.Name = "AutoPPSCheckBox";
			this.AutoPPSCheckBox.UseVisualStyleBackColor = false;
			this.AutoPPSCheckBox.CheckedChanged += new System.EventHandler(this.AutoPPSCheckBox_CheckedChanged);
			this.AutoPPSCheckBox.MouseEnter += new System.EventHandler(this.AutoPPSCheckBox_MouseEnter);
			this.AutoPPSCheckBox.MouseLeave += new System.EventHandler(this.AutoPPSCheckBox_MouseLeave);
			// 
			// OverlapCheckBox
			// 
			this.OverlapCheckBox.BackColor = System.Drawing.Color.Transparent;
			resources.ApplyResources(this.OverlapCheckBox, "OverlapCheckBox");
			this.OverlapCheckBox.Name = "OverlapCheckBox";
			this.OverlapCheckBox.UseVisualStyleBackColor = false;
			this.OverlapCheckBox.CheckedChanged += new System.EventHandler(this.OverlapCheckBox_CheckedChanged);
			this.OverlapCheckBox.MouseEnter += new System.EventHandler(this.OverlapCheckBox_MouseEnter);
			this.OverlapCheckBox.MouseLeave += new System.EventHandler(this.OverlapCheckBox_MouseLeave);
			// 
			// SlowPrintCheckBox
			// 
			this.SlowPrintCheckBox.BackColor = System.Drawing.Color.Transparent;
			resources.ApplyResources(this.SlowPrintCheckBox, "SlowPrintCheckBox");
			this.SlowPrintCheckBox.Name = "SlowPrintCheckBox";
			this.SlowPrintCheckBox.UseVisualStyleBackColor = false;
			this.SlowPrintCheckBox.CheckedChanged += new System.EventHandler(this.SlowPrintCheckBox_CheckedChanged);
			this.SlowPrintCheckBox.MouseEnter += new System.EventHandler(this.SlowPrintCheckBox_MouseEnter);
			this.SlowPrintCheckBox.MouseLeave += new System.EventHandler(this.SlowPrintCheckBox_MouseLeave);
			// 
			// FeatureLab
			// 
			resources.ApplyResources(this.FeatureLab, "FeatureLab");
			this.FeatureLab.Name = "FeatureLab";
			// 
			// CapTimeLab
			// 
			resources.ApplyResources(this.CapTimeLab, "CapTimeLab");
			this.CapTimeLab.Name = "CapTimeLab";
			// 
			// EjPosLab
			// 
			resources.ApplyResources(this.EjPosLab, "EjPosLab");
			this.EjPosLab.Name = "EjPosLab";
			// 
			// TMarginLab
			// 
			resources.ApplyResources(this.TMarginLab, "TMarginLab");
			this.TMarginLab.Name = "TMarginLab";
			// 
			// LMarginLab
			// 
			resources.ApplyResources(this.LMarginLab, "LMarginLab");
			this.LMarginLab.Name = "LMarginLab";
			// 
			// TearLab
			// 
			resources.ApplyResources(this.TearLab, "TearLab");
			this.TearLab.Name = "TearLab";
			// 
			// EjeModeLab
			// 
			resources.ApplyResources(this.EjeModeLab, "EjeModeLab");
			this.EjeModeLab.Name = "EjeModeLab";
			// 
			// MedHeightLab
			// 
			resources.ApplyResources(this.MedHeightLab, "MedHeightLab");
			this.MedHeightLab.Name = "MedHeightLab";
			// 
			// MedTypeLab
			// 
			resources.ApplyResources(this.MedTypeLab, "MedTypeLab");
			this.MedTypeLab.Name = "MedTypeLab";
			// 
			// PrintSettingsProfileButton
			// 
			this.PrintSettingsProfileButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(81)))), ((int)(((byte)(81)))), ((int)(((byte)(81)))));
			resources.ApplyResources(this.PrintSettingsProfileButton, "PrintSettingsProfileButton");
			this.PrintSettingsProfileButton.ForeColor = System.Drawing.Color.White;
			this.PrintSettingsProfileButton.Name = "PrintSettingsProfileButton";
			this.PrintSettingsProfileButton.UseVisualStyleBackColor = false;
			this.PrintSettingsProfileButton.Click += new System.EventHandler(this.PrintSettingsProfileButton_Click);
			// 
			// SettingsHelpDisplayLabel
			// 
			this.SettingsHelpDisplayLabel.BackColor = System.Drawing.Color.Transparent;
			resources.ApplyResources(this.SettingsHelpDisplayLabel, "SettingsHelpDisplayLabel");
			this.SettingsHelpDisplayLabel.Name = "SettingsHelpDisplayLabel";
			// 
			// SettingsInfoPicBox
			// 
			this.SettingsInfoPicBox.BackColor = System.Drawing.Color.Transparent;
			resources.ApplyResources(this.SettingsInfoPicBox, "SettingsInfoPicBox");
			this.SettingsInfoPicBox.Name = "SettingsInfoPicBox";
			this.SettingsInfoPicBox.TabStop = false;
			// 
			// SettingsHelpLabel
			// 
			this.SettingsHelpLabel.BackColor = System.Drawing.Color.Transparent;
			resources.ApplyResources(this.SettingsHelpLabel, "SettingsHelpLabel");
			this.SettingsHelpLabel.Name = "SettingsHelpLabel";
			// 
			// AutoCapUpDown
			// 
			resources.ApplyResources(this.AutoCapUpDown, "AutoCapUpDown");
			this.AutoCapUpDown.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(56)))), ((int)(((byte)(69)))));
			this.AutoCapUpDown.Maximum = new decimal(new int[] {
            180,
            0,
            0,
            0});
			this.AutoCapUpDown.Name = "AutoCapUpDown";
			this.AutoCapUpDown.ValueChanged += new System.EventHandler(this.AutoCapUpDown_ValueChanged);
			this.AutoCapUpDown.Enter += new System.EventHandler(this.AutoCapUpDown_Enter);
			this.AutoCapUpDown.Leave += new System.EventHandler(this.AutoCapUpDown_Leave);
			// 
			// SettingsButton
			// 
			this.SettingsButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(81)))), ((int)(((byte)(81)))), ((int)(((byte)(81)))));
			resources.ApplyResources(this.SettingsButton, "SettingsButton");
			this.SettingsButton.ForeColor = System.Drawing.Color.White;
			this.SettingsButton.Name = "SettingsButton";
			this.SettingsButton.UseVisualStyleBackColor = false;
			this.SettingsButton.Click += new System.EventHandler(this.SettingsButton_Click);
			// 
			// SettingsUploadButton
			// 
			this.SettingsUploadButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(81)))), ((int)(((byte)(81)))), ((int)(((byte)(81)))));
			resources.ApplyResources(this.SettingsUploadButton, "SettingsUploadButton");
			this.SettingsUploadButton.ForeColor = System.Drawing.Color.White;
			this.SettingsUploadButton.Name = "SettingsUploadButton";
			this.SettingsUploadButton.UseVisualStyleBackColor = false;
			this.SettingsUploadButton.Click += new System.EventHandler(this.SettingsUploadButton_Click);
			// 
			// MediaTypeComboBox
			// 
			this.MediaTypeComboBox.BackColor = System.Drawing.SystemColors.Window;
			this.MediaTypeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			resources.ApplyResources(this.MediaTypeComboBox, "MediaTypeComboBox");
			this.MediaTypeComboBox.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(56)))), ((int)(((byte)(69)))));
			this.MediaTypeComboBox.FormattingEnabled = true;
			this.MediaTypeComboBox.Items.AddRange(new object[] {
            resources.GetString("MediaTypeComboBox.Items"),
            resources.GetString("MediaTypeComboBox.Items1"),
            resources.GetString("MediaTypeComboBox.Items2"),
            resources.GetString("MediaTypeComboBox.Items3")});
			this.MediaTypeComboBox.Name = "MediaTypeComboBox";
			this.MediaTypeComboBox.SelectedIndexChanged += new System.EventHandler(this.MediaTypeComboBox_SelectedIndexChanged);
			this.MediaTypeComboBox.MouseEnter += new System.EventHandler(this.MediaTypeComboBox_MouseEnter);
			this.MediaTypeComboBox.MouseLeave += new System.EventHandler(this.MediaTypeComboBox_MouseLeave);
			// 
			// ZHeightUpDown
			// 
			this.ZHeightUpDown.BackColor = System.Drawing.SystemColors.Window;
			resources.ApplyResources(this.ZHeightUpDown, "ZHeightUpDown");
			this.ZHeightUpDown.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(56)))), ((int)(((byte)(69)))));
			this.ZHeightUpDown.Maximum = new decimal(new int[] {
            350,
            0,
            0,
            0});
			this.ZHeightUpDown.Minimum = new decimal(new int[] {
            15,
            0,
            0,
            0});
			this.ZHeightUpDown.Name = "ZHeightUpDown";
			this.ZHeightUpDown.Value = new decimal(new int[] {
            15,
            0,
            0,
            0});
			this.ZHeightUpDown.ValueChanged += new System.EventHandler(this.ZHeightUpDown_ValueChanged);
			// 
			// EjectModeComboBox
			// 
			this.EjectModeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			resources.ApplyResources(this.EjectModeComboBox, "EjectModeComboBox");
			this.EjectModeComboBox.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(56)))), ((int)(((byte)(69)))));
			this.EjectModeComboBox.FormattingEnabled = true;
			this.EjectModeComboBox.Items.AddRange(new object[] {
            resources.GetString("EjectModeComboBox.Items"),
            resources.GetString("EjectModeComboBox.Items1"),
            resources.GetString("EjectModeComboBox.Items2")});
			this.EjectModeComboBox.Name = "EjectModeComboBox";
			this.EjectModeComboBox.SelectedIndexChanged += new System.EventHandler(this.EjectModeComboBox_SelectedIndexChanged);
			this.EjectModeComboBox.MouseEnter += new System.EventHandler(this.EjectModeComboBox_MouseEnter);
			this.EjectModeComboBox.MouseLeave += new System.EventHandler(this.EjectModeComboBox_MouseLeave);
			// 
			// LeftMarginUpDown
			// 
			this.LeftMarginUpDown.DecimalPlaces = 1;
			resources.ApplyResources(this.LeftMarginUpDown, "LeftMarginUpDown");
			this.LeftMarginUpDown.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(56)))), ((int)(((byte)(69)))));
			this.LeftMarginUpDown.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
			this.LeftMarginUpDown.Maximum = new decimal(new int[] {
            12,
            0,
            0,
            0});
			this.LeftMarginUpDown.Minimum = new decimal(new int[] {
            12,
            0,
            0,
            -2147483648});
			this.LeftMarginUpDown.Name = "LeftMarginUpDown";
			this.LeftMarginUpDown.ValueChanged += new System.EventHandler(this.LeftMarginUpDown_ValueChanged);
			this.LeftMarginUpDown.Enter += new System.EventHandler(this.LeftMarginUpDown_Enter);
			this.LeftMarginUpDown.Leave += new System.EventHandler(this.LeftMarginUpDown_Leave);
			// 
			// TearTypeComboBox
			// 
			this.TearTypeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			resources.ApplyResources(this.TearTypeComboBox, "TearTypeComboBox");
			this.TearTypeComboBox.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(56)))), ((int)(((byte)(69)))));
			this.TearTypeComboBox.FormattingEnabled = true;
			this.TearTypeComboBox.Items.AddRange(new object[] {
            resources.GetString("TearTypeComboBox.Items"),
            resources.GetString("TearTypeComboBox.Items1"),
            resources.GetString("TearTypeComboBox.Items2")});
			this.TearTypeComboBox.Name = "TearTypeComboBox";
			this.TearTypeComboBox.SelectedIndexChanged += new System.EventHandler(this.TearTypeComboBox_SelectedIndexChanged);
			this.TearTypeComboBox.MouseEnter += new System.EventHandler(this.TearTypeComboBox_MouseEnter);
			this.TearTypeComboBox.MouseLeave += new System.EventHandler(this.TearTypeComboBox_MouseLeave);
			// 
			// TopMarginUpDown
			// 
			this.TopMarginUpDown.DecimalPlaces = 1;
			resources.ApplyResources(this.TopMarginUpDown, "TopMarginUpDown");
			this.TopMarginUpDown.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(56)))), ((int)(((byte)(69)))));
			this.TopMarginUpDown.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
			this.TopMarginUpDown.Maximum = new decimal(new int[] {
            12,
            0,
            0,
            0});
			this.TopMarginUpDown.Minimum = new decimal(new int[] {
            12,
            0,
            0,
            -2147483648});
			this.TopMarginUpDown.Name = "TopMarginUpDown";
			this.TopMarginUpDown.ValueChanged += new System.EventHandler(this.TopMarginUpDown_ValueChanged);
			this.TopMarginUpDown.Enter += new System.EventHandler(this.TopMarginUpDown_Enter);
			this.TopMarginUpDown.Leave += new System.EventHandler(this.TopMarginUpDown_Leave);
			// 
			// EjectMarginUpDown
			// 
			this.EjectMarginUpDown.DecimalPlaces = 1;
			resources.ApplyResources(this.EjectMarginUpDown, "EjectMarginUpDown");
			this.EjectMarginUpDown.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(56)))), ((int)(((byte)(69)))));
			this.EjectMarginUpDown.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
			this.EjectMarginUpDown.Maximum = new decimal(new int[] {
            12,
            0,
            0,
            0});
			this.EjectMarginUpDown.Minimum = new decimal(new int[] {
            12,
            0,
            0,
            -2147483648});
			this.EjectMarginUpDown.Name = "EjectMarginUpDown";
			this.EjectMarginUpDown.ValueChanged += new System.EventHandler(this.EjectMarginUpDown_ValueChanged);
			this.EjectMarginUpDown.Enter += new System.EventHandler(this.EjectMarginUpDown_Enter);
			this.EjectMarginUpDown.Leave += new System.EventHandler(this.EjectMarginUpDown_Leave);
			// 
			// MarginImagePicGALLAREX
			// 
			resources.ApplyResources(this.MarginImagePicGALLAREX, "MarginImagePicGALLAREX");
			this.MarginImagePicGALLAREX.Name = "MarginImagePicGALLAREX";
			this.MarginImagePicGALLAREX.TabStop = false;
			// 
			// CommandTab
			// 
			this.CommandTab.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(208)))), ((int)(((byte)(200)))));
			this.CommandTab.Controls.Add(this.PrintPosButton);
			this.CommandTab.Controls.Add(this.AutoCutterButton);
			this.CommandTab.Controls.Add(this.SetHeightGapButton);
			this.CommandTab.Controls.Add(this.LFCalibButton);
			this.CommandTab.Controls.Add(this.FormFeedButton);
			this.CommandTab.Controls.Add(this.LoadUnloadButton);
			this.CommandTab.Controls.Add(this.TeachButton);
			this.CommandTab.Controls.Add(this.MediaCmdInfoLabel);
			this.CommandTab.Controls.Add(this.MediaCmdInfoPicBox);
			this.CommandTab.Controls.Add(this.ActivateGapButton);
			this.CommandTab.Controls.Add(this.SensorStateButton);
			this.CommandTab.Controls.Add(this.FindGapSensorButton);
			this.CommandTab.Controls.Add(this.MediaCmdHelpDisplayLabel);
			resources.ApplyResources(this.CommandTab, "CommandTab");
			this.CommandTab.Name = "CommandTab";
			this.CommandTab.Enter += new System.EventHandler(this.CommandTab_Enter);
			// 
			// PrintPosButton
			// 
			this.PrintPosButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(81)))), ((int)(((byte)(81)))), ((int)(((byte)(81)))));
			resources.ApplyResources(this.PrintPosButton, "PrintPosButton");
			this.PrintPosButton.Name = "PrintPosButton";
			this.PrintPosButton.UseVisualStyleBackColor = false;
			this.PrintPosButton.Click += new System.EventHandler(this.PrintPosButton_Click);
			this.PrintPosButton.MouseEnter += new System.EventHandler(this.PrintPosButton_MouseEnter);
			this.PrintPosButton.MouseLeave += new System.EventHandler(this.PrintPosButton_MouseLeave);
			// 
			// AutoCutterButton
			// 
			this.AutoCutterButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(81)))), ((int)(((byte)(81)))), ((int)(((byte)(81)))));
			resources.ApplyResources(this.AutoCutterButton, "AutoCutterButton");
			this.AutoCutterButton.Name = "AutoCutterButton";
			this.AutoCutterButton.UseVisualStyleBackColor = false;
			this.AutoCutterButton.Click += new System.EventHandler(this.AutoCutterButton_Click);
			this.AutoCutterButton.MouseEnter += new System.EventHandler(this.AutoCutterButton_MouseEnter);
			this.AutoCutterButton.MouseLeave += new System.EventHandler(this.AutoCutterButton_MouseLeave);
			// 
			// SetHeightGapButton
			// 
			this.SetHeightGapButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(81)))), ((int)(((byte)(81)))), ((int)(((byte)(81)))));
			resources.ApplyResources(this.SetHeightGapButton, "SetHeightGapButton");
			this.SetHeightGapButton.Name = "SetHeightGapButton";
			this.SetHeightGapButton.UseVisualStyleBackColor = false;
			this.SetHeightGapButton.Click += new System.EventHandler(this.SetHeightGapButton_Click);
			this.SetHeightGapButton.MouseEnter += new System.EventHandler(this.SetHeightGapButton_MouseEnter);
			this.SetHeightGapButton.MouseLeave += new System.EventHandler(this.SetHeightGapButton_MouseLeave);
			// 
			// LFCalibButton
			// 
			this.LFCalibButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(81)))), ((int)(((byte)(81)))), ((int)(((byte)(81)))));
			this.LFCalibButton.ForeColor = System.Drawing.Color.White;
			resources.ApplyResources(this.LFCalibButton, "LFCalibButton");
			this.LFCalibButton.Name = "LFCalibButton";
			this.LFCalibButton.UseVisualStyleBackColor = false;
			this.LFCalibButton.Click += new System.EventHandler(this.LFCalibButton_Click);
			this.LFCalibButton.MouseEnter += new System.EventHandler(this.LFCalibButton_MouseEnter);
			this.LFCalibButton.MouseLeave += new System.EventHandler(this.LFCalibButton_MouseLeave);
			// 
			// FormFeedButton
			// 
			this.FormFeedButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(81)))), ((int)(((byte)(81)))), ((int)(((byte)(81)))));
			this.FormFeedButton.ForeColor = System.Drawing.Color.White;
			resources.ApplyResources(this.FormFeedButton, "FormFeedButton");
			this.FormFeedButton.Name = "FormFeedButton";
			this.FormFeedButton.UseVisualStyleBackColor = false;
			this.FormFeedButton.Click += new System.EventHandler(this.FormFeedButton_Click);
			this.FormFeedButton.MouseEnter += new System.EventHandler(this.FormFeedButton_MouseEnter);
			this.FormFeedButton.MouseLeave += new System.EventHandler(this.FormFeedButton_MouseLeave);
			// 
			// LoadUnloadButton
			// 
			this.LoadUnloadButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(81)))), ((int)(((byte)(81)))), ((int)(((byte)(81)))));
			this.LoadUnloadButton.ForeColor = System.Drawing.Color.White;
			resources.ApplyResources(this.LoadUnloadButton, "LoadUnloadButton");
			this.LoadUnloadButton.Name = "LoadUnloadButton";
			this.LoadUnloadButton.UseVisualStyleBackColor = false;
			this.LoadUnloadButton.Click += new System.EventHandler(this.LoadUnloadButton_Click);
			this.LoadUnloadButton.MouseEnter += new System.EventHandler(this.LoadUnloadButton_MouseEnter);
			this.LoadUnloadButton.MouseLeave += new System.EventHandler(this.LoadUnloadButton_MouseLeave);
			// 
			// TeachButton
			// 
			this.TeachButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(81)))), ((int)(((byte)(81)))), ((int)(((byte)(81)))));
			this.TeachButton.ForeColor = System.Drawing.Color.White;
			resources.ApplyResources(this.TeachButton, "TeachButton");
			this.TeachButton.Name = "TeachButton";
			this.TeachButton.UseVisualStyleBackColor = false;
			this.TeachButton.Click += new System.EventHandler(this.TeachButton_Click);
			this.TeachButton.MouseEnter += new System.EventHandler(this.TeachButton_MouseEnter);
			this.TeachButton.MouseLeave += new System.EventHandler(this.TeachButton_MouseLeave);
			// 
			// MediaCmdInfoLabel
			// 
			resources.ApplyResources(this.MediaCmdInfoLabel, "MediaCmdInfoLabel");
			this.MediaCmdInfoLabel.BackColor = System.Drawing.Color.Transparent;
			this.MediaCmdInfoLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(56)))), ((int)(((byte)(69)))));
			this.MediaCmdInfoLabel.Name = "MediaCmdInfoLabel";
			// 
			// MediaCmdInfoPicBox
			// 
			this.MediaCmdInfoPicBox.BackColor = System.Drawing.Color.Transparent;
			resources.ApplyResources(this.MediaCmdInfoPicBox, "MediaCmdInfoPicBox");
			this.MediaCmdInfoPicBox.Name = "MediaCmdInfoPicBox";
			this.MediaCmdInfoPicBox.TabStop = false;
			// 
			// ActivateGapButton
			// 
			this.ActivateGapButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(81)))), ((int)(((byte)(81)))), ((int)(((byte)(81)))));
			this.ActivateGapButton.ForeColor = System.Drawing.Color.White;
			resources.ApplyResources(this.ActivateGapButton, "ActivateGapButton");
			this.ActivateGapButton.Name = "ActivateGapButton";
			this.ActivateGapButton.UseVisualStyleBackColor = false;
			this.ActivateGapButton.Click += new System.EventHandler(this.ActivateGapButton_Click);
			this.ActivateGapButton.MouseEnter += new System.EventHandler(this.ActivateGapButton_MouseEnter);
			this.ActivateGapButton.MouseLeave += new System.EventHandler(this.ActivateGapButton_MouseLeave);
			// 
			// SensorStateButton
			// 
			this.SensorStateButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(81)))), ((int)(((byte)(81)))), ((int)(((byte)(81)))));
			this.SensorStateButton.ForeColor = System.Drawing.Color.White;
			resources.ApplyResources(this.SensorStateButton, "SensorStateButton");
			this.SensorStateButton.Name = "SensorStateButton";
			this.SensorStateButton.UseVisualStyleBackColor = false;
			this.SensorStateButton.Click += new System.EventHandler(this.SensorStateButton_Click);
			this.SensorStateButton.MouseEnter += new System.EventHandler(this.SensorStateButton_MouseEnter);
			this.SensorStateButton.MouseLeave += new System.EventHandler(this.SensorStateButton_MouseLeave);
			// 
			// FindGapSensorButton
			// 
			this.FindGapSensorButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(81)))), ((int)(((byte)(81)))), ((int)(((byte)(81)))));
			this.FindGapSensorButton.ForeColor = System.Drawing.Color.White;
			resources.ApplyResources(this.FindGapSensorButton, "FindGapSensorButton");
			this.FindGapSensorButton.Name = "FindGapSensorButton";
			this.FindGapSensorButton.UseVisualStyleBackColor = false;
			this.FindGapSensorButton.Click += new System.EventHandler(this.FindGapSensorButton_Click);
			this.FindGapSensorButton.MouseEnter += new System.EventHandler(this.FindGapSensorButton_MouseEnter);
			this.FindGapSensorButton.MouseLeave += new System.EventHandler(this.FindGapSensorButton_MouseLeave);
			// 
			// MediaCmdHelpDisplayLabel
			// 
			resources.ApplyResources(this.MediaCmdHelpDisplayLabel, "MediaCmdHelpDisplayLabel");
			this.MediaCmdHelpDisplayLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(56)))), ((int)(((byte)(69)))));
			this.MediaCmdHelpDisplayLabel.Name = "MediaCmdHelpDisplayLabel";
			// 
			// InkTab
			// 
			this.InkTab.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(208)))), ((int)(((byte)(200)))));
			this.InkTab.Controls.Add(this.pictureBox15);
			this.InkTab.Controls.Add(this.pictureBox14);
			this.InkTab.Controls.Add(this.pictureBox13);
			this.InkTab.Controls.Add(this.pictureBox12);
			this.InkTab.Controls.Add(this.pictureBox11);
			this.InkTab.Controls.Add(this.pictureBox10);
			this.InkTab.Controls.Add(this.MPercentLabel);
			this.InkTab.Controls.Add(this.CPercentLabel);
			this.InkTab.Controls.Add(this.label24);
			this.InkTab.Controls.Add(this.MInkInstalledLabel);
			this.InkTab.Controls.Add(this.MInkVolLabel);
			this.InkTab.Controls.Add(this.MCHealthLabel);
			this.InkTab.Controls.Add(this.MInkHealthLabel);
			this.InkTab.Controls.Add(this.YPercentLabel);
			this.InkTab.Controls.Add(this.label21);
			this.InkTab.Controls.Add(this.MInkTrigLabel);
			this.InkTab.Controls.Add(this.MCInstalledLabel);
			this.InkTab.Controls.Add(this.CInkVolLabel);
			this.InkTab.Controls.Add(this.KYHealthLabel);
			this.InkTab.Controls.Add(this.CInkInstalledLabel);
			this.InkTab.Controls.Add(this.CInkHealthLabel);
			this.InkTab.Controls.Add(this.KYInstalledLabel);
			this.InkTab.Controls.Add(this.KPercentLabel);
			this.InkTab.Controls.Add(this.KInkInstalledLabel);
			this.InkTab.Controls.Add(this.CInkTrigLabel);
			this.InkTab.Controls.Add(this.KInkHealthLabel);
			this.InkTab.Controls.Add(this.KInkTrigLabel);
			this.InkTab.Controls.Add(this.KInkVolLabel);
			this.InkTab.Controls.Add(this.label2);
			this.InkTab.Controls.Add(this.YInkHealthLabel);
			this.InkTab.Controls.Add(this.YInkTrigLabel);
			this.InkTab.Controls.Add(this.YInkVolLabel);
			this.InkTab.Controls.Add(this.YInkInstalledLabel);
			this.InkTab.Controls.Add(this.label12);
			resources.ApplyResources(this.InkTab, "InkTab");
			this.InkTab.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(56)))), ((int)(((byte)(69)))));
			this.InkTab.Name = "InkTab";
			this.InkTab.Enter += new System.EventHandler(this.InkTab_Enter);
			// 
			// pictureBox15
			// 
			resources.ApplyResources(this.pictureBox15, "pictureBox15");
			this.pictureBox15.Name = "pictureBox15";
			this.pictureBox15.TabStop = false;
			// 
			// pictureBox14
			// 
			resources.ApplyResources(this.pictureBox14, "pictureBox14");
			this.pictureBox14.Name = "pictureBox14";
			this.pictureBox14.TabStop = false;
			// 
			// pictureBox13
			// 
			resources.ApplyResources(this.pictureBox13, "pictureBox13");
			this.pictureBox13.Name = "pictureBox13";
			this.pictureBox13.TabStop = false;
			// 
			// pictureBox12
			// 
			resources.ApplyResources(this.pictureBox12, "pictureBox12");
			this.pictureBox12.Name = "pictureBox12";
			this.pictureBox12.TabStop = false;
			// 
			// pictureBox11
			// 
			resources.ApplyResources(this.pictureBox11, "pictureBox11");
			this.pictureBox11.Name = "pictureBox11";
			this.pictureBox11.TabStop = false;
			// 
			// pictureBox10
			// 
			resources.ApplyResources(this.pictureBox10, "pictureBox10");
			this.pictureBox10.Name = "pictureBox10";
			this.pictureBox10.TabStop = false;
			// 
			// MPercentLabel
			// 
			this.MPercentLabel.BackColor = System.Drawing.Color.Fuchsia;
			this.MPercentLabel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			resources.ApplyResources(this.MPercentLabel, "MPercentLabel");
			this.MPercentLabel.Name = "MPercentLabel";
			// 
			// CPercentLabel
			// 
			this.CPercentLabel.BackColor = System.Drawing.Color.Cyan;
			this.CPercentLabel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			resources.ApplyResources(this.CPercentLabel, "CPercentLabel");
			this.CPercentLabel.Name = "CPercentLabel";
			// 
			// label24
			// 
			this.label24.BackColor = System.Drawing.Color.Gainsboro;
			this.label24.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			resources.ApplyResources(this.label24, "label24");
			this.label24.Name = "label24";
			// 
			// MInkInstalledLabel
			// 
			this.MInkInstalledLabel.BackColor = System.Drawing.Color.Transparent;
			resources.ApplyResources(this.MInkInstalledLabel, "MInkInstalledLabel");
			this.MInkInstalledLabel.Name = "MInkInstalledLabel";
			// 
			// MInkVolLabel
			// 
			this.MInkVolLabel.BackColor = System.Drawing.Color.Transparent;
			resources.ApplyResources(this.MInkVolLabel, "MInkVolLabel");
			this.MInkVolLabel.Name = "MInkVolLabel";
			// 
			// MCHealthLabel
			// 
			this.MCHealthLabel.BackColor = System.Drawing.Color.Transparent;
			resources.ApplyResources(this.MCHealthLabel, "MCHealthLabel");
			this.MCHealthLabel.Name = "MCHealthLabel";
			// 
			// MInkHealthLabel
			// 
			this.MInkHealthLabel.BackColor = System.Drawing.Color.Transparent;
			resources.ApplyResources(this.MInkHealthLabel, "MInkHealthLabel");
			this.MInkHealthLabel.Name = "MInkHealthLabel";
			// 
			// YPercentLabel
			// 
			this.YPercentLabel.BackColor = System.Drawing.Color.Yellow;
			this.YPercentLabel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			resources.ApplyResources(this.YPercentLabel, "YPercentLabel");
			this.YPercentLabel.Name = "YPercentLabel";
			// 
			// label21
			// 
			this.label21.BackColor = System.Drawing.Color.Gainsboro;
			this.label21.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			resources.ApplyResources(this.label21, "label21");
			this.label21.Name = "label21";
			// 
			// MInkTrigLabel
			// 
			this.MInkTrigLabel.BackColor = System.Drawing.Color.Transparent;
			resources.ApplyResources(this.MInkTrigLabel, "MInkTrigLabel");
			this.MInkTrigLabel.Name = "MInkTrigLabel";
			// 
			// MCInstalledLabel
			// 
			this.MCInstalledLabel.BackColor = System.Drawing.Color.Transparent;
			resources.ApplyResources(this.MCInstalledLabel, "MCInstalledLabel");
			this.MCInstalledLabel.Name = "MCInstalledLabel";
			// 
			// CInkVolLabel
			// 
			this.CInkVolLabel.BackColor = System.Drawing.Color.Transparent;
			resources.ApplyResources(this.CInkVolLabel, "CInkVolLabel");
			this.CInkVolLabel.Name = "CInkVolLabel";
			// 
			// KYHealthLabel
			// 
			this.KYHealthLabel.BackColor = System.Drawing.Color.Transparent;
			resources.ApplyResources(this.KYHealthLabel, "KYHealthLabel");
			this.KYHealthLabel.Name = "KYHealthLabel";
			// 
			// CInkInstalledLabel
			// 
			this.CInkInstalledLabel.BackColor = System.Drawing.Color.Transparent;
			resources.ApplyResources(this.CInkInstalledLabel, "CInkInstalledLabel");
			this.CInkInstalledLabel.Name = "CInkInstalledLabel";
			this.CInkInstalledLabel.Click += new System.EventHandler(this.CInkInstalledLabel_Click);
			// 
			// CInkHealthLabel
			// 
			this.CInkHealthLabel.BackColor = System.Drawing.Color.Transparent;
			resources.ApplyResources(this.CInkHealthLabel, "CInkHealthLabel");
			this.CInkHealthLabel.Name = "CInkHealthLabel";
			this.CInkHealthLabel.Click += new System.EventHandler(this.CInkHealthLabel_Click);
			// 
			// KYInstalledLabel
			// 
			this.KYInstalledLabel.BackColor = System.Drawing.Color.Transparent;
			resources.ApplyResources(this.KYInstalledLabel, "KYInstalledLabel");
			this.KYInstalledLabel.Name = "KYInstalledLabel";
			// 
			// KPercentLabel
			// 
			this.KPercentLabel.BackColor = System.Drawing.Color.Black;
			this.KPercentLabel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			resources.ApplyResources(this.KPercentLabel, "KPercentLabel");
			this.KPercentLabel.Name = "KPercentLabel";
			// 
			// KInkInstalledLabel
			// 
			this.KInkInstalledLabel.BackColor = System.Drawing.Color.Transparent;
			resources.ApplyResources(this.KInkInstalledLabel, "KInkInstalledLabel");
			this.KInkInstalledLabel.Name = "KInkInstalledLabel";
			// 
			// CInkTrigLabel
			// 
			this.CInkTrigLabel.BackColor = System.Drawing.Color.Transparent;
			resources.ApplyResources(this.CInkTrigLabel, "CInkTrigLabel");
			this.CInkTrigLabel.Name = "CInkTrigLabel";
			this.CInkTrigLabel.Click += new System.EventHandler(this.CInkTrigLabel_Click);
			// 
			// KInkHealthLabel
			// 
			this.KInkHealthLabel.BackColor = System.Drawing.Color.Transparent;
			resources.ApplyResources(this.KInkHealthLabel, "KInkHealthLabel");
			this.KInkHealthLabel.Name = "KInkHealthLabel";
			// 
			// KInkTrigLabel
			// 
			this.KInkTrigLabel.BackColor = System.Drawing.Color.Transparent;
			resources.ApplyResources(this.KInkTrigLabel, "KInkTrigLabel");
			this.KInkTrigLabel.Name = "KInkTrigLabel";
			// 
			// KInkVolLabel
			// 
			this.KInkVolLabel.BackColor = System.Drawing.Color.Transparent;
			resources.ApplyResources(this.KInkVolLabel, "KInkVolLabel");
			this.KInkVolLabel.Name = "KInkVolLabel";
			// 
			// label2
			// 
			this.label2.BackColor = System.Drawing.Color.Gainsboro;
			this.label2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			resources.ApplyResources(this.label2, "label2");
			this.label2.Name = "label2";
			// 
			// YInkHealthLabel
			// 
			this.YInkHealthLabel.BackColor = System.Drawing.Color.Transparent;
			resources.ApplyResources(this.YInkHealthLabel, "YInkHealthLabel");
			this.YInkHealthLabel.Name = "YInkHealthLabel";
			// 
			// YInkTrigLabel
			// 
			this.YInkTrigLabel.BackColor = System.Drawing.Color.Transparent;
			resources.ApplyResources(this.YInkTrigLabel, "YInkTrigLabel");
			this.YInkTrigLabel.Name = "YInkTrigLabel";
			// 
			// YInkVolLabel
			// 
			this.YInkVolLabel.BackColor = System.Drawing.Color.Transparent;
			resources.ApplyResources(this.YInkVolLabel, "YInkVolLabel");
			this.YInkVolLabel.Name = "YInkVolLabel";
			// 
			// YInkInstalledLabel
			// 
			this.YInkInstalledLabel.BackColor = System.Drawing.Color.Transparent;
			resources.ApplyResources(this.YInkInstalledLabel, "YInkInstalledLabel");
			this.YInkInstalledLabel.Name = "YInkInstalledLabel";
			// 
			// label12
			// 
			this.label12.BackColor = System.Drawing.Color.Gainsboro;
			this.label12.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			resources.ApplyResources(this.label12, "label12");
			this.label12.Name = "label12";
			// 
			// ErrorTab
			// 
			this.ErrorTab.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(208)))), ((int)(((byte)(200)))));
			this.ErrorTab.Controls.Add(this.pictureBox16);
			this.ErrorTab.Controls.Add(this.ErrorCodeLabel);
			this.ErrorTab.Controls.Add(this.GetErrorButton);
			this.ErrorTab.Controls.Add(this.ErrorTextBox);
			resources.ApplyResources(this.ErrorTab, "ErrorTab");
			this.ErrorTab.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(56)))), ((int)(((byte)(69)))));
			this.ErrorTab.Name = "ErrorTab";
			this.ErrorTab.Enter += new System.EventHandler(this.ErrorTab_Enter);
			// 
			// pictureBox16
			// 
			resources.ApplyResources(this.pictureBox16, "pictureBox16");
			this.pictureBox16.Name = "pictureBox16";
			this.pictureBox16.TabStop = false;
			// 
			// ErrorCodeLabel
			// 
			this.ErrorCodeLabel.BackColor = System.Drawing.Color.Transparent;
			resources.ApplyResources(this.ErrorCodeLabel, "ErrorCodeLabel");
			this.ErrorCodeLabel.ForeColor = System.Drawing.Color.Black;
			this.ErrorCodeLabel.Name = "ErrorCodeLabel";
			// 
			// GetErrorButton
			// 
			this.GetErrorButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(56)))), ((int)(((byte)(69)))));
			resources.ApplyResources(this.GetErrorButton, "GetErrorButton");
			this.GetErrorButton.ForeColor = System.Drawing.Color.White;
			this.GetErrorButton.Name = "GetErrorButton";
			this.GetErrorButton.UseVisualStyleBackColor = false;
			this.GetErrorButton.Click += new System.EventHandler(this.GetErrorButton_Click);
			// 
			// ErrorTextBox
			// 
			this.ErrorTextBox.BackColor = System.Drawing.Color.White;
			resources.ApplyResources(this.ErrorTextBox, "ErrorTextBox");
			this.ErrorTextBox.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(56)))), ((int)(((byte)(69)))));
			this.ErrorTextBox.Name = "ErrorTextBox";
			this.ErrorTextBox.ReadOnly = true;
			// 
			// HelpTabPage
			// 
			this.HelpTabPage.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(208)))), ((int)(((byte)(200)))));
			this.HelpTabPage.Controls.Add(this.webBrowser1);
			resources.ApplyResources(this.HelpTabPage, "HelpTabPage");
			this.HelpTabPage.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(56)))), ((int)(((byte)(69)))));
			this.HelpTabPage.Name = "HelpTabPage";
			this.HelpTabPage.Enter += new System.EventHandler(this.HelpTabPage_Enter);
			// 
			// webBrowser1
			// 
			resources.ApplyResources(this.webBrowser1, "webBrowser1");
			this.webBrowser1.Name = "webBrowser1";
			this.webBrowser1.Url = new System.Uri("C:\\ilp1101help.html", System.UriKind.Absolute);
			// 
			// AboutTab
			// 
			this.AboutTab.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(208)))), ((int)(((byte)(200)))));
			resources.ApplyResources(this.AboutTab, "AboutTab");
			this.AboutTab.Controls.Add(this.AboutLogoZENDANEX);
			this.AboutTab.Controls.Add(this.AboutLogoGALLAREX);
			this.AboutTab.Controls.Add(this.label1);
			this.AboutTab.Controls.Add(this.copyrightLabel);
			this.AboutTab.Controls.Add(this.label38);
			this.AboutTab.Controls.Add(this.label18);
			this.AboutTab.Controls.Add(this.AboutLogoREA);
			this.AboutTab.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(56)))), ((int)(((byte)(69)))));
			this.AboutTab.Name = "AboutTab";
			// 
			// AboutLogoZENDANEX
			// 
			resources.ApplyResources(this.AboutLogoZENDANEX, "AboutLogoZENDANEX");
			this.AboutLogoZENDANEX.Name = "AboutLogoZENDANEX";
			this.AboutLogoZENDANEX.TabStop = false;
			// 
			// AboutLogoGALLAREX
			// 
			resources.ApplyResources(this.AboutLogoGALLAREX, "AboutLogoGALLAREX");
			this.AboutLogoGALLAREX.Name = "AboutLogoGALLAREX";
			this.AboutLogoGALLAREX.TabStop = false;
			// 
			// label1
			// 
			resources.ApplyResources(this.label1, "label1");
			this.label1.Name = "label1";
			// 
			// copyrightLabel
			// 
			resources.ApplyResources(this.copyrightLabel, "copyrightLabel");
			this.copyrightLabel.Name = "copyrightLabel";
			// 
			// label38
			// 
			resources.ApplyResources(this.label38, "label38");
			this.label38.Name = "label38";
			// 
			// label18
			// 
			this.label18.BackColor = System.Drawing.Color.Transparent;
			resources.ApplyResources(this.label18, "label18");
			this.label18.Name = "label18";
			// 
			// AboutLogoREA
			// 
			resources.ApplyResources(this.AboutLogoREA, "AboutLogoREA");
			this.AboutLogoREA.Name = "AboutLogoREA";
			this.AboutLogoREA.TabStop = false;
			// 
			// ContactTabPage
			// 
			this.ContactTabPage.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(208)))), ((int)(((byte)(200)))));
			resources.ApplyResources(this.ContactTabPage, "ContactTabPage");
			this.ContactTabPage.Controls.Add(this.ContactLogoGALLAREX);
			this.ContactTabPage.Controls.Add(this.pictureBox22);
			this.ContactTabPage.Controls.Add(this.label_SupportHotline);
			this.ContactTabPage.Controls.Add(this.label_EMail);
			this.ContactTabPage.Controls.Add(this.label_Fax);
			this.ContactTabPage.Controls.Add(this.label_Phone);
			this.ContactTabPage.Controls.Add(this.pictureBox23);
			this.ContactTabPage.Controls.Add(this.pictureBox21);
			this.ContactTabPage.Controls.Add(this.pictureBox20);
			this.ContactTabPage.Controls.Add(this.pictureBox19);
			this.ContactTabPage.Controls.Add(this.label_CompanyAddress);
			this.ContactTabPage.Controls.Add(this.ContactLogoZENDANEX);
			this.ContactTabPage.Controls.Add(this.WebLinkLabel_Web);
			this.ContactTabPage.Controls.Add(this.ContactLogoREA);
			this.ContactTabPage.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(56)))), ((int)(((byte)(69)))));
			this.ContactTabPage.Name = "ContactTabPage";
			// 
			// ContactLogoGALLAREX
			// 
			resources.ApplyResources(this.ContactLogoGALLAREX, "ContactLogoGALLAREX");
			this.ContactLogoGALLAREX.Name = "ContactLogoGALLAREX";
			this.ContactLogoGALLAREX.TabStop = false;
			// 
			// pictureBox22
			// 
			resources.ApplyResources(this.pictureBox22, "pictureBox22");
			this.pictureBox22.Name = "pictureBox22";
			this.pictureBox22.TabStop = false;
			// 
			// label_SupportHotline
			// 
			resources.ApplyResources(this.label_SupportHotline, "label_SupportHotline");
			this.label_SupportHotline.Name = "label_SupportHotline";
			// 
			// label_EMail
			// 
			resources.ApplyResources(this.label_EMail, "label_EMail");
			this.label_EMail.Name = "label_EMail";
			// 
			// label_Fax
			// 
			resources.ApplyResources(this.label_Fax, "label_Fax");
			this.label_Fax.Name = "label_Fax";
			// 
			// label_Phone
			// 
			resources.ApplyResources(this.label_Phone, "label_Phone");
			this.label_Phone.Name = "label_Phone";
			this.label_Phone.Click += new System.EventHandler(this.label43_Click);
			// 
			// pictureBox23
			// 
			resources.ApplyResources(this.pictureBox23, "pictureBox23");
			this.pictureBox23.Name = "pictureBox23";
			this.pictureBox23.TabStop = false;
			// 
			// pictureBox21
			// 
			resources.ApplyResources(this.pictureBox21, "pictureBox21");
			this.pictureBox21.Name = "pictureBox21";
			this.pictureBox21.TabStop = false;
			// 
			// pictureBox20
			// 
			resources.ApplyResources(this.pictureBox20, "pictureBox20");
			this.pictureBox20.Name = "pictureBox20";
			this.pictureBox20.TabStop = false;
			// 
			// pictureBox19
			// 
			resources.ApplyResources(this.pictureBox19, "pictureBox19");
			this.pictureBox19.Name = "pictureBox19";
			this.pictureBox19.TabStop = false;
			// 
			// label_CompanyAddress
			// 
			resources.ApplyResources(this.label_CompanyAddress, "label_CompanyAddress");
			this.label_CompanyAddress.Name = "label_CompanyAddress";
			// 
			// ContactLogoZENDANEX
			// 
			resources.ApplyResources(this.ContactLogoZENDANEX, "ContactLogoZENDANEX");
			this.ContactLogoZENDANEX.Name = "ContactLogoZENDANEX";
			this.ContactLogoZENDANEX.TabStop = false;
			// 
			// WebLinkLabel_Web
			// 
			this.WebLinkLabel_Web.BackColor = System.Drawing.Color.Transparent;
			resources.ApplyResources(this.WebLinkLabel_Web, "WebLinkLabel_Web");
			this.WebLinkLabel_Web.ForeColor = System.Drawing.Color.Transparent;
			this.WebLinkLabel_Web.LinkColor = System.Drawing.Color.Blue;
			this.WebLinkLabel_Web.Name = "WebLinkLabel_Web";
			this.WebLinkLabel_Web.TabStop = true;
			this.WebLinkLabel_Web.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.WebLinkLabel_LinkClicked);
			// 
			// ContactLogoREA
			// 
			resources.ApplyResources(this.ContactLogoREA, "ContactLogoREA");
			this.ContactLogoREA.Name = "ContactLogoREA";
			this.ContactLogoREA.TabStop = false;
			// 
			// ServiceTabPage
			// 
			this.ServiceTabPage.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(208)))), ((int)(((byte)(200)))));
			this.ServiceTabPage.Controls.Add(this.PrintCopiesRemainingLabel);
			this.ServiceTabPage.Controls.Add(this.RemainingLabel);
			this.ServiceTabPage.Controls.Add(this.PrintCopiesUpDown);
			this.ServiceTabPage.Controls.Add(this.CopyLabel);
			this.ServiceTabPage.Controls.Add(this.PrintPrnButton);
			this.ServiceTabPage.Controls.Add(this.ReportTypeLabel);
			this.ServiceTabPage.Controls.Add(this.ServiceLevelLabel);
			this.ServiceTabPage.Controls.Add(this.ServiceHelpDisplayLabel);
			this.ServiceTabPage.Controls.Add(this.ReportsComboBox);
			this.ServiceTabPage.Controls.Add(this.ServiceComboBox);
			this.ServiceTabPage.Controls.Add(this.DiagnosticButton);
			this.ServiceTabPage.Controls.Add(this.PageCountButton);
			this.ServiceTabPage.Controls.Add(this.ServiceInfoPicBox);
			this.ServiceTabPage.Controls.Add(this.PenServiceButton);
			this.ServiceTabPage.Controls.Add(this.ServiceHelpLabel);
			this.ServiceTabPage.Controls.Add(this.ShelacButton);
			this.ServiceTabPage.Controls.Add(this.PenUnCapButton);
			this.ServiceTabPage.Controls.Add(this.PenCapButton);
			this.ServiceTabPage.Controls.Add(this.APAButton);
			resources.ApplyResources(this.ServiceTabPage, "ServiceTabPage");
			this.ServiceTabPage.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(56)))), ((int)(((byte)(69)))));
			this.ServiceTabPage.Name = "ServiceTabPage";
			// 
			// PrintCopiesRemainingLabel
			// 
			resources.ApplyResources(this.PrintCopiesRemainingLabel, "PrintCopiesRemainingLabel");
			this.PrintCopiesRemainingLabel.Name = "PrintCopiesRemainingLabel";
			// 
			// RemainingLabel
			// 
			resources.ApplyResources(this.RemainingLabel, "RemainingLabel");
			this.RemainingLabel.Name = "RemainingLabel";
			// 
			// PrintCopiesUpDown
			// 
			resources.ApplyResources(this.PrintCopiesUpDown, "PrintCopiesUpDown");
			this.PrintCopiesUpDown.Name = "PrintCopiesUpDown";
			this.PrintCopiesUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
			// 
			// CopyLabel
			// 
			resources.ApplyResources(this.CopyLabel, "CopyLabel");
			this.CopyLabel.Name = "CopyLabel";
			// 
			// PrintPrnButton
			// 
			this.PrintPrnButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(81)))), ((int)(((byte)(81)))), ((int)(((byte)(81)))));
			this.PrintPrnButton.ForeColor = System.Drawing.Color.White;
			resources.ApplyResources(this.PrintPrnButton, "PrintPrnButton");
			this.PrintPrnButton.Name = "PrintPrnButton";
			this.PrintPrnButton.UseVisualStyleBackColor = false;
			this.PrintPrnButton.Click += new System.EventHandler(this.PrintPrnButton_Click);
			this.PrintPrnButton.MouseEnter += new System.EventHandler(this.PrintPrnButton_MouseEnter);
			this.PrintPrnButton.MouseLeave += new System.EventHandler(this.PrintPrnButton_MouseLeave);
			// 
			// ReportTypeLabel
			// 
			resources.ApplyResources(this.ReportTypeLabel, "ReportTypeLabel");
			this.ReportTypeLabel.BackColor = System.Drawing.Color.Transparent;
			this.ReportTypeLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(56)))), ((int)(((byte)(69)))));
			this.ReportTypeLabel.Name = "ReportTypeLabel";
			// 
			// ServiceLevelLabel
			// 
			resources.ApplyResources(this.ServiceLevelLabel, "ServiceLevelLabel");
			this.ServiceLevelLabel.BackColor = System.Drawing.Color.Transparent;
			this.ServiceLevelLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(56)))), ((int)(((byte)(69)))));
			this.ServiceLevelLabel.Name = "ServiceLevelLabel";
			// 
			// ServiceHelpDisplayLabel
			// 
			this.ServiceHelpDisplayLabel.BackColor = System.Drawing.Color.Transparent;
			resources.ApplyResources(this.ServiceHelpDisplayLabel, "ServiceHelpDisplayLabel");
			this.ServiceHelpDisplayLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(56)))), ((int)(((byte)(69)))));
			this.ServiceHelpDisplayLabel.Name = "ServiceHelpDisplayLabel";
			// 
			// ReportsComboBox
			// 
			this.ReportsComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			resources.ApplyResources(this.ReportsComboBox, "ReportsComboBox");
			this.ReportsComboBox.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(56)))), ((int)(((byte)(69)))));
			this.ReportsComboBox.FormattingEnabled = true;
			this.ReportsComboBox.Items.AddRange(new object[] {
            resources.GetString("ReportsComboBox.Items"),
            resources.GetString("ReportsComboBox.Items1"),
            resources.GetString("ReportsComboBox.Items2"),
            resources.GetString("ReportsComboBox.Items3"),
            resources.GetString("ReportsComboBox.Items4"),
            resources.GetString("ReportsComboBox.Items5")});
			this.ReportsComboBox.Name = "ReportsComboBox";
			// 
			// ServiceComboBox
			// 
			this.ServiceComboBox.BackColor = System.Drawing.SystemColors.Window;
			this.ServiceComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			resources.ApplyResources(this.ServiceComboBox, "ServiceComboBox");
			this.ServiceComboBox.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(56)))), ((int)(((byte)(69)))));
			this.ServiceComboBox.FormattingEnabled = true;
			this.ServiceComboBox.Items.AddRange(new object[] {
            resources.GetString("ServiceComboBox.Items"),
            resources.GetString("ServiceComboBox.Items1"),
            resources.GetString("ServiceComboBox.Items2")});
			this.ServiceComboBox.Name = "ServiceComboBox";
			// 
			// DiagnosticButton
			// 
			this.DiagnosticButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(81)))), ((int)(((byte)(81)))), ((int)(((byte)(81)))));
			this.DiagnosticButton.FlatAppearance.BorderColor = System.Drawing.Color.Black;
			this.DiagnosticButton.FlatAppearance.BorderSize = 2;
			this.DiagnosticButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
			this.DiagnosticButton.ForeColor = System.Drawing.Color.White;
			resources.ApplyResources(this.DiagnosticButton, "DiagnosticButton");
			this.DiagnosticButton.Name = "DiagnosticButton";
			this.DiagnosticButton.UseVisualStyleBackColor = false;
			this.DiagnosticButton.Click += new System.EventHandler(this.DiagnosticButton_Click);
			this.DiagnosticButton.MouseEnter += new System.EventHandler(this.DiagnosticButton_MouseEnter);
			this.DiagnosticButton.MouseLeave += new System.EventHandler(this.DiagnosticButton_MouseLeave);
			// 
			// PageCountButton
			// 
			this.PageCountButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(81)))), ((int)(((byte)(81)))), ((int)(((byte)(81)))));
			this.PageCountButton.ForeColor = System.Drawing.Color.White;
			resources.ApplyResources(this.PageCountButton, "PageCountButton");
			this.PageCountButton.Name = "PageCountButton";
			this.PageCountButton.UseVisualStyleBackColor = false;
			this.PageCountButton.Click += new System.EventHandler(this.PageCountButton_Click);
			this.PageCountButton.MouseEnter += new System.EventHandler(this.PageCountButton_MouseEnter);
			this.PageCountButton.MouseLeave += new System.EventHandler(this.PageCountButton_MouseLeave);
			// 
			// ServiceInfoPicBox
			// 
			this.ServiceInfoPicBox.BackColor = System.Drawing.Color.Transparent;
			resources.ApplyResources(this.ServiceInfoPicBox, "ServiceInfoPicBox");
			this.ServiceInfoPicBox.Name = "ServiceInfoPicBox";
			this.ServiceInfoPicBox.TabStop = false;
			this.ServiceInfoPicBox.Click += new System.EventHandler(this.ServiceInfoPicBox_Click);
			// 
			// PenServiceButton
			// 
			this.PenServiceButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(81)))), ((int)(((byte)(81)))), ((int)(((byte)(81)))));
			this.PenServiceButton.FlatAppearance.BorderColor = System.Drawing.Color.Black;
			this.PenServiceButton.FlatAppearance.BorderSize = 2;
			this.PenServiceButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
			this.PenServiceButton.ForeColor = System.Drawing.Color.White;
			resources.ApplyResources(this.PenServiceButton, "PenServiceButton");
			this.PenServiceButton.Name = "PenServiceButton";
			this.PenServiceButton.UseVisualStyleBackColor = false;
			this.PenServiceButton.Click += new System.EventHandler(this.PenServiceButton_Click);
			this.PenServiceButton.MouseEnter += new System.EventHandler(this.PenServiceButton_MouseEnter);
			this.PenServiceButton.MouseLeave += new System.EventHandler(this.PenServiceButton_MouseLeave);
			// 
			// ServiceHelpLabel
			// 
			resources.ApplyResources(this.ServiceHelpLabel, "ServiceHelpLabel");
			this.ServiceHelpLabel.BackColor = System.Drawing.Color.Transparent;
			this.ServiceHelpLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(56)))), ((int)(((byte)(69)))));
			this.ServiceHelpLabel.Name = "ServiceHelpLabel";
			// 
			// ShelacButton
			// 
			this.ShelacButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(81)))), ((int)(((byte)(81)))), ((int)(((byte)(81)))));
			this.ShelacButton.FlatAppearance.BorderColor = System.Drawing.Color.Black;
			this.ShelacButton.FlatAppearance.BorderSize = 2;
			this.ShelacButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
			this.ShelacButton.ForeColor = System.Drawing.Color.White;
			resources.ApplyResources(this.ShelacButton, "ShelacButton");
			this.ShelacButton.Name = "ShelacButton";
			this.ShelacButton.UseVisualStyleBackColor = false;
			this.ShelacButton.Click += new System.EventHandler(this.ShelacButton_Click);
			this.ShelacButton.MouseEnter += new System.EventHandler(this.ShelacButton_MouseEnter);
			this.ShelacButton.MouseLeave += new System.EventHandler(this.ShelacButton_MouseLeave);
			this.ShelacButton.MouseMove += new System.Windows.Forms.MouseEventHandler(this.ShelacButton_MouseMove);
			// 
			// PenUnCapButton
			// 
			this.PenUnCapButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(81)))), ((int)(((byte)(81)))), ((int)(((byte)(81)))));
			this.PenUnCapButton.FlatAppearance.BorderColor = System.Drawing.Color.Black;
			this.PenUnCapButton.FlatAppearance.BorderSize = 2;
			this.PenUnCapButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
			this.PenUnCapButton.ForeColor = System.Drawing.Color.White;
			resources.ApplyResources(this.PenUnCapButton, "PenUnCapButton");
			this.PenUnCapButton.Name = "PenUnCapButton";
			this.PenUnCapButton.UseVisualStyleBackColor = false;
			this.PenUnCapButton.Click += new System.EventHandler(this.PenUnCapButton_Click);
			this.PenUnCapButton.MouseEnter += new System.EventHandler(this.PenUnCapButton_MouseEnter);
			this.PenUnCapButton.MouseLeave += new System.EventHandler(this.PenUnCapButton_MouseLeave);
			this.PenUnCapButton.MouseMove += new System.Windows.Forms.MouseEventHandler(this.PenUnCapButton_MouseMove);
			// 
			// PenCapButton
			// 
			this.PenCapButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(81)))), ((int)(((byte)(81)))), ((int)(((byte)(81)))));
			this.PenCapButton.FlatAppearance.BorderColor = System.Drawing.Color.Black;
			this.PenCapButton.FlatAppearance.BorderSize = 2;
			this.PenCapButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
			this.PenCapButton.ForeColor = System.Drawing.Color.White;
			resources.ApplyResources(this.PenCapButton, "PenCapButton");
			this.PenCapButton.Name = "PenCapButton";
			this.PenCapButton.UseVisualStyleBackColor = false;
			this.PenCapButton.Click += new System.EventHandler(this.PenCapButton_Click);
			this.PenCapButton.MouseEnter += new System.EventHandler(this.PenCapButton_MouseEnter);
			this.PenCapButton.MouseLeave += new System.EventHandler(this.PenCapButton_MouseLeave);
			this.PenCapButton.MouseMove += new System.Windows.Forms.MouseEventHandler(this.PenCapButton_MouseMove);
			// 
			// APAButton
			// 
			this.APAButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(81)))), ((int)(((byte)(81)))), ((int)(((byte)(81)))));
			this.APAButton.FlatAppearance.BorderColor = System.Drawing.Color.Black;
			this.APAButton.FlatAppearance.BorderSize = 2;
			this.APAButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
			this.APAButton.ForeColor = System.Drawing.Color.White;
			resources.ApplyResources(this.APAButton, "APAButton");
			this.APAButton.Name = "APAButton";
			this.APAButton.UseVisualStyleBackColor = false;
			this.APAButton.Click += new System.EventHandler(this.APAButton_Click);
			this.APAButton.MouseEnter += new System.EventHandler(this.APAButton_MouseEnter);
			this.APAButton.MouseLeave += new System.EventHandler(this.APAButton_MouseLeave);
			this.APAButton.MouseMove += new System.Windows.Forms.MouseEventHandler(this.APAButton_MouseMove);
			// 
			// LFCTabPage
			// 
			this.LFCTabPage.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(208)))), ((int)(((byte)(200)))));
			this.LFCTabPage.Controls.Add(this.LFCHelpLabel);
			this.LFCTabPage.Controls.Add(this.panel1);
			this.LFCTabPage.Controls.Add(this.LFCSaveButton);
			this.LFCTabPage.Controls.Add(this.LFCWriteButton);
			this.LFCTabPage.Controls.Add(this.LFCReadButton);
			resources.ApplyResources(this.LFCTabPage, "LFCTabPage");
			this.LFCTabPage.Name = "LFCTabPage";
			// 
			// LFCHelpLabel
			// 
			this.LFCHelpLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(56)))), ((int)(((byte)(69)))));
			resources.ApplyResources(this.LFCHelpLabel, "LFCHelpLabel");
			this.LFCHelpLabel.Name = "LFCHelpLabel";
			// 
			// panel1
			// 
			this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel1.Controls.Add(this.PhaseUpDown);
			this.panel1.Controls.Add(this.AmpUpDown);
			this.panel1.Controls.Add(this.DiameterUpDown);
			this.panel1.Controls.Add(this.label7);
			this.panel1.Controls.Add(this.label6);
			this.panel1.Controls.Add(this.label5);
			resources.ApplyResources(this.panel1, "panel1");
			this.panel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(56)))), ((int)(((byte)(69)))));
			this.panel1.Name = "panel1";
			// 
			// PhaseUpDown
			// 
			resources.ApplyResources(this.PhaseUpDown, "PhaseUpDown");
			this.PhaseUpDown.Maximum = new decimal(new int[] {
            360,
            0,
            0,
            0});
			this.PhaseUpDown.Minimum = new decimal(new int[] {
            360,
            0,
            0,
            -2147483648});
			this.PhaseUpDown.Name = "PhaseUpDown";
			// 
			// AmpUpDown
			// 
			resources.ApplyResources(this.AmpUpDown, "AmpUpDown");
			this.AmpUpDown.Maximum = new decimal(new int[] {
            200,
            0,
            0,
            0});
			this.AmpUpDown.Minimum = new decimal(new int[] {
            200,
            0,
            0,
            -2147483648});
			this.AmpUpDown.Name = "AmpUpDown";
			// 
			// DiameterUpDown
			// 
			resources.ApplyResources(this.DiameterUpDown, "DiameterUpDown");
			this.DiameterUpDown.Maximum = new decimal(new int[] {
            300,
            0,
            0,
            0});
			this.DiameterUpDown.Minimum = new decimal(new int[] {
            300,
            0,
            0,
            -2147483648});
			this.DiameterUpDown.Name = "DiameterUpDown";
			// 
			// label7
			// 
			resources.ApplyResources(this.label7, "label7");
			this.label7.Name = "label7";
			// 
			// label6
			// 
			resources.ApplyResources(this.label6, "label6");
			this.label6.Name = "label6";
			// 
			// label5
			// 
			resources.ApplyResources(this.label5, "label5");
			this.label5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(56)))), ((int)(((byte)(69)))));
			this.label5.Name = "label5";
			// 
			// LFCSaveButton
			// 
			this.LFCSaveButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(56)))), ((int)(((byte)(69)))));
			resources.ApplyResources(this.LFCSaveButton, "LFCSaveButton");
			this.LFCSaveButton.Name = "LFCSaveButton";
			this.LFCSaveButton.UseVisualStyleBackColor = false;
			this.LFCSaveButton.Click += new System.EventHandler(this.LFCSaveButton_Click);
			// 
			// LFCWriteButton
			// 
			this.LFCWriteButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(56)))), ((int)(((byte)(69)))));
			resources.ApplyResources(this.LFCWriteButton, "LFCWriteButton");
			this.LFCWriteButton.Name = "LFCWriteButton";
			this.LFCWriteButton.UseVisualStyleBackColor = false;
			this.LFCWriteButton.Click += new System.EventHandler(this.LFCWriteButton_Click);
			// 
			// LFCReadButton
			// 
			this.LFCReadButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(56)))), ((int)(((byte)(69)))));
			resources.ApplyResources(this.LFCReadButton, "LFCReadButton");
			this.LFCReadButton.Name = "LFCReadButton";
			this.LFCReadButton.UseVisualStyleBackColor = false;
			this.LFCReadButton.Click += new System.EventHandler(this.LFCReadButton_Click);
			// 
			// CostPerCopyTab
			// 
			this.CostPerCopyTab.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(208)))), ((int)(((byte)(200)))));
			this.CostPerCopyTab.Controls.Add(this.CostCopySelectionPanel);
			this.CostPerCopyTab.Controls.Add(this.CostStepsPanel);
			resources.ApplyResources(this.CostPerCopyTab, "CostPerCopyTab");
			this.CostPerCopyTab.ForeColor = System.Drawing.Color.Black;
			this.CostPerCopyTab.Name = "CostPerCopyTab";
			// 
			// CostCopySelectionPanel
			// 
			this.CostCopySelectionPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.CostCopySelectionPanel.Controls.Add(this.CostPerCopyButton);
			this.CostCopySelectionPanel.Controls.Add(this.CostFileSelectPanel);
			this.CostCopySelectionPanel.Controls.Add(this.InkPricePanel);
			this.CostCopySelectionPanel.Controls.Add(this.SendPrnPanel);
			resources.ApplyResources(this.CostCopySelectionPanel, "CostCopySelectionPanel");
			this.CostCopySelectionPanel.Name = "CostCopySelectionPanel";
			// 
			// CostPerCopyButton
			// 
			resources.ApplyResources(this.CostPerCopyButton, "CostPerCopyButton");
			this.CostPerCopyButton.Name = "CostPerCopyButton";
			this.CostPerCopyButton.UseVisualStyleBackColor = true;
			this.CostPerCopyButton.Click += new System.EventHandler(this.CostPerCopyButton_Click);
			// 
			// CostFileSelectPanel
			// 
			this.CostFileSelectPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.CostFileSelectPanel.Controls.Add(this.PrnFilePathTextBox);
			this.CostFileSelectPanel.Controls.Add(this.CostFileSelectButton);
			resources.ApplyResources(this.CostFileSelectPanel, "CostFileSelectPanel");
			this.CostFileSelectPanel.Name = "CostFileSelectPanel";
			// 
			// PrnFilePathTextBox
			// 
			resources.ApplyResources(this.PrnFilePathTextBox, "PrnFilePathTextBox");
			this.PrnFilePathTextBox.Name = "PrnFilePathTextBox";
			this.PrnFilePathTextBox.ReadOnly = true;
			// 
			// CostFileSelectButton
			// 
			resources.ApplyResources(this.CostFileSelectButton, "CostFileSelectButton");
			this.CostFileSelectButton.Name = "CostFileSelectButton";
			this.CostFileSelectButton.UseVisualStyleBackColor = true;
			this.CostFileSelectButton.Click += new System.EventHandler(this.CostFileSelectButton_Click);
			// 
			// InkPricePanel
			// 
			this.InkPricePanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.InkPricePanel.Controls.Add(this.PriceOKButton);
			this.InkPricePanel.Controls.Add(this.label23);
			this.InkPricePanel.Controls.Add(this.label22);
			this.InkPricePanel.Controls.Add(this.label20);
			this.InkPricePanel.Controls.Add(this.KVolMlLabel);
			this.InkPricePanel.Controls.Add(this.YPriceUpDown);
			this.InkPricePanel.Controls.Add(this.MPriceUpDown);
			this.InkPricePanel.Controls.Add(this.CPriceUpDown);
			this.InkPricePanel.Controls.Add(this.KPriceUpDown);
			this.InkPricePanel.Controls.Add(this.label17);
			this.InkPricePanel.Controls.Add(this.label16);
			this.InkPricePanel.Controls.Add(this.label15);
			this.InkPricePanel.Controls.Add(this.label14);
			this.InkPricePanel.Controls.Add(this.PriceCaptionLabel);
			this.InkPricePanel.Controls.Add(this.label13);
			this.InkPricePanel.Controls.Add(this.label11);
			this.InkPricePanel.Controls.Add(this.label10);
			this.InkPricePanel.Controls.Add(this.label9);
			this.InkPricePanel.Controls.Add(this.panel2);
			this.InkPricePanel.ForeColor = System.Drawing.Color.Black;
			resources.ApplyResources(this.InkPricePanel, "InkPricePanel");
			this.InkPricePanel.Name = "InkPricePanel";
			// 
			// PriceOKButton
			// 
			resources.ApplyResources(this.PriceOKButton, "PriceOKButton");
			this.PriceOKButton.Name = "PriceOKButton";
			this.PriceOKButton.UseVisualStyleBackColor = true;
			this.PriceOKButton.Click += new System.EventHandler(this.PriceOKButton_Click);
			// 
			// label23
			// 
			resources.ApplyResources(this.label23, "label23");
			this.label23.Name = "label23";
			// 
			// label22
			// 
			resources.ApplyResources(this.label22, "label22");
			this.label22.Name = "label22";
			// 
			// label20
			// 
			resources.ApplyResources(this.label20, "label20");
			this.label20.Name = "label20";
			// 
			// KVolMlLabel
			// 
			resources.ApplyResources(this.KVolMlLabel, "KVolMlLabel");
			this.KVolMlLabel.Name = "KVolMlLabel";
			// 
			// YPriceUpDown
			// 
			this.YPriceUpDown.DecimalPlaces = 2;
			this.YPriceUpDown.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
			resources.ApplyResources(this.YPriceUpDown, "YPriceUpDown");
			this.YPriceUpDown.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
			this.YPriceUpDown.Name = "YPriceUpDown";
			// 
			// MPriceUpDown
			// 
			this.MPriceUpDown.DecimalPlaces = 2;
			this.MPriceUpDown.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
			resources.ApplyResources(this.MPriceUpDown, "MPriceUpDown");
			this.MPriceUpDown.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
			this.MPriceUpDown.Name = "MPriceUpDown";
			// 
			// CPriceUpDown
			// 
			this.CPriceUpDown.DecimalPlaces = 2;
			this.CPriceUpDown.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
			resources.ApplyResources(this.CPriceUpDown, "CPriceUpDown");
			this.CPriceUpDown.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
			this.CPriceUpDown.Name = "CPriceUpDown";
			// 
			// KPriceUpDown
			// 
			this.KPriceUpDown.DecimalPlaces = 2;
			this.KPriceUpDown.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
			resources.ApplyResources(this.KPriceUpDown, "KPriceUpDown");
			this.KPriceUpDown.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
			this.KPriceUpDown.Name = "KPriceUpDown";
			// 
			// label17
			// 
			this.label17.BackColor = System.Drawing.Color.Yellow;
			this.label17.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			resources.ApplyResources(this.label17, "label17");
			this.label17.Name = "label17";
			// 
			// label16
			// 
			this.label16.BackColor = System.Drawing.Color.Magenta;
			this.label16.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			resources.ApplyResources(this.label16, "label16");
			this.label16.Name = "label16";
			// 
			// label15
			// 
			this.label15.BackColor = System.Drawing.Color.Cyan;
			this.label15.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			resources.ApplyResources(this.label15, "label15");
			this.label15.Name = "label15";
			// 
			// label14
			// 
			this.label14.BackColor = System.Drawing.Color.Black;
			this.label14.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			resources.ApplyResources(this.label14, "label14");
			this.label14.Name = "label14";
			// 
			// PriceCaptionLabel
			// 
			resources.ApplyResources(this.PriceCaptionLabel, "PriceCaptionLabel");
			this.PriceCaptionLabel.Name = "PriceCaptionLabel";
			// 
			// label13
			// 
			resources.ApplyResources(this.label13, "label13");
			this.label13.Name = "label13";
			// 
			// label11
			// 
			resources.ApplyResources(this.label11, "label11");
			this.label11.Name = "label11";
			// 
			// label10
			// 
			resources.ApplyResources(this.label10, "label10");
			this.label10.Name = "label10";
			// 
			// label9
			// 
			resources.ApplyResources(this.label9, "label9");
			this.label9.Name = "label9";
			// 
			// panel2
			// 
			this.panel2.Controls.Add(this.USDRadioButton);
			this.panel2.Controls.Add(this.EuroRadioButton);
			resources.ApplyResources(this.panel2, "panel2");
			this.panel2.Name = "panel2";
			// 
			// USDRadioButton
			// 
			resources.ApplyResources(this.USDRadioButton, "USDRadioButton");
			this.USDRadioButton.Name = "USDRadioButton";
			this.USDRadioButton.UseVisualStyleBackColor = true;
			// 
			// EuroRadioButton
			// 
			this.EuroRadioButton.Checked = true;
			resources.ApplyResources(this.EuroRadioButton, "EuroRadioButton");
			this.EuroRadioButton.Name = "EuroRadioButton";
			this.EuroRadioButton.TabStop = true;
			this.EuroRadioButton.UseVisualStyleBackColor = true;
			// 
			// SendPrnPanel
			// 
			this.SendPrnPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.SendPrnPanel.Controls.Add(this.CostSendPrnButton);
			resources.ApplyResources(this.SendPrnPanel, "SendPrnPanel");
			this.SendPrnPanel.Name = "SendPrnPanel";
			// 
			// CostSendPrnButton
			// 
			resources.ApplyResources(this.CostSendPrnButton, "CostSendPrnButton");
			this.CostSendPrnButton.Name = "CostSendPrnButton";
			this.CostSendPrnButton.UseVisualStyleBackColor = true;
			this.CostSendPrnButton.Click += new System.EventHandler(this.CostSendPrnButton_Click);
			// 
			// CostStepsPanel
			// 
			this.CostStepsPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.CostStepsPanel.Controls.Add(this.InkUsagePanel);
			this.CostStepsPanel.Controls.Add(this.CostResultPanel);
			this.CostStepsPanel.Controls.Add(this.CalcCostTickPicBox);
			this.CostStepsPanel.Controls.Add(this.PrintTickPicBox);
			this.CostStepsPanel.Controls.Add(this.SelectPrnTickPicBox);
			this.CostStepsPanel.Controls.Add(this.PriceTickPicBox);
			this.CostStepsPanel.Controls.Add(this.PriceCalcLabel);
			this.CostStepsPanel.Controls.Add(this.SendPrnlabel);
			this.CostStepsPanel.Controls.Add(this.SelectPrnLabel);
			this.CostStepsPanel.Controls.Add(this.PriceStepLabel);
			resources.ApplyResources(this.CostStepsPanel, "CostStepsPanel");
			this.CostStepsPanel.ForeColor = System.Drawing.Color.Black;
			this.CostStepsPanel.Name = "CostStepsPanel";
			// 
			// InkUsagePanel
			// 
			this.InkUsagePanel.Controls.Add(this.YmlLabel);
			this.InkUsagePanel.Controls.Add(this.MmlLabel);
			this.InkUsagePanel.Controls.Add(this.CmlLabel);
			this.InkUsagePanel.Controls.Add(this.KmlLabel);
			resources.ApplyResources(this.InkUsagePanel, "InkUsagePanel");
			this.InkUsagePanel.Name = "InkUsagePanel";
			// 
			// YmlLabel
			// 
			resources.ApplyResources(this.YmlLabel, "YmlLabel");
			this.YmlLabel.Name = "YmlLabel";
			// 
			// MmlLabel
			// 
			resources.ApplyResources(this.MmlLabel, "MmlLabel");
			this.MmlLabel.Name = "MmlLabel";
			// 
			// CmlLabel
			// 
			resources.ApplyResources(this.CmlLabel, "CmlLabel");
			this.CmlLabel.Name = "CmlLabel";
			// 
			// KmlLabel
			// 
			resources.ApplyResources(this.KmlLabel, "KmlLabel");
			this.KmlLabel.Name = "KmlLabel";
			// 
			// CostResultPanel
			// 
			this.CostResultPanel.Controls.Add(this.MaterialCostLabel);
			this.CostResultPanel.Controls.Add(this.CostLabel);
			this.CostResultPanel.Controls.Add(this.EstimateLabel);
			this.CostResultPanel.Controls.Add(this.CostValueLabel);
			resources.ApplyResources(this.CostResultPanel, "CostResultPanel");
			this.CostResultPanel.Name = "CostResultPanel";
			// 
			// MaterialCostLabel
			// 
			resources.ApplyResources(this.MaterialCostLabel, "MaterialCostLabel");
			this.MaterialCostLabel.Name = "MaterialCostLabel";
			// 
			// CostLabel
			// 
			resources.ApplyResources(this.CostLabel, "CostLabel");
			this.CostLabel.Name = "CostLabel";
			// 
			// EstimateLabel
			// 
			resources.ApplyResources(this.EstimateLabel, "EstimateLabel");
			this.EstimateLabel.Name = "EstimateLabel";
			// 
			// CostValueLabel
			// 
			resources.ApplyResources(this.CostValueLabel, "CostValueLabel");
			this.CostValueLabel.Name = "CostValueLabel";
			// 
			// CalcCostTickPicBox
			// 
			resources.ApplyResources(this.CalcCostTickPicBox, "CalcCostTickPicBox");
			this.CalcCostTickPicBox.Name = "CalcCostTickPicBox";
			this.CalcCostTickPicBox.TabStop = false;
			// 
			// PrintTickPicBox
			// 
			resources.ApplyResources(this.PrintTickPicBox, "PrintTickPicBox");
			this.PrintTickPicBox.Name = "PrintTickPicBox";
			this.PrintTickPicBox.TabStop = false;
			// 
			// SelectPrnTickPicBox
			// 
			resources.ApplyResources(this.SelectPrnTickPicBox, "SelectPrnTickPicBox");
			this.SelectPrnTickPicBox.Name = "SelectPrnTickPicBox";
			this.SelectPrnTickPicBox.TabStop = false;
			// 
			// PriceTickPicBox
			// 
			resources.ApplyResources(this.PriceTickPicBox, "PriceTickPicBox");
			this.PriceTickPicBox.Name = "PriceTickPicBox";
			this.PriceTickPicBox.TabStop = false;
			// 
			// PriceCalcLabel
			// 
			resources.ApplyResources(this.PriceCalcLabel, "PriceCalcLabel");
			this.PriceCalcLabel.Name = "PriceCalcLabel";
			// 
			// SendPrnlabel
			// 
			resources.ApplyResources(this.SendPrnlabel, "SendPrnlabel");
			this.SendPrnlabel.Name = "SendPrnlabel";
			// 
			// SelectPrnLabel
			// 
			resources.ApplyResources(this.SelectPrnLabel, "SelectPrnLabel");
			this.SelectPrnLabel.Name = "SelectPrnLabel";
			// 
			// PriceStepLabel
			// 
			resources.ApplyResources(this.PriceStepLabel, "PriceStepLabel");
			this.PriceStepLabel.Name = "PriceStepLabel";
			// 
			// PrinterSelectTabPage
			// 
			this.PrinterSelectTabPage.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(208)))), ((int)(((byte)(200)))));
			this.PrinterSelectTabPage.Controls.Add(this.panel3);
			this.PrinterSelectTabPage.Controls.Add(this.LANGroupBox);
			this.PrinterSelectTabPage.Controls.Add(this.USBGroupBox);
			this.PrinterSelectTabPage.Controls.Add(this.EWSLinkLabel);
			resources.ApplyResources(this.PrinterSelectTabPage, "PrinterSelectTabPage");
			this.PrinterSelectTabPage.ForeColor = System.Drawing.Color.Black;
			this.PrinterSelectTabPage.Name = "PrinterSelectTabPage";
			// 
			// panel3
			// 
			this.panel3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(56)))), ((int)(((byte)(69)))));
			this.panel3.Controls.Add(this.IPRadioButton);
			this.panel3.Controls.Add(this.USBRadioButton);
			resources.ApplyResources(this.panel3, "panel3");
			this.panel3.Name = "panel3";
			// 
			// IPRadioButton
			// 
			resources.ApplyResources(this.IPRadioButton, "IPRadioButton");
			this.IPRadioButton.ForeColor = System.Drawing.Color.White;
			this.IPRadioButton.Name = "IPRadioButton";
			this.IPRadioButton.UseVisualStyleBackColor = true;
			this.IPRadioButton.CheckedChanged += new System.EventHandler(this.IPRadioButton_CheckedChanged);
			// 
			// USBRadioButton
			// 
			resources.ApplyResources(this.USBRadioButton, "USBRadioButton");
			this.USBRadioButton.ForeColor = System.Drawing.Color.White;
			this.USBRadioButton.Name = "USBRadioButton";
			this.USBRadioButton.UseVisualStyleBackColor = true;
			this.USBRadioButton.CheckedChanged += new System.EventHandler(this.USBRadioButton_CheckedChanged);
			// 
			// LANGroupBox
			// 
			this.LANGroupBox.Controls.Add(this.SystemIPSubnetLabel);
			this.LANGroupBox.Controls.Add(this.ManualLanGroupBox);
			this.LANGroupBox.Controls.Add(this.ManualLANCheckBox);
			this.LANGroupBox.Controls.Add(this.LanScanInfoLabel);
			this.LANGroupBox.Controls.Add(this.LANSelectFromListLabel);
			this.LANGroupBox.Controls.Add(this.NWCableWarningLabel);
			this.LANGroupBox.Controls.Add(this.SystemIPLabel);
			this.LANGroupBox.Controls.Add(this.LANSelectComboBox);
			this.LANGroupBox.Controls.Add(this.LANScanButton);
			resources.ApplyResources(this.LANGroupBox, "LANGroupBox");
			this.LANGroupBox.Name = "LANGroupBox";
			this.LANGroupBox.TabStop = false;
			// 
			// SystemIPSubnetLabel
			// 
			resources.ApplyResources(this.SystemIPSubnetLabel, "SystemIPSubnetLabel");
			this.SystemIPSubnetLabel.Name = "SystemIPSubnetLabel";
			// 
			// ManualLanGroupBox
			// 
			this.ManualLanGroupBox.Controls.Add(this.ManualLanInfoLabel);
			this.ManualLanGroupBox.Controls.Add(this.ManualLanConnectButton);
			this.ManualLanGroupBox.Controls.Add(this.label25);
			this.ManualLanGroupBox.Controls.Add(this.ManualLanIPTextBox);
			resources.ApplyResources(this.ManualLanGroupBox, "ManualLanGroupBox");
			this.ManualLanGroupBox.Name = "ManualLanGroupBox";
			this.ManualLanGroupBox.TabStop = false;
			// 
			// ManualLanInfoLabel
			// 
			resources.ApplyResources(this.ManualLanInfoLabel, "ManualLanInfoLabel");
			this.ManualLanInfoLabel.Name = "ManualLanInfoLabel";
			// 
			// ManualLanConnectButton
			// 
			resources.ApplyResources(this.ManualLanConnectButton, "ManualLanConnectButton");
			this.ManualLanConnectButton.Name = "ManualLanConnectButton";
			this.ManualLanConnectButton.UseVisualStyleBackColor = true;
			this.ManualLanConnectButton.Click += new System.EventHandler(this.ManualLanConnectButton_Click);
			// 
			// label25
			// 
			resources.ApplyResources(this.label25, "label25");
			this.label25.Name = "label25";
			// 
			// ManualLanIPTextBox
			// 
			resources.ApplyResources(this.ManualLanIPTextBox, "ManualLanIPTextBox");
			this.ManualLanIPTextBox.Name = "ManualLanIPTextBox";
			// 
			// ManualLANCheckBox
			// 
			resources.ApplyResources(this.ManualLANCheckBox, "ManualLANCheckBox");
			this.ManualLANCheckBox.Name = "ManualLANCheckBox";
			this.ManualLANCheckBox.UseVisualStyleBackColor = true;
			this.ManualLANCheckBox.CheckedChanged += new System.EventHandler(this.ManualLANCheckBox_CheckedChanged);
			// 
			// LanScanInfoLabel
			// 
			resources.ApplyResources(this.LanScanInfoLabel, "LanScanInfoLabel");
			this.LanScanInfoLabel.Name = "LanScanInfoLabel";
			// 
			// LANSelectFromListLabel
			// 
			resources.ApplyResources(this.LANSelectFromListLabel, "LANSelectFromListLabel");
			this.LANSelectFromListLabel.Name = "LANSelectFromListLabel";
			// 
			// NWCableWarningLabel
			// 
			resources.ApplyResources(this.NWCableWarningLabel, "NWCableWarningLabel");
			this.NWCableWarningLabel.ForeColor = System.Drawing.Color.Red;
			this.NWCableWarningLabel.Name = "NWCableWarningLabel";
			// 
			// SystemIPLabel
			// 
			resources.ApplyResources(this.SystemIPLabel, "SystemIPLabel");
			this.SystemIPLabel.Name = "SystemIPLabel";
			// 
			// LANSelectComboBox
			// 
			this.LANSelectComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.LANSelectComboBox.FormattingEnabled = true;
			resources.ApplyResources(this.LANSelectComboBox, "LANSelectComboBox");
			this.LANSelectComboBox.Name = "LANSelectComboBox";
			this.LANSelectComboBox.SelectedIndexChanged += new System.EventHandler(this.LANSelectComboBox_SelectedIndexChanged);
			// 
			// LANScanButton
			// 
			this.LANScanButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(81)))), ((int)(((byte)(81)))), ((int)(((byte)(81)))));
			this.LANScanButton.ForeColor = System.Drawing.Color.White;
			resources.ApplyResources(this.LANScanButton, "LANScanButton");
			this.LANScanButton.Name = "LANScanButton";
			this.LANScanButton.UseVisualStyleBackColor = false;
			this.LANScanButton.Click += new System.EventHandler(this.LANScanButton_Click);
			// 
			// USBGroupBox
			// 
			this.USBGroupBox.Controls.Add(this.PrinterIPAddressLabel);
			this.USBGroupBox.Controls.Add(this.ManualIPGroupBox);
			this.USBGroupBox.Controls.Add(this.ManualIPCheckBox);
			this.USBGroupBox.Controls.Add(this.UsbSelectFromListLabel);
			this.USBGroupBox.Controls.Add(this.PrinterIPLabel);
			this.USBGroupBox.Controls.Add(this.USBPrinterListComboBox);
			this.USBGroupBox.Controls.Add(this.USBScanButton);
			resources.ApplyResources(this.USBGroupBox, "USBGroupBox");
			this.USBGroupBox.Name = "USBGroupBox";
			this.USBGroupBox.TabStop = false;
			// 
			// PrinterIPAddressLabel
			// 
			resources.ApplyResources(this.PrinterIPAddressLabel, "PrinterIPAddressLabel");
			this.PrinterIPAddressLabel.Name = "PrinterIPAddressLabel";
			// 
			// ManualIPGroupBox
			// 
			this.ManualIPGroupBox.Controls.Add(this.ManualIPInfoLabel);
			this.ManualIPGroupBox.Controls.Add(this.ManualIPButton);
			this.ManualIPGroupBox.Controls.Add(this.label4);
			this.ManualIPGroupBox.Controls.Add(this.ManualIPTextBox);
			resources.ApplyResources(this.ManualIPGroupBox, "ManualIPGroupBox");
			this.ManualIPGroupBox.Name = "ManualIPGroupBox";
			this.ManualIPGroupBox.TabStop = false;
			// 
			// ManualIPInfoLabel
			// 
			resources.ApplyResources(this.ManualIPInfoLabel, "ManualIPInfoLabel");
			this.ManualIPInfoLabel.Name = "ManualIPInfoLabel";
			// 
			// ManualIPButton
			// 
			resources.ApplyResources(this.ManualIPButton, "ManualIPButton");
			this.ManualIPButton.Name = "ManualIPButton";
			this.ManualIPButton.UseVisualStyleBackColor = true;
			this.ManualIPButton.Click += new System.EventHandler(this.ManualIPButton_Click);
			// 
			// label4
			// 
			resources.ApplyResources(this.label4, "label4");
			this.label4.Name = "label4";
			// 
			// ManualIPTextBox
			// 
			resources.ApplyResources(this.ManualIPTextBox, "ManualIPTextBox");
			this.ManualIPTextBox.Name = "ManualIPTextBox";
			// 
			// ManualIPCheckBox
			// 
			resources.ApplyResources(this.ManualIPCheckBox, "ManualIPCheckBox");
			this.ManualIPCheckBox.Name = "ManualIPCheckBox";
			this.ManualIPCheckBox.UseVisualStyleBackColor = true;
			this.ManualIPCheckBox.CheckedChanged += new System.EventHandler(this.ManualIPCheckBox_CheckedChanged);
			// 
			// UsbSelectFromListLabel
			// 
			resources.ApplyResources(this.UsbSelectFromListLabel, "UsbSelectFromListLabel");
			this.UsbSelectFromListLabel.Name = "UsbSelectFromListLabel";
			// 
			// PrinterIPLabel
			// 
			resources.ApplyResources(this.PrinterIPLabel, "PrinterIPLabel");
			this.PrinterIPLabel.Name = "PrinterIPLabel";
			// 
			// USBPrinterListComboBox
			// 
			this.USBPrinterListComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.USBPrinterListComboBox.FormattingEnabled = true;
			resources.ApplyResources(this.USBPrinterListComboBox, "USBPrinterListComboBox");
			this.USBPrinterListComboBox.Name = "USBPrinterListComboBox";
			this.USBPrinterListComboBox.SelectedIndexChanged += new System.EventHandler(this.USBPrinterListComboBox_SelectedIndexChanged);
			// 
			// USBScanButton
			// 
			this.USBScanButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(81)))), ((int)(((byte)(81)))), ((int)(((byte)(81)))));
			this.USBScanButton.ForeColor = System.Drawing.Color.White;
			resources.ApplyResources(this.USBScanButton, "USBScanButton");
			this.USBScanButton.Name = "USBScanButton";
			this.USBScanButton.UseVisualStyleBackColor = false;
			this.USBScanButton.Click += new System.EventHandler(this.USBScanButton_Click);
			// 
			// EWSLinkLabel
			// 
			resources.ApplyResources(this.EWSLinkLabel, "EWSLinkLabel");
			this.EWSLinkLabel.Name = "EWSLinkLabel";
			this.EWSLinkLabel.TabStop = true;
			this.EWSLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.EWSLinkLabel_LinkClicked);
			// 
			// ILPLogoImageList
			// 
			this.ILPLogoImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ILPLogoImageList.ImageStream")));
			this.ILPLogoImageList.TransparentColor = System.Drawing.Color.Transparent;
			this.ILPLogoImageList.Images.SetKeyName(0, "ILP1101_Logo.png");
			this.ILPLogoImageList.Images.SetKeyName(1, "ILP1102_Logo.png");
			this.ILPLogoImageList.Images.SetKeyName(2, "ILP1103_Logo.png");
			this.ILPLogoImageList.Images.SetKeyName(3, "ILP_Wrong_Logo.png");
			// 
			// ColorcontextMenuStrip1
			// 
			this.ColorcontextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.backgroundColorToolStripMenuItem,
            this.textColorToolStripMenuItem});
			this.ColorcontextMenuStrip1.Name = "ColorcontextMenuStrip1";
			resources.ApplyResources(this.ColorcontextMenuStrip1, "ColorcontextMenuStrip1");
			this.ColorcontextMenuStrip1.Click += new System.EventHandler(this.ColorcontextMenuStrip1_Click);
			// 
			// backgroundColorToolStripMenuItem
			// 
			this.backgroundColorToolStripMenuItem.Name = "backgroundColorToolStripMenuItem";
			resources.ApplyResources(this.backgroundColorToolStripMenuItem, "backgroundColorToolStripMenuItem");
			this.backgroundColorToolStripMenuItem.Click += new System.EventHandler(this.backgroundColorToolStripMenuItem_Click);
			// 
			// textColorToolStripMenuItem
			// 
			this.textColorToolStripMenuItem.Name = "textColorToolStripMenuItem";
			resources.ApplyResources(this.textColorToolStripMenuItem, "textColorToolStripMenuItem");
			this.textColorToolStripMenuItem.Click += new System.EventHandler(this.textColorToolStripMenuItem_Click);
			// 
			// TabPageNameLabel
			// 
			resources.ApplyResources(this.TabPageNameLabel, "TabPageNameLabel");
			this.TabPageNameLabel.Name = "TabPageNameLabel";
			// 
			// PrinterNameLabel
			// 
			this.PrinterNameLabel.BackColor = System.Drawing.Color.Transparent;
			this.PrinterNameLabel.ForeColor = System.Drawing.Color.White;
			resources.ApplyResources(this.PrinterNameLabel, "PrinterNameLabel");
			this.PrinterNameLabel.Name = "PrinterNameLabel";
			// 
			// PrinterMSLabel
			// 
			this.PrinterMSLabel.BackColor = System.Drawing.Color.Transparent;
			resources.ApplyResources(this.PrinterMSLabel, "PrinterMSLabel");
			this.PrinterMSLabel.Name = "PrinterMSLabel";
			// 
			// DevIDPollTimer
			// 
			this.DevIDPollTimer.Interval = 1000;
			this.DevIDPollTimer.Tick += new System.EventHandler(this.DevIDPollTimer_Tick);
			// 
			// MainMenuPanel
			// 
			this.MainMenuPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(208)))), ((int)(((byte)(200)))));
			this.MainMenuPanel.Controls.Add(this.MenuInkCostButton);
			this.MainMenuPanel.Controls.Add(this.MenuPortSettingsButton);
			this.MainMenuPanel.Controls.Add(this.MenuLFCButton);
			this.MainMenuPanel.Controls.Add(this.ServiceCmdButton);
			this.MainMenuPanel.Controls.Add(this.ContactButton);
			this.MainMenuPanel.Controls.Add(this.MenuAboutButton);
			this.MainMenuPanel.Controls.Add(this.MenuErrorButton);
			this.MainMenuPanel.Controls.Add(this.MenuSupplyButton);
			this.MainMenuPanel.Controls.Add(this.MenuCommandsButton);
			this.MainMenuPanel.Controls.Add(this.MenuSettingsButton);
			this.MainMenuPanel.Controls.Add(this.MenuIDButton);
			this.MainMenuPanel.Controls.Add(this.MenuStatusButton);
			resources.ApplyResources(this.MainMenuPanel, "MainMenuPanel");
			this.MainMenuPanel.ForeColor = System.Drawing.Color.White;
			this.MainMenuPanel.Name = "MainMenuPanel";
			this.MainMenuPanel.MouseEnter += new System.EventHandler(this.MainMenuPanel_MouseEnter);
			this.MainMenuPanel.MouseLeave += new System.EventHandler(this.MainMenuPanel_MouseLeave);
			// 
			// MenuInkCostButton
			// 
			this.MenuInkCostButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(56)))), ((int)(((byte)(69)))));
			resources.ApplyResources(this.MenuInkCostButton, "MenuInkCostButton");
			this.MenuInkCostButton.Name = "MenuInkCostButton";
			this.MenuInkCostButton.UseVisualStyleBackColor = false;
			this.MenuInkCostButton.Click += new System.EventHandler(this.MenuInkCostButton_Click);
			// 
			// MenuPortSettingsButton
			// 
			this.MenuPortSettingsButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(56)))), ((int)(((byte)(69)))));
			resources.ApplyResources(this.MenuPortSettingsButton, "MenuPortSettingsButton");
			this.MenuPortSettingsButton.Name = "MenuPortSettingsButton";
			this.MenuPortSettingsButton.UseVisualStyleBackColor = false;
			this.MenuPortSettingsButton.Click += new System.EventHandler(this.MenuPortSettingsButton_Click);
			// 
			// MenuLFCButton
			// 
			this.MenuLFCButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(56)))), ((int)(((byte)(69)))));
			resources.ApplyResources(this.MenuLFCButton, "MenuLFCButton");
			this.MenuLFCButton.Name = "MenuLFCButton";
			this.MenuLFCButton.UseVisualStyleBackColor = false;
			this.MenuLFCButton.Click += new System.EventHandler(this.MenuLFCButton_Click);
			// 
			// ServiceCmdButton
			// 
			resources.ApplyResources(this.ServiceCmdButton, "ServiceCmdButton");
			this.ServiceCmdButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(56)))), ((int)(((byte)(69)))));
			this.ServiceCmdButton.Name = "ServiceCmdButton";
			this.ServiceCmdButton.UseVisualStyleBackColor = false;
			this.ServiceCmdButton.Click += new System.EventHandler(this.ServiceCmdButton_Click);
			// 
			// ContactButton
			// 
			this.ContactButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(56)))), ((int)(((byte)(69)))));
			this.ContactButton.FlatAppearance.BorderSize = 2;
			resources.ApplyResources(this.ContactButton, "ContactButton");
			this.ContactButton.Name = "ContactButton";
			this.ContactButton.UseVisualStyleBackColor = false;
			this.ContactButton.Click += new System.EventHandler(this.ContactButton_Click);
			this.ContactButton.Enter += new System.EventHandler(this.ContactButton_Enter);
			// 
			// MenuAboutButton
			// 
			this.MenuAboutButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(56)))), ((int)(((byte)(69)))));
			this.MenuAboutButton.FlatAppearance.BorderColor = System.Drawing.Color.SteelBlue;
			this.MenuAboutButton.FlatAppearance.BorderSize = 2;
			this.MenuAboutButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Black;
			resources.ApplyResources(this.MenuAboutButton, "MenuAboutButton");
			this.MenuAboutButton.Name = "MenuAboutButton";
			this.MenuAboutButton.UseVisualStyleBackColor = false;
			this.MenuAboutButton.Click += new System.EventHandler(this.MenuAboutButton_Click);
			this.MenuAboutButton.Enter += new System.EventHandler(this.MenuAboutButton_Enter);
			// 
			// MenuErrorButton
			// 
			this.MenuErrorButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(56)))), ((int)(((byte)(69)))));
			this.MenuErrorButton.FlatAppearance.BorderColor = System.Drawing.Color.SteelBlue;
			this.MenuErrorButton.FlatAppearance.BorderSize = 2;
			this.MenuErrorButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Black;
			resources.ApplyResources(this.MenuErrorButton, "MenuErrorButton");
			this.MenuErrorButton.Name = "MenuErrorButton";
			this.MenuErrorButton.UseVisualStyleBackColor = false;
			this.MenuErrorButton.Click += new System.EventHandler(this.MenuErrorButton_Click);
			this.MenuErrorButton.Enter += new System.EventHandler(this.MenuErrorButton_Enter);
			// 
			// MenuSupplyButton
			// 
			this.MenuSupplyButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(56)))), ((int)(((byte)(69)))));
			this.MenuSupplyButton.FlatAppearance.BorderColor = System.Drawing.Color.SteelBlue;
			this.MenuSupplyButton.FlatAppearance.BorderSize = 2;
			this.MenuSupplyButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Black;
			resources.ApplyResources(this.MenuSupplyButton, "MenuSupplyButton");
			this.MenuSupplyButton.Name = "MenuSupplyButton";
			this.MenuSupplyButton.UseVisualStyleBackColor = false;
			this.MenuSupplyButton.Click += new System.EventHandler(this.MenuSupplyButton_Click);
			this.MenuSupplyButton.Enter += new System.EventHandler(this.MenuSupplyButton_Enter);
			// 
			// MenuCommandsButton
			// 
			this.MenuCommandsButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(56)))), ((int)(((byte)(69)))));
			this.MenuCommandsButton.FlatAppearance.BorderColor = System.Drawing.Color.SteelBlue;
			this.MenuCommandsButton.FlatAppearance.BorderSize = 2;
			this.MenuCommandsButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Black;
			resources.ApplyResources(this.MenuCommandsButton, "MenuCommandsButton");
			this.MenuCommandsButton.Name = "MenuCommandsButton";
			this.MenuCommandsButton.UseVisualStyleBackColor = false;
			this.MenuCommandsButton.Click += new System.EventHandler(this.MenuCommandsButton_Click);
			this.MenuCommandsButton.Enter += new System.EventHandler(this.MenuCommandsButton_Enter);
			// 
			// MenuSettingsButton
			// 
			this.MenuSettingsButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(56)))), ((int)(((byte)(69)))));
			this.MenuSettingsButton.FlatAppearance.BorderColor = System.Drawing.Color.SteelBlue;
			this.MenuSettingsButton.FlatAppearance.BorderSize = 2;
			this.MenuSettingsButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Black;
			resources.ApplyResources(this.MenuSettingsButton, "MenuSettingsButton");
			this.MenuSettingsButton.Name = "MenuSettingsButton";
			this.MenuSettingsButton.UseVisualStyleBackColor = false;
			this.MenuSettingsButton.Click += new System.EventHandler(this.MenuSettingsButton_Click);
			this.MenuSettingsButton.Enter += new System.EventHandler(this.MenuSettingsButton_Enter);
			// 
			// MenuIDButton
			// 
			this.MenuIDButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(56)))), ((int)(((byte)(69)))));
			this.MenuIDButton.FlatAppearance.BorderColor = System.Drawing.Color.SteelBlue;
			this.MenuIDButton.FlatAppearance.BorderSize = 2;
			this.MenuIDButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Black;
			resources.ApplyResources(this.MenuIDButton, "MenuIDButton");
			this.MenuIDButton.Name = "MenuIDButton";
			this.MenuIDButton.UseVisualStyleBackColor = false;
			this.MenuIDButton.Click += new System.EventHandler(this.MenuIDButton_Click);
			this.MenuIDButton.Enter += new System.EventHandler(this.MenuIDButton_Enter);
			// 
			// MenuStatusButton
			// 
			this.MenuStatusButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(56)))), ((int)(((byte)(69)))));
			this.MenuStatusButton.FlatAppearance.BorderColor = System.Drawing.Color.SteelBlue;
			this.MenuStatusButton.FlatAppearance.BorderSize = 2;
			this.MenuStatusButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Black;
			resources.ApplyResources(this.MenuStatusButton, "MenuStatusButton");
			this.MenuStatusButton.Name = "MenuStatusButton";
			this.MenuStatusButton.UseVisualStyleBackColor = false;
			this.MenuStatusButton.Click += new System.EventHandler(this.MenuStatusButton_Click);
			this.MenuStatusButton.Enter += new System.EventHandler(this.MenuStatusButton_Enter);
			// 
			// MenuHelpButton
			// 
			this.MenuHelpButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(56)))), ((int)(((byte)(69)))));
			this.MenuHelpButton.FlatAppearance.BorderColor = System.Drawing.Color.SteelBlue;
			this.MenuHelpButton.FlatAppearance.BorderSize = 2;
			this.MenuHelpButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Black;
			resources.ApplyResources(this.MenuHelpButton, "MenuHelpButton");
			this.MenuHelpButton.Name = "MenuHelpButton";
			this.MenuHelpButton.UseVisualStyleBackColor = false;
			this.MenuHelpButton.Click += new System.EventHandler(this.MenuHelpButton_Click);
			this.MenuHelpButton.Enter += new System.EventHandler(this.MenuHelpButton_Enter);
			// 
			// ToolboxColorProfileButton
			// 
			this.ToolboxColorProfileButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(56)))), ((int)(((byte)(69)))));
			resources.ApplyResources(this.ToolboxColorProfileButton, "ToolboxColorProfileButton");
			this.ToolboxColorProfileButton.Name = "ToolboxColorProfileButton";
			this.ToolboxColorProfileButton.UseVisualStyleBackColor = false;
			this.ToolboxColorProfileButton.Click += new System.EventHandler(this.ToolboxColorProfileButton_Click);
			// 
			// TabCoverPanel
			// 
			this.TabCoverPanel.BackColor = System.Drawing.Color.Transparent;
			this.TabCoverPanel.Controls.Add(this.WarningLabel);
			this.TabCoverPanel.Controls.Add(this.TabPageNameLabel);
			resources.ApplyResources(this.TabCoverPanel, "TabCoverPanel");
			this.TabCoverPanel.Name = "TabCoverPanel";
			// 
			// WarningLabel
			// 
			resources.ApplyResources(this.WarningLabel, "WarningLabel");
			this.WarningLabel.Name = "WarningLabel";
			// 
			// ENRadioButton
			// 
			resources.ApplyResources(this.ENRadioButton, "ENRadioButton");
			this.ENRadioButton.Name = "ENRadioButton";
			this.ENRadioButton.UseVisualStyleBackColor = true;
			this.ENRadioButton.Click += new System.EventHandler(this.ENRadioButton_Click);
			// 
			// DERadioButton
			// 
			this.DERadioButton.Checked = true;
			resources.ApplyResources(this.DERadioButton, "DERadioButton");
			this.DERadioButton.Name = "DERadioButton";
			this.DERadioButton.TabStop = true;
			this.DERadioButton.UseVisualStyleBackColor = true;
			this.DERadioButton.Click += new System.EventHandler(this.DERadioButton_Click);
			// 
			// Form1OpenFileDialog
			// 
			resources.ApplyResources(this.Form1OpenFileDialog, "Form1OpenFileDialog");
			// 
			// Form1SaveFileDialog
			// 
			resources.ApplyResources(this.Form1SaveFileDialog, "Form1SaveFileDialog");
			// 
			// pictureBox24
			// 
			resources.ApplyResources(this.pictureBox24, "pictureBox24");
			this.pictureBox24.Name = "pictureBox24";
			this.pictureBox24.TabStop = false;
			// 
			// pictureBox25
			// 
			resources.ApplyResources(this.pictureBox25, "pictureBox25");
			this.pictureBox25.Name = "pictureBox25";
			this.pictureBox25.TabStop = false;
			// 
			// PortDisconnectedTimer
			// 
			this.PortDisconnectedTimer.Interval = 1000;
			this.PortDisconnectedTimer.Tick += new System.EventHandler(this.PortDisconnectedTimer_Tick);
			// 
			// MSBlinkTimer
			// 
			this.MSBlinkTimer.Interval = 500;
			this.MSBlinkTimer.Tick += new System.EventHandler(this.MSBlinkTimer_Tick);
			// 
			// label3
			// 
			resources.ApplyResources(this.label3, "label3");
			this.label3.Name = "label3";
			// 
			// StatusMonitorButton
			// 
			this.StatusMonitorButton.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(56)))), ((int)(((byte)(69)))));
			this.StatusMonitorButton.FlatAppearance.BorderSize = 0;
			this.StatusMonitorButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
			this.StatusMonitorButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.StatusMonitorButton.ImageList = this.StatusMonImageList;
			resources.ApplyResources(this.StatusMonitorButton, "StatusMonitorButton");
			this.StatusMonitorButton.Name = "StatusMonitorButton";
			this.StatusMonitorButton.UseVisualStyleBackColor = true;
			this.StatusMonitorButton.Click += new System.EventHandler(this.StatusMonitorButton_Click);
			// 
			// StatusMonImageList
			// 
			this.StatusMonImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("StatusMonImageList.ImageStream")));
			this.StatusMonImageList.TransparentColor = System.Drawing.Color.Transparent;
			this.StatusMonImageList.Images.SetKeyName(0, "On.png");
			this.StatusMonImageList.Images.SetKeyName(1, "off1.png");
			this.StatusMonImageList.Images.SetKeyName(2, "Off_gif.gif");
			// 
			// StatusMonOffTimer
			// 
			this.StatusMonOffTimer.Interval = 500;
			this.StatusMonOffTimer.Tick += new System.EventHandler(this.StatusMonOffTimer_Tick);
			// 
			// PrintFileOpenFileDialog
			// 
			resources.ApplyResources(this.PrintFileOpenFileDialog, "PrintFileOpenFileDialog");
			this.PrintFileOpenFileDialog.InitialDirectory = "c:\\";
			// 
			// WrongPrinterTimer
			// 
			this.WrongPrinterTimer.Interval = 500;
			this.WrongPrinterTimer.Tick += new System.EventHandler(this.WrongPrinterTimer_Tick);
			// 
			// LangPanel
			// 
			this.LangPanel.Controls.Add(this.ENRadioButton);
			this.LangPanel.Controls.Add(this.DERadioButton);
			this.LangPanel.Controls.Add(this.pictureBox24);
			this.LangPanel.Controls.Add(this.pictureBox25);
			resources.ApplyResources(this.LangPanel, "LangPanel");
			this.LangPanel.Name = "LangPanel";
			// 
			// WarningToolTip
			// 
			this.WarningToolTip.AutoPopDelay = 3000;
			this.WarningToolTip.BackColor = System.Drawing.Color.Black;
			this.WarningToolTip.ForeColor = System.Drawing.Color.White;
			this.WarningToolTip.InitialDelay = 500;
			this.WarningToolTip.ReshowDelay = 100;
			// 
			// LANScanToolTip
			// 
			this.LANScanToolTip.AutoPopDelay = 8000;
			this.LANScanToolTip.InitialDelay = 500;
			this.LANScanToolTip.IsBalloon = true;
			this.LANScanToolTip.ReshowDelay = 100;
			// 
			// StaticIPToolTip
			// 
			this.StaticIPToolTip.AutoPopDelay = 8000;
			this.StaticIPToolTip.InitialDelay = 500;
			this.StaticIPToolTip.IsBalloon = true;
			this.StaticIPToolTip.ReshowDelay = 100;
			// 
			// ManualLanConnectToolTip
			// 
			this.ManualLanConnectToolTip.AutoPopDelay = 8000;
			this.ManualLanConnectToolTip.InitialDelay = 500;
			this.ManualLanConnectToolTip.IsBalloon = true;
			this.ManualLanConnectToolTip.ReshowDelay = 100;
			// 
			// ConnectionImageList
			// 
			this.ConnectionImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ConnectionImageList.ImageStream")));
			this.ConnectionImageList.TransparentColor = System.Drawing.Color.Transparent;
			this.ConnectionImageList.Images.SetKeyName(0, "usbok.png");
			this.ConnectionImageList.Images.SetKeyName(1, "nousb.png");
			this.ConnectionImageList.Images.SetKeyName(2, "tcp_connnected.png");
			this.ConnectionImageList.Images.SetKeyName(3, "tcp_disconnected.png");
			// 
			// BottomStatusPanel
			// 
			this.BottomStatusPanel.BackColor = System.Drawing.Color.Transparent;
			this.BottomStatusPanel.Controls.Add(this.CorrectPrinterImageLabel);
			this.BottomStatusPanel.Controls.Add(this.ConnectionImageLabel);
			this.BottomStatusPanel.Controls.Add(this.PrinterMSLabel);
			this.BottomStatusPanel.Controls.Add(this.PrinterNameLabel);
			resources.ApplyResources(this.BottomStatusPanel, "BottomStatusPanel");
			this.BottomStatusPanel.Name = "BottomStatusPanel";
			// 
			// CorrectPrinterImageLabel
			// 
			resources.ApplyResources(this.CorrectPrinterImageLabel, "CorrectPrinterImageLabel");
			this.CorrectPrinterImageLabel.ImageList = this.CorrectPrinterImageList;
			this.CorrectPrinterImageLabel.Name = "CorrectPrinterImageLabel";
			// 
			// CorrectPrinterImageList
			// 
			this.CorrectPrinterImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("CorrectPrinterImageList.ImageStream")));
			this.CorrectPrinterImageList.TransparentColor = System.Drawing.Color.Transparent;
			this.CorrectPrinterImageList.Images.SetKeyName(0, "ilp_printer.png");
			this.CorrectPrinterImageList.Images.SetKeyName(1, "wrong_printer1.png");
			this.CorrectPrinterImageList.Images.SetKeyName(2, "correct_printer.png");
			this.CorrectPrinterImageList.Images.SetKeyName(3, "gallarex_wrong_printer.png");
			// 
			// ConnectionImageLabel
			// 
			resources.ApplyResources(this.ConnectionImageLabel, "ConnectionImageLabel");
			this.ConnectionImageLabel.ImageList = this.ConnectionImageList;
			this.ConnectionImageLabel.Name = "ConnectionImageLabel";
			// 
			// notifyIcon1
			// 
			resources.ApplyResources(this.notifyIcon1, "notifyIcon1");
			// 
			// Form1
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(56)))), ((int)(((byte)(69)))));
			this.Controls.Add(this.BottomStatusPanel);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.StatusMonitorButton);
			this.Controls.Add(this.LangPanel);
			this.Controls.Add(this.MenuHelpButton);
			this.Controls.Add(this.MainMenuPanel);
			this.Controls.Add(this.MenuTab);
			this.Controls.Add(this.ToolboxColorProfileButton);
			this.Controls.Add(this.TabCoverPanel);
			this.ForeColor = System.Drawing.Color.White;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
			this.MaximizeBox = false;
			this.Name = "Form1";
			this.Load += new System.EventHandler(this.Form1_Load);
			this.MenuTab.ResumeLayout(false);
			this.StatusTab.ResumeLayout(false);
			this.StatusTab.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox26)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			this.PrinterIDTab.ResumeLayout(false);
			this.PrinterIDTab.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.PrinterIdLogoZENDANEX)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.PrinterIdLogoGALLAREX)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.PrinterRed)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.PrinterStd)).EndInit();
			this.SettingsTab.ResumeLayout(false);
			this.SettingsTab.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.MarginImagePic)).EndInit();
			this.PrintSettingToolStrip.ResumeLayout(false);
			this.PrintSettingToolStrip.PerformLayout();
			this.panel4.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.SettingsInfoPicBox)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.AutoCapUpDown)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ZHeightUpDown)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.LeftMarginUpDown)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TopMarginUpDown)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.EjectMarginUpDown)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.MarginImagePicGALLAREX)).EndInit();
			this.CommandTab.ResumeLayout(false);
			this.CommandTab.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.MediaCmdInfoPicBox)).EndInit();
			this.InkTab.ResumeLayout(false);
			this.InkTab.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox15)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox14)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox13)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox12)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox11)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox10)).EndInit();
			this.ErrorTab.ResumeLayout(false);
			this.ErrorTab.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox16)).EndInit();
			this.HelpTabPage.ResumeLayout(false);
			this.AboutTab.ResumeLayout(false);
			this.AboutTab.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.AboutLogoZENDANEX)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.AboutLogoGALLAREX)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.AboutLogoREA)).EndInit();
			this.ContactTabPage.ResumeLayout(false);
			this.ContactTabPage.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.ContactLogoGALLAREX)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox22)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox23)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox21)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox20)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox19)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ContactLogoZENDANEX)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ContactLogoREA)).EndInit();
			this.ServiceTabPage.ResumeLayout(false);
			this.ServiceTabPage.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.PrintCopiesUpDown)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ServiceInfoPicBox)).EndInit();
			this.LFCTabPage.ResumeLayout(false);
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.PhaseUpDown)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.AmpUpDown)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.DiameterUpDown)).EndInit();
			this.CostPerCopyTab.ResumeLayout(false);
			this.CostCopySelectionPanel.ResumeLayout(false);
			this.CostFileSelectPanel.ResumeLayout(false);
			this.CostFileSelectPanel.PerformLayout();
			this.InkPricePanel.ResumeLayout(false);
			this.InkPricePanel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.YPriceUpDown)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.MPriceUpDown)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.CPriceUpDown)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.KPriceUpDown)).EndInit();
			this.panel2.ResumeLayout(false);
			this.panel2.PerformLayout();
			this.SendPrnPanel.ResumeLayout(false);
			this.CostStepsPanel.ResumeLayout(false);
			this.CostStepsPanel.PerformLayout();
			this.InkUsagePanel.ResumeLayout(false);
			this.CostResultPanel.ResumeLayout(false);
			this.CostResultPanel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.CalcCostTickPicBox)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.PrintTickPicBox)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.SelectPrnTickPicBox)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.PriceTickPicBox)).EndInit();
			this.PrinterSelectTabPage.ResumeLayout(false);
			this.panel3.ResumeLayout(false);
			this.panel3.PerformLayout();
			this.LANGroupBox.ResumeLayout(false);
			this.LANGroupBox.PerformLayout();
			this.ManualLanGroupBox.ResumeLayout(false);
			this.ManualLanGroupBox.PerformLayout();
			this.USBGroupBox.ResumeLayout(false);
			this.USBGroupBox.PerformLayout();
			this.ManualIPGroupBox.ResumeLayout(false);
			this.ManualIPGroupBox.PerformLayout();
			this.ColorcontextMenuStrip1.ResumeLayout(false);
			this.MainMenuPanel.ResumeLayout(false);
			this.TabCoverPanel.ResumeLayout(false);
			this.TabCoverPanel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox24)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox25)).EndInit();
			this.LangPanel.ResumeLayout(false);
			this.LangPanel.PerformLayout();
			this.BottomStatusPanel.ResumeLayout(false);
			this.BottomStatusPanel.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
	}
}
