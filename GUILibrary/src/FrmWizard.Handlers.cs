/*
 * Collects the policy wizard's input into the shared `policy` object and steers navigation between
 * pages. As each page is left, its inputs are copied into `policy`, and the next page is picked
 * from a sequence built from the policy type and the chosen object kinds rather than from the
 * designer's page order. Each shown page is mapped to a step number, and setTexte keeps the step
 * tree in line with the policy type and the create checkboxes. Change and delete policies pick
 * directory objects, offer the names of saved create policies as the security property value, and
 * count matching objects. Finish hands the change rules to the policy and saves it; errors in
 * navigation or saving are logged and cancel the move.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevComponents.AdvTree;
using DevComponents.DotNetBar;

namespace GUILibrary
{
    /// <summary>
    /// Event handlers the designer code hooks up.
    /// </summary>
    public partial class FrmWizard
    {
        #region Wizard pages and navigation

        /// <summary>
        /// Runs before every page change in both directions. The page being left is written to the
        /// policy even on Back, so values entered and then backed out of still reach it. Afterwards
        /// e.NewPage is replaced with the page chosen from the sequence below.
        /// </summary>
        private void wizard1_WizardPageChanging(object sender, WizardCancelPageChangeEventArgs e)
        {
            // Any exception in copying or in choosing the page cancels the move and is logged
            // under 30011, so the user stays on the current page.
            try
            {
                // The inputs of the page being left go into the policy.
                if (e.OldPage == wpCreateOUs)
                {
                    policy.OUNumber = iinputOuNumber.Value;
                    policy.OUDepth = iinputOUdepth.Value;
                }
                else if (e.OldPage == wpCreateUser)
                {
                    // The user page's values come from properties of the usrCtrCreateUser1
                    // control, not from inputs on this form.
                    policy.UserNumber = usrCtrCreateUser1.UserNumber;
                    policy.UserManagerNumber = usrCtrCreateUser1.ManagerNumber;
                    policy.UserManagedNumber = usrCtrCreateUser1.ManagedNumber;
                    policy.UserCreateDeep = usrCtrCreateUser1.UserCreateDeep;
                    policy.CreateUserMailSettings = usrCtrCreateUser1.MailSettings;
                    policy.UserAdProperties = usrCtrCreateUser1.AdProperties;
                }
                else if (e.OldPage == wpCreateUserExSettings)
                {
                    // ExchangeCAS comes back trimmed. ExchangeDataBases is a new list built from
                    // the non-empty lines of the settings control's text box.
                    policy.ExchangeVersion = usrCtrExchangeSettings1.ExchangeVersion;
                    policy.ExchangeCAS = usrCtrExchangeSettings1.ExchangeCAS;
                    policy.ConnectViaManagementShell = usrCtrExchangeSettings1.ConnectViaManagementShell;
                    policy.ExchangeDataBases = usrCtrExchangeSettings1.ExchangeDataBases;
                }
                else if (e.OldPage == wpCreateContacts)
                {
                    policy.ContactNumber = iinputContactsNumber.Value;
                    policy.ContactManagerNumber = iinputContactsManagerNumber.Value;
                    policy.ContactManagedNumber = iinputContactsManagedNumber.Value;
                    // Deepest OUs takes precedence over this-and-sub-OUs, and ThisOU applies when
                    // neither box is checked; with both boxes checked the result is DeepestOus.
                    policy.ContactCreateDeep = chkContactDeepestOUs.Checked ? Lib.Policy.CreateDeep.DeepestOus : chkContactOUAndSubOus.Checked ? Lib.Policy.CreateDeep.ThisOuAndSubOus : Lib.Policy.CreateDeep.ThisOU;
                    // A contact is either MailEnabled or None; no other mail setting can be chosen
                    // on this page.
                    policy.CreateContactMailSettings = chkContactMailEnabled.Checked ? Lib.MailSettings.MailEnabled : Lib.MailSettings.None;
                }
                else if (e.OldPage == wpCreateGroups)
                {
                    policy.GroupLocalNumber = iInputGroupsNumberLocal.Value;
                    policy.GroupGlobalNumber = iInputGroupsNumberGlobal.Value;
                    policy.GroupUniversalNumber = iInputGroupsNumberUniversal.Value;
                    policy.GroupUserMemberNumber = iinputGroupMemberUser.Value;
                    policy.GroupContactMemberNumber = iinputGroupMemberContacts.Value;
                    policy.GroupGroupMemberNumber = iinputGroupMemberGroups.Value;
                    policy.GroupGroupMemberDeep = iinputGroupGroupMembershipTreeDeep.Value;
                    policy.GroupGroupMemberRandom = chkGroupGroupMembershipTreeDeepRandom.Checked;
                    policy.GroupUserMemberNew = chkGroupCreateNewUsers.Checked;
                    policy.GroupContactMemberNew = chkGroupCreateNewContacts.Checked;
                    policy.GroupGroupMemberNew = chkGroupCreateNewGroups.Checked;
                    // Security takes precedence over Distribution, and Random applies when neither
                    // box is checked; the OU depth and mail settings below follow the same rule as
                    // for contacts.
                    policy.GroupType = chkGroupTypeSecurity.Checked ? Lib.Policy.GroupTypes.Security : chkGroupTypeDistribution.Checked ? Lib.Policy.GroupTypes.Distribution : Lib.Policy.GroupTypes.Random;
                    policy.GroupCreateDeep = chkGroupDeepestOUs.Checked ? Lib.Policy.CreateDeep.DeepestOus : chkGroupThisAndSubOUs.Checked ? Lib.Policy.CreateDeep.ThisOuAndSubOus : Lib.Policy.CreateDeep.ThisOU;
                    policy.CreateGroupMailSettings = chkGroupMailEnabled.Checked ? Lib.MailSettings.MailEnabled : Lib.MailSettings.None;
                }
                else if (e.OldPage == wpChangePropertiesSecAttrib)
                {
                    // The property name is whatever the text box holds, which
                    // wpChangePropertiesSecAttrib_BeforePageDisplayed refills from the
                    // configuration each time that page is shown.
                    policy.ChangeSecPropertyName = txtChangeSecurityProperty.Text;
                    policy.ChangeSecPropertyReplace = chkChangePropSecReplace.Checked;
                }
                else if (e.OldPage == wpChangePropertiesObjects)
                {
                    policy.ChangeUsersNumber = iInputChangePropsUsers.Value;
                    policy.ChangeContactsNumber = iInputChangePropsContacts.Value;
                    policy.ChangeGroupsNumber = iInputChangePropsGroups.Value;
                    policy.ChangeUsersAbsolute = chkChangePropAbsoluteUser.Checked;
                    policy.ChangeContactsAbsolute = chkChangePropAbsoluteContacts.Checked;
                    policy.ChangeGroupsAbsolute = chkChangePropAbsoluteGroups.Checked;
                }
                else if (e.OldPage == wpDeleteObjects)
                {
                    policy.DeleteUsersNumber = iInputDeleteUsers.Value;
                    policy.DeleteContactsNumber = iInputDeleteContacts.Value;
                    policy.DeleteGroupsNumber = iInputDeleteGroups.Value;
                    policy.DeleteOUsNumber = iInputDeleteOUs.Value;
                    policy.DeleteUsersAbsolute = chkDeleteUsersAbsolute.Checked;
                    policy.DeleteContactsAbsolute = chkDeleteContactsAbsolute.Checked;
                    policy.DeleteGroupsAbsolute = chkDeleteGroupsAbsolute.Checked;
                    policy.DeleteOUsAbsolute = chkDeleteOUsAbsolute.Checked;
                }
                // Back and Next follow the designer's page order, so the new page is taken from
                // the chosen policy type's own sequence instead: create pages only for the chosen
                // object kinds, the mailbox page only for users with mailboxes.
                var pages = new System.Collections.Generic.List<WizardPage> { wpPolicyType };
                // The sequence is rebuilt on every change from the current checkbox states, so
                // unchecking an object kind on the root page drops its page from the next move
                // onward.
                if (policy.PolicyType == Lib.Policy.PolicyTypes.Create)
                {
                    pages.Add(wpRootDirectory);
                    if (chkCreateOus.Checked) pages.Add(wpCreateOUs);
                    if (chkCreateUSer.Checked) pages.Add(wpCreateUser);
                    // The mailbox page depends on the user control's mail setting as it stands
                    // when leaving a page, so changing that setting on the user page takes effect
                    // on the Next from that page.
                    if (chkCreateUSer.Checked && usrCtrCreateUser1.MailSettings == Lib.MailSettings.MailBoxEnabled) pages.Add(wpCreateUserExSettings);
                    if (chkCreateContacts.Checked) pages.Add(wpCreateContacts);
                    if (chkCreateGroups.Checked) pages.Add(wpCreateGroups);
                }
                else
                {
                    pages.Add(wpChangeObjects);
                    pages.Add(wpChangePropertiesSecAttrib);
                    // Change adds the objects and properties pages; any other non-create type,
                    // meaning Delete, adds only the delete page.
                    if (policy.PolicyType == Lib.Policy.PolicyTypes.Change) pages.AddRange(new[] { wpChangePropertiesObjects, wpChangePropertiesProperties });
                    else pages.Add(wpDeleteObjects);
                }
                pages.Add(wpGeneral);
                pages.Add(wpFinish);
                // Example: a Create policy with only users checked and no mailboxes gives
                // PolicyType, RootDirectory, CreateUser, General, Finish. Next from CreateUser
                // gives index 2+1=3, which is wpGeneral; Back gives 1, which is wpRootDirectory. A
                // page not in the list gives IndexOf -1, so Next goes to index 0 and Back to -2.
                int i = pages.IndexOf(e.OldPage) + (e.PageChangeSource == eWizardPageChangeSource.BackButton ? -1 : 1);
                // The move is refused past either end: Back from wpPolicyType gives -1, and Next
                // from wpFinish gives pages.Count.
                e.Cancel = i < 0 || i >= pages.Count;
                if (!e.Cancel) e.NewPage = pages[i];
            }
            catch (Exception ex)
            {
                e.Cancel = true;
                Lib.Logger.Log(Lib.LogEintragTyp.Error, 30011, "FrmWizard -> wizard1_WizardPageChanging -> Error: Next Page...", ex, new CallingMethod(), Lib.Logger.iThreadID);
            }
        }

        /// <summary>
        /// Example of the mapping: for Delete, wpChangeObjects is 2, the security page 3,
        /// wpDeleteObjects 4, wpGeneral 5 and wpFinish 6. For Create, wpGeneral is 8 and wpFinish
        /// 9. For Change, wpGeneral is 7 and wpFinish 8.
        /// </summary>
        private void wizardNewPolicy_WizardPageChanged(object sender, WizardPageChangeEventArgs e)
        {
            // Step numbers as usrControlWizzardSteps lists them for the policy type; the summary
            // follows the last listed step.
            WizardPage p = e.NewPage;
            int step = p == wpPolicyType ? 1 : p == wpRootDirectory || p == wpChangeObjects ? 2 : p == wpChangePropertiesSecAttrib ? 3
                : p == wpCreateOUs || p == wpDeleteObjects ? 4 : p == wpCreateUser || p == wpCreateUserExSettings || p == wpChangePropertiesObjects ? 5
                : p == wpCreateContacts || p == wpChangePropertiesProperties ? 6 : p == wpCreateGroups ? 7
                : (policy.PolicyType == Lib.Policy.PolicyTypes.Create ? 8 : policy.PolicyType == Lib.Policy.PolicyTypes.Change ? 7 : 5) + (p == wpFinish ? 1 : 0);
            setStep(step);
            // The constructors show the first page before the step tree exists.
            if (usrConWizTree != null) usrConWizTree.WizzardStep = step;
        }

        /// <summary>
        /// The form closes with OK only when policy.save() returns true. A false result or an
        /// exception cancels the click, so the wizard stays on the summary page with its input
        /// kept.
        /// </summary>
        private void wpFinish_FinishButtonClick(object sender, CancelEventArgs e)
        {
            try
            {
                // The change rules were kept in the wizard's own list until now.
                policy.ChangePropertiesList = ChangePropertiesList;
                if (policy.save())
                {
                    // DialogResult is set before Close so that the code that opened the form sees
                    // OK.
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }
                else e.Cancel = true;
            }
            catch (Exception ex)
            {
                e.Cancel = true;
                Lib.Logger.Log(Lib.LogEintragTyp.Error, 30012, "FrmWizard -> wpFinish_FinishButtonClick -> Error: Save Policy...", ex, new CallingMethod(), Lib.Logger.iThreadID);
            }
        }

        /// <summary>
        /// Runs each time the policy type page is shown, not only the first time.
        /// </summary>
        private void wpPolicyType_AfterPageDisplayed(object sender, WizardPageChangeEventArgs e)
        {
            // The designer leaves change and delete disabled.
            chkPolicyTypeChange.Enabled = true;
            chkPolicyTypeDelete.Enabled = true;
        }

        /// <summary>
        /// Shared by the policy type checkboxes. Delete takes precedence over Change, and Create
        /// applies when neither is checked. setTexte then reshapes the step tree for the new type.
        /// </summary>
        private void chkPolicyType_CheckedChanged(object sender, EventArgs e)
        {
            policy.PolicyType = chkPolicyTypeDelete.Checked ? Lib.Policy.PolicyTypes.Delete : chkPolicyTypeChange.Checked ? Lib.Policy.PolicyTypes.Change : Lib.Policy.PolicyTypes.Create;
            setTexte();
        }

        #endregion

        #region Root directory page

        private void btnADChooseRoot_Click(object sender, EventArgs e)
        {
            FrmADPicker.pickRoot(policy, lblImportOUName, lblImportOUDistinguishedName);
        }

        private void chkCreateOus_CheckedChanged(object sender, EventArgs e)
        {
            policy.CreateOUs = chkCreateOus.Checked;
            // The designer disables Next on the OUs page; choosing OUs enables it.
            wpCreateOUs.NextButtonEnabled = chkCreateOus.Checked ? eWizardButtonState.True : eWizardButtonState.False;
            setTexte();
        }

        /// <summary>
        /// The user, contact and group checkboxes only record the choice and refresh the step tree.
        /// Whether their pages are visited is decided by wizard1_WizardPageChanging from these same
        /// checkboxes.
        /// </summary>
        private void chkCreateUSer_CheckedChanged(object sender, EventArgs e)
        {
            policy.CreateUser = chkCreateUSer.Checked;
            setTexte();
        }

        private void chkCreateContacts_CheckedChanged(object sender, EventArgs e)
        {
            policy.CreateContacts = chkCreateContacts.Checked;
            setTexte();
        }

        private void chkCreateGroups_CheckedChanged(object sender, EventArgs e)
        {
            policy.CreateGroups = chkCreateGroups.Checked;
            setTexte();
        }

        #endregion

        #region General page

        /// <summary>
        /// TextChanged fires only on edits, so the check runs again when the page is displayed.
        /// This makes Next match a name that is already present, for example when returning with
        /// Back.
        /// </summary>
        private void wpGeneral_AfterPageDisplayed(object sender, WizardPageChangeEventArgs e)
        {
            txtGeneralPolicyName_TextChanged(sender, e);
        }

        private void txtGeneralPolicyName_TextChanged(object sender, EventArgs e)
        {
            // Next leads to the summary and its Finish, so it is enabled only with a name.
            policy.PolicyName = txtGeneralPolicyName.Text;
            // An empty name disables Next; a name of only spaces has length above zero and enables
            // it.
            wpGeneral.NextButtonEnabled = txtGeneralPolicyName.Text.Length > 0 ? eWizardButtonState.True : eWizardButtonState.False;
        }

        private void txtGeneralDescription_TextChanged(object sender, EventArgs e)
        {
            policy.Description = txtGeneralDescription.Text;
        }

        #endregion

        #region Change policy pages

        /// <summary>
        /// Each count is a separate directory search rooted at the first selected object. For
        /// objectClass user the filter reads (&amp;(objectClass=user)(name=value)), using the
        /// property name from the text box and the policy's ChangeSecPropertyValue. With no
        /// selected object, indexing [0] throws, the error is logged under 30013, and the labels
        /// keep their old text.
        /// </summary>
        private void wpChangeChoose_BeforePageDisplayed(object sender, WizardCancelPageChangeEventArgs e)
        {
            try
            {
                // Objects below the chosen directory object that carry the chosen policy's name in
                // the security property.
                Func<string, int> count = objectClass => new System.DirectoryServices.DirectorySearcher(new System.DirectoryServices.DirectoryEntry("LDAP://" + policy.SelectedObjects[0].distinguishedName),
                    "(&(objectClass=" + objectClass + ")(" + txtChangeSecurityProperty.Text + "=" + policy.ChangeSecPropertyValue + "))").FindAll().Count;
                // Only the number of results is used; the found entries are not kept.
                lbChangePropModifyObjectsUserFound.Text = count("user") + " possible Users";
                lbChangePropModifyObjectsContactFound.Text = count("contact") + " possible Contacts";
                lbChangePropModifyObjectsGroupFound.Text = count("group") + " possible Groups";
            }
            catch (Exception ex)
            {
                Lib.Logger.Log(Lib.LogEintragTyp.Error, 30013, "FrmWizard -> wpChangeChoose_BeforePageDisplayed -> Error: Count Objects...", ex, new CallingMethod(), Lib.Logger.iThreadID);
            }
        }

        /// <summary>
        /// The picker receives the current selection, and its result replaces
        /// policy.SelectedObjects. The list view is then redrawn from that list. btnADProperties
        /// and btnADSearch run this same handler.
        /// </summary>
        private void btnADChoose_Click(object sender, EventArgs e)
        {
            policy.SelectedObjects = FrmADPicker.pickMore(policy.SelectedObjects);
            FrmADPicker.showObjects(lvADObjects, policy.SelectedObjects);
        }

        private void btnADProperties_Click(object sender, EventArgs e)
        {
            btnADChoose_Click(sender, e);
        }

        /// <summary>
        /// The list view is redrawn from the list that results, so its rows stay in the same order
        /// as policy.SelectedObjects.
        /// </summary>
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
            // The rule and its row are removed at the same index, which keeps the shared order
            // intact for later deletes.
            ChangePropertiesList.RemoveAt(index);
            lvChangeProperties.Items.RemoveAt(index);
        }

        private void lvChangeProperties_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Delete and modify are only possible with exactly one rule selected. Selecting a rule
            // clears the selection in lvChangePropertyList, so that list and the rule list are not
            // both selected.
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
            // ListView.Clear removes the columns as well as the items, so the single name column
            // is added fresh here.
            lvChangePolicyNames.Clear();
            lvChangePolicyNames.Columns.Add("Policy Name", lvChangePolicyNames.Width - 25);
            foreach (string file in System.IO.Directory.GetFiles(Lib.Policy.policiesfolder, "*.xml"))
            {
                // A file for which load returns null is skipped, and so is every policy that is
                // not a create policy.
                Lib.Policy createPolicy = new Lib.Policy().load(file);
                if (createPolicy != null && createPolicy.PolicyType == Lib.Policy.PolicyTypes.Create)
                    lvChangePolicyNames.Items.Add(createPolicy.PolicyName);
            }
        }

        /// <summary>
        /// The chosen name is written both to the text box and to policy.ChangeSecPropertyValue,
        /// which is the value the object counts on the change objects page search for.
        /// </summary>
        private void lvChangePolicyNames_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lvChangePolicyNames.SelectedItems.Count == 1)
                txtChangeSecurityName.Text = policy.ChangeSecPropertyValue = lvChangePolicyNames.SelectedItems[0].Text;
        }

        #endregion

        #region Texts and steps

        /// <summary>
        /// Called after the policy type or any create checkbox changes, so the tree always reflects
        /// the current choices.
        /// </summary>
        private void setTexte()
        {
            // The step tree follows the policy type; of the create steps only the chosen object
            // kinds are enabled.
            usrConWizTree.setTreeToPolicyType(policy.PolicyType);
            usrConWizTree.enableLabel("OUs", chkCreateOus.Checked);
            usrConWizTree.enableLabel("Users", chkCreateUSer.Checked);
            usrConWizTree.enableLabel("Contacts", chkCreateContacts.Checked);
            usrConWizTree.enableLabel("Groups", chkCreateGroups.Checked);
        }

        private void chkEncryption_CheckedChanged(object sender, EventArgs e)
        {
        }

        #endregion
    }
}
