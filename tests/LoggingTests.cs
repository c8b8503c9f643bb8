/*
 * Drives the logging settings of FrmMain through the members that Reflect's Get, Click and Call
 * are given by name, and checks what ends up on disk. The first test edits the log folder and
 * level and saves. It then reads config.xml back, opens a new window to see the level shown again,
 * and writes a log entry that must land in the new folder. Finally it writes config.xml's earlier
 * bytes back and removes the temp folder. The second test edits and cancels, then checks that the
 * fields, the form's config and the Save button return to the saved state.
 */
using System;
using System.IO;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using GUILibrary;
using Lib;
using Xunit;
using static Tests.Reflect;

namespace Tests {
    public class LoggingTests {
        [Fact]
        public void LoggingSettingsSavedFromTheMainWindowGoToConfigXmlAndTheNextLogIsWrittenThere() {
            string configFile = Policy.configfolder + "\\config.xml", marker = Guid.NewGuid().ToString("N");
            string folder = Path.Combine(Path.GetTempPath(), "LoggingTests" + marker);
            // Null means no config existed, so the finally block deletes the file instead of
            // restoring it.
            byte[] before = File.Exists(configFile) ? File.ReadAllBytes(configFile) : null;
            try {
                using (var frm = new FrmMain()) {
                    Click(frm, "btnHBOptionsSettings_Click");
                    // The settings button switches the main tab to the logging settings.
                    Assert.Equal("tabItemLoggingSettings", Get<TabControl>(frm, "tabControlMain").SelectedTab.Name);
                    var settings = Get<usrConLoggerSettings>(frm, "usrConLoggerSettings1");
                    var save = Get<ButtonX>(frm, "btnHeaderSave");
                    // Save starts disabled and is enabled only after a setting is edited.
                    Assert.False(save.Enabled);
                    Get<TextBoxX>(settings, "txtSettingsLogfileDirectory").Text = folder;
                    // Level 3 is the highest level the config keeps, so it survives the save
                    // unchanged.
                    Get<ComboBoxEx>(settings, "cmbLogLevel").SelectedValue = 3;
                    Assert.True(save.Enabled);
                    Click(frm, "btnHeaderSave_Click");
                    // Saving disables the button again.
                    Assert.False(save.Enabled);
                    // no "save this settings?" question after the save: checkPolicy keeps the config saved
                    Call(frm, "checkPolicy");
                    Assert.True(Get<Config>(frm, "config").Saved);
                }
                // Read from config.xml rather than the window, so the values are known to be on
                // disk.
                Config saved = new Config().load();
                Assert.Equal(folder, saved.StatusDirectory);
                Assert.Equal(3, saved.LoggingLevel);
                // A new window shows the level it loads from the saved config.
                using (var frm = new FrmMain())
                    Assert.Equal(3, Get<ComboBoxEx>(Get<usrConLoggerSettings>(frm, "usrConLoggerSettings1"), "cmbLogLevel").SelectedValue);

                Logger.LoggerInit("LoggingTests");
                Logger.Log(LogEintragTyp.Information, 4712, marker, null, null, 0);
                Logger.Close();
                // The next log after the save goes to the folder chosen in the window.
                Assert.Contains(Directory.GetFiles(folder, "log*.txt"), f => File.ReadAllText(f).Contains(marker));
            } finally {
                // Restores the user's config exactly as it was, or removes it if there was none.
                if (before == null) File.Delete(configFile); else File.WriteAllBytes(configFile, before);
                if (Directory.Exists(folder)) Directory.Delete(folder, true);
            }
        }

        [Fact]
        public void CancelBringsBackTheSavedLoggingSettingsAndLaterEditsStillEnableSave() {
            using (var frm = new FrmMain()) {
                Click(frm, "btnHBOptionsSettings_Click");
                var settings = Get<usrConLoggerSettings>(frm, "usrConLoggerSettings1");
                var folder = Get<TextBoxX>(settings, "txtSettingsLogfileDirectory");
                var level = Get<ComboBoxEx>(settings, "cmbLogLevel");
                var save = Get<ButtonX>(frm, "btnHeaderSave");
                Config saved = new Config().load();
                // Both fields move off their saved values: the folder gets a suffix, and the level
                // flips between 0 and 1 so it always differs.
                folder.Text = saved.StatusDirectory + "x";
                level.SelectedValue = saved.LoggingLevel == 0 ? 1 : 0;

                Click(frm, "btnHeaderCancel_Click");
                Assert.Equal(saved.StatusDirectory, folder.Text);
                Assert.Equal(saved.LoggingLevel, level.SelectedValue);
                // Cancel also resets the form's config object, not only the controls.
                Assert.Equal(saved.LoggingLevel, Get<Config>(frm, "config").LoggingLevel);
                Assert.False(save.Enabled);
                // Edits made after a cancel must still enable Save.
                folder.Text += "y";
                Assert.True(save.Enabled);
            }
        }
    }
}
