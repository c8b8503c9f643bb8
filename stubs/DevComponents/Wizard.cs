// Wizard of the DotNetBar stand-in (see DevComponents.cs). A Wizard is a panel that shows one of
// its WizardPages at a time (the pages keep the bounds the designer gave them), paints the page
// title in its header and has Back / Next / Finish / Cancel buttons at the bottom.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public enum eWizardPageChangeSource { Code, BackButton, NextButton }

    public class WizardPageChangeEventArgs : EventArgs
    {
        public WizardPageChangeEventArgs(WizardPage newPage, WizardPage oldPage, eWizardPageChangeSource source)
        {
            NewPage = newPage; OldPage = oldPage; PageChangeSource = source;
        }
        public WizardPage NewPage { get; set; }
        public WizardPage OldPage { get; }
        public eWizardPageChangeSource PageChangeSource { get; }
    }

    /// <summary>Arguments of the events that may stop a page change (Cancel) or send it to another page (NewPage).</summary>
    public class WizardCancelPageChangeEventArgs : WizardPageChangeEventArgs
    {
        public WizardCancelPageChangeEventArgs(WizardPage newPage, WizardPage oldPage, eWizardPageChangeSource source)
            : base(newPage, oldPage, source) { }
        public bool Cancel { get; set; }
    }

    public delegate void WizardPageChangeEventHandler(object sender, WizardPageChangeEventArgs e);
    public delegate void WizardCancelPageChangeEventHandler(object sender, WizardCancelPageChangeEventArgs e);

    public class WizardPage : Panel
    {
        private eWizardButtonState nextButtonEnabled;
        public WizardPage() { Visible = false; }

        public string PageTitle { get; set; }
        public string PageDescription { get; set; }
        public bool AntiAlias { get; set; }
        public eDotNetBarStyle ColorSchemeStyle { get; set; }
        public ElementStyle Style { get; } = new ElementStyle();
        public ElementStyle StyleMouseDown { get; } = new ElementStyle();
        public ElementStyle StyleMouseOver { get; } = new ElementStyle();

        /// <summary>Auto: Next is enabled unless this is the last page.</summary>
        public eWizardButtonState NextButtonEnabled
        {
            get => nextButtonEnabled;
            set { nextButtonEnabled = value; (Parent as Wizard)?.UpdateButtons(); }
        }

        /// <summary>Raised before the page is shown; Cancel keeps the current page.</summary>
        public event WizardCancelPageChangeEventHandler BeforePageDisplayed;
        public event WizardPageChangeEventHandler AfterPageDisplayed;
        /// <summary>Raised by the Finish button while this page is shown, instead of the wizard's FinishButtonClick.</summary>
        public event CancelEventHandler FinishButtonClick;

        internal void OnBeforePageDisplayed(WizardCancelPageChangeEventArgs e) => BeforePageDisplayed?.Invoke(this, e);
        internal void OnAfterPageDisplayed(WizardPageChangeEventArgs e) => AfterPageDisplayed?.Invoke(this, e);
        internal bool HasFinishHandler => FinishButtonClick != null;
        internal void OnFinishButtonClick(CancelEventArgs e) => FinishButtonClick?.Invoke(this, e);
    }

    /// <summary>Pages of a Wizard in Next/Back order; adding a page adds it to the wizard's controls.</summary>
    public class WizardPageCollection : Collection<WizardPage>
    {
        private readonly Wizard owner;
        internal WizardPageCollection(Wizard owner) { this.owner = owner; }

        public void AddRange(WizardPage[] pages) { foreach (var p in pages) Add(p); }
        protected override void InsertItem(int index, WizardPage item)
        {
            base.InsertItem(index, item);
            owner.Controls.Add(item);
            owner.ShowSelected();
        }
        protected override void RemoveItem(int index)
        {
            owner.Controls.Remove(this[index]);
            base.RemoveItem(index);
            owner.ShowSelected();
        }
        protected override void SetItem(int index, WizardPage item) { RemoveItem(index); InsertItem(index, item); }
        protected override void ClearItems() { while (Count > 0) RemoveItem(Count - 1); }
    }

    public class Wizard : Panel
    {
        private readonly Button back = new Button { Text = "< Back" };
        private readonly Button next = new Button { Text = "Next >" };
        private readonly Button finish = new Button { Text = "Finish" };
        private readonly Button cancel = new Button { Text = "Cancel" };
        private WizardPage selectedPage;

        public Wizard()
        {
            DoubleBuffered = true;
            ResizeRedraw = true;
            WizardPages = new WizardPageCollection(this);
            var footer = new FlowLayoutPanel
            {
                Dock = DockStyle.Bottom, Height = 40, FlowDirection = FlowDirection.RightToLeft,
                Padding = new Padding(6, 8, 6, 6), BackColor = Color.Transparent
            };
            footer.Controls.AddRange(new Control[] { cancel, finish, next, back });
            Controls.Add(footer);
            back.Click += (s, e) => Step(-1);
            next.Click += (s, e) => Step(1);
            finish.Click += (s, e) => Finish();
            cancel.Click += (s, e) => Cancel();
        }

        public WizardPageCollection WizardPages { get; }
        public event WizardCancelPageChangeEventHandler WizardPageChanging;
        public event WizardPageChangeEventHandler WizardPageChanged;
        public event CancelEventHandler FinishButtonClick;
        /// <summary>Raised by the Cancel button; unless cancelled, the form is then closed.</summary>
        public event CancelEventHandler CancelButtonClick;

        public string CancelButtonText { get => cancel.Text; set => cancel.Text = value; }
        public int FinishButtonTabIndex { get => finish.TabIndex; set => finish.TabIndex = value; }
        public int HeaderHeight { get; set; } = 60;
        public Image HeaderImage { get; set; }
        public Font HeaderCaptionFont { get; set; }
        public Font HeaderDescriptionFont { get; set; }
        public bool HeaderDescriptionVisible { get; set; } = true;
        public int HeaderTitleIndent { get; set; } = 10;
        public int HeaderDescriptionIndent { get; set; } = 10;
        /// <summary>
        /// Only stored: OnPaint always draws the header image at the header's left edge, while the
        /// DotNetBar Wizard places it by this alignment.
        /// </summary>
        public eWizardTitleImageAlignment HeaderImageAlignment { get; set; }
        /// <summary>
        /// HeaderStyle and FooterStyle are only held in this stub and nothing paints with them,
        /// while in DotNetBar they set the look of the header and footer.
        /// </summary>
        public ElementStyle HeaderStyle { get; } = new ElementStyle();
        public ElementStyle FooterStyle { get; } = new ElementStyle();
        public eWizardStyle ButtonStyle { get; set; }
        /// <summary>
        /// Only stored: this stub has no Help button, unlike the DotNetBar Wizard, which shows one
        /// when this is true.
        /// </summary>
        public bool HelpButtonVisible { get; set; }
        public string LicenseKey { get; set; }

        /// <summary>The page shown; setting it shows the page without WizardPageChanging (source Code).</summary>
        public WizardPage SelectedPage
        {
            get => selectedPage ?? (WizardPages.Count > 0 ? WizardPages[0] : null);
            set { if (value != null && value != selectedPage) ShowPage(value, selectedPage, eWizardPageChangeSource.Code); }
        }

        private void Step(int step)
        {
            var old = SelectedPage;
            int i = WizardPages.IndexOf(old) + step;
            // past either end NewPage is null unless a WizardPageChanging handler names a page
            var e = new WizardCancelPageChangeEventArgs(i >= 0 && i < WizardPages.Count ? WizardPages[i] : null, old, step > 0 ? eWizardPageChangeSource.NextButton : eWizardPageChangeSource.BackButton);
            WizardPageChanging?.Invoke(this, e);
            if (!e.Cancel && e.NewPage != null && e.NewPage != old) ShowPage(e.NewPage, old, e.PageChangeSource);
        }

        private void ShowPage(WizardPage page, WizardPage old, eWizardPageChangeSource source)
        {
            var before = new WizardCancelPageChangeEventArgs(page, old, source);
            page.OnBeforePageDisplayed(before);
            if (before.Cancel) return;
            selectedPage = page;
            ShowSelected();
            var after = new WizardPageChangeEventArgs(page, old, source);
            WizardPageChanged?.Invoke(this, after);
            page.OnAfterPageDisplayed(after);
        }

        private void Finish()
        {
            var page = SelectedPage;
            var e = new CancelEventArgs();
            if (page != null && page.HasFinishHandler) page.OnFinishButtonClick(e);
            else FinishButtonClick?.Invoke(this, e);
        }

        private void Cancel()
        {
            var e = new CancelEventArgs();
            CancelButtonClick?.Invoke(this, e);
            if (!e.Cancel) FindForm()?.Close();
        }

        internal void ShowSelected()
        {
            var page = SelectedPage;
            foreach (var p in WizardPages) p.Visible = p == page;
            UpdateButtons();
            Invalidate();
        }

        /// <summary>Back works on all but the first page, Next on all but the last (unless the page says otherwise),
        /// Finish on the last page and on pages with their own FinishButtonClick handler.</summary>
        internal void UpdateButtons()
        {
            var page = SelectedPage;
            int i = WizardPages.IndexOf(page), last = WizardPages.Count - 1;
            back.Enabled = page != null && i > 0;
            next.Enabled = page != null && (page.NextButtonEnabled == eWizardButtonState.True
                || (page.NextButtonEnabled == eWizardButtonState.Auto && i < last));
            finish.Enabled = page != null && (i == last || page.HasFinishHandler);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            int x = 10;
            if (HeaderImage != null)
            {
                int w = Math.Min(HeaderImage.Width, HeaderHeight), h = Math.Min(HeaderImage.Height, HeaderHeight);
                e.Graphics.DrawImage(HeaderImage, 0, 0, w, h);
            }
            var page = SelectedPage;
            if (page == null) return;
            var titleFont = HeaderCaptionFont ?? Font;
            TextRenderer.DrawText(e.Graphics, page.PageTitle, titleFont, new Point(Math.Max(x, HeaderTitleIndent), 12), ForeColor);
            if (HeaderDescriptionVisible)
                TextRenderer.DrawText(e.Graphics, page.PageDescription, HeaderDescriptionFont ?? Font,
                    new Point(Math.Max(x, HeaderDescriptionIndent), 16 + titleFont.Height), ForeColor);
        }
    }
}
