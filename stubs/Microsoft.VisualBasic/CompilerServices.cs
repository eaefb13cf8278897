// Stand-in for Microsoft.VisualBasic.CompilerServices from the Visual Basic runtime, which Debian's Mono lacks
// and can't be had here. These are the helpers the VB compiler calls and that DataBuster's converted code calls
// directly: VB's conversions (null gives the type's default, True is -1), its comparisons (a null string is ""),
// ReDim Preserve's array copy, and the marks of a VB module and of On Error.
using System;
using System.Globalization;

namespace Microsoft.VisualBasic.CompilerServices
{
    // Marks a VB Module; C# needs nothing from it.
    [AttributeUsage(AttributeTargets.Class, Inherited = false, AllowMultiple = false)]
    public sealed class StandardModuleAttribute : Attribute
    {
    }

    public static class Conversions
    {
        // VB's CStr: null stays null; a date leaves out a midnight time.
        public static string ToString(object Value)
        {
            if (Value is DateTime date)
                return StringType.FromDate(date);
            return Value == null ? null : Convert.ToString(Value, CultureInfo.CurrentCulture);
        }

        // VB's CInt: null is 0, True is -1, text is read as a number, fractions round half to even.
        public static int ToInteger(object Value)
        {
            if (Value == null)
                return 0;
            if (Value is bool flag)
                return flag ? -1 : 0;
            if (Value is string text)
                return Convert.ToInt32(double.Parse(text, CultureInfo.CurrentCulture));
            return Convert.ToInt32(Value, CultureInfo.CurrentCulture);
        }

        // VB's CBool: null is False, a number is True unless 0, text is "True", "False" or a number.
        public static bool ToBoolean(object Value)
        {
            if (Value == null)
                return false;
            if (Value is string text)
                return bool.TryParse(text, out bool flag) ? flag : double.Parse(text, CultureInfo.CurrentCulture) != 0;
            return Convert.ToBoolean(Value, CultureInfo.CurrentCulture);
        }
    }

    // The older (VB 2002/2003) names of the same conversions and comparison.
    public static class StringType
    {
        public static string FromObject(object Value)
        {
            return Conversions.ToString(Value);
        }

        public static string FromInteger(int Value)
        {
            return Value.ToString(CultureInfo.CurrentCulture);
        }

        // The date alone at midnight, the time alone on VB's zero date (1 January of year 1), else both.
        public static string FromDate(DateTime Value)
        {
            if (Value.Date == DateTime.MinValue)
                return Value.ToString("T", CultureInfo.CurrentCulture);
            if (Value.TimeOfDay == TimeSpan.Zero)
                return Value.ToString("d", CultureInfo.CurrentCulture);
            return Value.ToString("G", CultureInfo.CurrentCulture);
        }

        public static int StrCmp(string sLeft, string sRight, bool TextCompare)
        {
            return Operators.CompareString(sLeft, sRight, TextCompare);
        }
    }

    public static class IntegerType
    {
        public static int FromObject(object Value)
        {
            return Conversions.ToInteger(Value);
        }
    }

    public static class ObjectType
    {
        // -1, 0 or 1 as VB's comparison of two values of any type.
        public static int ObjTst(object o1, object o2, bool TextCompare)
        {
            return Operators.CompareObjects(o1, o2, TextCompare);
        }
    }

    public static class Operators
    {
        internal const CompareOptions TextCompareOptions = CompareOptions.IgnoreCase | CompareOptions.IgnoreKanaType | CompareOptions.IgnoreWidth;

        // -1, 0 or 1; null compares as "". Binary compares the characters' codes, text the culture's order ignoring case.
        public static int CompareString(string Left, string Right, bool TextCompare)
        {
            if (TextCompare)
                return Math.Sign(CultureInfo.CurrentCulture.CompareInfo.Compare(Left ?? "", Right ?? "", TextCompareOptions));
            return Math.Sign(string.CompareOrdinal(Left ?? "", Right ?? ""));
        }

        public static bool ConditionalCompareObjectEqual(object Left, object Right, bool TextCompare)
        {
            return CompareObjects(Left, Right, TextCompare) == 0;
        }

        public static bool ConditionalCompareObjectLess(object Left, object Right, bool TextCompare)
        {
            return CompareObjects(Left, Right, TextCompare) < 0;
        }

        // Two strings (or nulls) compare as strings; anything else as numbers, with True as -1 and null as 0.
        internal static int CompareObjects(object Left, object Right, bool TextCompare)
        {
            if ((Left == null || Left is string) && (Right == null || Right is string))
                return CompareString((string)Left, (string)Right, TextCompare);
            return ToDouble(Left).CompareTo(ToDouble(Right));
        }

        private static double ToDouble(object Value)
        {
            if (Value == null)
                return 0;
            if (Value is bool flag)
                return flag ? -1 : 0;
            return Convert.ToDouble(Value, CultureInfo.CurrentCulture);
        }
    }

    public static class ProjectData
    {
        // In VB these fill and clear the Err object at On Error; DataBuster never reads Err, so there is nothing to keep.
        public static void SetProjectError(Exception ex)
        {
        }

        public static void ClearProjectError()
        {
        }
    }

    public static class Utils
    {
        // ReDim Preserve: copies into the new array as many elements as fit and returns it; a null source copies nothing.
        public static Array CopyArray(Array arySrc, Array aryDest)
        {
            if (arySrc != null)
                Array.Copy(arySrc, aryDest, Math.Min(arySrc.Length, aryDest.Length));
            return aryDest;
        }
    }
}
