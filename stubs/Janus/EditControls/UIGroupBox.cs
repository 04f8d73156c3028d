// Stand-in for Janus.Windows.EditControls.UIGroupBox (the real Janus libraries are not served by
// any registry): a Windows Forms GroupBox whose initialization suspends its layout.
using System.ComponentModel;
using System.Windows.Forms;

namespace Janus.Windows.EditControls
{
	public class UIGroupBox : GroupBox, ISupportInitialize
	{
		public void BeginInit()
		{
			SuspendLayout();
		}

		public void EndInit()
		{
			ResumeLayout(false);
		}
	}
}
