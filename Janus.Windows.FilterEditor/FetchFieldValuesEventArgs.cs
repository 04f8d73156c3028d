/*
 * Event data carrying one filter condition, fixed when the args are created. It also carries two
 * settable results, HasValueList and ValueList, which start at default(TriState) and null. Only
 * this assembly can create it, through the internal constructor.
 */
using System;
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
	public class FetchFieldValuesEventArgs : EventArgs
	{
		#region Constructor

		internal FetchFieldValuesEventArgs(IJanusCondition condition)
		{
			this.filterCondition = condition;
		}

		#endregion

		#region Private Fields
		private TriState hasValueList;
		private IJanusCondition filterCondition;

		private IJanusValueItemCollection janusValueItemCollection;

		#endregion

		#region Public Properties

		/// <summary>
		/// Writable so the receiver of the event can report back; the value is stored exactly as
		/// given.
		/// </summary>
		public TriState HasValueList
		{
			get
			{
                return this.hasValueList;
			}

            set
			{
                this.hasValueList = value;
			}
		}

		public IJanusCondition FilterCondition
		{
			get
			{				
                return this.filterCondition;
			}
		}

		public IJanusValueItemCollection ValueList
		{
			get
			{
                return this.janusValueItemCollection;
			}
			set
			{
                this.janusValueItemCollection = value;
			}
		} 
		#endregion
	}
}
