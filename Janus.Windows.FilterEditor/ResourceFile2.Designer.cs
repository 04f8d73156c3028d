using System.Resources;
using System.Diagnostics;
using System.ComponentModel;
using System.Globalization;
using Janus.Windows.GridEX;

namespace Janus.Windows.FilterEditor
{
  [System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
internal class ResourceFile2
{
  private static System.Resources.ResourceManager resourceMan;
  private static System.Globalization.CultureInfo resourceCulture;

  internal ResourceFile2()
  {
  }

  [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
  internal static System.Resources.ResourceManager ResourceManager
  {
    get
    {
      if (object.ReferenceEquals(resourceMan, null))
      {
        System.Resources.ResourceManager temp = new System.Resources.ResourceManager(typeof(ResourceFile));
        ResourceFile2.resourceMan = temp;
      }
      return resourceMan;
    }
  }

  /// <summary>
  ///   Overrides the current thread's CurrentUICulture property for all
  ///   resource lookups using this strongly typed resource class.
  /// </summary>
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
	internal static System.Drawing.Bitmap calendar {
		get {
			object obj = ResourceManager.GetObject("calendar", resourceCulture);
			return ((System.Drawing.Bitmap)(obj));
		}
	}
	
	internal static System.Drawing.Bitmap TreeNetWorkVar {
		get {
			object obj = ResourceManager.GetObject("TreeNetWorkVar", resourceCulture);
			return ((System.Drawing.Bitmap)(obj));
		}
	}
	
	internal static System.Drawing.Bitmap TreeNetWorkVar2 {
		get {
			object obj = ResourceManager.GetObject("TreeNetWorkVar2", resourceCulture);
			return ((System.Drawing.Bitmap)(obj));
		}
	}
	
	internal static System.Drawing.Bitmap TreeSubRedPaper {
		get {
			object obj = ResourceManager.GetObject("TreeSubRedPaper", resourceCulture);
			return ((System.Drawing.Bitmap)(obj));
		}
	}
}
}
