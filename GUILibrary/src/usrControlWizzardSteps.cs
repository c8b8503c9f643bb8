/*
 * Builds a side panel of ten step labels inside one group panel. It sets each label's bullet icon
 * by comparing the number in the label's name with the current step. A caller picks a layout with
 * setTreeToPolicyType, which re-enables every label and then sets texts, visibility and indent for
 * the create, delete or change flow. Assigning WizzardStep then recolours the icons. Colouring
 * finds labels by the number in their Name, while enabling finds them by their displayed Text, so
 * both act as keys. Every lookup goes through Controls[0], which relies on the group panel being
 * the first child of this control.
 */
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Lib;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace GUILibrary
{
    /// <summary>
    /// Side panel of up to ten wizard steps. Each step icon shows done (green), current (yellow) or
    /// pending (grey) relative to WizzardStep.
    /// </summary>
    public class usrControlWizzardSteps : UserControl
    {
        private IContainer components;
        /// <summary>
        /// Holds all ten labels. Every loop reaches them through Controls[0], so adding another
        /// control to this UserControl ahead of this panel would send those loops to the wrong
        /// children.
        /// </summary>
        private GroupPanel gpSteps;
        /// <summary>
        /// The label fields are declared and added to gpSteps in the same order (06, 04, 07, 08,
        /// 09, 10, 01, 02, 03, 05), and the loops below visit them in that order.
        /// </summary>
        private LabelX lblStep06;
        private LabelX lblStep04;
        private LabelX lblStep07;
        private LabelX lblStep08;
        private LabelX lblStep09;
        private LabelX lblStep10;
        private LabelX lblStep01;
        private LabelX lblStep02;
        private LabelX lblStep03;
        private LabelX lblStep05;
        private int wizzardStep;

        /// <summary>
        /// Setting 3 makes lblStep01 and lblStep02 green, lblStep03 yellow and lblStep04 to
        /// lblStep10 grey. Zero or a negative value greys every label. A value of 11 or more turns
        /// every label green, because every label number then falls below the step.
        /// </summary>
        public int WizzardStep
        {
            get
            {
                return this.wizzardStep;
            }
            set
            {
                // Every assignment recolours all labels, even when the value is unchanged.
                this.wizzardStep = value;
                // wizzardStepChanged reads the field rather than the value, so the field has to be
                // written first.
                this.wizzardStepChanged();
            }
        }

        /// <summary>
        /// The control starts in the empty layout. A caller has to call setTreeToPolicyType to show
        /// a full flow.
        /// </summary>
        public usrControlWizzardSteps()
        {
            // The labels are created here, so this must run before any method that touches them.
            // clearLabelValues then replaces the designer texts, leaving only step 1 visible.
            this.InitializeComponent();
            this.clearLabelValues();
            // This makes lblStep01 yellow and greys the nine hidden labels.
            this.WizzardStep = 1;
            // Replaces the text clearLabelValues just gave step 1.
            this.lblStep01.Text = "create policy";
        }

        /// <summary>
        /// Changes only texts, visibility, indent and enabled state. Icons keep the colours from
        /// the last WizzardStep assignment, because none of the layout methods touches Image.
        /// </summary>
        public void setTreeToPolicyType(Policy.PolicyTypes policyType)
        {
            // Re-enables every label first, so labels disabled for a previous policy type do not
            // stay disabled after switching type.
            this.resetEnableLabel();
            switch (policyType)
            {
                // The create layout disables four labels right after resetEnableLabel has enabled
                // them, so those four end up disabled.
                case Policy.PolicyTypes.Create:
                    this.setTreeToCreatePolicy();
                    break;

                case Policy.PolicyTypes.Delete:
                    this.setTreeToDeletePolicy();
                    break;

                case Policy.PolicyTypes.Change:
                    this.setTreeToChangePolicy();
                    break;

                // An unknown policy type falls back to the empty layout with only step 1 shown.
                default:
                    this.clearLabelValues();
                    break;
            }
        }

        /// <summary>
        /// Shows seven steps: steps 1 to 4 at the top level, 5 and 6 indented under step 4, and 7
        /// back at the top level. Steps 8 to 10 are emptied and hidden.
        /// </summary>
        private void setTreeToChangePolicy()
        {
            this.lblStep01.Text = "Select Policy Type";
            this.lblStep02.Text = "Choose Directory";
            this.lblStep03.Text = "Choose Security Attribute";
            this.lblStep04.Text = "Select";
            this.lblStep05.Text = "Objects";
            this.lblStep06.Text = "Properties";
            this.lblStep07.Text = "Set Policy Name";
            this.lblStep08.Text = "";
            this.lblStep09.Text = "";
            this.lblStep10.Text = "";
            this.lblStep01.Visible = true;
            this.lblStep02.Visible = true;
            this.lblStep03.Visible = true;
            this.lblStep04.Visible = true;
            this.lblStep05.Visible = true;
            this.lblStep06.Visible = true;
            this.lblStep07.Visible = true;
            this.lblStep08.Visible = false;
            this.lblStep09.Visible = false;
            this.lblStep10.Visible = false;
            // All ten indents are set on every call, because the previous layout may have indented
            // any of them.
            this.lblStep01.Location = new Point(20, this.lblStep01.Location.Y);
            this.lblStep02.Location = new Point(20, this.lblStep02.Location.Y);
            this.lblStep03.Location = new Point(20, this.lblStep03.Location.Y);
            this.lblStep04.Location = new Point(20, this.lblStep04.Location.Y);
            // X = 40 indents a label as a sub-step of the X = 20 step above it. Y always stays at
            // the designer position, so only the indent changes between policy types.
            this.lblStep05.Location = new Point(40, this.lblStep05.Location.Y);
            this.lblStep06.Location = new Point(40, this.lblStep06.Location.Y);
            this.lblStep07.Location = new Point(20, this.lblStep07.Location.Y);
            this.lblStep08.Location = new Point(20, this.lblStep08.Location.Y);
            this.lblStep09.Location = new Point(20, this.lblStep09.Location.Y);
            this.lblStep10.Location = new Point(20, this.lblStep10.Location.Y);
        }

        /// <summary>
        /// Shows eight steps: steps 4 to 7 are indented under step 3 and disabled, and step 8 is at
        /// the top level. A later enableLabel call with one of those texts and true turns that
        /// label back on.
        /// </summary>
        private void setTreeToCreatePolicy()
        {
            this.lblStep01.Text = "Select Policy Type";
            this.lblStep02.Text = "Choose Directory/Objects";
            this.lblStep03.Text = "Create";
            this.lblStep04.Text = "OUs";
            // enableLabel finds a label by its displayed text, so each Text must be assigned
            // before the matching enableLabel call. Swapping the two lines would disable nothing.
            this.enableLabel("OUs", false);
            this.lblStep05.Text = "Users";
            this.enableLabel("Users", false);
            this.lblStep06.Text = "Contacts";
            this.enableLabel("Contacts", false);
            this.lblStep07.Text = "Groups";
            this.enableLabel("Groups", false);
            this.lblStep08.Text = "Set Policy Name";
            this.lblStep09.Text = "";
            this.lblStep10.Text = "";
            this.lblStep01.Visible = true;
            this.lblStep02.Visible = true;
            this.lblStep03.Visible = true;
            this.lblStep04.Visible = true;
            this.lblStep05.Visible = true;
            this.lblStep06.Visible = true;
            this.lblStep07.Visible = true;
            this.lblStep08.Visible = true;
            this.lblStep09.Visible = false;
            this.lblStep10.Visible = false;
            this.lblStep01.Location = new Point(20, this.lblStep01.Location.Y);
            this.lblStep02.Location = new Point(20, this.lblStep02.Location.Y);
            this.lblStep03.Location = new Point(20, this.lblStep03.Location.Y);
            // In the create layout, the four object kinds sit indented under "Create".
            this.lblStep04.Location = new Point(40, this.lblStep04.Location.Y);
            this.lblStep05.Location = new Point(40, this.lblStep05.Location.Y);
            this.lblStep06.Location = new Point(40, this.lblStep06.Location.Y);
            this.lblStep07.Location = new Point(40, this.lblStep07.Location.Y);
            this.lblStep08.Location = new Point(20, this.lblStep08.Location.Y);
            this.lblStep09.Location = new Point(20, this.lblStep09.Location.Y);
            this.lblStep10.Location = new Point(20, this.lblStep10.Location.Y);
        }

        /// <summary>
        /// Shows five steps, all at X = 20. Steps 6 to 10 are emptied and hidden, and the other
        /// layouts' indents are undone.
        /// </summary>
        private void setTreeToDeletePolicy()
        {
            this.lblStep01.Text = "Select Policy Type";
            this.lblStep02.Text = "Choose Directory";
            this.lblStep03.Text = "Choose Security Attribute";
            this.lblStep04.Text = "Select Objects";
            this.lblStep05.Text = "Set Policy Name";
            this.lblStep06.Text = "";
            this.lblStep07.Text = "";
            this.lblStep08.Text = "";
            this.lblStep09.Text = "";
            this.lblStep10.Text = "";
            this.lblStep01.Visible = true;
            this.lblStep02.Visible = true;
            this.lblStep03.Visible = true;
            this.lblStep04.Visible = true;
            this.lblStep05.Visible = true;
            this.lblStep06.Visible = false;
            this.lblStep07.Visible = false;
            this.lblStep08.Visible = false;
            this.lblStep09.Visible = false;
            this.lblStep10.Visible = false;
            this.lblStep01.Location = new Point(20, this.lblStep01.Location.Y);
            this.lblStep02.Location = new Point(20, this.lblStep02.Location.Y);
            this.lblStep03.Location = new Point(20, this.lblStep03.Location.Y);
            this.lblStep04.Location = new Point(20, this.lblStep04.Location.Y);
            this.lblStep05.Location = new Point(20, this.lblStep05.Location.Y);
            this.lblStep06.Location = new Point(20, this.lblStep06.Location.Y);
            this.lblStep07.Location = new Point(20, this.lblStep07.Location.Y);
            this.lblStep08.Location = new Point(20, this.lblStep08.Location.Y);
            this.lblStep09.Location = new Point(20, this.lblStep09.Location.Y);
            this.lblStep10.Location = new Point(20, this.lblStep10.Location.Y);
        }

        /// <summary>
        /// Empty layout: only step 1 is visible, and every label is back at the X = 20 indent.
        /// </summary>
        private void clearLabelValues()
        {
            // Enabled is not touched here, so in the default case of setTreeToPolicyType the
            // labels stay enabled, as resetEnableLabel left them.
            this.lblStep01.Text = "Select Policy Type";
            this.lblStep02.Text = "";
            this.lblStep03.Text = "";
            this.lblStep04.Text = "";
            this.lblStep05.Text = "";
            this.lblStep06.Text = "";
            this.lblStep07.Text = "";
            this.lblStep08.Text = "";
            this.lblStep09.Text = "";
            this.lblStep10.Text = "";
            this.lblStep01.Visible = true;
            this.lblStep02.Visible = false;
            this.lblStep03.Visible = false;
            this.lblStep04.Visible = false;
            this.lblStep05.Visible = false;
            this.lblStep06.Visible = false;
            this.lblStep07.Visible = false;
            this.lblStep08.Visible = false;
            this.lblStep09.Visible = false;
            this.lblStep10.Visible = false;
            this.lblStep01.Location = new Point(20, this.lblStep01.Location.Y);
            this.lblStep02.Location = new Point(20, this.lblStep02.Location.Y);
            this.lblStep03.Location = new Point(20, this.lblStep03.Location.Y);
            this.lblStep04.Location = new Point(20, this.lblStep04.Location.Y);
            this.lblStep05.Location = new Point(20, this.lblStep05.Location.Y);
            this.lblStep06.Location = new Point(20, this.lblStep06.Location.Y);
            this.lblStep07.Location = new Point(20, this.lblStep07.Location.Y);
            this.lblStep08.Location = new Point(20, this.lblStep08.Location.Y);
            this.lblStep09.Location = new Point(20, this.lblStep09.Location.Y);
            this.lblStep10.Location = new Point(20, this.lblStep10.Location.Y);
        }

        /// <summary>
        /// Rebuilds every label's icon from the number in its name and the wizzardStep field alone.
        /// Text, visibility and enabled state play no part.
        /// </summary>
        private void wizzardStepChanged()
        {
            // Controls[0] is gpSteps, the only control added to this UserControl, so the loop
            // walks the ten step labels. Substring(7) drops the "lblStep" prefix, e.g. "lblStep06"
            // gives 6. Any child whose name is 8 or more characters must have digits from position
            // 7 on, or Convert.ToInt32 throws.
            foreach (object child in this.Controls[0].Controls)
            {
                // Every child whose name has 8 or more characters is cast to LabelX below, so such
                // children of gpSteps must be LabelX controls.
                Control control = child as Control;
                // Names shorter than 8 characters have no step number and keep their icon.
                if (control.Name.Length < 8)
                    continue;
                // Numbers above the current step get the grey icon and the equal number gets
                // yellow. Hidden labels are updated too, so they are already correct when a policy
                // type makes them visible.
                if (Convert.ToInt32(control.Name.Substring(7)) > this.wizzardStep)
                {
                    ((LabelX)control).Image = GUILibrary.Properties.Resources.bullet_square_glass_grey_16x16;
                }
                else
                {
                    // With step 4, lblStep04 passes this test and turns yellow, while lblStep02
                    // falls through to the green search below.
                    if (Convert.ToInt32(control.Name.Substring(7)) == this.wizzardStep)
                    {
                        ((LabelX)control).Image = GUILibrary.Properties.Resources.bullet_square_glass_yellow_16x16;
                    }
                    else
                    {
                        if (wizzardStep > 0)
                        {
                            // Labels numbered below the current step get the green icon. The name
                            // is rebuilt with a leading zero below 10 to match the designer names,
                            // e.g. x = 3 gives "lblStep03" and x = 10 gives "lblStep10".
                            for (int x = 1; x < wizzardStep; x++)
                            {
                                // A name without the leading zero, such as lblStep3, parses as 3
                                // above but never matches here. It would keep its old icon instead
                                // of turning green.
                                if (control.Name == "lblStep" + (x < 10 ? "0" + x.ToString() : x.ToString()))
                                {
                                    ((LabelX)control).Image = GUILibrary.Properties.Resources.bullet_square_glass_green_16x16;
                                    // At most one x can produce a given name, so the search can
                                    // stop at the first match.
                                    break;
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Marks one step yellow without changing WizzardStep. The next assignment to WizzardStep
        /// recolours every label and replaces this mark.
        /// </summary>
        public void setGroupLabelToBusy(int StepIndex)
        {
            foreach (Control control in this.Controls[0].Controls)
            {
                // The length test comes first, so the && stops before Substring runs on a short
                // name. A StepIndex outside 1 to 10 matches no label and changes nothing. Other
                // labels keep their colours, so more than one label can show yellow.
                if (control.Name.Length >= 8 && Convert.ToInt32(control.Name.Substring(7)) == StepIndex)
                {
                    ((LabelX)control).Image = GUILibrary.Properties.Resources.bullet_square_glass_yellow_16x16;
                    break;
                }
            }
        }

        /// <summary>
        /// Finds the label by Text rather than Name, so it only reaches a label after a layout
        /// method has given that label the text. setTreeToCreatePolicy uses it to disable its
        /// indented steps.
        /// </summary>
        public void enableLabel(string LabelValue, bool enabled)
        {
            foreach (Control control in this.Controls[0].Controls)
            {
                // The match is exact and case-sensitive and stops at the first hit in gpSteps'
                // child order (lblStep06, 04, 07, ...). When two labels share a text, only the
                // first is changed; with no match nothing happens.
                if (control.Text == LabelValue)
                {
                    control.Enabled = enabled;
                    break;
                }
            }
        }

        /// <summary>
        /// Enables every child of gpSteps, hidden ones included. setTreeToPolicyType calls this
        /// before applying any layout.
        /// </summary>
        public void resetEnableLabel()
        {
            foreach (Control control in this.Controls[0].Controls)
                control.Enabled = true;
        }

        /// <summary>
        /// Releases the designer container when disposing, then lets the base class dispose the
        /// child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the designer layout. The constructor replaces its texts, X positions, visibility
        /// and icons through clearLabelValues and the WizzardStep setter. Only the names, sizes and
        /// Y positions (17 down to 285) survive, and the names must keep the lblStep plus two
        /// digits pattern that the colouring code parses.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(usrControlWizzardSteps));
            this.gpSteps = new GroupPanel();
            this.lblStep06 = new LabelX();
            this.lblStep04 = new LabelX();
            this.lblStep07 = new LabelX();
            this.lblStep08 = new LabelX();
            this.lblStep09 = new LabelX();
            this.lblStep10 = new LabelX();
            this.lblStep01 = new LabelX();
            this.lblStep02 = new LabelX();
            this.lblStep03 = new LabelX();
            this.lblStep05 = new LabelX();
            this.gpSteps.SuspendLayout();
            this.SuspendLayout();
            this.gpSteps.CanvasColor = SystemColors.Control;
            this.gpSteps.ColorSchemeStyle = eDotNetBarStyle.Office2007;
            this.gpSteps.Controls.Add((Control)this.lblStep06);
            this.gpSteps.Controls.Add((Control)this.lblStep04);
            this.gpSteps.Controls.Add((Control)this.lblStep07);
            this.gpSteps.Controls.Add((Control)this.lblStep08);
            this.gpSteps.Controls.Add((Control)this.lblStep09);
            this.gpSteps.Controls.Add((Control)this.lblStep10);
            this.gpSteps.Controls.Add((Control)this.lblStep01);
            this.gpSteps.Controls.Add((Control)this.lblStep02);
            this.gpSteps.Controls.Add((Control)this.lblStep03);
            this.gpSteps.Controls.Add((Control)this.lblStep05);
            this.gpSteps.Location = new Point(0, 0);
            this.gpSteps.Name = "gpSteps";
            this.gpSteps.Size = new Size(200, 331);
            this.gpSteps.Style.BackColor2SchemePart = eColorSchemePart.PanelBackground2;
            this.gpSteps.Style.BackColorGradientAngle = 90;
            this.gpSteps.Style.BackColorSchemePart = eColorSchemePart.PanelBackground;
            this.gpSteps.Style.BorderBottom = eStyleBorderType.Solid;
            this.gpSteps.Style.BorderBottomWidth = 1;
            this.gpSteps.Style.BorderColorSchemePart = eColorSchemePart.PanelBorder;
            this.gpSteps.Style.BorderLeft = eStyleBorderType.Solid;
            this.gpSteps.Style.BorderLeftWidth = 1;
            this.gpSteps.Style.BorderRight = eStyleBorderType.Solid;
            this.gpSteps.Style.BorderRightWidth = 1;
            this.gpSteps.Style.BorderTop = eStyleBorderType.Solid;
            this.gpSteps.Style.BorderTopWidth = 1;
            this.gpSteps.Style.Class = "";
            this.gpSteps.Style.CornerDiameter = 4;
            this.gpSteps.Style.CornerType = eCornerType.Rounded;
            this.gpSteps.Style.TextAlignment = eStyleTextAlignment.Center;
            this.gpSteps.Style.TextColorSchemePart = eColorSchemePart.PanelText;
            this.gpSteps.Style.TextLineAlignment = eStyleTextAlignment.Near;
            this.gpSteps.StyleMouseDown.Class = "";
            this.gpSteps.StyleMouseDown.CornerType = eCornerType.Square;
            this.gpSteps.StyleMouseOver.Class = "";
            this.gpSteps.StyleMouseOver.CornerType = eCornerType.Square;
            this.gpSteps.TabIndex = 9;
            this.lblStep06.BackColor = Color.Transparent;
            this.lblStep06.BackgroundStyle.Class = "";
            this.lblStep06.BackgroundStyle.CornerType = eCornerType.Square;
            this.lblStep06.Image = (Image)componentResourceManager.GetObject("lblStep06.Image");
            this.lblStep06.Location = new Point(20, 166);
            this.lblStep06.Name = "lblStep06";
            this.lblStep06.Size = new Size(153, 23);
            this.lblStep06.Style = eDotNetBarStyle.Office2007;
            this.lblStep06.TabIndex = 12;
            this.lblStep06.Text = "Free Busy";
            this.lblStep04.BackColor = Color.Transparent;
            this.lblStep04.BackgroundStyle.Class = "";
            this.lblStep04.BackgroundStyle.CornerType = eCornerType.Square;
            this.lblStep04.Image = (Image)componentResourceManager.GetObject("lblStep04.Image");
            this.lblStep04.Location = new Point(40, 107);
            this.lblStep04.Name = "lblStep04";
            this.lblStep04.Size = new Size(153, 23);
            this.lblStep04.Style = eDotNetBarStyle.Office2007;
            this.lblStep04.TabIndex = 11;
            this.lblStep04.Text = "Encryption";
            this.lblStep07.BackColor = Color.Transparent;
            this.lblStep07.BackgroundStyle.Class = "";
            this.lblStep07.BackgroundStyle.CornerType = eCornerType.Square;
            this.lblStep07.Image = (Image)componentResourceManager.GetObject("lblStep07.Image");
            this.lblStep07.Location = new Point(20, 195);
            this.lblStep07.Name = "lblStep07";
            this.lblStep07.Size = new Size(153, 23);
            this.lblStep07.Style = eDotNetBarStyle.Office2007;
            this.lblStep07.TabIndex = 7;
            this.lblStep07.Text = "Notification emails";
            this.lblStep08.BackColor = Color.Transparent;
            this.lblStep08.BackgroundStyle.Class = "";
            this.lblStep08.BackgroundStyle.CornerType = eCornerType.Square;
            this.lblStep08.Image = (Image)componentResourceManager.GetObject("lblStep08.Image");
            this.lblStep08.Location = new Point(20, 225);
            this.lblStep08.Name = "lblStep08";
            this.lblStep08.Size = new Size(153, 23);
            this.lblStep08.Style = eDotNetBarStyle.Office2007;
            this.lblStep08.TabIndex = 8;
            this.lblStep08.Text = "Scheduler service";
            this.lblStep09.BackColor = Color.Transparent;
            this.lblStep09.BackgroundStyle.Class = "";
            this.lblStep09.BackgroundStyle.CornerType = eCornerType.Square;
            this.lblStep09.Image = (Image)componentResourceManager.GetObject("lblStep09.Image");
            this.lblStep09.Location = new Point(20, 255);
            this.lblStep09.Name = "lblStep09";
            this.lblStep09.Size = new Size(153, 23);
            this.lblStep09.Style = eDotNetBarStyle.Office2007;
            this.lblStep09.TabIndex = 9;
            this.lblStep09.Text = "General";
            this.lblStep10.BackColor = Color.Transparent;
            this.lblStep10.BackgroundStyle.Class = "";
            this.lblStep10.BackgroundStyle.CornerType = eCornerType.Square;
            this.lblStep10.Image = (Image)componentResourceManager.GetObject("lblStep10.Image");
            this.lblStep10.Location = new Point(20, 285);
            this.lblStep10.Name = "lblStep10";
            this.lblStep10.Size = new Size(153, 23);
            this.lblStep10.Style = eDotNetBarStyle.Office2007;
            this.lblStep10.TabIndex = 10;
            this.lblStep10.Text = "Summary";
            this.lblStep01.BackColor = Color.Transparent;
            this.lblStep01.BackgroundStyle.Class = "";
            this.lblStep01.BackgroundStyle.CornerType = eCornerType.Square;
            this.lblStep01.Image = (Image)componentResourceManager.GetObject("lblStep01.Image");
            this.lblStep01.Location = new Point(20, 17);
            this.lblStep01.Name = "lblStep01";
            this.lblStep01.Size = new Size(153, 23);
            this.lblStep01.Style = eDotNetBarStyle.Office2007;
            this.lblStep01.TabIndex = 3;
            this.lblStep01.Text = "Policy Type";
            this.lblStep02.BackColor = Color.Transparent;
            this.lblStep02.BackgroundStyle.Class = "";
            this.lblStep02.BackgroundStyle.CornerType = eCornerType.Square;
            this.lblStep02.Image = (Image)componentResourceManager.GetObject("lblStep02.Image");
            this.lblStep02.Location = new Point(20, 47);
            this.lblStep02.Name = "lblStep02";
            this.lblStep02.Size = new Size(153, 23);
            this.lblStep02.Style = eDotNetBarStyle.Office2007;
            this.lblStep02.TabIndex = 4;
            this.lblStep02.Text = "Data transfer mode";
            this.lblStep03.BackColor = Color.Transparent;
            this.lblStep03.BackgroundStyle.Class = "";
            this.lblStep03.BackgroundStyle.CornerType = eCornerType.Square;
            this.lblStep03.Image = (Image)componentResourceManager.GetObject("lblStep03.Image");
            this.lblStep03.Location = new Point(40, 77);
            this.lblStep03.Name = "lblStep03";
            this.lblStep03.Size = new Size(153, 23);
            this.lblStep03.Style = eDotNetBarStyle.Office2007;
            this.lblStep03.TabIndex = 5;
            this.lblStep03.Text = "Mode";
            this.lblStep05.BackColor = Color.Transparent;
            this.lblStep05.BackgroundStyle.Class = "";
            this.lblStep05.BackgroundStyle.CornerType = eCornerType.Square;
            this.lblStep05.Image = (Image)componentResourceManager.GetObject("lblStep05.Image");
            this.lblStep05.Location = new Point(20, 137);
            this.lblStep05.Name = "lblStep05";
            this.lblStep05.Size = new Size(153, 23);
            this.lblStep05.Style = eDotNetBarStyle.Office2007;
            this.lblStep05.TabIndex = 6;
            this.lblStep05.Text = "Directory";
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.Transparent;
            this.Controls.Add((Control)this.gpSteps);
            this.Name = "usrControlWizzardSteps";
            this.Size = new Size(200, 331);
            this.gpSteps.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
