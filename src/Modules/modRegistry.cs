using System;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using OpenNETCF.Win32;

namespace DataBuster
{
    [StandardModule]
    internal sealed class modRegistry
    {
        private const string c_strKeyName = @"Software\";
        private static string m_strDfltAppName = System.Reflection.Assembly.GetExecutingAssembly().GetName().Name;

        internal static string GetSetting(string strAppName, string strSection, string strKey, string strDefault = "")
        {
            RegistryKey regKey = default;
            string returnValue;
            try
            {
                if (StringType.StrCmp(strSection, string.Empty, false) == 0)
                {
                    returnValue = string.Empty;
                    return returnValue;
                }
                if (StringType.StrCmp(strAppName, string.Empty, false) == 0)
                {
                    strAppName = m_strDfltAppName;
                }
                regKey = OpenNETCF.Win32.Registry.LocalMachine.CreateSubKey(c_strKeyName + strAppName + @"\" + strSection);
                if (regKey.ValueCount == 0)
                {
                    returnValue = strDefault;
                    return returnValue;
                }
                returnValue = regKey.GetValue(strKey).ToString();
                return returnValue;
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                returnValue = strDefault;
                ProjectData.ClearProjectError();
                return returnValue;
            }
            finally
            {
                if (regKey != null)
                {
                    regKey.Close();
                }
            }
        }
        internal static void SaveSetting(string strAppName, string strSection, string strKey, string strSetting)
        {
            RegistryKey regKey = default;
            try
            {
                if (StringType.StrCmp(strSection, string.Empty, false) != 0 && StringType.StrCmp(strKey, string.Empty, false) != 0)
                {
                    if (StringType.StrCmp(strAppName, string.Empty, false) == 0)
                    {
                        strAppName = m_strDfltAppName;
                    }
                    regKey = OpenNETCF.Win32.Registry.LocalMachine.CreateSubKey(c_strKeyName + strAppName + @"\" + strSection);
                    regKey.SetValue(strKey, strSetting);
                }
                return;
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                ProjectData.ClearProjectError();
                return;
            }
            finally
            {
                if (regKey != null)
                {
                    regKey.Close();
                }
            }
        }
        internal static void SaveSetting(string strAppName, string strSection, string strKey, int intSetting)
        {
            modRegistry.SaveSetting(strAppName, strSection, strKey, Conversions.ToString(intSetting));
        }
        internal static void SaveSetting(string strAppName, string strSection, string strKey, bool blnSetting)
        {
            modRegistry.SaveSetting(strAppName, strSection, strKey, Conversions.ToString(blnSetting));
        }
        internal static void SaveSetting(string strAppName, string strSection, string strKey, long lngSetting)
        {
            modRegistry.SaveSetting(strAppName, strSection, strKey, Conversions.ToString(lngSetting));
        }
        internal static void SaveSetting(string strAppName, string strSection, string strKey, decimal decSetting)
        {
            modRegistry.SaveSetting(strAppName, strSection, strKey, Conversions.ToString(decSetting));
        }
        internal static void SaveSetting(string strAppName, string strSection, string strKey, short shtSetting)
        {
            modRegistry.SaveSetting(strAppName, strSection, strKey, Conversions.ToString(shtSetting));
        }
        internal static void DeleteSetting(string strAppName, string strSection, string strKey)
        {
            RegistryKey regKey = default;
            try
            {
                if (StringType.StrCmp(strAppName, string.Empty, false) == 0)
                {
                    strAppName = m_strDfltAppName;
                }
                regKey = OpenNETCF.Win32.Registry.LocalMachine.OpenSubKey(c_strKeyName + strAppName + @"\" + strSection, true);
                regKey.DeleteValue(strKey);
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                ProjectData.ClearProjectError();
            }
            finally
            {
                if (regKey != null)
                {
                    regKey.Close();
                }
            }
        }
    }
}
