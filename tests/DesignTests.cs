using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Resco.Controls;
using Xunit;

namespace DataBuster.Tests
{
    // Menu > Forms > Design: frmQuickDesign and the rules it rests on.
    public class DesignTests
    {
        // A fresh database with a table People (Name, Age, City), the designer open on it; closes both after the body.
        static void WithDesigner(Action<frmMain, frmQuickDesign> body)
        {
            frmMain main = clsStrt.MainForm;
            main.Show();
            Ui.NewDatabase(main);
            var designer = new frmQuickDesign(main);
            try
            {
                main.Connection.Execute("CREATE TABLE People (Name varchar(30), Age int, City varchar(20))");
                main.Connection.Execute("INSERT INTO People VALUES ('Ann', 30, 'Oslo')");
                main.ListTables();
                designer.Show();
                body(main, designer);
            }
            finally
            {
                if (!designer.IsDisposed) designer.Close();
                Ui.Call(main, "CloseDB");
            }
        }

        // Menu > New, table People, the name, Create; returns the texts of the messages shown.
        static System.Collections.Generic.List<string> NewForm(frmQuickDesign d, string name)
        {
            Ui.Call(d, "mnuNewForm_Click", d, EventArgs.Empty);
            var tables = Ui.Get<ComboBox>(d, "cboTables");
            tables.SelectedIndex = tables.Items.IndexOf("People");
            Ui.Get<TextBox>(d, "txtNewFrmName").Text = name;
            var shown = Ui.Answer("OK");
            Ui.Call(d, "btnCreateForm_Click", d, EventArgs.Empty);
            return shown;
        }

        static object Read(frmMain main, string sql, string field)
        {
            var rs = new InTheHand.AdoceNet.Recordset();
            rs.Open(sql, main.Connection);
            try { return rs.Fields[field].Value; }
            finally { rs.Close(); }
        }

        static Item Setting(frmQuickDesign d, string name) => Ui.Get<DetailView>(d, "DVForm").Items[name];

        // Picks the colour in the next colour dialog and presses OK.
        static void AnswerColour(ColorDialog dialog, Color colour)
        {
            var timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms)
                    if (f.Modal && f.Visible)
                    {
                        timer.Stop();
                        dialog.Color = colour;
                        Ui.Find<Button>(f, "OK").PerformClick();
                        return;
                    }
            };
            timer.Start();
        }

        static void Drag(frmQuickDesign d, string handle, int dx, int dy)
        {
            var panel = Ui.Get<Panel>(d, handle);
            Ui.Call(d, handle + "_MouseDown", panel, new MouseEventArgs(MouseButtons.Left, 1, 4, 4, 0));
            Assert.True(panel.Visible);   // hidden, Mono would give the mouse positions relative to the form
            Ui.Call(d, handle + "_MouseMove", panel, new MouseEventArgs(MouseButtons.Left, 0, 4 + dx, 4 + dy, 0));
            Ui.Call(d, handle + "_MouseUp", panel, new MouseEventArgs(MouseButtons.Left, 1, 4 + dx, 4 + dy, 0));
        }

        [Fact]
        public void NewFormListsTheFieldsSavesTheFormAndShowsIt()
        {
            Ui.Run(() => WithDesigner((main, d) =>
            {
                Ui.Call(d, "mnuNewForm_Click", d, EventArgs.Empty);
                var panel = Ui.Get<Panel>(d, "Panel3");
                Assert.True(panel.Visible && panel.Bottom <= d.ClientSize.Height && panel.Right <= d.ClientSize.Width);
                Ui.Get<TextBox>(d, "txtNewFrmName").Text = "NoTable";   // no table chosen: refused, nothing saved
                var refused = Ui.Answer("OK");
                Ui.Call(d, "btnCreateForm_Click", d, EventArgs.Empty);
                Assert.Contains("can't be opened", refused[0]);
                Assert.Equal(0, Read(main, "SELECT (SELECT COUNT(*) FROM FFQuickForms) + (SELECT COUNT(*) FROM FFQFSet) AS N", "N"));
                Assert.True(panel.Visible && main.LstForms.Items.Count == 0);
                var shown = NewForm(d, "PeopleForm");
                Assert.Contains("'PeopleForm' created with success", shown[0]);
                var fields = Ui.Get<ListView>(d, "lstProperties").Items;
                Assert.Equal(new[] { "Name", "Age", "City" }, new[] { fields[0].Text, fields[1].Text, fields[2].Text });
                Assert.Equal("People", Read(main, "SELECT * FROM FFQuickForms WHERE FormName = 'PeopleForm'", "TableName"));
                Assert.Equal(3, Read(main, "SELECT COUNT(*) AS N FROM FFQFSet WHERE FormName = 'PeopleForm'", "N"));
                Assert.Equal("PeopleForm", main.LstForms.Items[0].Text);
                var preview = Ui.Get<DetailView>(d, "DetailView1");
                Assert.True(preview.Visible);
                Assert.Equal(new[] { "Name:", "Age:", "City:" }, new[] { preview.Items[0].Label, preview.Items[1].Label, preview.Items[2].Label });
            }));
        }

        [Fact]
        public void OpenFormListsTheSavedFormsAndShowsOneWhereItWasSaved()
        {
            Ui.Run(() => WithDesigner((main, d) =>
            {
                var shown = Ui.Answer("OK");
                Ui.Call(d, "mnuOpenForm_Click", d, EventArgs.Empty);
                Assert.Contains("No saved form available", shown[0]);
                var open = Ui.Get<Panel>(d, "frmOpen");
                Assert.False(open.Visible);

                NewForm(d, "PeopleForm");
                Ui.Answer("Yes");
                Ui.Call(d, "mnuCerrarFrm_Click", d, EventArgs.Empty);
                main.Connection.Execute("UPDATE FFQuickForms SET DVX = 20, DVY = 30, DVWidth = 200, DVHeight = 150, frmBackColor = " + Color.Yellow.ToArgb());
                Ui.Call(d, "mnuOpenForm_Click", d, EventArgs.Empty);
                Assert.True(open.Visible && open.Bottom <= d.ClientSize.Height && open.Right <= d.ClientSize.Width);
                var list = Ui.Get<ListView>(d, "LstForms");
                Assert.Equal("PeopleForm", list.Items[0].Text);
                list.Items[0].Selected = true;
                Ui.Call(d, "btnOpenForm_Click", d, EventArgs.Empty);
                var preview = Ui.Get<DetailView>(d, "DetailView1");
                Assert.False(open.Visible);
                Assert.True(preview.Visible);
                Assert.Equal(new Rectangle(20, 30, 200, 150), preview.Bounds);
                Assert.Equal(Color.Yellow.ToArgb(), preview.BackColor.ToArgb());
                Assert.Equal(3, preview.Items.Count);
            }));
        }

        [Fact]
        public void OpenWithNoFormChosenLeavesTheDesignerEmpty()
        {
            Ui.Run(() => WithDesigner((main, d) =>
            {
                NewForm(d, "PeopleForm");
                Ui.Answer("Yes");
                Ui.Call(d, "mnuCerrarFrm_Click", d, EventArgs.Empty);
                Ui.Call(d, "mnuOpenForm_Click", d, EventArgs.Empty);
                Ui.Call(d, "btnOpenForm_Click", d, EventArgs.Empty);
                var menu = d.Menu.MenuItems[0].MenuItems;
                Assert.False(Ui.Get<DetailView>(d, "DetailView1").Visible);
                Assert.True(menu[0].Enabled && menu[1].Enabled);
                Assert.False(menu[2].Enabled || menu[4].Enabled);
            }));
        }

        [Fact]
        public void FormSettingsApplySavesTheFormAndFieldAndThePreviewAndTheRunFormFollow()
        {
            Ui.Run(() => WithDesigner((main, d) =>
            {
                NewForm(d, "PeopleForm");
                Ui.Call(d, "mnuEditFields_Click", d, EventArgs.Empty);
                Assert.True(Ui.Get<Panel>(d, "frmSettings").Visible);
                Assert.Equal("Name:", Setting(d, "txtLabel").Text);
                ((ItemComboBox)Setting(d, "cboFields")).SelectedIndex = 2;
                Assert.Equal("City:", Setting(d, "txtLabel").Text);
                ((ItemComboBox)Setting(d, "cboControls")).SelectedIndex = 1;
                Assert.True(Setting(d, "txtStrData").Enabled);
                Setting(d, "txtLabel").Text = "Town:";
                ((ItemNumeric)Setting(d, "txtHeight")).NumericValue = 24;
                Setting(d, "txtStrData").Text = "Oslo,Rome,Paris";
                ((ItemNumeric)Setting(d, "txtLabelW")).NumericValue = 80;
                var settings = Ui.Get<DetailView>(d, "DVForm");
                AnswerColour(Ui.Get<ColorDialog>(d, "ColorDialog"), Color.Yellow);
                Ui.Call(d, "DVForm_ItemClick", settings, new ItemEventArgs(Setting(d, "frmBackColor")));
                Assert.Equal(Color.Yellow.ToArgb(), Setting(d, "frmBackColor").TextBackColor.ToArgb());
                Ui.Call(d, "DVForm_ItemGotFocus", settings, new ItemEventArgs(Setting(d, "txtLabel")));   // the input panel comes up
                Assert.True(settings.Bottom <= Ui.Get<Panel>(d, "frmSettings").Height);                  // the page buttons stay in sight

                Ui.Call(d, "MenuItem6_Click", d, EventArgs.Empty);   // Apply
                Assert.Equal(80, Read(main, "SELECT * FROM FFQuickForms", "DVLblWidth"));
                Assert.Equal(Color.Yellow.ToArgb(), Read(main, "SELECT * FROM FFQuickForms", "frmBackColor"));
                Assert.Equal("Town:", Read(main, "SELECT * FROM FFQFSet WHERE FieldName = 'City'", "Label"));
                Ui.Call(d, "MenuItem7_Click", d, EventArgs.Empty);   // Close: the preview follows
                var preview = Ui.Get<DetailView>(d, "DetailView1");
                Assert.Equal(80, preview.LabelWidth);
                Assert.Equal(Color.Yellow.ToArgb(), preview.BackColor.ToArgb());
                Assert.IsType<ItemComboBox>(preview.Items[2]);
                Assert.Equal(24, preview.Items[2].Height);

                var run = new frmEdit(main);   // Forms > Run
                run.Show();
                run.LoadForm("PeopleForm");
                var form = Ui.Get<DetailView>(run, "DV");
                Assert.Equal("Town:", form.Items[2].Label);
                Assert.Equal(new[] { "Oslo", "Rome", "Paris" }, ((ItemComboBox)form.Items[2]).StringData);
                Assert.Equal(80, form.LabelWidth);
                run.Close();

                // Settings again on the first field, twice: each time it is loaded and Apply writes to it.
                string label = "Name:";
                for (int i = 0; i < 2; i++)
                {
                    Ui.Call(d, "mnuEditFields_Click", d, EventArgs.Empty);
                    Assert.Equal(label, Setting(d, "txtLabel").Text);
                    Setting(d, "txtLabel").Text = label = "Who" + i + ":";
                    Ui.Call(d, "MenuItem6_Click", d, EventArgs.Empty);
                    Ui.Call(d, "MenuItem7_Click", d, EventArgs.Empty);
                    Assert.Equal(label, Read(main, "SELECT * FROM FFQFSet WHERE FieldName = 'Name'", "Label"));
                }
            }));
        }

        [Fact]
        public void DraggingTheHandlesResizesAndMovesThePreviewAndApplySavesIt()
        {
            Ui.Run(() => WithDesigner((main, d) =>
            {
                NewForm(d, "PeopleForm");
                var preview = Ui.Get<DetailView>(d, "DetailView1");
                Ui.Call(d, "DetailView1_Click_1", preview, EventArgs.Empty);
                Assert.True(Ui.Get<Panel>(d, "pBR").Visible);
                Assert.Equal(new Point(240, 202), Ui.Get<Panel>(d, "pBR").Location);
                Drag(d, "pBR", 42, 30);
                Assert.Equal(new Rectangle(0, 10, 282, 222), preview.Bounds);
                Assert.Equal(new Point(282, 232), Ui.Get<Panel>(d, "pBR").Location);
                Drag(d, "pM", 60, 36);
                Assert.Equal(new Rectangle(60, 46, 282, 222), preview.Bounds);
                Assert.True(Ui.Get<Panel>(d, "pM").Visible);

                Ui.Call(d, "mnuEditFields_Click", d, EventArgs.Empty);
                Ui.Call(d, "MenuItem6_Click", d, EventArgs.Empty);
                foreach (var saved in new[] { "DVX=60", "DVY=46", "DVWidth=282", "DVHeight=222" })
                    Assert.Equal(saved, saved.Split('=')[0] + "=" + Read(main, "SELECT * FROM FFQuickForms", saved.Split('=')[0]));
            }));
        }

        [Fact]
        public void CloseFormAsksFirstAndExitClosesTheDesigner()
        {
            Ui.Run(() => WithDesigner((main, d) =>
            {
                NewForm(d, "PeopleForm");
                var preview = Ui.Get<DetailView>(d, "DetailView1");
                var menu = d.Menu.MenuItems[0].MenuItems;
                var shown = Ui.Answer("No");
                Ui.Call(d, "mnuCerrarFrm_Click", d, EventArgs.Empty);
                Assert.Contains("close the current Form?", shown[0]);
                Assert.Equal(3, preview.Items.Count);
                Ui.Answer("Yes");
                Ui.Call(d, "mnuCerrarFrm_Click", d, EventArgs.Empty);
                Assert.Equal(0, preview.Items.Count);
                Assert.False(preview.Visible);
                Assert.True(menu[0].Enabled && menu[1].Enabled);
                Assert.False(menu[2].Enabled || menu[4].Enabled);
                Ui.Call(d, "MenuItem4_Click", d, EventArgs.Empty);
                Assert.True(d.IsDisposed);
                Assert.True(main.Visible);
            }));
        }

        [Fact]
        public void MaxIdIsOneOnAnEmptyFormsTableElseOneMoreThanTheHighestId()
        {
            Ui.Run(() => WithDesigner((main, d) =>
            {
                Assert.Equal(1, Ui.Call(d, "MaxId"));
                main.Connection.Execute("INSERT INTO FFQuickForms (ID, FormName) VALUES (7, 'a')");
                main.Connection.Execute("INSERT INTO FFQuickForms (ID, FormName) VALUES (3, 'b')");
                Assert.Equal(8, Ui.Call(d, "MaxId"));
            }));
        }

        [Fact]
        public void FormExistMatchesTheMainListWithoutCaseAndCreateRefusesATakenName()
        {
            Ui.Run(() => WithDesigner((main, d) =>
            {
                NewForm(d, "PeopleForm");
                Assert.Equal(true, Ui.Call(d, "FormExist", "PEOPLEFORM"));
                Assert.Equal(false, Ui.Call(d, "FormExist", "Other"));
                var shown = NewForm(d, "peopleform");
                Assert.Contains("'peopleform' already exist", shown[0]);
                Assert.True(Ui.Get<Panel>(d, "Panel3").Visible);
                Assert.Equal(1, Read(main, "SELECT COUNT(*) AS N FROM FFQuickForms", "N"));
                Assert.Single(main.LstForms.Items);
            }));
        }

        [Fact]
        public void AttachControlPutsTheNineHandlesRoundTheControlAndSizeControlAppliesTheDraggedRectangle()
        {
            Ui.Run(() =>
            {
                var d = new frmQuickDesign(clsStrt.MainForm);
                d.Show();
                try
                {
                    var preview = Ui.Get<DetailView>(d, "DetailView1");
                    preview.Bounds = new Rectangle(40, 50, 100, 60);
                    Ui.Call(d, "AttachControl", preview);
                    var expected = new[] { "pTL 32 42", "pT 86 42", "pTR 140 42", "pL 32 76", "pM 86 76", "pR 140 76", "pBL 32 110", "pB 86 110", "pBR 140 110" };
                    foreach (var handle in expected)
                    {
                        var panel = Ui.Get<Panel>(d, handle.Split(' ')[0]);
                        Assert.Equal(handle, handle.Split(' ')[0] + " " + panel.Left + " " + panel.Top);
                        Assert.True(panel.Visible);
                    }
                    foreach (var side in new[] { "Left=10", "Top=20", "Right=130", "Bottom=100" })
                        typeof(frmQuickDesign).GetField("sizerc_" + side.Split('=')[0], BindingFlags.Instance | BindingFlags.NonPublic).SetValue(d, long.Parse(side.Split('=')[1]));
                    Ui.Call(d, "SizeControl");
                    Assert.Equal(new Rectangle(10, 20, 120, 80), preview.Bounds);
                }
                finally
                {
                    d.Close();
                }
            });
        }

        [Fact]
        public void UpdateControlDataWritesEverySettingToTheChosenFieldsRow()
        {
            Ui.Run(() => WithDesigner((main, d) =>
            {
                NewForm(d, "PeopleForm");
                Ui.Call(d, "mnuEditFields_Click", d, EventArgs.Empty);
                ((ItemComboBox)Setting(d, "cboFields")).SelectedIndex = 1;
                ((ItemComboBox)Setting(d, "cboControls")).SelectedIndex = 3;
                Setting(d, "txtLabel").Text = "Born:";
                Setting(d, "lblForeColor").TextBackColor = Color.Red;
                Setting(d, "lblBackColor").TextBackColor = Color.Green;
                Setting(d, "txtText").Text = "x";
                ((ItemNumeric)Setting(d, "txtHeight")).NumericValue = 40;
                ((ItemCheckBox)Setting(d, "txtMultiLine")).Checked = true;
                Setting(d, "txtStrData").Text = "a,b";
                Setting(d, "txtSQL").Text = "SELECT Age FROM People";
                Setting(d, "txtForeColor").TextBackColor = Color.Blue;
                Setting(d, "txtBackColor").TextBackColor = Color.Yellow;
                Ui.Call(d, "UpdateControlData");
                const string age = "SELECT * FROM FFQFSet WHERE FieldName = 'Age'";
                Assert.Equal(3, Read(main, age, "CtlType"));
                Assert.Equal("Born:", Read(main, age, "Label"));
                Assert.Equal(Color.Red.ToArgb(), Read(main, age, "LblForeColor"));
                Assert.Equal(Color.Green.ToArgb(), Read(main, age, "LblBackColor"));
                Assert.Equal("x", Read(main, age, "CtlText"));
                Assert.Equal(40, Read(main, age, "CtlHeight"));
                Assert.Equal(true, Read(main, age, "CtlMultiLine"));
                Assert.Equal("a,b", Read(main, age, "CtlStringData"));
                Assert.Equal("SELECT Age FROM People", Read(main, age, "CtlSQL"));
                Assert.Equal(Color.Blue.ToArgb(), Read(main, age, "TextForeColor"));
                Assert.Equal(Color.Yellow.ToArgb(), Read(main, age, "TextBackColor"));
                Assert.Equal("Name:", Read(main, "SELECT * FROM FFQFSet WHERE FieldName = 'Name'", "Label"));
            }));
        }
    }
}
