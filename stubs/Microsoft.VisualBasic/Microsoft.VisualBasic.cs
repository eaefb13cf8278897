// Stand-in for the Visual Basic runtime (Microsoft.VisualBasic.dll), which Debian's Mono lacks and can't be had here.
// It holds only the members DataBuster calls, with Visual Basic's semantics: MsgBox and InputBox as real
// Windows Forms dialogs, VB's 1-based string functions, Val and UBound. The compiler helpers are in CompilerServices.cs.
using System;
using System.Drawing;
using System.Globalization;
using System.Text;
using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;

namespace Microsoft.VisualBasic
{
    public enum CompareMethod
    {
        Binary = 0,
        Text = 1
    }

    // VB's values, which are those of MessageBoxButtons and MessageBoxIcon.
    [Flags]
    public enum MsgBoxStyle
    {
        OkOnly = 0,
        YesNo = 4,
        Critical = 16,
        Exclamation = 48,
        Information = 64
    }

    // VB's values, which are those of DialogResult.
    public enum MsgBoxResult
    {
        Ok = 1,
        Cancel = 2,
        Yes = 6,
        No = 7
    }

    public static class Constants
    {
        public const string vbCrLf = "\r\n";
    }

    public static class Interaction
    {
        // Shows a message box with the buttons (low four bits of the style) and the icon (next four bits).
        public static MsgBoxResult MsgBox(string Prompt, MsgBoxStyle Buttons = MsgBoxStyle.OkOnly, string Title = null)
        {
            MessageBoxButtons buttons = (MessageBoxButtons)(Buttons & (MsgBoxStyle)0x0F);
            MessageBoxIcon icon = (MessageBoxIcon)(Buttons & (MsgBoxStyle)0xF0);
            return (MsgBoxResult)MessageBox.Show(Prompt, Title ?? Application.ProductName, buttons, icon);
        }

        // Asks for a line of text; Cancel returns "". XPos and YPos are in twips (15 to a pixel), -1 centres.
        public static string InputBox(string Prompt, string Title = "", string DefaultResponse = "", int XPos = -1, int YPos = -1)
        {
            using (Form form = new Form())
            {
                Label label = new Label { Text = Prompt, Location = new Point(10, 10), Size = new Size(265, 60) };
                TextBox textBox = new TextBox { Text = DefaultResponse, Location = new Point(10, 78), Width = 350 };
                Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(285, 10), Width = 75 };
                Button cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new Point(285, 40), Width = 75 };
                form.Controls.AddRange(new Control[] { label, textBox, ok, cancel });
                form.AcceptButton = ok;
                form.CancelButton = cancel;
                form.Text = string.IsNullOrEmpty(Title) ? Application.ProductName : Title;
                form.FormBorderStyle = FormBorderStyle.FixedDialog;
                form.MinimizeBox = false;
                form.MaximizeBox = false;
                form.ShowInTaskbar = false;
                form.ClientSize = new Size(370, 110);
                Rectangle screen = Screen.PrimaryScreen.WorkingArea;
                form.StartPosition = FormStartPosition.Manual;
                form.Location = new Point(
                    XPos == -1 ? screen.Left + (screen.Width - form.Width) / 2 : XPos / 15,
                    YPos == -1 ? screen.Top + (screen.Height - form.Height) / 3 : YPos / 15);
                return form.ShowDialog() == DialogResult.OK ? textBox.Text : "";
            }
        }
    }

    public static class Strings
    {
        public static int Len(string Expression)
        {
            return Expression == null ? 0 : Expression.Length;
        }

        // A string's length; for other values, the bytes VB would store them in.
        public static int Len(object Expression)
        {
            switch (Convert.GetTypeCode(Expression))
            {
                case TypeCode.Empty:
                case TypeCode.DBNull:
                    return 0;
                case TypeCode.String:
                    return ((string)Expression).Length;
                case TypeCode.Byte:
                case TypeCode.SByte:
                    return 1;
                case TypeCode.Boolean:
                case TypeCode.Char:
                case TypeCode.Int16:
                case TypeCode.UInt16:
                    return 2;
                case TypeCode.Int32:
                case TypeCode.UInt32:
                case TypeCode.Single:
                    return 4;
                case TypeCode.Int64:
                case TypeCode.UInt64:
                case TypeCode.Double:
                case TypeCode.DateTime:
                    return 8;
                case TypeCode.Decimal:
                    return 16;
                default:
                    throw new InvalidCastException("Len can't measure a " + Expression.GetType().Name + ".");
            }
        }

        public static int InStr(string String1, string String2, CompareMethod Compare = CompareMethod.Binary)
        {
            return InStr(1, String1, String2, Compare);
        }

        // The 1-based position of String2 in String1 from Start, or 0; an empty String2 is found at Start.
        public static int InStr(int Start, string String1, string String2, CompareMethod Compare = CompareMethod.Binary)
        {
            if (Start < 1)
                throw new ArgumentException("Start must be at least 1.", nameof(Start));
            if (Len(String1) == 0 || Start > String1.Length)
                return 0;
            if (Len(String2) == 0)
                return Start;
            if (Compare == CompareMethod.Binary)
                return String1.IndexOf(String2, Start - 1, StringComparison.Ordinal) + 1;
            return CultureInfo.CurrentCulture.CompareInfo.IndexOf(String1, String2, Start - 1, Operators.TextCompareOptions) + 1;
        }

        public static string Left(string str, int Length)
        {
            if (Length < 0)
                throw new ArgumentException("Length must not be negative.", nameof(Length));
            if (str == null)
                return "";
            return Length >= str.Length ? str : str.Substring(0, Length);
        }

        public static string Right(string str, int Length)
        {
            if (Length < 0)
                throw new ArgumentException("Length must not be negative.", nameof(Length));
            if (str == null)
                return "";
            return Length >= str.Length ? str : str.Substring(str.Length - Length);
        }

        // Length characters from the 1-based Start, fewer at the end of the string.
        public static string Mid(string str, int Start, int Length)
        {
            if (Start < 1)
                throw new ArgumentException("Start must be at least 1.", nameof(Start));
            if (Length < 0)
                throw new ArgumentException("Length must not be negative.", nameof(Length));
            if (str == null || Start > str.Length)
                return "";
            return str.Substring(Start - 1, Math.Min(Length, str.Length - Start + 1));
        }

        // VB trims spaces only (also the ideographic one), not tabs.
        public static string LTrim(string str)
        {
            return str == null ? "" : str.TrimStart(' ', '\u3000');
        }

        public static string UCase(string Value)
        {
            return Value == null ? "" : Value.ToUpper(CultureInfo.CurrentCulture);
        }

        // Like VB, gives null for a null or empty Expression.
        public static string Replace(string Expression, string Find, string Replacement)
        {
            if (string.IsNullOrEmpty(Expression))
                return null;
            if (string.IsNullOrEmpty(Find))
                return Expression;
            return Expression.Replace(Find, Replacement ?? "");
        }
    }

    public static class Conversion
    {
        // The number at the start of the text, read with '.' as decimal point; blanks, tabs and line feeds are skipped and
        // reading stops at the first character that can't continue the number. Val("12abc") is 12.
        public static double Val(string InputStr)
        {
            StringBuilder number = new StringBuilder();
            bool digits = false, point = false, exponent = false;
            foreach (char c in InputStr ?? "")
            {
                if (c == ' ' || c == '\t' || c == '\n')
                    continue;
                if (c >= '0' && c <= '9')
                {
                    digits = true;
                    number.Append(c);
                }
                else if ((c == '+' || c == '-') && (number.Length == 0 || number[number.Length - 1] == 'E'))
                    number.Append(c);
                else if (c == '.' && !point && !exponent)
                {
                    point = true;
                    number.Append(c);
                }
                else if ((c == 'e' || c == 'E' || c == 'd' || c == 'D') && digits && !exponent)
                {
                    exponent = true;
                    number.Append('E');
                }
                else
                    break;
            }
            string text = number.ToString().TrimEnd('E', '+', '-');
            return double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out double result) ? result : 0;
        }
    }

    public static class Information
    {
        public static int UBound(Array Array, int Rank = 1)
        {
            return Array.GetUpperBound(Rank - 1);
        }
    }
}
