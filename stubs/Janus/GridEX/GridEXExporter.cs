// Stand-in for Janus.Windows.GridEX.Export.GridEXExporter (the real Janus libraries are not served
// by any registry): a component the form holds; the form exports nothing through it.
using System.ComponentModel;

namespace Janus.Windows.GridEX.Export
{
	public class GridEXExporter : Component
	{
		public GridEXExporter(IContainer container)
		{
			container.Add(this);
		}
	}
}
