using System;
using System.Management;

using System.Management.Automation;
using System.Management.Automation.Runspaces;
using System.Timers;

using WelleNix.ExchangeCommunications;

namespace WelleNix.PowerShellObjects {
    /// <summary>
    /// Wraps a verbose record and stamps the time it was assigned.
    /// </summary>
    public class PowerShellVerboseRecord {
        VerboseRecord verboseRecord;
        DateTime timeStamp;

        public PowerShellVerboseRecord() { }

        public PowerShellVerboseRecord(VerboseRecord VerboseRecord) {
            this.VerboseRecord = VerboseRecord;
        }

        /// <summary>
        /// gets or sets the verboseRecord
        /// </summary>
        public VerboseRecord VerboseRecord {
            get { return this.verboseRecord; }
            // Every assignment resets TimeStamp to the local time.
            set {
                this.verboseRecord = value;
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
        /// returns the ToString()-Value of VerboseRecord.
        /// returns empty string if 'verboseRecord' is null
        /// </summary>
        /// <returns></returns>
        public override string ToString() {
            // A null record gives an empty string, not an exception.
            string returnString = string.Empty;
            if (this.VerboseRecord != null)
                returnString = this.VerboseRecord.ToString();

            return returnString;
        }
    }
}
