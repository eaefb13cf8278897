using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System.CodeDom.Compiler;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace DataBuster
{
    [StandardModule]
    internal sealed class modGlobals
    {
        public static string gcDBName;

        public static string gcTableName;

        public static string[] gcTableList;

        public static string[] gaFieldList;

        public static int NumOfFields;

        public static string[] IdxSQL;

        public static string[] gaTableList;

        public static int NumOfTables;

        public static bool DBOpen;
    }
}
