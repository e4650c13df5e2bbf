// Stand-in for the control library's status bar (Infragistics.Win.UltraWinStatusBar): a WinForms
// StatusStrip whose panels are status labels found by their keys.
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinStatusBar
{
    /// <summary>
    /// Setting Style to Date or Time writes the date or time into the text once, and it is not
    /// updated later, while the real panel keeps showing the current date or time.
    /// </summary>
    public enum PanelSizingMode { Automatic, Spring }
    public enum PanelStyle { Text, Date, Time }

    public class UltraStatusBar : StatusStrip, ISupportInitialize
    {
        public UltraStatusBar()
        {
            Panels = new PanelsCollection(this);
        }

        public PanelsCollection Panels { get; }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }

        public class PanelsCollection
        {
            private readonly UltraStatusBar bar;

            internal PanelsCollection(UltraStatusBar bar)
            {
                this.bar = bar;
            }

            public UltraStatusPanel this[string key]
            {
                get
                {
                    foreach (ToolStripItem item in bar.Items)
                    {
                        if (item is UltraStatusPanel panel && panel.Key == key)
                        {
                            return panel;
                        }
                    }
                    return null;
                }
            }

            public void AddRange(UltraStatusPanel[] panels)
            {
                bar.Items.AddRange(panels);
            }
        }
    }

    /// <summary>A panel of the status bar; a Date or Time panel shows today's date or the time.</summary>
    public class UltraStatusPanel : ToolStripStatusLabel
    {
        public string Key { get; set; }

        public PanelSizingMode SizingMode
        {
            get { return Spring ? PanelSizingMode.Spring : PanelSizingMode.Automatic; }
            set { Spring = value == PanelSizingMode.Spring; }
        }

        public PanelStyle Style
        {
            set
            {
                if (value == PanelStyle.Date)
                {
                    Text = DateTime.Now.ToShortDateString();
                }
                else if (value == PanelStyle.Time)
                {
                    Text = DateTime.Now.ToShortTimeString();
                }
            }
        }
    }
}
