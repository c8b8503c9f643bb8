/*
 * Shows and edits three logging values of a Config: the status directory, the log retention days
 * and the logging level. InitConfig stores the Config, fills the controls from it and keeps a
 * separate copy of the loaded values. After that, each control's change event writes all three
 * control values back into the stored Config through setLoggerConfigSettings. CheckConfig reports
 * whether the stored values still equal that copy.
 */
using System;
using System.Windows.Forms;
using Lib;
using DevComponents.DotNetBar;


namespace GUILibrary
{
    public partial class usrConLoggerSettings : UserControl
    {
        /// <summary>
        /// Stays false from construction until InitConfig finishes, so events raised while the
        /// designer code, resetIinputs or getLoggerConfigSettings set control values write nothing
        /// into the Config.
        /// </summary>
        private Boolean listenToEvents = false;
        private Config ConfigObject;
        /// <summary>
        /// Holds the values as they were when InitConfig ran and is only read by CheckConfig.
        /// </summary>
        private Config origConfigObject;

        public usrConLoggerSettings()
        {
            InitializeComponent();
            SetToolTips();

            // With no argument this walks every nested control and lifts any IntegerInput at or
            // below zero to its MinValue, which the designer sets to 0 for the retention days
            // input.
            resetIinputs();
        }

        private void SetToolTips()
        {
            ToolTipSetter ToolTips = new ToolTipSetter(superTooltip1);

            ToolTips.SetToolTip(lblTipStatusDirectory, 
                                "select status folder", 
                                "By typing or selecting a valid folder, you can choose the destination folder for created log files.");

            ToolTips.SetToolTip(lblTipILogFileDays, 
                                "Log files retention period", 
                                "Log files can be deleted by this software automatically. Select the days you want to keep log files." + 
                                "To keep log files forever, set this value to 0!");

            ToolTips.SetToolTip(lblTipLoggingLevel, 
                                 "logging level", 
                                 "According to what you want to test, it may be helpful not to get all information about what this software is exactly doing." + 
                                 "You may set the logging level to three different values:" + 
                                 "-Debugging(for all logs -even from background threads which catch data for running policies)" + 
                                 "-Information(lots of information about what objects in the active directory are created, modified or deleted by the program)" + 
                                 "- Errors and Warnings (only Errors and important Warnings will be logged)");
        }

        #region public functions

        public void InitConfig(Config ConfigObject)
        {
            // A separate Config holds the values as loaded, so CheckConfig can compare them with
            // later edits. Handlers are stopped while a later call (Cancel) refills the controls.
            listenToEvents = false;
            this.origConfigObject = new Config();
            this.ConfigObject = ConfigObject;
            this.getLoggerConfigSettings();

            this.origConfigObject.LogFilesDays = this.ConfigObject.LogFilesDays;
            this.origConfigObject.LoggingLevel = this.ConfigObject.LoggingLevel;
            this.origConfigObject.StatusDirectory = this.ConfigObject.StatusDirectory;

            listenToEvents = true;
        }

        /// <summary>
        /// Returns true only when all three values equal the snapshot taken in InitConfig. For
        /// example, loaded LogFilesDays 30 and then edited to 7 gives false; editing back to 30
        /// gives true again.
        /// </summary>
        public Boolean CheckConfig(Config ConfigObject)
        {
            Boolean returnState = false;

            if (this.origConfigObject.LogFilesDays == this.ConfigObject.LogFilesDays &&
                this.origConfigObject.LoggingLevel == this.ConfigObject.LoggingLevel &&
                this.origConfigObject.StatusDirectory == this.ConfigObject.StatusDirectory)
            {
                returnState = true;
            }

            return returnState;
        }

        #endregion

        #region private functions

        private void getLoggerConfigSettings()
        {
            txtSettingsLogfileDirectory.Text = this.ConfigObject.StatusDirectory;

            iinputLogFileDays.Value = this.ConfigObject.LogFilesDays;

            // DataSource is set before ValueMember and SelectedValue, since a selection by value
            // needs the bound table; Logger builds that table only when it starts, so it is built here.
            Logger.loggingLevelDataSetInit(this.ConfigObject);
            cmbLogLevel.DataSource = Logger.dsLoggingLevel.Tables[0];
            cmbLogLevel.DisplayMember = "LoggingLevelName";
            cmbLogLevel.ValueMember = "LoggingLevelID";
            cmbLogLevel.SelectedValue = this.ConfigObject.LoggingLevel;
        }

        private void setLoggerConfigSettings()
        {
            // Events that arrive before InitConfig finishes, or while this method is writing,
            // return here without touching the Config.
            if (!listenToEvents)
                return;

            // Cleared while writing, so any change event raised during the assignments returns at
            // the guard above instead of running this method again.
            listenToEvents = false;
            
            this.ConfigObject.StatusDirectory = txtSettingsLogfileDirectory.Text;
            this.ConfigObject.LogFilesDays = iinputLogFileDays.Value;
            // SelectedValue holds the LoggingLevelID column value of the chosen row; it is turned
            // into text and parsed as an int.
            this.ConfigObject.LoggingLevel = Convert.ToInt32(cmbLogLevel.SelectedValue.ToString());

            listenToEvents = true;
        }

        private void btnSettingsLogfileDirectory_Click(object sender, EventArgs e)
        {
            if (!listenToEvents)
                return;

            FolderBrowserDialog fbd = new FolderBrowserDialog();
            // The dialog opens at Logger.logfolder. On OK, both Logger.logfolder and the text box
            // get the chosen path, and the text box's TextChanged event then stores it as
            // StatusDirectory.
            fbd.SelectedPath = Logger.logfolder;
            fbd.ShowNewFolderButton = true;
            if (fbd.ShowDialog() == DialogResult.OK)
            {
                Logger.logfolder = fbd.SelectedPath;
                txtSettingsLogfileDirectory.Text = fbd.SelectedPath;
            }
        }
        
        #endregion

        #region event listeners for control selections
                
        private void txtSettingsLogfileDirectory_TextChanged(object sender, EventArgs e)
        {
            setLoggerConfigSettings();
        }

        private void iinputLogFileDays_ValueChanged(object sender, EventArgs e)
        {
            setLoggerConfigSettings();
        }

        private void cmbLogLevel_SelectedValueChanged(object sender, EventArgs e)
        {
            setLoggerConfigSettings();
        }
        

        #endregion

        /// <summary>
        /// Recurses into each control's children before checking the control itself, so inputs
        /// inside the panel and group panel are reached from the top-level collection.
        /// </summary>
        public void resetIinputs(Control.ControlCollection cControls = null)
        {
            if (cControls == null)
            {
                cControls = this.Controls;
            }

            foreach (Control ctrl in cControls)
            {

                if (ctrl.HasChildren)
                {
                    resetIinputs(ctrl.Controls);
                }

                // Matches the exact type name, so a class derived from IntegerInput is not reset.
                if (ctrl.GetType().FullName == "DevComponents.Editors.IntegerInput")
                {
                    if (((DevComponents.Editors.IntegerInput)ctrl).Value == 0 ||
                        ((DevComponents.Editors.IntegerInput)ctrl).Value <= 0 ||
                        ((DevComponents.Editors.IntegerInput)ctrl).Value.ToString() == "")
                    {
                        ((DevComponents.Editors.IntegerInput)ctrl).Value = ((DevComponents.Editors.IntegerInput)ctrl).MinValue;
                    }
                }

            }
        }


    }


}
