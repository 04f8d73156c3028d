/*
 * Tests drive a started Frmmain through FormTestHelper, each with a fresh form and its own temp
 * folder. Each test either saves through the menu or writes an XML file by hand, then opens it
 * through the Open menu item and compares what the controls and tables hold. Texts, Checks and
 * Combos name every kept control from the per-slave suffixes, and both Values and Change walk
 * exactly those lists. A control the file keeps must therefore be added there before the round
 * trip covers it. Open hands back the messages the click raised: none on success, one error text
 * on failure.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Janus.Windows.EditControls;
using Janus.Windows.GridEX;
using melmeVio;
using Xunit;

namespace Tests
{
	/// <summary>
	/// Opening a configuration (File > Open...): what SaveCfg writes, ReadCfg brings back, and
	/// the rules ReadCfg applies to a file it did not write.
	/// </summary>
	public class ConfigFileTests : IDisposable
	{
		Frmmain main;
		/// <summary>
		/// A Guid in the folder name gives every test instance a folder no other run shares;
		/// Dispose deletes it recursively.
		/// </summary>
		readonly string dir = Path.Combine(Path.GetTempPath(), "melmeVio-" + Guid.NewGuid().ToString("N"));

		/// <summary>
		/// The empty suffix names the first slave's controls and "2" to "7" the others, seven
		/// slaves in all, as Slave1 to Slave7 in Minimal.
		/// </summary>
		static readonly string[] Slaves = { "", "2", "3", "4", "5", "6", "7" };
		static readonly string[] SlaveTexts = { "txtSerialPort", "txtBaudRate", "txtTCPPort", "txtMAsterAddress", "txtCXDNPAddress", "txtMasterIP", "txtAppFrameSize", "txtSBOTimeOut", "txtNoCommTimeout" };
		static readonly string[] SlaveCombos = { "CbDiagnostic", "cbCloseTripMode", "cbClass0Qualifire" };
		/// <summary>
		/// Eight controller fields, then each of the 9 SlaveTexts names with each of the 7 suffixes
		/// (63), then seven ComPhycalI controls, where the first slave uses "1" instead of the
		/// empty suffix: 78 names.
		/// </summary>
		static readonly string[] Texts = new[] { "txtIPaddress", "txtNetID", "txtPLCPortNo", "txtEventBufferSize", "txtStartDelay", "TCWritePollTime", "txtDIE2TaskDelay", "txtTCP2RS485GWait" }
			.Concat(Slaves.SelectMany(s => SlaveTexts.Select(t => t + s)))
			.Concat(Slaves.Select(s => "ComPhycalI" + (s == "" ? "1" : s))).ToArray();
		/// <summary>
		/// The first slave has no enable checkbox, so Skip(1) gives chSlaveEnable2 to
		/// chSlaveEnable7.
		/// </summary>
		static readonly string[] Checks = new[] { "chUseUTC", "chMasterEnable", "chTCP2RS485GW" }.Concat(Slaves.Skip(1).Select(s => "chSlaveEnable" + s)).ToArray();
		/// <summary>
		/// Three combos per slave (21) plus the 16 comG combos, 37 in all.
		/// </summary>
		static readonly string[] Combos = Slaves.SelectMany(s => SlaveCombos.Select(c => c + s))
			.Concat(new[] { "1", "2", "3", "4", "10", "11", "20", "21", "22", "23", "30_1", "32_1", "30_2", "32_2", "40", "42" }.Select(g => "comG" + g)).ToArray();

		public ConfigFileTests()
		{
			Directory.CreateDirectory(dir);
			// xUnit builds a new instance per test, so every test starts from a newly started
			// form.
			main = FormTestHelper.Start();
		}

		public void Dispose()
		{
			main.Dispose();
			Directory.Delete(dir, true);
		}

		T C<T>(string field)
		{
			return FormTestHelper.Get<T>(main, field);
		}

		List<string> Open(string file)
		{
			return FormTestHelper.Click(main, "openToolStripMenuItem", file);
		}

		/// <summary>Every value the file keeps, by control or table.</summary>
		Dictionary<string, string> Values()
		{
			// Table rows become their cells joined by ";" and rows joined by newlines, so an empty
			// or DBNull cell shows as nothing between two separators.
			Dictionary<string, string> values = new Dictionary<string, string>();
			foreach (string name in Texts)
				values[name] = C<Control>(name).Text;
			foreach (string name in Checks)
				values[name] = C<CheckBox>(name).Checked.ToString();
			foreach (string name in Combos)
				values[name] = Convert.ToString(C<UIComboBox>(name).SelectedValue);
			foreach (string table in new[] { "TagTable", "DeviceTable", "BlockTable" })
				values[table] = string.Join("\n", C<DataTable>(table).Rows.Cast<DataRow>().Select(r => string.Join(";", r.ItemArray)));
			return values;
		}

		/// <summary>Gives every kept control a value other than the one it has.</summary>
		void Change(int seed)
		{
			// Each text box gets seed plus its index in Texts, so with seed 0 the fourth name
			// reads "3" and with seed 500 it reads "503", never the same between the two seeds.
			foreach (string name in Texts.Where(n => !n.StartsWith("ComPhycalI")))
				C<Control>(name).Text = (seed + Array.IndexOf(Texts, name)).ToString();
			// Overwrites the arithmetic value with one of two fixed texts chosen by seed, so seeds
			// 0 and 500 still leave different port texts.
			C<Control>("txtPLCPortNo").Text = seed == 0 ? "851" : "801";
			foreach (string name in Texts.Where(n => n.StartsWith("ComPhycalI")))
				C<Control>(name).Text = C<Control>(name).Text == "TCP" ? "RS232" : "TCP";
			foreach (string name in Checks)
				C<CheckBox>(name).Checked = !C<CheckBox>(name).Checked;
			foreach (string name in Combos)
			{
				UIComboBox combo = C<UIComboBox>(name);
				// Moves to the last item unless already there, then to the first, so the selection
				// changes whenever the combo has more than one item.
				combo.SelectedIndex = combo.SelectedIndex == combo.Items.Count - 1 ? 0 : combo.Items.Count - 1;
			}
		}

		[Fact]
		public void Open_BringsBackEveryValueSaved_AllSlavesVariationsTagsMasterAndDevicesWithBlocks()
		{
			Change(0);
			DataTable tags = C<DataTable>("TagTable");
			// The first tag carries the comment "a note", which ReadCfg does not bring back.
			tags.Rows.Add(true, ".DNP3_DI1", "a note", "BOOL", 16416, 0, 1, "DI", 1, 3);
			tags.Rows.Add(false, ".DNP3_AI1", "", "INT", 16416, 2, 2, "AI", 2, 4);
			C<Control>("txtDNPMName").Text = "RTU1";
			C<UIComboBox>("cbDiagnosticM").SelectedIndex = 2;
			C<CheckBox>("chEnableDataLogging").Checked = false;
			// Adds a device from the device fields; the second device differs in physical layer,
			// default command, logging and log path.
			FormTestHelper.Click(main, "addToListToolStripMenuItem", DialogResult.OK);
			C<Control>("txtDNPMName").Text = "RTU2";
			C<Control>("comPhysicalLayer").Text = "RS232";
			C<UIComboBox>("chDNPMDefaultCMD").SelectedIndex = 1;
			C<CheckBox>("chEnableDataLogging").Checked = true;
			C<Control>("txtLoggPath").Text = "/log";
			FormTestHelper.Click(main, "addToListToolStripMenuItem", DialogResult.OK);
			DataTable blocks = C<DataTable>("BlockTable");
			blocks.Rows.Add("RTU1", "MAIN.RTU1_a", "", "BOOL", 16416, 10, 1, "DI", 5, 6);
			blocks.Rows.Add("RTU1", "MAIN.RTU1_b", "c", "INT", 16416, 12, 2, "AI", 7);
			blocks.Rows.Add("RTU2", "MAIN.RTU2_a", "", "BOOL", 16416, 20, 1, "DO", 8, 9);
			string file = Path.Combine(dir, "trip.xml");
			C<TextBox>("txtCfgName").Text = file;
			FormTestHelper.Click(main, "saveToolStripMenuItem", DialogResult.OK);
			Dictionary<string, string> saved = Values();
			// ReadCfg's own rules: no tag comment is read, an empty DNPAddressSlave reads as 0.
			saved["TagTable"] = saved["TagTable"].Replace("a note", "");
			saved["BlockTable"] = saved["BlockTable"].Replace("AI;7;", "AI;7;0");

			FormTestHelper.Click(main, "newToolStripMenuItem");
			// New clears the form and Change(500) alters everything, so any value Open does not
			// restore shows up as a mismatch.
			Change(500);
			Assert.Empty(Open(file));

			// Comparing key=value strings makes a failure name the control whose value differs.
			Assert.Equal(saved.Select(v => v.Key + "=" + v.Value), Values().Select(v => v.Key + "=" + v.Value));
			Assert.Equal(file, C<TextBox>("txtCfgName").Text);
			// The device grid shows its new-row line again, and the current device's blocks.
			GridEX grid = C<GridEX>("gridEX1Device");
			// The last DBNull row is the grid's new-row line; the child grid lists only RTU1's two
			// blocks.
			Assert.Equal(new object[] { "RTU1", "RTU2", DBNull.Value }, GridFormTests.Rows(grid).Rows.Cast<DataGridViewRow>().Select(r => r.Cells["RTUName"].Value));
			Assert.Equal(new object[] { "MAIN.RTU1_a", "MAIN.RTU1_b", DBNull.Value }, GridFormTests.Rows(grid, "childGrid1").Rows.Cast<DataGridViewRow>().Select(r => r.Cells["TagName"].Value));
		}

		/// <summary>A file with only the required attributes; Slave3 lacks MasterIP when told.</summary>
		string Minimal(bool slave3MasterIP = true)
		{
			// Slave1 has no Enable attribute; TCPPort is "2000" plus the slave number, e.g.
			// "20003" for Slave3; only Slave3 loses MasterIP when asked.
			string slaves = string.Join("\n", Enumerable.Range(1, 7).Select(n =>
				"<Slave" + n + (n > 1 ? " Enable='True'" : "") + " TCP='True' RS232='False' SerialPort='COM1' BaudRate='9600' TCPPort='2000" + n +
				"' MasterAddress='3' CXDNPAddress='4'" + (n == 3 && !slave3MasterIP ? "" : " MasterIP='10.0.0." + n + "'") + " />"));
			string file = Path.Combine(dir, "minimal.xml");
			File.WriteAllText(file, "<velvatixDNP3Cfg><Controller IP='1.2.3.4' NetID='1.2.3.4.1.1' txtEventBufferSize='100' StartDelay='5' TCWritePollTime='50' />\n"
				+ slaves + "\n<Tags><Tag Active='True' TagName='.DNP3_a' TagComment='' Type='BOOL' Group='1' GroupOffset='0' Grouplen='1' DNPType='DI' DNPClass='0' DNPAddress='0' /></Tags>"
				+ "<DNPM Enable='True' RTUNum='0' /></velvatixDNP3Cfg>");
			return file;
		}

		[Fact]
		public void Open_OptionalAttributesMissing_TakeTheirDefaults()
		{
			// Change(0) first, so the defaults below can only have been set by reading the file.
			Change(0);
			Assert.Empty(Open(Minimal()));

			Assert.Equal("801", C<Control>("txtPLCPortNo").Text);
			Assert.Equal("5", C<Control>("txtDIE2TaskDelay").Text);
			Assert.Equal("1000", C<Control>("txtTCP2RS485GWait").Text);
			foreach (string s in Slaves)
			{
				Assert.Equal("1024", C<Control>("txtAppFrameSize" + s).Text);
				Assert.Equal("5", C<Control>("txtSBOTimeOut" + s).Text);
				Assert.Equal("60", C<Control>("txtNoCommTimeout" + s).Text);
				Assert.Equal("0x28", C<UIComboBox>("cbClass0Qualifire" + s).SelectedValue);
			}
		}

		[Fact]
		public void Open_RequiredAttributeMissing_StopsWithItsMessage_KeepingWhatWasReadBefore()
		{
			Change(0);
			string before = C<Control>("txtMasterIP3").Text;
			// Cleared so the last assertion shows a failed open leaves the path unrecorded.
			C<TextBox>("txtCfgName").Text = "";

			Assert.StartsWith("Object reference not set", Assert.Single(Open(Minimal(slave3MasterIP: false))));

			// Reading stops at Slave3's MasterIP: slave 2 is fully read, Slave3's CXDNPAddress
			// before it is read, MasterIP3 keeps its changed text and no tags are reached.
			Assert.Equal("10.0.0.2", C<Control>("txtMasterIP2").Text);
			Assert.Equal("4", C<Control>("txtCXDNPAddress3").Text);
			Assert.Equal(before, C<Control>("txtMasterIP3").Text);
			Assert.Empty(C<DataTable>("TagTable").Rows);
			Assert.Equal("", C<TextBox>("txtCfgName").Text);
		}
	}
}
