/*
 * Edits a policy's Exchange connection: whether the management shell is used, the Client Access
 * Server, the Exchange version and the mailbox databases. Property setters fill the controls while
 * settingValues is true. The shared control_ValueChanged handler then only updates whether the CAS
 * box is enabled and raises no events; edits by the user raise valueChanged and validatingChanged.
 * The Read button connects through Lib.PowerShellHandler, replaces the database list with what
 * Exchange returns, and then calls the change handler itself so the events fire once.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using WelleNix.ExchangeCommunications;

namespace GUILibrary
{
    /// <summary>
    /// Shows and edits the Exchange settings a policy needs to create mailboxes.
    /// </summary>
    public class usrCtrExchangeSettings : UserControl
    {
        /// <summary>
        /// True while a property setter fills the controls, so only edits by the user raise the
        /// events.
        /// </summary>
        private bool settingValues = false;

        #region Properties
        public bool ConnectViaManagementShell
        {
            get { return this.chkConnectViaManagementShell.Checked; }
            set { this.settingValues = true; this.chkConnectViaManagementShell.Checked = value; this.settingValues = false; }
        }

        public string ExchangeCAS
        {
            // The value is trimmed, so a CAS of only spaces counts as empty in the validation
            // check.
            get { return this.txtExchangeCAS.Text.Trim(); }
            set { this.settingValues = true; this.txtExchangeCAS.Text = value ?? ""; this.settingValues = false; }
        }

        /// <summary>
        /// One database per line in the text box; empty lines are left out.
        /// </summary>
        public List<string> ExchangeDataBases
        {
            get
            {
                List<string> dataBases = new List<string>();
                // Example: the lines "DB1", "  " and " DB2 " give the list ["DB1", "DB2"].
                foreach (string line in this.txtExchangeDataBases.Lines)
                    if (line.Trim().Length > 0)
                        dataBases.Add(line.Trim());
                return dataBases;
            }
            set
            {
                this.settingValues = true;
                // A null list leaves the text box empty.
                this.txtExchangeDataBases.Lines = (value ?? new List<string>()).ToArray();
                this.settingValues = false;
            }
        }

        public ExchangeVersionIDs ExchangeVersion
        {
            // With nothing selected, or an item that is not an ExchangeVersionIDs, the getter
            // returns None.
            get { return this.cmbExchangeVersion.SelectedItem is ExchangeVersionIDs ? (ExchangeVersionIDs)this.cmbExchangeVersion.SelectedItem : ExchangeVersionIDs.None; }
            set { this.settingValues = true; this.cmbExchangeVersion.SelectedItem = value; this.settingValues = false; }
        }
        #endregion

        public usrCtrExchangeSettings()
        {
            this.InitializeComponent();
            // The items are the enum values themselves, which is what lets the ExchangeVersion
            // getter cast SelectedItem back.
            foreach (ExchangeVersionIDs id in Enum.GetValues(typeof(ExchangeVersionIDs)))
                this.cmbExchangeVersion.Items.Add(id);
        }

        #region Events
        [Category("Action"), Browsable(true)]
        public event EventHandler<usrCtrEventArgs> valueChanged = null;

        /// <summary>
        /// Raised with each edit; Validated tells whether mailboxes can be created with these
        /// settings: at least one database, and a CAS unless the management shell is used.
        /// </summary>
        [Category("Action"), Browsable(true)]
        public event EventHandler<usrCtrEventArgs> validatingChanged = null;

        private void control_ValueChanged(object sender, EventArgs e)
        {
            // This runs before the settingValues check, so the CAS box is enabled or disabled
            // correctly after a property setter too.
            this.txtExchangeCAS.Enabled = !this.chkConnectViaManagementShell.Checked;
            if (this.settingValues)
                return;
            if (valueChanged != null)
                valueChanged(this, new usrCtrEventArgs(true));
            // Example: with the shell unchecked, an empty CAS and one database, the result is
            // false; entering a CAS makes it true. With the shell checked, one database is enough.
            if (validatingChanged != null)
                validatingChanged(this, new usrCtrEventArgs(this.ExchangeDataBases.Count > 0 && (this.ConnectViaManagementShell || this.ExchangeCAS.Length > 0)));
        }

        /// <summary>
        /// Lists the mailbox databases that Exchange reports (PowerShellHandler.getExchangeDBs),
        /// reached through the management shell or the Client Access Server, as the policy's
        /// databases; lines the user does not want can be deleted.
        /// </summary>
        private void btnReadDataBases_Click(object sender, EventArgs e)
        {
            // The steps run in order: init, set the shell flag and version, connect, read the
            // databases, close. The finally block only restores the cursor, so an exception from
            // any step leaves the handler with the later steps not run.
            this.Cursor = Cursors.WaitCursor;
            try
            {
                string message;
                Lib.PowerShellHandler.init(this.ExchangeVersion);
                Lib.PowerShellHandler.UsingExchangeManagementShell = this.ConnectViaManagementShell;
                Lib.PowerShellHandler.ExchangeVersionId = this.ExchangeVersion;
                Lib.PowerShellHandler.connectExchange(out message, this.ExchangeCAS, this.ExchangeVersion);
                // Assigning through the property suppresses the events. The explicit call below
                // then raises them once with the new list.
                this.ExchangeDataBases = Lib.PowerShellHandler.getExchangeDBs();
                Lib.PowerShellHandler.Close();
                this.control_ValueChanged(sender, e);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Every input's change event is wired to control_ValueChanged, so each edit is validated
        /// the same way.
        /// </summary>
        private void InitializeComponent()
        {
            this.chkConnectViaManagementShell = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.lblExchangeCAS = new DevComponents.DotNetBar.LabelX();
            this.txtExchangeCAS = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lblExchangeDataBases = new DevComponents.DotNetBar.LabelX();
            this.txtExchangeDataBases = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.btnReadDataBases = new DevComponents.DotNetBar.ButtonX();
            this.lblExchangeVersion = new DevComponents.DotNetBar.LabelX();
            this.cmbExchangeVersion = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.SuspendLayout();
            // chkConnectViaManagementShell
            this.chkConnectViaManagementShell.Location = new System.Drawing.Point(8, 8);
            this.chkConnectViaManagementShell.Name = "chkConnectViaManagementShell";
            this.chkConnectViaManagementShell.Size = new System.Drawing.Size(300, 20);
            this.chkConnectViaManagementShell.TabIndex = 0;
            this.chkConnectViaManagementShell.Text = "Connect via Exchange Management Shell";
            this.chkConnectViaManagementShell.CheckedChanged += new System.EventHandler(this.control_ValueChanged);
            // lblExchangeCAS
            this.lblExchangeCAS.Location = new System.Drawing.Point(8, 38);
            this.lblExchangeCAS.Name = "lblExchangeCAS";
            this.lblExchangeCAS.Size = new System.Drawing.Size(140, 20);
            this.lblExchangeCAS.Text = "Client Access Server";
            // txtExchangeCAS
            this.txtExchangeCAS.Location = new System.Drawing.Point(150, 38);
            this.txtExchangeCAS.Name = "txtExchangeCAS";
            this.txtExchangeCAS.Size = new System.Drawing.Size(290, 20);
            this.txtExchangeCAS.TabIndex = 1;
            this.txtExchangeCAS.TextChanged += new System.EventHandler(this.control_ValueChanged);
            // lblExchangeVersion
            this.lblExchangeVersion.Location = new System.Drawing.Point(8, 68);
            this.lblExchangeVersion.Name = "lblExchangeVersion";
            this.lblExchangeVersion.Size = new System.Drawing.Size(140, 20);
            this.lblExchangeVersion.Text = "Exchange version";
            // cmbExchangeVersion
            this.cmbExchangeVersion.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbExchangeVersion.Location = new System.Drawing.Point(150, 68);
            this.cmbExchangeVersion.Name = "cmbExchangeVersion";
            this.cmbExchangeVersion.Size = new System.Drawing.Size(180, 20);
            this.cmbExchangeVersion.TabIndex = 2;
            this.cmbExchangeVersion.SelectedIndexChanged += new System.EventHandler(this.control_ValueChanged);
            // lblExchangeDataBases
            this.lblExchangeDataBases.Location = new System.Drawing.Point(8, 98);
            this.lblExchangeDataBases.Name = "lblExchangeDataBases";
            this.lblExchangeDataBases.Size = new System.Drawing.Size(190, 20);
            this.lblExchangeDataBases.Text = "Mailbox databases (one per line)";
            // btnReadDataBases
            this.btnReadDataBases.Location = new System.Drawing.Point(200, 96);
            this.btnReadDataBases.Name = "btnReadDataBases";
            this.btnReadDataBases.Size = new System.Drawing.Size(140, 22);
            this.btnReadDataBases.TabIndex = 4;
            this.btnReadDataBases.Text = "Read from Exchange";
            this.btnReadDataBases.Click += new System.EventHandler(this.btnReadDataBases_Click);
            // txtExchangeDataBases
            this.txtExchangeDataBases.Location = new System.Drawing.Point(8, 120);
            this.txtExchangeDataBases.Multiline = true;
            this.txtExchangeDataBases.Name = "txtExchangeDataBases";
            this.txtExchangeDataBases.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtExchangeDataBases.Size = new System.Drawing.Size(432, 160);
            this.txtExchangeDataBases.TabIndex = 3;
            this.txtExchangeDataBases.TextChanged += new System.EventHandler(this.control_ValueChanged);
            // usrCtrExchangeSettings
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.chkConnectViaManagementShell);
            this.Controls.Add(this.lblExchangeCAS);
            this.Controls.Add(this.txtExchangeCAS);
            this.Controls.Add(this.lblExchangeVersion);
            this.Controls.Add(this.cmbExchangeVersion);
            this.Controls.Add(this.lblExchangeDataBases);
            this.Controls.Add(this.txtExchangeDataBases);
            this.Controls.Add(this.btnReadDataBases);
            this.Name = "usrCtrExchangeSettings";
            this.Size = new System.Drawing.Size(458, 293);
            this.ResumeLayout(false);
        }

        #endregion

        private System.ComponentModel.IContainer components = null;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkConnectViaManagementShell;
        private DevComponents.DotNetBar.LabelX lblExchangeCAS;
        private DevComponents.DotNetBar.Controls.TextBoxX txtExchangeCAS;
        private DevComponents.DotNetBar.LabelX lblExchangeVersion;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbExchangeVersion;
        private DevComponents.DotNetBar.LabelX lblExchangeDataBases;
        private DevComponents.DotNetBar.Controls.TextBoxX txtExchangeDataBases;
        private DevComponents.DotNetBar.ButtonX btnReadDataBases;
    }
}
