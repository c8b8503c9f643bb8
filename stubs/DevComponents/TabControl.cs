// Tab control of the DotNetBar stand-in (see DevComponents.cs). A TabControl is a panel with a
// TabStrip (a ToolStrip with one button per visible TabItem) across its top; the panel attached
// to the selected TabItem is shown, the panels of the other tabs are hidden.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public class TabStripTabChangingEventArgs : CancelEventArgs
    {
        public TabStripTabChangingEventArgs(TabItem oldTab, TabItem newTab) { OldTab = oldTab; NewTab = newTab; }
        public TabItem OldTab { get; }
        public TabItem NewTab { get; }
    }

    public class TabStripTabChangedEventArgs : EventArgs
    {
        public TabStripTabChangedEventArgs(TabItem oldTab, TabItem newTab) { OldTab = oldTab; NewTab = newTab; }
        public TabItem OldTab { get; }
        public TabItem NewTab { get; }
    }

    /// <summary>The row of tab buttons of a TabControl.</summary>
    public class TabStrip : ToolStrip
    {
        public delegate void SelectedTabChangingEventHandler(object sender, TabStripTabChangingEventArgs e);
        public delegate void SelectedTabChangedEventHandler(object sender, TabStripTabChangedEventArgs e);

        public TabStrip() { GripStyle = ToolStripGripStyle.Hidden; Dock = DockStyle.None; AutoSize = false; Height = 26; }
    }

    public class TabItem : Component
    {
        internal TabControl Owner;
        internal readonly ToolStripButton Button = new ToolStripButton();
        private Control attachedControl;

        public TabItem() { Button.Click += (s, e) => Owner?.SelectTab(this); }
        public TabItem(IContainer container) : this() { container?.Add(this); }

        public string Name { get; set; }
        public string Text { get => Button.Text; set => Button.Text = value; }
        public Image Image { get => Button.Image; set => Button.Image = value; }
        public bool Visible { get => Button.Available; set { Button.Available = value; Owner?.Sync(); } }

        /// <summary>The panel shown while this tab is selected.</summary>
        public Control AttachedControl
        {
            get => attachedControl;
            set
            {
                attachedControl = value;
                if (value is TabControlPanel p && p.TabItem != this) p.TabItem = this;
                Owner?.Sync();
            }
        }
    }

    /// <summary>Tabs of a TabControl, kept in step with its tab buttons.</summary>
    public class TabItemCollection : Collection<TabItem>
    {
        private readonly TabControl owner;
        internal TabItemCollection(TabControl owner) { this.owner = owner; }

        protected override void InsertItem(int index, TabItem item)
        {
            base.InsertItem(index, item);
            item.Owner = owner;
            owner.Strip.Items.Insert(index, item.Button);
            owner.Sync();
        }
        protected override void RemoveItem(int index)
        {
            var item = this[index];
            base.RemoveItem(index);
            item.Owner = null;
            owner.Strip.Items.Remove(item.Button);
            owner.Sync();
        }
        protected override void SetItem(int index, TabItem item) { RemoveItem(index); InsertItem(index, item); }
        protected override void ClearItems() { while (Count > 0) RemoveItem(Count - 1); }
    }

    /// <summary>The page of a TabItem; fills the TabControl below its tab buttons.</summary>
    public class TabControlPanel : PanelEx
    {
        private TabItem tabItem;
        public TabControlPanel() { Dock = DockStyle.Fill; }

        public TabItem TabItem
        {
            get => tabItem;
            set { tabItem = value; if (value != null && value.AttachedControl != this) value.AttachedControl = this; }
        }
    }

    public class TabControl : Panel, ISupportInitialize
    {
        internal readonly TabStrip Strip = new TabStrip();
        private TabItem selectedTab;
        private int wantedIndex;

        public TabControl()
        {
            Tabs = new TabItemCollection(this);
            Controls.Add(Strip);
        }

        public TabItemCollection Tabs { get; }
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() => Sync();
        public event TabStrip.SelectedTabChangingEventHandler SelectedTabChanging;
        public event TabStrip.SelectedTabChangedEventHandler SelectedTabChanged;

        /// <summary>
        /// These four settings are only stored in this stub: tabs cannot be dragged into a new
        /// order, and the selected tab's font, the tab look and the tab layout never change, unlike
        /// DotNetBar, which applies them to its tab strip.
        /// </summary>
        public bool CanReorderTabs { get; set; }
        public Font SelectedTabFont { get; set; }
        public eTabStripStyle Style { get; set; }
        public eTabLayoutType TabLayoutType { get; set; }

        public TabItem SelectedTab
        {
            get => selectedTab;
            set => SelectTab(value);
        }

        public int SelectedTabIndex
        {
            get => selectedTab == null ? -1 : Tabs.IndexOf(selectedTab);
            set
            {
                wantedIndex = value;
                if (value >= 0 && value < Tabs.Count) SelectTab(Tabs[value]);
            }
        }

        /// <summary>Selects tab, raising SelectedTabChanging (which may cancel) and SelectedTabChanged.</summary>
        internal void SelectTab(TabItem tab)
        {
            if (tab == selectedTab || (tab != null && !Tabs.Contains(tab))) return;
            var old = selectedTab;
            var changing = new TabStripTabChangingEventArgs(old, tab);
            SelectedTabChanging?.Invoke(this, changing);
            if (changing.Cancel) return;
            selectedTab = tab;
            Sync();
            SelectedTabChanged?.Invoke(this, new TabStripTabChangedEventArgs(old, tab));
        }

        /// <summary>Picks a tab if none is selected, then shows the selected tab's panel and hides the other tabs' panels.</summary>
        internal void Sync()
        {
            if (selectedTab == null || !Tabs.Contains(selectedTab) || !selectedTab.Visible)
            {
                selectedTab = wantedIndex >= 0 && wantedIndex < Tabs.Count && Tabs[wantedIndex].Visible ? Tabs[wantedIndex] : null;
                foreach (var t in Tabs) if (selectedTab == null && t.Visible) selectedTab = t;
            }
            foreach (var t in Tabs)
            {
                t.Button.Checked = t == selectedTab;
                if (t.AttachedControl != null) t.AttachedControl.Visible = t == selectedTab;
            }
            selectedTab?.AttachedControl?.BringToFront();
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            Strip.SetBounds(0, 0, ClientSize.Width, Strip.Height);
            if (Padding.Top != Strip.Height) Padding = new Padding(0, Strip.Height, 0, 0);
            base.OnLayout(levent);
        }
    }
}
