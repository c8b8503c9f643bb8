// Simple controls of the DotNetBar stand-in (see DevComponents.cs): each one is the matching
// Windows Forms control plus the look-only settings the forms assign.
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;

namespace DevComponents.DotNetBar
{
    public class Office2007Form : Form { }

    /// <summary>A Label; an image is drawn left of the text when both are set.</summary>
    public class LabelX : Label
    {
        public LabelX() { BackColor = Color.Transparent; }
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public eDotNetBarStyle Style { get; set; }
        public Color SingleLineColor { get; set; }
        public bool WordWrap { get; set; }

        protected override void OnPaint(PaintEventArgs e)
        {
            Image img = Image;
            if (img == null || string.IsNullOrEmpty(Text)) { base.OnPaint(e); return; }
            e.Graphics.DrawImage(img, Padding.Left, Math.Max(0, (ClientSize.Height - img.Height) / 2), img.Width, img.Height);
            var r = new Rectangle(Padding.Left + img.Width + 3, 0, Math.Max(0, ClientSize.Width - Padding.Left - img.Width - 3), ClientSize.Height);
            TextRenderer.DrawText(e.Graphics, Text, Font, r, Enabled ? ForeColor : SystemColors.GrayText,
                TextFormatFlags.VerticalCenter | (WordWrap ? TextFormatFlags.WordBreak : TextFormatFlags.SingleLine));
        }
    }

    /// <summary>A Button with its image before the text.</summary>
    public class ButtonX : Button
    {
        public ButtonX() { TextImageRelation = TextImageRelation.ImageBeforeText; }
        public eButtonColor ColorTable { get; set; }
        public eDotNetBarStyle Style { get; set; }
    }

    public class PanelEx : Panel
    {
        public ItemStyle Style { get; } = new ItemStyle();
        public Color CanvasColor { get; set; }
        public eDotNetBarStyle ColorSchemeStyle { get; set; }
        public Color DisabledBackColor { get; set; }
    }

    /// <summary>A plain Splitter; the expand button and colours are look only.</summary>
    public class ExpandableSplitter : Splitter
    {
        public bool Expandable { get; set; }
        public Control ExpandableControl { get; set; }
        public bool ExpandActionClick { get; set; }
        public eSplitterStyle Style { get; set; }
        public Color BackColor2 { get; set; }
        public Color ExpandFillColor { get; set; }
        public Color ExpandLineColor { get; set; }
        public Color GripDarkColor { get; set; }
        public Color GripLightColor { get; set; }
        public Color HotBackColor { get; set; }
        public Color HotBackColor2 { get; set; }
        public Color HotExpandFillColor { get; set; }
        public Color HotExpandLineColor { get; set; }
        public Color HotGripDarkColor { get; set; }
        public Color HotGripLightColor { get; set; }
        public eColorSchemePart BackColorSchemePart { get; set; }
        public eColorSchemePart BackColor2SchemePart { get; set; }
        public eColorSchemePart ExpandFillColorSchemePart { get; set; }
        public eColorSchemePart ExpandLineColorSchemePart { get; set; }
        public eColorSchemePart GripDarkColorSchemePart { get; set; }
        public eColorSchemePart GripLightColorSchemePart { get; set; }
        public eColorSchemePart HotBackColorSchemePart { get; set; }
        public eColorSchemePart HotBackColor2SchemePart { get; set; }
        public eColorSchemePart HotExpandFillColorSchemePart { get; set; }
        public eColorSchemePart HotExpandLineColorSchemePart { get; set; }
        public eColorSchemePart HotGripDarkColorSchemePart { get; set; }
        public eColorSchemePart HotGripLightColorSchemePart { get; set; }
    }

    /// <summary>Docking area of the bar manager: a plain Panel that holds bars.</summary>
    public class DockSite : Panel
    {
        public DocumentDockContainer DocumentDockContainer { get; set; }
    }
}

namespace DevComponents.DotNetBar.Controls
{
    /// <summary>A CheckBox that works as a radio button (one checked per parent) when CheckBoxStyle is RadioButton.</summary>
    public class CheckBoxX : CheckBox
    {
        private eCheckBoxStyle checkBoxStyle;
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public eDotNetBarStyle Style { get; set; }
        public object CheckValue { get; set; }

        public eCheckBoxStyle CheckBoxStyle
        {
            get => checkBoxStyle;
            set { checkBoxStyle = value; AutoCheck = !IsRadio; Invalidate(); }
        }

        private bool IsRadio => checkBoxStyle == eCheckBoxStyle.RadioButton;

        /// <summary>The whole text shows on one line, as in DotNetBar: a box narrower than its text in
        /// this font grows to fit it (Mono gives the one-line width only while AutoSize is on).</summary>
        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            if (AutoSize || Dock != DockStyle.None) return;
            Size designed = Size;
            AutoSize = true;
            int oneLine = PreferredSize.Width;
            AutoSize = false;
            Size = new Size(Math.Max(designed.Width, oneLine), designed.Height);
        }

        protected override void OnClick(EventArgs e)
        {
            if (IsRadio) Checked = true;
            base.OnClick(e);
        }

        protected override void OnCheckedChanged(EventArgs e)
        {
            if (IsRadio && Checked && Parent != null)
                foreach (Control c in Parent.Controls)
                    if (c != this && c is CheckBoxX x && x.IsRadio) x.Checked = false;
            base.OnCheckedChanged(e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            if (!IsRadio) { base.OnPaint(e); return; }
            var state = !Enabled ? (Checked ? RadioButtonState.CheckedDisabled : RadioButtonState.UncheckedDisabled)
                : Checked ? RadioButtonState.CheckedNormal : RadioButtonState.UncheckedNormal;
            var glyph = new Point(0, Math.Max(0, (ClientSize.Height - 13) / 2));
            var text = new Rectangle(16, 0, Math.Max(0, ClientSize.Width - 16), ClientSize.Height);
            RadioButtonRenderer.DrawRadioButton(e.Graphics, glyph, text, Text, Font,
                TextFormatFlags.VerticalCenter | TextFormatFlags.Left, Focused && ShowFocusCues, state);
        }
    }

    public class TextBoxX : TextBox
    {
        public ElementStyle Border { get; } = new ElementStyle();
        public Color DisabledBackColor { get; set; }
    }

    public class ListViewEx : ListView
    {
        public ElementStyle Border { get; } = new ElementStyle();
        public Color DisabledBackColor { get; set; }
    }

    /// <summary>A GroupBox whose caption is Text. Child locations count from below the caption, so the
    /// children are moved down by the caption height when the panel is first created.</summary>
    public class GroupPanel : GroupBox
    {
        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            int captionHeight = string.IsNullOrEmpty(Text) ? 0 : Font.Height;
            foreach (Control c in Controls)
                if (c.Dock == DockStyle.None) c.Top += captionHeight;
        }

        public ElementStyle Style { get; } = new ElementStyle();
        public ElementStyle StyleMouseDown { get; } = new ElementStyle();
        public ElementStyle StyleMouseOver { get; } = new ElementStyle();
        public Color CanvasColor { get; set; }
        public eDotNetBarStyle ColorSchemeStyle { get; set; }
        public Color DisabledBackColor { get; set; }
    }

    /// <summary>A ComboBox that draws its own items when DrawMode is owner draw.</summary>
    public class ComboBoxEx : ComboBox
    {
        public eDotNetBarStyle Style { get; set; }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            e.DrawBackground();
            if (e.Index >= 0)
                TextRenderer.DrawText(e.Graphics, GetItemText(Items[e.Index]), e.Font ?? Font, e.Bounds,
                    (e.State & DrawItemState.Selected) != 0 ? SystemColors.HighlightText : ForeColor,
                    TextFormatFlags.VerticalCenter | TextFormatFlags.Left);
            e.DrawFocusRectangle();
            base.OnDrawItem(e);
        }
    }
}

namespace DevComponents.Editors
{
    /// <summary>An entry of a combo box; shows its Text.</summary>
    public class ComboItem
    {
        public string Text { get; set; }
        public override string ToString() => Text ?? "";
    }

    /// <summary>Settings of the free-text button of an input; look only.</summary>
    public class InputButtonSettings
    {
        public DotNetBar.eShortcut Shortcut { get; set; }
    }

    /// <summary>A NumericUpDown holding an int; values outside MinValue..MaxValue are clamped.</summary>
    public class IntegerInput : NumericUpDown
    {
        public IntegerInput() { Minimum = int.MinValue; Maximum = int.MaxValue; }
        public DotNetBar.ElementStyle BackgroundStyle { get; } = new DotNetBar.ElementStyle();
        public InputButtonSettings ButtonFreeText { get; } = new InputButtonSettings();
        public bool ShowUpDown { get; set; }
        public int MinValue { get => (int)Minimum; set => Minimum = value; }
        public int MaxValue { get => (int)Maximum; set => Maximum = value; }
        public new int Value
        {
            // typed text counts at once, as in DotNetBar (Mono's NumericUpDown takes it only on leaving the
            // field); not while ValueChanged runs, when the text may still show the value before
            get { if (!valueChanging) ValidateEditText(); return (int)base.Value; }
            set => base.Value = Math.Max(Minimum, Math.Min(Maximum, value));
        }
        private bool valueChanging;
        protected override void OnValueChanged(EventArgs e)
        {
            valueChanging = true;
            try { base.OnValueChanged(e); } finally { valueChanging = false; }
        }
        /// <summary>Typed text that is a number in range becomes the Value at each keystroke and raises
        /// ValueChanged, as in DotNetBar.</summary>
        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            if (!valueChanging && int.TryParse(Text, out int typed) && typed >= Minimum && typed <= Maximum && typed != base.Value)
                base.Value = typed;
        }
    }
}
