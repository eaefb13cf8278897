// Stand-in for the Resco DetailView controls (Resco.Controls), which can't be had here.
// DetailView: a control that lays out its items top to bottom, one row each: the label
// LabelWidth wide, a gap of SeparatorWidth, then the item's editor; the rows scroll when
// they don't fit. ItemPageBreak items split the items into pages: only the current page
// shows, and the < > buttons at the bottom turn the pages. It raises the item events as the
// user works in the editors. DataSource is only kept: the program fills the items itself.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Resco.Controls
{
	public class DetailView : Control
	{
		readonly List<Item> items = new List<Item>();
		readonly Panel body = new Panel { Dock = DockStyle.Fill, AutoScroll = true };
		readonly Panel pager = new Panel { Dock = DockStyle.Bottom, Height = 22, Visible = false };
		readonly Button previous = new Button { Text = "<", Dock = DockStyle.Left, Width = 30 };
		readonly Button next = new Button { Text = ">", Dock = DockStyle.Right, Width = 30 };
		readonly Label pageLabel = new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter };
		readonly ErrorProvider errors = new ErrorProvider { BlinkStyle = ErrorBlinkStyle.NeverBlink };
		int labelWidth = 60;
		int separatorWidth = 4;
		int currentPage;
		bool autoRefresh = true;

		public DetailView()
		{
			Items = new ItemCollection(this, items);
			pager.Controls.Add(pageLabel);
			pager.Controls.Add(previous);
			pager.Controls.Add(next);
			Controls.Add(body);
			Controls.Add(pager);
			previous.Click += (s, e) => CurrentPageIndex--;
			next.Click += (s, e) => CurrentPageIndex++;
			body.Click += (s, e) => ClickSurface(e);
			body.Resize += (s, e) => LayoutItems();
		}

		public event ItemEventHandler ItemChanged;
		public event ItemEventHandler ItemGotFocus;
		public event ItemEventHandler ItemLostFocus;
		public event ItemEventHandler ItemClick;
		public event ItemValidatingEventHandler ItemValidating;
		public event PageChangingEventHandler PageChanging;

		public ItemCollection Items { get; }

		public int LabelWidth
		{
			get => labelWidth;
			set
			{
				labelWidth = value;
				LayoutItems();
			}
		}

		public int SeparatorWidth
		{
			get => separatorWidth;
			set
			{
				separatorWidth = value;
				LayoutItems();
			}
		}

		public object DataSource { get; set; }

		// While false, changes to the items are not laid out; setting it lays them out.
		public bool AutoRefresh
		{
			get => autoRefresh;
			set
			{
				autoRefresh = value;
				LayoutItems();
			}
		}

		// The item whose editor has the focus; setting null takes the focus from the items.
		public Item SelectedItem
		{
			get => items.FirstOrDefault(item => item.Editor.ContainsFocus);
			set
			{
				if (value == null)
				{
					Focus();
				}
				else
				{
					value.Editor.Focus();
				}
			}
		}

		public Item[] CurrentPage => Pages()[currentPage].ToArray();

		public int CurrentPageIndex
		{
			get => currentPage;
			set
			{
				if (value == currentPage || value < 0 || value >= Pages().Count)
				{
					return;
				}
				PageChangeEventArgs e = new PageChangeEventArgs(currentPage);
				PageChanging?.Invoke(this, e);
				if (e.Cancel)
				{
					return;
				}
				currentPage = value;
				body.AutoScrollPosition = Point.Empty;
				LayoutItems();
			}
		}

		public void ClearErrorMessages()
		{
			foreach (Item item in items)
			{
				item.ErrorMessage = "";
			}
		}

		internal void AddItem(Item item)
		{
			item.Owner = this;
			items.Add(item);
			body.Controls.Add(item.LabelControl);
			body.Controls.Add(item.Editor);
			errors.SetIconAlignment(item.Editor, ErrorIconAlignment.MiddleLeft);
			LayoutItems();
		}

		internal void ClearItems()
		{
			foreach (Item item in items)
			{
				errors.SetError(item.Editor, "");
				item.Owner = null;
			}
			items.Clear();
			body.Controls.Clear();
			currentPage = 0;
			LayoutItems();
		}

		internal void ClickSurface(EventArgs e)
		{
			Focus();
			OnClick(e);
		}

		internal void ShowError(Item item)
		{
			errors.SetError(item.Editor, item.ErrorMessage);
		}

		internal void OnItemChanged(Item item)
		{
			ItemChanged?.Invoke(this, new ItemEventArgs(item));
		}

		internal void OnItemGotFocus(Item item)
		{
			ItemGotFocus?.Invoke(this, new ItemEventArgs(item));
		}

		internal void OnItemLostFocus(Item item)
		{
			ItemLostFocus?.Invoke(this, new ItemEventArgs(item));
		}

		internal void OnItemClick(Item item)
		{
			ItemClick?.Invoke(this, new ItemEventArgs(item));
		}

		// Returns whether the handlers cancelled the change.
		internal bool OnItemValidating(Item item)
		{
			ValidatingEventArgs e = new ValidatingEventArgs(item);
			ItemValidating?.Invoke(this, e);
			return e.Cancel;
		}

		internal void LayoutItems()
		{
			if (!autoRefresh)
			{
				return;
			}
			List<List<Item>> pages = Pages();
			pager.Visible = pages.Count > 1;
			pageLabel.Text = (currentPage + 1) + " / " + pages.Count;
			previous.Enabled = currentPage > 0;
			next.Enabled = currentPage < pages.Count - 1;
			List<Item> page = pages[currentPage];
			foreach (Item item in items)
			{
				item.Show(page.Contains(item));
			}
			if (PlaceRows(page, body.Width) > body.Height)
			{
				PlaceRows(page, body.Width - SystemInformation.VerticalScrollBarWidth);
			}
		}

		// Returns the height of the rows.
		int PlaceRows(List<Item> page, int width)
		{
			int top = body.AutoScrollPosition.Y;
			int y = top;
			foreach (Item item in page)
			{
				y += item.Place(y, width, labelWidth, separatorWidth);
			}
			return y - top;
		}

		// The items of each page; a page break at the very end starts no page.
		List<List<Item>> Pages()
		{
			List<List<Item>> pages = new List<List<Item>> { new List<Item>() };
			foreach (Item item in items)
			{
				if (item is ItemPageBreak)
				{
					pages.Add(new List<Item>());
				}
				else
				{
					pages[pages.Count - 1].Add(item);
				}
			}
			if (pages.Count > 1 && pages[pages.Count - 1].Count == 0)
			{
				pages.RemoveAt(pages.Count - 1);
			}
			return pages;
		}
	}

	public class ItemCollection
	{
		readonly DetailView view;
		readonly List<Item> items;

		internal ItemCollection(DetailView view, List<Item> items)
		{
			this.view = view;
			this.items = items;
		}

		public int Count => items.Count;

		public Item this[int index] => items[index];

		// The first item of that Name, or null.
		public Item this[string name] => items.FirstOrDefault(item => item.Name == name);

		public void Add(Item item)
		{
			view.AddItem(item);
		}

		public void Clear()
		{
			view.ClearItems();
		}
	}
}
