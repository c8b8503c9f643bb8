/*
 * Searches the directory for an expression limited to the object classes ticked in the checkboxes,
 * and lists each hit as a checkable row in lvResult, grouped by its objectClass. On Apply, the
 * checked rows are read back by column index and turned into ADObject instances in
 * listCheckedObjects; group and OU rows without an option first get one through the FrmADGroup or
 * FrmADOU dialogs. The nine-column order set in the constructor is shared by btnCheckName_Click,
 * btnApply_Click, showObjects and withoutSelected, so the index 7 used for distinguishedName must
 * stay in step across all of them. The static helpers open the form modally and read
 * listCheckedObjects only after ShowDialog returns. The helpers then merge, replace or filter a
 * policy's object lists and fill another list view in the same column layout.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Lib;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

namespace GUILibrary
{
    public partial class FrmADPicker : Office2007Form
    {
        /// <summary>
        /// Cleared and refilled only in btnApply_Click, so it stays empty when the form is left
        /// through Cancel or the window's close box.
        /// </summary>
        public List<ADObject> listCheckedObjects = new List<ADObject>();
        /// <summary>
        /// Set when Select all ticks every row, and reset by lvResult_ItemCheck as soon as any row
        /// is unticked. Unticking Select all therefore clears the rows only if none was unticked by
        /// hand in between.
        /// </summary>
        private bool bAll = false;
        private TextBoxX txtName;
        private ButtonX btnCheckName;
        private ListViewEx lvResult;
        private CheckBoxX chkUser;
        private CheckBoxX chkContact;
        private CheckBoxX chkGroup;
        private CheckBoxX chkQueryBasedGroup;
        private CheckBoxX chkOU;
        private CheckBoxX chkContainer;
        private ButtonX btnApply;
        private ButtonX btnCancel;
        private CheckBoxX chkSelectAll;
        private LabelX labelX2;
        private LabelX labelX1;
        private LabelX lblADPicker01i;
        private LabelX lblADPicker02i;
        private LabelX lblADPicker04i;
        private LabelX lblADPicker03i;
        private LabelX lblADPicker05i;
        private LabelX lblADPicker06i;
        private SuperTooltip superTooltip1;
        private LabelX labelX3;
        private CheckBoxX chkPublicFolder;
        
        /// <summary>
        /// Builds the nine columns in the order that subitems are added and read elsewhere. Column
        /// 0 holds only the checkbox. The objectClass, groupOption and objectGuid columns get width
        /// 0, so they stay hidden but still carry the data that Apply reads back.
        /// </summary>
        public FrmADPicker()
        {
            InitializeComponent();

            // Replaces the designer's caption with the application's product name.
            this.Text = Application.ProductName;

            lvResult.Columns.Add("");
            lvResult.Columns[0].Width = 25;
            
            lvResult.Columns.Add("Name");
            lvResult.Columns[1].Text = "Name";
            // The widths use integer division of the space left after 50 pixels. With the designer
            // width 479 that space is 429, so the 2/8 columns get 858/8 = 107, the 1/8 column gets
            // 53 and the 5/8 column gets 2145/8 = 268.
            lvResult.Columns[1].Width = (lvResult.Width - 50) * 2 / 8;
            
            lvResult.Columns.Add("objectClass");
            lvResult.Columns[2].Width = 0;
            
            lvResult.Columns.Add("displayName");
            lvResult.Columns[3].Text = "Display Name";
            lvResult.Columns[3].Width = (lvResult.Width - 50) * 2 / 8;
            
            lvResult.Columns.Add("mail");
            lvResult.Columns[4].Text = "Mail";
            lvResult.Columns[4].Width = (lvResult.Width - 50) * 2 / 8;
            
            lvResult.Columns.Add("sAMAcountName");
            lvResult.Columns[5].Text = "Logon Name";
            lvResult.Columns[5].Width = (lvResult.Width - 50) / 8;
            
            lvResult.Columns.Add("groupOption");
            lvResult.Columns[6].Text = "Option";
            lvResult.Columns[6].Width = 0;
            
            lvResult.Columns.Add("distinguishedName");
            lvResult.Columns[7].Text = "DistinguishedName";
            lvResult.Columns[7].Width = (lvResult.Width - 50) * 5 / 8;
            
            lvResult.Columns.Add("objectGuid");
            lvResult.Columns[8].Text = "ObjectGuid";
            lvResult.Columns[8].Width = 0;
        }

        /// <summary>
        /// lvResult is anchored on all four sides, so its width follows the form. This handler
        /// repeats the constructor's width formulas and also sets the hidden columns back to 0,
        /// which hides them again if the user has dragged them open.
        /// </summary>
        void FrmADPicker_Resize(object sender, EventArgs e)
        {
            lvResult.Columns[0].Width = 25;           
            lvResult.Columns[1].Width = (lvResult.Width - 50) * 2 / 8;
            lvResult.Columns[2].Width = 0;            
            lvResult.Columns[3].Width = (lvResult.Width - 50) * 2 / 8;
            lvResult.Columns[4].Width = (lvResult.Width - 50) * 2 / 8;
            lvResult.Columns[5].Width = (lvResult.Width - 50) / 8;
            lvResult.Columns[6].Width = 0;            
            lvResult.Columns[7].Width = (lvResult.Width - 50) * 5 / 8;            
            lvResult.Columns[8].Width = 0;
        }

        private void btnCheckName_Click(object sender, EventArgs e)
        {
            // The wait cursor is reset at the end of the method. If the search throws while being
            // run from the Enter key, txtName_KeyPress catches the exception and resets the cursor
            // there.
            loading(true);

            // Items and groups are both cleared before being rebuilt, so each search replaces the
            // previous results instead of adding to them.
            lvResult.Items.Clear(); 
               
            ListViewGroup users = new ListViewGroup();
            users.Name = "User";
            users.Header = "User";
            users.HeaderAlignment = HorizontalAlignment.Left;

            ListViewGroup contacts = new ListViewGroup();
            contacts.Name = "Contact";
            contacts.Header = "Contact";
            contacts.HeaderAlignment = HorizontalAlignment.Left;

            ListViewGroup groups = new ListViewGroup();
            groups.Name = "Group";
            groups.Header = "Group";
            groups.HeaderAlignment = HorizontalAlignment.Left;

            ListViewGroup queryGroups = new ListViewGroup();
            queryGroups.Name = "QueryBasedGroup";
            queryGroups.Header = "Query Based Group";
            queryGroups.HeaderAlignment = HorizontalAlignment.Left;

            ListViewGroup containers = new ListViewGroup();
            containers.Name = "container";
            containers.Header = "container";
            containers.HeaderAlignment = HorizontalAlignment.Left;

            ListViewGroup OUs = new ListViewGroup();
            OUs.Name = "OU";
            OUs.Header = "OU";
            OUs.HeaderAlignment = HorizontalAlignment.Left;

            ListViewGroup PublicFolders = new ListViewGroup();
            PublicFolders.Name = "PublicFolder";
            PublicFolders.Header = "Public Folder";
            PublicFolders.HeaderAlignment = HorizontalAlignment.Left;

            // The groups are created anew on each search. The switch below assigns items to these
            // exact instances, not to groups looked up by name.
            this.lvResult.Groups.Clear();
            this.lvResult.Groups.Add(users);
            this.lvResult.Groups.Add(contacts);
            this.lvResult.Groups.Add(groups);
            this.lvResult.Groups.Add(queryGroups);
            this.lvResult.Groups.Add(containers);
            this.lvResult.Groups.Add(OUs);
            this.lvResult.Groups.Add(PublicFolders);

            // Lets the cleared list and the wait cursor repaint before the directory query, which
            // blocks the UI thread.
            Application.DoEvents();

            // The flags are passed in the order user, contact, group, query-based group,
            // container, OU, public folder, which differs from the layout order of the checkboxes.
            List<ADObject> objects = PolicyHandlerAlt.ADPicker(txtName.Text, chkUser.Checked, chkContact.Checked, chkGroup.Checked, chkQueryBasedGroup.Checked, chkContainer.Checked, chkOU.Checked, chkPublicFolder.Checked);                       
                      
            Application.DoEvents();

            for (int i = 0; i < objects.Count; i++)
            {
                // An exception while building one row is caught, so only that object is left out
                // and the remaining results are still listed.
                try
                {   
                    // The item text stays empty for the checkbox column. The eight subitems that
                    // follow fill columns 1 to 8 in constructor order.
                    ListViewItem item = new ListViewItem();
                    item.SubItems.Add(objects[i].name);
                    item.SubItems.Add(objects[i].objectClass);
                    item.SubItems.Add(objects[i].displayName);
                    item.SubItems.Add(objects[i].mail);
                    item.SubItems.Add(objects[i].sAMAcountName);
                    item.SubItems.Add(objects[i].groupOption);
                    item.SubItems.Add(objects[i].distinguishedName);
                    item.SubItems.Add(objects[i].objectGUID);

                    // Only these seven objectClass values get a group; any other class is added to
                    // the list without one.
                    switch (objects[i].objectClass)
                    {
                        case "user":
                            item.Group = users;
                            break;
                        case "contact":
                            item.Group = contacts;
                            break;
                        case "group":
                            item.Group = groups;
                            break;
                        case "msExchDynamicDistributionList":
                            item.Group = queryGroups;
                            break;
                        case "container":
                            item.Group = containers;
                            break;
                        case "organizationalUnit":
                            item.Group = OUs;
                            break;
                        case "publicFolder":
                            item.Group = PublicFolders;
                            break;
                        default:
                            break;
                    }

                    lvResult.Items.Add(item);                    
                    item = null; 
                }
                catch (Exception)
                {

                }                
            }

            // mark item as checked if only one item is displayed
            if (lvResult.Items.Count == 1)
            {
                // A checked row counts for Apply without any further click.
                lvResult.Items[0].Checked = true; 
            }

            loading(false);
        }

        /// <summary>
        /// The loops set Checked on each row, which raises lvResult_ItemCheck for each of them.
        /// While unticking, the first row resets bAll, but the loop still runs to the end because
        /// the flag was tested only once before it.
        /// </summary>
        private void chkSelectAll_CheckedChanged(object sender, EventArgs e)
        {
            if (chkSelectAll.Checked)
            {
                // Check alle
                for (int i = 0; i < lvResult.Items.Count; i++)
                {
                    lvResult.Items[i].Checked = true;
                }
                bAll = true;
            }
            else
            {
                if (bAll)
                {
                    // UnCheck alle
                    for (int i = 0; i < lvResult.Items.Count; i++)
                    {
                        lvResult.Items[i].Checked = false;
                    }
                }
            }
        }

        private void lvResult_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            // CurrentValue is the state before the change, so Checked here means the row is being
            // unticked.
            if (e.CurrentValue == System.Windows.Forms.CheckState.Checked)
                bAll = false;
        }

        /// <summary>
        /// Walks the rows in display order and takes only the checked ones. For groups, query-based
        /// groups and OUs it settles the option before adding an ADObject, then closes the form.
        /// </summary>
        private void btnApply_Click(object sender, EventArgs e)
        {
            listCheckedObjects.Clear();
            // These values persist across rows. Once a dialog returns with chkSettingForAll
            // ticked, later rows of the same kind reuse the last chosen option without a dialog.
            // Groups and OUs each have their own pair.
            string selectedGroupOption = "";
            bool showAllGroupOptions = false;
            string selectedOUOption = "";
            bool showAllOUOptions = false;
            
            for (int i = 0; i < lvResult.Items.Count; i++)
            {
                try
                {
                    if (lvResult.Items[i].Checked)
                    {
                        string name = lvResult.Items[i].SubItems[1].Text;
                        string objectClass = lvResult.Items[i].SubItems[2].Text;
                        string displayName = lvResult.Items[i].SubItems[3].Text;
                        string mail = lvResult.Items[i].SubItems[4].Text;
                        string sAMAccountName = lvResult.Items[i].SubItems[5].Text;
                        string groupOption = lvResult.Items[i].SubItems[6].Text;
                        string distinguishedName = lvResult.Items[i].SubItems[7].Text;
                        string objectGUID = lvResult.Items[i].SubItems[8].Text;

                        // This branch covers both normal groups and query-based groups, whose
                        // class is msExchDynamicDistributionList.
                        if (lvResult.Items[i].SubItems[2].Text.Equals("group") || lvResult.Items[i].SubItems[2].Text.Equals("msExchDynamicDistributionList"))
                        {   // group options
                            // A row with no option from the search asks the user through
                            // FrmADGroup(name).
                            if (string.IsNullOrEmpty(lvResult.Items[i].SubItems[6].Text))
                            {
                                // If the dialog throws, selectedGroupOption stays null, so this
                                // row is added with a null option.
                                if (showAllGroupOptions == false)
                                {
                                    // show options for this object
                                    selectedGroupOption = null;
                                    try
                                    {
                                        FrmADGroup frmADGroup = new FrmADGroup(name);
                                        frmADGroup.ShowDialog();
                                        selectedGroupOption = frmADGroup.strGroupOption;
                                        showAllGroupOptions = frmADGroup.chkSettingForAll.Checked;    
                                    }
                                    catch (Exception)
                                    {
                                        
                                    }                                    
                                }
                                groupOption = selectedGroupOption;
                            }                            
                            else if (lvResult.Items[i].SubItems[2].Text.Equals("group"))
                            {
                                // A normal group that already has an option still opens the
                                // dialog, using the two-argument constructor. A query-based group
                                // that has an option keeps it unchanged in the else branch.
                                if (showAllGroupOptions == false)
                                {
                                    // show options for this object
                                    selectedGroupOption = null;
                                    try
                                    {
                                        FrmADGroup frmADGroup = new FrmADGroup(name, true);
                                        frmADGroup.ShowDialog();
                                        selectedGroupOption = frmADGroup.strGroupOption;
                                        showAllGroupOptions = frmADGroup.chkSettingForAll.Checked;
                                    }
                                    catch (Exception)
                                    {
                                        
                                    }                                    
                                }
                                groupOption = selectedGroupOption;
                            }
                            else
                            {
                                groupOption = lvResult.Items[i].SubItems[6].Text;
                            }
                        }
                        else if (lvResult.Items[i].SubItems[2].Text.Equals("organizationalUnit"))
                        {   // OU options
                            // OUs follow the same pattern with FrmADOU. An OU that already has an
                            // option keeps it without a dialog.
                            if (string.IsNullOrEmpty(lvResult.Items[i].SubItems[6].Text))
                            {
                                if (showAllOUOptions == false)
                                {
                                    // show options for this object                                    
                                    selectedOUOption = null;
                                    try
                                    {
                                        FrmADOU frmADOU = new FrmADOU(name);
                                        frmADOU.ShowDialog();
                                        selectedOUOption = frmADOU.strOUOption;
                                        showAllOUOptions = frmADOU.chkSettingForAll.Checked;                                        
                                    }
                                    catch (Exception)
                                    {
                                        
                                    }                                    
                                }
                                groupOption = selectedOUOption;
                            }
                            else
                            {
                                groupOption = lvResult.Items[i].SubItems[6].Text;
                            }
                        }
                        else
                        {
                            // All other classes are added with a null option, even if their option
                            // column holds text.
                            groupOption = null;
                        }

                        // The argument order is objectClass, distinguishedName, name, displayName,
                        // mail, sAMAccountName, option, then fixed null and false values, and the
                        // GUID last.
                        ADObject selectedObject = new ADObject(objectClass, distinguishedName, name, displayName, mail, sAMAccountName, groupOption, null, false, objectGUID);
                        listCheckedObjects.Add(selectedObject);
                    }
                }
                catch (Exception)
                {
                    
                }
            }

            // Closing ends the modal ShowDialog call in pick, which then reads listCheckedObjects.
            this.Close();            
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();            
        }

        private void txtName_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // Character 13 is carriage return, so pressing Enter in the text box runs the same
                // search as the Search button.
                if (e.KeyChar == (char)13)
                {
                    btnCheckName_Click(null, null);
                }
            }
            catch (Exception ex)
            {
                loading(false);
                MessageBox.Show(ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                
            }
        }

        /// <summary>
        /// Opens the picker and returns the objects checked on Apply; after Cancel the list is
        /// empty.
        /// </summary>
        public static List<ADObject> pick()
        {
            // The returned list is the form's field. Disposing the form at the end of the using
            // block does not empty the list the caller receives.
            using (FrmADPicker frmADPicker = new FrmADPicker())
            {
                frmADPicker.ShowDialog();
                return frmADPicker.listCheckedObjects;
            }
        }

        /// <summary>
        /// The first picked object becomes the policy's root OU, shown by name and distinguished name.
        /// </summary>
        public static void pickRoot(Policy policy, Control name, Control distinguishedName)
        {
            List<ADObject> picked = pick();
            if (picked.Count > 0)
            {
                // SelectedObjects is replaced rather than appended to, and any picked objects
                // after the first are dropped. If nothing is picked, the policy and both controls
                // are left unchanged.
                policy.SelectedObjects = picked.GetRange(0, 1);
                name.Text = picked[0].name;
                distinguishedName.Text = picked[0].distinguishedName;
            }
        }

        /// <summary>
        /// A policy's objects with the ones picked now added after them; an object picked again is
        /// not added twice.
        /// </summary>
        public static List<ADObject> pickMore(List<ADObject> objects)
        {
            List<ADObject> all = new List<ADObject>(objects);
            // Duplicates are checked only against the original objects, by distinguished name. For
            // example, objects {A} and a pick of {A, B} give {A, B}, but two rows in the same pick
            // that share a name would both be added.
            all.AddRange(pick().FindAll(o => !objects.Exists(s => s.distinguishedName == o.distinguishedName)));
            return all;
        }

        /// <summary>
        /// A policy's objects without those selected in lv, matched on the distinguished name.
        /// </summary>
        public static List<ADObject> withoutSelected(List<ADObject> objects, ListView lv)
        {
            // This uses the highlighted rows, not the checked ones, and reads column 7, so lv must
            // have the column layout used by showObjects.
            List<string> selected = lv.SelectedItems.Cast<ListViewItem>().Select(item => item.SubItems[7].Text).ToList();
            // Every object whose distinguished name matches a selected row is removed, including
            // repeats.
            return objects.FindAll(o => !selected.Contains(o.distinguishedName));
        }

        /// <summary>
        /// Lists a policy's objects in the column order of lvResult, each in the list's group of the
        /// names FrmWizard.setDefault gives.
        /// </summary>
        public static void showObjects(ListView lv, List<ADObject> objects)
        {
            string[] classes = { "user", "contact", "group", "msExchDynamicDistributionList", "container", "organizationalUnit", "publicFolder" };
            string[] groups = { "User", "Contact", "Group", "QueryBasedGroup", "Container", "OU", "PublicFolder" };
            lv.Items.Clear();
            foreach (ADObject o in objects)
            {
                // In this constructor the first string becomes the item text, which is the empty
                // checkbox column. The other strings become subitems 1 to 8.
                ListViewItem item = new ListViewItem(new[] { "", o.name, o.objectClass, o.displayName, o.mail, o.sAMAcountName, o.groupOption, o.distinguishedName, o.objectGUID });
                int i = Array.IndexOf(classes, o.objectClass);
                // The class's position in the first array picks the group name at the same
                // position in the second. Classes not in the array leave the item without a group.
                if (i >= 0) item.Group = lv.Groups[groups[i]];
                lv.Items.Add(item);
            }
        }

        /// <summary>
        /// Only the cursor changes, and the controls stay enabled. A search that throws partway
        /// through leaves the wait cursor set unless a caller resets it.
        /// </summary>
        public void loading(bool bLoading)
        {
            if (bLoading == true)
            {
                this.Cursor = Cursors.WaitCursor;                
            }
            else
            {
                this.Cursor = Cursors.Default;                
            }
        }
    }
}
