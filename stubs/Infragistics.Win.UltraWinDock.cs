// Stand-in for the control library's dock manager (Infragistics.Win.UltraWinDock). At EndInit it lays
// out its panes in the docking area that it owns: one pane fills the area, a group of several panes
// becomes a tab control with one tab per pane, captioned with the pane's text.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinDock
{
    public enum DockedLocation { DockedLeft, DockedBottom }
    public enum ChildPaneStyle { TabGroup }
    public enum Location { Top, Bottom }

    public class DefaultGroupSettings
    {
        public Location TabLocation { get; set; }
        public Infragistics.Win.UltraWinTabs.TabStyle TabStyle { get; set; }
    }

    public class DefaultPaneSettings
    {
        public DefaultableBoolean ShowCaption { get; set; }
    }

    public abstract class DockablePaneBase
    {
        public Size Size { get; set; }
    }

    public class DockableControlPane : DockablePaneBase
    {
        public DockableControlPane(Guid id, Guid parentId, int parentIndex, Guid dockedParentId, int dockedIndex)
        {
        }

        public Control Control { get; set; }
        public Rectangle OriginalControlBounds { get; set; }
        public string Text { get; set; }
    }

    public class DockAreaPane : DockablePaneBase
    {
        public DockAreaPane(DockedLocation location, Guid id)
        {
        }

        public ChildPaneStyle ChildPaneStyle { get; set; }
        public List<DockablePaneBase> Panes { get; } = new List<DockablePaneBase>();
        public Size UnfilledSize { get; set; }
    }

    public class UltraDockManager : Component, ISupportInitialize
    {
        private WindowDockingArea area;

        public UltraDockManager()
        {
        }

        public UltraDockManager(IContainer container)
        {
            container.Add(this);
        }

        public DefaultGroupSettings DefaultGroupSettings { get; } = new DefaultGroupSettings();
        public DefaultPaneSettings DefaultPaneSettings { get; } = new DefaultPaneSettings();
        public List<DockAreaPane> DockAreas { get; } = new List<DockAreaPane>();
        public bool UseDefaultContextMenus { get; set; }
        public Control HostControl { get; set; }
        public bool ShowCloseButton { get; set; }

        /// <summary>The tabs of the panes, when there are several.</summary>
        internal TabControl Tabs { get; private set; }

        internal void Register(WindowDockingArea dockingArea)
        {
            if (area == null)
            {
                area = dockingArea;
            }
        }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
            // Every dock area clears the same single target, so only the last area's panes stay
            // shown; the real manager shows each dock area at its own side.
            Control target = (Control)area ?? HostControl;
            foreach (DockAreaPane dockArea in DockAreas)
            {
                target.Controls.Clear();
                if (dockArea.Panes.Count == 1)
                {
                    Control control = ((DockableControlPane)dockArea.Panes[0]).Control;
                    control.Dock = DockStyle.Fill;
                    target.Controls.Add(control);
                    continue;
                }
                Tabs = new TabControl();
                Tabs.Dock = DockStyle.Fill;
                Tabs.Alignment = DefaultGroupSettings.TabLocation == Location.Bottom ? TabAlignment.Bottom : TabAlignment.Top;
                foreach (DockableControlPane pane in dockArea.Panes)
                {
                    TabPage page = new TabPage(pane.Text);
                    page.Name = pane.Control.Name;
                    pane.Control.Dock = DockStyle.Fill;
                    page.Controls.Add(pane.Control);
                    Tabs.TabPages.Add(page);
                }
                target.Controls.Add(Tabs);
            }
        }
    }

    public class WindowDockingArea : Panel
    {
        public UltraDockManager Owner
        {
            set { value.Register(this); }
        }
    }

    public class DockableWindow : Panel
    {
        public UltraDockManager Owner { get; set; }
    }

    public class UnpinnedTabArea : Panel
    {
        public UltraDockManager Owner { get; set; }
    }

    public class AutoHideControl : Panel
    {
        public AutoHideControl()
        {
            Visible = false;
        }

        public UltraDockManager Owner { get; set; }
    }
}
