// Stand-in for Janus.Windows.EditControls.UIButton (the real Janus libraries are not served by
// any registry): a Windows Forms Button with a tooltip and a horizontal text alignment, whose text
// shows on a button as low as a line of it.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Janus.Windows.Common;

namespace Janus.Windows.EditControls
{
	public class UIButton : Button
	{
		private bool showFocusRectangle = true;
		private TextAlignment textHorizontalAlignment = TextAlignment.Center;
		private string toolTipText;
		private ToolTip toolTip;

		/// <summary>Whether the focus rectangle is drawn when the button has the focus.</summary>
		[DefaultValue(true)]
		public bool ShowFocusRectangle
		{
			get { return showFocusRectangle; }
			set
			{
				showFocusRectangle = value;
				Invalidate();
			}
		}

		/// <summary>
		/// Mono draws a button's text only when a whole line fits 4 pixels inside each edge; this
		/// padding undoes that inset, so a button as low as a line of text still shows it.
		/// </summary>
		protected override Padding DefaultPadding
		{
			get { return new Padding(-4); }
		}

		protected override bool ShowFocusCues
		{
			get { return showFocusRectangle && base.ShowFocusCues; }
		}

		[DefaultValue(null)]
		public VisualStyleManager VisualStyleManager { get; set; }

		[DefaultValue(TextAlignment.Center)]
		public TextAlignment TextHorizontalAlignment
		{
			get { return textHorizontalAlignment; }
			set
			{
				textHorizontalAlignment = value;
				TextAlign = ContentAlignment.MiddleCenter;
			}
		}

		/// <summary>The text of the tooltip shown over the button.</summary>
		[DefaultValue(null)]
		public string ToolTipText
		{
			get { return toolTipText; }
			set
			{
				toolTipText = value;
				if (toolTip == null)
					toolTip = new ToolTip();
				toolTip.SetToolTip(this, value);
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && toolTip != null)
			{
				toolTip.Dispose();
				toolTip = null;
			}
			base.Dispose(disposing);
		}
	}
}
