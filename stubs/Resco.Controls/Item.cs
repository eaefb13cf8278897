// Stand-in for the Resco DetailView controls (Resco.Controls), which can't be had here.
// Item: one row of a DetailView, a label and an editor control. The plain Item shows its
// Text in a label; Style = Separator makes any item a heading row, its label LabelHeight
// tall across the whole width and no editor. The kinds with real editors are in Items.cs.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Resco.Controls
{
	public enum RescoItemStyle
	{
		Normal,
		Separator
	}

	public class Item
	{
		internal readonly Label LabelControl = new Label();
		internal readonly Control Editor;
		internal DetailView Owner;
		HorizontalAlignment labelAlignment;
		int height = 16;
		int labelHeight = 16;
		RescoItemStyle style;
		string errorMessage = "";

		public Item() : this(new Label())
		{
		}

		internal Item(Control editor)
		{
			Editor = editor;
			LabelAlignment = HorizontalAlignment.Left;
			LabelControl.Click += (s, e) => Owner?.ClickSurface(e);
			editor.Enter += (s, e) => Owner?.OnItemGotFocus(this);
			editor.Leave += (s, e) => Owner?.OnItemLostFocus(this);
			editor.Validating += (s, e) => e.Cancel = Owner != null && Owner.OnItemValidating(this);
		}

		public string Name { get; set; }

		public string Label
		{
			get => LabelControl.Text;
			set => LabelControl.Text = value;
		}

		public virtual string Text
		{
			get => Editor.Text;
			set => Editor.Text = value;
		}

		public virtual object Value
		{
			get => Text;
			set => Text = Convert.ToString(value);
		}

		public bool Enabled
		{
			get => Editor.Enabled;
			set => Editor.Enabled = value;
		}

		public int Height
		{
			get => height;
			set
			{
				height = value;
				Owner?.LayoutItems();
			}
		}

		public int LabelHeight
		{
			get => labelHeight;
			set
			{
				labelHeight = value;
				Owner?.LayoutItems();
			}
		}

		public RescoItemStyle Style
		{
			get => style;
			set
			{
				style = value;
				Owner?.LayoutItems();
			}
		}

		public HorizontalAlignment LabelAlignment
		{
			get => labelAlignment;
			set
			{
				labelAlignment = value;
				LabelControl.TextAlign = value == HorizontalAlignment.Center ? ContentAlignment.MiddleCenter
					: value == HorizontalAlignment.Right ? ContentAlignment.MiddleRight : ContentAlignment.MiddleLeft;
			}
		}

		public Font LabelFont
		{
			get => LabelControl.Font;
			set => LabelControl.Font = value;
		}

		public Color LabelBackColor
		{
			get => LabelControl.BackColor;
			set => LabelControl.BackColor = value;
		}

		public Color LabelForeColor
		{
			get => LabelControl.ForeColor;
			set => LabelControl.ForeColor = value;
		}

		public Font TextFont
		{
			get => Editor.Font;
			set => Editor.Font = value;
		}

		public Color TextBackColor
		{
			get => Editor.BackColor;
			set => Editor.BackColor = value;
		}

		public Color TextForeColor
		{
			get => Editor.ForeColor;
			set => Editor.ForeColor = value;
		}

		// Shown by the DetailView as an error icon at the editor; "" for none.
		public string ErrorMessage
		{
			get => errorMessage;
			set
			{
				errorMessage = value ?? "";
				Owner?.ShowError(this);
			}
		}

		// Raised by the kinds of item when their editor's value changes.
		internal void Changed()
		{
			Owner?.OnItemChanged(this);
		}

		internal void Show(bool visible)
		{
			LabelControl.Visible = visible;
			Editor.Visible = visible && style != RescoItemStyle.Separator;
		}

		// Puts the row at y and returns its height.
		internal int Place(int y, int width, int labelWidth, int separatorWidth)
		{
			if (style == RescoItemStyle.Separator)
			{
				LabelControl.SetBounds(0, y, width, labelHeight);
				return labelHeight;
			}
			int left = labelWidth + separatorWidth;
			Editor.SetBounds(left, y, Math.Max(width - left, 0), height);
			int rowHeight = Math.Max(height, Editor.Height);
			LabelControl.SetBounds(0, y, labelWidth, rowHeight);
			return rowHeight;
		}
	}
}
