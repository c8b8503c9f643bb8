namespace GUILibrary
{
    partial class FrmChangePropertiesDialog
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmChangePropertiesDialog));
            this.gpChangePropDialogMain = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.gpChangePropDialogAdv = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.txtChangePropertiesDialogAdvPreview = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtChangePropertiesDialogAdvNewSuffix = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lbChangePropDialogAdvSuffix = new DevComponents.DotNetBar.LabelX();
            this.txtChangePropertiesDialogAdvNewPefix = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lbChangePropDialogAdvPreview = new DevComponents.DotNetBar.LabelX();
            this.lbChangePropDialogAdvPrefix = new DevComponents.DotNetBar.LabelX();
            this.chkChangePropertiesDialogAdvKeepValue = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.lbChangePropDialogModifyLabel = new DevComponents.DotNetBar.LabelX();
            this.lbChangePropDialogHeaderPropName = new DevComponents.DotNetBar.LabelX();
            this.lbChangePropDialogHeader = new DevComponents.DotNetBar.LabelX();
            this.chkChangePropDialogAdv = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkChangePropDialogClear = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.btnCancel = new DevComponents.DotNetBar.ButtonX();
            this.chkChangePropDialogRandom = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.btnApply = new DevComponents.DotNetBar.ButtonX();
            this.lblChangePropDialogRandomSTT = new DevComponents.DotNetBar.LabelX();
            this.lblChangePropDialogClearSTT = new DevComponents.DotNetBar.LabelX();
            this.lblChangePropDialogAdvSTT = new DevComponents.DotNetBar.LabelX();
            this.superTooltip1 = new DevComponents.DotNetBar.SuperTooltip();
            this.lbChangePropDialogAdvPrefixSTT = new DevComponents.DotNetBar.LabelX();
            this.lbChangePropDialogAdvSuffixSTT = new DevComponents.DotNetBar.LabelX();
            this.lblChangePropertiesDialogAdvKeepValueSTT = new DevComponents.DotNetBar.LabelX();
            this.gpChangePropDialogMain.SuspendLayout();
            this.gpChangePropDialogAdv.SuspendLayout();
            this.SuspendLayout();
            // 
            // gpChangePropDialogMain
            // 
            this.gpChangePropDialogMain.CanvasColor = System.Drawing.SystemColors.Control;
            this.gpChangePropDialogMain.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.gpChangePropDialogMain.Controls.Add(this.lblChangePropDialogAdvSTT);
            this.gpChangePropDialogMain.Controls.Add(this.lblChangePropDialogClearSTT);
            this.gpChangePropDialogMain.Controls.Add(this.lblChangePropDialogRandomSTT);
            this.gpChangePropDialogMain.Controls.Add(this.gpChangePropDialogAdv);
            this.gpChangePropDialogMain.Controls.Add(this.lbChangePropDialogModifyLabel);
            this.gpChangePropDialogMain.Controls.Add(this.lbChangePropDialogHeaderPropName);
            this.gpChangePropDialogMain.Controls.Add(this.lbChangePropDialogHeader);
            this.gpChangePropDialogMain.Controls.Add(this.chkChangePropDialogAdv);
            this.gpChangePropDialogMain.Controls.Add(this.chkChangePropDialogClear);
            this.gpChangePropDialogMain.Controls.Add(this.btnCancel);
            this.gpChangePropDialogMain.Controls.Add(this.chkChangePropDialogRandom);
            this.gpChangePropDialogMain.Controls.Add(this.btnApply);
            this.gpChangePropDialogMain.Location = new System.Drawing.Point(-4, -7);
            this.gpChangePropDialogMain.Name = "gpChangePropDialogMain";
            this.gpChangePropDialogMain.Size = new System.Drawing.Size(460, 306);
            this.gpChangePropDialogMain.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.gpChangePropDialogMain.Style.BackColorGradientAngle = 90;
            this.gpChangePropDialogMain.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.gpChangePropDialogMain.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gpChangePropDialogMain.Style.BorderBottomWidth = 1;
            this.gpChangePropDialogMain.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.gpChangePropDialogMain.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gpChangePropDialogMain.Style.BorderLeftWidth = 1;
            this.gpChangePropDialogMain.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gpChangePropDialogMain.Style.BorderRightWidth = 1;
            this.gpChangePropDialogMain.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gpChangePropDialogMain.Style.BorderTopWidth = 1;
            this.gpChangePropDialogMain.Style.Class = "";
            this.gpChangePropDialogMain.Style.CornerDiameter = 4;
            this.gpChangePropDialogMain.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.gpChangePropDialogMain.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.gpChangePropDialogMain.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.gpChangePropDialogMain.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.gpChangePropDialogMain.StyleMouseDown.Class = "";
            this.gpChangePropDialogMain.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.gpChangePropDialogMain.StyleMouseOver.Class = "";
            this.gpChangePropDialogMain.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.gpChangePropDialogMain.TabIndex = 0;
            // 
            // gpChangePropDialogAdv
            // 
            this.gpChangePropDialogAdv.CanvasColor = System.Drawing.SystemColors.Control;
            this.gpChangePropDialogAdv.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.gpChangePropDialogAdv.Controls.Add(this.txtChangePropertiesDialogAdvPreview);
            this.gpChangePropDialogAdv.Controls.Add(this.txtChangePropertiesDialogAdvNewSuffix);
            this.gpChangePropDialogAdv.Controls.Add(this.lblChangePropertiesDialogAdvKeepValueSTT);
            this.gpChangePropDialogAdv.Controls.Add(this.lbChangePropDialogAdvSuffixSTT);
            this.gpChangePropDialogAdv.Controls.Add(this.lbChangePropDialogAdvPrefixSTT);
            this.gpChangePropDialogAdv.Controls.Add(this.lbChangePropDialogAdvSuffix);
            this.gpChangePropDialogAdv.Controls.Add(this.txtChangePropertiesDialogAdvNewPefix);
            this.gpChangePropDialogAdv.Controls.Add(this.lbChangePropDialogAdvPreview);
            this.gpChangePropDialogAdv.Controls.Add(this.lbChangePropDialogAdvPrefix);
            this.gpChangePropDialogAdv.Controls.Add(this.chkChangePropertiesDialogAdvKeepValue);
            this.gpChangePropDialogAdv.Location = new System.Drawing.Point(153, 57);
            this.gpChangePropDialogAdv.Name = "gpChangePropDialogAdv";
            this.gpChangePropDialogAdv.Size = new System.Drawing.Size(293, 199);
            this.gpChangePropDialogAdv.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.gpChangePropDialogAdv.Style.BackColorGradientAngle = 90;
            this.gpChangePropDialogAdv.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.gpChangePropDialogAdv.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gpChangePropDialogAdv.Style.BorderBottomWidth = 1;
            this.gpChangePropDialogAdv.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.gpChangePropDialogAdv.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gpChangePropDialogAdv.Style.BorderLeftWidth = 1;
            this.gpChangePropDialogAdv.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gpChangePropDialogAdv.Style.BorderRightWidth = 1;
            this.gpChangePropDialogAdv.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gpChangePropDialogAdv.Style.BorderTopWidth = 1;
            this.gpChangePropDialogAdv.Style.Class = "";
            this.gpChangePropDialogAdv.Style.CornerDiameter = 4;
            this.gpChangePropDialogAdv.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.gpChangePropDialogAdv.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.gpChangePropDialogAdv.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.gpChangePropDialogAdv.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.gpChangePropDialogAdv.StyleMouseDown.Class = "";
            this.gpChangePropDialogAdv.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.gpChangePropDialogAdv.StyleMouseOver.Class = "";
            this.gpChangePropDialogAdv.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.gpChangePropDialogAdv.TabIndex = 55;
            this.gpChangePropDialogAdv.Text = "Advanced Modification";
            // 
            // txtChangePropertiesDialogAdvPreview
            // 
            this.txtChangePropertiesDialogAdvPreview.Border.Class = "TextBoxBorder";
            this.txtChangePropertiesDialogAdvPreview.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtChangePropertiesDialogAdvPreview.Enabled = false;
            this.txtChangePropertiesDialogAdvPreview.Location = new System.Drawing.Point(3, 155);
            this.txtChangePropertiesDialogAdvPreview.Name = "txtChangePropertiesDialogAdvPreview";
            this.txtChangePropertiesDialogAdvPreview.Size = new System.Drawing.Size(281, 20);
            this.txtChangePropertiesDialogAdvPreview.TabIndex = 1;
            // 
            // txtChangePropertiesDialogAdvNewSuffix
            // 
            this.txtChangePropertiesDialogAdvNewSuffix.Border.Class = "TextBoxBorder";
            this.txtChangePropertiesDialogAdvNewSuffix.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtChangePropertiesDialogAdvNewSuffix.Location = new System.Drawing.Point(3, 71);
            this.txtChangePropertiesDialogAdvNewSuffix.Name = "txtChangePropertiesDialogAdvNewSuffix";
            this.txtChangePropertiesDialogAdvNewSuffix.Size = new System.Drawing.Size(281, 20);
            this.txtChangePropertiesDialogAdvNewSuffix.TabIndex = 1;
            this.txtChangePropertiesDialogAdvNewSuffix.TextChanged += new System.EventHandler(this.txtupdatePreview);
            // 
            // lbChangePropDialogAdvSuffix
            // 
            this.lbChangePropDialogAdvSuffix.AutoSize = true;
            this.lbChangePropDialogAdvSuffix.BackgroundStyle.Class = "";
            this.lbChangePropDialogAdvSuffix.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbChangePropDialogAdvSuffix.Location = new System.Drawing.Point(3, 50);
            this.lbChangePropDialogAdvSuffix.Name = "lbChangePropDialogAdvSuffix";
            this.lbChangePropDialogAdvSuffix.Size = new System.Drawing.Size(89, 15);
            this.lbChangePropDialogAdvSuffix.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.lbChangePropDialogAdvSuffix.TabIndex = 54;
            this.lbChangePropDialogAdvSuffix.Text = "New Value Suffix:";
            // 
            // txtChangePropertiesDialogAdvNewPefix
            // 
            this.txtChangePropertiesDialogAdvNewPefix.Border.Class = "TextBoxBorder";
            this.txtChangePropertiesDialogAdvNewPefix.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtChangePropertiesDialogAdvNewPefix.Location = new System.Drawing.Point(3, 24);
            this.txtChangePropertiesDialogAdvNewPefix.Name = "txtChangePropertiesDialogAdvNewPefix";
            this.txtChangePropertiesDialogAdvNewPefix.Size = new System.Drawing.Size(281, 20);
            this.txtChangePropertiesDialogAdvNewPefix.TabIndex = 1;
            this.txtChangePropertiesDialogAdvNewPefix.TextChanged += new System.EventHandler(this.txtupdatePreview);
            // 
            // lbChangePropDialogAdvPreview
            // 
            this.lbChangePropDialogAdvPreview.AutoSize = true;
            this.lbChangePropDialogAdvPreview.BackgroundStyle.Class = "";
            this.lbChangePropDialogAdvPreview.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbChangePropDialogAdvPreview.Location = new System.Drawing.Point(3, 134);
            this.lbChangePropDialogAdvPreview.Name = "lbChangePropDialogAdvPreview";
            this.lbChangePropDialogAdvPreview.Size = new System.Drawing.Size(101, 15);
            this.lbChangePropDialogAdvPreview.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.lbChangePropDialogAdvPreview.TabIndex = 54;
            this.lbChangePropDialogAdvPreview.Text = "New Value Preview:";
            // 
            // lbChangePropDialogAdvPrefix
            // 
            this.lbChangePropDialogAdvPrefix.AutoSize = true;
            this.lbChangePropDialogAdvPrefix.BackgroundStyle.Class = "";
            this.lbChangePropDialogAdvPrefix.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbChangePropDialogAdvPrefix.Location = new System.Drawing.Point(3, 3);
            this.lbChangePropDialogAdvPrefix.Name = "lbChangePropDialogAdvPrefix";
            this.lbChangePropDialogAdvPrefix.Size = new System.Drawing.Size(90, 15);
            this.lbChangePropDialogAdvPrefix.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.lbChangePropDialogAdvPrefix.TabIndex = 54;
            this.lbChangePropDialogAdvPrefix.Text = "New Value Prefix:";
            // 
            // chkChangePropertiesDialogAdvKeepValue
            // 
            this.chkChangePropertiesDialogAdvKeepValue.AutoSize = true;
            this.chkChangePropertiesDialogAdvKeepValue.BackgroundStyle.Class = "";
            this.chkChangePropertiesDialogAdvKeepValue.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkChangePropertiesDialogAdvKeepValue.Checked = true;
            this.chkChangePropertiesDialogAdvKeepValue.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkChangePropertiesDialogAdvKeepValue.CheckValue = "Y";
            this.chkChangePropertiesDialogAdvKeepValue.Location = new System.Drawing.Point(3, 98);
            this.chkChangePropertiesDialogAdvKeepValue.Name = "chkChangePropertiesDialogAdvKeepValue";
            this.chkChangePropertiesDialogAdvKeepValue.Size = new System.Drawing.Size(118, 15);
            this.chkChangePropertiesDialogAdvKeepValue.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkChangePropertiesDialogAdvKeepValue.TabIndex = 36;
            this.chkChangePropertiesDialogAdvKeepValue.Text = "Keep original Value";
            this.chkChangePropertiesDialogAdvKeepValue.CheckedChanged += new System.EventHandler(this.txtupdatePreview);
            // 
            // lbChangePropDialogModifyLabel
            // 
            this.lbChangePropDialogModifyLabel.AutoSize = true;
            this.lbChangePropDialogModifyLabel.BackgroundStyle.Class = "";
            this.lbChangePropDialogModifyLabel.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbChangePropDialogModifyLabel.Location = new System.Drawing.Point(13, 57);
            this.lbChangePropDialogModifyLabel.Name = "lbChangePropDialogModifyLabel";
            this.lbChangePropDialogModifyLabel.Size = new System.Drawing.Size(114, 15);
            this.lbChangePropDialogModifyLabel.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.lbChangePropDialogModifyLabel.TabIndex = 54;
            this.lbChangePropDialogModifyLabel.Text = "Modify Property Value:";
            // 
            // lbChangePropDialogHeaderPropName
            // 
            this.lbChangePropDialogHeaderPropName.BackgroundStyle.Class = "";
            this.lbChangePropDialogHeaderPropName.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbChangePropDialogHeaderPropName.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbChangePropDialogHeaderPropName.Location = new System.Drawing.Point(166, 16);
            this.lbChangePropDialogHeaderPropName.Name = "lbChangePropDialogHeaderPropName";
            this.lbChangePropDialogHeaderPropName.Size = new System.Drawing.Size(533, 23);
            this.lbChangePropDialogHeaderPropName.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.lbChangePropDialogHeaderPropName.TabIndex = 53;
            this.lbChangePropDialogHeaderPropName.Text = "Property Name";
            // 
            // lbChangePropDialogHeader
            // 
            this.lbChangePropDialogHeader.BackgroundStyle.Class = "";
            this.lbChangePropDialogHeader.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbChangePropDialogHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbChangePropDialogHeader.Location = new System.Drawing.Point(13, 16);
            this.lbChangePropDialogHeader.Name = "lbChangePropDialogHeader";
            this.lbChangePropDialogHeader.Size = new System.Drawing.Size(156, 23);
            this.lbChangePropDialogHeader.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.lbChangePropDialogHeader.TabIndex = 53;
            this.lbChangePropDialogHeader.Text = "Set modification-rule for";
            // 
            // chkChangePropDialogAdv
            // 
            this.chkChangePropDialogAdv.AutoSize = true;
            this.chkChangePropDialogAdv.BackgroundStyle.Class = "";
            this.chkChangePropDialogAdv.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkChangePropDialogAdv.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.chkChangePropDialogAdv.Location = new System.Drawing.Point(13, 120);
            this.chkChangePropDialogAdv.Name = "chkChangePropDialogAdv";
            this.chkChangePropDialogAdv.Size = new System.Drawing.Size(71, 15);
            this.chkChangePropDialogAdv.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkChangePropDialogAdv.TabIndex = 38;
            this.chkChangePropDialogAdv.Text = "Advanced";
            this.chkChangePropDialogAdv.CheckedChanged += new System.EventHandler(this.ModeChange);
            // 
            // chkChangePropDialogClear
            // 
            this.chkChangePropDialogClear.AutoSize = true;
            this.chkChangePropDialogClear.BackgroundStyle.Class = "";
            this.chkChangePropDialogClear.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkChangePropDialogClear.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.chkChangePropDialogClear.Location = new System.Drawing.Point(13, 99);
            this.chkChangePropDialogClear.Name = "chkChangePropDialogClear";
            this.chkChangePropDialogClear.Size = new System.Drawing.Size(80, 15);
            this.chkChangePropDialogClear.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkChangePropDialogClear.TabIndex = 37;
            this.chkChangePropDialogClear.Text = "Clear Value";
            this.chkChangePropDialogClear.CheckedChanged += new System.EventHandler(this.ModeChange);
            // 
            // btnCancel
            // 
            this.btnCancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnCancel.Image = ((System.Drawing.Image)(resources.GetObject("btnCancel.Image")));
            this.btnCancel.Location = new System.Drawing.Point(357, 266);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(89, 29);
            this.btnCancel.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnCancel.TabIndex = 20;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // chkChangePropDialogRandom
            // 
            this.chkChangePropDialogRandom.AutoSize = true;
            this.chkChangePropDialogRandom.BackgroundStyle.Class = "";
            this.chkChangePropDialogRandom.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkChangePropDialogRandom.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.chkChangePropDialogRandom.Checked = true;
            this.chkChangePropDialogRandom.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkChangePropDialogRandom.CheckValue = "Y";
            this.chkChangePropDialogRandom.Location = new System.Drawing.Point(13, 78);
            this.chkChangePropDialogRandom.Name = "chkChangePropDialogRandom";
            this.chkChangePropDialogRandom.Size = new System.Drawing.Size(95, 15);
            this.chkChangePropDialogRandom.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkChangePropDialogRandom.TabIndex = 36;
            this.chkChangePropDialogRandom.Text = "Random Value";
            this.chkChangePropDialogRandom.CheckedChanged += new System.EventHandler(this.ModeChange);
            // 
            // btnApply
            // 
            this.btnApply.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnApply.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnApply.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnApply.Image = ((System.Drawing.Image)(resources.GetObject("btnApply.Image")));
            this.btnApply.Location = new System.Drawing.Point(246, 266);
            this.btnApply.Name = "btnApply";
            this.btnApply.Size = new System.Drawing.Size(89, 29);
            this.btnApply.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnApply.TabIndex = 19;
            this.btnApply.Text = "Apply";
            this.btnApply.Click += new System.EventHandler(this.btnApply_Click);
            // 
            // lblChangePropDialogRandomSTT
            // 
            this.lblChangePropDialogRandomSTT.BackgroundStyle.Class = "";
            this.lblChangePropDialogRandomSTT.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblChangePropDialogRandomSTT.Image = ((System.Drawing.Image)(resources.GetObject("lblChangePropDialogRandomSTT.Image")));
            this.lblChangePropDialogRandomSTT.Location = new System.Drawing.Point(123, 78);
            this.lblChangePropDialogRandomSTT.Margin = new System.Windows.Forms.Padding(2);
            this.lblChangePropDialogRandomSTT.Name = "lblChangePropDialogRandomSTT";
            this.lblChangePropDialogRandomSTT.Size = new System.Drawing.Size(25, 19);
            this.lblChangePropDialogRandomSTT.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.lblChangePropDialogRandomSTT.TabIndex = 61;
            // 
            // lblChangePropDialogClearSTT
            // 
            this.lblChangePropDialogClearSTT.BackgroundStyle.Class = "";
            this.lblChangePropDialogClearSTT.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblChangePropDialogClearSTT.Image = ((System.Drawing.Image)(resources.GetObject("lblChangePropDialogClearSTT.Image")));
            this.lblChangePropDialogClearSTT.Location = new System.Drawing.Point(123, 99);
            this.lblChangePropDialogClearSTT.Margin = new System.Windows.Forms.Padding(2);
            this.lblChangePropDialogClearSTT.Name = "lblChangePropDialogClearSTT";
            this.lblChangePropDialogClearSTT.Size = new System.Drawing.Size(25, 19);
            this.lblChangePropDialogClearSTT.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.lblChangePropDialogClearSTT.TabIndex = 61;
            // 
            // lblChangePropDialogAdvSTT
            // 
            this.lblChangePropDialogAdvSTT.BackgroundStyle.Class = "";
            this.lblChangePropDialogAdvSTT.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblChangePropDialogAdvSTT.Image = ((System.Drawing.Image)(resources.GetObject("lblChangePropDialogAdvSTT.Image")));
            this.lblChangePropDialogAdvSTT.Location = new System.Drawing.Point(123, 120);
            this.lblChangePropDialogAdvSTT.Margin = new System.Windows.Forms.Padding(2);
            this.lblChangePropDialogAdvSTT.Name = "lblChangePropDialogAdvSTT";
            this.lblChangePropDialogAdvSTT.Size = new System.Drawing.Size(25, 19);
            this.lblChangePropDialogAdvSTT.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.lblChangePropDialogAdvSTT.TabIndex = 61;
            // 
            // superTooltip1
            // 
            this.superTooltip1.LicenseKey = "YOUR-DOTNETBAR-LICENSE-KEY";
            // 
            // lbChangePropDialogAdvPrefixSTT
            // 
            this.lbChangePropDialogAdvPrefixSTT.BackgroundStyle.Class = "";
            this.lbChangePropDialogAdvPrefixSTT.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbChangePropDialogAdvPrefixSTT.Image = ((System.Drawing.Image)(resources.GetObject("lbChangePropDialogAdvPrefixSTT.Image")));
            this.lbChangePropDialogAdvPrefixSTT.Location = new System.Drawing.Point(96, 3);
            this.lbChangePropDialogAdvPrefixSTT.Margin = new System.Windows.Forms.Padding(2);
            this.lbChangePropDialogAdvPrefixSTT.Name = "lbChangePropDialogAdvPrefixSTT";
            this.lbChangePropDialogAdvPrefixSTT.Size = new System.Drawing.Size(25, 19);
            this.lbChangePropDialogAdvPrefixSTT.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.lbChangePropDialogAdvPrefixSTT.TabIndex = 61;
            // 
            // lbChangePropDialogAdvSuffixSTT
            // 
            this.lbChangePropDialogAdvSuffixSTT.BackgroundStyle.Class = "";
            this.lbChangePropDialogAdvSuffixSTT.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbChangePropDialogAdvSuffixSTT.Image = ((System.Drawing.Image)(resources.GetObject("lbChangePropDialogAdvSuffixSTT.Image")));
            this.lbChangePropDialogAdvSuffixSTT.Location = new System.Drawing.Point(96, 48);
            this.lbChangePropDialogAdvSuffixSTT.Margin = new System.Windows.Forms.Padding(2);
            this.lbChangePropDialogAdvSuffixSTT.Name = "lbChangePropDialogAdvSuffixSTT";
            this.lbChangePropDialogAdvSuffixSTT.Size = new System.Drawing.Size(25, 19);
            this.lbChangePropDialogAdvSuffixSTT.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.lbChangePropDialogAdvSuffixSTT.TabIndex = 61;
            // 
            // lblChangePropertiesDialogAdvKeepValueSTT
            // 
            this.lblChangePropertiesDialogAdvKeepValueSTT.BackgroundStyle.Class = "";
            this.lblChangePropertiesDialogAdvKeepValueSTT.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblChangePropertiesDialogAdvKeepValueSTT.Image = ((System.Drawing.Image)(resources.GetObject("lblChangePropertiesDialogAdvKeepValueSTT.Image")));
            this.lblChangePropertiesDialogAdvKeepValueSTT.Location = new System.Drawing.Point(126, 96);
            this.lblChangePropertiesDialogAdvKeepValueSTT.Margin = new System.Windows.Forms.Padding(2);
            this.lblChangePropertiesDialogAdvKeepValueSTT.Name = "lblChangePropertiesDialogAdvKeepValueSTT";
            this.lblChangePropertiesDialogAdvKeepValueSTT.Size = new System.Drawing.Size(25, 19);
            this.lblChangePropertiesDialogAdvKeepValueSTT.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.lblChangePropertiesDialogAdvKeepValueSTT.TabIndex = 61;
            // 
            // FrmChangePropertiesDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(453, 294);
            this.Controls.Add(this.gpChangePropDialogMain);
            this.Name = "FrmChangePropertiesDialog";
            this.Text = "FrmChangePropertiesDialog";
            this.gpChangePropDialogMain.ResumeLayout(false);
            this.gpChangePropDialogMain.PerformLayout();
            this.gpChangePropDialogAdv.ResumeLayout(false);
            this.gpChangePropDialogAdv.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.Controls.GroupPanel gpChangePropDialogMain;
        private DevComponents.DotNetBar.ButtonX btnCancel;
        private DevComponents.DotNetBar.ButtonX btnApply;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkChangePropDialogAdv;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkChangePropDialogClear;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkChangePropDialogRandom;
        private DevComponents.DotNetBar.LabelX lbChangePropDialogHeaderPropName;
        private DevComponents.DotNetBar.LabelX lbChangePropDialogHeader;
        private DevComponents.DotNetBar.Controls.GroupPanel gpChangePropDialogAdv;
        private DevComponents.DotNetBar.LabelX lbChangePropDialogModifyLabel;
        private DevComponents.DotNetBar.Controls.TextBoxX txtChangePropertiesDialogAdvNewPefix;
        private DevComponents.DotNetBar.Controls.TextBoxX txtChangePropertiesDialogAdvNewSuffix;
        private DevComponents.DotNetBar.LabelX lbChangePropDialogAdvSuffix;
        private DevComponents.DotNetBar.LabelX lbChangePropDialogAdvPrefix;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkChangePropertiesDialogAdvKeepValue;
        private DevComponents.DotNetBar.Controls.TextBoxX txtChangePropertiesDialogAdvPreview;
        private DevComponents.DotNetBar.LabelX lbChangePropDialogAdvPreview;
        private DevComponents.DotNetBar.LabelX lblChangePropDialogAdvSTT;
        private DevComponents.DotNetBar.LabelX lblChangePropDialogClearSTT;
        private DevComponents.DotNetBar.LabelX lblChangePropDialogRandomSTT;
        private DevComponents.DotNetBar.SuperTooltip superTooltip1;
        private DevComponents.DotNetBar.LabelX lbChangePropDialogAdvSuffixSTT;
        private DevComponents.DotNetBar.LabelX lbChangePropDialogAdvPrefixSTT;
        private DevComponents.DotNetBar.LabelX lblChangePropertiesDialogAdvKeepValueSTT;
    }
}
