using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;
using InTheHand.AdoceNet;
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
                frmMain main = clsStrt.MainForm;
                main.Show();
                var shown = Ui.Answer("Save|" + path, "OK");
                Ui.Call(main, "MenuItem17_Click", main, EventArgs.Empty);
                Assert.Contains("created with sucess!", shown[1]);
                Assert.Equal(new[] { "FFQuickForms", "FFQFSet", "FFForms", "FFFControls" }, Column(main, "MSysTables", "TableName"));
                Assert.Equal(new[] { "FFQuickForms", "FFForms", "FFFControls" }, Column(main, "SELECT * FROM sqlite_master WHERE type = 'index'", "tbl_name"));
                Assert.True(main.Panel1.Visible);
                Assert.Empty(Texts(main.lstTables));
                Assert.Empty(Texts(main.LstForms));
                Assert.Equal(10, main.ToolBar1.Buttons.Count);
                Assert.True(main.Panel1.Top >= main.ToolBar1.Bottom, "the lists must not cover the toolbar");
                Ui.Call(main, "CloseDB");
            });
            Assert.True(File.Exists(path));
        }

        [Fact]
        public void OpenListsTheUserTablesAndTheSavedForms()
        {
            Ui.Run(() =>
            {
                frmMain main = clsStrt.MainForm;
                string path = MakeShop(main);
                Ui.Call(main, "CloseDB");
                Assert.True((bool)Ui.Call(main, "CheckIfTableExist", path));
                var shown = Ui.Answer("Open|" + path);
                Ui.Call(main, "MenuItem18_Click", main, EventArgs.Empty);
                Assert.Single(shown);
                Assert.Equal(new[] { "Customers", "Orders" }, Texts(main.lstTables));
                Assert.Equal(2, modGlobals.NumOfTables);
                Assert.Equal(new[] { "Customers Form", "Orders Form" }, Texts(main.LstForms));
                Assert.Equal(path, modGlobals.gcDBName);
                Assert.Equal(10, main.ToolBar1.Buttons.Count);
                Ui.Call(main, "CloseDB");
            });
        }

        [Fact]
        public void OpenAsksToMakeAForeignDatabaseCompatible()
        {
            string path = Path.Combine(Path.GetTempPath(), "plain-" + Path.GetRandomFileName() + ".cdb");
            var cn = new Connection();
            cn.Open();
            cn.Execute("CREATE DATABASE '" + path + "'");
            cn.Open(path);
            cn.Execute("CREATE TABLE Notes (Body text)");
            cn.Close();
            Ui.Run(() =>
            {
                frmMain main = clsStrt.MainForm;
                main.Show();
                Assert.False((bool)Ui.Call(main, "CheckIfTableExist", path));
                var shown = Ui.Answer("Open|" + path, "No");
                Ui.Call(main, "MenuItem18_Click", main, EventArgs.Empty);
                Assert.Contains("make it compatible", shown[1]);
                Assert.False(main.Panel1.Visible);
                Assert.Equal(ConnectionState.Closed, main.cnDataFile.State);
                Assert.False((bool)Ui.Call(main, "CheckIfTableExist", path));

                Ui.Answer("Open|" + path, "Yes", "OK");
                Ui.Call(main, "MenuItem18_Click", main, EventArgs.Empty);
                Assert.True((bool)Ui.Call(main, "CheckIfTableExist", path));
                Assert.Equal(new[] { "Notes" }, Texts(main.lstTables));
                Assert.True(main.Panel1.Visible);
                Ui.Call(main, "CloseDB");
            });
        }

        [Fact]
        public void OpenCancelledOrNotMadeCompatibleLeavesTheWindowClosedWithTheConnection()
        {
            string plain = Path.Combine(Path.GetTempPath(), "plain-" + Path.GetRandomFileName() + ".cdb");
            var cn = new Connection();
            cn.Open();
            cn.Execute("CREATE DATABASE '" + plain + "'");
            cn.Close();
            string damaged = plain + ".bad.cdb";
            File.WriteAllText(damaged, "not a database");
            Ui.Run(() =>
            {
                frmMain main = clsStrt.MainForm;
                main.Show();
                foreach (var answers in new[] { new[] { "Cancel" }, new[] { "Open|" + plain, "No" }, new[] { "Open|" + damaged, "OK" } })
                {
                    Ui.NewDatabase(main);
                    Ui.Answer(answers);
                    Ui.Call(main, "MenuItem18_Click", main, EventArgs.Empty);
                    Assert.Equal(ConnectionState.Closed, main.cnDataFile.State);
                    Assert.False(main.Panel1.Visible);
                    Assert.Equal(3, main.ToolBar1.Buttons.Count);
                    Assert.False(main.MenuBar.MenuItems[0].MenuItems[2].Enabled); // Forms
                }
            });
        }

        [Fact]
        public void CloseHidesTheListsAndClosesTheConnection()
        {
            Ui.Run(() =>
            {
                frmMain main = clsStrt.MainForm;
                MakeShop(main);
                Ui.Call(main, "ToolBar1_ButtonClick_1", main.ToolBar1, new ToolBarButtonClickEventArgs(main.ToolBar1.Buttons[3]));
                Assert.False(main.Panel1.Visible);
                Assert.Empty(Texts(main.lstTables));
                Assert.Empty(Texts(main.LstForms));
                Assert.Equal(3, main.ToolBar1.Buttons.Count);
                Assert.Equal(ConnectionState.Closed, main.cnDataFile.State);
                Assert.Null(main.cnDataFile.ConnectionString);
                Menu.MenuItemCollection database = main.MenuBar.MenuItems[0].MenuItems[0].MenuItems;
                Assert.False(database[2].Enabled); // Close
                Assert.True(database[4].Enabled);  // Drop
                Assert.False(main.MenuBar.MenuItems[0].MenuItems[1].Enabled); // Tables
            });
        }

        [Fact]
        public void DropDatabaseDeletesTheChosenFile()
        {
            Ui.Run(() =>
            {
                frmMain main = clsStrt.MainForm;
                main.Show();
                string path = Ui.NewDatabase(main);
                Ui.Call(main, "CloseDB");
                var shown = Ui.Answer("OK", "Open|" + path, "Yes");
                Ui.Call(main, "mnuDropDatabase_Click", main, EventArgs.Empty);
                Assert.Contains("irreversible", shown[0]);
                Assert.Contains(path, shown[2]);
                Assert.False(File.Exists(path));
            });
        }

        [Fact]
        public void DropTableDropsTheSelectedTable()
        {
            Ui.Run(() =>
            {
                frmMain main = clsStrt.MainForm;
                MakeShop(main);
                Select(main.lstTables, "Orders");
                var shown = Ui.Answer("OK");
                Ui.Call(main, "MEN_DropTable_Click", main, EventArgs.Empty);
                Assert.Contains("'Orders' Table?", shown[0]);
                Assert.Equal(new[] { "Customers" }, Texts(main.lstTables));
                Assert.DoesNotContain("Orders", Column(main, "MSysTables", "TableName"));
                Ui.Call(main, "CloseDB");
            });
        }

        [Fact]
        public void DropFormRemovesOnlyTheChosenFormsRows()
        {
            Ui.Run(() =>
            {
                frmMain main = clsStrt.MainForm;
                MakeShop(main);
                Select(main.LstForms, "Orders Form");
                var shown = Ui.Answer("Yes");
                Ui.Call(main, "mnuDropForm_Click", main, EventArgs.Empty);
                Assert.Contains("'Orders Form' Form?", shown[0]);
                Assert.Equal(new[] { "Customers Form" }, Texts(main.LstForms));
                Assert.Equal(new[] { "Customers Form" }, Column(main, "FFQuickForms", "FormName"));
                Assert.Equal(new[] { "Customers Form", "Customers Form" }, Column(main, "FFQFSet", "FormName"));
                Ui.Call(main, "CloseDB");
            });
        }

        [Fact]
        public void FormPropertiesShowTheFormsTableAndDescription()
        {
            Ui.Run(() =>
            {
                frmMain main = clsStrt.MainForm;
                MakeShop(main);
                Select(main.LstForms, "Orders Form");
                Ui.Call(main, "mnuFormProperties_Click", main, EventArgs.Empty);
                Assert.True(main.frmInfo.Visible);
                Assert.Equal("Orders", main.txtDataSource.Text);
                Assert.Equal("Enter Description Here", main.txtFrmInfo.Text);
                Ui.Call(main, "btnCloseInfo_Click", main, EventArgs.Empty);
                Assert.False(main.frmInfo.Visible);
                Ui.Call(main, "CloseDB");
            });
        }

        [Fact]
        public void ViewMenuArrangesTheLists()
        {
            Ui.Run(() =>
            {
                frmMain main = clsStrt.MainForm;
                main.Show();
                Ui.NewDatabase(main);
                Assert.Same(main.ContextViewMenu, main.ToolBar1.Buttons[5].DropDownMenu);
                Ui.Call(main, "mnuViewTables_Click", main, EventArgs.Empty);
                Assert.True(main.lstTables.Visible && !main.LstForms.Visible && main.lstTables.Height == 272);
                Ui.Call(main, "mnuViewForms_Click", main, EventArgs.Empty);
                Assert.True(!main.lstTables.Visible && main.LstForms.Visible && main.LstForms.Top == 0 && main.LstForms.Height == 272);
                Ui.Call(main, "mnuSplit_Click", main, EventArgs.Empty);
                Assert.True(main.lstTables.Visible && main.LstForms.Visible && main.LstForms.Top == 136 && main.lstTables.Height == 132);
                Assert.True(main.mnuSplit.Checked && !main.mnuViewForms.Checked);
                var views = new[] { View.List, View.SmallIcon, View.LargeIcon };
                for (int i = 0; i < 3; i++)
                {
                    Ui.Call(main, "MenuItem" + (4 + i) + "_Click", main, EventArgs.Empty);
                    Assert.Equal(views[i], main.lstTables.View);
                    Assert.Equal(views[i], main.LstForms.View);
                    Assert.True(main.MenuItem3.MenuItems[i].Checked);
                }
                Ui.Call(main, "CloseDB");
            });
        }

        [Fact]
        public void AboutShowsTheOwnerAndRegistrationStaysRefused()
        {
            Ui.Run(() =>
            {
                frmMain main = clsStrt.MainForm;
                main.Show();
                Ui.Call(main, "MenuItem39_Click", main, EventArgs.Empty);
                Assert.True(main.frmAbout.Visible);
                Assert.Equal(Environment.UserName, main.lblOwner.Text);
                Assert.False(main.btnRegister.Visible);
                Ui.Call(main, "btnCloseAbout_Click", main, EventArgs.Empty);
                Assert.False(main.frmAbout.Visible);

                var key = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(@"Software\LorlaVan\DataBuster");
                key.SetValue("UserKey", "1234-5678");
                try
                {
                    Ui.Call(main, "LoadRegistrationKey");
                    Assert.Equal("1234-5678", main.regkey);
                    Assert.False(main.IsRegistered);
                    Ui.Answer("OK|1234-5678");
                    Ui.Call(main, "btnRegister_Click", main, EventArgs.Empty);
                    Assert.False(main.IsRegistered);
                }
                finally
                {
                    key.DeleteValue("UserKey");
                }
            });
        }

        [Fact]
        public void HelpStartsTheHelpViewerOnTheHelpPage()
        {
            string dir = Path.Combine(Path.GetTempPath(), "help-" + Path.GetRandomFileName());
            Directory.CreateDirectory(dir);
            File.WriteAllText(Path.Combine(dir, "peghelp.exe"), "#!/bin/sh\necho \"$*\" > \"" + dir + "/shown\"\n");
            System.Diagnostics.Process.Start("chmod", "+x " + dir + "/peghelp.exe").WaitForExit();
            // xunit runs a shadow copy of DataBuster.exe; Mono looks for the CoreDll stand-in beside it.
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "libCoreDll.so"), Path.Combine(Path.GetDirectoryName(typeof(clsHelp).Assembly.Location), "libCoreDll.so"), true);
            string path = Environment.GetEnvironmentVariable("PATH");
            Environment.SetEnvironmentVariable("PATH", dir + ":" + path);
            try
            {
                Ui.Run(() => Ui.Call(clsStrt.MainForm, "MenuItem37_Click", clsStrt.MainForm, EventArgs.Empty));
                for (int i = 0; i < 50 && !File.Exists(dir + "/shown"); i++) System.Threading.Thread.Sleep(100);
                System.Threading.Thread.Sleep(100);
                Assert.Equal(@"\Windows\databuster.htm#index", File.ReadAllText(dir + "/shown").Trim());
                Assert.False(clsHelp.CreateProcess("no-such-viewer.exe", "page", null));
            }
            finally
            {
                Environment.SetEnvironmentVariable("PATH", path);
            }
        }

        [Fact]
        public void ExitClosesTheConnectionAndExitsTheApplication()
        {
            Ui.Run(() =>
            {
                frmMain main = clsStrt.MainForm;
                main.Show();
                Ui.NewDatabase(main);
                // Application.Exit closes every open form; the first one refuses, so the shared main window stays.
                Form first = Application.OpenForms[0];
                CloseReason reason = CloseReason.None;
                FormClosingEventHandler refuse = (s, e) => { reason = e.CloseReason; e.Cancel = true; };
                first.FormClosing += refuse;
                try
                {
                    Ui.Call(main, "MenuItem41_Click", main, EventArgs.Empty);
                }
                finally
                {
                    first.FormClosing -= refuse;
                }
                Assert.Equal(CloseReason.ApplicationExitCall, reason);
                Assert.Equal(ConnectionState.Closed, main.cnDataFile.State);
                Ui.Call(main, "CloseDB");
            });
        }

        // A database made as a user makes it: New, then Tables > New twice (Customers, Orders), each with its Auto-Form.
        static string MakeShop(frmMain main)
        {
            main.Show();
            string path = Ui.NewDatabase(main);
            var create = new frmCreateTable(main);
            foreach (string table in new[] { "Customers", "Orders" })
            {
                create.txtTableName.Text = table;
                create.lstProperties.Items.Add(new ListViewItem(new[] { "Name", "Text", "30", "NO" }));
                create.lstProperties.Items.Add(new ListViewItem(new[] { "City", "Text", "20", "NO" }));
                Ui.Answer("Yes", "OK", "Yes", "OK", "OK");
                Ui.Call(create, "CreateTable");
            }
            create.Dispose();
            return path;
        }

        static void Select(ListView list, string text)
        {
            foreach (ListViewItem item in list.Items) item.Selected = item.Text == text;
        }

        static List<string> Texts(ListView list)
        {
            var texts = new List<string>();
            foreach (ListViewItem item in list.Items) texts.Add(item.Text);
            return texts;
        }

        static List<string> Column(frmMain main, string source, string field)
        {
            var values = new List<string>();
            var rs = new Recordset();
            rs.Open(source, main.cnDataFile);
            foreach (FieldCollection record in rs) values.Add(record[field].Value.ToString());
            rs.Close();
            return values;
        }
    }
}
