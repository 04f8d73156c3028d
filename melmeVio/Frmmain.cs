/*
 * Declares the fields of a Windows Forms window that holds a TwinCAT ADS client, a symbol-info
 * loader, three named DataTables and one DataSet, alongside a large set of designer control
 * fields. Fields with initializers are built before the constructor body runs, so the tables, the
 * data set and the unconnected client exist as soon as the form object does. The constructor's
 * only step is InitializeComponent, so any code that reads a control field has to run after it.
 * Many settings controls come in parallel groups that differ only by a numeric suffix, from none
 * or 1 up to 7.
 */
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Data.OleDb;
using TwinCAT.Ads;
using System.Drawing.Drawing2D;
using Janus.Windows.GridEX.Export;

namespace melmeVio
{
    public partial class Frmmain : Form
    {
        #region Private members

		/// <summary>
		/// Created with new, so it holds no ADS connection yet; reads or writes through it need a
		/// Connect call first. It lives as long as the form, and any code that reaches it shares
		/// one client and one connection.
		/// </summary>
		private TcAdsClient tcAds = new TcAdsClient();
        /// <summary>
        /// Has no initializer, so it is null until something assigns it, and any member access
        /// before then throws NullReferenceException.
        /// </summary>
        private TcAdsSymbolInfoLoader symbolLoader;
		/// <summary>
		/// Starts with no columns and no rows, so columns must be defined before rows can be added.
		/// The name set here becomes the element name when the table is written as XML, and it must
		/// stay unique within any DataSet the table joins.
		/// </summary>
		private DataTable TagTable = new DataTable("DNPTagTable");
		/// <summary>
		/// Starts as true for every new form; nothing in the constructor changes it.
		/// </summary>
		private bool _ProeVersion = true;

        

		/// <summary>
		/// Starts empty. Adding a table that another DataSet already owns throws ArgumentException,
		/// and so does adding a second table with the same name.
		/// </summary>
		private DataSet RTUSDataSet = new DataSet();
		/// <summary>
		/// Its name, GridExDevice, differs from DNPTagTable and GridExBlock, so the three tables
		/// can share one DataSet without a name clash.
		/// </summary>
		private DataTable DeviceTable = new DataTable("GridExDevice");
		/// <summary>
		/// Like the other two tables, it has no columns at construction and is not yet in
		/// RTUSDataSet; joining that set is a separate Add call.
		/// </summary>
		private DataTable BlockTable = new DataTable("GridExBlock");

        #endregion

        #region Designer controls

        /// <summary>
        /// Declared without an initializer, so it stays null unless something assigns it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage3;
        /// <summary>
        /// CM1 through CM4 are separate context menus; each menu item field below is its own
        /// object, so attaching a handler to one item does not affect the others.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip CM1;
        private System.Windows.Forms.ToolStripMenuItem readConfigurationFromFileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveConfigurationToFileToolStripMenuItem;
        private System.Windows.Forms.ContextMenuStrip CM2;
        private System.Windows.Forms.ToolStripMenuItem readTagsFromControllerToolStripMenuItem;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.RichTextBox richTextBox1;
        private System.Windows.Forms.ToolStripMenuItem newConfigurationToolStripMenuItem;
        /// <summary>
        /// Exporter from the Janus GridEX export namespace imported at the top; it is a field of
        /// its own, separate from the grids it might export.
        /// </summary>
        private Janus.Windows.GridEX.Export.GridEXExporter gridEXExporter1;
        /// <summary>
        /// The save and open dialogs are single shared instances. A setting such as Filter or
        /// FileName made on one use stays on the next use unless it is reset.
        /// </summary>
        private System.Windows.Forms.SaveFileDialog sfd;
        private System.Windows.Forms.OpenFileDialog OFD;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem transferToControllerToolStripMenuItem;
        private System.Windows.Forms.TabPage tabPage4;
        private Janus.Windows.UI.Tab.UITab uiTab2;
        private Janus.Windows.UI.Tab.UITabPage uiTabPage8;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.SplitContainer splitContainer2;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox1;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label15;
        /// <summary>
        /// txtCfgName, txtNetID and txtIPaddress are plain WinForms TextBoxes, unlike most edit
        /// fields here, which are Janus EditBoxes.
        /// </summary>
        private System.Windows.Forms.TextBox txtCfgName;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox txtNetID;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txtIPaddress;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TabPage tabPage5;
        private Janus.Windows.UI.Tab.UITab uiTab1;
        private Janus.Windows.UI.Tab.UITabPage uiTabPage1;
        /// <summary>
        /// txtTCPPort, txtBaudRate and txtSerialPort are the unsuffixed first members of groups
        /// that repeat as 2 through 7. Code that handles one group by field name has to be written
        /// once per suffix, because each group is made of separate fields rather than an array.
        /// </summary>
        private Janus.Windows.GridEX.EditControls.EditBox txtTCPPort;
        private System.Windows.Forms.Label label4;
        private Janus.Windows.GridEX.EditControls.EditBox txtBaudRate;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        /// <summary>
        /// Numeric-looking values in EditBox fields are held as text, so code that uses them as
        /// numbers must parse them and handle empty or non-numeric input.
        /// </summary>
        private Janus.Windows.GridEX.EditControls.EditBox txtSerialPort;
        private Janus.Windows.UI.Tab.UITabPage uiTabPage2;
        private Janus.Windows.GridEX.EditControls.EditBox txtMasterIP2;
        private System.Windows.Forms.Label label17;
        private Janus.Windows.GridEX.EditControls.EditBox txtMAsterAddress2;
        private System.Windows.Forms.Label label16;
        private Janus.Windows.UI.Tab.UITabPage uiTabPage3;
        /// <summary>
        /// The comG fields form one set with no numeric group suffix; the digits and the _1/_2
        /// endings are part of each name and do not match the 2 through 7 group scheme.
        /// </summary>
        private Janus.Windows.EditControls.UIComboBox comG23;
        private Janus.Windows.EditControls.UIComboBox comG22;
        private Janus.Windows.EditControls.UIComboBox comG21;
        private Janus.Windows.EditControls.UIComboBox comG20;
        private Janus.Windows.EditControls.UIComboBox comG11;
        private Janus.Windows.EditControls.UIComboBox comG10;
        private Janus.Windows.EditControls.UIComboBox comG4;
        private Janus.Windows.EditControls.UIComboBox comG3;
        private Janus.Windows.EditControls.UIComboBox comG2;
        private Janus.Windows.EditControls.UIComboBox comG1;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label25;
        private Janus.Windows.UI.Tab.UITabPage uiTabPage4;
        private Janus.Windows.EditControls.UIComboBox comG42;
        private Janus.Windows.EditControls.UIComboBox comG40;
        /// <summary>
        /// comG32_2 is declared before comG30_2 and comG32_1, so declaration order does not follow
        /// the numbering.
        /// </summary>
        private Janus.Windows.EditControls.UIComboBox comG32_2;
        private Janus.Windows.EditControls.UIComboBox comG30_2;
        private Janus.Windows.EditControls.UIComboBox comG32_1;
        private Janus.Windows.EditControls.UIComboBox comG30_1;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.Label label35;
        private Janus.Windows.UI.Tab.UITabPage uiTabPage5;
        private System.Windows.Forms.SplitContainer splitContainer3;
        /// <summary>
        /// Filter editor and txtFilter sit next to gridEXTags, the grid declared just after them.
        /// </summary>
        private Janus.Windows.FilterEditor.FilterEditor filterEditor1;
        private System.Windows.Forms.Label label9;
        private Janus.Windows.GridEX.EditControls.EditBox txtFilter;
        /// <summary>
        /// gridEXTags is one of two GridEX grids here; the other is gridEX1Device, further down.
        /// </summary>
        private Janus.Windows.GridEX.GridEX gridEXTags;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.Label label41;
        private Janus.Windows.GridEX.EditControls.EditBox txtDNPMName;
        private System.Windows.Forms.Label label42;
        private Janus.Windows.GridEX.EditControls.EditBox txtDNPMMasterID;
        private System.Windows.Forms.Label label43;
        private Janus.Windows.GridEX.EditControls.EditBox txtDNPMIP;
        private System.Windows.Forms.Label label44;
        private Janus.Windows.GridEX.EditControls.EditBox txtDNPMTCPPort;
        private Janus.Windows.GridEX.EditControls.EditBox txtDNPMCOM;
        private System.Windows.Forms.Label label45;
        private Janus.Windows.GridEX.EditControls.EditBox txtDNPMBaudrate;
        private System.Windows.Forms.Label label46;
        /// <summary>
        /// Despite the txt prefix, this field is a Janus UICheckBox, so its value is a checked
        /// state rather than text.
        /// </summary>
        private Janus.Windows.EditControls.UICheckBox txtDNPMEnUnsolicited;
        private Janus.Windows.UI.Tab.UITabPage uiTabPage6;
        /// <summary>
        /// This grid's name matches no table name here; the DataTable named GridExDevice is
        /// DeviceTable, a separate object.
        /// </summary>
        private Janus.Windows.GridEX.GridEX gridEX1Device;
        private System.Windows.Forms.Label label49;
        private Janus.Windows.GridEX.EditControls.EditBox txtDNPMRBEPeriod;
        private System.Windows.Forms.Label label48;
        private Janus.Windows.GridEX.EditControls.EditBox txtDNPMIPPeriod;
        private System.Windows.Forms.Label label47;
        private Janus.Windows.GridEX.EditControls.EditBox txtDNPMLinkStatus;
        private System.Windows.Forms.Label label51;
        private System.Windows.Forms.Label label50;
        private System.Windows.Forms.Label label52;
        private System.Windows.Forms.Label label53;
        private Janus.Windows.GridEX.EditControls.EditBox txtDNPMTSPeriod;
        private System.Windows.Forms.Label label54;
        private System.Windows.Forms.Label label55;
        private Janus.Windows.GridEX.EditControls.EditBox txtDNPMFRPeriod;
        private System.Windows.Forms.Label label56;
        /// <summary>
        /// chDNPMDefaultCMD is a Janus UIComboBox, so its value is a selection rather than typed
        /// text.
        /// </summary>
        private Janus.Windows.EditControls.UIComboBox chDNPMDefaultCMD;
        private System.Windows.Forms.Label label57;
        private System.Windows.Forms.ContextMenuStrip CM3;
        private System.Windows.Forms.ToolStripMenuItem addToListToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem readRTUTagsToolStripMenuItem;
        /// <summary>
        /// txtDNPMRTUEnable is a standard WinForms CheckBox, unlike txtDNPMEnUnsolicited, which is
        /// a Janus UICheckBox. The two expose their state through different control types.
        /// </summary>
        private System.Windows.Forms.CheckBox txtDNPMRTUEnable;
        private System.Windows.Forms.Label label59;
        private Janus.Windows.GridEX.EditControls.EditBox txtDNPMAPPTimeout;
        private System.Windows.Forms.RichTextBox richTextBox2;
        private System.Windows.Forms.Label label60;
        private System.Windows.Forms.Label label61;
        /// <summary>
        /// comPhysicalLayer belongs to the DNPM set and is a field separate from the ComPhycalI
        /// group.
        /// </summary>
        private Janus.Windows.EditControls.UIComboBox comPhysicalLayer;
        /// <summary>
        /// txtPLCPortNo is a UIComboBox, not an edit box, whatever its prefix suggests.
        /// </summary>
        private Janus.Windows.EditControls.UIComboBox txtPLCPortNo;
        private System.Windows.Forms.Label label62;
        private Janus.Windows.GridEX.EditControls.EditBox txtDNPMRTUID;
        private System.Windows.Forms.PictureBox pictureBox2;
        /// <summary>
        /// chMasterEnable is a single field with no numbered partners.
        /// </summary>
        private System.Windows.Forms.CheckBox chMasterEnable;
        private System.Windows.Forms.Label label58;
        /// <summary>
        /// The physical-layer combos are numbered 1 through 7. In most other groups the first
        /// member has no suffix at all, so a name pattern built from the suffix must treat the
        /// first group differently for this field.
        /// </summary>
        private Janus.Windows.EditControls.UIComboBox ComPhycalI1;
        private System.Windows.Forms.Label label64;
        private System.Windows.Forms.Label label65;
        private Janus.Windows.GridEX.EditControls.EditBox txtClass0;
        private System.Windows.Forms.CheckBox chUseUTC;
        private System.Windows.Forms.Label label20;
        /// <summary>
        /// TCWritePollTime, txtStartDelay and chUseUTC are single fields with no numbered partners
        /// in the groups that follow.
        /// </summary>
        private Janus.Windows.GridEX.EditControls.EditBox TCWritePollTime;
        private System.Windows.Forms.Label label19;
        private Janus.Windows.GridEX.EditControls.EditBox txtStartDelay;
        private System.Windows.Forms.Label label18;
        /// <summary>
        /// The slave enable check boxes are numbered 2 through 7 only. No unsuffixed or 1 member
        /// exists, so a loop over all seven groups cannot build this name for the first one.
        /// </summary>
        private System.Windows.Forms.CheckBox chSlaveEnable2;
        private System.Windows.Forms.Label label63;
        private Janus.Windows.EditControls.UIComboBox ComPhycalI2;
        private Janus.Windows.GridEX.EditControls.EditBox txtTCPPort2;
        private System.Windows.Forms.Label label24;
        private Janus.Windows.GridEX.EditControls.EditBox txtBaudRate2;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label23;
        private Janus.Windows.GridEX.EditControls.EditBox txtSerialPort2;
        private Janus.Windows.UI.Tab.UITabPage uiTabPage7;
        private Janus.Windows.UI.Tab.UITabPage uiTabPage9;
        private Janus.Windows.UI.Tab.UITabPage uiTabPage10;
        private Janus.Windows.UI.Tab.UITabPage uiTabPage11;
        private Janus.Windows.UI.Tab.UITabPage uiTabPage12;
        private System.Windows.Forms.Label label14;
        private Janus.Windows.GridEX.EditControls.EditBox txtNoCommTimeout;
        private System.Windows.Forms.Label label13;
        private Janus.Windows.GridEX.EditControls.EditBox txtSBOTimeOut;
        private System.Windows.Forms.Label label12;
        private Janus.Windows.GridEX.EditControls.EditBox txtAppFrameSize;
        private System.Windows.Forms.Label label11;
        /// <summary>
        /// txtMasterIP, txtMAsterAddress, txtCXDNPAddress, txtAppFrameSize, txtSBOTimeOut and
        /// txtNoCommTimeout are the unsuffixed first members of groups whose other members end in 2
        /// through 7. The capital A in MAster is part of the name and must be matched exactly.
        /// </summary>
        private Janus.Windows.GridEX.EditControls.EditBox txtMasterIP;
        private System.Windows.Forms.Label label7;
        /// <summary>
        /// txtCXDNPAddress through txtCXDNPAddress7 make seven separate fields.
        /// </summary>
        private Janus.Windows.GridEX.EditControls.EditBox txtCXDNPAddress;
        private System.Windows.Forms.Label label6;
        private Janus.Windows.GridEX.EditControls.EditBox txtMAsterAddress;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label67;
        private Janus.Windows.GridEX.EditControls.EditBox txtNoCommTimeout2;
        private System.Windows.Forms.Label label68;
        private Janus.Windows.GridEX.EditControls.EditBox txtSBOTimeOut2;
        private System.Windows.Forms.Label label69;
        private Janus.Windows.GridEX.EditControls.EditBox txtAppFrameSize2;
        private System.Windows.Forms.Label label70;
        private Janus.Windows.GridEX.EditControls.EditBox txtCXDNPAddress2;
        private System.Windows.Forms.Label label66;
        private System.Windows.Forms.Label label71;
        private Janus.Windows.GridEX.EditControls.EditBox txtNoCommTimeout3;
        private System.Windows.Forms.Label label72;
        private Janus.Windows.GridEX.EditControls.EditBox txtSBOTimeOut3;
        private System.Windows.Forms.Label label73;
        private Janus.Windows.GridEX.EditControls.EditBox txtAppFrameSize3;
        private System.Windows.Forms.Label label74;
        private Janus.Windows.GridEX.EditControls.EditBox txtCXDNPAddress3;
        private System.Windows.Forms.Label label75;
        private System.Windows.Forms.CheckBox chSlaveEnable3;
        private System.Windows.Forms.Label label76;
        private Janus.Windows.EditControls.UIComboBox ComPhycalI3;
        private Janus.Windows.GridEX.EditControls.EditBox txtTCPPort3;
        private System.Windows.Forms.Label label77;
        private Janus.Windows.GridEX.EditControls.EditBox txtBaudRate3;
        private System.Windows.Forms.Label label78;
        private System.Windows.Forms.Label label79;
        private Janus.Windows.GridEX.EditControls.EditBox txtSerialPort3;
        private Janus.Windows.GridEX.EditControls.EditBox txtMasterIP3;
        private System.Windows.Forms.Label label80;
        private Janus.Windows.GridEX.EditControls.EditBox txtMAsterAddress3;
        private System.Windows.Forms.Label label81;
        private System.Windows.Forms.Label label82;
        private Janus.Windows.GridEX.EditControls.EditBox txtNoCommTimeout4;
        private System.Windows.Forms.Label label83;
        private Janus.Windows.GridEX.EditControls.EditBox txtSBOTimeOut4;
        private System.Windows.Forms.Label label84;
        private Janus.Windows.GridEX.EditControls.EditBox txtAppFrameSize4;
        private System.Windows.Forms.Label label85;
        private Janus.Windows.GridEX.EditControls.EditBox txtCXDNPAddress4;
        private System.Windows.Forms.Label label86;
        private System.Windows.Forms.CheckBox chSlaveEnable4;
        private System.Windows.Forms.Label label87;
        private Janus.Windows.EditControls.UIComboBox ComPhycalI4;
        private Janus.Windows.GridEX.EditControls.EditBox txtTCPPort4;
        private System.Windows.Forms.Label label88;
        private Janus.Windows.GridEX.EditControls.EditBox txtBaudRate4;
        private System.Windows.Forms.Label label89;
        private System.Windows.Forms.Label label90;
        private Janus.Windows.GridEX.EditControls.EditBox txtSerialPort4;
        private Janus.Windows.GridEX.EditControls.EditBox txtMasterIP4;
        private System.Windows.Forms.Label label91;
        private Janus.Windows.GridEX.EditControls.EditBox txtMAsterAddress4;
        private System.Windows.Forms.Label label92;
        private System.Windows.Forms.Label label93;
        private Janus.Windows.GridEX.EditControls.EditBox txtNoCommTimeout5;
        private System.Windows.Forms.Label label94;
        private Janus.Windows.GridEX.EditControls.EditBox txtSBOTimeOut5;
        private System.Windows.Forms.Label label95;
        private Janus.Windows.GridEX.EditControls.EditBox txtAppFrameSize5;
        private System.Windows.Forms.Label label96;
        private Janus.Windows.GridEX.EditControls.EditBox txtCXDNPAddress5;
        private System.Windows.Forms.Label label97;
        private System.Windows.Forms.CheckBox chSlaveEnable5;
        private System.Windows.Forms.Label label98;
        private Janus.Windows.EditControls.UIComboBox ComPhycalI5;
        private Janus.Windows.GridEX.EditControls.EditBox txtTCPPort5;
        private System.Windows.Forms.Label label99;
        private Janus.Windows.GridEX.EditControls.EditBox txtBaudRate5;
        private System.Windows.Forms.Label label100;
        private System.Windows.Forms.Label label101;
        private Janus.Windows.GridEX.EditControls.EditBox txtSerialPort5;
        private Janus.Windows.GridEX.EditControls.EditBox txtMasterIP5;
        private System.Windows.Forms.Label label102;
        private Janus.Windows.GridEX.EditControls.EditBox txtMAsterAddress5;
        private System.Windows.Forms.Label label103;
        private System.Windows.Forms.Label label104;
        private Janus.Windows.GridEX.EditControls.EditBox txtNoCommTimeout6;
        private System.Windows.Forms.Label label105;
        private Janus.Windows.GridEX.EditControls.EditBox txtSBOTimeOut6;
        private System.Windows.Forms.Label label106;
        private Janus.Windows.GridEX.EditControls.EditBox txtAppFrameSize6;
        private System.Windows.Forms.Label label107;
        private Janus.Windows.GridEX.EditControls.EditBox txtCXDNPAddress6;
        private System.Windows.Forms.Label label108;
        private System.Windows.Forms.CheckBox chSlaveEnable6;
        private System.Windows.Forms.Label label109;
        private Janus.Windows.EditControls.UIComboBox ComPhycalI6;
        private Janus.Windows.GridEX.EditControls.EditBox txtTCPPort6;
        private System.Windows.Forms.Label label110;
        private Janus.Windows.GridEX.EditControls.EditBox txtBaudRate6;
        private System.Windows.Forms.Label label111;
        private System.Windows.Forms.Label label112;
        private Janus.Windows.GridEX.EditControls.EditBox txtSerialPort6;
        private Janus.Windows.GridEX.EditControls.EditBox txtMasterIP6;
        private System.Windows.Forms.Label label113;
        private Janus.Windows.GridEX.EditControls.EditBox txtMAsterAddress6;
        private System.Windows.Forms.Label label114;
        private System.Windows.Forms.Label label115;
        private Janus.Windows.GridEX.EditControls.EditBox txtNoCommTimeout7;
        private System.Windows.Forms.Label label116;
        private Janus.Windows.GridEX.EditControls.EditBox txtSBOTimeOut7;
        private System.Windows.Forms.Label label117;
        private Janus.Windows.GridEX.EditControls.EditBox txtAppFrameSize7;
        private System.Windows.Forms.Label label118;
        private Janus.Windows.GridEX.EditControls.EditBox txtCXDNPAddress7;
        private System.Windows.Forms.Label label119;
        private System.Windows.Forms.CheckBox chSlaveEnable7;
        private System.Windows.Forms.Label label120;
        private Janus.Windows.EditControls.UIComboBox ComPhycalI7;
        private Janus.Windows.GridEX.EditControls.EditBox txtTCPPort7;
        private System.Windows.Forms.Label label121;
        private Janus.Windows.GridEX.EditControls.EditBox txtBaudRate7;
        private System.Windows.Forms.Label label122;
        private System.Windows.Forms.Label label123;
        private Janus.Windows.GridEX.EditControls.EditBox txtSerialPort7;
        private Janus.Windows.GridEX.EditControls.EditBox txtMasterIP7;
        private System.Windows.Forms.Label label124;
        private Janus.Windows.GridEX.EditControls.EditBox txtMAsterAddress7;
        private System.Windows.Forms.Label label125;
        /// <summary>
        /// txtEventBufferSize, checkBox1, chEnableDataLogging, txtLoggPath and chTCP2RS485GW are
        /// single fields outside the numbered groups.
        /// </summary>
        private Janus.Windows.GridEX.EditControls.EditBox txtEventBufferSize;
        private System.Windows.Forms.CheckBox checkBox1;
        /// <summary>
        /// chEnableDataLogging is a Janus UICheckBox, while nearby checkBox1 and chTCP2RS485GW are
        /// standard WinForms CheckBoxes.
        /// </summary>
        private Janus.Windows.EditControls.UICheckBox chEnableDataLogging;
        private System.Windows.Forms.Label label127;
        private Janus.Windows.GridEX.EditControls.EditBox txtLoggPath;
        private System.Windows.Forms.CheckBox chTCP2RS485GW;
        /// <summary>
        /// CbDiagnostic starts with a capital C, while cbDiagnosticM and the cbCloseTripMode fields
        /// start with a lowercase c. Lookups by name are case-sensitive in C#.
        /// </summary>
        private Janus.Windows.EditControls.UIComboBox CbDiagnostic;
        private System.Windows.Forms.Label label126;
        private System.Windows.Forms.Label label128;
        private Janus.Windows.EditControls.UIComboBox cbDiagnosticM;
        private System.Windows.Forms.Label label130;
        /// <summary>
        /// cbCloseTripMode through cbCloseTripMode7 and CbDiagnostic through CbDiagnostic7 each
        /// form seven-field groups; the first member of each has no suffix.
        /// </summary>
        private Janus.Windows.EditControls.UIComboBox cbCloseTripMode;
        private System.Windows.Forms.Label label137;
        private Janus.Windows.EditControls.UIComboBox cbCloseTripMode2;
        private System.Windows.Forms.Label label131;
        private Janus.Windows.EditControls.UIComboBox CbDiagnostic2;
        private System.Windows.Forms.Label label138;
        private Janus.Windows.EditControls.UIComboBox cbCloseTripMode3;
        private System.Windows.Forms.Label label132;
        private Janus.Windows.EditControls.UIComboBox CbDiagnostic3;
        private System.Windows.Forms.Label label139;
        private Janus.Windows.EditControls.UIComboBox cbCloseTripMode4;
        private System.Windows.Forms.Label label133;
        private Janus.Windows.EditControls.UIComboBox CbDiagnostic4;
        private System.Windows.Forms.Label label140;
        private Janus.Windows.EditControls.UIComboBox cbCloseTripMode5;
        private System.Windows.Forms.Label label134;
        private Janus.Windows.EditControls.UIComboBox CbDiagnostic5;
        private System.Windows.Forms.Label label141;
        private Janus.Windows.EditControls.UIComboBox cbCloseTripMode6;
        private System.Windows.Forms.Label label135;
        private Janus.Windows.EditControls.UIComboBox CbDiagnostic6;
        private System.Windows.Forms.Label label142;
        private Janus.Windows.EditControls.UIComboBox cbCloseTripMode7;
        private System.Windows.Forms.Label label136;
        private Janus.Windows.EditControls.UIComboBox CbDiagnostic7;
        /// <summary>
        /// CM4 holds toolStripMenuItem2 and toolStripMenuItem3, whose names carry no hint of their
        /// role. The names are shared only with toolStripMenuItem1, 4 and 5, which are separators
        /// or other items, so each must be checked by its declared type.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip CM4;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;
        private System.Windows.Forms.Label label143;
        /// <summary>
        /// txtTCP2RS485GWait is a plain WinForms TextBox, so its wait value is free text.
        /// </summary>
        private System.Windows.Forms.TextBox txtTCP2RS485GWait;
        /// <summary>
        /// The main menu's items are fields separate from the context-menu items above, even where
        /// their roles look alike, such as the New and Open items.
        /// </summary>
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem newToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem openToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem4;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.SplitContainer splitContainer4;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem5;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem1;
        private System.Windows.Forms.Label label129;
        /// <summary>
        /// cbClass0Qualifire through cbClass0Qualifire7 form another seven-field group; the
        /// spelling Qualifire is the field name and must be used as written.
        /// </summary>
        private Janus.Windows.EditControls.UIComboBox cbClass0Qualifire;
        private System.Windows.Forms.Label label144;
        private Janus.Windows.EditControls.UIComboBox cbClass0Qualifire2;
        private System.Windows.Forms.Label label145;
        private Janus.Windows.EditControls.UIComboBox cbClass0Qualifire3;
        private System.Windows.Forms.Label label146;
        private Janus.Windows.EditControls.UIComboBox cbClass0Qualifire4;
        private System.Windows.Forms.Label label147;
        private Janus.Windows.EditControls.UIComboBox cbClass0Qualifire5;
        private System.Windows.Forms.Label label148;
        private Janus.Windows.EditControls.UIComboBox cbClass0Qualifire6;
        private System.Windows.Forms.Label label149;
        private Janus.Windows.EditControls.UIComboBox cbClass0Qualifire7;
        private System.Windows.Forms.Label label151;
        /// <summary>
        /// txtDIE2TaskDelay is a single Janus EditBox with no numbered partners.
        /// </summary>
        private Janus.Windows.GridEX.EditControls.EditBox txtDIE2TaskDelay;
        private System.Windows.Forms.Label label150;

        #endregion

        /// <summary>
        /// Field initializers such as tcAds, the tables and RTUSDataSet run before this body, so
        /// they already exist when InitializeComponent is called.
        /// </summary>
        public Frmmain()
        {
            // This is the constructor's only statement; anything else that depends on the controls
            // has to run after construction returns.
            InitializeComponent();
        }
    }
}
