/*
 * Gives the property grid a modal editor for a FilterEditor's built-in texts. EditValue opens the
 * BuiltInTextEditor dialog on the list through the designer's editor service. When the user
 * confirms, it writes the texts back into the list. It then raises component changing and changed
 * notifications for the BuiltInTextList property so the designer registers the edit. GetEditStyle
 * reports Modal whenever there is an instance to edit.
 */
using System;
using System.Drawing.Drawing2D;
using System.Drawing.Design;
using System.ComponentModel;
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


namespace Janus.Windows.FilterEditor
{
	public class BuiltInTextListEditor : UITypeEditor
    {
	    #region Private Fields

	    /// <summary>
	    /// Assigned again on each EditValue call.
	    /// </summary>
	    private IWindowsFormsEditorService edSvc;

	    #endregion

		#region UITypeEditor Overriden Methods

		public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
		{
			// Without a context instance, provider or editor service, nothing is shown and the
			// incoming value is returned unchanged.
			if (context != null && context.Instance != null && provider != null)
			{
				edSvc = (IWindowsFormsEditorService) provider.GetService(typeof(IWindowsFormsEditorService));
				if (edSvc != null)
				{
					// The instance is cast to FilterEditor, so this editor only works on that
					// type.
					BuiltInTextEditor ui = new BuiltInTextEditor(((FilterEditor)context.Instance).BuiltInTextList);
					DialogResult result = edSvc.ShowDialog(ui);
				    
                    if (result == DialogResult.OK)
					{
						ui.WriteTexts();
						IComponentChangeService componentChangeService = (IComponentChangeService)provider.GetService(typeof(IComponentChangeService));
                        if (componentChangeService != null)
                        {
                            PropertyDescriptor propDescriptor = TypeDescriptor.GetProperties(context.Instance)["BuiltInTextList"];
                            componentChangeService.OnComponentChanging(context.Instance, propDescriptor);
						    // The new value reported is the editor's BuiltInTextsData, not the
						    // list object.
						    componentChangeService.OnComponentChanged(context.Instance, propDescriptor, "", ((FilterEditor)context.Instance).BuiltInTextsData);
                        }
					}
				}
			}
		   
		    // Edits land in the existing list object, so the same reference is returned.
		    return value;
		}

		public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
		{
			if (context != null && context.Instance != null)
			{
				return UITypeEditorEditStyle.Modal;
			}

			return base.GetEditStyle (context);
		}

	    #endregion

	}
}
