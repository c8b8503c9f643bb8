namespace GUILibrary
{
    partial class usrConLoggerSettings
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(usrConLoggerSettings));
            this.lblLogFileDays1 = new DevComponents.DotNetBar.LabelX();
            this.lblLogFileDays = new DevComponents.DotNetBar.LabelX();
            this.iinputLogFileDays = new DevComponents.Editors.IntegerInput();
            this.lblSettingsLogfileDirectory = new DevComponents.DotNetBar.LabelX();
            this.btnSettingsLogfileDirectory = new DevComponents.DotNetBar.ButtonX();
            this.txtSettingsLogfileDirectory = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lblTipILogFileDays = new DevComponents.DotNetBar.LabelX();
            this.lblTipStatusDirectory = new DevComponents.DotNetBar.LabelX();
            this.peLoggerSettings = new DevComponents.DotNetBar.PanelEx();
            this.gpLoggingSettingsMain = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.cmbLogLevel = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.lblLogLevel = new DevComponents.DotNetBar.LabelX();
            this.lblTipLoggingLevel = new DevComponents.DotNetBar.LabelX();
            this.superTooltip1 = new DevComponents.DotNetBar.SuperTooltip();
            ((System.ComponentModel.ISupportInitialize)(this.iinputLogFileDays)).BeginInit();
            this.peLoggerSettings.SuspendLayout();
            this.gpLoggingSettingsMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblLogFileDays1
            // 
            this.lblLogFileDays1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblLogFileDays1.Location = new System.Drawing.Point(16, 61);
            this.lblLogFileDays1.Margin = new System.Windows.Forms.Padding(2);
            this.lblLogFileDays1.Name = "lblLogFileDays1";
            this.lblLogFileDays1.Size = new System.Drawing.Size(155, 19);
            this.lblLogFileDays1.TabIndex = 37;
            this.lblLogFileDays1.Text = "Retain Status information for";
            // 
            // lblLogFileDays
            // 
            this.lblLogFileDays.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblLogFileDays.Location = new System.Drawing.Point(256, 58);
            this.lblLogFileDays.Margin = new System.Windows.Forms.Padding(2);
            this.lblLogFileDays.Name = "lblLogFileDays";
            this.lblLogFileDays.Size = new System.Drawing.Size(56, 19);
            this.lblLogFileDays.TabIndex = 35;
            this.lblLogFileDays.Text = "Days";
            // 
            // iinputLogFileDays
            // 
            this.iinputLogFileDays.BackgroundStyle.Class = "DateTimeInputBackground";
            this.iinputLogFileDays.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.iinputLogFileDays.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.iinputLogFileDays.Location = new System.Drawing.Point(185, 59);
            this.iinputLogFileDays.Margin = new System.Windows.Forms.Padding(2);
            this.iinputLogFileDays.MinValue = 0;
            this.iinputLogFileDays.Name = "iinputLogFileDays";
            this.iinputLogFileDays.ShowUpDown = true;
            this.iinputLogFileDays.Size = new System.Drawing.Size(45, 20);
            this.iinputLogFileDays.TabIndex = 34;
            this.iinputLogFileDays.ValueChanged += new System.EventHandler(this.iinputLogFileDays_ValueChanged);
            // 
            // lblSettingsLogfileDirectory
            // 
            this.lblSettingsLogfileDirectory.AutoSize = true;
            this.lblSettingsLogfileDirectory.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblSettingsLogfileDirectory.Location = new System.Drawing.Point(16, 9);
            this.lblSettingsLogfileDirectory.Margin = new System.Windows.Forms.Padding(2);
            this.lblSettingsLogfileDirectory.Name = "lblSettingsLogfileDirectory";
            this.lblSettingsLogfileDirectory.Size = new System.Drawing.Size(96, 15);
            this.lblSettingsLogfileDirectory.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.lblSettingsLogfileDirectory.TabIndex = 33;
            this.lblSettingsLogfileDirectory.Text = "Status file directory";
            // 
            // btnSettingsLogfileDirectory
            // 
            this.btnSettingsLogfileDirectory.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSettingsLogfileDirectory.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnSettingsLogfileDirectory.Location = new System.Drawing.Point(338, 28);
            this.btnSettingsLogfileDirectory.Margin = new System.Windows.Forms.Padding(2);
            this.btnSettingsLogfileDirectory.Name = "btnSettingsLogfileDirectory";
            this.btnSettingsLogfileDirectory.Size = new System.Drawing.Size(34, 19);
            this.btnSettingsLogfileDirectory.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnSettingsLogfileDirectory.TabIndex = 31;
            this.btnSettingsLogfileDirectory.Text = "...";
            this.btnSettingsLogfileDirectory.Click += new System.EventHandler(this.btnSettingsLogfileDirectory_Click);
            // 
            // txtSettingsLogfileDirectory
            // 
            this.txtSettingsLogfileDirectory.Border.Class = "TextBoxBorder";
            this.txtSettingsLogfileDirectory.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtSettingsLogfileDirectory.Location = new System.Drawing.Point(16, 28);
            this.txtSettingsLogfileDirectory.Margin = new System.Windows.Forms.Padding(2);
            this.txtSettingsLogfileDirectory.Name = "txtSettingsLogfileDirectory";
            this.txtSettingsLogfileDirectory.Size = new System.Drawing.Size(296, 20);
            this.txtSettingsLogfileDirectory.TabIndex = 30;
            this.txtSettingsLogfileDirectory.TextChanged += new System.EventHandler(this.txtSettingsLogfileDirectory_TextChanged);
            // 
            // lblTipILogFileDays
            // 
            this.lblTipILogFileDays.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblTipILogFileDays.Image = ((System.Drawing.Image)(resources.GetObject("lblTipILogFileDays.Image")));
            this.lblTipILogFileDays.Location = new System.Drawing.Point(382, 59);
            this.lblTipILogFileDays.Margin = new System.Windows.Forms.Padding(2);
            this.lblTipILogFileDays.Name = "lblTipILogFileDays";
            this.lblTipILogFileDays.Size = new System.Drawing.Size(28, 19);
            this.lblTipILogFileDays.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.superTooltip1.SetSuperTooltip(this.lblTipILogFileDays, new DevComponents.DotNetBar.SuperTooltipInfo("Logfile-Auto-Delete", "", "Logfiles can be deleted by this software automatically. Select the days you want to keep logfiles. \r\nTo keep logfiles forever, set this value to 0!", null, null, ((DevComponents.DotNetBar.eTooltipColor)(18))));
            this.lblTipILogFileDays.TabIndex = 36;
            // 
            // lblTipStatusDirectory
            // 
            this.lblTipStatusDirectory.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblTipStatusDirectory.Image = ((System.Drawing.Image)(resources.GetObject("lblTipStatusDirectory.Image")));
            this.lblTipStatusDirectory.Location = new System.Drawing.Point(382, 29);
            this.lblTipStatusDirectory.Margin = new System.Windows.Forms.Padding(2);
            this.lblTipStatusDirectory.Name = "lblTipStatusDirectory";
            this.lblTipStatusDirectory.Size = new System.Drawing.Size(28, 19);
            this.lblTipStatusDirectory.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.superTooltip1.SetSuperTooltip(this.lblTipStatusDirectory, new DevComponents.DotNetBar.SuperTooltipInfo("Choose Logfilefolder", "", "By typing or selecting a valid folder, you can choose the destinyfolder for created logfiles.", null, null, ((DevComponents.DotNetBar.eTooltipColor)(18))));
            this.lblTipStatusDirectory.TabIndex = 32;
            // 
            // peLoggerSettings
            // 
            this.peLoggerSettings.CanvasColor = System.Drawing.SystemColors.Control;
            this.peLoggerSettings.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.peLoggerSettings.Controls.Add(this.gpLoggingSettingsMain);
            this.peLoggerSettings.DisabledBackColor = System.Drawing.Color.Empty;
            this.peLoggerSettings.Location = new System.Drawing.Point(0, 0);
            this.peLoggerSettings.Name = "peLoggerSettings";
            this.peLoggerSettings.Size = new System.Drawing.Size(620, 195);
            this.peLoggerSettings.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.peLoggerSettings.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.peLoggerSettings.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.peLoggerSettings.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.peLoggerSettings.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.peLoggerSettings.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.peLoggerSettings.Style.GradientAngle = 90;
            this.peLoggerSettings.TabIndex = 38;
            // 
            // gpLoggingSettingsMain
            // 
            this.gpLoggingSettingsMain.CanvasColor = System.Drawing.SystemColors.Control;
            this.gpLoggingSettingsMain.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.gpLoggingSettingsMain.Controls.Add(this.cmbLogLevel);
            this.gpLoggingSettingsMain.Controls.Add(this.lblLogLevel);
            this.gpLoggingSettingsMain.Controls.Add(this.lblLogFileDays1);
            this.gpLoggingSettingsMain.Controls.Add(this.lblTipLoggingLevel);
            this.gpLoggingSettingsMain.Controls.Add(this.lblTipILogFileDays);
            this.gpLoggingSettingsMain.Controls.Add(this.lblLogFileDays);
            this.gpLoggingSettingsMain.Controls.Add(this.iinputLogFileDays);
            this.gpLoggingSettingsMain.Controls.Add(this.lblSettingsLogfileDirectory);
            this.gpLoggingSettingsMain.Controls.Add(this.lblTipStatusDirectory);
            this.gpLoggingSettingsMain.Controls.Add(this.btnSettingsLogfileDirectory);
            this.gpLoggingSettingsMain.Controls.Add(this.txtSettingsLogfileDirectory);
            this.gpLoggingSettingsMain.DisabledBackColor = System.Drawing.Color.Empty;
            this.gpLoggingSettingsMain.Location = new System.Drawing.Point(16, 14);
            this.gpLoggingSettingsMain.Name = "gpLoggingSettingsMain";
            this.gpLoggingSettingsMain.Size = new System.Drawing.Size(584, 163);
            this.gpLoggingSettingsMain.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.gpLoggingSettingsMain.Style.BackColorGradientAngle = 90;
            this.gpLoggingSettingsMain.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.gpLoggingSettingsMain.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gpLoggingSettingsMain.Style.BorderBottomWidth = 1;
            this.gpLoggingSettingsMain.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.gpLoggingSettingsMain.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gpLoggingSettingsMain.Style.BorderLeftWidth = 1;
            this.gpLoggingSettingsMain.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gpLoggingSettingsMain.Style.BorderRightWidth = 1;
            this.gpLoggingSettingsMain.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gpLoggingSettingsMain.Style.BorderTopWidth = 1;
            this.gpLoggingSettingsMain.Style.CornerDiameter = 4;
            this.gpLoggingSettingsMain.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.gpLoggingSettingsMain.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.gpLoggingSettingsMain.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.gpLoggingSettingsMain.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.gpLoggingSettingsMain.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.gpLoggingSettingsMain.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.gpLoggingSettingsMain.TabIndex = 39;
            this.gpLoggingSettingsMain.Text = "Logging Settings";
            // 
            // cmbLogLevel
            // 
            this.cmbLogLevel.DisplayMember = "Text";
            this.cmbLogLevel.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbLogLevel.FormattingEnabled = true;
            this.cmbLogLevel.ItemHeight = 14;
            this.cmbLogLevel.Location = new System.Drawing.Point(185, 90);
            this.cmbLogLevel.Name = "cmbLogLevel";
            this.cmbLogLevel.Size = new System.Drawing.Size(127, 20);
            this.cmbLogLevel.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbLogLevel.TabIndex = 38;
            this.cmbLogLevel.SelectedValueChanged += new System.EventHandler(this.cmbLogLevel_SelectedValueChanged);
            // 
            // lblLogLevel
            // 
            this.lblLogLevel.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblLogLevel.Location = new System.Drawing.Point(16, 90);
            this.lblLogLevel.Margin = new System.Windows.Forms.Padding(2);
            this.lblLogLevel.Name = "lblLogLevel";
            this.lblLogLevel.Size = new System.Drawing.Size(155, 19);
            this.lblLogLevel.TabIndex = 37;
            this.lblLogLevel.Text = "Set logging level:";
            // 
            // lblTipLoggingLevel
            // 
            this.lblTipLoggingLevel.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblTipLoggingLevel.Image = ((System.Drawing.Image)(resources.GetObject("lblTipLoggingLevel.Image")));
            this.lblTipLoggingLevel.Location = new System.Drawing.Point(382, 90);
            this.lblTipLoggingLevel.Margin = new System.Windows.Forms.Padding(2);
            this.lblTipLoggingLevel.Name = "lblTipLoggingLevel";
            this.lblTipLoggingLevel.Size = new System.Drawing.Size(28, 19);
            this.lblTipLoggingLevel.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.superTooltip1.SetSuperTooltip(this.lblTipLoggingLevel, new DevComponents.DotNetBar.SuperTooltipInfo("Logging Level", "", resources.GetString("lblTipLoggingLevel.SuperTooltip"), null, null, ((DevComponents.DotNetBar.eTooltipColor)(18))));
            this.lblTipLoggingLevel.TabIndex = 36;
            // 
            // superTooltip1
            // 
            this.superTooltip1.DefaultFont = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.superTooltip1.DefaultTooltipSettings = new DevComponents.DotNetBar.SuperTooltipInfo("", "", "", null, null, ((DevComponents.DotNetBar.eTooltipColor)(17)));
            this.superTooltip1.DelayTooltipHideDuration = 500;
            this.superTooltip1.LicenseKey = "YOUR-DOTNETBAR-LICENSE-KEY";
            // 
            // usrConLoggerSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.peLoggerSettings);
            this.MaximumSize = new System.Drawing.Size(620, 195);
            this.MinimumSize = new System.Drawing.Size(620, 195);
            this.Name = "usrConLoggerSettings";
            this.Size = new System.Drawing.Size(620, 195);
            ((System.ComponentModel.ISupportInitialize)(this.iinputLogFileDays)).EndInit();
            this.peLoggerSettings.ResumeLayout(false);
            this.gpLoggingSettingsMain.ResumeLayout(false);
            this.gpLoggingSettingsMain.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.LabelX lblLogFileDays1;
        private DevComponents.DotNetBar.LabelX lblTipILogFileDays;
        private DevComponents.DotNetBar.LabelX lblLogFileDays;
        private DevComponents.Editors.IntegerInput iinputLogFileDays;
        private DevComponents.DotNetBar.LabelX lblSettingsLogfileDirectory;
        private DevComponents.DotNetBar.LabelX lblTipStatusDirectory;
        private DevComponents.DotNetBar.ButtonX btnSettingsLogfileDirectory;
        private DevComponents.DotNetBar.Controls.TextBoxX txtSettingsLogfileDirectory;
        private DevComponents.DotNetBar.PanelEx peLoggerSettings;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbLogLevel;
        private DevComponents.DotNetBar.LabelX lblLogLevel;
        private DevComponents.DotNetBar.LabelX lblTipLoggingLevel;
        private DevComponents.DotNetBar.SuperTooltip superTooltip1;
        private DevComponents.DotNetBar.Controls.GroupPanel gpLoggingSettingsMain;
    }
}
