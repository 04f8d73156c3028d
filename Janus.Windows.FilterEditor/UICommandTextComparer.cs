/*
 * Non-generic comparer that orders UICommand objects by their Text using String.Compare, for sorts
 * that take an IComparer.
 */
using System;
using System.Collections;
using System.Drawing.Drawing2D;
using System.Drawing.Design;
using System.ComponentModel.Design;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.Resources;
using System.Drawing.Imaging;
using System.Collections.Generic;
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
	internal class UICommandTextComparer : System.Collections.IComparer
	{

		#region Constructor

		internal UICommandTextComparer()
		{
		}

		#endregion

		public int Compare(object x, object y)
		{
			// If either side is null, the pair counts as equal.
			if (x == null || y == null)
				return 0;
			
			// An object of any other type fails here with InvalidCastException.
			UICommand commandX = (UICommand)x;
			UICommand commandY = (UICommand)y;
						
			// Culture-sensitive, case-sensitive comparison of the two texts; a null Text sorts
			// before any string.
			return String.Compare(commandX.Text, commandY.Text);
		}

	}
}
