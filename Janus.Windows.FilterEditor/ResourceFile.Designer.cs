using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Design;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.Resources;
using System.Globalization;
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
	[System.Diagnostics.DebuggerNonUserCode]
	[System.CodeDom.Compiler.GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
	internal class ResourceFile
	{
		private static System.Resources.ResourceManager resourceMan;
		
		private static System.Globalization.CultureInfo resourceCulture;
		
		[System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
		internal ResourceFile()
		{
		}
		
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
		internal static System.Resources.ResourceManager ResourceManager
		{
			get
			{
				if (object.ReferenceEquals(resourceMan, null))
				{
					System.Resources.ResourceManager temp = new System.Resources.ResourceManager("Janus.Windows.FilterEditor.SR.ResourceFile", typeof(ResourceFile).Assembly);
					resourceMan = temp;
				}
				return resourceMan;
			}
		}
		
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
		internal static System.Globalization.CultureInfo Culture
		{
			get
			{
				return resourceCulture;
			}
			set
			{
				resourceCulture = value;
			}
		}
		
		internal static System.Drawing.Bitmap calendar
		{
			get
			{
				object obj = ResourceManager.GetObject("calendar", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		internal static System.Drawing.Bitmap TreeNetWorkVar
		{
			get
			{
				object obj = ResourceManager.GetObject("TreeNetWorkVar", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		internal static System.Drawing.Bitmap TreeNetWorkVar2
		{
			get
			{
				object obj = ResourceManager.GetObject("TreeNetWorkVar2", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		internal static System.Drawing.Bitmap TreeSubRedPaper
		{
			get
			{
				object obj = ResourceManager.GetObject("TreeSubRedPaper", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
	}
}
