/*
 * Sets the layout, styling, tooltips and event handlers for several tab panels of the main form:
 * policy test, Exchange settings, security attribute, property changes and object deletion counts.
 */
using System.Windows.Forms;
using System;
using System.Net.NetworkInformation;
using System.Drawing;
using System.Collections.Generic;
using System.Drawing.Drawing2D;
using WelleNix;
using DevComponents.DotNetBar;

namespace GUILibrary
{
    /// <summary>
    /// Main Class of the programm.
    /// </summary>
    public partial class FrmMain : DevComponents.DotNetBar.Office2007Form
    {
		/// <summary>
		/// Only assigns properties, so every referenced control must already be constructed. Images
		/// and the Exchange database list come from the form's resources through the resource
		/// manager.
		/// </summary>
		private void InitializeComponentPart6()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMain));
			this.lblFinishError.Size = new System.Drawing.Size(70, 19);
			this.lblFinishError.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.lblFinishError.TabIndex = 12;
			this.lblFinishError.Text = "Error";
			// lvPolicyTest
			this.lvPolicyTest.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.lvPolicyTest.Border.Class = "ListViewBorder";
			this.lvPolicyTest.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.lvPolicyTest.DisabledBackColor = System.Drawing.Color.Empty;
			this.lvPolicyTest.FullRowSelect = true;
			this.lvPolicyTest.GridLines = true;
			this.lvPolicyTest.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
			this.lvPolicyTest.HideSelection = false;
			this.lvPolicyTest.Location = new System.Drawing.Point(8, 37);
			this.lvPolicyTest.Margin = new System.Windows.Forms.Padding(2);
			this.lvPolicyTest.Name = "lvPolicyTest";
			this.lvPolicyTest.Size = new System.Drawing.Size(607, 156);
			this.lvPolicyTest.SmallImageList = this.imageListPolicyTest;
			this.lvPolicyTest.TabIndex = 11;
			this.lvPolicyTest.UseCompatibleStateImageBehavior = false;
			this.lvPolicyTest.View = System.Windows.Forms.View.Details;
			// imageListPolicyTest
			this.imageListPolicyTest.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
			this.imageListPolicyTest.ImageSize = new System.Drawing.Size(16, 16);
			this.imageListPolicyTest.TransparentColor = System.Drawing.Color.Transparent;
			// tabItemDetailsTestPolicy
			this.tabItemDetailsTestPolicy.AttachedControl = this.tabDetailsTestPolicy;
			this.tabItemDetailsTestPolicy.Name = "tabItemDetailsTestPolicy";
			this.tabItemDetailsTestPolicy.Text = "Test policy";
			this.tabItemDetailsTestPolicy.Visible = false;
			// tabDetailsCreateUserExchangeSettings
			this.tabDetailsCreateUserExchangeSettings.AutoScroll = true;
			this.tabDetailsCreateUserExchangeSettings.Controls.Add(this.usrCtrExchangeSettings1);
			this.tabDetailsCreateUserExchangeSettings.DisabledBackColor = System.Drawing.Color.Empty;
			this.tabDetailsCreateUserExchangeSettings.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabDetailsCreateUserExchangeSettings.Location = new System.Drawing.Point(0, 25);
			this.tabDetailsCreateUserExchangeSettings.Name = "tabDetailsCreateUserExchangeSettings";
			this.tabDetailsCreateUserExchangeSettings.Padding = new System.Windows.Forms.Padding(1);
			this.tabDetailsCreateUserExchangeSettings.Size = new System.Drawing.Size(622, 199);
			this.tabDetailsCreateUserExchangeSettings.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(251)))), ((int)(((byte)(255)))));
			this.tabDetailsCreateUserExchangeSettings.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
			this.tabDetailsCreateUserExchangeSettings.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(165)))), ((int)(((byte)(199)))));
			this.tabDetailsCreateUserExchangeSettings.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right) 
            | DevComponents.DotNetBar.eBorderSide.Bottom)));
			this.tabDetailsCreateUserExchangeSettings.Style.GradientAngle = 90;
			this.tabDetailsCreateUserExchangeSettings.TabIndex = 21;
			this.tabDetailsCreateUserExchangeSettings.TabItem = this.tabItemDetailsCreateUserExchangeSettings;
			// usrCtrExchangeSettings1
			this.usrCtrExchangeSettings1.ConnectViaManagementShell = true;
			this.usrCtrExchangeSettings1.ExchangeCAS = "";
			this.usrCtrExchangeSettings1.ExchangeDataBases = ((System.Collections.Generic.List<string>)(resources.GetObject("usrCtrExchangeSettings1.ExchangeDataBases")));
			this.usrCtrExchangeSettings1.ExchangeVersion = WelleNix.ExchangeCommunications.ExchangeVersionIDs.Exchange2010;
			this.usrCtrExchangeSettings1.Location = new System.Drawing.Point(16, 9);
			this.usrCtrExchangeSettings1.Name = "usrCtrExchangeSettings1";
			this.usrCtrExchangeSettings1.Size = new System.Drawing.Size(458, 293);
			this.usrCtrExchangeSettings1.TabIndex = 0;
			this.usrCtrExchangeSettings1.valueChanged += new System.EventHandler<GUILibrary.usrCtrEventArgs>(this.usrCtrExchangeSettings1_valueChanged);
			// tabItemDetailsCreateUserExchangeSettings
			this.tabItemDetailsCreateUserExchangeSettings.AttachedControl = this.tabDetailsCreateUserExchangeSettings;
			this.tabItemDetailsCreateUserExchangeSettings.Name = "tabItemDetailsCreateUserExchangeSettings";
			this.tabItemDetailsCreateUserExchangeSettings.Text = "CreateUserExchangeSettings";
			// tabControlPanel1
			this.tabControlPanel1.AutoScroll = true;
			this.tabControlPanel1.Controls.Add(this.gpChangePropSecHeader);
			this.tabControlPanel1.DisabledBackColor = System.Drawing.Color.Empty;
			this.tabControlPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabControlPanel1.Location = new System.Drawing.Point(0, 25);
			this.tabControlPanel1.Name = "tabControlPanel1";
			this.tabControlPanel1.Padding = new System.Windows.Forms.Padding(1);
			this.tabControlPanel1.Size = new System.Drawing.Size(622, 199);
			this.tabControlPanel1.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(251)))), ((int)(((byte)(255)))));
			this.tabControlPanel1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
			this.tabControlPanel1.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(165)))), ((int)(((byte)(199)))));
			this.tabControlPanel1.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right) 
            | DevComponents.DotNetBar.eBorderSide.Bottom)));
			this.tabControlPanel1.Style.GradientAngle = 90;
			this.tabControlPanel1.TabIndex = 17;
			this.tabControlPanel1.TabItem = this.tabItemDetailsChangePropSecurityAttrib;
			// gpChangePropSecHeader
			this.gpChangePropSecHeader.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.gpChangePropSecHeader.CanvasColor = System.Drawing.SystemColors.Control;
			this.gpChangePropSecHeader.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.gpChangePropSecHeader.Controls.Add(this.txtChangeSecurityProperty);
			this.gpChangePropSecHeader.Controls.Add(this.lblChangePropSecAttribReplaceSTT);
			this.gpChangePropSecHeader.Controls.Add(this.chkChangePropSecReplace);
			this.gpChangePropSecHeader.Controls.Add(this.lblChangePropSecAttribNameSTT);
			this.gpChangePropSecHeader.Controls.Add(this.lbChangePropSecProperty);
			this.gpChangePropSecHeader.Controls.Add(this.lvChangePolicyNames);
			this.gpChangePropSecHeader.Controls.Add(this.lbChangePropSecHeader);
			this.gpChangePropSecHeader.Controls.Add(this.txtChangeSecurityName);
			this.gpChangePropSecHeader.Controls.Add(this.lbChangePropSecAttrib);
			this.gpChangePropSecHeader.Controls.Add(this.lblChangePropSecAttribValueSTT);
			this.gpChangePropSecHeader.DisabledBackColor = System.Drawing.Color.Empty;
			this.gpChangePropSecHeader.Location = new System.Drawing.Point(1, 1);
			this.gpChangePropSecHeader.MinimumSize = new System.Drawing.Size(603, 315);
			this.gpChangePropSecHeader.Name = "gpChangePropSecHeader";
			this.gpChangePropSecHeader.Size = new System.Drawing.Size(603, 315);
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
			this.gpChangePropSecHeader.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
			this.gpChangePropSecHeader.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
			this.gpChangePropSecHeader.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.gpChangePropSecHeader.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.gpChangePropSecHeader.TabIndex = 88;
			this.gpChangePropSecHeader.Text = "Security Attribute";
			// txtChangeSecurityProperty
			this.txtChangeSecurityProperty.Border.Class = "TextBoxBorder";
			this.txtChangeSecurityProperty.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.txtChangeSecurityProperty.Enabled = false;
			this.txtChangeSecurityProperty.Location = new System.Drawing.Point(106, 26);
			this.txtChangeSecurityProperty.Name = "txtChangeSecurityProperty";
			this.txtChangeSecurityProperty.Size = new System.Drawing.Size(196, 20);
			this.txtChangeSecurityProperty.TabIndex = 84;
			this.txtChangeSecurityProperty.TextChanged += new System.EventHandler(this.txtChangeSecurityProperty_TextChanged);
			// lblChangePropSecAttribReplaceSTT
			this.lblChangePropSecAttribReplaceSTT.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.lblChangePropSecAttribReplaceSTT.Image = ((System.Drawing.Image)(resources.GetObject("lblChangePropSecAttribReplaceSTT.Image")));
			this.lblChangePropSecAttribReplaceSTT.Location = new System.Drawing.Point(439, 54);
			this.lblChangePropSecAttribReplaceSTT.Name = "lblChangePropSecAttribReplaceSTT";
			this.lblChangePropSecAttribReplaceSTT.Size = new System.Drawing.Size(37, 23);
			this.lblChangePropSecAttribReplaceSTT.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.lblChangePropSecAttribReplaceSTT.TabIndex = 91;
			// chkChangePropSecReplace
			this.chkChangePropSecReplace.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.chkChangePropSecReplace.Location = new System.Drawing.Point(341, 55);
			this.chkChangePropSecReplace.Name = "chkChangePropSecReplace";
			this.chkChangePropSecReplace.Size = new System.Drawing.Size(100, 21);
			this.chkChangePropSecReplace.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.chkChangePropSecReplace.TabIndex = 92;
			this.chkChangePropSecReplace.Text = "Replace value";
			this.chkChangePropSecReplace.CheckedChanged += new System.EventHandler(this.chkChangePropSecReplace_CheckedChanged);
			// lblChangePropSecAttribNameSTT
			this.lblChangePropSecAttribNameSTT.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.lblChangePropSecAttribNameSTT.Image = ((System.Drawing.Image)(resources.GetObject("lblChangePropSecAttribNameSTT.Image")));
			this.lblChangePropSecAttribNameSTT.Location = new System.Drawing.Point(308, 26);
			this.lblChangePropSecAttribNameSTT.Name = "lblChangePropSecAttribNameSTT";
			this.lblChangePropSecAttribNameSTT.Size = new System.Drawing.Size(37, 23);
			this.lblChangePropSecAttribNameSTT.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.superTooltip1.SetSuperTooltip(this.lblChangePropSecAttribNameSTT, new DevComponents.DotNetBar.SuperTooltipInfo("Export Policy", "Click here for help.", "You configure an export policy if you want to send directory information to anothe" +
        "r exchange organization. ", ((System.Drawing.Image)(resources.GetObject("lblChangePropSecAttribNameSTT.SuperTooltip"))), ((System.Drawing.Image)(resources.GetObject("lblChangePropSecAttribNameSTT.SuperTooltip1"))), DevComponents.DotNetBar.eTooltipColor.System, true, false, new System.Drawing.Size(0, 0)));
			this.lblChangePropSecAttribNameSTT.TabIndex = 56;
			// lbChangePropSecProperty
			this.lbChangePropSecProperty.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.lbChangePropSecProperty.Location = new System.Drawing.Point(12, 26);
			this.lbChangePropSecProperty.Name = "lbChangePropSecProperty";
			this.lbChangePropSecProperty.Size = new System.Drawing.Size(116, 23);
			this.lbChangePropSecProperty.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.lbChangePropSecProperty.TabIndex = 85;
			this.lbChangePropSecProperty.Text = "Security Property:";
			// lvChangePolicyNames
			this.lvChangePolicyNames.Border.Class = "ListViewBorder";
			this.lvChangePolicyNames.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.lvChangePolicyNames.DisabledBackColor = System.Drawing.Color.Empty;
			this.lvChangePolicyNames.FullRowSelect = true;
			this.lvChangePolicyNames.GridLines = true;
			this.lvChangePolicyNames.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
			this.lvChangePolicyNames.HideSelection = false;
			this.lvChangePolicyNames.Location = new System.Drawing.Point(15, 89);
			this.lvChangePolicyNames.MultiSelect = false;
			this.lvChangePolicyNames.Name = "lvChangePolicyNames";
			this.lvChangePolicyNames.Size = new System.Drawing.Size(443, 201);
			this.lvChangePolicyNames.TabIndex = 82;
			this.lvChangePolicyNames.TileSize = new System.Drawing.Size(1, 1);
			this.lvChangePolicyNames.UseCompatibleStateImageBehavior = false;
			this.lvChangePolicyNames.View = System.Windows.Forms.View.Details;
			this.lvChangePolicyNames.SelectedIndexChanged += new System.EventHandler(this.lvChangePolicyNames_SelectedIndexChanged);
			// lbChangePropSecHeader
			this.lbChangePropSecHeader.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.lbChangePropSecHeader.Location = new System.Drawing.Point(12, 0);
			this.lbChangePropSecHeader.Name = "lbChangePropSecHeader";
			this.lbChangePropSecHeader.Size = new System.Drawing.Size(426, 22);
			this.lbChangePropSecHeader.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.lbChangePropSecHeader.TabIndex = 86;
			this.lbChangePropSecHeader.Text = "Select the Security Property and its Value of the Objects you want to modify:";
			// txtChangeSecurityName
			this.txtChangeSecurityName.Border.Class = "TextBoxBorder";
			this.txtChangeSecurityName.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.txtChangeSecurityName.Enabled = false;
			this.txtChangeSecurityName.Location = new System.Drawing.Point(106, 55);
			this.txtChangeSecurityName.Name = "txtChangeSecurityName";
			this.txtChangeSecurityName.Size = new System.Drawing.Size(196, 20);
			this.txtChangeSecurityName.TabIndex = 83;
			this.txtChangeSecurityName.TextChanged += new System.EventHandler(this.txtChangeSecurityName_TextChanged);
			// lbChangePropSecAttrib
			this.lbChangePropSecAttrib.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.lbChangePropSecAttrib.Location = new System.Drawing.Point(12, 54);
			this.lbChangePropSecAttrib.Name = "lbChangePropSecAttrib";
			this.lbChangePropSecAttrib.Size = new System.Drawing.Size(116, 23);
			this.lbChangePropSecAttrib.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.lbChangePropSecAttrib.TabIndex = 86;
			this.lbChangePropSecAttrib.Text = "Security Value:";
			// lblChangePropSecAttribValueSTT
			this.lblChangePropSecAttribValueSTT.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.lblChangePropSecAttribValueSTT.Image = ((System.Drawing.Image)(resources.GetObject("lblChangePropSecAttribValueSTT.Image")));
			this.lblChangePropSecAttribValueSTT.Location = new System.Drawing.Point(308, 52);
			this.lblChangePropSecAttribValueSTT.Name = "lblChangePropSecAttribValueSTT";
			this.lblChangePropSecAttribValueSTT.Size = new System.Drawing.Size(37, 23);
			this.lblChangePropSecAttribValueSTT.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.superTooltip1.SetSuperTooltip(this.lblChangePropSecAttribValueSTT, new DevComponents.DotNetBar.SuperTooltipInfo("Export Policy", "Click here for help.", "You configure an export policy if you want to send directory information to anothe" +
        "r exchange organization. ", ((System.Drawing.Image)(resources.GetObject("lblChangePropSecAttribValueSTT.SuperTooltip"))), ((System.Drawing.Image)(resources.GetObject("lblChangePropSecAttribValueSTT.SuperTooltip1"))), DevComponents.DotNetBar.eTooltipColor.System, true, false, new System.Drawing.Size(0, 0)));
			this.lblChangePropSecAttribValueSTT.TabIndex = 87;
			// tabItemDetailsChangePropSecurityAttrib
			this.tabItemDetailsChangePropSecurityAttrib.AttachedControl = this.tabControlPanel1;
			this.tabItemDetailsChangePropSecurityAttrib.Name = "tabItemDetailsChangePropSecurityAttrib";
			this.tabItemDetailsChangePropSecurityAttrib.Text = "Security Attribute";
			// tabControlPanel3
			this.tabControlPanel3.AutoScroll = true;
			this.tabControlPanel3.Controls.Add(this.panelEx5);
			this.tabControlPanel3.DisabledBackColor = System.Drawing.Color.Empty;
			this.tabControlPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabControlPanel3.Location = new System.Drawing.Point(0, 25);
			this.tabControlPanel3.Name = "tabControlPanel3";
			this.tabControlPanel3.Padding = new System.Windows.Forms.Padding(1);
			this.tabControlPanel3.Size = new System.Drawing.Size(622, 199);
			this.tabControlPanel3.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(251)))), ((int)(((byte)(255)))));
			this.tabControlPanel3.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
			this.tabControlPanel3.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(165)))), ((int)(((byte)(199)))));
			this.tabControlPanel3.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right) 
            | DevComponents.DotNetBar.eBorderSide.Bottom)));
			this.tabControlPanel3.Style.GradientAngle = 90;
			this.tabControlPanel3.TabIndex = 19;
			this.tabControlPanel3.TabItem = this.tabItemDetailsChangePropProperties;
			// panelEx5
			this.panelEx5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.panelEx5.CanvasColor = System.Drawing.SystemColors.Control;
			this.panelEx5.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.panelEx5.Controls.Add(this.gpChangePropChooseProperties);
			this.panelEx5.DisabledBackColor = System.Drawing.Color.Empty;
			this.panelEx5.Location = new System.Drawing.Point(1, 0);
			this.panelEx5.MinimumSize = new System.Drawing.Size(606, 314);
			this.panelEx5.Name = "panelEx5";
			this.panelEx5.Size = new System.Drawing.Size(606, 314);
			this.panelEx5.Style.Alignment = System.Drawing.StringAlignment.Center;
			this.panelEx5.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
			this.panelEx5.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
			this.panelEx5.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
			this.panelEx5.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			this.panelEx5.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
			this.panelEx5.Style.GradientAngle = 90;
			this.panelEx5.TabIndex = 92;
			this.panelEx5.Text = "panelEx5";
			// gpChangePropChooseProperties
			this.gpChangePropChooseProperties.CanvasColor = System.Drawing.SystemColors.Control;
			this.gpChangePropChooseProperties.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.gpChangePropChooseProperties.Controls.Add(this.lblChangePropPropertiesAddSTT);
			this.gpChangePropChooseProperties.Controls.Add(this.lblChangePropPropertiesChangeSTT);
			this.gpChangePropChooseProperties.Controls.Add(this.butChangePropModProperty);
			this.gpChangePropChooseProperties.Controls.Add(this.butChangePropDelProperty);
			this.gpChangePropChooseProperties.Controls.Add(this.butChangePropAddProperty);
			this.gpChangePropChooseProperties.Controls.Add(this.lvChangeProperties);
			this.gpChangePropChooseProperties.Controls.Add(this.lbChangePropertyList);
			this.gpChangePropChooseProperties.Controls.Add(this.lvChangePropertyList);
			this.gpChangePropChooseProperties.Controls.Add(this.lbChangePropsPropertylist);
			this.gpChangePropChooseProperties.DisabledBackColor = System.Drawing.Color.Empty;
			this.gpChangePropChooseProperties.Location = new System.Drawing.Point(4, 8);
			this.gpChangePropChooseProperties.Name = "gpChangePropChooseProperties";
			this.gpChangePropChooseProperties.Size = new System.Drawing.Size(579, 302);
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
			this.gpChangePropChooseProperties.TabIndex = 91;
			this.gpChangePropChooseProperties.Text = "Choose Properties to modify";
			// lblChangePropPropertiesAddSTT
			this.lblChangePropPropertiesAddSTT.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.lblChangePropPropertiesAddSTT.Image = ((System.Drawing.Image)(resources.GetObject("lblChangePropPropertiesAddSTT.Image")));
			this.lblChangePropPropertiesAddSTT.Location = new System.Drawing.Point(530, 3);
			this.lblChangePropPropertiesAddSTT.Name = "lblChangePropPropertiesAddSTT";
			this.lblChangePropPropertiesAddSTT.Size = new System.Drawing.Size(27, 23);
			this.lblChangePropPropertiesAddSTT.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.superTooltip1.SetSuperTooltip(this.lblChangePropPropertiesAddSTT, new DevComponents.DotNetBar.SuperTooltipInfo("Export Policy", "Click here for help.", "You configure an export policy if you want to send directory information to anothe" +
        "r exchange organization. ", ((System.Drawing.Image)(resources.GetObject("lblChangePropPropertiesAddSTT.SuperTooltip"))), ((System.Drawing.Image)(resources.GetObject("lblChangePropPropertiesAddSTT.SuperTooltip1"))), DevComponents.DotNetBar.eTooltipColor.System, true, false, new System.Drawing.Size(0, 0)));
			this.lblChangePropPropertiesAddSTT.TabIndex = 92;
			// lblChangePropPropertiesChangeSTT
			this.lblChangePropPropertiesChangeSTT.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.lblChangePropPropertiesChangeSTT.Image = ((System.Drawing.Image)(resources.GetObject("lblChangePropPropertiesChangeSTT.Image")));
			this.lblChangePropPropertiesChangeSTT.Location = new System.Drawing.Point(119, 2);
			this.lblChangePropPropertiesChangeSTT.Name = "lblChangePropPropertiesChangeSTT";
			this.lblChangePropPropertiesChangeSTT.Size = new System.Drawing.Size(27, 23);
			this.lblChangePropPropertiesChangeSTT.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.superTooltip1.SetSuperTooltip(this.lblChangePropPropertiesChangeSTT, new DevComponents.DotNetBar.SuperTooltipInfo("Export Policy", "Click here for help.", "You configure an export policy if you want to send directory information to anothe" +
        "r exchange organization. ", ((System.Drawing.Image)(resources.GetObject("lblChangePropPropertiesChangeSTT.SuperTooltip"))), ((System.Drawing.Image)(resources.GetObject("lblChangePropPropertiesChangeSTT.SuperTooltip1"))), DevComponents.DotNetBar.eTooltipColor.System, true, false, new System.Drawing.Size(0, 0)));
			this.lblChangePropPropertiesChangeSTT.TabIndex = 89;
			// butChangePropModProperty
			this.butChangePropModProperty.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.butChangePropModProperty.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
			this.butChangePropModProperty.Enabled = false;
			this.butChangePropModProperty.Location = new System.Drawing.Point(279, 194);
			this.butChangePropModProperty.Name = "butChangePropModProperty";
			this.butChangePropModProperty.Size = new System.Drawing.Size(94, 38);
			this.butChangePropModProperty.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.butChangePropModProperty.TabIndex = 91;
			this.butChangePropModProperty.Text = "Modify PropertyRule";
			this.butChangePropModProperty.Click += new System.EventHandler(this.butChangePropModProperty_Click);
			// butChangePropDelProperty
			this.butChangePropDelProperty.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.butChangePropDelProperty.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
			this.butChangePropDelProperty.Enabled = false;
			this.butChangePropDelProperty.Location = new System.Drawing.Point(279, 239);
			this.butChangePropDelProperty.Name = "butChangePropDelProperty";
			this.butChangePropDelProperty.Size = new System.Drawing.Size(94, 38);
			this.butChangePropDelProperty.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.butChangePropDelProperty.TabIndex = 90;
			this.butChangePropDelProperty.Text = "Delete PropertyRule";
			this.butChangePropDelProperty.Click += new System.EventHandler(this.butChangePropDelProperty_Click);
			// butChangePropAddProperty
			this.butChangePropAddProperty.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.butChangePropAddProperty.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
			this.butChangePropAddProperty.Enabled = false;
			this.butChangePropAddProperty.Location = new System.Drawing.Point(279, 27);
			this.butChangePropAddProperty.Name = "butChangePropAddProperty";
			this.butChangePropAddProperty.Size = new System.Drawing.Size(94, 38);
			this.butChangePropAddProperty.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.butChangePropAddProperty.TabIndex = 89;
			this.butChangePropAddProperty.Text = "Add PropertyRule";
			this.butChangePropAddProperty.Click += new System.EventHandler(this.butChangePropAddProperty_Click);
			// lvChangeProperties
			this.lvChangeProperties.AutoArrange = false;
			this.lvChangeProperties.Border.Class = "ListViewBorder";
			this.lvChangeProperties.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.lvChangeProperties.CheckBoxes = true;
			this.lvChangeProperties.DisabledBackColor = System.Drawing.Color.Empty;
			this.lvChangeProperties.FullRowSelect = true;
			this.lvChangeProperties.GridLines = true;
			this.lvChangeProperties.HideSelection = false;
			this.lvChangeProperties.Location = new System.Drawing.Point(3, 28);
			this.lvChangeProperties.Name = "lvChangeProperties";
			this.lvChangeProperties.Size = new System.Drawing.Size(270, 250);
			this.lvChangeProperties.TabIndex = 88;
			this.lvChangeProperties.UseCompatibleStateImageBehavior = false;
			this.lvChangeProperties.View = System.Windows.Forms.View.Details;
			this.lvChangeProperties.ItemChecked += new System.Windows.Forms.ItemCheckedEventHandler(this.lvChangeProperties_ItemChecked);
			this.lvChangeProperties.SelectedIndexChanged += new System.EventHandler(this.lvChangeProperties_SelectedIndexChanged);
			this.lvChangeProperties.DoubleClick += new System.EventHandler(this.lvChangeProperties_DoubleClick);
			// lbChangePropertyList
			this.lbChangePropertyList.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.lbChangePropertyList.Location = new System.Drawing.Point(379, 4);
			this.lbChangePropertyList.Name = "lbChangePropertyList";
			this.lbChangePropertyList.Size = new System.Drawing.Size(146, 23);
			this.lbChangePropertyList.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.lbChangePropertyList.TabIndex = 87;
			this.lbChangePropertyList.Text = "Add Property to Changelist:";
			// lvChangePropertyList
			this.lvChangePropertyList.Border.Class = "ListViewBorder";
			this.lvChangePropertyList.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.lvChangePropertyList.DisabledBackColor = System.Drawing.Color.Empty;
			this.lvChangePropertyList.FullRowSelect = true;
			this.lvChangePropertyList.GridLines = true;
			this.lvChangePropertyList.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
			this.lvChangePropertyList.HideSelection = false;
			this.lvChangePropertyList.Location = new System.Drawing.Point(379, 27);
			this.lvChangePropertyList.MultiSelect = false;
			this.lvChangePropertyList.Name = "lvChangePropertyList";
			this.lvChangePropertyList.Size = new System.Drawing.Size(187, 250);
			this.lvChangePropertyList.TabIndex = 85;
			this.lvChangePropertyList.TileSize = new System.Drawing.Size(1, 1);
			this.lvChangePropertyList.UseCompatibleStateImageBehavior = false;
			this.lvChangePropertyList.View = System.Windows.Forms.View.Details;
			this.lvChangePropertyList.ItemSelectionChanged += new System.Windows.Forms.ListViewItemSelectionChangedEventHandler(this.lvChangePropertyList_ItemSelectionChanged);
			this.lvChangePropertyList.DoubleClick += new System.EventHandler(this.lvChangePropertyList_DoubleClick);
			// lbChangePropsPropertylist
			this.lbChangePropsPropertylist.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.lbChangePropsPropertylist.Location = new System.Drawing.Point(3, 2);
			this.lbChangePropsPropertylist.Name = "lbChangePropsPropertylist";
			this.lbChangePropsPropertylist.Size = new System.Drawing.Size(136, 23);
			this.lbChangePropsPropertylist.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.lbChangePropsPropertylist.TabIndex = 86;
			this.lbChangePropsPropertylist.Text = "Properties to change:";
			// tabItemDetailsChangePropProperties
			this.tabItemDetailsChangePropProperties.AttachedControl = this.tabControlPanel3;
			this.tabItemDetailsChangePropProperties.Name = "tabItemDetailsChangePropProperties";
			this.tabItemDetailsChangePropProperties.Text = "Change Properties";
			// tabControlPanel4
			this.tabControlPanel4.AutoScroll = true;
			this.tabControlPanel4.Controls.Add(this.groupPanel1);
			this.tabControlPanel4.DisabledBackColor = System.Drawing.Color.Empty;
			this.tabControlPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabControlPanel4.Location = new System.Drawing.Point(0, 25);
			this.tabControlPanel4.Name = "tabControlPanel4";
			this.tabControlPanel4.Padding = new System.Windows.Forms.Padding(1);
			this.tabControlPanel4.Size = new System.Drawing.Size(622, 199);
			this.tabControlPanel4.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(251)))), ((int)(((byte)(255)))));
			this.tabControlPanel4.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
			this.tabControlPanel4.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(165)))), ((int)(((byte)(199)))));
			this.tabControlPanel4.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right) 
            | DevComponents.DotNetBar.eBorderSide.Bottom)));
			this.tabControlPanel4.Style.GradientAngle = 90;
			this.tabControlPanel4.TabIndex = 20;
			this.tabControlPanel4.TabItem = this.tabItemDetailsDeleteObjects;
			// groupPanel1
			this.groupPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.groupPanel1.CanvasColor = System.Drawing.SystemColors.Control;
			this.groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.groupPanel1.Controls.Add(this.labelX28);
			this.groupPanel1.Controls.Add(this.panelEx8);
			this.groupPanel1.Controls.Add(this.lblDeleteObjectsOUsInfo);
			this.groupPanel1.Controls.Add(this.lblDeleteObjectsOUs);
			this.groupPanel1.Controls.Add(this.iInputDeleteOUs);
			this.groupPanel1.Controls.Add(this.labelX29);
			this.groupPanel1.Controls.Add(this.panelEx6);
			this.groupPanel1.Controls.Add(this.labelX33);
			this.groupPanel1.Controls.Add(this.panelEx7);
			this.groupPanel1.Controls.Add(this.labelX38);
			this.groupPanel1.Controls.Add(this.panelEx9);
			this.groupPanel1.Controls.Add(this.labelX40);
			this.groupPanel1.Controls.Add(this.lblDeleteObjectsGroupsInfo);
			this.groupPanel1.Controls.Add(this.lblDeleteObjectsContactsInfo);
			this.groupPanel1.Controls.Add(this.lblDeleteObjectsUsersInfo);
			this.groupPanel1.Controls.Add(this.lblDeleteObjectsUsers);
			this.groupPanel1.Controls.Add(this.lblDeleteObjectsGroups);
			this.groupPanel1.Controls.Add(this.lblDeleteObjectsContacts);
			this.groupPanel1.Controls.Add(this.iInputDeleteGroups);
			this.groupPanel1.Controls.Add(this.iInputDeleteContacts);
			this.groupPanel1.Controls.Add(this.iInputDeleteUsers);
			this.groupPanel1.DisabledBackColor = System.Drawing.Color.Empty;
			this.groupPanel1.Location = new System.Drawing.Point(1, 0);
			this.groupPanel1.MinimumSize = new System.Drawing.Size(603, 340);
			this.groupPanel1.Name = "groupPanel1";
			this.groupPanel1.Size = new System.Drawing.Size(603, 340);
			this.groupPanel1.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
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
			this.groupPanel1.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
			this.groupPanel1.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
			this.groupPanel1.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.groupPanel1.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.groupPanel1.TabIndex = 86;
			this.groupPanel1.Text = "Modify Object Selection";
			// labelX28
			this.labelX28.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.labelX28.Image = ((System.Drawing.Image)(resources.GetObject("labelX28.Image")));
			this.labelX28.Location = new System.Drawing.Point(152, 224);
			this.labelX28.Name = "labelX28";
			this.labelX28.Size = new System.Drawing.Size(27, 23);
			this.labelX28.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.superTooltip1.SetSuperTooltip(this.labelX28, new DevComponents.DotNetBar.SuperTooltipInfo("Export Policy", "Click here for help.", "You configure an export policy if you want to send directory information to anothe" +
        "r exchange organization. ", ((System.Drawing.Image)(resources.GetObject("labelX28.SuperTooltip"))), ((System.Drawing.Image)(resources.GetObject("labelX28.SuperTooltip1"))), DevComponents.DotNetBar.eTooltipColor.System, true, false, new System.Drawing.Size(0, 0)));
			this.labelX28.TabIndex = 98;
			// panelEx8
			this.panelEx8.CanvasColor = System.Drawing.SystemColors.Control;
			this.panelEx8.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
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
			this.panelEx8.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
			this.panelEx8.Style.GradientAngle = 90;
			this.panelEx8.TabIndex = 97;
			// chkDeleteOUsAbsolute
			this.chkDeleteOUsAbsolute.AutoSize = true;
			this.chkDeleteOUsAbsolute.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.chkDeleteOUsAbsolute.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
			this.chkDeleteOUsAbsolute.Location = new System.Drawing.Point(41, 3);
			this.chkDeleteOUsAbsolute.Name = "chkDeleteOUsAbsolute";
			this.chkDeleteOUsAbsolute.Size = new System.Drawing.Size(43, 15);
			this.chkDeleteOUsAbsolute.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.chkDeleteOUsAbsolute.TabIndex = 37;
			this.chkDeleteOUsAbsolute.Text = "abs.";
			this.chkDeleteOUsAbsolute.CheckedChanged += new System.EventHandler(this.chkDeleteOUsAbsolute_CheckedChanged);
			// chkDeleteOUsRelative
			this.chkDeleteOUsRelative.AutoSize = true;
			this.chkDeleteOUsRelative.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.chkDeleteOUsRelative.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
			this.chkDeleteOUsRelative.Checked = true;
			this.chkDeleteOUsRelative.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkDeleteOUsRelative.CheckValue = "Y";
			this.chkDeleteOUsRelative.Location = new System.Drawing.Point(3, 3);
			this.chkDeleteOUsRelative.Name = "chkDeleteOUsRelative";
			this.chkDeleteOUsRelative.Size = new System.Drawing.Size(32, 15);
			this.chkDeleteOUsRelative.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.chkDeleteOUsRelative.TabIndex = 36;
			this.chkDeleteOUsRelative.Text = "%";
			this.chkDeleteOUsRelative.CheckedChanged += new System.EventHandler(this.chkDeleteOUsRelative_CheckedChanged);
			// lblDeleteObjectsOUsInfo
			this.lblDeleteObjectsOUsInfo.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.lblDeleteObjectsOUsInfo.Location = new System.Drawing.Point(188, 224);
			this.lblDeleteObjectsOUsInfo.Name = "lblDeleteObjectsOUsInfo";
			this.lblDeleteObjectsOUsInfo.Size = new System.Drawing.Size(248, 23);
			this.lblDeleteObjectsOUsInfo.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.lblDeleteObjectsOUsInfo.TabIndex = 96;
			this.lblDeleteObjectsOUsInfo.Text = "xxx of xxx possible OUs";
			// lblDeleteObjectsOUs
			this.lblDeleteObjectsOUs.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.lblDeleteObjectsOUs.Location = new System.Drawing.Point(10, 224);
			this.lblDeleteObjectsOUs.Name = "lblDeleteObjectsOUs";
			this.lblDeleteObjectsOUs.Size = new System.Drawing.Size(50, 23);
			this.lblDeleteObjectsOUs.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.lblDeleteObjectsOUs.TabIndex = 95;
			this.lblDeleteObjectsOUs.Text = "OUs";
			// iInputDeleteOUs
			this.iInputDeleteOUs.BackgroundStyle.Class = "DateTimeInputBackground";
			this.iInputDeleteOUs.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.iInputDeleteOUs.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
			this.iInputDeleteOUs.Location = new System.Drawing.Point(66, 224);
			this.iInputDeleteOUs.MinValue = 0;
			this.iInputDeleteOUs.Name = "iInputDeleteOUs";
			this.iInputDeleteOUs.ShowUpDown = true;
			this.iInputDeleteOUs.Size = new System.Drawing.Size(80, 20);
			this.iInputDeleteOUs.TabIndex = 94;
			this.iInputDeleteOUs.ValueChanged += new System.EventHandler(this.iInputDeleteOUs_ValueChanged);
			// labelX29
			this.labelX29.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.labelX29.Image = ((System.Drawing.Image)(resources.GetObject("labelX29.Image")));
			this.labelX29.Location = new System.Drawing.Point(152, 161);
			this.labelX29.Name = "labelX29";
			this.labelX29.Size = new System.Drawing.Size(27, 23);
			this.labelX29.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.superTooltip1.SetSuperTooltip(this.labelX29, new DevComponents.DotNetBar.SuperTooltipInfo("Export Policy", "Click here for help.", "You configure an export policy if you want to send directory information to anothe" +
        "r exchange organization. ", ((System.Drawing.Image)(resources.GetObject("labelX29.SuperTooltip"))), ((System.Drawing.Image)(resources.GetObject("labelX29.SuperTooltip1"))), DevComponents.DotNetBar.eTooltipColor.System, true, false, new System.Drawing.Size(0, 0)));
			this.labelX29.TabIndex = 93;
			// panelEx6
			this.panelEx6.CanvasColor = System.Drawing.SystemColors.Control;
			this.panelEx6.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.panelEx6.Controls.Add(this.chkDeleteGroupsAbsolute);
			this.panelEx6.Controls.Add(this.chkDeleteGroupsRelative);
			this.panelEx6.DisabledBackColor = System.Drawing.Color.Empty;
			this.panelEx6.Location = new System.Drawing.Point(66, 188);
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
			this.panelEx6.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
			this.panelEx6.Style.GradientAngle = 90;
			this.panelEx6.TabIndex = 83;
		}
    }
}
