/*
 * Handles the wizard page where property change rules are edited, plus a few other wizard
 * handlers. The list of selectable properties and the list of configured rules both keep the
 * property name in sub-item 1, and ChangePropRules matches on that. Each row of lvChangeProperties
 * must stay at the same index as its rule in ChangePropertiesList. ChangePropRules keeps this by
 * sorting the collection and rebuilding every row after each edit. The addProperties flag stops
 * ItemChecked from writing to the collection while rows are being rebuilt.
 */
#region

using System;
using System.Collections.Generic;
using System.Windows.Forms;

#endregion

namespace GUILibrary
{
    public partial class FrmWizard : DevComponents.DotNetBar.Office2007Form
    {
        /// <summary>
        /// Double-clicking a configured rule opens it for editing through the same path as the
        /// Modify button.
        /// </summary>
        private void lvChangeProperties_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                ChangePropRules(lvChangeProperties);
            }
            catch (Exception ex) { Lib.Logger.Log(Lib.LogEintragTyp.Error,
                20441,
                "Error open PropertyRule-Modify Dialogue (Change Policy)...",
                ex,
                new CallingMethod(),
                Lib.Logger.iThreadID); }
        }

        /// <summary>
        /// The Add button is enabled only when exactly one selectable property is selected (see
        /// lvChangePropertyList_ItemSelectionChanged).
        /// </summary>
        private void butChangePropAddProperty_Click(object sender, EventArgs e)
        {
            try
            {
                ChangePropRules(lvChangePropertyList);
            }
            catch (Exception ex) { Lib.Logger.Log(Lib.LogEintragTyp.Error,
                20442,
                "Error open PropertyRule-Modify Dialogue (Change Policy)...",
                ex,
                new CallingMethod(),
                Lib.Logger.iThreadID); }
        }

        /// <summary>
        /// Double-clicking a selectable property that already has a rule edits that rule instead of
        /// adding a second one, because ChangePropRules looks the name up first.
        /// </summary>
        private void lvChangePropertyList_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                ChangePropRules(lvChangePropertyList);
            }
            catch (Exception ex) { Lib.Logger.Log(Lib.LogEintragTyp.Error,
                20443,
                "Error open PropertyRule-Modify Dialogue (Change Policy)...",
                ex,
                new CallingMethod(),
                Lib.Logger.iThreadID); }
        }

        private void butChangePropModProperty_Click(object sender, EventArgs e)
        {
            try
            {
                ChangePropRules(lvChangeProperties);
            }
                        catch (Exception ex) { Lib.Logger.Log(Lib.LogEintragTyp.Error,
                20443,
                "Error open PropertyRule-Modify Dialogue (Change Policy)...",
                ex,
                new CallingMethod(),
                Lib.Logger.iThreadID); }
        }

        /// <summary>
        /// Opens the rule dialog for the single selected row of sourceList and stores the result in
        /// ChangePropertiesList. It then redraws lvChangeProperties from that collection so row
        /// indexes and collection indexes match again.
        /// </summary>
        private void ChangePropRules(ListView sourceList)
        {
            var bContains = false;
            var iNumber = 0;

            try
            {
                // Raised before anything else so ItemChecked ignores the checkbox changes caused
                // by the rebuild below.
                addProperties = true;
                // No row or several rows selected: nothing to edit.
                if (sourceList.SelectedIndices.Count != 1) return;
                
                for (var I = 0; I < lvChangeProperties.Items.Count; I++)
                {
                    if (sourceList.Items[sourceList.SelectedIndices[0]].SubItems[1].Text == lvChangeProperties.Items[I].SubItems[1].Text)
                    {
                        iNumber = I;
                        bContains = true;
                        break;
                    }
                }
                
                // Item exits or not? -> create Dialogue with full properties or create new Dialogue
                try
                {
                    FrmChangePropertiesDialog FrmChangePropSelection;
                    // A found rule opens with its existing settings; otherwise the dialog starts
                    // from just the property name.
                    if (bContains)
                    {
                        FrmChangePropSelection = new FrmChangePropertiesDialog(ChangePropertiesList[iNumber]);
                    }
                    else
                    {
                        FrmChangePropSelection = new FrmChangePropertiesDialog(sourceList.Items[sourceList.SelectedIndices[0]].SubItems[1].Text);
                    }
                    FrmChangePropSelection.ShowDialog();
                    // Only an applied dialog changes the collection; the old rule is removed and
                    // the new settings appended, so each property name appears once. The sort
                    // below puts it back in place.
                    if (FrmChangePropSelection.BApply)
                    {
                        // item exists remove it
                        if (bContains)
                            ChangePropertiesList.RemoveAt(iNumber);
                        // Add item (again)
                        ChangePropertiesList.Add(FrmChangePropSelection.PropertyChangeSettings);
                    }
                    else return;
                }
                catch (Exception ex) { Lib.Logger.Log(Lib.LogEintragTyp.Error,
                20445,
                "Error overwrite existing propertyrule (Change Policy)...",
                ex,
                new CallingMethod(),
                Lib.Logger.iThreadID); }

                // list vorhandene Regeln anzeigen
                // list wird neu erstellt - alle properties aus der collection
                try
                {
                    // Sorting before the rebuild fixes the order that row indexes map to, which
                    // ItemChecked and the next lookup rely on.
                    ChangePropertiesList.Sort(new Lib.ChangePropertyActionCompare());

                    // All rows are recreated rather than updated, so an edited rule appears once
                    // and at its sorted position.
                    lvChangeProperties.Items.Clear();

                    foreach (var activeProperty in ChangePropertiesList)
                    {
                        // The empty default sub-item 0 is the "Active" checkbox column; the name
                        // goes to sub-item 1 and the task text to sub-item 2.
                        var ListItem = new ListViewItem();
                        ListItem.SubItems.Add(activeProperty.PropertyName);
                        // A mode other than these three gets no task text, leaving column 2 empty
                        // for that row.
                        switch (activeProperty.PropertyActionMode)
                        {
                            case Lib.ChangePropertyAction.ChangePropertyActionMode.RandomValue:
                                ListItem.SubItems.Add("RandomValue");
                                break;
                            case Lib.ChangePropertyAction.ChangePropertyActionMode.ClearValue:
                                ListItem.SubItems.Add("ClearValue");
                                break;
                            case Lib.ChangePropertyAction.ChangePropertyActionMode.AdvancedValue:
                                ListItem.SubItems.Add("Adv: " +activeProperty.AdvancedValue);
                                break;
                        }
                        lvChangeProperties.Items.Add(ListItem);
                        // Set after Add. Any ItemChecked event raised here is ignored while
                        // addProperties is true.
                        lvChangeProperties.Items[lvChangeProperties.Items.Count - 1].Checked = activeProperty.BChangeActionActive;
                        
                        // The resize runs once per added row, so the columns fit all rows added so
                        // far.
                        lvChangeProperties.Columns[1].AutoResize(ColumnHeaderAutoResizeStyle.ColumnContent);
                        lvChangeProperties.Columns[2].AutoResize(ColumnHeaderAutoResizeStyle.ColumnContent);
                    }
                }
                catch (Exception ex) { Lib.Logger.Log(Lib.LogEintragTyp.Error,
                20446,
                "Error write propertyrule List (Change Policy)...",
                ex,
                new CallingMethod(),
                Lib.Logger.iThreadID); }
                // Cleared only after the rebuild, so checkbox clicks by the user are written back
                // from then on.
                addProperties = false;
            }
            catch (Exception ex) { Lib.Logger.Log(Lib.LogEintragTyp.Error,
                20447,
                "Error changing propertyrule (Change Policy)...",
                ex,
                new CallingMethod(),
                Lib.Logger.iThreadID); }
        }

        /// <summary>
        /// Optional parameters let this be called directly with no arguments to refresh the Add
        /// button state.
        /// </summary>
        private void lvChangePropertyList_ItemSelectionChanged(object sender = null, EventArgs e = null)
        {
            if(lvChangePropertyList.SelectedIndices.Count == 1)
                butChangePropAddProperty.Enabled = true;
            else
                butChangePropAddProperty.Enabled = false;
        }

        /// <summary>
        /// Selecting a single selectable property clears the selection in the rule list, so only
        /// one list has a selected row.
        /// </summary>
        private void lvChangePropertyList_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            if (lvChangePropertyList.SelectedIndices.Count == 1)
            {
                butChangePropAddProperty.Enabled = true;
                lvChangeProperties.SelectedIndices.Clear();
            }
            else
            {
                butChangePropAddProperty.Enabled = false;
            }
        }

        /// <summary>
        /// Builds both list views only while lvChangePropertyList is still empty, so returning to
        /// the page keeps the entries already shown.
        /// </summary>
        private void wpChangePropertiesProperties_BeforePageDisplayed(object sender, DevComponents.DotNetBar.WizardCancelPageChangeEventArgs e)
        {
            if (lvChangePropertyList.Items.Count > 0)
                return;
            
            lvChangeProperties.Clear();
            lvChangeProperties.Columns.Add("Active");
            lvChangeProperties.Columns.Add("Property Name");
            lvChangeProperties.Columns.Add("Task");
            // show active properties
            lvChangeProperties.Columns[0].Width = 50;
            lvChangeProperties.Columns[1].Width = 100;
            // Columns 0 and 1 take 150 pixels together; the task column fills the rest of the
            // width.
            lvChangeProperties.Columns[2].Width = lvChangeProperties.Width - 150;
            // show selectable properties
            try
            {
                lvChangePropertyList.Clear();
                lvChangePropertyList.Columns.Add("");
                lvChangePropertyList.Columns.Add("PropertyName");
                // Column 0 is hidden at width 0; the visible name sits in sub-item 1, matching the
                // layout ChangePropRules reads.
                lvChangePropertyList.Columns[0].Width = 0;
                lvChangePropertyList.Columns[1].Width = lvChangePropertyList.Width - 25;
                // The configuration is loaded on each build to find the property that must not be
                // offered for changes.
                var SecurityProperty = new Lib.Config().load().SecurityProperty;
                foreach (var property in Lib.ADProperties.selectableProperties)
                {
                    
                    // Every selectable property except the security property becomes a row, with
                    // its name in both the text and sub-item 1.
                    if (!SecurityProperty.Equals(property))
                    {
                        var ListItem = new ListViewItem(property);
                        ListItem.SubItems.Add(property);
                        lvChangePropertyList.Items.Add(ListItem);
                    }
                }
            }
            catch (Exception) { throw; }
                    }

        /// <summary>
        /// Copies a checkbox change from the rule list to the rule at the same index in
        /// ChangePropertiesList, except while a rebuild is running.
        /// </summary>
        private void lvChangeProperties_ItemChecked(object sender, ItemCheckedEventArgs e)
        {
            try
            {
                if (!addProperties) ChangePropertiesList[e.Item.Index].BChangeActionActive = e.Item.Checked;
            }
            catch (Exception ex) { Lib.Logger.Log(Lib.LogEintragTyp.Error,
                20448,
                "Error activate propertyrule (Change Policy)...",
                ex,
                new CallingMethod(),
                Lib.Logger.iThreadID); }
        }

        /// <summary>
        /// Edits the contact AD property string of the policy in a separate dialog that starts with
        /// the current value.
        /// </summary>
        private void btnContactProperties_Click(object sender, EventArgs e)
        {
            try
            {
                var frmADProperties = new FrmADProperties(policy.ContactAdProperties);
                // Only OK writes the result back; on cancel the policy value stays unchanged, and
                // the dialog is disposed either way.
                if (frmADProperties.ShowDialog() == DialogResult.OK)
                {
                    policy.ContactAdProperties = frmADProperties.strProperties;
                }
                frmADProperties.Dispose();
            }
            catch (Exception ex) { Lib.Logger.Log(Lib.LogEintragTyp.Error,
                30114,
                "FrmWizard -> btnContactProperties_Click -> Error: Setting ContactProperties...",
                ex,
                new CallingMethod(),
                Lib.Logger.iThreadID); }
        }

        /// <summary>
        /// Limits the group membership tree depth so that a full tree with iBaseValueTreeDeep
        /// children per node fits into the smallest non-zero group count.
        /// </summary>
        private void createGroupsSetMaxDeep(object sender, EventArgs e)
        {
            var bRepeat = true;
            var iNumberOfGroups = 0;
            var iGroupDeep = 0;
            var iSmallestGroupCount = 0;
            // Branching factor of the tree: the number of member groups per group.
            var iBaseValueTreeDeep = iinputGroupMemberGroups.Value;

            try
            {
                // Ausgangswert liegt in iSmallestGroupCount
                // 1. Unterscheide Lokale - Globale Gruppen
                //    Max Anzahl Gruppen nehmen
                iSmallestGroupCount = iInputGroupsNumberGlobal.Value;
                // A count of zero means that group type is not used; it replaces the start value
                // only if it is smaller or the start value is zero.
                if (iInputGroupsNumberLocal.Value != 0)
                {
                    if (iSmallestGroupCount > iInputGroupsNumberLocal.Value || iSmallestGroupCount == 0)
                    {
                        iSmallestGroupCount = iInputGroupsNumberLocal.Value;
                    }
                }
                if (iInputGroupsNumberUniversal.Value != 0)
                {
                    if (iSmallestGroupCount > iInputGroupsNumberUniversal.Value || iSmallestGroupCount == 0)
                    {
                        iSmallestGroupCount = iInputGroupsNumberUniversal.Value;
                    }
                }
                // With no branching or no groups, the maximum depth is 0.
                if (iBaseValueTreeDeep == 0 || iSmallestGroupCount == 0)
                {
                    iGroupDeep = 0;
                    bRepeat = false;
                }
                // Adds base^depth groups per level until the running total exceeds the limit.
                // Example: base 3 and limit 10 give totals 1, 4 and 13; 13 is too many at depth 2,
                // so the depth falls back to 1.
                while (bRepeat)
                {
                    // Anzahl der Gruppen für den Aktuellen Grad berechnen
                    iNumberOfGroups += Convert.ToInt32(Math.Pow(iBaseValueTreeDeep, iGroupDeep));
                    // Tiefe vergrößern?
                    if (iNumberOfGroups > iSmallestGroupCount)
                    {
                        // Steps back to the last depth whose total still fit the limit.
                        iGroupDeep = iGroupDeep - 1;
                        bRepeat = false;
                    }
                    else
                    {
                        iGroupDeep = iGroupDeep + 1;
                    }
                }

                // The current value is lowered before the maximum shrinks, so it never lies above
                // the new MaxValue.
                if (iinputGroupGroupMembershipTreeDeep.Value > iGroupDeep)
                    iinputGroupGroupMembershipTreeDeep.Value = iGroupDeep;
                iinputGroupGroupMembershipTreeDeep.MaxValue = iGroupDeep;
            }
            catch (Exception ex) { Lib.Logger.Log(Lib.LogEintragTyp.Error,
                0,
                "Error setting Group Membership Max Deep... ",
                ex,
                new CallingMethod(),
                Lib.Logger.iThreadID); }
        }

        /// <summary>
        /// The wizard's Next button follows the validation state reported by the Exchange settings
        /// control.
        /// </summary>
        private void usrCtrExchangeSettings1_validatingChanged(object sender, usrCtrEventArgs e)
        {
            if (e.Validated)
                wizardNewPolicy.SelectedPage.NextButtonEnabled = DevComponents.DotNetBar.eWizardButtonState.True;
            else
                wizardNewPolicy.SelectedPage.NextButtonEnabled = DevComponents.DotNetBar.eWizardButtonState.False;
        }

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            // Releases the designer components before the base form disposes itself.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
