using System;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.WindowsCE.Forms;
using Xunit;

namespace DataBuster.Tests
{
    // The parts with no menu of their own.
    public class MainPartsTests
    {
        [Fact]
        public void ParseCSVLineSplitsPlainQuotedAndEmptyValues()
        {
            Assert.Equal(new object[] { "Option1", "Option2", "Option3" }, ReadCSV.ParseCSVLine("Option1,Option2,Option3"));
            Assert.Equal(new object[] { "a, b", "", "c" }, ReadCSV.ParseCSVLine("\"a, b\",,c"));
            Assert.Equal(new object[] { "x", "" }, ReadCSV.ParseCSVLine("x,"));
            Assert.Equal(new object[] { "" }, ReadCSV.ParseCSVLine("\"\""));
            Assert.Equal(new object[] { "" }, ReadCSV.ParseCSVLine(""));
        }

        [Fact]
        public void RegistrySettingsAreSavedReadAndDeleted()
        {
            const string app = "DataBusterTests";
            try
            {
                Assert.Equal("none", modRegistry.GetSetting(app, "Main", "Width", "none"));
                modRegistry.SaveSetting(app, "Main", "Width", 240);
                modRegistry.SaveSetting(app, "Main", "Title", "Shop");
                Assert.Equal("240", modRegistry.GetSetting(app, "Main", "Width", "none"));
                Assert.Equal("Shop", modRegistry.GetSetting(app, "Main", "Title"));
                Assert.Equal("none", modRegistry.GetSetting(app, "Main", "Missing", "none"));
                Assert.Equal("", modRegistry.GetSetting(app, "", "Width", "none"));
                modRegistry.DeleteSetting(app, "Main", "Width");
                Assert.Equal("none", modRegistry.GetSetting(app, "Main", "Width", "none"));
            }
            finally
            {
                Microsoft.Win32.Registry.LocalMachine.DeleteSubKeyTree(@"Software\" + app, false);
            }
        }

        [Fact]
        public void LabelPaintsItsTextAlignedAndRaisesItsEvents()
        {
            Ui.Run(() =>
            {
                var label = new clsLabel { Text = "Owner", ForeColor = Color.DarkBlue, BackColor = Color.White, Size = new Size(160, 20) };
                int painted = 0, clicked = 0;
                label.labelPaint += (s, e) => painted++;
                label.labelClick += (s, e) => clicked++;
                int left = FirstInkColumn(label, c => c.B > c.R + 60);
                Assert.InRange(left, 0, 6);
                label.TextAlignment = ContentAlignment.TopCenter;
                Assert.InRange(FirstInkColumn(label, c => c.B > c.R + 60), 40, 80);
                Assert.Equal(2, painted);
                Ui.Call(label, "OnClick", EventArgs.Empty);
                Assert.Equal(1, clicked);
            });
        }

        [Fact]
        public void LockedTextBoxSwallowsTypingAndKeepsTheInputPanelDown()
        {
            Ui.Run(() =>
            {
                var panel = new InputPanel();
                var box = new clsTextBoxPlus { InputPanel = panel };
                int pressed = 0;
                box.KeyPress += (s, e) => pressed++;
                Ui.Call(box, "OnGotFocus", EventArgs.Empty);
                Assert.True(panel.Enabled);
                Ui.Call(box, "OnLostFocus", EventArgs.Empty);
                Assert.False(panel.Enabled);
                var key = new KeyPressEventArgs('a');
                Ui.Call(box, "OnKeyPress", key);
                Assert.True(pressed == 1 && !key.Handled);

                box.Locked = true;
                key = new KeyPressEventArgs('a');
                Ui.Call(box, "OnKeyPress", key);
                Assert.True(pressed == 1 && key.Handled);
                Ui.Call(box, "OnGotFocus", EventArgs.Empty);
                Assert.False(panel.Enabled);
            });
        }

        [Fact]
        public void ComboBoxDrawsItsTextAndArrowAndRaisesComboClick()
        {
            Ui.Run(() =>
            {
                clsComboBox.ConstValues.DropArrowSize = new Size(8, 4);
                var combo = new clsComboBox { Text = "Pick", ForeColor = Color.Red, BackColor = Color.White, Size = new Size(100, 20) };
                int clicked = 0;
                combo.comboClick += (s, e) => clicked++;
                var image = new Bitmap(100, 20);
                combo.DrawToBitmap(image, new Rectangle(0, 0, 100, 20));
                Assert.Equal(SystemColors.WindowFrame.ToArgb(), image.GetPixel(100 - 4 - 4, 9).ToArgb()); // the arrow
                Assert.InRange(FirstInkColumn(combo, c => c.R > c.G + 60), 3, 6);                          // the text, in ForeColor
                Ui.Call(combo, "OnClick", EventArgs.Empty);
                Assert.Equal(1, clicked);
            });
        }

        // The first column of the control's drawing with a pixel of the wanted colour.
        static int FirstInkColumn(Control control, Func<Color, bool> ink)
        {
            var image = new Bitmap(control.Width, control.Height);
            control.DrawToBitmap(image, new Rectangle(0, 0, control.Width, control.Height));
            for (int x = 0; x < image.Width; x++)
                for (int y = 0; y < image.Height; y++)
                    if (ink(image.GetPixel(x, y))) return x;
            return -1;
        }
    }
}
