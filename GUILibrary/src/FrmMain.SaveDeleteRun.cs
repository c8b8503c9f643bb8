/*
 * Saves, cancels, deletes, runs, stops and closes policies from the main form's header and bar
 * buttons. saveButtons keeps the Save/Cancel buttons and the trailing "*" marker on policy entries
 * in step with policy.Saved or Config.Saved, depending on the selected tab. Save and Cancel write
 * or reload the shared policy and Config objects and then refresh the controls that show them. Run
 * switches the form to a full-size run view, resets the policy's progress counters, hooks
 * policy_GuiEvent and calls policy.run(). Stop only raises cancel flags on DataFileHandler and the
 * policy, and Close restores the normal layout and clears bPolicyRunning.
 */
using System;
using System.Drawing;
using System.IO;
using System.Management;
using System.Security.AccessControl;
using System.Security.Principal;
using System.ServiceProcess;
using System.Windows.Forms;
using System.Xml.Serialization;
using DevComponents.DotNetBar;
using Lib;
using Microsoft.Win32;
using DevComponents.DotNetBar.Controls;
using System.Web;
using System.ComponentModel;
using DevComponents.DotNetBar.Rendering;
using System.Security.Authentication.ExtendedProtection;

namespace GUILibrary
{
    public partial class FrmMain : Office2007Form
    {

        /// <summary>
        /// Enables or disables Save, file-menu Save and Cancel and adds or removes the "*" marker
        /// on the current policy. On the policies tab this follows policy.Saved, and on the five
        /// settings-style tabs it follows Config.Saved. On any other tab nothing changes, and any
        /// error is logged with code 10070 instead of being shown.
        /// </summary>
        private void saveButtons()
        {
            try
            {
                // Only the policies tab looks at the policy, and a null policy leaves the buttons
                // and markers as they are.
                if (tabControlMain.SelectedTab == tabItemGALsyncPolicies)
                {
                    if (policy != null)
                    {
                        // Saved state: the buttons are disabled and the list is rebuilt by
                        // getPolicies before the loops, so the loops below work on the refreshed
                        // items.
                        if (policy.Saved == true)
                        {
                            btnHeaderSave.Enabled = false;
                            btnHBFileSave.Enabled = false;
                            btnHeaderCancel.Enabled = false;
                            getPolicies();

                            // List items are matched by the full file path in their third column
                            // (SubItems[2]). One trailing "*" is removed, so "Users*" becomes
                            // "Users", and the EndsWith check leaves names without a marker
                            // untouched.
                            for (int i= 0;i < lvPolicies.Items.Count;i++)
                            {
                                if(lvPolicies.Items[i].SubItems[2].Text.Equals(policy.FullFileName) && (lvPolicies.Items[i].Text.EndsWith("*") == true))
                                {
                                    lvPolicies.Items[i].Text = lvPolicies.Items[i].Text.Substring(0, (lvPolicies.Items[i].Text.Length - 1));
                                }
                            }
                            // Tree nodes under the create, change and delete groups keep the
                            // policy file path in TagString and get the same single-character
                            // strip.
                            for (int i = 0; i < nodeCreatePolicies.Nodes.Count; i++)
                            {
                                if (nodeCreatePolicies.Nodes[i].TagString.Equals(policy.FullFileName) && (nodeCreatePolicies.Nodes[i].Text.EndsWith("*") == true))
                                {
                                    nodeCreatePolicies.Nodes[i].Text = nodeCreatePolicies.Nodes[i].Text.Substring(0, (nodeCreatePolicies.Nodes[i].Text.Length - 1));
                                }
                            }
                            for (int i = 0; i < nodeChangePolicies.Nodes.Count; i++)
                            {
                                if (nodeChangePolicies.Nodes[i].TagString.Equals(policy.FullFileName) && (nodeChangePolicies.Nodes[i].Text.EndsWith("*") == true))
                                {
                                    nodeChangePolicies.Nodes[i].Text = nodeChangePolicies.Nodes[i].Text.Substring(0, (nodeChangePolicies.Nodes[i].Text.Length - 1));
                                }
                            }
                            for (int i = 0; i < nodeDeletePolicies.Nodes.Count; i++)
                            {
                                if (nodeDeletePolicies.Nodes[i].TagString.Equals(policy.FullFileName) && (nodeDeletePolicies.Nodes[i].Text.EndsWith("*") == true))
                                {
                                    nodeDeletePolicies.Nodes[i].Text = nodeDeletePolicies.Nodes[i].Text.Substring(0, (nodeDeletePolicies.Nodes[i].Text.Length - 1));
                                }
                            }
                        }
                        else
                        {
                            // Unsaved state: the buttons are enabled and a "*" is appended. The
                            // EndsWith(...) == false check makes repeated calls idempotent, so
                            // "Users" becomes "Users*" and never "Users**".
                            btnHeaderSave.Enabled = true;
                            btnHBFileSave.Enabled = true;
                            btnHeaderCancel.Enabled = true;
                            // No getPolicies call happens on this path, so the markers are added
                            // to the items already shown.
                            for (int i = 0; i < lvPolicies.Items.Count; i++)
                            {
                                if (lvPolicies.Items[i].SubItems[2].Text.Equals(policy.FullFileName) && (lvPolicies.Items[i].Text.EndsWith("*") == false))
                                {
                                    lvPolicies.Items[i].Text = lvPolicies.Items[i].Text + "*";
                                }
                            }
                            for (int i = 0; i < nodeCreatePolicies.Nodes.Count; i++)
                            {
                                if (nodeCreatePolicies.Nodes[i].TagString.Equals(policy.FullFileName) && (nodeCreatePolicies.Nodes[i].Text.EndsWith("*") == false))
                                {
                                    nodeCreatePolicies.Nodes[i].Text = nodeCreatePolicies.Nodes[i].Text + "*";
                                }
                            }
                            for (int i = 0; i < nodeChangePolicies.Nodes.Count; i++)
                            {
                                if (nodeChangePolicies.Nodes[i].TagString.Equals(policy.FullFileName) && (nodeChangePolicies.Nodes[i].Text.EndsWith("*") == false))
                                {
                                    nodeChangePolicies.Nodes[i].Text = nodeChangePolicies.Nodes[i].Text + "*";
                                }
                            }
                            for (int i = 0; i < nodeDeletePolicies.Nodes.Count; i++)
                            {
                                if (nodeDeletePolicies.Nodes[i].TagString.Equals(policy.FullFileName) && (nodeDeletePolicies.Nodes[i].Text.EndsWith("*") == false))
                                {
                                    nodeDeletePolicies.Nodes[i].Text = nodeDeletePolicies.Nodes[i].Text + "*";
                                }
                            }
                        }
                    }
                }
                // This block is independent of the policies block, but a tab can match only one of
                // the two conditions, so at most one of them changes the buttons.
                if ((tabControlMain.SelectedTab == tabItemGALsyncSettings) || (tabControlMain.SelectedTab == tabItemGALsyncStatus) || (tabControlMain.SelectedTab == tabItemGALsyncExchange) || (tabControlMain.SelectedTab == tabItemGALsyncGlobalCatalog) || (tabControlMain.SelectedTab == tabItemLoggingSettings))
                {
                    // A null Config leaves the buttons in whatever state they had.
                    if(Config != null)
                    {
                        if(!Config.Saved)
                        {
                            btnHeaderSave.Enabled = true;
                            btnHBFileSave.Enabled = true;
                            btnHeaderCancel.Enabled = true;
                        }
                        else
                        {
                            btnHeaderSave.Enabled = false;
                            btnHBFileSave.Enabled = false;
                            btnHeaderCancel.Enabled = false;
                        }
                    }
                }
            }
            catch (Exception e)
            {
                Logger.Log(LogEintragTyp.Error, 10070,
                    "FrmGUIsync -> saveButtons -> Error: Saving Policy... ", e, new CallingMethod(), Logger.iThreadID);
            }
        }

        /// <summary>
        /// The policy is written first. A failed policy save throws before the config step is
        /// reached, so the config stays unsaved until a later click.
        /// </summary>
        private void btnHeaderSave_Click(object sender, EventArgs e)
        {
            try
            {
                // Saves the current policy
                if (policy != null)
                {
                    // The policy is saved and then reloaded from its file, so the form shows
                    // exactly what was written. A failed save keeps the edits and ends in the
                    // message below.
                    if (!policy.save())
                        throw new IOException(policy.FullFileName);
                    // The reload uses the same path that was just written, so policy becomes the
                    // object read back from that file.
                    loadPolicy(policy.FullFileName);
                }
                // Configuration is saved independently of the policy, so a single Save click can
                // write both. The logger settings control then compares against the saved values.
                if(!Config.Saved)
                {
                    // save() returning false is turned into an IOException named after config.xml,
                    // so it ends in the same message box as a policy failure.
                    if (!Config.save())
                        throw new IOException("config.xml");
                    // The logger settings control is re-initialised from the saved Config object.
                    // Config.Saved is not reset here, so that flag comes from save() itself.
                    usrConLoggerSettings1.InitConfig(Config);
                }
            }
            catch (Exception ex)
            {
                // Every failure, from save results or from reloading, shows the exception message
                // with the product name as the caption. Nothing is logged here, and in-memory
                // edits that were not written stay in place.
                System.Windows.Forms.MessageBox.Show("Changes could not be saved: " + ex.Message, System.Windows.Forms.Application.ProductName,
                    System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation
                    );
            }
        }

        /// <summary>
        /// Discards pending edits. The policy is flagged as saved and then reloaded from its file,
        /// and the config is replaced only when it has unsaved changes.
        /// </summary>
        private void btnHeaderCancel_Click(object sender, EventArgs e)
        {
            try
            {
                if (policy != null)
                {
                    // The flag is set before loadPolicy, so the policy is already marked saved
                    // when it is reloaded.
                    policy.Saved = true;
                    loadPolicy(policy.FullFileName);
                }

                if (!Config.Saved)
                {
                    // Config is reassigned to a newly loaded instance, so the field no longer
                    // refers to the edited object. Anything holding the old reference is not
                    // updated by this line.
                    Config = new Config().load();
                    // The logger control is pointed at the new instance before the flag is
                    // cleared.
                    usrConLoggerSettings1.InitConfig(Config);
                    // Saved is forced to true after InitConfig and before saveButtons, so the
                    // buttons are computed from a clean state and end up disabled on the config
                    // tabs.
                    Config.Saved = true;
                    saveButtons();
                }
            }
            catch (Exception e1)
            {
                // Failures in either reload are logged with code 10071 and give the user no
                // message.
                Logger.Log(LogEintragTyp.Error, 10071,
                    "FrmGUIsync -> btnHeaderCancel_Click -> Error: Set Controls... ", e1, new CallingMethod(), Logger.iThreadID);
            }
        }

        private void chkTransfer_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void lblSettingsChooseGCName_TextChanged(object sender, EventArgs e)
        {
        }

        private void chkTransferEncryption_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void txtSharePath_TextChanged(object sender, EventArgs e)
        {
        }

        private void txtShareDomain_TextChanged(object sender, EventArgs e)
        {
        }

        private void txtShareUsername_TextChanged(object sender, EventArgs e)
        {
        }

        private void txtSharePassword_TextChanged(object sender, EventArgs e)
        {
        }

        private void txtFTPuri_TextChanged(object sender, EventArgs e)
        {
        }

        private void txtFTPUsername_TextChanged(object sender, EventArgs e)
        {
        }

        private void txtFTPPassword_TextChanged(object sender, EventArgs e)
        {
        }

        private void txtFTPProxyAddress_TextChanged(object sender, EventArgs e)
        {
        }

        private void txtFTPProxyPort_TextChanged(object sender, EventArgs e)
        {
        }

        private void txtFTPProxyDomain_TextChanged(object sender, EventArgs e)
        {
        }

        private void txtFTPProxyUsername_TextChanged(object sender, EventArgs e)
        {
        }

        private void txtFTPProxyPassword_TextChanged(object sender, EventArgs e)
        {
        }

        private void btnDataFile_Click(object sender, EventArgs e)
        {
        }

        private void txtDataFile_TextChanged(object sender, EventArgs e)
        {
        }

        private void chkEncryption_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void btnEncryptionKeyOpen_Click(object sender, EventArgs e)
        {
                loading(false);
        }

        private void btnEncryptionKeyGenerate_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Resets the form to its overview layout, asks for confirmation, deletes the selected
        /// policy file and refreshes the list. Each stage has its own try block, so a failure in
        /// one stage is logged and the next stage still runs. The final getPolicies always runs,
        /// even when no policy is selected or an earlier stage failed.
        /// </summary>
        private void btnBarMainDelete_Click(object sender, EventArgs e)
        {
            try
            {
                if (policy != null)
                {
                    try
                    {
                        // If checkPolicy throws, the config prompt and the layout reset are
                        // skipped. The node selection, RecalcLayout and the delete confirmation
                        // below still run.
                        checkPolicy();
                        // Unsaved configuration is offered for saving before the layout changes.
                        // Answering No leaves it unsaved, and the result of save() is not checked
                        // here.
                        if (Config.Saved == false)
                        {
                            if (System.Windows.Forms.DialogResult.Yes == System.Windows.Forms.MessageBox.Show(
                                "Do you want save this settings?",
                                "Warning", System.Windows.Forms.MessageBoxButtons.YesNo,
                                System.Windows.Forms.MessageBoxIcon.Question)
                                )
                            {
                                Config.save();
                            }
                        }
                        // The header takes its text and icon from the node selected before the
                        // selection moves to the first root node below. A null SelectedNode ends
                        // this block in the 10072 log entry.
                        lblHeader.Text = advTreeMain.SelectedNode.Text; // Sets the header label
                        lblHeaderIcon.Image = advTreeMain.SelectedNode.Image; // Sets the header icon
                        policyType = PolicyType.All; // Set the ShowDetails appearance

                        // Overview layout: the main tab control is shown, the details pane and
                        // splitter are hidden, and New is the only bar button left visible.
                        tabControlMain.Visible = true;
                        expandableSplitter2.Visible = false;
                        tabControlDetails.Visible = false;
                        btnBarMainRun.Visible = false;
                        tabItemGALsyncSettings.Visible = true;
                        tabItemGALsyncPolicies.Visible = true;
                        tabControlDetails.Dock = DockStyle.Bottom;
                        btnBarMainNew.Visible = true;
                        btnBarMainDelete.Visible = false;
                        btnBarMainClone.Visible = false;
                        btnBarMainRun.Visible = false;
                        btnBarMainTest.Visible = false;
                    }
                    catch (Exception e1)
                    {
                        Logger.Log(LogEintragTyp.Error, 10072,
                            "FrmGUIsync -> btnBarMainDelete_Click -> Error: Set Control Properties... ", e1, new CallingMethod(), Logger.iThreadID);
                    }
                    try
                    {
                        // Selecting the first root node fails on an empty tree, and that failure
                        // is logged with code 10073.
                        advTreeMain.SelectedNode = advTreeMain.Nodes[0];
                    }
                    catch (Exception e2)
                    {
                        Logger.Log(LogEintragTyp.Error, 10073,
                            "FrmGUIsync -> btnBarMainDelete_Click -> Error: Set advTreeMain.SelectedNode... ", e2, new CallingMethod(), Logger.iThreadID);
                    }
                    try
                    {
                        // The bar is re-laid out so the visibility changes above take effect in
                        // its button arrangement.
                        barMain.RecalcLayout();
                    }
                    catch (Exception e3)
                    {
                        Logger.Log(LogEintragTyp.Error, 10074,
                            "FrmGUIsync -> btnBarMainDelete_Click -> Error: RecalcLayout... ", e3, new CallingMethod(), Logger.iThreadID);
                    }
                    // The confirmation shows the policy name and description, and only a Yes
                    // answer deletes anything.
                    if (System.Windows.Forms.MessageBox.Show("Do you want to delete the selected policy file?\n\n" +
                        policy.PolicyName + "\n\n" + policy.Description, System.Windows.Forms.Application.ProductName,
                        System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question
                        ) == System.Windows.Forms.DialogResult.Yes)
                    {
                        // DeleteFile reports its own failure and returns false. That result is not
                        // checked, so the policy is cleared and the list refreshed even if the
                        // file still exists.
                        DeleteFile(policy.FullFileName);
                        // Clearing policy makes saveButtons, Save and Cancel skip the policy
                        // branch until another policy is loaded.
                        policy = null;
                        getPolicies();
                    }
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("Please select a policy.", System.Windows.Forms.Application.ProductName,
                        System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk
                        );
                }
            }
            catch (Exception e4)
            {
                Logger.Log(LogEintragTyp.Error, 10075,
                    "FrmGUIsync -> btnBarMainDelete_Click -> Error: functional Error... ", e4, new CallingMethod(), Logger.iThreadID);
            }
            try
            {
                // This runs on every path, so after a confirmed delete getPolicies runs twice.
                getPolicies();
            }
            catch (Exception e5)
            {
                Logger.Log(LogEintragTyp.Error, 10076,
                    "FrmGUIsync -> btnBarMainDelete_Click -> Error: getPolicies... ", e5, new CallingMethod(), Logger.iThreadID);
            }
        }

        /// <summary>
        /// Static helper that returns true once File.Delete returns. On any exception it shows the
        /// message in a box, logs it with code 10077 and returns false. File.Delete does not throw
        /// for a file that does not exist, so a missing file in an existing folder still returns
        /// true.
        /// </summary>
        public static bool DeleteFile(string filePath)
        {
            try
            {
                File.Delete(filePath);
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show("File '" + filePath + "' could not delete: " + ex.Message, System.Windows.Forms.Application.ProductName,
                    System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation
                    );
                Logger.Log(LogEintragTyp.Error, 10077,
                    "FrmGUIsync -> DeleteFile -> Error: File '" + filePath + "' could not delete... ", ex, new CallingMethod(), Logger.iThreadID);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Switches to the run view, prepares the counters for the policy's type and starts the
        /// run. checkPolicy runs before loading(true), so when it throws, the loading state is
        /// never toggled. Errors in the inner block are logged and loading(false) still follows,
        /// and GC.Collect runs after every attempt.
        /// </summary>
        private void btnBarMainRun_Click(object sender, EventArgs e)
        {
            try
            {
                checkPolicy();
                loading(true);
                try
                {
                    // Every details page is hidden first and only the run page is shown again.
                    // Docking it to Fill lets it take the space left by the hidden tree and main
                    // tabs.
                    for (int i = 0; i < tabControlDetails.Controls.Count; i++)
                    {
                        tabControlDetails.Controls[i].Visible = false;
                    }

                    tabDetailsRun.Visible = true;
                    tabControlMain.Visible = false;
                    expandableSplitter2.Visible = false;
                    tabControlDetails.Visible = true;
                    tabControlDetails.Dock = DockStyle.Fill;
                    advTreeMain.Visible = false;
                    expandableSplitter1.Visible = false;

                    // The header menus are disabled while the run view is shown, and
                    // btnBarMainClose_Click enables them again.
                    btnHBFile.Enabled = false;
                    btnHBAction.Enabled = false;
                    btnHBOptions.Enabled = false;
                    btnHBHelp.Enabled = false;

                    // Sets the Run appearances
                    btnBarMainNew.Visible = true;
                    btnBarMainDelete.Visible = false;
                    btnBarMainClone.Visible = false;
                    btnBarMainRun.Visible = false;
                    btnBarMainTest.Visible = false;
                    // Stop is the only way shown here to interrupt a run, and Close, which
                    // restores the layout, stays hidden at this point.
                    btnBarMainStop.Visible = true;
                    btnBarMainClose.Visible = false;
                    btnBarMainStatus.Visible = false;
                    btnBarMainObjectCounter.Visible = false;
                    try
                    {
                        barMain.RecalcLayout();
                    }
                    catch (Exception e1)
                    {
                        Logger.Log(LogEintragTyp.Error, 10078,
                            "FrmGUIsync -> btnBarMainRun_Click -> Error: RecalcLayout... ", e1, new CallingMethod(), Logger.iThreadID);
                    }
                    // Summary labels from a previous run are hidden, and the error counter and
                    // sub-message are reset before the new run starts.
                    this.lblRunSummary.Visible = false;
                    this.lblRunSummary01i.Visible = false;
                    this.lblRunPolicyEdit.Visible = false;
                    this.lblRunPolicyDelete.Visible = false;
                    this.lblRunPolicyFreeBusy.Visible = false;
                    this.lblRunPolicyAnalysedManager.Visible = false;
                    this.lblRunPolicyEditManager.Visible = false;
                    this.lblCreatedMailboxes.Visible = false;
                    this.lblCreatedmailboxesCounter.Visible = false;
                    lblErrorCounter.Text = "0";
                    lblSubMessage.Text = "";
                    // Pending messages are processed so the run layout is painted before the
                    // policy starts working.
                    System.Windows.Forms.Application.DoEvents();
                    // The running flag is set here and cleared only by btnBarMainClose_Click, not
                    // when run() returns.
                    bPolicyRunning = true;
                    // Start policy run
                    if (policy.PolicyType == Policy.PolicyTypes.Create)
                    {
                        // The mailbox counter appears only when users are created with mailboxes
                        // enabled, and its target is the user count, for example "0/25".
                        if((policy.CreateUser == true) && (policy.CreateUserMailSettings == MailSettings.MailBoxEnabled))
                        {
                            this.lblCreatedMailboxes.Visible = true;
                            this.lblCreatedmailboxesCounter.Visible = true;
                            this.lblCreatedmailboxesCounter.Text = "0/" + policy.UserNumber;
                        }

                        // Removing the handler before adding it leaves exactly one subscription
                        // after repeated runs. Removing a delegate that is not subscribed does
                        // nothing.
                        policy.GuiEvent -= new EventHandler<GuiEventArgs>(policy_GuiEvent);
                        policy.GuiEvent += new EventHandler<GuiEventArgs>(policy_GuiEvent);
                        // The policy's own progress counters are set to zero so each run counts
                        // from the start.
                        policy.CreatedOus = 0;
                        policy.CreatedUser = 0;
                        policy.CreatedMailboxes = 0;
                        policy.CreatedContacts = 0;
                        policy.CreatedGroups = 0;
                        policy.FilledGroups = 0;
                        this.lblCreatedOus.Text = "Created OUs";
                        this.lblCreatedUser.Text = "Created User";
                        this.lblCreatedContacts.Text = "Created Countacts";
                        this.lblCreatedGroups.Text = "Created Groups";
                        this.lblFilledGroups.Text = "Filled Groups";
                        this.lblFilledGroupCounter.Visible = true;
                        this.lblCreatedOusCounter.Visible = true;
                        // The chained assignment puts "0/0" in all five counters, and each enabled
                        // kind then overwrites its own counter. For example, CreateUser with
                        // UserNumber 50 shows "0/50", while disabled kinds stay at "0/0".
                        this.lblCreatedOusCounter.Text = this.lblCreatedUserCounter.Text = this.lblCreatedContactsCounter.Text = this.lblCreatedGroupCounter.Text = this.lblFilledGroupCounter.Text = "0/0";
                        if (policy.CreateOUs == true)
                        {
                            this.lblCreatedOusCounter.Text = "0/" + policy.OUNumber;
                        }
                        if (policy.CreateUser == true)
                        {
                            this.lblCreatedUserCounter.Text = "0/" + policy.UserNumber;
                        }
                        if (policy.CreateContacts == true)
                        {
                            this.lblCreatedContactsCounter.Text = "0/" + policy.ContactNumber;
                        }
                        if (policy.CreateGroups == true)
                        {
                            // The group total is the sum of the local, global and universal
                            // counts, for example 2 + 3 + 5 gives "0/10". Filled groups use the
                            // same total.
                            this.lblCreatedGroupCounter.Text = "0/" + (policy.GroupLocalNumber + policy.GroupGlobalNumber + policy.GroupUniversalNumber);
                            this.lblFilledGroupCounter.Text = "0/" + (policy.GroupLocalNumber + policy.GroupGlobalNumber + policy.GroupUniversalNumber);
                        }
                        // This runs only for Create policies. A policy of any other type falls
                        // through to the change and delete branches below.
                        policy.run();
                    }
                    else if (policy.PolicyType == Policy.PolicyTypes.Change)
                    {
                        policy.GuiEvent -= new EventHandler<GuiEventArgs>(policy_GuiEvent);
                        policy.GuiEvent += new EventHandler<GuiEventArgs>(policy_GuiEvent);
                        policy.ChangedUsers = 0;
                        policy.ChangedContacts = 0;
                        policy.ChangedGroups = 0;
                        policy.ChangeUserCount = 0;
                        policy.ChangeContactCount = 0;
                        policy.ChangeGroupCount = 0;
                        policy.ChangeClassProperties = "";
                        // Change mode reuses the same labels with new captions. The OU row becomes
                        // a heading, and its counter is hidden and emptied after the shared "0/0"
                        // assignment.
                        this.lblCreatedOus.Text = "Changing Properties:";
                        this.lblCreatedUser.Text = "Modified User";
                        this.lblCreatedContacts.Text = "Modified Countacts";
                        this.lblCreatedGroups.Text = "Modified Groups";
                        this.lblFilledGroups.Text = "";
                        this.lblFilledGroupCounter.Visible = false;
                        this.lblCreatedOusCounter.Visible = false;
                        this.lblCreatedOusCounter.Text = this.lblCreatedUserCounter.Text = this.lblCreatedContactsCounter.Text = this.lblCreatedGroupCounter.Text = this.lblFilledGroupCounter.Text = "0/0";
                        this.lblCreatedOusCounter.Text = "";
                        // A zero target leaves "0/0". An absolute target shows "0/N", and a
                        // percentage shows "0/?? (N%)" because the total is only known during the
                        // run, for example "0/?? (10%)".
                        if (policy.ChangeUsersNumber > 0)
                        {
                            if (policy.ChangeUsersAbsolute == true)
                            {
                                this.lblCreatedUserCounter.Text = "0/" + policy.ChangeUsersNumber;
                            }
                            else
                            {
                                this.lblCreatedUserCounter.Text = "0/?? (" + policy.ChangeUsersNumber + "%)";
                            }
                        }
                        if (policy.ChangeContactsNumber > 0)
                        {
                            if (policy.ChangeContactsAbsolute == true)
                            {
                                this.lblCreatedContactsCounter.Text = "0/" + policy.ChangeContactsNumber;
                            }
                            else
                            {
                                this.lblCreatedContactsCounter.Text = "0/?? (" + policy.ChangeContactsNumber + "%)";
                            }
                        }
                        if (policy.ChangeGroupsNumber > 0)
                        {
                            if (policy.ChangeGroupsAbsolute == true)
                            {
                                this.lblCreatedGroupCounter.Text = "0/" + policy.ChangeGroupsNumber;
                            }
                            else
                            {
                                this.lblCreatedGroupCounter.Text = "0/?? (" + policy.ChangeGroupsNumber + "%)";
                            }
                            // The filled-group counter is emptied whenever groups are changed. It
                            // is already hidden in this mode.
                            this.lblFilledGroupCounter.Text = "";
                        }
                        policy.run();
                    }
                    else if (policy.PolicyType == Policy.PolicyTypes.Delete)
                    {
                        // Delete mode uses the same counter rules as change mode but keeps the OU
                        // counter visible, since OUs can be deleted.
                        policy.GuiEvent -= new EventHandler<GuiEventArgs>(policy_GuiEvent);
                        policy.GuiEvent += new EventHandler<GuiEventArgs>(policy_GuiEvent);
                        policy.DeletedUsers = 0;
                        policy.DeletedContacts = 0;
                        policy.DeletedGroups = 0;
                        policy.DeletedOUs = 0;
                        policy.DeleteUserCount = 0;
                        policy.DeleteOUCount = 0;
                        policy.DeleteGroupCount = 0;
                        policy.DeleteContactCount = 0;
                        this.lblCreatedOus.Text = "Deleted OUs";
                        this.lblCreatedUser.Text = "Deleted User";
                        this.lblCreatedContacts.Text = "Deleted Countacts";
                        this.lblCreatedGroups.Text = "Deleted Groups";
                        this.lblFilledGroups.Text = "";
                        this.lblFilledGroupCounter.Visible = false;
                        this.lblCreatedOusCounter.Visible = true;
                        this.lblCreatedOusCounter.Text = this.lblCreatedUserCounter.Text = this.lblCreatedContactsCounter.Text = this.lblCreatedGroupCounter.Text = this.lblFilledGroupCounter.Text = "0/0";

                        if (policy.DeleteUsersNumber > 0)
                        {
                            if (policy.DeleteUsersAbsolute == true)
                            {
                                this.lblCreatedUserCounter.Text = "0/" + policy.DeleteUsersNumber;
                            }
                            else
                            {
                                this.lblCreatedUserCounter.Text = "0/?? (" + policy.DeleteUsersNumber + "%)";
                            }
                        }
                        if (policy.DeleteContactsNumber > 0)
                        {
                            if (policy.DeleteContactsAbsolute == true)
                            {
                                this.lblCreatedContactsCounter.Text = "0/" + policy.DeleteContactsNumber;
                            }
                            else
                            {
                                this.lblCreatedContactsCounter.Text = "0/?? (" + policy.DeleteContactsNumber + "%)";
                            }
                        }
                        if (policy.DeleteGroupsNumber > 0)
                        {
                            if (policy.DeleteGroupsAbsolute == true)
                            {
                                this.lblCreatedGroupCounter.Text = "0/" + policy.DeleteGroupsNumber;
                            }
                            else
                            {
                                this.lblCreatedGroupCounter.Text = "0/?? (" + policy.DeleteGroupsNumber + "%)";
                            }
                            this.lblFilledGroupCounter.Text = "";
                        }
                        // OUs follow the same rule: DeleteOUsNumber 5 shows "0/5" when absolute
                        // and "0/?? (5%)" when it is a percentage.
                        if (policy.DeleteOUsNumber > 0)
                        {
                            if (policy.DeleteOUsAbsolute == true)
                            {
                                this.lblCreatedOusCounter.Text = "0/" + policy.DeleteOUsNumber;
                            }
                            else
                            {
                                this.lblCreatedOusCounter.Text = "0/?? (" + policy.DeleteOUsNumber + "%)";
                            }
                            this.lblFilledGroupCounter.Text = "";
                        }
                        policy.run();
                    }
                    // Pending messages are processed once more after run() returns.
                    System.Windows.Forms.Application.DoEvents();
                }
                catch (Exception e2)
                {
                    // Setup or run errors are logged with code 10079. Control then reaches
                    // loading(false) below.
                    Logger.Log(LogEintragTyp.Error, 10079,
                            "FrmGUIsync -> btnBarMainRun_Click -> Error: Policy creation... ", e2, new CallingMethod(), Logger.iThreadID);
                }
                loading(false);
            }
            catch (Exception e3)
            {
                Logger.Log(LogEintragTyp.Error, 10080,
                            "FrmGUIsync -> btnBarMainRun_Click -> Error: Policy run... ", e3, new CallingMethod(), Logger.iThreadID);
            }
            // A collection is forced after every run attempt, whether it succeeded or failed.
            GC.Collect();
        }

        /// <summary>
        /// Requests cancellation: DataFileHandler gets a cancel status and flag, the message label
        /// says the policy is being cancelled, and policy.Cancel is set. The layout is not restored
        /// here, which is left to Close. A null policy throws at the last step after the message is
        /// shown, and that is logged with code 10081.
        /// </summary>
        private void btnBarMainStop_Click(object sender, EventArgs e)
        {
            try
            {
                DataFileHandler.iStatus = PolicyStatus.cancel;
                DataFileHandler.bCancel = true;
                lblMessage.Visible = true;
                lblMessage.Text = "Canceling Policy";
                policy.Cancel = true;
            }
            catch (Exception e1)
            {
                Logger.Log(LogEintragTyp.Error, 10081,
                    "FrmGUIsync -> btnBarMainStop_Click -> Error: Set Controls... ", e1, new CallingMethod(), Logger.iThreadID);
            }
        }

        private void btnBarMainClose_Click(object sender, EventArgs e)
        {
            try
            {
                // The running flag set by the Run handler is cleared here.
                bPolicyRunning = false;
                this.lblRunSummary.Visible = false;
                this.lblRunSummary01i.Visible = false;
                this.lblRunPolicyEdit.Visible = false;
                this.lblRunPolicyDelete.Visible = false;
                this.lblRunPolicyFreeBusy.Visible = false;
                this.lblRunPolicyAnalysedManager.Visible = false;
                this.lblRunPolicyEditManager.Visible = false;
                // Every details page is made visible again, and the run page is then hidden and
                // the pane docked back to the bottom.
                for (int i = 0; i < tabControlDetails.Controls.Count; i++)
                {
                    tabControlDetails.Controls[i].Visible = true;
                }
                tabDetailsRun.Visible = false;
                tabControlMain.Visible = true;
                expandableSplitter2.Visible = true;
                tabControlDetails.Dock = DockStyle.Bottom;
                advTreeMain.Visible = true;
                expandableSplitter1.Visible = true;
                btnBarMainNew.Visible = true;
                btnBarMainDelete.Visible = true;
                btnHBFile.Enabled = true;
                btnHBAction.Enabled = true;
                btnHBOptions.Enabled = true;
                btnHBHelp.Enabled = true;
                // Run is shown again while Stop and Close are hidden. Clone, Test, Status and the
                // object counter are not shown again here.
                btnBarMainRun.Visible = true;
                btnBarMainStop.Visible = false;
                btnBarMainClose.Visible = false;
                barMain.RecalcLayout();
                // The selection moves through the general, policy type and general tabs, so it
                // ends on the general tab.
                tabControlDetails.SelectedTab = tabItemDetailsGeneral;
                tabControlDetails.SelectedTab = tabItemDetailsPolicyType;
                tabControlDetails.SelectedTab = tabItemDetailsGeneral;
            }
            catch (Exception e1)
            {
                // Layout failures are logged with code 10082, and the form may then keep a partly
                // restored layout.
                Logger.Log(LogEintragTyp.Error, 10082,
                    "FrmGUIsync -> btnBarMainClose_Click -> Error: Set Controls... ", e1, new CallingMethod(), Logger.iThreadID);
            }
        }
    }
}
