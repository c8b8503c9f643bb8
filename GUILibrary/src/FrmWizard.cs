/*
 * Sets up a multi-page DotNetBar wizard form whose pages cover choosing a policy type, general
 * data, a root directory, creating OUs, users, contacts and groups, changing properties and
 * deleting objects, ending on a finish page. Both constructors follow one sequence: build the
 * designer controls, load three status icons, create a Lib.Policy and check its folders, return
 * the wizard to its first page and step 1, overlay a steps control, then call setTexte and
 * resetIinputs. Setup failures are written to Lib.Logger under a separate numeric code per call
 * site instead of being thrown, so the form is still constructed when setup stops partway. The
 * policy object, the change-property list exposed through ChangePropertiesList and the per-step
 * flags are the state that the wizard's handlers share.
 */
using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

namespace GUILibrary
{
    public partial class FrmWizard : DevComponents.DotNetBar.Office2007Form
    {
        /// <summary>
        /// Parameterless constructor. It differs from the other constructor in forcing TopLevel, in
        /// writing placeholder text into the import OU labels, and in leaving lblStep01's Enabled
        /// state and the page title as they were before.
        /// </summary>
        public FrmWizard()
        {
            // Every control field used further down is expected to be created by this call, so it
            // has to run before anything else in the constructor.
            this.InitializeComponent();
            // Only this constructor forces TopLevel; the constructor that takes policyType
            // leaves it as the designer set it.
            base.TopLevel = true;
            // An exception from loading the icons is caught and dropped. The form still opens, but
            // the image list may then hold fewer than three images.
            try
            {
                // Images.Add appends each image, so the three icons keep this relative order: ok,
                // then error, then forbidden. Anything that picks an icon by index depends on this
                // order.
                this.imageListPolicyTest.Images.Add(Properties.Resources.ok_16x16);
                this.imageListPolicyTest.Images.Add(Properties.Resources.error_16x16);
                this.imageListPolicyTest.Images.Add(Properties.Resources.sign_forbidden_16x16);
            }
            catch (Exception ex)
            {
            }
            // Everything in this block runs in a fixed order. The first exception skips all the
            // remaining steps and goes to the handler, which logs code 30002.
            try
            {
                // If this constructor throws, policy stays null and none of the later setup in
                // this block runs.
                this.policy = new Lib.Policy();
                // The folder check has its own try, so a failure here is only logged under 30001
                // and the rest of the setup still runs.
                try
                {
                    this.policy.checkFolders();
                }
                catch (Exception innerException)
                {
                    Lib.Logger.Log(Lib.LogEintragTyp.Error, 30001, "FrmWizard -> Init -> Error: Policy Folder Check...", innerException, new CallingMethod(), Lib.Logger.iThreadID);
                }
                // setDefault runs before the import labels, the selected page and the step are set
                // below, so those assignments take effect after whatever defaults it applies.
                this.setDefault();
                // The import OU labels start as a placeholder name and an empty distinguished
                // name. Picking an OU later on is expected to overwrite both.
                this.lblImportOUName.Text = "Nothing selected";
                this.lblImportOUDistinguishedName.Text = "";
                // The wizard is returned to the policy-type page, and step 1 is then marked to
                // match it, so the page shown and the step indicator start out in line.
                this.wizardNewPolicy.SelectedPage = this.wpPolicyType;
                this.setStep(1);
                // The steps control is created in code rather than by the designer, which is why
                // it is not in the field list that InitializeComponent fills in.
                this.usrConWizTree = new usrControlWizzardSteps();
                // The control is placed at a fixed pixel position, 12 across and 112 down from the
                // form's client origin, and keeps its default size.
                this.usrConWizTree.Location = new System.Drawing.Point(12, 112);
                this.usrConWizTree.Name = "usrConWizTree";
                this.Controls.Add(this.usrConWizTree);
                // BringToFront moves the control to the top of the form's z-order, so it is drawn
                // above any designer control that overlaps the same area.
                this.usrConWizTree.BringToFront();
                this.setTexte();
                // resetIinputs runs last and is given null, after the texts have been applied by
                // setTexte.
                this.resetIinputs(null);
            }
            catch (Exception ex)
            {
                // Code 30002 marks a failure anywhere in the outer setup block, while 30001 is
                // reserved for the folder check alone.
                Lib.Logger.Log(Lib.LogEintragTyp.Error, 30002, "FrmWizard -> Init -> Error: Initialisation, Defaultsetting...", ex, new CallingMethod(), Lib.Logger.iThreadID);
            }
            // This debug entry is written on every run, including after the handler above has
            // logged an error, so on its own it does not show that setup succeeded.
            Lib.Logger.Log(Lib.LogEintragTyp.Debug, 30003, "FrmWizard -> Init -> Information: Initialisation, Defaultsetting done...", null, new CallingMethod(), Lib.Logger.iThreadID);
        }

        /// <summary>
        /// Constructor that takes a string. It runs the same sequence as the parameterless one, but
        /// does not force TopLevel and does not write the import OU placeholders. Instead it
        /// enables lblStep01 and sets the page title to "New Policy".
        /// </summary>
        public FrmWizard(string policyType)
        {
            this.InitializeComponent();
            // As in the other constructor, a failure while loading icons is swallowed and setup
            // carries on.
            try
            {
                this.imageListPolicyTest.Images.Add(Properties.Resources.ok_16x16);
                this.imageListPolicyTest.Images.Add(Properties.Resources.error_16x16);
                this.imageListPolicyTest.Images.Add(Properties.Resources.sign_forbidden_16x16);
            }
            catch (Exception ex)
            {
            }
            try
            {
                // policy is left null if construction fails here. The handler below then logs
                // 30005 and the remaining steps are skipped.
                this.policy = new Lib.Policy();
                try
                {
                    this.policy.checkFolders();
                }
                catch (Exception innerException)
                {
                    // Code 30004 is this constructor's folder-check failure, kept separate from
                    // 30001 so a log entry shows which constructor produced it.
                    Lib.Logger.Log(Lib.LogEintragTyp.Error, 30004, "FrmWizard -> Init -> Error: Policy Folder Check...", innerException, new CallingMethod(), Lib.Logger.iThreadID);
                }
                this.setDefault();
                // lblStep01 is enabled before the page title and step are set, so the first step
                // label is already active when setStep(1) runs.
                this.lblStep01.Enabled = true;
                this.wizardNewPolicy.SelectedPage = this.wpPolicyType;
                // The title is applied before setStep(1) and before setTexte, so any title that
                // either of those calls sets will replace this one.
                this.setPageTitle("New Policy");
                this.setStep(1);
                // The steps overlay is built the same way as in the other constructor, at the same
                // fixed position, and is raised above the designer controls.
                this.usrConWizTree = new usrControlWizzardSteps();
                this.usrConWizTree.Location = new System.Drawing.Point(12, 112);
                this.usrConWizTree.Name = "usrConWizTree";
                this.Controls.Add(this.usrConWizTree);
                this.usrConWizTree.BringToFront();
                this.setTexte();
                this.resetIinputs(null);
            }
            catch (Exception ex)
            {
                // Code 30005 is the general setup failure for this constructor. It is the
                // counterpart of 30002.
                Lib.Logger.Log(Lib.LogEintragTyp.Error, 30005, "FrmWizard -> Init -> Error: Initialisation, Defaultsetting...", ex, new CallingMethod(), Lib.Logger.iThreadID);
            }
            // As in the other constructor, the "done" entry with code 30006 is logged whether or
            // not the setup block threw.
            Lib.Logger.Log(Lib.LogEintragTyp.Debug, 30006, "FrmWizard -> Init -> Information: Initialisation, Defaultsetting done...", null, new CallingMethod(), Lib.Logger.iThreadID);
        }

        /// <summary>
        /// Exposes the form's list of property-change actions. The getter hands back the live list
        /// instance, so anything a caller adds or removes changes the form's own state.
        /// </summary>
        public System.Collections.Generic.List<Lib.ChangePropertyAction> ChangePropertiesList
        {
            get
            {
                // The backing field starts as an empty list, so this returns a non-null list until
                // a caller assigns null through the setter.
                return this.changePropertiesList;
            }
            set
            {
                // The setter swaps the reference outright. Items in the old list are not copied
                // across, and null is accepted as it is.
                this.changePropertiesList = value;
            }
        }

        /// <summary>
        /// Win32 LogonUser from advapi32. It returns true on success and writes the logon token
        /// handle into phToken, which is why that parameter is passed by ref.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("advapi32.dll", EntryPoint = "LogonUser")]
        private static extern bool LogonUser(string lpszUsername, string lpszDomain, string lpszPassword, int dwLogonType, int dwLogonProvider, ref IntPtr phToken);

        /// <summary>
        /// Resource manager bound to the FrmWizard type. Field initializers run before the
        /// constructor body, so it already exists when InitializeComponent is called.
        /// </summary>
        private System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmWizard));
        /// <summary>
        /// Assigned only inside the constructors' setup blocks. It stays null when creating
        /// Lib.Policy throws.
        /// </summary>
        private Lib.Policy policy;
        private bool bScheduleWeeklyAll;
        /// <summary>
        /// Initialized here, so it is an empty list, not null, for any code that runs before a
        /// caller assigns the property.
        /// </summary>
        private System.Collections.Generic.List<Lib.ChangePropertyAction> changePropertiesList = new System.Collections.Generic.List<Lib.ChangePropertyAction>();
        /// <summary>
        /// Created by the constructors after setStep(1) has run, so it is still null during that
        /// call.
        /// </summary>
        private usrControlWizzardSteps usrConWizTree;
        /// <summary>
        /// The seven ListViewGroup fields are created empty by their initializers before any
        /// constructor runs. Nothing shown here sets their headers.
        /// </summary>
        private System.Windows.Forms.ListViewGroup grpUser = new System.Windows.Forms.ListViewGroup();
        private System.Windows.Forms.ListViewGroup grpContact = new System.Windows.Forms.ListViewGroup();
        private System.Windows.Forms.ListViewGroup grpGroup = new System.Windows.Forms.ListViewGroup();
        private System.Windows.Forms.ListViewGroup grpQueryBasedGroup = new System.Windows.Forms.ListViewGroup();
        private System.Windows.Forms.ListViewGroup grpContainer = new System.Windows.Forms.ListViewGroup();
        private System.Windows.Forms.ListViewGroup grpOU = new System.Windows.Forms.ListViewGroup();
        private System.Windows.Forms.ListViewGroup grpPublicFolder = new System.Windows.Forms.ListViewGroup();
        /// <summary>
        /// The nine per-step flags all start as true. Nothing in the constructors changes them.
        /// </summary>
        private bool bpStep01 = true;
        private bool bpStep02 = true;
        private bool bpStep03 = true;
        private bool bpStep04 = true;
        private bool bpStep05 = true;
        private bool bpStep06 = true;
        private bool bpStep07 = true;
        private bool bpStep08 = true;
        private bool bpStep09 = true;
        /// <summary>
        /// addProperties and bChangeSaveOUcreateStatus are not initialized, so both start as false.
        /// </summary>
        private bool addProperties;
        private bool bChangeSaveOUcreateStatus;

        /// <summary>
        /// Component container of the kind the Windows Forms designer declares to hold non-control
        /// components.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevComponents.DotNetBar.WizardPage wpPolicyType;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkPolicyTypeChange;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkPolicyTypeCreate;
        /// <summary>
        /// The wizard control that hosts every WizardPage field declared below. SelectedPage
        /// decides which page is shown.
        /// </summary>
        private DevComponents.DotNetBar.Wizard wizardNewPolicy;
        private DevComponents.DotNetBar.WizardPage wpChangeObjects;
        private DevComponents.DotNetBar.WizardPage wpCreateOUs;
        private DevComponents.DotNetBar.LabelX lbPolicyType;
        private DevComponents.DotNetBar.LabelX lblStep01;
        private DevComponents.DotNetBar.LabelX lblStep02;
        private DevComponents.DotNetBar.LabelX lblStep05;
        private DevComponents.DotNetBar.LabelX lblStep03;
        private DevComponents.DotNetBar.WizardPage wpGeneral;
        private DevComponents.DotNetBar.LabelX labelX14;
        private DevComponents.DotNetBar.LabelX lblGeneralDescription;
        private DevComponents.DotNetBar.Controls.TextBoxX txtGeneralDescription;
        private DevComponents.DotNetBar.LabelX lblGeneralPolicy;
        private DevComponents.DotNetBar.Controls.TextBoxX txtGeneralPolicyName;
        private DevComponents.DotNetBar.Controls.GroupPanel gpSteps;
        private DevComponents.DotNetBar.WizardPage wpFinish;
        private DevComponents.DotNetBar.LabelX labelX24;
        private DevComponents.DotNetBar.LabelX lblStep04;
        private DevComponents.DotNetBar.LabelX lblStep07;
        private DevComponents.DotNetBar.LabelX lblStep08;
        private DevComponents.DotNetBar.LabelX lblStep09;
        private DevComponents.DotNetBar.LabelX lblStep10;
        private DevComponents.DotNetBar.Controls.ListViewEx lvADObjects;
        private DevComponents.DotNetBar.ButtonX btnADRemove;
        private DevComponents.DotNetBar.ButtonX btnADSearch;
        private DevComponents.DotNetBar.ButtonX btnADChoose;
        private DevComponents.DotNetBar.ButtonX btnADProperties;
        private DevComponents.DotNetBar.WizardPage wpRootDirectory;
        private DevComponents.DotNetBar.LabelX lblImportOUDistinguishedName;
        private DevComponents.DotNetBar.LabelX lblImportOUName;
        private DevComponents.DotNetBar.ButtonX btnADChooseImport;
        private DevComponents.DotNetBar.ButtonX btnADPropertiesImport;
        /// <summary>
        /// Tab panel and inner panel that hold the numbered schedule checkboxes and the hour and
        /// minute inputs declared nearby.
        /// </summary>
        private DevComponents.DotNetBar.TabControlPanel tabScheduleMonthly;
        private DevComponents.DotNetBar.PanelEx pnScheduleMonthly;
        /// <summary>
        /// Checkboxes chkSchedule1 through chkSchedule28 are all declared, but not in numeric
        /// order. Their numbering, not their declaration order, is what tells them apart.
        /// </summary>
        private DevComponents.DotNetBar.Controls.CheckBoxX chkSchedule1;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkSchedule25;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkSchedule28;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkSchedule24;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkSchedule27;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkSchedule23;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkSchedule26;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkSchedule22;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkSchedule18;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkSchedule21;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkSchedule17;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkSchedule20;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkSchedule16;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkSchedule19;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkSchedule15;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkSchedule11;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkSchedule14;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkSchedule10;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkSchedule13;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkSchedule9;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkSchedule12;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkSchedule8;
        private LabelX lblFinishNotUsed;
        private LabelX lblFinishOk;
        private LabelX lblFinishError;
        private LabelX lbPpolicyTypeInfo;
        private DevComponents.DotNetBar.SuperTooltip superTooltip1;
        private LabelX lblTipPolicyTypeCreate;
        private LabelX lblTipPolicyTypeChange;
        private LabelX lblTipCreateOuNumber;
        private LabelX lblDirectory01i;
        private LabelX lblGeneralPolicy01i;
        private LabelX lblGeneralDescription01i;
        private LabelX lblTipDirectoryChooseOu;
        private DevComponents.DotNetBar.Controls.ListViewEx lvPolicyTest;
        /// <summary>
        /// The image list the constructors fill with the three status icons, next to the
        /// lvPolicyTest list view.
        /// </summary>
        private System.Windows.Forms.ImageList imageListPolicyTest;
        private DevComponents.DotNetBar.Controls.GroupPanel gpPanelRootOu;
        private DevComponents.DotNetBar.Controls.GroupPanel gpCreateOUs;
        /// <summary>
        /// Numeric editors for how many OUs to create and how deep to nest them. Their initial
        /// values are whatever the designer and resetIinputs set.
        /// </summary>
        private DevComponents.Editors.IntegerInput iinputOUdepth;
        private DevComponents.DotNetBar.LabelX lbOUdepth;
        private DevComponents.Editors.IntegerInput iinputOuNumber;
        private DevComponents.DotNetBar.LabelX lbOUNumber;
        private DevComponents.Editors.IntegerInput iinputMonthlyMinutes;
        private DevComponents.Editors.IntegerInput iinputMonthlyHour;
        private ButtonX btnADSettingsImport;
        private ButtonX btnADSettingsExport;
        private LabelX lblStep06;
        private DevComponents.Editors.IntegerInput iinputMonthlyMinutesEndTime;
        private DevComponents.Editors.IntegerInput iinputMonthlyHourEndTime;
        private LabelX lblMonthlyMinutes;
        private LabelX labelX7;
        private LabelX labelX6;
        private LabelX lblMonthlyHour;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkSchedule7;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkSchedule3;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkSchedule6;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkSchedule2;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkSchedule5;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkSchedule4;
        /// <summary>
        /// Combo box on the monthly schedule panel. Its items are not set in the constructors.
        /// </summary>
        private DevComponents.DotNetBar.Controls.ComboBoxEx cboMultitimesMonthly;
        private LabelX labelX12;
        private LabelX labelX13;
        private LabelX labelX15;
        private DevComponents.DotNetBar.Controls.GroupPanel gpSelectObjectTypes;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkCreateContacts;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkCreateGroups;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkCreateUSer;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkCreateOus;
        private LabelX lblTipDirectoryChooseObjectTypes;
        private LabelX lblTipCreateOuDepth;
        private DevComponents.DotNetBar.WizardPage wpCreateUser;
        private DevComponents.DotNetBar.WizardPage wpCreateContacts;
        private DevComponents.DotNetBar.WizardPage wpCreateGroups;
        private DevComponents.DotNetBar.Controls.GroupPanel gpCreateGroups;
        private DevComponents.DotNetBar.Controls.GroupPanel gpCreateContacts;
        private LabelX lblTipCreateContactsProperties;
        private ButtonX btnContactProperties;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkContactDeepestOUs;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkContactOUAndSubOus;
        private LabelX lblTipCreateContactsDepth;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkContactThisOU;
        private LabelX lbContactsManagerNumber;
        private DevComponents.Editors.IntegerInput iinputContactsManagerNumber;
        private LabelX lblTipCreateContactsNumber;
        private LabelX lbContactsNumber;
        private DevComponents.Editors.IntegerInput iinputContactsNumber;
        private DevComponents.Editors.IntegerInput iinputContactsManagedNumber;
        private LabelX lblTipCreateContactsManaged;
        private LabelX lblTipCreateContactsManager;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkGroupDeepestOUs;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkGroupThisAndSubOUs;
        private LabelX lblTipCreateGroupsNewGroups;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkGroupThisOU;
        private LabelX lblTipCreateGroupsNumber;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkEmptyValues;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkChangeValues;
        private LabelX lbGroupsNumber;
        private DevComponents.Editors.IntegerInput iInputGroupsNumberLocal;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkGroupTypeRandom;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkGroupTypeDistribution;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkGroupTypeSecurity;
        /// <summary>
        /// DotNetBar range validator. Its bounds and the controls it watches are configured outside
        /// the constructors.
        /// </summary>
        private DevComponents.DotNetBar.Validator.RangeValidator rangeValidator1;
        private LabelX lblTipCreateGroupsGtoGDeep;
        private LabelX lblTipCreateGroupsNewContacts;
        private LabelX lbGroupMemberGroups;
        private LabelX lbGroupMemberContacts;
        private DevComponents.Editors.IntegerInput iinputGroupMemberGroups;
        private DevComponents.Editors.IntegerInput iinputGroupMemberContacts;
        private LabelX lbGroupMemberUser;
        private DevComponents.Editors.IntegerInput iinputGroupMemberUser;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkGroupCreateNewGroups;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkGroupCreateNewContacts;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkGroupCreateNewUsers;
        private LabelX lblTipCreateGroupsNewUser;
        private LabelX lbGroupMemberHeader;
        private LabelX lbGroupsNumbersUniversal;
        private LabelX lbGroupsNumbersGlobal;
        private LabelX lbGroupsNumbersLocal;
        private DevComponents.Editors.IntegerInput iInputGroupsNumberUniversal;
        private DevComponents.Editors.IntegerInput iInputGroupsNumberGlobal;
        private LabelX labelX18;
        private LabelX lbGroupType;
        private LabelX lbGroupCreationDeep;
        private LabelX lblTipCreateGroupsDepth;
        private LabelX lblTipCreateGroupsGroupType;
        /// <summary>
        /// Wizard page with per-type counts for users, contacts and groups. Each type has a
        /// relative checkbox and an absolute checkbox.
        /// </summary>
        private DevComponents.DotNetBar.WizardPage wpChangePropertiesObjects;
        private DevComponents.DotNetBar.LabelX lbChangePropUsers;
        private DevComponents.DotNetBar.LabelX lbChangePropGroups;
        private DevComponents.DotNetBar.LabelX lbChangePropContacts;
        private DevComponents.Editors.IntegerInput iInputChangePropsGroups;
        private DevComponents.Editors.IntegerInput iInputChangePropsContacts;
        private DevComponents.Editors.IntegerInput iInputChangePropsUsers;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkChangePropAbsoluteGroups;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkChangePropRelativeGroups;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkChangePropAbsoluteContacts;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkChangePropRelativeContact;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkChangePropAbsoluteUser;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkChangePropRelativeUser;
        private DevComponents.DotNetBar.PanelEx panelEx2;
        private DevComponents.DotNetBar.PanelEx panelEx3;
        private DevComponents.DotNetBar.PanelEx panelEx4;
        /// <summary>
        /// Page for the security attribute name and value, with a list view of existing names and a
        /// replace option.
        /// </summary>
        private DevComponents.DotNetBar.WizardPage wpChangePropertiesSecAttrib;
        private DevComponents.DotNetBar.Controls.ListViewEx lvChangePolicyNames;
        private DevComponents.DotNetBar.LabelX lbChangePropSecProperty;
        private DevComponents.DotNetBar.LabelX lbChangePropSecHeader;
        private DevComponents.DotNetBar.LabelX lbChangePropSecAttrib;
        private DevComponents.DotNetBar.Controls.TextBoxX txtChangeSecurityProperty;
        private DevComponents.DotNetBar.Controls.TextBoxX txtChangeSecurityName;
        private DevComponents.DotNetBar.WizardPage wpChangePropertiesProperties;
        private DevComponents.DotNetBar.Controls.ListViewEx lvChangeProperties;
        private DevComponents.DotNetBar.LabelX lbChangePropertyList;
        private DevComponents.DotNetBar.Controls.ListViewEx lvChangePropertyList;
        private DevComponents.DotNetBar.LabelX lbChangePropsPropertylist;
        private DevComponents.DotNetBar.Controls.GroupPanel gpChangePropObjects;
        private DevComponents.DotNetBar.Controls.GroupPanel gpChangePropChooseProperties;
        private DevComponents.DotNetBar.Controls.GroupPanel gpChangePropSecHeader;
        private DevComponents.DotNetBar.ButtonX butChangePropAddProperty;
        private DevComponents.DotNetBar.LabelX lbChangePropModifyObjectsHeader;
        private DevComponents.DotNetBar.LabelX lbChangePropModifyObjectsGroupFound;
        private DevComponents.DotNetBar.LabelX lbChangePropModifyObjectsContactFound;
        private DevComponents.DotNetBar.LabelX lbChangePropModifyObjectsUserFound;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkChangePolicyObject;
        private DevComponents.DotNetBar.ButtonX butChangePropDelProperty;
        private DevComponents.DotNetBar.ButtonX butChangePropModProperty;
        private DevComponents.DotNetBar.LabelX lblChangePropSecAttribValueSTT;
        private DevComponents.DotNetBar.LabelX lblChangePropSecAttribNameSTT;
        private DevComponents.DotNetBar.LabelX lblChangePropObjectsGroupSTT;
        private DevComponents.DotNetBar.LabelX lblChangePropObjectsContactSTT;
        private DevComponents.DotNetBar.LabelX lblChangePropObjectsUserSTT;
        private DevComponents.DotNetBar.LabelX lblChangePropPropertiesAddSTT;
        private DevComponents.DotNetBar.LabelX lblChangePropPropertiesChangeSTT;
        private DevComponents.DotNetBar.LabelX lblChangePropSecAttribReplaceSTT;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkChangePropSecReplace;
        private DevComponents.DotNetBar.LabelX lblTipPolicyTypeDelete;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkPolicyTypeDelete;
        /// <summary>
        /// Delete page. For each object type it has a count input plus a pair of relative and
        /// absolute checkboxes.
        /// </summary>
        private DevComponents.DotNetBar.WizardPage wpDeleteObjects;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkDeleteGroupsAbsolute;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private DevComponents.DotNetBar.LabelX labelX36;
        private DevComponents.DotNetBar.PanelEx panelEx8;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkDeleteOUsAbsolute;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkDeleteOUsRelative;
        private DevComponents.DotNetBar.LabelX lblDeleteObjectsOUsInfo;
        private DevComponents.DotNetBar.LabelX lblDeleteObjectsOUs;
        private DevComponents.Editors.IntegerInput iInputDeleteOUs;
        private DevComponents.DotNetBar.LabelX labelX25;
        private DevComponents.DotNetBar.PanelEx panelEx5;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkDeleteGroupsRelative;
        private DevComponents.DotNetBar.LabelX labelX26;
        private DevComponents.DotNetBar.PanelEx panelEx6;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkDeleteContactsAbsolute;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkDeleteContactsRelative;
        private DevComponents.DotNetBar.LabelX labelX28;
        private DevComponents.DotNetBar.PanelEx panelEx7;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkDeleteUsersAbsolute;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkDeleteUsersRelative;
        private DevComponents.DotNetBar.LabelX labelX29;
        private DevComponents.DotNetBar.LabelX lblDeleteObjectsGroupsInfo;
        private DevComponents.DotNetBar.LabelX lblDeleteObjectsContactsInfo;
        private DevComponents.DotNetBar.LabelX lblDeleteObjectsUsersInfo;
        private DevComponents.DotNetBar.LabelX lblDeleteObjectsUsers;
        private DevComponents.DotNetBar.LabelX lblDeleteObjectsGroups;
        private DevComponents.DotNetBar.LabelX lblDeleteObjectsContacts;
        private DevComponents.Editors.IntegerInput iInputDeleteGroups;
        private DevComponents.Editors.IntegerInput iInputDeleteContacts;
        private DevComponents.Editors.IntegerInput iInputDeleteUsers;
        /// <summary>
        /// Nesting depth for group-to-group membership, with a checkbox next to it for a random
        /// depth.
        /// </summary>
        private DevComponents.Editors.IntegerInput iinputGroupGroupMembershipTreeDeep;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkGroupGroupMembershipTreeDeepRandom;
        private DevComponents.DotNetBar.LabelX labelX27;
        /// <summary>
        /// Custom user-creation control placed by the designer, unlike usrConWizTree, which is
        /// added in code.
        /// </summary>
        private usrCtrCreateUser usrCtrCreateUser1;
        private DevComponents.DotNetBar.WizardPage wpCreateUserExSettings;
        private DevComponents.DotNetBar.LabelX labelX33;
        private DevComponents.DotNetBar.LabelX labelX32;
        private DevComponents.DotNetBar.LabelX labelX31;
        private DevComponents.DotNetBar.LabelX lblTipCreateContactsMailOption;
        private DevComponents.DotNetBar.PanelEx pnUserMailSettings;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkContactMailEnabled;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkContactNoMail;
        private DevComponents.DotNetBar.LabelX labelX11;
        private LabelX lblTipCreateGroupsMailOption;
        private PanelEx panelEx9;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkGroupMailEnabled;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkGroupNoMail;
        /// <summary>
        /// Custom Exchange settings control placed by the designer. Together with the mail-enabled
        /// and no-mail checkboxes for contacts and groups, it covers the mail options.
        /// </summary>
        private usrCtrExchangeSettings usrCtrExchangeSettings1;
    }
}
