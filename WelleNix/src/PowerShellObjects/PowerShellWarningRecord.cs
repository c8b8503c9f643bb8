using System;
using System.Management;

using System.Management.Automation;
using System.Management.Automation.Runspaces;
using System.Timers;

using WelleNix.ExchangeCommunications;

namespace WelleNix.PowerShellObjects {
    /// <summary>
    /// Wraps a warning record and stamps the time it was assigned.
    /// </summary>
    public class PowerShellWarningRecord {
        WarningRecord warningRecord;
        DateTime timeStamp;

        public PowerShellWarningRecord() { }

        public PowerShellWarningRecord(WarningRecord WarningRecord) {
            this.WarningRecord = WarningRecord;
        }

        /// <summary>
        /// gets or sets the WarningRecord
        /// </summary>
        public WarningRecord WarningRecord {
            get { return this.warningRecord; }
            // Every assignment resets TimeStamp to the local time.
            set {
                this.warningRecord = value;
                this.TimeStamp = DateTime.Now;
            }
        }
        /// <summary>
        /// gets or sets the TimeStamp
        /// </summary>
        public DateTime TimeStamp {
            get { return this.timeStamp; }
            set { this.timeStamp = value; }
        }

        /// <summary>
        /// returns the ToString()-Value of WarningRecord.
        /// returns empty string if 'warningRecord' is null
        /// </summary>
        /// <returns></returns>
        public override string ToString() {
            // A null record gives an empty string, not an exception.
            string returnString = string.Empty;
            if (this.WarningRecord != null)
                returnString = this.WarningRecord.ToString();

            return returnString;
        }
    }
}
