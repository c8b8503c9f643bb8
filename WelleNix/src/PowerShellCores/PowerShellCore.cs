/*
 * Wraps one PowerShell instance so callers can run PSCommand objects on background threads, retry
 * them on failure and collect their output. performPSCommand starts invokePerformPSCommand on the
 * invoke thread slot. That method runs the command up to MaxRetries + 1 times, drains the error,
 * warning, debug, verbose and progress streams into matching lists, sets the hasPowerShell* flags,
 * and copies the output into lastPSResults and powerShellResults. The remote session and
 * credential methods run on a second thread slot, start a command through performPSCommand, and
 * spin on the invoke thread before storing or clearing psRemoteSession. performPSCommand2 is a
 * delegate-based path that reports completion through the static PerformPSCommandCoreDone event.
 * Starting a thread in a slot first aborts any live thread there, and the record lists accumulate
 * until a clear method is called.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Management.Automation;
using System.Security;
using System.Windows.Forms;

using WelleNix.PSCommunicationElements;
using WelleNix.PowerShellObjects;
using WelleNix.ExchangeCommunications;
using System.Threading;

namespace WelleNix.PowerShellCores
{
    /// <summary>
    /// PowerShell Core Base Class to perform PowerShell Commands.
    /// </summary>
    internal class PowerShellCore : IDisposable
    {
        #region Events
        /// <summary>
        /// PerformPSCommandCoreDone is used to return back the result if the procedure.
        /// </summary>
        public static event EventHandler<PowerShellCoreEventArgs> PerformPSCommandCoreDone;
        #endregion
        #region PowerShellCommunication Parameters
        private string remoteConfigurationName = ConfigurationNamesEnumConverter.convertEnumToString(ConfigurationNamesEnum.Exchange);
        private AuthenticationTypes authenticationType = AuthenticationTypes.Kerberos;

        /// <summary>
        /// Gets or Sets PSCredentials
        /// </summary>
        public PSCredential PSCredential
        {
            // Stores whatever is assigned, null included, with no validation.
            get
            {
                return psCredentials;
            }
            set
            {
                psCredentials = value;
            }
        }
        #endregion
        #region PowerShell Elements
        #region PowerShell Core Output Collections

        /// <summary>
        /// Replaced, not appended, by each run of the invoke methods, so it holds only the latest
        /// command's output. powerShellResults, by contrast, keeps growing across commands.
        /// </summary>
        private List<PSObject> lastPSResults = new List<PSObject>();

        /// <summary>
        /// Gets Powershell Results
        /// </summary>
        public List<PowerShellObject> PowerShellResults
        {
            get
            {
                // Returns the internal list itself, so callers see items the worker thread adds
                // later, and any change a caller makes affects the core's state.
                return powerShellResults;
            }
        }

        /// <summary>
        /// Gets Powershell Errors
        /// </summary>
        public List<PowerShellErrorRecord> PowerShellErrors
        {
            get
            {
                return powerShellErrors;
            }
        }

        /// <summary>
        /// Gets Powershell Warnings
        /// </summary>
        public List<PowerShellWarningRecord> PowerShellWarnings
        {
            get
            {
                return powerShellWarnings;
            }
        }

        /// <summary>
        /// Gets Powershell Debugs
        /// </summary>
        public List<PowerShellDebugRecord> PowerShellDebugs
        {
            get
            {
                return powerShellDebugs;
            }
        }

        /// <summary>
        /// Gets Powershell Verboses
        /// </summary>
        public List<PowerShellVerboseRecord> PowerShellVerboses
        {
            get
            {
                return powerShellVerboses;
            }
        }

        /// <summary>
        /// Gets Powershell Progresses
        /// </summary>
        public List<PowerShellProgressRecord> PowerShellProgresses
        {
            get
            {
                return powerShellProgresses;
            }
        }
        #endregion
        /// <summary>
        /// These lists grow across commands and are emptied only by the clear methods below;
        /// starting a new command does not clear them.
        /// </summary>
        private List<PowerShellObject> powerShellResults = new List<PowerShellObject>();
        private List<PowerShellErrorRecord> powerShellErrors = new List<PowerShellErrorRecord>();
        private List<PowerShellWarningRecord> powerShellWarnings = new List<PowerShellWarningRecord>();
        private List<PowerShellDebugRecord> powerShellDebugs = new List<PowerShellDebugRecord>();
        private List<PowerShellVerboseRecord> powerShellVerboses = new List<PowerShellVerboseRecord>();
        private List<PowerShellProgressRecord> powerShellProgresses = new List<PowerShellProgressRecord>();
        /// <summary>
        /// Clears PowerShell Result Collection.
        /// </summary>
        public void clearPowerShellResults()
        {
            this.powerShellResults.Clear();
        }
        /// <summary>
        /// Clears PowerShell Results Collection.
        /// </summary>
        public void clearPowerShellErrors()
        {
            this.powerShellErrors.Clear();
        }
        /// <summary>
        /// Clears PowerShell Results Collection.
        /// </summary>
        public void clearPowerShellWarnings()
        {
            this.powerShellWarnings.Clear();
        }
        /// <summary>
        /// Clears PowerShell Results Collection.
        /// </summary>
        public void clearPowerShellDebugs()
        {
            this.powerShellDebugs.Clear();
        }
        /// <summary>
        /// Clears PowerShell Results Collection.
        /// </summary>
        public void clearPowerShellVerboses()
        {
            this.powerShellVerboses.Clear();
        }
        /// <summary>
        /// Clears PowerShell Results Collection.
        /// </summary>
        public void clearPowerShellProgresses()
        {
            this.powerShellProgresses.Clear();
        }
        /// <summary>
        /// Clears PowerShell LogList Collection.
        /// </summary>
        public void clearPowerShellCoreLogList()
        {
            // Clears through the property, so it empties whichever log list was last assigned to
            // PowerShellCoreLogList.
            PowerShellCoreLogList.Clear();
        }
        /// <summary>
        /// Clears All PowerShell Collections.
        /// </summary>
        public void clearPowerShellRecordLists()
        {
            // Empties all six record lists and the log list. It leaves the hasPowerShell* flags
            // and lastPSResults as they are; the flags are reset only when a new command starts.
            this.clearPowerShellResults();
            this.clearPowerShellErrors();
            this.clearPowerShellWarnings();
            this.clearPowerShellDebugs();
            this.clearPowerShellVerboses();
            this.clearPowerShellProgresses();
            this.clearPowerShellCoreLogList();
        }

        /// <summary>
        /// Set by generatePSObjectList once at least one output object arrives, and reset at the
        /// start of each invoke. It therefore tells whether the latest run added results, which the
        /// cumulative list cannot.
        /// </summary>
        private bool hasPowerShellResults = false;
        /// <summary>
        /// Gets value if PowerShell Result Collection contains new PowerShellObjects
        /// </summary>
        public bool hasNewPowerShellResults
        {
            get
            {
                return hasPowerShellResults;
            }
        }
        /// <summary>
        /// Set by handlePowershellStreams when the error stream held records. Records added by the
        /// catch path for a thrown exception land in powerShellErrors without setting this flag.
        /// </summary>
        private bool hasPowerShellErrors = false;
        /// <summary>
        /// Gets value if PowerShell Error Collection contains new PowerShellObjects
        /// </summary>
        public bool hasNewPowerShellErrors
        {
            get
            {
                return hasPowerShellErrors;
            }
        }
        private bool hasPowerShellWarnings = false;
        /// <summary>
        /// Gets value if PowerShell Warning Collection contains new PowerShellObjects
        /// </summary>
        public bool hasNewPowerShellWarnings
        {
            get
            {
                return hasPowerShellWarnings;
            }
        }
        private bool hasPowerShellDebugs = false;
        /// <summary>
        /// Gets value if PowerShell Debug Collection contains new PowerShellObjects
        /// </summary>
        public bool hasNewPowerShellDebugs
        {
            get
            {
                return hasPowerShellDebugs;
            }
        }
        private bool hasPowerShellVerboses = false;
        /// <summary>
        /// Gets value if PowerShell Verbose Collection contains new PowerShellObjects
        /// </summary>
        public bool hasNewPowerShellVerboses
        {
            get
            {
                return hasPowerShellVerboses;
            }
        }
        private bool hasPowerShellProgresses = false;
        /// <summary>
        /// Gets value if PowerShell Progress Collection contains new PowerShellObjects
        /// </summary>
        public bool hasNewPowerShellProgresses
        {
            get
            {
                return hasPowerShellProgresses;
            }
        }
        #region LogLists
        /// <summary>
        /// Replaceable through the setter. All logging goes through the property, so entries go to
        /// whichever list is current.
        /// </summary>
        private PowerShellLogList loglist = new PowerShellLogList();
        /// <summary>
        /// Gets PowerShellCore Logs
        /// </summary>
        public PowerShellLogList PowerShellCoreLogList
        {
            get
            {
                return loglist;
            }
            set
            {
                loglist = value;
            }
        }
        #endregion
        #endregion

        /// <summary>
        /// Gets last performed PowerShell Results
        /// </summary>
        public List<PSObject> PSResults
        {
            // Can be null after a run whose generatePSObjectList call failed, because that method
            // returns null on error.
            get
            {
                return lastPSResults;
            }
        }
        

        /// <summary>
        /// True only when a retry loop ended through its break, meaning an attempt finished with no
        /// error-stream records. It is set false at the start of each command and by the session
        /// and credential starters before their threads launch.
        /// </summary>
        private bool invokeSuccess;
        /// <summary>
        /// Gets if PowerShell Command was not aborted
        /// </summary>
        public bool PowerShellScriptSuccess
        {
            get
            {
                return invokeSuccess;
            }
        }

        #region Powershell Multithreading Control Members
        /// <summary>
        /// Performs PowerShell Command using 'PowerShell.Invoke'. PS BeginInvoke not used because of too many open runspace pool error.
        /// </summary>
        /// <param name="psresults">Returns PowerShell Results.</param>
        /// <param name="pscommand">PowerShell Command</param>
        private delegate void PerformPSDelegate(ref Collection<PSObject> psresults, PSCommand pscommand);
        /// <summary>
        /// Created lazily on the first performPSCommand2 call and kept. endInvokePerformPSCommand2
        /// completes the call only while it is non-null.
        /// </summary>
        private PerformPSDelegate perfPsDele;
        private IAsyncResult perfPsResult;
        /// <summary> If true, PowerShell Command is running. Front-End should wait for return.
        /// bLockPerformPSCommand is locked be default if ==false. Is edited by available procedures by PowerShellCore. Dont change it by yourself.
        /// </summary>
        public bool bLockPerformPSCommand;
        /// <summary>
        /// Defaults to 0, so unless MaxRetries is set a command is attempted once; a value of N
        /// gives N + 1 attempts. A negative value skips the retry loop entirely, leaving
        /// invokeSuccess false and lastPSResults empty.
        /// </summary>
        private int invokeMaxRetryCountGlobal;
        /// <summary>
        /// Milliseconds slept between attempts that produced error-stream records. Attempts that
        /// throw retry immediately without this pause.
        /// </summary>
        private int invokeWaitTimeForRetryGlobal = 1000;
        /// <summary>
        /// Guards Dispose so the session removal is started at most once.
        /// </summary>
        private bool disposed = false;

        /// <summary>
        /// Milliseconds stopPerfThread sleeps before each abort request on a thread that is still
        /// alive.
        /// </summary>
        private int threadWaitPause = 250;
        /// <summary>
        /// Slot for the outer session and credential tasks; PowershellPerforming checks this slot
        /// first.
        /// </summary>
        private Thread perfPowershellDirectThread;
        /// <summary>
        /// Slot for the actual Invoke; the session and credential workers spin on this thread until
        /// it ends.
        /// </summary>
        private Thread perfPowershellInvokeThread;

        #region PowerShell Commands and Result Member
        /// <summary>
        /// One instance is reused for every command. Its Commands are overwritten on each attempt
        /// and its streams are drained after each Invoke.
        /// </summary>
        private PowerShell localPowerShell;
        /// <summary>
        /// Holds the single object returned by a successful session-creating command. A non-null
        /// value makes RemotePowershellConnected true and is the argument given to remove-PSSession
        /// on removal.
        /// </summary>
        private PSObject psRemoteSession;
        private string errorMessage;
        private string remoteComputerName;
        private string remoteConnectionUri;
        private PSCredential psCredentials;
        #endregion

        #endregion

        #region Constructor and Destructor
        /// <summary>
        /// Default PowerShellCore Constructor. Calls initPowerShellCore procedure.
        /// </summary>
        public PowerShellCore()
        {
            this.initPowerShellCore();
        }

        /// <summary>
        /// Initialized PowerShell Command and Result Objects.
        /// </summary>
        private void initPowerShellCore()
        {
            // Created once per core; every later command, local or session-related, runs through
            // this instance.
            localPowerShell = PowerShell.Create();
            psRemoteSession = null;
        }

        /// <summary>
        /// Dispose Procedure
        /// </summary>
        public void Dispose()
        {
            // Starts the removal once, then suppresses finalization so ~PowerShellCore does not
            // start it again.
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Dispose Procedure
        /// </summary>
        /// <param name="disposing"></param>
        protected virtual void Dispose(bool disposing)
        {
            // The disposing flag is not consulted, so both the Dispose path and the finalizer path
            // start the same remove-session thread.
            if (!this.disposed)
            {
                // Starts the removal on a background thread and returns without waiting, so the
                // session can still be open when Dispose returns. Inside the thread, nothing
                // happens if no session is stored.
                this.removeRemotePowershellSession();
                this.disposed = true;
            }
        }
        /// <summary>
        /// Destructor
        /// </summary>
        ~PowerShellCore()
        {
            Dispose(false);
        }
        #endregion Constructor and Destructor

        #region Properties
        /// <summary>
        /// Gets or Sets MaxRetries Property. MaxRetries represents the maximum recers to invoke PowerShell Commands in case of delivering unknown errors.
        /// </summary>
        public int MaxRetries
        {
            get
            {
                return invokeMaxRetryCountGlobal;
            }
            set
            {
                invokeMaxRetryCountGlobal = value;
            }
        }

        /// <summary>
        /// Gets or Sets PSErrorRetryWaitTime Property. PSErrorRetryWaitTime represents the wait time between failued retries of invoking a PowerShell Command.
        /// </summary>
        public int PSErrorRetryWaitTime
        {
            get
            {
                return invokeWaitTimeForRetryGlobal;
            }
            set
            {
                invokeWaitTimeForRetryGlobal = value;
            }
        }
        #endregion

        /// <summary>
        /// Gets if this instance is performing PowerShell Commands.
        /// </summary>
        public bool PowershellPerforming
        {
            get
            {
                // True if either slot holds a live thread; the invoke slot is checked only when
                // the direct slot is not alive. For example, a finished direct thread and a
                // running invoke thread give true.
                bool performing = false;
                if (perfPowershellDirectThread != null)
                {
                    performing = perfPowershellDirectThread.IsAlive;
                }
                if (perfPowershellInvokeThread != null && performing == false)
                {
                    performing = perfPowershellInvokeThread.IsAlive;
                }
                return performing;
            }
        }

        /// <summary>
        /// Gets if local Powershell is connected to remote Powershell Session
        /// </summary>
        public bool RemotePowershellConnected
        {
            get
            {
                // Tracks only whether a session object is stored; it does not contact the remote
                // side.
                return (psRemoteSession != null);
            }
        }

        #region remote Powershell
        /// <summary>
        /// Creates remote PowerShell Session.
        /// </summary>
        public void createRemotePowershellSession(PSCommand myCommand)
        {
            // Returns as soon as the worker starts. The outcome shows later through
            // PowershellPerforming, RemotePowershellConnected and PowerShellScriptSuccess.
            this.invokeSuccess = false;
            // Using the direct slot aborts any earlier session, credential or removal task still
            // running there.
            this.startThread(delegate()
                {
                        threadedCreateRemotePowershellSession(myCommand);
                },ref perfPowershellDirectThread);
        }

        private void threadedCreateRemotePowershellSession(PSCommand myCommand)
        {
            // Launches the invoke on the second slot; this worker then waits for it.
            performPSCommand(myCommand);

                // performPSCommand assigns perfPowershellInvokeThread through its ref argument
                // before returning, so the field already refers to the new thread here. The loop
                // pumps Windows Forms messages until that thread ends.
                while (perfPowershellInvokeThread.IsAlive)
                {
                    Application.DoEvents();
                }
                // The output counts as a session only when the run succeeded and produced exactly
                // one object. Zero or several objects leave psRemoteSession unchanged.
                if (this.PSResults.Count == 1 && invokeSuccess == true)
                {
                    this.psRemoteSession = this.PSResults[0];
                }
            
        }

        /// <summary>
        /// Unlike createRemotePowershellSession, this method blocks the caller with Join until the
        /// worker ends. The returned value is set true when the worker starts and is not changed
        /// afterwards; command success is reported separately by PowerShellScriptSuccess.
        /// </summary>
        public bool createPSCredentials(PSCommand myCommand)
        {
            bool result = false;
            this.invokeSuccess = false;
            this.startThread(delegate()
            {
                    // The anonymous method writes the captured local through the out parameter,
                    // and the Join below makes that write visible before result is returned.
                    threadedCreatePSCredentials(out result, myCommand);
                }, ref perfPowershellDirectThread);
            perfPowershellDirectThread.Join();
            return result;
        }

        private void threadedCreatePSCredentials(out bool result, PSCommand myCommand)
        {
            result = true;
                performPSCommand(myCommand);

                while (perfPowershellInvokeThread.IsAlive)
                {
                    Application.DoEvents();
                }
                // Stores the single output object in psRemoteSession, the same field the session
                // creator fills.
                if (this.PSResults.Count == 1 && invokeSuccess == true)
                {
                    this.psRemoteSession = this.PSResults[0];
                }
            
        }

        /// <summary>
        /// Removes remote PowerShell Session.
        /// </summary>
        public void removeRemotePowershellSession()
        {
            bool psCloseResult = true;
            this.invokeSuccess = false;
            // Runs in the direct slot, so calling this aborts an unfinished create or credential
            // task first.
            startThread(delegate()
                {
                    threadedRemoveRemotePowershellSession(out psCloseResult);
                }, ref perfPowershellDirectThread);
        }

        private void threadedRemoveRemotePowershellSession(out bool result)
        {
            result = true;
            try
            {
                // With no stored session the worker does nothing and ends with result true.
                if (this.RemotePowershellConnected)
                {
                    //Clear Logs from removePowerShellSession.
                    PowerShellLogList logListRemote = new PowerShellLogList();
                    // Stays null if building the command throws, and that null is still passed to
                    // performPSCommand below.
                    PSCommand psRemoteCommand = null;
                    #region Writing PS Script
                    try
                    {
                        psRemoteCommand = new PSCommand();

                        // Remote Execution Script
                        psRemoteCommand.AddCommand("remove-PSSession");
                        // The stored session object becomes the argument of remove-PSSession.
                        psRemoteCommand.AddArgument(psRemoteSession);
                    }
                    catch (Exception e)
                    {
                        logListRemote.Log(LogEntryTyp.Error, 99999, "Building script for remove PowerShell session failed.", e, new CallingMethod(), Thread.CurrentThread.ManagedThreadId);
                    }
                    #endregion
                    // Build errors are collected in a local list first and then appended to the
                    // core log in one step.
                    this.PowerShellCoreLogList.AddRange(logListRemote);

                    this.performPSCommand(psRemoteCommand);
                    // Pumps messages until the remove command's invoke thread ends, so
                    // invokeSuccess below reflects that command.
                    while (this.perfPowershellInvokeThread.IsAlive)
                    {
                        Application.DoEvents();
                    }
                    // The session reference is dropped only when remove-PSSession ran without
                    // error-stream records. Otherwise it stays set and RemotePowershellConnected
                    // remains true.
                    if (this.invokeSuccess)
                    {
                        this.psRemoteSession = null;
                    }
                }
            }
            catch (Exception e)
            {
                // Any exception from the wait or the invoke is logged, and result is set false for
                // the worker.
                result = false;
                this.PowerShellCoreLogList.Log(LogEntryTyp.Error, 99999, "Removing remote PowerShell session failed.", e, new CallingMethod(), Thread.CurrentThread.ManagedThreadId);
            }

        }
        #endregion

        #region Perform PowerShell Command
        /// <summary>
        /// Public Procedure to perform PowerShell Command completely asyncronous by internally using Delegate beginInvoke and endInvoke execution.
        /// </summary>
        /// <param name="psCommand">PowerShellCommand Object to be performed.</param>
        public void performPSCommand2(PSCommand psCommand)
        {
            try
            {
                // Created once, then reused for every later call.
                if (this.perfPsDele == null)
                { perfPsDele = invokePerformPSCommand2; }
                Collection<PSObject> result = new Collection<PSObject>();
                // Set before BeginInvoke and cleared only in the completion callback, so it stays
                // true if BeginInvoke throws.
                bLockPerformPSCommand = true;
                // BeginInvoke runs invokePerformPSCommand2 on a thread-pool thread. The state
                // object is the initial empty collection; the filled collection comes back through
                // EndInvoke's ref argument.
                this.perfPsResult = perfPsDele.BeginInvoke(ref result, psCommand, new AsyncCallback(endInvokePerformPSCommand2), result);
            }
            catch (Exception e)
            {
                this.PowerShellCoreLogList.Log(LogEntryTyp.Error, 99999, "Performing PowerShell Command failed.", e, new CallingMethod(), Thread.CurrentThread.ManagedThreadId);
            }
        }

        /// <summary> 
        /// Invokes PowerShell Command.
        /// </summary>
        /// <param name="psResult">Returns PowerShell Results.</param>
        /// <param name="psCommand">PowerShell Command</param>
        private void invokePerformPSCommand2(ref Collection<PSObject> psResult, PSCommand psCommand)
        {
            // Mirrors invokePerformPSCommand, except that output is handed back through the ref
            // argument and lastPSResults is not emptied before the attempts start.
            resetHasNewBools();
            psResult = new Collection<PSObject>();
            this.invokeSuccess = false;

            // With MaxRetries 2 the loop runs with counters 2, 1, 0, and the attempt label
            // MaxRetries + 1 - retryCounter reads 1, 2, 3.
            int retryCounter = MaxRetries;

            for (; retryCounter >= 0; retryCounter--)
            {
                ErrorRecord errorRecord = null;
                try
                {
                    // Reassigned on every attempt so each retry runs the same command on the
                    // shared instance.
                    this.localPowerShell.Commands = psCommand;
                    Application.DoEvents();
                    // Each Invoke replaces psResult, so only the last attempt's output is kept.
                    psResult = localPowerShell.Invoke();

                    try
                    {
                        this.handlePowershellStreams();
                    }
                    catch (Exception e)
                    {
                        this.PowerShellCoreLogList.Log(LogEntryTyp.Error, 99999, "Handling PowerShell Streams failed.", e, new CallingMethod(), Thread.CurrentThread.ManagedThreadId);
                    }
                    // A run that filled the error stream counts as failed and is retried, even if
                    // it returned output.
                    if (!hasInternalPowerShellErrors)
                    {
                        break;
                    }
                    else
                    {
                        errorRecord = new System.Management.Automation.ErrorRecord(new Exception("Invoking PSCommand failed. (Attempt: " + (MaxRetries + 1 - retryCounter) + ")"),
                        "LannoTiaPSComm19999", ErrorCategory.NotSpecified, null);
                        this.powerShellErrors.Add(new PowerShellErrorRecord(errorRecord));
                        System.Threading.Thread.Sleep(this.PSErrorRetryWaitTime);
                    }

                }
                catch (Exception e)
                {
                    // A thrown exception adds two records, an attempt marker and the exception
                    // itself, then retries without the wait.
                    errorRecord = new System.Management.Automation.ErrorRecord(new Exception("Invoking PSCommand failed. (Attempt: " + (MaxRetries + 1 - retryCounter) + ")"),
                    "LannoTiaPSComm19999", ErrorCategory.NotSpecified, null);
                    this.powerShellErrors.Add(new PowerShellErrorRecord(errorRecord));
                    errorRecord = new System.Management.Automation.ErrorRecord(e, "LannoTiaPSComm19999", ErrorCategory.NotSpecified, null);
                    this.powerShellErrors.Add(new PowerShellErrorRecord(errorRecord));
                }
            }

            // The counter is still zero or more only if the loop left through break; using up
            // every attempt leaves it at -1.
            if (retryCounter >= 0)
            {
                invokeSuccess = true;
            }

            try
            {
                // The last attempt's output is converted even when it failed. A failure in this
                // step is discarded, leaving lastPSResults as it was.
                this.lastPSResults = this.generatePSObjectList(psResult);
            }
            catch (Exception)
            {
                
            }
        }

        /// <summary>
        /// Fires PerformPSCommandCoreDone Event to Frontend.
        /// </summary>
        /// <param name="ar">IAsyncResult: AyncState holds PowerShell Results collection.</param>
        private void endInvokePerformPSCommand2(IAsyncResult ar)
        {
            // Runs on the thread that executed the delegate, not on the caller of
            // performPSCommand2, so handlers are invoked from that thread.
            if (this.perfPsDele != null)
            {
                Collection<PSObject> result = (Collection<PSObject>)ar.AsyncState;
                // EndInvoke copies the collection filled by invokePerformPSCommand2 into result
                // through the ref argument, replacing the state object.
                this.perfPsDele.EndInvoke(ref result, ar);
                bLockPerformPSCommand = false;
                // Copying the static event into a local keeps an unsubscribe between the null
                // check and the call from leaving a null handler.
                EventHandler<PowerShellCoreEventArgs> handler = PerformPSCommandCoreDone;
                if (handler != null)
                {
                    // The sender is null because the event is static. Handlers receive the raw
                    // output collection, not the PowerShellObject wrappers.
                    handler(null, new PowerShellCoreEventArgs(result));
                }
            }
        }
        #endregion
        #region Perform PowerShell Command
        /// <summary>
        /// Public Procedure to perform PowerShell Command using 'PowerShell.Invoke'. PS BeginInvoke not used because of too many open runspace pool error.
        /// </summary>
        /// <param name="psCommand"> PowerShellCommand</param>
        public bool performPSCommand(PSCommand psCommand)
        {
            // Returns true once the thread has started, not when the command finishes. The outcome
            // appears later in PowerShellScriptSuccess, PSResults and the record lists.
            bool result = false;
            try
            {
                // Reusing the invoke slot aborts any command still running there before this one
                // starts.
                this.startThread(delegate()
                {
                    invokePerformPSCommand(psCommand);
                }, ref perfPowershellInvokeThread);
                result = true;
            }
            catch (Exception e)
            {
                this.PowerShellCoreLogList.Log(LogEntryTyp.Error, 99999, "Performing PowerShell Command failed.", e, new CallingMethod(), Thread.CurrentThread.ManagedThreadId);
            }
            return result;
        }

        /// <summary> 
        /// Invokes PowerShell Command.
        /// </summary>
        /// <param name="psCommand">PowerShell Command</param>
        private void invokePerformPSCommand(PSCommand psCommand)
        {
            resetHasNewBools();
            // Emptied up front, so PSResults shows an empty list while the command is running.
            this.lastPSResults = new List<PSObject>();
            Collection<PSObject> psResult = new Collection<PSObject>();
            this.invokeSuccess = false;

            // With the default MaxRetries of 0 there is one attempt. If it fails, the counter
            // drops to -1 and invokeSuccess stays false.
            int retryCounter = MaxRetries;

            for (; retryCounter >= 0; retryCounter--)
            {
                try
                {
                    // Reassigned each attempt; the streams were cleared after the previous Invoke,
                    // so each attempt's records are judged on their own.
                    this.localPowerShell.Commands = psCommand;
                    System.Windows.Forms.Application.DoEvents();
                    psResult = localPowerShell.Invoke();

                    try
                    {
                        this.handlePowershellStreams();
                    }
                    catch (Exception e)
                    {
                        this.PowerShellCoreLogList.Log(LogEntryTyp.Error, 99999, "Handling PowerShell Streams failed.", e, new CallingMethod(), Thread.CurrentThread.ManagedThreadId);
                    }
                    // Error-stream records, not the presence of output, decide whether another
                    // attempt follows.
                    if (!hasInternalPowerShellErrors)
                    {
                        break;
                    }
                    else
                    {
                        System.Management.Automation.ErrorRecord errorRecord = new System.Management.Automation.ErrorRecord(new Exception("Invoking PSCommand failed. (Attempt: " + (MaxRetries + 1 - retryCounter) + ")"),
                        "LannoTiaPSComm19999", ErrorCategory.NotSpecified, null);
                        this.powerShellErrors.Add(new PowerShellErrorRecord(errorRecord));
                        // Pauses only on this error-stream path; a thrown exception goes straight
                        // to the next attempt.
                        System.Threading.Thread.Sleep(this.PSErrorRetryWaitTime);
                    }

                }
                catch (Exception e)
                {
                    // Records the attempt number and then the exception itself, so each thrown
                    // attempt adds two entries to powerShellErrors.
                    System.Management.Automation.ErrorRecord errorRecord = new System.Management.Automation.ErrorRecord(new Exception("Invoking PSCommand failed. (Attempt: " + (MaxRetries + 1 - retryCounter) + ")"),
                    "LannoTiaPSComm19999", ErrorCategory.NotSpecified, null);
                    this.powerShellErrors.Add(new PowerShellErrorRecord(errorRecord));
                    errorRecord = new System.Management.Automation.ErrorRecord(e, "LannoTiaPSComm19999", ErrorCategory.NotSpecified, null);
                    this.powerShellErrors.Add(new PowerShellErrorRecord(errorRecord));
                }
            }

            // A counter of zero or more means the loop ended through break on a clean attempt.
            if (retryCounter >= 0)
            {
                invokeSuccess = true;
            }

            try
            {
                // A null return from the conversion becomes lastPSResults; any exception here is
                // discarded.
                this.lastPSResults = this.generatePSObjectList(psResult);
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Generates PowerShell Result Collections and returns PowerShellObject compatible List.
        /// </summary>
        /// <param name="psObjectCollection">PSResult to be integrated into PowerShell Collection.</param>
        /// <returns>PSObject compatible List.</returns>
        private List<System.Management.Automation.PSObject> generatePSObjectList(Collection<System.Management.Automation.PSObject> psObjectCollection)
        {
            // Each item goes into both the returned list and the cumulative powerShellResults
            // wrapper list. A null collection yields an empty list and leaves hasPowerShellResults
            // unchanged.
            List<System.Management.Automation.PSObject> psObjectList = new List<PSObject>();
            try
            {
                if (psObjectCollection != null)
                {
                    foreach (System.Management.Automation.PSObject item in psObjectCollection)
                    {
                        psObjectList.Add(item);
                        this.powerShellResults.Add(new PowerShellObject(item));
                        hasPowerShellResults = true;
                    }
                }
            }
            catch (Exception e)
            {
                // Returns null instead of a partial list, though wrappers already added to
                // powerShellResults stay there.
                psObjectList = null;
                this.PowerShellCoreLogList.Log(LogEntryTyp.Error, 99999, "Generating PSObject list failed.", e, new CallingMethod(), Thread.CurrentThread.ManagedThreadId);
            }
            return psObjectList;
        }

        /// <summary>
        /// Reset hasPowerShell* flags to false.
        /// </summary>
        private void resetHasNewBools()
        {
            // Resets only the six hasPowerShell* flags; hasInternalPowerShellErrors is reset
            // separately by handlePowershellStreams on each attempt.
            try
            {
                hasPowerShellResults = false;
                hasPowerShellErrors = false;
                hasPowerShellWarnings = false;
                hasPowerShellDebugs = false;
                hasPowerShellVerboses = false;
                hasPowerShellProgresses = false;
            }
            catch (Exception e)
            {
                this.PowerShellCoreLogList.Log(LogEntryTyp.Error, 99999, "Reseting flags failed.", e, new CallingMethod(), Thread.CurrentThread.ManagedThreadId);
            }
        }


        /// <summary>
        /// Describes only the latest attempt and is read by both retry loops to decide whether to
        /// try again, whereas hasPowerShellErrors stays true across retries of one command.
        /// </summary>
        private bool hasInternalPowerShellErrors = false;
        /// <summary> 
        /// Handle PowerShell Streams.
        /// </summary>
        private void handlePowershellStreams()
        {
            // Reset first, so an attempt is judged only by the error records it produced itself.
            this.hasInternalPowerShellErrors = false;
            //Powershell Stream Error Handling
            try
            {
                if (localPowerShell.Streams.Error != null)
                {
                    foreach (System.Management.Automation.ErrorRecord item in localPowerShell.Streams.Error)
                    {
                        hasPowerShellErrors = true;
                        hasInternalPowerShellErrors = true;
                        this.powerShellErrors.Add(new PowerShellErrorRecord(item));
                    }
                    // Clearing each stream after copying stops the next attempt or command on the
                    // reused instance from copying the same records again.
                    localPowerShell.Streams.Error.Clear();
                }
            }
            catch (Exception e)
            {
                // Each stream has its own try block, so a failure while copying one stream does
                // not stop the others from being drained.
                this.PowerShellCoreLogList.Log(LogEntryTyp.Error, 99999, "Handling PowerShell Error Stream failed.", e, new CallingMethod(), Thread.CurrentThread.ManagedThreadId);
            }
            //Powershell Stream Warning Handling
            try
            {
                if (localPowerShell.Streams.Warning != null)
                {
                    foreach (System.Management.Automation.WarningRecord item in localPowerShell.Streams.Warning)
                    {
                        hasPowerShellWarnings = true;
                        this.powerShellWarnings.Add(new PowerShellWarningRecord(item));
                    }
                    // Cleared like the error stream so warnings are not reported twice by later
                    // runs.
                    localPowerShell.Streams.Warning.Clear();
                }
            }
            catch (Exception e)
            {
                this.PowerShellCoreLogList.Log(LogEntryTyp.Error, 99999, "Handling PowerShell Warning Stream failed.", e, new CallingMethod(), Thread.CurrentThread.ManagedThreadId);
            }
            //Powershell Stream Debug Handling
            try
            {
                if (localPowerShell.Streams.Debug != null)
                {
                    foreach (System.Management.Automation.DebugRecord item in localPowerShell.Streams.Debug)
                    {
                        hasPowerShellDebugs = true;
                        this.powerShellDebugs.Add(new PowerShellDebugRecord(item));
                    }
                    localPowerShell.Streams.Debug.Clear();
                }
            }
            catch (Exception e)
            {
                this.PowerShellCoreLogList.Log(LogEntryTyp.Error, 99999, "Handling PowerShell Debug Stream failed.", e, new CallingMethod(), Thread.CurrentThread.ManagedThreadId);
            }
            //Powershell Stream Verbose Handling
            try
            {
                if (localPowerShell.Streams.Verbose != null)
                {
                    foreach (System.Management.Automation.VerboseRecord item in localPowerShell.Streams.Verbose)
                    {
                        hasPowerShellVerboses = true;
                        this.powerShellVerboses.Add(new PowerShellVerboseRecord(item));
                    }
                    localPowerShell.Streams.Verbose.Clear();
                }
            }
            catch (Exception e)
            {
                this.PowerShellCoreLogList.Log(LogEntryTyp.Error, 99999, "Handling PowerShell Verbose Stream failed.", e, new CallingMethod(), Thread.CurrentThread.ManagedThreadId);
            }
            //Powershell Stream Progress Handling
            try
            {
                if (localPowerShell.Streams.Progress != null)
                {
                    foreach (System.Management.Automation.ProgressRecord item in localPowerShell.Streams.Progress)
                    {
                        // Progress records set their flag just like the other streams, but they
                        // never trigger a retry.
                        hasPowerShellProgresses = true;
                        this.powerShellProgresses.Add(new PowerShellProgressRecord(item));
                    }
                    localPowerShell.Streams.Progress.Clear();
                }
            }
            catch (Exception e)
            {
                this.PowerShellCoreLogList.Log(LogEntryTyp.Error, 99999, "Handling PowerShell Progress Stream failed.", e, new CallingMethod(), Thread.CurrentThread.ManagedThreadId);
            }
        }
        #endregion
        #region Thread Control
        /// <summary> 
        /// Starts delegated thread to do some stuff in background for automatic handling purposes.
        /// </summary>
        /// <param name="delegateThreadStart">Procedure that should handle this thread.</param>
        /// <param name="thread">Thread hanlde that should be used to map behind the procedure.</param>
        private void startThread(ThreadStart delegateThreadStart, ref Thread thread)
        {
            // Stops whatever thread the slot holds before replacing it, so a slot never has two
            // live threads started by this method.
            this.stopPerfThread(ref thread);
            // The ref parameter stores the new thread in the caller's field before Start, and the
            // waiting loops read that field.
            thread = new Thread(delegateThreadStart);
            thread.Start();
        }

        /// <summary>
        /// Commands thread to abort.
        /// </summary>
        /// <param name="thread">Thread Object reference.</param>
        private void stopPerfThread(ref Thread thread)
        {
            // A null slot or a finished thread returns immediately.
            if (thread != null)
            {
                // Repeats the sleep and abort until the thread reports not alive. With
                // threadWaitPause at 250, each pass costs at least 250 ms.
                while (thread.IsAlive)
                {
                    System.Threading.Thread.Sleep(threadWaitPause);
                    // Abort raises ThreadAbortException in the target; the loop keeps requesting
                    // it while the thread stays alive.
                    thread.Abort();
                    System.Windows.Forms.Application.DoEvents();
                }
            }
        }
        #endregion
    }

    /// <summary>
    /// Carries the raw output collection of a performPSCommand2 run to PerformPSCommandCoreDone
    /// handlers. The property has a public setter, so any handler can replace the collection.
    /// </summary>
    public class PowerShellCoreEventArgs : System.EventArgs
    {
        public PowerShellCoreEventArgs(System.Collections.ObjectModel.Collection<System.Management.Automation.PSObject> psResult)
        {
            this.PsResult = psResult;
        }
        public System.Collections.ObjectModel.Collection<System.Management.Automation.PSObject> PsResult { get; set; }
    }
}
