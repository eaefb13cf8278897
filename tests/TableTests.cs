using System;
using System.Collections.Generic;
using System.Windows.Forms;
using InTheHand.AdoceNet;
using Xunit;

namespace DataBuster.Tests
{
    // Menu > Tables > New (frmCreateTable) and Menu > Tables > Open (frmAlterTable).
    public class TableTests
    {
        static readonly EventArgs none = EventArgs.Empty;

        // Fills the field boxes as a user does ("Name:Type[:length[:ASC|DESC]]") and presses Menu > Fields > Add.
        static void AddField(frmCreateTable f, string field)
        {
            string[] p = (field + ":").Split(':');
            f.txtFieldName.Text = p[0];
            f.cboDataType.SelectedItem = p[1];
            f.txtFieldLength.Text = p[2];
            f.chkIndexed.Checked = p.Length > 4;
            if (p.Length > 4) f.cboIndexed.SelectedItem = p[3];
            Ui.Call(f, "MenuItem10_Click", f, none);
        }

        // Menu > Table > New, the table's name and fields, then Save with the given answers; returns the dialogs' texts.
        static List<string> Create(frmMain main, string table, string[] fields, params string[] answers)
        {
            var f = new frmCreateTable(main);
            Ui.Call(f, "MenuItem7_Click", f, none);
            f.txtTableName.Text = table;
            foreach (string field in fields) AddField(f, field);
            var shown = Ui.Answer(answers);
            Ui.Call(f, "MenuItem9_Click", f, none);
            return shown;
        }

        static void Press(Form f, int button)
        {
            var bar = Ui.Get<ToolBar>(f, "ToolBar");
            Ui.Call(f, "ToolBar_ButtonClick", bar, new ToolBarButtonClickEventArgs(bar.Buttons[button]));
        }

        static string Items(ListView list, int column = 0)
        {
            var texts = new List<string>();
            foreach (ListViewItem item in list.Items) texts.Add(item.SubItems[column].Text);
            return string.Join(" ", texts);
        }

        // The records of a statement, each as its fields' values joined by "|".
        static string Query(frmMain main, string sql)
        {
            var rs = new Recordset();
            rs.Open(sql, main.Connection);
            var rows = new List<string>();
            foreach (FieldCollection rec in rs)
            {
                var values = new List<string>();
                for (int i = 0; i < rec.Count; i++) values.Add(rec[i].ToString());
                rows.Add(string.Join("|", values));
            }
            rs.Close();
            return string.Join("; ", rows);
        }

        static string Columns(frmMain main, string table)
        {
            var rs = new Recordset();
            rs.Open("[" + table + "]", main.Connection);
            var names = new List<string>();
            for (int i = 0; i < rs.Fields.Count; i++) names.Add(rs.Fields[i].Name);
            rs.Close();
            return string.Join(" ", names);
        }

        // The statements that made the table and its indexes, as the database keeps them.
        static string Schema(frmMain main, string table)
        {
            return Query(main, "SELECT sql FROM sqlite_master WHERE tbl_name = '" + table + "'");
        }

        [Fact]
        public void NewTableFromTheMenuSavesTheTableAndItsAutoForm()
        {
            Ui.Run(() =>
            {
                frmMain main = clsStrt.MainForm;
                main.Show();
                Ui.NewDatabase(main);
                List<string> shown = null;
                Ui.OnDialog<frmCreateTable>(() => Ui.Call(main, "MEN_NewTable_Click", main, none), f =>
                {
                    Assert.True(f.Panel1.Top >= Ui.Get<ToolBar>(f, "ToolBar").Bottom);   // the toolbar shows
                    Press(f, 0);    // New
                    f.txtTableName.Text = "People";
                    foreach (string field in new[] { "Name:Text:20:ASC", "Notes:Memo", "Age:Integer::DESC", "Score:Double", "Member:Yes/No", "Born:Date/Time" })
                        AddField(f, field);
                    f.txtFieldName.Text = "Extra";
                    f.cboDataType.SelectedItem = "Memo";
                    Press(f, 3);    // Add
                    f.lstProperties.Items[6].Selected = true;
                    Ui.Answer("Yes");
                    Press(f, 4);    // Drop
                    f.lstProperties.Items[5].Selected = true;
                    Press(f, 5);    // Up
                    Assert.Equal("Name Notes Age Score Born Member", Items(f.lstProperties));
                    shown = Ui.Answer("Yes", "OK", "Yes", "OK|People Form", "OK");
                    Press(f, 1);    // Save
                    Assert.Empty(f.lstProperties.Items);
                });
                Assert.Contains("Table 'People' created with success.", shown[1]);
                Assert.Contains("Form 'People Form' created with success.", shown[4]);
                Assert.Equal("People", Items(main.lstTables));
                Assert.Equal("People Form", Items(main.LstForms));
                Assert.Equal("Name Notes Age Score Born Member", Columns(main, "People"));
                Assert.Equal("1|People Form|People", Query(main, "SELECT ID, FormName, TableName FROM FFQuickForms"));
                Assert.Equal("0|Name; 1|Notes; 2|Age; 3|Score; 4|Born; 5|Member", Query(main, "SELECT FldNum, FieldName FROM FFQFSet WHERE ID = 1"));
                Ui.Call(main, "CloseDB");
            });
        }

        [Fact]
        public void CreateTableMapsEachTypeAndIndexesEachTableOnItsOwn()
        {
            Ui.Run(() =>
            {
                frmMain main = clsStrt.MainForm;
                main.Show();
                Ui.NewDatabase(main);
                var shown = Create(main, "A", new[] { "Name:Text:20:ASC", "Notes:Memo", "Age:Integer::DESC", "Score:Double", "Born:Date/Time", "Member:Yes/No" }, "Yes", "OK", "No");
                Assert.Equal(3, shown.Count);
                Assert.Equal("CREATE TABLE [A] ([Name] varchar (20), [Notes] text , [Age] int , [Score] float , [Born] datetime , [Member]  bit ); "
                    + "CREATE INDEX \"A_PrimaryKey0\" ON [A] ([Name] ASC); CREATE INDEX \"A_PrimaryKey2\" ON [A] ([Age] DESC)", Schema(main, "A"));

                // PrimaryKey0 again, on another table; then on a new table of a renamed one's old name.
                Assert.Equal(3, Create(main, "B", new[] { "Code:Integer::ASC" }, "Yes", "OK", "No").Count);
                Assert.Contains("([Code] ASC)", Schema(main, "B"));
                main.cnDataFile.Execute("ALTER TABLE [A] TO [C]");
                main.ListTables();
                Assert.Equal(3, Create(main, "A", new[] { "Key:Integer::DESC" }, "Yes", "OK", "No").Count);
                Assert.Contains("([Key] DESC)", Schema(main, "A"));
                Assert.Contains("([Name] ASC)", Schema(main, "C"));
                Ui.Call(main, "CloseDB");
            });
        }

        [Fact]
        public void CreateTableRefusesIncompleteFieldsAndTakenNames()
        {
            Ui.Run(() =>
            {
                frmMain main = clsStrt.MainForm;
                main.Show();
                Ui.NewDatabase(main);
                var f = new frmCreateTable(main);
                Ui.Call(f, "MenuItem7_Click", f, none);
                var shown = Ui.Answer("OK", "OK", "OK", "OK", "OK", "OK");
                Ui.Call(f, "MenuItem10_Click", f, none);                    // no table name
                f.txtTableName.Text = "T";
                Ui.Call(f, "MenuItem10_Click", f, none);                    // no field name
                f.txtFieldName.Text = "Name";
                Ui.Call(f, "MenuItem10_Click", f, none);                    // no type
                AddField(f, "Name:Text");                                   // Text with no length
                Ui.Call(f, "MenuItem9_Click", f, none);                     // no fields
                var key = new KeyPressEventArgs('x');
                Ui.Call(f, "txtFieldLength_KeyPress", f.txtFieldLength, key);
                Assert.True(key.Handled);
                Assert.Contains("You need to enter Table name", shown[0]);
                Assert.Contains("You need to enter field name", shown[1]);
                Assert.Contains("You need to choose field type", shown[2]);
                Assert.Contains("You need to enter field length", shown[3]);
                Assert.Contains("at least 1 field", shown[4]);
                Assert.Contains("Input numbers only", shown[5]);
                key = new KeyPressEventArgs('7');
                Ui.Call(f, "txtFieldLength_KeyPress", f.txtFieldLength, key);
                Assert.False(key.Handled);
                Assert.Empty(f.lstProperties.Items);

                AddField(f, "Name:Text:7");
                f.txtTableName.Text = "";
                shown = Ui.Answer("OK");
                Ui.Call(f, "MenuItem9_Click", f, none);                     // no table name
                Assert.Contains("Please enter the table name", shown[0]);

                Create(main, "T", new[] { "Name:Memo" }, "Yes", "OK", "Yes", "OK|T Form", "OK");
                shown = Create(main, "t", new[] { "Name:Memo" }, "OK");    // a table of that name
                Assert.Contains("the Table Name already exist", shown[0]);
                shown = Create(main, "U", new[] { "Name:Memo" }, "Yes", "OK", "Yes", "OK|t form", "OK", "Cancel");
                Assert.Contains("the Form Name already exist", shown[4]);
                Assert.Equal("T U", Items(main.lstTables));
                Assert.Equal("T Form", Items(main.LstForms));
                Assert.Equal("T Form", Query(main, "SELECT FormName FROM FFQuickForms"));
                Ui.Call(main, "CloseDB");
            });
        }

        [Fact]
        public void MoveStopsAtTheEndsOfTheFieldList()
        {
            Ui.Run(() =>
            {
                var f = new frmCreateTable(clsStrt.MainForm);
                f.Show();
                Ui.Call(f, "MenuItem7_Click", f, none);
                f.txtTableName.Text = "T";
                foreach (string field in new[] { "A:Memo", "B:Memo", "C:Memo" }) AddField(f, field);
                Press(f, 5);                                                // nothing selected
                f.lstProperties.Items[0].Selected = true;
                Press(f, 5);
                Assert.Equal("A B C", Items(f.lstProperties));
                Press(f, 6);
                Press(f, 6);
                Assert.Equal("B C A", Items(f.lstProperties));
                Press(f, 6);
                Assert.Equal("B C A", Items(f.lstProperties));
                Assert.True(f.lstProperties.Items[2].Selected);
                Press(f, 5);
                Assert.Equal("B A C", Items(f.lstProperties));
                f.Close();
            });
        }

        [Fact]
        public void OpenTableFromTheMenuListsAndAltersTheTable()
        {
            Ui.Run(() =>
            {
                frmMain main = clsStrt.MainForm;
                main.Show();
                Ui.NewDatabase(main);
                Create(main, "T", new[] { "Name:Text:32", "Age:Integer" }, "Yes", "OK", "No");
                main.lstTables.Items[0].Selected = true;
                Ui.OnDialog<frmAlterTable>(() => Ui.Call(main, "MenuItem1_Click", main, none), f =>
                {
                    Assert.Equal("T", f.Text);
                    Assert.Equal("Name Age", Items(f.lstProperties));
                    Assert.Equal("System.String System.Int32", Items(f.lstProperties, 1));
                    Assert.Equal("32 0", Items(f.lstProperties, 2));

                    Ui.Call(f, "MenuItem5_Click", f, none);                 // Field > Add
                    Assert.True(f.frmAddField.Visible && f.ClientRectangle.Contains(f.frmAddField.Bounds));
                    foreach (string type in new[] { "Text", "Memo", "Integer", "Double", "Date/Time", "Yes/No", "OLE Object" })
                    {
                        f.txtFieldName.Text = "F" + f.lstProperties.Items.Count;
                        f.cboDataType.SelectedItem = type;
                        Assert.Equal(type == "Text", f.txtFieldLength.Enabled);
                        f.txtFieldLength.Text = type == "Text" ? "10" : "";
                        Ui.Call(f, "btnAddField_Click", f, none);
                    }
                    Assert.Contains("[F2] varchar( 10), [F3] Text, [F4] Int, [F5] float, [F6] datetime, [F7] bit, [F8] long varbinary)", Schema(main, "T"));

                    f.lstProperties.Items[1].Selected = true;
                    Ui.Answer("Yes");
                    Ui.Call(f, "MenuItem6_Click", f, none);                 // Field > Drop
                    Assert.Equal("Name F2 F3 F4 F5 F6 F7 F8", Columns(main, "T"));

                    f.lstProperties.Items[1].Selected = true;
                    Ui.Call(f, "MenuItem8_Click", f, none);                 // Field > Rename
                    f.txtNewFieldName.Text = "City";
                    f.lstProperties.Items[1].Selected = false;
                    var shown = Ui.Answer("OK");
                    Ui.Call(f, "Button4_Click", f, none);                   // no field selected any more
                    Assert.Contains("No item has been selected.", shown[0]);
                    f.lstProperties.Items[1].Selected = true;
                    Ui.Call(f, "Button4_Click", f, none);
                    Assert.Equal("Name City F3 F4 F5 F6 F7 F8", Columns(main, "T"));

                    Ui.Call(f, "MenuItem3_Click", f, none);                 // Table > Rename
                    f.txtNewTableName.Text = "U";
                    Ui.Call(f, "btnRenameTable_Click", f, none);
                    Assert.Equal("U", f.txtTableName.Text);
                });
                Assert.Equal("U", Items(main.lstTables));
                Assert.Equal("Name City F3 F4 F5 F6 F7 F8", Columns(main, "U"));
                Ui.Call(main, "CloseDB");
            });
        }

        [Fact]
        public void AnErrorOfTheDataLayerShowsItsMessage()
        {
            Ui.Run(() =>
            {
                frmMain main = clsStrt.MainForm;
                main.Show();
                Ui.NewDatabase(main);
                Create(main, "T", new[] { "Name:Text:32:ASC", "Age:Integer" }, "Yes", "OK", "No");
                main.lstTables.Items[0].Selected = true;
                List<string> shown = null;
                Ui.OnDialog<frmAlterTable>(() => Ui.Call(main, "MenuItem1_Click", main, none), f =>
                {
                    f.lstProperties.Items[0].Selected = true;               // an indexed field: the database refuses to drop it
                    shown = Ui.Answer("Yes", "OK", "OK");
                    Ui.Call(f, "MenuItem6_Click", f, none);
                });
                Assert.Contains("ALTER TABLE [T] DROP [Name]", shown[1]);
                Assert.Contains("Error removing field", shown[2]);
                Assert.Equal("Name Age", Columns(main, "T"));
                Ui.Call(main, "CloseDB");
            });
        }
    }
}
