/*
 * Dialog that turns a ';'-separated attribute list into ticks on a checked list and back again.
 * The constructor ticks each selectable property that appears in the input. OK joins the ticked
 * entries into a new list, while Cancel keeps the input; a null input becomes empty.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace GUILibrary
{
    /// <summary>
    /// Edits the ';'-separated list of attributes that are filled when an object is created, as
    /// ticks on Lib.ADProperties.selectableProperties.
    /// </summary>
    public class FrmADProperties : Office2007Form
    {
        /// <summary>
        /// The list handed in; OK replaces it with the ticked attributes, in the order of
        /// selectableProperties.
        /// </summary>
        public string strProperties;

        public FrmADProperties(string strProperties)
        {
            this.InitializeComponent();
            this.strProperties = strProperties ?? "";
            // Matching is exact and case-sensitive. Entries that are not in selectableProperties
            // are dropped when OK rebuilds the list. Example: with selectable a, b, c and input
            // "c;x;a", a and c are ticked.
            foreach (string property in Lib.ADProperties.selectableProperties)
                this.lvProperties.Items.Add(property).Checked = Array.IndexOf(this.strProperties.Split(';'), property) >= 0;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Entries are joined in the order of the list, so ticked a and c give "a;c", and no
            // ticks give an empty string.
            this.strProperties = string.Join(";", this.lvProperties.CheckedItems.Cast<ListViewItem>().Select(item => item.Text));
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
            this.lvProperties = new DevComponents.DotNetBar.Controls.ListViewEx();
            this.btnOK = new DevComponents.DotNetBar.ButtonX();
            this.btnCancel = new DevComponents.DotNetBar.ButtonX();
            this.SuspendLayout();
            // lblProperties
            this.lblProperties.Location = new System.Drawing.Point(12, 12);
            this.lblProperties.Name = "lblProperties";
            this.lblProperties.Size = new System.Drawing.Size(400, 20);
            this.lblProperties.Text = "Attributes that get random values";
            // lvProperties
            this.lvProperties.CheckBoxes = true;
            this.lvProperties.Location = new System.Drawing.Point(12, 36);
            this.lvProperties.Name = "lvProperties";
            this.lvProperties.Size = new System.Drawing.Size(400, 300);
            this.lvProperties.TabIndex = 0;
            this.lvProperties.View = System.Windows.Forms.View.List;
            // btnOK
            this.btnOK.Location = new System.Drawing.Point(256, 348);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // btnCancel
            this.btnCancel.Location = new System.Drawing.Point(337, 348);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // FrmADProperties
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(424, 383);
            this.Controls.Add(this.lblProperties);
            this.Controls.Add(this.lvProperties);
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
        private DevComponents.DotNetBar.Controls.ListViewEx lvProperties;
        private DevComponents.DotNetBar.ButtonX btnOK;
        private DevComponents.DotNetBar.ButtonX btnCancel;
    }
}
