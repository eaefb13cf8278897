using System;
using System.Linq;
using System.Windows.Forms;
using InTheHand.AdoceNet;
using Resco.Controls;
using Xunit;

namespace DataBuster.Tests
{
    // Running a saved form (frmEdit) over a table of a database the user made.
    public class EditTests
    {
        static readonly string[] Names = { "Ann", "Bob", "Cid", "Dan", "Eve", "Fay" };

        // A new database with the table People (the first `records` names; City Lima, Oslo, Lima...; Active false, true...),
        // the table Cities, and two forms saved as the designer saves them: People (a text box, a combo box with string
        // data, one with SQL, a check box, a date) and Towns (a text box on Cities).
        static frmMain NewDatabase(int records)
        {
            frmMain main = clsStrt.MainForm;
            main.Show();
            Ui.NewDatabase(main);
            Connection cn = main.Connection;
            cn.Execute("CREATE TABLE People (Name varchar(32), Color varchar(16), City varchar(32), Active bit, Born datetime)");
            cn.Execute("CREATE TABLE Cities (City varchar(32))");
            cn.Execute("INSERT INTO Cities VALUES ('Lima'), ('Oslo')");
            for (int i = 0; i < records; i++)
                cn.Execute("INSERT INTO People VALUES ('" + Names[i] + "', 'Red', '" + (i % 2 == 0 ? "Lima" : "Oslo") + "', " + i % 2 + ", '2000-01-0" + (i + 1) + "')");
            cn.Execute("INSERT INTO FFQuickForms VALUES (1, 'People', 'db', 'People', 1, 'People', 0, 10, 240, 192, 50, 8, -1, -16777216, 'Enter Description Here')");
            cn.Execute("INSERT INTO FFQuickForms VALUES (2, 'Towns', 'db', 'Cities', 1, 'Cities', 0, 10, 240, 192, 50, 8, -1, -16777216, 'Enter Description Here')");
            string[] fields = { "1|People|Name|0||", "1|People|Color|1|\"Red\",\"Blue\"|", "1|People|City|1||SELECT * FROM Cities", "1|People|Active|2||", "1|People|Born|3||", "2|Towns|City|0||" };
            for (int i = 0; i < fields.Length; i++)
            {
                string[] f = fields[i].Split('|');
                cn.Execute("INSERT INTO FFQFSet VALUES (" + f[0] + ", '" + f[1] + "', " + i + ", '" + f[2] + "', " + f[3] + ", '" + f[2] + ":', -1, -16777216, 0, 16, 0, '', '" + f[4] + "', '" + f[5] + "', -1, -16777216)");
            }
            main.ListForms();
            return main;
        }

        // Runs the form "People" as Menu > Forms > Run does (or as `start` does); LoadForm ends in ShowDialog, so a timer
        // acts on the open window, then closes it.
        static void Run(frmMain main, Action<frmEdit> act, Action start = null)
        {
            main.LstForms.Items[0].Selected = true;
            main.LstForms.FocusedItem = main.LstForms.Items[0];
            Ui.OnDialog(start ?? (() => Ui.Call(main, "MenuItem31_Click", main, EventArgs.Empty)), act);
        }

        static Recordset Rs(frmEdit edit) => Ui.Get<Recordset>(edit, "rsActiveTable");
        static DetailView DV(frmEdit edit) => Ui.Get<DetailView>(edit, "DV");
        static DataGrid Grid(frmEdit edit) => Ui.Get<DataGrid>(edit, "DataGrid");

        // The record the detail view shows, the status bar, the grid's current row and the recordset's position.
        static string At(frmEdit edit) => DV(edit).Items[0].Text + ", " + Ui.Get<StatusBar>(edit, "SB").Text + ", row " + Grid(edit).CurrentRowIndex + ", rs " + Rs(edit).AbsolutePosition;

        static void Tool(frmEdit edit, int button)
        {
            Ui.Call(edit, "ToolBar1_ButtonClick", edit, new ToolBarButtonClickEventArgs(Ui.Get<ToolBar>(edit, "ToolBar1").Buttons[button]));
            Application.DoEvents();
        }

        static void Do(frmEdit edit, string handler)
        {
            Ui.Call(edit, handler, edit, EventArgs.Empty);
            Application.DoEvents();
        }

        static void GoToRow(frmEdit edit, int row)
        {
            Grid(edit).CurrentRowIndex = row; // as a click on the row does
            Application.DoEvents();
        }

        static int Count(frmMain main, string where)
        {
            var rs = new Recordset();
            rs.Open("SELECT * FROM People " + where, main.Connection);
            int n = rs.Count;
            rs.Close();
            return n;
        }

        [Fact]
        public void RunShowsTheFormsItemsAndTheTablesRecordsFromMenuToolbarAndDoubleClick()
        {
            Ui.Run(() =>
            {
                frmMain main = NewDatabase(3);
                foreach (Action start in new Action[] { null,
                    () => Ui.Call(main, "ToolBar1_ButtonClick_1", main, new ToolBarButtonClickEventArgs(Ui.Get<ToolBar>(main, "ToolBar1").Buttons[9])),
                    () => Ui.Call(main, "LstForms_ItemActivate", main, EventArgs.Empty) })
                    Run(main, edit =>
                    {
                        var items = DV(edit).Items;
                        Assert.Equal("People", edit.Text);
                        Assert.Equal(new[] { "ItemTextBox", "ItemComboBox", "ItemComboBox", "ItemCheckBox", "ItemDateTime" }, Enumerable.Range(0, items.Count).Select(i => items[i].GetType().Name));
                        Assert.Equal(new[] { "Name:", "Color:", "City:", "Active:", "Born:" }, Enumerable.Range(0, items.Count).Select(i => items[i].Label));
                        Assert.Equal(new[] { "Red", "Blue" }, ((ItemComboBox)items[1]).StringData);
                        Assert.Equal(new[] { "Lima", "Oslo" }, ((ItemComboBox)items[2]).StringData);
                        Assert.Equal(new object[] { "Red", "Lima", false, new DateTime(2000, 1, 1) }, new[] { items[1].Text, items[2].Text, items[3].Value, items[4].Value });
                        Assert.Equal("Ann, Record 1 of 3, row 0, rs 1", At(edit));
                        Assert.Equal(3, edit.BindingContext[Grid(edit).DataSource].Count);
                        Assert.False(Ui.Get<ToolBar>(edit, "ToolBar1").Bounds.IntersectsWith(Ui.Get<Panel>(edit, "Panel1").Bounds)); // its buttons show
                        GoToRow(edit, 2);
                        Assert.Equal("Cid, Record 3 of 3, row 2, rs 3", At(edit));
                    }, start);
                main.Connection.Execute("DELETE FROM People"); // an empty table: the window opens on no records
                Run(main, edit => Assert.Equal("No records.", Ui.Get<StatusBar>(edit, "SB").Text));
                main.Connection.Execute("DROP TABLE People"); // the form's table is gone: a message, no window
                var shown = Ui.Answer("OK");
                bool ran = false;
                Run(main, edit => ran = true);
                Assert.Contains("no such table: People", shown[0]);
                Assert.False(ran);
                Ui.Call(main, "CloseDB");
            });
        }

        [Fact]
        public void SaveWritesANewRecordOrUpdatesTheCurrentOneAndTheGridFollows()
        {
            Ui.Run(() =>
            {
                frmMain main = NewDatabase(3);
                Run(main, edit =>
                {
                    var items = DV(edit).Items;
                    Tool(edit, 0); // New
                    Assert.Equal("", items[0].Text);
                    items[0].Text = "Zed";
                    items[1].Text = "Blue";
                    items[3].Value = true;
                    var shown = Ui.Answer("OK");
                    Tool(edit, 1); // Save
                    Assert.Contains("New record saved with success!", shown[0]);
                    Assert.Equal("Zed, Record 4 of 4, row 3, rs 4", At(edit));
                    Assert.Equal(1, Count(main, "WHERE Name = 'Zed' AND Color = 'Blue' AND Active = 1"));

                    GoToRow(edit, 1);
                    Assert.Equal("Bob, Record 2 of 4, row 1, rs 2", At(edit));
                    items[0].Text = "Bobby";
                    Do(edit, "MenuItem10_Click"); // Menu > Records > Save: the current record is updated, none added
                    Assert.Equal(4, Count(main, ""));
                    Assert.Equal(1, Count(main, "WHERE Name = 'Bobby' AND rowid = 2"));
                    Assert.Equal("Bobby, Record 2 of 4, row 1, rs 2", At(edit));

                    main.Connection.Execute("CREATE UNIQUE INDEX OneName ON People (Name)"); // a save it refuses says so
                    items[0].Text = "Ann";
                    shown = Ui.Answer("OK");
                    Do(edit, "MenuItem10_Click");
                    Assert.Contains("UNIQUE", shown[0]);
                    Assert.Equal(1, Count(main, "WHERE Name = 'Bobby'"));

                    Do(edit, "MenuItem9_Click"); // Menu > Records > New: the fifth record is allowed
                    items[0].Text = "Zed";
                    shown = Ui.Answer("OK");
                    Do(edit, "MenuItem10_Click"); // refused: nothing saved, the new record stays to be mended
                    Assert.Contains("UNIQUE", shown[0]);
                    Assert.Equal(4, Count(main, ""));
                    items[0].Text = "Eve";
                    Ui.Answer("OK");
                    Do(edit, "MenuItem10_Click");
                    Assert.Equal("Eve, Record 5 of 5, row 4, rs 5", At(edit));
                    Assert.Equal(5, Count(main, ""));
                });
                Ui.Call(main, "CloseDB");
            });
        }

        [Fact]
        public void DeleteAsksAndRemovesTheCurrentRecord()
        {
            Ui.Run(() =>
            {
                frmMain main = NewDatabase(3);
                Run(main, edit =>
                {
                    GoToRow(edit, 1);
                    var shown = Ui.Answer("No");
                    Tool(edit, 3);
                    Assert.Contains("Do you really want to delete the current record?", shown[0]);
                    Assert.Equal(3, Count(main, ""));
                    Assert.Equal("Bob, Record 2 of 3, row 1, rs 2", At(edit));

                    Ui.Answer("Yes");
                    Tool(edit, 3);
                    Assert.Equal(0, Count(main, "WHERE Name = 'Bob'"));
                    Assert.Equal("Ann, Record 1 of 2, row 0, rs 1", At(edit));

                    Tool(edit, 8); // the last record, Cid, from Menu > Records > Drop
                    Ui.Answer("Yes");
                    Do(edit, "MenuItem12_Click");
                    Assert.Equal(1, Count(main, "WHERE Name = 'Ann'"));
                    Assert.Equal(1, Count(main, ""));
                    Tool(edit, 5); // the grid still moves after its last row went
                    Assert.Equal("Ann, Record 1 of 1, row 0, rs 1", At(edit));
                });
                Ui.Call(main, "CloseDB");
            });
        }

        [Fact]
        public void BrowseMovesFromToolbarAndMenuAndStopsAtBothEnds()
        {
            Ui.Run(() =>
            {
                frmMain main = NewDatabase(3);
                Run(main, edit =>
                {
                    Tool(edit, 6); // Previous at the first record
                    Assert.Equal("Ann, Record 1 of 3, row 0, rs 1", At(edit));
                    Tool(edit, 7); // Next
                    Assert.Equal("Bob, Record 2 of 3, row 1, rs 2", At(edit));
                    Do(edit, "MenuItem21_Click"); // Menu > Browse > Next
                    Do(edit, "MenuItem21_Click"); // Next at the last record
                    Assert.Equal("Cid, Record 3 of 3, row 2, rs 3", At(edit));
                    Do(edit, "MenuItem20_Click"); // Previous
                    Assert.Equal("Bob, Record 2 of 3, row 1, rs 2", At(edit));
                    Tool(edit, 5); // First
                    Assert.Equal("Ann, Record 1 of 3, row 0, rs 1", At(edit));
                    Tool(edit, 8); // Last
                    Assert.Equal("Cid, Record 3 of 3, row 2, rs 3", At(edit));
                    Do(edit, "MenuItem19_Click"); // First
                    Assert.Equal("Ann, Record 1 of 3, row 0, rs 1", At(edit));
                    Do(edit, "MenuItem22_Click"); // Last
                    Assert.Equal("Cid, Record 3 of 3, row 2, rs 3", At(edit));
                });
                Ui.Call(main, "CloseDB");
            });
        }

        [Fact]
        public void UnregisteredAddsNoSixthRecordAndGoesBackFromPastTheFifth()
        {
            Ui.Run(() =>
            {
                frmMain main = NewDatabase(5);
                Run(main, edit =>
                {
                    var shown = Ui.Answer("OK");
                    Tool(edit, 0); // New, with five records
                    Assert.Contains("shareware version", shown[0]);
                    Assert.False(Ui.Get<bool>(edit, "NewRec"));
                    Assert.Equal("Ann, Record 1 of 5, row 0, rs 1", At(edit));

                    main.Connection.Execute("INSERT INTO People VALUES ('Fay', 'Red', 'Oslo', 0, '2000-01-06')");
                    Do(edit, "btnShowAll_Click");
                    // Last, Next from the fifth record, a click on the sixth: each refused, back to the fifth
                    foreach (Action move in new Action[] { () => Tool(edit, 8), () => Tool(edit, 7), () => GoToRow(edit, 5) })
                    {
                        shown = Ui.Answer("OK");
                        move();
                        Assert.Contains("shareware version", Assert.Single(shown));
                        Assert.Equal("Eve, Record 5 of 6, row 4, rs 5", At(edit));
                    }
                    GoToRow(edit, 3);
                    Assert.Equal("Dan, Record 4 of 6, row 3, rs 4", At(edit));
                    Assert.Equal(6, Count(main, ""));
                });
                Ui.Call(main, "CloseDB");
            });
        }

        [Fact]
        public void QueryShowsTheCountAndRecordsOfEachOperatorRefusesAnIncompleteOneAndShowAllRestores()
        {
            Ui.Run(() =>
            {
                frmMain main = NewDatabase(4);
                Run(main, edit =>
                {
                    var fields = Ui.Get<ComboBox>(edit, "cboFields");
                    Tool(edit, 9); // SQL
                    var panel = Ui.Get<Panel>(edit, "frmSQL");
                    Assert.True(panel.Visible && edit.ClientRectangle.Contains(panel.Bounds) && edit.Controls.GetChildIndex(panel) == 0);
                    Assert.Equal("People", Ui.Get<Label>(edit, "lblTableName").Text);
                    var shown = Ui.Answer("OK");
                    Do(edit, "btnGo_Click");
                    Assert.Contains("you need to compose the query", shown[0]);
                    Assert.Equal(4, Rs(edit).Count);

                    // field, operator, text, the SQL, the first match, the count
                    foreach (var q in new[] { "0|0|Bob|[Name] = 'Bob'|Bob|1", "0|1|D|[Name] LIKE 'D%'|Dan|1", "0|2|n|[Name] LIKE '%n%'|Ann|2", "2|3|slo|[City] LIKE '%slo'|Bob|2" })
                    {
                        string[] p = q.Split('|');
                        Do(edit, "MenuItem3_Click"); // Menu > SQL...
                        fields.SelectedIndex = int.Parse(p[0]);
                        Ui.Get<ComboBox>(edit, "cboOperator").SelectedIndex = int.Parse(p[1]);
                        Ui.Get<TextBox>(edit, "txtText").Text = p[2];
                        shown = Ui.Answer("OK");
                        Do(edit, "btnGo_Click");
                        Assert.Equal("SELECT * FROM [People] WHERE " + p[3], Ui.Get<string>(edit, "SQLQuery"));
                        Assert.Contains(p[5] + " - Records match your Query.", shown[0]);
                        Assert.Equal(p[4] + ", Record 1 of " + p[5] + ", row 0, rs 1", At(edit));
                        Assert.Equal(int.Parse(p[5]), edit.BindingContext[Grid(edit).DataSource].Count);
                    }
                    Tool(edit, 8); // the grid still moves over the matches
                    Assert.Equal("Dan, Record 2 of 2, row 1, rs 2", At(edit));
                    Do(edit, "btnShowAll_Click");
                    Assert.Equal("Ann, Record 1 of 4, row 0, rs 1", At(edit));
                    Assert.Equal(4, edit.BindingContext[Grid(edit).DataSource].Count);
                });
                Ui.Call(main, "CloseDB");
            });
        }

        [Fact]
        public void ClickingAColumnHeaderSortsByItAscendingOrDescending()
        {
            Ui.Run(() =>
            {
                frmMain main = NewDatabase(3);
                Run(main, edit =>
                {
                    var grid = Grid(edit);
                    foreach (var s in new[] { "0|Name|1|Cid,Bob,Ann", "2|City|0|Ann,Cid,Bob" })
                    {
                        string[] p = s.Split('|');
                        var cell = grid.GetCellBounds(0, int.Parse(p[0]));
                        var header = new MouseEventArgs(MouseButtons.Left, 1, cell.X + 5, cell.Y - 5, 0);
                        Ui.Call(grid, "OnMouseDown", header); // the grid's own handling of a click, which raises its events
                        Ui.Call(grid, "OnMouseUp", header);
                        Assert.True(Ui.Get<Panel>(edit, "frmSort").Visible);
                        Assert.Equal(p[1], Ui.Get<Label>(edit, "lblColName").Text);
                        Ui.Get<ComboBox>(edit, "cboSort").SelectedIndex = int.Parse(p[2]);
                        Do(edit, "btnSortCol_Click");
                        Assert.Equal(p[3], string.Join(",", Enumerable.Range(0, 3).Select(i => grid[i, 0])));
                        Assert.StartsWith(p[3].Substring(0, 3) + ", Record 1 of 3, row 0, rs 1", At(edit));
                    }
                });
                Ui.Call(main, "CloseDB");
            });
        }

        [Fact]
        public void ShowMenuSwitchesDetailGridAndSplitAndTogglesTheStatusBar()
        {
            Ui.Run(() =>
            {
                frmMain main = NewDatabase(1);
                Run(main, edit =>
                {
                    Func<string> view = () => DV(edit).Visible + " " + Grid(edit).Visible + " " + string.Join("", new[] { "MenuItem6", "MenuItem7", "MenuItem14", "mnuStatusBar" }.Select(m => Ui.Get<MenuItem>(edit, m).Checked ? 1 : 0)) + " " + Ui.Get<StatusBar>(edit, "SB").Visible;
                    Do(edit, "MenuItem6_Click");
                    Assert.Equal("True False 1001 True", view());
                    Do(edit, "MenuItem7_Click");
                    Assert.Equal("False True 0101 True", view());
                    Do(edit, "MenuItem14_Click");
                    Assert.Equal("True True 0011 True", view());
                    Do(edit, "mnuStatusBar_Click");
                    Assert.Equal("True True 0010 False", view());
                    Do(edit, "mnuStatusBar_Click");
                    Assert.Equal("True True 0011 True", view());
                });
                Ui.Call(main, "CloseDB");
            });
        }

        [Fact]
        public void OpenLoadsAnotherSavedFormCloseEmptiesTheWindowAndExitAsksAboutAnUnsavedRecord()
        {
            Ui.Run(() =>
            {
                frmMain main = NewDatabase(2);
                Run(main, edit =>
                {
                    var list = Ui.Get<ListView>(edit, "LstForms");
                    Do(edit, "mnuOpenForm_Click");
                    Assert.True(Ui.Get<Panel>(edit, "frmOpen").Visible);
                    Assert.Equal("People Towns", string.Join(" ", list.Items.Cast<ListViewItem>().Select(i => i.Text)));
                    list.Items[1].Selected = true;
                    Do(edit, "btnOpenForm_Click");
                    Assert.False(Ui.Get<Panel>(edit, "frmOpen").Visible);
                    Assert.True(edit.Visible);
                    Assert.Equal("Towns", edit.Text);
                    Assert.Equal("Lima, Record 1 of 2, row 0, rs 1", At(edit));
                    Assert.Equal("Cities City", Ui.Get<Label>(edit, "lblTableName").Text + " " + string.Join(" ", Ui.Get<ComboBox>(edit, "cboFields").Items.Cast<string>()));

                    Do(edit, "mnuCloseForm_Click");
                    Assert.Equal(0, DV(edit).Items.Count);
                    Assert.Null(Grid(edit).DataSource);
                    Assert.True(edit.Visible);

                    list.Items[1].Selected = false;
                    list.Items[0].Selected = true;
                    Do(edit, "btnOpenForm_Click");
                    Assert.Equal("Ann, Record 1 of 2, row 0, rs 1", At(edit));
                    Tool(edit, 0); // a new record, not saved
                    var shown = Ui.Answer("No");
                    Do(edit, "MenuItem4_Click"); // Exit
                    Assert.Contains("Do you want to exit without saving record changes?", shown[0]);
                    Assert.True(edit.Visible);
                    Ui.Answer("Yes");
                    Do(edit, "MenuItem4_Click");
                    Assert.False(edit.Visible);
                    Assert.Equal(2, Count(main, ""));
                });
                Ui.Call(main, "CloseDB");
            });
        }
    }
}
