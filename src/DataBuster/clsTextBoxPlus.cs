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
                return fntName;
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
                return mFieldNum;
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
                return fntSize;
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
                return fntStyle;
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
                return mLocked;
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
                return mTag;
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
                return mLinkedToField;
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
                return mInputPanel;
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
