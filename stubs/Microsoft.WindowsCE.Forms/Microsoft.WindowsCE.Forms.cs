// Stand-in for Microsoft.WindowsCE.Forms, the .NET Compact Framework's device library, which can't be had here.
// InputPanel stands for the Pocket PC's soft input panel (the on-screen keyboard): it keeps whether it is
// enabled, tells when that changes, and takes its height off the visible desktop while enabled. No keyboard is drawn.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Microsoft.WindowsCE.Forms
{
    public class InputPanel : Component
    {
        // The height of the Pocket PC's keyboard panel.
        private const int PanelHeight = 80;

        private bool enabled;

        public event EventHandler EnabledChanged;

        public bool Enabled
        {
            get { return enabled; }
            set
            {
                if (value == enabled)
                    return;
                enabled = value;
                EnabledChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        // The screen's working area, less the panel while it is enabled.
        public Rectangle VisibleDesktop
        {
            get
            {
                Rectangle area = Screen.PrimaryScreen.WorkingArea;
                if (enabled)
                    area.Height -= PanelHeight;
                return area;
            }
        }
    }
}
