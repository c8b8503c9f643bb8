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
    public partial class FrmWizard
    {
        #region Wizard pages and navigation

        private void wizard1_WizardPageChanging(object sender, WizardCancelPageChangeEventArgs e)
        {
        }

        private void wizardNewPolicy_WizardPageChanged(object sender, WizardPageChangeEventArgs e)
        {
        }

        private void wpFinish_FinishButtonClick(object sender, CancelEventArgs e)
        {
        }

        private void wpPolicyType_AfterPageDisplayed(object sender, WizardPageChangeEventArgs e)
        {
        }

        private void chkPolicyType_CheckedChanged(object sender, EventArgs e)
        {
        }

        #endregion

        #region Root directory page

        private void btnADChooseRoot_Click(object sender, EventArgs e)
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

        #endregion

        #region General page

        private void wpGeneral_AfterPageDisplayed(object sender, WizardPageChangeEventArgs e)
        {
        }

        private void txtGeneralPolicyName_TextChanged(object sender, EventArgs e)
        {
        }

        private void txtGeneralDescription_TextChanged(object sender, EventArgs e)
        {
        }

        #endregion

        #region Change policy pages

        private void wpChangeChoose_BeforePageDisplayed(object sender, WizardCancelPageChangeEventArgs e)
        {
        }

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

        private void butChangePropDelProperty_Click(object sender, EventArgs e)
        {
            // Rows and ChangePropertiesList share one order (ChangePropRules sorts, then refills),
            // so the selected row's index is the rule's index.
            if (lvChangeProperties.SelectedIndices.Count != 1) return;
            int index = lvChangeProperties.SelectedIndices[0];
            ChangePropertiesList.RemoveAt(index);
            lvChangeProperties.Items.RemoveAt(index);
        }

        private void lvChangeProperties_SelectedIndexChanged(object sender, EventArgs e)
        {
            butChangePropDelProperty.Enabled = butChangePropModProperty.Enabled = lvChangeProperties.SelectedIndices.Count == 1;
            if (lvChangeProperties.SelectedIndices.Count == 1)
                lvChangePropertyList.SelectedIndices.Clear();
        }

        private void wpChangePropertiesSecAttrib_BeforePageDisplayed(object sender, WizardCancelPageChangeEventArgs e)
        {
            // The saved create policies are listed the first time the page is shown; their names
            // are the values their objects carry in the security property.
            txtChangeSecurityProperty.Text = new Lib.Config().load().SecurityProperty;
            if (lvChangePolicyNames.Items.Count > 0) return;
            lvChangePolicyNames.Clear();
            lvChangePolicyNames.Columns.Add("Policy Name", lvChangePolicyNames.Width - 25);
            foreach (string file in System.IO.Directory.GetFiles(Lib.Policy.policiesfolder, "*.xml"))
            {
                Lib.Policy createPolicy = new Lib.Policy().load(file);
                if (createPolicy != null && createPolicy.PolicyType == Lib.Policy.PolicyTypes.Create)
                    lvChangePolicyNames.Items.Add(createPolicy.PolicyName);
            }
        }

        private void lvChangePolicyNames_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lvChangePolicyNames.SelectedItems.Count == 1)
                txtChangeSecurityName.Text = policy.ChangeSecPropertyValue = lvChangePolicyNames.SelectedItems[0].Text;
        }

        #endregion

        #region Members used by FrmWizard but not yet defined

        private void setTexte()
        {
        }

        private void chkEncryption_CheckedChanged(object sender, EventArgs e)
        {
        }

        #endregion
    }
}
