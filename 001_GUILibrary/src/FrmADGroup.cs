using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace GUILibrary
{
    /// <summary>
    /// Asks how a picked group is taken over: with its members, or only its membership
    /// ("Only Membership", the option Lib gives groups without an SMTP address).
    /// </summary>
    public class FrmADGroup : Office2007Form
    {
        public const string OnlyMembership = "Only Membership";

        /// <summary>
        /// The chosen option; "" for the group with its members.
        /// </summary>
        public string strGroupOption;

        public FrmADGroup(string name) : this(name, false)
        {
        }

        /// <summary>
        /// bHasOption: the group already carries "Only Membership", so only that can be chosen.
        /// </summary>
        public FrmADGroup(string name, bool bHasOption)
        {
            this.InitializeComponent();
            this.lblGroupName.Text = name;
            this.chkGroupWithMembers.Enabled = !bHasOption;
            this.chkOnlyMembership.Checked = bHasOption;
            this.chkGroupWithMembers.Checked = !bHasOption;
            this.strGroupOption = bHasOption ? OnlyMembership : "";
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            this.strGroupOption = this.chkOnlyMembership.Checked ? OnlyMembership : "";
            this.DialogResult = DialogResult.OK;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.lblGroupName = new DevComponents.DotNetBar.LabelX();
            this.chkGroupWithMembers = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkOnlyMembership = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkSettingForAll = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.btnOK = new DevComponents.DotNetBar.ButtonX();
            this.SuspendLayout();
            // lblGroupName
            this.lblGroupName.Location = new System.Drawing.Point(12, 12);
            this.lblGroupName.Name = "lblGroupName";
            this.lblGroupName.Size = new System.Drawing.Size(300, 20);
            // chkGroupWithMembers
            this.chkGroupWithMembers.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.chkGroupWithMembers.Location = new System.Drawing.Point(12, 40);
            this.chkGroupWithMembers.Name = "chkGroupWithMembers";
            this.chkGroupWithMembers.Size = new System.Drawing.Size(300, 20);
            this.chkGroupWithMembers.TabIndex = 0;
            this.chkGroupWithMembers.Text = "Group with its members";
            // chkOnlyMembership
            this.chkOnlyMembership.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.chkOnlyMembership.Location = new System.Drawing.Point(12, 64);
            this.chkOnlyMembership.Name = "chkOnlyMembership";
            this.chkOnlyMembership.Size = new System.Drawing.Size(300, 20);
            this.chkOnlyMembership.TabIndex = 1;
            this.chkOnlyMembership.Text = OnlyMembership;
            // chkSettingForAll
            this.chkSettingForAll.Location = new System.Drawing.Point(12, 96);
            this.chkSettingForAll.Name = "chkSettingForAll";
            this.chkSettingForAll.Size = new System.Drawing.Size(300, 20);
            this.chkSettingForAll.TabIndex = 2;
            this.chkSettingForAll.Text = "Use this setting for all following groups";
            // btnOK
            this.btnOK.Location = new System.Drawing.Point(237, 126);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 3;
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // FrmADGroup
            this.AcceptButton = this.btnOK;
            this.ClientSize = new System.Drawing.Size(324, 161);
            this.Controls.Add(this.lblGroupName);
            this.Controls.Add(this.chkGroupWithMembers);
            this.Controls.Add(this.chkOnlyMembership);
            this.Controls.Add(this.chkSettingForAll);
            this.Controls.Add(this.btnOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmADGroup";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Group option";
            this.ResumeLayout(false);
        }

        #endregion

        private System.ComponentModel.IContainer components = null;
        private DevComponents.DotNetBar.LabelX lblGroupName;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkGroupWithMembers;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkOnlyMembership;
        public DevComponents.DotNetBar.Controls.CheckBoxX chkSettingForAll;
        private DevComponents.DotNetBar.ButtonX btnOK;
    }
}
