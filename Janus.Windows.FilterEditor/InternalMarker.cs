/*
 * Empty class with only an internal constructor, so it holds no state and no code outside this
 * assembly can create one.
 */
using System.Drawing.Drawing2D;
using System.Drawing.Design;
using System.ComponentModel.Design;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.Resources;
using System.Drawing.Imaging;
using Janus.Windows.Common.Layouts;
using Janus.Windows.Common.Layouts.Xml;
using Janus.Windows.Common;
using Janus.Windows.UI.CommandBars;
using Janus.Windows.GridEX;
using Janus.Windows.GridEX.EditControls;
using Janus.Windows.FilterEditor.Design;
using Janus.Data;


namespace Janus.Windows.FilterEditor
{
	internal class InternalMarker
	{
		#region Constructor

		/// <summary>
		/// Does nothing, so creating an instance has no side effects.
		/// </summary>
		internal InternalMarker()
		{
		}

		#endregion
	}
}
