namespace GUILibrary
{
    public partial class FrmMain : DevComponents.DotNetBar.Office2007Form
    {
        private void InitializeComponentPart8()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(GUILibrary.FrmMain));

            this.cboMultitimesMonthly.TabIndex = 0;

            this.chkSchedule25.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkSchedule25.Location = new System.Drawing.Point(0, 0);
            this.chkSchedule25.Name = "chkSchedule25";
            this.chkSchedule25.Size = new System.Drawing.Size(0, 0);
            this.chkSchedule25.TabIndex = 0;

            this.chkSchedule28.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkSchedule28.Location = new System.Drawing.Point(0, 0);
            this.chkSchedule28.Name = "chkSchedule28";
            this.chkSchedule28.Size = new System.Drawing.Size(0, 0);
            this.chkSchedule28.TabIndex = 0;

            this.chkSchedule24.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkSchedule24.Location = new System.Drawing.Point(0, 0);
            this.chkSchedule24.Name = "chkSchedule24";
            this.chkSchedule24.Size = new System.Drawing.Size(0, 0);
            this.chkSchedule24.TabIndex = 0;

            this.chkSchedule27.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkSchedule27.Location = new System.Drawing.Point(0, 0);
            this.chkSchedule27.Name = "chkSchedule27";
            this.chkSchedule27.Size = new System.Drawing.Size(0, 0);
            this.chkSchedule27.TabIndex = 0;

            this.chkSchedule23.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkSchedule23.Location = new System.Drawing.Point(0, 0);
            this.chkSchedule23.Name = "chkSchedule23";
            this.chkSchedule23.Size = new System.Drawing.Size(0, 0);
            this.chkSchedule23.TabIndex = 0;

            this.chkSchedule26.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkSchedule26.Location = new System.Drawing.Point(0, 0);
            this.chkSchedule26.Name = "chkSchedule26";
            this.chkSchedule26.Size = new System.Drawing.Size(0, 0);
            this.chkSchedule26.TabIndex = 0;

            this.chkSchedule22.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkSchedule22.Location = new System.Drawing.Point(0, 0);
            this.chkSchedule22.Name = "chkSchedule22";
            this.chkSchedule22.Size = new System.Drawing.Size(0, 0);
            this.chkSchedule22.TabIndex = 0;

            this.chkSchedule18.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkSchedule18.Location = new System.Drawing.Point(0, 0);
            this.chkSchedule18.Name = "chkSchedule18";
            this.chkSchedule18.Size = new System.Drawing.Size(0, 0);
            this.chkSchedule18.TabIndex = 0;

            this.chkSchedule21.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkSchedule21.Location = new System.Drawing.Point(0, 0);
            this.chkSchedule21.Name = "chkSchedule21";
            this.chkSchedule21.Size = new System.Drawing.Size(0, 0);
            this.chkSchedule21.TabIndex = 0;
            
            this.chkSchedule17.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkSchedule17.Location = new System.Drawing.Point(0, 0);
            this.chkSchedule17.Name = "chkSchedule17";
            this.chkSchedule17.Size = new System.Drawing.Size(0, 0);
            this.chkSchedule17.TabIndex = 0;

            this.chkSchedule20.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkSchedule20.Location = new System.Drawing.Point(0, 0);
            this.chkSchedule20.Name = "chkSchedule20";
            this.chkSchedule20.Size = new System.Drawing.Size(0, 0);
            this.chkSchedule20.TabIndex = 0;

            this.chkSchedule16.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkSchedule16.Location = new System.Drawing.Point(0, 0);
            this.chkSchedule16.Name = "chkSchedule16";
            this.chkSchedule16.Size = new System.Drawing.Size(0, 0);
            this.chkSchedule16.TabIndex = 0;

            this.chkSchedule19.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkSchedule19.Location = new System.Drawing.Point(0, 0);
            this.chkSchedule19.Name = "chkSchedule19";
            this.chkSchedule19.Size = new System.Drawing.Size(0, 0);
            this.chkSchedule19.TabIndex = 0;

            this.chkSchedule15.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkSchedule15.Location = new System.Drawing.Point(0, 0);
            this.chkSchedule15.Name = "chkSchedule15";
            this.chkSchedule15.Size = new System.Drawing.Size(0, 0);
            this.chkSchedule15.TabIndex = 0;

            this.chkSchedule11.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkSchedule11.Location = new System.Drawing.Point(0, 0);
            this.chkSchedule11.Name = "chkSchedule11";
            this.chkSchedule11.Size = new System.Drawing.Size(0, 0);
            this.chkSchedule11.TabIndex = 0;

            this.chkSchedule14.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkSchedule14.Location = new System.Drawing.Point(0, 0);
            this.chkSchedule14.Name = "chkSchedule14";
            this.chkSchedule14.Size = new System.Drawing.Size(0, 0);
            this.chkSchedule14.TabIndex = 0;

            this.chkSchedule10.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkSchedule10.Location = new System.Drawing.Point(0, 0);
            this.chkSchedule10.Name = "chkSchedule10";
            this.chkSchedule10.Size = new System.Drawing.Size(0, 0);
            this.chkSchedule10.TabIndex = 0;

            this.chkSchedule13.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkSchedule13.Location = new System.Drawing.Point(0, 0);
            this.chkSchedule13.Name = "chkSchedule13";
            this.chkSchedule13.Size = new System.Drawing.Size(0, 0);
            this.chkSchedule13.TabIndex = 0;

            this.chkSchedule9.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkSchedule9.Location = new System.Drawing.Point(0, 0);
            this.chkSchedule9.Name = "chkSchedule9";
            this.chkSchedule9.Size = new System.Drawing.Size(0, 0);
            this.chkSchedule9.TabIndex = 0;

            this.chkSchedule12.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkSchedule12.Location = new System.Drawing.Point(0, 0);
            this.chkSchedule12.Name = "chkSchedule12";
            this.chkSchedule12.Size = new System.Drawing.Size(0, 0);
            this.chkSchedule12.TabIndex = 0;

            this.chkSchedule8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkSchedule8.Location = new System.Drawing.Point(0, 0);
            this.chkSchedule8.Name = "chkSchedule8";
            this.chkSchedule8.Size = new System.Drawing.Size(0, 0);
            this.chkSchedule8.TabIndex = 0;

            this.chkSchedule4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkSchedule4.Location = new System.Drawing.Point(0, 0);
            this.chkSchedule4.Name = "chkSchedule4";
            this.chkSchedule4.Size = new System.Drawing.Size(0, 0);
            this.chkSchedule4.TabIndex = 0;

            this.chkSchedule7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkSchedule7.Location = new System.Drawing.Point(0, 0);
            this.chkSchedule7.Name = "chkSchedule7";
            this.chkSchedule7.Size = new System.Drawing.Size(0, 0);
            this.chkSchedule7.TabIndex = 0;

            this.chkSchedule3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkSchedule3.Location = new System.Drawing.Point(0, 0);
            this.chkSchedule3.Name = "chkSchedule3";
            this.chkSchedule3.Size = new System.Drawing.Size(0, 0);
            this.chkSchedule3.TabIndex = 0;

            this.lblMonthlyMinutes.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblMonthlyMinutes.Location = new System.Drawing.Point(0, 0);
            this.lblMonthlyMinutes.Name = "lblMonthlyMinutes";
            this.lblMonthlyMinutes.Size = new System.Drawing.Size(0, 0);
            this.lblMonthlyMinutes.TabIndex = 0;
            
            this.chkSchedule6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkSchedule6.Location = new System.Drawing.Point(0, 0);
            this.chkSchedule6.Name = "chkSchedule6";
            this.chkSchedule6.Size = new System.Drawing.Size(0, 0);
            this.chkSchedule6.TabIndex = 0;
            this.iinputMonthlyMinutes.BackgroundStyle.Class = "DateTimeInputBackground";
            this.iinputMonthlyMinutes.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.iinputMonthlyMinutes.Location = new System.Drawing.Point(0, 0);
            this.iinputMonthlyMinutes.Name = "iinputMonthlyMinutes";
            this.iinputMonthlyMinutes.Size = new System.Drawing.Size(80, 20);
            this.iinputMonthlyMinutes.TabIndex = 0;

            this.chkSchedule2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkSchedule2.Location = new System.Drawing.Point(0, 0);
            this.chkSchedule2.Name = "chkSchedule2";
            this.chkSchedule2.Size = new System.Drawing.Size(0, 0);
            this.chkSchedule2.TabIndex = 0;

            this.lblMonthlyHour.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblMonthlyHour.Location = new System.Drawing.Point(0, 0);
            this.lblMonthlyHour.Name = "lblMonthlyHour";
            this.lblMonthlyHour.Size = new System.Drawing.Size(0, 0);
            this.lblMonthlyHour.TabIndex = 0;

            this.chkSchedule5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkSchedule5.Location = new System.Drawing.Point(0, 0);
            this.chkSchedule5.Name = "chkSchedule5";
            this.chkSchedule5.Size = new System.Drawing.Size(0, 0);
            this.chkSchedule5.TabIndex = 0;
            this.iinputMonthlyHour.BackgroundStyle.Class = "DateTimeInputBackground";
            this.iinputMonthlyHour.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.iinputMonthlyHour.Location = new System.Drawing.Point(0, 0);
            this.iinputMonthlyHour.Name = "iinputMonthlyHour";
            this.iinputMonthlyHour.Size = new System.Drawing.Size(80, 20);
            this.iinputMonthlyHour.TabIndex = 0;

            this.chkSchedule1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkSchedule1.Location = new System.Drawing.Point(0, 0);
            this.chkSchedule1.Name = "chkSchedule1";
            this.chkSchedule1.Size = new System.Drawing.Size(0, 0);
            this.chkSchedule1.TabIndex = 0;

            this.buttonItem3.Name = "buttonItem3";
            this.buttonItem3.Text = "&Help";
            this.buttonItem2.Name = "buttonItem2";
            this.buttonItem2.Text = "&Options";
            this.buttonItem1.Name = "buttonItem1";
            this.buttonItem1.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItem4});
            this.buttonItem1.Text = "&File";

            this.buttonItem4.Name = "buttonItem4";
            this.buttonItem4.Text = "&Close";
            this.dotNetBarManagerForm.AutoDispatchShortcuts.Add(DevComponents.DotNetBar.eShortcut.F1);
            this.dotNetBarManagerForm.AutoDispatchShortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlC);
            this.dotNetBarManagerForm.AutoDispatchShortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlA);
            this.dotNetBarManagerForm.AutoDispatchShortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlV);
            this.dotNetBarManagerForm.AutoDispatchShortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlX);
            this.dotNetBarManagerForm.AutoDispatchShortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlZ);
            this.dotNetBarManagerForm.AutoDispatchShortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlY);
            this.dotNetBarManagerForm.AutoDispatchShortcuts.Add(DevComponents.DotNetBar.eShortcut.Del);
            this.dotNetBarManagerForm.AutoDispatchShortcuts.Add(DevComponents.DotNetBar.eShortcut.Ins);
            this.dotNetBarManagerForm.BottomDockSite = this.dockSite4;
            this.dotNetBarManagerForm.EnableFullSizeDock = false;
            this.dotNetBarManagerForm.LeftDockSite = this.dockSite1;
            this.dotNetBarManagerForm.LicenseKey = "YOUR-DOTNETBAR-LICENSE-KEY";
            this.dotNetBarManagerForm.ParentForm = this;
            this.dotNetBarManagerForm.RightDockSite = this.dockSite2;
            this.dotNetBarManagerForm.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.dotNetBarManagerForm.ToolbarBottomDockSite = this.dockSite8;
            this.dotNetBarManagerForm.ToolbarLeftDockSite = this.dockSite5;
            this.dotNetBarManagerForm.ToolbarRightDockSite = this.dockSite6;
            this.dotNetBarManagerForm.ToolbarTopDockSite = this.dockSite7;
            this.dotNetBarManagerForm.TopDockSite = this.dockSite3;

            this.dockSite4.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
            this.dockSite4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.dockSite4.DocumentDockContainer = new DevComponents.DotNetBar.DocumentDockContainer();
            this.dockSite4.Location = new System.Drawing.Point(0, 444);
            this.dockSite4.Margin = new System.Windows.Forms.Padding(2);
            this.dockSite4.Name = "dockSite4";
            this.dockSite4.Size = new System.Drawing.Size(824, 0);
            this.dockSite4.TabIndex = 19;
            this.dockSite4.TabStop = false;
            // 
            // dockSite1
            // 
            this.dockSite1.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
            this.dockSite1.Dock = System.Windows.Forms.DockStyle.Left;
            this.dockSite1.DocumentDockContainer = new DevComponents.DotNetBar.DocumentDockContainer();
            this.dockSite1.Location = new System.Drawing.Point(0, 25);
            this.dockSite1.Margin = new System.Windows.Forms.Padding(2);
            this.dockSite1.Name = "dockSite1";
            this.dockSite1.Size = new System.Drawing.Size(0, 419);
            this.dockSite1.TabIndex = 16;
            this.dockSite1.TabStop = false;
            // 
            // dockSite2
            // 
            this.dockSite2.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
            this.dockSite2.Dock = System.Windows.Forms.DockStyle.Right;
            this.dockSite2.DocumentDockContainer = new DevComponents.DotNetBar.DocumentDockContainer();
            this.dockSite2.Location = new System.Drawing.Point(824, 25);
            this.dockSite2.Margin = new System.Windows.Forms.Padding(2);
            this.dockSite2.Name = "dockSite2";
            this.dockSite2.Size = new System.Drawing.Size(0, 419);
            this.dockSite2.TabIndex = 17;
            this.dockSite2.TabStop = false;
            // 
            // dockSite8
            // 
            this.dockSite8.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
            this.dockSite8.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.dockSite8.Location = new System.Drawing.Point(0, 444);
            this.dockSite8.Margin = new System.Windows.Forms.Padding(2);
            this.dockSite8.Name = "dockSite8";
            this.dockSite8.Size = new System.Drawing.Size(824, 0);
            this.dockSite8.TabIndex = 23;
            this.dockSite8.TabStop = false;
            // 
            // dockSite5
            // 
            this.dockSite5.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
            this.dockSite5.Dock = System.Windows.Forms.DockStyle.Left;
            this.dockSite5.Location = new System.Drawing.Point(0, 25);
            this.dockSite5.Margin = new System.Windows.Forms.Padding(2);
            this.dockSite5.Name = "dockSite5";
            this.dockSite5.Size = new System.Drawing.Size(0, 419);
            this.dockSite5.TabIndex = 20;
            this.dockSite5.TabStop = false;
            // 
            // dockSite6
            // 
            this.dockSite6.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
            this.dockSite6.Dock = System.Windows.Forms.DockStyle.Right;
            this.dockSite6.Location = new System.Drawing.Point(824, 25);
            this.dockSite6.Margin = new System.Windows.Forms.Padding(2);
            this.dockSite6.Name = "dockSite6";
            this.dockSite6.Size = new System.Drawing.Size(0, 419);
            this.dockSite6.TabIndex = 21;
            this.dockSite6.TabStop = false;
            // 
            // dockSite7
            // 
            this.dockSite7.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
            this.dockSite7.Controls.Add(this.bar1);
            this.dockSite7.Dock = System.Windows.Forms.DockStyle.Top;
            this.dockSite7.Location = new System.Drawing.Point(0, 0);
            this.dockSite7.Margin = new System.Windows.Forms.Padding(2);
            this.dockSite7.Name = "dockSite7";
            this.dockSite7.Size = new System.Drawing.Size(824, 25);
            this.dockSite7.TabIndex = 22;
            this.dockSite7.TabStop = false;
            // 
            // bar1
            // 
            this.bar1.AccessibleDescription = "DotNetBar Bar (bar1)";
            this.bar1.AccessibleName = "DotNetBar Bar";
            this.bar1.AccessibleRole = System.Windows.Forms.AccessibleRole.MenuBar;
            this.bar1.DockSide = DevComponents.DotNetBar.eDockSide.Top;
            this.bar1.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.bar1.IsMaximized = false;
            this.bar1.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
                                                                                this.btnHBFile,
                                                                                this.btnHBAction,
                                                                                this.btnHBOptions,
                                                                                this.btnHBHelp});
            this.bar1.Location = new System.Drawing.Point(0, 0);
            this.bar1.Margin = new System.Windows.Forms.Padding(2);
            this.bar1.MenuBar = true;
            this.bar1.Name = "bar1";
            this.bar1.RoundCorners = false;
            this.bar1.Size = new System.Drawing.Size(824, 24);
            this.bar1.Stretch = true;
            this.bar1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.bar1.TabIndex = 0;
            this.bar1.TabStop = false;
            this.bar1.Text = "bar1";
            // 
            // btnHBFile
            // 
            this.btnHBFile.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnHBFile.Name = "btnHBFile";
            this.btnHBFile.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
                                                                                        this.btnHBFileSave,
                                                                                        this.btnHBFileClose});
            this.btnHBFile.Text = "&File";
            // 
            // btnHBFileSave
            // 
            this.btnHBFileSave.Enabled = false;
            this.btnHBFileSave.Name = "btnHBFileSave";
            this.btnHBFileSave.Text = "Save";
            this.btnHBFileSave.Click += new System.EventHandler(this.btnHBFileSave_Click);
            // 
            // btnHBFileClose
            // 
            this.btnHBFileClose.Name = "btnHBFileClose";
            this.btnHBFileClose.Text = "&Close";
            this.btnHBFileClose.Click += new System.EventHandler(this.btnHBFileClose_Click);
            // 
            // btnHBAction
            // 
            this.btnHBAction.Name = "btnHBAction";
            this.btnHBAction.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
                                                                                           this.btnHBActionCreatePolicy,
                                                                                           this.btnHBActionExportConfig,
                                                                                           this.btnHBActionImportConfig,
                                                                                           this.btnHBActionExportLog,
                                                                                           this.btnHBActionImportLog,
                                                                                           this.btnHBActionConfigurateService});
            this.btnHBAction.Text = "Action";
            // 
            // btnHBActionCreatePolicy
            // 
            this.btnHBActionCreatePolicy.Name = "btnHBActionCreatePolicy";
            this.btnHBActionCreatePolicy.Text = "Create Policy";
            this.btnHBActionCreatePolicy.Click += new System.EventHandler(this.btnHBActionCreatePolicy_Click);
            // 
            // btnHBActionExportConfig
            // 
            this.btnHBActionExportConfig.Name = "btnHBActionExportConfig";
            this.btnHBActionExportConfig.Text = "Export Configuration";
            this.btnHBActionExportConfig.Visible = false;
            this.btnHBActionExportConfig.Click += new System.EventHandler(this.btnHBActionExportConfig_Click);
            // 
            // btnHBActionImportConfig
            // 
            this.btnHBActionImportConfig.Name = "btnHBActionImportConfig";
            this.btnHBActionImportConfig.Text = "Import Configuration";
            this.btnHBActionImportConfig.Visible = false;
            this.btnHBActionImportConfig.Click += new System.EventHandler(this.btnHBActionImportConfig_Click);
            // 
            // btnHBActionExportLog
            // 
            this.btnHBActionExportLog.Name = "btnHBActionExportLog";
            this.btnHBActionExportLog.Text = "Export Status";
            this.btnHBActionExportLog.Visible = false;
            this.btnHBActionExportLog.Click += new System.EventHandler(this.btnHBActionExportLog_Click);
            // 
            // btnHBActionImportLog
            // 
            this.btnHBActionImportLog.Name = "btnHBActionImportLog";
            this.btnHBActionImportLog.Text = "Import Status";
            this.btnHBActionImportLog.Visible = false;
            this.btnHBActionImportLog.Click += new System.EventHandler(this.btnHBActionImportLog_Click);
            // 
            // btnHBActionConfigurateService
            // 
            this.btnHBActionConfigurateService.Name = "btnHBActionConfigurateService";
            this.btnHBActionConfigurateService.Text = "Configure Service";
            this.btnHBActionConfigurateService.Visible = false;
            this.btnHBActionConfigurateService.Click += new System.EventHandler(this.btnHBActionConfigurateService_Click);
            // 
            // btnHBOptions
            // 
            this.btnHBOptions.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnHBOptions.Name = "btnHBOptions";
            this.btnHBOptions.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
                                                                                           this.btnHBOptionsSettings,
                                                                                           this.btnHBOptionsStatus});
            this.btnHBOptions.Text = "&Options";
            // 
            // btnHBOptionsSettings
            // 
            this.btnHBOptionsSettings.Name = "btnHBOptionsSettings";
            this.btnHBOptionsSettings.Text = "Settings";
            this.btnHBOptionsSettings.Click += new System.EventHandler(this.btnHBOptionsSettings_Click);
            // 
            // btnHBOptionsStatus
            // 
            this.btnHBOptionsStatus.Name = "btnHBOptionsStatus";
            this.btnHBOptionsStatus.Text = "Status";
            this.btnHBOptionsStatus.Visible = false;
            this.btnHBOptionsStatus.Click += new System.EventHandler(this.btnHBOptionsStatus_Click);
            // 
            // btnHBHelp
            // 
            this.btnHBHelp.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnHBHelp.Name = "btnHBHelp";
            this.btnHBHelp.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
                                                                                        this.btnHBHelpHelp,
                                                                                        this.btnHBHelpAbout});
            this.btnHBHelp.Text = "&Help";
            // 
            // btnHBHelpHelp
            // 
            this.btnHBHelpHelp.Name = "btnHBHelpHelp";
            this.btnHBHelpHelp.Text = "Help";
            this.btnHBHelpHelp.Visible = false;
            this.btnHBHelpHelp.Click += new System.EventHandler(this.btnHBHelpHelp_Click);
            // 
            // btnHBHelpAbout
            // 
            this.btnHBHelpAbout.Name = "btnHBHelpAbout";
            this.btnHBHelpAbout.Text = "&About";
            this.btnHBHelpAbout.Click += new System.EventHandler(this.btnHBHelpAbout_Click);
            // 
            // dockSite3
            // 
            this.dockSite3.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
            this.dockSite3.Dock = System.Windows.Forms.DockStyle.Top;
            this.dockSite3.DocumentDockContainer = new DevComponents.DotNetBar.DocumentDockContainer();
            this.dockSite3.Location = new System.Drawing.Point(0, 25);
            this.dockSite3.Margin = new System.Windows.Forms.Padding(2);
            this.dockSite3.Name = "dockSite3";
            this.dockSite3.Size = new System.Drawing.Size(824, 0);
            this.dockSite3.TabIndex = 18;
            this.dockSite3.TabStop = false;
            // 
            // node1
            // 
            this.node1.Expanded = true;
            this.node1.Name = "node1";
            this.node1.Text = "statusStrip1";
            //
            // node2
            // 
            this.node2.Expanded = true;
            this.node2.Name = "node2";
            this.node2.Text = "statusStripMain";

            // 
            // barFooter
            // 
            this.barFooter.AccessibleDescription = "DotNetBar Bar (barFooter)";
            this.barFooter.AccessibleName = "DotNetBar Bar";
            this.barFooter.AccessibleRole = System.Windows.Forms.AccessibleRole.StatusBar;
            this.barFooter.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barFooter.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.barFooter.GrabHandleStyle = DevComponents.DotNetBar.eGrabHandleStyle.ResizeHandle;
            this.barFooter.IsMaximized = false;
            this.barFooter.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.lblFooterRunAs,
            this.lblFooterCurrentUser,
            this.lblFooterSpace,
            this.lblFooterService,
            this.lblFooterSpace4,
            this.lblFooterRunAsService,
            this.lblFooterCurrentUserService,
            this.lblFooterSpace2,
            this.lblFooterTrial,
            this.lblFooterSupport});
            this.barFooter.Location = new System.Drawing.Point(0, 423);
            this.barFooter.Margin = new System.Windows.Forms.Padding(2);
            this.barFooter.Name = "barFooter";
            this.barFooter.Size = new System.Drawing.Size(824, 21);
            this.barFooter.Stretch = true;
            this.barFooter.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.barFooter.TabIndex = 24;
            this.barFooter.TabStop = false;
            this.barFooter.Text = "Footer";
            // 
            // lblFooterRunAs
            // 
            this.lblFooterRunAs.Image = ((System.Drawing.Image)(resources.GetObject("lblFooterRunAs.Image")));
            this.lblFooterRunAs.Name = "lblFooterRunAs";
            this.superTooltip1.SetSuperTooltip(this.lblFooterRunAs, new DevComponents.DotNetBar.SuperTooltipInfo("", "", "User running the GUI.", ((System.Drawing.Image)(resources.GetObject("lblFooterRunAs.SuperTooltip"))), null, DevComponents.DotNetBar.eTooltipColor.Yellow, true, false, new System.Drawing.Size(0, 0)));
            // 
            // lblFooterCurrentUser
            // 
            this.lblFooterCurrentUser.Name = "lblFooterCurrentUser";
            this.lblFooterCurrentUser.Text = "myself";
            // 
            // lblFooterSpace
            // 
            this.lblFooterSpace.Name = "lblFooterSpace";
            this.lblFooterSpace.Text = "   ";
            // 
            // lblFooterService
            // 
            this.lblFooterService.Image = ((System.Drawing.Image)(resources.GetObject("lblFooterService.Image")));
            this.lblFooterService.Name = "lblFooterService";
            this.lblFooterService.Text = "Service";
            this.lblFooterService.Visible = false;
            this.lblFooterService.DoubleClick += new System.EventHandler(this.lblFooterService_DoubleClick);
            // 
            // lblFooterSpace4
            // 
            this.lblFooterSpace4.Name = "lblFooterSpace4";
            this.lblFooterSpace4.Text = "   ";
            // 
            // lblFooterRunAsService
            // 
            this.lblFooterRunAsService.Image = ((System.Drawing.Image)(resources.GetObject("lblFooterRunAsService.Image")));
            this.lblFooterRunAsService.Name = "lblFooterRunAsService";
            this.superTooltip1.SetSuperTooltip(this.lblFooterRunAsService, new DevComponents.DotNetBar.SuperTooltipInfo("", "", "User running Service", ((System.Drawing.Image)(resources.GetObject("lblFooterRunAsService.SuperTooltip"))), null, DevComponents.DotNetBar.eTooltipColor.Yellow, false, false, new System.Drawing.Size(0, 0)));
            this.lblFooterRunAsService.Visible = false;
            // 
            // lblFooterCurrentUserService
            // 
            this.lblFooterCurrentUserService.Name = "lblFooterCurrentUserService";
            this.lblFooterCurrentUserService.Text = "<none>";
            this.lblFooterCurrentUserService.Visible = false;
            // 
            // lblFooterSpace2
            // 
            this.lblFooterSpace2.Name = "lblFooterSpace2";
            this.lblFooterSpace2.Text = "   ";
            // 
            // lblFooterTrial
            // 
            this.lblFooterTrial.ForeColor = System.Drawing.Color.Red;
            this.lblFooterTrial.Image = ((System.Drawing.Image)(resources.GetObject("lblFooterTrial.Image")));
            this.lblFooterTrial.Name = "lblFooterTrial";
            this.lblFooterTrial.Text = "Trial version with random results. For purchase please contact sales@vendor.example";
            this.lblFooterTrial.Visible = false;
            // 
            // lblFooterSupport
            // 
            this.lblFooterSupport.Image = ((System.Drawing.Image)(resources.GetObject("lblFooterSupport.Image")));
            this.lblFooterSupport.Name = "lblFooterSupport";
            this.lblFooterSupport.Text = "Support expired. Please contact: sales@vendor.example";
            this.lblFooterSupport.Visible = false;

            // 
            // expandableSplitter1
            // 
            this.expandableSplitter1.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(146)))), ((int)(((byte)(166)))));
            this.expandableSplitter1.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.DockSiteBackColor2;
            this.expandableSplitter1.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.DockSiteBackColor;
            this.expandableSplitter1.Expandable = false;
            this.expandableSplitter1.ExpandableControl = this.advTreeMain;
            this.expandableSplitter1.ExpandActionClick = false;
            this.expandableSplitter1.ExpandFillColor = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(146)))), ((int)(((byte)(166)))));
            this.expandableSplitter1.ExpandFillColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.DockSiteBackColor2;
            this.expandableSplitter1.ExpandLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(66)))), ((int)(((byte)(100)))));
            this.expandableSplitter1.ExpandLineColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.expandableSplitter1.GripDarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(66)))), ((int)(((byte)(100)))));
            this.expandableSplitter1.GripDarkColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.expandableSplitter1.GripLightColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(251)))), ((int)(((byte)(255)))));
            this.expandableSplitter1.GripLightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBackground;
            this.expandableSplitter1.HotBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(151)))), ((int)(((byte)(61)))));
            this.expandableSplitter1.HotBackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(184)))), ((int)(((byte)(94)))));
            this.expandableSplitter1.HotBackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground2;
            this.expandableSplitter1.HotBackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground;
            this.expandableSplitter1.HotExpandFillColor = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(146)))), ((int)(((byte)(166)))));
            this.expandableSplitter1.HotExpandFillColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.DockSiteBackColor2;
            this.expandableSplitter1.HotExpandLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(66)))), ((int)(((byte)(100)))));
            this.expandableSplitter1.HotExpandLineColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.expandableSplitter1.HotGripDarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(146)))), ((int)(((byte)(166)))));
            this.expandableSplitter1.HotGripDarkColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.DockSiteBackColor2;
            this.expandableSplitter1.HotGripLightColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(251)))), ((int)(((byte)(255)))));
            this.expandableSplitter1.HotGripLightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBackground;
            this.expandableSplitter1.Location = new System.Drawing.Point(200, 25);
            this.expandableSplitter1.Margin = new System.Windows.Forms.Padding(2);
            this.expandableSplitter1.Name = "expandableSplitter1";
            this.expandableSplitter1.Size = new System.Drawing.Size(2, 398);
            this.expandableSplitter1.Style = DevComponents.DotNetBar.eSplitterStyle.Office2007;
            this.expandableSplitter1.TabIndex = 25;
            this.expandableSplitter1.TabStop = false;
            // 
            // advTreeMain
            // 
            this.advTreeMain.AccessibleRole = System.Windows.Forms.AccessibleRole.Outline;
            this.advTreeMain.BackColor = System.Drawing.SystemColors.Window;
            this.advTreeMain.BackgroundStyle.Class = "TreeBorderKey";
            this.advTreeMain.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.advTreeMain.Dock = System.Windows.Forms.DockStyle.Left;
            this.advTreeMain.DragDropEnabled = false;
            this.advTreeMain.LicenseKey = "YOUR-DOTNETBAR-LICENSE-KEY";
            this.advTreeMain.Location = new System.Drawing.Point(0, 25);
            this.advTreeMain.Margin = new System.Windows.Forms.Padding(2);
            this.advTreeMain.Name = "advTreeMain";
            this.advTreeMain.Nodes.AddRange(new DevComponents.AdvTree.Node[] {
            this.nodeTestDataTool});
            this.advTreeMain.NodesConnector = this.nodeConnector1;
            this.advTreeMain.NodeStyle = this.elementStyle1;
            this.advTreeMain.PathSeparator = ";";
            this.advTreeMain.Size = new System.Drawing.Size(200, 398);
            this.advTreeMain.TabIndex = 0;
            this.advTreeMain.Text = "advTree1";
            this.advTreeMain.NodeClick += new DevComponents.AdvTree.TreeNodeMouseEventHandler(this.advTreeMain_NodeClick);
            // 
            // nodeTestDataTool
            // 
            this.nodeTestDataTool.Expanded = true;
            this.nodeTestDataTool.Image = global::GUILibrary.Properties.Resources.gearwheels16x161;
            this.nodeTestDataTool.Name = "nodeTestDataTool";
            this.nodeTestDataTool.Nodes.AddRange(new DevComponents.AdvTree.Node[] {
            this.nodeCreatePolicies,
            this.nodeChangePolicies,
            this.nodeDeletePolicies});
            this.nodeTestDataTool.Text = "TestDataTool";
            // 
            // nodeCreatePolicies
            // 
            this.nodeCreatePolicies.Expanded = true;
            this.nodeCreatePolicies.Image = global::GUILibrary.Properties.Resources.newspaper_add;
            this.nodeCreatePolicies.Name = "nodeCreatePolicies";
            this.nodeCreatePolicies.Nodes.AddRange(new DevComponents.AdvTree.Node[] {
            this.nodePolice1});
            this.nodeCreatePolicies.Text = "Create Objects Policies";
            // 
            // nodePolice1
            // 
            this.nodePolice1.Expanded = true;
            this.nodePolice1.Image = ((System.Drawing.Image)(resources.GetObject("nodePolice1.Image")));
            this.nodePolice1.Name = "nodePolice1";
            this.nodePolice1.Text = "New Create Policy";
            // 
            // nodeChangePolicies
            // 
            this.nodeChangePolicies.Enabled = false;
            this.nodeChangePolicies.Expanded = true;
            this.nodeChangePolicies.Image = global::GUILibrary.Properties.Resources.newspaper_edit;
            this.nodeChangePolicies.Name = "nodeChangePolicies";
            this.nodeChangePolicies.Text = "Change Objects Policies";
            // 
            // nodeDeletePolicies
            // 
            this.nodeDeletePolicies.Enabled = false;
            this.nodeDeletePolicies.Expanded = true;
            this.nodeDeletePolicies.Image = global::GUILibrary.Properties.Resources.newspaper_delete;
            this.nodeDeletePolicies.Name = "nodeDeletePolicies";
            this.nodeDeletePolicies.Text = "Delete Objects Policies";
            // 
            // nodeConnector1
            // 
            this.nodeConnector1.LineColor = System.Drawing.SystemColors.ControlText;
            // 
            // elementStyle1
            // 
            this.elementStyle1.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.elementStyle1.Name = "elementStyle1";
            this.elementStyle1.TextColor = System.Drawing.SystemColors.ControlText;
            // 
            // panelExMain
            // 
            this.panelExMain.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelExMain.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelExMain.Controls.Add(this.expandableSplitter2);
            this.panelExMain.Controls.Add(this.tabControlMain);
            this.panelExMain.Controls.Add(this.tabControlDetails);
            this.panelExMain.Controls.Add(this.barMain);
            this.panelExMain.Controls.Add(this.panelHeader);
            this.panelExMain.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelExMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelExMain.Location = new System.Drawing.Point(202, 25);
            this.panelExMain.Margin = new System.Windows.Forms.Padding(2);
            this.panelExMain.Name = "panelExMain";
            this.panelExMain.Size = new System.Drawing.Size(622, 398);
            this.panelExMain.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelExMain.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.DockSiteBackColor;
            this.panelExMain.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelExMain.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.DockSiteBackColor2;
            this.panelExMain.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.panelExMain.Style.GradientAngle = 90;
            this.panelExMain.TabIndex = 26;
            // 
            // expandableSplitter2
            // 
            this.expandableSplitter2.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(146)))), ((int)(((byte)(166)))));
            this.expandableSplitter2.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.DockSiteBackColor2;
            this.expandableSplitter2.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.DockSiteBackColor;
            this.expandableSplitter2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.expandableSplitter2.Expandable = false;
            this.expandableSplitter2.ExpandableControl = this.tabControlDetails;
            this.expandableSplitter2.ExpandActionClick = false;
            this.expandableSplitter2.ExpandFillColor = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(146)))), ((int)(((byte)(166)))));
            this.expandableSplitter2.ExpandFillColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.DockSiteBackColor2;
            this.expandableSplitter2.ExpandLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(66)))), ((int)(((byte)(100)))));
            this.expandableSplitter2.ExpandLineColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.expandableSplitter2.GripDarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(66)))), ((int)(((byte)(100)))));
            this.expandableSplitter2.GripDarkColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.expandableSplitter2.GripLightColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(251)))), ((int)(((byte)(255)))));
            this.expandableSplitter2.GripLightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBackground;
            this.expandableSplitter2.HotBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(151)))), ((int)(((byte)(61)))));
            this.expandableSplitter2.HotBackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(184)))), ((int)(((byte)(94)))));
            this.expandableSplitter2.HotBackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground2;
            this.expandableSplitter2.HotBackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground;
            this.expandableSplitter2.HotExpandFillColor = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(146)))), ((int)(((byte)(166)))));
            this.expandableSplitter2.HotExpandFillColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.DockSiteBackColor2;
            this.expandableSplitter2.HotExpandLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(66)))), ((int)(((byte)(100)))));
            this.expandableSplitter2.HotExpandLineColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.expandableSplitter2.HotGripDarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(146)))), ((int)(((byte)(166)))));
            this.expandableSplitter2.HotGripDarkColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.DockSiteBackColor2;
            this.expandableSplitter2.HotGripLightColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(251)))), ((int)(((byte)(255)))));
            this.expandableSplitter2.HotGripLightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBackground;
            this.expandableSplitter2.Location = new System.Drawing.Point(0, 172);
            this.expandableSplitter2.Margin = new System.Windows.Forms.Padding(2);
            this.expandableSplitter2.Name = "expandableSplitter2";
            this.expandableSplitter2.Size = new System.Drawing.Size(622, 2);
            this.expandableSplitter2.Style = DevComponents.DotNetBar.eSplitterStyle.Office2007;
            this.expandableSplitter2.TabIndex = 15;
            this.expandableSplitter2.TabStop = false;

            // 
            // barMain
            // 
            this.barMain.Dock = System.Windows.Forms.DockStyle.Top;
            this.barMain.DockSide = DevComponents.DotNetBar.eDockSide.Document;
            this.barMain.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.barMain.IsMaximized = false;
            this.barMain.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnBarMainNew,
            this.btnBarMainDelete,
            this.btnBarMainClone,
            this.btnBarMainTest,
            this.btnBarMainObjectCounter,
            this.btnBarMainRun,
            this.btnBarMainStop,
            this.btnBarMainStatus,
            this.btnBarMainClose});
            this.barMain.Location = new System.Drawing.Point(0, 31);
            this.barMain.Margin = new System.Windows.Forms.Padding(2);
            this.barMain.Name = "barMain";
            this.barMain.RoundCorners = false;
            this.barMain.Size = new System.Drawing.Size(622, 25);
            this.barMain.Stretch = true;
            this.barMain.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.barMain.TabIndex = 17;
            this.barMain.TabStop = false;
            this.barMain.Text = "bar1";
            // 
            // btnBarMainNew
            // 
            this.btnBarMainNew.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnBarMainNew.Image = ((System.Drawing.Image)(resources.GetObject("btnBarMainNew.Image")));
            this.btnBarMainNew.Name = "btnBarMainNew";
            this.btnBarMainNew.Text = "Create Policy";
            this.btnBarMainNew.Click += new System.EventHandler(this.btnBarMainNew_Click);
            // 
            // btnBarMainDelete
            // 
            this.btnBarMainDelete.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnBarMainDelete.Image = ((System.Drawing.Image)(resources.GetObject("btnBarMainDelete.Image")));
            this.btnBarMainDelete.Name = "btnBarMainDelete";
            this.btnBarMainDelete.Text = "Delete";
            this.btnBarMainDelete.Visible = false;
            this.btnBarMainDelete.Click += new System.EventHandler(this.btnBarMainDelete_Click);
            // 
            // btnBarMainClone
            // 
            this.btnBarMainClone.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnBarMainClone.Image = ((System.Drawing.Image)(resources.GetObject("btnBarMainClone.Image")));
            this.btnBarMainClone.Name = "btnBarMainClone";
            this.btnBarMainClone.Text = "Clone";
            this.btnBarMainClone.Visible = false;
            this.btnBarMainClone.Click += new System.EventHandler(this.btnBarMainClone_Click);
            // 
            // btnBarMainTest
            // 
            this.btnBarMainTest.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnBarMainTest.Image = ((System.Drawing.Image)(resources.GetObject("btnBarMainTest.Image")));
            this.btnBarMainTest.Name = "btnBarMainTest";
            this.btnBarMainTest.Text = "Test";
            this.btnBarMainTest.Visible = false;
            this.btnBarMainTest.Click += new System.EventHandler(this.btnBarMainTest_Click);
            // 
            // btnBarMainObjectCounter
            // 
            this.btnBarMainObjectCounter.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnBarMainObjectCounter.Image = ((System.Drawing.Image)(resources.GetObject("btnBarMainObjectCounter.Image")));
            this.btnBarMainObjectCounter.Name = "btnBarMainObjectCounter";
            this.btnBarMainObjectCounter.Text = "Counter";
            this.btnBarMainObjectCounter.Visible = false;
            this.btnBarMainObjectCounter.Click += new System.EventHandler(this.btnBarMainObjectCounter_Click);
            // 
            // btnBarMainRun
            // 
            this.btnBarMainRun.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnBarMainRun.Image = ((System.Drawing.Image)(resources.GetObject("btnBarMainRun.Image")));
            this.btnBarMainRun.Name = "btnBarMainRun";
            this.btnBarMainRun.Text = "Run";
            this.btnBarMainRun.Click += new System.EventHandler(this.btnBarMainRun_Click);
            // 
            // btnBarMainStop
            // 
            this.btnBarMainStop.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnBarMainStop.Image = ((System.Drawing.Image)(resources.GetObject("btnBarMainStop.Image")));
            this.btnBarMainStop.Name = "btnBarMainStop";
            this.btnBarMainStop.Text = "Stop";
            this.btnBarMainStop.Visible = false;
            this.btnBarMainStop.Click += new System.EventHandler(this.btnBarMainStop_Click);
            // 
            // btnBarMainStatus
            // 
            this.btnBarMainStatus.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnBarMainStatus.Image = ((System.Drawing.Image)(resources.GetObject("btnBarMainStatus.Image")));
            this.btnBarMainStatus.Name = "btnBarMainStatus";
            this.btnBarMainStatus.Text = "Status";
            this.btnBarMainStatus.Visible = false;
            this.btnBarMainStatus.Click += new System.EventHandler(this.btnBarMainStatus_Click);
            // 
            // btnBarMainClose
            // 
            this.btnBarMainClose.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnBarMainClose.Image = ((System.Drawing.Image)(resources.GetObject("btnBarMainClose.Image")));
            this.btnBarMainClose.Name = "btnBarMainClose";
            this.btnBarMainClose.Text = "Close";
            this.btnBarMainClose.Visible = false;
            this.btnBarMainClose.Click += new System.EventHandler(this.btnBarMainClose_Click);
            // 
            // panelHeader
            // 
            this.panelHeader.BackColor = System.Drawing.Color.Gray;
            this.panelHeader.Controls.Add(this.lblHeaderIcon);
            this.panelHeader.Controls.Add(this.btnHeaderCancel);
            this.panelHeader.Controls.Add(this.btnHeaderSave);
            this.panelHeader.Controls.Add(this.lblHeader);
            this.panelHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelHeader.Location = new System.Drawing.Point(0, 0);
            this.panelHeader.Margin = new System.Windows.Forms.Padding(2);
            this.panelHeader.Name = "panelHeader";
            this.panelHeader.Size = new System.Drawing.Size(622, 31);
            this.panelHeader.TabIndex = 16;
            // 
            // lblHeaderIcon
            // 
            this.lblHeaderIcon.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHeaderIcon.ForeColor = System.Drawing.Color.White;
            this.lblHeaderIcon.Image = global::GUILibrary.Properties.Resources.gearwheels16x161;
            this.lblHeaderIcon.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblHeaderIcon.Location = new System.Drawing.Point(6, 4);
            this.lblHeaderIcon.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblHeaderIcon.Name = "lblHeaderIcon";
            this.lblHeaderIcon.Size = new System.Drawing.Size(28, 20);
            this.lblHeaderIcon.TabIndex = 3;
            this.lblHeaderIcon.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnHeaderCancel
            // 
            this.btnHeaderCancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnHeaderCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnHeaderCancel.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnHeaderCancel.Enabled = false;
            this.btnHeaderCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnHeaderCancel.Image = ((System.Drawing.Image)(resources.GetObject("btnHeaderCancel.Image")));
            this.btnHeaderCancel.Location = new System.Drawing.Point(544, 4);
            this.btnHeaderCancel.Margin = new System.Windows.Forms.Padding(2);
            this.btnHeaderCancel.Name = "btnHeaderCancel";
            this.btnHeaderCancel.Size = new System.Drawing.Size(71, 22);
            this.btnHeaderCancel.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.btnHeaderCancel.TabIndex = 2;
            this.btnHeaderCancel.Text = "&Cancel";
        }
    }
}
