#pragma warning disable 1591

namespace GUILibrary
{
    partial class FrmWizard
    {
        /// <summary>
        /// Designer supported setup code - do not modify 
        /// InitializeComponentPart2.
        /// </summary>
        private void InitializeComponentPart2()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmWizard));
			//
			// 
			// 
			this.labelX24.Name = "labelX24";
			this.labelX24.Size = new System.Drawing.Size(63, 18);
			this.labelX24.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.labelX24.TabIndex = 6;
			this.labelX24.Text = "Summary";
			// 
			// wpRootDirectory
			// 
			this.wpRootDirectory.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.wpRootDirectory.AntiAlias = false;
			this.wpRootDirectory.BackColor = System.Drawing.Color.Transparent;
			this.wpRootDirectory.Controls.Add(this.gpSelectObjectTypes);
			this.wpRootDirectory.Controls.Add(this.btnADSettingsImport);
			this.wpRootDirectory.Controls.Add(this.gpPanelRootOu);
			this.wpRootDirectory.Controls.Add(this.btnADPropertiesImport);
			this.wpRootDirectory.Location = new System.Drawing.Point(7, 102);
			this.wpRootDirectory.Name = "wpRootDirectory";
			this.wpRootDirectory.NextButtonEnabled = DevComponents.DotNetBar.eWizardButtonState.True;
			this.wpRootDirectory.PageDescription = "< Wizard step description >";
			this.wpRootDirectory.PageTitle = "Select Root Directory and choose ObjectTypes for Create";
			this.wpRootDirectory.Size = new System.Drawing.Size(718, 347);
			// 
			// 
			// 
			this.wpRootDirectory.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.wpRootDirectory.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.wpRootDirectory.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.wpRootDirectory.TabIndex = 19;
			// 
			// gpSelectObjectTypes
			// 
			this.gpSelectObjectTypes.BackColor = System.Drawing.Color.White;
			// 
			// 
			// 
			this.gpSelectObjectTypes.CanvasColor = System.Drawing.SystemColors.Control;
			this.gpSelectObjectTypes.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.gpSelectObjectTypes.Controls.Add(this.lblTipDirectoryChooseObjectTypes);
			this.gpSelectObjectTypes.Controls.Add(this.chkCreateContacts);
			this.gpSelectObjectTypes.Controls.Add(this.chkCreateGroups);
			this.gpSelectObjectTypes.Controls.Add(this.chkChangePolicyObject);
			this.gpSelectObjectTypes.Controls.Add(this.chkCreateUSer);
			this.gpSelectObjectTypes.Controls.Add(this.chkCreateOus);
			// 
			// 
			// 
			this.gpSelectObjectTypes.DisabledBackColor = System.Drawing.Color.Empty;
			this.gpSelectObjectTypes.Location = new System.Drawing.Point(239, 208);
			this.gpSelectObjectTypes.Name = "gpSelectObjectTypes";
			this.gpSelectObjectTypes.Size = new System.Drawing.Size(448, 133);
			// 
			// 
			// 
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
			// 
			// 
			// 
			this.gpSelectObjectTypes.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			// 
			// 
			// 
			this.gpSelectObjectTypes.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.gpSelectObjectTypes.TabIndex = 64;
			this.gpSelectObjectTypes.Text = "Choose Object Types for Create";
			// 
			// lblTipDirectoryChooseObjectTypes
			// 
			// 
			// 
			// 
			this.lblTipDirectoryChooseObjectTypes.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.lblTipDirectoryChooseObjectTypes.Image = ((System.Drawing.Image)(resources.GetObject("lblTipDirectoryChooseObjectTypes.Image")));
			this.lblTipDirectoryChooseObjectTypes.Location = new System.Drawing.Point(385, 3);
			this.lblTipDirectoryChooseObjectTypes.Name = "lblTipDirectoryChooseObjectTypes";
			this.lblTipDirectoryChooseObjectTypes.Size = new System.Drawing.Size(33, 23);
			// 
			// 
			// 
			this.superTooltip1.SetSuperTooltip(this.lblTipDirectoryChooseObjectTypes, new DevComponents.DotNetBar.SuperTooltipInfo("Export Policy", "Click here for help.", "You configure an export policy if you want to send directory information to another exchange organization. ", ((System.Drawing.Image)(resources.GetObject("lblTipDirectoryChooseObjectTypes.SuperTooltip"))), ((System.Drawing.Image)(resources.GetObject("lblTipDirectoryChooseObjectTypes.SuperTooltip1"))), DevComponents.DotNetBar.eTooltipColor.System, true, false, new System.Drawing.Size(0, 0)));
			this.lblTipDirectoryChooseObjectTypes.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.lblTipDirectoryChooseObjectTypes.TabIndex = 50;
			// 
			// chkCreateContacts
			// 
			// 
			// 
			// 
			this.chkCreateContacts.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.chkCreateContacts.Location = new System.Drawing.Point(143, 3);
			this.chkCreateContacts.Name = "chkCreateContacts";
			this.chkCreateContacts.Size = new System.Drawing.Size(101, 23);
			this.chkCreateContacts.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.chkCreateContacts.TabIndex = 47;
			this.chkCreateContacts.Text = "Create Contacts";
			this.chkCreateContacts.CheckedChanged += new System.EventHandler(this.chkCreateContacts_CheckedChanged);
			// 
			// chkCreateGroups
			// 
			// 
			// 
			// 
			this.chkCreateGroups.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.chkCreateGroups.Location = new System.Drawing.Point(143, 29);
			this.chkCreateGroups.Name = "chkCreateGroups";
			this.chkCreateGroups.Size = new System.Drawing.Size(106, 23);
			this.chkCreateGroups.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.chkCreateGroups.TabIndex = 46;
			this.chkCreateGroups.Text = "Create Groups";
			this.chkCreateGroups.CheckedChanged += new System.EventHandler(this.chkCreateGroups_CheckedChanged);
			// 
			// chkChangePolicyObject
			// 
			// 
			// 
			// 
			this.chkChangePolicyObject.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.chkChangePolicyObject.Location = new System.Drawing.Point(8, 61);
			this.chkChangePolicyObject.Name = "chkChangePolicyObject";
			this.chkChangePolicyObject.Size = new System.Drawing.Size(140, 23);
			this.chkChangePolicyObject.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.chkChangePolicyObject.TabIndex = 45;
			this.chkChangePolicyObject.Text = "Change Policy Object";
			this.chkChangePolicyObject.Visible = false;
			this.chkChangePolicyObject.CheckedChanged += new System.EventHandler(this.chkCreateUSer_CheckedChanged);
			// 
			// chkCreateUSer
			// 
			// 
			// 
			// 
			this.chkCreateUSer.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.chkCreateUSer.Location = new System.Drawing.Point(8, 32);
			this.chkCreateUSer.Name = "chkCreateUSer";
			this.chkCreateUSer.Size = new System.Drawing.Size(82, 23);
			this.chkCreateUSer.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.chkCreateUSer.TabIndex = 45;
			this.chkCreateUSer.Text = "Create User";
			this.chkCreateUSer.CheckedChanged += new System.EventHandler(this.chkCreateUSer_CheckedChanged);
			// 
			// chkCreateOus
			// 
			// 
			// 
			// 
			this.chkCreateOus.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.chkCreateOus.Location = new System.Drawing.Point(8, 3);
			this.chkCreateOus.Name = "chkCreateOus";
			this.chkCreateOus.Size = new System.Drawing.Size(86, 23);
			this.chkCreateOus.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.chkCreateOus.TabIndex = 44;
			this.chkCreateOus.Text = "Create OUs";
			this.chkCreateOus.CheckedChanged += new System.EventHandler(this.chkCreateOus_CheckedChanged);
			// 
			// btnADSettingsImport
			// 
			this.btnADSettingsImport.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btnADSettingsImport.Location = new System.Drawing.Point(0, 0);
			this.btnADSettingsImport.Name = "btnADSettingsImport";
			this.btnADSettingsImport.Size = new System.Drawing.Size(0, 0);
			this.btnADSettingsImport.TabIndex = 62;
			// 
			// gpPanelRootOu
			// 
			this.gpPanelRootOu.BackColor = System.Drawing.Color.White;
			// 
			// 
			// 
			this.gpPanelRootOu.CanvasColor = System.Drawing.SystemColors.Control;
			this.gpPanelRootOu.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.gpPanelRootOu.Controls.Add(this.lblImportOUName);
			this.gpPanelRootOu.Controls.Add(this.lblImportOUDistinguishedName);
			this.gpPanelRootOu.Controls.Add(this.btnADChooseImport);
			this.gpPanelRootOu.Controls.Add(this.lblTipDirectoryChooseOu);
			// 
			// 
			// 
			this.gpPanelRootOu.DisabledBackColor = System.Drawing.Color.Empty;
			this.gpPanelRootOu.Location = new System.Drawing.Point(239, 12);
			this.gpPanelRootOu.Name = "gpPanelRootOu";
			this.gpPanelRootOu.Size = new System.Drawing.Size(448, 177);
			// 
			// 
			// 
			this.gpPanelRootOu.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
			this.gpPanelRootOu.Style.BackColorGradientAngle = 90;
			this.gpPanelRootOu.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
			this.gpPanelRootOu.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.gpPanelRootOu.Style.BorderBottomWidth = 1;
			this.gpPanelRootOu.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			this.gpPanelRootOu.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.gpPanelRootOu.Style.BorderLeftWidth = 1;
			this.gpPanelRootOu.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.gpPanelRootOu.Style.BorderRightWidth = 1;
			this.gpPanelRootOu.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.gpPanelRootOu.Style.BorderTopWidth = 1;
			this.gpPanelRootOu.Style.CornerDiameter = 4;
			this.gpPanelRootOu.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
			this.gpPanelRootOu.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
			this.gpPanelRootOu.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
			this.gpPanelRootOu.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
			// 
			// 
			// 
			this.gpPanelRootOu.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			// 
			// 
			// 
			this.gpPanelRootOu.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.gpPanelRootOu.TabIndex = 52;
			this.gpPanelRootOu.Text = "Select Root OU";
			// 
			// lblImportOUName
			// 
            this.lblImportOUName.AutoSize = true;
            // 
            // 
            // 
            this.lblImportOUName.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.lblImportOUName.Location = new System.Drawing.Point(8, 91);
			this.lblImportOUName.Name = "lblImportOUName";
			this.lblImportOUName.Size = new System.Drawing.Size(84, 15);
			this.lblImportOUName.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.lblImportOUName.TabIndex = 12;
			this.lblImportOUName.Text = "Nothing selected";
			// 
			// lblImportOUDistinguishedName
			// 
			this.lblImportOUDistinguishedName.AutoSize = true;
			// 
			// 
			// 
			this.lblImportOUDistinguishedName.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.lblImportOUDistinguishedName.Location = new System.Drawing.Point(8, 114);
			this.lblImportOUDistinguishedName.Name = "lblImportOUDistinguishedName";
			this.lblImportOUDistinguishedName.Size = new System.Drawing.Size(0, 0);
			this.lblImportOUDistinguishedName.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.lblImportOUDistinguishedName.TabIndex = 13;
			// 
			// btnADChooseImport
			// 
			this.btnADChooseImport.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btnADChooseImport.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
			this.btnADChooseImport.Image = ((System.Drawing.Image)(resources.GetObject("btnADChooseImport.Image")));
			this.btnADChooseImport.Location = new System.Drawing.Point(8, 16);
			this.btnADChooseImport.Name = "btnADChooseImport";
			this.btnADChooseImport.Size = new System.Drawing.Size(120, 32);
			this.btnADChooseImport.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.btnADChooseImport.TabIndex = 14;
			this.btnADChooseImport.Text = "Choose";
			this.btnADChooseImport.Click += new System.EventHandler(this.btnADChooseRoot_Click);
			// 
			// lblTipDirectoryChooseOu
			// 
			// 
			// 
			// 
			this.lblTipDirectoryChooseOu.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.lblTipDirectoryChooseOu.Image = ((System.Drawing.Image)(resources.GetObject("lblTipDirectoryChooseOu.Image")));
			this.lblTipDirectoryChooseOu.Location = new System.Drawing.Point(385, 16);
			this.lblTipDirectoryChooseOu.Name = "lblTipDirectoryChooseOu";
			this.lblTipDirectoryChooseOu.Size = new System.Drawing.Size(33, 23);
			// 
			// 
			// 
			this.superTooltip1.SetSuperTooltip(this.lblTipDirectoryChooseOu, new DevComponents.DotNetBar.SuperTooltipInfo("Export Policy", "Click here for help.", "You configure an export policy if you want to send directory information to another exchange organization. ", ((System.Drawing.Image)(resources.GetObject("lblTipDirectoryChooseOu.SuperTooltip"))), ((System.Drawing.Image)(resources.GetObject("lblTipDirectoryChooseOu.SuperTooltip1"))), DevComponents.DotNetBar.eTooltipColor.System, true, false, new System.Drawing.Size(0, 0)));
			this.lblTipDirectoryChooseOu.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.lblTipDirectoryChooseOu.TabIndex = 49;
			// 
			// btnADPropertiesImport
			// 
			this.btnADPropertiesImport.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btnADPropertiesImport.Location = new System.Drawing.Point(0, 0);
			this.btnADPropertiesImport.Name = "btnADPropertiesImport";
			this.btnADPropertiesImport.Size = new System.Drawing.Size(0, 0);
			this.btnADPropertiesImport.TabIndex = 63;
			// 
			// wpCreateOUs
			// 
			this.wpCreateOUs.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top 
            | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.wpCreateOUs.AntiAlias = false;
			this.wpCreateOUs.BackColor = System.Drawing.Color.Transparent;
			this.wpCreateOUs.Controls.Add(this.gpCreateOUs);
			this.wpCreateOUs.Location = new System.Drawing.Point(7, 102);
			this.wpCreateOUs.Name = "wpCreateOUs";
			this.wpCreateOUs.NextButtonEnabled = DevComponents.DotNetBar.eWizardButtonState.False;
			this.wpCreateOUs.PageDescription = "< Wizard step description >";
			this.wpCreateOUs.PageTitle = "Create OUs";
			this.wpCreateOUs.Size = new System.Drawing.Size(718, 347);
			// 
			// 
			// 
			this.wpCreateOUs.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.wpCreateOUs.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.wpCreateOUs.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.wpCreateOUs.TabIndex = 13;
			// 
			// gpCreateOUs
			// 
            this.gpCreateOUs.BackColor = System.Drawing.Color.White;
			// 
			// 
			// 
			this.gpCreateOUs.CanvasColor = System.Drawing.SystemColors.Control;
			this.gpCreateOUs.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.gpCreateOUs.Controls.Add(this.lblTipCreateOuDepth);
			this.gpCreateOUs.Controls.Add(this.lbOUdepth);
			this.gpCreateOUs.Controls.Add(this.iinputOUdepth);
			this.gpCreateOUs.Controls.Add(this.lblTipCreateOuNumber);
			this.gpCreateOUs.Controls.Add(this.lbOUNumber);
			this.gpCreateOUs.Controls.Add(this.iinputOuNumber);
			// 
			// 
			// 
			this.gpCreateOUs.DisabledBackColor = System.Drawing.Color.Empty;
			this.gpCreateOUs.Location = new System.Drawing.Point(249, 10);
			this.gpCreateOUs.Name = "gpCreateOUs";
			this.gpCreateOUs.Size = new System.Drawing.Size(436, 331);
			// 
			// 
			// 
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
			// 
			// 
			// 
			this.gpCreateOUs.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			// 
			// 
			// 
			this.gpCreateOUs.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.gpCreateOUs.TabIndex = 40;
			this.gpCreateOUs.Text = "Create OUs";
			// 
			// lblTipCreateOuDepth
			// 
			// 
			// 
			// 
			this.lblTipCreateOuDepth.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.lblTipCreateOuDepth.Image = ((System.Drawing.Image)(resources.GetObject("lblTipCreateOuDepth.Image")));
			this.lblTipCreateOuDepth.Location = new System.Drawing.Point(384, 45);
			this.lblTipCreateOuDepth.Name = "lblTipCreateOuDepth";
			this.lblTipCreateOuDepth.Size = new System.Drawing.Size(37, 23);
			// 
			// 
			// 
			this.superTooltip1.SetSuperTooltip(this.lblTipCreateOuDepth, new DevComponents.DotNetBar.SuperTooltipInfo("Export Policy", "Click here for help.", "You configure an export policy if you want to send directory information to another exchange organization. ", ((System.Drawing.Image)(resources.GetObject("lblTipCreateOuDepth.SuperTooltip"))), ((System.Drawing.Image)(resources.GetObject("lblTipCreateOuDepth.SuperTooltip1"))), DevComponents.DotNetBar.eTooltipColor.System, true, false, new System.Drawing.Size(0, 0)));
			this.lblTipCreateOuDepth.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.lblTipCreateOuDepth.TabIndex = 32;
			// 
			// lbOUdepth
			// 
			// 
			// 
			// 
			this.lbOUdepth.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.lbOUdepth.Location = new System.Drawing.Point(89, 45);
			this.lbOUdepth.Name = "lbOUdepth";
			this.lbOUdepth.Size = new System.Drawing.Size(77, 23);
			this.lbOUdepth.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.lbOUdepth.TabIndex = 6;
			this.lbOUdepth.Text = "OU depth";
			// 
			// iinputOUdepth
			// 
			// 
			// 
			// 
			this.iinputOUdepth.BackgroundStyle.Class = "DateTimeInputBackground";
			this.iinputOUdepth.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.iinputOUdepth.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
			this.iinputOUdepth.Location = new System.Drawing.Point(3, 45);
			this.iinputOUdepth.MinValue = 0;
			this.iinputOUdepth.Name = "iinputOUdepth";
			this.iinputOUdepth.ShowUpDown = true;
			this.iinputOUdepth.Size = new System.Drawing.Size(80, 20);
			this.iinputOUdepth.TabIndex = 5;
			// 
			// lblTipCreateOuNumber
			// 
			// 
			// 
			// 
			this.lblTipCreateOuNumber.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.lblTipCreateOuNumber.Image = ((System.Drawing.Image)(resources.GetObject("lblTipCreateOuNumber.Image")));
			this.lblTipCreateOuNumber.Location = new System.Drawing.Point(384, 2);
			this.lblTipCreateOuNumber.Name = "lblTipCreateOuNumber";
			this.lblTipCreateOuNumber.Size = new System.Drawing.Size(37, 23);
			// 
			// 
			// 
			this.superTooltip1.SetSuperTooltip(this.lblTipCreateOuNumber, new DevComponents.DotNetBar.SuperTooltipInfo("Export Policy", "Click here for help.", "You configure an export policy if you want to send directory information to another exchange organization. ", ((System.Drawing.Image)(resources.GetObject("lblTipCreateOuNumber.SuperTooltip"))), ((System.Drawing.Image)(resources.GetObject("lblTipCreateOuNumber.SuperTooltip1"))), DevComponents.DotNetBar.eTooltipColor.System, true, false, new System.Drawing.Size(0, 0)));
			this.lblTipCreateOuNumber.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.lblTipCreateOuNumber.TabIndex = 31;
			// 
			// lbOUNumber
			// 
			// 
			// 
			// 
			this.lbOUNumber.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.lbOUNumber.Location = new System.Drawing.Point(91, 5);
			this.lbOUNumber.Name = "lbOUNumber";
			this.lbOUNumber.Size = new System.Drawing.Size(62, 23);
			this.lbOUNumber.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.lbOUNumber.TabIndex = 4;
			this.lbOUNumber.Text = "OU Number";
			// 
			// iinputOuNumber
			// 
			// 
			// 
			// 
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
			// 
			// wpCreateUser
			// 
			this.wpCreateUser.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top 
            | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.wpCreateUser.AntiAlias = false;
			this.wpCreateUser.BackColor = System.Drawing.Color.Transparent;
			this.wpCreateUser.Controls.Add(this.usrCtrCreateUser1);
			this.wpCreateUser.Location = new System.Drawing.Point(7, 102);
			this.wpCreateUser.Name = "wpCreateUser";
			this.wpCreateUser.PageDescription = "< Wizard step description >";
			this.wpCreateUser.PageTitle = "Create User";
			this.wpCreateUser.Size = new System.Drawing.Size(718, 347);
			// 
			// 
			// 
			this.wpCreateUser.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.wpCreateUser.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.wpCreateUser.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.wpCreateUser.TabIndex = 20;
			 
			// 
			// usrCtrCreateUser1
			// 
            usrCtrCreateUser1.AdProperties = "";
            this.usrCtrCreateUser1.Location = new System.Drawing.Point(222, 10);
			this.usrCtrCreateUser1.MailSettings = Lib.MailSettings.None;
			this.usrCtrCreateUser1.ManagedNumber = 0;
			this.usrCtrCreateUser1.ManagerNumber = 0;
			this.usrCtrCreateUser1.Name = "usrCtrCreateUser1";
			this.usrCtrCreateUser1.Size = new System.Drawing.Size(458, 331);
			this.usrCtrCreateUser1.TabIndex = 0;
			this.usrCtrCreateUser1.UserCreateDeep = Lib.Policy.CreateDeep.ThisOU;
			this.usrCtrCreateUser1.UserNumber = 1;
			// 
			// wpCreateUserExSettings
			// 
			this.wpCreateUserExSettings.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top 
            | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.wpCreateUserExSettings.AntiAlias = false;
			this.wpCreateUserExSettings.BackColor = System.Drawing.Color.Transparent;
			this.wpCreateUserExSettings.Controls.Add(this.usrCtrExchangeSettings1);
			this.wpCreateUserExSettings.Location = new System.Drawing.Point(7, 102);
			this.wpCreateUserExSettings.Name = "wpCreateUserExSettings";
			this.wpCreateUserExSettings.PageDescription = "< Wizard step description >";
			this.wpCreateUserExSettings.PageTitle = "Create User Mailbox";
			this.wpCreateUserExSettings.Size = new System.Drawing.Size(718, 347);
			// 
			// 
			// 
			this.wpCreateUserExSettings.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.wpCreateUserExSettings.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.wpCreateUserExSettings.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.wpCreateUserExSettings.TabIndex = 27;
			// 
			// usrCtrExchangeSettings1
			// 
			this.usrCtrExchangeSettings1.ConnectViaManagementShell = true;
			this.usrCtrExchangeSettings1.ExchangeCAS = "";
			this.usrCtrExchangeSettings1.ExchangeDataBases = ((System.Collections.Generic.List<string>)(resources.GetObject("usrCtrExchangeSettings1.ExchangeDataBases")));
			this.usrCtrExchangeSettings1.ExchangeVersion = WelleNix.ExchangeCommunications.ExchangeVersionIDs.Exchange2010SP1;
			this.usrCtrExchangeSettings1.Location = new System.Drawing.Point(232, 10);
			this.usrCtrExchangeSettings1.Name = "usrCtrExchangeSettings1";
			this.usrCtrExchangeSettings1.Size = new System.Drawing.Size(458, 331);
			this.usrCtrExchangeSettings1.TabIndex = 0;
			this.usrCtrExchangeSettings1.validatingChanged += new System.EventHandler<GUILibrary.usrCtrEventArgs>(this.usrCtrExchangeSettings1_validatingChanged);
			// 
			// wpCreateContacts
			// 
			this.wpCreateContacts.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top 
            | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.wpCreateContacts.AntiAlias = false;
			this.wpCreateContacts.BackColor = System.Drawing.Color.Transparent;
			this.wpCreateContacts.Controls.Add(this.gpCreateContacts);
			this.wpCreateContacts.Location = new System.Drawing.Point(7, 102);
			this.wpCreateContacts.Name = "wpCreateContacts";
			this.wpCreateContacts.PageDescription = "< Wizard step description >";
			this.wpCreateContacts.PageTitle = "Create Contacts";
			this.wpCreateContacts.Size = new System.Drawing.Size(718, 347);
			// 
			// 
			// 
			this.wpCreateContacts.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.wpCreateContacts.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.wpCreateContacts.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.wpCreateContacts.TabIndex = 21;
			// 
			// gpCreateContacts
			// 
            this.gpCreateContacts.BackColor = System.Drawing.Color.White;
			// 
			// 
			// 
			this.gpCreateContacts.CanvasColor = System.Drawing.SystemColors.Control;
			this.gpCreateContacts.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.gpCreateContacts.Controls.Add(this.lblTipCreateContactsManager);
			this.gpCreateContacts.Controls.Add(this.lblTipCreateContactsManaged);
			this.gpCreateContacts.Controls.Add(this.labelX33);
			this.gpCreateContacts.Controls.Add(this.labelX32);
			this.gpCreateContacts.Controls.Add(this.labelX31);
			this.gpCreateContacts.Controls.Add(this.lblTipCreateContactsMailOption);
			this.gpCreateContacts.Controls.Add(this.pnUserMailSettings);
			this.gpCreateContacts.Controls.Add(this.lblTipCreateContactsProperties);
			this.gpCreateContacts.Controls.Add(this.btnContactProperties);
			this.gpCreateContacts.Controls.Add(this.chkContactDeepestOUs);
			this.gpCreateContacts.Controls.Add(this.chkContactOUAndSubOus);
			this.gpCreateContacts.Controls.Add(this.lblTipCreateContactsDepth);
			this.gpCreateContacts.Controls.Add(this.chkContactThisOU);
			this.gpCreateContacts.Controls.Add(this.lbContactsManagerNumber);
			this.gpCreateContacts.Controls.Add(this.iinputContactsManagedNumber);
			this.gpCreateContacts.Controls.Add(this.iinputContactsManagerNumber);
			this.gpCreateContacts.Controls.Add(this.lblTipCreateContactsNumber);
			this.gpCreateContacts.Controls.Add(this.lbContactsNumber);
			this.gpCreateContacts.Controls.Add(this.iinputContactsNumber);
			// 
			// 
			// 
			this.gpCreateContacts.DisabledBackColor = System.Drawing.Color.Empty;
			this.gpCreateContacts.Location = new System.Drawing.Point(227, 10);
			this.gpCreateContacts.Name = "gpCreateContacts";
			this.gpCreateContacts.Size = new System.Drawing.Size(458, 331);
			// 
			// 
			// 
			this.gpCreateContacts.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
			this.gpCreateContacts.Style.BackColorGradientAngle = 90;
			this.gpCreateContacts.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
			this.gpCreateContacts.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.gpCreateContacts.Style.BorderBottomWidth = 1;
			this.gpCreateContacts.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			this.gpCreateContacts.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.gpCreateContacts.Style.BorderLeftWidth = 1;
			this.gpCreateContacts.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.gpCreateContacts.Style.BorderRightWidth = 1;
			this.gpCreateContacts.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.gpCreateContacts.Style.BorderTopWidth = 1;
			this.gpCreateContacts.Style.CornerDiameter = 4;
			this.gpCreateContacts.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
			this.gpCreateContacts.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
			this.gpCreateContacts.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
			this.gpCreateContacts.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
			// 
			// 
			// 
			this.gpCreateContacts.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			// 
			// 
			// 
			this.gpCreateContacts.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.gpCreateContacts.TabIndex = 46;
			this.gpCreateContacts.Text = "Create Contacts";
			// 
			// lblTipCreateContactsManager
			// 
			// 
			// 
			// 
			this.lblTipCreateContactsManager.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.lblTipCreateContactsManager.Image = ((System.Drawing.Image)(resources.GetObject("lblTipCreateContactsManager.Image")));
			this.lblTipCreateContactsManager.Location = new System.Drawing.Point(418, 40);
			this.lblTipCreateContactsManager.Name = "lblTipCreateContactsManager";
			this.lblTipCreateContactsManager.Size = new System.Drawing.Size(37, 23);
			// 
			// 
			// 
			this.superTooltip1.SetSuperTooltip(this.lblTipCreateContactsManager, new DevComponents.DotNetBar.SuperTooltipInfo("Export Policy", "Click here for help.", "You configure an export policy if you want to send directory information to another exchange organization. ", ((System.Drawing.Image)(resources.GetObject("lblTipCreateContactsManager.SuperTooltip"))), ((System.Drawing.Image)(resources.GetObject("lblTipCreateContactsManager.SuperTooltip1"))), DevComponents.DotNetBar.eTooltipColor.System, true, false, new System.Drawing.Size(0, 0)));
			this.lblTipCreateContactsManager.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.lblTipCreateContactsManager.TabIndex = 84;
			// 
			// lblTipCreateContactsManaged
			// 
			// 
			// 
			// 
			this.lblTipCreateContactsManaged.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.lblTipCreateContactsManaged.Image = ((System.Drawing.Image)(resources.GetObject("lblTipCreateContactsManaged.Image")));
			this.lblTipCreateContactsManaged.Location = new System.Drawing.Point(193, 40);
			this.lblTipCreateContactsManaged.Name = "lblTipCreateContactsManaged";
			this.lblTipCreateContactsManaged.Size = new System.Drawing.Size(33, 23);
			// 
			// 
			// 
			this.superTooltip1.SetSuperTooltip(this.lblTipCreateContactsManaged, new DevComponents.DotNetBar.SuperTooltipInfo("Export Policy", "Click here for help.", "You configure an export policy if you want to send directory information to another exchange organization. ", ((System.Drawing.Image)(resources.GetObject("lblTipCreateContactsManaged.SuperTooltip"))), ((System.Drawing.Image)(resources.GetObject("lblTipCreateContactsManaged.SuperTooltip1"))), DevComponents.DotNetBar.eTooltipColor.System, true, false, new System.Drawing.Size(0, 0)));
			this.lblTipCreateContactsManaged.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.lblTipCreateContactsManaged.TabIndex = 80;
			// 
			// labelX33
			// 
			// 
			// 
			// 
			this.labelX33.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.labelX33.Location = new System.Drawing.Point(3, 73);
			this.labelX33.Name = "labelX33";
			this.labelX33.Size = new System.Drawing.Size(53, 23);
			this.labelX33.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.labelX33.TabIndex = 76;
			this.labelX33.Text = "Deep";
			// 
			// labelX32
			// 
			// 
			// 
			// 
			this.labelX32.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.labelX32.Location = new System.Drawing.Point(3, 122);
			this.labelX32.Name = "labelX32";
			this.labelX32.Size = new System.Drawing.Size(53, 23);
			this.labelX32.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.labelX32.TabIndex = 75;
			this.labelX32.Text = "Mail:";
			// 
			// labelX31
			// 
			// 
			// 
			// 
			this.labelX31.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.labelX31.Location = new System.Drawing.Point(3, 35);
			this.labelX31.Name = "labelX31";
			this.labelX31.Size = new System.Drawing.Size(98, 23);
			this.labelX31.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.labelX31.TabIndex = 47;
			this.labelX31.Text = "Managed  Number";
			// 
			// lblTipCreateContactsMailOption
			// 
			// 
			// 
			// 
			this.lblTipCreateContactsMailOption.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.lblTipCreateContactsMailOption.Image = ((System.Drawing.Image)(resources.GetObject("lblTipCreateContactsMailOption.Image")));
			this.lblTipCreateContactsMailOption.Location = new System.Drawing.Point(418, 130);
			this.lblTipCreateContactsMailOption.Name = "lblTipCreateContactsMailOption";
			this.lblTipCreateContactsMailOption.Size = new System.Drawing.Size(37, 23);
			// 
			// 
			// 
			this.superTooltip1.SetSuperTooltip(this.lblTipCreateContactsMailOption, new DevComponents.DotNetBar.SuperTooltipInfo("Export Policy", "Click here for help.", "You configure an export policy if you want to send directory information to another exchange organization. ", ((System.Drawing.Image)(resources.GetObject("lblTipCreateContactsMailOption.SuperTooltip"))), ((System.Drawing.Image)(resources.GetObject("lblTipCreateContactsMailOption.SuperTooltip1"))), DevComponents.DotNetBar.eTooltipColor.System, true, false, new System.Drawing.Size(0, 0)));
			this.lblTipCreateContactsMailOption.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.lblTipCreateContactsMailOption.TabIndex = 46;
			// 
			// pnUserMailSettings
			// 
			// 
			// 
			// 
			this.pnUserMailSettings.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.pnUserMailSettings.CanvasColor = System.Drawing.Color.Transparent;
			this.pnUserMailSettings.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.pnUserMailSettings.Controls.Add(this.chkContactMailEnabled);
			this.pnUserMailSettings.Controls.Add(this.chkContactNoMail);
			// 
			// 
			// 
			this.pnUserMailSettings.DisabledBackColor = System.Drawing.Color.Empty;
			this.pnUserMailSettings.Location = new System.Drawing.Point(62, 108);
			this.pnUserMailSettings.Name = "pnUserMailSettings";
			this.pnUserMailSettings.Size = new System.Drawing.Size(277, 45);
			// 
			// 
			// 
			this.pnUserMailSettings.Style.Alignment = System.Drawing.StringAlignment.Center;
			this.pnUserMailSettings.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			this.pnUserMailSettings.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
			this.pnUserMailSettings.Style.GradientAngle = 90;
			this.pnUserMailSettings.TabIndex = 45;
			// 
			// chkContactMailEnabled
			// 
			this.chkContactMailEnabled.AutoSize = true;
			this.chkContactMailEnabled.BackColor = System.Drawing.Color.Transparent;
			// 
			// 
			// 
			this.chkContactMailEnabled.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.chkContactMailEnabled.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
			this.chkContactMailEnabled.Location = new System.Drawing.Point(100, 14);
			this.chkContactMailEnabled.Name = "chkContactMailEnabled";
			this.chkContactMailEnabled.Size = new System.Drawing.Size(83, 15);
			this.chkContactMailEnabled.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.chkContactMailEnabled.TabIndex = 34;
			this.chkContactMailEnabled.Text = "MailEnabled";
			// 
			// chkContactNoMail
			// 
			this.chkContactNoMail.AutoSize = true;
			// 
			// 
			// 
			this.chkContactNoMail.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.chkContactNoMail.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
			this.chkContactNoMail.Checked = true;
			this.chkContactNoMail.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkContactNoMail.CheckValue = "Y";
			this.chkContactNoMail.Location = new System.Drawing.Point(9, 14);
			this.chkContactNoMail.Name = "chkContactNoMail";
			this.chkContactNoMail.Size = new System.Drawing.Size(49, 15);
			this.chkContactNoMail.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.chkContactNoMail.TabIndex = 33;
			this.chkContactNoMail.Text = "None";
			// 
			// lblTipCreateContactsProperties
			// 
			// 
			// 
			// 
			this.lblTipCreateContactsProperties.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.lblTipCreateContactsProperties.Image = ((System.Drawing.Image)(resources.GetObject("lblTipCreateContactsProperties.Image")));
			this.lblTipCreateContactsProperties.Location = new System.Drawing.Point(418, 189);
			this.lblTipCreateContactsProperties.Name = "lblTipCreateContactsProperties";
			this.lblTipCreateContactsProperties.Size = new System.Drawing.Size(37, 23);
			// 
			// 
			// 
			this.superTooltip1.SetSuperTooltip(this.lblTipCreateContactsProperties, new DevComponents.DotNetBar.SuperTooltipInfo("Export Policy", "Click here for help.", "You configure an export policy if you want to send directory information to another exchange organization. ", ((System.Drawing.Image)(resources.GetObject("lblTipCreateContactsProperties.SuperTooltip"))), ((System.Drawing.Image)(resources.GetObject("lblTipCreateContactsProperties.SuperTooltip1"))), DevComponents.DotNetBar.eTooltipColor.System, true, false, new System.Drawing.Size(0, 0)));
			this.lblTipCreateContactsProperties.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.lblTipCreateContactsProperties.TabIndex = 37;
			// 
			// btnContactProperties
			// 
			this.btnContactProperties.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btnContactProperties.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
			this.btnContactProperties.Image = ((System.Drawing.Image)(resources.GetObject("btnContactProperties.Image")));
			this.btnContactProperties.Location = new System.Drawing.Point(11, 180);
			this.btnContactProperties.Name = "btnContactProperties";
			this.btnContactProperties.Size = new System.Drawing.Size(109, 32);
			this.btnContactProperties.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.btnContactProperties.TabIndex = 36;
			this.btnContactProperties.Text = "Properties";
			this.btnContactProperties.Click += new System.EventHandler(this.btnContactProperties_Click);
			// 
			// chkContactDeepestOUs
			// 
			this.chkContactDeepestOUs.AutoSize = true;
			// 
			// 
			// 
			this.chkContactDeepestOUs.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.chkContactDeepestOUs.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
			this.chkContactDeepestOUs.Location = new System.Drawing.Point(264, 74);
			this.chkContactDeepestOUs.Name = "chkContactDeepestOUs";
			this.chkContactDeepestOUs.Size = new System.Drawing.Size(88, 15);
			this.chkContactDeepestOUs.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.chkContactDeepestOUs.TabIndex = 35;
			this.chkContactDeepestOUs.Text = "Deepest OUs";
			// 
			// chkContactOUAndSubOus
			// 
			this.chkContactOUAndSubOus.AutoSize = true;
			// 
			// 
			// 
			this.chkContactOUAndSubOus.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.chkContactOUAndSubOus.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
			this.chkContactOUAndSubOus.Location = new System.Drawing.Point(162, 73);
			this.chkContactOUAndSubOus.Name = "chkContactOUAndSubOus";
			this.chkContactOUAndSubOus.Size = new System.Drawing.Size(96, 15);
			this.chkContactOUAndSubOus.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.chkContactOUAndSubOus.TabIndex = 34;
			this.chkContactOUAndSubOus.Text = "OU + Sub OUs";
			// 
			// lblTipCreateContactsDepth
			// 
			// 
			// 
			// 
			this.lblTipCreateContactsDepth.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.lblTipCreateContactsDepth.Image = ((System.Drawing.Image)(resources.GetObject("lblTipCreateContactsDepth.Image")));
			this.lblTipCreateContactsDepth.Location = new System.Drawing.Point(418, 73);
			this.lblTipCreateContactsDepth.Name = "lblTipCreateContactsDepth";
			this.lblTipCreateContactsDepth.Size = new System.Drawing.Size(37, 23);
			// 
			// 
			// 
			this.superTooltip1.SetSuperTooltip(this.lblTipCreateContactsDepth, new DevComponents.DotNetBar.SuperTooltipInfo("Export Policy", "Click here for help.", "You configure an export policy if you want to send directory information to another exchange organization. ", ((System.Drawing.Image)(resources.GetObject("lblTipCreateContactsDepth.SuperTooltip"))), ((System.Drawing.Image)(resources.GetObject("lblTipCreateContactsDepth.SuperTooltip1"))), DevComponents.DotNetBar.eTooltipColor.System, true, false, new System.Drawing.Size(0, 0)));
			this.lblTipCreateContactsDepth.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.lblTipCreateContactsDepth.TabIndex = 33;
			// 
			// chkContactThisOU
			// 
			this.chkContactThisOU.AutoSize = true;
			// 
			// 
			// 
			this.chkContactThisOU.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.chkContactThisOU.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
			this.chkContactThisOU.Checked = true;
			this.chkContactThisOU.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkContactThisOU.CheckValue = "Y";
			this.chkContactThisOU.Location = new System.Drawing.Point(71, 74);
			this.chkContactThisOU.Name = "chkContactThisOU";
			this.chkContactThisOU.Size = new System.Drawing.Size(85, 15);
			this.chkContactThisOU.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.chkContactThisOU.TabIndex = 32;
			this.chkContactThisOU.Text = "Only this OU";
		}
    }
}
