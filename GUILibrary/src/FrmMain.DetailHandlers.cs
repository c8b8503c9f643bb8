/*
 * Copies the values of the detail-tab controls into the form's shared policy object as the user
 * edits them, and most handlers log any failure through Lib.Logger instead of letting it reach the
 * UI. The three group-count inputs and the member-groups input each recompute the deepest group
 * nesting that still fits under the group limit, and cap the depth input to it. Change-policy
 * property rules are edited through FrmChangePropertiesDialog. ChangePropRules, DeletePropRules
 * and loadChangeProperties each re-sort policy.ChangePropertiesList and rebuild lvChangeProperties
 * from it, so that row index and list index stay equal. The addProperties flag is raised around
 * every rebuild so that lvChangeProperties_ItemChecked ignores the check events the rebuild itself
 * raises.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace GUILibrary
{
    public partial class FrmMain : DevComponents.DotNetBar.Office2007Form
    {

        /// <summary>
        /// Maps the no-mail box onto the contact mail settings.
        /// </summary>
        private void chkContactMailEnabled_CheckedChanged(object sender, EventArgs e)
        {
         
       
            // Reads chkContactNoMail rather than the sender: checked gives Lib.MailSettings.None
            // and unchecked gives MailEnabled.
            if (chkContactNoMail.Checked) {
                 policy.CreateContactMailSettings = Lib.MailSettings.None;
            } else {
                policy.CreateContactMailSettings = Lib.MailSettings.MailEnabled;
            }
        }
        /// <summary>
        /// Works out how many levels of nested groups fit under the group limit, and caps
        /// iinputGroupGroupMembershipTreeDeep to that depth. Each group holds m =
        /// iinputGroupMemberGroups.Value member groups, so depth d needs 1 + m + m² + … + m^d
        /// groups in total. An OverflowException from Convert.ToInt32, when m^d passes the int
        /// range, is caught and logged before the depth input is touched.
        /// </summary>
        private void createGroupsSetMaxDeep()
        {
            // bContinue ends the loop, iMemberCount is the running total of groups needed, and
            // iDeepLevel is the level being tried.
            bool bContinue=true;
            int iMemberCount = 0;
            int iDeepLevel = 0;
            // Ends up as the smallest non-zero limit among global, local and universal; zero
            // counts as no limit.
            int iMaxGroups=0;

            // m, the base of the geometric sum.
            int iMemberGroupsPerGroup=iinputGroupMemberGroups.Value;
            

            
            try {
                // get the max number of all limits
                iMaxGroups=iInputGroupsNumberGlobal.Value;
                // A local limit of zero is ignored. Otherwise it replaces the current bound when
                // smaller, or when the global value was zero. Example: global 0, local 20,
                // universal 8 gives 20 after this step and 8 after the next.
                if (iInputGroupsNumberLocal.Value!=0) {
                      if (iMaxGroups>iInputGroupsNumberLocal.Value||iMaxGroups==0) {
                        iMaxGroups=iInputGroupsNumberLocal.Value;
                    }
                      }
                // Universal follows the same rule, so the order of the three checks does not
                // change the result.
                if (iInputGroupsNumberUniversal.Value!=0) {
                    if (iMaxGroups>iInputGroupsNumberUniversal.Value||iMaxGroups==0) {
                        iMaxGroups=iInputGroupsNumberUniversal.Value;
                    }
                }
                
                // main calculation
               
                if (iMemberGroupsPerGroup!=0&&iMaxGroups!=0) {
                    // Adds m^d for d = 0, 1, 2 … until the total passes iMaxGroups, then steps
                    // back one level. Example with m = 2 and limit 10: totals 1, 3 and 7 fit, 15
                    // does not, so the depth is 2. With m = 1 and limit 3: totals 1, 2 and 3 fit,
                    // 4 does not, so the depth is again 2. With m of at least 1 the total grows
                    // every pass, so the loop ends.
                    while (bContinue){
                    iMemberCount+=System.Convert.ToInt32(System.Math.Pow(iMemberGroupsPerGroup,iDeepLevel));
                    if (iMemberCount>iMaxGroups) {
                        // The level that overshot is discarded, which leaves the deepest level
                        // whose total still fits.
                        iDeepLevel--;
                        bContinue=false;
                    } else {
                        iDeepLevel++;
                    }
                    }
                } else { iDeepLevel=0;
                // No member groups, or no limit in any of the three inputs, means no nesting:
                // depth 0.
                bContinue=false;
                }
                

                
                // check level of inputbox
                if (iinputGroupGroupMembershipTreeDeep.Value > iDeepLevel)
                {
                    // The current value is lowered first, so it never stands above the MaxValue
                    // set next.
                    iinputGroupGroupMembershipTreeDeep.Value=iDeepLevel;
                }
                
                // MaxValue is set even when it rises, so raising a limit widens the range again; a
                // value that was lowered earlier is not raised back.
                iinputGroupGroupMembershipTreeDeep.MaxValue = iDeepLevel;
            } catch (Exception ex) {
                
                  Lib.Logger.Log(Lib.LogEintragTyp.Error, 0, "Error setting Group Membership Max Deep... ", ex, new CallingMethod(), Lib.Logger.iThreadID);
            }
        }
        /// <summary>
        /// Each group-count handler stores its value and then recomputes the depth cap, because all
        /// three limits feed the bound in createGroupsSetMaxDeep.
        /// </summary>
        private void iInputGroupsNumberLocal_ValueChanged(object sender, EventArgs e)
        {
            try {
                policy.GroupLocalNumber = iInputGroupsNumberLocal.Value;
                createGroupsSetMaxDeep();
            } catch (Exception ex) {
                 Lib.Logger.Log(Lib.LogEintragTyp.Error, 10172, "FrmGUIsync -> iInputGroupsNumberLocal_ValueChanged -> Error: Set policy.GroupLocalNumber... ", ex, new CallingMethod(), Lib.Logger.iThreadID);
            }
        }
        private void iInputGroupsNumberGlobal_ValueChanged(object sender, EventArgs e)
        {
            try {
                policy.GroupGlobalNumber = iInputGroupsNumberGlobal.Value;
                createGroupsSetMaxDeep();
            } catch (Exception ex) {
                Lib.Logger.Log(Lib.LogEintragTyp.Error, 10173, "FrmGUIsync -> iInputGroupsNumberGlobal_ValueChanged -> Error: Set policy.GroupGlobalNumber... ", ex, new CallingMethod(), Lib.Logger.iThreadID);
            }
        }
        private void iInputGroupsNumberUniversal_ValueChanged(object sender, EventArgs e)
        {
            try {
                policy.GroupUniversalNumber = iInputGroupsNumberUniversal.Value;
                createGroupsSetMaxDeep();
            } catch (Exception ex) {
                Lib.Logger.Log(Lib.LogEintragTyp.Error, 10174, "FrmGUIsync -> iInputGroupsNumberUniversal_ValueChanged -> Error: Set policy.GroupUniversalNumber... ", ex, new CallingMethod(), Lib.Logger.iThreadID);
            }
        }

        /// <summary>
        /// Member user and contact counts do not affect nesting depth, so unlike the group inputs
        /// these handlers only store the value.
        /// </summary>
        private void iinputGroupMemberUser_ValueChanged(object sender, EventArgs e)
        {
            try {
                policy.GroupUserMemberNumber = iinputGroupMemberUser.Value;
            } catch (Exception ex) {
                Lib.Logger.Log(Lib.LogEintragTyp.Error, 10175, "FrmGUIsync -> iinputGroupMemberUser_ValueChanged -> Error: Set policy.GroupUserMemberNumber... ", ex, new CallingMethod(), Lib.Logger.iThreadID);
            }
        }
        private void iinputGroupMemberContacts_ValueChanged(object sender, EventArgs e)
        {
            try {
                policy.GroupContactMemberNumber = iinputGroupMemberContacts.Value;
            } catch (Exception ex) {
                Lib.Logger.Log(Lib.LogEintragTyp.Error, 10176, "FrmGUIsync -> iinputGroupMemberContacts_ValueChanged -> Error: Set policy.GroupContactMemberNumber... ", ex, new CallingMethod(), Lib.Logger.iThreadID);
            }
        }
        /// <summary>
        /// The member-groups count is the base of the depth calculation, so changing it also
        /// recomputes the cap.
        /// </summary>
        private void iinputGroupMemberGroups_ValueChanged(object sender, EventArgs e)
        {
            try {
                policy.GroupGroupMemberNumber = iinputGroupMemberGroups.Value;
                createGroupsSetMaxDeep();
            } catch (Exception ex) {
                Lib.Logger.Log(Lib.LogEintragTyp.Error, 10177, "FrmGUIsync -> iinputGroupMemberGroups_ValueChanged -> Error: Set policy.GroupGroupMemberNumber... ", ex, new CallingMethod(), Lib.Logger.iThreadID);
            }
        }

        /// <summary>
        /// When random depth is chosen, the fixed-depth input is disabled;
        /// policy.GroupGroupMemberDeep keeps whatever value it last had.
        /// </summary>
        private void chkGroupGroupMembershipTreeDeepRandom_CheckedChanged(object sender, EventArgs e)
        {
            try {
                if (chkGroupGroupMembershipTreeDeepRandom.Checked) {
                  policy.GroupGroupMemberRandom=true;	
                  iinputGroupGroupMembershipTreeDeep.Enabled=false;
               
                } else {
                    policy.GroupGroupMemberRandom=false;
                    iinputGroupGroupMembershipTreeDeep.Enabled=true;
                }
            } catch (Exception ex) {
                Lib.Logger.Log(Lib.LogEintragTyp.Error, 10178, "FrmGUIsync -> chkGroupGroupMembershipTreeDeepRandom_CheckedChanged -> Error: Set policy.GroupGroupMemberRandom... ", ex, new CallingMethod(), Lib.Logger.iThreadID);
            }
        }

        /// <summary>
        /// Stores the depth chosen within the range set by createGroupsSetMaxDeep.
        /// </summary>
        private void iinputGroupGroupMembershipTreeDeep_ValueChanged(object sender, EventArgs e)
        {
            try {
                policy.GroupGroupMemberDeep = iinputGroupGroupMembershipTreeDeep.Value;
            } catch (Exception ex) {
                Lib.Logger.Log(Lib.LogEintragTyp.Error, 10179, "FrmGUIsync -> iinputGroupGroupMembershipTreeDeep_ValueChanged -> Error: Set policy.GroupGroupMemberDeep... ", ex, new CallingMethod(), Lib.Logger.iThreadID);
            }
        }

        /// <summary>
        /// The three create-depth boxes act as a choice of one. Each handler writes only when its
        /// box becomes checked, so the unchecked event from the previous choice cannot overwrite
        /// the new setting.
        /// </summary>
        private void chkGroupThisOU_CheckedChanged(object sender, EventArgs e)
        {
            try {
                if (chkGroupThisOU.Checked) {
                policy.GroupCreateDeep = Lib.Policy.CreateDeep.ThisOU;
            } 
            } catch (Exception ex) {
                Lib.Logger.Log(Lib.LogEintragTyp.Error, 10180, "FrmGUIsync -> chkGroupThisOU_CheckedChanged -> Error: Set policy.CreateDeep.ThisOU... ", ex, new CallingMethod(), Lib.Logger.iThreadID);
            }
        }

        private void chkGroupThisAndSubOUs_CheckedChanged(object sender, EventArgs e)
        {
            try {
                if (chkGroupThisAndSubOUs.Checked)
            {
                policy.GroupCreateDeep = Lib.Policy.CreateDeep.ThisOuAndSubOus;
    
     
            }
            } catch (Exception ex) {
                Lib.Logger.Log(Lib.LogEintragTyp.Error, 10181, "FrmGUIsync -> chkGroupThisAndSubOUs_CheckedChanged -> Error: Set policy.CreateDeep.ThisOuAndSubOus... ", ex, new CallingMethod(), Lib.Logger.iThreadID);
            }
        }

        private void chkGroupDeepestOUs_CheckedChanged(object sender, EventArgs e)
        {
            try {
                if (chkGroupDeepestOUs.Checked)
                {
                    policy.GroupCreateDeep = Lib.Policy.CreateDeep.DeepestOus;
                }
            } catch (Exception ex) {
                Lib.Logger.Log(Lib.LogEintragTyp.Error, 10182, "FrmGUIsync -> chkGroupDeepestOUs_CheckedChanged -> Error: Set policy.CreateDeep.DeepestOus... ", ex, new CallingMethod(), Lib.Logger.iThreadID);
            }
        }

        /// <summary>
        /// Plain on/off flag: the policy value always mirrors the box, and the same holds for
        /// contacts and groups below.
        /// </summary>
        private void chkGroupCreateNewUsers_CheckedChanged(object sender, EventArgs e)
        {
            try {
                if (chkGroupCreateNewUsers.Checked)
            {
                policy.GroupUserMemberNew=true;
            }
            else
            {
                policy.GroupUserMemberNew=false;
            }

            } catch (Exception ex) {
                Lib.Logger.Log(Lib.LogEintragTyp.Error, 10183, "FrmGUIsync -> chkGroupCreateNewUsers_CheckedChanged -> Error: Set policy.GroupUserMemberNew... ", ex, new CallingMethod(), Lib.Logger.iThreadID);
            }
        }

        private void chkGroupCreateNewContacts_CheckedChanged(object sender, EventArgs e)
        {
            try {
                if (chkGroupCreateNewContacts.Checked)
            {
                policy.GroupContactMemberNew=true;
            }
            else
            {
                policy.GroupContactMemberNew=false;
            }

            } catch (Exception ex) {
                Lib.Logger.Log(Lib.LogEintragTyp.Error, 10184, "FrmGUIsync -> chkGroupCreateNewContacts_CheckedChanged -> Error: Set policy.GroupContactMemberNew... ", ex, new CallingMethod(), Lib.Logger.iThreadID);
            }
        }

        private void chkGroupCreateNewGroups_CheckedChanged(object sender, EventArgs e)
        {
            try {
                if (chkGroupCreateNewGroups.Checked)
            {
                policy.GroupGroupMemberNew=true;
                
            }
            else
            {
                policy.GroupGroupMemberNew=false;
             
            }
            } catch (Exception ex) {
                Lib.Logger.Log(Lib.LogEintragTyp.Error, 10185, "FrmGUIsync -> chkGroupCreateNewGroups_CheckedChanged -> Error: Set policy.GroupGroupMemberNew... ", ex, new CallingMethod(), Lib.Logger.iThreadID);
            }
        }

        /// <summary>
        /// Group type follows the same write-only-on-check rule as the create-depth boxes.
        /// </summary>
        private void chkGroupTypeSecurity_CheckedChanged(object sender, EventArgs e)
        {
            try {
                if (chkGroupTypeSecurity.Checked)
            {
                policy.GroupType = Lib.Policy.GroupTypes.Security;
            }
            } catch (Exception ex) {
                Lib.Logger.Log(Lib.LogEintragTyp.Error, 10186, "FrmGUIsync -> chkGroupTypeSecurity_CheckedChanged -> Error: Set policy.GroupType.Security... ", ex, new CallingMethod(), Lib.Logger.iThreadID);
            }
        }

        private void chkGroupTypeDistribution_CheckedChanged(object sender, EventArgs e)
        {
            try {
                if (chkGroupTypeDistribution.Checked)
            {
                policy.GroupType = Lib.Policy.GroupTypes.Distribution;
            }
            } catch (Exception ex) {
                Lib.Logger.Log(Lib.LogEintragTyp.Error, 10187, "FrmGUIsync -> chkGroupTypeDistribution_CheckedChanged -> Error: Set policy.GroupType.Distribution... ", ex, new CallingMethod(), Lib.Logger.iThreadID);
            }
        }

        private void chkGroupTypeRandom_CheckedChanged(object sender, EventArgs e)
        {
            try {
                if (chkGroupTypeRandom.Checked)
            {
                policy.GroupType = Lib.Policy.GroupTypes.Random;
            }
            } catch (Exception ex) {
                Lib.Logger.Log(Lib.LogEintragTyp.Error, 10188, "FrmGUIsync -> chkGroupTypeRandom_CheckedChanged -> Error: Set policy.GroupType.Random... ", ex, new CallingMethod(), Lib.Logger.iThreadID);
            }
        }

        /// <summary>
        /// The replace flag mirrors the box; this handler has no logging wrapper around the
        /// assignment.
        /// </summary>
        private void chkChangePropSecReplace_CheckedChanged(object sender, EventArgs e)
        {
            if (chkChangePropSecReplace.Checked)
            {
                policy.ChangeSecPropertyReplace = true;
            }
            else
            {
                policy.ChangeSecPropertyReplace = false;
            }
        }

        /// <summary>
        /// Runs on every text change, so the policy holds the current text after each keystroke.
        /// </summary>
        private void txtChangeSecurityProperty_TextChanged(object sender, EventArgs e)
        {
            try
            {
                policy.ChangeSecPropertyName = txtChangeSecurityProperty.Text;
            } catch (Exception ex) {
                Lib.Logger.Log(Lib.LogEintragTyp.Error, 20415, "Error while saving Security Property (Change Policy)...", ex, new CallingMethod(), Lib.Logger.iThreadID);
            }
        }

        /// <summary>
        /// Also reached when lvChangePolicyNames_SelectedIndexChanged sets this box's Text.
        /// </summary>
        private void txtChangeSecurityName_TextChanged(object sender, EventArgs e)
        {
            try
            {
                policy.ChangeSecPropertyValue = txtChangeSecurityName.Text;
            } catch (Exception ex) {
                Lib.Logger.Log(Lib.LogEintragTyp.Error, 20416, "Error while saving Security Value (Change Policy)...", ex, new CallingMethod(), Lib.Logger.iThreadID);
            }
        }

        /// <summary>
        /// Copies a selected policy name into txtChangeSecurityName. The loop visits every selected
        /// item, so with several selected the last one's text wins. Assigning Text raises
        /// TextChanged, which carries the name on to policy.ChangeSecPropertyValue when
        /// txtChangeSecurityName_TextChanged handles that event.
        /// </summary>
        private void lvChangePolicyNames_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                for (int i = 0; i < lvChangePolicyNames.SelectedIndices.Count; i++)
                {
                    txtChangeSecurityName.Text = lvChangePolicyNames.SelectedItems[i].Text;
                }
            } catch (Exception ex) {
                Lib.Logger.Log(Lib.LogEintragTyp.Error, 20417, "Error while setting Security Property (Change Policy)...", ex, new CallingMethod(), Lib.Logger.iThreadID);
            }
        }

        /// <summary>
        /// Double-clicking a rule edits it; ChangePropRules finds the rule by the row's property
        /// name.
        /// </summary>
        private void lvChangeProperties_DoubleClick(object sender, EventArgs e)
        {
            try {
                ChangePropRules(lvChangeProperties);
            } catch (Exception ex) {
                Lib.Logger.Log(Lib.LogEintragTyp.Error, 20419, "Error opening change dialogue (Change Policy)...", ex, new CallingMethod(), Lib.Logger.iThreadID);
            }
        }

        /// <summary>
        /// Adding opens the dialog for the selected available property. If a rule for that property
        /// already exists, the existing rule is edited instead of adding a second one.
        /// </summary>
        private void butChangePropAddProperty_Click(object sender, EventArgs e)
        {
            try {
                  ChangePropRules(lvChangePropertyList);
            } catch (Exception ex) {
                Lib.Logger.Log(Lib.LogEintragTyp.Error, 20420, "Error opening change dialogue (Change Policy)...", ex, new CallingMethod(), Lib.Logger.iThreadID);
            }
        }

        private void lvChangePropertyList_DoubleClick(object sender, EventArgs e)
        {
            try {
                ChangePropRules(lvChangePropertyList);
            } catch (Exception ex) {
                Lib.Logger.Log(Lib.LogEintragTyp.Error, 20421, "Error opening change dialogue (Change Policy)...", ex, new CallingMethod(), Lib.Logger.iThreadID);
            }
        }

        /// <summary>
        /// Opens FrmChangePropertiesDialog for the single selected row of sourceList, writes the
        /// result into policy.ChangePropertiesList and rebuilds lvChangeProperties. A row index
        /// found in the view is used as an index into ChangePropertiesList, so the rows must be in
        /// the same order as the sorted list; every rebuild below keeps that true. Rows are matched
        /// on the column-1 text, the property name. Nothing changes unless exactly one row is
        /// selected.
        /// </summary>
        private void ChangePropRules(ListView sourceList)
        {
            bool bContains = false;
            int iNumber = 0;

            try {
                // Raised for the whole edit, so that lvChangeProperties_ItemChecked ignores the
                // check events raised while rows are cleared and re-added.
                addProperties = true;
                // only if a entry is selected
                if (sourceList.SelectedIndices.Count == 1) {

                    // look for an existing entry in "lvChangeProperties"
                    for (int i = 0; i < lvChangeProperties.Items.Count; i++) {
                        // The first rule with the same property name is taken; iNumber is then its
                        // index in both the view and ChangePropertiesList.
                        if (sourceList.Items[sourceList.SelectedIndices[0]].SubItems[1].Text == lvChangeProperties.Items[i].SubItems[1].Text) {
                            iNumber = i;
                            bContains = true;
                            break;
                        }
                    }

                    // sho dialogue window
                    try {
                        FrmChangePropertiesDialog dialog;
                        
                        
                        
                        //if existing entry - load specific values
                        if (bContains) {
                            // For an existing rule, the dialog is seeded with the stored
                            // ChangePropertyAction; otherwise it gets only the property name.
                            dialog = new FrmChangePropertiesDialog(policy.ChangePropertiesList[iNumber]);
                        } 
                        else 
                        {
                            //else get Attribute name
                            dialog = new FrmChangePropertiesDialog(sourceList.Items[sourceList.SelectedIndices[0]].SubItems[1].Text);
                        } 

                        
                        //show prop dialoque
                        dialog.ShowDialog();
                        
                        //if ok is pressed
                        if (dialog.BApply) {
                            //if edit -> delete
                            if (bContains) 
                            {
                                // Editing replaces the old entry: removing it before the add keeps
                                // one rule per property, and the sort below puts the new entry
                                // back in order.
                                policy.ChangePropertiesList.RemoveAt(iNumber);
                            }
                            //add
                            policy.ChangePropertiesList.Add(dialog.PropertyChangeSettings);
                        } else {
                            // Cancel leaves the policy, the view and the Saved flag untouched. The
                            // flag is lowered here because the return skips the reset further
                            // down.
                            addProperties = false;
                            return;
                        }
                    } catch (Exception ex) {
                        // A failure while editing is logged, and the rebuild and the Saved change
                        // still run.
                        Lib.Logger.Log(Lib.LogEintragTyp.Error, 20422, "Error modifying existing PropertyRules (Change Policy)...", ex, new CallingMethod(), Lib.Logger.iThreadID);
                    }

                    // fill list new with change action, sorted
                    try {
                        // sort 
                        policy.ChangePropertiesList.Sort(new Lib.ChangePropertyActionCompare());
                        // The view is rebuilt from scratch after sorting, which is what keeps row
                        // i equal to list entry i. Column 0 stays empty and carries only the check
                        // box, column 1 holds the property name and column 2 the task text.
                        lvChangeProperties.Items.Clear();
                        
                        //fill list new with Changelist now
                           foreach (Lib.ChangePropertyAction changeAction in policy.ChangePropertiesList) {
                            // create entry
                            System.Windows.Forms.ListViewItem lvItem = new System.Windows.Forms.ListViewItem();
                            // add attribute
                            lvItem.SubItems.Add(changeAction.PropertyName);

                            // add value
                            switch ( changeAction.PropertyActionMode) {
                                // Gives the task text for each mode; AdvancedValue shows the
                                // stored value after "Adv: ". Any other mode adds no task cell,
                                // which leaves that row with two columns.
                                case Lib.ChangePropertyAction.ChangePropertyActionMode.RandomValue:
                                    lvItem.SubItems.Add("RandomValue");
                                    break;
                                case Lib.ChangePropertyAction.ChangePropertyActionMode.ClearValue:
                                    lvItem.SubItems.Add("ClearValue");
                                    break;
                                case Lib.ChangePropertyAction.ChangePropertyActionMode.AdvancedValue:
                                    lvItem.SubItems.Add("Adv: "+changeAction.AdvancedValue);
                                    break;
                            }

                            // add Item to list
                            lvChangeProperties.Items.Add(lvItem);
                            // set actioove
                            lvChangeProperties.Items[lvChangeProperties.Items.Count-1].Checked = changeAction.BChangeActionActive;
                            // set column width
                            lvChangeProperties.Columns[1].AutoResize(ColumnHeaderAutoResizeStyle.ColumnContent);
                            // Both columns are resized after every row, so they end up sized to
                            // the widest content. This relies on lvChangeProperties having at
                            // least three columns, as loadChangeProperties sets up.
                            lvChangeProperties.Columns[2].AutoResize(ColumnHeaderAutoResizeStyle.ColumnContent);
                        }
                    } catch (Exception ex) {
                        // A failure here can leave the view only partly filled, while the policy
                        // list already holds the change.
                        Lib.Logger.Log(Lib.LogEintragTyp.Error, 20423, "Error setting PropertyRules (Change Policy)...", ex, new CallingMethod(), Lib.Logger.iThreadID);
                    }
                    // set flag to modified (prompt to save)
                    policy.Saved = false;
                }
                // Also reached when the selection count is not one, so the flag never stays raised
                // on that path.
                addProperties = false;
            } catch (Exception ex) {
                Lib.Logger.Log(Lib.LogEintragTyp.Error, 20424, "Error setting/checking PropertyRules (Change Policy)...", ex, new CallingMethod(), Lib.Logger.iThreadID);
            }
        }

        /// <summary>
        /// Modify uses the rules list itself as the source. The selected row's own name is looked
        /// up, so an existing rule is always found and edited.
        /// </summary>
        private void butChangePropModProperty_Click(object sender, EventArgs e)
        {
            try {
                ChangePropRules(lvChangeProperties);
            } catch (Exception ex) {
                Lib.Logger.Log(Lib.LogEintragTyp.Error, 20419, "Error opening change dialogue (Change Policy)...", ex, new CallingMethod(), Lib.Logger.iThreadID);
            }
        }

        /// <summary>
        /// Delete always works on the current selection in the rules list.
        /// </summary>
        private void butChangePropDelProperty_Click(object sender, EventArgs e)
        {
            DeletePropRules(lvChangeProperties);
        }

        /// <summary>
        /// Removes the rule for the single selected row of sourceList from ChangePropertiesList,
        /// rebuilds lvChangeProperties in sorted order and marks the policy unsaved. It uses the
        /// same name lookup and the same row-to-list index rule as ChangePropRules.
        /// </summary>
        private void DeletePropRules(ListView sourceList)
        {
            bool bContains = false;
            int iNumber = 0;
            
            try {
                addProperties = true;
                // only if a Item is selected
                if (sourceList.SelectedIndices.Count == 1) {
                    // get number (and contains)
                    for (int i = 0; i < lvChangeProperties.Items.Count; i++) {
                        if (sourceList.Items[sourceList.SelectedIndices[0]].SubItems[1].Text == lvChangeProperties.Items[i].SubItems[1].Text) {
                            iNumber = i;
                            bContains = true;
                            break;
                        }
                    }

                    // delete policies
                    try {
                        if (bContains) 
                        {
                                policy.ChangePropertiesList.RemoveAt(iNumber);
                        }
                    } catch (Exception ex) {
                        Lib.Logger.Log(Lib.LogEintragTyp.Error, 20425, "Error removing PropertyRule (Change Policy)...", ex, new CallingMethod(), Lib.Logger.iThreadID);
                        // Rethrown to the outer catch, which logs again; the rebuild and the Saved
                        // change are then skipped.
                        throw;
                    }

                    // fill new list with changeActions
                    try {
                        // sort + fill in list
                        policy.ChangePropertiesList.Sort(new Lib.ChangePropertyActionCompare());
                        // Rebuilt exactly as in ChangePropRules, so row order still matches list
                        // order after the removal.
                        lvChangeProperties.Items.Clear();
                        foreach (Lib.ChangePropertyAction changeAction in policy.ChangePropertiesList) {
                            // create item
                            System.Windows.Forms.ListViewItem lvItem = new System.Windows.Forms.ListViewItem();
                           
                            //add attribute
                            lvItem.SubItems.Add(changeAction.PropertyName);

                            //add value
                            switch (changeAction.PropertyActionMode) {
                                case Lib.ChangePropertyAction.ChangePropertyActionMode.RandomValue:
                                    lvItem.SubItems.Add("RandomValue");
                                    break;
                                case Lib.ChangePropertyAction.ChangePropertyActionMode.ClearValue:
                                    lvItem.SubItems.Add("ClearValue");
                                    break;
                                case Lib.ChangePropertyAction.ChangePropertyActionMode.AdvancedValue:
                                    lvItem.SubItems.Add("Adv: " + changeAction.AdvancedValue);
                                    break;
                            }

                            //add item to list
                            lvChangeProperties.Items.Add(lvItem);
                            //set attribute active
                            lvChangeProperties.Items[lvChangeProperties.Items.Count-1].Checked = changeAction.BChangeActionActive;
                            //set column size
                            lvChangeProperties.Columns[1].AutoResize(ColumnHeaderAutoResizeStyle.ColumnContent);
                            lvChangeProperties.Columns[2].AutoResize(ColumnHeaderAutoResizeStyle.ColumnContent);
                        }
                    } catch (Exception ex) {
                        Lib.Logger.Log(Lib.LogEintragTyp.Error, 20426, "Error setting PropertyRules after Removal (Change Policy)...", ex, new CallingMethod(), Lib.Logger.iThreadID);
                    }
                    // set policy to non saved
                    policy.Saved = false;
                }
                addProperties = false;
            } catch (Exception ex) {
                Lib.Logger.Log(Lib.LogEintragTyp.Error, 20427, "Error setting/removing PropertyRules (Change Policy)...", ex, new CallingMethod(), Lib.Logger.iThreadID);
            }
        }

        /// <summary>
        /// Enables modify and delete only for a single selection. It also clears the other list's
        /// selection, so an add and an edit cannot both be pending.
        /// </summary>
        private void lvChangeProperties_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lvChangeProperties.SelectedIndices.Count == 1)
            {
                butChangePropDelProperty.Enabled = true;
                butChangePropModProperty.Enabled = true;
                lvChangePropertyList.SelectedIndices.Clear();
            } else {
                butChangePropDelProperty.Enabled = false;
                butChangePropModProperty.Enabled = false;
            }
        }

        /// <summary>
        /// The optional arguments let this be called directly to refresh the add button. Selecting
        /// one available property enables add and clears the rules list's selection.
        /// </summary>
        private void lvChangePropertyList_ItemSelectionChanged(object sender = null, EventArgs e = null)
        {
            
            if (lvChangePropertyList.SelectedIndices.Count == 1) {
                butChangePropAddProperty.Enabled=true;
                lvChangeProperties.SelectedIndices.Clear();
            } else {
                butChangePropAddProperty.Enabled = false;   
            }
        }

        /// <summary>
        /// Maps the user's check toggle onto the rule at the same index, which relies on rows
        /// matching list order. It is skipped while addProperties is raised, because rebuilds set
        /// Checked on each new row and would otherwise write that value back and mark the policy
        /// unsaved.
        /// </summary>
        private void lvChangeProperties_ItemChecked(object sender, ItemCheckedEventArgs e)
        {
            try {
                if (addProperties==false) {
                policy.ChangePropertiesList[e.Item.Index].BChangeActionActive = e.Item.Checked;
                policy.Saved = false;
            }
            
            } catch (Exception ex) {
                Lib.Logger.Log(Lib.LogEintragTyp.Error, 20428, "Error activating PolicyRules (Change Policy)...", ex, new CallingMethod(), Lib.Logger.iThreadID);
            }
        }

        /// <summary>
        /// Fills the change lists for the loaded policy: the selectable properties once (as the
        /// wizard does), the policy's rules, and the saved create policies whose objects it targets.
        /// </summary>
        private void loadChangeProperties()
        {
            try {
                addProperties = true;
                // Columns and the list of available properties are built only on the first call;
                // later calls only refresh the rules and the policy names.
                if (!changePropertyLoaded) {
                    // ListView.Clear removes columns as well as items, so the columns are added
                    // again here.
                    lvChangeProperties.Clear();
                    lvChangeProperties.Columns.Add("Active", 50);
                    lvChangeProperties.Columns.Add("Property Name", 100);
                    // The widths add up to the control's width: 50 + 100 + (Width − 150).
                    lvChangeProperties.Columns.Add("Task", lvChangeProperties.Width - 150);
                    lvChangePropertyList.Clear();
                    // A zero-width first column hides the item text; the visible column 1 carries
                    // the name that ChangePropRules matches on.
                    lvChangePropertyList.Columns.Add("", 0);
                    lvChangePropertyList.Columns.Add("PropertyName", lvChangePropertyList.Width - 25);
                    lvChangePolicyNames.Clear();
                    lvChangePolicyNames.Columns.Add("Policy Name", lvChangePolicyNames.Width - 25);
                    // The configured security property is left out of the selectable properties.
                    string SecurityProperty = new Lib.Config().load().SecurityProperty;
                    foreach (string property in Lib.ADProperties.selectableProperties) {
                        if (!SecurityProperty.Equals(property)) {
                            // The name goes into both the item text and sub-item 1.
                            lvChangePropertyList.Items.Add(new ListViewItem(new[] { property, property }));
                        }
                    }
                    changePropertyLoaded = true;
                }
                // Rules are refreshed on every call and sorted first, so row order matches list
                // order.
                lvChangeProperties.Items.Clear();
                policy.ChangePropertiesList.Sort(new Lib.ChangePropertyActionCompare());
                foreach (Lib.ChangePropertyAction changeAction in policy.ChangePropertiesList) {
                    // Gives the same task text as the rebuilds in ChangePropRules: for RandomValue
                    // and ClearValue the enum name matches the literals used there.
                    string task = changeAction.PropertyActionMode == Lib.ChangePropertyAction.ChangePropertyActionMode.AdvancedValue ? "Adv: " + changeAction.AdvancedValue : changeAction.PropertyActionMode.ToString();
                    // Setting Checked after the add raises ItemChecked; addProperties is raised,
                    // so that handler ignores it.
                    lvChangeProperties.Items.Add(new ListViewItem(new[] { "", changeAction.PropertyName, task })).Checked = changeAction.BChangeActionActive;
                }
                lvChangePolicyNames.Items.Clear();
                // Every *.xml file in the policies folder is loaded, and only create policies are
                // listed; a null result from load is skipped.
                foreach (string file in System.IO.Directory.GetFiles(Lib.Policy.policiesfolder, "*.xml")) {
                    Lib.Policy createPolicy = new Lib.Policy().load(file);
                    if (createPolicy != null && createPolicy.PolicyType == Lib.Policy.PolicyTypes.Create) {
                        lvChangePolicyNames.Items.Add(createPolicy.PolicyName);
                    }
                }
            } catch (Exception ex) {
                Lib.Logger.Log(Lib.LogEintragTyp.Error, 20418, "Error loading PropertyRules (Change Policy)...", ex, new CallingMethod(), Lib.Logger.iThreadID);
            }
            // Reset outside the try, so an exception while loading cannot leave check handling
            // switched off.
            addProperties = false;
        }

        /// <summary>
        /// Change counts are stored as entered; the flags below decide whether a count is absolute
        /// or relative.
        /// </summary>
        private void iInputChangePropsUsers_ValueChanged(object sender, EventArgs e)
        {
            try {
                policy.ChangeUsersNumber = iInputChangePropsUsers.Value;
            } catch (Exception ex) {
                Lib.Logger.Log(Lib.LogEintragTyp.Error, 20429, "Error setting ChangeUsersNumber (Change Policy)...", ex, new CallingMethod(), Lib.Logger.iThreadID);
            }
        }

        private void iInputChangePropsContacts_ValueChanged(object sender, EventArgs e)
        {
            try {
                policy.ChangeContactsNumber = iInputChangePropsContacts.Value;
            } catch (Exception ex) {
                Lib.Logger.Log(Lib.LogEintragTyp.Error, 20430, "Error setting ChangeContactsNumber (Change Policy)...", ex, new CallingMethod(), Lib.Logger.iThreadID);
            }
        }

        private void iInputChangePropsGroups_ValueChanged(object sender, EventArgs e)
        {
            try {
                policy.ChangeGroupsNumber = iInputChangePropsGroups.Value;
            } catch (Exception ex) {
                Lib.Logger.Log(Lib.LogEintragTyp.Error, 20431, "Error setting ChangeGroupsNumber (Change Policy)...", ex, new CallingMethod(), Lib.Logger.iThreadID);
            }
        }

        /// <summary>
        /// Each relative/absolute pair writes only when its box becomes checked, as with the
        /// create-depth boxes, so the flag follows the box selected last.
        /// </summary>
        private void chkChangePropRelativeUser_CheckedChanged(object sender, EventArgs e)
        {
            //set changepolicy relative flag
            if (chkChangePropRelativeUser.Checked) {
                policy.ChangeUsersAbsolute = false;
            }
        }

        private void chkChangePropAbsoluteUser_CheckedChanged(object sender, EventArgs e)
        {
            //set changepolicy absolute flag
            if (chkChangePropAbsoluteUser.Checked) {
                policy.ChangeUsersAbsolute = true;
            }
        }

        private void chkChangePropRelativeContact_CheckedChanged(object sender, EventArgs e)
        {
            //set changepolicy relative flag
            if (chkChangePropRelativeContact.Checked) {
                policy.ChangeContactsAbsolute = false;
            }
        }

        private void chkChangePropAbsoluteContacts_CheckedChanged(object sender, EventArgs e)
        {
            //set changepolicy absolute flag
            if (chkChangePropAbsoluteContacts.Checked) {
                policy.ChangeContactsAbsolute = true;
            }
        }

        private void chkChangePropRelativeGroups_CheckedChanged(object sender, EventArgs e)
        {
            //set changepolicy realtive flag
            if (chkChangePropRelativeGroups.Checked) {
                policy.ChangeGroupsAbsolute = false;
            }
        }

        private void chkChangePropAbsoluteGroups_CheckedChanged(object sender, EventArgs e)
        {
            //set changepolicy absolute flag
            if (chkChangePropAbsoluteGroups.Checked) {
                policy.ChangeGroupsAbsolute = true;
            }
        }

        private void tabControlDetails_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Delete counts are stored as entered and read as absolute or relative through the flags
        /// below.
        /// </summary>
        private void iInputDeleteUsers_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                policy.DeleteUsersNumber = iInputDeleteUsers.Value;
            }
            catch (Exception ex)
            {
                Lib.Logger.Log(Lib.LogEintragTyp.Error, 20645, "Error setting DeleteUsersNumber (Delete Policy)...", ex, new CallingMethod(), Lib.Logger.iThreadID);
            }
        }

        private void iInputDeleteContacts_ValueChanged(object sender, EventArgs e)
        {
            try {
                policy.DeleteContactsNumber = iInputDeleteContacts.Value;
            } catch (Exception ex) {
                Lib.Logger.Log(Lib.LogEintragTyp.Error, 20646, "Error setting DeleteContactsNumber (Delete Policy)...", ex, new CallingMethod(), Lib.Logger.iThreadID);
            }
        }

        private void iInputDeleteGroups_ValueChanged(object sender, EventArgs e)
        {
            try {
                policy.DeleteGroupsNumber = iInputDeleteGroups.Value;
            } catch (Exception ex) {
                Lib.Logger.Log(Lib.LogEintragTyp.Error, 20647, "Error setting DeleteGroupsNumber (Delete Policy)...", ex, new CallingMethod(), Lib.Logger.iThreadID);
            }
        }

        private void iInputDeleteOUs_ValueChanged(object sender, EventArgs e)
        {
            try {
                policy.DeleteOUsNumber = iInputDeleteOUs.Value;
            } catch (Exception ex) {
                Lib.Logger.Log(Lib.LogEintragTyp.Error, 20648, "Error setting DeleteOUsNumber (Delete Policy)...", ex, new CallingMethod(), Lib.Logger.iThreadID);
            }
        }

        /// <summary>
        /// Same write-only-on-check rule as the change-policy pairs.
        /// </summary>
        private void chkDeleteUsersRelative_CheckedChanged(object sender, EventArgs e)
        {
            //set deletepolicy relative flag
            if (chkDeleteUsersRelative.Checked) {
                policy.DeleteUsersAbsolute = false;
            }
        }

        private void chkDeleteUsersAbsolute_CheckedChanged(object sender, EventArgs e)
        {
            //set deletepolicy absolute flag
            if (chkDeleteUsersAbsolute.Checked) {
                policy.DeleteUsersAbsolute = true;
            }
        }

        private void chkDeleteContactsRelative_CheckedChanged(object sender, EventArgs e)
        {
            //set deletepolicy relative flag
            if (chkDeleteContactsRelative.Checked) {
                policy.DeleteContactsAbsolute = false;
            }
        }

        private void chkDeleteContactsAbsolute_CheckedChanged(object sender, EventArgs e)
        {
            //set deletepolicy absolute flag
            if (chkDeleteContactsAbsolute.Checked) {
                policy.DeleteContactsAbsolute = true;
            }
        }

        private void chkDeleteGroupsRelative_CheckedChanged(object sender, EventArgs e)
        {
            //set deletepolicy relative flag
            if (chkDeleteGroupsRelative.Checked) {
                policy.DeleteGroupsAbsolute = false;
            }
        }

        private void chkDeleteGroupsAbsolute_CheckedChanged(object sender, EventArgs e)
        {
            //set deletepolicy absolute flag
            if (chkDeleteGroupsAbsolute.Checked) {
                policy.DeleteGroupsAbsolute = true;
            }
        }

        private void chkDeleteOUsRelative_CheckedChanged(object sender, EventArgs e)
        {
            //set deletepolicy relative flag
            if (chkDeleteOUsRelative.Checked) {
                policy.DeleteOUsAbsolute = false;
            }
        }

        private void chkDeleteOUsAbsolute_CheckedChanged(object sender, EventArgs e)
        {
            //set deletepolicy absolute flag
            if (chkDeleteOUsAbsolute.Checked) {
                policy.DeleteOUsAbsolute = true;
            }
        }

        /// <summary>
        /// The group mail setting mirrors the no-mail box: checked gives Lib.MailSettings.None,
        /// unchecked gives MailEnabled.
        /// </summary>
        private void chkGroupNoMail_CheckedChanged(object sender, EventArgs e)
        {
            if (chkGroupNoMail.Checked) {
                policy.CreateGroupMailSettings = Lib.MailSettings.None;
            } else {
                policy.CreateGroupMailSettings = Lib.MailSettings.MailEnabled;
            }
        }

        /// <summary> 
        /// Die verwendeten Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer's component container only when called with disposing true,
            // then lets the base form release its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
