// Stand-in for the control library's toolbars (Infragistics.Win.UltraWinToolbars). The manager keeps
// the tools by key; a tool placed on a toolbar or menu shares the caption, visibility and shortcut of
// the manager's tool with that key. At EndInit, and after each later change, it shows its toolbars
// in the top dock area: a toolbar of popup menus as a menu strip, any other as a tool strip. A click
// on a button or menu item, or the shortcut of any tool, is reported with the tool's key.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinToolbars
{
    public enum DropDownArrowStyle { None, Segmented }
    public enum StateButtonMenuDisplayStyle { DisplayCheckmark }
    public enum ToolDisplayStyle { ImageAndText }
    public enum DockedPosition { Left, Right, Top, Bottom }

    public class AppearanceHolder
    {
        public Appearance Appearance { get; set; }
    }

    public class SharedProps
    {
        private readonly ToolBase tool;
        private bool visible = true;

        internal SharedProps(ToolBase tool)
        {
            this.tool = tool;
        }

        /// <summary>
        /// Only a Visible change triggers a rebuild, so a later Caption change stays unseen until
        /// something calls Refresh, while the real toolbar shows it at once.
        /// </summary>
        public string Caption { get; set; }
        public Shortcut Shortcut { get; set; }
        public AppearanceHolder AppearancesLarge { get; } = new AppearanceHolder();
        public AppearanceHolder AppearancesSmall { get; } = new AppearanceHolder();
        public ToolDisplayStyle DisplayStyle { get; set; }

        public bool Visible
        {
            get { return visible; }
            set
            {
                visible = value;
                tool.Manager?.Refresh();
            }
        }
    }

    public class InstanceProps
    {
        public bool IsFirstInGroup { get; set; }
    }

    public class ToolsCollection
    {
        private readonly List<ToolBase> tools = new List<ToolBase>();
        private readonly UltraToolbarsManager manager;

        internal ToolsCollection(UltraToolbarsManager manager)
        {
            this.manager = manager;
        }

        internal IEnumerable<ToolBase> All
        {
            get { return tools; }
        }

        public ToolBase this[string key]
        {
            get { return tools.Find(t => t.Key == key); }
        }

        public void Add(ToolBase tool)
        {
            if (manager != null)
            {
                tool.Manager = manager;
            }
            tools.Add(tool);
        }

        public void AddRange(ToolBase[] range)
        {
            foreach (ToolBase tool in range)
            {
                Add(tool);
            }
        }
    }

    public abstract class ToolBase
    {
        protected ToolBase(string key)
        {
            Key = key;
            SharedPropsInternal = new SharedProps(this);
        }

        public string Key { get; }
        public SharedProps SharedPropsInternal { get; }
        public InstanceProps InstanceProps { get; } = new InstanceProps();
        public string ForceApplyResources { get; set; }
        internal UltraToolbarsManager Manager { get; set; }

        public SharedProps SharedProps
        {
            get { return SharedPropsInternal; }
        }
    }

    public class ButtonTool : ToolBase
    {
        public ButtonTool(string key) : base(key)
        {
        }
    }

    public class StateButtonTool : ButtonTool
    {
        /// <summary>
        /// The option set key is dropped, so state buttons here form no exclusive group, whereas
        /// the real option set lets only one of its buttons be checked.
        /// </summary>
        public StateButtonTool(string key, string optionSetKey) : base(key)
        {
        }

        public StateButtonMenuDisplayStyle MenuDisplayStyle { get; set; }
    }

    public class ControlContainerTool : ToolBase
    {
        public ControlContainerTool(string key) : base(key)
        {
        }

        public string ControlName { get; set; }
    }

    public class PopupMenuTool : ToolBase
    {
        public PopupMenuTool(string key) : base(key)
        {
        }

        public DropDownArrowStyle DropDownArrowStyle { get; set; }
        public ToolsCollection Tools { get; } = new ToolsCollection(null);
    }

    public class ToolbarSettings
    {
        public DefaultableBoolean AllowCustomize { get; set; }
    }

    public class UltraToolbar
    {
        public UltraToolbar(string key)
        {
            Key = key;
        }

        public string Key { get; }
        public int DockedColumn { get; set; }
        public int DockedRow { get; set; }
        public Size FloatingSize { get; set; }
        public ToolbarSettings Settings { get; } = new ToolbarSettings();
        public ToolsCollection NonInheritedTools { get; } = new ToolsCollection(null);

        public ToolsCollection Tools
        {
            get { return NonInheritedTools; }
        }
    }

    public class UltraToolbarsDockArea : Panel
    {
        public DockedPosition DockedPosition
        {
            set { Dock = value == DockedPosition.Top ? DockStyle.Top : value == DockedPosition.Bottom ? DockStyle.Bottom : value == DockedPosition.Left ? DockStyle.Left : DockStyle.Right; }
        }

        public UltraToolbarsManager ToolbarsManager
        {
            set
            {
                // Only the top dock area is ever filled and the other dock areas stay empty,
                // though in the real library toolbars can dock to any of them.
                if (Dock == DockStyle.Top)
                {
                    value.TopArea = this;
                }
            }
        }
    }

    public class UltraToolbarsManager : Component, ISupportInitialize
    {
        private bool initialized;

        public UltraToolbarsManager(IContainer container)
        {
            container.Add(this);
            Tools = new ToolsCollection(this);
        }

        public ToolsCollection Tools { get; }
        public List<UltraToolbar> Toolbars { get; } = new List<UltraToolbar>();
        public int DesignerFlags { get; set; }
        public Type DockWithinContainerBaseType { get; set; }
        public int ShowFullMenusDelay { get; set; }
        /// <summary>The form whose tool clicks this manager reports.</summary>
        public ContainerControl DockWithinContainer
        {
            set
            {
                if (value is Ice.Lib.Framework.EpiBaseForm form)
                {
                    form.Toolbars = this;
                }
            }
        }

        internal UltraToolbarsDockArea TopArea { get; set; }

        /// <summary>Raised with the key of the tool clicked.</summary>
        internal event Action<string> ToolClick;

        internal void Click(string key)
        {
            ToolClick?.Invoke(key);
        }

        /// <summary>Reports the tool whose shortcut the keys are; false when no visible tool has it.</summary>
        internal bool ProcessShortcut(Keys keys)
        {
            foreach (ToolBase tool in Tools.All)
            {
                if (tool.SharedProps.Shortcut != Shortcut.None && (Keys)tool.SharedProps.Shortcut == keys && tool.SharedProps.Visible)
                {
                    Click(tool.Key);
                    return true;
                }
            }
            return false;
        }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
            initialized = true;
            Refresh();
        }

        /// <summary>Shows the toolbars anew in the top dock area.</summary>
        internal void Refresh()
        {
            if (!initialized || TopArea == null)
            {
                return;
            }
            TopArea.SuspendLayout();
            TopArea.Controls.Clear();
            int height = 0;
            foreach (UltraToolbar toolbar in Toolbars)
            {
                bool menuBar = true;
                foreach (ToolBase tool in toolbar.Tools.All)
                {
                    menuBar &= tool is PopupMenuTool;
                }
                ToolStrip strip = menuBar ? new MenuStrip() : new ToolStrip();
                strip.Name = toolbar.Key;
                AddItems(strip.Items, toolbar.Tools, !menuBar);
                if (strip.Items.Count == 0)
                {
                    continue;
                }
                strip.Dock = DockStyle.Top;
                TopArea.Controls.Add(strip);
                strip.BringToFront();
                height += strip.PreferredSize.Height;
            }
            TopArea.Height = height;
            TopArea.ResumeLayout();
        }

        private void AddItems(ToolStripItemCollection items, ToolsCollection tools, bool buttons)
        {
            foreach (ToolBase instance in tools.All)
            {
                ToolBase tool = Tools[instance.Key] ?? instance;
                if (!tool.SharedProps.Visible || tool is ControlContainerTool)
                {
                    continue;
                }
                if (instance.InstanceProps.IsFirstInGroup && items.Count > 0)
                {
                    items.Add(new ToolStripSeparator());
                }
                string caption = tool.SharedProps.Caption ?? tool.Key;
                ToolStripItem item;
                if (buttons)
                {
                    // On a tool strip a popup menu becomes a plain button without its items and a
                    // state button does not toggle, unlike the real toolbar.
                    item = new ToolStripButton(caption);
                }
                else
                {
                    ToolStripMenuItem menuItem = new ToolStripMenuItem(caption);
                    if (tool.SharedProps.Shortcut != Shortcut.None)
                    {
                        menuItem.ShortcutKeyDisplayString = TypeDescriptor.GetConverter(typeof(Keys)).ConvertToString((Keys)tool.SharedProps.Shortcut);
                    }
                    menuItem.CheckOnClick = tool is StateButtonTool;
                    if (tool is PopupMenuTool popup)
                    {
                        AddItems(menuItem.DropDownItems, popup.Tools, false);
                    }
                    item = menuItem;
                }
                item.Name = tool.Key;
                if (!(tool is PopupMenuTool))
                {
                    string key = tool.Key;
                    item.Click += (sender, e) => Click(key);
                }
                items.Add(item);
            }
        }
    }
}
