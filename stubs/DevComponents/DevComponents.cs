// Stand-in for DevComponents DotNetBar, a commercial Windows Forms control library that no
// package registry serves. It was written from this project's own uses (the forms in
// GUILibrary) and holds only the types and members those forms touch. Each control does its
// work on the matching standard Windows Forms control (ButtonX is a Button, IntegerInput a
// NumericUpDown, AdvTree a TreeView, ...); look-and-feel settings (colours, borders, corner
// styles, colour-scheme parts, style managers, licence keys) are plain properties that change
// nothing else.
//
// Files: DevComponents.cs (enums, style objects, components), Controls.cs (simple controls),
// Bar.cs (bars and their items), TabControl.cs, Wizard.cs, AdvTree.cs.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public enum eDotNetBarStyle { StyleManagerControlled, Office2003, VS2005, Office2007, Windows7, Office2010, Metro }
    public enum eStyle { Metro }
    public enum eCornerType { Square, Rounded }
    public enum eStyleBorderType { None, Solid }
    public enum eStyleTextAlignment { Near, Center }
    public enum eBorderType { None, SingleLine }
    [Flags] public enum eBorderSide { None = 0, Left = 1, Right = 2, Top = 4, Bottom = 8 }
    public enum eColorSchemePart
    {
        None, BarDockedBackground, BarDockedBorder, DockSiteBackColor, DockSiteBackColor2, ItemPressedBackground,
        ItemPressedBackground2, ItemText, PanelBackground, PanelBackground2, PanelBorder, PanelText, WizardPageTitleText
    }
    public enum eButtonColor { Flat, Blue, Magenta, OrangeWithBackground }
    public enum eButtonStyle { Default, ImageAndText }
    public enum eCheckBoxStyle { CheckBox, RadioButton }
    public enum eTooltipColor { System, Blue, DarkOrange, Gray, Information, Lemon, Office2003, Silver, Yellow }
    public enum eDockSide { None, Left, Right, Top, Bottom, Document }
    public enum eGrabHandleStyle { None, ResizeHandle }
    public enum eMenuVisibility { VisibleAlways }
    public enum eScrollBarAppearance { Default, Classic }
    public enum eShortcut { None, F1, F2, CtrlA, CtrlC, CtrlV, CtrlX, CtrlY, CtrlZ, Del, Ins }
    public enum eSplitterStyle { Office2007 }
    public enum eTabStripStyle { Office2003, Office2007Dock }
    public enum eTabLayoutType { FixedWithNavigationBox }
    public enum eWizardStyle { Office2007 }
    public enum eWizardTitleImageAlignment { TopLeft }
    /// <summary>Auto lets the wizard decide from the page position; True/False force the button state.</summary>
    public enum eWizardButtonState { Auto, True, False }

    /// <summary>Visual style of a control part (background, border, header ...). Look only.</summary>
    public class ElementStyle
    {
        public string Name { get; set; }
        public string Class { get; set; }
        public eCornerType CornerType { get; set; }
        public int CornerDiameter { get; set; }
        public Color BackColor { get; set; }
        public Color TextColor { get; set; }
        public Color BorderColor { get; set; }
        public Color BorderBottomColor { get; set; }
        public int BackColorGradientAngle { get; set; }
        public eColorSchemePart BackColorSchemePart { get; set; }
        public eColorSchemePart BackColor2SchemePart { get; set; }
        public eColorSchemePart BorderColorSchemePart { get; set; }
        public eColorSchemePart TextColorSchemePart { get; set; }
        public eStyleBorderType BorderTop { get; set; }
        public eStyleBorderType BorderBottom { get; set; }
        public eStyleBorderType BorderLeft { get; set; }
        public eStyleBorderType BorderRight { get; set; }
        public int BorderTopWidth { get; set; }
        public int BorderBottomWidth { get; set; }
        public int BorderLeftWidth { get; set; }
        public int BorderRightWidth { get; set; }
        public eStyleTextAlignment TextAlignment { get; set; }
        public eStyleTextAlignment TextLineAlignment { get; set; }
    }

    /// <summary>A colour that may come from a colour-scheme part. Look only.</summary>
    public class ColorEx
    {
        public Color Color { get; set; }
        public int Alpha { get; set; } = 255;
        public eColorSchemePart ColorSchemePart { get; set; }
    }

    /// <summary>Style of PanelEx and TabControlPanel. Look only.</summary>
    public class ItemStyle
    {
        public ColorEx BackColor1 { get; } = new ColorEx();
        public ColorEx BackColor2 { get; } = new ColorEx();
        public ColorEx BorderColor { get; } = new ColorEx();
        public ColorEx ForeColor { get; } = new ColorEx();
        public StringAlignment Alignment { get; set; }
        public eBorderType Border { get; set; }
        public eBorderSide BorderSide { get; set; }
        public int BorderWidth { get; set; }
        public int GradientAngle { get; set; }
    }

    /// <summary>Keeps the global look of the library; look only.</summary>
    public class StyleManager : Component
    {
        public StyleManager(IContainer container) { container?.Add(this); }
        public eStyle ManagerStyle { get; set; }
        public Metro.ColorTables.MetroColorGeneratorParameters MetroColorParameters { get; set; }
    }

    /// <summary>Layout container of a DockSite; look only.</summary>
    public class DocumentDockContainer { }

    /// <summary>Docking manager of the bars. Bars here are ordinary docked controls, so it only holds its settings.</summary>
    public class DotNetBarManager : Component
    {
        public DotNetBarManager(IContainer container) { container?.Add(this); }
        public List<eShortcut> AutoDispatchShortcuts { get; } = new List<eShortcut>();
        public DockSite TopDockSite { get; set; }
        public DockSite BottomDockSite { get; set; }
        public DockSite LeftDockSite { get; set; }
        public DockSite RightDockSite { get; set; }
        public DockSite ToolbarTopDockSite { get; set; }
        public DockSite ToolbarBottomDockSite { get; set; }
        public DockSite ToolbarLeftDockSite { get; set; }
        public DockSite ToolbarRightDockSite { get; set; }
        public bool EnableFullSizeDock { get; set; }
        public string LicenseKey { get; set; }
        public Form ParentForm { get; set; }
        public eDotNetBarStyle Style { get; set; }
    }

    /// <summary>Text of a tool tip: the header (when visible) above the body. Footer, images, colour and size are look only.</summary>
    public class SuperTooltipInfo
    {
        public SuperTooltipInfo(string headerText, string footerText, string bodyText, Image bodyImage, Image footerImage, eTooltipColor color)
        {
            HeaderText = headerText; BodyText = bodyText;
        }
        public SuperTooltipInfo(string headerText, string footerText, string bodyText, Image bodyImage, Image footerImage, eTooltipColor color,
            bool headerVisible, bool footerVisible, Size customSize)
            : this(headerText, footerText, bodyText, bodyImage, footerImage, color)
        {
            HeaderVisible = headerVisible;
        }
        public string HeaderText { get; set; }
        public string BodyText { get; set; }
        public bool HeaderVisible { get; set; } = true;

        internal string ToolTipText()
        {
            string header = HeaderVisible ? HeaderText : null;
            return string.IsNullOrEmpty(header) ? BodyText ?? "" : header + Environment.NewLine + BodyText;
        }
    }

    /// <summary>Shows each control's or bar item's SuperTooltipInfo as an ordinary tool tip.</summary>
    public class SuperTooltip : Component
    {
        private readonly ToolTip tip = new ToolTip { AutoPopDelay = 20000 };
        public SuperTooltip() { }
        public Font DefaultFont { get; set; }
        public SuperTooltipInfo DefaultTooltipSettings { get; set; }
        public string LicenseKey { get; set; }
        public int DelayTooltipHideDuration { get; set; }

        public void SetSuperTooltip(object target, SuperTooltipInfo info)
        {
            string text = info?.ToolTipText() ?? "";
            if (target is Control c) tip.SetToolTip(c, text);
            else if (target is BaseItem item) item.Item.ToolTipText = text;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) tip.Dispose();
            base.Dispose(disposing);
        }
    }
}

namespace DevComponents.DotNetBar.Metro.ColorTables
{
    public class MetroColorGeneratorParameters
    {
        public MetroColorGeneratorParameters(Color canvasColor, Color baseColor) { CanvasColor = canvasColor; BaseColor = baseColor; }
        public Color CanvasColor { get; }
        public Color BaseColor { get; }
    }
}

namespace DevComponents.DotNetBar.Validator
{
    public enum eHighlightColor { None, Red }

    /// <summary>Range rule; not attached to any control by the forms, so it only holds its settings.</summary>
    public class RangeValidator
    {
        public string ErrorMessage { get; set; }
        public eHighlightColor HighlightColor { get; set; }
        public string MinimumValue { get; set; }
        public string MaximumValue { get; set; }
    }
}

// Namespaces the forms import without using any of their types.
namespace DevComponents.DotNetBar.Rendering { internal static class NamespaceAnchor { } }
namespace DevComponents.Editors.DateTimeAdv { internal static class NamespaceAnchor { } }
namespace DevComponents.Tree { internal static class NamespaceAnchor { } }
namespace DevComponents.WinForms { internal static class NamespaceAnchor { } }
