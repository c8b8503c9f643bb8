using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace GUILibrary
{
    /// <summary>
    /// Asks how a picked OU is taken over: with its sub OUs, or only the OU itself.
    /// </summary>
    public class FrmADOU : Office2007Form
    {
        public const string OnlyThisOU = "Only this OU";

        /// <summary>
        /// The chosen option; "" for the OU with its sub OUs.
        /// </summary>
        public string strOUOption = "";

        public FrmADOU(string name)
        {
            this.InitializeComponent();
            this.lblOUName.Text = name;
            this.chkOUAndSubOUs.Checked = true;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            this.strOUOption = this.chkOnlyThisOU.Checked ? OnlyThisOU : "";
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
            this.lblOUName = new DevComponents.DotNetBar.LabelX();
            this.chkOUAndSubOUs = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkOnlyThisOU = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkSettingForAll = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.btnOK = new DevComponents.DotNetBar.ButtonX();
            this.SuspendLayout();
            // lblOUName
            this.lblOUName.Location = new System.Drawing.Point(12, 12);
            this.lblOUName.Name = "lblOUName";
            this.lblOUName.Size = new System.Drawing.Size(300, 20);
            // chkOUAndSubOUs
            this.chkOUAndSubOUs.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.chkOUAndSubOUs.Location = new System.Drawing.Point(12, 40);
            this.chkOUAndSubOUs.Name = "chkOUAndSubOUs";
            this.chkOUAndSubOUs.Size = new System.Drawing.Size(300, 20);
            this.chkOUAndSubOUs.TabIndex = 0;
            this.chkOUAndSubOUs.Text = "OU with its sub OUs";
            // chkOnlyThisOU
            this.chkOnlyThisOU.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.chkOnlyThisOU.Location = new System.Drawing.Point(12, 64);
            this.chkOnlyThisOU.Name = "chkOnlyThisOU";
            this.chkOnlyThisOU.Size = new System.Drawing.Size(300, 20);
            this.chkOnlyThisOU.TabIndex = 1;
            this.chkOnlyThisOU.Text = OnlyThisOU;
            // chkSettingForAll
            this.chkSettingForAll.Location = new System.Drawing.Point(12, 96);
            this.chkSettingForAll.Name = "chkSettingForAll";
            this.chkSettingForAll.Size = new System.Drawing.Size(300, 20);
            this.chkSettingForAll.TabIndex = 2;
            this.chkSettingForAll.Text = "Use this setting for all following OUs";
            // btnOK
            this.btnOK.Location = new System.Drawing.Point(237, 126);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 3;
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // FrmADOU
            this.AcceptButton = this.btnOK;
            this.ClientSize = new System.Drawing.Size(324, 161);
            this.Controls.Add(this.lblOUName);
            this.Controls.Add(this.chkOUAndSubOUs);
            this.Controls.Add(this.chkOnlyThisOU);
            this.Controls.Add(this.chkSettingForAll);
            this.Controls.Add(this.btnOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmADOU";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "OU option";
            this.ResumeLayout(false);
        }

        #endregion

        private System.ComponentModel.IContainer components = null;
        private DevComponents.DotNetBar.LabelX lblOUName;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkOUAndSubOUs;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkOnlyThisOU;
        public DevComponents.DotNetBar.Controls.CheckBoxX chkSettingForAll;
        private DevComponents.DotNetBar.ButtonX btnOK;
    }
}
