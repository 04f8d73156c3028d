/*
 * Loads a saved XML configuration into the main form's controls and data tables, and handles the
 * menu commands around it. Those commands upload the file to the controller over FTP, add an RTU
 * row, read RTU tags from the controller through TwinCAT ADS, switch the device grid view, and
 * confirm exits and deletes. ReadCfg is the main data path: it fills the Controller, Slave1 to
 * Slave7 and Variations controls, rebuilds TagTable, and appends DeviceTable and BlockTable rows
 * for each RTU in the DNPM section. DeviceTable and BlockTable are shared state: ReadCfg, the
 * add-to-list command and the ADS tag read all add rows by position, so each call must follow the
 * tables' column order. The transfer command uploads whatever file txtCfgName names, so that path
 * has to be set before it runs.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using TwinCAT.Ads;
using System.Xml;
using System.Net;
using Microsoft.Win32;
using System.Xml.XPath;

namespace melmeVio
{
    public partial class Frmmain : System.Windows.Forms.Form
    {


        /// <summary>
        /// Parses the XML file at pCfgFullPath and copies its values into the form in a fixed
        /// order: Controller, Slave1 to Slave7, Variations, the Tag list, then the DNPM master
        /// section. Any exception not handled by an inner try ends the whole read and is shown by
        /// the outer catch. Controls filled before that point keep their new values, and everything
        /// after it keeps what it held before the call.
        /// </summary>
        private void ReadCfg(string pCfgFullPath)
        {
            try
            {
                XmlDocument XmlDoc = new XmlDocument();
                // A missing file or malformed XML throws here, before any control is touched, and
                // ends up in the outer message box.
                XmlDoc.Load(pCfgFullPath);

                //Read Common Parameters
                XmlNodeList tXmlList;
                // Only the first Controller element is used. If there is none, tXmlList[0] is null
                // and the next line throws, so the read stops before anything changes.
                tXmlList = XmlDoc.GetElementsByTagName("Controller");
                this.txtIPaddress.Text = tXmlList[0].Attributes["IP"].Value;
                // UseUTC is optional and checked for null before parsing, so a missing attribute
                // gives false. A present value that is not True or False (case-insensitive) still
                // throws FormatException from Boolean.Parse and aborts the read.
                if (tXmlList[0].Attributes["UseUTC"] != null)
                {
                    chUseUTC.Checked = (Boolean.Parse( tXmlList[0].Attributes["UseUTC"].Value));
                }
                else
                {
                    chUseUTC.Checked=false;
                }
                this.txtNetID.Text = tXmlList[0].Attributes["NetID"].Value;
                try
                {
                    // A missing TcPlcPortNo makes Attributes[...] null, so reading .Value throws
                    // and the catch falls back to port 801.
                    this.txtPLCPortNo.Text = tXmlList[0].Attributes["TcPlcPortNo"].Value;
                }
                catch
                {
                    this.txtPLCPortNo.Text = "801";
                  
                }
                // These three attributes, like IP and NetID above, have no fallback; if any one is
                // missing the exception goes to the outer catch and the read stops.
                this.txtEventBufferSize.Text = tXmlList[0].Attributes["txtEventBufferSize"].Value;
                this.txtStartDelay.Text = tXmlList[0].Attributes["StartDelay"].Value;
                this.TCWritePollTime.Text = tXmlList[0].Attributes["TCWritePollTime"].Value;
                try
                {
                    // DIE2TaskDelay is optional and falls back to 5 when absent.
                    this.txtDIE2TaskDelay.Text = tXmlList[0].Attributes["DIE2TaskDelay"].Value;

                }
                catch
                {
                    this.txtDIE2TaskDelay.Text = "5";
                }


                //Read Slave 1 Info
                tXmlList = XmlDoc.GetElementsByTagName("Slave1");
                // Slave1 has no Enable flag read. TCP and RS232 are tested in turn, so when both
                // are True the combo ends on RS232. When both are False its text is left as it was
                // before the read.
                if ((Boolean.Parse(tXmlList[0].Attributes["TCP"].Value)))
                {
                    this.ComPhycalI1.Text = "TCP";
                }
                if ((Boolean.Parse(tXmlList[0].Attributes["RS232"].Value)))
                {
                    this.ComPhycalI1.Text = "RS232";
                }
                // Serial port, baud rate, TCP port, master address, outstation address and master
                // IP are required for every slave. Only the six settings after them have
                // fallbacks.
                this.txtSerialPort.Text = tXmlList[0].Attributes["SerialPort"].Value;
                this.txtBaudRate.Text = tXmlList[0].Attributes["BaudRate"].Value;
                this.txtTCPPort.Text = tXmlList[0].Attributes["TCPPort"].Value;
                this.txtMAsterAddress.Text = tXmlList[0].Attributes["MasterAddress"].Value;
                this.txtCXDNPAddress.Text = tXmlList[0].Attributes["CXDNPAddress"].Value;
                this.txtMasterIP.Text = tXmlList[0].Attributes["MasterIP"].Value;
                try
                {
                    // The six optional slave settings each sit in their own try, so one missing
                    // attribute only resets that control and the rest still load. Their defaults
                    // are 1024 for AppFrameSize, 5 for SBOTimeOut, 60 for NoCommTimeout, 0 for
                    // DiagMode and CloseTripMode, and the string 0x28 for Class0Qualifire.
                    this.txtAppFrameSize.Text = tXmlList[0].Attributes["AppFrameSize"].Value;
                }
                catch
                {
                    this.txtAppFrameSize.Text = "1024";
                }
                try
                {
                    this.txtSBOTimeOut.Text = tXmlList[0].Attributes["SBOTimeOut"].Value;
                }
                catch
                {
                    this.txtSBOTimeOut.Text = "5";
                }
                try
                {
                    this.txtNoCommTimeout.Text = tXmlList[0].Attributes["NoCommTimeout"].Value;
                }
                catch
                {
                    this.txtNoCommTimeout.Text = "60";
                }
                try
                {
                    // DiagMode is parsed as an int before being set as SelectedValue. Either a
                    // missing attribute or a non-numeric value such as abc lands in the catch and
                    // selects 0.
                    this.CbDiagnostic.SelectedValue = int.Parse(tXmlList[0].Attributes["DiagMode"].Value);
                }
                catch
                {
                    this.CbDiagnostic.SelectedValue = 0;
                }
                try
                {
                    this.cbCloseTripMode.SelectedValue = int.Parse(tXmlList[0].Attributes["CloseTripMode"].Value);
                }
                catch
                {
                    this.cbCloseTripMode.SelectedValue = 0;
                }
                try
                {
                    // Class0Qualifire is assigned as the raw string; the fallback is the string
                    // 0x28, not a number, so the combo's values must be strings for it to match.
                    this.cbClass0Qualifire.SelectedValue = tXmlList[0].Attributes["Class0Qualifire"].Value;
                }
                catch
                {
                    this.cbClass0Qualifire.SelectedValue = "0x28";
                }

                //Read Slave 2 Info
                tXmlList = XmlDoc.GetElementsByTagName("Slave2");
                // From Slave2 on, Enable is required and parsed with Boolean.Parse, so a missing
                // or non-boolean Enable aborts the read at this slave.
                if (Boolean.Parse(tXmlList[0].Attributes["Enable"].Value))
                {
                    this.chSlaveEnable2.Checked = true;
                }
                else
                {
                    this.chSlaveEnable2.Checked = false;
                }

                // Same TCP/RS232 rule as Slave1: RS232 wins when both are True, and the text is
                // unchanged when neither is.
                if ((Boolean.Parse(tXmlList[0].Attributes["TCP"].Value)))
                {
                    this.ComPhycalI2.Text = "TCP";
                }
                if ((Boolean.Parse(tXmlList[0].Attributes["RS232"].Value)))
                {
                    this.ComPhycalI2.Text = "RS232";
                }
                this.txtSerialPort2.Text = tXmlList[0].Attributes["SerialPort"].Value;
                this.txtBaudRate2.Text = tXmlList[0].Attributes["BaudRate"].Value;
                this.txtTCPPort2.Text = tXmlList[0].Attributes["TCPPort"].Value;
                this.txtMAsterAddress2.Text = tXmlList[0].Attributes["MasterAddress"].Value;
                this.txtCXDNPAddress2.Text = tXmlList[0].Attributes["CXDNPAddress"].Value;
                this.txtMasterIP2.Text = tXmlList[0].Attributes["MasterIP"].Value;
                try
                {
                    this.txtAppFrameSize2.Text = tXmlList[0].Attributes["AppFrameSize"].Value;
                }
                catch
                {
                    this.txtAppFrameSize2.Text = "1024";
                }
                try
                {
                    this.txtSBOTimeOut2.Text = tXmlList[0].Attributes["SBOTimeOut"].Value;
                }
                catch
                {
                    this.txtSBOTimeOut2.Text = "5";
                }
                try
                {
                    this.txtNoCommTimeout2.Text = tXmlList[0].Attributes["NoCommTimeout"].Value;
                }
                catch
                {
                    this.txtNoCommTimeout2.Text = "60";
                }
                try
                {
                    this.CbDiagnostic2.SelectedValue = int.Parse(tXmlList[0].Attributes["DiagMode"].Value);
                }
                catch
                {
                    this.CbDiagnostic2.SelectedValue = 0;
                }
                try
                {
                    this.cbCloseTripMode2.SelectedValue = int.Parse(tXmlList[0].Attributes["CloseTripMode"].Value);
                }
                catch
                {
                    this.cbCloseTripMode2.SelectedValue = 0;
                }
                try
                {
                    this.cbClass0Qualifire2.SelectedValue = tXmlList[0].Attributes["Class0Qualifire"].Value;
                }
                catch
                {
                    this.cbClass0Qualifire2.SelectedValue = "0x28";
                }
                //Read Slave 3 Info
                tXmlList = XmlDoc.GetElementsByTagName("Slave3");
                // Slave3 uses the same attribute set, required fields and defaults as Slave2.
                if (Boolean.Parse(tXmlList[0].Attributes["Enable"].Value))
                {
                    this.chSlaveEnable3.Checked = true;
                }
                else
                {
                    this.chSlaveEnable3.Checked = false;
                }

                if ((Boolean.Parse(tXmlList[0].Attributes["TCP"].Value)))
                {
                    this.ComPhycalI3.Text = "TCP";
                }
                if ((Boolean.Parse(tXmlList[0].Attributes["RS232"].Value)))
                {
                    this.ComPhycalI3.Text = "RS232";
                }
                this.txtSerialPort3.Text = tXmlList[0].Attributes["SerialPort"].Value;
                this.txtBaudRate3.Text = tXmlList[0].Attributes["BaudRate"].Value;
                this.txtTCPPort3.Text = tXmlList[0].Attributes["TCPPort"].Value;
                this.txtMAsterAddress3.Text = tXmlList[0].Attributes["MasterAddress"].Value;
                this.txtCXDNPAddress3.Text = tXmlList[0].Attributes["CXDNPAddress"].Value;
                this.txtMasterIP3.Text = tXmlList[0].Attributes["MasterIP"].Value;
                try
                {
                    this.txtAppFrameSize3.Text = tXmlList[0].Attributes["AppFrameSize"].Value;
                }
                catch
                {
                    this.txtAppFrameSize3.Text = "1024";
                }
                try
                {
                    this.txtSBOTimeOut3.Text = tXmlList[0].Attributes["SBOTimeOut"].Value;
                }
                catch
                {
                    this.txtSBOTimeOut3.Text = "5";
                }
                try
                {
                    this.txtNoCommTimeout3.Text = tXmlList[0].Attributes["NoCommTimeout"].Value;
                }
                catch
                {
                    this.txtNoCommTimeout3.Text = "60";
                }
                try
                {
                    this.CbDiagnostic3.SelectedValue = int.Parse(tXmlList[0].Attributes["DiagMode"].Value);
                }
                catch
                {
                    this.CbDiagnostic3.SelectedValue = 0;
                }
                try
                {
                    this.cbCloseTripMode3.SelectedValue = int.Parse(tXmlList[0].Attributes["CloseTripMode"].Value);
                }
                catch
                {
                    this.cbCloseTripMode3.SelectedValue = 0;
                }
                try
                {
                    this.cbClass0Qualifire3.SelectedValue = tXmlList[0].Attributes["Class0Qualifire"].Value;
                }
                catch
                {
                    this.cbClass0Qualifire3.SelectedValue = "0x28";
                }
                //Read Slave 4 Info
                tXmlList = XmlDoc.GetElementsByTagName("Slave4");
                // Slave4 uses the same attribute set, required fields and defaults as Slave2.
                if (Boolean.Parse(tXmlList[0].Attributes["Enable"].Value))
                {
                    this.chSlaveEnable4.Checked = true;
                }
                else
                {
                    this.chSlaveEnable4.Checked = false;
                }

                if ((Boolean.Parse(tXmlList[0].Attributes["TCP"].Value)))
                {
                    this.ComPhycalI4.Text = "TCP";
                }
                if ((Boolean.Parse(tXmlList[0].Attributes["RS232"].Value)))
                {
                    this.ComPhycalI4.Text = "RS232";
                }
                this.txtSerialPort4.Text = tXmlList[0].Attributes["SerialPort"].Value;
                this.txtBaudRate4.Text = tXmlList[0].Attributes["BaudRate"].Value;
                this.txtTCPPort4.Text = tXmlList[0].Attributes["TCPPort"].Value;
                this.txtMAsterAddress4.Text = tXmlList[0].Attributes["MasterAddress"].Value;
                this.txtCXDNPAddress4.Text = tXmlList[0].Attributes["CXDNPAddress"].Value;
                this.txtMasterIP4.Text = tXmlList[0].Attributes["MasterIP"].Value;
                try
                {
                    this.txtAppFrameSize4.Text = tXmlList[0].Attributes["AppFrameSize"].Value;
                }
                catch
                {
                    this.txtAppFrameSize4.Text = "1024";
                }
                try
                {
                    this.txtSBOTimeOut4.Text = tXmlList[0].Attributes["SBOTimeOut"].Value;
                }
                catch
                {
                    this.txtSBOTimeOut4.Text = "5";
                }
                try
                {
                    this.txtNoCommTimeout4.Text = tXmlList[0].Attributes["NoCommTimeout"].Value;
                }
                catch
                {
                    this.txtNoCommTimeout4.Text = "60";
                }
                try
                {
                    this.CbDiagnostic4.SelectedValue = int.Parse(tXmlList[0].Attributes["DiagMode"].Value);
                }
                catch
                {
                    this.CbDiagnostic4.SelectedValue = 0;
                }
                try
                {
                    this.cbCloseTripMode4.SelectedValue = int.Parse(tXmlList[0].Attributes["CloseTripMode"].Value);
                }
                catch
                {
                    this.cbCloseTripMode4.SelectedValue = 0;
                }
                try
                {
                    this.cbClass0Qualifire4.SelectedValue = tXmlList[0].Attributes["Class0Qualifire"].Value;
                }
                catch
                {
                    this.cbClass0Qualifire4.SelectedValue = "0x28";
                }
                //Read Slave 5 Info
                tXmlList = XmlDoc.GetElementsByTagName("Slave5");
                // Slave5 uses the same attribute set, required fields and defaults as Slave2.
                if (Boolean.Parse(tXmlList[0].Attributes["Enable"].Value))
                {
                    this.chSlaveEnable5.Checked = true;
                }
                else
                {
                    this.chSlaveEnable5.Checked = false;
                }

                if ((Boolean.Parse(tXmlList[0].Attributes["TCP"].Value)))
                {
                    this.ComPhycalI5.Text = "TCP";
                }
                if ((Boolean.Parse(tXmlList[0].Attributes["RS232"].Value)))
                {
                    this.ComPhycalI5.Text = "RS232";
                }
                this.txtSerialPort5.Text = tXmlList[0].Attributes["SerialPort"].Value;
                this.txtBaudRate5.Text = tXmlList[0].Attributes["BaudRate"].Value;
                this.txtTCPPort5.Text = tXmlList[0].Attributes["TCPPort"].Value;
                this.txtMAsterAddress5.Text = tXmlList[0].Attributes["MasterAddress"].Value;
                this.txtCXDNPAddress5.Text = tXmlList[0].Attributes["CXDNPAddress"].Value;
                this.txtMasterIP5.Text = tXmlList[0].Attributes["MasterIP"].Value;
                try
                {
                    this.txtAppFrameSize5.Text = tXmlList[0].Attributes["AppFrameSize"].Value;
                }
                catch
                {
                    this.txtAppFrameSize5.Text = "1024";
                }
                try
                {
                    this.txtSBOTimeOut5.Text = tXmlList[0].Attributes["SBOTimeOut"].Value;
                }
                catch
                {
                    this.txtSBOTimeOut5.Text = "5";
                }
                try
                {
                    this.txtNoCommTimeout5.Text = tXmlList[0].Attributes["NoCommTimeout"].Value;
                }
                catch
                {
                    this.txtNoCommTimeout5.Text = "60";
                }
                try
                {
                    this.CbDiagnostic5.SelectedValue = int.Parse(tXmlList[0].Attributes["DiagMode"].Value);
                }
                catch
                {
                    this.CbDiagnostic5.SelectedValue = 0;
                }
                try
                {
                    this.cbCloseTripMode5.SelectedValue = int.Parse(tXmlList[0].Attributes["CloseTripMode"].Value);
                }
                catch
                {
                    this.cbCloseTripMode5.SelectedValue = 0;
                }
                try
                {
                    this.cbClass0Qualifire5.SelectedValue = tXmlList[0].Attributes["Class0Qualifire"].Value;
                }
                catch
                {
                    this.cbClass0Qualifire5.SelectedValue = "0x28";
                }
                //Read Slave 6 Info
                tXmlList = XmlDoc.GetElementsByTagName("Slave6");
                // Slave6 uses the same attribute set, required fields and defaults as Slave2.
                if (Boolean.Parse(tXmlList[0].Attributes["Enable"].Value))
                {
                    this.chSlaveEnable6.Checked = true;
                }
                else
                {
                    this.chSlaveEnable6.Checked = false;
                }

                if ((Boolean.Parse(tXmlList[0].Attributes["TCP"].Value)))
                {
                    this.ComPhycalI6.Text = "TCP";
                }
                if ((Boolean.Parse(tXmlList[0].Attributes["RS232"].Value)))
                {
                    this.ComPhycalI6.Text = "RS232";
                }
                this.txtSerialPort6.Text = tXmlList[0].Attributes["SerialPort"].Value;
                this.txtBaudRate6.Text = tXmlList[0].Attributes["BaudRate"].Value;
                this.txtTCPPort6.Text = tXmlList[0].Attributes["TCPPort"].Value;
                this.txtMAsterAddress6.Text = tXmlList[0].Attributes["MasterAddress"].Value;
                this.txtCXDNPAddress6.Text = tXmlList[0].Attributes["CXDNPAddress"].Value;
                this.txtMasterIP6.Text = tXmlList[0].Attributes["MasterIP"].Value;
                try
                {
                    this.txtAppFrameSize6.Text = tXmlList[0].Attributes["AppFrameSize"].Value;
                }
                catch
                {
                    this.txtAppFrameSize6.Text = "1024";
                }
                try
                {
                    this.txtSBOTimeOut6.Text = tXmlList[0].Attributes["SBOTimeOut"].Value;
                }
                catch
                {
                    this.txtSBOTimeOut6.Text = "5";
                }
                try
                {
                    this.txtNoCommTimeout6.Text = tXmlList[0].Attributes["NoCommTimeout"].Value;
                }
                catch
                {
                    this.txtNoCommTimeout6.Text = "60";
                }
                try
                {
                    this.CbDiagnostic6.SelectedValue = int.Parse(tXmlList[0].Attributes["DiagMode"].Value);
                }
                catch
                {
                    this.CbDiagnostic6.SelectedValue = 0;
                }
                try
                {
                    this.cbCloseTripMode6.SelectedValue = int.Parse(tXmlList[0].Attributes["CloseTripMode"].Value);
                }
                catch
                {
                    this.cbCloseTripMode6.SelectedValue = 0;
                }
                try
                {
                    this.cbClass0Qualifire6.SelectedValue = tXmlList[0].Attributes["Class0Qualifire"].Value;
                }
                catch
                {
                    this.cbClass0Qualifire6.SelectedValue = "0x28";
                }

                //Read Slave 7 Info
                tXmlList = XmlDoc.GetElementsByTagName("Slave7");
                // Slave7 is the last slave block and follows the Slave2 rules; a failure here
                // still skips Variations, tags and the master section.
                if (Boolean.Parse(tXmlList[0].Attributes["Enable"].Value))
                {
                    this.chSlaveEnable7.Checked = true;
                }
                else
                {
                    this.chSlaveEnable7.Checked = false;
                }

                if ((Boolean.Parse(tXmlList[0].Attributes["TCP"].Value)))
                {
                    this.ComPhycalI7.Text = "TCP";
                }
                if ((Boolean.Parse(tXmlList[0].Attributes["RS232"].Value)))
                {
                    this.ComPhycalI7.Text = "RS232";
                }
                this.txtSerialPort7.Text = tXmlList[0].Attributes["SerialPort"].Value;
                this.txtBaudRate7.Text = tXmlList[0].Attributes["BaudRate"].Value;
                this.txtTCPPort7.Text = tXmlList[0].Attributes["TCPPort"].Value;
                this.txtMAsterAddress7.Text = tXmlList[0].Attributes["MasterAddress"].Value;
                this.txtCXDNPAddress7.Text = tXmlList[0].Attributes["CXDNPAddress"].Value;
                this.txtMasterIP7.Text = tXmlList[0].Attributes["MasterIP"].Value;
                try
                {
                    this.txtAppFrameSize7.Text = tXmlList[0].Attributes["AppFrameSize"].Value;
                }
                catch
                {
                    this.txtAppFrameSize7.Text = "1024";
                }
                try
                {
                    this.txtSBOTimeOut7.Text = tXmlList[0].Attributes["SBOTimeOut"].Value;
                }
                catch
                {
                    this.txtSBOTimeOut7.Text = "5";
                }
                try
                {
                    this.txtNoCommTimeout7.Text = tXmlList[0].Attributes["NoCommTimeout"].Value;
                }
                catch
                {
                    this.txtNoCommTimeout7.Text = "60";
                }
                try
                {
                    this.CbDiagnostic7.SelectedValue = int.Parse(tXmlList[0].Attributes["DiagMode"].Value);
                }
                catch
                {
                    this.CbDiagnostic7.SelectedValue = 0;
                }
                try
                {
                    this.cbCloseTripMode7.SelectedValue = int.Parse(tXmlList[0].Attributes["CloseTripMode"].Value);
                }
                catch
                {
                    this.cbCloseTripMode7.SelectedValue = 0;
                }
                try
                {
                    this.cbClass0Qualifire7.SelectedValue = tXmlList[0].Attributes["Class0Qualifire"].Value;
                }
                catch
                {
                    this.cbClass0Qualifire7.SelectedValue = "0x28";
                }
                //Variations

                try
                {
                    // The whole Variations section shares one try with an empty catch. A missing
                    // Variations element or attribute stops at that point, keeps the combo values
                    // already set, skips the remaining ones, and lets the read carry on with the
                    // tags.
                    tXmlList = XmlDoc.GetElementsByTagName("Variations");
                    this.comG1.SelectedValue = tXmlList[0].Attributes["G1"].Value;
                    this.comG2.SelectedValue = tXmlList[0].Attributes["G2"].Value;
                    this.comG3.SelectedValue = tXmlList[0].Attributes["G3"].Value;
                    this.comG4.SelectedValue = tXmlList[0].Attributes["G4"].Value;
                    this.comG10.SelectedValue = tXmlList[0].Attributes["G10"].Value;
                    this.comG11.SelectedValue = tXmlList[0].Attributes["G11"].Value;
                    this.comG20.SelectedValue = tXmlList[0].Attributes["G20"].Value;
                    this.comG21.SelectedValue = tXmlList[0].Attributes["G21"].Value;
                    this.comG22.SelectedValue = tXmlList[0].Attributes["G22"].Value;
                    this.comG23.SelectedValue = tXmlList[0].Attributes["G23"].Value;
                    this.comG30_1.SelectedValue = tXmlList[0].Attributes["G30_1"].Value;
                    this.comG32_1.SelectedValue = tXmlList[0].Attributes["G32_1"].Value;
                    this.comG30_2.SelectedValue = tXmlList[0].Attributes["G30_2"].Value;
                    this.comG32_2.SelectedValue = tXmlList[0].Attributes["G32_2"].Value;
                    this.comG40.SelectedValue = tXmlList[0].Attributes["G40"].Value;
                    this.comG42.SelectedValue = tXmlList[0].Attributes["G42"].Value;
                }
                catch
                {
                }
                //Read Tags Info
                TagTable.Rows.Clear();
                // TagTable was just cleared, so after this loop it holds only this file's tags.
                // Each Tag element becomes one row, with values passed by position in TagTable's
                // column order. All attributes read here are required; Group, GroupOffset and
                // Grouplen must parse as Int64, and DNPClass and DNPAddress as int.
                foreach (XmlNode pXmlNode in XmlDoc.GetElementsByTagName("Tag"))
                {
                    Boolean Active = Boolean.Parse(pXmlNode.Attributes["Active"].Value);
                    String TagName = pXmlNode.Attributes["TagName"].Value;
                    // The tag comment is not read from Tag elements; every row gets an empty
                    // comment.
                    String TagComment = "";
                    String Type = pXmlNode.Attributes["Type"].Value;
                    Int64 Group = Int64.Parse(pXmlNode.Attributes["Group"].Value);
                    Int64 GroupOffset = Int64.Parse(pXmlNode.Attributes["GroupOffset"].Value);
                    Int64 Grouplen = Int64.Parse(pXmlNode.Attributes["Grouplen"].Value);
                    String DNPType = pXmlNode.Attributes["DNPType"].Value;
                    int DNPClass = int.Parse(pXmlNode.Attributes["DNPClass"].Value);
                    int DNPAddress = int.Parse(pXmlNode.Attributes["DNPAddress"].Value);
                    TagTable.Rows.Add(Active, TagName, TagComment, Type, Group, GroupOffset, Grouplen, DNPType, DNPClass, DNPAddress);
                }

                // This path is only set once the controller, slave and tag sections have all
                // parsed. It is the file the transfer command uploads.
                txtCfgName.Text = pCfgFullPath;

                //Read DNP3 Master
                tXmlList = XmlDoc.GetElementsByTagName("DNPM");
                // The DNPM master section is optional. Without it the master controls keep their
                // values and no devices or block tags are added.
                if (tXmlList.Count > 0)
                {
                    this.chMasterEnable.Checked = Boolean.Parse(tXmlList[0].Attributes["Enable"].Value);
                    //----------------------------------------------------
                    if (tXmlList[0].Attributes["RS485GWModeEnable"] != null)
                    {
                        // RS485GWModeEnable is optional and unchecks the box when absent; a
                        // present but non-boolean value throws.
                        this.chTCP2RS485GW.Checked = Boolean.Parse(tXmlList[0].Attributes["RS485GWModeEnable"].Value);
                    }
                    else
                    {
                        this.chTCP2RS485GW.Checked = false;
                    }
                    if (tXmlList[0].Attributes["RS485GWait"] != null)
                    {
                        // RS485GWait is optional and defaults to 1000.
                        this.txtTCP2RS485GWait.Text  = tXmlList[0].Attributes["RS485GWait"].Value;
                    }
                    else
                    {
                        this.txtTCP2RS485GWait.Text = "1000";
                    }

                    //--------------------------------------------------
                    int RTUNum = int.Parse(tXmlList[0].Attributes["RTUNum"].Value);
                    // RTU elements are looked up by name, RTU1 up to RTU followed by RTUNum, and a
                    // zero or negative RTUNum adds nothing. If RTUNum is 3 but only RTU1 and RTU2
                    // exist, the third lookup returns null and the attribute access throws. The
                    // outer catch then ends the read with two devices added. GetElementsByTagName
                    // matches whole names, so RTU1 does not also pick up RTU10.
                    for (int i = 1; i <= RTUNum; ++i)
                    {
                        XmlNode pXmlNode = (XmlDoc.GetElementsByTagName("RTU"+i.ToString()))[0];
                        // Class0Period, EnableLogging, LoggingPath, DiagMode and GatewayWait are
                        // optional per RTU and get defaults here. The remaining RTU attributes are
                        // required.
                        string SdataClass0Period = "0";
                        if (pXmlNode.Attributes["Class0Period"] != null)
                        {
                            SdataClass0Period = pXmlNode.Attributes["Class0Period"].Value;

                        }
                        string SdataEnableLogging = "False";
                        if (pXmlNode.Attributes["EnableLogging"] != null)
                        {
                            SdataEnableLogging = pXmlNode.Attributes["EnableLogging"].Value;
                        }
                        string SdataLoggingPath="";
                        if (pXmlNode.Attributes["LoggingPath"] != null)
                        {
                            SdataLoggingPath = pXmlNode.Attributes["LoggingPath"].Value;
                        }
                        // The stored codes are turned into names: 100 gives PhysicalLayer, 200
                        // DLL, 300 TransportLayer and 400 ApplicationLayer. Any other value, or no
                        // attribute at all, leaves Disable. For example, DiagMode="300" stores
                        // TransportLayer in the device row.
                        string SdataDiagMode = "Disable";
                        if (pXmlNode.Attributes["DiagMode"] != null)
                        {

                            if (pXmlNode.Attributes["DiagMode"].Value == "100")
                            {
                                SdataDiagMode = "PhysicalLayer";
                            }
                            if (pXmlNode.Attributes["DiagMode"].Value == "200")
                            {
                                SdataDiagMode = "DLL";
                            }
                            if (pXmlNode.Attributes["DiagMode"].Value == "300")
                            {
                                SdataDiagMode = "TransportLayer";
                            }
                            if (pXmlNode.Attributes["DiagMode"].Value == "400")
                            {
                                SdataDiagMode ="ApplicationLayer";
                            }
                        }
                        // GatewayWait gets a default here but is not passed to
                        // DeviceTable.Rows.Add below.
                        string SdataGatewayWait = "1000";
                        if (pXmlNode.Attributes["GatewayWait"] != null)
                        {
                            SdataGatewayWait = pXmlNode.Attributes["GatewayWait"].Value;
                        }

                        // DeviceTable is not cleared in this method, so these rows are appended to
                        // whatever it already holds. The arguments follow DeviceTable's column
                        // order, the same order addToListToolStripMenuItem_Click uses.
                        // EnableUnsolicited, EnableLogging and Enable go in as booleans; the
                        // periods, timeout and IDs go in as the raw attribute strings.
                        DeviceTable.Rows.Add(pXmlNode.Attributes["RTUName"].Value,
                                pXmlNode.Attributes["MasterID"].Value,
                                pXmlNode.Attributes["RTUID"].Value,
                                pXmlNode.Attributes["PhysicalLayer"].Value,
                                pXmlNode.Attributes["RTUIP"].Value,
                                pXmlNode.Attributes["TCPPort"].Value,
                                pXmlNode.Attributes["SerialPort"].Value,
                                pXmlNode.Attributes["BaudRate"].Value,
                                pXmlNode.Attributes["TimeOut"].Value,
                                Boolean.Parse(pXmlNode.Attributes["EnableUnsolicited"].Value),
                                pXmlNode.Attributes["LinkStatus"].Value,
                                pXmlNode.Attributes["IPPeriod"].Value,
                                pXmlNode.Attributes["TSPeriod"].Value,
                                pXmlNode.Attributes["RBEPeriod"].Value,
                                pXmlNode.Attributes["FCNTPeriod"].Value, 
                                SdataClass0Period,
                               pXmlNode.Attributes["DefualtCommand"].Value,Boolean.Parse(SdataEnableLogging),
                               SdataLoggingPath,SdataDiagMode,
                               Boolean.Parse(pXmlNode.Attributes["Enable"].Value));
                        //read Block tag list
                        foreach (XmlNode blockNode in XmlDoc.GetElementsByTagName("mTag"+i.ToString()))
                        {
                            // DNPAddressSlave falls back to 0 both when the attribute is missing
                            // and when it is present but empty.
                            string DNPAddressSlave = "0";
                            if (blockNode.Attributes["DNPAddressSlave"] != null )
                            {
                                if (blockNode.Attributes["DNPAddressSlave"].Value == "")
                                {
                                    DNPAddressSlave = "0";
                                }
                                else
                                {
                                    DNPAddressSlave = blockNode.Attributes["DNPAddressSlave"].Value;
                                }
                            }
                            // Each mTag element for this RTU (mTag1 for RTU1, and so on) becomes a
                            // BlockTable row whose first column is the RTU name. That name is what
                            // readRTUTagsToolStripMenuItem_Click later matches to update rows.
                            // TagComment, Type, Group, GroupOffset, Grouplen, DNPType and
                            // DNPAddress are required here.
                            BlockTable.Rows.Add(pXmlNode.Attributes["RTUName"].Value,blockNode.Attributes["TagName"].Value
                                                    ,blockNode.Attributes["TagComment"].Value,
                                                    blockNode.Attributes["Type"].Value, blockNode.Attributes["Group"].Value,
                                                    blockNode.Attributes["GroupOffset"].Value, blockNode.Attributes["Grouplen"].Value,
                                                    blockNode.Attributes["DNPType"].Value, blockNode.Attributes["DNPAddress"].Value,
                     DNPAddressSlave);

                        }
                       
                    }
                }
            }
            catch (Exception pException)
            {
                // Only the message is shown; nothing already loaded is rolled back.
                MessageBox.Show(pException.Message);
            }
        }

        /// <summary>
        /// Builds the FTP address from the IP text box and uploads with a new WebClient. Only
        /// WebException is caught, so any other exception type from UploadFile leaves this handler.
        /// </summary>
        private void transferToControllerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            WebClient pWebClient = new WebClient();
            try
            {
                // Uploads the file on disk named in txtCfgName to the controller's FTP root as
                // dnpscfg.xml. Edits in the form that were not saved to that file are not sent.
                // txtCfgName is set by SaveCfg, and by ReadCfg once it gets through all its tags.
                pWebClient.UploadFile("ftp://" + this.txtIPaddress.Text + "/dnpscfg.xml", this.txtCfgName.Text);
                // Reached only after UploadFile returns without throwing.
                MessageBox.Show("Configuration file transfered");
            }
            catch (WebException e1)
            {
                MessageBox.Show(e1.Message);
            }
            finally
            {
                // Runs on success and on failure, so the client is released either way.
                pWebClient.Dispose();
            }
        }



        /// <summary>
        /// Adds one RTU built from the master-section input controls to DeviceTable.
        /// </summary>
        private void addToListToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // An empty RTU name adds nothing and shows no message.
                if (this.txtDNPMName.Text != "")
                {
                    // Values go in DeviceTable's column order, matching ReadCfg. If nothing is
                    // selected in chDNPMDefaultCMD, SelectedValue is null and ToString throws, so
                    // the catch reports it and no row is added. No check is made for an existing
                    // row with the same name, so adding twice gives two rows.
                    DeviceTable.Rows.Add(txtDNPMName.Text, txtDNPMMasterID.Text,
                                        txtDNPMRTUID.Text, comPhysicalLayer.Text,
                                        txtDNPMIP.Text, txtDNPMTCPPort.Text,
                                        txtDNPMCOM.Text, txtDNPMBaudrate.Text,
                                        txtDNPMAPPTimeout.Text, txtDNPMEnUnsolicited.Checked,
                                        txtDNPMLinkStatus.Text, txtDNPMIPPeriod.Text,
                                        txtDNPMTSPeriod.Text, txtDNPMRBEPeriod.Text,
                                        txtDNPMFRPeriod.Text, txtClass0.Text, chDNPMDefaultCMD.SelectedValue.ToString(),
                                        chEnableDataLogging.Checked, txtLoggPath.Text, cbDiagnosticM.Text,txtDNPMRTUEnable.Checked);


                    MessageBox.Show("RTU is added to List");
                }


            }

            catch (Exception pException)
            {
                MessageBox.Show(pException.Message);
            }
        }

        /// <summary>
        /// Connects to the controller over ADS, walks its symbol list, and merges every symbol
        /// whose short name contains the current RTU name into BlockTable.
        /// </summary>
        private void readRTUTagsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // The port comes from txtPLCPortNo, so a non-numeric value fails in int.Parse
                // before any connection and goes to the outer catch.
                this.tcAds.Connect(this.txtNetID.Text, int.Parse(this.txtPLCPortNo.Text));
                // The loader is kept in the symbolLoader field. The loop walks the list from
                // GetFirstSymbol through NextSymbol until it returns null.
                symbolLoader = this.tcAds.CreateSymbolInfoLoader();
                TcAdsSymbolInfo pTcAdsSymbolInfo = symbolLoader.GetFirstSymbol(true);
                while (pTcAdsSymbolInfo != null)
                {
                    // Contains is a case-sensitive substring test. With the name RTU1, symbols
                    // containing RTU10 also match, and an empty name matches every symbol.
                    if (pTcAdsSymbolInfo.ShortName.Contains(this.txtDNPMName.Text))
                    {
                        // Errors on a single symbol are swallowed here, so the scan goes on to the
                        // next symbol.
                        try
                        {
                            Boolean tagExists = false;
                            // Linear search for a row with this RTU name and the exact symbol
                            // short name. A match is refreshed in place from the symbol's type,
                            // index group, index offset and size, and its comment is cleared. Its
                            // DNPType, DNPAddress and DNPAddressSlave are kept.
                            foreach (DataRow pDataRow in this.BlockTable.Rows)
                            {
                                if (pDataRow["RTUName"].ToString() == this.txtDNPMName.Text
                                    && pDataRow["TagName"].ToString() == pTcAdsSymbolInfo.ShortName)
                                {
                            
                                    pDataRow["Type"] = pTcAdsSymbolInfo.Type.ToString();
                                    pDataRow["TagComment"] = "";
                                    pDataRow["Group"] = pTcAdsSymbolInfo.IndexGroup;
                                    pDataRow["GroupOffset"] = pTcAdsSymbolInfo.IndexOffset;
                                    pDataRow["Grouplen"] = pTcAdsSymbolInfo.Size;
                              
                                    tagExists = true;
                                    break;
                                }
                            }
                            if (tagExists == false)
                            {
                                // New rows get an empty comment and DNPType, and DNPAddress 1.
                                // Only nine values are given, so the tenth column,
                                // DNPAddressSlave, takes the column's default.
                                this.BlockTable.Rows.Add(this.txtDNPMName.Text, pTcAdsSymbolInfo.ShortName,
                                "", pTcAdsSymbolInfo.Type.ToString(),
                                    pTcAdsSymbolInfo.IndexGroup, pTcAdsSymbolInfo.IndexOffset, pTcAdsSymbolInfo.Size,"",1);
                            }
                        }
                        catch
                        {
                        }

                    }
                    // Advances the loop; the last symbol returns null and ends it.
                    pTcAdsSymbolInfo = pTcAdsSymbolInfo.NextSymbol;
                }

                // Shown after the full scan, whether or not any symbol matched.
                MessageBox.Show("Read " + this.txtDNPMName.Text + " Tags");
            }
            catch (Exception pException)
            {
                MessageBox.Show(pException.Message);
            }
        }

        private void label105_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Switches the device grid to table layout.
        /// </summary>
        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            this.gridEX1Device.View = Janus.Windows.GridEX.View.TableView;
        }

        /// <summary>
        /// Switches the device grid to card layout.
        /// </summary>
        private void toolStripMenuItem3_Click(object sender, EventArgs e)
        {
            this.gridEX1Device.View = Janus.Windows.GridEX.View.CardView;
        }

        private void toolStripMenuItem5_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Forwards to the new-configuration command with the same sender and event args.
        /// </summary>
        private void newToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.newConfigurationToolStripMenuItem_Click(sender, e);
        }

        /// <summary>
        /// Forwards to the read-from-file command with the same sender and event args.
        /// </summary>
        private void openToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.readConfigurationFromFileToolStripMenuItem_Click(sender, e);
        }

        /// <summary>
        /// Forwards to the save-to-file command with the same sender and event args.
        /// </summary>
        private void saveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.saveConfigurationToFileToolStripMenuItem_Click(sender, e);
        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Runs the transfer-to-controller command, so this item uploads the file in
            // txtCfgName.
            this.transferToControllerToolStripMenuItem_Click(sender, e);
        }

        private void exitToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // Exits the application only on Yes; No leaves the form open.
            if (MessageBox.Show("Are you sure for exit?", "Alert", MessageBoxButtons.YesNo)
                  == DialogResult.Yes)
            {
                Application.Exit();
            }
        }

        /// <summary>
        /// Asks before the device grid deletes a record. Answering No sets Cancel, so the grid
        /// keeps the row.
        /// </summary>
        private void gridEX1Device_DeletingRecord(object sender, Janus.Windows.GridEX.RowActionCancelEventArgs e)
        {
            if (MessageBox.Show("Are you sure to  delete ?", "Alert", MessageBoxButtons.YesNo)
                   == DialogResult.No)
            {
                e.Cancel = true;
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer's components container when called from Dispose, not from a
            // finalizer; base.Dispose then releases the form itself.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
