using System.Windows.Forms;

namespace DataBuster
{
    public class clsStrt
    {
        public static frmMain frm1 = new frmMain();
        public static frmCreateTable frm2 = new frmCreateTable(frm1);
        public static frmEdit frm3 = new frmEdit(frm1);
        public static frmAlterTable frm4 = new frmAlterTable(frm1);
        public static frmQuickDesign frm5 = new frmQuickDesign(frm1);

        public static void Main()
        {
            Application.Run(frm1);
        }
    }
}
