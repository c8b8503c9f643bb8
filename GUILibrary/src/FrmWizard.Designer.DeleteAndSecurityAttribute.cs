namespace GUILibrary
{
    partial class FrmWizard
    {
        private void InitializeComponentPart4()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmWizard));
            this.groupPanel1.Style.BackColorGradientAngle = 90;
            this.groupPanel1.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanel1.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderBottomWidth = 1;
            this.groupPanel1.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel1.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderLeftWidth = 1;
            this.groupPanel1.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderRightWidth = 1;
            this.groupPanel1.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderTopWidth = 1;
            this.groupPanel1.Style.CornerDiameter = 4;
            this.groupPanel1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel1.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel1.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.groupPanel1.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanel1.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel1.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel1.TabIndex = 85;
            this.groupPanel1.Text = "Delete Object Selection";
            // 
            // labelX36
            // 
            this.labelX36.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX36.Image = ((System.Drawing.Image)(resources.GetObject("labelX36.Image")));
            this.labelX36.Location = new System.Drawing.Point(152, 224);
            this.labelX36.Name = "labelX36";
            this.labelX36.Size = new System.Drawing.Size(27, 23);
            this.labelX36.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.superTooltip1.SetSuperTooltip(this.labelX36, new DevComponents.DotNetBar.SuperTooltipInfo("Export Policy", "Click here for help.", "You configure an export policy if you want to send directory information to another" +
                    " exchange organization. ", ((System.Drawing.Image)(resources.GetObject("labelX36.SuperTooltip"))), ((System.Drawing.Image)(resources.GetObject("labelX36.SuperTooltip1"))), DevComponents.DotNetBar.eTooltipColor.Lemon, true, false, new System.Drawing.Size(0, 0)));
            this.labelX36.TabIndex = 98;
            // 
            // panelEx8
            // 
            this.panelEx8.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx8.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.panelEx8.Controls.Add(this.chkDeleteOUsAbsolute);
            this.panelEx8.Controls.Add(this.chkDeleteOUsRelative);
            this.panelEx8.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx8.Location = new System.Drawing.Point(66, 250);
            this.panelEx8.Name = "panelEx8";
            this.panelEx8.Size = new System.Drawing.Size(87, 23);
            this.panelEx8.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx8.Style.BackColor1.Alpha = ((byte)(0));
            this.panelEx8.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx8.Style.BackColor2.Alpha = ((byte)(0));
            this.panelEx8.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx8.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx8.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx8.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.None;
            this.panelEx8.Style.BorderWidth = 0;
            this.panelEx8.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.panelEx8.Style.GradientAngle = 90;
            this.panelEx8.TabIndex = 97;
            // 
            // chkDeleteOUsAbsolute
            // 
            this.chkDeleteOUsAbsolute.AutoSize = true;
            this.chkDeleteOUsAbsolute.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkDeleteOUsAbsolute.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.chkDeleteOUsAbsolute.Location = new System.Drawing.Point(41, 3);
            this.chkDeleteOUsAbsolute.Name = "chkDeleteOUsAbsolute";
            this.chkDeleteOUsAbsolute.Size = new System.Drawing.Size(43, 15);
            this.chkDeleteOUsAbsolute.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.chkDeleteOUsAbsolute.TabIndex = 37;
            this.chkDeleteOUsAbsolute.Text = "abs.";
            // 
            // chkDeleteOUsRelative
            // 
            this.chkDeleteOUsRelative.AutoSize = true;
            this.chkDeleteOUsRelative.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkDeleteOUsRelative.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.chkDeleteOUsRelative.Checked = true;
            this.chkDeleteOUsRelative.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkDeleteOUsRelative.CheckValue = "Y";
            this.chkDeleteOUsRelative.Location = new System.Drawing.Point(3, 3);
            this.chkDeleteOUsRelative.Name = "chkDeleteOUsRelative";
            this.chkDeleteOUsRelative.Size = new System.Drawing.Size(32, 15);
            this.chkDeleteOUsRelative.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.chkDeleteOUsRelative.TabIndex = 36;
            this.chkDeleteOUsRelative.Text = "%";
            // 
            // lblDeleteObjectsOUsInfo
            // 
            this.lblDeleteObjectsOUsInfo.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblDeleteObjectsOUsInfo.Location = new System.Drawing.Point(188, 224);
            this.lblDeleteObjectsOUsInfo.Name = "lblDeleteObjectsOUsInfo";
            this.lblDeleteObjectsOUsInfo.Size = new System.Drawing.Size(248, 23);
            this.lblDeleteObjectsOUsInfo.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.lblDeleteObjectsOUsInfo.TabIndex = 96;
            this.lblDeleteObjectsOUsInfo.Text = "xxx of xxx possible OUs";
            // 
            // lblDeleteObjectsOUs
            // 
            this.lblDeleteObjectsOUs.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblDeleteObjectsOUs.Location = new System.Drawing.Point(10, 224);
            this.lblDeleteObjectsOUs.Name = "lblDeleteObjectsOUs";
            this.lblDeleteObjectsOUs.Size = new System.Drawing.Size(50, 23);
            this.lblDeleteObjectsOUs.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.lblDeleteObjectsOUs.TabIndex = 95;
            this.lblDeleteObjectsOUs.Text = "OUs";
            // 
            // iInputDeleteOUs
            // 
            this.iInputDeleteOUs.BackgroundStyle.Class = "DateTimeInputBackground";
            this.iInputDeleteOUs.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.iInputDeleteOUs.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.iInputDeleteOUs.Location = new System.Drawing.Point(66, 224);
            this.iInputDeleteOUs.MinValue = 0;
            this.iInputDeleteOUs.Name = "iInputDeleteOUs";
            this.iInputDeleteOUs.ShowUpDown = true;
            this.iInputDeleteOUs.Size = new System.Drawing.Size(80, 20);
            this.iInputDeleteOUs.TabIndex = 94;
            // 
            // labelX25
            // 
            this.labelX25.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX25.Image = ((System.Drawing.Image)(resources.GetObject("labelX25.Image")));
            this.labelX25.Location = new System.Drawing.Point(152, 161);
            this.labelX25.Name = "labelX25";
            this.labelX25.Size = new System.Drawing.Size(27, 23);
            this.labelX25.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.superTooltip1.SetSuperTooltip(this.labelX25, new DevComponents.DotNetBar.SuperTooltipInfo("Export Policy", "Click here for help.", "You configure an export policy if you want to send directory information to another" +
                    " exchange organization. ", ((System.Drawing.Image)(resources.GetObject("labelX25.SuperTooltip"))), ((System.Drawing.Image)(resources.GetObject("labelX25.SuperTooltip1"))), DevComponents.DotNetBar.eTooltipColor.Lemon, true, false, new System.Drawing.Size(0, 0)));
            this.labelX25.TabIndex = 93;
            // 
            // panelEx5
            // 
            this.panelEx5.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx5.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.panelEx5.Controls.Add(this.chkDeleteGroupsAbsolute);
            this.panelEx5.Controls.Add(this.chkDeleteGroupsRelative);
            this.panelEx5.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx5.Location = new System.Drawing.Point(66, 188);
            this.panelEx5.Name = "panelEx5";
            this.panelEx5.Size = new System.Drawing.Size(87, 23);
            this.panelEx5.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx5.Style.BackColor1.Alpha = ((byte)(0));
            this.panelEx5.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx5.Style.BackColor2.Alpha = ((byte)(0));
            this.panelEx5.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx5.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx5.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx5.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.None;
            this.panelEx5.Style.BorderWidth = 0;
            this.panelEx5.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.panelEx5.Style.GradientAngle = 90;
            this.panelEx5.TabIndex = 83;
            // 
            // chkDeleteGroupsAbsolute
            // 
            this.chkDeleteGroupsAbsolute.AutoSize = true;
            this.chkDeleteGroupsAbsolute.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkDeleteGroupsAbsolute.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.chkDeleteGroupsAbsolute.Location = new System.Drawing.Point(41, 3);
            this.chkDeleteGroupsAbsolute.Name = "chkDeleteGroupsAbsolute";
            this.chkDeleteGroupsAbsolute.Size = new System.Drawing.Size(43, 15);
            this.chkDeleteGroupsAbsolute.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.chkDeleteGroupsAbsolute.TabIndex = 37;
            this.chkDeleteGroupsAbsolute.Text = "abs.";
            // 
            // chkDeleteGroupsRelative
            // 
            this.chkDeleteGroupsRelative.AutoSize = true;
            this.chkDeleteGroupsRelative.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkDeleteGroupsRelative.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.chkDeleteGroupsRelative.Checked = true;
            this.chkDeleteGroupsRelative.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkDeleteGroupsRelative.CheckValue = "Y";
            this.chkDeleteGroupsRelative.Location = new System.Drawing.Point(3, 3);
            this.chkDeleteGroupsRelative.Name = "chkDeleteGroupsRelative";
            this.chkDeleteGroupsRelative.Size = new System.Drawing.Size(32, 15);
            this.chkDeleteGroupsRelative.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.chkDeleteGroupsRelative.TabIndex = 36;
            this.chkDeleteGroupsRelative.Text = "%";
            // 
            // labelX26
            // 
            this.labelX26.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX26.Image = ((System.Drawing.Image)(resources.GetObject("labelX26.Image")));
            this.labelX26.Location = new System.Drawing.Point(152, 106);
            this.labelX26.Name = "labelX26";
            this.labelX26.Size = new System.Drawing.Size(27, 23);
            this.labelX26.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.superTooltip1.SetSuperTooltip(this.labelX26, new DevComponents.DotNetBar.SuperTooltipInfo("Export Policy", "Click here for help.", "You configure an export policy if you want to send directory information to another" +
                    " exchange organization. ", ((System.Drawing.Image)(resources.GetObject("labelX26.SuperTooltip"))), ((System.Drawing.Image)(resources.GetObject("labelX26.SuperTooltip1"))), DevComponents.DotNetBar.eTooltipColor.Lemon, true, false, new System.Drawing.Size(0, 0)));
            this.labelX26.TabIndex = 92;
            // 
            // panelEx6
            // 
            this.panelEx6.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx6.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.panelEx6.Controls.Add(this.chkDeleteContactsAbsolute);
            this.panelEx6.Controls.Add(this.chkDeleteContactsRelative);
            this.panelEx6.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx6.Location = new System.Drawing.Point(66, 133);
            this.panelEx6.Name = "panelEx6";
            this.panelEx6.Size = new System.Drawing.Size(87, 23);
            this.panelEx6.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx6.Style.BackColor1.Alpha = ((byte)(0));
            this.panelEx6.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx6.Style.BackColor2.Alpha = ((byte)(0));
            this.panelEx6.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx6.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx6.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx6.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.None;
            this.panelEx6.Style.BorderWidth = 0;
            this.panelEx6.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.panelEx6.Style.GradientAngle = 90;
            this.panelEx6.TabIndex = 83;
            // 
            // chkDeleteContactsAbsolute
            // 
            this.chkDeleteContactsAbsolute.AutoSize = true;
            this.chkDeleteContactsAbsolute.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkDeleteContactsAbsolute.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.chkDeleteContactsAbsolute.Location = new System.Drawing.Point(41, 3);
            this.chkDeleteContactsAbsolute.Name = "chkDeleteContactsAbsolute";
            this.chkDeleteContactsAbsolute.Size = new System.Drawing.Size(43, 15);
            this.chkDeleteContactsAbsolute.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.chkDeleteContactsAbsolute.TabIndex = 37;
            this.chkDeleteContactsAbsolute.Text = "abs.";
            // 
            // chkDeleteContactsRelative
            // 
            this.chkDeleteContactsRelative.AutoSize = true;
            this.chkDeleteContactsRelative.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkDeleteContactsRelative.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.chkDeleteContactsRelative.Checked = true;
            this.chkDeleteContactsRelative.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkDeleteContactsRelative.CheckValue = "Y";
            this.chkDeleteContactsRelative.Location = new System.Drawing.Point(3, 3);
            this.chkDeleteContactsRelative.Name = "chkDeleteContactsRelative";
            this.chkDeleteContactsRelative.Size = new System.Drawing.Size(32, 15);
            this.chkDeleteContactsRelative.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.chkDeleteContactsRelative.TabIndex = 36;
            this.chkDeleteContactsRelative.Text = "%";
            // 
            // labelX28
            // 
            this.labelX28.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX28.Image = ((System.Drawing.Image)(resources.GetObject("labelX28.Image")));
            this.labelX28.Location = new System.Drawing.Point(152, 45);
            this.labelX28.Name = "labelX28";
            this.labelX28.Size = new System.Drawing.Size(27, 23);
            this.labelX28.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.superTooltip1.SetSuperTooltip(this.labelX28, new DevComponents.DotNetBar.SuperTooltipInfo("Export Policy", "Click here for help.", "You configure an export policy if you want to send directory information to another" +
                    " exchange organization. ", ((System.Drawing.Image)(resources.GetObject("labelX28.SuperTooltip"))), ((System.Drawing.Image)(resources.GetObject("labelX28.SuperTooltip1"))), DevComponents.DotNetBar.eTooltipColor.Lemon, true, false, new System.Drawing.Size(0, 0)));
            this.labelX28.TabIndex = 91;
            // 
            // panelEx7
            // 
            this.panelEx7.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx7.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.panelEx7.Controls.Add(this.chkDeleteUsersAbsolute);
            this.panelEx7.Controls.Add(this.chkDeleteUsersRelative);
            this.panelEx7.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx7.Location = new System.Drawing.Point(66, 71);
            this.panelEx7.Name = "panelEx7";
            this.panelEx7.Size = new System.Drawing.Size(87, 23);
            this.panelEx7.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx7.Style.BackColor1.Alpha = ((byte)(0));
            this.panelEx7.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx7.Style.BackColor2.Alpha = ((byte)(0));
            this.panelEx7.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx7.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx7.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx7.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.None;
            this.panelEx7.Style.BorderWidth = 0;
            this.panelEx7.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.panelEx7.Style.GradientAngle = 90;
            this.panelEx7.TabIndex = 83;
            // 
            // chkDeleteUsersAbsolute
            // 
            this.chkDeleteUsersAbsolute.AutoSize = true;
            this.chkDeleteUsersAbsolute.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkDeleteUsersAbsolute.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.chkDeleteUsersAbsolute.Location = new System.Drawing.Point(41, 3);
            this.chkDeleteUsersAbsolute.Name = "chkDeleteUsersAbsolute";
            this.chkDeleteUsersAbsolute.Size = new System.Drawing.Size(43, 15);
            this.chkDeleteUsersAbsolute.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.chkDeleteUsersAbsolute.TabIndex = 37;
            this.chkDeleteUsersAbsolute.Text = "abs.";
            // 
            // chkDeleteUsersRelative
            // 
            this.chkDeleteUsersRelative.AutoSize = true;
            this.chkDeleteUsersRelative.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkDeleteUsersRelative.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.chkDeleteUsersRelative.Checked = true;
            this.chkDeleteUsersRelative.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkDeleteUsersRelative.CheckValue = "Y";
            this.chkDeleteUsersRelative.Location = new System.Drawing.Point(3, 3);
            this.chkDeleteUsersRelative.Name = "chkDeleteUsersRelative";
            this.chkDeleteUsersRelative.Size = new System.Drawing.Size(32, 15);
            this.chkDeleteUsersRelative.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.chkDeleteUsersRelative.TabIndex = 36;
            this.chkDeleteUsersRelative.Text = "%";
            // 
            // labelX29
            // 
            this.labelX29.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX29.Location = new System.Drawing.Point(15, 12);
            this.labelX29.Name = "labelX29";
            this.labelX29.Size = new System.Drawing.Size(426, 23);
            this.labelX29.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.labelX29.TabIndex = 82;
            this.labelX29.Text = "How many Objects do you want to delete?";
            // 
            // lblDeleteObjectsGroupsInfo
            // 
            this.lblDeleteObjectsGroupsInfo.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblDeleteObjectsGroupsInfo.Location = new System.Drawing.Point(188, 163);
            this.lblDeleteObjectsGroupsInfo.Name = "lblDeleteObjectsGroupsInfo";
            this.lblDeleteObjectsGroupsInfo.Size = new System.Drawing.Size(248, 23);
            this.lblDeleteObjectsGroupsInfo.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.lblDeleteObjectsGroupsInfo.TabIndex = 82;
            this.lblDeleteObjectsGroupsInfo.Text = "xxx of xxx possible Groups";
            // 
            // lblDeleteObjectsContactsInfo
            // 
            this.lblDeleteObjectsContactsInfo.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblDeleteObjectsContactsInfo.Location = new System.Drawing.Point(188, 106);
            this.lblDeleteObjectsContactsInfo.Name = "lblDeleteObjectsContactsInfo";
            this.lblDeleteObjectsContactsInfo.Size = new System.Drawing.Size(248, 23);
            this.lblDeleteObjectsContactsInfo.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.lblDeleteObjectsContactsInfo.TabIndex = 82;
            this.lblDeleteObjectsContactsInfo.Text = "xxx of xxx possible Contacts";
            // 
            // lblDeleteObjectsUsersInfo
            // 
            this.lblDeleteObjectsUsersInfo.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblDeleteObjectsUsersInfo.Location = new System.Drawing.Point(188, 45);
            this.lblDeleteObjectsUsersInfo.Name = "lblDeleteObjectsUsersInfo";
            this.lblDeleteObjectsUsersInfo.Size = new System.Drawing.Size(248, 23);
            this.lblDeleteObjectsUsersInfo.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.lblDeleteObjectsUsersInfo.TabIndex = 82;
            this.lblDeleteObjectsUsersInfo.Text = "xxx of xxx possible Users";
            // 
            // lblDeleteObjectsUsers
            // 
            this.lblDeleteObjectsUsers.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblDeleteObjectsUsers.Location = new System.Drawing.Point(10, 45);
            this.lblDeleteObjectsUsers.Name = "lblDeleteObjectsUsers";
            this.lblDeleteObjectsUsers.Size = new System.Drawing.Size(50, 23);
            this.lblDeleteObjectsUsers.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.lblDeleteObjectsUsers.TabIndex = 82;
            this.lblDeleteObjectsUsers.Text = "Users";
            // 
            // lblDeleteObjectsGroups
            // 
            this.lblDeleteObjectsGroups.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblDeleteObjectsGroups.Location = new System.Drawing.Point(10, 162);
            this.lblDeleteObjectsGroups.Name = "lblDeleteObjectsGroups";
            this.lblDeleteObjectsGroups.Size = new System.Drawing.Size(50, 23);
            this.lblDeleteObjectsGroups.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.lblDeleteObjectsGroups.TabIndex = 80;
            this.lblDeleteObjectsGroups.Text = "Groups";
            // 
            // lblDeleteObjectsContacts
            // 
            this.lblDeleteObjectsContacts.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblDeleteObjectsContacts.Location = new System.Drawing.Point(10, 106);
            this.lblDeleteObjectsContacts.Name = "lblDeleteObjectsContacts";
            this.lblDeleteObjectsContacts.Size = new System.Drawing.Size(50, 23);
            this.lblDeleteObjectsContacts.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.lblDeleteObjectsContacts.TabIndex = 81;
            this.lblDeleteObjectsContacts.Text = "Contacts";
            // 
            // iInputDeleteGroups
            // 
            this.iInputDeleteGroups.BackgroundStyle.Class = "DateTimeInputBackground";
            this.iInputDeleteGroups.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.iInputDeleteGroups.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.iInputDeleteGroups.Location = new System.Drawing.Point(66, 162);
            this.iInputDeleteGroups.MinValue = 0;
            this.iInputDeleteGroups.Name = "iInputDeleteGroups";
            this.iInputDeleteGroups.ShowUpDown = true;
            this.iInputDeleteGroups.Size = new System.Drawing.Size(80, 20);
            this.iInputDeleteGroups.TabIndex = 78;
            // 
            // iInputDeleteContacts
            // 
            this.iInputDeleteContacts.BackgroundStyle.Class = "DateTimeInputBackground";
            this.iInputDeleteContacts.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.iInputDeleteContacts.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.iInputDeleteContacts.Location = new System.Drawing.Point(66, 106);
            this.iInputDeleteContacts.MinValue = 0;
            this.iInputDeleteContacts.Name = "iInputDeleteContacts";
            this.iInputDeleteContacts.ShowUpDown = true;
            this.iInputDeleteContacts.Size = new System.Drawing.Size(80, 20);
            this.iInputDeleteContacts.TabIndex = 79;
            // 
            // iInputDeleteUsers
            // 
            this.iInputDeleteUsers.BackgroundStyle.Class = "DateTimeInputBackground";
            this.iInputDeleteUsers.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.iInputDeleteUsers.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.iInputDeleteUsers.Location = new System.Drawing.Point(66, 45);
            this.iInputDeleteUsers.MinValue = 0;
            this.iInputDeleteUsers.Name = "iInputDeleteUsers";
            this.iInputDeleteUsers.ShowUpDown = true;
            this.iInputDeleteUsers.Size = new System.Drawing.Size(80, 20);
            this.iInputDeleteUsers.TabIndex = 77;
            // 
            // wpChangePropertiesSecAttrib
            // 
            this.wpChangePropertiesSecAttrib.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.wpChangePropertiesSecAttrib.AntiAlias = false;
            this.wpChangePropertiesSecAttrib.BackColor = System.Drawing.Color.Transparent;
            this.wpChangePropertiesSecAttrib.Controls.Add(this.gpChangePropSecHeader);
            this.wpChangePropertiesSecAttrib.Location = new System.Drawing.Point(7, 102);
            this.wpChangePropertiesSecAttrib.Name = "wpChangePropertiesSecAttrib";
            this.wpChangePropertiesSecAttrib.PageDescription = "< Wizard step description >";
            this.wpChangePropertiesSecAttrib.PageTitle = "Choose Security Property";
            this.wpChangePropertiesSecAttrib.Size = new System.Drawing.Size(718, 347);
            this.wpChangePropertiesSecAttrib.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.wpChangePropertiesSecAttrib.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.wpChangePropertiesSecAttrib.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.wpChangePropertiesSecAttrib.TabIndex = 24;
            this.wpChangePropertiesSecAttrib.BeforePageDisplayed += new DevComponents.DotNetBar.WizardCancelPageChangeEventHandler(this.wpChangePropertiesSecAttrib_BeforePageDisplayed);
            // 
            // gpChangePropSecHeader
            // 
            this.gpChangePropSecHeader.BackColor = System.Drawing.Color.White;
            this.gpChangePropSecHeader.CanvasColor = System.Drawing.SystemColors.Control;
            this.gpChangePropSecHeader.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.gpChangePropSecHeader.Controls.Add(this.txtChangeSecurityName);
            this.gpChangePropSecHeader.Controls.Add(this.txtChangeSecurityProperty);
            this.gpChangePropSecHeader.Controls.Add(this.lblChangePropSecAttribReplaceSTT);
            this.gpChangePropSecHeader.Controls.Add(this.chkChangePropSecReplace);
            this.gpChangePropSecHeader.Controls.Add(this.lblChangePropSecAttribValueSTT);
            this.gpChangePropSecHeader.Controls.Add(this.lblChangePropSecAttribNameSTT);
            this.gpChangePropSecHeader.Controls.Add(this.lbChangePropSecProperty);
            this.gpChangePropSecHeader.Controls.Add(this.lvChangePolicyNames);
            this.gpChangePropSecHeader.Controls.Add(this.lbChangePropSecHeader);
            this.gpChangePropSecHeader.Controls.Add(this.lbChangePropSecAttrib);
            this.gpChangePropSecHeader.DisabledBackColor = System.Drawing.Color.Empty;
            this.gpChangePropSecHeader.Location = new System.Drawing.Point(216, 0);
            this.gpChangePropSecHeader.Name = "gpChangePropSecHeader";
            this.gpChangePropSecHeader.Size = new System.Drawing.Size(501, 341);
            this.gpChangePropSecHeader.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.gpChangePropSecHeader.Style.BackColorGradientAngle = 90;
            this.gpChangePropSecHeader.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.gpChangePropSecHeader.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gpChangePropSecHeader.Style.BorderBottomWidth = 1;
            this.gpChangePropSecHeader.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.gpChangePropSecHeader.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gpChangePropSecHeader.Style.BorderLeftWidth = 1;
            this.gpChangePropSecHeader.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gpChangePropSecHeader.Style.BorderRightWidth = 1;
            this.gpChangePropSecHeader.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gpChangePropSecHeader.Style.BorderTopWidth = 1;
            this.gpChangePropSecHeader.Style.CornerDiameter = 4;
            this.gpChangePropSecHeader.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.gpChangePropSecHeader.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.gpChangePropSecHeader.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.gpChangePropSecHeader.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.gpChangePropSecHeader.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.gpChangePropSecHeader.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.gpChangePropSecHeader.TabIndex = 87;
            this.gpChangePropSecHeader.Text = "Security Attribute";
            // 
            // txtChangeSecurityName
            // 
            this.txtChangeSecurityName.Border.Class = "TextBoxBorder";
            this.txtChangeSecurityName.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtChangeSecurityName.DisabledBackColor = System.Drawing.Color.White;
            this.txtChangeSecurityName.Enabled = false;
            this.txtChangeSecurityName.Location = new System.Drawing.Point(106, 55);
            this.txtChangeSecurityName.Name = "txtChangeSecurityName";
            this.txtChangeSecurityName.Size = new System.Drawing.Size(196, 20);
            this.txtChangeSecurityName.TabIndex = 83;
            // 
            // txtChangeSecurityProperty
            // 
            this.txtChangeSecurityProperty.Border.Class = "TextBoxBorder";
            this.txtChangeSecurityProperty.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtChangeSecurityProperty.DisabledBackColor = System.Drawing.Color.White;
            this.txtChangeSecurityProperty.Enabled = false;
            this.txtChangeSecurityProperty.Location = new System.Drawing.Point(106, 29);
            this.txtChangeSecurityProperty.Name = "txtChangeSecurityProperty";
            this.txtChangeSecurityProperty.Size = new System.Drawing.Size(196, 20);
            this.txtChangeSecurityProperty.TabIndex = 84;
            // 
            // lblChangePropSecAttribReplaceSTT
            // 
            this.lblChangePropSecAttribReplaceSTT.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblChangePropSecAttribReplaceSTT.Image = ((System.Drawing.Image)(resources.GetObject("lblChangePropSecAttribReplaceSTT.Image")));
            this.lblChangePropSecAttribReplaceSTT.Location = new System.Drawing.Point(437, 50);
            this.lblChangePropSecAttribReplaceSTT.Name = "lblChangePropSecAttribReplaceSTT";
            this.lblChangePropSecAttribReplaceSTT.Size = new System.Drawing.Size(37, 23);
            this.lblChangePropSecAttribReplaceSTT.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.lblChangePropSecAttribReplaceSTT.TabIndex = 89;
            this.lblChangePropSecAttribReplaceSTT.Visible = false;
            // 
            // chkChangePropSecReplace
            // 
            this.chkChangePropSecReplace.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkChangePropSecReplace.Location = new System.Drawing.Point(338, 52);
            this.chkChangePropSecReplace.Name = "chkChangePropSecReplace";
            this.chkChangePropSecReplace.Size = new System.Drawing.Size(100, 21);
            this.chkChangePropSecReplace.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.chkChangePropSecReplace.TabIndex = 90;
            this.chkChangePropSecReplace.Text = "Replace value";
            this.chkChangePropSecReplace.Visible = false;
            // 
            // lblChangePropSecAttribValueSTT
            // 
            this.lblChangePropSecAttribValueSTT.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblChangePropSecAttribValueSTT.Image = ((System.Drawing.Image)(resources.GetObject("lblChangePropSecAttribValueSTT.Image")));
            this.lblChangePropSecAttribValueSTT.Location = new System.Drawing.Point(315, 52);
            this.lblChangePropSecAttribValueSTT.Name = "lblChangePropSecAttribValueSTT";
            this.lblChangePropSecAttribValueSTT.Size = new System.Drawing.Size(37, 23);
            this.lblChangePropSecAttribValueSTT.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.superTooltip1.SetSuperTooltip(this.lblChangePropSecAttribValueSTT, new DevComponents.DotNetBar.SuperTooltipInfo("Export Policy", "Click here for help.", "You configure an export policy if you want to send directory information to another" +
                    " exchange organization. ", ((System.Drawing.Image)(resources.GetObject("lblChangePropSecAttribValueSTT.SuperTooltip"))), ((System.Drawing.Image)(resources.GetObject("lblChangePropSecAttribValueSTT.SuperTooltip1"))), DevComponents.DotNetBar.eTooltipColor.Lemon, true, false, new System.Drawing.Size(0, 0)));
            this.lblChangePropSecAttribValueSTT.TabIndex = 89;
            // 
            // lblChangePropSecAttribNameSTT
            // 
            this.lblChangePropSecAttribNameSTT.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblChangePropSecAttribNameSTT.Image = ((System.Drawing.Image)(resources.GetObject("lblChangePropSecAttribNameSTT.Image")));
            this.lblChangePropSecAttribNameSTT.Location = new System.Drawing.Point(315, 26);
            this.lblChangePropSecAttribNameSTT.Name = "lblChangePropSecAttribNameSTT";
            this.lblChangePropSecAttribNameSTT.Size = new System.Drawing.Size(37, 23);
            this.lblChangePropSecAttribNameSTT.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.superTooltip1.SetSuperTooltip(this.lblChangePropSecAttribNameSTT, new DevComponents.DotNetBar.SuperTooltipInfo("Export Policy", "Click here for help.", "You configure an export policy if you want to send directory information to another" +
                    " exchange organization. ", ((System.Drawing.Image)(resources.GetObject("lblChangePropSecAttribNameSTT.SuperTooltip"))), ((System.Drawing.Image)(resources.GetObject("lblChangePropSecAttribNameSTT.SuperTooltip1"))), DevComponents.DotNetBar.eTooltipColor.Lemon, true, false, new System.Drawing.Size(0, 0)));
            this.lblChangePropSecAttribNameSTT.TabIndex = 88;
            // 
            // lbChangePropSecProperty
            // 
            this.lbChangePropSecProperty.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbChangePropSecProperty.Location = new System.Drawing.Point(12, 26);
            this.lbChangePropSecProperty.Name = "lbChangePropSecProperty";
            this.lbChangePropSecProperty.Size = new System.Drawing.Size(116, 23);
            this.lbChangePropSecProperty.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.lbChangePropSecProperty.TabIndex = 85;
            this.lbChangePropSecProperty.Text = "Security Property:";
            // 
            // lvChangePolicyNames
            // 
            this.lvChangePolicyNames.BackColor = System.Drawing.Color.White;
            this.lvChangePolicyNames.Border.Class = "ListViewBorder";
            this.lvChangePolicyNames.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lvChangePolicyNames.DisabledBackColor = System.Drawing.Color.Empty;
            this.lvChangePolicyNames.ForeColor = System.Drawing.Color.Black;
            this.lvChangePolicyNames.FullRowSelect = true;
            this.lvChangePolicyNames.GridLines = true;
            this.lvChangePolicyNames.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.lvChangePolicyNames.HideSelection = false;
            this.lvChangePolicyNames.Location = new System.Drawing.Point(12, 84);
            this.lvChangePolicyNames.MultiSelect = false;
            this.lvChangePolicyNames.Name = "lvChangePolicyNames";
            this.lvChangePolicyNames.Size = new System.Drawing.Size(462, 227);
            this.lvChangePolicyNames.TabIndex = 82;
            this.lvChangePolicyNames.TileSize = new System.Drawing.Size(1, 1);
            this.lvChangePolicyNames.UseCompatibleStateImageBehavior = false;
            this.lvChangePolicyNames.View = System.Windows.Forms.View.Details;
            this.lvChangePolicyNames.SelectedIndexChanged += new System.EventHandler(this.lvChangePolicyNames_SelectedIndexChanged);
            // 
            // lbChangePropSecHeader
            // 
            this.lbChangePropSecHeader.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbChangePropSecHeader.Location = new System.Drawing.Point(12, 0);
            this.lbChangePropSecHeader.Name = "lbChangePropSecHeader";
            this.lbChangePropSecHeader.Size = new System.Drawing.Size(426, 22);
            this.lbChangePropSecHeader.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.lbChangePropSecHeader.TabIndex = 86;
            this.lbChangePropSecHeader.Text = "Select the Security Property and its Value of the Objects you want to modify:";
            // 
            // lbChangePropSecAttrib
            // 
            this.lbChangePropSecAttrib.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbChangePropSecAttrib.Location = new System.Drawing.Point(12, 55);
            this.lbChangePropSecAttrib.Name = "lbChangePropSecAttrib";
            this.lbChangePropSecAttrib.Size = new System.Drawing.Size(116, 23);
            this.lbChangePropSecAttrib.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.lbChangePropSecAttrib.TabIndex = 86;
            this.lbChangePropSecAttrib.Text = "Security Value:";
            // 
            // wpChangePropertiesObjects
            // 
            this.wpChangePropertiesObjects.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.wpChangePropertiesObjects.AntiAlias = false;
            this.wpChangePropertiesObjects.BackColor = System.Drawing.Color.Transparent;
            this.wpChangePropertiesObjects.Controls.Add(this.gpChangePropObjects);
            this.wpChangePropertiesObjects.Location = new System.Drawing.Point(7, 102);
            this.wpChangePropertiesObjects.Name = "wpChangePropertiesObjects";
            this.wpChangePropertiesObjects.PageDescription = "Change Object Properties";
            this.wpChangePropertiesObjects.PageTitle = "Change Object Properties";
            this.wpChangePropertiesObjects.Size = new System.Drawing.Size(718, 347);
            this.wpChangePropertiesObjects.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.wpChangePropertiesObjects.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.wpChangePropertiesObjects.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.wpChangePropertiesObjects.TabIndex = 23;
            this.wpChangePropertiesObjects.BeforePageDisplayed += new DevComponents.DotNetBar.WizardCancelPageChangeEventHandler(this.wpChangeChoose_BeforePageDisplayed);
            // 
            // gpChangePropObjects
            // 
            this.gpChangePropObjects.BackColor = System.Drawing.Color.White;
            this.gpChangePropObjects.CanvasColor = System.Drawing.SystemColors.Control;
            this.gpChangePropObjects.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.gpChangePropObjects.Controls.Add(this.lblChangePropObjectsGroupSTT);
            this.gpChangePropObjects.Controls.Add(this.panelEx4);
            this.gpChangePropObjects.Controls.Add(this.lblChangePropObjectsContactSTT);
            this.gpChangePropObjects.Controls.Add(this.panelEx3);
            this.gpChangePropObjects.Controls.Add(this.lblChangePropObjectsUserSTT);
            this.gpChangePropObjects.Controls.Add(this.panelEx2);
            this.gpChangePropObjects.Controls.Add(this.lbChangePropModifyObjectsHeader);
            this.gpChangePropObjects.Controls.Add(this.lbChangePropModifyObjectsGroupFound);
            this.gpChangePropObjects.Controls.Add(this.lbChangePropModifyObjectsContactFound);
            this.gpChangePropObjects.Controls.Add(this.lbChangePropModifyObjectsUserFound);
            this.gpChangePropObjects.Controls.Add(this.lbChangePropUsers);
            this.gpChangePropObjects.Controls.Add(this.lbChangePropGroups);
            this.gpChangePropObjects.Controls.Add(this.lbChangePropContacts);
            this.gpChangePropObjects.Controls.Add(this.iInputChangePropsGroups);
            this.gpChangePropObjects.Controls.Add(this.iInputChangePropsContacts);
            this.gpChangePropObjects.Controls.Add(this.iInputChangePropsUsers);
            this.gpChangePropObjects.DisabledBackColor = System.Drawing.Color.Empty;
            this.gpChangePropObjects.Location = new System.Drawing.Point(224, 0);
            this.gpChangePropObjects.Name = "gpChangePropObjects";
            this.gpChangePropObjects.Size = new System.Drawing.Size(450, 340);
            this.gpChangePropObjects.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.gpChangePropObjects.Style.BackColorGradientAngle = 90;
            this.gpChangePropObjects.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.gpChangePropObjects.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gpChangePropObjects.Style.BorderBottomWidth = 1;
            this.gpChangePropObjects.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.gpChangePropObjects.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gpChangePropObjects.Style.BorderLeftWidth = 1;
            this.gpChangePropObjects.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gpChangePropObjects.Style.BorderRightWidth = 1;
            this.gpChangePropObjects.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gpChangePropObjects.Style.BorderTopWidth = 1;
            this.gpChangePropObjects.Style.CornerDiameter = 4;
            this.gpChangePropObjects.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.gpChangePropObjects.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.gpChangePropObjects.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.gpChangePropObjects.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.gpChangePropObjects.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.gpChangePropObjects.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.gpChangePropObjects.TabIndex = 84;
            this.gpChangePropObjects.Text = "Modify Object Selection";
            // 
            // lblChangePropObjectsGroupSTT
            // 
            this.lblChangePropObjectsGroupSTT.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblChangePropObjectsGroupSTT.Image = ((System.Drawing.Image)(resources.GetObject("lblChangePropObjectsGroupSTT.Image")));
            this.lblChangePropObjectsGroupSTT.Location = new System.Drawing.Point(152, 161);
            this.lblChangePropObjectsGroupSTT.Name = "lblChangePropObjectsGroupSTT";
            this.lblChangePropObjectsGroupSTT.Size = new System.Drawing.Size(27, 23);
            this.lblChangePropObjectsGroupSTT.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.superTooltip1.SetSuperTooltip(this.lblChangePropObjectsGroupSTT, new DevComponents.DotNetBar.SuperTooltipInfo("Export Policy", "Click here for help.", "You configure an export policy if you want to send directory information to another" +
                    " exchange organization. ", ((System.Drawing.Image)(resources.GetObject("lblChangePropObjectsGroupSTT.SuperTooltip"))), ((System.Drawing.Image)(resources.GetObject("lblChangePropObjectsGroupSTT.SuperTooltip1"))), DevComponents.DotNetBar.eTooltipColor.Lemon, true, false, new System.Drawing.Size(0, 0)));
            this.lblChangePropObjectsGroupSTT.TabIndex = 93;
            // 
            // panelEx4
            // 
            this.panelEx4.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx4.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.panelEx4.Controls.Add(this.chkChangePropAbsoluteGroups);
            this.panelEx4.Controls.Add(this.chkChangePropRelativeGroups);
            this.panelEx4.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx4.Location = new System.Drawing.Point(66, 188);
            this.panelEx4.Name = "panelEx4";
            this.panelEx4.Size = new System.Drawing.Size(87, 23);
            this.panelEx4.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx4.Style.BackColor1.Alpha = ((byte)(0));
            this.panelEx4.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx4.Style.BackColor2.Alpha = ((byte)(0));
            this.panelEx4.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx4.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx4.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx4.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.None;
            this.panelEx4.Style.BorderWidth = 0;
            this.panelEx4.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.panelEx4.Style.GradientAngle = 90;
            this.panelEx4.TabIndex = 83;
            // 
            // chkChangePropAbsoluteGroups
            // 
            this.chkChangePropAbsoluteGroups.AutoSize = true;
        }
    }
}
