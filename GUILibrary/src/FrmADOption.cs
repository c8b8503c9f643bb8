/*
 * Base dialog for picking one option from a drop-down list, with a check box that callers can read
 * as "apply to all". The constructor fills the label, the title, the check box text and the list,
 * then preselects the first entry. OK copies the visible choice into strOption and closes the
 * dialog; callers then read strOption and chkSettingForAll.
 */
using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Lib;

namespace GUILibrary
{
    /// <summary>
    /// Asks how a picked group or OU is taken over (FrmADGroup, FrmADOU): one of the options of
    /// Lib.ADObjectClass, and whether it holds for all the following ones.
    /// </summary>
    public class FrmADOption : Office2007Form
    {
        /// <summary>
        /// The chosen option, written into the ADObject's groupOption.
        /// </summary>
        protected string strOption;

        protected FrmADOption(string name, string text, string settingForAll, object[] options)
        {
            this.InitializeComponent();
            this.lblName.Text = name;
            this.Text = text;
            this.chkSettingForAll.Text = settingForAll;
            this.cboOption.Items.AddRange(options);
            // The options array must not be empty, because index 0 does not exist then and setting
            // it throws.
            this.cboOption.SelectedIndex = 0;
            // strOption is seeded here so it already holds the first option if the dialog closes
            // without OK.
            this.strOption = this.cboOption.Text;
        }

        protected void btnOK_Click(object sender, EventArgs e)
        {
            // The choice is read again because the user may have changed it since the constructor
            // ran; setting DialogResult ends a modal ShowDialog.
            this.strOption = this.cboOption.Text;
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
            this.lblName = new DevComponents.DotNetBar.LabelX();
            this.cboOption = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.chkSettingForAll = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.btnOK = new DevComponents.DotNetBar.ButtonX();
            this.SuspendLayout();
            // lblName
            this.lblName.Location = new System.Drawing.Point(12, 12);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(300, 20);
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
            // btnOK
            this.btnOK.Location = new System.Drawing.Point(237, 126);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 3;
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // FrmADOption
            this.AcceptButton = this.btnOK;
            this.ClientSize = new System.Drawing.Size(324, 161);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.cboOption);
            this.Controls.Add(this.chkSettingForAll);
            this.Controls.Add(this.btnOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.ResumeLayout(false);
        }

        #endregion

        private System.ComponentModel.IContainer components = null;
        private DevComponents.DotNetBar.LabelX lblName;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cboOption;
        /// <summary>
        /// This field is public so the caller can read Checked after the dialog returns.
        /// </summary>
        public DevComponents.DotNetBar.Controls.CheckBoxX chkSettingForAll;
        private DevComponents.DotNetBar.ButtonX btnOK;
    }
}
