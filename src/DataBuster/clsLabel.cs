using System;
using System.Drawing;
using System.Windows.Forms;

namespace DataBuster
{
    public class clsLabel : Control
    {
        public event labelPaintEventHandler labelPaint;
        public delegate void labelPaintEventHandler(object sender, EventArgs e);

        public event labelClickEventHandler labelClick;
        public delegate void labelClickEventHandler(object sender, EventArgs e);

        private BorderStyle bStyle;
        private ContentAlignment txtAlignment;
        private string fntName;
        private int fntSize;
        private FontStyle fntStyle;
        private string mTag;
        private string mLinkedToField;
        private int mControlNumber;
        private int mFieldNum;

        public clsLabel()
        {
            Click += clsLabelClick;
            Paint += clsLabelPaint;
            bStyle = BorderStyle.None;
            txtAlignment = ContentAlignment.TopLeft;
            fntName = "Tahoma";
            fntSize = 9;
            fntStyle = FontStyle.Regular;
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

        public int ControlNumber
        {
            get
            {
                return mControlNumber;
            }
            set
            {
                mControlNumber = value;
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

        public BorderStyle BorderStyle
        {
            get
            {
                return bStyle;
            }
            set
            {
                bStyle = value;
            }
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

        public ContentAlignment TextAlignment
        {
            get
            {
                return txtAlignment;
            }
            set
            {
                txtAlignment = value;
            }
        }

        private void clsLabelPaint(object sender, PaintEventArgs e)
        {
            SolidBrush solidBrush;
            Font font;
            Graphics graphics = e.Graphics;
            Pen pen = new Pen(Color.Black);
            solidBrush = new SolidBrush(ForeColor);
            font = new Font(fntName, fntSize, fntStyle);
            if (BorderStyle == BorderStyle.FixedSingle)
            {
                checked
                {
                    graphics.DrawRectangle(pen, 0, 0, Width - 1, Height - 1);
                }
            }
            else if (BorderStyle == BorderStyle.Fixed3D)
            {
                graphics.DrawRectangle(pen, ClientRectangle);
            }
            SizeF sz = graphics.MeasureString(Text, font);
            switch (txtAlignment)
            {
                case ContentAlignment.TopCenter:
                    graphics.DrawString(Text, font, solidBrush, (Width - sz.Width) / 2f, (Height - sz.Height) / 2f);
                    break;
                case ContentAlignment.TopLeft:
                    graphics.DrawString(Text, font, solidBrush, 2f, (Height - sz.Height) / 2f);
                    break;
                case ContentAlignment.TopRight:
                    graphics.DrawString(Text, font, solidBrush, Width - sz.Width - 2f, (Height - sz.Height) / 2f);
                    break;
            }
            pen.Dispose();
            solidBrush.Dispose();
            font.Dispose();
            if (labelPaint != null)
            {
                labelPaint(sender, e);
            }
        }

        private void clsLabelClick(object sender, EventArgs e)
        {
            if (labelClick != null)
            {
                labelClick(sender, e);
            }
        }
    }
}
