using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace DataBuster
{
    [StandardModule]
    internal sealed class ReadCSV
    {
        public static object[] ParseCSVLine(string strSource, string strDelimiter = ",", string strQuote = "\"")
        {
            checked
            {
                string text;
                int num = 0;
                int num2 = 1;
                string str = strSource;
                object[] array = new object[1];
                while (num2 > 0)
                {
                    if (Strings.Len(str) > 0 & StringType.StrCmp(Strings.Left(Strings.LTrim(str), 1), strQuote, false) == 0)
                    {
                        str = Strings.LTrim(str);
                        if (Strings.Len(str) > 1)
                        {
                            num2 = Strings.InStr(2, str, strQuote, CompareMethod.Binary);
                            while (num2 > 0 && StringType.StrCmp(Strings.Mid(str, num2 + 1, 1), strQuote, false) == 0)
                            {
                                num2 = Strings.InStr(num2 + 2, str, strQuote, CompareMethod.Binary); // a doubled quote is a quote in the value
                            }
                            if (num2 == 0)
                            {
                                num2 = Strings.Len(str) + 1;
                            }
                            if (num2 == 2)
                            {
                                text = "";
                            }
                            else
                            {
                                text = Strings.Replace(Strings.Mid(str, 2, num2 - 2), strQuote + strQuote, strQuote);
                            }
                            if (num2 < Strings.Len(str))
                            {
                                num2 = Strings.InStr(num2 + 1, str, strDelimiter, CompareMethod.Binary);
                            }
                            else
                            {
                                num2 = 0;
                            }
                        }
                        else
                        {
                            text = "";
                            num2 = 0;
                        }
                    }
                    else if (Strings.Len(str) > 0)
                    {
                        num2 = Strings.InStr(1, str, strDelimiter, CompareMethod.Binary);
                        if (num2 == 0)
                        {
                            num2 = Strings.Len(str) + 1;
                        }
                        if (num2 == 1)
                        {
                            text = "";
                        }
                        else
                        {
                            text = Strings.Left(str, num2 - 1);
                        }
                        if (num2 > Strings.Len(str))
                        {
                            num2 = 0;
                        }
                    }
                    else
                    {
                        text = "";
                        num2 = 0;
                    }
                    if (num2 == Strings.Len(str) | num2 == 0)
                    {
                        str = "";
                    }
                    else
                    {
                        str = Strings.Right(str, Strings.Len(str) - num2);
                    }
                    if (num > 0)
                    {
                        array = (object[])Utils.CopyArray(array, new object[Information.UBound(array, 1) + 1 + 1]);
                    }
                    array[Information.UBound(array, 1)] = text;
                    num++;
                }
                return array;
            }
        }
    }
}
