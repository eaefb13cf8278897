// Stand-in for the Resco DetailView controls (Resco.Controls), which can't be had here.
// The kinds of item, each with a real Windows Forms editor: text box, combo box, check box,
// date picker, number box, and a link (a button that raises ItemClick); ItemPageBreak starts
// the next page. Each raises ItemChanged when its editor's value changes.
using System;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace Resco.Controls
{
	public class ItemTextBox : Item
	{
		public ItemTextBox() : base(new TextBox())
		{
			Editor.TextChanged += (s, e) => Changed();
		}

		TextBox Box => (TextBox)Editor;

		public bool MultiLine
		{
			get => Box.Multiline;
			set
			{
				Box.Multiline = value;
				Owner?.LayoutItems();
			}
		}

		public bool WordWrap
		{
			get => Box.WordWrap;
			set => Box.WordWrap = value;
		}
	}

	// The value is the text: picked from the list or typed. Mono's ComboBox raises no TextChanged when
	// SelectedIndex brings back the text it had before it was emptied, so a new selection is checked too.
	public class ItemComboBox : Item
	{
		string text = "";

		public ItemComboBox() : base(new ComboBox())
		{
			Editor.TextChanged += (s, e) => TextMayHaveChanged();
			Box.SelectedIndexChanged += (s, e) => TextMayHaveChanged();
		}

		ComboBox Box => (ComboBox)Editor;

		void TextMayHaveChanged()
		{
			if (Box.Text != text)
			{
				text = Box.Text;
				Changed();
			}
		}

		public int SelectedIndex
		{
			get => Box.SelectedIndex;
			set => Box.SelectedIndex = value;
		}

		public string[] StringData
		{
			get => Box.Items.Cast<object>().Select(Convert.ToString).ToArray();
			set
			{
				Box.Items.Clear();
				Box.Items.AddRange(value);
			}
		}

		public void Add(object item)
		{
			Box.Items.Add(item);
		}

		public void Clear()
		{
			Box.Items.Clear();
			Box.Text = "";
		}
	}

	// Text is the caption beside the box; Value is the bool.
	public class ItemCheckBox : Item
	{
		public ItemCheckBox() : base(new CheckBox())
		{
			Box.CheckedChanged += (s, e) => Changed();
		}

		CheckBox Box => (CheckBox)Editor;

		public bool Checked
		{
			get => Box.Checked;
			set => Box.Checked = value;
		}

		public bool ThreeState
		{
			get => Box.ThreeState;
			set => Box.ThreeState = value;
		}

		public override object Value
		{
			get => Box.Checked;
			set => Box.Checked = Convert.ToBoolean(value);
		}
	}

	public enum RescoDateTimePickerStyle
	{
		DateTime,
		Date
	}

	// Text is the date as text; text that is no date (an empty field) leaves the date as it is.
	public class ItemDateTime : Item
	{
		RescoDateTimePickerStyle dateTimeStyle;

		public ItemDateTime() : base(new DateTimePicker())
		{
			Picker.ValueChanged += (s, e) => Changed();
			DateTimeStyle = RescoDateTimePickerStyle.DateTime;
		}

		DateTimePicker Picker => (DateTimePicker)Editor;

		public RescoDateTimePickerStyle DateTimeStyle
		{
			get => dateTimeStyle;
			set
			{
				dateTimeStyle = value;
				DateTimeFormatInfo format = CultureInfo.CurrentCulture.DateTimeFormat;
				Picker.Format = DateTimePickerFormat.Custom;
				Picker.CustomFormat = value == RescoDateTimePickerStyle.Date ? format.ShortDatePattern
					: format.ShortDatePattern + " " + format.ShortTimePattern;
			}
		}

		public override string Text
		{
			get => Picker.Value.ToString(dateTimeStyle == RescoDateTimePickerStyle.Date ? "d" : "g");
			set
			{
				if (DateTime.TryParse(value, out DateTime date))
				{
					Picker.Value = date;
				}
			}
		}

		public override object Value
		{
			get => Picker.Value;
			set => Picker.Value = Convert.ToDateTime(value);
		}
	}

	public class ItemNumeric : Item
	{
		public ItemNumeric() : base(new NumericUpDown { Maximum = int.MaxValue })
		{
			Box.ValueChanged += (s, e) => Changed();
		}

		NumericUpDown Box => (NumericUpDown)Editor;

		public decimal NumericValue
		{
			get => Box.Value;
			set => Box.Value = value;
		}

		public decimal Minimum
		{
			get => Box.Minimum;
			set => Box.Minimum = value;
		}

		public override string Text
		{
			get => Box.Value.ToString();
			set => Box.Value = decimal.Parse(value);
		}

		public override object Value
		{
			get => Box.Value;
			set => Box.Value = Convert.ToDecimal(value);
		}
	}

	// A button; ButtonLike gives it a raised button's look, otherwise it is flat like a link.
	// Its TextBackColor fills it (the designer shows chosen colours this way).
	public class ItemLink : Item
	{
		public ItemLink() : base(new Button())
		{
			Box.FlatAppearance.BorderSize = 0;
			Box.FlatStyle = FlatStyle.Flat;
			Box.Click += (s, e) => Owner?.OnItemClick(this);
		}

		Button Box => (Button)Editor;

		public bool ButtonLike
		{
			get => Box.FlatStyle == FlatStyle.Standard;
			set => Box.FlatStyle = value ? FlatStyle.Standard : FlatStyle.Flat;
		}
	}

	public class ItemPageBreak : Item
	{
	}
}
