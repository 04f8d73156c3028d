/*
 * Static helpers for design-time support of the filter editor. CheckJanusDesignerExists tries once
 * to load a separate design assembly, caches whether that worked, and throws whenever it did not.
 * CustomizeBuiltInTexts shows the built-in text dialog directly, outside any designer, and applies
 * the texts on OK.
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
using System.Reflection;


namespace Janus.Windows.FilterEditor.Design
{
    public static class DesignHelper
    {
        #region Private Methods

        /// <summary>
        /// Null until the first check; afterwards it holds the load result for the rest of the
        /// process.
        /// </summary>
        private static bool? _janusDesignerExists = null;

        internal static void CheckJanusDesignerExists()
        {
            if (_janusDesignerExists == null)
            {
                // Any load failure, whatever the exception, is recorded as false, and the load is
                // not retried on later calls.
                try
                {
                    Assembly.Load("Janus.Windows.GridEX.Design.v5, version=5.0.0.0, Culture=neutral, PublicKeyToken=3b2381854b91d743");
                    _janusDesignerExists = true;
                }
                catch 
                {
                    _janusDesignerExists = false;
                }
            }

            if (!_janusDesignerExists.Value)
            {
                throw new Exception("File 'Janus.Windows.FilterEditor.Design.dll' has not been found in the folder of 'Janus.Windows.FilterEditor.dll'.");
            }
        }

        #endregion 

		#region Customize Lists
        public static DialogResult CustomizeBuiltInTexts(FilterEditor filterEditor)
		{
		    BuiltInTextEditor ui = null;
		    try
		    {
		        ui = new BuiltInTextEditor(filterEditor.BuiltInTextList);
		    	
		        DialogResult result = ui.ShowDialog();
		        if (result == DialogResult.OK)
		            ui.WriteTexts();

                // Disposed here and then set to null so the finally block does not dispose it a
                // second time.
                ui.Dispose();
                ui = null;			    
		        return result;
		    }
		    catch (Exception ex)
		    {
		        // Any error while building or showing the dialog is shown in a message box, and
		        // the method then falls through to return Cancel.
		        MessageBox.Show(ex.ToString());
		    }
		    finally
		    {
		        if (ui != null)
		        {
		            ui.Dispose();
		        }
		    }
		    return DialogResult.Cancel;
		}
		#endregion


	}
}
