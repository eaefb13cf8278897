using System.IO;
using System.Windows.Forms;
using Xunit;

namespace DataBuster.Tests
{
    public class MainTests
    {
        [Fact]
        public void NewDatabaseCreatesTheProgramTablesAndShowsTheLists()
        {
            string path = Path.Combine(Path.GetTempPath(), "new-" + Path.GetRandomFileName() + ".cdb");
            Ui.Run(() =>
            {
                frmMain main = clsStrt.frm1;
                main.Show();
                var shown = Ui.Answer("Save|" + path, "OK");
                Ui.Call(main, "mnuNewDB_Click", main, System.EventArgs.Empty);
                Assert.Contains("created with sucess!", shown[1]);
                Assert.True(Ui.Get<Panel>(main, "Panel1").Visible);
                Assert.Equal(0, main.lstTables.Items.Count);
                Ui.Call(main, "CloseDB");
            });
            Assert.True(File.Exists(path));
        }
    }
}
