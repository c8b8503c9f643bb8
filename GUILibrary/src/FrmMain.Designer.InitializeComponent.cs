/*
 * Creates all of the main form's controls and suspends their layout, then sets up the main tab
 * control and the log filter bar before calling eight more setup parts in order.
 */
using DevComponents.AdvTree;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Security;
using System.ServiceProcess;
using System.Threading;
using System.Windows.Forms;

namespace GUILibrary
{
    public partial class FrmMain : Office2007Form
    {
        /// <summary>
        /// Every control is constructed before any is configured, so that cross-references such as
        /// AttachedControl, TabItem and SmallImageList always point to objects that already exist.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMain));
            this.tabControlMain = new DevComponents.DotNetBar.TabControl();
            this.tabGALsyncSettings = new DevComponents.DotNetBar.TabControlPanel();
            this.usrCtrSpecialSettings1 = new UsrCtrSpecialSettings();
            this.tabItemGALsyncSettings = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabGALsyncSatus = new DevComponents.DotNetBar.TabControlPanel();
            this.pnGALsyncLogging = new DevComponents.DotNetBar.PanelEx();
            this.lvGALsyncLoggingMain = new DevComponents.DotNetBar.Controls.ListViewEx();
            this.imageListForm = new System.Windows.Forms.ImageList(this.components);
            this.lblBarLogSpace3 = new DevComponents.DotNetBar.Bar();
            this.iinputSettingsLoggingDays = new DevComponents.Editors.IntegerInput();
            this.lblBarLog2RetainStatus = new DevComponents.DotNetBar.LabelItem();
            this.controlContainerItem1 = new DevComponents.DotNetBar.ControlContainerItem();
            this.lblBarLog2RetainStatus2 = new DevComponents.DotNetBar.LabelItem();
            this.labelItem1 = new DevComponents.DotNetBar.LabelItem();
            this.lblBarLogSpace4 = new DevComponents.DotNetBar.LabelItem();
            this.lblSettingsLoggingFolder = new DevComponents.DotNetBar.LabelItem();
            this.barGALsyncLogging = new DevComponents.DotNetBar.Bar();
            this.lblBarLogFilter = new DevComponents.DotNetBar.LabelItem();
            this.cboBarLogFilterDate = new DevComponents.DotNetBar.ComboBoxItem();
            this.comboItem1 = new DevComponents.Editors.ComboItem();
            this.comboItem2 = new DevComponents.Editors.ComboItem();
            this.comboItem3 = new DevComponents.Editors.ComboItem();
            this.comboItem4 = new DevComponents.Editors.ComboItem();
            this.comboItem5 = new DevComponents.Editors.ComboItem();
            this.comboItem6 = new DevComponents.Editors.ComboItem();
            this.comboItem7 = new DevComponents.Editors.ComboItem();
            this.comboItem8 = new DevComponents.Editors.ComboItem();
            this.lblBarLogPolicy = new DevComponents.DotNetBar.LabelItem();
            this.cboBarLogPolicy = new DevComponents.DotNetBar.ComboBoxItem();
            this.lblBarLogSpace1 = new DevComponents.DotNetBar.LabelItem();
            this.lblBarLogHide = new DevComponents.DotNetBar.LabelItem();
            this.btnBarLogCompleted = new DevComponents.DotNetBar.ButtonItem();
            this.btnBarLogCanceled = new DevComponents.DotNetBar.ButtonItem();
            this.btnBarLogErrors = new DevComponents.DotNetBar.ButtonItem();
            this.lblBarLogSpace2 = new DevComponents.DotNetBar.LabelItem();
            this.btnBarLogRefresh = new DevComponents.DotNetBar.ButtonItem();
            this.tabItemGALsyncStatus = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabGALsyncHelp = new DevComponents.DotNetBar.TabControlPanel();
            this.pnGALsyncHelp = new DevComponents.DotNetBar.PanelEx();
            this.labelX34 = new DevComponents.DotNetBar.LabelX();
            this.labelX35 = new DevComponents.DotNetBar.LabelX();
            this.labelX36 = new DevComponents.DotNetBar.LabelX();
            this.labelX15 = new DevComponents.DotNetBar.LabelX();
            this.labelX22 = new DevComponents.DotNetBar.LabelX();
            this.labelX32 = new DevComponents.DotNetBar.LabelX();
            this.labelX13 = new DevComponents.DotNetBar.LabelX();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.tabItemGALsyncHelp = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabLoggingSettings = new DevComponents.DotNetBar.TabControlPanel();
            this.usrConLoggerSettings1 = new usrConLoggerSettings();
            this.tabItemLoggingSettings = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabGALsyncPolicies = new DevComponents.DotNetBar.TabControlPanel();
            this.lvPolicies = new DevComponents.DotNetBar.Controls.ListViewEx();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.tabItemGALsyncPolicies = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabGALsyncExchange = new DevComponents.DotNetBar.TabControlPanel();
            this.pnGALsyncExchange = new DevComponents.DotNetBar.PanelEx();
            this.lblSettingUsername01i = new DevComponents.DotNetBar.LabelX();
            this.lblSettingExchangeServer01i = new DevComponents.DotNetBar.LabelX();
            this.lblSettingCheckName = new DevComponents.DotNetBar.LabelX();
            this.btnSettingCheckName = new DevComponents.DotNetBar.ButtonX();
            this.txtSettingUsername = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lblSettingUsername = new DevComponents.DotNetBar.LabelX();
            this.txtSettingExchangeServer = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lblSettingExchangeServer = new DevComponents.DotNetBar.LabelX();
            this.tabItemGALsyncExchange = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabGALsyncGlobalCatalog = new DevComponents.DotNetBar.TabControlPanel();
            this.pnGALsyncGlobalCatalog = new DevComponents.DotNetBar.PanelEx();
            this.lblSettingsChooseGCMyLocation = new DevComponents.DotNetBar.LabelX();
            this.labelX49 = new DevComponents.DotNetBar.LabelX();
            this.lblSettingsChooseGCName = new DevComponents.DotNetBar.LabelX();
            this.lblSettingsChooseGCLoading = new DevComponents.DotNetBar.LabelX();
            this.advTreeADGlobalCatalog = new DevComponents.AdvTree.AdvTree();
            this.nodeConnector2 = new DevComponents.AdvTree.NodeConnector();
            this.elementStyle2 = new DevComponents.DotNetBar.ElementStyle();
            this.chkSettingsChooseGC = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.tabItemGALsyncGlobalCatalog = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControlDetails = new DevComponents.DotNetBar.TabControl();
            this.tabDetailsGeneral = new DevComponents.DotNetBar.TabControlPanel();
            this.pnDetailsGeneral = new DevComponents.DotNetBar.PanelEx();
            this.lblTipGeneralDescription = new DevComponents.DotNetBar.LabelX();
            this.lblTipGeneralPolicyName = new DevComponents.DotNetBar.LabelX();
            this.labelX14 = new DevComponents.DotNetBar.LabelX();
            this.lblGeneralDescription = new DevComponents.DotNetBar.LabelX();
            this.txtGeneralDescription = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lblGeneralPolicy = new DevComponents.DotNetBar.LabelX();
            this.txtGeneralName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.tabItemDetailsGeneral = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabDetailsCreateGroups = new DevComponents.DotNetBar.TabControlPanel();
            this.gpCreateGroups = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.lblTipCreateGroupsGtoGDeep = new DevComponents.DotNetBar.LabelX();
            this.labelX11 = new DevComponents.DotNetBar.LabelX();
            this.panelEx10 = new DevComponents.DotNetBar.PanelEx();
            this.chkGroupMailEnabled = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkGroupNoMail = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.labelX26 = new DevComponents.DotNetBar.LabelX();
            this.lbGroupType = new DevComponents.DotNetBar.LabelX();
            this.lbGroupsNumbersLocal = new DevComponents.DotNetBar.LabelX();
            this.lbGroupsNumbersUniversal = new DevComponents.DotNetBar.LabelX();
            this.lbGroupsNumbersGlobal = new DevComponents.DotNetBar.LabelX();
            this.iInputGroupsNumberUniversal = new DevComponents.Editors.IntegerInput();
            this.iInputGroupsNumberGlobal = new DevComponents.Editors.IntegerInput();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.chkGroupTypeRandom = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkGroupTypeDistribution = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkGroupTypeSecurity = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkGroupGroupMembershipTreeDeepRandom = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkGroupCreateNewGroups = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkGroupCreateNewContacts = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkGroupCreateNewUsers = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.lblTipCreateGroupsNewUser = new DevComponents.DotNetBar.LabelX();
            this.lblTipCreateGroupsNewContacts = new DevComponents.DotNetBar.LabelX();
            this.labelX27 = new DevComponents.DotNetBar.LabelX();
            this.lbGroupMemberGroups = new DevComponents.DotNetBar.LabelX();
            this.lbGroupMemberContacts = new DevComponents.DotNetBar.LabelX();
            this.iinputGroupGroupMembershipTreeDeep = new DevComponents.Editors.IntegerInput();
            this.iinputGroupMemberGroups = new DevComponents.Editors.IntegerInput();
            this.iinputGroupMemberContacts = new DevComponents.Editors.IntegerInput();
            this.lbGroupMemberHeader = new DevComponents.DotNetBar.LabelX();
            this.lbGroupMemberUser = new DevComponents.DotNetBar.LabelX();
            this.iinputGroupMemberUser = new DevComponents.Editors.IntegerInput();
            this.lblTipCreateGroupsNumber = new DevComponents.DotNetBar.LabelX();
            this.chkGroupDeepestOUs = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkGroupThisAndSubOUs = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.lblTipCreateGroupsNewGroups = new DevComponents.DotNetBar.LabelX();
            this.chkGroupThisOU = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.lbGroupsNumber = new DevComponents.DotNetBar.LabelX();
            this.iInputGroupsNumberLocal = new DevComponents.Editors.IntegerInput();
            this.tabItemDetailsCreateGroups = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabDetailsCreateCOntacts = new DevComponents.DotNetBar.TabControlPanel();
            this.gpCreateContacts = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.lblTipCreateContactsManaged = new DevComponents.DotNetBar.LabelX();
            this.lblTipCreateContactsManager = new DevComponents.DotNetBar.LabelX();
            this.lblTipCreateContactsMailOption = new DevComponents.DotNetBar.LabelX();
            this.labelX10 = new DevComponents.DotNetBar.LabelX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.panelEx11 = new DevComponents.DotNetBar.PanelEx();
            this.chkContactMailEnabled = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkContactNoMail = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.iinputContactsManagedNumber = new DevComponents.Editors.IntegerInput();
            this.lblTipCreateContactsProperties = new DevComponents.DotNetBar.LabelX();
            this.btnContactProperties = new DevComponents.DotNetBar.ButtonX();
            this.chkContactDeepestOUs = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkContactOUAndSubOus = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.lblTipCreateContactsDepth = new DevComponents.DotNetBar.LabelX();
            this.chkContactThisOU = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.lbContactsManagerNumber = new DevComponents.DotNetBar.LabelX();
            this.iinputContactsManagerNumber = new DevComponents.Editors.IntegerInput();
            this.lblTipCreateContactsNumber = new DevComponents.DotNetBar.LabelX();
            this.lbContactsNumber = new DevComponents.DotNetBar.LabelX();
            this.iinputContactsNumber = new DevComponents.Editors.IntegerInput();
            this.tabItemDetailsCreateContacts = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabDetailsCreateUser = new DevComponents.DotNetBar.TabControlPanel();
            this.usrCtrCreateUser1 = new usrCtrCreateUser();
            this.tabItemDetailsCreateUser = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabDetailsCreateOUs = new DevComponents.DotNetBar.TabControlPanel();
            this.gpCreateOUs = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.lblTipCreateOuDepth = new DevComponents.DotNetBar.LabelX();
            this.lbOUdepth = new DevComponents.DotNetBar.LabelX();
            this.iinputOUdepth = new DevComponents.Editors.IntegerInput();
            this.lblTipCreateOuNumber = new DevComponents.DotNetBar.LabelX();
            this.lbOUNumber = new DevComponents.DotNetBar.LabelX();
            this.iinputOuNumber = new DevComponents.Editors.IntegerInput();
            this.tabItemDetailsCreateOUs = new DevComponents.DotNetBar.TabItem(this.components);
            this.TabDetailsRootDirectoryCreate = new DevComponents.DotNetBar.TabControlPanel();
            this.pnRootDirectoryCreate = new DevComponents.DotNetBar.PanelEx();
            this.gpSelectObjectTypes = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.lblTipDirectoryChooseObjectTypes = new DevComponents.DotNetBar.LabelX();
            this.chkCreateContacts = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkCreateGroups = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkCreateUSer = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkCreateOus = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.btnADSettingsImport = new DevComponents.DotNetBar.ButtonX();
            this.pgPanelRootOu = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.lblImportOUName = new DevComponents.DotNetBar.LabelX();
            this.lblImportOUDistinguishedName = new DevComponents.DotNetBar.LabelX();
            this.btnADChooseImport = new DevComponents.DotNetBar.ButtonX();
            this.lblTipDirectoryChooseOu = new DevComponents.DotNetBar.LabelX();
            this.tabItemDetailsRootDirectoryCreate = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabDetailsPolisyType = new DevComponents.DotNetBar.TabControlPanel();
            this.pnPolicyType = new DevComponents.DotNetBar.PanelEx();
            this.lblTipPolicyTypeDelete = new DevComponents.DotNetBar.LabelX();
            this.lblTipPolicyTypeChange = new DevComponents.DotNetBar.LabelX();
            this.lblTipPolicyTypeCreate = new DevComponents.DotNetBar.LabelX();
            this.lblSyncMode01 = new DevComponents.DotNetBar.LabelX();
            this.lbPolicyType = new DevComponents.DotNetBar.LabelX();
            this.chkPolicyTypeDelete = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkPolicyTypeChange = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkPolicyTypeCreate = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.tabItemDetailsPolicyType = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabDetailsRun = new DevComponents.DotNetBar.TabControlPanel();
            this.pnRun = new DevComponents.DotNetBar.PanelEx();
            this.lblCreatedmailboxesCounter = new DevComponents.DotNetBar.LabelX();
            this.lblCreatedMailboxes = new DevComponents.DotNetBar.LabelX();
            this.lblErrorCounter = new DevComponents.DotNetBar.LabelX();
            this.lblFilledGroupCounter = new DevComponents.DotNetBar.LabelX();
            this.lblCreatedGroupCounter = new DevComponents.DotNetBar.LabelX();
            this.lblCreatedContactsCounter = new DevComponents.DotNetBar.LabelX();
            this.lblCreatedUserCounter = new DevComponents.DotNetBar.LabelX();
            this.lblCreatedOusCounter = new DevComponents.DotNetBar.LabelX();
            this.lblCreatedContacts = new DevComponents.DotNetBar.LabelX();
            this.lblRunPolicyEditManager = new DevComponents.DotNetBar.LabelX();
            this.lblRunPolicyAnalysedManager = new DevComponents.DotNetBar.LabelX();
            this.lblRunPolicyFreeBusy = new DevComponents.DotNetBar.LabelX();
            this.lblRunSummary01i = new DevComponents.DotNetBar.LabelX();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.lblErrors = new DevComponents.DotNetBar.LabelX();
            this.lblRunSummary = new DevComponents.DotNetBar.LabelX();
            this.lblRunPolicyDelete = new DevComponents.DotNetBar.LabelX();
            this.lblRunPolicyEdit = new DevComponents.DotNetBar.LabelX();
            this.lblCreatedOus = new DevComponents.DotNetBar.LabelX();
            this.lblFilledGroups = new DevComponents.DotNetBar.LabelX();
            this.lblCreatedGroups = new DevComponents.DotNetBar.LabelX();
            this.lblMessage = new DevComponents.DotNetBar.LabelX();
            this.lblCreatedUser = new DevComponents.DotNetBar.LabelX();
            this.lblSubMessage = new DevComponents.DotNetBar.LabelX();
            this.tabItemDetailsRun = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabDetailsActiveDirectoryExport = new DevComponents.DotNetBar.TabControlPanel();
            this.pnActiveDirectoryExport = new DevComponents.DotNetBar.PanelEx();
            this.btnADSettingsExport = new DevComponents.DotNetBar.ButtonX();
            this.lblDirectory01i = new DevComponents.DotNetBar.LabelX();
            this.btnADProperties = new DevComponents.DotNetBar.ButtonX();
            this.btnADChoose = new DevComponents.DotNetBar.ButtonX();
            this.btnADRemove = new DevComponents.DotNetBar.ButtonX();
            this.btnADSearch = new DevComponents.DotNetBar.ButtonX();
            this.lvADObjects = new DevComponents.DotNetBar.Controls.ListViewEx();
            this.labelX18 = new DevComponents.DotNetBar.LabelX();
            this.tabDetailsTestPolicy = new DevComponents.DotNetBar.TabControlPanel();
            this.pnTestPolicy = new DevComponents.DotNetBar.PanelEx();
            this.lblFinishNotUsed = new DevComponents.DotNetBar.LabelX();
            this.lblFinishOk = new DevComponents.DotNetBar.LabelX();
            this.lblFinishError = new DevComponents.DotNetBar.LabelX();
            this.lvPolicyTest = new DevComponents.DotNetBar.Controls.ListViewEx();
            this.imageListPolicyTest = new System.Windows.Forms.ImageList(this.components);
            this.tabItemDetailsTestPolicy = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabDetailsCreateUserExchangeSettings = new DevComponents.DotNetBar.TabControlPanel();
            this.usrCtrExchangeSettings1 = new usrCtrExchangeSettings();
            this.tabItemDetailsCreateUserExchangeSettings = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControlPanel1 = new DevComponents.DotNetBar.TabControlPanel();
            this.gpChangePropSecHeader = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.txtChangeSecurityProperty = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lblChangePropSecAttribReplaceSTT = new DevComponents.DotNetBar.LabelX();
            this.chkChangePropSecReplace = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.lblChangePropSecAttribNameSTT = new DevComponents.DotNetBar.LabelX();
            this.lbChangePropSecProperty = new DevComponents.DotNetBar.LabelX();
            this.lvChangePolicyNames = new DevComponents.DotNetBar.Controls.ListViewEx();
            this.lbChangePropSecHeader = new DevComponents.DotNetBar.LabelX();
            this.txtChangeSecurityName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lbChangePropSecAttrib = new DevComponents.DotNetBar.LabelX();
            this.lblChangePropSecAttribValueSTT = new DevComponents.DotNetBar.LabelX();
            this.tabItemDetailsChangePropSecurityAttrib = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControlPanel3 = new DevComponents.DotNetBar.TabControlPanel();
            this.panelEx5 = new DevComponents.DotNetBar.PanelEx();
            this.gpChangePropChooseProperties = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.lblChangePropPropertiesAddSTT = new DevComponents.DotNetBar.LabelX();
            this.lblChangePropPropertiesChangeSTT = new DevComponents.DotNetBar.LabelX();
            this.butChangePropModProperty = new DevComponents.DotNetBar.ButtonX();
            this.butChangePropDelProperty = new DevComponents.DotNetBar.ButtonX();
            this.butChangePropAddProperty = new DevComponents.DotNetBar.ButtonX();
            this.lvChangeProperties = new DevComponents.DotNetBar.Controls.ListViewEx();
            this.lbChangePropertyList = new DevComponents.DotNetBar.LabelX();
            this.lvChangePropertyList = new DevComponents.DotNetBar.Controls.ListViewEx();
            this.lbChangePropsPropertylist = new DevComponents.DotNetBar.LabelX();
            this.tabItemDetailsChangePropProperties = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControlPanel4 = new DevComponents.DotNetBar.TabControlPanel();
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.labelX28 = new DevComponents.DotNetBar.LabelX();
            this.panelEx8 = new DevComponents.DotNetBar.PanelEx();
            this.chkDeleteOUsAbsolute = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkDeleteOUsRelative = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.lblDeleteObjectsOUsInfo = new DevComponents.DotNetBar.LabelX();
            this.lblDeleteObjectsOUs = new DevComponents.DotNetBar.LabelX();
            this.iInputDeleteOUs = new DevComponents.Editors.IntegerInput();
            this.labelX29 = new DevComponents.DotNetBar.LabelX();
            this.panelEx6 = new DevComponents.DotNetBar.PanelEx();
            this.chkDeleteGroupsAbsolute = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkDeleteGroupsRelative = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.labelX33 = new DevComponents.DotNetBar.LabelX();
            this.panelEx7 = new DevComponents.DotNetBar.PanelEx();
            this.chkDeleteContactsAbsolute = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkDeleteContactsRelative = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.labelX38 = new DevComponents.DotNetBar.LabelX();
            this.panelEx9 = new DevComponents.DotNetBar.PanelEx();
            this.chkDeleteUsersAbsolute = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkDeleteUsersRelative = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.labelX40 = new DevComponents.DotNetBar.LabelX();
            this.lblDeleteObjectsGroupsInfo = new DevComponents.DotNetBar.LabelX();
            this.lblDeleteObjectsContactsInfo = new DevComponents.DotNetBar.LabelX();
            this.lblDeleteObjectsUsersInfo = new DevComponents.DotNetBar.LabelX();
            this.lblDeleteObjectsUsers = new DevComponents.DotNetBar.LabelX();
            this.lblDeleteObjectsGroups = new DevComponents.DotNetBar.LabelX();
            this.lblDeleteObjectsContacts = new DevComponents.DotNetBar.LabelX();
            this.iInputDeleteGroups = new DevComponents.Editors.IntegerInput();
            this.iInputDeleteContacts = new DevComponents.Editors.IntegerInput();
            this.iInputDeleteUsers = new DevComponents.Editors.IntegerInput();
            this.tabItemDetailsDeleteObjects = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControlPanel2 = new DevComponents.DotNetBar.TabControlPanel();
            this.gpChangePropObjects = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.lblChangePropObjectsGroupSTT = new DevComponents.DotNetBar.LabelX();
            this.lblChangePropObjectsContactSTT = new DevComponents.DotNetBar.LabelX();
            this.lblChangePropObjectsUserSTT = new DevComponents.DotNetBar.LabelX();
            this.panelEx4 = new DevComponents.DotNetBar.PanelEx();
            this.chkChangePropAbsoluteGroups = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkChangePropRelativeGroups = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.panelEx3 = new DevComponents.DotNetBar.PanelEx();
            this.chkChangePropAbsoluteContacts = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkChangePropRelativeContact = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.panelEx2 = new DevComponents.DotNetBar.PanelEx();
            this.chkChangePropAbsoluteUser = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkChangePropRelativeUser = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.lbChangePropModifyObjectsHeader = new DevComponents.DotNetBar.LabelX();
            this.lbChangePropModifyObjectsGroupFound = new DevComponents.DotNetBar.LabelX();
            this.lbChangePropModifyObjectsContactFound = new DevComponents.DotNetBar.LabelX();
            this.lbChangePropModifyObjectsUserFound = new DevComponents.DotNetBar.LabelX();
            this.lbChangePropUsers = new DevComponents.DotNetBar.LabelX();
            this.lbChangePropGroups = new DevComponents.DotNetBar.LabelX();
            this.lbChangePropContacts = new DevComponents.DotNetBar.LabelX();
            this.iInputChangePropsGroups = new DevComponents.Editors.IntegerInput();
            this.iInputChangePropsContacts = new DevComponents.Editors.IntegerInput();
            this.iInputChangePropsUsers = new DevComponents.Editors.IntegerInput();
            this.tabItemDetailsChangePropObjects = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabItemDetailsActiveDirectoryExport = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabScheduleMonthly = new DevComponents.DotNetBar.TabControlPanel();
            this.pnScheduleMonthly = new DevComponents.DotNetBar.PanelEx();
            this.labelX44 = new DevComponents.DotNetBar.LabelX();
            this.labelX45 = new DevComponents.DotNetBar.LabelX();
            this.iinputMonthlyMinutesEndTime = new DevComponents.Editors.IntegerInput();
            this.labelX46 = new DevComponents.DotNetBar.LabelX();
            this.iinputMonthlyHourEndTime = new DevComponents.Editors.IntegerInput();
            this.labelX39 = new DevComponents.DotNetBar.LabelX();
            this.cboMultitimesMonthly = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.chkSchedule25 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkSchedule28 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkSchedule24 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkSchedule27 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkSchedule23 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkSchedule26 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkSchedule22 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkSchedule18 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkSchedule21 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkSchedule17 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkSchedule20 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkSchedule16 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkSchedule19 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkSchedule15 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkSchedule11 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkSchedule14 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkSchedule10 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkSchedule13 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkSchedule9 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkSchedule12 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkSchedule8 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkSchedule4 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkSchedule7 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkSchedule3 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.lblMonthlyMinutes = new DevComponents.DotNetBar.LabelX();
            this.chkSchedule6 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.iinputMonthlyMinutes = new DevComponents.Editors.IntegerInput();
            this.chkSchedule2 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.lblMonthlyHour = new DevComponents.DotNetBar.LabelX();
            this.chkSchedule5 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.iinputMonthlyHour = new DevComponents.Editors.IntegerInput();
            this.chkSchedule1 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.buttonItem3 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem2 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem1 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem4 = new DevComponents.DotNetBar.ButtonItem();
            this.dotNetBarManagerForm = new DevComponents.DotNetBar.DotNetBarManager(this.components);
            this.dockSite4 = new DevComponents.DotNetBar.DockSite();
            this.dockSite1 = new DevComponents.DotNetBar.DockSite();
            this.dockSite2 = new DevComponents.DotNetBar.DockSite();
            this.dockSite8 = new DevComponents.DotNetBar.DockSite();
            this.dockSite5 = new DevComponents.DotNetBar.DockSite();
            this.dockSite6 = new DevComponents.DotNetBar.DockSite();
            this.dockSite7 = new DevComponents.DotNetBar.DockSite();
            this.bar1 = new DevComponents.DotNetBar.Bar();
            this.btnHBFile = new DevComponents.DotNetBar.ButtonItem();
            this.btnHBFileSave = new DevComponents.DotNetBar.ButtonItem();
            this.btnHBFileClose = new DevComponents.DotNetBar.ButtonItem();
            this.btnHBAction = new DevComponents.DotNetBar.ButtonItem();
            this.btnHBActionCreatePolicy = new DevComponents.DotNetBar.ButtonItem();
            this.btnHBActionExportConfig = new DevComponents.DotNetBar.ButtonItem();
            this.btnHBActionImportConfig = new DevComponents.DotNetBar.ButtonItem();
            this.btnHBActionExportLog = new DevComponents.DotNetBar.ButtonItem();
            this.btnHBActionImportLog = new DevComponents.DotNetBar.ButtonItem();
            this.btnHBActionConfigurateService = new DevComponents.DotNetBar.ButtonItem();
            this.btnHBOptions = new DevComponents.DotNetBar.ButtonItem();
            this.btnHBOptionsSettings = new DevComponents.DotNetBar.ButtonItem();
            this.btnHBOptionsStatus = new DevComponents.DotNetBar.ButtonItem();
            this.btnHBHelp = new DevComponents.DotNetBar.ButtonItem();
            this.btnHBHelpHelp = new DevComponents.DotNetBar.ButtonItem();
            this.btnHBHelpAbout = new DevComponents.DotNetBar.ButtonItem();
            this.dockSite3 = new DevComponents.DotNetBar.DockSite();
            this.node1 = new DevComponents.AdvTree.Node();
            this.node2 = new DevComponents.AdvTree.Node();
            this.barFooter = new DevComponents.DotNetBar.Bar();
            this.lblFooterRunAs = new DevComponents.DotNetBar.LabelItem();
            this.lblFooterCurrentUser = new DevComponents.DotNetBar.LabelItem();
            this.lblFooterSpace = new DevComponents.DotNetBar.LabelItem();
            this.lblFooterService = new DevComponents.DotNetBar.LabelItem();
            this.lblFooterSpace4 = new DevComponents.DotNetBar.LabelItem();
            this.lblFooterRunAsService = new DevComponents.DotNetBar.LabelItem();
            this.lblFooterCurrentUserService = new DevComponents.DotNetBar.LabelItem();
            this.lblFooterSpace2 = new DevComponents.DotNetBar.LabelItem();
            this.lblFooterTrial = new DevComponents.DotNetBar.LabelItem();
            this.lblFooterSupport = new DevComponents.DotNetBar.LabelItem();
            this.expandableSplitter1 = new DevComponents.DotNetBar.ExpandableSplitter();
            this.advTreeMain = new DevComponents.AdvTree.AdvTree();
            this.nodeTestDataTool = new DevComponents.AdvTree.Node();
            this.nodeCreatePolicies = new DevComponents.AdvTree.Node();
            this.nodePolice1 = new DevComponents.AdvTree.Node();
            this.nodeChangePolicies = new DevComponents.AdvTree.Node();
            this.nodeDeletePolicies = new DevComponents.AdvTree.Node();
            this.nodeConnector1 = new DevComponents.AdvTree.NodeConnector();
            this.elementStyle1 = new DevComponents.DotNetBar.ElementStyle();
            this.panelExMain = new DevComponents.DotNetBar.PanelEx();
            this.expandableSplitter2 = new DevComponents.DotNetBar.ExpandableSplitter();
            this.barMain = new DevComponents.DotNetBar.Bar();
            this.btnBarMainNew = new DevComponents.DotNetBar.ButtonItem();
            this.btnBarMainDelete = new DevComponents.DotNetBar.ButtonItem();
            this.btnBarMainClone = new DevComponents.DotNetBar.ButtonItem();
            this.btnBarMainTest = new DevComponents.DotNetBar.ButtonItem();
            this.btnBarMainObjectCounter = new DevComponents.DotNetBar.ButtonItem();
            this.btnBarMainRun = new DevComponents.DotNetBar.ButtonItem();
            this.btnBarMainStop = new DevComponents.DotNetBar.ButtonItem();
            this.btnBarMainStatus = new DevComponents.DotNetBar.ButtonItem();
            this.btnBarMainClose = new DevComponents.DotNetBar.ButtonItem();
            this.panelHeader = new System.Windows.Forms.Panel();
            this.lblHeaderIcon = new System.Windows.Forms.Label();
            this.btnHeaderCancel = new DevComponents.DotNetBar.ButtonX();
            this.btnHeaderSave = new DevComponents.DotNetBar.ButtonX();
            this.lblHeader = new System.Windows.Forms.Label();
            this.timerThreadWatch = new System.Windows.Forms.Timer(this.components);
            this.timerServiceWatch = new System.Windows.Forms.Timer(this.components);
            this.superTooltip1 = new DevComponents.DotNetBar.SuperTooltip();
            this.styleManager1 = new DevComponents.DotNetBar.StyleManager(this.components);
            this.imageListGlobalCatalog = new System.Windows.Forms.ImageList(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.tabControlMain)).BeginInit();
            this.tabControlMain.SuspendLayout();
            this.tabGALsyncSettings.SuspendLayout();
            this.tabGALsyncSatus.SuspendLayout();
            this.pnGALsyncLogging.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lblBarLogSpace3)).BeginInit();
            this.lblBarLogSpace3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.iinputSettingsLoggingDays)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barGALsyncLogging)).BeginInit();
            this.tabGALsyncHelp.SuspendLayout();
            this.pnGALsyncHelp.SuspendLayout();
            this.tabLoggingSettings.SuspendLayout();
            this.tabGALsyncPolicies.SuspendLayout();
            this.tabGALsyncExchange.SuspendLayout();
            this.pnGALsyncExchange.SuspendLayout();
            this.tabGALsyncGlobalCatalog.SuspendLayout();
            this.pnGALsyncGlobalCatalog.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.advTreeADGlobalCatalog)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabControlDetails)).BeginInit();
            this.tabControlDetails.SuspendLayout();
            this.tabDetailsGeneral.SuspendLayout();
            this.pnDetailsGeneral.SuspendLayout();
            this.tabDetailsCreateGroups.SuspendLayout();
            this.gpCreateGroups.SuspendLayout();
            this.panelEx10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.iInputGroupsNumberUniversal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.iInputGroupsNumberGlobal)).BeginInit();
            this.panelEx1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.iinputGroupGroupMembershipTreeDeep)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.iinputGroupMemberGroups)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.iinputGroupMemberContacts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.iinputGroupMemberUser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.iInputGroupsNumberLocal)).BeginInit();
            this.tabDetailsCreateCOntacts.SuspendLayout();
            this.gpCreateContacts.SuspendLayout();
            this.panelEx11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.iinputContactsManagedNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.iinputContactsManagerNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.iinputContactsNumber)).BeginInit();
            this.tabDetailsCreateUser.SuspendLayout();
            this.tabDetailsCreateOUs.SuspendLayout();
            this.gpCreateOUs.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.iinputOUdepth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.iinputOuNumber)).BeginInit();
            this.TabDetailsRootDirectoryCreate.SuspendLayout();
            this.pnRootDirectoryCreate.SuspendLayout();
            this.gpSelectObjectTypes.SuspendLayout();
            this.pgPanelRootOu.SuspendLayout();
            this.tabDetailsPolisyType.SuspendLayout();
            this.pnPolicyType.SuspendLayout();
            this.tabDetailsRun.SuspendLayout();
            this.pnRun.SuspendLayout();
            this.tabDetailsActiveDirectoryExport.SuspendLayout();
            this.pnActiveDirectoryExport.SuspendLayout();
            this.tabDetailsTestPolicy.SuspendLayout();
            this.pnTestPolicy.SuspendLayout();
            this.tabDetailsCreateUserExchangeSettings.SuspendLayout();
            this.tabControlPanel1.SuspendLayout();
            this.gpChangePropSecHeader.SuspendLayout();
            this.tabControlPanel3.SuspendLayout();
            this.panelEx5.SuspendLayout();
            this.gpChangePropChooseProperties.SuspendLayout();
            this.tabControlPanel4.SuspendLayout();
            this.groupPanel1.SuspendLayout();
            this.panelEx8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.iInputDeleteOUs)).BeginInit();
            this.panelEx6.SuspendLayout();
            this.panelEx7.SuspendLayout();
            this.panelEx9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.iInputDeleteGroups)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.iInputDeleteContacts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.iInputDeleteUsers)).BeginInit();
            this.tabControlPanel2.SuspendLayout();
            this.gpChangePropObjects.SuspendLayout();
            this.panelEx4.SuspendLayout();
            this.panelEx3.SuspendLayout();
            this.panelEx2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.iInputChangePropsGroups)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.iInputChangePropsContacts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.iInputChangePropsUsers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.iinputMonthlyMinutesEndTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.iinputMonthlyHourEndTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.iinputMonthlyMinutes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.iinputMonthlyHour)).BeginInit();
            this.dockSite7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barFooter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.advTreeMain)).BeginInit();
            this.panelExMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.barMain)).BeginInit();
            this.panelHeader.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControlMain
            // 
            this.tabControlMain.BackColor = System.Drawing.Color.FromArgb(194, 217, 247);
            this.tabControlMain.CanReorderTabs = false;
            this.tabControlMain.Controls.Add(this.tabGALsyncSettings);
            this.tabControlMain.Controls.Add(this.tabGALsyncSatus);
            this.tabControlMain.Controls.Add(this.tabGALsyncHelp);
            this.tabControlMain.Controls.Add(this.tabLoggingSettings);
            this.tabControlMain.Controls.Add(this.tabGALsyncPolicies);
            this.tabControlMain.Controls.Add(this.tabGALsyncExchange);
            this.tabControlMain.Controls.Add(this.tabGALsyncGlobalCatalog);
            this.tabControlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlMain.Location = new System.Drawing.Point(0, 56);
            this.tabControlMain.Margin = new System.Windows.Forms.Padding(2);
            this.tabControlMain.Name = "tabControlMain";
            this.tabControlMain.SelectedTabFont = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabControlMain.SelectedTabIndex = 0;
            this.tabControlMain.Size = new System.Drawing.Size(622, 118);
            this.tabControlMain.Style = DevComponents.DotNetBar.eTabStripStyle.Office2007Dock;
            this.tabControlMain.TabIndex = 11;
            this.tabControlMain.TabLayoutType = DevComponents.DotNetBar.eTabLayoutType.FixedWithNavigationBox;
            this.tabControlMain.Tabs.Add(this.tabItemGALsyncSettings);
            this.tabControlMain.Tabs.Add(this.tabItemLoggingSettings);
            this.tabControlMain.Tabs.Add(this.tabItemGALsyncExchange);
            this.tabControlMain.Tabs.Add(this.tabItemGALsyncGlobalCatalog);
            this.tabControlMain.Tabs.Add(this.tabItemGALsyncPolicies);
            this.tabControlMain.Tabs.Add(this.tabItemGALsyncStatus);
            this.tabControlMain.Tabs.Add(this.tabItemGALsyncHelp);
            this.tabControlMain.Text = "tabControlGALsync";
            this.tabControlMain.SelectedTabChanged += new DevComponents.DotNetBar.TabStrip.SelectedTabChangedEventHandler(this.tabControlMain_SelectedTabChanged);
            this.tabControlMain.SelectedTabChanging += new DevComponents.DotNetBar.TabStrip.SelectedTabChangingEventHandler(this.tabControlMain_SelectedTabChanging);
            // 
            // tabGALsyncSettings
            // 
            this.tabGALsyncSettings.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.tabGALsyncSettings.Controls.Add(this.usrCtrSpecialSettings1);
            this.tabGALsyncSettings.DisabledBackColor = System.Drawing.Color.Empty;
            this.tabGALsyncSettings.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabGALsyncSettings.Location = new System.Drawing.Point(0, 25);
            this.tabGALsyncSettings.Margin = new System.Windows.Forms.Padding(2);
            this.tabGALsyncSettings.Name = "tabGALsyncSettings";
            this.tabGALsyncSettings.Padding = new System.Windows.Forms.Padding(1);
            this.tabGALsyncSettings.Size = new System.Drawing.Size(622, 93);
            this.tabGALsyncSettings.Style.BackColor1.Color = System.Drawing.Color.FromArgb(247, 251, 255);
            this.tabGALsyncSettings.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabGALsyncSettings.Style.BorderColor.Color = System.Drawing.Color.FromArgb(146, 165, 199);
            this.tabGALsyncSettings.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right) 
            | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabGALsyncSettings.Style.GradientAngle = 90;
            this.tabGALsyncSettings.TabIndex = 1;
            this.tabGALsyncSettings.TabItem = this.tabItemGALsyncSettings;
            // 
            // usrCtrSpecialSettings1
            // 
            this.usrCtrSpecialSettings1.AutoScroll = true;
            this.usrCtrSpecialSettings1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.usrCtrSpecialSettings1.Location = new System.Drawing.Point(1, 1);
            this.usrCtrSpecialSettings1.Name = "usrCtrSpecialSettings1";
            this.usrCtrSpecialSettings1.Size = new System.Drawing.Size(620, 91);
            this.usrCtrSpecialSettings1.TabIndex = 0;
            // 
            // tabItemGALsyncSettings
            // 
            this.tabItemGALsyncSettings.AttachedControl = this.tabGALsyncSettings;
            this.tabItemGALsyncSettings.Image = ((System.Drawing.Image)(resources.GetObject("tabItemGALsyncSettings.Image")));
            this.tabItemGALsyncSettings.Name = "tabItemGALsyncSettings";
            this.tabItemGALsyncSettings.Text = "Settings";
            // 
            // tabGALsyncSatus
            // 
            this.tabGALsyncSatus.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.tabGALsyncSatus.Controls.Add(this.pnGALsyncLogging);
            this.tabGALsyncSatus.DisabledBackColor = System.Drawing.Color.Empty;
            this.tabGALsyncSatus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabGALsyncSatus.Location = new System.Drawing.Point(0, 25);
            this.tabGALsyncSatus.Margin = new System.Windows.Forms.Padding(2);
            this.tabGALsyncSatus.Name = "tabGALsyncSatus";
            this.tabGALsyncSatus.Padding = new System.Windows.Forms.Padding(1);
            this.tabGALsyncSatus.Size = new System.Drawing.Size(622, 93);
            this.tabGALsyncSatus.Style.BackColor1.Color = System.Drawing.Color.FromArgb(247, 251, 255);
            this.tabGALsyncSatus.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabGALsyncSatus.Style.BorderColor.Color = System.Drawing.Color.FromArgb(146, 165, 199);
            this.tabGALsyncSatus.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right) 
            | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabGALsyncSatus.Style.GradientAngle = 90;
            this.tabGALsyncSatus.TabIndex = 3;
            this.tabGALsyncSatus.TabItem = this.tabItemGALsyncStatus;
            // 
            // pnGALsyncLogging
            // 
            this.pnGALsyncLogging.AutoScroll = true;
            this.pnGALsyncLogging.CanvasColor = System.Drawing.SystemColors.Control;
            this.pnGALsyncLogging.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.pnGALsyncLogging.Controls.Add(this.lvGALsyncLoggingMain);
            this.pnGALsyncLogging.Controls.Add(this.lblBarLogSpace3);
            this.pnGALsyncLogging.Controls.Add(this.barGALsyncLogging);
            this.pnGALsyncLogging.DisabledBackColor = System.Drawing.Color.Empty;
            this.pnGALsyncLogging.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnGALsyncLogging.Location = new System.Drawing.Point(1, 1);
            this.pnGALsyncLogging.Margin = new System.Windows.Forms.Padding(2);
            this.pnGALsyncLogging.Name = "pnGALsyncLogging";
            this.pnGALsyncLogging.Size = new System.Drawing.Size(620, 91);
            // 
            // 
            // 
            this.pnGALsyncLogging.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pnGALsyncLogging.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.pnGALsyncLogging.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.pnGALsyncLogging.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.pnGALsyncLogging.Style.GradientAngle = 90;
            this.pnGALsyncLogging.TabIndex = 0;
            // 
            // lvGALsyncLoggingMain
            // 
            // 
            // 
            // 
            this.lvGALsyncLoggingMain.Border.Class = "ListViewBorder";
            this.lvGALsyncLoggingMain.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lvGALsyncLoggingMain.DisabledBackColor = System.Drawing.Color.Empty;
            this.lvGALsyncLoggingMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvGALsyncLoggingMain.FullRowSelect = true;
            this.lvGALsyncLoggingMain.GridLines = true;
            this.lvGALsyncLoggingMain.HideSelection = false;
            this.lvGALsyncLoggingMain.Location = new System.Drawing.Point(0, 29);
            this.lvGALsyncLoggingMain.Margin = new System.Windows.Forms.Padding(2);
            this.lvGALsyncLoggingMain.MultiSelect = false;
            this.lvGALsyncLoggingMain.Name = "lvGALsyncLoggingMain";
            this.lvGALsyncLoggingMain.Size = new System.Drawing.Size(620, 34);
            this.lvGALsyncLoggingMain.SmallImageList = this.imageListForm;
            this.lvGALsyncLoggingMain.TabIndex = 2;
            this.lvGALsyncLoggingMain.UseCompatibleStateImageBehavior = false;
            this.lvGALsyncLoggingMain.View = System.Windows.Forms.View.Details;
            this.lvGALsyncLoggingMain.Resize += new System.EventHandler(this.lvGALsyncLoggingMain_Resize);
            this.lvGALsyncLoggingMain.DoubleClick += new System.EventHandler(this.lvGALsyncLoggingMain_DoubleClick);
            // 
            // imageListForm
            // 
            this.imageListForm.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.imageListForm.ImageSize = new System.Drawing.Size(16, 16);
            this.imageListForm.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // lblBarLogSpace3
            // 
            this.lblBarLogSpace3.Controls.Add(this.iinputSettingsLoggingDays);
            this.lblBarLogSpace3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblBarLogSpace3.DockSide = DevComponents.DotNetBar.eDockSide.Document;
            this.lblBarLogSpace3.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.lblBarLogSpace3.IsMaximized = false;
            this.lblBarLogSpace3.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.lblBarLog2RetainStatus,
            this.controlContainerItem1,
            this.lblBarLog2RetainStatus2,
            this.labelItem1,
            this.lblBarLogSpace4,
            this.lblSettingsLoggingFolder});
            this.lblBarLogSpace3.Location = new System.Drawing.Point(0, 63);
            this.lblBarLogSpace3.Margin = new System.Windows.Forms.Padding(2);
            this.lblBarLogSpace3.Name = "lblBarLogSpace3";
            this.lblBarLogSpace3.Size = new System.Drawing.Size(620, 28);
            this.lblBarLogSpace3.Stretch = true;
            this.lblBarLogSpace3.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.lblBarLogSpace3.TabIndex = 5;
            this.lblBarLogSpace3.TabStop = false;
            this.lblBarLogSpace3.Text = "   ";
            // 
            // 
            // 
            this.iinputSettingsLoggingDays.BackgroundStyle.Class = "DateTimeInputBackground";
            this.iinputSettingsLoggingDays.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.iinputSettingsLoggingDays.Location = new System.Drawing.Point(177, 2);
            this.iinputSettingsLoggingDays.Margin = new System.Windows.Forms.Padding(2);
            this.iinputSettingsLoggingDays.MinValue = 0;
            this.iinputSettingsLoggingDays.Name = "iinputSettingsLoggingDays";
            this.iinputSettingsLoggingDays.ShowUpDown = true;
            this.iinputSettingsLoggingDays.Size = new System.Drawing.Size(34, 23);
            this.iinputSettingsLoggingDays.TabIndex = 1;
            this.iinputSettingsLoggingDays.ValueChanged += new System.EventHandler(this.iinputSettingsLoggingDays_ValueChanged);
            // 
            // lblBarLog2RetainStatus
            // 
            this.lblBarLog2RetainStatus.Image = ((System.Drawing.Image)(resources.GetObject("lblBarLog2RetainStatus.Image")));
            this.lblBarLog2RetainStatus.Name = "lblBarLog2RetainStatus";
            this.lblBarLog2RetainStatus.Text = "Retain status information for";
            // 
            // controlContainerItem1
            // 
            this.controlContainerItem1.AllowItemResize = false;
            this.controlContainerItem1.Control = this.iinputSettingsLoggingDays;
            this.controlContainerItem1.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.controlContainerItem1.Name = "controlContainerItem1";
            // 
            // lblBarLog2RetainStatus2
            // 
            this.lblBarLog2RetainStatus2.Name = "lblBarLog2RetainStatus2";
            this.lblBarLog2RetainStatus2.Text = "day(s).";
            // 
            // labelItem1
            // 
            this.labelItem1.Image = ((System.Drawing.Image)(resources.GetObject("labelItem1.Image")));
            this.labelItem1.Name = "labelItem1";
            this.superTooltip1.SetSuperTooltip(this.labelItem1, new DevComponents.DotNetBar.SuperTooltipInfo("Information retention policy", "", "Choose how long status information should be stored. Status information older than" +
                        " the specified number of days will be permanently deleted.", ((System.Drawing.Image)(resources.GetObject("labelItem1.SuperTooltip"))), null, DevComponents.DotNetBar.eTooltipColor.Yellow, true, false, new System.Drawing.Size(0, 0)));
            // 
            // lblBarLogSpace4
            // 
            this.lblBarLogSpace4.Name = "lblBarLogSpace4";
            this.lblBarLogSpace4.Text = "   ";
            // 
            // lblSettingsLoggingFolder
            // 
            this.lblSettingsLoggingFolder.Image = ((System.Drawing.Image)(resources.GetObject("lblSettingsLoggingFolder.Image")));
            this.lblSettingsLoggingFolder.Name = "lblSettingsLoggingFolder";
            this.superTooltip1.SetSuperTooltip(this.lblSettingsLoggingFolder, new DevComponents.DotNetBar.SuperTooltipInfo("Open log file folder", "", "Click to open your log file folder with Microsoft explorer", ((System.Drawing.Image)(resources.GetObject("lblSettingsLoggingFolder.SuperTooltip"))), null, DevComponents.DotNetBar.eTooltipColor.Yellow, true, false, new System.Drawing.Size(0, 0)));
            this.lblSettingsLoggingFolder.Text = "Log Folder";
            this.lblSettingsLoggingFolder.Click += new System.EventHandler(this.lblSettingsLoggingFolder_Click);
            // 
            // barGALsyncLogging
            // 
            this.barGALsyncLogging.Dock = System.Windows.Forms.DockStyle.Top;
            this.barGALsyncLogging.DockSide = DevComponents.DotNetBar.eDockSide.Document;
            this.barGALsyncLogging.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.barGALsyncLogging.IsMaximized = false;
            this.barGALsyncLogging.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.lblBarLogFilter,
            this.cboBarLogFilterDate,
            this.lblBarLogPolicy,
            this.cboBarLogPolicy,
            this.lblBarLogSpace1,
            this.lblBarLogHide,
            this.btnBarLogCompleted,
            this.btnBarLogCanceled,
            this.btnBarLogErrors,
            this.lblBarLogSpace2,
            this.btnBarLogRefresh});
            this.barGALsyncLogging.Location = new System.Drawing.Point(0, 0);
            this.barGALsyncLogging.Margin = new System.Windows.Forms.Padding(2);
            this.barGALsyncLogging.Name = "barGALsyncLogging";
            this.barGALsyncLogging.Size = new System.Drawing.Size(620, 29);
            this.barGALsyncLogging.Stretch = true;
            this.barGALsyncLogging.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.barGALsyncLogging.TabIndex = 3;
            this.barGALsyncLogging.TabStop = false;
            this.barGALsyncLogging.Text = "bar2";
            // 
            // lblBarLogFilter
            // 
            this.lblBarLogFilter.Name = "lblBarLogFilter";
            this.lblBarLogFilter.Text = "Filter";
            // 
            // cboBarLogFilterDate
            // 
            this.cboBarLogFilterDate.ComboWidth = 100;
            this.cboBarLogFilterDate.DropDownHeight = 106;
            this.cboBarLogFilterDate.DropDownWidth = 100;
            this.cboBarLogFilterDate.ItemHeight = 18;
            this.cboBarLogFilterDate.Items.AddRange(new object[] {
            this.comboItem1,
            this.comboItem2,
            this.comboItem3,
            this.comboItem4,
            this.comboItem5,
            this.comboItem6,
            this.comboItem7,
            this.comboItem8});
            this.cboBarLogFilterDate.Name = "cboBarLogFilterDate";
            this.cboBarLogFilterDate.SelectedIndexChanged += new System.EventHandler(this.cboBarLogFilterDate_SelectedIndexChanged);
            this.cboBarLogFilterDate.TextChanged += new System.EventHandler(this.cboBarLogFilterDate_TextChanged);
            // 
            // comboItem1
            // 
            this.comboItem1.Text = "Last 10 minutes";
            // 
            // comboItem2
            // 
            this.comboItem2.Text = "Today";
            // 
            // comboItem3
            // 
            this.comboItem3.Text = "Yesterday";
            // 
            // comboItem4
            // 
            this.comboItem4.Text = "Last hour";
            // 
            // comboItem5
            // 
            this.comboItem5.Text = "Last week";
            // 
            // comboItem6
            // 
            this.comboItem6.Text = "Last month";
            // 
            // comboItem7
            // 
            this.comboItem7.Text = "Last year";
            // 
            // comboItem8
            // 
            this.comboItem8.Text = "All";
            // 
            // lblBarLogPolicy
            // 
            this.lblBarLogPolicy.Name = "lblBarLogPolicy";
            this.lblBarLogPolicy.Text = "Policy";
            // 
            // cboBarLogPolicy
            // 
            this.cboBarLogPolicy.ComboWidth = 100;
            this.cboBarLogPolicy.DropDownHeight = 106;
            this.cboBarLogPolicy.DropDownWidth = 150;
            this.cboBarLogPolicy.ItemHeight = 18;
            this.cboBarLogPolicy.Name = "cboBarLogPolicy";
            this.cboBarLogPolicy.SelectedIndexChanged += new System.EventHandler(this.cboBarLogPolicy_SelectedIndexChanged);
            this.cboBarLogPolicy.TextChanged += new System.EventHandler(this.cboBarLogPolicy_TextChanged);
            // 
            // lblBarLogSpace1
            // 
            this.lblBarLogSpace1.Name = "lblBarLogSpace1";
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
            this.InitializeComponentPart5();
            this.InitializeComponentPart6();
            this.InitializeComponentPart7();
            this.InitializeComponentPart8();
            this.InitializeComponentPart9();
        }
    }
}
