using System;
using System.Drawing;
using System.Windows.Forms;

namespace DataBuster
{
    public class clsComboBox : Control
    {
        public delegate void comboClickEventHandler(object sender, EventArgs e);

        private EventHandler ValueChangedEvent;
        private EventHandler CloseUpEvent;
        private comboClickEventHandler comboClickEvent;
        private EventHandler DropDownEvent;

        private string mTag;
        private string mLinkedToField;
        private int mControlNumber;
        private int mFieldNum;

        private Bitmap m_bmp;
        private Graphics m_graphics;
        private SolidBrush m_brushFore;
        private SolidBrush m_brushDisabled;
        private SolidBrush m_brushFrame;
        private Pen m_penFrame;
        private Point[] m_arrowPoints;

        public class ConstValues
        {
            public static Size DropArrowSize;
        }

        public event EventHandler CloseUp
        {
            add
            {
                CloseUpEvent += value;
            }
            remove
            {
                CloseUpEvent -= value;
            }
        }

        public event EventHandler ValueChanged
        {
            add
            {
                ValueChangedEvent += value;
            }
            remove
            {
                ValueChangedEvent -= value;
            }
        }

        public event comboClickEventHandler comboClick
        {
            add
            {
                comboClickEvent += value;
            }
            remove
            {
                comboClickEvent -= value;
            }
        }

        public event EventHandler DropDown
        {
            add
            {
                DropDownEvent += value;
            }
            remove
            {
                DropDownEvent -= value;
            }
        }

        public clsComboBox()
        {   
            Click += clsComboBoxClick;
            m_arrowPoints = new Point[3];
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

        public static DateTime MaxDateTime
        {
            get
            {
                return DateTime.MaxValue;
            }
        }

        public static DateTime MinDateTime
        {
            get
            {
                return DateTime.MinValue;
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            CreateMemoryBitmap();
            CreateGdiObjects();
            m_graphics.Clear(BackColor);
            Size stringSize = m_graphics.MeasureString(Text, Font).ToSize();
            if (Enabled)
            {
                m_graphics.DrawString(Text, Font, m_brushFore, 4f, checked((Height - stringSize.Height) / 2f));
            }
            else
            {
                m_graphics.DrawString(Text, Font, m_brushDisabled, 4f, checked((Height - stringSize.Height) / 2f));
            }
            m_graphics.FillPolygon(m_brushFrame, m_arrowPoints);
            checked
            {
                m_graphics.DrawRectangle(m_penFrame, 0, 0, Width - 1, Height - 1);
            }
            e.Graphics.DrawImage(m_bmp, 0, 0);
        }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                m_graphics?.Dispose();
                m_bmp?.Dispose();
                m_brushFore?.Dispose();
                m_brushDisabled?.Dispose();
                m_brushFrame?.Dispose();
                m_penFrame?.Dispose();
            }
            base.Dispose(disposing);
        }

        private void OnDayPickerCloseUp(object sender, EventArgs e)
        {
            if (CloseUpEvent != null)
            {
                CloseUpEvent(this, EventArgs.Empty);
            }
        }

        private void OnDayPickerValueChanged(object sender, EventArgs e)
        {
            Invalidate();
            if (ValueChangedEvent != null)
            {
                ValueChangedEvent(this, e);
            }
        }

        private void CreateMemoryBitmap()
        {
            if (m_bmp != null && m_bmp.Width == Width && m_bmp.Height == Height)
            {
                return;
            }
            m_graphics?.Dispose();
            m_bmp?.Dispose();
            m_bmp = new Bitmap(Width, Height);
            m_graphics = Graphics.FromImage(m_bmp);
            checked
            {
                m_arrowPoints[0].X = Width - ConstValues.DropArrowSize.Width - 4;
                m_arrowPoints[0].Y = (int)Math.Round((Height - ConstValues.DropArrowSize.Height + 1) / 2.0);
                m_arrowPoints[1].X = m_arrowPoints[0].X + ConstValues.DropArrowSize.Width;
                m_arrowPoints[1].Y = m_arrowPoints[0].Y;
                m_arrowPoints[2].X = m_arrowPoints[0].X + (int)Math.Round(ConstValues.DropArrowSize.Width / 2.0);
                m_arrowPoints[2].Y = m_arrowPoints[0].Y + ConstValues.DropArrowSize.Height;
            }
        }

        private void CreateGdiObjects()
        {
            if (m_brushFrame == null)
            {
                m_brushFrame = new SolidBrush(SystemColors.WindowFrame);
            }
            if (m_penFrame == null)
            {
                m_penFrame = new Pen(SystemColors.WindowFrame);
            }
            if (m_brushFore == null || !m_brushFore.Color.Equals(ForeColor))
            {
                m_brushFore?.Dispose();
                m_brushFore = new SolidBrush(ForeColor);
            }
            if (m_brushDisabled == null)
            {
                m_brushDisabled = new SolidBrush(SystemColors.GrayText);
            }
        }

        private void clsComboBoxClick(object sender, EventArgs e)
        {
            if (comboClickEvent != null)
            {
                comboClickEvent(sender, e);
            }
        }
    }
}
