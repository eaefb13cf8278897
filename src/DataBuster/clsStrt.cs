using System.Windows.Forms;

namespace DataBuster
{
    public class clsStrt
    {
        public static frmMain MainForm = new frmMain();
        public static frmCreateTable CreateTableForm = new frmCreateTable(MainForm);
        public static frmEdit EditForm = new frmEdit(MainForm);
        public static frmAlterTable AlterTableForm = new frmAlterTable(MainForm);
        public static frmQuickDesign QuickDesignForm = new frmQuickDesign(MainForm);

        public static void Main()
        {
            Application.Run(MainForm);
        }
    }
}
