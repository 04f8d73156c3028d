/*
 * Sets the designer properties of Frmmain's remaining controls: the analog variation page, the
 * tags page with its filter editor and grid, the DNP master pages for the RTU list and a new RTU's
 * settings, the About page, the File menu and the form itself. Each block sets position, size,
 * name, tab index and text, wires event handlers, and fills option combos with UIComboBoxItem
 * entries whose Value the rest of the form reads. All properties are set while layout is
 * suspended; the closing EndInit, ResumeLayout and PerformLayout calls apply them in one pass.
 * Long texts and the icon come from Frmmain's resources.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Security.AccessControl;
using System.Security.Principal;

using TwinCAT.Ads;

using Janus.Windows.EditControls;



namespace melmeVio
{
    public partial class Frmmain : Form
    {


    /// <summary>
    /// Combo item values carry the variation numbers; ends by resuming layout on every container.
    /// </summary>
    private void InitializeAnalogVariationsTagsMasterAboutAndMenu() {
   // Reads Frmmain's resource file, used further down for the read-only rich texts and the form
   // icon.
   System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frmmain));
   // The analog variation page gets labels 35 to 38 here.
   this.uiTabPage4.Controls.Add(this.label38);
   this.uiTabPage4.Controls.Add(this.label37);
   this.uiTabPage4.Controls.Add(this.label36);
   this.uiTabPage4.Controls.Add(this.label35);
   // Placed one pixel in and 21 down from the tab control's top, as the other inner tab pages are.
   this.uiTabPage4.Location = new System.Drawing.Point(1, 21);
   this.uiTabPage4.Name = "uiTabPage4";
   this.uiTabPage4.Size = new System.Drawing.Size(852, 613);
   this.uiTabPage4.TabStop = true;
   this.uiTabPage4.Text = "Analog Variations";
   // Each combo's items are created first and added in one AddRange. Every item has a fully
   // transparent format style, is not a separator, and stores as its Value the string of the
   // number its caption starts with.
   Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem1 = new Janus.Windows.EditControls.UIComboBoxItem();
   Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem2 = new Janus.Windows.EditControls.UIComboBoxItem();
   Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem3 = new Janus.Windows.EditControls.UIComboBoxItem();
   Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem4 = new Janus.Windows.EditControls.UIComboBoxItem();
   uiComboBoxItem1.FormatStyle.Alpha = 0;
   uiComboBoxItem1.IsSeparator = false;
   uiComboBoxItem1.Text = "1-32 Bit Without Time";
   uiComboBoxItem1.Value = "1";
   uiComboBoxItem2.FormatStyle.Alpha = 0;
   uiComboBoxItem2.IsSeparator = false;
   uiComboBoxItem2.Text = "2-16 Bit Without Time";
   uiComboBoxItem2.Value = "2";
   uiComboBoxItem3.FormatStyle.Alpha = 0;
   uiComboBoxItem3.IsSeparator = false;
   uiComboBoxItem3.Text = "3-32 Bit With  Time";
   uiComboBoxItem3.Value = "3";
   uiComboBoxItem4.FormatStyle.Alpha = 0;
   uiComboBoxItem4.IsSeparator = false;
   uiComboBoxItem4.Text = "4-16 Bit With Time";
   uiComboBoxItem4.Value = "4";
   // AddRange keeps the array order, so item positions here are the SelectedIndex values used
   // below.
   this.comG42.Items.AddRange(new Janus.Windows.EditControls.UIComboBoxItem[] {
   uiComboBoxItem1,
   uiComboBoxItem2,
   uiComboBoxItem3,
   uiComboBoxItem4});
   // All six variation combos share x 432 and a 342 by 20 size, forming one column; TabIndex 35 to
   // 40 runs from the top combo down.
   this.comG42.Location = new System.Drawing.Point(432, 207);
   this.comG42.Name = "comG42";
   // SelectedIndex is zero-based, so 3 picks the fourth item, "4-16 Bit With Time" with Value "4";
   // Text repeats that caption so both agree when first shown.
   this.comG42.SelectedIndex = 3;
   this.comG42.Size = new System.Drawing.Size(342, 20);
   this.comG42.TabIndex = 40;
   this.comG42.Text = "4-16 Bit With Time";
   // This combo offers only the two flag variations, numbered 1 and 2.
   Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem5 = new Janus.Windows.EditControls.UIComboBoxItem();
   Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem6 = new Janus.Windows.EditControls.UIComboBoxItem();
   uiComboBoxItem5.FormatStyle.Alpha = 0;
   uiComboBoxItem5.IsSeparator = false;
   uiComboBoxItem5.Text = "1-32 Bit With Flag";
   uiComboBoxItem5.Value = "1";
   uiComboBoxItem6.FormatStyle.Alpha = 0;
   uiComboBoxItem6.IsSeparator = false;
   uiComboBoxItem6.Text = "2-16 Bit With Flag";
   uiComboBoxItem6.Value = "2";
   this.comG40.Items.AddRange(new Janus.Windows.EditControls.UIComboBoxItem[] {
   uiComboBoxItem5,
   uiComboBoxItem6});
   this.comG40.Location = new System.Drawing.Point(432, 178);
   this.comG40.Name = "comG40";
   // Index 0 selects "1-32 Bit With Flag".
   this.comG40.SelectedIndex = 0;
   this.comG40.Size = new System.Drawing.Size(342, 20);
   this.comG40.TabIndex = 39;
   this.comG40.Text = "1-32 Bit With Flag";
   // The floating-point entries carry the numbers 5 to 8.
   Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem7 = new Janus.Windows.EditControls.UIComboBoxItem();
   Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem8 = new Janus.Windows.EditControls.UIComboBoxItem();
   Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem9 = new Janus.Windows.EditControls.UIComboBoxItem();
   Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem10 = new Janus.Windows.EditControls.UIComboBoxItem();
   uiComboBoxItem7.FormatStyle.Alpha = 0;
   uiComboBoxItem7.IsSeparator = false;
   uiComboBoxItem7.Text = "5-Floating Point without Time";
   uiComboBoxItem7.Value = "5";
   uiComboBoxItem8.FormatStyle.Alpha = 0;
   uiComboBoxItem8.IsSeparator = false;
   uiComboBoxItem8.Text = "6-Double Floating Point without Time";
   uiComboBoxItem8.Value = "6";
   uiComboBoxItem9.FormatStyle.Alpha = 0;
   uiComboBoxItem9.IsSeparator = false;
   uiComboBoxItem9.Text = "7-Floating Point with Time";
   uiComboBoxItem9.Value = "7";
   uiComboBoxItem10.FormatStyle.Alpha = 0;
   uiComboBoxItem10.IsSeparator = false;
   uiComboBoxItem10.Text = "8-Double Floating Point with Time";
   uiComboBoxItem10.Value = "8";
   this.comG32_2.Items.AddRange(new Janus.Windows.EditControls.UIComboBoxItem[] {
   uiComboBoxItem7,
   uiComboBoxItem8,
   uiComboBoxItem9,
   uiComboBoxItem10});
   this.comG32_2.Location = new System.Drawing.Point(432, 135);
   this.comG32_2.Name = "comG32_2";
   // Index 2 selects "7-Floating Point with Time", whose Value is "7".
   this.comG32_2.SelectedIndex = 2;
   this.comG32_2.Size = new System.Drawing.Size(342, 20);
   this.comG32_2.TabIndex = 38;
   this.comG32_2.Text = "7-Floating Point with Time";
   // Floating-point flag entries, numbered 5 and 6.
   Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem11 = new Janus.Windows.EditControls.UIComboBoxItem();
   Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem12 = new Janus.Windows.EditControls.UIComboBoxItem();
   uiComboBoxItem11.FormatStyle.Alpha = 0;
   uiComboBoxItem11.IsSeparator = false;
   uiComboBoxItem11.Text = "5-Floating Point with Flag";
   uiComboBoxItem11.Value = "5";
   uiComboBoxItem12.FormatStyle.Alpha = 0;
   uiComboBoxItem12.IsSeparator = false;
   uiComboBoxItem12.Text = "6-Double Floating Point with Flag";
   uiComboBoxItem12.Value = "6";
   this.comG30_2.Items.AddRange(new Janus.Windows.EditControls.UIComboBoxItem[] {
   uiComboBoxItem11,
   uiComboBoxItem12});
   this.comG30_2.Location = new System.Drawing.Point(432, 110);
   this.comG30_2.Name = "comG30_2";
   // Index 0 selects "5-Floating Point with Flag".
   this.comG30_2.SelectedIndex = 0;
   this.comG30_2.Size = new System.Drawing.Size(342, 20);
   this.comG30_2.TabIndex = 37;
   this.comG30_2.Text = "5-Floating Point with Flag";
   // comG32_1 gets the same four captions and values as comG42, built as its own item objects.
   Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem13 = new Janus.Windows.EditControls.UIComboBoxItem();
   Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem14 = new Janus.Windows.EditControls.UIComboBoxItem();
   Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem15 = new Janus.Windows.EditControls.UIComboBoxItem();
   Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem16 = new Janus.Windows.EditControls.UIComboBoxItem();
   uiComboBoxItem13.FormatStyle.Alpha = 0;
   uiComboBoxItem13.IsSeparator = false;
   uiComboBoxItem13.Text = "1-32 Bit Without Time";
   uiComboBoxItem13.Value = "1";
   uiComboBoxItem14.FormatStyle.Alpha = 0;
   uiComboBoxItem14.IsSeparator = false;
   uiComboBoxItem14.Text = "2-16 Bit Without Time";
   uiComboBoxItem14.Value = "2";
   uiComboBoxItem15.FormatStyle.Alpha = 0;
   uiComboBoxItem15.IsSeparator = false;
   uiComboBoxItem15.Text = "3-32 Bit With  Time";
   uiComboBoxItem15.Value = "3";
   uiComboBoxItem16.FormatStyle.Alpha = 0;
   uiComboBoxItem16.IsSeparator = false;
   uiComboBoxItem16.Text = "4-16 Bit With Time";
   uiComboBoxItem16.Value = "4";
   this.comG32_1.Items.AddRange(new Janus.Windows.EditControls.UIComboBoxItem[] {
   uiComboBoxItem13,
   uiComboBoxItem14,
   uiComboBoxItem15,
   uiComboBoxItem16});
   this.comG32_1.Location = new System.Drawing.Point(432, 60);
   this.comG32_1.Name = "comG32_1";
   // Index 3 selects "4-16 Bit With Time", as on comG42.
   this.comG32_1.SelectedIndex = 3;
   this.comG32_1.Size = new System.Drawing.Size(342, 20);
   this.comG32_1.TabIndex = 36;
   this.comG32_1.Text = "4-16 Bit With Time";
   // comG30_1 mixes the numbers 1, 2, 5 and 6, so an item's Value follows the number in its
   // caption, not its position: index 2 holds "5".
   Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem17 = new Janus.Windows.EditControls.UIComboBoxItem();
   Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem18 = new Janus.Windows.EditControls.UIComboBoxItem();
   Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem19 = new Janus.Windows.EditControls.UIComboBoxItem();
   Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem20 = new Janus.Windows.EditControls.UIComboBoxItem();
   uiComboBoxItem17.FormatStyle.Alpha = 0;
   uiComboBoxItem17.IsSeparator = false;
   uiComboBoxItem17.Text = "1-32 Bit With Flag";
   uiComboBoxItem17.Value = "1";
   uiComboBoxItem18.FormatStyle.Alpha = 0;
   uiComboBoxItem18.IsSeparator = false;
   uiComboBoxItem18.Text = "2-16 Bit With Flag";
   uiComboBoxItem18.Value = "2";
   uiComboBoxItem19.FormatStyle.Alpha = 0;
   uiComboBoxItem19.IsSeparator = false;
   uiComboBoxItem19.Text = "5-32 Bit Without  Flag";
   uiComboBoxItem19.Value = "5";
   uiComboBoxItem20.FormatStyle.Alpha = 0;
   uiComboBoxItem20.IsSeparator = false;
   uiComboBoxItem20.Text = "6-16 Bit Without  Flag";
   uiComboBoxItem20.Value = "6";
   this.comG30_1.Items.AddRange(new Janus.Windows.EditControls.UIComboBoxItem[] {
   uiComboBoxItem17,
   uiComboBoxItem18,
   uiComboBoxItem19,
   uiComboBoxItem20});
   this.comG30_1.Location = new System.Drawing.Point(432, 34);
   this.comG30_1.Name = "comG30_1";
   // Index 1 selects "2-16 Bit With Flag", Value "2".
   this.comG30_1.SelectedIndex = 1;
   this.comG30_1.Size = new System.Drawing.Size(342, 20);
   this.comG30_1.TabIndex = 35;
   this.comG30_1.Text = "2-16 Bit With Flag";
   // 
   // label40
   // 
   this.label40.AutoSize = true;
   // Labels sit at x 50 and four pixels lower than the combo on their row, for example y 211
   // beside comG42 at 207; this centres the 13-pixel text on a 20-pixel combo.
   this.label40.BackColor = System.Drawing.Color.Transparent;
   this.label40.Location = new System.Drawing.Point(50, 211);
   this.label40.Name = "label40";
   this.label40.Size = new System.Drawing.Size(241, 13);
   this.label40.TabIndex = 20;
   // The group in each caption matches the combo on the same row: Group42 with comG42, Group40
   // with comG40, and the two Group32 and Group30 rows with comG32_x and comG30_x.
   this.label40.Text = "AO Event Tags  Variation - DNP Group42";
   // 
   // label39
   // 
   this.label39.AutoSize = true;
   // Row of comG40 at y 178.
   this.label39.BackColor = System.Drawing.Color.Transparent;
   this.label39.Location = new System.Drawing.Point(50, 182);
   this.label39.Name = "label39";
   this.label39.Size = new System.Drawing.Size(204, 13);
   this.label39.TabIndex = 18;
   this.label39.Text = "AO Tags  Variation - DNP Group40";
   // 
   // label38
   // 
   this.label38.AutoSize = true;
   this.label38.BackColor = System.Drawing.Color.Transparent;
   // Row of comG32_2 at y 135.
   this.label38.Location = new System.Drawing.Point(50, 139);
   this.label38.Name = "label38";
   this.label38.Size = new System.Drawing.Size(239, 13);
   this.label38.TabIndex = 16;
   this.label38.Text = "FI  Event Tags  Variation - DNP Group32";
   // 
   // label37
   // 
   this.label37.AutoSize = true;
   this.label37.BackColor = System.Drawing.Color.Transparent;
   // Row of comG30_2 at y 110.
   this.label37.Location = new System.Drawing.Point(50, 114);
   this.label37.Name = "label37";
   this.label37.Size = new System.Drawing.Size(198, 13);
   this.label37.TabIndex = 14;
   this.label37.Text = "FI Tags  Variation - DNP Group30";
   // 
   // label36
   // 
   this.label36.AutoSize = true;
   this.label36.BackColor = System.Drawing.Color.Transparent;
   // Row of comG32_1 at y 60.
   this.label36.Location = new System.Drawing.Point(50, 64);
   this.label36.Name = "label36";
   this.label36.Size = new System.Drawing.Size(236, 13);
   this.label36.TabIndex = 12;
   this.label36.Text = "AI Event Tags  Variation - DNP Group32";
   // 
   // label35
   // 
   this.label35.AutoSize = true;
   this.label35.BackColor = System.Drawing.Color.Transparent;
   // Row of comG30_1 at y 34, the top row.
   this.label35.Location = new System.Drawing.Point(50, 38);
   this.label35.Name = "label35";
   this.label35.Size = new System.Drawing.Size(199, 13);
   this.label35.TabIndex = 10;
   this.label35.Text = "AI Tags  Variation - DNP Group30";
   // 
   // uiTabPage5
   // 
   this.uiTabPage5.Controls.Add(this.splitContainer3);
   this.uiTabPage5.Location = new System.Drawing.Point(1, 21);
   this.uiTabPage5.Name = "uiTabPage5";
   this.uiTabPage5.Size = new System.Drawing.Size(852, 560);
   this.uiTabPage5.TabStop = true;
   this.uiTabPage5.Text = "Tags";
   // 
   // splitContainer3
   // 
   this.splitContainer3.Dock = System.Windows.Forms.DockStyle.Fill;
   this.splitContainer3.Location = new System.Drawing.Point(0, 0);
   this.splitContainer3.Name = "splitContainer3";
   // Horizontal orientation stacks the panels: the filter controls on top, the tags grid below.
   this.splitContainer3.Orientation = System.Windows.Forms.Orientation.Horizontal;
   // 
   // splitContainer3.Panel1
   // 
   this.splitContainer3.Panel1.ContextMenuStrip = this.CM2;
   // The upper panel holds the filter editor, its caption and the prefix box.
   this.splitContainer3.Panel1.Controls.Add(this.filterEditor1);
   this.splitContainer3.Panel1.Controls.Add(this.label9);
   this.splitContainer3.Panel1.Controls.Add(this.txtFilter);
   // 
   // splitContainer3.Panel2
   // 
   this.splitContainer3.Panel2.Controls.Add(this.gridEXTags);
   this.splitContainer3.Size = new System.Drawing.Size(852, 560);
   // The top panel is 136 pixels high; with the default 4-pixel splitter, 560 − 136 − 4 leaves the
   // 420 given to the grid below.
   this.splitContainer3.SplitterDistance = 136;
   this.splitContainer3.TabIndex = 0;
   // 
   // CM2
   // 
   this.CM2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
   this.readTagsFromControllerToolStripMenuItem});
   this.CM2.Name = "CM2";
   // CM2 holds one command, wired to readTagsFromControllerToolStripMenuItem_Click.
   this.CM2.Size = new System.Drawing.Size(212, 26);
   // 
   // readTagsFromControllerToolStripMenuItem
   // 
   this.readTagsFromControllerToolStripMenuItem.Name = "readTagsFromControllerToolStripMenuItem";
   this.readTagsFromControllerToolStripMenuItem.Size = new System.Drawing.Size(211, 22);
   this.readTagsFromControllerToolStripMenuItem.Text = "Read Tags from Controller";
   this.readTagsFromControllerToolStripMenuItem.Click += new System.EventHandler(this.readTagsFromControllerToolStripMenuItem_Click);
   // 
   // filterEditor1
   // 
   this.filterEditor1.AutoApply = true;
   this.filterEditor1.BackColor = System.Drawing.Color.Transparent;
   this.filterEditor1.InnerAreaStyle = Janus.Windows.UI.Dock.PanelInnerAreaStyle.UseFormatStyle;
   this.filterEditor1.Location = new System.Drawing.Point(178, 62);
   this.filterEditor1.MinSize = new System.Drawing.Size(0, 0);
   this.filterEditor1.Name = "filterEditor1";
   this.filterEditor1.ScrollMode = Janus.Windows.UI.Dock.ScrollMode.Both;
   this.filterEditor1.ScrollStep = 15;
   this.filterEditor1.SourceControl = this.gridEXTags;
   this.filterEditor1.Size = new System.Drawing.Size(500, 62);
   // 
   // label9
   // 
   this.label9.AutoSize = true;
   this.label9.BackColor = System.Drawing.Color.Transparent;
   // The caption at x 175 and the box at x 346 share one row near y 25 to 29, above the filter
   // editor.
   this.label9.Location = new System.Drawing.Point(175, 29);
   this.label9.Name = "label9";
   this.label9.Size = new System.Drawing.Size(165, 13);
   this.label9.TabIndex = 21;
   this.label9.Text = "Filter ( Tag Name start with)";
   // 
   // txtFilter
   // 
   this.txtFilter.Location = new System.Drawing.Point(346, 25);
   this.txtFilter.Name = "txtFilter";
   this.txtFilter.Size = new System.Drawing.Size(129, 20);
   this.txtFilter.TabIndex = 20;
   // The box starts with ".DNP3" as the prefix; its caption says tag names are matched by their
   // start.
   this.txtFilter.Text = ".DNP3";
   // 
   // gridEXTags
   // 
   this.gridEXTags.ColumnAutoResize = true;
   this.gridEXTags.ColumnAutoSizeMode = Janus.Windows.GridEX.ColumnAutoSizeMode.DataSource;
   this.gridEXTags.Dock = System.Windows.Forms.DockStyle.Fill;
   this.gridEXTags.GroupByBoxVisible = false;
   this.gridEXTags.Location = new System.Drawing.Point(0, 0);
   this.gridEXTags.Name = "gridEXTags";
   this.gridEXTags.Size = new System.Drawing.Size(852, 420);
   this.gridEXTags.TabIndex = 1;
   this.gridEXTags.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
   // 
   // tabPage4
   // 
   this.tabPage4.Controls.Add(this.uiTab2);
   this.tabPage4.Location = new System.Drawing.Point(4, 22);
   this.tabPage4.Name = "tabPage4";
   this.tabPage4.Size = new System.Drawing.Size(854, 582);
   this.tabPage4.TabIndex = 3;
   this.tabPage4.Text = "DNP Master";
   this.tabPage4.UseVisualStyleBackColor = true;
   // 
   // uiTab2
   // 
   this.uiTab2.BackColor = System.Drawing.Color.Teal;
   this.uiTab2.Dock = System.Windows.Forms.DockStyle.Fill;
   this.uiTab2.Location = new System.Drawing.Point(0, 0);
   this.uiTab2.Name = "uiTab2";
   this.uiTab2.Size = new System.Drawing.Size(854, 582);
   this.uiTab2.TabIndex = 1;
   // Inner pages in order: RTUs first, New RTU second.
   this.uiTab2.TabPages.AddRange(new Janus.Windows.UI.Tab.UITabPage[] {
   this.uiTabPage6,
   this.uiTabPage8});
   this.uiTab2.VisualStyle = Janus.Windows.UI.Tab.TabVisualStyle.Office2007;
   // 
   // uiTabPage6
   // 
   this.uiTabPage6.Controls.Add(this.gridEX1Device);
   this.uiTabPage6.Location = new System.Drawing.Point(1, 21);
   this.uiTabPage6.Name = "uiTabPage6";
   this.uiTabPage6.Size = new System.Drawing.Size(852, 560);
   this.uiTabPage6.TabStop = true;
   this.uiTabPage6.Text = "RTUs";
   // 
   // gridEX1Device
   // 
   this.gridEX1Device.AllowAddNew = Janus.Windows.GridEX.InheritableBoolean.True;
   this.gridEX1Device.AllowDelete = Janus.Windows.GridEX.InheritableBoolean.True;
   // Right-click opens CM4 with the List View and Card View commands.
   this.gridEX1Device.ContextMenuStrip = this.CM4;
   this.gridEX1Device.Dock = System.Windows.Forms.DockStyle.Fill;
   this.gridEX1Device.GroupByBoxVisible = false;
   this.gridEX1Device.Location = new System.Drawing.Point(0, 0);
   this.gridEX1Device.Name = "gridEX1Device";
   // Several RTU rows can be selected at once.
   this.gridEX1Device.SelectionMode = Janus.Windows.GridEX.SelectionMode.MultipleSelection;
   this.gridEX1Device.Size = new System.Drawing.Size(852, 560);
   this.gridEX1Device.TabIndex = 5;
   this.gridEX1Device.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
   this.gridEX1Device.DeletingRecord += new Janus.Windows.GridEX.RowActionCancelEventHandler(this.gridEX1Device_DeletingRecord);
   // 
   // CM4
   // 
   this.CM4.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
   this.toolStripMenuItem2,
   this.toolStripMenuItem3});
   this.CM4.Name = "CM3";
   this.CM4.Size = new System.Drawing.Size(128, 48);
   // 
   // toolStripMenuItem2
   // 
   this.toolStripMenuItem2.Name = "toolStripMenuItem2";
   this.toolStripMenuItem2.Size = new System.Drawing.Size(127, 22);
   this.toolStripMenuItem2.Text = "List View";
   // List View and Card View run their own handlers, toolStripMenuItem2_Click and
   // toolStripMenuItem3_Click.
   this.toolStripMenuItem2.Click += new System.EventHandler(this.toolStripMenuItem2_Click);
   // 
   // toolStripMenuItem3
   // 
   this.toolStripMenuItem3.Name = "toolStripMenuItem3";
   this.toolStripMenuItem3.Size = new System.Drawing.Size(127, 22);
   this.toolStripMenuItem3.Text = "Card View";
   this.toolStripMenuItem3.Click += new System.EventHandler(this.toolStripMenuItem3_Click);
   // 
   // uiTabPage8
   // 
   this.uiTabPage8.Controls.Add(this.splitContainer1);
   this.uiTabPage8.Location = new System.Drawing.Point(1, 21);
   this.uiTabPage8.Name = "uiTabPage8";
   this.uiTabPage8.Size = new System.Drawing.Size(852, 560);
   this.uiTabPage8.TabStop = true;
   this.uiTabPage8.Text = "New RTU";
   // 
   // splitContainer1
   // 
   this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
   this.splitContainer1.Location = new System.Drawing.Point(0, 0);
   this.splitContainer1.Name = "splitContainer1";
   // Settings on top, the read-only text below.
   this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
   // 
   // splitContainer1.Panel1
   // 
   this.splitContainer1.Panel1.ContextMenuStrip = this.CM3;
   // Settings controls are added from the highest TabIndex down, 81 to 27, so the control added
   // first is on top of the z-order.
   this.splitContainer1.Panel1.Controls.Add(this.label128);
   this.splitContainer1.Panel1.Controls.Add(this.cbDiagnosticM);
   this.splitContainer1.Panel1.Controls.Add(this.label127);
   this.splitContainer1.Panel1.Controls.Add(this.txtLoggPath);
   this.splitContainer1.Panel1.Controls.Add(this.chEnableDataLogging);
   this.splitContainer1.Panel1.Controls.Add(this.label64);
   this.splitContainer1.Panel1.Controls.Add(this.label65);
   this.splitContainer1.Panel1.Controls.Add(this.txtClass0);
   this.splitContainer1.Panel1.Controls.Add(this.label62);
   this.splitContainer1.Panel1.Controls.Add(this.txtDNPMRTUID);
   this.splitContainer1.Panel1.Controls.Add(this.label61);
   this.splitContainer1.Panel1.Controls.Add(this.comPhysicalLayer);
   this.splitContainer1.Panel1.Controls.Add(this.label60);
   this.splitContainer1.Panel1.Controls.Add(this.label59);
   this.splitContainer1.Panel1.Controls.Add(this.txtDNPMAPPTimeout);
   this.splitContainer1.Panel1.Controls.Add(this.txtDNPMRTUEnable);
   this.splitContainer1.Panel1.Controls.Add(this.label57);
   this.splitContainer1.Panel1.Controls.Add(this.chDNPMDefaultCMD);
   this.splitContainer1.Panel1.Controls.Add(this.label56);
   this.splitContainer1.Panel1.Controls.Add(this.label54);
   this.splitContainer1.Panel1.Controls.Add(this.label55);
   this.splitContainer1.Panel1.Controls.Add(this.txtDNPMFRPeriod);
   this.splitContainer1.Panel1.Controls.Add(this.label52);
   this.splitContainer1.Panel1.Controls.Add(this.label53);
   this.splitContainer1.Panel1.Controls.Add(this.txtDNPMTSPeriod);
   this.splitContainer1.Panel1.Controls.Add(this.label51);
   this.splitContainer1.Panel1.Controls.Add(this.label50);
   this.splitContainer1.Panel1.Controls.Add(this.label49);
   this.splitContainer1.Panel1.Controls.Add(this.txtDNPMRBEPeriod);
   this.splitContainer1.Panel1.Controls.Add(this.label48);
   this.splitContainer1.Panel1.Controls.Add(this.txtDNPMIPPeriod);
   this.splitContainer1.Panel1.Controls.Add(this.label47);
   this.splitContainer1.Panel1.Controls.Add(this.txtDNPMLinkStatus);
   this.splitContainer1.Panel1.Controls.Add(this.txtDNPMEnUnsolicited);
   this.splitContainer1.Panel1.Controls.Add(this.txtDNPMBaudrate);
   this.splitContainer1.Panel1.Controls.Add(this.label46);
   this.splitContainer1.Panel1.Controls.Add(this.txtDNPMCOM);
   this.splitContainer1.Panel1.Controls.Add(this.label45);
   this.splitContainer1.Panel1.Controls.Add(this.label44);
   this.splitContainer1.Panel1.Controls.Add(this.txtDNPMTCPPort);
   this.splitContainer1.Panel1.Controls.Add(this.label43);
   this.splitContainer1.Panel1.Controls.Add(this.txtDNPMIP);
   this.splitContainer1.Panel1.Controls.Add(this.label42);
   this.splitContainer1.Panel1.Controls.Add(this.txtDNPMMasterID);
   this.splitContainer1.Panel1.Controls.Add(this.label41);
   this.splitContainer1.Panel1.Controls.Add(this.txtDNPMName);
   // 
   // splitContainer1.Panel2
   // 
   this.splitContainer1.Panel2.ContextMenuStrip = this.CM3;
   this.splitContainer1.Panel2.Controls.Add(this.richTextBox2);
   this.splitContainer1.Size = new System.Drawing.Size(852, 560);
   // Top panel 367 pixels high, leaving the rest for richTextBox2.
   this.splitContainer1.SplitterDistance = 367;
   this.splitContainer1.TabIndex = 0;
   // 
   // CM3
   // 
   this.CM3.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
   this.addToListToolStripMenuItem,
   this.readRTUTagsToolStripMenuItem});
   this.CM3.Name = "CM3";
   this.CM3.Size = new System.Drawing.Size(150, 48);
   // 
   // addToListToolStripMenuItem
   // 
   this.addToListToolStripMenuItem.Name = "addToListToolStripMenuItem";
   this.addToListToolStripMenuItem.Size = new System.Drawing.Size(149, 22);
   this.addToListToolStripMenuItem.Text = "Add To List";
   this.addToListToolStripMenuItem.Click += new System.EventHandler(this.addToListToolStripMenuItem_Click);
   // 
   // readRTUTagsToolStripMenuItem
   // 
   this.readRTUTagsToolStripMenuItem.Name = "readRTUTagsToolStripMenuItem";
   this.readRTUTagsToolStripMenuItem.Size = new System.Drawing.Size(149, 22);
   this.readRTUTagsToolStripMenuItem.Text = "Read RTU Tags";
   this.readRTUTagsToolStripMenuItem.Click += new System.EventHandler(this.readRTUTagsToolStripMenuItem_Click);
   // 
   // label128
   // 
   this.label128.AutoSize = true;
   this.label128.BackColor = System.Drawing.Color.Transparent;
   // The right-hand column puts labels at x 397 to 398 and inputs at x 501; the Diagnostic label
   // is four pixels below its combo's y of 190 or more.
   this.label128.Location = new System.Drawing.Point(397, 196);
   this.label128.Name = "label128";
   this.label128.Size = new System.Drawing.Size(67, 13);
   this.label128.TabIndex = 81;
   this.label128.Text = "Diagnostic";
   // Unlike the variation combos, these values are numbers: Disable stores an unsigned zero, and
   // the layers store the ints 100 to 400.
   Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem21 = new Janus.Windows.EditControls.UIComboBoxItem();
   Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem22 = new Janus.Windows.EditControls.UIComboBoxItem();
   Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem23 = new Janus.Windows.EditControls.UIComboBoxItem();
   Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem24 = new Janus.Windows.EditControls.UIComboBoxItem();
   Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem25 = new Janus.Windows.EditControls.UIComboBoxItem();
   uiComboBoxItem21.FormatStyle.Alpha = 0;
   uiComboBoxItem21.IsSeparator = false;
   uiComboBoxItem21.Text = "Disable";
   uiComboBoxItem21.Value = 0u;
   uiComboBoxItem22.FormatStyle.Alpha = 0;
   uiComboBoxItem22.IsSeparator = false;
   uiComboBoxItem22.Text = "PhysicalLayer";
   uiComboBoxItem22.Value = 100;
   uiComboBoxItem23.FormatStyle.Alpha = 0;
   uiComboBoxItem23.IsSeparator = false;
   uiComboBoxItem23.Text = "DLL";
   uiComboBoxItem23.Value = 200;
   uiComboBoxItem24.FormatStyle.Alpha = 0;
   uiComboBoxItem24.IsSeparator = false;
   uiComboBoxItem24.Text = "TransportLayer";
   uiComboBoxItem24.Value = 300;
   uiComboBoxItem25.FormatStyle.Alpha = 0;
   uiComboBoxItem25.IsSeparator = false;
   uiComboBoxItem25.Text = "ApplicationLayer";
   uiComboBoxItem25.Value = 400;
   this.cbDiagnosticM.Items.AddRange(new Janus.Windows.EditControls.UIComboBoxItem[] {
   uiComboBoxItem21,
   uiComboBoxItem22,
   uiComboBoxItem23,
   uiComboBoxItem24,
   uiComboBoxItem25});
   this.cbDiagnosticM.Location = new System.Drawing.Point(501, 190);
   this.cbDiagnosticM.Name = "cbDiagnosticM";
   // Starts on Disable.
   this.cbDiagnosticM.SelectedIndex = 0;
   this.cbDiagnosticM.Size = new System.Drawing.Size(103, 20);
   this.cbDiagnosticM.TabIndex = 80;
   this.cbDiagnosticM.Text = "Disable";
   // 
   // label127
   // 
   this.label127.AutoSize = true;
   this.label127.BackColor = System.Drawing.Color.Transparent;
   this.label127.Location = new System.Drawing.Point(437, 45);
   this.label127.Name = "label127";
   this.label127.Size = new System.Drawing.Size(82, 13);
   this.label127.TabIndex = 79;
   this.label127.Text = "Logging Path";
   // The logging caption, path box and checkbox are created with Visible set to false.
   this.label127.Visible = false;
   // 
   // txtLoggPath
   // 
   this.txtLoggPath.Location = new System.Drawing.Point(543, 45);
   this.txtLoggPath.Name = "txtLoggPath";
   this.txtLoggPath.Size = new System.Drawing.Size(302, 20);
   this.txtLoggPath.TabIndex = 78;
   this.txtLoggPath.Text = "\\RTU1_Data\\";
   this.txtLoggPath.Visible = false;
   // 
   // chEnableDataLogging
   // 
   this.chEnableDataLogging.Location = new System.Drawing.Point(440, 5);
   this.chEnableDataLogging.Name = "chEnableDataLogging";
   this.chEnableDataLogging.Size = new System.Drawing.Size(151, 28);
   this.chEnableDataLogging.TabIndex = 77;
   this.chEnableDataLogging.Text = "Enable Data Logging";
   this.chEnableDataLogging.Visible = false;
   // 
   // label64
   // 
   this.label64.AutoSize = true;
   this.label64.BackColor = System.Drawing.Color.Transparent;
   this.label64.Location = new System.Drawing.Point(256, 344);
   this.label64.Name = "label64";
   this.label64.Size = new System.Drawing.Size(71, 13);
   this.label64.TabIndex = 76;
   // Each "0 = Disable" note sits at x 256, level with the period box it describes: y 344 here,
   // beside txtClass0 at 340.
   this.label64.Text = "0 = Disable";
   // 
   // label65
   // 
   this.label65.AutoSize = true;
   this.label65.BackColor = System.Drawing.Color.Transparent;
   this.label65.Location = new System.Drawing.Point(21, 344);
   this.label65.Name = "label65";
   this.label65.Size = new System.Drawing.Size(152, 13);
   this.label65.TabIndex = 75;
   // Left-column captions sit at x 21 to 22, and their inputs at x 202 for the timing boxes or x
   // 110 for the identity boxes.
   this.label65.Text = "Read Class 0 Period(Sec)";
   // 
   // txtClass0
   // 
   this.txtClass0.Location = new System.Drawing.Point(202, 340);
   this.txtClass0.Name = "txtClass0";
   this.txtClass0.Size = new System.Drawing.Size(42, 20);
   this.txtClass0.TabIndex = 74;
   // The period boxes start at 0, the value their notes mark as disabled.
   this.txtClass0.Text = "0";
   // 
   // label62
   // 
   this.label62.AutoSize = true;
   this.label62.BackColor = System.Drawing.Color.Transparent;
   this.label62.Location = new System.Drawing.Point(22, 117);
   this.label62.Name = "label62";
   this.label62.Size = new System.Drawing.Size(50, 13);
   this.label62.TabIndex = 73;
   // Name, Master ID and RTU ID rows step 26 pixels, at y 61, 87 and 113.
   this.label62.Text = "RTU ID";
   // 
   // txtDNPMRTUID
   // 
   this.txtDNPMRTUID.Location = new System.Drawing.Point(110, 113);
   this.txtDNPMRTUID.Name = "txtDNPMRTUID";
   this.txtDNPMRTUID.Size = new System.Drawing.Size(111, 20);
   this.txtDNPMRTUID.TabIndex = 72;
   this.txtDNPMRTUID.Text = "3";
   // 
   // label61
   // 
   this.label61.AutoSize = true;
   this.label61.BackColor = System.Drawing.Color.Transparent;
   this.label61.Location = new System.Drawing.Point(398, 227);
   this.label61.Name = "label61";
   this.label61.Size = new System.Drawing.Size(89, 13);
   this.label61.TabIndex = 71;
   this.label61.Text = "Physical Layer";
   Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem26 = new Janus.Windows.EditControls.UIComboBoxItem();
   Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem27 = new Janus.Windows.EditControls.UIComboBoxItem();
   uiComboBoxItem26.FormatStyle.Alpha = 0;
   uiComboBoxItem26.IsSeparator = false;
   uiComboBoxItem26.Text = "TCP";
   // Physical-layer values equal their captions, TCP or RS232; TCP is selected. The serial boxes
   // (COM, baud rate) and the TCP boxes (IP, port) are all on the panel whichever is chosen.
   uiComboBoxItem26.Value = "TCP";
   uiComboBoxItem27.FormatStyle.Alpha = 0;
   uiComboBoxItem27.IsSeparator = false;
   uiComboBoxItem27.Text = "RS232";
   uiComboBoxItem27.Value = "RS232";
   this.comPhysicalLayer.Items.AddRange(new Janus.Windows.EditControls.UIComboBoxItem[] {
   uiComboBoxItem26,
   uiComboBoxItem27});
   this.comPhysicalLayer.Location = new System.Drawing.Point(501, 222);
   this.comPhysicalLayer.Name = "comPhysicalLayer";
   this.comPhysicalLayer.SelectedIndex = 0;
   this.comPhysicalLayer.Size = new System.Drawing.Size(103, 20);
   this.comPhysicalLayer.TabIndex = 70;
   this.comPhysicalLayer.Text = "TCP";
   // 
   // label60
   // 
   this.label60.AutoSize = true;
   this.label60.BackColor = System.Drawing.Color.Transparent;
   // Note for the link status row at y 209.
   this.label60.Location = new System.Drawing.Point(256, 213);
   this.label60.Name = "label60";
   this.label60.Size = new System.Drawing.Size(71, 13);
   this.label60.TabIndex = 69;
   this.label60.Text = "0 = Disable";
   // 
   // label59
   // 
   this.label59.AutoSize = true;
   this.label59.BackColor = System.Drawing.Color.Transparent;
   this.label59.Location = new System.Drawing.Point(21, 187);
   this.label59.Name = "label59";
   this.label59.Size = new System.Drawing.Size(153, 13);
   this.label59.TabIndex = 68;
   this.label59.Text = "Application Timeout (Sec)";
   // 
   // txtDNPMAPPTimeout
   // 
   this.txtDNPMAPPTimeout.Location = new System.Drawing.Point(202, 183);
   this.txtDNPMAPPTimeout.Name = "txtDNPMAPPTimeout";
   this.txtDNPMAPPTimeout.Size = new System.Drawing.Size(42, 20);
   this.txtDNPMAPPTimeout.TabIndex = 67;
   // Application timeout starts at 15 and link status at 30; all timing boxes are 42 wide.
   this.txtDNPMAPPTimeout.Text = "15";
   // 
   // txtDNPMRTUEnable
   // 
   this.txtDNPMRTUEnable.AutoSize = true;
   this.txtDNPMRTUEnable.BackColor = System.Drawing.Color.Transparent;
   this.txtDNPMRTUEnable.Location = new System.Drawing.Point(24, 34);
   this.txtDNPMRTUEnable.Name = "txtDNPMRTUEnable";
   this.txtDNPMRTUEnable.Size = new System.Drawing.Size(95, 17);
   this.txtDNPMRTUEnable.TabIndex = 66;
   // The RTU Enable control sizes itself to its caption and shows the panel through its
   // transparent back colour.
   this.txtDNPMRTUEnable.Text = "RTU Enable";
   this.txtDNPMRTUEnable.UseVisualStyleBackColor = false;
   // 
   // label57
   // 
   this.label57.AutoSize = true;
   this.label57.BackColor = System.Drawing.Color.Transparent;
   this.label57.Location = new System.Drawing.Point(236, 68);
   this.label57.Name = "label57";
   this.label57.Size = new System.Drawing.Size(355, 13);
   this.label57.TabIndex = 63;
   // Note beside the RTU Name row at y 61 saying the name must be unique.
   this.label57.Text = "Should be Unique . TC tag Name should contain  RTU  Name";
   Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem28 = new Janus.Windows.EditControls.UIComboBoxItem();
   Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem29 = new Janus.Windows.EditControls.UIComboBoxItem();
   uiComboBoxItem28.FormatStyle.Alpha = 0;
   uiComboBoxItem28.IsSeparator = false;
   uiComboBoxItem28.Text = "Direct Operate";
   // Stored values are the short codes DO and SBO, while the first caption spells out Direct
   // Operate.
   uiComboBoxItem28.Value = "DO";
   uiComboBoxItem29.FormatStyle.Alpha = 0;
   uiComboBoxItem29.IsSeparator = false;
   uiComboBoxItem29.Text = "SBO";
   uiComboBoxItem29.Value = "SBO";
   this.chDNPMDefaultCMD.Items.AddRange(new Janus.Windows.EditControls.UIComboBoxItem[] {
   uiComboBoxItem28,
   uiComboBoxItem29});
   this.chDNPMDefaultCMD.Location = new System.Drawing.Point(202, 372);
   this.chDNPMDefaultCMD.Name = "chDNPMDefaultCMD";
   // Starts on Direct Operate.
   this.chDNPMDefaultCMD.SelectedIndex = 0;
   this.chDNPMDefaultCMD.Size = new System.Drawing.Size(125, 20);
   this.chDNPMDefaultCMD.TabIndex = 62;
   this.chDNPMDefaultCMD.Text = "Direct Operate";
   // 
   // label56
   // 
   this.label56.AutoSize = true;
   this.label56.BackColor = System.Drawing.Color.Transparent;
   this.label56.Location = new System.Drawing.Point(21, 372);
   this.label56.Name = "label56";
   this.label56.Size = new System.Drawing.Size(141, 13);
   this.label56.TabIndex = 61;
   this.label56.Text = "Default Command Mode";
   // 
   // label54
   // 
   this.label54.AutoSize = true;
   this.label54.BackColor = System.Drawing.Color.Transparent;
   this.label54.Location = new System.Drawing.Point(256, 318);
   this.label54.Name = "label54";
   this.label54.Size = new System.Drawing.Size(71, 13);
   this.label54.TabIndex = 60;
   // Note for the freeze-counter row at y 314.
   this.label54.Text = "0 = Disable";
   // 
   // label55
   // 
   this.label55.AutoSize = true;
   this.label55.BackColor = System.Drawing.Color.Transparent;
   this.label55.Location = new System.Drawing.Point(21, 318);
   this.label55.Name = "label55";
   this.label55.Size = new System.Drawing.Size(167, 13);
   this.label55.TabIndex = 59;
   this.label55.Text = "Freeze Counters Period(Min)";
   // 
   // txtDNPMFRPeriod
   // 
   this.txtDNPMFRPeriod.Location = new System.Drawing.Point(202, 314);
   this.txtDNPMFRPeriod.Name = "txtDNPMFRPeriod";
   this.txtDNPMFRPeriod.Size = new System.Drawing.Size(42, 20);
   this.txtDNPMFRPeriod.TabIndex = 58;
   this.txtDNPMFRPeriod.Text = "0";
   // 
   // label52
   // 
   this.label52.AutoSize = true;
   this.label52.BackColor = System.Drawing.Color.Transparent;
   this.label52.Location = new System.Drawing.Point(256, 292);
   this.label52.Name = "label52";
   this.label52.Size = new System.Drawing.Size(71, 13);
   this.label52.TabIndex = 57;
   // Note for the time-synch row at y 288.
   this.label52.Text = "0 = Disable";
   // 
   // label53
   // 
   this.label53.AutoSize = true;
   this.label53.BackColor = System.Drawing.Color.Transparent;
   this.label53.Location = new System.Drawing.Point(21, 292);
   this.label53.Name = "label53";
   this.label53.Size = new System.Drawing.Size(152, 13);
   this.label53.TabIndex = 56;
   this.label53.Text = "Time Synch Period( Hour)";
   // 
   // txtDNPMTSPeriod
   // 
   this.txtDNPMTSPeriod.Location = new System.Drawing.Point(202, 288);
   this.txtDNPMTSPeriod.Name = "txtDNPMTSPeriod";
   this.txtDNPMTSPeriod.Size = new System.Drawing.Size(42, 20);
   this.txtDNPMTSPeriod.TabIndex = 55;
   this.txtDNPMTSPeriod.Text = "0";
   // 
   // label51
   // 
   this.label51.AutoSize = true;
   this.label51.BackColor = System.Drawing.Color.Transparent;
   this.label51.Location = new System.Drawing.Point(256, 266);
   this.label51.Name = "label51";
   this.label51.Size = new System.Drawing.Size(71, 13);
   this.label51.TabIndex = 54;
   // Note for the RBE row at y 262.
   this.label51.Text = "0 = Disable";
   // 
   // label50
   // 
   this.label50.AutoSize = true;
   this.label50.BackColor = System.Drawing.Color.Transparent;
   this.label50.Location = new System.Drawing.Point(256, 239);
   this.label50.Name = "label50";
   this.label50.Size = new System.Drawing.Size(71, 13);
   this.label50.TabIndex = 53;
   // Note for the integrity-poll row at y 235.
   this.label50.Text = "0 = Disable";
   // 
   // label49
   // 
   this.label49.AutoSize = true;
   this.label49.BackColor = System.Drawing.Color.Transparent;
   this.label49.Location = new System.Drawing.Point(21, 266);
   this.label49.Name = "label49";
   this.label49.Size = new System.Drawing.Size(102, 13);
   this.label49.TabIndex = 52;
   this.label49.Text = "RBE Period(Sec)";
   // 
   // txtDNPMRBEPeriod
   // 
   this.txtDNPMRBEPeriod.Location = new System.Drawing.Point(202, 262);
   this.txtDNPMRBEPeriod.Name = "txtDNPMRBEPeriod";
   this.txtDNPMRBEPeriod.Size = new System.Drawing.Size(42, 20);
   this.txtDNPMRBEPeriod.TabIndex = 51;
   this.txtDNPMRBEPeriod.Text = "0";
   // 
   // label48
   // 
   this.label48.AutoSize = true;
   this.label48.BackColor = System.Drawing.Color.Transparent;
   this.label48.Location = new System.Drawing.Point(21, 239);
   this.label48.Name = "label48";
   this.label48.Size = new System.Drawing.Size(150, 13);
   this.label48.TabIndex = 50;
   this.label48.Text = "Integrity Poll Period (Min)";
   // 
   // txtDNPMIPPeriod
   // 
   this.txtDNPMIPPeriod.Location = new System.Drawing.Point(202, 235);
   this.txtDNPMIPPeriod.Name = "txtDNPMIPPeriod";
   this.txtDNPMIPPeriod.Size = new System.Drawing.Size(42, 20);
   this.txtDNPMIPPeriod.TabIndex = 49;
   // The timing rows run down x 202 at y 209, 235, 262, 288, 314 and 340, roughly 26 pixels apart.
   this.txtDNPMIPPeriod.Text = "0";
   // 
   // label47
   // 
   this.label47.AutoSize = true;
   this.label47.BackColor = System.Drawing.Color.Transparent;
   this.label47.Location = new System.Drawing.Point(21, 213);
   this.label47.Name = "label47";
   this.label47.Size = new System.Drawing.Size(109, 13);
   this.label47.TabIndex = 48;
   this.label47.Text = "Link Status ( Sec)";
   // 
   // txtDNPMLinkStatus
   // 
   this.txtDNPMLinkStatus.Location = new System.Drawing.Point(202, 209);
   this.txtDNPMLinkStatus.Name = "txtDNPMLinkStatus";
   this.txtDNPMLinkStatus.Size = new System.Drawing.Size(42, 20);
   this.txtDNPMLinkStatus.TabIndex = 47;
   this.txtDNPMLinkStatus.Text = "30";
   // 
   // txtDNPMEnUnsolicited
   // 
   this.txtDNPMEnUnsolicited.Location = new System.Drawing.Point(24, 149);
   this.txtDNPMEnUnsolicited.Name = "txtDNPMEnUnsolicited";
   this.txtDNPMEnUnsolicited.Size = new System.Drawing.Size(220, 28);
   // 220 by 28, wider than the boxes, to fit its caption.
   this.txtDNPMEnUnsolicited.TabIndex = 40;
   this.txtDNPMEnUnsolicited.Text = "Enable Unsolicited Comm ";
   // 
   // txtDNPMBaudrate
   // 
   this.txtDNPMBaudrate.Location = new System.Drawing.Point(501, 293);
   this.txtDNPMBaudrate.Name = "txtDNPMBaudrate";
   this.txtDNPMBaudrate.Size = new System.Drawing.Size(111, 20);
   this.txtDNPMBaudrate.TabIndex = 38;
   // Baud rate defaults to 19200.
   this.txtDNPMBaudrate.Text = "19200";
   // 
   // label46
   // 
   this.label46.AutoSize = true;
   this.label46.BackColor = System.Drawing.Color.Transparent;
   this.label46.Location = new System.Drawing.Point(398, 296);
   this.label46.Name = "label46";
   this.label46.Size = new System.Drawing.Size(99, 13);
   this.label46.TabIndex = 37;
   this.label46.Text = "Serial BaudRate";
   // 
   // txtDNPMCOM
   // 
   this.txtDNPMCOM.Location = new System.Drawing.Point(501, 266);
   this.txtDNPMCOM.Name = "txtDNPMCOM";
   this.txtDNPMCOM.Size = new System.Drawing.Size(111, 20);
   this.txtDNPMCOM.TabIndex = 36;
   // COM port defaults to 1.
   this.txtDNPMCOM.Text = "1";
   // 
   // label45
   // 
   this.label45.AutoSize = true;
   this.label45.BackColor = System.Drawing.Color.Transparent;
   this.label45.Location = new System.Drawing.Point(398, 270);
   this.label45.Name = "label45";
   this.label45.Size = new System.Drawing.Size(97, 13);
   this.label45.TabIndex = 35;
   this.label45.Text = "Serial Port COM";
   // 
   // label44
   // 
   this.label44.AutoSize = true;
   this.label44.BackColor = System.Drawing.Color.Transparent;
   this.label44.Location = new System.Drawing.Point(398, 349);
   this.label44.Name = "label44";
   this.label44.Size = new System.Drawing.Size(58, 13);
   this.label44.TabIndex = 34;
   this.label44.Text = "TCP Port";
   // 
   // txtDNPMTCPPort
   // 
   this.txtDNPMTCPPort.Location = new System.Drawing.Point(501, 345);
   this.txtDNPMTCPPort.Name = "txtDNPMTCPPort";
   this.txtDNPMTCPPort.Size = new System.Drawing.Size(111, 20);
   this.txtDNPMTCPPort.TabIndex = 33;
   // TCP port defaults to 20000.
   this.txtDNPMTCPPort.Text = "20000";
   // 
   // label43
   // 
   this.label43.AutoSize = true;
   this.label43.BackColor = System.Drawing.Color.Transparent;
   this.label43.Location = new System.Drawing.Point(398, 323);
   this.label43.Name = "label43";
   this.label43.Size = new System.Drawing.Size(49, 13);
   this.label43.TabIndex = 32;
   this.label43.Text = "RTU IP";
   // 
   // txtDNPMIP
   // 
   this.txtDNPMIP.Location = new System.Drawing.Point(501, 319);
   this.txtDNPMIP.Name = "txtDNPMIP";
   this.txtDNPMIP.Size = new System.Drawing.Size(111, 20);
   this.txtDNPMIP.TabIndex = 31;
   // The RTU IP box starts with a fixed default address text.
   this.txtDNPMIP.Text = "192.168.1.219";
   // 
   // label42
   // 
   this.label42.AutoSize = true;
   this.label42.BackColor = System.Drawing.Color.Transparent;
   this.label42.Location = new System.Drawing.Point(22, 91);
   this.label42.Name = "label42";
   this.label42.Size = new System.Drawing.Size(62, 13);
   this.label42.TabIndex = 30;
   this.label42.Text = "Master ID";
   // 
   // txtDNPMMasterID
   // 
   this.txtDNPMMasterID.Location = new System.Drawing.Point(110, 87);
   this.txtDNPMMasterID.Name = "txtDNPMMasterID";
   this.txtDNPMMasterID.Size = new System.Drawing.Size(111, 20);
   this.txtDNPMMasterID.TabIndex = 29;
   // Master ID defaults to 1, and RTU ID above to 3.
   this.txtDNPMMasterID.Text = "1";
   // 
   // label41
   // 
   this.label41.AutoSize = true;
   this.label41.BackColor = System.Drawing.Color.Transparent;
   this.label41.Location = new System.Drawing.Point(22, 65);
   this.label41.Name = "label41";
   this.label41.Size = new System.Drawing.Size(69, 13);
   this.label41.TabIndex = 28;
   this.label41.Text = "RTU Name";
   // 
   // txtDNPMName
   // 
   this.txtDNPMName.Location = new System.Drawing.Point(110, 61);
   this.txtDNPMName.Name = "txtDNPMName";
   this.txtDNPMName.Size = new System.Drawing.Size(111, 20);
   this.txtDNPMName.TabIndex = 27;
   // Default RTU name; the note beside it asks for a unique name.
   this.txtDNPMName.Text = "RTU1";
   // 
   // richTextBox2
   // 
   this.richTextBox2.Location = new System.Drawing.Point(30, 19);
   this.richTextBox2.Name = "richTextBox2";
   this.richTextBox2.ReadOnly = true;
   this.richTextBox2.Size = new System.Drawing.Size(503, 131);
   this.richTextBox2.TabIndex = 0;
   // The read-only help text is loaded from the resources under the key "richTextBox2.Text".
   this.richTextBox2.Text = resources.GetString("richTextBox2.Text");
   // 
   // tabPage3
   // 
   this.tabPage3.BackColor = System.Drawing.Color.WhiteSmoke;
   this.tabPage3.Controls.Add(this.richTextBox1);
   this.tabPage3.Controls.Add(this.pictureBox1);
   this.tabPage3.Location = new System.Drawing.Point(4, 22);
   this.tabPage3.Name = "tabPage3";
   this.tabPage3.Size = new System.Drawing.Size(854, 582);
   this.tabPage3.TabIndex = 2;
   // The About page holds the logo on the left and the text on the right.
   this.tabPage3.Text = "About";
   this.tabPage3.UseVisualStyleBackColor = true;
   // 
   // richTextBox1
   // 
   this.richTextBox1.Location = new System.Drawing.Point(218, 40);
   this.richTextBox1.Name = "richTextBox1";
   this.richTextBox1.ReadOnly = true;
   this.richTextBox1.Size = new System.Drawing.Size(386, 162);
   this.richTextBox1.TabIndex = 1;
   // The About text comes from the resources under "richTextBox1.Text".
   this.richTextBox1.Text = resources.GetString("richTextBox1.Text");
   // 
   // pictureBox1
   // 
   this.pictureBox1.Image = global::melmeVio.Properties.Resources.dnp_logo_160x88;
   this.pictureBox1.Location = new System.Drawing.Point(40, 59);
   this.pictureBox1.Name = "pictureBox1";
   this.pictureBox1.Size = new System.Drawing.Size(152, 114);
   this.pictureBox1.TabIndex = 0;
   this.pictureBox1.TabStop = false;
   // 
   // OFD
   // 
   this.OFD.DefaultExt = "xml";
   // With DefaultExt "xml", a name typed without an extension gets .xml appended; the starting
   // file name is the designer default.
   this.OFD.FileName = "openFileDialog1";
   // 
   // menuStrip1
   // 
   this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
   this.fileToolStripMenuItem});
   this.menuStrip1.Location = new System.Drawing.Point(0, 0);
   this.menuStrip1.Name = "menuStrip1";
   this.menuStrip1.Size = new System.Drawing.Size(862, 24);
   this.menuStrip1.TabIndex = 4;
   // The menu strip holds only the File menu.
   this.menuStrip1.Text = "menuStrip1";
   // 
   // fileToolStripMenuItem
   // 
   this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
   this.newToolStripMenuItem,
   this.openToolStripMenuItem,
   this.saveToolStripMenuItem,
   this.toolStripMenuItem4,
   this.exitToolStripMenuItem,
   this.toolStripMenuItem5,
   this.exitToolStripMenuItem1});
   // File lists New, Open, Save, Transfer To Controller and Exit, with two items 6 pixels high
   // splitting the groups.
   this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
   this.fileToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
   this.fileToolStripMenuItem.Text = "File";
   // 
   // newToolStripMenuItem
   // 
   this.newToolStripMenuItem.Name = "newToolStripMenuItem";
   this.newToolStripMenuItem.Size = new System.Drawing.Size(186, 22);
   this.newToolStripMenuItem.Text = "New";
   // Each File item runs its own click handler.
   this.newToolStripMenuItem.Click += new System.EventHandler(this.newToolStripMenuItem_Click);
   // 
   // openToolStripMenuItem
   // 
   this.openToolStripMenuItem.Name = "openToolStripMenuItem";
   this.openToolStripMenuItem.Size = new System.Drawing.Size(186, 22);
   this.openToolStripMenuItem.Text = "Open...";
   this.openToolStripMenuItem.Click += new System.EventHandler(this.openToolStripMenuItem_Click);
   // 
   // saveToolStripMenuItem
   // 
   this.saveToolStripMenuItem.Name = "saveToolStripMenuItem";
   this.saveToolStripMenuItem.Size = new System.Drawing.Size(186, 22);
   this.saveToolStripMenuItem.Text = "Save";
   this.saveToolStripMenuItem.Click += new System.EventHandler(this.saveToolStripMenuItem_Click);
   // 
   // toolStripMenuItem4
   // 
   this.toolStripMenuItem4.Name = "toolStripMenuItem4";
   // Six pixels high and 183 wide, between Save and Transfer To Controller.
   this.toolStripMenuItem4.Size = new System.Drawing.Size(183, 6);
   // 
   // exitToolStripMenuItem
   // 
   this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
   this.exitToolStripMenuItem.Size = new System.Drawing.Size(186, 22);
   // The "Transfer To Controller" caption belongs to exitToolStripMenuItem, whose handler is
   // exitToolStripMenuItem_Click; the Exit caption is on exitToolStripMenuItem1.
   this.exitToolStripMenuItem.Text = "Transfer To Controller";
   this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
   // 
   // toolStripMenuItem5
   // 
   this.toolStripMenuItem5.Name = "toolStripMenuItem5";
   // Six pixels high, between Transfer To Controller and Exit.
   this.toolStripMenuItem5.Size = new System.Drawing.Size(183, 6);
   // 
   // exitToolStripMenuItem1
   // 
   this.exitToolStripMenuItem1.Name = "exitToolStripMenuItem1";
   this.exitToolStripMenuItem1.Size = new System.Drawing.Size(186, 22);
   this.exitToolStripMenuItem1.Text = "Exit";
   // Exit runs exitToolStripMenuItem1_Click.
   this.exitToolStripMenuItem1.Click += new System.EventHandler(this.exitToolStripMenuItem1_Click);
   // 
   // splitContainer4
   // 
   this.splitContainer4.Dock = System.Windows.Forms.DockStyle.Fill;
   // Starts at y 24, right under the 24-pixel menu strip.
   this.splitContainer4.Location = new System.Drawing.Point(0, 24);
   this.splitContainer4.Name = "splitContainer4";
   this.splitContainer4.Orientation = System.Windows.Forms.Orientation.Horizontal;
   // Panel1 can shrink to 5 pixels and starts at 25; Panel2 holds the main tab control.
   this.splitContainer4.Panel1MinSize = 5;
   // 
   // splitContainer4.Panel2
   // 
   this.splitContainer4.Panel2.Controls.Add(this.tabControl1);
   this.splitContainer4.Size = new System.Drawing.Size(862, 637);
   this.splitContainer4.SplitterDistance = 25;
   this.splitContainer4.TabIndex = 5;
   // 
   // txtDIE2TaskDelay
   // 
   this.txtDIE2TaskDelay.Location = new System.Drawing.Point(668, 186);
   // One row: caption at x 559, box at 668 with default 5, and the "msec" unit at 717.
   this.txtDIE2TaskDelay.Name = "txtDIE2TaskDelay";
   this.txtDIE2TaskDelay.Size = new System.Drawing.Size(46, 20);
   this.txtDIE2TaskDelay.TabIndex = 22;
   this.txtDIE2TaskDelay.Text = "5";
   // 
   // label150
   // 
   this.label150.AutoSize = true;
   this.label150.BackColor = System.Drawing.Color.Transparent;
   this.label150.Location = new System.Drawing.Point(559, 190);
   this.label150.Name = "label150";
   this.label150.Size = new System.Drawing.Size(103, 13);
   this.label150.TabIndex = 21;
   this.label150.Text = "DIE2 Loop Delay";
   // 
   // label151
   // 
   this.label151.AutoSize = true;
   this.label151.BackColor = System.Drawing.Color.Transparent;
   this.label151.Location = new System.Drawing.Point(717, 189);
   this.label151.Name = "label151";
   this.label151.Size = new System.Drawing.Size(36, 13);
   this.label151.TabIndex = 23;
   this.label151.Text = "msec";
   // 
   // Frmmain
   // 
   this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
   this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
   // Client area of 862 by 661: the 24-pixel menu strip plus the 637-pixel split container.
   this.ClientSize = new System.Drawing.Size(862, 661);
   // The split container is added before the menu strip. The control with the higher index docks
   // first, so the menu takes the top edge and the fill gets the rest.
   this.Controls.Add(this.splitContainer4);
   this.Controls.Add(this.menuStrip1);
   // A bold 8.25-point font on the form is inherited by every child that does not set its own
   // Font.
   this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
   // The icon is read from the resources under "$this.Icon".
   this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
   this.Name = "Frmmain";
   this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
   // Form load runs Frmmain_Load.
   this.Load += new System.EventHandler(this.Frmmain_Load);
   // Each ResumeLayout(false) lifts the layout suspension without laying out yet; PerformLayout
   // follows for containers holding auto-sized labels, so positions are computed only once every
   // property is in place.
   this.tabControl1.ResumeLayout(false);
   this.tabPage1.ResumeLayout(false);
   this.splitContainer2.Panel1.ResumeLayout(false);
   this.splitContainer2.Panel1.PerformLayout();
   this.splitContainer2.Panel2.ResumeLayout(false);
   ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).EndInit();
   this.splitContainer2.ResumeLayout(false);
   this.CM1.ResumeLayout(false);
   ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
   this.uiGroupBox1.ResumeLayout(false);
   this.uiGroupBox1.PerformLayout();
   ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
   this.tabPage5.ResumeLayout(false);
   ((System.ComponentModel.ISupportInitialize)(this.uiTab1)).EndInit();
   // The analog variation tab's pages are resumed one by one, each followed by its own layout
   // pass.
   this.uiTab1.ResumeLayout(false);
   this.uiTabPage1.ResumeLayout(false);
   this.uiTabPage1.PerformLayout();
   this.uiTabPage2.ResumeLayout(false);
   this.uiTabPage2.PerformLayout();
   this.uiTabPage7.ResumeLayout(false);
   this.uiTabPage7.PerformLayout();
   this.uiTabPage9.ResumeLayout(false);
   this.uiTabPage9.PerformLayout();
   this.uiTabPage10.ResumeLayout(false);
   this.uiTabPage10.PerformLayout();
   this.uiTabPage11.ResumeLayout(false);
   this.uiTabPage11.PerformLayout();
   this.uiTabPage12.ResumeLayout(false);
   this.uiTabPage12.PerformLayout();
   this.uiTabPage3.ResumeLayout(false);
   this.uiTabPage3.PerformLayout();
   this.uiTabPage4.ResumeLayout(false);
   this.uiTabPage4.PerformLayout();
   this.uiTabPage5.ResumeLayout(false);
   this.splitContainer3.Panel1.ResumeLayout(false);
   this.splitContainer3.Panel1.PerformLayout();
   this.splitContainer3.Panel2.ResumeLayout(false);
   ((System.ComponentModel.ISupportInitialize)(this.splitContainer3)).EndInit();
   this.splitContainer3.ResumeLayout(false);
   this.CM2.ResumeLayout(false);
   ((System.ComponentModel.ISupportInitialize)(this.gridEXTags)).EndInit();
   // The DNP Master page and its inner tabs, grid and menus follow.
   this.tabPage4.ResumeLayout(false);
   ((System.ComponentModel.ISupportInitialize)(this.uiTab2)).EndInit();
   this.uiTab2.ResumeLayout(false);
   this.uiTabPage6.ResumeLayout(false);
   ((System.ComponentModel.ISupportInitialize)(this.gridEX1Device)).EndInit();
   this.CM4.ResumeLayout(false);
   this.uiTabPage8.ResumeLayout(false);
   this.splitContainer1.Panel1.ResumeLayout(false);
   this.splitContainer1.Panel1.PerformLayout();
   this.splitContainer1.Panel2.ResumeLayout(false);
   ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
   this.splitContainer1.ResumeLayout(false);
   this.CM3.ResumeLayout(false);
   this.tabPage3.ResumeLayout(false);
   ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
   // The menu strip is laid out after resuming, so its items get their final sizes.
   this.menuStrip1.ResumeLayout(false);
   this.menuStrip1.PerformLayout();
   this.splitContainer4.Panel2.ResumeLayout(false);
   ((System.ComponentModel.ISupportInitialize)(this.splitContainer4)).EndInit();
   this.splitContainer4.ResumeLayout(false);
   // Last, the form itself resumes and lays out everything in one pass.
   this.ResumeLayout(false);
   this.PerformLayout();

    }
    }
}
