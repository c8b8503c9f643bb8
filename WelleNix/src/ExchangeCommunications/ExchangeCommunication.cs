/*
 * Runs Exchange and WinRM administration commands through one PowerShellCore, either on this
 * machine after loading an Exchange snap-in or through a remote session, and passes the core's
 * output lists straight through. Most methods follow one path: clear the core's lists, get a
 * PSCommand from the script builder or build a short script inline, and hand it to the core. They
 * then either return whether the core accepted it, or poll PowershellPerforming while pumping
 * Windows Forms messages and read PowerShellResults. Every command reuses the same core lists, so
 * a caller must read one command's output before starting the next. Core completions arrive
 * through a static event and are re-raised as the static PerformPSCommandDone.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Management;
using System.Management.Automation;
using System.Management.Automation.Runspaces;
using System.Management.Automation.Host;
using System.Threading;
using System.Security;

using WelleNix.PowerShellObjects;
using WelleNix.PowerShellCores;
using WelleNix.PSCommunicationElements;

using System.Windows.Forms;
using System.Windows.Forms.Design;



namespace WelleNix.ExchangeCommunications
{
    /// <summary>
    /// Each instance owns one PowerShellCore. That core holds the connection state, the credential,
    /// the retry settings and the output of the last command, and most properties below only
    /// forward to it.
    /// </summary>
    public class ExchangeCommunication : IDisposable
    {
        /// <summary>
        /// Read and written only through the ExchangeVersion property; checkExchangeConnection and
        /// removeExchangeManagementshell branch on its ExchangeVersionID.
        /// </summary>
        private ExchangeVersion thisVersion;
        /// <summary>
        /// Replaced again in both constructors. Every command, credential and session call goes
        /// through it, so all output properties describe whatever this core ran last.
        /// </summary>
        private PowerShellCore psCore = new PowerShellCore();
        /// <summary>
        /// Builds the PSCommand objects for the named operations; each builder call also hands back
        /// a log list that the calling method appends to loglist.
        /// </summary>
        private ExchangeCommunicationScripts exchangePSScripts = new ExchangeCommunicationScripts();

        /// <summary>
        /// Guards Dispose(bool), so a second Dispose call, or the finalizer running after Dispose,
        /// does nothing.
        /// </summary>
        private bool disposed = false;

        // If set to true, indicates that all PowerShell commands would be performed on the system where this class was created upon.
        private bool usingExchangeManagementShell = false;

        // con contains settings for powershell communication
        private String remoteComputerName = String.Empty;
        /// <summary>
        /// Kept mutually exclusive with remoteComputerName by the property setters; after one of
        /// them is set to a non-empty value, the other holds null, not String.Empty.
        /// </summary>
        private String remoteConnectionUri = String.Empty;
        /// <summary>
        /// Defaults to the string form of the Exchange configuration name from the converter, so a
        /// remote session targets that configuration unless RemoteConfigurationName is changed.
        /// </summary>
        private String remoteConfigurationName = WelleNix.PSCommunicationElements.ConfigurationNamesEnumConverter.convertEnumToString(WelleNix.PSCommunicationElements.ConfigurationNamesEnum.Exchange);
        /// <summary>
        /// Passed unchanged to the script builder when the remote session command is built.
        /// </summary>
        private AuthenticationTypes authenticationType = AuthenticationTypes.Kerberos;
        /// <summary>
        /// Only recorded by setCredential for getCredentialUserName; no field of this class stores
        /// the password.
        /// </summary>
        private String credentialUserName = String.Empty;

        /// <summary>
        /// Collects entries from this class and from the script builder across commands.
        /// clearPowerShell does not empty it; it is replaced through the PowerShellLogList setter
        /// or by the out argument in the remote session methods.
        /// </summary>
        private PowerShellLogList loglist = new PowerShellLogList();

        /// <summary>
        /// Static, so one subscription receives completions from every instance. It is raised with
        /// a null sender and empty EventArgs, so a handler cannot tell which instance finished and
        /// must read that instance's state itself.
        /// </summary>
        public static event EventHandler<EventArgs> PerformPSCommandDone;
        /// <summary>
        /// Static and volatile, so a value set through LockPowerShell on any instance is seen by
        /// all instances and threads; this class itself only stores and returns it.
        /// </summary>
        public static volatile bool lockPowerShell = false;
        /// <summary>
        /// Static lock objects. Loading and removing the snap-in are each serialized across all
        /// instances, but the two locks are separate, so a load and a remove can overlap.
        /// </summary>
        private static volatile object loadExchangeManagementShellLock = new object();
        private static volatile object removeExchangeManagementShellLock = new object();

        #region Constructor
        /// <summary>
        /// ExchangeCommunication
        /// </summary>
        public ExchangeCommunication()
        {
            psCore = new PowerShellCore();
            // Removing before adding leaves exactly one subscription for this instance's handler,
            // because delegates for the same instance and method compare equal.
            PowerShellCore.PerformPSCommandCoreDone -= new EventHandler<PowerShellCoreEventArgs>(onPerformPSCommandCoreDone);
            PowerShellCore.PerformPSCommandCoreDone += new EventHandler<PowerShellCoreEventArgs>(onPerformPSCommandCoreDone);
        }

        /// <summary>
        /// ExchangeCommunication
        /// </summary>
        /// <param name="RemoteConfigurationName">Names of the  remote PowerShell configuration.</param>
        /// <param name="RemoteComputerName">Remote connect to a single computer via PowerShell.</param>
        /// <param name="RemoteConnectionUri">Remote connect to an URl via PowerShell.</param>
        /// <param name="AuthenticationType">Authentication typen of the remote connection.</param>
        /// <param name="MaxRetries">Max retries when connection failure.</param>
        /// <param name="PSErrorRetryWaitTime">Wait time between each retry.</param>
        public ExchangeCommunication(String RemoteConfigurationName, String RemoteComputerName, String RemoteConnectionUri, AuthenticationTypes AuthenticationType, int MaxRetries, int PSErrorRetryWaitTime)
        {
            // The core must exist before MaxRetries and PSErrorRetryWaitTime are set, because
            // those setters write straight into it.
            psCore = new PowerShellCore();
            this.RemoteConfigurationName = RemoteConfigurationName;
            // RemoteConnectionUri is assigned after RemoteComputerName, so when both arguments are
            // non-empty the URI wins and its setter nulls the computer name. With an empty URI the
            // computer name is kept.
            this.RemoteComputerName = RemoteComputerName;
            this.RemoteConnectionUri = RemoteConnectionUri;
            this.AuthenticationType = AuthenticationType;
            this.MaxRetries = MaxRetries;
            this.PSErrorRetryWaitTime = PSErrorRetryWaitTime;
            PowerShellCore.PerformPSCommandCoreDone -= new EventHandler<PowerShellCoreEventArgs>(onPerformPSCommandCoreDone);
            PowerShellCore.PerformPSCommandCoreDone += new EventHandler<PowerShellCoreEventArgs>(onPerformPSCommandCoreDone);
        }

        public void Dispose()
        {
            // Dispose of the managed and unmanaged resources.
            Dispose(true);

            // Tell the GC that the Finalize process no longer needs to be run for this object.
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Called with true from Dispose() and with false from the finalizer. Only the true path
        /// touches psCore and the static event, because during finalization other managed objects
        /// may already have been finalized.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            // Process only if mananged and unmanaged resources have not been disposed of.
            if (!disposed)
            {
                if (disposing)
                {
                    // dispose managed resources
                    psCore.Dispose();
                    // The static event would otherwise keep this instance and forward every later completion.
                    PowerShellCore.PerformPSCommandCoreDone -= new EventHandler<PowerShellCoreEventArgs>(onPerformPSCommandCoreDone);
                }
                disposed = true;
            }
        }

        /// <summary>
        /// Runs only if Dispose() was never called, and then just marks the instance disposed; the
        /// core is not released on this path.
        /// </summary>
        ~ExchangeCommunication()
        {
            Dispose(false);
        }
        #endregion

        #region Properties

        /// <summary>
        /// Performing a single PS command would not interrupted by ExchangeCommunication.lockPowerShell.
        /// </summary>
        public bool LockPowerShell
        {
            // Reads and writes the static field, so the value is the same on every instance.
            get { return ExchangeCommunication.lockPowerShell; }
            set { ExchangeCommunication.lockPowerShell = value; }
        }

        /// <summary>
        /// The Exchange version typ.
        /// </summary>
        public ExchangeVersionIDs ExchangeVersion
        {
            get { return this.thisVersion.ExchangeVersionID; }
            set
            {
                // Every version change also swaps in a fresh default script builder and discards
                // the old one. loadExchangeManagementshell sets this on each attempt, including to
                // None on failure.
                this.thisVersion.ExchangeVersionID = value;
                this.exchangePSScripts = new ExchangeCommunicationScripts();
            }
        }

        /// <summary>
        /// Commands will be performed in an Exchange Management shell even if they will be performed remote.
        /// </summary>
        public bool UsingExchangeManagementShell
        {
            get { return usingExchangeManagementShell; }
            set { usingExchangeManagementShell = value; }
        }

        /// <summary>
        /// Names of the  remote PowerShell configuration.
        /// </summary>
        public String RemoteConfigurationName
        {
            get { return remoteConfigurationName; }
            set { this.remoteConfigurationName = value; }
        }

        /// <summary>
        /// Name of the remote domain controller where to connect via PowerShell.
        /// </summary>
        public String RemoteComputerName
        {
            get { return remoteComputerName; }
            // A non-empty name clears the URI by assigning null through the URI setter, which sees
            // null and stops, so the pair cannot recurse. Example: RemoteComputerName = "mx01"
            // leaves RemoteConnectionUri null, while a null or empty name leaves the URI as it
            // was.
            set
            {
                this.remoteComputerName = value;
                if (!String.IsNullOrEmpty(value))
                {
                    this.RemoteConnectionUri = null;
                }
            }
        }

        /// <summary>
        /// Address for the remote domain controller where to connect via PowerShell.
        /// </summary>
        public String RemoteConnectionUri
        {
            get { return remoteConnectionUri; }
            // Mirror of RemoteComputerName: a non-empty URI nulls the computer name, and a null or
            // empty URI changes nothing else.
            set
            {
                this.remoteConnectionUri = value;
                if (!String.IsNullOrEmpty(value))
                {
                    this.RemoteComputerName = null;
                }
            }
        }

        /// <summary>
        /// Authentication type for the remote connection.
        /// </summary>
        public AuthenticationTypes AuthenticationType
        {
            get { return authenticationType; }
            set { authenticationType = value; }
        }

        /// <summary>
        /// Max Retries when a PSError was catched while running perform command.
        /// </summary>
        public int MaxRetries
        {
            // Stored only in the core, so the value applies to commands that this instance's
            // psCore runs.
            get { return psCore.MaxRetries; }
            set { this.psCore.MaxRetries = value; }
        }

        /// <summary>
        /// Waittime in ms for each retry when a PSError was catched while running perform command.
        /// </summary>
        public int PSErrorRetryWaitTime
        {
            get { return psCore.PSErrorRetryWaitTime; }
            set { this.psCore.PSErrorRetryWaitTime = value; }
        }


        /// <summary>
        /// true if a PowerShell thread is performing.
        /// </summary>
        public bool PowershellPerforming
        {
            // Polled by the waiting loops in this class; while it is true, the output lists below
            // may still be filling.
            get { return psCore.PowershellPerforming; }
        }

        /// <summary>
        /// true if a remote powershell session is open.
        /// </summary>
        public bool RemotePowershellConnected
        {
            get { return psCore.RemotePowershellConnected; }
        }

        /// <summary>
        /// PowerShell results of the last executed command.
        /// </summary>
        internal List<PSObject> PSResults
        {
            // Raw PSObject list, visible only inside the assembly; other callers see the
            // PowerShellObject wrappers through PowerShellResults.
            get { return psCore.PSResults; }
        }

        /// <summary>
        /// true if the last performed script was successful.
        /// </summary>
        public bool PowerShellScriptSuccess
        {
            get { return psCore.PowerShellScriptSuccess; }
        }

        /// <summary>
        /// If PerformPSCommand is already performing another command, this will be true.
        /// Every call of PerformPSCommand, while this state is true, would be rejected.
        /// </summary>
        public bool LockPerformPSCommand
        {
            get { return psCore.bLockPerformPSCommand; }
        }


        /// <summary>
        /// PowerShell results of the last executed command.
        /// </summary>
        public List<PowerShellObject> PowerShellResults
        {
            get { return psCore.PowerShellResults; }
        }

        /// <summary>
        /// List of returned PowerShell errors of the last executed command.
        /// </summary>
        public List<PowerShellErrorRecord> PowerShellErrors
        {
            get { return psCore.PowerShellErrors; }
        }

        /// <summary>
        /// List of returned PowerShell warnings of the last executed command.
        /// </summary>
        public List<PowerShellWarningRecord> PowerShellWarnings
        {
            get { return psCore.PowerShellWarnings; }
        }

        /// <summary>
        /// List of returned PowerShell debugs of the last executed command.
        /// </summary>
        public List<PowerShellDebugRecord> PowerShellDebugs
        {
            get { return psCore.PowerShellDebugs; }
        }

        /// <summary>
        /// List of returned PowerShell verbose of the last executed command.
        /// </summary>
        public List<PowerShellVerboseRecord> PowerShellVerboses
        {
            get { return psCore.PowerShellVerboses; }
        }

        /// <summary>
        /// List of returned PowerShell progresses of the last executed command.
        /// </summary>
        public List<PowerShellProgressRecord> PowerShellProgresses
        {
            get { return psCore.PowerShellProgresses; }
        }

        /// <summary>
        /// true if the ps result list have new data.
        /// </summary>
        public bool hasNewPowerShellResults
        {
            get { return psCore.hasNewPowerShellResults; }
        }

        /// <summary>
        /// true if the ps error list have new data.
        /// </summary>
        public bool hasNewPowerShellErrors
        {
            get { return psCore.hasNewPowerShellErrors; }
        }

        /// <summary>
        /// true if the ps warning list have new data.
        /// </summary>
        public bool hasNewPowerShellWarnings
        {
            get { return psCore.hasNewPowerShellWarnings; }
        }

        /// <summary>
        /// true if the ps debug list have new data.
        /// </summary>
        public bool hasNewPowerShellDebugs
        {
            get { return psCore.hasNewPowerShellDebugs; }
        }

        /// <summary>
        /// true if the ps verbose list have new data.
        /// </summary>
        public bool hasNewPowerShellVerboses
        {
            get { return psCore.hasNewPowerShellVerboses; }
        }

        /// <summary>
        /// true if the ps progresses list have new data.
        /// </summary>
        public bool hasNewPowerShellProgresses
        {
            get { return psCore.hasNewPowerShellProgresses; }
        }



        /// <summary>
        /// Clear the PS result list.
        /// </summary>
        internal void clearPowerShellResults()
        {
            psCore.clearPowerShellResults();
        }

        /// <summary>
        /// Clear the PS error list.
        /// </summary>
        internal void clearPowerShellErrors()
        {
            psCore.clearPowerShellErrors();
        }

        /// <summary>
        /// Clear the PS warning list.
        /// </summary>
        internal void clearPowerShellWarnings()
        {
            psCore.clearPowerShellWarnings();
        }

        /// <summary>
        /// Clear the PS debug list.
        /// </summary>
        internal void clearPowerShellDebugs()
        {
            psCore.clearPowerShellDebugs();
        }

        /// <summary>
        /// Clear the PS verbose list.
        /// </summary>
        internal void clearPowerShellVerboses()
        {
            psCore.clearPowerShellVerboses();
        }

        /// <summary>
        /// Clear the PS progresses list.
        /// </summary>
        internal void clearPowerShellProgresses()
        {
            psCore.clearPowerShellProgresses();
        }

        /// <summary>
        /// Clear all internal PowerShell result lists.
        /// </summary>
        internal void clearPowerShellRecordLists()
        {
            psCore.clearPowerShellRecordLists();
        }

        /// <summary>
        /// Protected Clear the PS result list.
        /// </summary>
        public void clearPowerShell()
        {
            // Called at the start of most commands so the output of the previous command is not
            // mixed in. Any failure while clearing is ignored, so the caller still goes on to run
            // its command.
            try
            {
                psCore.clearPowerShellRecordLists();
            }
            catch (Exception)
            {
            }
        }



        #endregion

        #region Credentials
        /// <summary>
        /// getCredentialUserName.
        /// </summary>
        /// <returns>username of getCredentialUserName.</returns>
        public string getCredentialUserName()
        {
            return this.credentialUserName;
        }

        /// <summary>
        /// setCredential.
        /// </summary>
        /// <param name="userName">Username.</param>
        /// <param name="password">Password.</param>
        /// <returns>true if credentials were converted successful.</returns>
        public bool setCredential(String userName, String password)
        {
            Boolean result = false;
            try
            {
                // The name is stored before the credential is built, so getCredentialUserName
                // returns it even when createCredential fails and this method returns false.
                this.credentialUserName = userName;
                result = createCredential(userName, password);
            }
            catch (Exception)
            {
            }
            return result;
        }

        /// <summary>
        /// createCredential.
        /// </summary>
        /// <param name="userName">Username.</param>
        /// <param name="password">Password.</param>
        /// <returns>true if creating credentials was successful or if the PSCredential is already equal with the user and password.</returns>
        private Boolean createCredential(String userName, String password)
        {
            // Sets the credential in two steps. First a PSCredential is built here from a
            // SecureString; then a script from the builder is passed to the core's
            // createPSCredentials, whose return value becomes the result.
            Boolean result = false;
            try
            {
                // This inner catch lets the script step run even when building the SecureString
                // fails. For example, a null password throws on ToCharArray and leaves the
                // previous PSCredential in place.
                try
                {
                    SecureString ssPwd = new SecureString();
                    // SecureString has no constructor that takes a managed string, so the password
                    // is appended one character at a time.
                    foreach (char c in password.ToCharArray()) ssPwd.AppendChar(c);
                    psCore.PSCredential = new PSCredential(userName, ssPwd);
                }
                catch (Exception)
                {
                }
                PowerShellLogList tempLogList = new PowerShellLogList();
                PSCommand pcom = this.exchangePSScripts.createPSCredentials(out tempLogList, userName, password);
                // The builder's log entries are merged into loglist before the core runs the
                // command.
                this.loglist.AddRange(tempLogList);
                result = psCore.createPSCredentials(pcom);
            }
            catch (Exception)
            {
            }
            return result;
        }

        /// <summary>
        /// clearCredential.
        /// </summary>
        /// <returns>clearCredential.</returns>
        public bool clearCredential()
        {
            bool result = false;
            try
            {
                // Only the core's credential is dropped; credentialUserName keeps the last name,
                // so getCredentialUserName still returns it.
                psCore.PSCredential = null;
                result=true;
            }
            catch (Exception)
            {
                result = false;
            }
            return result;
        }

        #endregion

        #region Exchange Management Shell (local)

        /// <summary>
        /// Chooses the check by how commands reach Exchange. Any version whose enum name begins
        /// with Exchange2007, or a set local-shell flag, checks for a loaded snap-in; otherwise the
        /// remote session is checked. Example: Exchange2007SP2 prints as "Exchange2007SP2", which
        /// starts with "Exchange2007", so checkExchangeManagementShell runs even when
        /// UsingExchangeManagementShell is false.
        /// </summary>
        public bool checkExchangeConnection()
        {
            bool result = false;
            if (this.ExchangeVersion.ToString().StartsWith("Exchange2007") || this.UsingExchangeManagementShell)
            {
                result = this.checkExchangeManagementShell();
            }
            else
            {
                result = this.checkPowershellSession();
            }
            return result;
        }

        /// <summary>
        /// Runs Get-PSSession and logs every returned session. Success depends only on the
        /// Availability of the last listed session, compared case-insensitively with "available".
        /// Example: sessions reporting Available then Broken give false, one Available session
        /// gives true, and no sessions give false.
        /// </summary>
        private bool checkPowershellSession()
        {
            Boolean success = false;
            try
            {
                this.clearPowerShell();
                PSCommand pcom = new PSCommand();

                String script = "Get-PSSession";

                pcom.AddScript(script);

                if (psCore.performPSCommand(pcom))
                {
                    // Waits without sleeping; DoEvents keeps the Windows Forms message loop
                    // running on this thread while the core is busy.
                    while (this.PowershellPerforming)
                    {
                        Application.DoEvents();
                    }
                    if ((PowerShellResults != null) && (PowerShellResults.Count > 0))
                    {
                        String availability = String.Empty;
                        for (int i = 0; i < PowerShellResults.Count; i++)
                        {
                            // Any exception while reading these properties lands in the catch
                            // below, with success still false.
                            String InstanceId = PowerShellResults[i].Properties["InstanceId"].ToString();
                            String Id = PowerShellResults[i].Properties["Id"].ToString();
                            String Name = PowerShellResults[i].Properties["Name"].ToString();
                            String ComputerName = PowerShellResults[i].Properties["ComputerName"].ToString();
                            String Runspace = PowerShellResults[i].Properties["Runspace"].ToString();
                            String ConfigurationName = PowerShellResults[i].Properties["ConfigurationName"].ToString();
                            availability = PowerShellResults[i].Properties["Availability"].ToString();

                            this.loglist.Add(new PowerShellLogEntry(LogEntryTyp.ProcessData, 999999, "PowerShell Session: InstanceId " + InstanceId + " | id " + Id + " | Name " + Name + " | ComputerName " + ComputerName + " | Runspace " + Runspace + " | ConfigurationName " + ConfigurationName + " | Availability " + availability, null, new WelleNix.PowerShellObjects.CallingMethod(), Thread.CurrentThread.ManagedThreadId));
                        }
                        if (availability.ToLower().Equals("available"))
                        {
                            success = true;
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
            return success;
        }

        /// <summary>
        /// Returns true once the core has been handed the session command without an exception. It
        /// neither waits for the session nor checks it; checkPowershellSession does that.
        /// </summary>
        public bool createRemotePowershellSession()
        {
            Boolean result = false;
            try
            {
                this.clearPowerShell();
                PSCommand pcom = exchangePSScripts.createRemotePowershellSession(out this.loglist, this.RemoteConfigurationName, this.RemoteComputerName, this.RemoteConnectionUri, this.AuthenticationType, null);

                psCore.createRemotePowershellSession(pcom);
                result = true;
            }
            catch (Exception)
            {
            }
            return result;
        }

        /// <summary>
        /// Exceptions are swallowed, so a caller learns the outcome only from
        /// RemotePowershellConnected.
        /// </summary>
        public void removeRemotePowershellSession()
        {
            try
            {
                this.clearPowerShell();
                exchangePSScripts.createRemotePowershellSession(out this.loglist, this.RemoteConfigurationName, this.RemoteComputerName, this.RemoteConnectionUri, this.AuthenticationType, null);

                psCore.removeRemotePowershellSession();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Lists the loaded snap-ins with Get-PSSnapin and returns true if any name begins with the
        /// Exchange management prefix. Every snap-in is logged, because the loop does not stop at
        /// the first match. Unlike the other checks, this one rethrows exceptions, so callers must
        /// be ready for them.
        /// </summary>
        public bool checkExchangeManagementShell()
        {
            Boolean success = false;
            // Locks on the instance, so concurrent checks on one object run one at a time; other
            // instances are not blocked.
            lock (this)
            {
                try
                {
                    this.clearPowerShell();
                    PSCommand pcom = new PSCommand();

                    String script = "Get-PSSnapin";

                    pcom.AddScript(script);

                    if (psCore.performPSCommand(pcom))
                    {
                        while (this.PowershellPerforming)
                        {
                            // Polls every 250 ms and pumps Windows Forms messages between sleeps,
                            // so the UI stays responsive while the core works.
                            Thread.Sleep(250);
                            Application.DoEvents();
                        }
                        if ((PowerShellResults != null) && (PowerShellResults.Count > 0))
                        {
                            for (int i = 0; i < PowerShellResults.Count; i++)
                            {
                                String Name = PowerShellResults[i].Properties["Name"].ToString();
                                String PSVersion = PowerShellResults[i].Properties["PSVersion"].ToString();
                                String Description = PowerShellResults[i].Properties["Description"].ToString();

                                this.loglist.Add(new PowerShellLogEntry(LogEntryTyp.ProcessData, 999999, "PSsnapin: Name " + Name + " | PSVersion " + PSVersion + " | Description " + Description, null, new WelleNix.PowerShellObjects.CallingMethod(), Thread.CurrentThread.ManagedThreadId));
                                // StartsWith accepts every name with this prefix, so the Admin,
                                // E2010 and E2013 snap-ins all count.
                                if (Name.StartsWith("Microsoft.Exchange.Management.PowerShell."))
                                {
                                    success = true;
                                }
                            }
                        }
                    }
                }
                catch (Exception)
                {
                    throw;
                }

            }
            return success;
        }

        /// <summary>
        /// Tries the registered Exchange snap-ins in a fixed order, Admin, then E2010, then E2013,
        /// and loads only the first one found. On success the returned string is a display name and
        /// ExchangeVersion is set to the matching version; otherwise the string is an error text
        /// and the version becomes None.
        /// </summary>
        public String loadExchangeManagementshell()
        {
            String result = String.Empty;
            // The lock is static, so only one instance at a time can load a snap-in.
            lock (loadExchangeManagementShellLock)
            {
                try
                {
                    // Each registration check runs its own get-pssnapin -registered command, so up
                    // to three commands run before anything is loaded.
                    if (this.checkIfPsSnapinRegistered("Microsoft.Exchange.Management.PowerShell.Admin"))
                    {
                        result = "Microsoft.Exchange.Management.PowerShell.Admin";
                        // result goes in as the snap-in name. The helper overwrites it with an
                        // error text when loading reports errors; on success it is replaced by the
                        // display name below. Example: E2010 registered and added without errors
                        // returns "Exchange 2010 Management Shell", with ExchangeVersion set to
                        // Exchange2010.
                        if (addPSSnapinExchangeManagementShell(ref result))
                        {
                            result = "Exchange 2007 Management Shell";
                            this.ExchangeVersion = ExchangeVersionIDs.Exchange2007;
                        }
                        else
                        {
                            this.ExchangeVersion = ExchangeVersionIDs.None;
                        }
                    }
                    else if (this.checkIfPsSnapinRegistered("Microsoft.Exchange.Management.PowerShell.E2010"))
                    {
                        result = "Microsoft.Exchange.Management.PowerShell.E2010";
                        if (addPSSnapinExchangeManagementShell(ref result))
                        {
                            result = "Exchange 2010 Management Shell";
                            this.ExchangeVersion = ExchangeVersionIDs.Exchange2010;
                        }
                        else
                        {
                            this.ExchangeVersion = ExchangeVersionIDs.None;
                        }

                    }
                    else if (this.checkIfPsSnapinRegistered("Microsoft.Exchange.Management.PowerShell.E2013"))
                    {
                        result = "Microsoft.Exchange.Management.PowerShell.E2013";
                        if (addPSSnapinExchangeManagementShell(ref result))
                        {
                            result = "Exchange 2013 Management Shell";
                            this.ExchangeVersion = ExchangeVersionIDs.Exchange2013;
                        }
                        else
                        {
                            this.ExchangeVersion = ExchangeVersionIDs.None;
                        }
                    }
                    else
                    {
                        result = "Error loading management PowerShell:Exchange Management Tools are not installed?.\n(look in logfiles for more information)";
                        this.ExchangeVersion = ExchangeVersionIDs.None;
                    }
                }
                catch (Exception)
                {
                    this.ExchangeVersion = ExchangeVersionIDs.None;
                }
            }
            return result;
        }

        /// <summary>
        /// Starts the add, waits until the core is idle, and treats any PowerShell error record as
        /// failure. The ref parameter carries the snap-in name in and, on failure, an error text
        /// out; it is left unchanged on success and when the add is not started.
        /// </summary>
        private Boolean addPSSnapinExchangeManagementShell(ref String version)
        {
            Boolean result = false;
            if (addPSSnapin(version))
            {
                while (this.PowershellPerforming)
                {
                    Thread.Sleep(250);
                    Application.DoEvents();
                }
                if ((PowerShellErrors != null) && (PowerShellErrors.Count > 0))
                {
                    version = "Error loading management PowerShell.\n(look in logfiles for more information)";
                }
                else
                {
                    result = true;
                }
            }
            return result;

        }

        /// <summary>
        /// Runs Get-ADServerSettings, waits only if the core accepted the command, and logs each
        /// returned object into loglist.
        /// </summary>
        public String getPrefereredGCforSession()
        {
            String result = String.Empty;
            try
            {
                this.clearPowerShell();
                PSCommand pcom = new PSCommand();

                String script = "Get-ADServerSettings";

                pcom.AddScript(script);

                if (psCore.performPSCommand(pcom))
                {
                    while (this.PowershellPerforming)
                    {
                        Thread.Sleep(250);
                        Application.DoEvents();
                    }
                }
                if ((PowerShellResults != null) && (PowerShellResults.Count > 0))
                {
                    for (int i = 0; i < PowerShellResults.Count; i++)
                    {
                        String Name = PowerShellResults[i].Properties["Name"].ToString();
                        String PSVersion = PowerShellResults[i].Properties["PSVersion"].ToString();
                        String Description = PowerShellResults[i].Properties["Description"].ToString();

                        this.loglist.Add(new PowerShellLogEntry(LogEntryTyp.ProcessData, 999999, "PSsnapin: Name " + Name + " | PSVersion " + PSVersion + " | Description " + Description, null, new WelleNix.PowerShellObjects.CallingMethod(), Thread.CurrentThread.ManagedThreadId));
                    }
                }
            }
            catch (Exception)
            {
            }
            return result;
        }

        /// <summary>
        /// Lists the registered snap-ins and compares each Name with snapinName using ordinal,
        /// case-sensitive Equals. The loop stops at the first match, so snap-ins listed after it
        /// are not logged.
        /// </summary>
        public Boolean checkIfPsSnapinRegistered(String snapinName)
        {
            Boolean result = false;
            try
            {
                this.clearPowerShell();
                PSCommand pcom = new PSCommand();

                String script = "get-pssnapin -registered ";

                pcom.AddScript(script);

                if (psCore.performPSCommand(pcom))
                {
                    while (this.PowershellPerforming)
                    {
                        Thread.Sleep(250);
                        Application.DoEvents();
                    }
                }
                if ((PowerShellResults != null) && (PowerShellResults.Count > 0))
                {
                    for (int i = 0; i < PowerShellResults.Count; i++)
                    {
                        String Name = PowerShellResults[i].Properties["Name"].ToString();
                        String PSVersion = PowerShellResults[i].Properties["PSVersion"].ToString();
                        String Description = PowerShellResults[i].Properties["Description"].ToString();

                        this.loglist.Add(new PowerShellLogEntry(LogEntryTyp.ProcessData, 999999, "PSsnapin: Name " + Name + " | PSVersion " + PSVersion + " | Description " + Description, null, new WelleNix.PowerShellObjects.CallingMethod(), Thread.CurrentThread.ManagedThreadId));

                        if (Name.Equals(snapinName))
                        {
                            result = true;
                            break;
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
            return result;
        }

        /// <summary>
        /// Returns only whether the core accepted the command and does not wait. Callers poll
        /// PowershellPerforming before reading the errors, as addPSSnapinExchangeManagementShell
        /// does.
        /// </summary>
        public bool addPSSnapin(string argument)
        {
            Boolean result = false;
            try
            {
                this.clearPowerShell();
                PowerShellLogList tempLogList = new PowerShellLogList();
                PSCommand pcom = this.exchangePSScripts.addPSSnapin(out tempLogList, argument);
                this.loglist.AddRange(tempLogList);

                result = psCore.performPSCommand(pcom);
            }
            catch (Exception)
            {
            }
            return result;
        }

        /// <summary>
        /// Like addPSSnapin, this returns only whether the core accepted the command, so callers
        /// must wait before reading the outcome.
        /// </summary>
        public bool removePSSnapin(string argument)
        {
            Boolean result = false;
            try
            {
                this.clearPowerShell();
                PowerShellLogList tempLogList = new PowerShellLogList();
                PSCommand pcom = this.exchangePSScripts.removePSSnapin(out tempLogList, argument);
                this.loglist.AddRange(tempLogList);

                result = psCore.performPSCommand(pcom);
            }
            catch (Exception)
            {
            }
            return result;
        }

        /// <summary>
        /// Maps the current version to its snap-in name, removes that snap-in, waits, and returns
        /// true only when checkExchangeManagementShell then finds no Exchange snap-in loaded.
        /// Example: Exchange2010SP1 selects the E2010 snap-in. Any other version leaves snapin
        /// empty, and the empty name is passed on to removePSSnapin.
        /// </summary>
        public bool removeExchangeManagementshell()
        {
            Boolean result = false;
            // The exception that checkExchangeManagementShell can rethrow is caught below and
            // leaves the result false.
            lock (removeExchangeManagementShellLock)
            {
                try
                {
                    String snapin = String.Empty;
                    if ((this.ExchangeVersion == ExchangeVersionIDs.Exchange2007) || (this.ExchangeVersion == ExchangeVersionIDs.Exchange2007SP1) || (this.ExchangeVersion == ExchangeVersionIDs.Exchange2007SP2))
                    {
                        snapin = "Microsoft.Exchange.Management.PowerShell.Admin";
                    }
                    else if ((this.ExchangeVersion == ExchangeVersionIDs.Exchange2010) || (this.ExchangeVersion == ExchangeVersionIDs.Exchange2010SP1) || (this.ExchangeVersion == ExchangeVersionIDs.Exchange2010SP2))
                    {
                        snapin = "Microsoft.Exchange.Management.PowerShell.E2010";
                    }
                    else if (this.ExchangeVersion == ExchangeVersionIDs.Exchange2013)
                    {
                        snapin = "Microsoft.Exchange.Management.PowerShell.E2013";
                    }

                    if (this.removePSSnapin(snapin))
                    {
                        while (this.PowershellPerforming)
                        {
                            Thread.Sleep(250);
                            Application.DoEvents();
                        }

                        result = !this.checkExchangeManagementShell();
                    }
                }
                catch (Exception)
                {
                }
            }
            return result;
        }


        /// <summary>
        /// Setting this replaces the list that later entries are appended to.
        /// </summary>
        public PowerShellLogList PowerShellLogList
        {
            get { return this.loglist; }
            set { this.loglist = value; }
        }

        /// <summary>
        /// The core's own list, separate from loglist; the WinRM methods copy it into loglist after
        /// each command they run.
        /// </summary>
        public PowerShellLogList PowerShellCoreLogList
        {
            get { return psCore.PowerShellCoreLogList; }
        }

        /// <summary>
        /// Writes all PowerShell records of the last executed command into a new log list.
        /// </summary>
        /// <returns>The log list with one entry per record.</returns>
        public PowerShellLogList writePowerShell2Log()
        {
            // Entries come in a fixed order: results, errors, warnings, debugs, verboses,
            // progresses. Each is labelled with its index in its list, for example
            // PowerShellWarning[0]. The lists are only read, and an exception returns the entries
            // gathered so far.
            PowerShellLogList resultList = new PowerShellLogList();
            try
            {
                if ((this.PowerShellResults != null) && (this.PowerShellResults.Count > 0))
                {
                    for (int i = 0; i < this.PowerShellResults.Count; ++i)
                    {
                        resultList.Add(new PowerShellLogEntry(LogEntryTyp.Information, 99999, "PowerShellResult[" + i.ToString() + "]: " + this.PowerShellResults[i].ToString(), null, new CallingMethod(1), Thread.CurrentThread.ManagedThreadId));
                    }
                }
                if ((this.PowerShellErrors != null) && (this.PowerShellErrors.Count > 0))
                {
                    for (int i = 0; i < this.PowerShellErrors.Count; ++i)
                    {
                        resultList.Add(new PowerShellLogEntry(LogEntryTyp.Information, 99999, "PowerShellError[" + i.ToString() + "]: " + this.PowerShellErrors[i].ToString(), null, new CallingMethod(1), Thread.CurrentThread.ManagedThreadId));
                    }
                }
                if ((this.PowerShellWarnings != null) && (this.PowerShellWarnings.Count > 0))
                {
                    for (int i = 0; i < this.PowerShellWarnings.Count; ++i)
                    {
                        resultList.Add(new PowerShellLogEntry(LogEntryTyp.Information, 99999, "PowerShellWarning[" + i.ToString() + "]: " + this.PowerShellWarnings[i].ToString(), null, new CallingMethod(1), Thread.CurrentThread.ManagedThreadId));
                    }
                }
                if ((this.PowerShellDebugs != null) && (this.PowerShellDebugs.Count > 0))
                {
                    for (int i = 0; i < this.PowerShellDebugs.Count; ++i)
                    {
                        resultList.Add(new PowerShellLogEntry(LogEntryTyp.Information, 99999, "PowerShellDebug[" + i.ToString() + "]: " + this.PowerShellDebugs[i].ToString(), null, new CallingMethod(1), Thread.CurrentThread.ManagedThreadId));
                    }
                }
                if ((this.PowerShellVerboses != null) && (this.PowerShellVerboses.Count > 0))
                {
                    for (int i = 0; i < this.PowerShellVerboses.Count; ++i)
                    {
                        resultList.Add(new PowerShellLogEntry(LogEntryTyp.Information, 99999, "PowerShellVerbose[" + i.ToString() + "]: " + this.PowerShellVerboses[i].ToString(), null, new CallingMethod(1), Thread.CurrentThread.ManagedThreadId));
                    }
                }
                if ((this.PowerShellProgresses != null) && (this.PowerShellProgresses.Count > 0))
                {
                    for (int i = 0; i < this.PowerShellProgresses.Count; ++i)
                    {
                        resultList.Add(new PowerShellLogEntry(LogEntryTyp.Information, 99999, "PowerShellProgresse[" + i.ToString() + "]: " + this.PowerShellProgresses[i].ToString(), null, new CallingMethod(1), Thread.CurrentThread.ManagedThreadId));
                    }
                }
            }
            catch (Exception)
            {
            }

            return resultList;
        }

        /// <summary>
        /// Runs the execution-policy command, waits, and logs every returned value. It returns true
        /// only when exactly one value came back and that value, trimmed and lower-cased, is
        /// unrestricted, remotesigned or bypass. Example: " RemoteSigned " becomes "remotesigned"
        /// and passes, "AllSigned" fails, and two values fail whatever they are. If the core does
        /// not accept the command, the result is false without waiting.
        /// </summary>
        public bool checkExecutePolicy()
        {
            Boolean result = false;
            try
            {
                if (this.getExecutionPolicy())
                {
                    while (this.PowershellPerforming)
                    {
                        Application.DoEvents();
                    }


                    if ((this.PowerShellResults != null) && (this.PowerShellResults.Count > 0))
                    {
                        for (int i = 0; i < this.PowerShellResults.Count; ++i)
                        {
                            this.loglist.Add(new PowerShellLogEntry(LogEntryTyp.Information, 999999, "Active execution policy: " + this.PowerShellResults[i].BaseObject.ToString(), null, new WelleNix.PowerShellObjects.CallingMethod(), Thread.CurrentThread.ManagedThreadId));
                        }
                        if (this.PowerShellResults.Count == 1)
                        {
                            String thisExecutionPolicy = this.PowerShellResults[0].BaseObject.ToString().Trim().ToLower();
                            if (thisExecutionPolicy == "restricted"
                                || thisExecutionPolicy == "allsigned"
                                || thisExecutionPolicy == "undefined"
                                || !(thisExecutionPolicy == "unrestricted"
                                || thisExecutionPolicy == "remotesigned"
                                || thisExecutionPolicy == "bypass"))
                            {
                                result = false;
                            }
                            else
                            {
                                result = true;
                            }
                        }
                        else
                        {
                            result = false;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                this.loglist.Add(new PowerShellLogEntry(LogEntryTyp.Error, 999999, "Error catching active execution policy.", ex, new WelleNix.PowerShellObjects.CallingMethod(), Thread.CurrentThread.ManagedThreadId));
            }
            return result;
        }

        /// <summary>
        /// Returns whether the core accepted the command; checkExecutePolicy does the waiting and
        /// reads the returned value.
        /// </summary>
        public bool getExecutionPolicy()
        {
            Boolean result = false;
            try
            {
                this.clearPowerShell();
                PowerShellLogList tempLogList = new PowerShellLogList();
                PSCommand pcom = this.exchangePSScripts.getExecutionPolicy(out tempLogList);
                this.loglist.AddRange(tempLogList);

                result = psCore.performPSCommand(pcom);
            }
            catch (Exception ex)
            {
                this.loglist.Add(new PowerShellLogEntry(LogEntryTyp.Error, 999999, "Error catching active execution policy.", ex, new WelleNix.PowerShellObjects.CallingMethod(), Thread.CurrentThread.ManagedThreadId));
            }
            return result;
        }

        /// <summary>
        /// The policy applied is whatever the builder's command sets; this method only reports
        /// whether the core accepted it and does not wait.
        /// </summary>
        public bool setExecutionPolicy()
        {
            Boolean result = false;
            try
            {
                this.clearPowerShell();
                PowerShellLogList tempLogList = new PowerShellLogList();
                PSCommand pcom = this.exchangePSScripts.setExecutionPolicy(out tempLogList);
                this.loglist.AddRange(tempLogList);

                result = psCore.performPSCommand(pcom);
            }
            catch (Exception ex)
            {
                this.loglist.Add(new PowerShellLogEntry(LogEntryTyp.Error, 999999, "Error catching active execution policy.", ex, new WelleNix.PowerShellObjects.CallingMethod(), Thread.CurrentThread.ManagedThreadId));
            }
            return result;
        }


        /// <summary>
        /// check WinRM. <br />
        /// <strong>Using StopService &amp; StartService as PowerShell-Scripts, because ServiceController is flawed!!!</strong>
        /// </summary>
        /// <param name="message">Messages etc.</param>
        /// <param name="stopServiceAfterCheck">In this variable true will be returned if WinRM was stopped and should stopped.</param>
        /// <param name="startServiceFailure">In this variable true will be returned if WinRM should be startet, but this fails.</param>
        /// <returns>true if WinRM has auth = basic set to true.</returns>
        public bool checkWinRMAuthSettings(out String message, out bool stopServiceAfterCheck, out bool startServiceFailure)
        {
            // Works in three phases: start WinRM if it is stopped, read the client auth settings,
            // then stop WinRM again if this call started it. stopServiceAfterCheck is set as soon
            // as the service is found stopped. startServiceFailure is set when the start throws or
            // the service is still not running afterwards, and it skips both the read and the
            // stop.
            Boolean result = false;
            message = String.Empty;
            stopServiceAfterCheck = false;
            startServiceFailure = false;
            PSCommand winrmCommand = new PSCommand();
            String script = String.Empty;
            try
            {
                // EOServiceController is only asked whether the service is running; starting and
                // stopping go through net start and net stop run as PowerShell scripts.
                EOServiceController serviceCtl = new EOServiceController();
                winrmCommand.Clear();
                if (!serviceCtl.IsServiceRunning("winrm"))
                {
                    stopServiceAfterCheck = true;
                    try
                    {
                        // The output of net start is stored and echoed, so it comes back as result
                        // objects and writePowerShell2Log logs it.
                        script = "$winrmCheck = net start winrm\n";
                        script += "$winrmCheck";
                        winrmCommand.AddScript(script);
                        psCore.performPSCommand(winrmCommand);
                        while (this.PowershellPerforming)
                        {
                            Application.DoEvents();
                        }
                        // Both the core's log and this command's records are copied into loglist
                        // before clearPowerShell discards the records.
                        this.loglist.AddRange(this.PowerShellCoreLogList);
                        this.loglist.AddRange(this.writePowerShell2Log());
                        this.clearPowerShell();
                    }
                    catch (Exception)
                    {
                        startServiceFailure = true;
                    }

                    // The running state after the start, not the absence of an exception, decides
                    // startServiceFailure.
                    try
                    {
                        if (!serviceCtl.IsServiceRunning("winrm"))
                        {
                            startServiceFailure = true;
                        }
                    }
                    catch (Exception)
                    {
                    }
                }
                if (!startServiceFailure)
                {
                    winrmCommand.Clear();
                    script = String.Empty;
                    // PowerShell returns the output of the native winrm command as one string per
                    // line, and the loop below scans those lines.
                    script = "$winrmCheck = winrm get winrm/config/client/auth\n";
                    script += "$winrmCheck";

                    winrmCommand.AddScript(script);
                    psCore.performPSCommand(winrmCommand);
                    while (this.PowershellPerforming)
                    {
                        Application.DoEvents();
                    }

                    this.loglist.AddRange(this.PowerShellCoreLogList);
                    this.loglist.AddRange(this.writePowerShell2Log());

                    if ((PowerShellResults != null) && (PowerShellResults.Count > 0))
                    {
                        // The first line that mentions Basic, in any letter case, decides and ends
                        // the scan: the result is true only if that same line also contains true.
                        // Example: "Basic = true" gives true, "Basic = false" gives false and no
                        // later line is read. With no such line, the result stays false.
                        foreach (PowerShellObject psObject in PowerShellResults)
                        {
                            if (psObject != null)
                            {
                                try
                                {
                                    if (System.Text.RegularExpressions.Regex.IsMatch(psObject.BaseObject.ToString().Trim(), "Basic", System.Text.RegularExpressions.RegexOptions.IgnoreCase))
                                    {
                                        if (System.Text.RegularExpressions.Regex.IsMatch(psObject.BaseObject.ToString().Trim(), "true", System.Text.RegularExpressions.RegexOptions.IgnoreCase))
                                        {
                                            result = true;
                                        }
                                        break;
                                    }
                                }
                                catch (Exception ex)
                                {
                                    message += "Error reading WinRM settings. " + ex.Message + " \n\n";
                                    this.loglist.Add(new PowerShellLogEntry(LogEntryTyp.Error, 999999, "Error reading WinRM settings.", ex, new WelleNix.PowerShellObjects.CallingMethod(), Thread.CurrentThread.ManagedThreadId));
                                }
                            }
                        }
                    }
                    this.clearPowerShell();
                }
            }
            catch (Exception ex)
            {
                message += "Error reading WinRM settings." + ex.Message + " \n\n";
                this.loglist.Add(new PowerShellLogEntry(LogEntryTyp.Error, 999999, "Error reading WinRM settings.", ex, new WelleNix.PowerShellObjects.CallingMethod(), Thread.CurrentThread.ManagedThreadId));
                this.clearPowerShell();
            }

            try
            {
                // WinRM is stopped again only when this call started it successfully, so a service
                // that was already running is left running.
                if (stopServiceAfterCheck && !startServiceFailure)
                {
                    try
                    {
                        winrmCommand.Clear();
                        script = "$winrmCheck = net stop winrm\n";
                        script += "$winrmCheck";
                        winrmCommand.AddScript(script);
                        psCore.performPSCommand(winrmCommand);
                        while (this.PowershellPerforming)
                        {
                            Application.DoEvents();
                        }
                        this.loglist.AddRange(this.PowerShellCoreLogList);
                        this.loglist.AddRange(this.writePowerShell2Log());
                    }
                    catch (Exception ex)
                    {
                        message += "Error stopping WinRM. " + ex.Message + " \n\n";
                        this.loglist.Add(new PowerShellLogEntry(LogEntryTyp.Error, 999999, "Error stopping WinRM.", ex, new WelleNix.PowerShellObjects.CallingMethod(), Thread.CurrentThread.ManagedThreadId));
                    }
                }
            }
            catch (Exception ex)
            {
                message += "Error stopping WinRM. " + ex.Message + " \n\n";
                this.loglist.Add(new PowerShellLogEntry(LogEntryTyp.Error, 999999, "Error stopping WinRM.", ex, new WelleNix.PowerShellObjects.CallingMethod(), Thread.CurrentThread.ManagedThreadId));
            }

            return result;
        }

        /// <summary>
        /// Sets WinRM with auth = basic true. <br />
        /// <strong>Using StopService &amp; StartService as PowerShell-Scripts, because ServiceController is flawed!!!</strong>
        /// </summary>
        /// <param name="message">Messages etc.</param>
        /// <param name="stopServiceAfterCheck">In this variable true will be returned if WinRM was stopped and should stopped.</param>
        /// <param name="startServiceFailure">In this variable true will be returned if WinRM should be startet, but this fails.</param>
        /// <returns>Returns True if setting WinRM with auth=basic=true was successful.</returns>
        public bool setWinRMAuthSettings(out String message, out bool stopServiceAfterCheck, out bool startServiceFailure)
        {
            // Follows the same start, act and stop sequence as checkWinRMAuthSettings. The middle
            // step writes Basic=true and then reads the output of that set command rather than
            // running a separate get.
            Boolean result = false;
            message = String.Empty;
            stopServiceAfterCheck = false;
            startServiceFailure = false;
            PSCommand winrmCommand = new PSCommand();
            String script = String.Empty;
            try
            {
                EOServiceController serviceCtl = new EOServiceController();
                winrmCommand.Clear();
                if (!serviceCtl.IsServiceRunning("winrm"))
                {
                    stopServiceAfterCheck = true;
                    try
                    {
                        script = "$winrmCheck = net start winrm\n";
                        script += "$winrmCheck";
                        winrmCommand.AddScript(script);
                        psCore.performPSCommand(winrmCommand);
                        while (this.PowershellPerforming)
                        {
                            Application.DoEvents();
                        }
                        this.loglist.AddRange(this.PowerShellCoreLogList);
                        this.loglist.AddRange(this.writePowerShell2Log());
                        this.clearPowerShell();

                    }
                    catch (Exception)
                    {
                        startServiceFailure = true;
                    }

                    try
                    {
                        if (!serviceCtl.IsServiceRunning("winrm"))
                        {
                            startServiceFailure = true;
                        }
                    }
                    catch (Exception)
                    {
                    }
                }
                if (!startServiceFailure)
                {
                    try
                    {
                        winrmCommand.Clear();
                        script = String.Empty;
                        // The hashtable text sits inside a PowerShell single-quoted string, so its
                        // double quotes reach winrm literally.
                        script = "$winrmCheck = winrm set winrm/config/client/auth '@{Basic=\"true\"}'\n";
                        script += "$winrmCheck";
                        winrmCommand.AddScript(script);

                        psCore.performPSCommand(winrmCommand);
                        while (this.PowershellPerforming)
                        {
                            Application.DoEvents();
                        }
                        this.loglist.AddRange(this.PowerShellCoreLogList);
                        this.loglist.AddRange(this.writePowerShell2Log());

                        // Success is judged from the output of the set command: the first line
                        // mentioning Basic decides, and that line must also contain true.
                        if ((PowerShellResults != null) && (PowerShellResults.Count > 0))
                        {
                            foreach (PowerShellObject psObject in PowerShellResults)
                            {
                                if (psObject != null)
                                {
                                    try
                                    {
                                        if (System.Text.RegularExpressions.Regex.IsMatch(psObject.BaseObject.ToString().Trim(), "Basic", System.Text.RegularExpressions.RegexOptions.IgnoreCase))
                                        {
                                            if (System.Text.RegularExpressions.Regex.IsMatch(psObject.BaseObject.ToString().Trim(), "true", System.Text.RegularExpressions.RegexOptions.IgnoreCase))
                                            {
                                                result = true;
                                            }
                                            break;
                                        }

                                    }
                                    catch (Exception ex)
                                    {
                                        message += "Error reading WinRM settings. " + ex.Message + " \n\n";
                                        this.loglist.Add(new PowerShellLogEntry(LogEntryTyp.Error, 999999, "Error reading WinRM settings.", ex, new WelleNix.PowerShellObjects.CallingMethod(), Thread.CurrentThread.ManagedThreadId));
                                    }
                                }
                            }
                        }
                        this.clearPowerShell();
                    }
                    catch (Exception ex)
                    {
                        result = false;
                        message += "Failed setting WinRM settings. " + ex.Message + " \n\n";

                    }
                }
            }
            catch (Exception ex)
            {
                message += "Failed setting WinRM settings. " + ex.Message + " \n\n";
            }

            try
            {
                // Errors while stopping the service are swallowed here and appear neither in
                // message nor in loglist.
                if (stopServiceAfterCheck && !startServiceFailure)
                {
                    winrmCommand.Clear();
                    script = "$winrmCheck = net stop winrm\n";
                    script += "$winrmCheck";
                    winrmCommand.AddScript(script);
                    psCore.performPSCommand(winrmCommand);
                    while (this.PowershellPerforming)
                    {
                        Application.DoEvents();
                    }
                    this.loglist.AddRange(this.PowerShellCoreLogList);
                    this.loglist.AddRange(this.writePowerShell2Log());
                    this.clearPowerShell();
                }
            }
            catch (Exception)
            {
            }
            return result;
        }

        /// <summary>
        /// Starts the database query and returns whether the core accepted it; the databases are
        /// read from PowerShellResults once the core has finished.
        /// </summary>
        public bool getExchangeDatabases()
        {
            Boolean result = false;
            try
            {
                this.clearPowerShell();
                PowerShellLogList tempLogList = new PowerShellLogList();
                PSCommand pcom = this.exchangePSScripts.getExchangeDatabases(out tempLogList);
                this.loglist.AddRange(tempLogList);

                result = psCore.performPSCommand(pcom);
            }
            catch (Exception ex)
            {
                this.loglist.Add(new PowerShellLogEntry(LogEntryTyp.Error, 999999, "Error getting Exchange databases.", ex, new WelleNix.PowerShellObjects.CallingMethod(), Thread.CurrentThread.ManagedThreadId));
            }
            return result;
        }

        /// <summary>
        /// Pipes the quoted distinguished name into Get-Mailbox, waits for the command, and returns
        /// true when at least one object came back. Example: CN=O'Neil,OU=Staff,DC=corp,DC=local is
        /// sent as 'CN=O''Neil,OU=Staff,DC=corp,DC=local' | Get-Mailbox. Any exception gives false.
        /// </summary>
        public bool existsMailbox(string distinguishedName)
        {
            Boolean result = false;
            try
            {
                this.clearPowerShell();

                PSCommand psCom = new PSCommand();

                var cmd = quoteForPS(distinguishedName) + " | Get-Mailbox" + "\n";
                psCom.AddScript(cmd);

                // Removing before adding keeps this instance subscribed exactly once, even when
                // the subscription already exists.
                PowerShellCore.PerformPSCommandCoreDone -= new EventHandler<PowerShellCoreEventArgs>(onPerformPSCommandCoreDone);
                PowerShellCore.PerformPSCommandCoreDone += new EventHandler<PowerShellCoreEventArgs>(onPerformPSCommandCoreDone);
                psCore.performPSCommand2(psCom);
                while (this.PowershellPerforming)
                {
                    Application.DoEvents();
                }
                result = (PowerShellResults != null) && (PowerShellResults.Count > 0);
            }
            catch (Exception)
            {
            }
            return result;
        }

        /// <summary>
        /// Builds one script line per non-empty canonical name, in the form name | Enable-Mailbox.
        /// -Database is added only when the database list is non-empty and has at least as many
        /// entries as the name list. Entries are paired by index, so database i goes with name i,
        /// and an empty database entry leaves the switch out for that name. The script is handed to
        /// the core without waiting.
        /// </summary>
        public bool enableMailbox(List<string> canonicalStringList, List<String> mailDatabaseList)
        {
            Boolean result = false;
            try
            {
                this.clearPowerShell();

                PSCommand psCom = new PSCommand();
                String cmd = String.Empty;
                for (int i = 0; i < canonicalStringList.Count; i++)
                {
                    if (!String.IsNullOrEmpty(canonicalStringList[i]))
                    {
                        cmd += canonicalStringList[i] + " | Enable-Mailbox";
                        if ((mailDatabaseList.Count > 0) && (mailDatabaseList.Count >= canonicalStringList.Count))
                        {
                            try
                            {
                                if (!String.IsNullOrEmpty(mailDatabaseList[i]))
                                {
                                    // Single quotes in the database name are doubled so it stays
                                    // one single-quoted PowerShell string. Example: Sales's DB
                                    // becomes 'Sales''s DB'.
                                    cmd += " -Database '" + mailDatabaseList[i].Replace("'", "''") + "'";
                                }
                            }
                            catch (Exception)
                            {
                            }
                        }
                        cmd += "\n";
                    }
                }
                psCom.AddScript(cmd);
                psCore.performPSCommand2(psCom);

            }
            catch (Exception)
            {
            }
            return result;
        }

        /// <summary>
        /// Passing -Confirm:$False stops Disable-Mailbox from asking for confirmation, so the
        /// command can run unattended. The method does not wait; the outcome is read after
        /// PowerShellCore reports completion.
        /// </summary>
        public bool disableMailbox(string distinguishedName)
        {
            Boolean result = false;
            try
            {
                this.clearPowerShell();

                PSCommand psCom = new PSCommand();
                String cmd = quoteForPS(distinguishedName) + " | Disable-Mailbox -Confirm:$False";
                psCom.AddScript(cmd);

                PowerShellCore.PerformPSCommandCoreDone -= new EventHandler<PowerShellCoreEventArgs>(onPerformPSCommandCoreDone);
                PowerShellCore.PerformPSCommandCoreDone += new EventHandler<PowerShellCoreEventArgs>(onPerformPSCommandCoreDone);
                psCore.performPSCommand2(psCom);

            }
            catch (Exception)
            {
            }
            return result;
        }

        /// <summary>
        /// Forwards a completion from the static core event to the static PerformPSCommandDone and
        /// drops the core's event arguments. An exception from a subscriber stops the remaining
        /// handlers of that invocation and is swallowed here, so it never reaches the core.
        /// </summary>
        public void onPerformPSCommandCoreDone(object sender, PowerShellCoreEventArgs a)
        {
            try
            {
                if (PerformPSCommandDone != null)
                {
                    PerformPSCommandDone(null, new EventArgs());
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// The default RecipientType is an empty string, which is passed to the builder as is; the
        /// method returns whether the core accepted the command.
        /// </summary>
        public bool getUser(string identity, String RecipientType = "")
        {
            Boolean result = false;
            try
            {
                this.clearPowerShell();
                PowerShellLogList tempLogList = new PowerShellLogList();
                PSCommand pcom = this.exchangePSScripts.getUser(out tempLogList, identity, RecipientType);
                this.loglist.AddRange(tempLogList);

                result = psCore.performPSCommand(pcom);
            }
            catch (Exception)
            {
            }
            return result;
        }

        /// <summary>
        /// The value as one PowerShell single-quoted string: every single quote, the typographic
        /// ones that PowerShell also reads as quotes included, is doubled.
        /// </summary>
        public static String quoteForPS(String value)
        {
            // Examples: O'Neil becomes 'O''Neil', an empty string becomes '', and a typographic
            // apostrophe is doubled the same way. The value must not be null, because the foreach
            // then throws NullReferenceException to the caller.
            System.Text.StringBuilder sb = new System.Text.StringBuilder("'");
            foreach (char c in value)
            {
                if (c == '\'' || c == '\u2018' || c == '\u2019' || c == '\u201A' || c == '\u201B') sb.Append(c);
                sb.Append(c);
            }
            return sb.Append('\'').ToString();
        }

        /// <summary>
        /// Converts a distinguished name to canonical form: the DC values joined by dots in their
        /// given order, then the other values from the outermost to the leaf, each after a slash.
        /// Example: CN=Smith\, John,OU=Sales,DC=corp,DC=local gives corp.local/Sales/Smith, John.
        /// Null or empty input gives an empty string.
        /// </summary>
        public static String getCanonicalName(String distinguishedName)
        {
            String result = String.Empty;
            try
            {
                List<String> domainParts = new List<String>();
                List<String> partsWOdc = new List<String>();
                if (!String.IsNullOrEmpty(distinguishedName))
                {
                    // The lookbehind splits only on commas that are not preceded by a backslash,
                    // so an escaped comma stays inside its component.
                    string[] distinguishedNameParts = System.Text.RegularExpressions.Regex.Split(distinguishedName, @"(?<!\\),");

                    foreach (string s in distinguishedNameParts)
                    {
                        if (s.ToLower().StartsWith("dc="))
                        {
                            // Split('=')[1] takes the value. A component without '=' throws here,
                            // and the catch then returns an empty string because result has not
                            // been built yet.
                            domainParts.Add(s.Split('=')[1]);
                        }
                        else
                        {
                            partsWOdc.Add(s.Split('=')[1]);
                        }
                    }

                    foreach (string p in domainParts)
                    {
                        if (!String.IsNullOrEmpty(result))
                        {
                            result += ".";
                        }
                        result += p;
                    }


                    // Walks backwards so the component nearest the domain comes first, and each
                    // escaped comma is turned back into a plain comma.
                    for (int i = partsWOdc.Count - 1; i > -1; i--)
                    {
                        result += "/";
                        String part = partsWOdc[i].Replace("\\,", ",");
                        // must escape canonical name if it contains "/"
                        if (i == 0)
                        {
                            // Only the leaf at index 0 has its slashes replaced. Example:
                            // CN=A/B,OU=X,DC=d gives d/X/A\`/B.
                            part = part.Replace("/", @"\`/");
                        }
                        result += part;
                    }
                }
            }
            catch (Exception)
            {
            }
            return result;
        }

        /// <summary>
        /// Logs the attempt, and any exception, to loglist and returns whether the core accepted
        /// the command; the version is read from PowerShellResults after the core finishes.
        /// </summary>
        public bool getPowerShellVersion()
        {
            Boolean result = false;
            try
            {
                this.loglist.Log(LogEntryTyp.Information, 99999, "Try to get PowerShell version.", null, new WelleNix.PowerShellObjects.CallingMethod(), Thread.CurrentThread.ManagedThreadId);
                this.clearPowerShell();
                PowerShellLogList tempLogList = new PowerShellLogList();
                PSCommand pcom = exchangePSScripts.getPowerShellVersion(out tempLogList);
                this.loglist.AddRange(tempLogList);

                result = psCore.performPSCommand(pcom);
            }
            catch (Exception ex)
            {
                this.loglist.Log(LogEntryTyp.Error, 99999, "Getting PowerShell version failed.", ex, new WelleNix.PowerShellObjects.CallingMethod(), Thread.CurrentThread.ManagedThreadId);
            }
            return result;
        }

        /// <summary>
        /// Returns whether the core accepted the builder's environment command; the output is read
        /// from the core's lists afterwards.
        /// </summary>
        public bool getEnvironment()
        {
            Boolean success = false;

            try
            {
                this.clearPowerShell();
                PowerShellLogList tempLogList = new PowerShellLogList();
                PSCommand pcom = this.exchangePSScripts.GetEnvironment(out tempLogList);
                this.loglist.AddRange(tempLogList);

                success = psCore.performPSCommand(pcom);
            }
            catch (Exception)
            {
            }
            return success;
        }

        /// <summary>
        /// Uses the builder's query without a server name; the overload below passes a name through
        /// to the builder instead.
        /// </summary>
        public bool getExchangeServer()
        {
            bool success = false;
            try
            {
                this.clearPowerShell();
                PowerShellLogList tempLogList = new PowerShellLogList();
                PSCommand pcom = this.exchangePSScripts.getExchangeServer(out tempLogList);
                this.loglist.AddRange(tempLogList);

                success = psCore.performPSCommand(pcom);
            }
            catch (Exception)
            {
            }
            return success;
        }

        /// <summary>
        /// The name goes to the builder unchanged, and the method returns whether the core accepted
        /// the command.
        /// </summary>
        public bool getExchangeServer(String name)
        {
            bool success = false;
            try
            {
                this.clearPowerShell();
                PowerShellLogList tempLogList = new PowerShellLogList();
                PSCommand pcom = this.exchangePSScripts.getExchangeServer(out tempLogList, name);
                this.loglist.AddRange(tempLogList);

                success = psCore.performPSCommand(pcom);
            }
            catch (Exception)
            {
            }
            return success;
        }
        #endregion
    }
}
