/*
 * Sets up part of the main form's layout: the log bar buttons, the Help, Logging Settings,
 * Policies, Exchange and Global Catalog tabs, and the start of the details tab control, wiring
 * their events to FrmMain handlers.
 */
namespace GUILibrary
{
  using System;
  using System.Collections.Generic;
  using System.DirectoryServices;
  using System.DirectoryServices.ActiveDirectory;
  using System.Drawing;
  using System.IO;
  using System.Management;
  using System.Security.Cryptography;
  using System.Resources;
  using System.ServiceProcess;
  using System.Web;
  using System.Windows.Forms;
  using DevComponents.AdvTree;
  using DevComponents.DotNetBar;
  using DevComponents.DotNetBar.Controls;
  using Microsoft.Win32;
  using WelleNix;

  public partial class FrmMain : DevComponents.DotNetBar.Office2007Form
  {
    /// <summary>
    /// Images come from FrmMain's resource file by key name. The Status, Help, Exchange and Global
    /// Catalog tab items start hidden, and the policy list's Path column has zero width, so it is
    /// present but not seen.
    /// </summary>
    private void InitializeComponentPart2()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMain));
      this.lblBarLogSpace1.Text = "  ";
      this.lblBarLogHide.Name = "lblBarLogHide";
      this.lblBarLogHide.Text = "Hide";
      this.btnBarLogCompleted.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
      this.btnBarLogCompleted.Image = ((System.Drawing.Image)(resources.GetObject("btnBarLogCompleted.Image")));
      this.btnBarLogCompleted.Name = "btnBarLogCompleted";
      this.btnBarLogCompleted.Text = "Completed";
      this.btnBarLogCompleted.Click += new System.EventHandler(this.btnBarLogCompleted_Click);
      this.btnBarLogCanceled.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
      this.btnBarLogCanceled.Image = ((System.Drawing.Image)(resources.GetObject("btnBarLogCanceled.Image")));
      this.btnBarLogCanceled.Name = "btnBarLogCanceled";
      this.btnBarLogCanceled.Text = "Canceled";
      this.btnBarLogCanceled.Click += new System.EventHandler(this.btnBarLogCanceled_Click);
      this.btnBarLogErrors.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
      this.btnBarLogErrors.Image = ((System.Drawing.Image)(resources.GetObject("btnBarLogErrors.Image")));
      this.btnBarLogErrors.Name = "btnBarLogErrors";
      this.btnBarLogErrors.Text = "Errors";
      this.btnBarLogErrors.Click += new System.EventHandler(this.btnBarLogErrors_Click);
      this.lblBarLogSpace2.Name = "lblBarLogSpace2";
      this.lblBarLogSpace2.Text = "  ";
      this.btnBarLogRefresh.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
      this.btnBarLogRefresh.Image = ((System.Drawing.Image)(resources.GetObject("btnBarLogRefresh.Image")));
      this.btnBarLogRefresh.Name = "btnBarLogRefresh";
      this.btnBarLogRefresh.Text = "Reload";
      this.btnBarLogRefresh.Click += new System.EventHandler(this.btnBarLogRefresh_Click);
      this.tabItemGALsyncStatus.AttachedControl = this.tabGALsyncSatus;
      this.tabItemGALsyncStatus.Image = ((System.Drawing.Image)(resources.GetObject("tabItemGALsyncStatus.Image")));
      this.tabItemGALsyncStatus.Name = "tabItemGALsyncStatus";
      this.tabItemGALsyncStatus.Text = "Status";
      this.tabItemGALsyncStatus.Visible = false;
      // tabGALsyncHelp
      this.tabGALsyncHelp.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
      this.tabGALsyncHelp.Controls.Add(this.pnGALsyncHelp);
      this.tabGALsyncHelp.DisabledBackColor = System.Drawing.Color.Empty;
      this.tabGALsyncHelp.Dock = System.Windows.Forms.DockStyle.Fill;
      this.tabGALsyncHelp.Location = new System.Drawing.Point(0, 25);
      this.tabGALsyncHelp.Margin = new System.Windows.Forms.Padding(2);
      this.tabGALsyncHelp.Name = "tabGALsyncHelp";
      this.tabGALsyncHelp.Padding = new System.Windows.Forms.Padding(1);
      this.tabGALsyncHelp.Size = new System.Drawing.Size(622, 93);
      this.tabGALsyncHelp.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(251)))), ((int)(((byte)(255)))));
      this.tabGALsyncHelp.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
      this.tabGALsyncHelp.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(165)))), ((int)(((byte)(199)))));
      this.tabGALsyncHelp.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Bottom) 
            | DevComponents.DotNetBar.eBorderSide.Right)));
      this.tabGALsyncHelp.Style.GradientAngle = 90;
      this.tabGALsyncHelp.TabIndex = 4;
      this.tabGALsyncHelp.TabItem = this.tabItemGALsyncHelp;
      // pnGALsyncHelp
      this.pnGALsyncHelp.AutoScroll = true;
      this.pnGALsyncHelp.CanvasColor = System.Drawing.SystemColors.Control;
      this.pnGALsyncHelp.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
      this.pnGALsyncHelp.Controls.Add(this.labelX34);
      this.pnGALsyncHelp.Controls.Add(this.labelX35);
      this.pnGALsyncHelp.Controls.Add(this.labelX36);
      this.pnGALsyncHelp.Controls.Add(this.labelX15);
      this.pnGALsyncHelp.Controls.Add(this.labelX22);
      this.pnGALsyncHelp.Controls.Add(this.labelX32);
      this.pnGALsyncHelp.Controls.Add(this.labelX13);
      this.pnGALsyncHelp.Controls.Add(this.labelX7);
      this.pnGALsyncHelp.Controls.Add(this.labelX8);
      this.pnGALsyncHelp.DisabledBackColor = System.Drawing.Color.Empty;
      this.pnGALsyncHelp.Dock = System.Windows.Forms.DockStyle.Fill;
      this.pnGALsyncHelp.Location = new System.Drawing.Point(1, 1);
      this.pnGALsyncHelp.Margin = new System.Windows.Forms.Padding(2);
      this.pnGALsyncHelp.Name = "pnGALsyncHelp";
      this.pnGALsyncHelp.Size = new System.Drawing.Size(620, 91);
      this.pnGALsyncHelp.Style.Alignment = System.Drawing.StringAlignment.Center;
      this.pnGALsyncHelp.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
      this.pnGALsyncHelp.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
      this.pnGALsyncHelp.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
      this.pnGALsyncHelp.Style.GradientAngle = 90;
      this.pnGALsyncHelp.TabIndex = 0;
      // labelX34
      this.labelX34.AutoSize = true;
      this.labelX34.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
      this.labelX34.Location = new System.Drawing.Point(28, 225);
      this.labelX34.Margin = new System.Windows.Forms.Padding(2);
      this.labelX34.Name = "labelX34";
      this.labelX34.Size = new System.Drawing.Size(223, 15);
      this.labelX34.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
      this.labelX34.TabIndex = 17;
      this.labelX34.Text = "sales@vendor.example or call +00 0000 000 00 00.";
      // labelX35
      this.labelX35.AutoSize = true;
      this.labelX35.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
      this.labelX35.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.labelX35.Location = new System.Drawing.Point(28, 184);
      this.labelX35.Margin = new System.Windows.Forms.Padding(2);
      this.labelX35.Name = "labelX35";
      this.labelX35.Size = new System.Drawing.Size(34, 16);
      this.labelX35.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
      this.labelX35.TabIndex = 16;
      this.labelX35.Text = "Sales";
      // labelX36
      this.labelX36.AutoSize = true;
      this.labelX36.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
      this.labelX36.Location = new System.Drawing.Point(28, 208);
      this.labelX36.Margin = new System.Windows.Forms.Padding(2);
      this.labelX36.Name = "labelX36";
      this.labelX36.Size = new System.Drawing.Size(345, 15);
      this.labelX36.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
      this.labelX36.TabIndex = 15;
      this.labelX36.Text = "For a new license or other questions regarding licenses please contact";
      // labelX15
      this.labelX15.AutoSize = true;
      this.labelX15.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
      this.labelX15.Location = new System.Drawing.Point(28, 145);
      this.labelX15.Margin = new System.Windows.Forms.Padding(2);
      this.labelX15.Name = "labelX15";
      this.labelX15.Size = new System.Drawing.Size(234, 15);
      this.labelX15.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
      this.labelX15.TabIndex = 14;
      this.labelX15.Text = "support@vendor.example or call +00 0000 000 00 00.";
      // labelX22
      this.labelX22.AutoSize = true;
      this.labelX22.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
      this.labelX22.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.labelX22.Location = new System.Drawing.Point(28, 104);
      this.labelX22.Margin = new System.Windows.Forms.Padding(2);
      this.labelX22.Name = "labelX22";
      this.labelX22.Size = new System.Drawing.Size(46, 16);
      this.labelX22.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
      this.labelX22.TabIndex = 13;
      this.labelX22.Text = "Support";
      // labelX32
      this.labelX32.AutoSize = true;
      this.labelX32.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
      this.labelX32.Location = new System.Drawing.Point(28, 128);
      this.labelX32.Margin = new System.Windows.Forms.Padding(2);
      this.labelX32.Name = "labelX32";
      this.labelX32.Size = new System.Drawing.Size(238, 15);
      this.labelX32.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
      this.labelX32.TabIndex = 12;
      this.labelX32.Text = "For support in English or German please contact";
      // labelX13
      this.labelX13.AutoSize = true;
      this.labelX13.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
      this.labelX13.Location = new System.Drawing.Point(28, 58);
      this.labelX13.Margin = new System.Windows.Forms.Padding(2);
      this.labelX13.Name = "labelX13";
      this.labelX13.Size = new System.Drawing.Size(220, 15);
      this.labelX13.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
      this.labelX13.TabIndex = 11;
      this.labelX13.Text = "http://www.vendor.example/en/documents/galsync/";
      // labelX7
      this.labelX7.AutoSize = true;
      this.labelX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
      this.labelX7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.labelX7.Location = new System.Drawing.Point(28, 18);
      this.labelX7.Margin = new System.Windows.Forms.Padding(2);
      this.labelX7.Name = "labelX7";
      this.labelX7.Size = new System.Drawing.Size(28, 16);
      this.labelX7.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
      this.labelX7.TabIndex = 10;
      this.labelX7.Text = "Help";
      // labelX8
      this.labelX8.AutoSize = true;
      this.labelX8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
      this.labelX8.Location = new System.Drawing.Point(28, 41);
      this.labelX8.Margin = new System.Windows.Forms.Padding(2);
      this.labelX8.Name = "labelX8";
      this.labelX8.Size = new System.Drawing.Size(433, 15);
      this.labelX8.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
      this.labelX8.TabIndex = 9;
      this.labelX8.Text = "For further assistance please refer to the newest version of GALsync manual availa" +
          "ble at";
      // tabItemGALsyncHelp
      this.tabItemGALsyncHelp.AttachedControl = this.tabGALsyncHelp;
      this.tabItemGALsyncHelp.Image = ((System.Drawing.Image)(resources.GetObject("tabItemGALsyncHelp.Image")));
      this.tabItemGALsyncHelp.Name = "tabItemGALsyncHelp";
      this.tabItemGALsyncHelp.Text = "Help";
      this.tabItemGALsyncHelp.Visible = false;
      // tabLoggingSettings
      this.tabLoggingSettings.AutoScroll = true;
      this.tabLoggingSettings.Controls.Add(this.usrConLoggerSettings1);
      this.tabLoggingSettings.DisabledBackColor = System.Drawing.Color.Empty;
      this.tabLoggingSettings.Dock = System.Windows.Forms.DockStyle.Fill;
      this.tabLoggingSettings.Location = new System.Drawing.Point(0, 25);
      this.tabLoggingSettings.Name = "tabLoggingSettings";
      this.tabLoggingSettings.Padding = new System.Windows.Forms.Padding(1);
      this.tabLoggingSettings.Size = new System.Drawing.Size(622, 93);
      this.tabLoggingSettings.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(251)))), ((int)(((byte)(255)))));
      this.tabLoggingSettings.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
      this.tabLoggingSettings.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(165)))), ((int)(((byte)(199)))));
      this.tabLoggingSettings.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Bottom) 
            | DevComponents.DotNetBar.eBorderSide.Right)));
      this.tabLoggingSettings.Style.GradientAngle = 90;
      this.tabLoggingSettings.TabIndex = 7;
      this.tabLoggingSettings.TabItem = this.tabItemLoggingSettings;
      // usrConLoggerSettings1
      this.usrConLoggerSettings1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                  | System.Windows.Forms.AnchorStyles.Right));
      this.usrConLoggerSettings1.AutoSize = true;
      this.usrConLoggerSettings1.Location = new System.Drawing.Point(0, 0);
      this.usrConLoggerSettings1.MaximumSize = new System.Drawing.Size(620, 195);
      this.usrConLoggerSettings1.MinimumSize = new System.Drawing.Size(620, 195);
      this.usrConLoggerSettings1.Name = "usrConLoggerSettings1";
      this.usrConLoggerSettings1.Size = new System.Drawing.Size(620, 195);
      this.usrConLoggerSettings1.TabIndex = 0;
      // tabItemLoggingSettings
      this.tabItemLoggingSettings.AttachedControl = this.tabLoggingSettings;
      this.tabItemLoggingSettings.Image = global::GUILibrary.Properties.Resources.book_blue_view_16x16;
      this.tabItemLoggingSettings.Name = "tabItemLoggingSettings";
      this.tabItemLoggingSettings.Text = "Logging Settings";
      // tabGALsyncPolicies
      this.tabGALsyncPolicies.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
      this.tabGALsyncPolicies.Controls.Add(this.lvPolicies);
      this.tabGALsyncPolicies.DisabledBackColor = System.Drawing.Color.Empty;
      this.tabGALsyncPolicies.Dock = System.Windows.Forms.DockStyle.Fill;
      this.tabGALsyncPolicies.Location = new System.Drawing.Point(0, 25);
      this.tabGALsyncPolicies.Margin = new System.Windows.Forms.Padding(2);
      this.tabGALsyncPolicies.Name = "tabGALsyncPolicies";
      this.tabGALsyncPolicies.Padding = new System.Windows.Forms.Padding(1);
      this.tabGALsyncPolicies.Size = new System.Drawing.Size(622, 93);
      this.tabGALsyncPolicies.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(251)))), ((int)(((byte)(255)))));
      this.tabGALsyncPolicies.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
      this.tabGALsyncPolicies.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(165)))), ((int)(((byte)(199)))));
      this.tabGALsyncPolicies.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Bottom) 
            | DevComponents.DotNetBar.eBorderSide.Right)));
      this.tabGALsyncPolicies.Style.GradientAngle = 90;
      this.tabGALsyncPolicies.TabIndex = 2;
      this.tabGALsyncPolicies.TabItem = this.tabItemGALsyncPolicies;
      // lvPolicies
      this.lvPolicies.Border.Class = "ListViewBorder";
      this.lvPolicies.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
      this.lvPolicies.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3});
      this.lvPolicies.DisabledBackColor = System.Drawing.Color.Empty;
      this.lvPolicies.Dock = System.Windows.Forms.DockStyle.Fill;
      this.lvPolicies.FullRowSelect = true;
      this.lvPolicies.HideSelection = false;
      this.lvPolicies.Location = new System.Drawing.Point(1, 1);
      this.lvPolicies.Margin = new System.Windows.Forms.Padding(2);
      this.lvPolicies.MultiSelect = false;
      this.lvPolicies.Name = "lvPolicies";
      this.lvPolicies.Size = new System.Drawing.Size(620, 91);
      this.lvPolicies.TabIndex = 0;
      this.lvPolicies.UseCompatibleStateImageBehavior = false;
      this.lvPolicies.View = System.Windows.Forms.View.Details;
      this.lvPolicies.SelectedIndexChanged += new System.EventHandler(this.lvPolicies_SelectedIndexChanged);
      this.lvPolicies.Click += new System.EventHandler(this.lvPolicies_Click);
      this.lvPolicies.DoubleClick += new System.EventHandler(this.lvPolicies_DoubleClick);
      this.lvPolicies.Resize += new System.EventHandler(this.lvPolicies_Resize);
      // columnHeader1
      this.columnHeader1.Text = "PolicyName";
      this.columnHeader1.Width = 162;
      // columnHeader2
      this.columnHeader2.Text = "Description";
      this.columnHeader2.Width = 430;
      // columnHeader3
      this.columnHeader3.Text = "Path";
      this.columnHeader3.Width = 0;
      // tabItemGALsyncPolicies
      this.tabItemGALsyncPolicies.AttachedControl = this.tabGALsyncPolicies;
      this.tabItemGALsyncPolicies.Image = ((System.Drawing.Image)(resources.GetObject("tabItemGALsyncPolicies.Image")));
      this.tabItemGALsyncPolicies.Name = "tabItemGALsyncPolicies";
      this.tabItemGALsyncPolicies.Text = "Policies";
      // tabGALsyncExchange
      this.tabGALsyncExchange.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
      this.tabGALsyncExchange.Controls.Add(this.pnGALsyncExchange);
      this.tabGALsyncExchange.DisabledBackColor = System.Drawing.Color.Empty;
      this.tabGALsyncExchange.Dock = System.Windows.Forms.DockStyle.Fill;
      this.tabGALsyncExchange.Location = new System.Drawing.Point(0, 25);
      this.tabGALsyncExchange.Name = "tabGALsyncExchange";
      this.tabGALsyncExchange.Padding = new System.Windows.Forms.Padding(1);
      this.tabGALsyncExchange.Size = new System.Drawing.Size(622, 93);
      this.tabGALsyncExchange.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(251)))), ((int)(((byte)(255)))));
      this.tabGALsyncExchange.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
      this.tabGALsyncExchange.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(165)))), ((int)(((byte)(199)))));
      this.tabGALsyncExchange.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Bottom) 
            | DevComponents.DotNetBar.eBorderSide.Right)));
      this.tabGALsyncExchange.Style.GradientAngle = 90;
      this.tabGALsyncExchange.TabIndex = 5;
      this.tabGALsyncExchange.TabItem = this.tabItemGALsyncExchange;
      // pnGALsyncExchange
      this.pnGALsyncExchange.AutoScroll = true;
      this.pnGALsyncExchange.CanvasColor = System.Drawing.SystemColors.Control;
      this.pnGALsyncExchange.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
      this.pnGALsyncExchange.Controls.Add(this.lblSettingUsername01i);
      this.pnGALsyncExchange.Controls.Add(this.lblSettingExchangeServer01i);
      this.pnGALsyncExchange.Controls.Add(this.lblSettingCheckName);
      this.pnGALsyncExchange.Controls.Add(this.btnSettingCheckName);
      this.pnGALsyncExchange.Controls.Add(this.txtSettingUsername);
      this.pnGALsyncExchange.Controls.Add(this.lblSettingUsername);
      this.pnGALsyncExchange.Controls.Add(this.txtSettingExchangeServer);
      this.pnGALsyncExchange.Controls.Add(this.lblSettingExchangeServer);
      this.pnGALsyncExchange.DisabledBackColor = System.Drawing.Color.Empty;
      this.pnGALsyncExchange.Dock = System.Windows.Forms.DockStyle.Fill;
      this.pnGALsyncExchange.Location = new System.Drawing.Point(1, 1);
      this.pnGALsyncExchange.Margin = new System.Windows.Forms.Padding(2);
      this.pnGALsyncExchange.Name = "pnGALsyncExchange";
      this.pnGALsyncExchange.Size = new System.Drawing.Size(620, 91);
      this.pnGALsyncExchange.Style.Alignment = System.Drawing.StringAlignment.Center;
      this.pnGALsyncExchange.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
      this.pnGALsyncExchange.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
      this.pnGALsyncExchange.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
      this.pnGALsyncExchange.Style.GradientAngle = 90;
      this.pnGALsyncExchange.TabIndex = 1;
      // lblSettingUsername01i
      this.lblSettingUsername01i.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
      this.lblSettingUsername01i.Image = ((System.Drawing.Image)(resources.GetObject("lblSettingUsername01i.Image")));
      this.lblSettingUsername01i.Location = new System.Drawing.Point(253, 53);
      this.lblSettingUsername01i.Margin = new System.Windows.Forms.Padding(2);
      this.lblSettingUsername01i.Name = "lblSettingUsername01i";
      this.lblSettingUsername01i.Size = new System.Drawing.Size(22, 19);
      this.lblSettingUsername01i.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
      superTooltip1.SetSuperTooltip(this.lblSettingUsername01i, new DevComponents.DotNetBar.SuperTooltipInfo("Export Policy", "Click here for help.", "You configure an export policy if you want to send directory information to anot" +
              "her exchange organization. ", ((System.Drawing.Image)(resources.GetObject("lblSettingUsername01i.SuperTooltip"))), ((System.Drawing.Image)(resources.GetObject("lblSettingUsername01i.SuperTooltip1"))), DevComponents.DotNetBar.eTooltipColor.Office2003, true, false, new System.Drawing.Size(0, 0)));
      this.lblSettingUsername01i.TabIndex = 58;
      // lblSettingExchangeServer01i
      this.lblSettingExchangeServer01i.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
      this.lblSettingExchangeServer01i.Image = ((System.Drawing.Image)(resources.GetObject("lblSettingExchangeServer01i.Image")));
      this.lblSettingExchangeServer01i.Location = new System.Drawing.Point(253, 28);
      this.lblSettingExchangeServer01i.Margin = new System.Windows.Forms.Padding(2);
      this.lblSettingExchangeServer01i.Name = "lblSettingExchangeServer01i";
      this.lblSettingExchangeServer01i.Size = new System.Drawing.Size(25, 19);
      this.lblSettingExchangeServer01i.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
      superTooltip1.SetSuperTooltip(this.lblSettingExchangeServer01i, new DevComponents.DotNetBar.SuperTooltipInfo("Export Policy", "Click here for help.", "You configure an export policy if you want to send directory information to anot" +
              "her exchange organization. ", ((System.Drawing.Image)(resources.GetObject("lblSettingExchangeServer01i.SuperTooltip"))), ((System.Drawing.Image)(resources.GetObject("lblSettingExchangeServer01i.SuperTooltip1"))), DevComponents.DotNetBar.eTooltipColor.Office2003, true, false, new System.Drawing.Size(0, 0)));
      this.lblSettingExchangeServer01i.TabIndex = 57;
      // lblSettingCheckName
      this.lblSettingCheckName.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;

      this.lblSettingCheckName.Image = ((System.Drawing.Image)(resources.GetObject("lblSettingCheckName.Image")));
      this.lblSettingCheckName.Location = new System.Drawing.Point(357, 54);
      this.lblSettingCheckName.Margin = new System.Windows.Forms.Padding(2);
      this.lblSettingCheckName.Name = "lblSettingCheckName";
      this.lblSettingCheckName.Size = new System.Drawing.Size(25, 19);
      this.lblSettingCheckName.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
      this.lblSettingCheckName.TabIndex = 56;
      this.lblSettingCheckName.Visible = false;
      // btnSettingCheckName
      this.btnSettingCheckName.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
      this.btnSettingCheckName.Location = new System.Drawing.Point(0, 0);
      this.btnSettingCheckName.Name = "btnSettingCheckName";
      this.btnSettingCheckName.Size = new System.Drawing.Size(0, 0);
      this.btnSettingCheckName.TabIndex = 59;
      // txtSettingUsername
      this.txtSettingUsername.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
      this.txtSettingUsername.Location = new System.Drawing.Point(0, 0);
      this.txtSettingUsername.Name = "txtSettingUsername";
      this.txtSettingUsername.Size = new System.Drawing.Size(100, 13);
      this.txtSettingUsername.TabIndex = 60;
      // lblSettingUsername
      this.lblSettingUsername.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
      this.lblSettingUsername.Location = new System.Drawing.Point(19, 54);
      this.lblSettingUsername.Margin = new System.Windows.Forms.Padding(2);
      this.lblSettingUsername.Name = "lblSettingUsername";
      this.lblSettingUsername.Size = new System.Drawing.Size(96, 19);
      this.lblSettingUsername.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
      this.lblSettingUsername.TabIndex = 53;
      this.lblSettingUsername.Text = "User Name:";
      // txtSettingExchangeServer
      this.txtSettingExchangeServer.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
      this.txtSettingExchangeServer.Location = new System.Drawing.Point(0, 0);
      this.txtSettingExchangeServer.Name = "txtSettingExchangeServer";
      this.txtSettingExchangeServer.Size = new System.Drawing.Size(100, 13);
      this.txtSettingExchangeServer.TabIndex = 61;
      // lblSettingExchangeServer
      this.lblSettingExchangeServer.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
      this.lblSettingExchangeServer.Location = new System.Drawing.Point(0, 0);
      this.lblSettingExchangeServer.Name = "lblSettingExchangeServer";
      this.lblSettingExchangeServer.Size = new System.Drawing.Size(0, 0);
      this.lblSettingExchangeServer.TabIndex = 62;
      // tabItemGALsyncExchange
      this.tabItemGALsyncExchange.AttachedControl = this.tabGALsyncExchange;
      this.tabItemGALsyncExchange.Image = ((System.Drawing.Image)(resources.GetObject("tabItemGALsyncExchange.Image")));
      this.tabItemGALsyncExchange.Name = "tabItemGALsyncExchange";
      this.tabItemGALsyncExchange.Text = "Exchange";
      this.tabItemGALsyncExchange.Visible = false;
      // tabGALsyncGlobalCatalog
      this.tabGALsyncGlobalCatalog.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
      this.tabGALsyncGlobalCatalog.Controls.Add(this.pnGALsyncGlobalCatalog);
      this.tabGALsyncGlobalCatalog.DisabledBackColor = System.Drawing.Color.Empty;
      this.tabGALsyncGlobalCatalog.Dock = System.Windows.Forms.DockStyle.Fill;
      this.tabGALsyncGlobalCatalog.Location = new System.Drawing.Point(0, 25);
      this.tabGALsyncGlobalCatalog.Name = "tabGALsyncGlobalCatalog";
      this.tabGALsyncGlobalCatalog.Padding = new System.Windows.Forms.Padding(1);
      this.tabGALsyncGlobalCatalog.Size = new System.Drawing.Size(622, 93);
      this.tabGALsyncGlobalCatalog.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(251)))), ((int)(((byte)(255)))));
      this.tabGALsyncGlobalCatalog.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
      this.tabGALsyncGlobalCatalog.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(165)))), ((int)(((byte)(199)))));
      this.tabGALsyncGlobalCatalog.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Bottom) 
            | DevComponents.DotNetBar.eBorderSide.Right)));
      this.tabGALsyncGlobalCatalog.Style.GradientAngle = 90;
      this.tabGALsyncGlobalCatalog.TabIndex = 6;
      this.tabGALsyncGlobalCatalog.TabItem = this.tabItemGALsyncGlobalCatalog;
      // pnGALsyncGlobalCatalog
      this.pnGALsyncGlobalCatalog.AutoScroll = true;
      this.pnGALsyncGlobalCatalog.CanvasColor = System.Drawing.SystemColors.Control;
      this.pnGALsyncGlobalCatalog.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
      this.pnGALsyncGlobalCatalog.Controls.Add(this.lblSettingsChooseGCMyLocation);
      this.pnGALsyncGlobalCatalog.Controls.Add(this.labelX49);
      this.pnGALsyncGlobalCatalog.Controls.Add(this.lblSettingsChooseGCName);
      this.pnGALsyncGlobalCatalog.Controls.Add(this.lblSettingsChooseGCLoading);
      this.pnGALsyncGlobalCatalog.Controls.Add(this.advTreeADGlobalCatalog);
      this.pnGALsyncGlobalCatalog.Controls.Add(this.chkSettingsChooseGC);
      this.pnGALsyncGlobalCatalog.DisabledBackColor = System.Drawing.Color.Empty;
      this.pnGALsyncGlobalCatalog.Dock = System.Windows.Forms.DockStyle.Fill;
      this.pnGALsyncGlobalCatalog.Location = new System.Drawing.Point(1, 1);
      this.pnGALsyncGlobalCatalog.Margin = new System.Windows.Forms.Padding(2);
      this.pnGALsyncGlobalCatalog.Name = "pnGALsyncGlobalCatalog";
      this.pnGALsyncGlobalCatalog.Size = new System.Drawing.Size(620, 91);
      this.pnGALsyncGlobalCatalog.Style.Alignment = System.Drawing.StringAlignment.Center;
      this.pnGALsyncGlobalCatalog.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
      this.pnGALsyncGlobalCatalog.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
      this.pnGALsyncGlobalCatalog.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
      this.pnGALsyncGlobalCatalog.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
      this.pnGALsyncGlobalCatalog.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
      this.pnGALsyncGlobalCatalog.Style.GradientAngle = 90;
      this.pnGALsyncGlobalCatalog.TabIndex = 0;
      // lblSettingsChooseGCMyLocation
      this.lblSettingsChooseGCMyLocation.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.lblSettingsChooseGCMyLocation.BackColor = System.Drawing.Color.Transparent;
      this.lblSettingsChooseGCMyLocation.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
      this.lblSettingsChooseGCMyLocation.Location = new System.Drawing.Point(367, 6);
      this.lblSettingsChooseGCMyLocation.Name = "lblSettingsChooseGCMyLocation";
      this.lblSettingsChooseGCMyLocation.SingleLineColor = System.Drawing.Color.Transparent;
      this.lblSettingsChooseGCMyLocation.Size = new System.Drawing.Size(242, 42);
      this.lblSettingsChooseGCMyLocation.TabIndex = 5;
      this.lblSettingsChooseGCMyLocation.Text = "My Location";
      // labelX49
      this.labelX49.AutoSize = true;
      this.labelX49.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
      this.labelX49.Location = new System.Drawing.Point(11, 47);
      this.labelX49.Name = "labelX49";
      this.labelX49.Size = new System.Drawing.Size(127, 15);
      this.labelX49.TabIndex = 4;
      this.labelX49.Text = "Selected Global Catalog :";
      // lblSettingsChooseGCName
      this.lblSettingsChooseGCName.AutoSize = true;
      this.lblSettingsChooseGCName.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
      this.lblSettingsChooseGCName.Location = new System.Drawing.Point(156, 47);
      this.lblSettingsChooseGCName.Name = "lblSettingsChooseGCName";
      this.lblSettingsChooseGCName.Size = new System.Drawing.Size(75, 15);
      this.lblSettingsChooseGCName.TabIndex = 3;
      this.lblSettingsChooseGCName.Text = "Global Catalog";
      this.lblSettingsChooseGCName.TextChanged += new System.EventHandler(this.lblSettingsChooseGCName_TextChanged);
      // lblSettingsChooseGCLoading
      this.lblSettingsChooseGCLoading.AutoSize = true;
      this.lblSettingsChooseGCLoading.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
      this.lblSettingsChooseGCLoading.Location = new System.Drawing.Point(174, 19);
      this.lblSettingsChooseGCLoading.Name = "lblSettingsChooseGCLoading";
      this.lblSettingsChooseGCLoading.Size = new System.Drawing.Size(54, 15);
      this.lblSettingsChooseGCLoading.TabIndex = 2;
      this.lblSettingsChooseGCLoading.Text = "Loading ...";
      this.lblSettingsChooseGCLoading.Visible = false;
      // advTreeADGlobalCatalog
      this.advTreeADGlobalCatalog.AccessibleRole = System.Windows.Forms.AccessibleRole.Outline;
      this.advTreeADGlobalCatalog.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                  | System.Windows.Forms.AnchorStyles.Left)
                  | System.Windows.Forms.AnchorStyles.Right)));
      this.advTreeADGlobalCatalog.BackColor = System.Drawing.SystemColors.Window;
      this.advTreeADGlobalCatalog.BackgroundStyle.Class = "TreeBorderKey";
      this.advTreeADGlobalCatalog.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
      this.advTreeADGlobalCatalog.Enabled = false;
      this.advTreeADGlobalCatalog.LicenseKey = "YOUR-DOTNETBAR-LICENSE-KEY";
      this.advTreeADGlobalCatalog.Location = new System.Drawing.Point(10, 66);
      this.advTreeADGlobalCatalog.Name = "advTreeADGlobalCatalog";
      this.advTreeADGlobalCatalog.NodesConnector = nodeConnector2;
      this.advTreeADGlobalCatalog.NodeStyle = elementStyle2;
      this.advTreeADGlobalCatalog.PathSeparator = ";";
      this.advTreeADGlobalCatalog.ScrollBarAppearance = DevComponents.DotNetBar.eScrollBarAppearance.Classic;
      this.advTreeADGlobalCatalog.Size = new System.Drawing.Size(599, 19);
      this.advTreeADGlobalCatalog.Styles.Add(elementStyle2);
      this.advTreeADGlobalCatalog.TabIndex = 1;
      this.advTreeADGlobalCatalog.Text = "advTreeADGlobalCatalog";
      this.advTreeADGlobalCatalog.AfterCheck += new DevComponents.AdvTree.AdvTreeCellEventHandler(this.advTreeADGlobalCatalog_AfterCheck);
      this.advTreeADGlobalCatalog.BeforeCheck += new DevComponents.AdvTree.AdvTreeCellBeforeCheckEventHandler(this.advTreeADGlobalCatalog_BeforeCheck);
      // nodeConnector2
      this.nodeConnector2.LineColor = System.Drawing.SystemColors.ControlText;
      // elementStyle2
      this.elementStyle2.CornerType = DevComponents.DotNetBar.eCornerType.Square;
      this.elementStyle2.Name = "elementStyle2";
      this.elementStyle2.TextColor = System.Drawing.SystemColors.ControlText;
      // chkSettingsChooseGC
      this.chkSettingsChooseGC.AutoSize = true;
      this.chkSettingsChooseGC.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
      this.chkSettingsChooseGC.Location = new System.Drawing.Point(11, 18);
      this.chkSettingsChooseGC.Name = "chkSettingsChooseGC";
      this.chkSettingsChooseGC.Size = new System.Drawing.Size(145, 15);
      this.chkSettingsChooseGC.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
      this.chkSettingsChooseGC.TabIndex = 0;
      this.chkSettingsChooseGC.Text = "Choose a Global Catalog";
      this.chkSettingsChooseGC.CheckedChanged += new System.EventHandler(this.chkSettingsChooseGC_CheckedChanged);
      // tabItemGALsyncGlobalCatalog
      this.tabItemGALsyncGlobalCatalog.AttachedControl = this.tabGALsyncGlobalCatalog;
      this.tabItemGALsyncGlobalCatalog.Image = global::GUILibrary.Properties.Resources.book_blue_open_16x16;
      this.tabItemGALsyncGlobalCatalog.Name = "tabItemGALsyncGlobalCatalog";
      this.tabItemGALsyncGlobalCatalog.Text = "Global Catalog";
      this.tabItemGALsyncGlobalCatalog.Visible = false;
      // tabControlDetails
      this.tabControlDetails.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(217)))), ((int)(((byte)(247)))));
      this.tabControlDetails.CanReorderTabs = true;
      this.tabControlDetails.Controls.Add(this.tabDetailsCreateUserExchangeSettings);
      this.tabControlDetails.Controls.Add(this.tabDetailsGeneral);
      this.tabControlDetails.Controls.Add(this.tabDetailsCreateGroups);
      this.tabControlDetails.Controls.Add(this.tabDetailsCreateCOntacts);
      this.tabControlDetails.Controls.Add(this.tabDetailsCreateUser);
      this.tabControlDetails.Controls.Add(this.tabDetailsCreateOUs);
      this.tabControlDetails.Controls.Add(this.TabDetailsRootDirectoryCreate);
      this.tabControlDetails.Controls.Add(this.tabDetailsPolisyType);
      this.tabControlDetails.Controls.Add(this.tabDetailsRun);
      this.tabControlDetails.Controls.Add(this.tabDetailsActiveDirectoryExport);
      this.tabControlDetails.Controls.Add(this.tabDetailsTestPolicy);
      this.tabControlDetails.Controls.Add(this.tabControlPanel1);
      this.tabControlDetails.Controls.Add(this.tabControlPanel3);
      this.tabControlDetails.Controls.Add(this.tabControlPanel4);
      this.tabControlDetails.Controls.Add(this.tabControlPanel2);
      this.tabControlDetails.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.tabControlDetails.Location = new System.Drawing.Point(0, 174);
      this.tabControlDetails.Margin = new System.Windows.Forms.Padding(2);
      this.tabControlDetails.Name = "tabControlDetails";
      this.tabControlDetails.SelectedTabFont = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.tabControlDetails.SelectedTabIndex = 0;
      this.tabControlDetails.Size = new System.Drawing.Size(622, 224);
      this.tabControlDetails.Style = DevComponents.DotNetBar.eTabStripStyle.Office2003;
      this.tabControlDetails.TabIndex = 14;
      this.tabControlDetails.TabLayoutType = DevComponents.DotNetBar.eTabLayoutType.FixedWithNavigationBox;
      this.tabControlDetails.Tabs.Add(this.tabItemDetailsGeneral);
      this.tabControlDetails.Tabs.Add(this.tabItemDetailsPolicyType);
      this.tabControlDetails.Tabs.Add(this.tabItemDetailsRootDirectoryCreate);
      this.tabControlDetails.Tabs.Add(this.tabItemDetailsCreateOUs);
      this.tabControlDetails.Tabs.Add(this.tabItemDetailsCreateUser);
      this.tabControlDetails.Tabs.Add(this.tabItemDetailsCreateUserExchangeSettings);
      this.tabControlDetails.Tabs.Add(this.tabItemDetailsCreateContacts);
      this.tabControlDetails.Tabs.Add(this.tabItemDetailsCreateGroups);
      this.tabControlDetails.Tabs.Add(this.tabItemDetailsActiveDirectoryExport);
      this.tabControlDetails.Tabs.Add(this.tabItemDetailsRun);
      this.tabControlDetails.Tabs.Add(this.tabItemDetailsTestPolicy);
      this.tabControlDetails.Tabs.Add(this.tabItemDetailsChangePropSecurityAttrib);
      this.tabControlDetails.Tabs.Add(this.tabItemDetailsChangePropObjects);
      this.tabControlDetails.Tabs.Add(this.tabItemDetailsChangePropProperties);
      this.tabControlDetails.Tabs.Add(this.tabItemDetailsDeleteObjects);
      this.tabControlDetails.Text = "tabControlDetails";
      this.tabControlDetails.Click += new System.EventHandler(this.tabControlDetails_Click);
      // tabDetailsGeneral
      this.tabDetailsGeneral.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
      this.tabDetailsGeneral.Controls.Add(this.pnDetailsGeneral);
      this.tabDetailsGeneral.DisabledBackColor = System.Drawing.Color.Empty;
      this.tabDetailsGeneral.Dock = System.Windows.Forms.DockStyle.Fill;
      this.tabDetailsGeneral.Location = new System.Drawing.Point(0, 25);
      this.tabDetailsGeneral.Margin = new System.Windows.Forms.Padding(2);
      this.tabDetailsGeneral.Name = "tabDetailsGeneral";
      this.tabDetailsGeneral.Padding = new System.Windows.Forms.Padding(1);
      this.tabDetailsGeneral.Size = new System.Drawing.Size(622, 199);
      this.tabDetailsGeneral.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(251)))), ((int)(((byte)(255)))));
      this.tabDetailsGeneral.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
      this.tabDetailsGeneral.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(165)))), ((int)(((byte)(199)))));
      this.tabDetailsGeneral.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Bottom) 
            | DevComponents.DotNetBar.eBorderSide.Right)));
      this.tabDetailsGeneral.Style.GradientAngle = 90;
      this.tabDetailsGeneral.TabIndex = 6;
      this.tabDetailsGeneral.TabItem = this.tabItemDetailsGeneral;
      // pnDetailsGeneral
      this.pnDetailsGeneral.AutoScroll = true;
      this.pnDetailsGeneral.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
      this.pnDetailsGeneral.CanvasColor = System.Drawing.SystemColors.Control;
      this.pnDetailsGeneral.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
      this.pnDetailsGeneral.Controls.Add(this.lblTipGeneralDescription);
      this.pnDetailsGeneral.Controls.Add(this.lblTipGeneralPolicyName);
      this.pnDetailsGeneral.Controls.Add(this.labelX14);
      this.pnDetailsGeneral.Controls.Add(this.lblGeneralDescription);
      this.pnDetailsGeneral.Controls.Add(this.txtGeneralDescription);
      this.pnDetailsGeneral.Controls.Add(this.lblGeneralPolicy);
      this.pnDetailsGeneral.Controls.Add(this.txtGeneralName);
      this.pnDetailsGeneral.DisabledBackColor = System.Drawing.Color.Empty;
      this.pnDetailsGeneral.Dock = System.Windows.Forms.DockStyle.Fill;
      this.pnDetailsGeneral.Location = new System.Drawing.Point(1, 1);
      this.pnDetailsGeneral.Margin = new System.Windows.Forms.Padding(0);
      this.pnDetailsGeneral.Name = "pnDetailsGeneral";
      this.pnDetailsGeneral.Size = new System.Drawing.Size(620, 197);
      this.pnDetailsGeneral.Style.Alignment = System.Drawing.StringAlignment.Center;
      this.pnDetailsGeneral.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
      this.pnDetailsGeneral.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
      this.pnDetailsGeneral.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
      this.pnDetailsGeneral.Style.GradientAngle = 90;
      this.pnDetailsGeneral.TabIndex = 0;
      // lblTipGeneralDescription
      this.lblTipGeneralDescription.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
      this.lblTipGeneralDescription.Image = ((System.Drawing.Image)(resources.GetObject("lblTipGeneralDescription.Image")));
      this.lblTipGeneralDescription.Location = new System.Drawing.Point(69, 96);
      this.lblTipGeneralDescription.Margin = new System.Windows.Forms.Padding(2);
      this.lblTipGeneralDescription.Name = "lblTipGeneralDescription";
      this.lblTipGeneralDescription.Size = new System.Drawing.Size(25, 19);
      this.lblTipGeneralDescription.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
      superTooltip1.SetSuperTooltip(this.lblTipGeneralDescription, new DevComponents.DotNetBar.SuperTooltipInfo("Export Policy", "Click here for help.", "You configure an export policy if you want to send directory information to anot" +
              "her exchange organization. ", ((System.Drawing.Image)(resources.GetObject("lblTipGeneralDescription.SuperTooltip"))), ((System.Drawing.Image)(resources.GetObject("lblTipGeneralDescription.SuperTooltip1"))), DevComponents.DotNetBar.eTooltipColor.Office2003, true, false, new System.Drawing.Size(0, 0)));
      this.lblTipGeneralDescription.TabIndex = 61;
      // lblTipGeneralPolicyName
      this.lblTipGeneralPolicyName.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
      this.lblTipGeneralPolicyName.Image = ((System.Drawing.Image)(resources.GetObject("lblTipGeneralPolicyName.Image")));
      this.lblTipGeneralPolicyName.Location = new System.Drawing.Point(69, 38);
      this.lblTipGeneralPolicyName.Margin = new System.Windows.Forms.Padding(2);
      this.lblTipGeneralPolicyName.Name = "lblTipGeneralPolicyName";
      this.lblTipGeneralPolicyName.Size = new System.Drawing.Size(25, 19);
      this.lblTipGeneralPolicyName.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
      superTooltip1.SetSuperTooltip(this.lblTipGeneralPolicyName, new DevComponents.DotNetBar.SuperTooltipInfo("Export Policy", "Click here for help.", "You configure an export policy if you want to send directory information to anot" +
              "her exchange organization. ", ((System.Drawing.Image)(resources.GetObject("lblTipGeneralPolicyName.SuperTooltip"))), ((System.Drawing.Image)(resources.GetObject("lblTipGeneralPolicyName.SuperTooltip1"))), DevComponents.DotNetBar.eTooltipColor.Office2003, true, false, new System.Drawing.Size(0, 0)));
      this.lblTipGeneralPolicyName.TabIndex = 60;
      // labelX14
      this.labelX14.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
      this.labelX14.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.labelX14.Location = new System.Drawing.Point(8, 12);
      this.labelX14.Margin = new System.Windows.Forms.Padding(2);
      this.labelX14.Name = "labelX14";
      this.labelX14.Size = new System.Drawing.Size(56, 19);
      this.labelX14.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
      this.labelX14.TabIndex = 59;
      this.labelX14.Text = "General";
      // lblGeneralDescription
      this.lblGeneralDescription.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
      this.lblGeneralDescription.Location = new System.Drawing.Point(8, 96);
      this.lblGeneralDescription.Margin = new System.Windows.Forms.Padding(2);
      this.lblGeneralDescription.Name = "lblGeneralDescription";
      this.lblGeneralDescription.Size = new System.Drawing.Size(56, 19);
      this.lblGeneralDescription.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
      this.lblGeneralDescription.TabIndex = 57;
      this.lblGeneralDescription.Text = "Description";
      // txtGeneralDescription
      this.txtGeneralDescription.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                  | System.Windows.Forms.AnchorStyles.Right));
      this.txtGeneralDescription.Border.Class = "TextBoxBorder";
      this.txtGeneralDescription.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
      this.txtGeneralDescription.Location = new System.Drawing.Point(8, 119);
      this.txtGeneralDescription.Margin = new System.Windows.Forms.Padding(2);
      this.txtGeneralDescription.MinimumSize = new System.Drawing.Size(215, 106);
      this.txtGeneralDescription.Multiline = true;
      this.txtGeneralDescription.Name = "txtGeneralDescription";
      this.txtGeneralDescription.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
      this.txtGeneralDescription.Size = new System.Drawing.Size(215, 106);
      this.txtGeneralDescription.TabIndex = 56;
      this.txtGeneralDescription.TextChanged += new System.EventHandler(this.txtGeneralDescription_TextChanged);
      // lblGeneralPolicy
      this.lblGeneralPolicy.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
      this.lblGeneralPolicy.Location = new System.Drawing.Point(8, 38);
      this.lblGeneralPolicy.Margin = new System.Windows.Forms.Padding(2);
      this.lblGeneralPolicy.Name = "lblGeneralPolicy";
      this.lblGeneralPolicy.Size = new System.Drawing.Size(56, 19);
      this.lblGeneralPolicy.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
    }
  }
}
