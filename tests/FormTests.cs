/*
 * Drives Frmmain through FormTestHelper. Each test starts a fresh main form and its own temporary
 * directory in the constructor. It then sets controls or table rows, read out by field name
 * through C, clicks a menu item with Click, and checks the returned texts, the form's tables or
 * the files written. Click takes one answer per prompt the item raises: a file path or null for a
 * file dialog, and a DialogResult for a message box. Dispose closes the form and deletes the
 * directory, so no test sees another's files.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using melmeVio;
using Xunit;

namespace Tests
{
	/// <summary>
	/// Frmmain's work through its own menu items: start, new, save, transfer, add RTU and exit.
	/// </summary>
	public class FormTests : IDisposable
	{
		Frmmain main;
		/// <summary>
		/// A fresh directory under the system temp path for each test instance; the GUID in "N"
		/// form keeps repeated or parallel runs apart.
		/// </summary>
		readonly string dir = Path.Combine(Path.GetTempPath(), "melmeVio-" + Guid.NewGuid().ToString("N"));

		public FormTests()
		{
			Directory.CreateDirectory(dir);
			main = FormTestHelper.Start();
		}

		public void Dispose()
		{
			main.Dispose();
			// Deletes recursively, taking the saved XML files and the FTP root with it.
			Directory.Delete(dir, true);
		}

		T C<T>(string field)
		{
			return FormTestHelper.Get<T>(main, field);
		}

		/// <summary>
		/// Clicks the named menu item of the main form, passing the answers for the prompts it
		/// raises, and returns the texts it shows.
		/// </summary>
		List<string> Click(string menuItem, params object[] answers)
		{
			return FormTestHelper.Click(main, menuItem, answers);
		}

		[Fact]
		public void Start_LoadSetsTitleAndAbout_BuildsTheTagAndDeviceGrids()
		{
			Assert.Equal("DNP3 Master/Slave configurator for Beckhoff CX controller Ver 3.0.0 RC24", main.Text);
			Assert.Contains("Version : 3.0.RC24", C<RichTextBox>("richTextBox1").Text);
			Assert.Equal(new[] { "Controller", "DNP Slave", "DNP Master", "About" },
				C<TabControl>("tabControl1").TabPages.Cast<TabPage>().Select(p => p.Text));
			Assert.NotNull(C<PictureBox>("pictureBox1").Image);
			Assert.NotNull(main.Icon);

			GridEXTable tags = C<GridEX>("gridEXTags").RootTable;
			Assert.Equal(new[] { "Active", "TagName", "TagComment", "Type", "Group", "GroupOffset", "Grouplen", "DNPType", "DNPClass", "DNPAddress" },
				tags.Columns.Select(c => c.Key));
			Assert.True(tags.Columns["DNPType"].HasValueList);
			// DNPType offers 30 list entries and DNPClass 4.
			Assert.Equal(30, tags.Columns["DNPType"].EditValueList.Count);
			Assert.True(tags.Columns["DNPClass"].HasValueList);
			Assert.Equal(4, tags.Columns["DNPClass"].EditValueList.Count);

			GridEXTable devices = C<GridEX>("gridEX1Device").RootTable;
			// The device grid binds to the GridExDevice member, and its one child table binds to
			// Device_Block.
			Assert.Equal("GridExDevice", devices.DataMember);
			Assert.Equal("Device_Block", devices.ChildTables[0].DataMember);
		}

		[Fact]
		public void New_ClearsTheNameAndTheTagDeviceAndBlockRows()
		{
			C<TextBox>("txtCfgName").Text = Path.Combine(dir, "a.xml");
			// Values follow the tag columns in order: Active, TagName, TagComment, Type, Group,
			// GroupOffset, Grouplen, DNPType, DNPClass, DNPAddress.
			C<DataTable>("TagTable").Rows.Add(true, ".DNP3_a", "", "BOOL", 1, 0, 1, "DI", 0, 0);
			// Adds a device from the RTU fields as they stand after load; OK dismisses the message
			// it shows.
			Click("addToListToolStripMenuItem", DialogResult.OK);
			// A block row names its device in its first column.
			C<DataTable>("BlockTable").Rows.Add("RTU1", "MAIN.RTU1_a", "", "BOOL", 1, 0, 1, "DI", 1, 0);

			// New must empty all three tables and the configuration name together.
			Click("newConfigurationToolStripMenuItem");

			Assert.Equal("", C<TextBox>("txtCfgName").Text);
			Assert.Empty(C<DataTable>("TagTable").Rows);
			Assert.Empty(C<DataTable>("DeviceTable").Rows);
			Assert.Empty(C<DataTable>("BlockTable").Rows);
		}

		[Fact]
		public void Save_WithAName_WritesTheConfigurationThere_AndAFailedWriteIsNotToldAsSaved()
		{
			string file = Path.Combine(dir, "named.xml");
			C<TextBox>("txtCfgName").Text = file;
			C<DataTable>("TagTable").Rows.Add(true, ".DNP3_a", "", "BOOL", 1, 0, 1, "DI", 0, 0);

			// With a name already in txtCfgName the save goes straight to that path with no file
			// dialog, and one OK answers the confirmation.
			Assert.Equal(new[] { "Configuration Saved at " + file }, Click("saveToolStripMenuItem", DialogResult.OK));

			var doc = new System.Xml.XmlDocument();
			doc.Load(file);
			// The root holds the controller, seven slaves, variations, tags and the DNPM section
			// in this order; the tag added above becomes a Tag element with a TagName attribute.
			Assert.Equal(new[] { "Controller", "Slave1", "Slave2", "Slave3", "Slave4", "Slave5", "Slave6", "Slave7", "Variations", "Tags", "DNPM" },
				doc.DocumentElement.ChildNodes.Cast<System.Xml.XmlNode>().Select(n => n.Name));
			Assert.Equal(".DNP3_a", doc.SelectSingleNode("/velvatixDNP3Cfg/Tags/Tag/@TagName").Value);

			// A file that cannot be written shows its error alone.
			C<TextBox>("txtCfgName").Text = Path.Combine(dir, "missing", "named.xml");
			// Two answers are offered, but exactly one text must come back, so a failed write
			// shows no saved message after its error.
			List<string> texts = Click("saveToolStripMenuItem", DialogResult.OK, DialogResult.OK);
			Assert.Single(texts);
			Assert.DoesNotContain("Configuration Saved", texts[0]);
		}

		[Fact]
		public void Save_WithoutAName_AsksForAFile_AndACancelledDialogSavesNothing()
		{
			string file = Path.Combine(dir, "asked.xml");
			// With no name, the first answer is the path returned from the save dialog and the
			// second dismisses the confirmation; the chosen path then becomes the configuration
			// name.
			Assert.Equal(new[] { "Configuration Saved at " + file },
				Click("saveConfigurationToFileToolStripMenuItem", file, DialogResult.OK));
			Assert.True(File.Exists(file));
			Assert.Equal(file, C<TextBox>("txtCfgName").Text);

			// Marks the file so that any overwrite would show.
			File.WriteAllText(file, "kept");
			// New clears the name, so the next save asks for a file again.
			Click("newConfigurationToolStripMenuItem");
			// A null answer cancels the dialog: no message appears and the file keeps its text.
			Assert.Empty(Click("saveConfigurationToFileToolStripMenuItem", null, DialogResult.OK));
			Assert.Equal("kept", File.ReadAllText(file));
		}

		/// <summary>
		/// Binds to port 0 so the system picks an unused loopback port, then frees it for the
		/// test's own server or for an address where nothing listens.
		/// </summary>
		static int FreePort()
		{
			TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
			listener.Start();
			int port = ((IPEndPoint)listener.LocalEndpoint).Port;
			listener.Stop();
			return port;
		}

		[Fact]
		public void Transfer_UploadsTheSavedFileToTheControllersFtpServer()
		{
			string root = Directory.CreateDirectory(Path.Combine(dir, "ftp")).FullName;
			int port = FreePort();
			// Runs pyftpdlib on loopback at that port, with write access (-w) and the temporary
			// ftp folder as its root.
			using (Process ftp = Process.Start(new ProcessStartInfo("/usr/bin/python3",
				"-m pyftpdlib -i 127.0.0.1 -p " + port + " -w -d " + root) { UseShellExecute = false, RedirectStandardError = true }))
			{
				try
				{
					// Waits until the server accepts a connection, polling every 100 ms up to 100
					// times, about ten seconds; if it never answers, the loop simply ends and the
					// upload below fails.
					for (int i = 0; i < 100; i++)
					{
						try { using (new TcpClient("127.0.0.1", port)) break; }
						catch (SocketException) { Thread.Sleep(100); }
					}
					string file = Path.Combine(dir, "sent.xml");
					C<TextBox>("txtCfgName").Text = file;
					// Saves to the named file first, since the transfer sends the saved file.
					Click("saveConfigurationToFileToolStripMenuItem", DialogResult.OK);
					// The address field carries both host and port.
					C<TextBox>("txtIPaddress").Text = "127.0.0.1:" + port;

					// Clicking exitToolStripMenuItem runs the transfer here; the uploaded copy
					// must match the saved file byte for byte, under the name dnpscfg.xml.
					Assert.Equal(new[] { "Configuration file transfered" }, Click("exitToolStripMenuItem", DialogResult.OK));
					Assert.Equal(File.ReadAllBytes(file), File.ReadAllBytes(Path.Combine(root, "dnpscfg.xml")));
				}
				finally
				{
					// Kill stops the server even when an assertion fails, so no process keeps the
					// port.
					ftp.Kill();
				}
			}
		}

		[Fact]
		public void Transfer_WithNoServerAnswering_ShowsTheWebExceptionsMessage()
		{
			string file = Path.Combine(dir, "sent.xml");
			File.WriteAllText(file, "<velvatixDNP3Cfg />");
			C<TextBox>("txtCfgName").Text = file;
			C<TextBox>("txtIPaddress").Text = "127.0.0.1:" + FreePort();

			// The expected text comes from making the same upload directly with WebClient to the
			// same URL, so the test does not depend on how the platform words a refused
			// connection.
			string expected = null;
			try { new WebClient().UploadFile("ftp://" + C<TextBox>("txtIPaddress").Text + "/dnpscfg.xml", file); }
			catch (WebException e) { expected = e.Message; }

			Assert.NotNull(expected);
			// transferToControllerToolStripMenuItem must show exactly that message and nothing
			// else.
			Assert.Equal(new[] { expected }, Click("transferToControllerToolStripMenuItem", DialogResult.OK));
		}

		[Fact]
		public void AddRtu_AddsADeviceFromTheNewRtuFields_SkipsAnEmptyName_RefusesATakenOne()
		{
			C<Control>("txtDNPMName").Text = "RTU7";
			C<Control>("txtDNPMMasterID").Text = "3";
			C<Control>("txtDNPMRTUID").Text = "17";
			C<Control>("comPhysicalLayer").Text = "RS232";
			C<Control>("txtDNPMCOM").Text = "COM2";
			// Index 1 of the default command list is stored as SBO and index 2 of the diagnostic
			// list as DLL, as the row check below requires.
			C<Janus.Windows.EditControls.UIComboBox>("chDNPMDefaultCMD").SelectedIndex = 1;
			C<Janus.Windows.EditControls.UIComboBox>("cbDiagnosticM").SelectedIndex = 2;
			C<CheckBox>("txtDNPMEnUnsolicited").Checked = true;
			C<CheckBox>("chEnableDataLogging").Checked = true;
			C<CheckBox>("txtDNPMRTUEnable").Checked = true;

			Assert.Equal(new[] { "RTU is added to List" }, Click("addToListToolStripMenuItem", DialogResult.OK));
			DataTable devices = C<DataTable>("DeviceTable");
			DataRow row = Assert.Single(devices.Rows.Cast<DataRow>());
			// Each RTU field lands in its own column of the single new device row.
			Assert.Equal(new object[] { "RTU7", "3", "17", "RS232", "COM2", true, "SBO", true, "DLL", true },
				new[] { "RTUName", "MasterID", "RTUID", "PhysicalLayer", "SerialPort", "EnableUnsolicited", "DefualtCommand", "EnableLogging", "DiagMode", "Enable" }.Select(c => row[c]));

			// Adding the same name again yields a single message naming RTU7 instead of a second
			// row.
			string taken = Assert.Single(Click("addToListToolStripMenuItem", DialogResult.OK));
			Assert.Contains("RTU7", taken);
			// An empty name adds nothing and shows no message, so the table still holds one row.
			C<Control>("txtDNPMName").Text = "";
			Assert.Empty(Click("addToListToolStripMenuItem", DialogResult.OK));
			Assert.Single(devices.Rows.Cast<DataRow>());
		}

		[Fact]
		public void Exit_AsksFirst_NoKeepsTheWindow_YesEndsTheProgram()
		{
			// No leaves the form open and visible; Yes disposes it.
			Assert.Equal(new[] { "Are you sure for exit?" }, Click("exitToolStripMenuItem1", DialogResult.No));
			Assert.False(main.IsDisposed);
			Assert.True(main.Visible);

			Click("exitToolStripMenuItem1", DialogResult.Yes);
			Assert.True(main.IsDisposed);
		}
	}
}
