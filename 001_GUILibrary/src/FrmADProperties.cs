using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace GUILibrary
{
    /// <summary>
    /// Edits the ';'-separated list of attributes that are filled when an object is created.
    /// </summary>
    public class FrmADProperties : Office2007Form
    {
        /// <summary>
        /// The list handed in; OK replaces it with the edited text.
        /// </summary>
        public string strProperties;

        public FrmADProperties(string strProperties)
        {
            this.InitializeComponent();
            this.strProperties = strProperties ?? "";
            this.txtProperties.Text = this.strProperties;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            this.strProperties = this.txtProperties.Text.Trim();
            this.DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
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
            this.lblProperties = new DevComponents.DotNetBar.LabelX();
            this.txtProperties = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.btnOK = new DevComponents.DotNetBar.ButtonX();
            this.btnCancel = new DevComponents.DotNetBar.ButtonX();
            this.SuspendLayout();
            // lblProperties
            this.lblProperties.Location = new System.Drawing.Point(12, 12);
            this.lblProperties.Name = "lblProperties";
            this.lblProperties.Size = new System.Drawing.Size(400, 20);
            this.lblProperties.Text = "Attributes to fill, separated by ;";
            // txtProperties
            this.txtProperties.Location = new System.Drawing.Point(12, 36);
            this.txtProperties.Name = "txtProperties";
            this.txtProperties.Size = new System.Drawing.Size(400, 20);
            this.txtProperties.TabIndex = 0;
            // btnOK
            this.btnOK.Location = new System.Drawing.Point(256, 68);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // btnCancel
            this.btnCancel.Location = new System.Drawing.Point(337, 68);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // FrmADProperties
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(424, 103);
            this.Controls.Add(this.lblProperties);
            this.Controls.Add(this.txtProperties);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmADProperties";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Properties";
            this.ResumeLayout(false);
        }

        #endregion

        private System.ComponentModel.IContainer components = null;
        private DevComponents.DotNetBar.LabelX lblProperties;
        private DevComponents.DotNetBar.Controls.TextBoxX txtProperties;
        private DevComponents.DotNetBar.ButtonX btnOK;
        private DevComponents.DotNetBar.ButtonX btnCancel;
    }
}
