/*
 * Declares the fields that the other parts of the partial FrmMain form share. These include the
 * policy being edited, a configuration object, a report table with the DataView that the log tab
 * filters, a set of state flags, the wizard mode, an import of LogonUser from advapi32, and the
 * DotNetBar and Windows Forms controls of the window. The log tab works through these fields in a
 * fixed order. filterResults builds ReportDataView's row filter from btnBarLogErrors,
 * btnBarLogCanceled, btnBarLogCompleted, cboBarLogFilterDate and cboBarLogPolicy, and only then
 * does loadLogsListView fill lvGALsyncLoggingMain and the three ListViewGroup fields from that
 * view. btnBarMainNew_Click reads policyType to choose how FrmWizard is built. It clears policy
 * and resets the visibility of the tabs, splitter and bar buttons declared here before the modal
 * wizard opens.
 */
#region Using Directives

using System;
using System.Data;
using System.DirectoryServices;
using System.Management;
using System.Resources;
using System.Runtime.InteropServices;
using System.Security.Principal;
using System.ServiceProcess;
using System.Threading;
using System.Windows.Forms;
using DevComponents.AdvTree;
using DevComponents.DotNetBar;

#endregion

namespace GUILibrary
{
    public partial class FrmMain : DevComponents.DotNetBar.Office2007Form
    {

        private bool fillingPolicyList = false;


        // definition of variables
        private Lib.Policy policy;
        /// <summary>
        /// C# names are case-sensitive, so this lower-case config is a different identifier from
        /// the Config that btnBarMainNew_Click checks for Saved and calls save on. Changing this
        /// field does not by itself change that save prompt.
        /// </summary>
        private Lib.Config config;
        /// <summary>
        /// loadLogsListView and filterResults read the columns direction, icon, policyname,
        /// policyfile, starttime, operation, errors, analysed, add, edit, delete, freebusy and
        /// logfile through ReportDataView, so whatever table that view wraps needs every one of
        /// them. A missing column makes the row-view indexer throw. loadLogsListView logs that
        /// under 10052 and then shows the list with only the rows added before the failing one.
        /// </summary>
        private DataTable ReportData;
        /// <summary>
        /// A DataView shows the rows of a DataTable with its own sort order and row filter without
        /// copying the rows, so changes to the table show through it.
        /// </summary>
        private DataView ReportDataView;
        /// <summary>
        /// All of these flags start false: addProperties and changePropertyLoaded through their
        /// initializers, the others through the default for bool fields.
        /// </summary>
        private bool bScheduleWeeklyAll;
        private bool bPolicyRunning;
        private bool addProperties = false;
        private bool changePropertyLoaded = false;
        private bool IsPolicyLoading;
        /// <summary>
        /// Until assigned, this holds the enum's zero value, All. The enum has no member that
        /// means unset, so a fresh field cannot be told apart from a deliberate All choice.
        /// </summary>
        private PolicyType policyType;

        /// <summary>
        /// The Local Logon User
        /// </summary>
        [DllImport("advapi32.dll", EntryPoint = "LogonUser")]
        static extern bool LogonUser(String lpszUsername, String lpszDomain, String lpszPassword, int dwLogonType, int dwLogonProvider, ref IntPtr phToken);

        
        // form
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// btnBarMainNew_Click sets this visible before it opens the wizard, so the main tabs
        /// appear even if an earlier view had hidden them.
        /// </summary>
        private DevComponents.DotNetBar.TabControl tabControlMain;
        private DevComponents.DotNetBar.TabControlPanel tabGALsyncSettings;
        /// <summary>
        /// btnBarMainNew_Click shows this tab item and tabItemGALsyncPolicies each time it runs,
        /// before the wizard dialog opens.
        /// </summary>
        private DevComponents.DotNetBar.TabItem tabItemGALsyncSettings;
        private DevComponents.DotNetBar.TabControlPanel tabGALsyncPolicies;
        private DevComponents.DotNetBar.TabItem tabItemGALsyncPolicies;
        private DevComponents.DotNetBar.TabControlPanel tabGALsyncHelp;
        private DevComponents.DotNetBar.TabItem tabItemGALsyncHelp;
        private DevComponents.DotNetBar.TabControlPanel tabGALsyncSatus;
        private DevComponents.DotNetBar.TabItem tabItemGALsyncStatus;
        /// <summary>
        /// btnBarMainNew_Click clears policy just before its null check, so on that path this
        /// control is hidden. It is then docked to the bottom while it is still hidden.
        /// </summary>
        private DevComponents.DotNetBar.TabControl tabControlDetails;
        private DevComponents.DotNetBar.TabControlPanel tabDetailsPolisyType;
        private DevComponents.DotNetBar.TabItem tabItemDetailsPolicyType;
        private DevComponents.DotNetBar.TabItem tabItemDetailsActiveDirectoryExport;
        private DevComponents.DotNetBar.TabControlPanel tabDetailsCreateOUs;
        private DevComponents.DotNetBar.TabItem tabItemDetailsCreateOUs;
        private DevComponents.DotNetBar.TabControlPanel tabDetailsActiveDirectoryExport;
        private DevComponents.DotNetBar.ButtonItem buttonItem3;
        private DevComponents.DotNetBar.ButtonItem buttonItem2;
        private DevComponents.DotNetBar.ButtonItem buttonItem1;
        private DevComponents.DotNetBar.ButtonItem buttonItem4;
        private DevComponents.DotNetBar.DotNetBarManager dotNetBarManagerForm;
        private DevComponents.DotNetBar.DockSite dockSite4;
        private DevComponents.DotNetBar.DockSite dockSite1;
        private DevComponents.DotNetBar.DockSite dockSite2;
        private DevComponents.DotNetBar.DockSite dockSite3;
        private DevComponents.DotNetBar.DockSite dockSite5;
        private DevComponents.DotNetBar.DockSite dockSite6;
        private DevComponents.DotNetBar.DockSite dockSite7;
        private DevComponents.DotNetBar.Bar bar1;
        private DevComponents.DotNetBar.ButtonItem btnHBFile;
        private DevComponents.DotNetBar.DockSite dockSite8;
        /// <summary>
        /// btnHBFileClose_Click calls this form's Close. That raises FormClosing, where a handler
        /// can still cancel, and then FormClosed.
        /// </summary>
        private DevComponents.DotNetBar.ButtonItem btnHBFileClose;
        private DevComponents.DotNetBar.ButtonItem btnHBOptions;
        private DevComponents.DotNetBar.ButtonItem btnHBHelp;
        private DevComponents.AdvTree.Node node1;
        private DevComponents.AdvTree.Node node2;
        private DevComponents.DotNetBar.ButtonItem btnHBHelpAbout;
        private DevComponents.DotNetBar.Bar barFooter;
        private DevComponents.DotNetBar.ExpandableSplitter expandableSplitter1;
        private DevComponents.DotNetBar.PanelEx panelExMain;
        /// <summary>
        /// This splitter is shown and hidden together with tabControlDetails, and both end hidden
        /// after btnBarMainNew_Click.
        /// </summary>
        private DevComponents.DotNetBar.ExpandableSplitter expandableSplitter2;
        private DevComponents.DotNetBar.Bar barMain;
        /// <summary>
        /// After btnBarMainNew_Click, this is the only one of New, Delete, Clone, Run and Test that
        /// stays visible. Run and Test are set hidden twice on that path, once in the policy check
        /// and again in the final block, so both end hidden.
        /// </summary>
        private DevComponents.DotNetBar.ButtonItem btnBarMainNew;
        private DevComponents.DotNetBar.ButtonItem btnBarMainDelete;
        private DevComponents.DotNetBar.ButtonItem btnBarMainClone;
        private System.Windows.Forms.Panel panelHeader;
        private DevComponents.DotNetBar.ButtonX btnHeaderCancel;
        private DevComponents.DotNetBar.ButtonX btnHeaderSave;
        /// <summary>
        /// btnBarMainNew_Click copies the text of the selected advTreeMain node into this label and
        /// that node's image into lblHeaderIcon.
        /// </summary>
        private System.Windows.Forms.Label lblHeader;
        private DevComponents.DotNetBar.TabControlPanel tabDetailsGeneral;
        private DevComponents.DotNetBar.TabItem tabItemDetailsGeneral;
        private DevComponents.DotNetBar.PanelEx pnDetailsGeneral;
        private System.Windows.Forms.Label lblHeaderIcon;
        private DevComponents.DotNetBar.Controls.ListViewEx lvPolicies;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        /// <summary>
        /// btnBarMainNew_Click reads SelectedNode from this tree with no null check. If it is null,
        /// the access throws and the inner catch logs it under 10059. The rest of that block's
        /// visibility changes are then skipped, but barMain is still recalculated, the wizard still
        /// opens and getPolicies still runs.
        /// </summary>
        private DevComponents.AdvTree.AdvTree advTreeMain;
        private DevComponents.AdvTree.Node nodeTestDataTool;
        private DevComponents.AdvTree.Node nodeCreatePolicies;
        private DevComponents.AdvTree.Node nodePolice1;
        private DevComponents.AdvTree.Node nodeChangePolicies;
        private DevComponents.AdvTree.NodeConnector nodeConnector1;
        private DevComponents.DotNetBar.ElementStyle elementStyle1;
        private DevComponents.DotNetBar.PanelEx pnPolicyType;
        private DevComponents.DotNetBar.TabControlPanel tabDetailsCreateUser;
        private DevComponents.DotNetBar.TabItem tabItemDetailsCreateUser;
        private DevComponents.DotNetBar.LabelItem lblFooterRunAs;
        private DevComponents.DotNetBar.LabelItem lblFooterCurrentUser;
        private DevComponents.DotNetBar.ButtonItem btnBarMainRun;
        private DevComponents.DotNetBar.TabControlPanel tabDetailsRun;
        private DevComponents.DotNetBar.TabItem tabItemDetailsRun;
        private DevComponents.DotNetBar.PanelEx pnRun;
        private DevComponents.DotNetBar.ButtonItem btnBarMainStop;
        /// <summary>
        /// Public, unlike most controls here, so code outside this class can reach it. A Windows
        /// Forms timer raises Tick on the UI thread, so its handler may update controls without
        /// Invoke, but a slow handler freezes the window while it runs.
        /// </summary>
        public System.Windows.Forms.Timer timerThreadWatch;
        private DevComponents.DotNetBar.LabelX lblCreatedUser;
        private DevComponents.DotNetBar.LabelX lblMessage;
        private DevComponents.DotNetBar.TabControlPanel TabDetailsRootDirectoryCreate;
        private DevComponents.DotNetBar.TabItem tabItemDetailsRootDirectoryCreate;
        private DevComponents.DotNetBar.PanelEx pnActiveDirectoryExport;
        private DevComponents.DotNetBar.LabelX labelX18;
        private DevComponents.DotNetBar.Controls.ListViewEx lvADObjects;
        private DevComponents.DotNetBar.ButtonX btnADProperties;
        private DevComponents.DotNetBar.ButtonX btnADChoose;
        private DevComponents.DotNetBar.ButtonX btnADRemove;
        private DevComponents.DotNetBar.ButtonX btnADSearch;
        private DevComponents.DotNetBar.PanelEx pnRootDirectoryCreate;
        private DevComponents.DotNetBar.ButtonX btnADChooseImport;
        private DevComponents.DotNetBar.ButtonItem btnHBOptionsSettings;
        private DevComponents.DotNetBar.ButtonItem btnHBFileSave;
        private DevComponents.DotNetBar.TabControlPanel tabScheduleMonthly;
        private DevComponents.DotNetBar.PanelEx pnScheduleMonthly;
        /// <summary>
        /// The checkboxes chkSchedule1 to chkSchedule28 are declared out of numeric order here, so
        /// find each one by the number in its name, not by its position in this list.
        /// </summary>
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
        private DevComponents.DotNetBar.Controls.CheckBoxX chkSchedule4;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkSchedule7;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkSchedule3;
        private DevComponents.DotNetBar.LabelX lblMonthlyMinutes;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkSchedule6;
        private DevComponents.Editors.IntegerInput iinputMonthlyMinutes;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkSchedule2;
        private DevComponents.DotNetBar.LabelX lblMonthlyHour;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkSchedule5;
        private DevComponents.Editors.IntegerInput iinputMonthlyHour;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkSchedule1;
        private DevComponents.DotNetBar.PanelEx pnGALsyncLogging;
        /// <summary>
        /// loadLogsListView adds one item per ReportDataView row. Each item has an empty first
        /// column for the status icon, followed by twelve sub-items in this order: policyname,
        /// policyfile, direction, starttime, operation, errors, analysed, add, edit, delete,
        /// freebusy, logfile. That makes thirteen columns in all.
        /// </summary>
        private DevComponents.DotNetBar.Controls.ListViewEx lvGALsyncLoggingMain;
        private DevComponents.DotNetBar.Bar barGALsyncLogging;
        private DevComponents.DotNetBar.LabelX lblCreatedOus;
        private DevComponents.DotNetBar.LabelX lblCreatedGroups;
        private DevComponents.DotNetBar.LabelX lblRunPolicyDelete;
        private DevComponents.DotNetBar.LabelX lblRunPolicyEdit;
        /// <summary>
        /// Public, so code outside this class can reach this button. Renaming it or narrowing its
        /// access affects those callers.
        /// </summary>
        public DevComponents.DotNetBar.ButtonItem btnBarMainClose;
        private DevComponents.DotNetBar.LabelX lblRunSummary;
        private DevComponents.DotNetBar.LabelItem lblBarLogFilter;
        /// <summary>
        /// filterResults compares the selected item's ToString text with seven fixed captions: Last
        /// 10 minutes, Today, Yesterday, Last hour, Last week, Last month and Last year. No
        /// selection, or a caption that matches none of them, adds no time restriction, so the item
        /// texts must match those strings exactly. For example, at 15:30 on day 10 of a month, Last
        /// 10 minutes keeps rows from 15:20 onward, while Last week keeps rows from midnight of day
        /// 3 onward.
        /// </summary>
        private DevComponents.DotNetBar.ComboBoxItem cboBarLogFilterDate;
        private DevComponents.Editors.ComboItem comboItem1;
        private DevComponents.Editors.ComboItem comboItem2;
        private DevComponents.Editors.ComboItem comboItem3;
        private DevComponents.Editors.ComboItem comboItem4;
        private DevComponents.Editors.ComboItem comboItem5;
        private DevComponents.Editors.ComboItem comboItem6;
        private DevComponents.Editors.ComboItem comboItem7;
        private DevComponents.Editors.ComboItem comboItem8;
        private DevComponents.DotNetBar.LabelX lblErrors;
        private DevComponents.Editors.IntegerInput iinputSettingsLoggingDays;
        private DevComponents.DotNetBar.LabelItem lblBarLogHide;
        /// <summary>
        /// When checked, filterResults adds icon&lt;&gt;'completed', which hides the rows that
        /// loadLogsListView would show with image index 2. With all three hide buttons checked, the
        /// filter reads icon&lt;&gt;'errors' AND icon&lt;&gt;'canceled' AND
        /// icon&lt;&gt;'completed', so only rows with some other icon value remain.
        /// </summary>
        private DevComponents.DotNetBar.ButtonItem btnBarLogCompleted;
        /// <summary>
        /// When checked, rows whose icon is canceled, which get image index 3 in the list, are
        /// filtered out.
        /// </summary>
        private DevComponents.DotNetBar.ButtonItem btnBarLogCanceled;
        /// <summary>
        /// When checked, rows whose icon is errors, which get image index 1 in the list, are
        /// filtered out. This clause is built first, so it opens the combined filter string.
        /// </summary>
        private DevComponents.DotNetBar.ButtonItem btnBarLogErrors;
        private DevComponents.DotNetBar.ButtonItem btnBarLogRefresh;
        private DevComponents.DotNetBar.ButtonItem btnHBOptionsStatus;
        private DevComponents.DotNetBar.LabelItem lblFooterSpace;
        private DevComponents.DotNetBar.LabelItem lblBarLogSpace1;
        private DevComponents.DotNetBar.LabelItem lblBarLogSpace2;
        /// <summary>
        /// This is also a Windows Forms timer, so its Tick runs on the UI thread and any work in
        /// its handler holds up the window until it returns.
        /// </summary>
        private System.Windows.Forms.Timer timerServiceWatch;
        private DevComponents.DotNetBar.LabelItem lblFooterService;
        private DevComponents.DotNetBar.Bar lblBarLogSpace3;
        private DevComponents.DotNetBar.LabelItem lblBarLog2RetainStatus;
        private DevComponents.DotNetBar.ControlContainerItem controlContainerItem1;
        private DevComponents.DotNetBar.LabelItem lblBarLog2RetainStatus2;
        private DevComponents.DotNetBar.LabelItem lblBarLogSpace4;
        private DevComponents.DotNetBar.LabelItem lblSettingsLoggingFolder;
        private DevComponents.DotNetBar.SuperTooltip superTooltip1;
        private DevComponents.DotNetBar.ButtonItem btnBarMainTest;
        private DevComponents.DotNetBar.TabControlPanel tabDetailsTestPolicy;
        private DevComponents.DotNetBar.PanelEx pnTestPolicy;
        private DevComponents.DotNetBar.TabItem tabItemDetailsTestPolicy;
        private DevComponents.DotNetBar.LabelX lblFinishNotUsed;
        private DevComponents.DotNetBar.LabelX lblFinishOk;
        private DevComponents.DotNetBar.LabelX lblFinishError;
        private DevComponents.DotNetBar.Controls.ListViewEx lvPolicyTest;
        private DevComponents.DotNetBar.LabelItem labelItem1;
        private DevComponents.DotNetBar.LabelX lblTipGeneralDescription;
        private DevComponents.DotNetBar.LabelX lblTipGeneralPolicyName;
        private DevComponents.DotNetBar.LabelX labelX14;
        private DevComponents.DotNetBar.LabelX lblGeneralDescription;
        private DevComponents.DotNetBar.Controls.TextBoxX txtGeneralDescription;
        private DevComponents.DotNetBar.LabelX lblGeneralPolicy;
        private DevComponents.DotNetBar.Controls.TextBoxX txtGeneralName;
        private DevComponents.DotNetBar.LabelX lblTipPolicyTypeChange;
        private DevComponents.DotNetBar.LabelX lblTipPolicyTypeCreate;
        private DevComponents.DotNetBar.LabelX lblSyncMode01;
        private DevComponents.DotNetBar.LabelX lbPolicyType;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkPolicyTypeChange;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkPolicyTypeCreate;
        private DevComponents.DotNetBar.LabelX lblDirectory01i;
        private DevComponents.DotNetBar.LabelX lblTipDirectoryChooseOu;
        private DevComponents.DotNetBar.ButtonItem btnHBHelpHelp;
        private DevComponents.DotNetBar.LabelItem lblFooterSpace2;
        private DevComponents.DotNetBar.LabelItem lblFooterSupport;
        private DevComponents.DotNetBar.Controls.GroupPanel pgPanelRootOu;
        private DevComponents.DotNetBar.LabelX lblImportOUName;
        private DevComponents.DotNetBar.LabelX lblImportOUDistinguishedName;
        private DevComponents.DotNetBar.LabelItem lblFooterTrial;
        private DevComponents.DotNetBar.PanelEx pnGALsyncHelp;
        private DevComponents.DotNetBar.LabelItem lblFooterSpace4;
        private DevComponents.DotNetBar.LabelItem lblFooterRunAsService;
        private DevComponents.DotNetBar.LabelItem lblFooterCurrentUserService;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.LabelX lblRunSummary01i;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.DotNetBar.ButtonItem btnBarMainStatus;
        private DevComponents.DotNetBar.LabelX labelX15;
        private DevComponents.DotNetBar.LabelX labelX22;
        private DevComponents.DotNetBar.LabelX labelX32;
        private DevComponents.DotNetBar.LabelX labelX13;
        private DevComponents.DotNetBar.LabelX labelX7;
        private DevComponents.DotNetBar.LabelX labelX8;
        private DevComponents.DotNetBar.LabelX labelX34;
        private DevComponents.DotNetBar.LabelX labelX35;
        private DevComponents.DotNetBar.LabelX labelX36;
        private DevComponents.DotNetBar.LabelItem lblBarLogPolicy;
        /// <summary>
        /// filterResults matches the selected text exactly against policyname, doubling any single
        /// quote to keep the filter expression valid. For example, A'B becomes policyname = 'A''B'.
        /// No selection, or empty text, adds no policy clause.
        /// </summary>
        private DevComponents.DotNetBar.ComboBoxItem cboBarLogPolicy;
        private DevComponents.DotNetBar.ButtonX btnADSettingsImport;
        private DevComponents.DotNetBar.StyleManager styleManager1;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cboMultitimesMonthly;
        private DevComponents.DotNetBar.LabelX labelX39;
        private DevComponents.DotNetBar.LabelX lblRunPolicyFreeBusy;
        private DevComponents.DotNetBar.LabelX labelX44;
        private DevComponents.DotNetBar.LabelX labelX45;
        private DevComponents.Editors.IntegerInput iinputMonthlyMinutesEndTime;
        private DevComponents.DotNetBar.LabelX labelX46;
        private DevComponents.Editors.IntegerInput iinputMonthlyHourEndTime;
        private DevComponents.DotNetBar.ButtonItem btnHBActionExportConfig;
        private DevComponents.DotNetBar.ButtonItem btnHBAction;
        private DevComponents.DotNetBar.ButtonItem btnHBActionCreatePolicy;
        private DevComponents.DotNetBar.ButtonItem btnHBActionExportLog;
        private DevComponents.DotNetBar.ButtonItem btnHBActionConfigurateService;
        private DevComponents.DotNetBar.ButtonItem btnHBActionImportConfig;
        private DevComponents.DotNetBar.ButtonItem btnHBActionImportLog;
        private DevComponents.DotNetBar.ButtonItem btnBarMainObjectCounter;
        private System.Windows.Forms.ImageList imageListForm;
        private System.Windows.Forms.ImageList imageListPolicyTest;
        private DevComponents.DotNetBar.ButtonX btnTestPublicFolder;
        private DevComponents.DotNetBar.LabelX lblRunPolicyEditManager;
        private DevComponents.DotNetBar.LabelX lblRunPolicyAnalysedManager;
        private DevComponents.DotNetBar.LabelX lblCreatedContacts;
        private DevComponents.DotNetBar.TabControlPanel tabGALsyncExchange;
        private DevComponents.DotNetBar.PanelEx pnGALsyncExchange;
        private DevComponents.DotNetBar.TabItem tabItemGALsyncExchange;
        private DevComponents.DotNetBar.LabelX lblSettingUsername01i;
        private DevComponents.DotNetBar.LabelX lblSettingExchangeServer01i;
        private DevComponents.DotNetBar.LabelX lblSettingCheckName;
        private DevComponents.DotNetBar.ButtonX btnSettingCheckName;
        private DevComponents.DotNetBar.Controls.TextBoxX txtSettingUsername;
        private DevComponents.DotNetBar.LabelX lblSettingUsername;
        private DevComponents.DotNetBar.Controls.TextBoxX txtSettingExchangeServer;
        private DevComponents.DotNetBar.LabelX lblSettingExchangeServer;
        private DevComponents.DotNetBar.TabControlPanel tabGALsyncGlobalCatalog;
        private DevComponents.DotNetBar.TabItem tabItemGALsyncGlobalCatalog;
        private DevComponents.DotNetBar.PanelEx pnGALsyncGlobalCatalog;
        private DevComponents.AdvTree.AdvTree advTreeADGlobalCatalog;
        private DevComponents.AdvTree.NodeConnector nodeConnector2;
        private DevComponents.DotNetBar.ElementStyle elementStyle2;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkSettingsChooseGC;
        private System.Windows.Forms.ImageList imageListGlobalCatalog;
        private DevComponents.DotNetBar.LabelX lblSettingsChooseGCLoading;
        private DevComponents.DotNetBar.LabelX lblSettingsChooseGCName;
        private DevComponents.DotNetBar.LabelX labelX49;
        private DevComponents.DotNetBar.LabelX lblSettingsChooseGCMyLocation;
        private DevComponents.DotNetBar.ButtonX btnADSettingsExport;
        private DevComponents.DotNetBar.Controls.GroupPanel gpSelectObjectTypes;
        private DevComponents.DotNetBar.LabelX lblTipDirectoryChooseObjectTypes;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkCreateContacts;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkCreateGroups;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkCreateUSer;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkCreateOus;
        private DevComponents.DotNetBar.Controls.GroupPanel gpCreateOUs;
        private DevComponents.DotNetBar.LabelX lblTipCreateOuDepth;
        private DevComponents.DotNetBar.LabelX lbOUdepth;
        private DevComponents.Editors.IntegerInput iinputOUdepth;
        private DevComponents.DotNetBar.LabelX lblTipCreateOuNumber;
        private DevComponents.DotNetBar.LabelX lbOUNumber;
        private DevComponents.Editors.IntegerInput iinputOuNumber;
        private DevComponents.DotNetBar.TabControlPanel tabDetailsCreateCOntacts;
        private DevComponents.DotNetBar.TabItem tabItemDetailsCreateContacts;
        private DevComponents.DotNetBar.Controls.GroupPanel gpCreateContacts;
        private DevComponents.DotNetBar.LabelX lblTipCreateContactsProperties;
        private DevComponents.DotNetBar.ButtonX btnContactProperties;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkContactDeepestOUs;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkContactOUAndSubOus;
        private DevComponents.DotNetBar.LabelX lblTipCreateContactsDepth;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkContactThisOU;
        private DevComponents.DotNetBar.LabelX lbContactsManagerNumber;
        private DevComponents.Editors.IntegerInput iinputContactsManagerNumber;
        private DevComponents.DotNetBar.LabelX lblTipCreateContactsNumber;
        private DevComponents.DotNetBar.LabelX lbContactsNumber;
        private DevComponents.Editors.IntegerInput iinputContactsNumber;
        private DevComponents.DotNetBar.TabControlPanel tabDetailsCreateGroups;
        private DevComponents.DotNetBar.Controls.GroupPanel gpCreateGroups;
        private DevComponents.DotNetBar.TabItem tabItemDetailsCreateGroups;
        private DevComponents.DotNetBar.LabelX lblCreatedGroupCounter;
        private DevComponents.DotNetBar.LabelX lblCreatedContactsCounter;
        private DevComponents.DotNetBar.LabelX lblCreatedUserCounter;
        private DevComponents.DotNetBar.LabelX lblCreatedOusCounter;
        private DevComponents.DotNetBar.LabelX lblErrorCounter;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkGroupCreateNewGroups;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkGroupCreateNewContacts;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkGroupCreateNewUsers;
        private DevComponents.DotNetBar.LabelX lblTipCreateGroupsNewUser;
        private DevComponents.DotNetBar.LabelX lblTipCreateGroupsNewContacts;
        private DevComponents.DotNetBar.LabelX lbGroupMemberGroups;
        private DevComponents.DotNetBar.LabelX lbGroupMemberContacts;
        private DevComponents.Editors.IntegerInput iinputGroupMemberGroups;
        private DevComponents.Editors.IntegerInput iinputGroupMemberContacts;
        private DevComponents.DotNetBar.LabelX lbGroupMemberHeader;
        private DevComponents.DotNetBar.LabelX lbGroupMemberUser;
        private DevComponents.Editors.IntegerInput iinputGroupMemberUser;
        private DevComponents.DotNetBar.LabelX lblTipCreateGroupsNumber;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkGroupDeepestOUs;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkGroupThisAndSubOUs;
        private DevComponents.DotNetBar.LabelX lblTipCreateGroupsNewGroups;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkGroupThisOU;
        private DevComponents.DotNetBar.LabelX lbGroupsNumber;
        private DevComponents.Editors.IntegerInput iInputGroupsNumberLocal;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkGroupTypeRandom;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkGroupTypeDistribution;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkGroupTypeSecurity;
        private DevComponents.DotNetBar.LabelX lbGroupsNumbersUniversal;
        private DevComponents.DotNetBar.LabelX lbGroupsNumbersGlobal;
        private DevComponents.Editors.IntegerInput iInputGroupsNumberUniversal;
        private DevComponents.Editors.IntegerInput iInputGroupsNumberGlobal;
        private DevComponents.DotNetBar.LabelX lbGroupsNumbersLocal;
        private DevComponents.DotNetBar.LabelX labelX26;
        private DevComponents.DotNetBar.LabelX lbGroupType;
        private DevComponents.DotNetBar.LabelX lblFilledGroups;
        private DevComponents.DotNetBar.LabelX lblFilledGroupCounter;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkGroupGroupMembershipTreeDeepRandom;
        private DevComponents.DotNetBar.LabelX labelX27;
        private DevComponents.Editors.IntegerInput iinputGroupGroupMembershipTreeDeep;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel1;
        private DevComponents.DotNetBar.TabItem tabItemDetailsChangePropSecurityAttrib;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel2;
        private DevComponents.DotNetBar.TabItem tabItemDetailsChangePropObjects;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel3;
        private DevComponents.DotNetBar.TabItem tabItemDetailsChangePropProperties;
        private DevComponents.DotNetBar.Controls.GroupPanel gpChangePropChooseProperties;
        private DevComponents.DotNetBar.ButtonX butChangePropAddProperty;
        private DevComponents.DotNetBar.Controls.ListViewEx lvChangeProperties;
        private DevComponents.DotNetBar.LabelX lbChangePropertyList;
        private DevComponents.DotNetBar.Controls.ListViewEx lvChangePropertyList;
        private DevComponents.DotNetBar.LabelX lbChangePropsPropertylist;
        private DevComponents.DotNetBar.Controls.GroupPanel gpChangePropSecHeader;
        private DevComponents.DotNetBar.LabelX lbChangePropSecProperty;
        private DevComponents.DotNetBar.Controls.ListViewEx lvChangePolicyNames;
        private DevComponents.DotNetBar.LabelX lbChangePropSecHeader;
        private DevComponents.DotNetBar.LabelX lbChangePropSecAttrib;
        private DevComponents.DotNetBar.Controls.TextBoxX txtChangeSecurityProperty;
        private DevComponents.DotNetBar.Controls.TextBoxX txtChangeSecurityName;
        private DevComponents.DotNetBar.Controls.GroupPanel gpChangePropObjects;
        private DevComponents.DotNetBar.PanelEx panelEx4;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkChangePropAbsoluteGroups;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkChangePropRelativeGroups;
        private DevComponents.DotNetBar.PanelEx panelEx3;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkChangePropAbsoluteContacts;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkChangePropRelativeContact;
        private DevComponents.DotNetBar.PanelEx panelEx2;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkChangePropAbsoluteUser;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkChangePropRelativeUser;
        private DevComponents.DotNetBar.LabelX lbChangePropModifyObjectsHeader;
        private DevComponents.DotNetBar.LabelX lbChangePropModifyObjectsGroupFound;
        private DevComponents.DotNetBar.LabelX lbChangePropModifyObjectsContactFound;
        private DevComponents.DotNetBar.LabelX lbChangePropModifyObjectsUserFound;
        private DevComponents.DotNetBar.LabelX lbChangePropUsers;
        private DevComponents.DotNetBar.LabelX lbChangePropGroups;
        private DevComponents.DotNetBar.LabelX lbChangePropContacts;
        private DevComponents.Editors.IntegerInput iInputChangePropsGroups;
        private DevComponents.Editors.IntegerInput iInputChangePropsContacts;
        private DevComponents.Editors.IntegerInput iInputChangePropsUsers;
        private DevComponents.DotNetBar.ButtonX butChangePropDelProperty;
        private DevComponents.DotNetBar.ButtonX butChangePropModProperty;
        private DevComponents.DotNetBar.PanelEx panelEx5;
        private DevComponents.DotNetBar.LabelX lblChangePropSecAttribValueSTT;
        private DevComponents.DotNetBar.LabelX lblChangePropSecAttribNameSTT;
        private DevComponents.DotNetBar.LabelX lblChangePropObjectsGroupSTT;
        private DevComponents.DotNetBar.LabelX lblChangePropObjectsContactSTT;
        private DevComponents.DotNetBar.LabelX lblChangePropObjectsUserSTT;
        private DevComponents.DotNetBar.LabelX lblChangePropPropertiesAddSTT;
        private DevComponents.DotNetBar.LabelX lblChangePropPropertiesChangeSTT;
        private DevComponents.DotNetBar.LabelX lblChangePropSecAttribReplaceSTT;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkChangePropSecReplace;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel4;
        private DevComponents.DotNetBar.TabItem tabItemDetailsDeleteObjects;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private DevComponents.DotNetBar.LabelX labelX28;
        private DevComponents.DotNetBar.PanelEx panelEx8;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkDeleteOUsAbsolute;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkDeleteOUsRelative;
        private DevComponents.DotNetBar.LabelX lblDeleteObjectsOUsInfo;
        private DevComponents.DotNetBar.LabelX lblDeleteObjectsOUs;
        private DevComponents.Editors.IntegerInput iInputDeleteOUs;
        private DevComponents.DotNetBar.LabelX labelX29;
        private DevComponents.DotNetBar.PanelEx panelEx6;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkDeleteGroupsAbsolute;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkDeleteGroupsRelative;
        private DevComponents.DotNetBar.LabelX labelX33;
        private DevComponents.DotNetBar.PanelEx panelEx7;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkDeleteContactsAbsolute;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkDeleteContactsRelative;
        private DevComponents.DotNetBar.LabelX labelX38;
        private DevComponents.DotNetBar.PanelEx panelEx9;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkDeleteUsersAbsolute;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkDeleteUsersRelative;
        private DevComponents.DotNetBar.LabelX labelX40;
        private DevComponents.DotNetBar.LabelX lblDeleteObjectsGroupsInfo;
        private DevComponents.DotNetBar.LabelX lblDeleteObjectsContactsInfo;
        private DevComponents.DotNetBar.LabelX lblDeleteObjectsUsersInfo;
        private DevComponents.DotNetBar.LabelX lblDeleteObjectsUsers;
        private DevComponents.DotNetBar.LabelX lblDeleteObjectsGroups;
        private DevComponents.DotNetBar.LabelX lblDeleteObjectsContacts;
        private DevComponents.Editors.IntegerInput iInputDeleteGroups;
        private DevComponents.Editors.IntegerInput iInputDeleteContacts;
        private DevComponents.Editors.IntegerInput iInputDeleteUsers;
        private DevComponents.DotNetBar.LabelX lblTipPolicyTypeDelete;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkPolicyTypeDelete;
        private DevComponents.DotNetBar.LabelX lblSubMessage;
        private UsrCtrSpecialSettings usrCtrSpecialSettings1;
        private DevComponents.DotNetBar.TabControlPanel tabLoggingSettings;
        private DevComponents.DotNetBar.TabItem tabItemLoggingSettings;
        private usrConLoggerSettings usrConLoggerSettings1;
        private DevComponents.Editors.IntegerInput iinputContactsManagedNumber;
        private DevComponents.AdvTree.Node nodeDeletePolicies;
        private usrCtrCreateUser usrCtrCreateUser1;
        private DevComponents.DotNetBar.TabControlPanel tabDetailsCreateUserExchangeSettings;
        private DevComponents.DotNetBar.TabItem tabItemDetailsCreateUserExchangeSettings;
        private usrCtrExchangeSettings usrCtrExchangeSettings1;
        private DevComponents.DotNetBar.LabelX lblTipCreateContactsMailOption;
        private DevComponents.DotNetBar.LabelX labelX10;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.PanelEx panelEx11;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkContactMailEnabled;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkContactNoMail;
        private DevComponents.DotNetBar.LabelX labelX11;
        private DevComponents.DotNetBar.PanelEx panelEx10;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkGroupMailEnabled;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkGroupNoMail;
        private DevComponents.DotNetBar.LabelX lblCreatedmailboxesCounter;
        private DevComponents.DotNetBar.LabelX lblCreatedMailboxes;
        private DevComponents.DotNetBar.LabelX lblTipCreateContactsManaged;
        private DevComponents.DotNetBar.LabelX lblTipCreateContactsManager;
        private DevComponents.DotNetBar.LabelX lblTipCreateGroupsGtoGDeep;
        /// <summary>
        /// loadLogsListView replaces this field and the other two group fields with new instances
        /// on every call. It adds them in the order export, import, delete, which is the order the
        /// list shows them in.
        /// </summary>
        private ListViewGroup exportgroup;
        private ListViewGroup importgroup;
        /// <summary>
        /// loadLogsListView adds this group to the list but puts rows only into importgroup and
        /// exportgroup, so this group gets no items from that method. Unlike those two, its header
        /// alignment is left at the default.
        /// </summary>
        private ListViewGroup deletegroup;
        private DevComponents.DotNetBar.Controls.GroupPanel gpGeneralExchangeLanguages;
        private DevComponents.DotNetBar.PanelEx panelEx14;
        private DevComponents.DotNetBar.PanelEx panelEx19;
    }
}
