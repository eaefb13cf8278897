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
                string strValue;
                int intCount = 0;
                int intPos = 1;
                string strRest = strSource;
                object[] arrValues = new object[1];
                while (intPos > 0)
                {
                    if (Strings.Len(strRest) > 0 & StringType.StrCmp(Strings.Left(Strings.LTrim(strRest), 1), strQuote, false) == 0)
                    {
                        strRest = Strings.LTrim(strRest);
                        if (Strings.Len(strRest) > 1)
                        {
                            intPos = Strings.InStr(2, strRest, strQuote, CompareMethod.Binary);
                            while (intPos > 0 && StringType.StrCmp(Strings.Mid(strRest, intPos + 1, 1), strQuote, false) == 0)
                            {
                                intPos = Strings.InStr(intPos + 2, strRest, strQuote, CompareMethod.Binary); // a doubled quote is a quote in the value
                            }
                            if (intPos == 0)
                            {
                                intPos = Strings.Len(strRest) + 1;
                            }
                            if (intPos == 2)
                            {
                                strValue = "";
                            }
                            else
                            {
                                strValue = Strings.Replace(Strings.Mid(strRest, 2, intPos - 2), strQuote + strQuote, strQuote);
                            }
                            if (intPos < Strings.Len(strRest))
                            {
                                intPos = Strings.InStr(intPos + 1, strRest, strDelimiter, CompareMethod.Binary);
                            }
                            else
                            {
                                intPos = 0;
                            }
                        }
                        else
                        {
                            strValue = "";
                            intPos = 0;
                        }
                    }
                    else if (Strings.Len(strRest) > 0)
                    {
                        intPos = Strings.InStr(1, strRest, strDelimiter, CompareMethod.Binary);
                        if (intPos == 0)
                        {
                            intPos = Strings.Len(strRest) + 1;
                        }
                        if (intPos == 1)
                        {
                            strValue = "";
                        }
                        else
                        {
                            strValue = Strings.Left(strRest, intPos - 1);
                        }
                        if (intPos > Strings.Len(strRest))
                        {
                            intPos = 0;
                        }
                    }
                    else
                    {
                        strValue = "";
                        intPos = 0;
                    }
                    if (intPos == Strings.Len(strRest) | intPos == 0)
                    {
                        strRest = "";
                    }
                    else
                    {
                        strRest = Strings.Right(strRest, Strings.Len(strRest) - intPos);
                    }
                    if (intCount > 0)
                    {
                        arrValues = (object[])Utils.CopyArray(arrValues, new object[Information.UBound(arrValues, 1) + 1 + 1]);
                    }
                    arrValues[Information.UBound(arrValues, 1)] = strValue;
                    intCount++;
                }
                return arrValues;
            }
        }
    }
}
