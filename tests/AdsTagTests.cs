/*
 * Runs the main form's ADS read menu items against symbol files the tests write, and checks the
 * rows added to TagTable and BlockTable. Each test gets its own temporary folder, which is named
 * in an environment variable before the form starts, and the NetId is typed into txtNetID.
 * Controller must write that NetId's file before a menu item is clicked.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using melmeVio;
using Xunit;

namespace Tests
{
	/// <summary>
	/// Reading the controller's symbols over ADS into the tag list and into an RTU's
	/// blocks; the controller is the stand-in's symbol file for the NetID.
	/// </summary>
	public class AdsTagTests : IDisposable
	{
		const string NetId = "5.20.167.14.1.1";
		Frmmain main;
		/// <summary>
		/// xUnit builds a new instance for each test, so the GUID gives every test its own folder
		/// of symbol files.
		/// </summary>
		readonly string dir = Path.Combine(Path.GetTempPath(), "melmeVio-" + Guid.NewGuid().ToString("N"));

		public AdsTagTests()
		{
			Directory.CreateDirectory(dir);
			// The variable is process-wide, so Dispose clears it again.
			Environment.SetEnvironmentVariable("TWINCAT_ADS_STANDIN", dir);
			main = FormTestHelper.Start();
			C<Control>("txtNetID").Text = NetId;
		}

		public void Dispose()
		{
			main.Dispose();
			Environment.SetEnvironmentVariable("TWINCAT_ADS_STANDIN", null);
			Directory.Delete(dir, true);
		}

		/// <summary>
		/// Fetches a named member of the main form through FormTestHelper, whether it is a control
		/// or a DataTable.
		/// </summary>
		T C<T>(string field)
		{
			return FormTestHelper.Get<T>(main, field);
		}

		void Controller(params string[] symbols)
		{
			// Writing again replaces the whole file, which the re-read steps rely on.
			File.WriteAllLines(Path.Combine(dir, NetId + ".txt"), symbols);
		}

		static string Rows(DataTable table)
		{
			// DBNull gives an empty field, so "True;.DNP3_DI1;;BOOL" has an empty third cell.
			return string.Join("\n", table.Rows.Cast<DataRow>().Select(r => string.Join(";", r.ItemArray)));
		}

		/// <summary>
		/// MAIN.other is left out of TagTable. The re-read names .DNP3_ai1 in lower case. The
		/// .DNP3_AI1 row keeps its name, its Active of False and its DNP type, class and address,
		/// but takes DINT and the new numbers. .DNP3_DI1 is missing from the new file and still
		/// stays.
		/// </summary>
		[Fact]
		public void ReadTags_AddsTheFilteredSymbols_AndAReReadKeepsTheDnpFieldsTheUserSet()
		{
			Controller(".DNP3_DI1;BOOL;16416;0;1", "MAIN.other;BOOL;16416;1;1", ".DNP3_AI1;INT;16416;2;2");

			Assert.Equal(new[] { "Read TC Tags from RTU" }, FormTestHelper.Click(main, "readTagsFromControllerToolStripMenuItem", DialogResult.OK));
			DataTable tags = C<DataTable>("TagTable");
			Assert.Equal("True;.DNP3_DI1;;BOOL;16416;0;1;;0;0\nTrue;.DNP3_AI1;;INT;16416;2;2;;0;0", Rows(tags));

			DataRow ai = tags.Rows[1];
			ai["Active"] = false;
			ai["TagComment"] = "note";
			ai["DNPType"] = "AI";
			ai["DNPClass"] = 2;
			ai["DNPAddress"] = 7;
			Controller(".DNP3_ai1;DINT;16448;8;4");
			FormTestHelper.Click(main, "readTagsFromControllerToolStripMenuItem", DialogResult.OK);

			Assert.Equal("True;.DNP3_DI1;;BOOL;16416;0;1;;0;0\nFalse;.DNP3_AI1;;DINT;16448;8;4;AI;2;7", Rows(tags));
		}

		/// <summary>
		/// Only the fixture NetId has a file, so neither the unknown NetId nor the five-part one
		/// adds a row.
		/// </summary>
		[Fact]
		public void ReadTags_NoControllerAtTheNetIdOrAMalformedOne_ShowsTheErrorAndAddsNothing()
		{
			Controller(".DNP3_DI1;BOOL;16416;0;1");
			C<Control>("txtNetID").Text = "1.2.3.4.5.6";
			Assert.Contains("not found", Assert.Single(FormTestHelper.Click(main, "readTagsFromControllerToolStripMenuItem", DialogResult.OK)));
			C<Control>("txtNetID").Text = "5.20.167.14.1";
			Assert.Contains("AMS NetId", Assert.Single(FormTestHelper.Click(main, "readTagsFromControllerToolStripMenuItem", DialogResult.OK)));
			Assert.Empty(C<DataTable>("TagTable").Rows);
		}

		/// <summary>
		/// The RTU has to be in the device list before its tags are read. MAIN.RTU2_a is left out.
		/// The re-read keeps DNPType, DNPAddress and DNPAddressSlave and takes the new type and
		/// numbers.
		/// </summary>
		[Fact]
		public void ReadRtuTags_AddsTheRtusSymbolsAsItsBlocks_AndAReReadKeepsItsDnpFields()
		{
			C<Control>("txtDNPMName").Text = "RTU1";
			FormTestHelper.Click(main, "addToListToolStripMenuItem", DialogResult.OK);
			Controller("MAIN.RTU1_a;BOOL;16416;0;1", "MAIN.RTU2_a;BOOL;16416;1;1", "MAIN.RTU1_b;INT;16416;2;2");

			Assert.Equal(new[] { "Read RTU1 Tags" }, FormTestHelper.Click(main, "readRTUTagsToolStripMenuItem", DialogResult.OK));
			DataTable blocks = C<DataTable>("BlockTable");
			Assert.Equal("RTU1;MAIN.RTU1_a;;BOOL;16416;0;1;;1;\nRTU1;MAIN.RTU1_b;;INT;16416;2;2;;1;", Rows(blocks));
			Assert.Equal(2, C<DataTable>("DeviceTable").Rows[0].GetChildRows("Device_Block").Length);

			DataRow b = blocks.Rows[1];
			b["DNPType"] = "AI";
			b["DNPAddress"] = 5;
			b["DNPAddressSlave"] = 6;
			Controller("MAIN.RTU1_b;DINT;16448;8;4");
			FormTestHelper.Click(main, "readRTUTagsToolStripMenuItem", DialogResult.OK);

			Assert.Equal("RTU1;MAIN.RTU1_a;;BOOL;16416;0;1;;1;\nRTU1;MAIN.RTU1_b;;DINT;16448;8;4;AI;5;6", Rows(blocks));
		}
	}
}
