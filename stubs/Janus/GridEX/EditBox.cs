// Stand-in for Janus.Windows.GridEX.EditControls.EditBox (the real Janus libraries are not served
// by any registry): a Windows Forms TextBox.
using System.Windows.Forms;

namespace Janus.Windows.GridEX.EditControls
{
	public class EditBox : TextBox
	{
	}
}
