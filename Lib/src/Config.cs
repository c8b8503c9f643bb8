using System;
using System.Xml.Serialization;
using System.IO;
using System.Windows.Forms;
using System.DirectoryServices.ActiveDirectory;

namespace Lib
{
    /// <summary>
    /// stores and restores global settings
    /// </summary>
    public class Config
    {
        /// <summary>
        /// raised when the saved state changes
        /// </summary>
        public event System.EventHandler SavedEvent;

        private string rootOu = "";

        private string password = "098oiuLKJ";
        /// <summary>
        /// The setter keeps this in 0–3; values read from the file pass through it too.
        /// </summary>
        private int loggingLevel = 1;
        /// <summary>
        /// Starts at 0; the setter does no range check.
        /// </summary>
        private int logFilesDays;
        private string statusDirectory = "";
        private string configDirectory = "";
        private string configName = "config.xml";
        private string securityProperty = "wWWHomePage";
        /// <summary>
        /// A new instance counts as saved until any setter runs.
        /// </summary>
        private bool saved = true;

        /// <summary>
        /// default constructor
        /// </summary>
        public Config()
        {
            try
            {
                // CommonAppDataPath ends in the version folder; cutting at the last separator puts
                // the logs and config one level above it. They are set before the domain is asked,
                // so they hold even when it cannot be reached.
                statusDirectory = Application.CommonAppDataPath.Substring(0, Application.CommonAppDataPath.LastIndexOf(Path.DirectorySeparatorChar)) + @"\log files";
                configDirectory = Application.CommonAppDataPath.Substring(0, Application.CommonAppDataPath.LastIndexOf(Path.DirectorySeparatorChar)) + @"\config";
                rootOu = Domain.GetCurrentDomain().GetDirectoryEntry().Properties["distinguishedName"].Value.ToString();
            }
            catch (Exception ex)
            {
                Logger.Log(LogEintragTyp.Error, 40004, "Error saving Config...", ex, new CallingMethod(), Logger.iThreadID);
            }
        }

        /// <summary>
        /// flag, if config has been saved
        /// </summary>
        public bool Saved
        {
            // Every assignment raises SavedEvent synchronously, even when the value does not
            // change.
            get
            {
                return saved;
            }
            set
            {
                saved = value;
                // Eventhandling....raise content changed event
                if (this.SavedEvent != null)
                {
                    this.SavedEvent(this, EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// defines, which security property is used for template and linked mode
        /// </summary>
        public string SecurityProperty
        {
            get
            {
                return securityProperty;
            }
            set
            {
                // Every setter marks the config unsaved and so raises SavedEvent.
                securityProperty = value;
                Saved = false;
            }
        }

        /// <summary>
        /// directory for log files
        /// </summary>
        public string StatusDirectory
        {
            get
            {
                return statusDirectory;
            }
            set
            {
                statusDirectory = value;
                Saved = false;
            }
        }

        /// <summary>
        /// number of days to keep log files
        /// </summary>
        public int LogFilesDays
        {
            get
            {
                return logFilesDays;
            }
            set
            {
                logFilesDays = value;
                Saved = false;
            }
        }

        /// <summary>
        /// password to modify GOM
        /// </summary>
        public string Password
        {
            get
            {
                return password;
            }
            set
            {
                password = value;
                Saved = false;
            }
        }

        /// <summary>
        /// entry point for default selection
        /// </summary>
        public string RootOu
        {
            get
            {
                return rootOu;
            }
            set
            {
                rootOu = value;
                Saved = false;
            }
        }

        /// <summary>
        /// sets and gets logging level
        /// </summary>
        public int LoggingLevel
        {
            get
            {
                return loggingLevel;
            }
            set
            {
                // Out-of-range values are clamped to Logger's levels 0-3: 5 becomes 3, -1 becomes 0.
                if (value > 3)
                {
                    loggingLevel = 3;
                }
                else if (value < 0)
                {
                    loggingLevel = 0;
                }
                else
                {
                    loggingLevel = value;
                }
                Saved = false;
            }
        }

        /// <summary>
        /// save configuration to XML file
        /// </summary>
        /// <returns></returns>
        public bool save()
        {
            // FileMode.Create overwrites an existing file. A missing config directory throws,
            // which is caught, and save returns false.
            bool bSuccess = false;
            try
            {
                // XmlSerializer writes only the public read/write properties, including Saved.
                // configDirectory and configName are not written.
                XmlSerializer writer = new XmlSerializer(typeof(Config));
                FileStream file = new FileStream(configDirectory + Path.DirectorySeparatorChar + configName, FileMode.Create);
                writer.Serialize(file, this);
                file.Close();
                file.Dispose();
                bSuccess = true;
                // Raises SavedEvent so listeners can show the saved state.
                Saved = true;
                file.Dispose();
                GC.Collect();
                GC.WaitForPendingFinalizers();
            }
            catch (Exception ex)
            {
                Logger.Log(LogEintragTyp.Error, 40001, "Error saving Config...", ex, new CallingMethod(), Logger.iThreadID);
                DataFileHandler.iErrors++;
            }
            Logger.Log(LogEintragTyp.Information, 40002, "Config Saved...", null, new CallingMethod(), Logger.iThreadID);
            return bSuccess;
        }

        /// <summary>
        /// load config from XML file
        /// </summary>
        /// <returns></returns>
        public Config load()
        {
            // Returns this when no file exists, null when reading fails, and otherwise a new
            // instance. Callers must handle all three.
            Config loadedConfig = null;
            try
            {
                if (File.Exists(configDirectory + Path.DirectorySeparatorChar + configName))
                {
                    // Deserializing runs the Config constructor, which queries the domain again,
                    // and then each setter. The new instance's directories come from its own
                    // constructor, not from the file.
                    XmlSerializer reader = new XmlSerializer(typeof(Config));
                    StreamReader file = new StreamReader(configDirectory + Path.DirectorySeparatorChar + configName);
                    loadedConfig = (Config)reader.Deserialize(file);
                    // Setters run during deserializing mark the instance unsaved, so saved is
                    // reset here. The new instance has no SavedEvent subscribers of its own.
                    loadedConfig.Saved = true;
                    file.Close();
                    file.Dispose();
                    GC.Collect();
                    GC.WaitForPendingFinalizers();
                }
                else
                {
                    return this;
                }
            }
            catch (Exception ex)
            {
                Logger.Log(LogEintragTyp.Error, 40003, "Error loading Config...", ex, new CallingMethod(), Logger.iThreadID);
                DataFileHandler.iErrors++;
            }
            return loadedConfig;
        }
    }
}
