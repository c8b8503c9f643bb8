/*
 * Wraps a PowerShell ErrorRecord together with the time it was assigned. Its error details,
 * category, exception and fully qualified error id are passed through as read-only properties.
 * Assigning ErrorRecord, including through the constructor, stamps TimeStamp with local
 * DateTime.Now.
 */
using System;
using System.Management;

using System.Management.Automation;
using System.Management.Automation.Runspaces;
using System.Timers;

using WelleNix.ExchangeCommunications;

namespace WelleNix.PowerShellObjects {
    public class PowerShellErrorRecord {
        ErrorRecord errorRecord;
        DateTime timeStamp;

        public PowerShellErrorRecord() { }

        public PowerShellErrorRecord(ErrorRecord ErrorRecord) {
            this.ErrorRecord = ErrorRecord;
        }

        /// <summary>
        /// gets or sets the ErrorRecord
        /// </summary>
        public ErrorRecord ErrorRecord {
            get { return this.errorRecord; }
            set {
                this.errorRecord = value;
                // TimeStamp has its own public setter, so the stamp can be replaced after
                // assignment.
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

        public PowerShellErrorDetails ErrorDetails {
            // ErrorDetails and CategoryInfo build a new wrapper on each read. Two reads give
            // distinct objects over the same record. These getters read ErrorRecord without the
            // null check that ToString makes.
            get { return new PowerShellErrorDetails(this.ErrorRecord.ErrorDetails); }
        }
        public PowerShellCategoryInfo CategoryInfo {
            get { return new PowerShellCategoryInfo(this.ErrorRecord.CategoryInfo); }
        }
        public Exception Exception {
            get { return this.ErrorRecord.Exception; }
        }
        public string FullyQualifiedErrorId {
            get { return this.ErrorRecord.FullyQualifiedErrorId; }
        }

        /// <summary>
        /// returns the ToString()-Value of ErrorRecord.
        /// returns empty string if 'errorRecord' is null
        /// </summary>
        /// <returns></returns>
        public override string ToString() {
            string returnString = string.Empty;
            if (this.ErrorRecord != null)
                returnString = this.ErrorRecord.ToString();

            return returnString;
        }
    }
}
