/*
 * Holds the fixed PSSession configuration name "Microsoft.Exchange", which
 * ConfigurationNamesEnumConverter returns for every enum value.
 */
using System.Management;

using System.Management.Automation;
using System.Management.Automation.Runspaces;
using System.Timers;

using WelleNix.ExchangeCommunications;
using WelleNix.PowerShellObjects;
using System.Security.Cryptography.X509Certificates;

namespace WelleNix.PSCommunicationElements
{
    public static class ConfigurationNames {
        public static string Exchange {
            get { return "Microsoft.Exchange"; }
        }
    }


}
