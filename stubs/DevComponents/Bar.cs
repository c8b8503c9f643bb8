// Bars and bar items of the DotNetBar stand-in (see DevComponents.cs). A Bar is a panel holding
// a MenuStrip; each item wraps a ToolStrip item (ButtonItem a menu item whose SubItems open as a
// drop-down menu, LabelItem a label, ComboBoxItem a combo box, ControlContainerItem a host for a
// control).
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public abstract class BaseItem : Component
    {
        protected BaseItem(ToolStripItem item)
        {
            Item = item;
            item.Click += (s, e) => Click?.Invoke(this, e);
            item.DoubleClick += (s, e) => doubleClick?.Invoke(this, e);
            item.TextChanged += (s, e) => OnTextChanged(e);
        }

        internal ToolStripItem Item { get; }
        public event EventHandler Click;
        public event EventHandler DoubleClick
        {
            add { Item.DoubleClickEnabled = true; doubleClick += value; }
            remove { doubleClick -= value; }
        }
        private EventHandler doubleClick;

        public string Name { get => Item.Name; set => Item.Name = value; }
        public string Text { get => Item.Text; set => Item.Text = value; }
        public bool Visible { get => Item.Available; set => Item.Available = value; }
        public bool Enabled { get => Item.Enabled; set => Item.Enabled = value; }
        public Image Image { get => Item.Image; set => Item.Image = value; }
        public Color ForeColor { get => Item.ForeColor; set => Item.ForeColor = value; }

        protected virtual void OnTextChanged(EventArgs e) { }
    }

    /// <summary>Items of a bar or the sub-items of a ButtonItem, kept in step with the ToolStrip items.</summary>
    public class BaseItemCollection : Collection<BaseItem>
    {
        private readonly ToolStripItemCollection target;
        internal BaseItemCollection(ToolStripItemCollection target) { this.target = target; }

        public void AddRange(BaseItem[] items) { foreach (var i in items) Add(i); }
        protected override void InsertItem(int index, BaseItem item) { base.InsertItem(index, item); target.Insert(index, item.Item); }
        protected override void RemoveItem(int index) { target.Remove(this[index].Item); base.RemoveItem(index); }
        protected override void SetItem(int index, BaseItem item) { RemoveItem(index); InsertItem(index, item); }
        protected override void ClearItems() { foreach (var i in this) target.Remove(i.Item); base.ClearItems(); }
    }

    public class ButtonItem : BaseItem
    {
        public ButtonItem() : base(new ToolStripMenuItem())
        {
            SubItems = new BaseItemCollection(((ToolStripMenuItem)Item).DropDownItems);
        }
        public BaseItemCollection SubItems { get; }
        public bool Checked { get => ((ToolStripMenuItem)Item).Checked; set => ((ToolStripMenuItem)Item).Checked = value; }
        /// <summary>
        /// ButtonStyle is only stored in this stub and does not change how the menu item is drawn,
        /// unlike DotNetBar, where it decides whether the image, the text or both are shown.
        /// </summary>
        public eButtonStyle ButtonStyle { get; set; }
    }

    public class LabelItem : BaseItem
    {
        public LabelItem() : base(new ToolStripLabel()) { }
    }

    public class ComboBoxItem : BaseItem
    {
        public ComboBoxItem() : base(new ToolStripComboBox { DropDownStyle = ComboBoxStyle.DropDownList })
        {
            Combo.SelectedIndexChanged += (s, e) => SelectedIndexChanged?.Invoke(this, e);
        }
        private ToolStripComboBox Combo => (ToolStripComboBox)Item;
        public event EventHandler SelectedIndexChanged;
        public event EventHandler TextChanged;
        protected override void OnTextChanged(EventArgs e) => TextChanged?.Invoke(this, e);

        public ComboBox.ObjectCollection Items => Combo.Items;
        public object SelectedItem { get => Combo.SelectedItem; set => Combo.SelectedItem = value; }
        public int ComboWidth { get => Combo.Width; set => Combo.Width = value; }
        public int DropDownHeight { get => Combo.DropDownHeight; set => Combo.DropDownHeight = value; }
        public int DropDownWidth { get => Combo.DropDownWidth; set => Combo.DropDownWidth = value; }
        public int ItemHeight { get => Combo.ComboBox.ItemHeight; set => Combo.ComboBox.ItemHeight = value; }
    }

    /// <summary>Shows Control inside the bar.</summary>
    public class ControlContainerItem : BaseItem
    {
        private Control control;
        public ControlContainerItem() : base(new ToolStripControlHost(new Panel { Size = new Size(1, 1) })) { }

        public Control Control
        {
            get => control;
            set
            {
                var host = ((ToolStripControlHost)Item).Control;
                host.Controls.Clear();
                control = value;
                if (value == null) return;
                value.Location = Point.Empty;
                host.Controls.Add(value);
                Item.Size = value.Size;
            }
        }
        public bool AllowItemResize { get; set; }
        public eMenuVisibility MenuVisibility { get; set; }
    }

    /// <summary>A menu bar, tool bar or status bar: a panel holding a MenuStrip with the Items.</summary>
    public class Bar : Panel, ISupportInitialize
    {
        private readonly MenuStrip strip = new MenuStrip { Dock = DockStyle.Fill, ShowItemToolTips = true, GripStyle = ToolStripGripStyle.Hidden };

        public Bar()
        {
            Items = new BaseItemCollection(strip.Items);
            Controls.Add(strip);
            Height = 25;
        }
        public BaseItemCollection Items { get; }
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
        public void RecalcLayout() => strip.PerformLayout();

        /// <summary>
        /// These settings are only stored in this stub and never reach the MenuStrip or the panel's
        /// docking, unlike DotNetBar, which positions, docks and draws the bar by them.
        /// </summary>
        public bool MenuBar { get; set; }
        public bool IsMaximized { get; set; }
        public bool RoundCorners { get; set; }
        public bool Stretch { get; set; }
        public eDockSide DockSide { get; set; }
        public eGrabHandleStyle GrabHandleStyle { get; set; }
        public eDotNetBarStyle Style { get; set; }
    }
}
