using System.Drawing;
using System.Windows.Forms;

namespace Janus.Windows.FilterEditor
{
	/// <summary>
	/// The table the FilterEditor lays out its negate button and condition rows in; it is drawn
	/// transparent so the editor's own background shows through.
	/// </summary>
	internal class TransparentTableLayoutPanel : TableLayoutPanel
	{
		#region Constructor

		internal TransparentTableLayoutPanel()
		{
			SetStyle(ControlStyles.SupportsTransparentBackColor, true);
			SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
			BackColor = Color.Transparent;
			Margin = Padding.Empty;
		}

		#endregion
	}
}
