// Stand-in for Janus.Windows.EditControls.UICheckBox (the real Janus libraries are not served by
// any registry): a Windows Forms CheckBox.
using System.Windows.Forms;

namespace Janus.Windows.EditControls
{
	public class UICheckBox : CheckBox
	{
	}
}
