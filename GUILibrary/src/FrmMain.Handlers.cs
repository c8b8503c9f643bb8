/*
 * Handles the main window's events: menu and bar clicks, the policy list and tree, the detail
 * controls of the loaded policy, and the progress of a policy run. One policy at a time sits in
 * the field policy, and each detail control's change handler writes its value straight into it.
 * loadPolicy fills the controls while policy holds a blank scratch object, and only then swaps in
 * the loaded one. checkPolicy runs before anything replaces or leaves that policy (tab change,
 * tree click, list selection, closing) and offers to save its edits. getPolicies rebuilds the list
 * and tree while fillingPolicyList stops their selection events from loading again.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevComponents.AdvTree;
using DevComponents.DotNetBar;

namespace GUILibrary
{
    /// <summary>
    /// Event handlers the designer code hooks up; those of hidden controls keep an empty body.
    /// </summary>
    public partial class FrmMain
    {
        #region Menu: File, Action, Options, Help

        /// <summary>
        /// File &gt; Save does exactly what the header save button does, with the same sender and
        /// arguments.
        /// </summary>
        private void btnHBFileSave_Click(object sender, EventArgs e)
        {
            btnHeaderSave_Click(sender, e);
        }

        /// <summary>
        /// Action &gt; Create policy runs the main bar's New handler, so the wizard mode last
        /// stored in policyType by a tree click applies here too.
        /// </summary>
        private void btnHBActionCreatePolicy_Click(object sender, EventArgs e)
        {
            btnBarMainNew_Click(sender, e);
        }

        private void btnHBOptionsSettings_Click(object sender, EventArgs e)
        {
            // The main tabs are made visible here, as loadPolicy also does, so the settings can be
            // reached before any policy has been loaded.
            tabControlMain.Visible = true;
            tabControlMain.SelectedTab = tabItemLoggingSettings;
            // The save buttons are refreshed directly as well, so they match the settings tab even
            // when the selection does not change and no tab-changed event follows.
            saveButtons();
        }

        private void btnHBHelpAbout_Click(object sender, EventArgs e)
        {
            // The box shows the window title and Global.Information.published as a short date in
            // the current culture's format.
            MessageBox.Show(Text + "\n\nPublished: " + Global.Information.published.ToShortDateString(), "About",
                MessageBoxButtons.OK, MessageBoxIcon.Information);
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
            lblFooterCurrentUser.Text = System.Security.Principal.WindowsIdentity.GetCurrent().Name;
            tabControlMain.SelectedTab = tabItemGALsyncPolicies;
        }

        private void FrmGALsync_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // checkPolicy must run before Config.Saved is read: it offers to save the policy
                // and sets Config.Saved to false when the logging settings were edited. Closing is
                // never cancelled, so answering No here drops the configuration edits.
                checkPolicy();
                if (!Config.Saved && DialogResult.Yes == MessageBox.Show("Do you want save this settings?", "Warning", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                    Config.save();
            }
            catch (Exception ex)
            {
                // Any failure while saving is only logged, and the form still closes.
                Lib.Logger.Log(Lib.LogEintragTyp.Error, 10190, "FrmGUIsync -> FrmGALsync_FormClosing -> Error: Save on closing... ", ex, new CallingMethod(), Lib.Logger.iThreadID);
            }
        }

        private void timerServiceWatch_Tick(object sender, EventArgs e)
        {
        }

        private void lblFooterService_DoubleClick(object sender, EventArgs e)
        {
        }

        #endregion

        #region Policy tree, policy list and main tabs

        /// <summary>
        /// A policy node (its file in TagString) loads that policy; a type node chooses the wizard
        /// mode of New (policyType).
        /// </summary>
        private void advTreeMain_NodeClick(object sender, TreeNodeMouseEventArgs e)
        {
            try
            {
                // Any tree click brings back the policies tab and copies the node's text and image
                // into the header, whether or not a policy is loaded.
                tabControlMain.SelectedTab = tabItemGALsyncPolicies;
                lblHeader.Text = e.Node.Text;
                lblHeaderIcon.Image = e.Node.Image;
                // Only policy nodes carry a file name in TagString; the type nodes and the root
                // have an empty one.
                if (e.Node.TagString != "")
                {
                    // Clicking the node of the policy already loaded does nothing more, so its
                    // unsaved edits are neither questioned nor reloaded.
                    if (policy == null || policy.FullFileName != e.Node.TagString)
                    {
                        // The file name is read before checkPolicy, because checkPolicy may reload
                        // the policy, and that rebuilds the tree through getPolicies and removes
                        // the clicked node.
                        string fileName = e.Node.TagString;
                        checkPolicy();
                        loadPolicy(fileName);
                    }
                }
                else
                    policyType = e.Node == nodeCreatePolicies ? PolicyType.Create : e.Node == nodeChangePolicies ? PolicyType.Change
                        : e.Node == nodeDeletePolicies ? PolicyType.Delete : PolicyType.All;
            }
            catch (Exception ex)
            {
                Lib.Logger.Log(Lib.LogEintragTyp.Error, 10191, "FrmGUIsync -> advTreeMain_NodeClick -> Error: Load policy... ", ex, new CallingMethod(), Lib.Logger.iThreadID);
            }
        }

        private void lvPolicies_Click(object sender, EventArgs e)
        {
            // Clicking an item that is already selected raises no SelectedIndexChanged, so the
            // click repeats the same check and load.
            lvPolicies_SelectedIndexChanged(sender, e);
        }

        /// <summary>
        /// Loads the selected entry's policy (its file in sub-item 2) unless it is loaded already or
        /// the list is being filled (fillingPolicyList).
        /// </summary>
        private void lvPolicies_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // getPolicies selects items while it fills the list; without this guard that
                // selection would call loadPolicy, which calls getPolicies again. A count of zero
                // occurs while the selection moves, and several selected items load nothing.
                if (fillingPolicyList || lvPolicies.SelectedItems.Count != 1)
                    return;
                // Sub-item 2 is the full path getPolicies adds after the description (sub-item 0
                // is the name, 1 the description), the same string kept in FullFileName.
                string fileName = lvPolicies.SelectedItems[0].SubItems[2].Text;
                if (policy == null || policy.FullFileName != fileName)
                {
                    checkPolicy();
                    loadPolicy(fileName);
                }
            }
            catch (Exception ex)
            {
                Lib.Logger.Log(Lib.LogEintragTyp.Error, 10192, "FrmGUIsync -> lvPolicies_SelectedIndexChanged -> Error: Load policy... ", ex, new CallingMethod(), Lib.Logger.iThreadID);
            }
        }

        /// <summary>
        /// A double click loads the item as a single click does and then opens the General details
        /// tab.
        /// </summary>
        private void lvPolicies_DoubleClick(object sender, EventArgs e)
        {
            lvPolicies_SelectedIndexChanged(sender, e);
            tabControlDetails.SelectedTab = tabItemDetailsGeneral;
        }

        /// <summary>
        /// Worked example: client width 400, scroll bar 17, name column 150 and path column 0 give
        /// a description width of 233; if the other widths sum to more than 350, the width stays at
        /// the minimum of 50.
        /// </summary>
        private void lvPolicies_Resize(object sender, EventArgs e)
        {
            // The description column takes the width the name column, the hidden path column and a
            // vertical scroll bar leave.
            columnHeader2.Width = Math.Max(50, lvPolicies.ClientSize.Width - SystemInformation.VerticalScrollBarWidth - columnHeader1.Width - columnHeader3.Width);
        }

        /// <summary>
        /// The save buttons follow the new tab; the policy details show only on the policies tab.
        /// </summary>
        private void tabControlMain_SelectedTabChanged(object sender, TabStripTabChangedEventArgs e)
        {
            // Both visibilities are set in one chained assignment: the details and their splitter
            // show only on the policies tab and only once a policy is loaded.
            tabControlDetails.Visible = expandableSplitter2.Visible = (e.NewTab == tabItemGALsyncPolicies && policy != null);
            saveButtons();
        }

        private void tabControlMain_SelectedTabChanging(object sender, TabStripTabChangingEventArgs e)
        {
            // Leaving any tab first offers to save the policy; answering No reloads it from its
            // file.
            checkPolicy();
        }

        #endregion

        #region Main bar buttons hidden by the designer (Visible = false, nothing shows them)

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
            try {
                // While loadPolicy fills the controls, policy is its scratch object and this write
                // lands there; afterwards edits go into the loaded policy. With no policy loaded
                // at all, the write throws and is only logged.
                policy.PolicyName = txtGeneralName.Text;
            } catch (Exception ex) {
                Lib.Logger.Log(Lib.LogEintragTyp.Error, 10193, "FrmGUIsync -> txtGeneralName_TextChanged -> Error: Set policy.PolicyName... ", ex, new CallingMethod(), Lib.Logger.iThreadID);
            }
        }

        private void txtGeneralDescription_TextChanged(object sender, EventArgs e)
        {
            try {
                policy.Description = txtGeneralDescription.Text;
            } catch (Exception ex) {
                Lib.Logger.Log(Lib.LogEintragTyp.Error, 10194, "FrmGUIsync -> txtGeneralDescription_TextChanged -> Error: Set policy.Description... ", ex, new CallingMethod(), Lib.Logger.iThreadID);
            }
        }

        private void btnADChooseImport_Click(object sender, EventArgs e)
        {
            // The picker receives the loaded policy and the two labels that loadPolicy fills from
            // the first selected object, name and distinguished name.
            FrmADPicker.pickRoot(policy, lblImportOUName, lblImportOUDistinguishedName);
        }

        private void chkCreateOus_CheckedChanged(object sender, EventArgs e)
        {
            try {
                // One chained assignment both stores the flag and shows or hides the matching
                // create tab. During loadPolicy this also shows the tab for policies of other
                // types, which is why loadPolicy sets all tab visibility again at its end.
                policy.CreateOUs = tabItemDetailsCreateOUs.Visible = chkCreateOus.Checked;
            } catch (Exception ex) {
                Lib.Logger.Log(Lib.LogEintragTyp.Error, 10195, "FrmGUIsync -> chkCreateOus_CheckedChanged -> Error: Set policy.CreateOUs... ", ex, new CallingMethod(), Lib.Logger.iThreadID);
            }
        }

        private void chkCreateUSer_CheckedChanged(object sender, EventArgs e)
        {
            try {
                policy.CreateUser = tabItemDetailsCreateUser.Visible = chkCreateUSer.Checked;
                // The Exchange tab shows only when users are created and their mail setting is
                // MailBoxEnabled, the same rule as in usrCtrCreateUser1_valueChanged and
                // loadPolicy.
                tabItemDetailsCreateUserExchangeSettings.Visible = chkCreateUSer.Checked && policy.CreateUserMailSettings == Lib.MailSettings.MailBoxEnabled;
            } catch (Exception ex) {
                Lib.Logger.Log(Lib.LogEintragTyp.Error, 10196, "FrmGUIsync -> chkCreateUSer_CheckedChanged -> Error: Set policy.CreateUser... ", ex, new CallingMethod(), Lib.Logger.iThreadID);
            }
        }

        private void chkCreateContacts_CheckedChanged(object sender, EventArgs e)
        {
            try {
                policy.CreateContacts = tabItemDetailsCreateContacts.Visible = chkCreateContacts.Checked;
            } catch (Exception ex) {
                Lib.Logger.Log(Lib.LogEintragTyp.Error, 10197, "FrmGUIsync -> chkCreateContacts_CheckedChanged -> Error: Set policy.CreateContacts... ", ex, new CallingMethod(), Lib.Logger.iThreadID);
            }
        }

        private void chkCreateGroups_CheckedChanged(object sender, EventArgs e)
        {
            try {
                policy.CreateGroups = tabItemDetailsCreateGroups.Visible = chkCreateGroups.Checked;
            } catch (Exception ex) {
                Lib.Logger.Log(Lib.LogEintragTyp.Error, 10198, "FrmGUIsync -> chkCreateGroups_CheckedChanged -> Error: Set policy.CreateGroups... ", ex, new CallingMethod(), Lib.Logger.iThreadID);
            }
        }

        private void iinputOuNumber_ValueChanged(object sender, EventArgs e)
        {
            try {
                policy.OUNumber = iinputOuNumber.Value;
            } catch (Exception ex) {
                Lib.Logger.Log(Lib.LogEintragTyp.Error, 10199, "FrmGUIsync -> iinputOuNumber_ValueChanged -> Error: Set policy.OUNumber... ", ex, new CallingMethod(), Lib.Logger.iThreadID);
            }
        }

        private void iinputOUdepth_ValueChanged(object sender, EventArgs e)
        {
            try {
                policy.OUDepth = iinputOUdepth.Value;
            } catch (Exception ex) {
                Lib.Logger.Log(Lib.LogEintragTyp.Error, 10200, "FrmGUIsync -> iinputOUdepth_ValueChanged -> Error: Set policy.OUDepth... ", ex, new CallingMethod(), Lib.Logger.iThreadID);
            }
        }

        private void usrCtrCreateUser1_valueChanged(object sender, usrCtrEventArgs e)
        {
            try {
                // Any change in the user control copies all six of its values at once, so the
                // policy never holds a mix of old and new user settings.
                policy.UserNumber = usrCtrCreateUser1.UserNumber;
                policy.UserManagerNumber = usrCtrCreateUser1.ManagerNumber;
                policy.UserManagedNumber = usrCtrCreateUser1.ManagedNumber;
                policy.UserCreateDeep = usrCtrCreateUser1.UserCreateDeep;
                policy.CreateUserMailSettings = usrCtrCreateUser1.MailSettings;
                policy.UserAdProperties = usrCtrCreateUser1.AdProperties;
                // The Exchange tab follows the stored CreateUser flag rather than the checkbox,
                // since both hold the same value after chkCreateUSer_CheckedChanged.
                tabItemDetailsCreateUserExchangeSettings.Visible = policy.CreateUser && policy.CreateUserMailSettings == Lib.MailSettings.MailBoxEnabled;
            } catch (Exception ex) {
                Lib.Logger.Log(Lib.LogEintragTyp.Error, 10208, "FrmGUIsync -> usrCtrCreateUser1_valueChanged -> Error: Set policy.User settings... ", ex, new CallingMethod(), Lib.Logger.iThreadID);
            }
        }

        private void iinputContactsNumber_ValueChanged(object sender, EventArgs e)
        {
            try {
                policy.ContactNumber = iinputContactsNumber.Value;
            } catch (Exception ex) {
                Lib.Logger.Log(Lib.LogEintragTyp.Error, 10201, "FrmGUIsync -> iinputContactsNumber_ValueChanged -> Error: Set policy.ContactNumber... ", ex, new CallingMethod(), Lib.Logger.iThreadID);
            }
        }

        private void iinputContactsManagerNumber_ValueChanged(object sender, EventArgs e)
        {
            try {
                policy.ContactManagerNumber = iinputContactsManagerNumber.Value;
            } catch (Exception ex) {
                Lib.Logger.Log(Lib.LogEintragTyp.Error, 10202, "FrmGUIsync -> iinputContactsManagerNumber_ValueChanged -> Error: Set policy.ContactManagerNumber... ", ex, new CallingMethod(), Lib.Logger.iThreadID);
            }
        }

        private void iinputContactsManagedNumber_ValueChanged(object sender, EventArgs e)
        {
            try {
                policy.ContactManagedNumber = iinputContactsManagedNumber.Value;
            } catch (Exception ex) {
                Lib.Logger.Log(Lib.LogEintragTyp.Error, 10203, "FrmGUIsync -> iinputContactsManagedNumber_ValueChanged -> Error: Set policy.ContactManagedNumber... ", ex, new CallingMethod(), Lib.Logger.iThreadID);
            }
        }

        private void chkContactThisOU_CheckedChanged(object sender, EventArgs e)
        {
            try {
                // Only the box that becomes checked writes a value, and unchecking is ignored, so
                // the three contact boxes act as one choice and the last one checked wins.
                if (chkContactThisOU.Checked)
                    policy.ContactCreateDeep = Lib.Policy.CreateDeep.ThisOU;
            } catch (Exception ex) {
                Lib.Logger.Log(Lib.LogEintragTyp.Error, 10204, "FrmGUIsync -> chkContactThisOU_CheckedChanged -> Error: Set policy.ContactCreateDeep... ", ex, new CallingMethod(), Lib.Logger.iThreadID);
            }
        }

        private void chkContactOUAndSubOus_CheckedChanged(object sender, EventArgs e)
        {
            try {
                if (chkContactOUAndSubOus.Checked)
                    policy.ContactCreateDeep = Lib.Policy.CreateDeep.ThisOuAndSubOus;
            } catch (Exception ex) {
                Lib.Logger.Log(Lib.LogEintragTyp.Error, 10205, "FrmGUIsync -> chkContactOUAndSubOus_CheckedChanged -> Error: Set policy.ContactCreateDeep... ", ex, new CallingMethod(), Lib.Logger.iThreadID);
            }
        }

        private void chkContactDeepestOUs_CheckedChanged(object sender, EventArgs e)
        {
            try {
                if (chkContactDeepestOUs.Checked)
                    policy.ContactCreateDeep = Lib.Policy.CreateDeep.DeepestOus;
            } catch (Exception ex) {
                Lib.Logger.Log(Lib.LogEintragTyp.Error, 10206, "FrmGUIsync -> chkContactDeepestOUs_CheckedChanged -> Error: Set policy.ContactCreateDeep... ", ex, new CallingMethod(), Lib.Logger.iThreadID);
            }
        }

        private void chkContactNoMail_CheckedChanged(object sender, EventArgs e)
        {
            try {
                // Only two values come from here: None while the box is checked, MailEnabled
                // otherwise.
                policy.CreateContactMailSettings = chkContactNoMail.Checked ? Lib.MailSettings.None : Lib.MailSettings.MailEnabled;
            } catch (Exception ex) {
                Lib.Logger.Log(Lib.LogEintragTyp.Error, 10207, "FrmGUIsync -> chkContactNoMail_CheckedChanged -> Error: Set policy.CreateContactMailSettings... ", ex, new CallingMethod(), Lib.Logger.iThreadID);
            }
        }

        private void btnContactProperties_Click(object sender, EventArgs e)
        {
            // The dialog starts from the policy's current contact properties. Only OK replaces
            // them with strProperties, and Cancel leaves them as they were.
            FrmADProperties frmADProperties = new FrmADProperties(policy.ContactAdProperties);
            if (frmADProperties.ShowDialog() == DialogResult.OK)
            {
                policy.ContactAdProperties = frmADProperties.strProperties;
            }
            // A form shown with ShowDialog is not disposed when it closes, so it is disposed here.
            frmADProperties.Dispose();
        }

        private void usrCtrExchangeSettings1_valueChanged(object sender, usrCtrEventArgs e)
        {
            try {
                // Any change in the Exchange control copies all four of its values into the policy
                // together.
                policy.ConnectViaManagementShell = usrCtrExchangeSettings1.ConnectViaManagementShell;
                policy.ExchangeCAS = usrCtrExchangeSettings1.ExchangeCAS;
                policy.ExchangeDataBases = usrCtrExchangeSettings1.ExchangeDataBases;
                policy.ExchangeVersion = usrCtrExchangeSettings1.ExchangeVersion;
            } catch (Exception ex) {
                Lib.Logger.Log(Lib.LogEintragTyp.Error, 10209, "FrmGUIsync -> usrCtrExchangeSettings1_valueChanged -> Error: Set policy.Exchange settings... ", ex, new CallingMethod(), Lib.Logger.iThreadID);
            }
        }

        #endregion

        #region Active Directory export tab (tab hidden by the designer, nothing shows it)

        private void btnADChoose_Click(object sender, EventArgs e)
        {
        }

        private void btnADProperties_Click(object sender, EventArgs e)
        {
        }

        private void btnADRemove_Click(object sender, EventArgs e)
        {
        }

        private void btnADSearch_Click(object sender, EventArgs e)
        {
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

        #region Constructor, policy list, loading a policy, run view

        public FrmMain()
        {
            // The controls must exist before the configuration and the policy list are put into
            // them.
            InitializeComponent();
            // The folders are checked first, so that getPolicies can list Policy.policiesfolder.
            new Lib.Policy().checkFolders();
            // Assigning through the Config property also subscribes saveButtons to the new
            // configuration's SavedEvent.
            Config = new Lib.Config().load();
            usrConLoggerSettings1.InitConfig(Config);
            getPolicies();
        }

        /// <summary>
        /// The configuration the form edits; the same object as the field config. Its edits and saves
        /// update the save buttons (saveButtons).
        /// </summary>
        private Lib.Config Config
        {
            get { return config; }
            // Every assignment adds a handler to the object assigned, so the save buttons follow
            // that configuration's saves.
            set { config = value; config.SavedEvent += delegate { saveButtons(); }; }
        }

        /// <summary>
        /// Lists every policy file of Policy.policiesfolder in lvPolicies (name, description, file)
        /// and under the tree node of its type (file in TagString); the loaded policy stays selected.
        /// </summary>
        private void getPolicies()
        {
            // The flag is cleared only after the try/catch, so a failed read cannot leave the
            // selection events switched off.
            fillingPolicyList = true;
            try
            {
                lvPolicies.Items.Clear();
                nodeCreatePolicies.Nodes.Clear();
                nodeChangePolicies.Nodes.Clear();
                nodeDeletePolicies.Nodes.Clear();
                // Only the top folder is searched; each XML file becomes one list item and one
                // tree node.
                foreach (string fileName in System.IO.Directory.GetFiles(Lib.Policy.policiesfolder, "*.xml"))
                {
                    Lib.Policy filePolicy = new Lib.Policy().load(fileName);
                    // A file that fails to load as a policy appears neither in the list nor in the
                    // tree.
                    if (filePolicy == null)
                        continue;
                    ListViewItem lvItem = lvPolicies.Items.Add(filePolicy.PolicyName);
                    lvItem.SubItems.Add(filePolicy.Description);
                    lvItem.SubItems.Add(fileName);
                    Node node = new Node();
                    node.Text = filePolicy.PolicyName;
                    node.TagString = fileName;
                    node.Image = nodePolice1.Image;
                    (filePolicy.PolicyType == Lib.Policy.PolicyTypes.Create ? nodeCreatePolicies
                        : filePolicy.PolicyType == Lib.Policy.PolicyTypes.Change ? nodeChangePolicies : nodeDeletePolicies).Nodes.Add(node);
                    // The loaded policy is selected again in both views after the rebuild;
                    // fillingPolicyList keeps this selection from loading it a second time.
                    if (policy != null && policy.FullFileName == fileName)
                    {
                        lvItem.Selected = true;
                        advTreeMain.SelectedNode = node;
                    }
                }
            }
            catch (Exception ex)
            {
                Lib.Logger.Log(Lib.LogEintragTyp.Error, 10210, "FrmGUIsync -> getPolicies -> Error: Read policies... ", ex, new CallingMethod(), Lib.Logger.iThreadID);
            }
            fillingPolicyList = false;
        }

        /// <summary>
        /// Loads a policy file into policy and shows it on the detail tabs. The controls are filled
        /// while policy is a blank scratch policy, so their change handlers cannot alter the loaded one.
        /// </summary>
        private void loadPolicy(string fileName)
        {
            try
            {
                // When the file cannot be loaded, nothing changes and the earlier policy stays
                // shown.
                Lib.Policy loaded = new Lib.Policy().load(fileName);
                if (loaded == null)
                    return;
                // The list and the tree know the policy by this file name.
                loaded.FullFileName = fileName;
                // From here until the swap below, every change handler fired by the control
                // assignments writes into this throwaway policy, never into loaded.
                policy = new Lib.Policy();
                bool create = loaded.PolicyType == Lib.Policy.PolicyTypes.Create;
                bool change = loaded.PolicyType == Lib.Policy.PolicyTypes.Change;
                bool delete = loaded.PolicyType == Lib.Policy.PolicyTypes.Delete;

                lblHeader.Text = loaded.PolicyName;
                txtGeneralName.Text = loaded.PolicyName;
                txtGeneralDescription.Text = loaded.Description;
                chkPolicyTypeCreate.Checked = create;
                chkPolicyTypeChange.Checked = change;
                chkPolicyTypeDelete.Checked = delete;
                // With no selected object, the labels read "Nothing selected" and stay empty.
                lblImportOUName.Text = loaded.SelectedObjects.Count > 0 ? loaded.SelectedObjects[0].name : "Nothing selected";
                lblImportOUDistinguishedName.Text = loaded.SelectedObjects.Count > 0 ? loaded.SelectedObjects[0].distinguishedName : "";
                chkCreateOus.Checked = loaded.CreateOUs;
                chkCreateUSer.Checked = loaded.CreateUser;
                chkCreateContacts.Checked = loaded.CreateContacts;
                chkCreateGroups.Checked = loaded.CreateGroups;
                iinputOuNumber.Value = loaded.OUNumber;
                iinputOUdepth.Value = loaded.OUDepth;

                usrCtrCreateUser1.UserNumber = loaded.UserNumber;
                usrCtrCreateUser1.ManagerNumber = loaded.UserManagerNumber;
                usrCtrCreateUser1.ManagedNumber = loaded.UserManagedNumber;
                usrCtrCreateUser1.UserCreateDeep = loaded.UserCreateDeep;
                usrCtrCreateUser1.MailSettings = loaded.CreateUserMailSettings;
                usrCtrCreateUser1.AdProperties = loaded.UserAdProperties;
                usrCtrExchangeSettings1.ConnectViaManagementShell = loaded.ConnectViaManagementShell;
                usrCtrExchangeSettings1.ExchangeCAS = loaded.ExchangeCAS;
                usrCtrExchangeSettings1.ExchangeDataBases = loaded.ExchangeDataBases;
                usrCtrExchangeSettings1.ExchangeVersion = loaded.ExchangeVersion;

                iinputContactsNumber.Value = loaded.ContactNumber;
                iinputContactsManagerNumber.Value = loaded.ContactManagerNumber;
                iinputContactsManagedNumber.Value = loaded.ContactManagedNumber;
                // The three contact boxes are set from one value, so exactly one of them is
                // checked for any of the three known depths.
                chkContactThisOU.Checked = loaded.ContactCreateDeep == Lib.Policy.CreateDeep.ThisOU;
                chkContactOUAndSubOus.Checked = loaded.ContactCreateDeep == Lib.Policy.CreateDeep.ThisOuAndSubOus;
                chkContactDeepestOUs.Checked = loaded.ContactCreateDeep == Lib.Policy.CreateDeep.DeepestOus;
                chkContactNoMail.Checked = loaded.CreateContactMailSettings == Lib.MailSettings.None;
                // The mail-enabled box is always the opposite of the no-mail box, so one of the
                // pair is always checked.
                chkContactMailEnabled.Checked = !chkContactNoMail.Checked;

                // The group counts come before the membership depth, whose maximum they set.
                iInputGroupsNumberLocal.Value = loaded.GroupLocalNumber;
                iInputGroupsNumberGlobal.Value = loaded.GroupGlobalNumber;
                iInputGroupsNumberUniversal.Value = loaded.GroupUniversalNumber;
                iinputGroupMemberUser.Value = loaded.GroupUserMemberNumber;
                iinputGroupMemberContacts.Value = loaded.GroupContactMemberNumber;
                iinputGroupMemberGroups.Value = loaded.GroupGroupMemberNumber;
                iinputGroupGroupMembershipTreeDeep.Value = loaded.GroupGroupMemberDeep;
                chkGroupGroupMembershipTreeDeepRandom.Checked = loaded.GroupGroupMemberRandom;
                chkGroupCreateNewUsers.Checked = loaded.GroupUserMemberNew;
                chkGroupCreateNewContacts.Checked = loaded.GroupContactMemberNew;
                chkGroupCreateNewGroups.Checked = loaded.GroupGroupMemberNew;
                // Group type and group depth follow the same pattern: one box per known enum
                // value.
                chkGroupTypeSecurity.Checked = loaded.GroupType == Lib.Policy.GroupTypes.Security;
                chkGroupTypeDistribution.Checked = loaded.GroupType == Lib.Policy.GroupTypes.Distribution;
                chkGroupTypeRandom.Checked = loaded.GroupType == Lib.Policy.GroupTypes.Random;
                chkGroupThisOU.Checked = loaded.GroupCreateDeep == Lib.Policy.CreateDeep.ThisOU;
                chkGroupThisAndSubOUs.Checked = loaded.GroupCreateDeep == Lib.Policy.CreateDeep.ThisOuAndSubOus;
                chkGroupDeepestOUs.Checked = loaded.GroupCreateDeep == Lib.Policy.CreateDeep.DeepestOus;
                chkGroupNoMail.Checked = loaded.CreateGroupMailSettings == Lib.MailSettings.None;
                chkGroupMailEnabled.Checked = !chkGroupNoMail.Checked;

                txtChangeSecurityProperty.Text = loaded.ChangeSecPropertyName;
                txtChangeSecurityName.Text = loaded.ChangeSecPropertyValue;
                chkChangePropSecReplace.Checked = loaded.ChangeSecPropertyReplace;
                iInputChangePropsUsers.Value = loaded.ChangeUsersNumber;
                iInputChangePropsContacts.Value = loaded.ChangeContactsNumber;
                iInputChangePropsGroups.Value = loaded.ChangeGroupsNumber;
                // Each absolute/relative pair is set as opposites from one flag, so exactly one
                // box of each pair is checked.
                chkChangePropAbsoluteUser.Checked = loaded.ChangeUsersAbsolute;
                chkChangePropRelativeUser.Checked = !loaded.ChangeUsersAbsolute;
                chkChangePropAbsoluteContacts.Checked = loaded.ChangeContactsAbsolute;
                chkChangePropRelativeContact.Checked = !loaded.ChangeContactsAbsolute;
                chkChangePropAbsoluteGroups.Checked = loaded.ChangeGroupsAbsolute;
                chkChangePropRelativeGroups.Checked = !loaded.ChangeGroupsAbsolute;

                iInputDeleteUsers.Value = loaded.DeleteUsersNumber;
                iInputDeleteContacts.Value = loaded.DeleteContactsNumber;
                iInputDeleteGroups.Value = loaded.DeleteGroupsNumber;
                iInputDeleteOUs.Value = loaded.DeleteOUsNumber;
                chkDeleteUsersAbsolute.Checked = loaded.DeleteUsersAbsolute;
                chkDeleteUsersRelative.Checked = !loaded.DeleteUsersAbsolute;
                chkDeleteContactsAbsolute.Checked = loaded.DeleteContactsAbsolute;
                chkDeleteContactsRelative.Checked = !loaded.DeleteContactsAbsolute;
                chkDeleteGroupsAbsolute.Checked = loaded.DeleteGroupsAbsolute;
                chkDeleteGroupsRelative.Checked = !loaded.DeleteGroupsAbsolute;
                chkDeleteOUsAbsolute.Checked = loaded.DeleteOUsAbsolute;
                chkDeleteOUsRelative.Checked = !loaded.DeleteOUsAbsolute;

                // Only the tabs of this policy's type (and, for create, of its object kinds) show.
                tabItemDetailsCreateOUs.Visible = create && loaded.CreateOUs;
                tabItemDetailsCreateUser.Visible = create && loaded.CreateUser;
                tabItemDetailsCreateUserExchangeSettings.Visible = create && loaded.CreateUser && loaded.CreateUserMailSettings == Lib.MailSettings.MailBoxEnabled;
                tabItemDetailsCreateContacts.Visible = create && loaded.CreateContacts;
                tabItemDetailsCreateGroups.Visible = create && loaded.CreateGroups;
                // A change policy shows its three change tabs together in one chained assignment.
                tabItemDetailsChangePropSecurityAttrib.Visible = tabItemDetailsChangePropObjects.Visible = tabItemDetailsChangePropProperties.Visible = change;
                tabItemDetailsDeleteObjects.Visible = delete;

                // From here on, the change handlers edit the loaded policy.
                policy = loaded;
                // loadChangeProperties runs after the swap, so it sees the loaded policy in
                // policy.
                if (change)
                    loadChangeProperties();
                // Saved is set only after all filling, so nothing done during the load counts as
                // an unsaved edit.
                policy.Saved = true;
                // Each loaded Policy is a new object and gets its own subscription, so its saves
                // refresh the save buttons.
                policy.SavedEvent += delegate { saveButtons(); };

                tabControlMain.Visible = true;
                // The details are docked to the bottom, under the list, and shown together with
                // their splitter.
                tabControlDetails.Dock = DockStyle.Bottom;
                tabControlDetails.Visible = expandableSplitter2.Visible = true;
                btnBarMainDelete.Visible = btnBarMainRun.Visible = true;
                barMain.RecalcLayout();
                saveButtons();
                // The list and tree are rebuilt so the newly loaded policy is the one selected in
                // both.
                getPolicies();
            }
            catch (Exception ex)
            {
                // The log entry names the file that failed.
                Lib.Logger.Log(Lib.LogEintragTyp.Error, 10211, "FrmGUIsync -> loadPolicy -> Error: Load policy '" + fileName + "'... ", ex, new CallingMethod(), Lib.Logger.iThreadID);
            }
        }

        /// <summary>
        /// Before another action: offers to save the loaded policy's edits (No reloads the saved
        /// policy), and marks the configuration unsaved when the logging settings were edited.
        /// </summary>
        private void checkPolicy()
        {
            try
            {
                // With no policy loaded, or with no edits since the last load or save, nothing is
                // asked.
                if (policy != null && !policy.Saved)
                {
                    if (DialogResult.Yes == MessageBox.Show("Do you want to save the policy '" + policy.PolicyName + "'?", "Warning", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                        policy.save();
                    else
                    {
                        // Saved is set before reloading, so that even if the reload returns early
                        // the same edits are not offered again.
                        policy.Saved = true;
                        // Reloading from FullFileName throws away the edits in memory by replacing
                        // policy with a fresh copy read from the file.
                        loadPolicy(policy.FullFileName);
                    }
                }
                // CheckConfig returns false when the logging control's values differ from Config;
                // marking it unsaved makes FormClosing ask about it.
                if (!usrConLoggerSettings1.CheckConfig(Config))
                    Config.Saved = false;
            }
            catch (Exception ex)
            {
                Lib.Logger.Log(Lib.LogEintragTyp.Error, 10212, "FrmGUIsync -> checkPolicy -> Error: Save policy... ", ex, new CallingMethod(), Lib.Logger.iThreadID);
            }
        }

        /// <summary>
        /// Shows the window busy while a policy loads or runs; it stays usable, so Stop can be clicked.
        /// </summary>
        private void loading(bool bLoading)
        {
            // Only the cursor changes; the window is not disabled.
            Cursor = bLoading ? Cursors.WaitCursor : Cursors.Default;
        }

        /// <summary>
        /// Shows a run's progress on the run tab: the message, the last error and the error count,
        /// and the counters before the totals that btnBarMainRun_Click wrote ("3/5"). At "Finished"
        /// Stop gives way to Close. Lib raises this on the run's thread and, for mailboxes, on a
        /// PowerShell task; the labels are set on the UI thread, whose messages are pumped here
        /// because the run holds it (repaint, Stop).
        /// </summary>
        private void policy_GuiEvent(object sender, Lib.GuiEventArgs e)
        {
            // A call from another thread is queued on the UI thread with BeginInvoke, so the run's
            // thread goes on without waiting for the labels.
            if (InvokeRequired)
            {
                BeginInvoke(new EventHandler<Lib.GuiEventArgs>(policy_GuiEvent), sender, e);
                return;
            }
            try
            {
                // The end of a run is the policy-level event whose message is exactly "Finished".
                bool finished = e.ObjType == Lib.Policy.ObjectTypes.Policy && e.Message == "Finished";
                // what the mailbox tasks queued before the end is shown before "Finished"
                if (finished)
                    Application.DoEvents();
                lblMessage.Visible = true;
                lblMessage.Text = e.Message;
                // A false State marks an error. The error counter grows by e.count, and by at
                // least 1: from "2", a count of 0 gives "3" and a count of 4 gives "6". A label
                // that is not a number throws, and that is logged.
                if (!e.State)
                {
                    lblSubMessage.Text = e.Message;
                    lblErrorCounter.Text = (Convert.ToInt32(lblErrorCounter.Text) + Math.Max(e.count, 1)).ToString();
                }
                // The five counts line up with the counters array below: OUs, users, contacts,
                // groups, filled groups. Change policies have no OU or filled counts, so 0 fills
                // those places, and every type that is neither Create nor Change reads the delete
                // counts.
                int[] counts = policy.PolicyType == Lib.Policy.PolicyTypes.Create ? new[] { policy.CreatedOus, policy.CreatedUser, policy.CreatedContacts, policy.CreatedGroups, policy.FilledGroups }
                    : policy.PolicyType == Lib.Policy.PolicyTypes.Change ? new[] { 0, policy.ChangedUsers, policy.ChangedContacts, policy.ChangedGroups, 0 }
                    : new[] { policy.DeletedOUs, policy.DeletedUsers, policy.DeletedContacts, policy.DeletedGroups, 0 };
                LabelX[] counters = { lblCreatedOusCounter, lblCreatedUserCounter, lblCreatedContactsCounter, lblCreatedGroupCounter, lblFilledGroupCounter };
                for (int i = 0; i < counters.Length; i++)
                {
                    // Only labels already holding "count/total" are updated: the part from the
                    // slash on is kept and the count before it is replaced, so "0/5" with a count
                    // of 3 becomes "3/5". Labels without a slash keep their text.
                    if (counters[i].Text.Contains("/"))
                        counters[i].Text = counts[i] + counters[i].Text.Substring(counters[i].Text.IndexOf('/'));
                }
                // The mailbox counter is always written in full, against UserNumber as its total.
                lblCreatedmailboxesCounter.Text = policy.CreatedMailboxes + "/" + policy.UserNumber;
                if (finished)
                {
                    // Stop gives way to Close, and the bar recalculates its layout to fit the
                    // changed buttons.
                    btnBarMainStop.Visible = false;
                    btnBarMainClose.Visible = true;
                    barMain.RecalcLayout();
                }
                // Pumping messages here lets the labels repaint and a Stop click get through while
                // the run holds the UI thread.
                Application.DoEvents();
            }
            catch (Exception ex)
            {
                Lib.Logger.Log(Lib.LogEintragTyp.Error, 10260, "FrmGUIsync -> policy_GuiEvent -> Error: Set run labels... ", ex, new CallingMethod(), Lib.Logger.iThreadID);
            }
        }

        #endregion
    }
}
