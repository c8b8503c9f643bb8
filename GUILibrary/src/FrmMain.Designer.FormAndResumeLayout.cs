using System.Drawing;
using System.Windows.Forms;
using DevComponents.AdvTree;
using DevComponents.DotNetBar;

namespace GUILibrary
{
    public partial class FrmMain : Office2007Form
    {
        private void InitializeComponentPart9()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMain));
            this.btnHeaderCancel.Click += new System.EventHandler(this.btnHeaderCancel_Click);
            // 
            // btnHeaderSave
            // 
            this.btnHeaderSave.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnHeaderSave.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnHeaderSave.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.btnHeaderSave.Enabled = false;
            this.btnHeaderSave.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.btnHeaderSave.Image = ((System.Drawing.Image) (resources.GetObject("btnHeaderSave.Image")));
            this.btnHeaderSave.Location = new System.Drawing.Point(465, 4);
            this.btnHeaderSave.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.btnHeaderSave.Name = "btnHeaderSave";
            this.btnHeaderSave.Size = new System.Drawing.Size(71, 22);
            this.btnHeaderSave.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.btnHeaderSave.TabIndex = 1;
            this.btnHeaderSave.Text = "&Save";
            this.btnHeaderSave.Click += new System.EventHandler(this.btnHeaderSave_Click);
            // 
            // lblHeader
            // 
            this.lblHeader.AutoSize = true;
            this.lblHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.lblHeader.ForeColor = System.Drawing.Color.White;
            this.lblHeader.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblHeader.Location = new System.Drawing.Point(31, 8);
            this.lblHeader.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.Size = new System.Drawing.Size(94, 17);
            this.lblHeader.TabIndex = 0;
            this.lblHeader.Text = "TestDataTool";
            this.lblHeader.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // superTooltip1
            // 
            this.superTooltip1.DefaultFont = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.superTooltip1.DefaultTooltipSettings = new DevComponents.DotNetBar.SuperTooltipInfo("", "", "", null, null, DevComponents.DotNetBar.eTooltipColor.Lemon);
            this.superTooltip1.DelayTooltipHideDuration = 500;
            this.superTooltip1.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            // 
            // timerServiceWatch
            // 
            this.timerServiceWatch.Interval = 500;
            this.timerServiceWatch.Tick += new System.EventHandler(this.timerServiceWatch_Tick);
            // 
            // styleManager1
            // 
            this.styleManager1.ManagerStyle = DevComponents.DotNetBar.eStyle.Metro;
            this.styleManager1.MetroColorParameters = new DevComponents.DotNetBar.Metro.ColorTables.MetroColorGeneratorParameters(System.Drawing.Color.White, System.Drawing.Color.FromArgb(((int) (((byte) (43)))), ((int) (((byte) (87)))), ((int) (((byte) (154))))));
            // 
            // imageListGlobalCatalog
            // 
            this.imageListGlobalCatalog.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.imageListGlobalCatalog.ImageSize = new System.Drawing.Size(16, 16);
            this.imageListGlobalCatalog.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // FrmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(824, 444);
            this.Controls.Add(this.panelExMain);
            this.Controls.Add(this.expandableSplitter1);
            this.Controls.Add(this.advTreeMain);
            this.Controls.Add(this.barFooter);
            this.Controls.Add(((System.Windows.Forms.Control) (this.dockSite2)));
            this.Controls.Add(((System.Windows.Forms.Control) (this.dockSite1)));
            this.Controls.Add(((System.Windows.Forms.Control) (this.dockSite3)));
            this.Controls.Add(((System.Windows.Forms.Control) (this.dockSite4)));
            this.Controls.Add(((System.Windows.Forms.Control) (this.dockSite5)));
            this.Controls.Add(((System.Windows.Forms.Control) (this.dockSite6)));
            this.Controls.Add(((System.Windows.Forms.Control) (this.dockSite7)));
            this.Controls.Add(((System.Windows.Forms.Control) (this.dockSite8)));
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon) (resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.MinimumSize = new System.Drawing.Size(452, 329);
            this.Name = "FrmMain";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "TestDataTool";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmGALsync_FormClosing);
            this.Load += new System.EventHandler(this.FrmGALsync_Load);
            ((System.ComponentModel.ISupportInitialize) (this.tabControlMain)).EndInit();
            this.tabControlMain.ResumeLayout(false);
            this.tabGALsyncSettings.ResumeLayout(false);
            this.tabGALsyncSatus.ResumeLayout(false);
            this.pnGALsyncLogging.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize) (this.lblBarLogSpace3)).EndInit();
            this.lblBarLogSpace3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize) (this.iinputSettingsLoggingDays)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.barGALsyncLogging)).EndInit();
            this.tabGALsyncHelp.ResumeLayout(false);
            this.pnGALsyncHelp.ResumeLayout(false);
            this.pnGALsyncHelp.PerformLayout();
            this.tabLoggingSettings.ResumeLayout(false);
            this.tabLoggingSettings.PerformLayout();
            this.tabGALsyncPolicies.ResumeLayout(false);
            this.tabGALsyncExchange.ResumeLayout(false);
            this.pnGALsyncExchange.ResumeLayout(false);
            this.tabGALsyncGlobalCatalog.ResumeLayout(false);
            this.pnGALsyncGlobalCatalog.ResumeLayout(false);
            this.pnGALsyncGlobalCatalog.PerformLayout();
            ((System.ComponentModel.ISupportInitialize) (this.advTreeADGlobalCatalog)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.tabControlDetails)).EndInit();
            this.tabControlDetails.ResumeLayout(false);
            this.tabDetailsGeneral.ResumeLayout(false);
            this.pnDetailsGeneral.ResumeLayout(false);
            this.tabDetailsCreateGroups.ResumeLayout(false);
            this.gpCreateGroups.ResumeLayout(false);
            this.gpCreateGroups.PerformLayout();
            this.panelEx10.ResumeLayout(false);
            this.panelEx10.PerformLayout();
            ((System.ComponentModel.ISupportInitialize) (this.iInputGroupsNumberUniversal)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.iInputGroupsNumberGlobal)).EndInit();
            this.panelEx1.ResumeLayout(false);
            this.panelEx1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize) (this.iinputGroupGroupMembershipTreeDeep)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.iinputGroupMemberGroups)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.iinputGroupMemberContacts)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.iinputGroupMemberUser)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.iInputGroupsNumberLocal)).EndInit();
            this.tabDetailsCreateCOntacts.ResumeLayout(false);
            this.gpCreateContacts.ResumeLayout(false);
            this.gpCreateContacts.PerformLayout();
            this.panelEx11.ResumeLayout(false);
            this.panelEx11.PerformLayout();
            ((System.ComponentModel.ISupportInitialize) (this.iinputContactsManagedNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.iinputContactsManagerNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.iinputContactsNumber)).EndInit();
            this.tabDetailsCreateUser.ResumeLayout(false);
            this.tabDetailsCreateOUs.ResumeLayout(false);
            this.gpCreateOUs.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize) (this.iinputOUdepth)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.iinputOuNumber)).EndInit();
            this.TabDetailsRootDirectoryCreate.ResumeLayout(false);
            this.pnRootDirectoryCreate.ResumeLayout(false);
            this.gpSelectObjectTypes.ResumeLayout(false);
            this.pgPanelRootOu.ResumeLayout(false);
            this.pgPanelRootOu.PerformLayout();
            this.tabDetailsPolisyType.ResumeLayout(false);
            this.pnPolicyType.ResumeLayout(false);
            this.pnPolicyType.PerformLayout();
            this.tabDetailsRun.ResumeLayout(false);
            this.pnRun.ResumeLayout(false);
            this.pnRun.PerformLayout();
            this.tabDetailsActiveDirectoryExport.ResumeLayout(false);
            this.pnActiveDirectoryExport.ResumeLayout(false);
            this.pnActiveDirectoryExport.PerformLayout();
            this.tabDetailsTestPolicy.ResumeLayout(false);
            this.pnTestPolicy.ResumeLayout(false);
            this.tabDetailsCreateUserExchangeSettings.ResumeLayout(false);
            this.tabControlPanel1.ResumeLayout(false);
            this.gpChangePropSecHeader.ResumeLayout(false);
            this.tabControlPanel3.ResumeLayout(false);
            this.panelEx5.ResumeLayout(false);
            this.gpChangePropChooseProperties.ResumeLayout(false);
            this.tabControlPanel4.ResumeLayout(false);
            this.groupPanel1.ResumeLayout(false);
            this.panelEx8.ResumeLayout(false);
            this.panelEx8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize) (this.iInputDeleteOUs)).EndInit();
            this.panelEx6.ResumeLayout(false);
            this.panelEx6.PerformLayout();
            this.panelEx7.ResumeLayout(false);
            this.panelEx7.PerformLayout();
            this.panelEx9.ResumeLayout(false);
            this.panelEx9.PerformLayout();
            ((System.ComponentModel.ISupportInitialize) (this.iInputDeleteGroups)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.iInputDeleteContacts)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.iInputDeleteUsers)).EndInit();
            this.tabControlPanel2.ResumeLayout(false);
            this.gpChangePropObjects.ResumeLayout(false);
            this.panelEx4.ResumeLayout(false);
            this.panelEx4.PerformLayout();
            this.panelEx3.ResumeLayout(false);
            this.panelEx3.PerformLayout();
            this.panelEx2.ResumeLayout(false);
            this.panelEx2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize) (this.iInputChangePropsGroups)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.iInputChangePropsContacts)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.iInputChangePropsUsers)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.iinputMonthlyMinutesEndTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.iinputMonthlyHourEndTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.iinputMonthlyMinutes)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.iinputMonthlyHour)).EndInit();
            this.dockSite7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize) (this.bar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.barFooter)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.advTreeMain)).EndInit();
            this.panelExMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize) (this.barMain)).EndInit();
            this.panelHeader.ResumeLayout(false);
            this.panelHeader.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
