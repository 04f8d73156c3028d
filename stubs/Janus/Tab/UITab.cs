// Stand-in for Janus.Windows.UI.Tab.UITab and UITabPage (the real Janus libraries are not served
// by any registry): a Windows Forms TabControl and TabPage.
using System.ComponentModel;
using System.Windows.Forms;

namespace Janus.Windows.UI.Tab
{
	public enum TabVisualStyle { Standard, Office2007 }

	/// <summary>A tab control of UITabPage whose initialization suspends its layout.</summary>
	public class UITab : TabControl, ISupportInitialize
	{
		[DefaultValue(TabVisualStyle.Standard)]
		public TabVisualStyle VisualStyle { get; set; }

		public void BeginInit()
		{
			SuspendLayout();
		}

		public void EndInit()
		{
			ResumeLayout(false);
		}
	}

	public class UITabPage : TabPage
	{
	}
}
