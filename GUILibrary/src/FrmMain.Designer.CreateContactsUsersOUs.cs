/*
 * Sets layout, styling, help tooltips and event handlers for the contact, user, OU, directory and
 * policy-type tabs.
 */
using System.ComponentModel;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar.Rendering;

namespace GUILibrary
{
    public partial class FrmMain : Office2007Form
    {
        #region Designer

        /// <summary>
        /// Defaults chosen here ("None" mail, "Only this OU") match usrCtrCreateUser1's initial
        /// MailSettings and UserCreateDeep values.
        /// </summary>
        private void InitializeComponentPart4()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMain));
            this.lblTipCreateContactsManager.TabIndex = 88;
            // lblTipCreateContactsMailOption
            this.lblTipCreateContactsMailOption.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblTipCreateContactsMailOption.Image = ((System.Drawing.Image)(resources.GetObject("lblTipCreateContactsMailOption.Image")));
            this.lblTipCreateContactsMailOption.Location = new System.Drawing.Point(437, 101);
            this.lblTipCreateContactsMailOption.Name = "lblTipCreateContactsMailOption";
            this.lblTipCreateContactsMailOption.Size = new System.Drawing.Size(37, 23);
            this.lblTipCreateContactsMailOption.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.superTooltip1.SetSuperTooltip(this.lblTipCreateContactsMailOption, new DevComponents.DotNetBar.SuperTooltipInfo("Export Policy", "Click here for help.", "You configure an export policy if you want to send directory information to anoth" +
                        "er exchange organization. ", ((System.Drawing.Image)(resources.GetObject("lblTipCreateContactsMailOption.SuperTooltip"))), ((System.Drawing.Image)(resources.GetObject("lblTipCreateContactsMailOption.SuperTooltip1"))), DevComponents.DotNetBar.eTooltipColor.Yellow, true, false, new System.Drawing.Size(0, 0)));
            this.lblTipCreateContactsMailOption.TabIndex = 84;
            // labelX10
            this.labelX10.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX10.Location = new System.Drawing.Point(7, 37);
            this.labelX10.Name = "labelX10";
            this.labelX10.Size = new System.Drawing.Size(64, 23);
            this.labelX10.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.labelX10.TabIndex = 83;
            this.labelX10.Text = "managed";
            // labelX1
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(12, 106);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(53, 23);
            this.labelX1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.labelX1.TabIndex = 82;
            this.labelX1.Text = "Mail:";
            // panelEx11
            this.panelEx11.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.panelEx11.CanvasColor = System.Drawing.Color.Transparent;
            this.panelEx11.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx11.Controls.Add(this.chkContactMailEnabled);
            this.panelEx11.Controls.Add(this.chkContactNoMail);
            this.panelEx11.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx11.Location = new System.Drawing.Point(71, 99);
            this.panelEx11.Name = "panelEx11";
            this.panelEx11.Size = new System.Drawing.Size(245, 31);
            this.panelEx11.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx11.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx11.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx11.Style.GradientAngle = 90;
            this.panelEx11.TabIndex = 81;
            // chkContactMailEnabled
            this.chkContactMailEnabled.AutoSize = true;
            this.chkContactMailEnabled.BackColor = System.Drawing.Color.Transparent;
            this.chkContactMailEnabled.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkContactMailEnabled.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.chkContactMailEnabled.Location = new System.Drawing.Point(133, 8);
            this.chkContactMailEnabled.Name = "chkContactMailEnabled";
            this.chkContactMailEnabled.Size = new System.Drawing.Size(83, 15);
            this.chkContactMailEnabled.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkContactMailEnabled.TabIndex = 34;
            this.chkContactMailEnabled.Text = "MailEnabled";
            this.chkContactMailEnabled.CheckedChanged += new System.EventHandler(this.chkContactMailEnabled_CheckedChanged);
            // chkContactNoMail
            this.chkContactNoMail.AutoSize = true;
            this.chkContactNoMail.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkContactNoMail.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.chkContactNoMail.Checked = true;
            this.chkContactNoMail.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkContactNoMail.CheckValue = "Y";
            this.chkContactNoMail.Location = new System.Drawing.Point(31, 8);
            this.chkContactNoMail.Name = "chkContactNoMail";
            this.chkContactNoMail.Size = new System.Drawing.Size(49, 15);
            this.chkContactNoMail.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkContactNoMail.TabIndex = 33;
            this.chkContactNoMail.Text = "None";
            this.chkContactNoMail.CheckedChanged += new System.EventHandler(this.chkContactNoMail_CheckedChanged);
            // iinputContactsManagedNumber
            this.iinputContactsManagedNumber.BackgroundStyle.Class = "DateTimeInputBackground";
            this.iinputContactsManagedNumber.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.iinputContactsManagedNumber.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.iinputContactsManagedNumber.Location = new System.Drawing.Point(103, 37);
            this.iinputContactsManagedNumber.MinValue = 0;
            this.iinputContactsManagedNumber.Name = "iinputContactsManagedNumber";
            this.iinputContactsManagedNumber.ShowUpDown = true;
            this.iinputContactsManagedNumber.Size = new System.Drawing.Size(80, 20);
            this.iinputContactsManagedNumber.TabIndex = 38;
            this.iinputContactsManagedNumber.ValueChanged += new System.EventHandler(this.iinputContactsManagedNumber_ValueChanged);
            // lblTipCreateContactsProperties
            this.lblTipCreateContactsProperties.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblTipCreateContactsProperties.Image = ((System.Drawing.Image)(resources.GetObject("lblTipCreateContactsProperties.Image")));
            this.lblTipCreateContactsProperties.Location = new System.Drawing.Point(161, 155);
            this.lblTipCreateContactsProperties.Name = "lblTipCreateContactsProperties";
            this.lblTipCreateContactsProperties.Size = new System.Drawing.Size(37, 23);
            this.lblTipCreateContactsProperties.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.superTooltip1.SetSuperTooltip(this.lblTipCreateContactsProperties, new DevComponents.DotNetBar.SuperTooltipInfo("Export Policy", "Click here for help.", "You configure an export policy if you want to send directory information to anoth" +
                        "er exchange organization. ", ((System.Drawing.Image)(resources.GetObject("lblTipCreateContactsProperties.SuperTooltip"))), ((System.Drawing.Image)(resources.GetObject("lblTipCreateContactsProperties.SuperTooltip1"))), DevComponents.DotNetBar.eTooltipColor.Yellow, true, false, new System.Drawing.Size(0, 0)));
            this.lblTipCreateContactsProperties.TabIndex = 37;
            // btnContactProperties
            this.btnContactProperties.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnContactProperties.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnContactProperties.Image = ((System.Drawing.Image)(resources.GetObject("btnContactProperties.Image")));
            this.btnContactProperties.Location = new System.Drawing.Point(16, 149);
            this.btnContactProperties.Name = "btnContactProperties";
            this.btnContactProperties.Size = new System.Drawing.Size(109, 32);
            this.btnContactProperties.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnContactProperties.TabIndex = 36;
            this.btnContactProperties.Text = "Properties";
            this.btnContactProperties.Click += new System.EventHandler(this.btnContactProperties_Click);
            // chkContactDeepestOUs
            this.chkContactDeepestOUs.AutoSize = true;
            this.chkContactDeepestOUs.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkContactDeepestOUs.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.chkContactDeepestOUs.Location = new System.Drawing.Point(331, 72);
            this.chkContactDeepestOUs.Name = "chkContactDeepestOUs";
            this.chkContactDeepestOUs.Size = new System.Drawing.Size(88, 15);
            this.chkContactDeepestOUs.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkContactDeepestOUs.TabIndex = 35;
            this.chkContactDeepestOUs.Text = "Deepest OUs";
            this.chkContactDeepestOUs.CheckedChanged += new System.EventHandler(this.chkContactDeepestOUs_CheckedChanged);
            // chkContactOUAndSubOus
            this.chkContactOUAndSubOus.AutoSize = true;
            this.chkContactOUAndSubOus.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkContactOUAndSubOus.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.chkContactOUAndSubOus.Location = new System.Drawing.Point(204, 72);
            this.chkContactOUAndSubOus.Name = "chkContactOUAndSubOus";
            this.chkContactOUAndSubOus.Size = new System.Drawing.Size(96, 15);
            this.chkContactOUAndSubOus.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkContactOUAndSubOus.TabIndex = 34;
            this.chkContactOUAndSubOus.Text = "OU + Sub OUs";
            this.chkContactOUAndSubOus.CheckedChanged += new System.EventHandler(this.chkContactOUAndSubOus_CheckedChanged);
            // lblTipCreateContactsDepth
            this.lblTipCreateContactsDepth.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblTipCreateContactsDepth.Image = ((System.Drawing.Image)(resources.GetObject("lblTipCreateContactsDepth.Image")));
            this.lblTipCreateContactsDepth.Location = new System.Drawing.Point(437, 67);
            this.lblTipCreateContactsDepth.Name = "lblTipCreateContactsDepth";
            this.lblTipCreateContactsDepth.Size = new System.Drawing.Size(37, 23);
            this.lblTipCreateContactsDepth.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.superTooltip1.SetSuperTooltip(this.lblTipCreateContactsDepth, new DevComponents.DotNetBar.SuperTooltipInfo("Export Policy", "Click here for help.", "You configure an export policy if you want to send directory information to anoth" +
                        "er exchange organization. ", ((System.Drawing.Image)(resources.GetObject("lblTipCreateContactsDepth.SuperTooltip"))), ((System.Drawing.Image)(resources.GetObject("lblTipCreateContactsDepth.SuperTooltip1"))), DevComponents.DotNetBar.eTooltipColor.Yellow, true, false, new System.Drawing.Size(0, 0)));
            this.lblTipCreateContactsDepth.TabIndex = 33;
            // chkContactThisOU
            this.chkContactThisOU.AutoSize = true;
            this.chkContactThisOU.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkContactThisOU.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.chkContactThisOU.Checked = true;
            this.chkContactThisOU.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkContactThisOU.CheckValue = "Y";
            this.chkContactThisOU.Location = new System.Drawing.Point(100, 73);
            this.chkContactThisOU.Name = "chkContactThisOU";
            this.chkContactThisOU.Size = new System.Drawing.Size(85, 15);
            this.chkContactThisOU.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkContactThisOU.TabIndex = 32;
            this.chkContactThisOU.Text = "Only this OU";
            this.chkContactThisOU.CheckedChanged += new System.EventHandler(this.chkContactThisOU_CheckedChanged);
            // lbContactsManagerNumber
            this.lbContactsManagerNumber.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbContactsManagerNumber.Location = new System.Drawing.Point(258, 37);
            this.lbContactsManagerNumber.Name = "lbContactsManagerNumber";
            this.lbContactsManagerNumber.Size = new System.Drawing.Size(64, 23);
            this.lbContactsManagerNumber.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.lbContactsManagerNumber.TabIndex = 6;
            this.lbContactsManagerNumber.Text = "managed by";
            // iinputContactsManagerNumber
            this.iinputContactsManagerNumber.BackgroundStyle.Class = "DateTimeInputBackground";
            this.iinputContactsManagerNumber.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.iinputContactsManagerNumber.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.iinputContactsManagerNumber.Location = new System.Drawing.Point(325, 38);
            this.iinputContactsManagerNumber.MinValue = 0;
            this.iinputContactsManagerNumber.Name = "iinputContactsManagerNumber";
            this.iinputContactsManagerNumber.ShowUpDown = true;
            this.iinputContactsManagerNumber.Size = new System.Drawing.Size(80, 20);
            this.iinputContactsManagerNumber.TabIndex = 5;
            this.iinputContactsManagerNumber.ValueChanged += new System.EventHandler(this.iinputContactsManagerNumber_ValueChanged);
            // lblTipCreateContactsNumber
            this.lblTipCreateContactsNumber.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblTipCreateContactsNumber.Image = ((System.Drawing.Image)(resources.GetObject("lblTipCreateContactsNumber.Image")));
            this.lblTipCreateContactsNumber.Location = new System.Drawing.Point(198, 6);
            this.lblTipCreateContactsNumber.Name = "lblTipCreateContactsNumber";
            this.lblTipCreateContactsNumber.Size = new System.Drawing.Size(37, 23);
            this.lblTipCreateContactsNumber.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.superTooltip1.SetSuperTooltip(this.lblTipCreateContactsNumber, new DevComponents.DotNetBar.SuperTooltipInfo("Export Policy", "Click here for help.", "You configure an export policy if you want to send directory information to anoth" +
                        "er exchange organization. ", ((System.Drawing.Image)(resources.GetObject("lblTipCreateContactsNumber.SuperTooltip"))), ((System.Drawing.Image)(resources.GetObject("lblTipCreateContactsNumber.SuperTooltip1"))), DevComponents.DotNetBar.eTooltipColor.Yellow, true, false, new System.Drawing.Size(0, 0)));
            this.lblTipCreateContactsNumber.TabIndex = 31;
            // lbContactsNumber
            this.lbContactsNumber.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbContactsNumber.Location = new System.Drawing.Point(6, 2);
            this.lbContactsNumber.Name = "lbContactsNumber";
            this.lbContactsNumber.Size = new System.Drawing.Size(91, 23);
            this.lbContactsNumber.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.lbContactsNumber.TabIndex = 4;
            this.lbContactsNumber.Text = "Contacts  Number";
            // iinputContactsNumber
            this.iinputContactsNumber.BackgroundStyle.Class = "DateTimeInputBackground";
            this.iinputContactsNumber.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.iinputContactsNumber.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.iinputContactsNumber.Location = new System.Drawing.Point(103, 5);
            this.iinputContactsNumber.MinValue = 1;
            this.iinputContactsNumber.Name = "iinputContactsNumber";
            this.iinputContactsNumber.ShowUpDown = true;
            this.iinputContactsNumber.Size = new System.Drawing.Size(80, 20);
            this.iinputContactsNumber.TabIndex = 0;
            this.iinputContactsNumber.Value = 1;
            this.iinputContactsNumber.ValueChanged += new System.EventHandler(this.iinputContactsNumber_ValueChanged);
            // tabItemDetailsCreateContacts
            this.tabItemDetailsCreateContacts.AttachedControl = this.tabDetailsCreateCOntacts;
            this.tabItemDetailsCreateContacts.Name = "tabItemDetailsCreateContacts";
            this.tabItemDetailsCreateContacts.Text = "Create Contacts";
            this.tabItemDetailsCreateContacts.Visible = false;
            // tabDetailsCreateUser
            this.tabDetailsCreateUser.AutoScroll = true;
            this.tabDetailsCreateUser.Controls.Add(this.usrCtrCreateUser1);
            this.tabDetailsCreateUser.DisabledBackColor = System.Drawing.Color.Empty;
            this.tabDetailsCreateUser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabDetailsCreateUser.Location = new System.Drawing.Point(0, 25);
            this.tabDetailsCreateUser.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.tabDetailsCreateUser.Name = "tabDetailsCreateUser";
            this.tabDetailsCreateUser.Padding = new System.Windows.Forms.Padding(1);
            this.tabDetailsCreateUser.Size = new System.Drawing.Size(622, 199);
            this.tabDetailsCreateUser.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(251)))), ((int)(((byte)(255)))));
            this.tabDetailsCreateUser.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabDetailsCreateUser.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(165)))), ((int)(((byte)(199)))));
            this.tabDetailsCreateUser.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Bottom;
            this.tabDetailsCreateUser.Style.GradientAngle = 90;
            this.tabDetailsCreateUser.TabIndex = 11;
            this.tabDetailsCreateUser.TabItem = this.tabItemDetailsCreateUser;
            // usrCtrCreateUser1
            this.usrCtrCreateUser1.AdProperties = "";
            this.usrCtrCreateUser1.Location = new System.Drawing.Point(9, 3);
            this.usrCtrCreateUser1.MailSettings = Lib.MailSettings.None;
            this.usrCtrCreateUser1.ManagedNumber = 0;
            this.usrCtrCreateUser1.ManagerNumber = 0;
            this.usrCtrCreateUser1.Name = "usrCtrCreateUser1";
            this.usrCtrCreateUser1.Size = new System.Drawing.Size(584, 236);
            this.usrCtrCreateUser1.TabIndex = 0;
            this.usrCtrCreateUser1.UserCreateDeep = Lib.Policy.CreateDeep.ThisOU;
            this.usrCtrCreateUser1.UserNumber = 1;
            this.usrCtrCreateUser1.valueChanged += new System.EventHandler<usrCtrEventArgs>(this.usrCtrCreateUser1_valueChanged);
            // tabItemDetailsCreateUser
            this.tabItemDetailsCreateUser.AttachedControl = this.tabDetailsCreateUser;
            this.tabItemDetailsCreateUser.Image = ((System.Drawing.Image)(resources.GetObject("tabItemDetailsCreateUser.Image")));
            this.tabItemDetailsCreateUser.Name = "tabItemDetailsCreateUser";
            this.tabItemDetailsCreateUser.Text = "CreateUser";
            this.tabItemDetailsCreateUser.Visible = false;
            // tabDetailsCreateOUs
            this.tabDetailsCreateOUs.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.tabDetailsCreateOUs.Controls.Add(this.gpCreateOUs);
            this.tabDetailsCreateOUs.DisabledBackColor = System.Drawing.Color.Empty;
            this.tabDetailsCreateOUs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabDetailsCreateOUs.Location = new System.Drawing.Point(0, 25);
            this.tabDetailsCreateOUs.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.tabDetailsCreateOUs.Name = "tabDetailsCreateOUs";
            this.tabDetailsCreateOUs.Padding = new System.Windows.Forms.Padding(1);
            this.tabDetailsCreateOUs.Size = new System.Drawing.Size(622, 199);
            this.tabDetailsCreateOUs.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(251)))), ((int)(((byte)(255)))));
            this.tabDetailsCreateOUs.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabDetailsCreateOUs.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(165)))), ((int)(((byte)(199)))));
            this.tabDetailsCreateOUs.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Bottom;
            this.tabDetailsCreateOUs.Style.GradientAngle = 90;
            this.tabDetailsCreateOUs.TabIndex = 2;
            this.tabDetailsCreateOUs.TabItem = this.tabItemDetailsCreateOUs;
            // gpCreateOUs
            this.gpCreateOUs.CanvasColor = System.Drawing.SystemColors.Control;
            this.gpCreateOUs.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.gpCreateOUs.Controls.Add(this.lblTipCreateOuDepth);
            this.gpCreateOUs.Controls.Add(this.lbOUdepth);
            this.gpCreateOUs.Controls.Add(this.iinputOUdepth);
            this.gpCreateOUs.Controls.Add(this.lblTipCreateOuNumber);
            this.gpCreateOUs.Controls.Add(this.lbOUNumber);
            this.gpCreateOUs.Controls.Add(this.iinputOuNumber);
            this.gpCreateOUs.DisabledBackColor = System.Drawing.Color.Empty;
            this.gpCreateOUs.Location = new System.Drawing.Point(20, 13);
            this.gpCreateOUs.Name = "gpCreateOUs";
            this.gpCreateOUs.Size = new System.Drawing.Size(581, 171);
            this.gpCreateOUs.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.gpCreateOUs.Style.BackColorGradientAngle = 90;
            this.gpCreateOUs.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.gpCreateOUs.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gpCreateOUs.Style.BorderBottomWidth = 1;
            this.gpCreateOUs.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.gpCreateOUs.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gpCreateOUs.Style.BorderLeftWidth = 1;
            this.gpCreateOUs.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gpCreateOUs.Style.BorderRightWidth = 1;
            this.gpCreateOUs.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gpCreateOUs.Style.BorderTopWidth = 1;
            this.gpCreateOUs.Style.CornerDiameter = 4;
            this.gpCreateOUs.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.gpCreateOUs.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.gpCreateOUs.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.gpCreateOUs.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.gpCreateOUs.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.gpCreateOUs.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.gpCreateOUs.TabIndex = 41;
            this.gpCreateOUs.Text = "Create OUs";
            // lblTipCreateOuDepth
            this.lblTipCreateOuDepth.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblTipCreateOuDepth.Image = ((System.Drawing.Image)(resources.GetObject("lblTipCreateOuDepth.Image")));
            this.lblTipCreateOuDepth.Location = new System.Drawing.Point(384, 45);
            this.lblTipCreateOuDepth.Name = "lblTipCreateOuDepth";
            this.lblTipCreateOuDepth.Size = new System.Drawing.Size(37, 23);
            this.lblTipCreateOuDepth.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.superTooltip1.SetSuperTooltip(this.lblTipCreateOuDepth, new DevComponents.DotNetBar.SuperTooltipInfo("Export Policy", "Click here for help.", "You configure an export policy if you want to send directory information to anoth" +
                        "er exchange organization. ", ((System.Drawing.Image)(resources.GetObject("lblTipCreateOuDepth.SuperTooltip"))), ((System.Drawing.Image)(resources.GetObject("lblTipCreateOuDepth.SuperTooltip1"))), DevComponents.DotNetBar.eTooltipColor.Yellow, true, false, new System.Drawing.Size(0, 0)));
            this.lblTipCreateOuDepth.TabIndex = 32;
            // lbOUdepth
            this.lbOUdepth.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbOUdepth.Location = new System.Drawing.Point(89, 45);
            this.lbOUdepth.Name = "lbOUdepth";
            this.lbOUdepth.Size = new System.Drawing.Size(77, 23);
            this.lbOUdepth.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.lbOUdepth.TabIndex = 6;
            this.lbOUdepth.Text = "OU depth";
            // iinputOUdepth
            this.iinputOUdepth.BackgroundStyle.Class = "DateTimeInputBackground";
            this.iinputOUdepth.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.iinputOUdepth.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.iinputOUdepth.Location = new System.Drawing.Point(3, 45);
            this.iinputOUdepth.MinValue = 1;
            this.iinputOUdepth.Name = "iinputOUdepth";
            this.iinputOUdepth.ShowUpDown = true;
            this.iinputOUdepth.Size = new System.Drawing.Size(80, 20);
            this.iinputOUdepth.TabIndex = 5;
            this.iinputOUdepth.Value = 1;
            this.iinputOUdepth.ValueChanged += new System.EventHandler(this.iinputOUdepth_ValueChanged);
            // lblTipCreateOuNumber
            this.lblTipCreateOuNumber.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblTipCreateOuNumber.Image = ((System.Drawing.Image)(resources.GetObject("lblTipCreateOuNumber.Image")));
            this.lblTipCreateOuNumber.Location = new System.Drawing.Point(384, 2);
            this.lblTipCreateOuNumber.Name = "lblTipCreateOuNumber";
            this.lblTipCreateOuNumber.Size = new System.Drawing.Size(37, 23);
            this.lblTipCreateOuNumber.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.superTooltip1.SetSuperTooltip(this.lblTipCreateOuNumber, new DevComponents.DotNetBar.SuperTooltipInfo("Export Policy", "Click here for help.", "You configure an export policy if you want to send directory information to anoth" +
                        "er exchange organization. ", ((System.Drawing.Image)(resources.GetObject("lblTipCreateOuNumber.SuperTooltip"))), ((System.Drawing.Image)(resources.GetObject("lblTipCreateOuNumber.SuperTooltip1"))), DevComponents.DotNetBar.eTooltipColor.Yellow, true, false, new System.Drawing.Size(0, 0)));
            this.lblTipCreateOuNumber.TabIndex = 31;
            // lbOUNumber
            this.lbOUNumber.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbOUNumber.Location = new System.Drawing.Point(91, 5);
            this.lbOUNumber.Name = "lbOUNumber";
            this.lbOUNumber.Size = new System.Drawing.Size(62, 23);
            this.lbOUNumber.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.lbOUNumber.TabIndex = 4;
            this.lbOUNumber.Text = "OU Number";
            // iinputOuNumber
            this.iinputOuNumber.BackgroundStyle.Class = "DateTimeInputBackground";
            this.iinputOuNumber.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.iinputOuNumber.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.iinputOuNumber.Location = new System.Drawing.Point(3, 6);
            this.iinputOuNumber.MinValue = 1;
            this.iinputOuNumber.Name = "iinputOuNumber";
            this.iinputOuNumber.ShowUpDown = true;
            this.iinputOuNumber.Size = new System.Drawing.Size(80, 20);
            this.iinputOuNumber.TabIndex = 0;
            this.iinputOuNumber.Value = 1;
            this.iinputOuNumber.ValueChanged += new System.EventHandler(this.iinputOuNumber_ValueChanged);
            // tabItemDetailsCreateOUs
            this.tabItemDetailsCreateOUs.AttachedControl = this.tabDetailsCreateOUs;
            this.tabItemDetailsCreateOUs.Image = ((System.Drawing.Image)(resources.GetObject("tabItemDetailsCreateOUs.Image")));
            this.tabItemDetailsCreateOUs.Name = "tabItemDetailsCreateOUs";
            this.tabItemDetailsCreateOUs.Text = "Create OUs";
            this.tabItemDetailsCreateOUs.Visible = false;
            // TabDetailsRootDirectoryCreate
            this.TabDetailsRootDirectoryCreate.Controls.Add(this.pnRootDirectoryCreate);
            this.TabDetailsRootDirectoryCreate.DisabledBackColor = System.Drawing.Color.Empty;
            this.TabDetailsRootDirectoryCreate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TabDetailsRootDirectoryCreate.Location = new System.Drawing.Point(0, 25);
            this.TabDetailsRootDirectoryCreate.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.TabDetailsRootDirectoryCreate.Name = "TabDetailsRootDirectoryCreate";
            this.TabDetailsRootDirectoryCreate.Padding = new System.Windows.Forms.Padding(1);
            this.TabDetailsRootDirectoryCreate.Size = new System.Drawing.Size(622, 199);
            this.TabDetailsRootDirectoryCreate.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(251)))), ((int)(((byte)(255)))));
            this.TabDetailsRootDirectoryCreate.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.TabDetailsRootDirectoryCreate.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(165)))), ((int)(((byte)(199)))));
            this.TabDetailsRootDirectoryCreate.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Bottom;
            this.TabDetailsRootDirectoryCreate.Style.GradientAngle = 90;
            this.TabDetailsRootDirectoryCreate.TabIndex = 13;
            this.TabDetailsRootDirectoryCreate.TabItem = this.tabItemDetailsRootDirectoryCreate;
            // pnRootDirectoryCreate
            this.pnRootDirectoryCreate.AutoScroll = true;
            this.pnRootDirectoryCreate.CanvasColor = System.Drawing.SystemColors.Control;
            this.pnRootDirectoryCreate.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.pnRootDirectoryCreate.Controls.Add(this.gpSelectObjectTypes);
            this.pnRootDirectoryCreate.Controls.Add(this.btnADSettingsImport);
            this.pnRootDirectoryCreate.Controls.Add(this.pgPanelRootOu);
            this.pnRootDirectoryCreate.DisabledBackColor = System.Drawing.Color.Empty;
            this.pnRootDirectoryCreate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnRootDirectoryCreate.Location = new System.Drawing.Point(1, 1);
            this.pnRootDirectoryCreate.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.pnRootDirectoryCreate.Name = "pnRootDirectoryCreate";
            this.pnRootDirectoryCreate.Size = new System.Drawing.Size(620, 197);
            this.pnRootDirectoryCreate.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pnRootDirectoryCreate.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.pnRootDirectoryCreate.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.pnRootDirectoryCreate.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.pnRootDirectoryCreate.Style.GradientAngle = 90;
            this.pnRootDirectoryCreate.TabIndex = 0;
            // gpSelectObjectTypes
            this.gpSelectObjectTypes.CanvasColor = System.Drawing.SystemColors.Control;
            this.gpSelectObjectTypes.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.gpSelectObjectTypes.Controls.Add(this.lblTipDirectoryChooseObjectTypes);
            this.gpSelectObjectTypes.Controls.Add(this.chkCreateContacts);
            this.gpSelectObjectTypes.Controls.Add(this.chkCreateGroups);
            this.gpSelectObjectTypes.Controls.Add(this.chkCreateUSer);
            this.gpSelectObjectTypes.Controls.Add(this.chkCreateOus);
            this.gpSelectObjectTypes.DisabledBackColor = System.Drawing.Color.Empty;
            this.gpSelectObjectTypes.Location = new System.Drawing.Point(17, 137);
            this.gpSelectObjectTypes.Name = "gpSelectObjectTypes";
            this.gpSelectObjectTypes.Size = new System.Drawing.Size(575, 84);
            this.gpSelectObjectTypes.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.gpSelectObjectTypes.Style.BackColorGradientAngle = 90;
            this.gpSelectObjectTypes.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.gpSelectObjectTypes.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gpSelectObjectTypes.Style.BorderBottomWidth = 1;
            this.gpSelectObjectTypes.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.gpSelectObjectTypes.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gpSelectObjectTypes.Style.BorderLeftWidth = 1;
            this.gpSelectObjectTypes.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gpSelectObjectTypes.Style.BorderRightWidth = 1;
            this.gpSelectObjectTypes.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gpSelectObjectTypes.Style.BorderTopWidth = 1;
            this.gpSelectObjectTypes.Style.CornerDiameter = 4;
            this.gpSelectObjectTypes.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.gpSelectObjectTypes.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.gpSelectObjectTypes.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.gpSelectObjectTypes.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.gpSelectObjectTypes.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.gpSelectObjectTypes.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.gpSelectObjectTypes.TabIndex = 70;
            this.gpSelectObjectTypes.Text = "Choose Object Types for Create";
            // lblTipDirectoryChooseObjectTypes
            this.lblTipDirectoryChooseObjectTypes.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblTipDirectoryChooseObjectTypes.Image = ((System.Drawing.Image)(resources.GetObject("lblTipDirectoryChooseObjectTypes.Image")));
            this.lblTipDirectoryChooseObjectTypes.Location = new System.Drawing.Point(285, 4);
            this.lblTipDirectoryChooseObjectTypes.Name = "lblTipDirectoryChooseObjectTypes";
            this.lblTipDirectoryChooseObjectTypes.Size = new System.Drawing.Size(33, 23);
            this.lblTipDirectoryChooseObjectTypes.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.superTooltip1.SetSuperTooltip(this.lblTipDirectoryChooseObjectTypes, new DevComponents.DotNetBar.SuperTooltipInfo("Export Policy", "Click here for help.", "You configure an export policy if you want to send directory information to anoth" +
                        "er exchange organization. ", ((System.Drawing.Image)(resources.GetObject("lblTipDirectoryChooseObjectTypes.SuperTooltip"))), ((System.Drawing.Image)(resources.GetObject("lblTipDirectoryChooseObjectTypes.SuperTooltip1"))), DevComponents.DotNetBar.eTooltipColor.Yellow, true, false, new System.Drawing.Size(0, 0)));
            this.lblTipDirectoryChooseObjectTypes.TabIndex = 50;
            // chkCreateContacts
            this.chkCreateContacts.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkCreateContacts.Location = new System.Drawing.Point(143, 3);
            this.chkCreateContacts.Name = "chkCreateContacts";
            this.chkCreateContacts.Size = new System.Drawing.Size(101, 23);
            this.chkCreateContacts.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkCreateContacts.TabIndex = 47;
            this.chkCreateContacts.Text = "Create Contacts";
            this.chkCreateContacts.CheckedChanged += new System.EventHandler(this.chkCreateContacts_CheckedChanged);
            // chkCreateGroups
            this.chkCreateGroups.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkCreateGroups.Location = new System.Drawing.Point(143, 29);
            this.chkCreateGroups.Name = "chkCreateGroups";
            this.chkCreateGroups.Size = new System.Drawing.Size(106, 23);
            this.chkCreateGroups.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkCreateGroups.TabIndex = 46;
            this.chkCreateGroups.Text = "Create Groups";
            this.chkCreateGroups.CheckedChanged += new System.EventHandler(this.chkCreateGroups_CheckedChanged);
            // chkCreateUSer
            this.chkCreateUSer.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkCreateUSer.Location = new System.Drawing.Point(8, 32);
            this.chkCreateUSer.Name = "chkCreateUSer";
            this.chkCreateUSer.Size = new System.Drawing.Size(82, 23);
            this.chkCreateUSer.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkCreateUSer.TabIndex = 45;
            this.chkCreateUSer.Text = "Create User";
            this.chkCreateUSer.CheckedChanged += new System.EventHandler(this.chkCreateUSer_CheckedChanged);
            // chkCreateOus
            this.chkCreateOus.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkCreateOus.Location = new System.Drawing.Point(8, 3);
            this.chkCreateOus.Name = "chkCreateOus";
            this.chkCreateOus.Size = new System.Drawing.Size(86, 23);
            this.chkCreateOus.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkCreateOus.TabIndex = 44;
            this.chkCreateOus.Text = "Create OUs";
            this.chkCreateOus.CheckedChanged += new System.EventHandler(this.chkCreateOus_CheckedChanged);
            // btnADSettingsImport
            this.btnADSettingsImport.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnADSettingsImport.Location = new System.Drawing.Point(0, 0);
            this.btnADSettingsImport.Name = "btnADSettingsImport";
            this.btnADSettingsImport.Size = new System.Drawing.Size(0, 0);
            this.btnADSettingsImport.TabIndex = 69;
            // pgPanelRootOu
            this.pgPanelRootOu.CanvasColor = System.Drawing.SystemColors.Control;
            this.pgPanelRootOu.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.pgPanelRootOu.Controls.Add(this.lblImportOUName);
            this.pgPanelRootOu.Controls.Add(this.lblImportOUDistinguishedName);
            this.pgPanelRootOu.Controls.Add(this.btnADChooseImport);
            this.pgPanelRootOu.Controls.Add(this.lblTipDirectoryChooseOu);
            this.pgPanelRootOu.DisabledBackColor = System.Drawing.Color.Empty;
            this.pgPanelRootOu.Location = new System.Drawing.Point(20, 13);
            this.pgPanelRootOu.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.pgPanelRootOu.Name = "pgPanelRootOu";
            this.pgPanelRootOu.Size = new System.Drawing.Size(572, 114);
            this.pgPanelRootOu.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.pgPanelRootOu.Style.BackColorGradientAngle = 90;
            this.pgPanelRootOu.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.pgPanelRootOu.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.pgPanelRootOu.Style.BorderBottomWidth = 1;
            this.pgPanelRootOu.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.pgPanelRootOu.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.pgPanelRootOu.Style.BorderLeftWidth = 1;
            this.pgPanelRootOu.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.pgPanelRootOu.Style.BorderRightWidth = 1;
            this.pgPanelRootOu.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.pgPanelRootOu.Style.BorderTopWidth = 1;
            this.pgPanelRootOu.Style.CornerDiameter = 4;
            this.pgPanelRootOu.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.pgPanelRootOu.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.pgPanelRootOu.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.pgPanelRootOu.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.pgPanelRootOu.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.pgPanelRootOu.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.pgPanelRootOu.TabIndex = 55;
            this.pgPanelRootOu.Text = "Selected Root OU";
            // lblImportOUName
            this.lblImportOUName.AutoSize = true;
            this.lblImportOUName.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblImportOUName.Location = new System.Drawing.Point(10, 53);
            this.lblImportOUName.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.lblImportOUName.Name = "lblImportOUName";
            this.lblImportOUName.Size = new System.Drawing.Size(84, 15);
            this.lblImportOUName.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.lblImportOUName.TabIndex = 12;
            this.lblImportOUName.Text = "Nothing selected";
            // lblImportOUDistinguishedName
            this.lblImportOUDistinguishedName.AutoSize = true;
            this.lblImportOUDistinguishedName.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblImportOUDistinguishedName.Location = new System.Drawing.Point(10, 72);
            this.lblImportOUDistinguishedName.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.lblImportOUDistinguishedName.Name = "lblImportOUDistinguishedName";
            this.lblImportOUDistinguishedName.Size = new System.Drawing.Size(0, 0);
            this.lblImportOUDistinguishedName.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.lblImportOUDistinguishedName.TabIndex = 13;
            // btnADChooseImport
            this.btnADChooseImport.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnADChooseImport.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnADChooseImport.Image = ((System.Drawing.Image)(resources.GetObject("btnADChooseImport.Image")));
            this.btnADChooseImport.Location = new System.Drawing.Point(10, 5);
            this.btnADChooseImport.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.btnADChooseImport.Name = "btnADChooseImport";
            this.btnADChooseImport.Size = new System.Drawing.Size(90, 26);
            this.btnADChooseImport.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnADChooseImport.TabIndex = 18;
            this.btnADChooseImport.Text = "Choose";
            this.btnADChooseImport.Click += new System.EventHandler(this.btnADChooseImport_Click);
            // lblTipDirectoryChooseOu
            this.lblTipDirectoryChooseOu.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblTipDirectoryChooseOu.Image = ((System.Drawing.Image)(resources.GetObject("lblTipDirectoryChooseOu.Image")));
            this.lblTipDirectoryChooseOu.Location = new System.Drawing.Point(282, 2);
            this.lblTipDirectoryChooseOu.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.lblTipDirectoryChooseOu.Name = "lblTipDirectoryChooseOu";
            this.lblTipDirectoryChooseOu.Size = new System.Drawing.Size(25, 19);
            this.lblTipDirectoryChooseOu.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.superTooltip1.SetSuperTooltip(this.lblTipDirectoryChooseOu, new DevComponents.DotNetBar.SuperTooltipInfo("Export Policy", "Click here for help.", "You configure an export policy if you want to send directory information to anoth" +
                        "er exchange organization. ", ((System.Drawing.Image)(resources.GetObject("lblTipDirectoryChooseOu.SuperTooltip"))), ((System.Drawing.Image)(resources.GetObject("lblTipDirectoryChooseOu.SuperTooltip1"))), DevComponents.DotNetBar.eTooltipColor.Yellow, true, false, new System.Drawing.Size(0, 0)));
            this.lblTipDirectoryChooseOu.TabIndex = 52;
            // tabItemDetailsRootDirectoryCreate
            this.tabItemDetailsRootDirectoryCreate.AttachedControl = this.TabDetailsRootDirectoryCreate;
            this.tabItemDetailsRootDirectoryCreate.Image = ((System.Drawing.Image)(resources.GetObject("tabItemDetailsRootDirectoryCreate.Image")));
            this.tabItemDetailsRootDirectoryCreate.Name = "tabItemDetailsRootDirectoryCreate";
            this.tabItemDetailsRootDirectoryCreate.Text = "Directory";
            // tabDetailsPolisyType
            this.tabDetailsPolisyType.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.tabDetailsPolisyType.Controls.Add(this.pnPolicyType);
            this.tabDetailsPolisyType.DisabledBackColor = System.Drawing.Color.Empty;
            this.tabDetailsPolisyType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabDetailsPolisyType.Location = new System.Drawing.Point(0, 25);
            this.tabDetailsPolisyType.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.tabDetailsPolisyType.Name = "tabDetailsPolisyType";
            this.tabDetailsPolisyType.Padding = new System.Windows.Forms.Padding(1);
            this.tabDetailsPolisyType.Size = new System.Drawing.Size(622, 199);
            this.tabDetailsPolisyType.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(251)))), ((int)(((byte)(255)))));
            this.tabDetailsPolisyType.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabDetailsPolisyType.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(165)))), ((int)(((byte)(199)))));
            this.tabDetailsPolisyType.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Bottom;
            this.tabDetailsPolisyType.Style.GradientAngle = 90;
            this.tabDetailsPolisyType.TabIndex = 1;
            this.tabDetailsPolisyType.TabItem = this.tabItemDetailsPolicyType;
            // pnPolicyType
            this.pnPolicyType.AutoScroll = true;
            this.pnPolicyType.CanvasColor = System.Drawing.SystemColors.Control;
            this.pnPolicyType.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.pnPolicyType.Controls.Add(this.lblTipPolicyTypeDelete);
            this.pnPolicyType.Controls.Add(this.lblTipPolicyTypeChange);
            this.pnPolicyType.Controls.Add(this.lblTipPolicyTypeCreate);
            this.pnPolicyType.Controls.Add(this.lblSyncMode01);
            this.pnPolicyType.Controls.Add(this.lbPolicyType);
            this.pnPolicyType.Controls.Add(this.chkPolicyTypeDelete);
            this.pnPolicyType.Controls.Add(this.chkPolicyTypeChange);
            this.pnPolicyType.Controls.Add(this.chkPolicyTypeCreate);
            this.pnPolicyType.DisabledBackColor = System.Drawing.Color.Empty;
            this.pnPolicyType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnPolicyType.Location = new System.Drawing.Point(1, 1);
            this.pnPolicyType.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.pnPolicyType.Name = "pnPolicyType";
            this.pnPolicyType.Size = new System.Drawing.Size(620, 197);
        }

        #endregion
    }
}
