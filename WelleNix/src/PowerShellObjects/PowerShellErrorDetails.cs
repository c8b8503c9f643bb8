using System.Management;

using System.Management.Automation;
using System.Management.Automation.Runspaces;
using System.Timers;

using WelleNix.ExchangeCommunications;

namespace WelleNix.PowerShellObjects {
    /// <summary>
    /// String view of ErrorDetails; the getters return null if the details are null, which an
    /// error record may carry.
    /// </summary>
    public class PowerShellErrorDetails {
        internal ErrorDetails ErrorDetails { get; set; }

        public PowerShellErrorDetails(ErrorDetails errorDetails) {
            this.ErrorDetails = errorDetails;
        }

        public string Message {
            get { return this.ErrorDetails == null ? null : this.ErrorDetails.Message; }
        }
        public string RecommendedAction {
            get { return this.ErrorDetails == null ? null : this.ErrorDetails.RecommendedAction; }
        }
    }
}
