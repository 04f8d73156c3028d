/*
 * Contract for the object hosting a filter condition. It gives access to the editor, its texts,
 * the condition, the row height and the visual styles. It also offers notifications for added,
 * removed and changed conditions and a request to invalidate them.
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
	internal interface IFilterConditionHost
	{
		FilterEditor FilterEditor { get;}
		BuiltInTextList BuiltInTextList { get;}
		IJanusCondition FilterCondition { get;}
		int RowHeight { get;}
		VisualStyleManager VisualStyleManager { get;}
		/// <summary>
		/// Removal passes the container, while addition passes the condition itself.
		/// </summary>
		void OnChildConditionRemoved(FilterConditionContainer fContainer);
		void OnChildConditionAdded(IJanusCondition condition);
		void InvalidateConditions();
		void OnConditionChanged(IJanusCondition condition);
	}
}
