// Stand-in for Janus.Windows.UI.Dock.UIPager (the real Janus libraries are not served by any
// registry): a Panel that holds one child control filling it and scrolls it when the panel is
// smaller than MinSize.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Janus.Windows.Common;

namespace Janus.Windows.UI.Dock
{
	public enum ScrollMode { Both, Auto }

	public enum PanelInnerAreaStyle { Standard, UseFormatStyle }

	/// <summary>A scrolling panel for ChildControl; MinSize is the size it scrolls over.</summary>
	public class UIPager : Panel
	{
		private Control childControl;
		private Size minSize = Size.Empty;
		private ScrollMode scrollMode = ScrollMode.Auto;
		private int scrollStep = 1;

		/// <summary>The control shown in the panel, docked to fill it.</summary>
		public Control ChildControl
		{
			get { return childControl; }
			set
			{
				if (childControl == value)
					return;
				if (childControl != null)
					Controls.Remove(childControl);
				childControl = value;
				if (childControl != null)
				{
					childControl.Dock = DockStyle.Fill;
					Controls.Add(childControl);
				}
			}
		}

		/// <summary>The smallest size the child gets; past it the panel scrolls.</summary>
		public Size MinSize
		{
			get { return minSize; }
			set
			{
				minSize = value;
				UpdateScrolling();
			}
		}

		[DefaultValue(ScrollMode.Auto)]
		public ScrollMode ScrollMode
		{
			get { return scrollMode; }
			set
			{
				scrollMode = value;
				UpdateScrolling();
			}
		}

		/// <summary>Pixels moved by one click on a scroll bar arrow.</summary>
		public int ScrollStep
		{
			get { return scrollStep; }
			set
			{
				scrollStep = value;
				HorizontalScroll.SmallChange = value;
				VerticalScroll.SmallChange = value;
			}
		}

		/// <summary>Both styles paint the panel's own background; the setting is kept.</summary>
		[DefaultValue(PanelInnerAreaStyle.Standard)]
		public PanelInnerAreaStyle InnerAreaStyle { get; set; }

		[DefaultValue(null)]
		public string ColorScheme { get; set; }

		[DefaultValue(null)]
		public VisualStyleManager VisualStyleManager { get; set; }

		private void UpdateScrolling()
		{
			AutoScroll = true;
			AutoScrollMinSize = minSize;
		}

		/// <summary>
		/// A right-click inside the pager belongs to the pager and its pages: with no menu of its
		/// own it is not passed on to the parent's menu.
		/// </summary>
		protected override void WndProc(ref Message m)
		{
			const int WM_CONTEXTMENU = 0x007B;
			if (m.Msg == WM_CONTEXTMENU && ContextMenuStrip == null)
				return;
			base.WndProc(ref m);
		}
	}
}
