using Microsoft.WindowsCE.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DataBuster
{
    public class clsTextBoxPlus : TextBox
    {
        private string fntName;
        private int fntSize;
        private FontStyle fntStyle;
        private bool mLocked;
        private string mTag;
        private string mLinkedToField;
        private int mFieldNum;
        private InputPanel mInputPanel;
        private bool mSipDefined;

        public clsTextBoxPlus()
        {
            fntName = "Tahoma";
            fntSize = 10;
            fntStyle = FontStyle.Regular;
        }

        public string FontName
        {
            get
            {
                string result = fntName;
                return result;
            }
            set
            {
                fntName = value;
            }
        }

        public int FieldNumber
        {
            get
            {
                int result = mFieldNum;
                return result;
            }
            set
            {
                mFieldNum = value;
            }
        }

        public int FontSize
        {
            get
            {
                int result = fntSize;
                return result;
            }
            set
            {
                fntSize = value;
            }
        }

        public FontStyle FontStyle
        {
            get
            {
                FontStyle result = fntStyle;
                return result;
            }
            set
            {
                fntStyle = value;
            }
        }

        public bool Locked
        {
            get
            {
                bool result = mLocked;
                return result;
            }
            set
            {
                mLocked = value;
            }
        }

        public string Tag
        {
            get
            {
                string result = mTag;
                return result;
            }
            set
            {
                mTag = value;
            }
        }

        public string LinkedToField
        {
            get
            {
                string result = mLinkedToField;
                return result;
            }
            set
            {
                mLinkedToField = value;
            }
        }

        public InputPanel InputPanel
        {
            get
            {
                InputPanel result = mInputPanel;
                return result;
            }
            set
            {
                mInputPanel = value;
                mSipDefined = true;
            }
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (!mLocked)
            {
                base.OnKeyDown(e);
            }
            else
            {
                e.Handled = true;
            }
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            if (!mLocked)
            {
                base.OnKeyPress(e);
            }
            else
            {
                e.Handled = true;
            }
        }

        protected override void OnKeyUp(KeyEventArgs e)
        {
            if (!mLocked)
            {
                base.OnKeyUp(e);
            }
        }

        protected override void OnGotFocus(EventArgs e)
        {
            if (!mLocked && mSipDefined)
            {
                mInputPanel.Enabled = true;
            }
            base.OnGotFocus(e);
        }

        protected override void OnLostFocus(EventArgs e)
        {
            if (!mLocked && mSipDefined)
            {
                mInputPanel.Enabled = false;
            }
            base.OnLostFocus(e);
        }
    }
}
