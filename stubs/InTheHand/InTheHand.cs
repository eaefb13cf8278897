// Stand-in for InTheHand's device library (InTheHand.dll), which can't be had here.
// Owner gives the machine's user name as the device owner's name. The licence check stays in force:
// Registration.Check never accepts a key and RegistrationForm only asks for one (IsRegistered is always false).
// ColorDialog is Windows Forms' own colour dialog.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace InTheHand
{
    public class Owner
    {
        public string Name
        {
            get { return Environment.UserName; }
        }
    }

    public static class Registration
    {
        // No key is valid here.
        public static bool Check(byte[] key, string regKey)
        {
            return false;
        }
    }
}

namespace InTheHand.Windows.Forms
{
    public class ColorDialog : System.Windows.Forms.ColorDialog
    {
    }

    // Asks for a registration key: the prompt, a text box, OK and Cancel.
    public class RegistrationForm : Form
    {
        private readonly Label promptLabel;
        private readonly TextBox keyTextBox;

        // key is what a real check would test the typed key against; nothing here checks.
        public RegistrationForm(byte[] key)
        {
            promptLabel = new Label { Location = new Point(10, 10), Size = new Size(265, 60) };
            keyTextBox = new TextBox { Location = new Point(10, 78), Width = 350 };
            Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(285, 10), Width = 75 };
            Button cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new Point(285, 40), Width = 75 };
            Controls.AddRange(new Control[] { promptLabel, keyTextBox, ok, cancel });
            AcceptButton = ok;
            CancelButton = cancel;
            Text = "Registration";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MinimizeBox = false;
            MaximizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new Size(370, 110);
        }

        public string KeyPrompt
        {
            get { return promptLabel.Text; }
            set { promptLabel.Text = value; }
        }

        // What was typed.
        public string Key
        {
            get { return keyTextBox.Text; }
        }

        public bool IsRegistered
        {
            get { return false; }
        }
    }
}
