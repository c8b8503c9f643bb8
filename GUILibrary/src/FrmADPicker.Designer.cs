namespace GUILibrary
{
    partial class FrmADPicker
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmADPicker));
            this.txtName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.btnCheckName = new DevComponents.DotNetBar.ButtonX();
            this.lvResult = new DevComponents.DotNetBar.Controls.ListViewEx();
            this.chkUser = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkContact = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkGroup = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkQueryBasedGroup = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkOU = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkContainer = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.btnApply = new DevComponents.DotNetBar.ButtonX();
            this.btnCancel = new DevComponents.DotNetBar.ButtonX();
            this.chkSelectAll = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.lblADPicker01i = new DevComponents.DotNetBar.LabelX();
            this.lblADPicker02i = new DevComponents.DotNetBar.LabelX();
            this.lblADPicker04i = new DevComponents.DotNetBar.LabelX();
            this.lblADPicker03i = new DevComponents.DotNetBar.LabelX();
            this.lblADPicker05i = new DevComponents.DotNetBar.LabelX();
            this.lblADPicker06i = new DevComponents.DotNetBar.LabelX();
            this.superTooltip1 = new DevComponents.DotNetBar.SuperTooltip();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.chkPublicFolder = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.SuspendLayout();
            // 
            // txtName
            // 
            // 
            // 
            // 
            this.txtName.Border.Class = "TextBoxBorder";
            this.txtName.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtName.Location = new System.Drawing.Point(11, 107);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(384, 20);
            this.txtName.TabIndex = 0;
            this.txtName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtName_KeyPress);
            // 
            // btnCheckName
            // 
            this.btnCheckName.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCheckName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCheckName.ColorTable = DevComponents.DotNetBar.eButtonColor.Magenta;
            this.btnCheckName.Image = ((System.Drawing.Image)(resources.GetObject("btnCheckName.Image")));
            this.btnCheckName.Location = new System.Drawing.Point(401, 107);
            this.btnCheckName.Name = "btnCheckName";
            this.btnCheckName.Size = new System.Drawing.Size(89, 23);
            this.btnCheckName.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnCheckName.TabIndex = 1;
            this.btnCheckName.Text = "Search";
            this.btnCheckName.Click += new System.EventHandler(this.btnCheckName_Click);
            // 
            // lvResult
            // 
            this.lvResult.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // 
            // 
            this.lvResult.Border.Class = "ListViewBorder";
            this.lvResult.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lvResult.CheckBoxes = true;
            this.lvResult.FullRowSelect = true;
            this.lvResult.GridLines = true;
            this.lvResult.Location = new System.Drawing.Point(12, 221);
            this.lvResult.Name = "lvResult";
            this.lvResult.Size = new System.Drawing.Size(479, 139);
            this.lvResult.Sorting = System.Windows.Forms.SortOrder.Ascending;
            this.lvResult.TabIndex = 2;
            this.lvResult.UseCompatibleStateImageBehavior = false;
            this.lvResult.View = System.Windows.Forms.View.Details;
            this.lvResult.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.lvResult_ItemCheck);
            // 
            // chkUser
            // 
            // 
            // 
            // 
            this.chkUser.BackgroundStyle.Class = "";
            this.chkUser.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkUser.Location = new System.Drawing.Point(12, 134);
            this.chkUser.Name = "chkUser";
            this.chkUser.Size = new System.Drawing.Size(100, 23);
            this.chkUser.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkUser.TabIndex = 4;
            this.chkUser.Text = "User";
            // 
            // chkContact
            // 
            // 
            // 
            // 
            this.chkContact.BackgroundStyle.Class = "";
            this.chkContact.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkContact.Location = new System.Drawing.Point(153, 135);
            this.chkContact.Name = "chkContact";
            this.chkContact.Size = new System.Drawing.Size(100, 23);
            this.chkContact.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkContact.TabIndex = 5;
            this.chkContact.Text = "Contact";
            // 
            // chkGroup
            // 
            // 
            // 
            // 
            this.chkGroup.BackgroundStyle.Class = "";
            this.chkGroup.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkGroup.Checked = true;
            this.chkGroup.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkGroup.CheckValue = "Y";
            this.chkGroup.Location = new System.Drawing.Point(294, 134);
            this.chkGroup.Name = "chkGroup";
            this.chkGroup.Size = new System.Drawing.Size(100, 23);
            this.chkGroup.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkGroup.TabIndex = 6;
            this.chkGroup.Text = "Group";
            // 
            // chkQueryBasedGroup
            // 
            // 
            // 
            // 
            this.chkQueryBasedGroup.BackgroundStyle.Class = "";
            this.chkQueryBasedGroup.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkQueryBasedGroup.Checked = true;
            this.chkQueryBasedGroup.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkQueryBasedGroup.CheckValue = "Y";
            this.chkQueryBasedGroup.Location = new System.Drawing.Point(294, 163);
            this.chkQueryBasedGroup.Name = "chkQueryBasedGroup";
            this.chkQueryBasedGroup.Size = new System.Drawing.Size(150, 23);
            this.chkQueryBasedGroup.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkQueryBasedGroup.TabIndex = 9;
            this.chkQueryBasedGroup.Text = "Query Based Group";
            // 
            // chkOU
            // 
            // 
            // 
            // 
            this.chkOU.BackgroundStyle.Class = "";
            this.chkOU.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkOU.Location = new System.Drawing.Point(153, 164);
            this.chkOU.Name = "chkOU";
            this.chkOU.Size = new System.Drawing.Size(100, 23);
            this.chkOU.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkOU.TabIndex = 8;
            this.chkOU.Text = "OU";
            // 
            // chkContainer
            // 
            // 
            // 
            // 
            this.chkContainer.BackgroundStyle.Class = "";
            this.chkContainer.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkContainer.Location = new System.Drawing.Point(12, 163);
            this.chkContainer.Name = "chkContainer";
            this.chkContainer.Size = new System.Drawing.Size(100, 23);
            this.chkContainer.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkContainer.TabIndex = 7;
            this.chkContainer.Text = "Container";
            // 
            // btnApply
            // 
            this.btnApply.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnApply.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnApply.ColorTable = DevComponents.DotNetBar.eButtonColor.Magenta;
            this.btnApply.Image = ((System.Drawing.Image)(resources.GetObject("btnApply.Image")));
            this.btnApply.Location = new System.Drawing.Point(291, 378);
            this.btnApply.Name = "btnApply";
            this.btnApply.Size = new System.Drawing.Size(89, 29);
            this.btnApply.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnApply.TabIndex = 10;
            this.btnApply.Text = "Apply";
            this.btnApply.Click += new System.EventHandler(this.btnApply_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.ColorTable = DevComponents.DotNetBar.eButtonColor.Magenta;
            this.btnCancel.Image = ((System.Drawing.Image)(resources.GetObject("btnCancel.Image")));
            this.btnCancel.Location = new System.Drawing.Point(402, 378);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(89, 29);
            this.btnCancel.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnCancel.TabIndex = 11;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // chkSelectAll
            // 
            this.chkSelectAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chkSelectAll.AutoSize = true;
            // 
            // 
            // 
            this.chkSelectAll.BackgroundStyle.Class = "";
            this.chkSelectAll.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkSelectAll.Location = new System.Drawing.Point(13, 366);
            this.chkSelectAll.Name = "chkSelectAll";
            this.chkSelectAll.Size = new System.Drawing.Size(67, 15);
            this.chkSelectAll.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkSelectAll.TabIndex = 12;
            this.chkSelectAll.Text = "Select all";
            this.chkSelectAll.CheckedChanged += new System.EventHandler(this.chkSelectAll_CheckedChanged);
            // 
            // labelX2
            // 
            this.labelX2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // 
            // 
            this.labelX2.BackgroundStyle.Class = "";
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Location = new System.Drawing.Point(11, 35);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(474, 60);
            this.labelX2.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.labelX2.TabIndex = 18;
            this.labelX2.Text = resources.GetString("labelX2.Text");
            this.labelX2.WordWrap = true;
            // 
            // labelX1
            // 
            this.labelX1.AutoSize = true;
            // 
            // 
            // 
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX1.Location = new System.Drawing.Point(11, 12);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(116, 14);
            this.labelX1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.labelX1.TabIndex = 17;
            this.labelX1.Text = "Search Active Directory";
            // 
            // lblADPicker01i
            // 
            // 
            // 
            // 
            this.lblADPicker01i.BackgroundStyle.Class = "";
            this.lblADPicker01i.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblADPicker01i.Image = ((System.Drawing.Image)(resources.GetObject("lblADPicker01i.Image")));
            this.lblADPicker01i.Location = new System.Drawing.Point(118, 134);
            this.lblADPicker01i.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lblADPicker01i.Name = "lblADPicker01i";
            this.lblADPicker01i.Size = new System.Drawing.Size(29, 23);
            this.lblADPicker01i.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.superTooltip1.SetSuperTooltip(this.lblADPicker01i, new DevComponents.DotNetBar.SuperTooltipInfo("User", "", resources.GetString("lblADPicker01i.SuperTooltip"), ((System.Drawing.Image)(resources.GetObject("lblADPicker01i.SuperTooltip1"))), null, DevComponents.DotNetBar.eTooltipColor.DarkOrange, true, false, new System.Drawing.Size(0, 0)));
            this.lblADPicker01i.TabIndex = 19;
            // 
            // lblADPicker02i
            // 
            // 
            // 
            // 
            this.lblADPicker02i.BackgroundStyle.Class = "";
            this.lblADPicker02i.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblADPicker02i.Image = ((System.Drawing.Image)(resources.GetObject("lblADPicker02i.Image")));
            this.lblADPicker02i.Location = new System.Drawing.Point(118, 164);
            this.lblADPicker02i.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lblADPicker02i.Name = "lblADPicker02i";
            this.lblADPicker02i.Size = new System.Drawing.Size(29, 23);
            this.lblADPicker02i.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.superTooltip1.SetSuperTooltip(this.lblADPicker02i, new DevComponents.DotNetBar.SuperTooltipInfo("Container", "", "You might search for container objects for exporting all objects in this containe" +
                        "r matching the inserted expression.", ((System.Drawing.Image)(resources.GetObject("lblADPicker02i.SuperTooltip"))), null, DevComponents.DotNetBar.eTooltipColor.DarkOrange, true, false, new System.Drawing.Size(0, 0)));
            this.lblADPicker02i.TabIndex = 20;
            // 
            // lblADPicker04i
            // 
            // 
            // 
            // 
            this.lblADPicker04i.BackgroundStyle.Class = "";
            this.lblADPicker04i.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblADPicker04i.Image = ((System.Drawing.Image)(resources.GetObject("lblADPicker04i.Image")));
            this.lblADPicker04i.Location = new System.Drawing.Point(259, 165);
            this.lblADPicker04i.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lblADPicker04i.Name = "lblADPicker04i";
            this.lblADPicker04i.Size = new System.Drawing.Size(29, 23);
            this.lblADPicker04i.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.superTooltip1.SetSuperTooltip(this.lblADPicker04i, new DevComponents.DotNetBar.SuperTooltipInfo("OU", "", resources.GetString("lblADPicker04i.SuperTooltip"), ((System.Drawing.Image)(resources.GetObject("lblADPicker04i.SuperTooltip1"))), null, DevComponents.DotNetBar.eTooltipColor.DarkOrange, true, false, new System.Drawing.Size(0, 0)));
            this.lblADPicker04i.TabIndex = 22;
            // 
            // lblADPicker03i
            // 
            // 
            // 
            // 
            this.lblADPicker03i.BackgroundStyle.Class = "";
            this.lblADPicker03i.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblADPicker03i.Image = ((System.Drawing.Image)(resources.GetObject("lblADPicker03i.Image")));
            this.lblADPicker03i.Location = new System.Drawing.Point(259, 135);
            this.lblADPicker03i.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lblADPicker03i.Name = "lblADPicker03i";
            this.lblADPicker03i.Size = new System.Drawing.Size(29, 23);
            this.lblADPicker03i.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.superTooltip1.SetSuperTooltip(this.lblADPicker03i, new DevComponents.DotNetBar.SuperTooltipInfo("Contact", "", resources.GetString("lblADPicker03i.SuperTooltip"), ((System.Drawing.Image)(resources.GetObject("lblADPicker03i.SuperTooltip1"))), null, DevComponents.DotNetBar.eTooltipColor.DarkOrange, true, false, new System.Drawing.Size(0, 0)));
            this.lblADPicker03i.TabIndex = 21;
            // 
            // lblADPicker05i
            // 
            // 
            // 
            // 
            this.lblADPicker05i.BackgroundStyle.Class = "";
            this.lblADPicker05i.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblADPicker05i.Image = ((System.Drawing.Image)(resources.GetObject("lblADPicker05i.Image")));
            this.lblADPicker05i.Location = new System.Drawing.Point(400, 135);
            this.lblADPicker05i.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lblADPicker05i.Name = "lblADPicker05i";
            this.lblADPicker05i.Size = new System.Drawing.Size(29, 23);
            this.lblADPicker05i.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.superTooltip1.SetSuperTooltip(this.lblADPicker05i, new DevComponents.DotNetBar.SuperTooltipInfo("Group", "", resources.GetString("lblADPicker05i.SuperTooltip"), ((System.Drawing.Image)(resources.GetObject("lblADPicker05i.SuperTooltip1"))), null, DevComponents.DotNetBar.eTooltipColor.DarkOrange, true, false, new System.Drawing.Size(0, 0)));
            this.lblADPicker05i.TabIndex = 23;
            // 
            // lblADPicker06i
            // 
            // 
            // 
            // 
            this.lblADPicker06i.BackgroundStyle.Class = "";
            this.lblADPicker06i.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblADPicker06i.Image = ((System.Drawing.Image)(resources.GetObject("lblADPicker06i.Image")));
            this.lblADPicker06i.Location = new System.Drawing.Point(450, 163);
            this.lblADPicker06i.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lblADPicker06i.Name = "lblADPicker06i";
            this.lblADPicker06i.Size = new System.Drawing.Size(29, 23);
            this.lblADPicker06i.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.superTooltip1.SetSuperTooltip(this.lblADPicker06i, new DevComponents.DotNetBar.SuperTooltipInfo("Query Based Distribution Group", "", resources.GetString("lblADPicker06i.SuperTooltip"), ((System.Drawing.Image)(resources.GetObject("lblADPicker06i.SuperTooltip1"))), null, DevComponents.DotNetBar.eTooltipColor.DarkOrange, true, false, new System.Drawing.Size(0, 0)));
            this.lblADPicker06i.TabIndex = 24;
            // 
            // superTooltip1
            // 
            this.superTooltip1.DefaultFont = new System.Drawing.Font("Microsoft Sans Serif", 7.8F);
            this.superTooltip1.DelayTooltipHideDuration = 500;
            this.superTooltip1.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            // 
            // labelX3
            // 
            // 
            // 
            // 
            this.labelX3.BackgroundStyle.Class = "";
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Image = ((System.Drawing.Image)(resources.GetObject("labelX3.Image")));
            this.labelX3.Location = new System.Drawing.Point(119, 193);
            this.labelX3.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(29, 23);
            this.labelX3.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.superTooltip1.SetSuperTooltip(this.labelX3, new DevComponents.DotNetBar.SuperTooltipInfo("Public Folder", "", "You might search for public folder objects and select dedicated public folders " +
                        "for export matching the inserted expression.", ((System.Drawing.Image)(resources.GetObject("labelX3.SuperTooltip"))), null, DevComponents.DotNetBar.eTooltipColor.DarkOrange, true, false, new System.Drawing.Size(0, 0)));
            this.labelX3.TabIndex = 26;
            // 
            // chkPublicFolder
            // 
            // 
            // 
            // 
            this.chkPublicFolder.BackgroundStyle.Class = "";
            this.chkPublicFolder.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkPublicFolder.Location = new System.Drawing.Point(13, 192);
            this.chkPublicFolder.Name = "chkPublicFolder";
            this.chkPublicFolder.Size = new System.Drawing.Size(100, 23);
            this.chkPublicFolder.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkPublicFolder.TabIndex = 25;
            this.chkPublicFolder.Text = "Public Folder";
            // 
            // FrmADPicker
            // 
            this.ClientSize = new System.Drawing.Size(503, 419);
            this.Controls.Add(this.labelX3);
            this.Controls.Add(this.chkPublicFolder);
            this.Controls.Add(this.lblADPicker06i);
            this.Controls.Add(this.lblADPicker05i);
            this.Controls.Add(this.lblADPicker04i);
            this.Controls.Add(this.lblADPicker03i);
            this.Controls.Add(this.lblADPicker02i);
            this.Controls.Add(this.lblADPicker01i);
            this.Controls.Add(this.labelX2);
            this.Controls.Add(this.labelX1);
            this.Controls.Add(this.chkSelectAll);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnApply);
            this.Controls.Add(this.chkQueryBasedGroup);
            this.Controls.Add(this.chkOU);
            this.Controls.Add(this.chkContainer);
            this.Controls.Add(this.chkGroup);
            this.Controls.Add(this.chkContact);
            this.Controls.Add(this.chkUser);
            this.Controls.Add(this.lvResult);
            this.Controls.Add(this.btnCheckName);
            this.Controls.Add(this.txtName);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(500, 400);
            this.Name = "FrmADPicker";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "FrmADPicker";
            this.TopMost = true;
            this.Resize += new System.EventHandler(this.FrmADPicker_Resize);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
