using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Lib;

namespace GUILibrary
{
    /// <summary>
    /// Asks how a picked group is taken over, as one of the group options of Lib.ADObjectClass.
    /// </summary>
    public class FrmADGroup : Office2007Form
    {
        /// <summary>
        /// The chosen option, written into the ADObject's groupOption.
        /// </summary>
        public string strGroupOption;

        public FrmADGroup(string name) : this(name, false)
        {
        }

        /// <summary>
        /// bHasOption: the group already carries "Only Membership" (Lib gives it to groups without
        /// an SMTP address), so only the options without the group itself are offered.
        /// </summary>
        public FrmADGroup(string name, bool bHasOption)
        {
            this.InitializeComponent();
            this.lblGroupName.Text = name;
            if (!bHasOption) this.cboOption.Items.AddRange(new object[] { ADObjectClass.GroupMembership, ADObjectClass.OnlyGroup, ADObjectClass.NestedGroupMembership });
            this.cboOption.Items.AddRange(new object[] { ADObjectClass.OnlyMembership, ADObjectClass.OnlyNestedMembership });
            this.cboOption.SelectedIndex = 0;
            this.strGroupOption = this.cboOption.Text;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            this.strGroupOption = this.cboOption.Text;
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
            this.cboOption = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.chkSettingForAll = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.btnOK = new DevComponents.DotNetBar.ButtonX();
            this.SuspendLayout();
            // lblGroupName
            this.lblGroupName.Location = new System.Drawing.Point(12, 12);
            this.lblGroupName.Name = "lblGroupName";
            this.lblGroupName.Size = new System.Drawing.Size(300, 20);
            // cboOption
            this.cboOption.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboOption.Location = new System.Drawing.Point(12, 52);
            this.cboOption.Name = "cboOption";
            this.cboOption.Size = new System.Drawing.Size(300, 20);
            this.cboOption.TabIndex = 0;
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
            this.Controls.Add(this.cboOption);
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
        private DevComponents.DotNetBar.Controls.ComboBoxEx cboOption;
        public DevComponents.DotNetBar.Controls.CheckBoxX chkSettingForAll;
        private DevComponents.DotNetBar.ButtonX btnOK;
    }
}
