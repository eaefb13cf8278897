// Stand-in for the Resco DetailView controls (Resco.Controls), which can't be had here.
// The event data and delegate types DetailView raises: an item's events, its validation
// and a page change.
using System;

namespace Resco.Controls
{
	public delegate void ItemEventHandler(object sender, ItemEventArgs e);

	public delegate void ItemValidatingEventHandler(object sender, ValidatingEventArgs e);

	public delegate void PageChangingEventHandler(object sender, PageChangeEventArgs e);

	public class ItemEventArgs : EventArgs
	{
		public ItemEventArgs(Item item)
		{
			this.item = item;
		}

		public Item item { get; }

		public string Name => item.Name;
	}

	// NewText is what the editor holds as the user leaves it; Cancel keeps the user there.
	public class ValidatingEventArgs : EventArgs
	{
		public ValidatingEventArgs(Item item)
		{
			this.item = item;
			NewText = item.Text;
			NewValue = item.Value;
		}

		public Item item { get; }

		public string NewText { get; set; }

		public object NewValue { get; set; }

		public bool Cancel { get; set; }
	}

	// Cancel keeps the page at OldPageIndex.
	public class PageChangeEventArgs : EventArgs
	{
		public PageChangeEventArgs(int oldPageIndex)
		{
			OldPageIndex = oldPageIndex;
		}

		public int OldPageIndex { get; }

		public bool Cancel { get; set; }
	}
}
