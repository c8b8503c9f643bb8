namespace GUILibrary
{
    /// <summary>
    /// Main form
    /// </summary>
    public partial class FrmMain : DevComponents.DotNetBar.Office2007Form
    {
        private void InitializeComponentPart5()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMain));
            // 
            // pnPolicyType
            // 
            this.pnPolicyType.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pnPolicyType.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.pnPolicyType.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.pnPolicyType.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.pnPolicyType.Style.GradientAngle = 90;
            this.pnPolicyType.TabIndex = 0;
            // 
            // lblTipPolicyTypeDelete
            // 
            this.lblTipPolicyTypeDelete.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblTipPolicyTypeDelete.Image = ((System.Drawing.Image)(resources.GetObject("lblTipPolicyTypeDelete.Image")));
            this.lblTipPolicyTypeDelete.Location = new System.Drawing.Point(317, 182);
            this.lblTipPolicyTypeDelete.Margin = new System.Windows.Forms.Padding(2);
            this.lblTipPolicyTypeDelete.Name = "lblTipPolicyTypeDelete";
            this.lblTipPolicyTypeDelete.Size = new System.Drawing.Size(28, 19);
            this.lblTipPolicyTypeDelete.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.lblTipPolicyTypeDelete.TabIndex = 25;
            // 
            // lblTipPolicyTypeChange
            // 
            this.lblTipPolicyTypeChange.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblTipPolicyTypeChange.Image = ((System.Drawing.Image)(resources.GetObject("lblTipPolicyTypeChange.Image")));
            this.lblTipPolicyTypeChange.Location = new System.Drawing.Point(317, 135);
            this.lblTipPolicyTypeChange.Margin = new System.Windows.Forms.Padding(2);
            this.lblTipPolicyTypeChange.Name = "lblTipPolicyTypeChange";
            this.lblTipPolicyTypeChange.Size = new System.Drawing.Size(28, 19);
            this.lblTipPolicyTypeChange.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.superTooltip1.SetSuperTooltip(this.lblTipPolicyTypeChange, new DevComponents.DotNetBar.SuperTooltipInfo("Import Policy", "Click here for help.", "You configure an import policy if you want to store directory information receive" +
                        "d by another exchange organization.", ((System.Drawing.Image)(resources.GetObject("lblTipPolicyTypeChange.SuperTooltip"))), ((System.Drawing.Image)(resources.GetObject("lblTipPolicyTypeChange.SuperTooltip1"))), DevComponents.DotNetBar.eTooltipColor.Yellow, true, false, new System.Drawing.Size(0, 0)));
            this.lblTipPolicyTypeChange.TabIndex = 25;
            // 
            // lblTipPolicyTypeCreate
            // 
            this.lblTipPolicyTypeCreate.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblTipPolicyTypeCreate.Image = ((System.Drawing.Image)(resources.GetObject("lblTipPolicyTypeCreate.Image")));
            this.lblTipPolicyTypeCreate.Location = new System.Drawing.Point(317, 86);
            this.lblTipPolicyTypeCreate.Margin = new System.Windows.Forms.Padding(2);
            this.lblTipPolicyTypeCreate.Name = "lblTipPolicyTypeCreate";
            this.lblTipPolicyTypeCreate.Size = new System.Drawing.Size(28, 19);
            this.lblTipPolicyTypeCreate.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.superTooltip1.SetSuperTooltip(this.lblTipPolicyTypeCreate, new DevComponents.DotNetBar.SuperTooltipInfo("Export Policy", "Click here for help.", "You configure an export policy if you want to send directory information to" +
                        " another exchange organization. ", ((System.Drawing.Image)(resources.GetObject("lblTipPolicyTypeCreate.SuperTooltip"))), ((System.Drawing.Image)(resources.GetObject("lblTipPolicyTypeCreate.SuperTooltip1"))), DevComponents.DotNetBar.eTooltipColor.Yellow, true, false, new System.Drawing.Size(0, 0)));
            this.lblTipPolicyTypeCreate.TabIndex = 24;
            // 
            // lblSyncMode01
            // 
            this.lblSyncMode01.AutoSize = true;
            this.lblSyncMode01.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblSyncMode01.Location = new System.Drawing.Point(8, 49);
            this.lblSyncMode01.Margin = new System.Windows.Forms.Padding(2);
            this.lblSyncMode01.Name = "lblSyncMode01";
            this.lblSyncMode01.Size = new System.Drawing.Size(244, 15);
            this.lblSyncMode01.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.lblSyncMode01.TabIndex = 23;
            this.lblSyncMode01.Text = " Policy Type: Create or Change directory Objects.";
            // 
            // lbPolicyType
            // 
            this.lbPolicyType.AutoSize = true;
            this.lbPolicyType.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbPolicyType.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbPolicyType.Location = new System.Drawing.Point(8, 12);
            this.lbPolicyType.Margin = new System.Windows.Forms.Padding(2);
            this.lbPolicyType.Name = "lbPolicyType";
            this.lbPolicyType.Size = new System.Drawing.Size(76, 18);
            this.lbPolicyType.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.lbPolicyType.TabIndex = 22;
            this.lbPolicyType.Text = "Policy Type";
            // 
            // chkPolicyTypeDelete
            // 
            this.chkPolicyTypeDelete.AutoSize = true;
            this.chkPolicyTypeDelete.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkPolicyTypeDelete.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.chkPolicyTypeDelete.Enabled = false;
            this.chkPolicyTypeDelete.Location = new System.Drawing.Point(8, 187);
            this.chkPolicyTypeDelete.Margin = new System.Windows.Forms.Padding(2);
            this.chkPolicyTypeDelete.Name = "chkPolicyTypeDelete";
            this.chkPolicyTypeDelete.Size = new System.Drawing.Size(135, 15);
            this.chkPolicyTypeDelete.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkPolicyTypeDelete.TabIndex = 21;
            this.chkPolicyTypeDelete.Text = "Delete existing Objects";
            // 
            // chkPolicyTypeChange
            // 
            this.chkPolicyTypeChange.AutoSize = true;
            this.chkPolicyTypeChange.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkPolicyTypeChange.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.chkPolicyTypeChange.Enabled = false;
            this.chkPolicyTypeChange.Location = new System.Drawing.Point(8, 140);
            this.chkPolicyTypeChange.Margin = new System.Windows.Forms.Padding(2);
            this.chkPolicyTypeChange.Name = "chkPolicyTypeChange";
            this.chkPolicyTypeChange.Size = new System.Drawing.Size(229, 15);
            this.chkPolicyTypeChange.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkPolicyTypeChange.TabIndex = 21;
            this.chkPolicyTypeChange.Text = "Change or delete exsists directory Objects";
            // 
            // chkPolicyTypeCreate
            // 
            this.chkPolicyTypeCreate.AutoSize = true;
            this.chkPolicyTypeCreate.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkPolicyTypeCreate.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.chkPolicyTypeCreate.Enabled = false;
            this.chkPolicyTypeCreate.Location = new System.Drawing.Point(8, 91);
            this.chkPolicyTypeCreate.Margin = new System.Windows.Forms.Padding(2);
            this.chkPolicyTypeCreate.Name = "chkPolicyTypeCreate";
            this.chkPolicyTypeCreate.Size = new System.Drawing.Size(164, 15);
            this.chkPolicyTypeCreate.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkPolicyTypeCreate.TabIndex = 20;
            this.chkPolicyTypeCreate.Text = "Create new directory Objects";
            // 
            // tabItemDetailsPolicyType
            // 
            this.tabItemDetailsPolicyType.AttachedControl = this.tabDetailsPolisyType;
            this.tabItemDetailsPolicyType.Image = ((System.Drawing.Image)(resources.GetObject("tabItemDetailsPolicyType.Image")));
            this.tabItemDetailsPolicyType.Name = "tabItemDetailsPolicyType";
            this.tabItemDetailsPolicyType.Text = "Policy Type";
            // 
            // tabDetailsRun
            // 
            this.tabDetailsRun.Controls.Add(this.pnRun);
            this.tabDetailsRun.DisabledBackColor = System.Drawing.Color.Empty;
            this.tabDetailsRun.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabDetailsRun.Location = new System.Drawing.Point(0, 25);
            this.tabDetailsRun.Margin = new System.Windows.Forms.Padding(2);
            this.tabDetailsRun.Name = "tabDetailsRun";
            this.tabDetailsRun.Padding = new System.Windows.Forms.Padding(1);
            this.tabDetailsRun.Size = new System.Drawing.Size(622, 199);
            // 
            // 
            // 
            this.tabDetailsRun.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(251)))), ((int)(((byte)(255)))));
            this.tabDetailsRun.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabDetailsRun.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(165)))), ((int)(((byte)(199)))));
            this.tabDetailsRun.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Bottom)
                        | DevComponents.DotNetBar.eBorderSide.Left)));
            this.tabDetailsRun.Style.GradientAngle = 90;
            this.tabDetailsRun.TabIndex = 12;
            this.tabDetailsRun.TabItem = this.tabItemDetailsRun;
            // 
            // pnRun
            // 
            this.pnRun.AutoScroll = true;
            // 
            // 
            // 
            this.pnRun.CanvasColor = System.Drawing.SystemColors.Control;
            this.pnRun.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.pnRun.Controls.Add(this.lblCreatedmailboxesCounter);
            this.pnRun.Controls.Add(this.lblCreatedMailboxes);
            this.pnRun.Controls.Add(this.lblErrorCounter);
            this.pnRun.Controls.Add(this.lblFilledGroupCounter);
            this.pnRun.Controls.Add(this.lblCreatedGroupCounter);
            this.pnRun.Controls.Add(this.lblCreatedContactsCounter);
            this.pnRun.Controls.Add(this.lblCreatedUserCounter);
            this.pnRun.Controls.Add(this.lblCreatedOusCounter);
            this.pnRun.Controls.Add(this.lblCreatedContacts);
            this.pnRun.Controls.Add(this.lblRunPolicyEditManager);
            this.pnRun.Controls.Add(this.lblRunPolicyAnalysedManager);
            this.pnRun.Controls.Add(this.lblRunPolicyFreeBusy);
            this.pnRun.Controls.Add(this.lblRunSummary01i);
            this.pnRun.Controls.Add(this.labelX6);
            this.pnRun.Controls.Add(this.labelX5);
            this.pnRun.Controls.Add(this.lblErrors);
            this.pnRun.Controls.Add(this.lblRunSummary);
            this.pnRun.Controls.Add(this.lblRunPolicyDelete);
            this.pnRun.Controls.Add(this.lblRunPolicyEdit);
            this.pnRun.Controls.Add(this.lblCreatedOus);
            this.pnRun.Controls.Add(this.lblFilledGroups);
            this.pnRun.Controls.Add(this.lblCreatedGroups);
            this.pnRun.Controls.Add(this.lblMessage);
            this.pnRun.Controls.Add(this.lblCreatedUser);
            this.pnRun.Controls.Add(this.lblSubMessage);
            this.pnRun.DisabledBackColor = System.Drawing.Color.Empty;
            this.pnRun.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnRun.Location = new System.Drawing.Point(1, 1);
            this.pnRun.Margin = new System.Windows.Forms.Padding(2);
            this.pnRun.Name = "pnRun";
            this.pnRun.Size = new System.Drawing.Size(620, 197);
            // 
            // 
            // 
            this.pnRun.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pnRun.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.pnRun.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.pnRun.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.pnRun.Style.GradientAngle = 90;
            this.pnRun.TabIndex = 0;
            // 
            // lblCreatedmailboxesCounter
            // 
            this.lblCreatedmailboxesCounter.AutoSize = true;
            this.lblCreatedmailboxesCounter.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblCreatedmailboxesCounter.Location = new System.Drawing.Point(434, 55);
            this.lblCreatedmailboxesCounter.Margin = new System.Windows.Forms.Padding(2);
            this.lblCreatedmailboxesCounter.Name = "lblCreatedmailboxesCounter";
            this.lblCreatedmailboxesCounter.Size = new System.Drawing.Size(18, 15);
            this.lblCreatedmailboxesCounter.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.lblCreatedmailboxesCounter.TabIndex = 29;
            this.lblCreatedmailboxesCounter.Text = "0/0";
            this.lblCreatedmailboxesCounter.Visible = false;
            // 
            // lblCreatedMailboxes
            // 
            this.lblCreatedMailboxes.AutoSize = true;
            this.lblCreatedMailboxes.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblCreatedMailboxes.Location = new System.Drawing.Point(318, 55);
            this.lblCreatedMailboxes.Margin = new System.Windows.Forms.Padding(2);
            this.lblCreatedMailboxes.Name = "lblCreatedMailboxes";
            this.lblCreatedMailboxes.Size = new System.Drawing.Size(94, 15);
            this.lblCreatedMailboxes.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.lblCreatedMailboxes.TabIndex = 28;
            this.lblCreatedMailboxes.Text = "CreatedMailboxes:";
            this.lblCreatedMailboxes.Visible = false;
            // 
            // lblErrorCounter
            // 
            this.lblErrorCounter.AutoSize = true;
            this.lblErrorCounter.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblErrorCounter.Location = new System.Drawing.Point(210, 110);
            this.lblErrorCounter.Margin = new System.Windows.Forms.Padding(2);
            this.lblErrorCounter.Name = "lblErrorCounter";
            this.lblErrorCounter.Size = new System.Drawing.Size(9, 15);
            this.lblErrorCounter.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.lblErrorCounter.TabIndex = 26;
            this.lblErrorCounter.Text = "0";
            // 
            // lblFilledGroupCounter
            // 
            this.lblFilledGroupCounter.AutoSize = true;
            this.lblFilledGroupCounter.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblFilledGroupCounter.Location = new System.Drawing.Point(434, 94);
            this.lblFilledGroupCounter.Margin = new System.Windows.Forms.Padding(2);
            this.lblFilledGroupCounter.Name = "lblFilledGroupCounter";
            this.lblFilledGroupCounter.Size = new System.Drawing.Size(18, 15);
            this.lblFilledGroupCounter.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.lblFilledGroupCounter.TabIndex = 25;
            this.lblFilledGroupCounter.Text = "0/0";
            // 
            // lblCreatedGroupCounter
            // 
            this.lblCreatedGroupCounter.AutoSize = true;
            this.lblCreatedGroupCounter.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblCreatedGroupCounter.Location = new System.Drawing.Point(210, 94);
            this.lblCreatedGroupCounter.Margin = new System.Windows.Forms.Padding(2);
            this.lblCreatedGroupCounter.Name = "lblCreatedGroupCounter";
            this.lblCreatedGroupCounter.Size = new System.Drawing.Size(18, 15);
            this.lblCreatedGroupCounter.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.lblCreatedGroupCounter.TabIndex = 25;
            this.lblCreatedGroupCounter.Text = "0/0";
            // 
            // lblCreatedContactsCounter
            // 
            this.lblCreatedContactsCounter.AutoSize = true;
            this.lblCreatedContactsCounter.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblCreatedContactsCounter.Location = new System.Drawing.Point(210, 75);
            this.lblCreatedContactsCounter.Margin = new System.Windows.Forms.Padding(2);
            this.lblCreatedContactsCounter.Name = "lblCreatedContactsCounter";
            this.lblCreatedContactsCounter.Size = new System.Drawing.Size(18, 15);
            this.lblCreatedContactsCounter.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.lblCreatedContactsCounter.TabIndex = 24;
            this.lblCreatedContactsCounter.Text = "0/0";
            // 
            // lblCreatedUserCounter
            // 
            this.lblCreatedUserCounter.AutoSize = true;
            this.lblCreatedUserCounter.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblCreatedUserCounter.Location = new System.Drawing.Point(210, 56);
            this.lblCreatedUserCounter.Margin = new System.Windows.Forms.Padding(2);
            this.lblCreatedUserCounter.Name = "lblCreatedUserCounter";
            this.lblCreatedUserCounter.Size = new System.Drawing.Size(18, 15);
            this.lblCreatedUserCounter.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.lblCreatedUserCounter.TabIndex = 23;
            this.lblCreatedUserCounter.Text = "0/0";
            // 
            // lblCreatedOusCounter
            // 
            this.lblCreatedOusCounter.AutoSize = true;
            this.lblCreatedOusCounter.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblCreatedOusCounter.Location = new System.Drawing.Point(210, 37);
            this.lblCreatedOusCounter.Margin = new System.Windows.Forms.Padding(2);
            this.lblCreatedOusCounter.Name = "lblCreatedOusCounter";
            this.lblCreatedOusCounter.Size = new System.Drawing.Size(18, 15);
            this.lblCreatedOusCounter.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.lblCreatedOusCounter.TabIndex = 22;
            this.lblCreatedOusCounter.Text = "0/0";
            // 
            // lblCreatedContacts
            // 
            this.lblCreatedContacts.AutoSize = true;
            this.lblCreatedContacts.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblCreatedContacts.Location = new System.Drawing.Point(46, 76);
            this.lblCreatedContacts.Margin = new System.Windows.Forms.Padding(2);
            this.lblCreatedContacts.Name = "lblCreatedContacts";
            this.lblCreatedContacts.Size = new System.Drawing.Size(91, 15);
            this.lblCreatedContacts.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.lblCreatedContacts.TabIndex = 21;
            this.lblCreatedContacts.Text = "Created Contacts:";
            // 
            // lblRunPolicyEditManager
            // 
            this.lblRunPolicyEditManager.AutoSize = true;
            this.lblRunPolicyEditManager.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblRunPolicyEditManager.Location = new System.Drawing.Point(46, 259);
            this.lblRunPolicyEditManager.Margin = new System.Windows.Forms.Padding(2);
            this.lblRunPolicyEditManager.Name = "lblRunPolicyEditManager";
            this.lblRunPolicyEditManager.Size = new System.Drawing.Size(110, 15);
            this.lblRunPolicyEditManager.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.lblRunPolicyEditManager.TabIndex = 20;
            this.lblRunPolicyEditManager.Text = "Edit Manager nothing.";
            this.lblRunPolicyEditManager.Visible = false;
            // 
            // lblRunPolicyAnalysedManager
            // 
            this.lblRunPolicyAnalysedManager.AutoSize = true;
            this.lblRunPolicyAnalysedManager.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblRunPolicyAnalysedManager.Location = new System.Drawing.Point(46, 241);
            this.lblRunPolicyAnalysedManager.Margin = new System.Windows.Forms.Padding(2);
            this.lblRunPolicyAnalysedManager.Name = "lblRunPolicyAnalysedManager";
            this.lblRunPolicyAnalysedManager.Size = new System.Drawing.Size(136, 15);
            this.lblRunPolicyAnalysedManager.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.lblRunPolicyAnalysedManager.TabIndex = 19;
            this.lblRunPolicyAnalysedManager.Text = "Analysed Manager nothing.";
            this.lblRunPolicyAnalysedManager.Visible = false;
            // 
            // lblRunPolicyFreeBusy
            // 
            this.lblRunPolicyFreeBusy.AutoSize = true;
            this.lblRunPolicyFreeBusy.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblRunPolicyFreeBusy.Location = new System.Drawing.Point(46, 223);
            this.lblRunPolicyFreeBusy.Margin = new System.Windows.Forms.Padding(2);
            this.lblRunPolicyFreeBusy.Name = "lblRunPolicyFreeBusy";
            this.lblRunPolicyFreeBusy.Size = new System.Drawing.Size(92, 15);
            this.lblRunPolicyFreeBusy.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.lblRunPolicyFreeBusy.TabIndex = 18;
            this.lblRunPolicyFreeBusy.Text = "FreeBusy nothing.";
            this.lblRunPolicyFreeBusy.Visible = false;
            // 
            // lblRunSummary01i
            // 
            this.lblRunSummary01i.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblRunSummary01i.Image = ((System.Drawing.Image)(resources.GetObject("lblRunSummary01i.Image")));
            this.lblRunSummary01i.Location = new System.Drawing.Point(238, 154);
            this.lblRunSummary01i.Margin = new System.Windows.Forms.Padding(2);
            this.lblRunSummary01i.Name = "lblRunSummary01i";
            this.lblRunSummary01i.Size = new System.Drawing.Size(28, 19);
            this.lblRunSummary01i.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.superTooltip1.SetSuperTooltip(this.lblRunSummary01i, new DevComponents.DotNetBar.SuperTooltipInfo("Summary", "Click here for help.", "The numbers show all objects analyzed by GALsync to decide if they have to be exp" +
                        "orted or imported.", ((System.Drawing.Image)(resources.GetObject("lblRunSummary01i.SuperTooltip"))), ((System.Drawing.Image)(resources.GetObject("lblRunSummary01i.SuperTooltip1"))), DevComponents.DotNetBar.eTooltipColor.Yellow, true, false, new System.Drawing.Size(0, 0)));
            this.lblRunSummary01i.TabIndex = 17;
            // 
            // labelX6
            // 
            this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX6.Image = ((System.Drawing.Image)(resources.GetObject("labelX6.Image")));
            this.labelX6.Location = new System.Drawing.Point(163, 18);
            this.labelX6.Margin = new System.Windows.Forms.Padding(2);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(28, 19);
            this.labelX6.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.superTooltip1.SetSuperTooltip(this.labelX6, new DevComponents.DotNetBar.SuperTooltipInfo("Operation Status", "Click here for help.", resources.GetString("labelX6.SuperTooltip"), ((System.Drawing.Image)(resources.GetObject("labelX6.SuperTooltip1"))), ((System.Drawing.Image)(resources.GetObject("labelX6.SuperTooltip2"))), DevComponents.DotNetBar.eTooltipColor.Yellow, true, false, new System.Drawing.Size(0, 0)));
            this.labelX6.TabIndex = 16;
            // 
            // labelX5
            // 
            this.labelX5.AutoSize = true;
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX5.Location = new System.Drawing.Point(46, 19);
            this.labelX5.Margin = new System.Windows.Forms.Padding(2);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(96, 16);
            this.labelX5.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.labelX5.TabIndex = 8;
            this.labelX5.Text = "Operation Status";
            // 
            // lblErrors
            // 
            this.lblErrors.AutoSize = true;
            this.lblErrors.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblErrors.Location = new System.Drawing.Point(46, 110);
            this.lblErrors.Margin = new System.Windows.Forms.Padding(2);
            this.lblErrors.Name = "lblErrors";
            this.lblErrors.Size = new System.Drawing.Size(35, 15);
            this.lblErrors.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.lblErrors.TabIndex = 7;
            this.lblErrors.Text = "Errors:";
            // 
            // lblRunSummary
            // 
            this.lblRunSummary.AutoSize = true;
            this.lblRunSummary.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblRunSummary.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRunSummary.Location = new System.Drawing.Point(43, 154);
            this.lblRunSummary.Margin = new System.Windows.Forms.Padding(2);
            this.lblRunSummary.Name = "lblRunSummary";
            this.lblRunSummary.Size = new System.Drawing.Size(56, 16);
            this.lblRunSummary.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.lblRunSummary.TabIndex = 6;
            this.lblRunSummary.Text = "Summary";
            this.lblRunSummary.Visible = false;
            // 
            // lblRunPolicyDelete
            // 
            this.lblRunPolicyDelete.AutoSize = true;
            this.lblRunPolicyDelete.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblRunPolicyDelete.Location = new System.Drawing.Point(46, 205);
            this.lblRunPolicyDelete.Margin = new System.Windows.Forms.Padding(2);
            this.lblRunPolicyDelete.Name = "lblRunPolicyDelete";
            this.lblRunPolicyDelete.Size = new System.Drawing.Size(76, 15);
            this.lblRunPolicyDelete.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.lblRunPolicyDelete.TabIndex = 5;
            this.lblRunPolicyDelete.Text = "Delete nothing.";
            this.lblRunPolicyDelete.Visible = false;
            // 
            // lblRunPolicyEdit
            // 
            this.lblRunPolicyEdit.AutoSize = true;
            this.lblRunPolicyEdit.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblRunPolicyEdit.Location = new System.Drawing.Point(46, 188);
            this.lblRunPolicyEdit.Margin = new System.Windows.Forms.Padding(2);
            this.lblRunPolicyEdit.Name = "lblRunPolicyEdit";
            this.lblRunPolicyEdit.Size = new System.Drawing.Size(64, 15);
            this.lblRunPolicyEdit.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.lblRunPolicyEdit.TabIndex = 4;
            this.lblRunPolicyEdit.Text = "Edit nothing.";
            this.lblRunPolicyEdit.Visible = false;
            // 
            // lblCreatedOus
            // 
            this.lblCreatedOus.AutoSize = true;
            this.lblCreatedOus.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblCreatedOus.Location = new System.Drawing.Point(46, 37);
            this.lblCreatedOus.Margin = new System.Windows.Forms.Padding(2);
            this.lblCreatedOus.Name = "lblCreatedOus";
            this.lblCreatedOus.Size = new System.Drawing.Size(76, 15);
            this.lblCreatedOus.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.lblCreatedOus.TabIndex = 3;
            this.lblCreatedOus.Text = "Created OUs: ";
            // 
            // lblFilledGroups
            // 
            this.lblFilledGroups.AutoSize = true;
            this.lblFilledGroups.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblFilledGroups.Location = new System.Drawing.Point(318, 94);
            this.lblFilledGroups.Margin = new System.Windows.Forms.Padding(2);
            this.lblFilledGroups.Name = "lblFilledGroups";
            this.lblFilledGroups.Size = new System.Drawing.Size(71, 15);
            this.lblFilledGroups.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.lblFilledGroups.TabIndex = 2;
            this.lblFilledGroups.Text = "Filled Groups:";
            // 
            // lblCreatedGroups
            // 
            this.lblCreatedGroups.AutoSize = true;
            this.lblCreatedGroups.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblCreatedGroups.Location = new System.Drawing.Point(46, 94);
            this.lblCreatedGroups.Margin = new System.Windows.Forms.Padding(2);
            this.lblCreatedGroups.Name = "lblCreatedGroups";
            this.lblCreatedGroups.Size = new System.Drawing.Size(84, 15);
            this.lblCreatedGroups.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.lblCreatedGroups.TabIndex = 2;
            this.lblCreatedGroups.Text = "Created Groups:";
            // 
            // lblMessage
            // 
            this.lblMessage.AutoSize = true;
            this.lblMessage.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblMessage.Location = new System.Drawing.Point(43, 134);
            this.lblMessage.Margin = new System.Windows.Forms.Padding(2);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(73, 15);
            this.lblMessage.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.lblMessage.TabIndex = 1;
            this.lblMessage.Text = "Starting Policy";
            // 
            // lblCreatedUser
            // 
            this.lblCreatedUser.AutoSize = true;
            this.lblCreatedUser.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblCreatedUser.Location = new System.Drawing.Point(46, 56);
            this.lblCreatedUser.Margin = new System.Windows.Forms.Padding(2);
            this.lblCreatedUser.Name = "lblCreatedUser";
            this.lblCreatedUser.Size = new System.Drawing.Size(77, 15);
            this.lblCreatedUser.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.lblCreatedUser.TabIndex = 0;
            this.lblCreatedUser.Text = "Created User: ";
            // 
            // lblSubMessage
            // 
            this.lblSubMessage.AutoSize = true;
            this.lblSubMessage.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblSubMessage.Location = new System.Drawing.Point(43, 149);
            this.lblSubMessage.Margin = new System.Windows.Forms.Padding(2);
            this.lblSubMessage.Name = "lblSubMessage";
            this.lblSubMessage.Size = new System.Drawing.Size(0, 0);
            this.lblSubMessage.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.lblSubMessage.TabIndex = 27;
            // 
            // tabItemDetailsRun
            // 
            this.tabItemDetailsRun.AttachedControl = this.tabDetailsRun;
            this.tabItemDetailsRun.Name = "tabItemDetailsRun";
            this.tabItemDetailsRun.Text = "Run policy";
            this.tabItemDetailsRun.Visible = false;
            // 
            // tabDetailsActiveDirectoryExport
            // 
            this.tabDetailsActiveDirectoryExport.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.tabDetailsActiveDirectoryExport.Controls.Add(this.pnActiveDirectoryExport);
            this.tabDetailsActiveDirectoryExport.DisabledBackColor = System.Drawing.Color.Empty;
            this.tabDetailsActiveDirectoryExport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabDetailsActiveDirectoryExport.Location = new System.Drawing.Point(0, 25);
            this.tabDetailsActiveDirectoryExport.Margin = new System.Windows.Forms.Padding(2);
            this.tabDetailsActiveDirectoryExport.Name = "tabDetailsActiveDirectoryExport";
            this.tabDetailsActiveDirectoryExport.Padding = new System.Windows.Forms.Padding(1);
            this.tabDetailsActiveDirectoryExport.Size = new System.Drawing.Size(622, 199);
            // 
            // 
            // 
            this.tabDetailsActiveDirectoryExport.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(251)))), ((int)(((byte)(255)))));
            this.tabDetailsActiveDirectoryExport.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabDetailsActiveDirectoryExport.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(165)))), ((int)(((byte)(199)))));
            this.tabDetailsActiveDirectoryExport.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Bottom)
                        | DevComponents.DotNetBar.eBorderSide.Left)));
            this.tabDetailsActiveDirectoryExport.Style.GradientAngle = 90;
            this.tabDetailsActiveDirectoryExport.TabIndex = 4;
            // 
            // pnActiveDirectoryExport
            // 
            this.pnActiveDirectoryExport.AutoScroll = true;
            // 
            // 
            // 
            this.pnActiveDirectoryExport.CanvasColor = System.Drawing.SystemColors.Control;
            this.pnActiveDirectoryExport.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.pnActiveDirectoryExport.Controls.Add(this.btnADSettingsExport);
            this.pnActiveDirectoryExport.Controls.Add(this.lblDirectory01i);
            this.pnActiveDirectoryExport.Controls.Add(this.btnADProperties);
            this.pnActiveDirectoryExport.Controls.Add(this.btnADChoose);
            this.pnActiveDirectoryExport.Controls.Add(this.btnADRemove);
            this.pnActiveDirectoryExport.Controls.Add(this.btnADSearch);
            this.pnActiveDirectoryExport.Controls.Add(this.lvADObjects);
            this.pnActiveDirectoryExport.Controls.Add(this.labelX18);
            this.pnActiveDirectoryExport.DisabledBackColor = System.Drawing.Color.Empty;
            this.pnActiveDirectoryExport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnActiveDirectoryExport.Location = new System.Drawing.Point(1, 1);
            this.pnActiveDirectoryExport.Margin = new System.Windows.Forms.Padding(2);
            this.pnActiveDirectoryExport.Name = "pnActiveDirectoryExport";
            this.pnActiveDirectoryExport.Size = new System.Drawing.Size(620, 197);
            // 
            // 
            // 
            this.pnActiveDirectoryExport.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pnActiveDirectoryExport.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.pnActiveDirectoryExport.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.pnActiveDirectoryExport.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.pnActiveDirectoryExport.Style.GradientAngle = 90;
            this.pnActiveDirectoryExport.TabIndex = 1;
            // 
            // btnADSettingsExport
            // 
            this.btnADSettingsExport.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnADSettingsExport.ColorTable = DevComponents.DotNetBar.eButtonColor.Blue;
            this.btnADSettingsExport.Image = ((System.Drawing.Image)(resources.GetObject("btnADSettingsExport.Image")));
            this.btnADSettingsExport.Location = new System.Drawing.Point(253, 44);
            this.btnADSettingsExport.Margin = new System.Windows.Forms.Padding(2);
            this.btnADSettingsExport.Name = "btnADSettingsExport";
            this.btnADSettingsExport.Size = new System.Drawing.Size(82, 26);
            this.btnADSettingsExport.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnADSettingsExport.TabIndex = 69;
            this.btnADSettingsExport.Text = "Settings";
            // 
            // lblDirectory01i
            // 
            this.lblDirectory01i.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblDirectory01i.Image = ((System.Drawing.Image)(resources.GetObject("lblDirectory01i.Image")));
            this.lblDirectory01i.Location = new System.Drawing.Point(83, 13);
            this.lblDirectory01i.Margin = new System.Windows.Forms.Padding(2);
            this.lblDirectory01i.Name = "lblDirectory01i";
            this.lblDirectory01i.Size = new System.Drawing.Size(25, 19);
            this.lblDirectory01i.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.superTooltip1.SetSuperTooltip(this.lblDirectory01i, new DevComponents.DotNetBar.SuperTooltipInfo("Export Policy", "Click here for help.", "You configure an export policy if you want to send directory information to" +
                        " another exchange organization. ", ((System.Drawing.Image)(resources.GetObject("lblDirectory01i.SuperTooltip"))), ((System.Drawing.Image)(resources.GetObject("lblDirectory01i.SuperTooltip1"))), DevComponents.DotNetBar.eTooltipColor.Yellow, true, false, new System.Drawing.Size(0, 0)));
            this.lblDirectory01i.TabIndex = 49;
            // 
            // btnADProperties
            // 
            this.btnADProperties.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnADProperties.ColorTable = DevComponents.DotNetBar.eButtonColor.Blue;
            this.btnADProperties.Image = ((System.Drawing.Image)(resources.GetObject("btnADProperties.Image")));
            this.btnADProperties.Location = new System.Drawing.Point(166, 44);
            this.btnADProperties.Margin = new System.Windows.Forms.Padding(2);
            this.btnADProperties.Name = "btnADProperties";
            this.btnADProperties.Size = new System.Drawing.Size(82, 26);
            this.btnADProperties.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnADProperties.TabIndex = 24;
            this.btnADProperties.Text = "Properties";
            this.btnADProperties.Click += new System.EventHandler(this.btnADProperties_Click);
            // 
            // btnADChoose
            // 
            this.btnADChoose.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnADChoose.ColorTable = DevComponents.DotNetBar.eButtonColor.Blue;
            this.btnADChoose.Image = ((System.Drawing.Image)(resources.GetObject("btnADChoose.Image")));
            this.btnADChoose.Location = new System.Drawing.Point(8, 44);
            this.btnADChoose.Margin = new System.Windows.Forms.Padding(2);
            this.btnADChoose.Name = "btnADChoose";
            this.btnADChoose.Size = new System.Drawing.Size(74, 26);
            this.btnADChoose.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnADChoose.TabIndex = 23;
            this.btnADChoose.Text = "Choose";
            this.btnADChoose.Click += new System.EventHandler(this.btnADChoose_Click);
            // 
            // btnADRemove
            // 
            this.btnADRemove.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnADRemove.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnADRemove.ColorTable = DevComponents.DotNetBar.eButtonColor.Blue;
            this.btnADRemove.Image = ((System.Drawing.Image)(resources.GetObject("btnADRemove.Image")));
            this.btnADRemove.Location = new System.Drawing.Point(537, 44);
            this.btnADRemove.Margin = new System.Windows.Forms.Padding(2);
            this.btnADRemove.Name = "btnADRemove";
            this.btnADRemove.Size = new System.Drawing.Size(74, 26);
            this.btnADRemove.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnADRemove.TabIndex = 22;
            this.btnADRemove.Text = "Remove";
            this.btnADRemove.Click += new System.EventHandler(this.btnADRemove_Click);
            // 
            // btnADSearch
            // 
            this.btnADSearch.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnADSearch.ColorTable = DevComponents.DotNetBar.eButtonColor.Blue;
            this.btnADSearch.Image = ((System.Drawing.Image)(resources.GetObject("btnADSearch.Image")));
            this.btnADSearch.Location = new System.Drawing.Point(87, 44);
            this.btnADSearch.Margin = new System.Windows.Forms.Padding(2);
            this.btnADSearch.Name = "btnADSearch";
            this.btnADSearch.Size = new System.Drawing.Size(74, 26);
            this.btnADSearch.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnADSearch.TabIndex = 21;
            this.btnADSearch.Text = "Search";
            this.btnADSearch.Click += new System.EventHandler(this.btnADSearch_Click);
            // 
            // lvADObjects
            // 
            this.lvADObjects.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // 
            // 
            this.lvADObjects.Border.Class = "ListViewBorder";
            this.lvADObjects.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lvADObjects.DisabledBackColor = System.Drawing.Color.Empty;
            this.lvADObjects.FullRowSelect = true;
            this.lvADObjects.GridLines = true;
            this.lvADObjects.HideSelection = false;
            this.lvADObjects.Location = new System.Drawing.Point(8, 77);
            this.lvADObjects.Margin = new System.Windows.Forms.Padding(2);
            this.lvADObjects.Name = "lvADObjects";
            this.lvADObjects.Size = new System.Drawing.Size(603, 115);
            this.lvADObjects.TabIndex = 16;
            this.lvADObjects.UseCompatibleStateImageBehavior = false;
            this.lvADObjects.View = System.Windows.Forms.View.Details;
            // 
            // labelX18
            // 
            this.labelX18.AutoSize = true;
            this.labelX18.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX18.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX18.Location = new System.Drawing.Point(8, 12);
            this.labelX18.Margin = new System.Windows.Forms.Padding(2);
            this.labelX18.Name = "labelX18";
            this.labelX18.Size = new System.Drawing.Size(59, 18);
            this.labelX18.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.labelX18.TabIndex = 15;
            this.labelX18.Text = "Directory";
            // 
            // tabDetailsTestPolicy
            // 
            this.tabDetailsTestPolicy.Controls.Add(this.pnTestPolicy);
            this.tabDetailsTestPolicy.DisabledBackColor = System.Drawing.Color.Empty;
            this.tabDetailsTestPolicy.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabDetailsTestPolicy.Location = new System.Drawing.Point(0, 25);
            this.tabDetailsTestPolicy.Margin = new System.Windows.Forms.Padding(2);
            this.tabDetailsTestPolicy.Name = "tabDetailsTestPolicy";
            this.tabDetailsTestPolicy.Padding = new System.Windows.Forms.Padding(1);
            this.tabDetailsTestPolicy.Size = new System.Drawing.Size(622, 199);
            // 
            // 
            // 
            this.tabDetailsTestPolicy.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(251)))), ((int)(((byte)(255)))));
            this.tabDetailsTestPolicy.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabDetailsTestPolicy.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(165)))), ((int)(((byte)(199)))));
            this.tabDetailsTestPolicy.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Bottom)
                        | DevComponents.DotNetBar.eBorderSide.Left)));
            this.tabDetailsTestPolicy.Style.GradientAngle = 90;
            this.tabDetailsTestPolicy.TabIndex = 14;
            this.tabDetailsTestPolicy.TabItem = this.tabItemDetailsTestPolicy;
            this.tabDetailsTestPolicy.Visible = false;
            // 
            // pnTestPolicy
            // 
            this.pnTestPolicy.AutoScroll = true;
            // 
            // 
            // 
            this.pnTestPolicy.CanvasColor = System.Drawing.SystemColors.Control;
            this.pnTestPolicy.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.pnTestPolicy.Controls.Add(this.lblFinishNotUsed);
            this.pnTestPolicy.Controls.Add(this.lblFinishOk);
            this.pnTestPolicy.Controls.Add(this.lblFinishError);
            this.pnTestPolicy.Controls.Add(this.lvPolicyTest);
            this.pnTestPolicy.DisabledBackColor = System.Drawing.Color.Empty;
            this.pnTestPolicy.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnTestPolicy.Location = new System.Drawing.Point(1, 1);
            this.pnTestPolicy.Margin = new System.Windows.Forms.Padding(2);
            this.pnTestPolicy.Name = "pnTestPolicy";
            this.pnTestPolicy.Size = new System.Drawing.Size(620, 197);
            // 
            // 
            // 
            this.pnTestPolicy.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pnTestPolicy.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.pnTestPolicy.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.pnTestPolicy.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.pnTestPolicy.Style.GradientAngle = 90;
            this.pnTestPolicy.TabIndex = 0;
            // 
            // lblFinishNotUsed
            // 
            this.lblFinishNotUsed.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblFinishNotUsed.Image = ((System.Drawing.Image)(resources.GetObject("lblFinishNotUsed.Image")));
            this.lblFinishNotUsed.Location = new System.Drawing.Point(158, 14);
            this.lblFinishNotUsed.Margin = new System.Windows.Forms.Padding(2);
            this.lblFinishNotUsed.Name = "lblFinishNotUsed";
            this.lblFinishNotUsed.Size = new System.Drawing.Size(70, 19);
            this.lblFinishNotUsed.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.lblFinishNotUsed.TabIndex = 14;
            this.lblFinishNotUsed.Text = "Not Used";
            // 
            // lblFinishOk
            // 
            this.lblFinishOk.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblFinishOk.Image = ((System.Drawing.Image)(resources.GetObject("lblFinishOk.Image")));
            this.lblFinishOk.Location = new System.Drawing.Point(83, 14);
            this.lblFinishOk.Margin = new System.Windows.Forms.Padding(2);
            this.lblFinishOk.Name = "lblFinishOk";
            this.lblFinishOk.Size = new System.Drawing.Size(70, 19);
            this.lblFinishOk.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.lblFinishOk.TabIndex = 13;
            this.lblFinishOk.Text = "Ok";
            // 
            // lblFinishError
            // 
            this.lblFinishError.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblFinishError.Image = ((System.Drawing.Image)(resources.GetObject("lblFinishError.Image")));
            this.lblFinishError.Location = new System.Drawing.Point(8, 14);
            this.lblFinishError.Margin = new System.Windows.Forms.Padding(2);
            this.lblFinishError.Name = "lblFinishError";
        }
    }
}
