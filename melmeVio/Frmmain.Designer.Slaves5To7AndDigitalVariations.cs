/*
 * Lays out part of the slave configuration form. It finishes the fifth slave's page, builds the
 * sixth and seventh slave pages with the same set of fields, and fills a page of combo boxes that
 * choose DNP object variations for each point type. Each page gets its children through its
 * Controls collection, and each child then gets a position, size, tab index and starting text or
 * selection. Combo boxes take their lists from UIComboBoxItem objects made at the top of the
 * method: an item's Text is what the user sees, and its Value is what code reading the selection
 * gets. Every line dereferences a form field, so all these fields must already be constructed
 * before this runs, or the first null one throws NullReferenceException.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using TwinCAT.Ads;


namespace melmeVio
{
    /// <summary>
    /// This program configures DNP3- Slave(s)
    /// </summary>
    public partial class Frmmain : System.Windows.Forms.Form
    {
        /// <summary>
        /// Sets up the rest of the Slave5 tab, the Slave6–7 tabs and the digital variation combos;
        /// each variation Value matches its text's leading number.
        /// </summary>
        private void InitializeSlaveTabs5To7AndDigitalVariations()
        {
            // All sixty list items are created before any control is touched, and each is handed
            // to exactly one combo's AddRange further down. Every combo therefore owns its own
            // item objects even where two lists show the same captions: uiComboBoxItem1 and
            // uiComboBoxItem14 both read "RS232" but belong to different combos. Editing one
            // list's items leaves the other lists alone. The numbering follows the order in which
            // the combos are filled below, not where they sit on screen.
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
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem16 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem17 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem18 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem19 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem20 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem21 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem22 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem23 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem24 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem25 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem26 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem27 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem28 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem29 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem30 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem31 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem32 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem33 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem34 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem35 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem36 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem37 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem38 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem39 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem40 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem41 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem42 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem43 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem44 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem45 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem46 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem47 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem48 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem49 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem50 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem51 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem52 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem53 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem54 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem55 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem56 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem57 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem58 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem59 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem60 = new Janus.Windows.EditControls.UIComboBoxItem();
            // The rest of the fifth slave's page starts with this address label. Its row at y =
            // 293 matches the CX Slave Address rows on the sixth and seventh pages, so all slave
            // pages share one grid of rows.
            this.label97.BackColor = System.Drawing.Color.Transparent;
            this.label97.Location = new System.Drawing.Point(47, 293);
            this.label97.Name = "label97";
            this.label97.Size = new System.Drawing.Size(112, 13);
            this.label97.TabIndex = 57;
            this.label97.Text = "CX Slave  Address";
            // The enable checkbox gets no Checked value in this method, so it starts in whatever
            // state the control has by default. Turning off UseVisualStyleBackColor lets the
            // Transparent BackColor set just above take effect, so the page background shows
            // through.
            this.chSlaveEnable5.AutoSize = true;
            this.chSlaveEnable5.BackColor = System.Drawing.Color.Transparent;
            this.chSlaveEnable5.Location = new System.Drawing.Point(47, 37);
            this.chSlaveEnable5.Name = "chSlaveEnable5";
            this.chSlaveEnable5.Size = new System.Drawing.Size(109, 17);
            this.chSlaveEnable5.TabIndex = 56;
            this.chSlaveEnable5.Text = " Slave  Enable";
            this.chSlaveEnable5.UseVisualStyleBackColor = false;
            // Labels on the slave pages all sit at x = 47 with fixed row heights, while their
            // input boxes sit at x = 241 on the same y. This label therefore names the combo at y
            // = 111 beneath it, not a box to its right.
            this.label98.AutoSize = true;
            this.label98.BackColor = System.Drawing.Color.Transparent;
            this.label98.Location = new System.Drawing.Point(47, 76);
            this.label98.Name = "label98";
            this.label98.Size = new System.Drawing.Size(89, 13);
            this.label98.TabIndex = 55;
            this.label98.Text = "Physical Layer";
            // The physical-layer choices use the same string for Text and Value, so code reading
            // either one gets "RS232" or "TCP". The list order gives index 0 = "RS232" and index 1
            // = "TCP".
            uiComboBoxItem1.FormatStyle.Alpha = 0;
            uiComboBoxItem1.IsSeparator = false;
            uiComboBoxItem1.Text = "RS232";
            uiComboBoxItem1.Value = "RS232";
            uiComboBoxItem2.FormatStyle.Alpha = 0;
            uiComboBoxItem2.IsSeparator = false;
            uiComboBoxItem2.Text = "TCP";
            uiComboBoxItem2.Value = "TCP";
            // AddRange appends both items in array order, which fixes the index of each choice
            // used by SelectedIndex two statements later.
            this.ComPhycalI5.Items.AddRange(new Janus.Windows.EditControls.UIComboBoxItem[] {
            uiComboBoxItem1,
            uiComboBoxItem2});
            // The combo sits under its "Physical Layer" label (y = 76) rather than beside it,
            // which leaves the right column of this band free for the diagnostic selector on the
            // other slave pages.
            this.ComPhycalI5.Location = new System.Drawing.Point(47, 111);
            this.ComPhycalI5.Name = "ComPhycalI5";
            // SelectedIndex 1 preselects "TCP". It has to come after the AddRange, because the
            // index points into the list that AddRange just filled. The Text assignment below
            // repeats that item's caption, so the shown text and the selection agree.
            this.ComPhycalI5.SelectedIndex = 1;
            this.ComPhycalI5.Size = new System.Drawing.Size(103, 20);
            this.ComPhycalI5.TabIndex = 54;
            this.ComPhycalI5.Text = "TCP";
            // The fifth slave's default TCP port is 20004, and the sixth and seventh pages default
            // to 20005 and 20006. Each slave's default is therefore 20000 plus its slave number
            // minus one, which gives every page a distinct starting port.
            this.txtTCPPort5.Location = new System.Drawing.Point(241, 223);
            this.txtTCPPort5.Name = "txtTCPPort5";
            this.txtTCPPort5.Size = new System.Drawing.Size(100, 20);
            this.txtTCPPort5.TabIndex = 53;
            this.txtTCPPort5.Text = "20004";
            // Each row pairs a label at x = 47 with an input at x = 241 on the same y. Rows are 35
            // px apart, for example 153, 188, 223, 258, so a new row added between two others
            // needs the rows below it shifted.
            this.label99.AutoSize = true;
            this.label99.BackColor = System.Drawing.Color.Transparent;
            this.label99.Location = new System.Drawing.Point(47, 223);
            this.label99.Name = "label99";
            this.label99.Size = new System.Drawing.Size(58, 13);
            this.label99.TabIndex = 52;
            this.label99.Text = "TCP Port";
            // Numeric settings such as the baud rate are held as text ("19200"), and nothing set
            // here limits what the user may type. Code reading this box gets a string and has to
            // convert it, deciding what to do when the text is not a number.
            this.txtBaudRate5.Location = new System.Drawing.Point(241, 188);
            this.txtBaudRate5.Name = "txtBaudRate5";
            this.txtBaudRate5.Size = new System.Drawing.Size(100, 20);
            this.txtBaudRate5.TabIndex = 51;
            this.txtBaudRate5.Text = "19200";
            this.label100.AutoSize = true;
            this.label100.BackColor = System.Drawing.Color.Transparent;
            this.label100.Location = new System.Drawing.Point(47, 188);
            this.label100.Name = "label100";
            this.label100.Size = new System.Drawing.Size(58, 13);
            this.label100.TabIndex = 50;
            this.label100.Text = "Baudrate";
            // "Serial Port" label for the fifth slave, on the row at y = 153 alongside
            // txtSerialPort5.
            this.label101.AutoSize = true;
            this.label101.BackColor = System.Drawing.Color.Transparent;
            this.label101.Location = new System.Drawing.Point(47, 153);
            this.label101.Name = "label101";
            this.label101.Size = new System.Drawing.Size(66, 13);
            this.label101.TabIndex = 49;
            this.label101.Text = "Serial Port";
            // The serial-port box is narrower (55 px instead of 100), since its default "2" is a
            // short number. It shares the y = 153 row with label101.
            this.txtSerialPort5.Location = new System.Drawing.Point(241, 153);
            this.txtSerialPort5.Name = "txtSerialPort5";
            this.txtSerialPort5.Size = new System.Drawing.Size(55, 20);
            this.txtSerialPort5.TabIndex = 48;
            this.txtSerialPort5.Text = "2";
            // The Master IP box gets no Text here, so it opens empty. Every other setting on this
            // page starts with a default value.
            this.txtMasterIP5.Location = new System.Drawing.Point(241, 328);
            this.txtMasterIP5.Name = "txtMasterIP5";
            this.txtMasterIP5.Size = new System.Drawing.Size(100, 20);
            this.txtMasterIP5.TabIndex = 47;
            // Label for the Master IP row at y = 328. The CX Slave Address row (y = 293) sits
            // between it and the Master Address row (y = 258).
            this.label102.AutoSize = true;
            this.label102.BackColor = System.Drawing.Color.Transparent;
            this.label102.Location = new System.Drawing.Point(47, 328);
            this.label102.Name = "label102";
            this.label102.Size = new System.Drawing.Size(110, 13);
            this.label102.TabIndex = 46;
            this.label102.Text = "Master IP Address";
            // Master address defaults to "1" on every slave page shown here, and it sits on the y
            // = 258 row.
            this.txtMAsterAddress5.Location = new System.Drawing.Point(241, 258);
            this.txtMAsterAddress5.Name = "txtMAsterAddress5";
            this.txtMAsterAddress5.Size = new System.Drawing.Size(100, 20);
            this.txtMAsterAddress5.TabIndex = 45;
            this.txtMAsterAddress5.Text = "1";
            this.label103.AutoSize = true;
            this.label103.BackColor = System.Drawing.Color.Transparent;
            this.label103.Location = new System.Drawing.Point(47, 258);
            this.label103.Name = "label103";
            this.label103.Size = new System.Drawing.Size(94, 13);
            this.label103.TabIndex = 44;
            this.label103.Text = "Master Address";
            // The sixth slave's page is filled in the same pattern as the fifth. Adding each child
            // to the page's Controls makes the page its parent, so every Location set below is
            // measured from the page's top-left corner, not the form's. The order of these Add
            // calls sets z-order (the first added is in front), which matters only where two
            // controls overlap.
            this.uiTabPage11.Controls.Add(this.label148);
            this.uiTabPage11.Controls.Add(this.cbClass0Qualifire6);
            this.uiTabPage11.Controls.Add(this.label141);
            this.uiTabPage11.Controls.Add(this.cbCloseTripMode6);
            this.uiTabPage11.Controls.Add(this.label135);
            this.uiTabPage11.Controls.Add(this.CbDiagnostic6);
            this.uiTabPage11.Controls.Add(this.label104);
            this.uiTabPage11.Controls.Add(this.txtNoCommTimeout6);
            this.uiTabPage11.Controls.Add(this.label105);
            this.uiTabPage11.Controls.Add(this.txtSBOTimeOut6);
            this.uiTabPage11.Controls.Add(this.label106);
            this.uiTabPage11.Controls.Add(this.txtAppFrameSize6);
            this.uiTabPage11.Controls.Add(this.label107);
            this.uiTabPage11.Controls.Add(this.txtCXDNPAddress6);
            this.uiTabPage11.Controls.Add(this.label108);
            this.uiTabPage11.Controls.Add(this.chSlaveEnable6);
            this.uiTabPage11.Controls.Add(this.label109);
            this.uiTabPage11.Controls.Add(this.ComPhycalI6);
            this.uiTabPage11.Controls.Add(this.txtTCPPort6);
            this.uiTabPage11.Controls.Add(this.label110);
            this.uiTabPage11.Controls.Add(this.txtBaudRate6);
            this.uiTabPage11.Controls.Add(this.label111);
            this.uiTabPage11.Controls.Add(this.label112);
            this.uiTabPage11.Controls.Add(this.txtSerialPort6);
            this.uiTabPage11.Controls.Add(this.txtMasterIP6);
            this.uiTabPage11.Controls.Add(this.label113);
            this.uiTabPage11.Controls.Add(this.txtMAsterAddress6);
            this.uiTabPage11.Controls.Add(this.label114);
            // The page is placed at (1, 21) inside its tab container and given 852 × 560 px. That
            // height has room for the lowest row at y = 509 plus its 20 px combo.
            this.uiTabPage11.Location = new System.Drawing.Point(1, 21);
            this.uiTabPage11.Name = "uiTabPage11";
            this.uiTabPage11.Size = new System.Drawing.Size(852, 560);
            this.uiTabPage11.TabStop = true;
            // The page Text is the caption shown on the tab itself. The seventh page below uses
            // "Slave7" in the same place.
            this.uiTabPage11.Text = "Slave6";
            // The Class 0 row at y = 509 is the lowest row on the slave page, below the Close-Trip
            // Mode row at y = 474.
            this.label148.AutoSize = true;
            this.label148.BackColor = System.Drawing.Color.Transparent;
            this.label148.Location = new System.Drawing.Point(47, 509);
            this.label148.Name = "label148";
            this.label148.Size = new System.Drawing.Size(99, 13);
            this.label148.TabIndex = 69;
            this.label148.Text = "Class 0 Qualifire";
            // The qualifier choices keep hex-looking strings as both Text and Value, so a
            // selection comes back as a string such as "0x28". Turning it into a number needs
            // base-16 parsing, as Convert.ToInt32(value, 16) does; int.Parse with its default
            // style rejects the "0x" prefix.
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
            // The four qualifier items go in the order "0x28", "0x17", "0x00", "0x01". That order
            // is not sorted, so a higher index does not mean a higher number: index 2 is "0x00".
            this.cbClass0Qualifire6.Items.AddRange(new Janus.Windows.EditControls.UIComboBoxItem[] {
            uiComboBoxItem3,
            uiComboBoxItem4,
            uiComboBoxItem5,
            uiComboBoxItem6});
            // The qualifier combo is only 70 px wide, enough for the four-character entries, and
            // sits at x = 240, one pixel left of the text boxes' x = 241.
            this.cbClass0Qualifire6.Location = new System.Drawing.Point(240, 509);
            this.cbClass0Qualifire6.Name = "cbClass0Qualifire6";
            // Index 0 selects "0x28" as the starting qualifier, and the Text two lines down shows
            // the same caption.
            this.cbClass0Qualifire6.SelectedIndex = 0;
            this.cbClass0Qualifire6.Size = new System.Drawing.Size(70, 20);
            this.cbClass0Qualifire6.TabIndex = 68;
            this.cbClass0Qualifire6.Text = "0x28";
            // Close-Trip Mode label for the sixth slave, at y = 474, one pixel below its combo at
            // y = 473.
            this.label141.AutoSize = true;
            this.label141.BackColor = System.Drawing.Color.Transparent;
            this.label141.Location = new System.Drawing.Point(51, 474);
            this.label141.Name = "label141";
            this.label141.Size = new System.Drawing.Size(99, 13);
            this.label141.TabIndex = 67;
            this.label141.Text = "Close-Trip Mode";
            // The close-trip choices carry Values 0 and 1, the same as their positions in the
            // list. The user sees only the longer captions.
            uiComboBoxItem7.FormatStyle.Alpha = 0;
            uiComboBoxItem7.IsSeparator = false;
            uiComboBoxItem7.Text = "CloseTrip in Differnet Address";
            uiComboBoxItem7.Value = 0u;
            uiComboBoxItem8.FormatStyle.Alpha = 0;
            uiComboBoxItem8.IsSeparator = false;
            uiComboBoxItem8.Text = "Close Trip in Same Address";
            uiComboBoxItem8.Value = 1;
            // AddRange fixes "CloseTrip in Differnet Address" at index 0 and "Close Trip in Same
            // Address" at index 1.
            this.cbCloseTripMode6.Items.AddRange(new Janus.Windows.EditControls.UIComboBoxItem[] {
            uiComboBoxItem7,
            uiComboBoxItem8});
            // This combo is 226 px wide so the longer captions fit; it spans x = 242 to 468.
            this.cbCloseTripMode6.Location = new System.Drawing.Point(242, 473);
            this.cbCloseTripMode6.Name = "cbCloseTripMode6";
            // The page starts with index 0 selected, the item whose Value is 0, and the caption
            // set two lines later matches it.
            this.cbCloseTripMode6.SelectedIndex = 0;
            this.cbCloseTripMode6.Size = new System.Drawing.Size(226, 20);
            this.cbCloseTripMode6.TabIndex = 66;
            this.cbCloseTripMode6.Text = "CloseTrip in Differnet Address";
            // The Diagnostic label sits at (235, 86), above its combo at (238, 111), mirroring the
            // Physical Layer label and combo in the left column.
            this.label135.AutoSize = true;
            this.label135.BackColor = System.Drawing.Color.Transparent;
            this.label135.Location = new System.Drawing.Point(235, 86);
            this.label135.Name = "label135";
            this.label135.Size = new System.Drawing.Size(67, 13);
            this.label135.TabIndex = 39;
            this.label135.Text = "Diagnostic";
            // The diagnostic choices carry Values that step by 100 instead of matching their
            // positions: index 0 gives 0 ("Disable"), index 1 gives 100 ("PhysicalLayer") and
            // index 3 gives 300 ("TransportLayer"). Code wanting the setting must therefore read
            // the selected item's Value, not SelectedIndex.
            uiComboBoxItem9.FormatStyle.Alpha = 0;
            uiComboBoxItem9.IsSeparator = false;
            uiComboBoxItem9.Text = "Disable";
            uiComboBoxItem9.Value = 0u;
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
            // The five diagnostic items are added in rising Value order: 0, 100, 200, 300, 400.
            this.CbDiagnostic6.Items.AddRange(new Janus.Windows.EditControls.UIComboBoxItem[] {
            uiComboBoxItem9,
            uiComboBoxItem10,
            uiComboBoxItem11,
            uiComboBoxItem12,
            uiComboBoxItem13});
            // The diagnostic combo shares the y = 111 row with the physical-layer combo on this
            // page, sitting to its right at x = 238.
            this.CbDiagnostic6.Location = new System.Drawing.Point(238, 111);
            this.CbDiagnostic6.Name = "CbDiagnostic6";
            // Index 0 makes "Disable" (Value 0) the starting diagnostic choice.
            this.CbDiagnostic6.SelectedIndex = 0;
            this.CbDiagnostic6.Size = new System.Drawing.Size(103, 20);
            this.CbDiagnostic6.TabIndex = 38;
            this.CbDiagnostic6.Text = "Disable";
            // This hint label sits to the right of the link-status box: the box spans x = 241 to
            // 341 and the hint starts at x = 386. The hint's row at y = 437 is four pixels below
            // the box's y = 433, so the small text lines up with the box's text.
            this.label104.AutoSize = true;
            this.label104.BackColor = System.Drawing.Color.Transparent;
            this.label104.Location = new System.Drawing.Point(386, 437);
            this.label104.Name = "label104";
            this.label104.Size = new System.Drawing.Size(71, 13);
            this.label104.TabIndex = 65;
            this.label104.Text = "0 = Disable";
            // The link-status box starts at "0", the value the hint label beside it marks as
            // Disable.
            this.txtNoCommTimeout6.Location = new System.Drawing.Point(241, 433);
            this.txtNoCommTimeout6.Name = "txtNoCommTimeout6";
            this.txtNoCommTimeout6.Size = new System.Drawing.Size(100, 20);
            this.txtNoCommTimeout6.TabIndex = 64;
            this.txtNoCommTimeout6.Text = "0";
            // Label for the link-status row at y = 433, the last text-box row on the page before
            // the two combo rows.
            this.label105.AutoSize = true;
            this.label105.BackColor = System.Drawing.Color.Transparent;
            this.label105.Location = new System.Drawing.Point(47, 433);
            this.label105.Name = "label105";
            this.label105.Size = new System.Drawing.Size(109, 13);
            this.label105.TabIndex = 63;
            this.label105.Text = "Link Status ( Sec)";
            // Clicking this label raises label105_Click. It is the only label on these pages given
            // a click handler.
            this.label105.Click += new System.EventHandler(this.label105_Click);
            // The SBO timeout defaults to "5", in the seconds unit named by its label.
            this.txtSBOTimeOut6.Location = new System.Drawing.Point(241, 398);
            this.txtSBOTimeOut6.Name = "txtSBOTimeOut6";
            this.txtSBOTimeOut6.Size = new System.Drawing.Size(100, 20);
            this.txtSBOTimeOut6.TabIndex = 62;
            this.txtSBOTimeOut6.Text = "5";
            this.label106.AutoSize = true;
            this.label106.BackColor = System.Drawing.Color.Transparent;
            this.label106.Location = new System.Drawing.Point(47, 398);
            this.label106.Name = "label106";
            this.label106.Size = new System.Drawing.Size(111, 13);
            this.label106.TabIndex = 61;
            this.label106.Text = "SBO Timeout(Sec)";
            // The maximum application frame size defaults to "1024" and, like the other text
            // settings, is held as a string.
            this.txtAppFrameSize6.Location = new System.Drawing.Point(241, 363);
            this.txtAppFrameSize6.Name = "txtAppFrameSize6";
            this.txtAppFrameSize6.Size = new System.Drawing.Size(100, 20);
            this.txtAppFrameSize6.TabIndex = 60;
            this.txtAppFrameSize6.Text = "1024";
            this.label107.AutoSize = true;
            this.label107.BackColor = System.Drawing.Color.Transparent;
            this.label107.Location = new System.Drawing.Point(47, 363);
            this.label107.Name = "label107";
            this.label107.Size = new System.Drawing.Size(161, 13);
            this.label107.TabIndex = 59;
            this.label107.Text = "Max Application Frame size";
            // CX slave address box for the sixth slave, default "3", on the y = 293 row next to
            // label108.
            this.txtCXDNPAddress6.Location = new System.Drawing.Point(241, 293);
            this.txtCXDNPAddress6.Name = "txtCXDNPAddress6";
            this.txtCXDNPAddress6.Size = new System.Drawing.Size(100, 20);
            this.txtCXDNPAddress6.TabIndex = 58;
            this.txtCXDNPAddress6.Text = "3";
            this.label108.AutoSize = true;
            this.label108.BackColor = System.Drawing.Color.Transparent;
            this.label108.Location = new System.Drawing.Point(47, 293);
            this.label108.Name = "label108";
            this.label108.Size = new System.Drawing.Size(112, 13);
            this.label108.TabIndex = 57;
            this.label108.Text = "CX Slave  Address";
            // The enable checkbox is the top row of the page at y = 37, above the Physical Layer
            // label at y = 76.
            this.chSlaveEnable6.AutoSize = true;
            this.chSlaveEnable6.BackColor = System.Drawing.Color.Transparent;
            this.chSlaveEnable6.Location = new System.Drawing.Point(47, 37);
            this.chSlaveEnable6.Name = "chSlaveEnable6";
            this.chSlaveEnable6.Size = new System.Drawing.Size(109, 17);
            this.chSlaveEnable6.TabIndex = 56;
            this.chSlaveEnable6.Text = " Slave  Enable";
            this.chSlaveEnable6.UseVisualStyleBackColor = false;
            // The Physical Layer label heads the band that holds both combos at y = 111 (physical
            // layer and diagnostic).
            this.label109.AutoSize = true;
            this.label109.BackColor = System.Drawing.Color.Transparent;
            this.label109.Location = new System.Drawing.Point(47, 76);
            this.label109.Name = "label109";
            this.label109.Size = new System.Drawing.Size(89, 13);
            this.label109.TabIndex = 55;
            this.label109.Text = "Physical Layer";
            // Same two physical-layer items as on the fifth page, as new objects: Text and Value
            // both "RS232" or "TCP".
            uiComboBoxItem14.FormatStyle.Alpha = 0;
            uiComboBoxItem14.IsSeparator = false;
            uiComboBoxItem14.Text = "RS232";
            uiComboBoxItem14.Value = "RS232";
            uiComboBoxItem15.FormatStyle.Alpha = 0;
            uiComboBoxItem15.IsSeparator = false;
            uiComboBoxItem15.Text = "TCP";
            uiComboBoxItem15.Value = "TCP";
            // AddRange puts "RS232" at index 0 and "TCP" at index 1, the same as on the other
            // slave pages.
            this.ComPhycalI6.Items.AddRange(new Janus.Windows.EditControls.UIComboBoxItem[] {
            uiComboBoxItem14,
            uiComboBoxItem15});
            this.ComPhycalI6.Location = new System.Drawing.Point(47, 111);
            this.ComPhycalI6.Name = "ComPhycalI6";
            // Index 1 preselects "TCP" for the sixth slave, and it follows the AddRange for the
            // same reason as on the fifth page.
            this.ComPhycalI6.SelectedIndex = 1;
            this.ComPhycalI6.Size = new System.Drawing.Size(103, 20);
            this.ComPhycalI6.TabIndex = 54;
            this.ComPhycalI6.Text = "TCP";
            // The sixth slave's default port, 20005, is one above the fifth's 20004.
            this.txtTCPPort6.Location = new System.Drawing.Point(241, 223);
            this.txtTCPPort6.Name = "txtTCPPort6";
            this.txtTCPPort6.Size = new System.Drawing.Size(100, 20);
            this.txtTCPPort6.TabIndex = 53;
            this.txtTCPPort6.Text = "20005";
            this.label110.AutoSize = true;
            this.label110.BackColor = System.Drawing.Color.Transparent;
            this.label110.Location = new System.Drawing.Point(47, 223);
            this.label110.Name = "label110";
            this.label110.Size = new System.Drawing.Size(58, 13);
            this.label110.TabIndex = 52;
            this.label110.Text = "TCP Port";
            // The baud rate starts as "19200", the same default as on the other slave pages.
            this.txtBaudRate6.Location = new System.Drawing.Point(241, 188);
            this.txtBaudRate6.Name = "txtBaudRate6";
            this.txtBaudRate6.Size = new System.Drawing.Size(100, 20);
            this.txtBaudRate6.TabIndex = 51;
            this.txtBaudRate6.Text = "19200";
            this.label111.AutoSize = true;
            this.label111.BackColor = System.Drawing.Color.Transparent;
            this.label111.Location = new System.Drawing.Point(47, 188);
            this.label111.Name = "label111";
            this.label111.Size = new System.Drawing.Size(58, 13);
            this.label111.TabIndex = 50;
            this.label111.Text = "Baudrate";
            // "Serial Port" label on the y = 153 row, next to the 55 px box.
            this.label112.AutoSize = true;
            this.label112.BackColor = System.Drawing.Color.Transparent;
            this.label112.Location = new System.Drawing.Point(47, 153);
            this.label112.Name = "label112";
            this.label112.Size = new System.Drawing.Size(66, 13);
            this.label112.TabIndex = 49;
            this.label112.Text = "Serial Port";
            // The serial port defaults to "2", in a box 55 px wide.
            this.txtSerialPort6.Location = new System.Drawing.Point(241, 153);
            this.txtSerialPort6.Name = "txtSerialPort6";
            this.txtSerialPort6.Size = new System.Drawing.Size(55, 20);
            this.txtSerialPort6.TabIndex = 48;
            this.txtSerialPort6.Text = "2";
            // Like the fifth slave's, this Master IP box has no default text and opens empty.
            this.txtMasterIP6.Location = new System.Drawing.Point(241, 328);
            this.txtMasterIP6.Name = "txtMasterIP6";
            this.txtMasterIP6.Size = new System.Drawing.Size(100, 20);
            this.txtMasterIP6.TabIndex = 47;
            this.label113.AutoSize = true;
            this.label113.BackColor = System.Drawing.Color.Transparent;
            this.label113.Location = new System.Drawing.Point(47, 328);
            this.label113.Name = "label113";
            this.label113.Size = new System.Drawing.Size(110, 13);
            this.label113.TabIndex = 46;
            this.label113.Text = "Master IP Address";
            // Master address default "1", matching the other slave pages.
            this.txtMAsterAddress6.Location = new System.Drawing.Point(241, 258);
            this.txtMAsterAddress6.Name = "txtMAsterAddress6";
            this.txtMAsterAddress6.Size = new System.Drawing.Size(100, 20);
            this.txtMAsterAddress6.TabIndex = 45;
            this.txtMAsterAddress6.Text = "1";
            this.label114.AutoSize = true;
            this.label114.BackColor = System.Drawing.Color.Transparent;
            this.label114.Location = new System.Drawing.Point(47, 258);
            this.label114.Name = "label114";
            this.label114.Size = new System.Drawing.Size(94, 13);
            this.label114.TabIndex = 44;
            this.label114.Text = "Master Address";
            // The seventh page's list mirrors the sixth page's entry for entry, with 7 in place of
            // 6 in each field name. A field added to one slave page must be created, added and
            // laid out separately on each other page, because nothing here shares controls between
            // pages.
            this.uiTabPage12.Controls.Add(this.label149);
            this.uiTabPage12.Controls.Add(this.cbClass0Qualifire7);
            this.uiTabPage12.Controls.Add(this.label142);
            this.uiTabPage12.Controls.Add(this.cbCloseTripMode7);
            this.uiTabPage12.Controls.Add(this.label136);
            this.uiTabPage12.Controls.Add(this.CbDiagnostic7);
            this.uiTabPage12.Controls.Add(this.label115);
            this.uiTabPage12.Controls.Add(this.txtNoCommTimeout7);
            this.uiTabPage12.Controls.Add(this.label116);
            this.uiTabPage12.Controls.Add(this.txtSBOTimeOut7);
            this.uiTabPage12.Controls.Add(this.label117);
            this.uiTabPage12.Controls.Add(this.txtAppFrameSize7);
            this.uiTabPage12.Controls.Add(this.label118);
            this.uiTabPage12.Controls.Add(this.txtCXDNPAddress7);
            this.uiTabPage12.Controls.Add(this.label119);
            this.uiTabPage12.Controls.Add(this.chSlaveEnable7);
            this.uiTabPage12.Controls.Add(this.label120);
            this.uiTabPage12.Controls.Add(this.ComPhycalI7);
            this.uiTabPage12.Controls.Add(this.txtTCPPort7);
            this.uiTabPage12.Controls.Add(this.label121);
            this.uiTabPage12.Controls.Add(this.txtBaudRate7);
            this.uiTabPage12.Controls.Add(this.label122);
            this.uiTabPage12.Controls.Add(this.label123);
            this.uiTabPage12.Controls.Add(this.txtSerialPort7);
            this.uiTabPage12.Controls.Add(this.txtMasterIP7);
            this.uiTabPage12.Controls.Add(this.label124);
            this.uiTabPage12.Controls.Add(this.txtMAsterAddress7);
            this.uiTabPage12.Controls.Add(this.label125);
            // Same placement and size as the sixth page, (1, 21) and 852 × 560, so switching tabs
            // does not move the layout.
            this.uiTabPage12.Location = new System.Drawing.Point(1, 21);
            this.uiTabPage12.Name = "uiTabPage12";
            this.uiTabPage12.Size = new System.Drawing.Size(852, 560);
            this.uiTabPage12.TabStop = true;
            // Tab caption for the seventh slave page.
            this.uiTabPage12.Text = "Slave7";
            // Class 0 label for the seventh slave, on the bottom row at y = 509.
            this.label149.AutoSize = true;
            this.label149.BackColor = System.Drawing.Color.Transparent;
            this.label149.Location = new System.Drawing.Point(47, 509);
            this.label149.Name = "label149";
            this.label149.Size = new System.Drawing.Size(99, 13);
            this.label149.TabIndex = 69;
            this.label149.Text = "Class 0 Qualifire";
            // Fresh qualifier items for the seventh page, holding the same four strings as the
            // sixth page's list. Values come back as strings such as "0x17".
            uiComboBoxItem16.FormatStyle.Alpha = 0;
            uiComboBoxItem16.IsSeparator = false;
            uiComboBoxItem16.Text = "0x28";
            uiComboBoxItem16.Value = "0x28";
            uiComboBoxItem17.FormatStyle.Alpha = 0;
            uiComboBoxItem17.IsSeparator = false;
            uiComboBoxItem17.Text = "0x17";
            uiComboBoxItem17.Value = "0x17";
            uiComboBoxItem18.FormatStyle.Alpha = 0;
            uiComboBoxItem18.IsSeparator = false;
            uiComboBoxItem18.Text = "0x00";
            uiComboBoxItem18.Value = "0x00";
            uiComboBoxItem19.FormatStyle.Alpha = 0;
            uiComboBoxItem19.IsSeparator = false;
            uiComboBoxItem19.Text = "0x01";
            uiComboBoxItem19.Value = "0x01";
            // The list order again runs "0x28", "0x17", "0x00", "0x01", so indices do not follow
            // numeric order.
            this.cbClass0Qualifire7.Items.AddRange(new Janus.Windows.EditControls.UIComboBoxItem[] {
            uiComboBoxItem16,
            uiComboBoxItem17,
            uiComboBoxItem18,
            uiComboBoxItem19});
            this.cbClass0Qualifire7.Location = new System.Drawing.Point(240, 509);
            this.cbClass0Qualifire7.Name = "cbClass0Qualifire7";
            // Index 0 starts the seventh slave on "0x28".
            this.cbClass0Qualifire7.SelectedIndex = 0;
            this.cbClass0Qualifire7.Size = new System.Drawing.Size(70, 20);
            this.cbClass0Qualifire7.TabIndex = 68;
            this.cbClass0Qualifire7.Text = "0x28";
            // This label sits at x = 49, two pixels right of most labels on the page, on the y =
            // 474 row.
            this.label142.AutoSize = true;
            this.label142.BackColor = System.Drawing.Color.Transparent;
            this.label142.Location = new System.Drawing.Point(49, 474);
            this.label142.Name = "label142";
            this.label142.Size = new System.Drawing.Size(99, 13);
            this.label142.TabIndex = 67;
            this.label142.Text = "Close-Trip Mode";
            // The close-trip items for the seventh page again carry Values 0 and 1, matching their
            // list positions.
            uiComboBoxItem20.FormatStyle.Alpha = 0;
            uiComboBoxItem20.IsSeparator = false;
            uiComboBoxItem20.Text = "CloseTrip in Differnet Address";
            uiComboBoxItem20.Value = 0u;
            uiComboBoxItem21.FormatStyle.Alpha = 0;
            uiComboBoxItem21.IsSeparator = false;
            uiComboBoxItem21.Text = "Close Trip in Same Address";
            uiComboBoxItem21.Value = 1;
            this.cbCloseTripMode7.Items.AddRange(new Janus.Windows.EditControls.UIComboBoxItem[] {
            uiComboBoxItem20,
            uiComboBoxItem21});
            // Same placement and 226 px width as the sixth page's close-trip combo.
            this.cbCloseTripMode7.Location = new System.Drawing.Point(242, 473);
            this.cbCloseTripMode7.Name = "cbCloseTripMode7";
            this.cbCloseTripMode7.SelectedIndex = 0;
            this.cbCloseTripMode7.Size = new System.Drawing.Size(226, 20);
            this.cbCloseTripMode7.TabIndex = 66;
            this.cbCloseTripMode7.Text = "CloseTrip in Differnet Address";
            // Diagnostic label above its combo, at the same (235, 86) as on the sixth page.
            this.label136.AutoSize = true;
            this.label136.BackColor = System.Drawing.Color.Transparent;
            this.label136.Location = new System.Drawing.Point(235, 86);
            this.label136.Name = "label136";
            this.label136.Size = new System.Drawing.Size(67, 13);
            this.label136.TabIndex = 39;
            this.label136.Text = "Diagnostic";
            // The seventh page's diagnostic list repeats the 0/100/200/300/400 Values. For
            // example, choosing "DLL" (index 2) yields 200, not 2.
            uiComboBoxItem22.FormatStyle.Alpha = 0;
            uiComboBoxItem22.IsSeparator = false;
            uiComboBoxItem22.Text = "Disable";
            uiComboBoxItem22.Value = 0u;
            uiComboBoxItem23.FormatStyle.Alpha = 0;
            uiComboBoxItem23.IsSeparator = false;
            uiComboBoxItem23.Text = "PhysicalLayer";
            uiComboBoxItem23.Value = 100;
            uiComboBoxItem24.FormatStyle.Alpha = 0;
            uiComboBoxItem24.IsSeparator = false;
            uiComboBoxItem24.Text = "DLL";
            uiComboBoxItem24.Value = 200;
            uiComboBoxItem25.FormatStyle.Alpha = 0;
            uiComboBoxItem25.IsSeparator = false;
            uiComboBoxItem25.Text = "TransportLayer";
            uiComboBoxItem25.Value = 300;
            uiComboBoxItem26.FormatStyle.Alpha = 0;
            uiComboBoxItem26.IsSeparator = false;
            uiComboBoxItem26.Text = "Application Layer";
            uiComboBoxItem26.Value = 400;
            // AddRange fixes the order Disable, PhysicalLayer, DLL, TransportLayer, Application
            // Layer, so index n carries Value n × 100.
            this.CbDiagnostic7.Items.AddRange(new Janus.Windows.EditControls.UIComboBoxItem[] {
            uiComboBoxItem22,
            uiComboBoxItem23,
            uiComboBoxItem24,
            uiComboBoxItem25,
            uiComboBoxItem26});
            this.CbDiagnostic7.Location = new System.Drawing.Point(238, 111);
            this.CbDiagnostic7.Name = "CbDiagnostic7";
            // "Disable" (Value 0) is preselected for the seventh slave as well.
            this.CbDiagnostic7.SelectedIndex = 0;
            this.CbDiagnostic7.Size = new System.Drawing.Size(103, 20);
            this.CbDiagnostic7.TabIndex = 38;
            this.CbDiagnostic7.Text = "Disable";
            // Hint label to the right of the seventh slave's link-status box, at the same x = 386
            // as on the sixth page.
            this.label115.AutoSize = true;
            this.label115.BackColor = System.Drawing.Color.Transparent;
            this.label115.Location = new System.Drawing.Point(386, 437);
            this.label115.Name = "label115";
            this.label115.Size = new System.Drawing.Size(71, 13);
            this.label115.TabIndex = 65;
            this.label115.Text = "0 = Disable";
            // The seventh slave's link-status box also starts at "0", the hint's disabled value.
            this.txtNoCommTimeout7.Location = new System.Drawing.Point(241, 433);
            this.txtNoCommTimeout7.Name = "txtNoCommTimeout7";
            this.txtNoCommTimeout7.Size = new System.Drawing.Size(100, 20);
            this.txtNoCommTimeout7.TabIndex = 64;
            this.txtNoCommTimeout7.Text = "0";
            // Link-status label at x = 49; its row matches the box at y = 433.
            this.label116.AutoSize = true;
            this.label116.BackColor = System.Drawing.Color.Transparent;
            this.label116.Location = new System.Drawing.Point(49, 433);
            this.label116.Name = "label116";
            this.label116.Size = new System.Drawing.Size(109, 13);
            this.label116.TabIndex = 63;
            this.label116.Text = "Link Status ( Sec)";
            // SBO timeout default "5" for the seventh slave.
            this.txtSBOTimeOut7.Location = new System.Drawing.Point(241, 398);
            this.txtSBOTimeOut7.Name = "txtSBOTimeOut7";
            this.txtSBOTimeOut7.Size = new System.Drawing.Size(100, 20);
            this.txtSBOTimeOut7.TabIndex = 62;
            this.txtSBOTimeOut7.Text = "5";
            this.label117.AutoSize = true;
            this.label117.BackColor = System.Drawing.Color.Transparent;
            this.label117.Location = new System.Drawing.Point(47, 398);
            this.label117.Name = "label117";
            this.label117.Size = new System.Drawing.Size(111, 13);
            this.label117.TabIndex = 61;
            this.label117.Text = "SBO Timeout(Sec)";
            // Frame size default "1024" for the seventh slave.
            this.txtAppFrameSize7.Location = new System.Drawing.Point(241, 363);
            this.txtAppFrameSize7.Name = "txtAppFrameSize7";
            this.txtAppFrameSize7.Size = new System.Drawing.Size(100, 20);
            this.txtAppFrameSize7.TabIndex = 60;
            this.txtAppFrameSize7.Text = "1024";
            this.label118.AutoSize = true;
            this.label118.BackColor = System.Drawing.Color.Transparent;
            this.label118.Location = new System.Drawing.Point(47, 363);
            this.label118.Name = "label118";
            this.label118.Size = new System.Drawing.Size(161, 13);
            this.label118.TabIndex = 59;
            this.label118.Text = "Max Application Frame size";
            // CX slave address box for the seventh slave, default "3", on the y = 293 row.
            this.txtCXDNPAddress7.Location = new System.Drawing.Point(241, 293);
            this.txtCXDNPAddress7.Name = "txtCXDNPAddress7";
            this.txtCXDNPAddress7.Size = new System.Drawing.Size(100, 20);
            this.txtCXDNPAddress7.TabIndex = 58;
            this.txtCXDNPAddress7.Text = "3";
            this.label119.AutoSize = true;
            this.label119.BackColor = System.Drawing.Color.Transparent;
            this.label119.Location = new System.Drawing.Point(47, 293);
            this.label119.Name = "label119";
            this.label119.Size = new System.Drawing.Size(112, 13);
            this.label119.TabIndex = 57;
            this.label119.Text = "CX Slave  Address";
            // Enable checkbox for the seventh slave, at the top of its page. No Checked value is
            // set in this method.
            this.chSlaveEnable7.AutoSize = true;
            this.chSlaveEnable7.BackColor = System.Drawing.Color.Transparent;
            this.chSlaveEnable7.Location = new System.Drawing.Point(47, 37);
            this.chSlaveEnable7.Name = "chSlaveEnable7";
            this.chSlaveEnable7.Size = new System.Drawing.Size(109, 17);
            this.chSlaveEnable7.TabIndex = 56;
            this.chSlaveEnable7.Text = " Slave  Enable";
            this.chSlaveEnable7.UseVisualStyleBackColor = false;
            this.label120.AutoSize = true;
            this.label120.BackColor = System.Drawing.Color.Transparent;
            this.label120.Location = new System.Drawing.Point(47, 76);
            this.label120.Name = "label120";
            this.label120.Size = new System.Drawing.Size(89, 13);
            this.label120.TabIndex = 55;
            this.label120.Text = "Physical Layer";
            // Physical-layer items for the seventh page, new objects with Text and Value both
            // "RS232" or "TCP".
            uiComboBoxItem27.FormatStyle.Alpha = 0;
            uiComboBoxItem27.IsSeparator = false;
            uiComboBoxItem27.Text = "RS232";
            uiComboBoxItem27.Value = "RS232";
            uiComboBoxItem28.FormatStyle.Alpha = 0;
            uiComboBoxItem28.IsSeparator = false;
            uiComboBoxItem28.Text = "TCP";
            uiComboBoxItem28.Value = "TCP";
            this.ComPhycalI7.Items.AddRange(new Janus.Windows.EditControls.UIComboBoxItem[] {
            uiComboBoxItem27,
            uiComboBoxItem28});
            this.ComPhycalI7.Location = new System.Drawing.Point(47, 111);
            this.ComPhycalI7.Name = "ComPhycalI7";
            // Index 1 preselects "TCP", after the AddRange that makes that index exist.
            this.ComPhycalI7.SelectedIndex = 1;
            this.ComPhycalI7.Size = new System.Drawing.Size(103, 20);
            this.ComPhycalI7.TabIndex = 54;
            this.ComPhycalI7.Text = "TCP";
            // The seventh slave's default port is 20006, continuing the one-per-slave step from
            // 20004 and 20005.
            this.txtTCPPort7.Location = new System.Drawing.Point(241, 223);
            this.txtTCPPort7.Name = "txtTCPPort7";
            this.txtTCPPort7.Size = new System.Drawing.Size(100, 20);
            this.txtTCPPort7.TabIndex = 53;
            this.txtTCPPort7.Text = "20006";
            this.label121.AutoSize = true;
            this.label121.BackColor = System.Drawing.Color.Transparent;
            this.label121.Location = new System.Drawing.Point(47, 223);
            this.label121.Name = "label121";
            this.label121.Size = new System.Drawing.Size(58, 13);
            this.label121.TabIndex = 52;
            this.label121.Text = "TCP Port";
            // Baud rate default "19200" for the seventh slave.
            this.txtBaudRate7.Location = new System.Drawing.Point(241, 188);
            this.txtBaudRate7.Name = "txtBaudRate7";
            this.txtBaudRate7.Size = new System.Drawing.Size(100, 20);
            this.txtBaudRate7.TabIndex = 51;
            this.txtBaudRate7.Text = "19200";
            this.label122.AutoSize = true;
            this.label122.BackColor = System.Drawing.Color.Transparent;
            this.label122.Location = new System.Drawing.Point(47, 188);
            this.label122.Name = "label122";
            this.label122.Size = new System.Drawing.Size(58, 13);
            this.label122.TabIndex = 50;
            this.label122.Text = "Baudrate";
            this.label123.AutoSize = true;
            this.label123.BackColor = System.Drawing.Color.Transparent;
            this.label123.Location = new System.Drawing.Point(47, 153);
            this.label123.Name = "label123";
            this.label123.Size = new System.Drawing.Size(66, 13);
            this.label123.TabIndex = 49;
            this.label123.Text = "Serial Port";
            // Serial port default "2" in the narrow 55 px box.
            this.txtSerialPort7.Location = new System.Drawing.Point(241, 153);
            this.txtSerialPort7.Name = "txtSerialPort7";
            this.txtSerialPort7.Size = new System.Drawing.Size(55, 20);
            this.txtSerialPort7.TabIndex = 48;
            this.txtSerialPort7.Text = "2";
            // The seventh slave's Master IP box also has no starting text.
            this.txtMasterIP7.Location = new System.Drawing.Point(241, 328);
            this.txtMasterIP7.Name = "txtMasterIP7";
            this.txtMasterIP7.Size = new System.Drawing.Size(100, 20);
            this.txtMasterIP7.TabIndex = 47;
            this.label124.AutoSize = true;
            this.label124.BackColor = System.Drawing.Color.Transparent;
            this.label124.Location = new System.Drawing.Point(47, 328);
            this.label124.Name = "label124";
            this.label124.Size = new System.Drawing.Size(110, 13);
            this.label124.TabIndex = 46;
            this.label124.Text = "Master IP Address";
            // Master address default "1" for the seventh slave, on the y = 258 row.
            this.txtMAsterAddress7.Location = new System.Drawing.Point(241, 258);
            this.txtMAsterAddress7.Name = "txtMAsterAddress7";
            this.txtMAsterAddress7.Size = new System.Drawing.Size(100, 20);
            this.txtMAsterAddress7.TabIndex = 45;
            this.txtMAsterAddress7.Text = "1";
            this.label125.AutoSize = true;
            this.label125.BackColor = System.Drawing.Color.Transparent;
            this.label125.Location = new System.Drawing.Point(47, 258);
            this.label125.Name = "label125";
            this.label125.Size = new System.Drawing.Size(94, 13);
            this.label125.TabIndex = 44;
            this.label125.Text = "Master Address";

            // 
            // uiTabPage3
            // 
            this.uiTabPage3.Controls.Add(this.comG23);
            // All ten variation combos are added before their labels. Each combo sits at x = 432
            // and each label at x = 50, and the widest label width set below (label34, 367 px)
            // ends at x = 417. That leaves a 15 px gap before the combos.
            this.uiTabPage3.Controls.Add(this.comG22);
            this.uiTabPage3.Controls.Add(this.comG21);
            this.uiTabPage3.Controls.Add(this.comG20);
            this.uiTabPage3.Controls.Add(this.comG11);
            this.uiTabPage3.Controls.Add(this.comG10);
            this.uiTabPage3.Controls.Add(this.comG4);
            this.uiTabPage3.Controls.Add(this.comG3);
            this.uiTabPage3.Controls.Add(this.comG2);
            this.uiTabPage3.Controls.Add(this.comG1);
            this.uiTabPage3.Controls.Add(this.label34);
            this.uiTabPage3.Controls.Add(this.label33);
            this.uiTabPage3.Controls.Add(this.label32);
            this.uiTabPage3.Controls.Add(this.label31);
            this.uiTabPage3.Controls.Add(this.label30);
            this.uiTabPage3.Controls.Add(this.label29);
            this.uiTabPage3.Controls.Add(this.label28);
            this.uiTabPage3.Controls.Add(this.label27);
            this.uiTabPage3.Controls.Add(this.label26);
            this.uiTabPage3.Controls.Add(this.label25);
            // This page is 852 × 613 px, enough for the last row at y = 396 with space to spare
            // below it.
            this.uiTabPage3.Location = new System.Drawing.Point(1, 21);
            this.uiTabPage3.Name = "uiTabPage3";
            this.uiTabPage3.Size = new System.Drawing.Size(852, 613);

            this.uiTabPage3.TabStop = true;
            // Tab caption for the page of per-group variation choices.
            this.uiTabPage3.Text = "Digital -Variations";
            // 
            // comG23
            // 
            uiComboBoxItem29.FormatStyle.Alpha = 0;
            // The four choices for this list map index to Value as 0 → "1", 1 → "2", 2 → "5", 3 →
            // "6". Values are strings, so a comparison against a number needs a conversion first.
            uiComboBoxItem29.IsSeparator = false;
            uiComboBoxItem29.Text = "1-32 Bit With Flag";
            uiComboBoxItem29.Value = "1";
            uiComboBoxItem30.FormatStyle.Alpha = 0;
            uiComboBoxItem30.IsSeparator = false;
            uiComboBoxItem30.Text = "2-16 Bit With Flag";
            uiComboBoxItem30.Value = "2";
            uiComboBoxItem31.FormatStyle.Alpha = 0;
            uiComboBoxItem31.IsSeparator = false;
            uiComboBoxItem31.Text = "5-32 Bit With  Flag and Time";
            uiComboBoxItem31.Value = "5";
            uiComboBoxItem32.FormatStyle.Alpha = 0;
            uiComboBoxItem32.IsSeparator = false;
            uiComboBoxItem32.Text = "6-16 Bit With  Flag and Time";
            uiComboBoxItem32.Value = "6";
            // AddRange fixes the 1, 2, 5, 6 order. Because the list skips 3 and 4, no arithmetic
            // on SelectedIndex gives the variation, and the selected item's Value has to be read.
            this.comG23.Items.AddRange(new Janus.Windows.EditControls.UIComboBoxItem[] {
            uiComboBoxItem29,
            uiComboBoxItem30,
            uiComboBoxItem31,
            uiComboBoxItem32});
            // The combos stack down the page, each with its label four pixels lower so the text
            // lines up with the combo's text. Here comG23 is at y = 396 and label34 at y = 400.
            this.comG23.Location = new System.Drawing.Point(432, 396);
            this.comG23.Name = "comG23";
            // Index 2 starts this list on the item whose Value is "5", and the Text below repeats
            // that item's caption.
            this.comG23.SelectedIndex = 2;
            this.comG23.Size = new System.Drawing.Size(342, 20);
            this.comG23.TabIndex = 37;
            this.comG23.Text = "5-32 Bit With  Flag and Time";
            // 
            // comG22
            // 
            uiComboBoxItem33.FormatStyle.Alpha = 0;
            // Same four captions and Values as the list above, as separate objects: index 2 → "5",
            // index 3 → "6".
            uiComboBoxItem33.IsSeparator = false;
            uiComboBoxItem33.Text = "1-32 Bit With Flag";
            uiComboBoxItem33.Value = "1";
            uiComboBoxItem34.FormatStyle.Alpha = 0;
            uiComboBoxItem34.IsSeparator = false;
            uiComboBoxItem34.Text = "2-16 Bit With Flag";
            uiComboBoxItem34.Value = "2";
            uiComboBoxItem35.FormatStyle.Alpha = 0;
            uiComboBoxItem35.IsSeparator = false;
            uiComboBoxItem35.Text = "5-32 Bit With  Flag and Time";
            uiComboBoxItem35.Value = "5";
            uiComboBoxItem36.FormatStyle.Alpha = 0;
            uiComboBoxItem36.IsSeparator = false;
            uiComboBoxItem36.Text = "6-16 Bit With  Flag and Time";
            uiComboBoxItem36.Value = "6";
            this.comG22.Items.AddRange(new Janus.Windows.EditControls.UIComboBoxItem[] {
            uiComboBoxItem33,
            uiComboBoxItem34,
            uiComboBoxItem35,
            uiComboBoxItem36});
            this.comG22.Location = new System.Drawing.Point(432, 370);
            this.comG22.Name = "comG22";
            // comG22 also starts on index 2, Value "5".
            this.comG22.SelectedIndex = 2;
            this.comG22.Size = new System.Drawing.Size(342, 20);
            this.comG22.TabIndex = 36;
            this.comG22.Text = "5-32 Bit With  Flag and Time";
            // 
            // comG21
            // 
            uiComboBoxItem37.FormatStyle.Alpha = 0;
            // This list alone has six entries. Index 4 → "9" and index 5 → "10", so its Values run
            // "1", "2", "5", "6", "9", "10". Reading Value gives "10" whole, whereas taking only
            // the caption's first character would give "1".
            uiComboBoxItem37.IsSeparator = false;
            uiComboBoxItem37.Text = "1-32 Bit With Flag";
            uiComboBoxItem37.Value = "1";
            uiComboBoxItem38.FormatStyle.Alpha = 0;
            uiComboBoxItem38.IsSeparator = false;
            uiComboBoxItem38.Text = "2-16 Bit With Flag";
            uiComboBoxItem38.Value = "2";
            uiComboBoxItem39.FormatStyle.Alpha = 0;
            uiComboBoxItem39.IsSeparator = false;
            uiComboBoxItem39.Text = "5-32 Bit With  Flag and Time";
            uiComboBoxItem39.Value = "5";
            uiComboBoxItem40.FormatStyle.Alpha = 0;
            uiComboBoxItem40.IsSeparator = false;
            uiComboBoxItem40.Text = "6-16 Bit With  Flag and Time";
            uiComboBoxItem40.Value = "6";
            uiComboBoxItem41.FormatStyle.Alpha = 0;
            uiComboBoxItem41.IsSeparator = false;
            uiComboBoxItem41.Text = "9-32 Bit Without Flag";
            uiComboBoxItem41.Value = "9";
            uiComboBoxItem42.FormatStyle.Alpha = 0;
            uiComboBoxItem42.IsSeparator = false;
            uiComboBoxItem42.Text = "10-16 Bit Without Flag";
            uiComboBoxItem42.Value = "10";
            // All six items go into comG21 in Value order, so index 5 ("10") is the last entry.
            this.comG21.Items.AddRange(new Janus.Windows.EditControls.UIComboBoxItem[] {
            uiComboBoxItem37,
            uiComboBoxItem38,
            uiComboBoxItem39,
            uiComboBoxItem40,
            uiComboBoxItem41,
            uiComboBoxItem42});
            this.comG21.Location = new System.Drawing.Point(432, 343);
            this.comG21.Name = "comG21";
            // comG21 starts on index 2, Value "5", like the two lists below it on screen.
            this.comG21.SelectedIndex = 2;
            this.comG21.Size = new System.Drawing.Size(342, 20);
            this.comG21.TabIndex = 35;
            this.comG21.Text = "5-32 Bit With  Flag and Time";
            // 
            // comG20
            // 
            uiComboBoxItem43.FormatStyle.Alpha = 0;
            // Here the third and fourth captions read "Without Flag", where the neighbouring
            // counter lists read "With Flag and Time". Their Values are still "5" and "6", so code
            // reading Value sees the same strings for both wordings.
            uiComboBoxItem43.IsSeparator = false;
            uiComboBoxItem43.Text = "1-32 Bit With Flag";
            uiComboBoxItem43.Value = "1";
            uiComboBoxItem44.FormatStyle.Alpha = 0;
            uiComboBoxItem44.IsSeparator = false;
            uiComboBoxItem44.Text = "2-16 Bit With Flag";
            uiComboBoxItem44.Value = "2";
            uiComboBoxItem45.FormatStyle.Alpha = 0;
            uiComboBoxItem45.IsSeparator = false;
            // Index 2 of this list shows "5-32 Bit Without  Flag" and yields Value "5".
            uiComboBoxItem45.Text = "5-32 Bit Without  Flag";
            uiComboBoxItem45.Value = "5";
            uiComboBoxItem46.FormatStyle.Alpha = 0;
            uiComboBoxItem46.IsSeparator = false;
            uiComboBoxItem46.Text = "6-16 Bit Without  Flag";
            uiComboBoxItem46.Value = "6";
            this.comG20.Items.AddRange(new Janus.Windows.EditControls.UIComboBoxItem[] {
            uiComboBoxItem43,
            uiComboBoxItem44,
            uiComboBoxItem45,
            uiComboBoxItem46});
            this.comG20.Location = new System.Drawing.Point(432, 317);
            this.comG20.Name = "comG20";
            // Unlike the other counter lists, comG20 starts on index 0, Value "1".
            this.comG20.SelectedIndex = 0;
            this.comG20.Size = new System.Drawing.Size(342, 20);
            this.comG20.TabIndex = 34;
            this.comG20.Text = "1-32 Bit With Flag";
            // 
            // comG11
            // 
            uiComboBoxItem47.FormatStyle.Alpha = 0;
            // Two choices, index 0 → "1" ("1-Without Time") and index 1 → "2" ("2-With  Time").
            // Index plus one equals the Value here.
            uiComboBoxItem47.IsSeparator = false;
            uiComboBoxItem47.Text = "1-Without Time";
            uiComboBoxItem47.Value = "1";
            uiComboBoxItem48.FormatStyle.Alpha = 0;
            uiComboBoxItem48.IsSeparator = false;
            uiComboBoxItem48.Text = "2-With  Time";
            uiComboBoxItem48.Value = "2";
            this.comG11.Items.AddRange(new Janus.Windows.EditControls.UIComboBoxItem[] {
            uiComboBoxItem47,
            uiComboBoxItem48});
            this.comG11.Location = new System.Drawing.Point(432, 261);
            this.comG11.Name = "comG11";
            // comG11 starts on index 1, so its Value is "2".
            this.comG11.SelectedIndex = 1;
            this.comG11.Size = new System.Drawing.Size(342, 20);
            this.comG11.TabIndex = 33;
            this.comG11.Text = "2-With  Time";
            // 
            // comG10
            // 
            uiComboBoxItem49.FormatStyle.Alpha = 0;
            // Two choices, "1-Packed Format" and "2-With Flags", with Values "1" and "2".
            uiComboBoxItem49.IsSeparator = false;
            uiComboBoxItem49.Text = "1-Packed Format";
            uiComboBoxItem49.Value = "1";
            uiComboBoxItem50.FormatStyle.Alpha = 0;
            uiComboBoxItem50.IsSeparator = false;
            uiComboBoxItem50.Text = "2-With Flags";
            uiComboBoxItem50.Value = "2";
            this.comG10.Items.AddRange(new Janus.Windows.EditControls.UIComboBoxItem[] {
            uiComboBoxItem49,
            uiComboBoxItem50});
            this.comG10.Location = new System.Drawing.Point(432, 237);
            this.comG10.Name = "comG10";
            // comG10 starts on index 1, Value "2".
            this.comG10.SelectedIndex = 1;
            this.comG10.Size = new System.Drawing.Size(342, 20);
            this.comG10.TabIndex = 32;
            this.comG10.Text = "2-With Flags";
            // 
            // comG4
            // 
            uiComboBoxItem51.FormatStyle.Alpha = 0;
            // Three choices with contiguous Values "1", "2", "3", so index i carries Value i + 1.
            // For example, index 2 is "3-With Relative  Time".
            uiComboBoxItem51.IsSeparator = false;
            uiComboBoxItem51.Text = "1-Without Time";
            uiComboBoxItem51.Value = "1";
            uiComboBoxItem52.FormatStyle.Alpha = 0;
            uiComboBoxItem52.IsSeparator = false;
            uiComboBoxItem52.Text = "2-With Absolute Time";
            uiComboBoxItem52.Value = "2";
            uiComboBoxItem53.FormatStyle.Alpha = 0;
            uiComboBoxItem53.IsSeparator = false;
            uiComboBoxItem53.Text = "3-With Relative  Time";
            uiComboBoxItem53.Value = "3";
            this.comG4.Items.AddRange(new Janus.Windows.EditControls.UIComboBoxItem[] {
            uiComboBoxItem51,
            uiComboBoxItem52,
            uiComboBoxItem53});
            this.comG4.Location = new System.Drawing.Point(432, 161);
            this.comG4.Name = "comG4";
            // comG4 starts on index 1, Value "2" ("2-With Absolute Time").
            this.comG4.SelectedIndex = 1;
            this.comG4.Size = new System.Drawing.Size(342, 20);
            this.comG4.TabIndex = 31;
            this.comG4.Text = "2-With Absolute Time";
            // 
            // comG3
            // 
            uiComboBoxItem54.FormatStyle.Alpha = 0;
            // Same two captions and Values as the comG10 list, as separate objects: "1" for
            // packed, "2" for with flags.
            uiComboBoxItem54.IsSeparator = false;
            uiComboBoxItem54.Text = "1-Packed Format";
            uiComboBoxItem54.Value = "1";
            uiComboBoxItem55.FormatStyle.Alpha = 0;
            uiComboBoxItem55.IsSeparator = false;
            uiComboBoxItem55.Text = "2-With Flags";
            uiComboBoxItem55.Value = "2";
            this.comG3.Items.AddRange(new Janus.Windows.EditControls.UIComboBoxItem[] {
            uiComboBoxItem54,
            uiComboBoxItem55});
            this.comG3.Location = new System.Drawing.Point(432, 139);
            this.comG3.Name = "comG3";
            // comG3 starts on index 1, Value "2".
            this.comG3.SelectedIndex = 1;
            this.comG3.Size = new System.Drawing.Size(342, 20);
            this.comG3.TabIndex = 30;
            this.comG3.Text = "2-With Flags";
            // 
            // comG2
            // 
            uiComboBoxItem56.FormatStyle.Alpha = 0;
            // Same three time choices as comG4, Values "1" to "3", in new item objects.
            uiComboBoxItem56.IsSeparator = false;
            uiComboBoxItem56.Text = "1-Without Time";
            uiComboBoxItem56.Value = "1";
            uiComboBoxItem57.FormatStyle.Alpha = 0;
            uiComboBoxItem57.IsSeparator = false;
            uiComboBoxItem57.Text = "2-With Absolute Time";
            uiComboBoxItem57.Value = "2";
            uiComboBoxItem58.FormatStyle.Alpha = 0;
            uiComboBoxItem58.IsSeparator = false;
            uiComboBoxItem58.Text = "3-With Relative  Time";
            uiComboBoxItem58.Value = "3";
            this.comG2.Items.AddRange(new Janus.Windows.EditControls.UIComboBoxItem[] {
            uiComboBoxItem56,
            uiComboBoxItem57,
            uiComboBoxItem58});
            this.comG2.Location = new System.Drawing.Point(432, 76);
            this.comG2.Name = "comG2";
            // comG2 starts on index 1, Value "2".
            this.comG2.SelectedIndex = 1;
            this.comG2.Size = new System.Drawing.Size(342, 20);
            this.comG2.TabIndex = 29;
            this.comG2.Text = "2-With Absolute Time";
            // 
            // comG1
            // 
            uiComboBoxItem59.FormatStyle.Alpha = 0;
            // Top list on the page, with the same two packed/flags choices, Values "1" and "2".
            uiComboBoxItem59.IsSeparator = false;
            uiComboBoxItem59.Text = "1-Packed Format";
            uiComboBoxItem59.Value = "1";
            uiComboBoxItem60.FormatStyle.Alpha = 0;
            uiComboBoxItem60.IsSeparator = false;
            uiComboBoxItem60.Text = "2-With Flags";
            uiComboBoxItem60.Value = "2";
            this.comG1.Items.AddRange(new Janus.Windows.EditControls.UIComboBoxItem[] {
            uiComboBoxItem59,
            uiComboBoxItem60});
            this.comG1.Location = new System.Drawing.Point(432, 49);
            this.comG1.Name = "comG1";
            // comG1 starts on index 1, Value "2". Across this page the combos' TabIndex rises from
            // 28 for comG1 at y = 49 to 37 for comG23 at y = 396, so Tab moves through the
            // selectors from top to bottom.
            this.comG1.SelectedIndex = 1;
            this.comG1.Size = new System.Drawing.Size(342, 20);
            this.comG1.TabIndex = 28;
            this.comG1.Text = "2-With Flags";
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            // label34 sits at y = 400 beside comG23 at y = 396. Its 367 px width is the widest of
            // the labels here.
            this.label34.BackColor = System.Drawing.Color.Transparent;
            this.label34.Location = new System.Drawing.Point(50, 400);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(367, 13);
            this.label34.TabIndex = 26;
            this.label34.Text = "CNT - Counter- Frozen - Event   Tags  Variation - DNP Group23";
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            // label33 at y = 374 pairs with comG22 at y = 370.
            this.label33.BackColor = System.Drawing.Color.Transparent;
            this.label33.Location = new System.Drawing.Point(50, 374);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(317, 13);
            this.label33.TabIndex = 24;
            this.label33.Text = "CNT - Counter- Event   Tags  Variation - DNP Group22";
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            // label32 at y = 347 pairs with comG21 at y = 343.
            this.label32.BackColor = System.Drawing.Color.Transparent;
            this.label32.Location = new System.Drawing.Point(50, 347);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(322, 13);
            this.label32.TabIndex = 22;
            this.label32.Text = "CNT - Counter- Frozen   Tags  Variation - DNP Group21";
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            // label31 at y = 321 pairs with comG20 at y = 317, the first of the four counter rows.
            this.label31.BackColor = System.Drawing.Color.Transparent;
            this.label31.Location = new System.Drawing.Point(50, 321);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(272, 13);
            this.label31.TabIndex = 20;
            this.label31.Text = "CNT - Counter  Tags  Variation - DNP Group20";
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            // label30 at y = 265 pairs with comG11 at y = 261. The gap between 265 and the counter
            // rows from 317 sets the counter rows apart from the rows above.
            this.label30.BackColor = System.Drawing.Color.Transparent;
            this.label30.Location = new System.Drawing.Point(50, 265);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(242, 13);
            this.label30.TabIndex = 18;
            this.label30.Text = "DO Event Tags  Variation - DNP Group11";
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            // label29 at y = 241 pairs with comG10 at y = 237.
            this.label29.BackColor = System.Drawing.Color.Transparent;
            this.label29.Location = new System.Drawing.Point(50, 241);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(205, 13);
            this.label29.TabIndex = 16;
            this.label29.Text = "DO Tags  Variation - DNP Group10";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            // label28 at y = 165 pairs with comG4 at y = 161.
            this.label28.BackColor = System.Drawing.Color.Transparent;
            this.label28.Location = new System.Drawing.Point(50, 165);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(313, 13);
            this.label28.TabIndex = 14;
            this.label28.Text = "DPI - Double Bit Event  Tags  Variation - DNP Group4";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            // label27 at y = 143 pairs with comG3 at y = 139. The jump from the row at y = 80 to
            // this one separates these rows from the two above.
            this.label27.BackColor = System.Drawing.Color.Transparent;
            this.label27.Location = new System.Drawing.Point(50, 143);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(276, 13);
            this.label27.TabIndex = 12;
            this.label27.Text = "DPI - Double Bit  Tags  Variation - DNP Group3";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            // label26 at y = 80 pairs with comG2 at y = 76.
            this.label26.BackColor = System.Drawing.Color.Transparent;
            this.label26.Location = new System.Drawing.Point(50, 80);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(234, 13);
            this.label26.TabIndex = 10;
            this.label26.Text = "DI Event  Tags  Variation - DNP Group2";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            // label25 at y = 53 pairs with comG1 at y = 49, the top row. The labels' TabIndex
            // values are even numbers from 8 to 26, all below the combos' 28 to 37.
            this.label25.BackColor = System.Drawing.Color.Transparent;
            this.label25.Location = new System.Drawing.Point(50, 53);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(193, 13);
            this.label25.TabIndex = 8;
            this.label25.Text = "DI Tags  Variation - DNP Group1";

            // 
            // uiTabPage4
            // 
            this.uiTabPage4.Controls.Add(this.comG42);
            // Attaches six more variation combos and two labels to uiTabPage4. Adding them to this
            // page's Controls makes it their parent, so their positions are measured from that
            // page's corner, not from the variation page above.
            this.uiTabPage4.Controls.Add(this.comG40);
            this.uiTabPage4.Controls.Add(this.comG32_2);
            this.uiTabPage4.Controls.Add(this.comG30_2);
            this.uiTabPage4.Controls.Add(this.comG32_1);
            this.uiTabPage4.Controls.Add(this.comG30_1);
            this.uiTabPage4.Controls.Add(this.label40);
            this.uiTabPage4.Controls.Add(this.label39);
        }
    }
}
