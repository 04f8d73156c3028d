namespace melmeVio {
	public partial class Frmmain : System.Windows.Forms.Form {
		private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem1 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem2 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem3 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem4 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem5 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem6 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem7 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem8 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem9 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem10 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem11 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem12 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem13 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem14 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem15 = new Janus.Windows.EditControls.UIComboBoxItem();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.CM1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.newConfigurationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.readConfigurationFromFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveConfigurationToFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.transferToControllerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.txtEventBufferSize = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label20 = new System.Windows.Forms.Label();
            this.TCWritePollTime = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label19 = new System.Windows.Forms.Label();
            this.txtStartDelay = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label18 = new System.Windows.Forms.Label();
            this.uiGroupBox1 = new Janus.Windows.EditControls.UIGroupBox();
            this.label143 = new System.Windows.Forms.Label();
            this.txtTCP2RS485GWait = new System.Windows.Forms.TextBox();
            this.chTCP2RS485GW = new System.Windows.Forms.CheckBox();
            this.chUseUTC = new System.Windows.Forms.CheckBox();
            this.chMasterEnable = new System.Windows.Forms.CheckBox();
            this.txtPLCPortNo = new Janus.Windows.EditControls.UIComboBox();
            this.label21 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.txtCfgName = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.txtNetID = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txtIPaddress = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.uiTab1 = new Janus.Windows.UI.Tab.UITab();
            this.uiTabPage1 = new Janus.Windows.UI.Tab.UITabPage();
            this.label129 = new System.Windows.Forms.Label();
            this.cbClass0Qualifire = new Janus.Windows.EditControls.UIComboBox();
            this.label130 = new System.Windows.Forms.Label();
            this.cbCloseTripMode = new Janus.Windows.EditControls.UIComboBox();
            this.label126 = new System.Windows.Forms.Label();
            this.CbDiagnostic = new Janus.Windows.EditControls.UIComboBox();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.label14 = new System.Windows.Forms.Label();
            this.txtNoCommTimeout = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label13 = new System.Windows.Forms.Label();
            this.txtSBOTimeOut = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label12 = new System.Windows.Forms.Label();
            this.txtAppFrameSize = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label11 = new System.Windows.Forms.Label();
            this.txtMasterIP = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtCXDNPAddress = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtMAsterAddress = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label58 = new System.Windows.Forms.Label();
            this.ComPhycalI1 = new Janus.Windows.EditControls.UIComboBox();
            this.txtTCPPort = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtBaudRate = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txtSerialPort = new Janus.Windows.GridEX.EditControls.EditBox();
            this.uiTabPage2 = new Janus.Windows.UI.Tab.UITabPage();
            this.label144 = new System.Windows.Forms.Label();
            this.cbClass0Qualifire2 = new Janus.Windows.EditControls.UIComboBox();
            this.label137 = new System.Windows.Forms.Label();
            this.cbCloseTripMode2 = new Janus.Windows.EditControls.UIComboBox();
            this.label131 = new System.Windows.Forms.Label();
            this.CbDiagnostic2 = new Janus.Windows.EditControls.UIComboBox();
            this.label67 = new System.Windows.Forms.Label();
            this.txtNoCommTimeout2 = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label68 = new System.Windows.Forms.Label();
            this.txtSBOTimeOut2 = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label69 = new System.Windows.Forms.Label();
            this.txtAppFrameSize2 = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label70 = new System.Windows.Forms.Label();
            this.txtCXDNPAddress2 = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label66 = new System.Windows.Forms.Label();
            this.chSlaveEnable2 = new System.Windows.Forms.CheckBox();
            this.label63 = new System.Windows.Forms.Label();
            this.ComPhycalI2 = new Janus.Windows.EditControls.UIComboBox();
            this.txtTCPPort2 = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label24 = new System.Windows.Forms.Label();
            this.txtBaudRate2 = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label22 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.txtSerialPort2 = new Janus.Windows.GridEX.EditControls.EditBox();
            this.txtMasterIP2 = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label17 = new System.Windows.Forms.Label();
            this.txtMAsterAddress2 = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label16 = new System.Windows.Forms.Label();
            this.uiTabPage7 = new Janus.Windows.UI.Tab.UITabPage();
            this.label145 = new System.Windows.Forms.Label();
            this.cbClass0Qualifire3 = new Janus.Windows.EditControls.UIComboBox();
            this.label138 = new System.Windows.Forms.Label();
            this.cbCloseTripMode3 = new Janus.Windows.EditControls.UIComboBox();
            this.label132 = new System.Windows.Forms.Label();
            this.CbDiagnostic3 = new Janus.Windows.EditControls.UIComboBox();
            this.label71 = new System.Windows.Forms.Label();
            this.txtNoCommTimeout3 = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label72 = new System.Windows.Forms.Label();
            this.txtSBOTimeOut3 = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label73 = new System.Windows.Forms.Label();
            this.txtAppFrameSize3 = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label74 = new System.Windows.Forms.Label();
            this.txtCXDNPAddress3 = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label75 = new System.Windows.Forms.Label();
            this.chSlaveEnable3 = new System.Windows.Forms.CheckBox();
            this.label76 = new System.Windows.Forms.Label();
            this.ComPhycalI3 = new Janus.Windows.EditControls.UIComboBox();
            this.txtTCPPort3 = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label77 = new System.Windows.Forms.Label();
            this.txtBaudRate3 = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label78 = new System.Windows.Forms.Label();
            this.label79 = new System.Windows.Forms.Label();
            this.txtSerialPort3 = new Janus.Windows.GridEX.EditControls.EditBox();
            this.txtMasterIP3 = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label80 = new System.Windows.Forms.Label();
            this.txtMAsterAddress3 = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label81 = new System.Windows.Forms.Label();
            this.uiTabPage9 = new Janus.Windows.UI.Tab.UITabPage();
            this.label146 = new System.Windows.Forms.Label();
            this.cbClass0Qualifire4 = new Janus.Windows.EditControls.UIComboBox();
            this.label139 = new System.Windows.Forms.Label();
            this.cbCloseTripMode4 = new Janus.Windows.EditControls.UIComboBox();
            this.label133 = new System.Windows.Forms.Label();
            this.CbDiagnostic4 = new Janus.Windows.EditControls.UIComboBox();
            this.label82 = new System.Windows.Forms.Label();
            this.txtNoCommTimeout4 = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label83 = new System.Windows.Forms.Label();
            this.txtSBOTimeOut4 = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label84 = new System.Windows.Forms.Label();
            this.txtAppFrameSize4 = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label85 = new System.Windows.Forms.Label();
            this.txtCXDNPAddress4 = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label86 = new System.Windows.Forms.Label();
            this.chSlaveEnable4 = new System.Windows.Forms.CheckBox();
            this.label87 = new System.Windows.Forms.Label();
            this.ComPhycalI4 = new Janus.Windows.EditControls.UIComboBox();
            this.txtTCPPort4 = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label88 = new System.Windows.Forms.Label();
            this.txtBaudRate4 = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label89 = new System.Windows.Forms.Label();
            this.label90 = new System.Windows.Forms.Label();
            this.txtSerialPort4 = new Janus.Windows.GridEX.EditControls.EditBox();
            this.txtMasterIP4 = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label91 = new System.Windows.Forms.Label();
            this.txtMAsterAddress4 = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label92 = new System.Windows.Forms.Label();
            this.uiTabPage10 = new Janus.Windows.UI.Tab.UITabPage();
            this.label147 = new System.Windows.Forms.Label();
            this.cbClass0Qualifire5 = new Janus.Windows.EditControls.UIComboBox();
            this.label140 = new System.Windows.Forms.Label();
            this.cbCloseTripMode5 = new Janus.Windows.EditControls.UIComboBox();
            this.label134 = new System.Windows.Forms.Label();
            this.CbDiagnostic5 = new Janus.Windows.EditControls.UIComboBox();
            this.label93 = new System.Windows.Forms.Label();
            this.txtNoCommTimeout5 = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label94 = new System.Windows.Forms.Label();
            this.txtSBOTimeOut5 = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label95 = new System.Windows.Forms.Label();
            this.txtAppFrameSize5 = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label96 = new System.Windows.Forms.Label();
            this.txtCXDNPAddress5 = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label97 = new System.Windows.Forms.Label();
            this.chSlaveEnable5 = new System.Windows.Forms.CheckBox();
            this.label98 = new System.Windows.Forms.Label();
            this.ComPhycalI5 = new Janus.Windows.EditControls.UIComboBox();
            this.txtTCPPort5 = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label99 = new System.Windows.Forms.Label();
            this.txtBaudRate5 = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label100 = new System.Windows.Forms.Label();
            this.label101 = new System.Windows.Forms.Label();
            this.txtSerialPort5 = new Janus.Windows.GridEX.EditControls.EditBox();
            this.txtMasterIP5 = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label102 = new System.Windows.Forms.Label();
            this.txtMAsterAddress5 = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label103 = new System.Windows.Forms.Label();
            this.uiTabPage11 = new Janus.Windows.UI.Tab.UITabPage();
            this.label148 = new System.Windows.Forms.Label();
            this.cbClass0Qualifire6 = new Janus.Windows.EditControls.UIComboBox();
            this.label141 = new System.Windows.Forms.Label();
            this.cbCloseTripMode6 = new Janus.Windows.EditControls.UIComboBox();
            this.label135 = new System.Windows.Forms.Label();
            this.CbDiagnostic6 = new Janus.Windows.EditControls.UIComboBox();
            this.label104 = new System.Windows.Forms.Label();
            this.txtNoCommTimeout6 = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label105 = new System.Windows.Forms.Label();
            this.txtSBOTimeOut6 = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label106 = new System.Windows.Forms.Label();
            this.txtAppFrameSize6 = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label107 = new System.Windows.Forms.Label();
            this.txtCXDNPAddress6 = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label108 = new System.Windows.Forms.Label();
            this.chSlaveEnable6 = new System.Windows.Forms.CheckBox();
            this.label109 = new System.Windows.Forms.Label();
            this.ComPhycalI6 = new Janus.Windows.EditControls.UIComboBox();
            this.txtTCPPort6 = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label110 = new System.Windows.Forms.Label();
            this.txtBaudRate6 = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label111 = new System.Windows.Forms.Label();
            this.label112 = new System.Windows.Forms.Label();
            this.txtSerialPort6 = new Janus.Windows.GridEX.EditControls.EditBox();
            this.txtMasterIP6 = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label113 = new System.Windows.Forms.Label();
            this.txtMAsterAddress6 = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label114 = new System.Windows.Forms.Label();
            this.uiTabPage12 = new Janus.Windows.UI.Tab.UITabPage();
            this.label149 = new System.Windows.Forms.Label();
            this.cbClass0Qualifire7 = new Janus.Windows.EditControls.UIComboBox();
            this.label142 = new System.Windows.Forms.Label();
            this.cbCloseTripMode7 = new Janus.Windows.EditControls.UIComboBox();
            this.label136 = new System.Windows.Forms.Label();
            this.CbDiagnostic7 = new Janus.Windows.EditControls.UIComboBox();
            this.label115 = new System.Windows.Forms.Label();
            this.txtNoCommTimeout7 = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label116 = new System.Windows.Forms.Label();
            this.txtSBOTimeOut7 = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label117 = new System.Windows.Forms.Label();
            this.txtAppFrameSize7 = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label118 = new System.Windows.Forms.Label();
            this.txtCXDNPAddress7 = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label119 = new System.Windows.Forms.Label();
            this.chSlaveEnable7 = new System.Windows.Forms.CheckBox();
            this.label120 = new System.Windows.Forms.Label();
            this.ComPhycalI7 = new Janus.Windows.EditControls.UIComboBox();
            this.txtTCPPort7 = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label121 = new System.Windows.Forms.Label();
            this.txtBaudRate7 = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label122 = new System.Windows.Forms.Label();
            this.label123 = new System.Windows.Forms.Label();
            this.txtSerialPort7 = new Janus.Windows.GridEX.EditControls.EditBox();
            this.txtMasterIP7 = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label124 = new System.Windows.Forms.Label();
            this.txtMAsterAddress7 = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label125 = new System.Windows.Forms.Label();
            this.uiTabPage3 = new Janus.Windows.UI.Tab.UITabPage();
            this.comG23 = new Janus.Windows.EditControls.UIComboBox();
            this.comG22 = new Janus.Windows.EditControls.UIComboBox();
            this.comG21 = new Janus.Windows.EditControls.UIComboBox();
            this.comG20 = new Janus.Windows.EditControls.UIComboBox();
            this.comG11 = new Janus.Windows.EditControls.UIComboBox();
            this.comG10 = new Janus.Windows.EditControls.UIComboBox();
            this.comG4 = new Janus.Windows.EditControls.UIComboBox();
            this.comG3 = new Janus.Windows.EditControls.UIComboBox();
            this.comG2 = new Janus.Windows.EditControls.UIComboBox();
            this.comG1 = new Janus.Windows.EditControls.UIComboBox();
            this.label34 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.uiTabPage4 = new Janus.Windows.UI.Tab.UITabPage();
            this.comG42 = new Janus.Windows.EditControls.UIComboBox();
            this.comG40 = new Janus.Windows.EditControls.UIComboBox();
            this.comG32_2 = new Janus.Windows.EditControls.UIComboBox();
            this.comG30_2 = new Janus.Windows.EditControls.UIComboBox();
            this.comG32_1 = new Janus.Windows.EditControls.UIComboBox();
            this.comG30_1 = new Janus.Windows.EditControls.UIComboBox();
            this.label40 = new System.Windows.Forms.Label();
            this.label39 = new System.Windows.Forms.Label();
            this.label38 = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.uiTabPage5 = new Janus.Windows.UI.Tab.UITabPage();
            this.splitContainer3 = new System.Windows.Forms.SplitContainer();
            this.CM2 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.readTagsFromControllerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.filterEditor1 = new Janus.Windows.FilterEditor.FilterEditor();
            this.label9 = new System.Windows.Forms.Label();
            this.txtFilter = new Janus.Windows.GridEX.EditControls.EditBox();
            this.gridEXTags = new Janus.Windows.GridEX.GridEX();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.uiTab2 = new Janus.Windows.UI.Tab.UITab();
            this.uiTabPage6 = new Janus.Windows.UI.Tab.UITabPage();
            this.gridEX1Device = new Janus.Windows.GridEX.GridEX();
            this.CM4 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.uiTabPage8 = new Janus.Windows.UI.Tab.UITabPage();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.CM3 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.addToListToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.readRTUTagsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.label128 = new System.Windows.Forms.Label();
            this.cbDiagnosticM = new Janus.Windows.EditControls.UIComboBox();
            this.label127 = new System.Windows.Forms.Label();
            this.txtLoggPath = new Janus.Windows.GridEX.EditControls.EditBox();
            this.chEnableDataLogging = new Janus.Windows.EditControls.UICheckBox();
            this.label64 = new System.Windows.Forms.Label();
            this.label65 = new System.Windows.Forms.Label();
            this.txtClass0 = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label62 = new System.Windows.Forms.Label();
            this.txtDNPMRTUID = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label61 = new System.Windows.Forms.Label();
            this.comPhysicalLayer = new Janus.Windows.EditControls.UIComboBox();
            this.label60 = new System.Windows.Forms.Label();
            this.label59 = new System.Windows.Forms.Label();
            this.txtDNPMAPPTimeout = new Janus.Windows.GridEX.EditControls.EditBox();
            this.txtDNPMRTUEnable = new System.Windows.Forms.CheckBox();
            this.label57 = new System.Windows.Forms.Label();
            this.chDNPMDefaultCMD = new Janus.Windows.EditControls.UIComboBox();
            this.label56 = new System.Windows.Forms.Label();
            this.label54 = new System.Windows.Forms.Label();
            this.label55 = new System.Windows.Forms.Label();
            this.txtDNPMFRPeriod = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label52 = new System.Windows.Forms.Label();
            this.label53 = new System.Windows.Forms.Label();
            this.txtDNPMTSPeriod = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label51 = new System.Windows.Forms.Label();
            this.label50 = new System.Windows.Forms.Label();
            this.label49 = new System.Windows.Forms.Label();
            this.txtDNPMRBEPeriod = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label48 = new System.Windows.Forms.Label();
            this.txtDNPMIPPeriod = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label47 = new System.Windows.Forms.Label();
            this.txtDNPMLinkStatus = new Janus.Windows.GridEX.EditControls.EditBox();
            this.txtDNPMEnUnsolicited = new Janus.Windows.EditControls.UICheckBox();
            this.txtDNPMBaudrate = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label46 = new System.Windows.Forms.Label();
            this.txtDNPMCOM = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label45 = new System.Windows.Forms.Label();
            this.label44 = new System.Windows.Forms.Label();
            this.txtDNPMTCPPort = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label43 = new System.Windows.Forms.Label();
            this.txtDNPMIP = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label42 = new System.Windows.Forms.Label();
            this.txtDNPMMasterID = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label41 = new System.Windows.Forms.Label();
            this.txtDNPMName = new Janus.Windows.GridEX.EditControls.EditBox();
            this.richTextBox2 = new System.Windows.Forms.RichTextBox();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.richTextBox1 = new System.Windows.Forms.RichTextBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.gridEXExporter1 = new Janus.Windows.GridEX.Export.GridEXExporter(this.components);
            this.sfd = new System.Windows.Forms.SaveFileDialog();
            this.OFD = new System.Windows.Forms.OpenFileDialog();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.newToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripSeparator();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripSeparator();
            this.exitToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.splitContainer4 = new System.Windows.Forms.SplitContainer();
            this.txtDIE2TaskDelay = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label150 = new System.Windows.Forms.Label();
            this.label151 = new System.Windows.Forms.Label();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).BeginInit();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            this.CM1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.tabPage5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiTab1)).BeginInit();
            this.uiTab1.SuspendLayout();
            this.uiTabPage1.SuspendLayout();
            this.uiTabPage2.SuspendLayout();
            this.uiTabPage7.SuspendLayout();
            this.uiTabPage9.SuspendLayout();
            this.uiTabPage10.SuspendLayout();
            this.uiTabPage11.SuspendLayout();
            this.uiTabPage12.SuspendLayout();
            this.uiTabPage3.SuspendLayout();
            this.uiTabPage4.SuspendLayout();
            this.uiTabPage5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer3)).BeginInit();
            this.splitContainer3.Panel1.SuspendLayout();
            this.splitContainer3.Panel2.SuspendLayout();
            this.splitContainer3.SuspendLayout();
            this.CM2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridEXTags)).BeginInit();
            this.tabPage4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiTab2)).BeginInit();
            this.uiTab2.SuspendLayout();
            this.uiTabPage6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridEX1Device)).BeginInit();
            this.CM4.SuspendLayout();
            this.uiTabPage8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.CM3.SuspendLayout();
            this.tabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.menuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer4)).BeginInit();
            this.splitContainer4.Panel2.SuspendLayout();
            this.splitContainer4.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage5);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(862, 608);
            this.tabControl1.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.Color.CadetBlue;
            this.tabPage1.Controls.Add(this.splitContainer2);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(854, 582);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Controller";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // splitContainer2
            // 
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.Location = new System.Drawing.Point(3, 3);
            this.splitContainer2.Name = "splitContainer2";
            this.splitContainer2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer2.Panel1
            // 
            this.splitContainer2.Panel1.ContextMenuStrip = this.CM1;
            this.splitContainer2.Panel1.Controls.Add(this.label151);
            this.splitContainer2.Panel1.Controls.Add(this.txtDIE2TaskDelay);
            this.splitContainer2.Panel1.Controls.Add(this.label150);
            this.splitContainer2.Panel1.Controls.Add(this.txtEventBufferSize);
            this.splitContainer2.Panel1.Controls.Add(this.label20);
            this.splitContainer2.Panel1.Controls.Add(this.TCWritePollTime);
            this.splitContainer2.Panel1.Controls.Add(this.label19);
            this.splitContainer2.Panel1.Controls.Add(this.txtStartDelay);
            this.splitContainer2.Panel1.Controls.Add(this.label18);
            this.splitContainer2.Panel1.Controls.Add(this.uiGroupBox1);
            // 
            // splitContainer2.Panel2
            // 
            this.splitContainer2.Panel2.ContextMenuStrip = this.CM1;
            this.splitContainer2.Panel2.Controls.Add(this.pictureBox2);
            this.splitContainer2.Size = new System.Drawing.Size(848, 576);
            this.splitContainer2.SplitterDistance = 229;
            this.splitContainer2.TabIndex = 13;
            // 
            // CM1
            // 
            this.CM1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newConfigurationToolStripMenuItem,
            this.readConfigurationFromFileToolStripMenuItem,
            this.saveConfigurationToFileToolStripMenuItem,
            this.toolStripMenuItem1,
            this.transferToControllerToolStripMenuItem});
            this.CM1.Name = "CM1";
            this.CM1.Size = new System.Drawing.Size(186, 98);
            // 
            // newConfigurationToolStripMenuItem
            // 
            this.newConfigurationToolStripMenuItem.Name = "newConfigurationToolStripMenuItem";
            this.newConfigurationToolStripMenuItem.Size = new System.Drawing.Size(185, 22);
            this.newConfigurationToolStripMenuItem.Text = "New ";
            this.newConfigurationToolStripMenuItem.Click += new System.EventHandler(this.newConfigurationToolStripMenuItem_Click);
            // 
            // readConfigurationFromFileToolStripMenuItem
            // 
            this.readConfigurationFromFileToolStripMenuItem.Name = "readConfigurationFromFileToolStripMenuItem";
            this.readConfigurationFromFileToolStripMenuItem.Size = new System.Drawing.Size(185, 22);
            this.readConfigurationFromFileToolStripMenuItem.Text = "Open ...";
            this.readConfigurationFromFileToolStripMenuItem.Click += new System.EventHandler(this.readConfigurationFromFileToolStripMenuItem_Click);
            // 
            // saveConfigurationToFileToolStripMenuItem
            // 
            this.saveConfigurationToFileToolStripMenuItem.Name = "saveConfigurationToFileToolStripMenuItem";
            this.saveConfigurationToFileToolStripMenuItem.Size = new System.Drawing.Size(185, 22);
            this.saveConfigurationToFileToolStripMenuItem.Text = "Save";
            this.saveConfigurationToFileToolStripMenuItem.Click += new System.EventHandler(this.saveConfigurationToFileToolStripMenuItem_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(182, 6);
            // 
            // transferToControllerToolStripMenuItem
            // 
            this.transferToControllerToolStripMenuItem.Name = "transferToControllerToolStripMenuItem";
            this.transferToControllerToolStripMenuItem.Size = new System.Drawing.Size(185, 22);
            this.transferToControllerToolStripMenuItem.Text = "Transfer to Controller";
            this.transferToControllerToolStripMenuItem.Click += new System.EventHandler(this.transferToControllerToolStripMenuItem_Click);
            // 
            // txtEventBufferSize
            // 
            this.txtEventBufferSize.Location = new System.Drawing.Point(789, 26);
            this.txtEventBufferSize.Name = "txtEventBufferSize";
            this.txtEventBufferSize.Size = new System.Drawing.Size(31, 20);
            this.txtEventBufferSize.TabIndex = 20;
            this.txtEventBufferSize.Text = "300";
            this.txtEventBufferSize.Visible = false;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.BackColor = System.Drawing.Color.Transparent;
            this.label20.Location = new System.Drawing.Point(392, 190);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(36, 13);
            this.label20.TabIndex = 18;
            this.label20.Text = "msec";
            // 
            // TCWritePollTime
            // 
            this.TCWritePollTime.Location = new System.Drawing.Point(272, 186);
            this.TCWritePollTime.Name = "TCWritePollTime";
            this.TCWritePollTime.Size = new System.Drawing.Size(100, 20);
            this.TCWritePollTime.TabIndex = 17;
            this.TCWritePollTime.Text = "50";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.BackColor = System.Drawing.Color.Transparent;
            this.label19.Location = new System.Drawing.Point(78, 189);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(101, 13);
            this.label19.TabIndex = 16;
            this.label19.Text = "DNP Loop Delay";
            // 
            // txtStartDelay
            // 
            this.txtStartDelay.Location = new System.Drawing.Point(272, 150);
            this.txtStartDelay.Name = "txtStartDelay";
            this.txtStartDelay.Size = new System.Drawing.Size(100, 20);
            this.txtStartDelay.TabIndex = 15;
            this.txtStartDelay.Text = "5";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.BackColor = System.Drawing.Color.Transparent;
            this.label18.Location = new System.Drawing.Point(78, 153);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(165, 13);
            this.label18.TabIndex = 14;
            this.label18.Text = "Start Kernel with delay(Sec)";
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Controls.Add(this.label143);
            this.uiGroupBox1.Controls.Add(this.txtTCP2RS485GWait);
            this.uiGroupBox1.Controls.Add(this.chTCP2RS485GW);
            this.uiGroupBox1.Controls.Add(this.chUseUTC);
            this.uiGroupBox1.Controls.Add(this.chMasterEnable);
            this.uiGroupBox1.Controls.Add(this.txtPLCPortNo);
            this.uiGroupBox1.Controls.Add(this.label21);
            this.uiGroupBox1.Controls.Add(this.label15);
            this.uiGroupBox1.Controls.Add(this.txtCfgName);
            this.uiGroupBox1.Controls.Add(this.label10);
            this.uiGroupBox1.Controls.Add(this.txtNetID);
            this.uiGroupBox1.Controls.Add(this.label8);
            this.uiGroupBox1.Controls.Add(this.txtIPaddress);
            this.uiGroupBox1.Controls.Add(this.label1);
            this.uiGroupBox1.Location = new System.Drawing.Point(54, 11);
            this.uiGroupBox1.Name = "uiGroupBox1";
            this.uiGroupBox1.Size = new System.Drawing.Size(701, 133);
            this.uiGroupBox1.TabIndex = 13;
            this.uiGroupBox1.Text = "Controller";
            // 
            // label143
            // 
            this.label143.AutoSize = true;
            this.label143.Location = new System.Drawing.Point(418, 110);
            this.label143.Name = "label143";
            this.label143.Size = new System.Drawing.Size(119, 13);
            this.label143.TabIndex = 31;
            this.label143.Text = "Gateway Wait msec";
            // 
            // txtTCP2RS485GWait
            // 
            this.txtTCP2RS485GWait.Location = new System.Drawing.Point(543, 107);
            this.txtTCP2RS485GWait.Name = "txtTCP2RS485GWait";
            this.txtTCP2RS485GWait.Size = new System.Drawing.Size(100, 20);
            this.txtTCP2RS485GWait.TabIndex = 30;
            // 
            // chTCP2RS485GW
            // 
            this.chTCP2RS485GW.AutoSize = true;
            this.chTCP2RS485GW.BackColor = System.Drawing.Color.Transparent;
            this.chTCP2RS485GW.Location = new System.Drawing.Point(191, 107);
            this.chTCP2RS485GW.Name = "chTCP2RS485GW";
            this.chTCP2RS485GW.Size = new System.Drawing.Size(194, 17);
            this.chTCP2RS485GW.TabIndex = 29;
            this.chTCP2RS485GW.Text = "Master RS485 Gateway Mode";
            this.chTCP2RS485GW.UseVisualStyleBackColor = false;
            // 
            // chUseUTC
            // 
            this.chUseUTC.AutoSize = true;
            this.chUseUTC.BackColor = System.Drawing.Color.Transparent;
            this.chUseUTC.Location = new System.Drawing.Point(572, 84);
            this.chUseUTC.Name = "chUseUTC";
            this.chUseUTC.Size = new System.Drawing.Size(81, 17);
            this.chUseUTC.TabIndex = 28;
            this.chUseUTC.Text = "Use UTC ";
            this.chUseUTC.UseVisualStyleBackColor = false;
            // 
            // chMasterEnable
            // 
            this.chMasterEnable.AutoSize = true;
            this.chMasterEnable.BackColor = System.Drawing.Color.Transparent;
            this.chMasterEnable.Location = new System.Drawing.Point(438, 84);
            this.chMasterEnable.Name = "chMasterEnable";
            this.chMasterEnable.Size = new System.Drawing.Size(107, 17);
            this.chMasterEnable.TabIndex = 27;
            this.chMasterEnable.Text = "Master Enable";
            this.chMasterEnable.UseVisualStyleBackColor = false;
            // 
            // txtPLCPortNo
            // 
            uiComboBoxItem1.FormatStyle.Alpha = 0;
            uiComboBoxItem1.IsSeparator = false;
            uiComboBoxItem1.Text = "801";
            uiComboBoxItem1.Value = "801";
            uiComboBoxItem2.FormatStyle.Alpha = 0;
            uiComboBoxItem2.IsSeparator = false;
            uiComboBoxItem2.Text = "851";
            uiComboBoxItem2.Value = "851";
            this.txtPLCPortNo.Items.AddRange(new Janus.Windows.EditControls.UIComboBoxItem[] {
            uiComboBoxItem1,
            uiComboBoxItem2});
            this.txtPLCPortNo.Location = new System.Drawing.Point(191, 81);
            this.txtPLCPortNo.Name = "txtPLCPortNo";
            this.txtPLCPortNo.SelectedIndex = 0;
            this.txtPLCPortNo.Size = new System.Drawing.Size(71, 20);
            this.txtPLCPortNo.TabIndex = 24;
            this.txtPLCPortNo.Text = "801";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(280, 86);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(141, 13);
            this.label21.TabIndex = 23;
            this.label21.Text = "TC2 = 801 , TC3 = 851 ";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(27, 84);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(97, 13);
            this.label15.TabIndex = 21;
            this.label15.Text = "TC PLC Port No";
            // 
            // txtCfgName
            // 
            this.txtCfgName.Location = new System.Drawing.Point(191, 54);
            this.txtCfgName.Name = "txtCfgName";
            this.txtCfgName.ReadOnly = true;
            this.txtCfgName.Size = new System.Drawing.Size(488, 20);
            this.txtCfgName.TabIndex = 20;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(27, 57);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(118, 13);
            this.label10.TabIndex = 19;
            this.label10.Text = "Configuration Name";
            // 
            // txtNetID
            // 
            this.txtNetID.Location = new System.Drawing.Point(508, 18);
            this.txtNetID.Name = "txtNetID";
            this.txtNetID.Size = new System.Drawing.Size(171, 20);
            this.txtNetID.TabIndex = 18;
            this.txtNetID.Text = "5.20.167.14.1.1";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(414, 22);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(88, 13);
            this.label8.TabIndex = 17;
            this.label8.Text = "CX AMS netID";
            // 
            // txtIPaddress
            // 
            this.txtIPaddress.Location = new System.Drawing.Point(191, 18);
            this.txtIPaddress.Name = "txtIPaddress";
            this.txtIPaddress.Size = new System.Drawing.Size(171, 20);
            this.txtIPaddress.TabIndex = 14;
            this.txtIPaddress.Text = "192.168.3.127";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(27, 22);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(146, 13);
            this.label1.TabIndex = 13;
            this.label1.Text = "CX Controller IP Address";
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = global::melmeVio.Properties.Resources.cx9020;
            this.pictureBox2.Location = new System.Drawing.Point(174, 13);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(461, 352);
            this.pictureBox2.TabIndex = 0;
            this.pictureBox2.TabStop = false;
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.uiTab1);
            this.tabPage5.Location = new System.Drawing.Point(4, 22);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Size = new System.Drawing.Size(854, 582);
            this.tabPage5.TabIndex = 4;
            this.tabPage5.Text = "DNP Slave";
            this.tabPage5.UseVisualStyleBackColor = true;
            // 
            // uiTab1
            // 
            this.uiTab1.BackColor = System.Drawing.Color.Teal;
            this.uiTab1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uiTab1.Location = new System.Drawing.Point(0, 0);
            this.uiTab1.Name = "uiTab1";
            this.uiTab1.TabPages.AddRange(new Janus.Windows.UI.Tab.UITabPage[] {
            this.uiTabPage1,
            this.uiTabPage2,
            this.uiTabPage7,
            this.uiTabPage9,
            this.uiTabPage10,
            this.uiTabPage11,
            this.uiTabPage12,
            this.uiTabPage3,
            this.uiTabPage4,
            this.uiTabPage5});
            this.uiTab1.Size = new System.Drawing.Size(854, 582);
            this.uiTab1.TabIndex = 1;
            this.uiTab1.VisualStyle = Janus.Windows.UI.Tab.TabVisualStyle.Office2007;
            // 
            // uiTabPage1
            // 
            this.uiTabPage1.Controls.Add(this.label129);
            this.uiTabPage1.Controls.Add(this.cbClass0Qualifire);
            this.uiTabPage1.Controls.Add(this.label130);
            this.uiTabPage1.Controls.Add(this.cbCloseTripMode);
            this.uiTabPage1.Controls.Add(this.label126);
            this.uiTabPage1.Controls.Add(this.CbDiagnostic);
            this.uiTabPage1.Controls.Add(this.checkBox1);
            this.uiTabPage1.Controls.Add(this.label14);
            this.uiTabPage1.Controls.Add(this.txtNoCommTimeout);
            this.uiTabPage1.Controls.Add(this.label13);
            this.uiTabPage1.Controls.Add(this.txtSBOTimeOut);
            this.uiTabPage1.Controls.Add(this.label12);
            this.uiTabPage1.Controls.Add(this.txtAppFrameSize);
            this.uiTabPage1.Controls.Add(this.label11);
            this.uiTabPage1.Controls.Add(this.txtMasterIP);
            this.uiTabPage1.Controls.Add(this.label7);
            this.uiTabPage1.Controls.Add(this.txtCXDNPAddress);
            this.uiTabPage1.Controls.Add(this.label6);
            this.uiTabPage1.Controls.Add(this.txtMAsterAddress);
            this.uiTabPage1.Controls.Add(this.label5);
            this.uiTabPage1.Controls.Add(this.label58);
            this.uiTabPage1.Controls.Add(this.ComPhycalI1);
            this.uiTabPage1.Controls.Add(this.txtTCPPort);
            this.uiTabPage1.Controls.Add(this.label4);
            this.uiTabPage1.Controls.Add(this.txtBaudRate);
            this.uiTabPage1.Controls.Add(this.label3);
            this.uiTabPage1.Controls.Add(this.label2);
            this.uiTabPage1.Controls.Add(this.txtSerialPort);
            this.uiTabPage1.Location = new System.Drawing.Point(1, 21);
            this.uiTabPage1.Name = "uiTabPage1";
            this.uiTabPage1.Size = new System.Drawing.Size(852, 560);
            this.uiTabPage1.TabStop = true;
            this.uiTabPage1.Text = "Slave1";
            // 
            // label129
            // 
            this.label129.AutoSize = true;
            this.label129.BackColor = System.Drawing.Color.Transparent;
            this.label129.Location = new System.Drawing.Point(47, 516);
            this.label129.Name = "label129";
            this.label129.Size = new System.Drawing.Size(99, 13);
            this.label129.TabIndex = 41;
            this.label129.Text = "Class 0 Qualifire";
            // 
            // cbClass0Qualifire
            // 
            uiComboBoxItem3.FormatStyle.Alpha = 0;
            uiComboBoxItem3.IsSeparator = false;
            uiComboBoxItem3.Text = "0x28";
            uiComboBoxItem3.Value = "0x28";
            uiComboBoxItem4.FormatStyle.Alpha = 0;
            uiComboBoxItem4.IsSeparator = false;
            uiComboBoxItem4.Text = "0x17";
            uiComboBoxItem4.Value = "0x17";
            uiComboBoxItem5.FormatStyle.Alpha = 0;
            uiComboBoxItem5.IsSeparator = false;
            uiComboBoxItem5.Text = "0x00";
            uiComboBoxItem5.Value = "0x00";
            uiComboBoxItem6.FormatStyle.Alpha = 0;
            uiComboBoxItem6.IsSeparator = false;
            uiComboBoxItem6.Text = "0x01";
            uiComboBoxItem6.Value = "0x01";
            this.cbClass0Qualifire.Items.AddRange(new Janus.Windows.EditControls.UIComboBoxItem[] {
            uiComboBoxItem3,
            uiComboBoxItem4,
            uiComboBoxItem5,
            uiComboBoxItem6});
            this.cbClass0Qualifire.Location = new System.Drawing.Point(235, 511);
            this.cbClass0Qualifire.Name = "cbClass0Qualifire";
            this.cbClass0Qualifire.SelectedIndex = 0;
            this.cbClass0Qualifire.Size = new System.Drawing.Size(70, 20);
            this.cbClass0Qualifire.TabIndex = 40;
            this.cbClass0Qualifire.Text = "0x28";
            // 
            // label130
            // 
            this.label130.AutoSize = true;
            this.label130.BackColor = System.Drawing.Color.Transparent;
            this.label130.Location = new System.Drawing.Point(47, 480);
            this.label130.Name = "label130";
            this.label130.Size = new System.Drawing.Size(99, 13);
            this.label130.TabIndex = 39;
            this.label130.Text = "Close-Trip Mode";
            // 
            // cbCloseTripMode
            // 
            uiComboBoxItem7.FormatStyle.Alpha = 0;
            uiComboBoxItem7.IsSeparator = false;
            uiComboBoxItem7.Text = "CloseTrip in Differnet Address";
            uiComboBoxItem7.Value = ((uint)(0u));
            uiComboBoxItem8.FormatStyle.Alpha = 0;
            uiComboBoxItem8.IsSeparator = false;
            uiComboBoxItem8.Text = "Close Trip in Same Address";
            uiComboBoxItem8.Value = 1;
            this.cbCloseTripMode.Items.AddRange(new Janus.Windows.EditControls.UIComboBoxItem[] {
            uiComboBoxItem7,
            uiComboBoxItem8});
            this.cbCloseTripMode.Location = new System.Drawing.Point(235, 475);
            this.cbCloseTripMode.Name = "cbCloseTripMode";
            this.cbCloseTripMode.SelectedIndex = 0;
            this.cbCloseTripMode.Size = new System.Drawing.Size(226, 20);
            this.cbCloseTripMode.TabIndex = 38;
            this.cbCloseTripMode.Text = "CloseTrip in Differnet Address";
            // 
            // label126
            // 
            this.label126.AutoSize = true;
            this.label126.BackColor = System.Drawing.Color.Transparent;
            this.label126.Location = new System.Drawing.Point(235, 86);
            this.label126.Name = "label126";
            this.label126.Size = new System.Drawing.Size(67, 13);
            this.label126.TabIndex = 37;
            this.label126.Text = "Diagnostic";
            // 
            // CbDiagnostic
            // 
            uiComboBoxItem9.FormatStyle.Alpha = 0;
            uiComboBoxItem9.IsSeparator = false;
            uiComboBoxItem9.Text = "Disable";
            uiComboBoxItem9.Value = ((uint)(0u));
            uiComboBoxItem10.FormatStyle.Alpha = 0;
            uiComboBoxItem10.IsSeparator = false;
            uiComboBoxItem10.Text = "PhysicalLayer";
            uiComboBoxItem10.Value = 100;
            uiComboBoxItem11.FormatStyle.Alpha = 0;
            uiComboBoxItem11.IsSeparator = false;
            uiComboBoxItem11.Text = "DLL";
            uiComboBoxItem11.Value = 200;
            uiComboBoxItem12.FormatStyle.Alpha = 0;
            uiComboBoxItem12.IsSeparator = false;
            uiComboBoxItem12.Text = "TransportLayer";
            uiComboBoxItem12.Value = 300;
            uiComboBoxItem13.FormatStyle.Alpha = 0;
            uiComboBoxItem13.IsSeparator = false;
            uiComboBoxItem13.Text = "Application Layer";
            uiComboBoxItem13.Value = 400;
            this.CbDiagnostic.Items.AddRange(new Janus.Windows.EditControls.UIComboBoxItem[] {
            uiComboBoxItem9,
            uiComboBoxItem10,
            uiComboBoxItem11,
            uiComboBoxItem12,
            uiComboBoxItem13});
            this.CbDiagnostic.Location = new System.Drawing.Point(235, 115);
            this.CbDiagnostic.Name = "CbDiagnostic";
            this.CbDiagnostic.SelectedIndex = 0;
            this.CbDiagnostic.Size = new System.Drawing.Size(103, 20);
            this.CbDiagnostic.TabIndex = 36;
            this.CbDiagnostic.Text = "Disable";
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.BackColor = System.Drawing.Color.Transparent;
            this.checkBox1.Location = new System.Drawing.Point(47, 37);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(109, 17);
            this.checkBox1.TabIndex = 35;
            this.checkBox1.Text = " Slave  Enable";
            this.checkBox1.UseVisualStyleBackColor = false;
            this.checkBox1.Visible = false;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.BackColor = System.Drawing.Color.Transparent;
            this.label14.Location = new System.Drawing.Point(386, 437);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(71, 13);
            this.label14.TabIndex = 32;
            this.label14.Text = "0 = Disable";
            // 
            // txtNoCommTimeout
            // 
            this.txtNoCommTimeout.Location = new System.Drawing.Point(235, 439);
            this.txtNoCommTimeout.Name = "txtNoCommTimeout";
            this.txtNoCommTimeout.Size = new System.Drawing.Size(100, 20);
            this.txtNoCommTimeout.TabIndex = 31;
            this.txtNoCommTimeout.Text = "0";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.BackColor = System.Drawing.Color.Transparent;
            this.label13.Location = new System.Drawing.Point(47, 444);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(109, 13);
            this.label13.TabIndex = 30;
            this.label13.Text = "Link Status ( Sec)";
            // 
            // txtSBOTimeOut
            // 
            this.txtSBOTimeOut.Location = new System.Drawing.Point(235, 403);
            this.txtSBOTimeOut.Name = "txtSBOTimeOut";
            this.txtSBOTimeOut.Size = new System.Drawing.Size(100, 20);
            this.txtSBOTimeOut.TabIndex = 29;
            this.txtSBOTimeOut.Text = "5";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.BackColor = System.Drawing.Color.Transparent;
            this.label12.Location = new System.Drawing.Point(47, 408);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(111, 13);
            this.label12.TabIndex = 28;
            this.label12.Text = "SBO Timeout(Sec)";
            // 
            // txtAppFrameSize
            // 
            this.txtAppFrameSize.Location = new System.Drawing.Point(235, 367);
            this.txtAppFrameSize.Name = "txtAppFrameSize";
            this.txtAppFrameSize.Size = new System.Drawing.Size(100, 20);
            this.txtAppFrameSize.TabIndex = 27;
            this.txtAppFrameSize.Text = "1024";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.Location = new System.Drawing.Point(47, 372);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(161, 13);
            this.label11.TabIndex = 26;
            this.label11.Text = "Max Application Frame size";
            // 
            // txtMasterIP
            // 
            this.txtMasterIP.Location = new System.Drawing.Point(235, 331);
            this.txtMasterIP.Name = "txtMasterIP";
            this.txtMasterIP.Size = new System.Drawing.Size(100, 20);
            this.txtMasterIP.TabIndex = 25;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Location = new System.Drawing.Point(47, 336);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(110, 13);
            this.label7.TabIndex = 24;
            this.label7.Text = "Master IP Address";
            // 
            // txtCXDNPAddress
            // 
            this.txtCXDNPAddress.Location = new System.Drawing.Point(235, 295);
            this.txtCXDNPAddress.Name = "txtCXDNPAddress";
            this.txtCXDNPAddress.Size = new System.Drawing.Size(100, 20);
            this.txtCXDNPAddress.TabIndex = 23;
            this.txtCXDNPAddress.Text = "3";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Location = new System.Drawing.Point(47, 300);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(112, 13);
            this.label6.TabIndex = 22;
            this.label6.Text = "CX Slave  Address";
            // 
            // txtMAsterAddress
            // 
            this.txtMAsterAddress.Location = new System.Drawing.Point(235, 259);
            this.txtMAsterAddress.Name = "txtMAsterAddress";
            this.txtMAsterAddress.Size = new System.Drawing.Size(100, 20);
            this.txtMAsterAddress.TabIndex = 21;
            this.txtMAsterAddress.Text = "1";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Location = new System.Drawing.Point(47, 264);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(94, 13);
            this.label5.TabIndex = 20;
            this.label5.Text = "Master Address";
            // 
            // label58
            // 
            this.label58.AutoSize = true;
            this.label58.BackColor = System.Drawing.Color.Transparent;
            this.label58.Location = new System.Drawing.Point(47, 77);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(89, 13);
            this.label58.TabIndex = 19;
            this.label58.Text = "Physical Layer";
            // 
            // ComPhycalI1
            // 
            uiComboBoxItem14.FormatStyle.Alpha = 0;
            uiComboBoxItem14.IsSeparator = false;
            uiComboBoxItem14.Text = "RS232";
            uiComboBoxItem14.Value = "RS232";
            uiComboBoxItem15.FormatStyle.Alpha = 0;
            uiComboBoxItem15.IsSeparator = false;
            uiComboBoxItem15.Text = "TCP";
            uiComboBoxItem15.Value = "TCP";
            this.ComPhycalI1.Items.AddRange(new Janus.Windows.EditControls.UIComboBoxItem[] {
            uiComboBoxItem14,
            uiComboBoxItem15});
            this.ComPhycalI1.Location = new System.Drawing.Point(47, 113);
            this.ComPhycalI1.Name = "ComPhycalI1";
            this.ComPhycalI1.SelectedIndex = 1;
            this.ComPhycalI1.Size = new System.Drawing.Size(103, 20);
            this.ComPhycalI1.TabIndex = 18;
            this.ComPhycalI1.Text = "TCP";
            // 
            // txtTCPPort
            // 
            this.txtTCPPort.Location = new System.Drawing.Point(235, 223);
            this.txtTCPPort.Name = "txtTCPPort";
            this.txtTCPPort.Size = new System.Drawing.Size(100, 20);
            this.txtTCPPort.TabIndex = 6;
            this.txtTCPPort.Text = "20000";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Location = new System.Drawing.Point(47, 228);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(58, 13);
            this.label4.TabIndex = 5;
            this.label4.Text = "TCP Port";
            // 
            // txtBaudRate
            // 
            this.txtBaudRate.Location = new System.Drawing.Point(235, 187);
            this.txtBaudRate.Name = "txtBaudRate";
            this.txtBaudRate.Size = new System.Drawing.Size(100, 20);
            this.txtBaudRate.TabIndex = 4;
            this.txtBaudRate.Text = "19200";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(47, 192);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(58, 13);
            this.label3.TabIndex = 3;
            this.label3.Text = "Baudrate";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(47, 156);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(66, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Serial Port";
            // 
            // txtSerialPort
            // 
            this.txtSerialPort.Location = new System.Drawing.Point(235, 151);
            this.txtSerialPort.Name = "txtSerialPort";
            this.txtSerialPort.Size = new System.Drawing.Size(55, 20);
            this.txtSerialPort.TabIndex = 1;
            this.txtSerialPort.Text = "1";
            // 
            // uiTabPage2
            // 
            this.uiTabPage2.Controls.Add(this.label144);
            this.uiTabPage2.Controls.Add(this.cbClass0Qualifire2);
            this.uiTabPage2.Controls.Add(this.label137);
            this.uiTabPage2.Controls.Add(this.cbCloseTripMode2);
            this.uiTabPage2.Controls.Add(this.label131);
            this.uiTabPage2.Controls.Add(this.CbDiagnostic2);
            this.uiTabPage2.Controls.Add(this.label67);
            this.uiTabPage2.Controls.Add(this.txtNoCommTimeout2);
            this.uiTabPage2.Controls.Add(this.label68);
            this.uiTabPage2.Controls.Add(this.txtSBOTimeOut2);
            this.uiTabPage2.Controls.Add(this.label69);
            this.uiTabPage2.Controls.Add(this.txtAppFrameSize2);
            this.uiTabPage2.Controls.Add(this.label70);
            this.uiTabPage2.Controls.Add(this.txtCXDNPAddress2);
            this.uiTabPage2.Controls.Add(this.label66);
            this.uiTabPage2.Controls.Add(this.chSlaveEnable2);
            this.uiTabPage2.Controls.Add(this.label63);
            this.uiTabPage2.Controls.Add(this.ComPhycalI2);
            this.uiTabPage2.Controls.Add(this.txtTCPPort2);
            this.uiTabPage2.Controls.Add(this.label24);
            this.uiTabPage2.Controls.Add(this.txtBaudRate2);
            this.uiTabPage2.Controls.Add(this.label22);
            this.uiTabPage2.Controls.Add(this.label23);
            this.uiTabPage2.Controls.Add(this.txtSerialPort2);
            this.uiTabPage2.Controls.Add(this.txtMasterIP2);
            this.uiTabPage2.Controls.Add(this.label17);
            this.uiTabPage2.Controls.Add(this.txtMAsterAddress2);
            this.uiTabPage2.Controls.Add(this.label16);
            this.uiTabPage2.Location = new System.Drawing.Point(1, 21);
            this.uiTabPage2.Name = "uiTabPage2";
            this.uiTabPage2.Size = new System.Drawing.Size(852, 560);
            this.uiTabPage2.TabStop = true;
            this.uiTabPage2.Text = "Slave2";
            // 
            // label144
            // 
            this.label144.AutoSize = true;
            this.InitializeSlaveTabs2To5();
            this.InitializeSlaveTabs5To7AndDigitalVariations();
            this.InitializeAnalogVariationsTagsMasterAboutAndMenu();
            }
	}
}
