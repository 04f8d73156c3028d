/*
 * Checks the FilterEditor's replaceable texts and their XML form, its refusal of a design-mode
 * Site and of a Table from another source, the colours it draws with and its automatic height.
 * Each test gets a shown Form holding a 300 by 100 editor. Grid puts a one-row table into a new
 * GridEX on that form for use as SourceControl. Disposing the form in Dispose disposes the editor
 * and any grids too.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using Janus.Windows.Common;
using Janus.Windows.FilterEditor;
using Janus.Windows.GridEX;
using Xunit;
using VisualStyle = Janus.Windows.Common.VisualStyle;

namespace Tests
{
	/// <summary>
	/// The filter editor's built-in texts, its design-time check, the colours it draws with and
	/// its height, on a FilterEditor shown in a Form.
	/// </summary>
	public class BuiltInTextAndAppearanceTests : IDisposable
	{
		readonly Form form = new Form();
		readonly FilterEditor editor = new FilterEditor();

		public BuiltInTextAndAppearanceTests()
		{
			editor.Size = new Size(300, 100);
			form.Controls.Add(editor);
			form.Show();
			Application.DoEvents();
		}

		public void Dispose()
		{
			form.Dispose();
		}

		GridEX Grid(string tableName)
		{
			DataTable table = new DataTable(tableName);
			table.Columns.Add("Name", typeof(string));
			table.Columns.Add("Value", typeof(int));
			table.Rows.Add("a", 1);
			GridEX grid = new GridEX();
			grid.DataSource = table;
			form.Controls.Add(grid);
			return grid;
		}

		#region Built-in texts

		/// <summary>
		/// The defaults are Spanish. Reset(key) restores only Equal to "igual a" and leaves the
		/// changed AddCondition alone, while Reset() restores every text.
		/// </summary>
		[Fact]
		public void SetTextReplacesTheDefault_AndResetBringsDefaultsBack()
		{
			BuiltInTextList texts = editor.BuiltInTextList;

			texts[BuiltInText.Equal] = "es";
			texts[BuiltInText.AddCondition] = "Nueva condición";
			Assert.Equal("es", texts[BuiltInText.Equal]);
			Assert.Equal("Nueva condición", texts[BuiltInText.AddCondition]);

			texts.Reset(BuiltInText.Equal);
			Assert.Equal("igual a", texts[BuiltInText.Equal]);
			Assert.Equal("Nueva condición", texts[BuiltInText.AddCondition]);

			texts.Reset();
			Assert.Equal("Agregar una condición", texts[BuiltInText.AddCondition]);
		}

		/// <summary>
		/// With nothing changed, the data is empty and is not serialized. The new text has outer
		/// spaces, a CRLF and the XML characters &lt;, &gt; and &amp;, and it must come back
		/// character for character. The XML holds one element, named after the changed key, so the
		/// other editor keeps its default for Equal. Loading empty data restores Between to
		/// "entre".
		/// </summary>
		[Fact]
		public void BuiltInTextsData_CarriesOnlyChangedTexts_AndLoadsThemIntoANewEditor()
		{
			Assert.Equal("", editor.BuiltInTextsData);
			Assert.False(editor.ShouldSerializeBuiltInTextsData());

			string text = "  ¿Está entre?\r\n <ó> & ";
			editor.BuiltInTextList[BuiltInText.Between] = text;
			string data = editor.BuiltInTextsData;

			Assert.True(editor.ShouldSerializeBuiltInTextsData());
			XmlDocument document = new XmlDocument();
			document.LoadXml(data);
			Assert.Equal(1, document.DocumentElement.ChildNodes.Count);
			Assert.Equal("Between", document.DocumentElement.FirstChild.Name);

			FilterEditor other = new FilterEditor();
			form.Controls.Add(other);
			other.BuiltInTextsData = data;
			Assert.Equal(text, other.BuiltInTextList[BuiltInText.Between]);
			Assert.Equal("igual a", other.BuiltInTextList[BuiltInText.Equal]);

			other.BuiltInTextsData = "";
			Assert.Equal("entre", other.BuiltInTextList[BuiltInText.Between]);
		}

		/// <summary>
		/// The first set works even though the editor is disabled, because no condition exists yet.
		/// After CreateFilterCondition the set throws and the old text stays. Enabling the editor
		/// allows the set again.
		/// </summary>
		[Fact]
		public void SetText_IsRefusedWhileAConditionExistsAndTheEditorIsDisabled()
		{
			editor.SourceControl = Grid("Tags");
			editor.Enabled = false;
			editor.BuiltInTextList[BuiltInText.Equal] = "es";

			editor.CreateFilterCondition();
			Assert.Throws<InvalidOperationException>(() => editor.BuiltInTextList[BuiltInText.Equal] = "vale");
			Assert.Equal("es", editor.BuiltInTextList[BuiltInText.Equal]);

			editor.Enabled = true;
			editor.BuiltInTextList[BuiltInText.Equal] = "vale";
			Assert.Equal("vale", editor.BuiltInTextList[BuiltInText.Equal]);
		}

		#endregion

		#region Design time, source table

		/// <summary>
		/// A minimal ISite with no container and no services, so only Component and DesignMode
		/// carry information.
		/// </summary>
		class Site : ISite
		{
			public Site(IComponent component, bool designMode)
			{
				Component = component;
				DesignMode = designMode;
			}

			public IComponent Component { get; private set; }
			public IContainer Container { get { return null; } }
			public bool DesignMode { get; private set; }
			public string Name { get; set; }
			public object GetService(Type serviceType) { return null; }
		}

		[Fact]
		public void Site_InDesignMode_IsRefusedWithoutTheDesigner()
		{
			editor.Site = new Site(editor, false);

			// A site outside design mode is accepted, but one in design mode throws a plain
			// Exception with this exact message.
			Exception refused = Assert.Throws<Exception>(() => editor.Site = new Site(editor, true));
			Assert.Equal("File 'Janus.Windows.FilterEditor.Design.dll' has not been found in the folder of 'Janus.Windows.FilterEditor.dll'.", refused.Message);
			editor.Site = null;
		}

		/// <summary>
		/// A Table from a grid other than SourceControl throws ArgumentException and leaves the
		/// editor on its own grid's RootTable.
		/// </summary>
		[Fact]
		public void Table_OfAnotherSource_IsRefused()
		{
			GridEX grid = Grid("Tags");
			editor.SourceControl = grid;

			Assert.Throws<ArgumentException>(() => editor.Table = Grid("Other").RootTable);
			Assert.Same(grid.RootTable, editor.Table);
		}

		#endregion

		#region Appearance, layout

		/// <summary>
		/// Office2010 with Silver takes both colours from the Silver control renderer. Custom
		/// derives them from OfficeCustomColor: red gives a fill with more red than green and equal
		/// green and blue, and changing to blue changes the fill. Standard uses the fixed fill 229,
		/// 229, 215 and SystemColors.ControlDark.
		/// </summary>
		[Fact]
		public void VisualStyle_GivesTheFillAndBorderColours()
		{
			editor.VisualStyle = VisualStyle.Office2010;
			editor.OfficeColorScheme = OfficeColorScheme.Silver;
			Office2010ControlRenderer silver = Office2010SchemeInformation.GetControlRenderer(OfficeColorScheme.Silver, Color.Empty);
			Assert.Equal(silver.ControlColor, editor.controlFillColor);
			Assert.Equal(silver.BorderColor, editor.controlBorderColor);

			// Custom: the colours come from the custom colour, red ones from red.
			editor.OfficeColorScheme = OfficeColorScheme.Custom;
			editor.OfficeCustomColor = Color.Red;
			Color redFill = editor.controlFillColor, redBorder = editor.controlBorderColor;
			Assert.True(redFill.R > redFill.G && redFill.G == redFill.B && redBorder.R > redBorder.G);
			editor.OfficeCustomColor = Color.Blue;
			Assert.NotEqual(redFill, editor.controlFillColor);

			editor.VisualStyle = VisualStyle.Standard;
			Assert.Equal(Color.FromArgb(229, 229, 215), editor.controlFillColor);
			Assert.Equal(SystemColors.ControlDark, editor.controlBorderColor);
		}

		/// <summary>
		/// The manager's scheme wins over the editor's own Standard style. Edits made to the scheme
		/// after it is assigned still show up in the colours.
		/// </summary>
		[Fact]
		public void ExternalVisualStyleManager_DecidesTheColours()
		{
			VisualStyleManager manager = new VisualStyleManager();
			JanusColorScheme scheme = new JanusColorScheme("Planta");
			scheme.VisualStyle = VisualStyle.Office2010;
			scheme.OfficeColorScheme = OfficeColorScheme.Black;
			manager.ColorSchemes.Add(scheme);
			editor.VisualStyle = VisualStyle.Standard;

			editor.VisualStyleManager = manager;
			Office2010ControlRenderer black = Office2010SchemeInformation.GetControlRenderer(OfficeColorScheme.Black, Color.Empty);
			Assert.Equal(black.ControlColor, editor.controlFillColor);
			Assert.Equal(black.BorderColor, editor.controlBorderColor);

			// Unthemed Office2007: the border is ControlDarkColor, the fill half window, half control.
			scheme.UseThemes = false;
			scheme.WindowColor = Color.FromArgb(255, 255, 255);
			scheme.ControlColor = Color.FromArgb(201, 211, 221);
			scheme.ControlDarkColor = Color.FromArgb(90, 0, 0);
			scheme.VisualStyle = VisualStyle.Office2007;
			// Each channel of the fill is the mean of the window and control colours: (255+201)/2
			// = 228, (255+211)/2 = 233, (255+221)/2 = 238.
			Assert.Equal(Color.FromArgb(228, 233, 238), editor.controlFillColor);
			Assert.Equal(Color.FromArgb(90, 0, 0), editor.controlBorderColor);

			editor.VisualStyleManager = null;
			// Without the manager, the editor's own Standard fill applies again.
			Assert.Equal(Color.FromArgb(229, 229, 215), editor.controlFillColor);
		}

		/// <summary>
		/// With automatic resize on, Height follows MinSize.Height (240), but a minimum of 5, below
		/// one row, gives RowHeight. With it off, a MinSize of 300 leaves Height at RowHeight from
		/// before.
		/// </summary>
		[Fact]
		public void AutomaticHeightResize_FollowsMinSize_AndFontSetsTheRowHeight()
		{
			editor.AutomaticHeightResize = true;
			editor.MinSize = new Size(200, 240);
			Assert.Equal(240, editor.Height);
			editor.MinSize = new Size(200, 5);
			Assert.Equal(editor.RowHeight, editor.Height);

			editor.AutomaticHeightResize = false;
			editor.MinSize = new Size(200, 300);
			Assert.Equal(editor.RowHeight, editor.Height);

			// A row's controls, laid out side by side within the row at the new font.
			editor.SourceControl = Grid("Tags");
			editor.CreateFilterCondition();
			editor.Font = new Font(FontFamily.GenericSansSerif, 20f);
			// After the font change, RowHeight is Font.Height plus 14.
			Assert.Equal(editor.Font.Height + 14, editor.RowHeight);
			// Lets the layout at the new font run before the positions are read.
			Application.DoEvents();
			// The condition row is the first control of the editor's only
			// TransparentTableLayoutPanel. Its visible controls, ordered left to right, must each
			// end before the next one starts, and none may reach below RowHeight.
			Control row = editor.Controls.OfType<TransparentTableLayoutPanel>().Single().Controls[0];
			Control[] controls = row.Controls.Cast<Control>().Where(c => c.Visible).OrderBy(c => c.Left).ToArray();
			for (int i = 1; i < controls.Length; i++)
				Assert.True(controls[i - 1].Right <= controls[i].Left);
			Assert.All(controls, c => Assert.True(c.Bottom <= editor.RowHeight));
		}

		#endregion
	}
}
