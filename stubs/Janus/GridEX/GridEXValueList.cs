// Stand-in for the Janus GridEX value list: the value stored in a cell and the text shown for it.
using System.Collections;
using System.Collections.Generic;
using Janus.Data;

namespace Janus.Windows.GridEX
{
	public class GridEXValueListItem : IJanusValueItem
	{
		public GridEXValueListItem(object value, string text)
		{
			Value = value;
			Text = text;
		}

		public object Value { get; private set; }
		public string Text { get; private set; }
	}

	public class GridEXValueListItemCollection : IJanusValueItemCollection
	{
		private readonly List<GridEXValueListItem> items = new List<GridEXValueListItem>();

		public int Count { get { return items.Count; } }

		IJanusValueItem IJanusValueItemCollection.this[int index] { get { return items[index]; } }

		public GridEXValueListItem Add(object value, string text)
		{
			GridEXValueListItem item = new GridEXValueListItem(value, text);
			items.Add(item);
			return item;
		}

		public IEnumerator GetEnumerator()
		{
			return items.GetEnumerator();
		}
	}
}
