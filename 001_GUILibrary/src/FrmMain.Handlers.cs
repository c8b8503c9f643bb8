using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevComponents.AdvTree;
using DevComponents.DotNetBar;

namespace GUILibrary
{
    /// <summary>
    /// Event handlers the designer code hooks up; each is empty until its job is built.
    /// </summary>
    public partial class FrmMain
    {
        #region Menu: File, Action, Options, Help

        private void btnHBFileSave_Click(object sender, EventArgs e)
        {
        }

        private void btnHBActionCreatePolicy_Click(object sender, EventArgs e)
        {
        }

        private void btnHBOptionsSettings_Click(object sender, EventArgs e)
        {
            tabControlMain.Visible = true;
            tabControlMain.SelectedTab = tabItemLoggingSettings;
            saveButtons();
        }

        private void btnHBHelpAbout_Click(object sender, EventArgs e)
        {
        }

        #endregion

        #region Menu items hidden by the designer (Visible = false, nothing shows them)

        private void btnHBActionExportConfig_Click(object sender, EventArgs e)
        {
        }

        private void btnHBActionImportConfig_Click(object sender, EventArgs e)
        {
        }

        private void btnHBActionExportLog_Click(object sender, EventArgs e)
        {
        }

        private void btnHBActionImportLog_Click(object sender, EventArgs e)
        {
        }

        private void btnHBActionConfigurateService_Click(object sender, EventArgs e)
        {
        }

        private void btnHBOptionsStatus_Click(object sender, EventArgs e)
        {
        }

        private void btnHBHelpHelp_Click(object sender, EventArgs e)
        {
        }

        #endregion

        #region Form and footer

        private void FrmGALsync_Load(object sender, EventArgs e)
        {
        }

        private void FrmGALsync_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        private void timerServiceWatch_Tick(object sender, EventArgs e)
        {
        }

        private void lblFooterService_DoubleClick(object sender, EventArgs e)
        {
        }

        #endregion

        #region Policy tree, policy list and main tabs

        private void advTreeMain_NodeClick(object sender, TreeNodeMouseEventArgs e)
        {
        }

        private void lvPolicies_Click(object sender, EventArgs e)
        {
        }

        private void lvPolicies_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void lvPolicies_DoubleClick(object sender, EventArgs e)
        {
        }

        private void lvPolicies_Resize(object sender, EventArgs e)
        {
        }

        private void tabControlMain_SelectedTabChanged(object sender, TabStripTabChangedEventArgs e)
        {
        }

        private void tabControlMain_SelectedTabChanging(object sender, TabStripTabChangingEventArgs e)
        {
        }

        #endregion

        #region Main bar buttons hidden by the designer (Visible = false, nothing shows them yet)

        private void btnBarMainClone_Click(object sender, EventArgs e)
        {
        }

        private void btnBarMainTest_Click(object sender, EventArgs e)
        {
        }

        private void btnBarMainObjectCounter_Click(object sender, EventArgs e)
        {
        }

        private void btnBarMainStatus_Click(object sender, EventArgs e)
        {
        }

        #endregion

        #region Policy details: general, root directory, OUs, users, contacts, Exchange

        private void txtGeneralName_TextChanged(object sender, EventArgs e)
        {
        }

        private void txtGeneralDescription_TextChanged(object sender, EventArgs e)
        {
        }

        private void btnADChooseImport_Click(object sender, EventArgs e)
        {
            // The first picked object becomes the policy's root OU.
            System.Collections.Generic.List<Lib.ADObject> picked = FrmADPicker.pick();
            if (picked.Count > 0)
            {
                policy.SelectedObjects = picked.GetRange(0, 1);
                lblImportOUName.Text = picked[0].name;
                lblImportOUDistinguishedName.Text = picked[0].distinguishedName;
            }
        }

        private void chkCreateOus_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void chkCreateUSer_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void chkCreateContacts_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void chkCreateGroups_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void iinputOuNumber_ValueChanged(object sender, EventArgs e)
        {
        }

        private void iinputOUdepth_ValueChanged(object sender, EventArgs e)
        {
        }

        private void usrCtrCreateUser1_valueChanged(object sender, usrCtrEventArgs e)
        {
        }

        private void iinputContactsNumber_ValueChanged(object sender, EventArgs e)
        {
        }

        private void iinputContactsManagerNumber_ValueChanged(object sender, EventArgs e)
        {
        }

        private void iinputContactsManagedNumber_ValueChanged(object sender, EventArgs e)
        {
        }

        private void chkContactThisOU_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void chkContactOUAndSubOus_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void chkContactDeepestOUs_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void chkContactNoMail_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void btnContactProperties_Click(object sender, EventArgs e)
        {
            FrmADProperties frmADProperties = new FrmADProperties(policy.ContactAdProperties);
            if (frmADProperties.ShowDialog() == DialogResult.OK)
            {
                policy.ContactAdProperties = frmADProperties.strProperties;
            }
            frmADProperties.Dispose();
        }

        private void usrCtrExchangeSettings1_valueChanged(object sender, usrCtrEventArgs e)
        {
        }

        #endregion

        #region Active Directory export tab (tab hidden by the designer)

        private void btnADChoose_Click(object sender, EventArgs e)
        {
            policy.SelectedObjects = FrmADPicker.pickMore(policy.SelectedObjects);
            FrmADPicker.showObjects(lvADObjects, policy.SelectedObjects);
        }

        private void btnADProperties_Click(object sender, EventArgs e)
        {
            btnADChoose_Click(sender, e);
        }

        private void btnADRemove_Click(object sender, EventArgs e)
        {
            policy.SelectedObjects = FrmADPicker.withoutSelected(policy.SelectedObjects, lvADObjects);
            FrmADPicker.showObjects(lvADObjects, policy.SelectedObjects);
        }

        private void btnADSearch_Click(object sender, EventArgs e)
        {
            btnADChoose_Click(sender, e);
        }

        #endregion

        #region Status tab (tab hidden by the designer)

        private void btnBarLogCompleted_Click(object sender, EventArgs e)
        {
        }

        private void btnBarLogCanceled_Click(object sender, EventArgs e)
        {
        }

        private void btnBarLogErrors_Click(object sender, EventArgs e)
        {
        }

        private void btnBarLogRefresh_Click(object sender, EventArgs e)
        {
        }

        private void cboBarLogFilterDate_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void cboBarLogFilterDate_TextChanged(object sender, EventArgs e)
        {
        }

        private void cboBarLogPolicy_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void cboBarLogPolicy_TextChanged(object sender, EventArgs e)
        {
        }

        private void lvGALsyncLoggingMain_DoubleClick(object sender, EventArgs e)
        {
        }

        private void lvGALsyncLoggingMain_Resize(object sender, EventArgs e)
        {
        }

        private void iinputSettingsLoggingDays_ValueChanged(object sender, EventArgs e)
        {
        }

        private void lblSettingsLoggingFolder_Click(object sender, EventArgs e)
        {
        }

        #endregion

        #region Global catalog tab (tab hidden by the designer)

        private void advTreeADGlobalCatalog_AfterCheck(object sender, AdvTreeCellEventArgs e)
        {
        }

        private void advTreeADGlobalCatalog_BeforeCheck(object sender, AdvTreeCellBeforeCheckEventArgs e)
        {
        }

        private void chkSettingsChooseGC_CheckedChanged(object sender, EventArgs e)
        {
        }

        #endregion

        #region Members used by FrmMain but not yet defined

        /// <summary>
        /// The configuration the form edits; the same object as the field config.
        /// </summary>
        private Lib.Config Config
        {
            get { return config; }
            set { config = value; }
        }

        private void getPolicies()
        {
        }

        private void loadPolicy(string fileName)
        {
        }

        private void checkPolicy()
        {
        }

        private void loading(bool bLoading)
        {
        }

        private void policy_GuiEvent(object sender, Lib.GuiEventArgs e)
        {
        }

        #endregion
    }
}
