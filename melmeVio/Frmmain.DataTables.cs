/*
 * Builds the form's in-memory configuration model and binds it to Janus grids, fills the tag table
 * from a controller over TwinCAT ADS, and handles form load, new-configuration and save menu
 * commands. TagTable is a flat list shown in gridEXTags; DeviceTable and BlockTable live in
 * RTUSDataSet, linked on RTUName, and show as a parent/child hierarchy in gridEX1Device. Form load
 * sets the title and about text and then calls InitDataTables, so the column schemas exist before
 * any menu handler adds, updates or clears rows. Reading tags merges controller symbols into
 * TagTable by name, and saving hands the chosen path to SaveCfg.
 */
using TwinCAT.Ads;
using Janus.Windows.GridEX;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace melmeVio
{
    public partial class Frmmain : Form
    {
       
        #region dataTables

        /// <summary>
        /// Defines the three table schemas, keys and relation, then binds the grids and sets their
        /// editors. It adds columns to existing tables, so a second call would fail on duplicate
        /// column names; it runs once, from form load. Each grid's column setup comes after its
        /// RetrieveStructure call, because the grid's column objects are only created by that call.
        /// </summary>
        private void InitDataTables()
        {
            
            // Column order matters: the symbol reader adds rows as positional object arrays in
            // exactly this order (Active, TagName, TagComment, Type, Group, GroupOffset, Grouplen,
            // DNPType, DNPClass, DNPAddress).
            TagTable.Columns.Add("Active", typeof(bool));
            TagTable.Columns.Add("TagName", typeof(string));
            TagTable.Columns.Add("TagComment", typeof(string));
            TagTable.Columns.Add("Type", typeof(string));
            TagTable.Columns.Add("Group", typeof(Int64));
            TagTable.Columns.Add("GroupOffset", typeof(Int64));
            TagTable.Columns.Add("Grouplen", typeof(Int64));
            TagTable.Columns.Add("DNPType", typeof(string));
            TagTable.Columns.Add("DNPClass", typeof(Int32));
            TagTable.Columns.Add("DNPAddress", typeof(Int32));
            

            // TagName is the key, so a second row with the same name is rejected with a constraint
            // exception instead of being stored twice.
            TagTable.PrimaryKey = new DataColumn[] { TagTable.Columns["TagName"] };
            gridEXTags.DataSource = TagTable;
            gridEXTags.DataMember = "";
            // Builds the grid's columns from the table schema just defined; the
            // gridEXTags.RootTable column settings near the end of this method depend on it.
            gridEXTags.RetrieveStructure(true);

            // One row per remote device; RTUName is the key that block rows use to point at their
            // device.
            DeviceTable.Columns.Add("RTUName", typeof(string));
            DeviceTable.Columns.Add("MasterID", typeof(string));
            DeviceTable.Columns.Add("RTUID", typeof(string));
            DeviceTable.Columns.Add("PhysicalLayer", typeof(string));
            DeviceTable.Columns.Add("RTUIP", typeof(string));
            DeviceTable.Columns.Add("TCPPort", typeof(string));
            DeviceTable.Columns.Add("SerialPort", typeof(string));
            DeviceTable.Columns.Add("BaudRate", typeof(string));
            DeviceTable.Columns.Add("TimeOut", typeof(string));
            DeviceTable.Columns.Add("EnableUnsolicited", typeof(bool));
            DeviceTable.Columns.Add("LinkStatus", typeof(string));
            DeviceTable.Columns.Add("IPPeriod", typeof(string));
            DeviceTable.Columns.Add("TSPeriod", typeof(string));
            DeviceTable.Columns.Add("RBEPeriod", typeof(string));
            DeviceTable.Columns.Add("FCNTPeriod", typeof(string));
            DeviceTable.Columns.Add("Class0Period", typeof(string));
            DeviceTable.Columns.Add("DefualtCommand", typeof(string));
            DeviceTable.Columns.Add("EnableLogging", typeof(bool));
            DeviceTable.Columns.Add("LoggingPath", typeof(string));
            DeviceTable.Columns.Add("DiagMode", typeof(string));
            DeviceTable.Columns.Add("Enable", typeof(bool));
           
            //--------------------------------------------------------
            BlockTable.Columns.Add("RTUName", typeof(string));
            // Block rows hold the same address fields as tags, plus DNPAddressSlave; the key is
            // RTUName plus TagName, so one tag name may appear under several devices but only once
            // per device.
            BlockTable.Columns.Add("TagName", typeof(string));
            BlockTable.Columns.Add("TagComment", typeof(string));
            BlockTable.Columns.Add("Type", typeof(string));
            BlockTable.Columns.Add("Group", typeof(Int64));
            BlockTable.Columns.Add("GroupOffset", typeof(Int64));
            BlockTable.Columns.Add("Grouplen", typeof(Int64));
            BlockTable.Columns.Add("DNPType", typeof(string));
            BlockTable.Columns.Add("DNPAddress", typeof(Int32));
            BlockTable.Columns.Add("DNPAddressSlave",typeof(Int32));

            // The primary keys are set before the relation, which is built on DeviceTable's
            // RTUName.
            DeviceTable.PrimaryKey = new DataColumn[] { DeviceTable.Columns["RTUName"] };
            BlockTable.PrimaryKey = new DataColumn[] { BlockTable.Columns["RTUName"], BlockTable.Columns["TagName"] };

            // Both tables must be in the same DataSet before a DataRelation between them can be
            // added.
            RTUSDataSet.Tables.Add(DeviceTable);
            RTUSDataSet.Tables.Add(BlockTable);
            // The final true makes ADO.NET create constraints: a block row whose RTUName has no
            // device row is rejected, and by default a deleted or renamed device row cascades to
            // its blocks.
            DataRelation relation = new DataRelation("Device_Block", new DataColumn[] { DeviceTable.Columns["RTUName"] }, new DataColumn[] { BlockTable.Columns["RTUName"] }, true);
            RTUSDataSet.Relations.Add(relation);
            // Binding the whole DataSet lets RetrieveStructure pick up the Device_Block relation,
            // so the blocks appear as ChildTables[0] under each device row.
            gridEX1Device.DataSource = RTUSDataSet;
            gridEX1Device.DataMember = "GridExDevice";
            gridEX1Device.AllowAddNew = InheritableBoolean.True;
            gridEX1Device.AllowDelete = InheritableBoolean.True;
            gridEX1Device.RetrieveStructure(true);
            // RTUName is hidden in the child level because the parent row already shows it and the
            // relation fills it in.
            gridEX1Device.RootTable.ChildTables[0].Columns["RTUName"].Visible = false;
            gridEX1Device.RootTable.Columns["EnableLogging"].Visible = false;
            gridEX1Device.RootTable.Columns["LoggingPath"].Visible = false;


            // Each Add call takes a stored value and a display text; for DiagMode both are the
            // same word.
            GridEXValueListItemCollection _ValueListDiagMode = new GridEXValueListItemCollection();
            _ValueListDiagMode.Add("Disable", "Disable");
            _ValueListDiagMode.Add("PhysicalLayer", "PhysicalLayer");
            _ValueListDiagMode.Add("DLL", "DLL");
            _ValueListDiagMode.Add("TransportLayer", "TransportLayer");
            _ValueListDiagMode.Add("ApplicationLayer", "ApplicationLayer");
            gridEX1Device.RootTable.Columns["DiagMode"].EditType = EditType.MultiColumnCombo;
            gridEX1Device.RootTable.Columns["DiagMode"].ColumnType = ColumnType.Text;
            gridEX1Device.RootTable.Columns["DiagMode"].HasValueList = true;
            gridEX1Device.RootTable.Columns["DiagMode"].EditValueList = _ValueListDiagMode;


            // Limits PhysicalLayer to TCP or RS232, which decides whether the IP/port or the
            // serial/baud fields are the ones in play.
            GridEXValueListItemCollection _ValueListPhysicaLayer = new GridEXValueListItemCollection();
            _ValueListPhysicaLayer.Add("TCP", "TCP");
            _ValueListPhysicaLayer.Add("RS232", "RS232");
            gridEX1Device.RootTable.Columns["PhysicalLayer"].EditType = EditType.MultiColumnCombo;
            gridEX1Device.RootTable.Columns["PhysicalLayer"].ColumnType = ColumnType.Text;
            gridEX1Device.RootTable.Columns["PhysicalLayer"].HasValueList = true;
            gridEX1Device.RootTable.Columns["PhysicalLayer"].EditValueList = _ValueListPhysicaLayer;

            // Forces plain text editing on the block grid's address columns.
            gridEX1Device.RootTable.ChildTables[0].Columns["TagName"].EditType = EditType.TextBox;
            gridEX1Device.RootTable.ChildTables[0].Columns["TagComment"].EditType = EditType.TextBox;
            gridEX1Device.RootTable.ChildTables[0].Columns["Type"].EditType = EditType.TextBox;
            gridEX1Device.RootTable.ChildTables[0].Columns["Group"].EditType = EditType.TextBox;
            gridEX1Device.RootTable.ChildTables[0].Columns["GroupOffset"].EditType = EditType.TextBox;
            gridEX1Device.RootTable.ChildTables[0].Columns["Grouplen"].EditType = EditType.TextBox;


            // Block point types: the code stored in the cell comes first and the shown label
            // second, e.g. "DI" is stored while "DI(G1,G2)" is displayed. The suffix S variants
            // carry Flag in their label, the T variants Time. This list differs from the tag list
            // below (it has CNTF and DOBS, lacks DIE, DIE2 and WDT), so a new type code must be
            // added to each list that should offer it.
            GridEXValueListItemCollection _DNPType = new GridEXValueListItemCollection();
            _DNPType.Add("DI", "DI(G1,G2)");
            _DNPType.Add("DPI", "DPI(G3,G4)");
            _DNPType.Add("CNT", "CNT(G20,G22)");
            _DNPType.Add("CNTF", "CNTF(G21,G23)");
            _DNPType.Add("AI", "AI(G30,G32)");
            _DNPType.Add("FI", "FI(G30,G32)");
            _DNPType.Add("DO", "DO(G10,G11)");
            _DNPType.Add("AO", "AO(G40)");

            _DNPType.Add("DOB", "DOB(G12)");
            _DNPType.Add("AOB", "AOB(G41)");
            _DNPType.Add("FOB", "FOB(G41)");
            _DNPType.Add("FO", "FO(G40)");

            _DNPType.Add("DIS", "DIS(G1,G2)Flag");
            _DNPType.Add("DPIS", "DPIS(G3,G4)Flag");
            _DNPType.Add("AIS", "AIS(G30,G32)Flag");
            _DNPType.Add("FIS", "FIS(G30,G32)Flag");
            _DNPType.Add("CNTS", "CNTS(G20,G22)Flag");
            _DNPType.Add("DOS", "DOS(G10,G11)Flag");
            _DNPType.Add("AOS", "AOS(G40)Flag");
            _DNPType.Add("FOS", "FOS(G40)Flag");
            _DNPType.Add("DOBS", "DOBS(G12) Flag");
            _DNPType.Add("DIT", "DIT(G1,G2)Time");


            _DNPType.Add("AIT", "AIT(G30,G32)Time");
            _DNPType.Add("FIT", "FIT(G30,32)Time");
            _DNPType.Add("DOT", "DOT(G10)Time");
            _DNPType.Add("DPIT", "DPIT(G3,G4)Time");
            _DNPType.Add("CNTT", "CNTT(G20,G22)Time");
            _DNPType.Add("FOT", "FOT(G40)Time");
            _DNPType.Add("SYS", "SYS");



            // DropDownList, unlike the MultiColumnCombo editors above, lets a user pick only from
            // the list.
            gridEX1Device.RootTable.ChildTables[0].Columns["DNPType"].EditType = EditType.DropDownList;
            gridEX1Device.RootTable.ChildTables[0].Columns["DNPType"].ColumnType = ColumnType.Text;
            gridEX1Device.RootTable.ChildTables[0].Columns["DNPType"].HasValueList = true;
            gridEX1Device.RootTable.ChildTables[0].Columns["DNPType"].EditValueList = _DNPType;



            // The cell stores the short code, DO or SBO, while the user sees the full command
            // name.
            GridEXValueListItemCollection _DefualtCommand = new GridEXValueListItemCollection();
            _DefualtCommand.Add("DO", "Direct Operate");
            _DefualtCommand.Add("SBO", "Select Before Operate");

            gridEX1Device.RootTable.Columns["DefualtCommand"].EditType = EditType.MultiColumnCombo;
            gridEX1Device.RootTable.Columns["DefualtCommand"].ColumnType = ColumnType.Text;
            gridEX1Device.RootTable.Columns["DefualtCommand"].HasValueList = true;
            gridEX1Device.RootTable.Columns["DefualtCommand"].EditValueList = _DefualtCommand;

            // Point types for the flat tag grid; the CNT entries here cover groups 20 to 23 in one
            // code, whereas the block list splits counters into CNT and CNTF.
            GridEXValueListItemCollection _DNPTypeTags = new GridEXValueListItemCollection();
            _DNPTypeTags.Add("DI", "DI(G1,G2)");
            _DNPTypeTags.Add("DPI", "DPI(G3,G4)");
            _DNPTypeTags.Add("AI", "AI(G30,G32)");
            _DNPTypeTags.Add("FI", "FI(G30,G32)");
            _DNPTypeTags.Add("CNT", "CNT(G20,G21,G22,G23)");
            _DNPTypeTags.Add("DO", "DO(G10,G11)");
            _DNPTypeTags.Add("AO", "AO(G40)");
            _DNPTypeTags.Add("DOB", "DOB(G12)");
            _DNPTypeTags.Add("AOB", "AOB(G41)");
            _DNPTypeTags.Add("FOB", "FOB(G41)");
            _DNPTypeTags.Add("FO", "FO(G40)");
            _DNPTypeTags.Add("DIS", "DIS(G1,G2)Flag");
            _DNPTypeTags.Add("DPIS", "DPIS(G3,G4)Flag");
            _DNPTypeTags.Add("AIS", "AIS(G30,G32)Flag");
            _DNPTypeTags.Add("FIS", "FIS(G30,G32)Flag");
            _DNPTypeTags.Add("CNTS", "CNTS(G20,G21,G22,G23)Flag");
            _DNPTypeTags.Add("DOS", "DOS(G10,G11)Flag");
            _DNPTypeTags.Add("AOS", "AOS(G40)Flag");
            _DNPTypeTags.Add("FOS", "FOS(G40)Flag");
            _DNPTypeTags.Add("DIT", "DIT(G1,G2)Time");
            _DNPTypeTags.Add("AIT", "AIT(G30,G32)Time");
            _DNPTypeTags.Add("FIT", "FIT(G30,32)Time");
            _DNPTypeTags.Add("DOT", "DOT(G10)Time");
            _DNPTypeTags.Add("DPIT", "DPIT(G3,G4)Time");
            _DNPTypeTags.Add("CNTT", "CNTT(G20,G21,G22,G23)Time");
            _DNPTypeTags.Add("FOT", "FOT(G40)Time");
            _DNPTypeTags.Add("DIE", "DIE(G1,G2) DI with ms Time from TC");
            _DNPTypeTags.Add("DIE2", "DIE2(G1,G2) High Speed DI with ms Time");
            _DNPTypeTags.Add("SYS", "SYS");
            _DNPTypeTags.Add("WDT", "WDT");
            
            // gridEXTags was structured from TagTable earlier in this method, so its RootTable
            // columns exist by now.
            gridEXTags.RootTable.Columns["DNPType"].EditType = EditType.DropDownList;
            gridEXTags.RootTable.Columns["DNPType"].ColumnType = ColumnType.Text;
            gridEXTags.RootTable.Columns["DNPType"].HasValueList = true;
            gridEXTags.RootTable.Columns["DNPType"].EditValueList = _DNPTypeTags;
            gridEXTags.RootTable.Columns["TagName"].EditType = EditType.TextBox;
            gridEXTags.RootTable.Columns["TagComment"].EditType = EditType.TextBox;
            gridEXTags.RootTable.Columns["Type"].EditType = EditType.TextBox;
            gridEXTags.RootTable.Columns["Group"].EditType = EditType.TextBox;
            gridEXTags.RootTable.Columns["GroupOffset"].EditType = EditType.TextBox;
            gridEXTags.RootTable.Columns["Grouplen"].EditType = EditType.TextBox;

            // Classes 0 to 3 are stored as the digits "0" to "3" and shown with their Static or
            // Event label.
            GridEXValueListItemCollection _DNPClass = new GridEXValueListItemCollection();
            _DNPClass.Add("0", "0-Class0-Static");
            _DNPClass.Add("1", "1-Class1-Event");
            _DNPClass.Add("2", "2-Class2-Event");
            _DNPClass.Add("3", "3-Class3-Event");
            gridEXTags.RootTable.Columns["DNPClass"].EditType = EditType.DropDownList;
            gridEXTags.RootTable.Columns["DNPClass"].ColumnType = ColumnType.Text;
            gridEXTags.RootTable.Columns["DNPClass"].HasValueList = true;
            gridEXTags.RootTable.Columns["DNPClass"].EditValueList = _DNPClass;
            

        }





        

        #endregion

        /// <summary>
        /// Runs once when the form opens: fills the title and about box, then builds the tables and
        /// grids.
        /// </summary>
        private void Frmmain_Load(object sender, EventArgs e)
        {
            // The _ProeVersion flag chooses between two title and about texts; the second omits
            // the contact lines and lists the controller families by platform instead of by model.
            if (!_ProeVersion)
            {
                this.Text = "velvatixControl DNP3 Master/Slave configurator for Beckhoff CX controller Ver 3.0.0 RC24";
                richTextBox1.Text = "velvatixControl DNP3 Master/Slave configurator utility \r";
                richTextBox1.Text = richTextBox1.Text + "Developed by : Jordan Miller  \r";
                richTextBox1.Text = richTextBox1.Text + "support  email : support@dnpconfig.example\r";
                richTextBox1.Text = richTextBox1.Text + "Date : 26 April 2021 \r";
                richTextBox1.Text = richTextBox1.Text + "Version : 3.0.RC24 \r";
                richTextBox1.Text = richTextBox1.Text + "Target Controllers : CX9000 , CX9010 , CX1000 , CX1010 , CX5000 , CX8000 , CX1020  ,CX2020\r";
                richTextBox1.Text = richTextBox1.Text + "Runtime License : Runtime kernel inside CX controllers works for 30 min without license . \r";
                richTextBox1.Text = richTextBox1.Text + "Controller  License   activates through internet .\r";
                richTextBox1.Text = richTextBox1.Text + "Web Site : www.dnpconfig.example\r";
                richTextBox1.Text = richTextBox1.Text + "TwinCat 2 & 3 are supported\r";
            }
            else
            {
                this.Text = "DNP3 Master/Slave configurator for Beckhoff CX controller Ver 3.0.0 RC24";
                richTextBox1.Text = "DNP3 Master/Slave configurator utility \r";
                richTextBox1.Text = richTextBox1.Text + "Date : 26   April  2021 \r";
                richTextBox1.Text = richTextBox1.Text + "Version : 3.0.RC24 \r";
                richTextBox1.Text = richTextBox1.Text + "Target Controllers : ARM Based CX with winCE , X86 Based CX with WinCE , Win32 Based CX \r";
                richTextBox1.Text = richTextBox1.Text + "TwinCat 2 & 3 are supported\r";
  
            }
            // Runs after the about text is set, so table setup comes last in the load sequence.
            InitDataTables();

        }


        /// <summary>
        /// Connects to the controller named by the NetID and port boxes, walks its symbol list and
        /// merges every symbol whose name passes the filter into TagTable.
        /// </summary>
        private void readTagsFromControllerToolStripMenuItem_Click(object sender, EventArgs e)
        {
           
            try
            {
                // int.Parse throws on a non-numeric port, and that exception, like a failed
                // connection, lands in the outer catch and is shown in a message box.
                tcAds.Connect(txtNetID.Text, int.Parse(txtPLCPortNo.Text));
                // The loader is kept in the symbolLoader field, so it remains available after this
                // handler returns.
                symbolLoader = tcAds.CreateSymbolInfoLoader();
                
                bool tagExists = false;
                // Walks the symbols as a linked list, from the first symbol through NextSymbol
                // until null.
                for (var s = symbolLoader.GetFirstSymbol(true); s != null; s = s.NextSymbol)
                {
                    
                    // The filter is a case-sensitive substring test, and an empty filter box
                    // matches every symbol.
                    if (s.ShortName.Contains(txtFilter.Text))
                    {
                        try
                        {
                            // Resets per symbol, so a match on an earlier symbol can't stop this
                            // one from being added.
                            tagExists = false;
                            foreach (DataRow r in TagTable.Rows)
                            {
                                // Names are compared without regard to case, e.g. a stored
                                // "Main.Pump" matches a symbol "MAIN.PUMP".
                                if (r["TagName"].ToString().ToLower() == s.ShortName.ToLower())
                                {
                                    // On a match only the controller-derived fields are refreshed
                                    // and the comment is cleared; Active, DNPType, DNPClass and
                                    // DNPAddress keep what the user set.
                                    r["TagComment"] = "";
                                    r["Type"] = s.Type;
                                    r["Group"] = s.IndexGroup;
                                    r["GroupOffset"] = s.IndexOffset;
                                    r["Grouplen"] = s.Size;
                                    tagExists = true;
                                    break;
                                }
                            }
                            // A new symbol is added as active, with empty comment and DNP type and
                            // with class and address 0.
                            if (!tagExists)
                            {
                                // Values follow TagTable's column order; if the add throws, the
                                // inner catch drops that one symbol and the walk continues.
                                TagTable.Rows.Add(new object[] { true, s.ShortName, "", s.Type.ToString(), s.IndexGroup, s.IndexOffset, s.Size, "", 0, 0 });
                            }
                        }
                        catch { }
                    }
                }
                // Shown once after the whole walk, including when no symbol passed the filter.
                MessageBox.Show("Read TC Tags from RTU");

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }


        /// <summary>
        /// Starts an empty configuration: the name is cleared, so the next save asks for a file.
        /// </summary>
        private void newConfigurationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            txtCfgName.Text = "";
            // BlockTable is cleared before DeviceTable because the Device_Block foreign key, which
            // enforces constraints, refuses to clear a parent table while child rows remain.
            TagTable.Rows.Clear();
            BlockTable.Rows.Clear();
            DeviceTable.Rows.Clear();
        }

        /// <summary>
        /// Saves the three tables through SaveCfg, showing a message only when SaveCfg returns
        /// true.
        /// </summary>
        private void saveConfigurationToFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // With no configuration name, the user picks a file. SaveCfg writes the saved path to
            // txtCfgName, so the next save goes there without asking.
            if (txtCfgName.Text == "")
            {
                // The file name is reset before the dialog opens, so a cancelled dialog leaves it
                // empty and the check below skips the save.
                sfd.FileName = "";
                sfd.ShowDialog();
                // The dialog's result isn't read; an empty file name is what marks a cancel.
                if (sfd.FileName != "")
                {
                    if (SaveCfg(sfd.FileName))
                        MessageBox.Show("Configuration Saved at " + sfd.FileName);
                }
            }
            else
            {
                if (SaveCfg(txtCfgName.Text))
                    MessageBox.Show("Configuration Saved at " + txtCfgName.Text);
            }
        }
    }
}
