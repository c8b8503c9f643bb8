/*
 * Exposes a PowerShell ErrorCategoryInfo as read-only strings, reading the wrapped object on every
 * access. With the parameterless constructor CategoryInfo stays null until the internal setter is
 * used.
 */
using System.Management;

using System.Management.Automation;
using System.Management.Automation.Runspaces;
using System.Timers;

using WelleNix.ExchangeCommunications;

namespace WelleNix.PowerShellObjects {
    public class PowerShellCategoryInfo {
        internal ErrorCategoryInfo CategoryInfo {
            get;
            set;
        }

        public PowerShellCategoryInfo() { }

        public PowerShellCategoryInfo(ErrorCategoryInfo CategoryInfo) {
            this.CategoryInfo = CategoryInfo;
        }

        public string Activity {
            get { return this.CategoryInfo.Activity; }
        }
        public string Category {
            // Category is an ErrorCategory enum, so its text is the member name.
            get { return this.CategoryInfo.Category.ToString(); }
        }
        public string Reason {
            get { return this.CategoryInfo.Reason.ToString(); }
        }
        public string TargetName {
            get { return this.CategoryInfo.TargetName.ToString(); }
        }
        public string TargetType {
            get { return this.CategoryInfo.TargetType.ToString(); }
        }
    }
}
