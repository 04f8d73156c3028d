/*
 * Writes the form's whole configuration to one indented XML file and loads a file chosen in a
 * dialog. SaveCfg reads text boxes, check boxes and combo boxes directly, then walks three row
 * tables: TagTable for slave tags, DeviceTable for remote devices, and BlockTable for per-device
 * blocks. BlockTable rows are tied to a device only by an equal RTUName string. The menu handler
 * empties those same three tables before passing the chosen path to ReadCfg, so the grids hold
 * only what the file supplies. After a save finishes without error, txtCfgName shows the saved
 * path.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using System.Security;
using System.Security.Cryptography;
using System.Xml;



namespace melmeVio
{
    public partial class Frmmain : System.Windows.Forms.Form
    {
        /// <summary>
        /// This writes the whole form state to an XML file at pCfgFullPath. The order is
        /// Controller, Slave1 to Slave7, Variations, Tags, DNPM, then one RTUn element per device,
        /// each followed by its mTagn blocks, all under the root velvatixDNP3Cfg.
        /// Returns false when writing failed.
        /// </summary>
        bool SaveCfg(string pCfgFullPath)
        {
            // Declared outside the try so the catch block can reach the writer and close it,
            // releasing the file handle, when a later step throws.
            XmlTextWriter tw = null;
            try
            {
                // FileMode.Create replaces an existing file, so its old contents are gone once the
                // stream opens. A null encoding makes XmlTextWriter write UTF-8 and leave the
                // encoding attribute out of the XML declaration.
                tw = new XmlTextWriter(new FileStream(pCfgFullPath, FileMode.Create), null);

                // Indentation counts the characters per nesting level, so with 5 each child
                // element starts five spaces further in than its parent. This only affects layout,
                // not content.
                tw.Formatting = System.Xml.Formatting.Indented;
                tw.Indentation = 5;
                // Writes the XML declaration first; it must come before the root element is
                // opened.
                tw.WriteStartDocument();

                // Every element up to the matching WriteEndElement before Close is a child of this
                // root.
                tw.WriteStartElement("velvatixDNP3Cfg");
                //---Controller------

                

                tw.WriteStartElement("Controller");
                // Text box values go out exactly as typed, with no validation or trimming. An
                // empty box gives an empty attribute.
                tw.WriteAttributeString("IP", this.txtIPaddress.Text);
                tw.WriteAttributeString("NetID", this.txtNetID.Text);
                tw.WriteAttributeString("TcPlcPortNo", this.txtPLCPortNo.Text);
                // bool.ToString gives "True" or "False", the same spelling the TCP and RS232
                // attributes use below.
                tw.WriteAttributeString("UseUTC", this.chUseUTC.Checked.ToString());
                tw.WriteAttributeString("txtEventBufferSize", this.txtEventBufferSize.Text);
                tw.WriteAttributeString("StartDelay", this.txtStartDelay.Text);
                tw.WriteAttributeString("TCWritePollTime", this.TCWritePollTime.Text);
                tw.WriteAttributeString("DIE2TaskDelay", this.txtDIE2TaskDelay.Text);
                
                // Each WriteEndElement closes the most recently opened element, so every
                // StartElement/EndElement pair has to stay balanced or later sections nest under
                // the wrong parent.
                tw.WriteEndElement();
                //--Slave 1-------
                tw.WriteStartElement("Slave1");
                
                // The comparison is exact and case-sensitive. Any other text, including "tcp" or
                // an empty box, writes RS232="True". The two flags are always written as
                // opposites.
                if (this.ComPhycalI1.Text == "TCP")
                {
                    tw.WriteAttributeString("TCP", "True");
                    tw.WriteAttributeString("RS232", "False");
                }
                else
                {
                    tw.WriteAttributeString("TCP", "False");
                    tw.WriteAttributeString("RS232", "True");
                }

                // Serial and TCP settings are both written whatever transport is chosen, so the
                // file keeps the values of the transport not in use.
                tw.WriteAttributeString("SerialPort", this.txtSerialPort.Text);
                tw.WriteAttributeString("BaudRate", this.txtBaudRate.Text);
                tw.WriteAttributeString("TCPPort", this.txtTCPPort.Text);
                tw.WriteAttributeString("MasterAddress", this.txtMAsterAddress.Text);
                tw.WriteAttributeString("CXDNPAddress", this.txtCXDNPAddress.Text);
                tw.WriteAttributeString("MasterIP", this.txtMasterIP.Text);
                tw.WriteAttributeString("AppFrameSize", this.txtAppFrameSize.Text);
                tw.WriteAttributeString("SBOTimeOut", this.txtSBOTimeOut.Text);
                tw.WriteAttributeString("NoCommTimeout", this.txtNoCommTimeout.Text);
                // SelectedValue depends on the combo's data binding; if it is null, ToString
                // throws and the catch ends the whole save with false. For Slave1, CloseTripMode
                // is also taken from SelectedValue.
                tw.WriteAttributeString("DiagMode", this.CbDiagnostic.SelectedValue.ToString());
                tw.WriteAttributeString("CloseTripMode", this.cbCloseTripMode.SelectedValue.ToString());
                tw.WriteAttributeString("Class0Qualifire", this.cbClass0Qualifire.SelectedValue.ToString());


                tw.WriteEndElement();
                //--Slave 2-------
                tw.WriteStartElement("Slave2");
                // Slave2 through Slave7 carry an Enable attribute from their check box; Slave1 has
                // none, so it has no enable flag in the file.
                tw.WriteAttributeString("Enable", this.chSlaveEnable2.Checked.ToString());

                if (this.ComPhycalI2.Text == "TCP")
                {
                    tw.WriteAttributeString("TCP", "True");
                    tw.WriteAttributeString("RS232", "False");
                }
                else
                {
                    tw.WriteAttributeString("TCP", "False");
                    tw.WriteAttributeString("RS232", "True");
                }

                tw.WriteAttributeString("SerialPort", this.txtSerialPort2.Text);
                tw.WriteAttributeString("BaudRate", this.txtBaudRate2.Text);
                tw.WriteAttributeString("TCPPort", this.txtTCPPort2.Text);
                tw.WriteAttributeString("MasterAddress", this.txtMAsterAddress2.Text);
                tw.WriteAttributeString("CXDNPAddress", this.txtCXDNPAddress2.Text);
                tw.WriteAttributeString("MasterIP", this.txtMasterIP2.Text);
                tw.WriteAttributeString("AppFrameSize", this.txtAppFrameSize2.Text);
                tw.WriteAttributeString("SBOTimeOut", this.txtSBOTimeOut2.Text);
                tw.WriteAttributeString("NoCommTimeout", this.txtNoCommTimeout2.Text);
                // From channel 2 onward, CloseTripMode stores the combo's SelectedIndex, which
                // equals its value (0 or 1). DiagMode and Class0Qualifire store SelectedValue.
                tw.WriteAttributeString("DiagMode", this.CbDiagnostic2.SelectedValue.ToString());
                // If nothing is selected, SelectedIndex is -1 and "-1" is written without any
                // error, unlike the SelectedValue combos.
                tw.WriteAttributeString("CloseTripMode", this.cbCloseTripMode2.SelectedIndex.ToString());
                tw.WriteAttributeString("Class0Qualifire", this.cbClass0Qualifire2.SelectedValue.ToString());
                tw.WriteEndElement();
                //--Slave 3-------
                tw.WriteStartElement("Slave3");
                tw.WriteAttributeString("Enable", this.chSlaveEnable3.Checked.ToString());

                if (this.ComPhycalI3.Text == "TCP")
                {
                    tw.WriteAttributeString("TCP", "True");
                    tw.WriteAttributeString("RS232", "False");
                }
                else
                {
                    tw.WriteAttributeString("TCP", "False");
                    tw.WriteAttributeString("RS232", "True");
                }

                tw.WriteAttributeString("SerialPort", this.txtSerialPort3.Text);
                tw.WriteAttributeString("BaudRate", this.txtBaudRate3.Text);
                tw.WriteAttributeString("TCPPort", this.txtTCPPort3.Text);
                tw.WriteAttributeString("MasterAddress", this.txtMAsterAddress3.Text);
                tw.WriteAttributeString("CXDNPAddress", this.txtCXDNPAddress3.Text);
                tw.WriteAttributeString("MasterIP", this.txtMasterIP3.Text);
                tw.WriteAttributeString("AppFrameSize", this.txtAppFrameSize3.Text);
                tw.WriteAttributeString("SBOTimeOut", this.txtSBOTimeOut3.Text);
                tw.WriteAttributeString("NoCommTimeout", this.txtNoCommTimeout3.Text);
                tw.WriteAttributeString("DiagMode", this.CbDiagnostic3.SelectedValue.ToString());
                tw.WriteAttributeString("CloseTripMode", this.cbCloseTripMode3.SelectedIndex.ToString());
                tw.WriteAttributeString("Class0Qualifire", this.cbClass0Qualifire3.SelectedValue.ToString());
                tw.WriteEndElement();
                //--Slave 4-------
                tw.WriteStartElement("Slave4");
                tw.WriteAttributeString("Enable", this.chSlaveEnable4.Checked.ToString());

                if (this.ComPhycalI4.Text == "TCP")
                {
                    tw.WriteAttributeString("TCP", "True");
                    tw.WriteAttributeString("RS232", "False");
                }
                else
                {
                    tw.WriteAttributeString("TCP", "False");
                    tw.WriteAttributeString("RS232", "True");
                }


                tw.WriteAttributeString("SerialPort", this.txtSerialPort4.Text);
                tw.WriteAttributeString("BaudRate", this.txtBaudRate4.Text);
                tw.WriteAttributeString("TCPPort", this.txtTCPPort4.Text);
                tw.WriteAttributeString("MasterAddress", this.txtMAsterAddress4.Text);
                tw.WriteAttributeString("CXDNPAddress", this.txtCXDNPAddress4.Text);
                tw.WriteAttributeString("MasterIP", this.txtMasterIP4.Text);
                tw.WriteAttributeString("AppFrameSize", this.txtAppFrameSize4.Text);
                tw.WriteAttributeString("SBOTimeOut", this.txtSBOTimeOut4.Text);
                tw.WriteAttributeString("NoCommTimeout", this.txtNoCommTimeout4.Text);
                tw.WriteAttributeString("DiagMode", this.CbDiagnostic4.SelectedValue.ToString());
                tw.WriteAttributeString("CloseTripMode", this.cbCloseTripMode4.SelectedIndex.ToString());
                tw.WriteAttributeString("Class0Qualifire", this.cbClass0Qualifire4.SelectedValue.ToString());
                tw.WriteEndElement();
                //--Slave 5-------
                tw.WriteStartElement("Slave5");
                tw.WriteAttributeString("Enable", this.chSlaveEnable5.Checked.ToString());

                if (this.ComPhycalI5.Text == "TCP")
                {
                    tw.WriteAttributeString("TCP", "True");
                    tw.WriteAttributeString("RS232", "False");
                }
                else
                {
                    tw.WriteAttributeString("TCP", "False");
                    tw.WriteAttributeString("RS232", "True");
                }

                tw.WriteAttributeString("SerialPort", this.txtSerialPort5.Text);
                tw.WriteAttributeString("BaudRate", this.txtBaudRate5.Text);
                tw.WriteAttributeString("TCPPort", this.txtTCPPort5.Text);
                tw.WriteAttributeString("MasterAddress", this.txtMAsterAddress5.Text);
                tw.WriteAttributeString("CXDNPAddress", this.txtCXDNPAddress5.Text);
                tw.WriteAttributeString("MasterIP", this.txtMasterIP5.Text);
                tw.WriteAttributeString("AppFrameSize", this.txtAppFrameSize5.Text);
                tw.WriteAttributeString("SBOTimeOut", this.txtSBOTimeOut5.Text);
                tw.WriteAttributeString("NoCommTimeout", this.txtNoCommTimeout5.Text);
                tw.WriteAttributeString("DiagMode", this.CbDiagnostic5.SelectedValue.ToString());
                tw.WriteAttributeString("CloseTripMode", this.cbCloseTripMode5.SelectedIndex.ToString());
                tw.WriteAttributeString("Class0Qualifire", this.cbClass0Qualifire5.SelectedValue.ToString());
                tw.WriteEndElement();
                //--Slave 6-------
                tw.WriteStartElement("Slave6");
                tw.WriteAttributeString("Enable", this.chSlaveEnable6.Checked.ToString());

                if (this.ComPhycalI6.Text == "TCP")
                {
                    tw.WriteAttributeString("TCP", "True");
                    tw.WriteAttributeString("RS232", "False");
                }
                else
                {
                    tw.WriteAttributeString("TCP", "False");
                    tw.WriteAttributeString("RS232", "True");
                }


                tw.WriteAttributeString("SerialPort", this.txtSerialPort6.Text);
                tw.WriteAttributeString("BaudRate", this.txtBaudRate6.Text);
                tw.WriteAttributeString("TCPPort", this.txtTCPPort6.Text);
                tw.WriteAttributeString("MasterAddress", this.txtMAsterAddress6.Text);
                tw.WriteAttributeString("CXDNPAddress", this.txtCXDNPAddress6.Text);
                tw.WriteAttributeString("MasterIP", this.txtMasterIP6.Text);
                tw.WriteAttributeString("AppFrameSize", this.txtAppFrameSize6.Text);
                tw.WriteAttributeString("SBOTimeOut", this.txtSBOTimeOut6.Text);
                tw.WriteAttributeString("NoCommTimeout", this.txtNoCommTimeout6.Text);
                tw.WriteAttributeString("DiagMode", this.CbDiagnostic6.SelectedValue.ToString());
                tw.WriteAttributeString("CloseTripMode", this.cbCloseTripMode6.SelectedIndex.ToString());
                tw.WriteAttributeString("Class0Qualifire", this.cbClass0Qualifire6.SelectedValue.ToString());
                tw.WriteEndElement();
                //--Slave 7-------
                tw.WriteStartElement("Slave7");
                tw.WriteAttributeString("Enable", this.chSlaveEnable7.Checked.ToString());

                if (this.ComPhycalI7.Text == "TCP")
                {
                    tw.WriteAttributeString("TCP", "True");
                    tw.WriteAttributeString("RS232", "False");
                }
                else
                {
                    tw.WriteAttributeString("TCP", "False");
                    tw.WriteAttributeString("RS232", "True");
                }



                tw.WriteAttributeString("SerialPort", this.txtSerialPort7.Text);
                tw.WriteAttributeString("BaudRate", this.txtBaudRate7.Text);
                tw.WriteAttributeString("TCPPort", this.txtTCPPort7.Text);
                tw.WriteAttributeString("MasterAddress", this.txtMAsterAddress7.Text);
                tw.WriteAttributeString("CXDNPAddress", this.txtCXDNPAddress7.Text);
                tw.WriteAttributeString("MasterIP", this.txtMasterIP7.Text);
                tw.WriteAttributeString("AppFrameSize", this.txtAppFrameSize7.Text);
                tw.WriteAttributeString("SBOTimeOut", this.txtSBOTimeOut7.Text);
                tw.WriteAttributeString("NoCommTimeout", this.txtNoCommTimeout7.Text);
                tw.WriteAttributeString("DiagMode", this.CbDiagnostic7.SelectedValue.ToString());
                tw.WriteAttributeString("CloseTripMode", this.cbCloseTripMode7.SelectedIndex.ToString());
                tw.WriteAttributeString("Class0Qualifire", this.cbClass0Qualifire7.SelectedValue.ToString());
                tw.WriteEndElement();
                //--Variations-------
                tw.WriteStartElement("Variations");
                // Each attribute holds the value bound to the matching variation combo. Every one
                // goes through SelectedValue, so an unbound or empty combo ends the save here.
                tw.WriteAttributeString("G1", this.comG1.SelectedValue.ToString());
                tw.WriteAttributeString("G2", this.comG2.SelectedValue.ToString());
                tw.WriteAttributeString("G3", this.comG3.SelectedValue.ToString());
                tw.WriteAttributeString("G4", this.comG4.SelectedValue.ToString());
                tw.WriteAttributeString("G10", this.comG10.SelectedValue.ToString());
                tw.WriteAttributeString("G11", this.comG11.SelectedValue.ToString());
                tw.WriteAttributeString("G20", this.comG20.SelectedValue.ToString());
                tw.WriteAttributeString("G21", this.comG21.SelectedValue.ToString());
                tw.WriteAttributeString("G22", this.comG22.SelectedValue.ToString());
                tw.WriteAttributeString("G23", this.comG23.SelectedValue.ToString());
                tw.WriteAttributeString("G30_1", this.comG30_1.SelectedValue.ToString());
                tw.WriteAttributeString("G32_1", this.comG32_1.SelectedValue.ToString());
                tw.WriteAttributeString("G30_2", this.comG30_2.SelectedValue.ToString());
                tw.WriteAttributeString("G32_2", this.comG32_2.SelectedValue.ToString());
                tw.WriteAttributeString("G40", this.comG40.SelectedValue.ToString());
                tw.WriteAttributeString("G42", this.comG42.SelectedValue.ToString());
                tw.WriteEndElement();
                //--Tags------        
                tw.WriteStartElement("Tags");
                // One Tag element per row, in the table's current row order. An empty table still
                // writes an empty Tags element.
                foreach (DataRow R in TagTable.Rows)
                {

                    tw.WriteStartElement("Tag");
                    // A DBNull cell turns into an empty string through ToString, so missing values
                    // become empty attributes instead of errors.
                    tw.WriteAttributeString("Active", R["Active"].ToString());
                    tw.WriteAttributeString("TagName", R["TagName"].ToString());
                    tw.WriteAttributeString("TagComment", R["TagComment"].ToString());
                    tw.WriteAttributeString("Type", R["Type"].ToString());
                    tw.WriteAttributeString("Group", R["Group"].ToString());
                    tw.WriteAttributeString("GroupOffset", R["GroupOffset"].ToString());
                    tw.WriteAttributeString("Grouplen", R["Grouplen"].ToString());
                    // Only slave tags store DNPType in upper case. The mTag blocks below write it
                    // unchanged.
                    tw.WriteAttributeString("DNPType", R["DNPType"].ToString().ToUpper());
                    tw.WriteAttributeString("DNPClass", R["DNPClass"].ToString());
                    tw.WriteAttributeString("DNPAddress", R["DNPAddress"].ToString());
                    tw.WriteEndElement();
                }


                // Closes Tags; DNPM and the RTUn elements that follow are siblings of it under the
                // root.
                tw.WriteEndElement();
                tw.WriteStartElement("DNPM");
                
                // Uses the same "True"/"False" form as the other check box flags.
                tw.WriteAttributeString("Enable", chMasterEnable.Checked.ToString());
                tw.WriteAttributeString("RS485GWModeEnable", chTCP2RS485GW.Checked.ToString());
                // RTUNum equals the number of RTUn elements written below, because the loop writes
                // one element per DeviceTable row. For example, 3 rows give RTUNum="3" and
                // elements RTU1, RTU2 and RTU3.
                tw.WriteAttributeString("RTUNum", DeviceTable.Rows.Count.ToString());

                tw.WriteAttributeString("RS485GWait", txtTCP2RS485GWait.Text);

                tw.WriteEndElement();


                // A one-based counter that numbers both the device element and its blocks, so the
                // nth device row becomes RTUn and its blocks become mTagn.
                int j = 1;

                foreach (DataRow r in DeviceTable.Rows)
                {
                    // The element name itself carries the index (RTU1, RTU2, …), not an attribute,
                    // so rows reordered in DeviceTable are renumbered in the file.
                    tw.WriteStartElement("RTU" + j.ToString());

                    tw.WriteAttributeString("RTUName", r["RTUName"].ToString());
                    tw.WriteAttributeString("MasterID", r["MasterID"].ToString());
                    tw.WriteAttributeString("RTUID", r["RTUID"].ToString());
                    tw.WriteAttributeString("PhysicalLayer", r["PhysicalLayer"].ToString());
                    tw.WriteAttributeString("RTUIP", r["RTUIP"].ToString());
                    tw.WriteAttributeString("TCPPort", r["TCPPort"].ToString());
                    tw.WriteAttributeString("SerialPort", r["SerialPort"].ToString());
                    tw.WriteAttributeString("BaudRate", r["BaudRate"].ToString());
                    tw.WriteAttributeString("TimeOut", r["TimeOut"].ToString());
                    tw.WriteAttributeString("EnableUnsolicited", r["EnableUnsolicited"].ToString());
                    tw.WriteAttributeString("LinkStatus", r["LinkStatus"].ToString());
                    tw.WriteAttributeString("IPPeriod", r["IPPeriod"].ToString());
                    tw.WriteAttributeString("TSPeriod", r["TSPeriod"].ToString());
                    tw.WriteAttributeString("RBEPeriod", r["RBEPeriod"].ToString());
                    tw.WriteAttributeString("FCNTPeriod", r["FCNTPeriod"].ToString());
                    tw.WriteAttributeString("Class0Period", r["Class0Period"].ToString());
                    tw.WriteAttributeString("DefualtCommand", r["DefualtCommand"].ToString());
                    tw.WriteAttributeString("EnableLogging", r["EnableLogging"].ToString());
                    tw.WriteAttributeString("LoggingPath", r["LoggingPath"].ToString());

                    // The stored label is mapped to a numeric code: Disable→0, PhysicalLayer→100,
                    // DLL→200, TransportLayer→300, ApplicationLayer→400. The checks are exact
                    // string matches, so any other text, including an empty cell, writes no
                    // DiagMode attribute for that device.
                    if (r["DiagMode"].ToString() == "Disable")
                    {
                        tw.WriteAttributeString("DiagMode", "0");
                    }
                    if (r["DiagMode"].ToString() == "PhysicalLayer")
                    {
                        tw.WriteAttributeString("DiagMode", "100");
                    }

                    if (r["DiagMode"].ToString() == "DLL")
                    {
                        tw.WriteAttributeString("DiagMode", "200");
                    }
                    if (r["DiagMode"].ToString() == "TransportLayer")
                    {
                        tw.WriteAttributeString("DiagMode", "300");
                    }
                    if (r["DiagMode"].ToString() == "ApplicationLayer")
                    {
                        tw.WriteAttributeString("DiagMode", "400");
                    }

                    // Enable is written after DiagMode, so attribute order in the element stays
                    // fixed whichever DiagMode branch ran.
                    tw.WriteAttributeString("Enable", r["Enable"].ToString());

                    // The RTUn element is closed before its blocks, so the mTagn elements are its
                    // following siblings, not its children.
                    tw.WriteEndElement();

                    // Scans all of BlockTable once per device, so the work grows as devices ×
                    // blocks. Blocks keep their table order within each device.
                    foreach (DataRow rB in BlockTable.Rows)
                    {
                        // Blocks are matched only by RTUName text. Two devices with the same name
                        // both receive that name's blocks, and a block whose RTUName matches no
                        // device is not written.
                        if (rB["RTUName"].ToString() == r["RTUName"].ToString())
                        {
                            // The same j as the enclosing RTUn, so the third device's blocks all
                            // become mTag3 elements.
                            tw.WriteStartElement("mTag" + j.ToString());


                            tw.WriteAttributeString("TagName", rB["TagName"].ToString());
                            tw.WriteAttributeString("TagComment", rB["TagComment"].ToString());
                            tw.WriteAttributeString("Type", rB["Type"].ToString());
                            tw.WriteAttributeString("Group", rB["Group"].ToString());
                            tw.WriteAttributeString("GroupOffset", rB["GroupOffset"].ToString());
                            tw.WriteAttributeString("Grouplen", rB["Grouplen"].ToString());
                            tw.WriteAttributeString("DNPType", rB["DNPType"].ToString());
                            tw.WriteAttributeString("DNPAddress", rB["DNPAddress"].ToString());
                            tw.WriteAttributeString("DNPAddressSlave", rB["DNPAddressSlave"].ToString());

                            tw.WriteEndElement();
                        }
                    }
                    // Advanced once per device, whether or not it has blocks, so the numbering
                    // matches DeviceTable row positions.
                    j++;
                }
                // Closes the root velvatixDNP3Cfg element opened at the start.
                tw.WriteEndElement();

                // Close flushes the buffered output and closes the underlying FileStream; until
                // then the file may be incomplete on disk.
                tw.Close();
                // Reached only when every write and the close succeeded, so the box shows a path
                // only after a complete save.
                txtCfgName.Text = pCfgFullPath;
                return true;
            }
            catch (Exception ex)
            {
                // A failure while writing closes the writer, so the file is released, shows the
                // message and returns false. Elements written before the failure stay in the file.
                if (tw != null)
                    tw.Close();
                // Only the exception's message is shown; the file left behind may hold part of the
                // document.
                MessageBox.Show(ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Menu handler: lets the user pick a configuration file and reloads the tag, block and
        /// device tables from it.
        /// </summary>
        private void readConfigurationFromFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Clears the previous name so the dialog does not open with the last chosen file
            // already filled in.
            OFD.FileName = "";
            // On Cancel nothing changes; the tables are cleared only after a file is actually
            // chosen.
            if (OFD.ShowDialog() == DialogResult.OK)
            {

                // All three tables are emptied first so rows read from the file replace the
                // current ones instead of being appended to them.
                TagTable.Rows.Clear();
                BlockTable.Rows.Clear();
                DeviceTable.Rows.Clear();
                // The path from the dialog goes to ReadCfg, which works against the tables just
                // cleared.
                ReadCfg(OFD.FileName);


            }
        }
    }
}
