/*
 * Lays out, styles and wires event handlers for the property-change and general wizard pages'
 * controls.
 */
namespace GUILibrary
{
    public partial class FrmWizard
    {
    
        private void InitializeComponentPart5()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmWizard));
            this.chkChangePropAbsoluteGroups.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkChangePropAbsoluteGroups.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.chkChangePropAbsoluteGroups.Location = new System.Drawing.Point(41, 3);
            this.chkChangePropAbsoluteGroups.Name = "chkChangePropAbsoluteGroups";
            this.chkChangePropAbsoluteGroups.Size = new System.Drawing.Size(43, 15);
            this.chkChangePropAbsoluteGroups.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkChangePropAbsoluteGroups.TabIndex = 37;
            this.chkChangePropAbsoluteGroups.Text = "abs.";
            
            this.chkChangePropRelativeGroups.AutoSize = true;
            this.chkChangePropRelativeGroups.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkChangePropRelativeGroups.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.chkChangePropRelativeGroups.Checked = true;
            this.chkChangePropRelativeGroups.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkChangePropRelativeGroups.CheckValue = "Y";
            this.chkChangePropRelativeGroups.Location = new System.Drawing.Point(3, 3);
            this.chkChangePropRelativeGroups.Name = "chkChangePropRelativeGroups";
            this.chkChangePropRelativeGroups.Size = new System.Drawing.Size(32, 15);
            this.chkChangePropRelativeGroups.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkChangePropRelativeGroups.TabIndex = 36;
            this.chkChangePropRelativeGroups.Text = "%";
           
            this.lblChangePropObjectsContactSTT.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblChangePropObjectsContactSTT.Image = ((System.Drawing.Image)(resources.GetObject("lblChangePropObjectsContactSTT.Image")));
            this.lblChangePropObjectsContactSTT.Location = new System.Drawing.Point(152, 106);
            this.lblChangePropObjectsContactSTT.Name = "lblChangePropObjectsContactSTT";
            this.lblChangePropObjectsContactSTT.Size = new System.Drawing.Size(27, 23);
            this.lblChangePropObjectsContactSTT.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.superTooltip1.SetSuperTooltip(this.lblChangePropObjectsContactSTT, new DevComponents.DotNetBar.SuperTooltipInfo("Export Policy", "Click here for help.", "You configure an export policy if you want to send directory information to an" +
                        "other exchange organization. ", ((System.Drawing.Image)(resources.GetObject("lblChangePropObjectsContactSTT.SuperTooltip"))), ((System.Drawing.Image)(resources.GetObject("lblChangePropObjectsContactSTT.SuperTooltip1"))), DevComponents.DotNetBar.eTooltipColor.System, true, false, new System.Drawing.Size(0, 0)));
            this.lblChangePropObjectsContactSTT.TabIndex = 92;
            this.panelEx3.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx3.Controls.Add(this.chkChangePropAbsoluteContacts);
            this.panelEx3.Controls.Add(this.chkChangePropRelativeContact);
            this.panelEx3.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx3.Location = new System.Drawing.Point(66, 133);
            this.panelEx3.Name = "panelEx3";
            this.panelEx3.Size = new System.Drawing.Size(87, 23);
            this.panelEx3.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx3.Style.BackColor1.Alpha = ((byte)(0));
            this.panelEx3.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx3.Style.BackColor2.Alpha = ((byte)(0));
            this.panelEx3.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx3.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx3.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx3.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.None;
            this.panelEx3.Style.BorderWidth = 0;
            this.panelEx3.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx3.Style.GradientAngle = 90;
            this.panelEx3.TabIndex = 83;
            
            this.chkChangePropAbsoluteContacts.AutoSize = true;
            this.chkChangePropAbsoluteContacts.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkChangePropAbsoluteContacts.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.chkChangePropAbsoluteContacts.Location = new System.Drawing.Point(41, 3);
            this.chkChangePropAbsoluteContacts.Name = "chkChangePropAbsoluteContacts";
            this.chkChangePropAbsoluteContacts.Size = new System.Drawing.Size(43, 15);
            this.chkChangePropAbsoluteContacts.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkChangePropAbsoluteContacts.TabIndex = 37;
            this.chkChangePropAbsoluteContacts.Text = "abs.";
            
            this.chkChangePropRelativeContact.AutoSize = true;
            this.chkChangePropRelativeContact.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkChangePropRelativeContact.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.chkChangePropRelativeContact.Checked = true;
            this.chkChangePropRelativeContact.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkChangePropRelativeContact.CheckValue = "Y";
            this.chkChangePropRelativeContact.Location = new System.Drawing.Point(3, 3);
            this.chkChangePropRelativeContact.Name = "chkChangePropRelativeContact";
            this.chkChangePropRelativeContact.Size = new System.Drawing.Size(32, 15);
            this.chkChangePropRelativeContact.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkChangePropRelativeContact.TabIndex = 36;
            this.chkChangePropRelativeContact.Text = "%";
            
            this.lblChangePropObjectsUserSTT.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblChangePropObjectsUserSTT.Image = ((System.Drawing.Image)(resources.GetObject("lblChangePropObjectsUserSTT.Image")));
            this.lblChangePropObjectsUserSTT.Location = new System.Drawing.Point(152, 45);
            this.lblChangePropObjectsUserSTT.Name = "lblChangePropObjectsUserSTT";
            this.lblChangePropObjectsUserSTT.Size = new System.Drawing.Size(27, 23);
            this.lblChangePropObjectsUserSTT.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.superTooltip1.SetSuperTooltip(this.lblChangePropObjectsUserSTT, new DevComponents.DotNetBar.SuperTooltipInfo("Export Policy", "Click here for help.", "You configure an export policy if you want to send directory information to an" +
                        "other exchange organization. ", ((System.Drawing.Image)(resources.GetObject("lblChangePropObjectsUserSTT.SuperTooltip"))), ((System.Drawing.Image)(resources.GetObject("lblChangePropObjectsUserSTT.SuperTooltip1"))), DevComponents.DotNetBar.eTooltipColor.System, true, false, new System.Drawing.Size(0, 0)));
            this.lblChangePropObjectsUserSTT.TabIndex = 91;
            this.panelEx2.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx2.Controls.Add(this.chkChangePropAbsoluteUser);
            this.panelEx2.Controls.Add(this.chkChangePropRelativeUser);
            this.panelEx2.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx2.Location = new System.Drawing.Point(66, 71);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size(87, 23);
            this.panelEx2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx2.Style.BackColor1.Alpha = ((byte)(0));
            this.panelEx2.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx2.Style.BackColor2.Alpha = ((byte)(0));
            this.panelEx2.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx2.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.None;
            this.panelEx2.Style.BorderWidth = 0;
            this.panelEx2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx2.Style.GradientAngle = 90;
            this.panelEx2.TabIndex = 83;
            
            this.chkChangePropAbsoluteUser.AutoSize = true;
            this.chkChangePropAbsoluteUser.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkChangePropAbsoluteUser.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.chkChangePropAbsoluteUser.Location = new System.Drawing.Point(41, 3);
            this.chkChangePropAbsoluteUser.Name = "chkChangePropAbsoluteUser";
            this.chkChangePropAbsoluteUser.Size = new System.Drawing.Size(43, 15);
            this.chkChangePropAbsoluteUser.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkChangePropAbsoluteUser.TabIndex = 37;
            this.chkChangePropAbsoluteUser.Text = "abs.";
            
            this.chkChangePropRelativeUser.AutoSize = true;
            this.chkChangePropRelativeUser.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkChangePropRelativeUser.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.chkChangePropRelativeUser.Checked = true;
            this.chkChangePropRelativeUser.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkChangePropRelativeUser.CheckValue = "Y";
            this.chkChangePropRelativeUser.Location = new System.Drawing.Point(3, 3);
            this.chkChangePropRelativeUser.Name = "chkChangePropRelativeUser";
            this.chkChangePropRelativeUser.Size = new System.Drawing.Size(32, 15);
            this.chkChangePropRelativeUser.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkChangePropRelativeUser.TabIndex = 36;
            this.chkChangePropRelativeUser.Text = "%";
            
            this.lbChangePropModifyObjectsHeader.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbChangePropModifyObjectsHeader.Location = new System.Drawing.Point(15, 12);
            this.lbChangePropModifyObjectsHeader.Name = "lbChangePropModifyObjectsHeader";
            this.lbChangePropModifyObjectsHeader.Size = new System.Drawing.Size(426, 23);
            this.lbChangePropModifyObjectsHeader.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.lbChangePropModifyObjectsHeader.TabIndex = 82;
            this.lbChangePropModifyObjectsHeader.Text = "How many Objects do you want to modify?";
            
            this.lbChangePropModifyObjectsGroupFound.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbChangePropModifyObjectsGroupFound.Location = new System.Drawing.Point(188, 163);
            this.lbChangePropModifyObjectsGroupFound.Name = "lbChangePropModifyObjectsGroupFound";
            this.lbChangePropModifyObjectsGroupFound.Size = new System.Drawing.Size(248, 23);
            this.lbChangePropModifyObjectsGroupFound.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.lbChangePropModifyObjectsGroupFound.TabIndex = 82;
            this.lbChangePropModifyObjectsGroupFound.Text = "xxx of xxx possible Groups";
           
            this.lbChangePropModifyObjectsContactFound.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbChangePropModifyObjectsContactFound.Location = new System.Drawing.Point(188, 106);
            this.lbChangePropModifyObjectsContactFound.Name = "lbChangePropModifyObjectsContactFound";
            this.lbChangePropModifyObjectsContactFound.Size = new System.Drawing.Size(248, 23);
            this.lbChangePropModifyObjectsContactFound.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.lbChangePropModifyObjectsContactFound.TabIndex = 82;
            this.lbChangePropModifyObjectsContactFound.Text = "xxx of xxx possible Contacts";
           
            this.lbChangePropModifyObjectsUserFound.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbChangePropModifyObjectsUserFound.Location = new System.Drawing.Point(188, 45);
            this.lbChangePropModifyObjectsUserFound.Name = "lbChangePropModifyObjectsUserFound";
            this.lbChangePropModifyObjectsUserFound.Size = new System.Drawing.Size(248, 23);
            this.lbChangePropModifyObjectsUserFound.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.lbChangePropModifyObjectsUserFound.TabIndex = 82;
            this.lbChangePropModifyObjectsUserFound.Text = "xxx of xxx possible Users";
            
            this.lbChangePropUsers.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbChangePropUsers.Location = new System.Drawing.Point(10, 45);
            this.lbChangePropUsers.Name = "lbChangePropUsers";
            this.lbChangePropUsers.Size = new System.Drawing.Size(50, 23);
            this.lbChangePropUsers.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.lbChangePropUsers.TabIndex = 82;
            this.lbChangePropUsers.Text = "Users";
           
            this.lbChangePropGroups.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbChangePropGroups.Location = new System.Drawing.Point(10, 162);
            this.lbChangePropGroups.Name = "lbChangePropGroups";
            this.lbChangePropGroups.Size = new System.Drawing.Size(50, 23);
            this.lbChangePropGroups.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.lbChangePropGroups.TabIndex = 80;
            this.lbChangePropGroups.Text = "Groups";
            
            this.lbChangePropContacts.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbChangePropContacts.Location = new System.Drawing.Point(10, 106);
            this.lbChangePropContacts.Name = "lbChangePropContacts";
            this.lbChangePropContacts.Size = new System.Drawing.Size(50, 23);
            this.lbChangePropContacts.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.lbChangePropContacts.TabIndex = 81;
            this.lbChangePropContacts.Text = "Contacts";
           
            this.iInputChangePropsGroups.BackgroundStyle.Class = "DateTimeInputBackground";
            this.iInputChangePropsGroups.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.iInputChangePropsGroups.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.iInputChangePropsGroups.Location = new System.Drawing.Point(66, 162);
            this.iInputChangePropsGroups.MinValue = 0;
            this.iInputChangePropsGroups.Name = "iInputChangePropsGroups";
            this.iInputChangePropsGroups.ShowUpDown = true;
            this.iInputChangePropsGroups.Size = new System.Drawing.Size(80, 20);
            this.iInputChangePropsGroups.TabIndex = 78;
            
            this.iInputChangePropsContacts.BackgroundStyle.Class = "DateTimeInputBackground";
            this.iInputChangePropsContacts.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.iInputChangePropsContacts.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.iInputChangePropsContacts.Location = new System.Drawing.Point(66, 106);
            this.iInputChangePropsContacts.MinValue = 0;
            this.iInputChangePropsContacts.Name = "iInputChangePropsContacts";
            this.iInputChangePropsContacts.ShowUpDown = true;
            this.iInputChangePropsContacts.Size = new System.Drawing.Size(80, 20);
            this.iInputChangePropsContacts.TabIndex = 79;
            
            this.iInputChangePropsUsers.BackgroundStyle.Class = "DateTimeInputBackground";
            this.iInputChangePropsUsers.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.iInputChangePropsUsers.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.iInputChangePropsUsers.Location = new System.Drawing.Point(66, 45);
            this.iInputChangePropsUsers.MinValue = 0;
            this.iInputChangePropsUsers.Name = "iInputChangePropsUsers";
            this.iInputChangePropsUsers.ShowUpDown = true;
            this.iInputChangePropsUsers.Size = new System.Drawing.Size(80, 20);
            this.iInputChangePropsUsers.TabIndex = 77;

            // 
            // wpChangePropertiesProperties
            // 
            this.wpChangePropertiesProperties.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.wpChangePropertiesProperties.AntiAlias = false;
            this.wpChangePropertiesProperties.BackColor = System.Drawing.Color.Transparent;
            this.wpChangePropertiesProperties.Controls.Add(this.gpChangePropChooseProperties);
            this.wpChangePropertiesProperties.Location = new System.Drawing.Point(7, 102);
            this.wpChangePropertiesProperties.Name = "wpChangePropertiesProperties";
            this.wpChangePropertiesProperties.PageDescription = "< Wizard step description >";
            this.wpChangePropertiesProperties.PageTitle = "< Wizard step title >";
            this.wpChangePropertiesProperties.Size = new System.Drawing.Size(718, 347);
            this.wpChangePropertiesProperties.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.wpChangePropertiesProperties.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.wpChangePropertiesProperties.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.wpChangePropertiesProperties.TabIndex = 25;
            this.wpChangePropertiesProperties.BeforePageDisplayed += new DevComponents.DotNetBar.WizardCancelPageChangeEventHandler(this.wpChangePropertiesProperties_BeforePageDisplayed);
            // 
            // gpChangePropChooseProperties
            // 
            this.gpChangePropChooseProperties.BackColor = System.Drawing.Color.White;
            this.gpChangePropChooseProperties.CanvasColor = System.Drawing.SystemColors.Control;
            this.gpChangePropChooseProperties.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.gpChangePropChooseProperties.Controls.Add(this.lblChangePropPropertiesAddSTT);
            this.gpChangePropChooseProperties.Controls.Add(this.butChangePropModProperty);
            this.gpChangePropChooseProperties.Controls.Add(this.lblChangePropPropertiesChangeSTT);
            this.gpChangePropChooseProperties.Controls.Add(this.butChangePropDelProperty);
            this.gpChangePropChooseProperties.Controls.Add(this.butChangePropAddProperty);
            this.gpChangePropChooseProperties.Controls.Add(this.lvChangeProperties);
            this.gpChangePropChooseProperties.Controls.Add(this.lbChangePropertyList);
            this.gpChangePropChooseProperties.Controls.Add(this.lvChangePropertyList);
            this.gpChangePropChooseProperties.Controls.Add(this.lbChangePropsPropertylist);
            this.gpChangePropChooseProperties.DisabledBackColor = System.Drawing.Color.Empty;
            this.gpChangePropChooseProperties.Location = new System.Drawing.Point(211, 0);
            this.gpChangePropChooseProperties.Name = "gpChangePropChooseProperties";
            this.gpChangePropChooseProperties.Size = new System.Drawing.Size(492, 341);
            this.gpChangePropChooseProperties.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.gpChangePropChooseProperties.Style.BackColorGradientAngle = 90;
            this.gpChangePropChooseProperties.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.gpChangePropChooseProperties.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gpChangePropChooseProperties.Style.BorderBottomWidth = 1;
            this.gpChangePropChooseProperties.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.gpChangePropChooseProperties.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gpChangePropChooseProperties.Style.BorderLeftWidth = 1;
            this.gpChangePropChooseProperties.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gpChangePropChooseProperties.Style.BorderRightWidth = 1;
            this.gpChangePropChooseProperties.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gpChangePropChooseProperties.Style.BorderTopWidth = 1;
            this.gpChangePropChooseProperties.Style.CornerDiameter = 4;
            this.gpChangePropChooseProperties.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.gpChangePropChooseProperties.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.gpChangePropChooseProperties.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.gpChangePropChooseProperties.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.gpChangePropChooseProperties.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.gpChangePropChooseProperties.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.gpChangePropChooseProperties.TabIndex = 89;
            this.gpChangePropChooseProperties.Text = "Choose Properties to modify";
            // 
            // lblChangePropPropertiesAddSTT
            // 
            this.lblChangePropPropertiesAddSTT.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblChangePropPropertiesAddSTT.Image = ((System.Drawing.Image)(resources.GetObject("lblChangePropPropertiesAddSTT.Image")));
            this.lblChangePropPropertiesAddSTT.Location = new System.Drawing.Point(431, 12);
            this.lblChangePropPropertiesAddSTT.Name = "lblChangePropPropertiesAddSTT";
            this.lblChangePropPropertiesAddSTT.Size = new System.Drawing.Size(27, 23);
            this.lblChangePropPropertiesAddSTT.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.superTooltip1.SetSuperTooltip(this.lblChangePropPropertiesAddSTT, new DevComponents.DotNetBar.SuperTooltipInfo("Export Policy", "Click here for help.", "You configure an export policy if you want to send directory information to an" +
                        "other exchange organization. ", ((System.Drawing.Image)(resources.GetObject("lblChangePropPropertiesAddSTT.SuperTooltip"))), ((System.Drawing.Image)(resources.GetObject("lblChangePropPropertiesAddSTT.SuperTooltip1"))), DevComponents.DotNetBar.eTooltipColor.System, true, false, new System.Drawing.Size(0, 0)));
            this.lblChangePropPropertiesAddSTT.TabIndex = 94;
            // 
            // butChangePropModProperty
            // 
            this.butChangePropModProperty.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.butChangePropModProperty.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.butChangePropModProperty.Enabled = false;
            this.butChangePropModProperty.Location = new System.Drawing.Point(192, 220);
            this.butChangePropModProperty.Name = "butChangePropModProperty";
            this.butChangePropModProperty.Size = new System.Drawing.Size(94, 38);
            this.butChangePropModProperty.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.butChangePropModProperty.TabIndex = 92;
            this.butChangePropModProperty.Text = "Modify PropertyRule";
            this.butChangePropModProperty.Click += new System.EventHandler(this.butChangePropModProperty_Click);
            // 
            // lblChangePropPropertiesChangeSTT
            // 
            this.lblChangePropPropertiesChangeSTT.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblChangePropPropertiesChangeSTT.Image = ((System.Drawing.Image)(resources.GetObject("lblChangePropPropertiesChangeSTT.Image")));
            this.lblChangePropPropertiesChangeSTT.Location = new System.Drawing.Point(112, 12);
            this.lblChangePropPropertiesChangeSTT.Name = "lblChangePropPropertiesChangeSTT";
            this.lblChangePropPropertiesChangeSTT.Size = new System.Drawing.Size(27, 23);
            this.lblChangePropPropertiesChangeSTT.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.superTooltip1.SetSuperTooltip(this.lblChangePropPropertiesChangeSTT, new DevComponents.DotNetBar.SuperTooltipInfo("Export Policy", "Click here for help.", "You configure an export policy if you want to send directory information to an" +
                        "other exchange organization. ", ((System.Drawing.Image)(resources.GetObject("lblChangePropPropertiesChangeSTT.SuperTooltip"))), ((System.Drawing.Image)(resources.GetObject("lblChangePropPropertiesChangeSTT.SuperTooltip1"))), DevComponents.DotNetBar.eTooltipColor.System, true, false, new System.Drawing.Size(0, 0)));
            this.lblChangePropPropertiesChangeSTT.TabIndex = 93;
            // 
            // butChangePropDelProperty
            // 
            this.butChangePropDelProperty.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.butChangePropDelProperty.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.butChangePropDelProperty.Enabled = false;
            this.butChangePropDelProperty.Location = new System.Drawing.Point(192, 265);
            this.butChangePropDelProperty.Name = "butChangePropDelProperty";
            this.butChangePropDelProperty.Size = new System.Drawing.Size(94, 38);
            this.butChangePropDelProperty.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.butChangePropDelProperty.TabIndex = 91;
            this.butChangePropDelProperty.Text = "Delete PropertyRule";
            this.butChangePropDelProperty.Click += new System.EventHandler(this.butChangePropDelProperty_Click);
            // 
            // butChangePropAddProperty
            // 
            this.butChangePropAddProperty.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.butChangePropAddProperty.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.butChangePropAddProperty.Enabled = false;
            this.butChangePropAddProperty.Location = new System.Drawing.Point(192, 36);
            this.butChangePropAddProperty.Name = "butChangePropAddProperty";
            this.butChangePropAddProperty.Size = new System.Drawing.Size(94, 38);
            this.butChangePropAddProperty.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.butChangePropAddProperty.TabIndex = 89;
            this.butChangePropAddProperty.Text = "Add PropertyRule";
            this.butChangePropAddProperty.Click += new System.EventHandler(this.butChangePropAddProperty_Click);
            // 
            // lvChangeProperties
            // 
            this.lvChangeProperties.AutoArrange = false;
            this.lvChangeProperties.BackColor = System.Drawing.Color.White;
            this.lvChangeProperties.Border.Class = "ListViewBorder";
            this.lvChangeProperties.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lvChangeProperties.CheckBoxes = true;
            this.lvChangeProperties.DisabledBackColor = System.Drawing.Color.Empty;
            this.lvChangeProperties.ForeColor = System.Drawing.Color.Black;
            this.lvChangeProperties.FullRowSelect = true;
            this.lvChangeProperties.GridLines = true;
            this.lvChangeProperties.HideSelection = false;
            this.lvChangeProperties.Location = new System.Drawing.Point(3, 36);
            this.lvChangeProperties.Name = "lvChangeProperties";
            this.lvChangeProperties.Size = new System.Drawing.Size(183, 267);
            this.lvChangeProperties.TabIndex = 88;
            this.lvChangeProperties.UseCompatibleStateImageBehavior = false;
            this.lvChangeProperties.View = System.Windows.Forms.View.Details;
            this.lvChangeProperties.ItemChecked += new System.Windows.Forms.ItemCheckedEventHandler(this.lvChangeProperties_ItemChecked);
            this.lvChangeProperties.SelectedIndexChanged += new System.EventHandler(this.lvChangeProperties_SelectedIndexChanged);
            this.lvChangeProperties.DoubleClick += new System.EventHandler(this.lvChangeProperties_DoubleClick);
            // 
            // lbChangePropertyList
            // 
            this.lbChangePropertyList.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbChangePropertyList.Location = new System.Drawing.Point(292, 12);
            this.lbChangePropertyList.Name = "lbChangePropertyList";
            this.lbChangePropertyList.Size = new System.Drawing.Size(146, 23);
            this.lbChangePropertyList.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.lbChangePropertyList.TabIndex = 87;
            this.lbChangePropertyList.Text = "Add Property to Changelist:";
            // 
            // lvChangePropertyList
            // 
            this.lvChangePropertyList.BackColor = System.Drawing.Color.White;
            this.lvChangePropertyList.Border.Class = "ListViewBorder";
            this.lvChangePropertyList.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lvChangePropertyList.DisabledBackColor = System.Drawing.Color.Empty;
            this.lvChangePropertyList.ForeColor = System.Drawing.Color.Black;
            this.lvChangePropertyList.FullRowSelect = true;
            this.lvChangePropertyList.GridLines = true;
            this.lvChangePropertyList.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.lvChangePropertyList.HideSelection = false;
            this.lvChangePropertyList.Location = new System.Drawing.Point(292, 36);
            this.lvChangePropertyList.MultiSelect = false;
            this.lvChangePropertyList.Name = "lvChangePropertyList";
            this.lvChangePropertyList.Size = new System.Drawing.Size(191, 267);
            this.lvChangePropertyList.TabIndex = 85;
            this.lvChangePropertyList.TileSize = new System.Drawing.Size(1, 1);
            this.lvChangePropertyList.UseCompatibleStateImageBehavior = false;
            this.lvChangePropertyList.View = System.Windows.Forms.View.Details;
            this.lvChangePropertyList.SelectedIndexChanged += new System.EventHandler(this.lvChangePropertyList_SelectedIndexChanged_1);
            this.lvChangePropertyList.ItemSelectionChanged += new System.Windows.Forms.ListViewItemSelectionChangedEventHandler(this.lvChangePropertyList_ItemSelectionChanged);
            this.lvChangePropertyList.DoubleClick += new System.EventHandler(this.lvChangePropertyList_DoubleClick);
            // 
            // lbChangePropsPropertylist
            // 
            this.lbChangePropsPropertylist.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbChangePropsPropertylist.Location = new System.Drawing.Point(3, 12);
            this.lbChangePropsPropertylist.Name = "lbChangePropsPropertylist";
            this.lbChangePropsPropertylist.Size = new System.Drawing.Size(136, 23);
            this.lbChangePropsPropertylist.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.lbChangePropsPropertylist.TabIndex = 86;
            this.lbChangePropsPropertylist.Text = "Properties to change:";
            // 
            // wpGeneral
            // 
            this.wpGeneral.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.wpGeneral.AntiAlias = false;
            this.wpGeneral.AutoScroll = true;
            this.wpGeneral.BackColor = System.Drawing.Color.Transparent;
            this.wpGeneral.Controls.Add(this.lblGeneralDescription01i);
            this.wpGeneral.Controls.Add(this.lblGeneralPolicy01i);
            this.wpGeneral.Controls.Add(this.labelX14);
            this.wpGeneral.Controls.Add(this.lblGeneralDescription);
            this.wpGeneral.Controls.Add(this.txtGeneralDescription);
            this.wpGeneral.Controls.Add(this.lblGeneralPolicy);
            this.wpGeneral.Controls.Add(this.txtGeneralPolicyName);
            this.wpGeneral.Location = new System.Drawing.Point(7, 102);
            this.wpGeneral.Name = "wpGeneral";
            this.wpGeneral.NextButtonEnabled = DevComponents.DotNetBar.eWizardButtonState.True;
            this.wpGeneral.PageDescription = "General";
            this.wpGeneral.PageTitle = "New Policy";
            this.wpGeneral.Size = new System.Drawing.Size(718, 347);
            this.wpGeneral.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.wpGeneral.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.wpGeneral.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.wpGeneral.TabIndex = 16;
            this.wpGeneral.AfterPageDisplayed += new DevComponents.DotNetBar.WizardPageChangeEventHandler(this.wpGeneral_AfterPageDisplayed);
            // 
            // lblGeneralDescription01i
            // 
            this.lblGeneralDescription01i.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblGeneralDescription01i.Image = ((System.Drawing.Image)(resources.GetObject("lblGeneralDescription01i.Image")));
            this.lblGeneralDescription01i.Location = new System.Drawing.Point(331, 107);
            this.lblGeneralDescription01i.Name = "lblGeneralDescription01i";
            this.lblGeneralDescription01i.Size = new System.Drawing.Size(33, 23);
            this.lblGeneralDescription01i.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.superTooltip1.SetSuperTooltip(this.lblGeneralDescription01i, new DevComponents.DotNetBar.SuperTooltipInfo("Policy Description", "Click here for help.", "This optional Attribute may be helpful, if want to comment on what this policy " +
                        "is made for." + "\r" + "\n" + "With accurate descriptions you can make precise distinctions much easier.", ((System.Drawing.Image)(resources.GetObject("lblGeneralDescription01i.SuperTooltip"))), ((System.Drawing.Image)(resources.GetObject("lblGeneralDescription01i.SuperTooltip1"))), DevComponents.DotNetBar.eTooltipColor.System, true, false, new System.Drawing.Size(0, 0)));
            this.lblGeneralDescription01i.TabIndex = 52;
            // 
            // lblGeneralPolicy01i
            // 
            this.lblGeneralPolicy01i.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblGeneralPolicy01i.Image = ((System.Drawing.Image)(resources.GetObject("lblGeneralPolicy01i.Image")));
            this.lblGeneralPolicy01i.Location = new System.Drawing.Point(331, 36);
            this.lblGeneralPolicy01i.Name = "lblGeneralPolicy01i";
            this.lblGeneralPolicy01i.Size = new System.Drawing.Size(33, 23);
            this.lblGeneralPolicy01i.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.superTooltip1.SetSuperTooltip(this.lblGeneralPolicy01i, new DevComponents.DotNetBar.SuperTooltipInfo("Policy Name", "Click here for help.", resources.GetString("lblGeneralPolicy01i.SuperTooltip"), ((System.Drawing.Image)(resources.GetObject("lblGeneralPolicy01i.SuperTooltip1"))), ((System.Drawing.Image)(resources.GetObject("lblGeneralPolicy01i.SuperTooltip2"))), DevComponents.DotNetBar.eTooltipColor.System, true, false, new System.Drawing.Size(0, 0)));
            this.lblGeneralPolicy01i.TabIndex = 51;
            // 
            // labelX14
            // 
            this.labelX14.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX14.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX14.Location = new System.Drawing.Point(250, 5);
            this.labelX14.Name = "labelX14";
            this.labelX14.Size = new System.Drawing.Size(75, 23);
            this.labelX14.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.labelX14.TabIndex = 5;
            this.labelX14.Text = "General";
            // 
            // lblGeneralDescription
            // 
            this.lblGeneralDescription.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblGeneralDescription.Location = new System.Drawing.Point(250, 107);
            this.lblGeneralDescription.Name = "lblGeneralDescription";
            this.lblGeneralDescription.Size = new System.Drawing.Size(75, 23);
            this.lblGeneralDescription.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.lblGeneralDescription.TabIndex = 3;
            this.lblGeneralDescription.Text = "Description";
            // 
            // txtGeneralDescription
            // 
            this.txtGeneralDescription.Border.Class = "TextBoxBorder";
            this.txtGeneralDescription.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtGeneralDescription.DisabledBackColor = System.Drawing.Color.White;
            this.txtGeneralDescription.Location = new System.Drawing.Point(250, 136);
            this.txtGeneralDescription.Multiline = true;
            this.txtGeneralDescription.Name = "txtGeneralDescription";
            this.txtGeneralDescription.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtGeneralDescription.Size = new System.Drawing.Size(411, 130);
            this.txtGeneralDescription.TabIndex = 2;
            this.txtGeneralDescription.TextChanged += new System.EventHandler(this.txtGeneralDescription_TextChanged);
            // 
            // lblGeneralPolicy
            // 
            this.lblGeneralPolicy.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblGeneralPolicy.Location = new System.Drawing.Point(250, 36);
            this.lblGeneralPolicy.Name = "lblGeneralPolicy";
            this.lblGeneralPolicy.Size = new System.Drawing.Size(75, 23);
            this.lblGeneralPolicy.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.lblGeneralPolicy.TabIndex = 1;
            this.lblGeneralPolicy.Text = "Name";
            // 
            // txtGeneralPolicyName
            // 
            this.txtGeneralPolicyName.Border.Class = "TextBoxBorder";
            this.txtGeneralPolicyName.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtGeneralPolicyName.DisabledBackColor = System.Drawing.Color.White;
            this.txtGeneralPolicyName.Location = new System.Drawing.Point(250, 65);
            this.txtGeneralPolicyName.MaxLength = 50;
            this.txtGeneralPolicyName.Name = "txtGeneralPolicyName";
            this.txtGeneralPolicyName.Size = new System.Drawing.Size(411, 20);
            this.txtGeneralPolicyName.TabIndex = 0;
            this.txtGeneralPolicyName.TextChanged += new System.EventHandler(this.txtGeneralPolicyName_TextChanged);
            // 
            // tabScheduleMonthly
            // 
            this.tabScheduleMonthly.DisabledBackColor = System.Drawing.Color.Empty;
            this.tabScheduleMonthly.Location = new System.Drawing.Point(0, 0);
            this.tabScheduleMonthly.Name = "tabScheduleMonthly";
            this.tabScheduleMonthly.Padding = new System.Windows.Forms.Padding(1);
            this.tabScheduleMonthly.Size = new System.Drawing.Size(200, 100);
            this.tabScheduleMonthly.TabIndex = 0;
            // 
            // pnScheduleMonthly
            // 
            this.pnScheduleMonthly.DisabledBackColor = System.Drawing.Color.Empty;
            this.pnScheduleMonthly.Location = new System.Drawing.Point(0, 0);
            this.pnScheduleMonthly.Name = "pnScheduleMonthly";
            this.pnScheduleMonthly.Size = new System.Drawing.Size(200, 100);
            this.pnScheduleMonthly.TabIndex = 0;
            // 
            // labelX12
            // 
            this.labelX12.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX12.Location = new System.Drawing.Point(0, 0);
            this.labelX12.Name = "labelX12";
            this.labelX12.Size = new System.Drawing.Size(0, 0);
            this.labelX12.TabIndex = 0;
            // 
            // labelX13
            // 
            this.labelX13.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX13.Location = new System.Drawing.Point(0, 0);
            this.labelX13.Name = "labelX13";
            this.labelX13.Size = new System.Drawing.Size(0, 0);
            this.labelX13.TabIndex = 0;
            // 
            // iinputMonthlyMinutesEndTime
            // 
            this.iinputMonthlyMinutesEndTime.BackgroundStyle.Class = "DateTimeInputBackground";
            this.iinputMonthlyMinutesEndTime.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.iinputMonthlyMinutesEndTime.Location = new System.Drawing.Point(0, 0);
            this.iinputMonthlyMinutesEndTime.Name = "iinputMonthlyMinutesEndTime";
            this.iinputMonthlyMinutesEndTime.Size = new System.Drawing.Size(80, 20);
            this.iinputMonthlyMinutesEndTime.TabIndex = 0;
            // 
            // labelX15
            // 
            this.labelX15.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX15.Location = new System.Drawing.Point(0, 0);
            this.labelX15.Name = "labelX15";
            this.labelX15.Size = new System.Drawing.Size(0, 0);
            this.labelX15.TabIndex = 0;
            // 
            // iinputMonthlyHourEndTime
            // 
            this.iinputMonthlyHourEndTime.BackgroundStyle.Class = "DateTimeInputBackground";
            this.iinputMonthlyHourEndTime.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.iinputMonthlyHourEndTime.Location = new System.Drawing.Point(0, 0);
            this.iinputMonthlyHourEndTime.Name = "iinputMonthlyHourEndTime";
            this.iinputMonthlyHourEndTime.Size = new System.Drawing.Size(80, 20);
            this.iinputMonthlyHourEndTime.TabIndex = 0;
            // 
            // labelX7
            // 
            this.labelX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX7.Location = new System.Drawing.Point(0, 0);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new System.Drawing.Size(0, 0);
            this.labelX7.TabIndex = 0;
            // 
            // cboMultitimesMonthly
            // 
            this.cboMultitimesMonthly.Location = new System.Drawing.Point(0, 0);
            this.cboMultitimesMonthly.Name = "cboMultitimesMonthly";
            this.cboMultitimesMonthly.Size = new System.Drawing.Size(121, 21);
            this.cboMultitimesMonthly.TabIndex = 0;
            // 
            // chkSchedule25
            // 
            this.chkSchedule25.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkSchedule25.Location = new System.Drawing.Point(0, 0);
            this.chkSchedule25.Name = "chkSchedule25";
            this.chkSchedule25.Size = new System.Drawing.Size(0, 0);
            this.chkSchedule25.TabIndex = 0;
            // 
            // chkSchedule28
            // 
            this.chkSchedule28.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkSchedule28.Location = new System.Drawing.Point(0, 0);
            this.chkSchedule28.Name = "chkSchedule28";
            this.chkSchedule28.Size = new System.Drawing.Size(0, 0);
            this.chkSchedule28.TabIndex = 0;
            // 
            // chkSchedule24
            // 
            this.chkSchedule24.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkSchedule24.Location = new System.Drawing.Point(0, 0);
            this.chkSchedule24.Name = "chkSchedule24";
            this.chkSchedule24.Size = new System.Drawing.Size(0, 0);
            this.chkSchedule24.TabIndex = 0;
            // 
            // chkSchedule27
            // 
            this.chkSchedule27.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkSchedule27.Location = new System.Drawing.Point(0, 0);
            this.chkSchedule27.Name = "chkSchedule27";
            this.chkSchedule27.Size = new System.Drawing.Size(0, 0);
            this.chkSchedule27.TabIndex = 0;
            // 
            // chkSchedule23
            // 
            this.chkSchedule23.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkSchedule23.Location = new System.Drawing.Point(0, 0);
            this.chkSchedule23.Name = "chkSchedule23";
            this.chkSchedule23.Size = new System.Drawing.Size(0, 0);
            this.chkSchedule23.TabIndex = 0;
            // 
            // chkSchedule26
            // 
            this.chkSchedule26.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkSchedule26.Location = new System.Drawing.Point(0, 0);
            this.chkSchedule26.Name = "chkSchedule26";
            this.chkSchedule26.Size = new System.Drawing.Size(0, 0);
            this.chkSchedule26.TabIndex = 0;
            // 
            // chkSchedule22
            // 
            this.chkSchedule22.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkSchedule22.Location = new System.Drawing.Point(0, 0);
            this.chkSchedule22.Name = "chkSchedule22";
            this.chkSchedule22.Size = new System.Drawing.Size(0, 0);
            this.chkSchedule22.TabIndex = 0;
            // 
            // chkSchedule18
            // 
            this.chkSchedule18.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkSchedule18.Location = new System.Drawing.Point(0, 0);
            this.chkSchedule18.Name = "chkSchedule18";
            this.chkSchedule18.Size = new System.Drawing.Size(0, 0);
            this.chkSchedule18.TabIndex = 0;
            // 
            // chkSchedule21
            // 
            this.chkSchedule21.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkSchedule21.Location = new System.Drawing.Point(0, 0);
            this.chkSchedule21.Name = "chkSchedule21";
            this.chkSchedule21.Size = new System.Drawing.Size(0, 0);
            this.chkSchedule21.TabIndex = 0;
            // 
            // chkSchedule17
            // 
            this.chkSchedule17.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkSchedule17.Location = new System.Drawing.Point(0, 0);
            this.chkSchedule17.Name = "chkSchedule17";
            this.chkSchedule17.Size = new System.Drawing.Size(0, 0);
            this.chkSchedule17.TabIndex = 0;
            // 
            // chkSchedule20
            // 
            this.chkSchedule20.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkSchedule20.Location = new System.Drawing.Point(0, 0);
            this.chkSchedule20.Name = "chkSchedule20";
            this.chkSchedule20.Size = new System.Drawing.Size(0, 0);
            this.chkSchedule20.TabIndex = 0;
            // 
            // chkSchedule16
            // 
            this.chkSchedule16.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkSchedule16.Location = new System.Drawing.Point(0, 0);
            this.chkSchedule16.Name = "chkSchedule16";
            this.chkSchedule16.Size = new System.Drawing.Size(0, 0);
            this.chkSchedule16.TabIndex = 0;
            // 
            // chkSchedule19
            // 
            this.chkSchedule19.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkSchedule19.Location = new System.Drawing.Point(0, 0);
            this.chkSchedule19.Name = "chkSchedule19";
            this.chkSchedule19.Size = new System.Drawing.Size(0, 0);
            this.chkSchedule19.TabIndex = 0;
        }
    }
}
