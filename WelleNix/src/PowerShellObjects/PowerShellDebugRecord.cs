using System;
using System.Management;

using System.Management.Automation;
using System.Management.Automation.Runspaces;
using System.Timers;

using WelleNix.ExchangeCommunications;

namespace WelleNix.PowerShellObjects {
    /// <summary>
    /// Wraps a debug record and stamps the time it was assigned.
    /// </summary>
    public class PowerShellDebugRecord {
        DebugRecord debugRecord;
        DateTime timeStamp;

        /// <summary>
        /// The parameterless constructor leaves the record null and TimeStamp at DateTime.MinValue.
        /// </summary>
        public PowerShellDebugRecord() { }

        public PowerShellDebugRecord(DebugRecord DebugRecord) {
            this.DebugRecord = DebugRecord;
        }

        /// <summary>
        /// gets or sets the DebugRecord
        /// </summary>
        public DebugRecord DebugRecord {
            get { return this.debugRecord; }
            // Every assignment resets TimeStamp to the local time, overwriting any value set
            // earlier.
            set {
                this.debugRecord = value;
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
        /// returns the ToString()-Value of DebugRecord.
        /// returns empty string if 'debugRecord' is null
        /// </summary>
        /// <returns></returns>
        public override string ToString() {
            string returnString = string.Empty;
            if (this.DebugRecord != null)
                returnString = this.DebugRecord.ToString();

            return returnString;
        }
    }
}
