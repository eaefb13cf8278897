using System.Windows.Forms;
using Xunit;

namespace DataBuster.Tests
{
    public class StartTests
    {
        [Fact]
        public void ProgramStartsOnItsMainWindow()
        {
            Assert.Equal(typeof(clsStrt).GetMethod("Main"), typeof(clsStrt).Assembly.EntryPoint);
            Ui.Run(() =>
            {
                frmMain main = clsStrt.MainForm;
                main.Show();
                Application.DoEvents();
                Assert.True(main.Visible);
                Assert.Equal("Menu", main.Menu.MenuItems[0].Text);
                Assert.False(Ui.Get<Panel>(main, "Panel1").Visible);
                Assert.Equal(3, Ui.Get<ToolBar>(main, "ToolBar1").Buttons.Count);
                Assert.False(main.IsRegistered);
            });
        }
    }
}
