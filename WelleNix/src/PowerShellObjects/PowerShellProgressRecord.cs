using System;
using System.Management;

using System.Management.Automation;
using System.Management.Automation.Runspaces;
using System.Timers;

using WelleNix.ExchangeCommunications;

namespace WelleNix.PowerShellObjects {
    /// <summary>
    /// Wraps a progress record and stamps the time it was assigned.
    /// </summary>
    public class PowerShellProgressRecord {
        ProgressRecord progressRecord;
        DateTime timeStamp;

        public PowerShellProgressRecord() { }

        public PowerShellProgressRecord(ProgressRecord ProgressRecord) {
            this.ProgressRecord = ProgressRecord;
        }

        /// <summary>
        /// gets or sets the ProgressRecord
        /// </summary>
        public ProgressRecord ProgressRecord {
            get { return this.progressRecord; }
            // Every assignment resets TimeStamp to the local time.
            set {
                this.progressRecord = value;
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
        /// returns the ToString()-Value of ProgressRecord.
        /// returns empty string if 'progressRecord' is null
        /// </summary>
        /// <returns></returns>
        public override string ToString() {
            // A null record gives an empty string, not an exception.
            string returnString = string.Empty;
            if (this.ProgressRecord != null)
                returnString = this.ProgressRecord.ToString();

            return returnString;
        }
    }
}
