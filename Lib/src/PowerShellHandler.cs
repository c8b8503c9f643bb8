/*
 * Static facade over one shared ExchangeCommunication instance, which init creates and which Close
 * disposes. Most query methods follow the same cycle under their own lock: start a command on
 * Excom, poll PowershellPerforming every 250 ms while pumping Windows Forms messages, forward the
 * logs to Logger, read PowerShellResults, then call clearPowerShell. CreateMailboxes cuts user DNs
 * into packages and queues one task per package on the shared scheduler. OnPerformPSCommandDone
 * ends each command: it reports to guiEventPowershell and releases lockPowerShell so the next
 * package may start. Many methods swallow exceptions and signal failure by returning false, an
 * empty string or an empty list.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.DirectoryServices;
using System.Linq;
using System.Management.Automation;
using System.Management.Automation.Runspaces;
using System.Security.Principal;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using WelleNix.ExchangeCommunications;
using WelleNix.PSCommunicationElements;

namespace Lib
{
    /// <summary>
    /// Klasse powershell handler.
    /// </summary>
    public static class PowerShellHandler
    {
        /// <summary>
        /// GUI progress and result notifications, raised in each shown case with a null sender.
        /// </summary>
        public static event EventHandler<GuiEventArgs> guiEventPowershell; //event for updating the gui status

        #region members
            #region delegates
        /// <summary>
        /// Signatures for the delegate fields declared in the create, delete and exist regions
        /// below.
        /// </summary>
        private delegate void CreateMailboxDelegate(string canonicalNames, String mailDatabase);
        private delegate void DeleteMailboxDelegate(String canonicalNames);
        private delegate void ExistsMailboxDelegate(String canonicalNames);
            #endregion
            #region fields

            #region objects for lock
        /// <summary>
        /// Each lock object is taken by just one method, so it keeps concurrent calls of that same
        /// method apart. Calls of different methods are not serialized against each other by these
        /// objects. Nesting does occur: for example, getExchangeDBs holds its lock while calling
        /// checkExchangeConnection and connectExchange, which take theirs.
        /// </summary>
        private static volatile Object connectExchangeLock = new object();                  //lockobject for function connectExchange()
        private static volatile Object disconnectExchangeLock = new object();               //lockobject for function disconnectExchange()
        private static volatile Object getExchangeDBLock = new object();                    //lockobject for function getExchangeDBs()
        private static volatile Object doTransportObjectActionLock = new object();          //lockobject for function doTransportObjectAction()
        private static volatile Object checkQueuesLock = new object();                      //lockobject for function checkQueues()
        private static volatile Object doQueuesLock = new object();                         //lockobject for function doQueues
        private static volatile Object checkExecutionPolicyLock = new object();             //lockobject for function checkExecutionPolicy
        private static volatile Object getPowerShellVersionLock = new object();             //lockobject for function getPowershellVersion
        private static volatile Object getPowerShellEnvironmentLock = new object();         //lockobject for function getPowershellEnvironment
        private static volatile Object loadExchangeManagementShellLock = new object();      //lockobject for function loadExchangeManagementSchell
        private static volatile Object getExchangeServerRoleLock = new object();            //lockobject for function getExchangeServerRole
        private static volatile Object checkPowerShellSessionLock = new object();           //lockobject for function checkPowershellSession
        /// <summary>
        /// Taken by OnPerformPSCommandDone, so completion handling runs for one command at a time.
        /// </summary>
        private static volatile Object CommandLock = new object();                          //lockobject for powershell command
        #endregion objects for lock

        ///////////////// Fields for exchange connection

        /// <summary>
        /// Field für Exchange Serveradresse
        /// </summary>
        private static volatile string exchangeConnectionUri = String.Empty;
        
        /// <summary>
        /// Field für ExchangeVersion
        /// </summary>
        private static volatile ExchangeVersionIDs exchangeVersionId = ExchangeVersionIDs.Exchange2010SP1;

        /// <summary>
        /// Field für Paketgröße beim Start paralleler Powershellsessions mit parameterübergabe
        /// </summary>
        private static volatile int iPackageSize = 100;

        ///////////////// Fields for statusinformations

        /// <summary>
        /// start zeit
        /// </summary>
        public static DateTime starttime = new DateTime();

        /// <summary>
        /// Erfolgszähler
        /// </summary>
        public static volatile int iSuccessfull = 0;

        /// <summary>
        /// Zähler für bereits existierende Objekte
        /// </summary>
        public static volatile int iExist = 0;

        /// <summary>
        /// Fehlerzähler
        /// </summary>
        public static volatile int iError = 0;

        /// <summary>
        /// notprocessed zähler, alle restlichen Objekte wurden nicht mehr verarbeitet und zählen zu not processed
        /// </summary>
        public static volatile int iNotProcessed = 0;

        //////////////// Field for task scheduler

        /// <summary>
        /// task scheduler
        /// </summary>
        private static CustomTaskScheduler scheduler = new CustomTaskScheduler(1);

        /// <summary>
        /// task factory
        /// </summary>
        private static TaskFactory factory = new TaskFactory(scheduler);

        /// <summary>
        /// Guards lockPowerShell. A queued task sets it to true around enableMailbox, and
        /// OnPerformPSCommandDone sets it back to false.
        /// </summary>
        private static volatile Object taskLock = new object();

        //////////////// Fields for TransportQueues and DatabaseMailboxes ////////
        
        /// <summary>
        /// hashtable for exchange database/transport objects by guid
        /// </summary>
        private static volatile Hashtable tableExchangeDatabasesPartnership = new Hashtable();

        /// <summary>
        /// hashtable for exchange database/transport objects by guid
        /// </summary>
        private static volatile Hashtable tableExchangeDatabasesCreateCommands = new Hashtable();

        /// <summary>
        /// hashtable for exchange database/transport objects by guid
        /// </summary>
        private static volatile Hashtable tableExchangeDatabasesDeleteCommands = new Hashtable();

        /// <summary>
        /// hashtable for exchange database/transport objects by guid
        /// </summary>
        private static volatile Hashtable tableExchangeDatabasesExistsCommands = new Hashtable();

        #endregion
        #endregion
        #region properties
        /// <summary>
        /// Prop for exchange connection
        /// </summary>
        private static string ExchangeConnectionUri
        {
            // Empty until connectExchange stores the host. getExchangeDBs and CreateMailboxes read
            // it back when they have to reconnect.
            get { return exchangeConnectionUri; }
            set { exchangeConnectionUri = value; }
        }

        /// <summary>
        /// Prop for exchange connection, if true the local Exchange Managementshell will be used
        /// </summary>
        public static bool UsingExchangeManagementShell
        {
            // The value lives on the ExchangeCommunication instance, so reading or writing it
            // before init dereferences a null Excom.
            get { return Excom.UsingExchangeManagementShell; }
            set { Excom.UsingExchangeManagementShell = value; }
        }
        /// <summary>
        /// Prop for exchange Version
        /// </summary>
        public static ExchangeVersionIDs ExchangeVersionId
        {
            // connectExchange does not write this field; it only sets Excom.ExchangeVersion.
            // Reconnects in getExchangeDBs and CreateMailboxes therefore use whatever was last
            // assigned here.
            get { return exchangeVersionId; }
            set { exchangeVersionId = value; }
        }

        /// <summary>
        /// Prop for package size on parallel tasks execution
        /// </summary>
        public static int PackageSize
        {
            get { return iPackageSize; }
            set 
            {
                try
                {

                    // Zero or negative values are ignored and the previous size stays. The size is
                    // the number of DNs each queued task receives in CreateMailboxes.
                    if (value > 0)
                    {
                        iPackageSize = value;
                    }
                }
                catch (Exception)
                {

                }
            }
        }

        #endregion
        #region 
        #region basics

        /// <summary>
        /// ExchangeCommunication Prop
        /// </summary>
        static ExchangeCommunication Excom
        {
            // Null before init and again after Close; methods reached through it need init first.
            get { return excom; }
        }

        private static volatile ExchangeCommunication excom = null;

        /// <summary>
        /// Initialisiert den PowerShellHandler mit der Standard Exchange Version
        /// </summary>
        public static void init()
        {
            // Uses Exchange2010SP1, the same default as the exchangeVersionId field.
            init(ExchangeVersionIDs.Exchange2010SP1);
        }

        /// <summary>
        /// Initialisiert den PowerShellHandler mit der angegebenen Exchange Version
        /// </summary>
        /// <param name="exchangeVersion"></param>
        public static void init(ExchangeVersionIDs exchangeVersion)
        {
            // Only the first call creates the instance and subscribes the handler. Later calls,
            // even with another version, keep the existing instance and add no second
            // subscription. After Close nulls excom, init builds a new instance and subscribes
            // again.
            if (Excom == null)
            {
                Logger.Log(LogEintragTyp.Information, 4711, "PowerShellHandler startet.", null, new CallingMethod(), Thread.CurrentThread.ManagedThreadId);
                excom = new ExchangeCommunication();
                // A new instance starts with empty log lists and an unlocked PowerShell flag.
                excom.PowerShellLogList.Clear();
                excom.PowerShellCoreLogList.Clear();
                excom.ExchangeVersion = exchangeVersion;
                excom.LockPowerShell = false;
                // The event is static on ExchangeCommunication, so the subscription is type-wide;
                // Close removes it again.
                ExchangeCommunication.PerformPSCommandDone += new EventHandler<EventArgs>(OnPerformPSCommandDone);
            }
        }
        
        /// <summary>
        /// Prerequisites for remote processing.
        /// </summary>
        /// <returns></returns>
        public static bool prerequisiteRemote()
        {
            bool bSuccess = false;
            try
            {
                // Check, set once, check again: setExecutionPolicy runs only when the first check
                // fails, and the second check then decides bSuccess.
                if (!Excom.checkExecutePolicy())
                {
                    Excom.setExecutionPolicy();
                    if (Excom.checkExecutePolicy())
                    {
                        bSuccess = true;
                    }
                }
                else
                {
                    bSuccess = true;
                }

                // The WinRM stage runs only after the execution policy check has passed, either
                // directly or after setExecutionPolicy.
                if (bSuccess)
                {
                    String trustedHost = String.Empty;
                    bool allow = false;
                    bool sameUser = false;

                    // The out values of all three WinRM calls are not read; only the boolean
                    // results drive the flow.
                    if (!Excom.checkWinRMAuthSettings(out trustedHost, out allow, out sameUser))
                    {
                        String trustedHost2 = String.Empty;
                        bool allow2 = false;
                        bool sameUser2 = false;
                        Excom.setWinRMAuthSettings(out trustedHost2, out allow2, out sameUser2);

                        String trustedHost3 = String.Empty;
                        bool allow3 = false;
                        bool sameUser3 = false;
                        if (Excom.checkWinRMAuthSettings(out trustedHost3, out allow3, out sameUser3))
                        {
                            bSuccess = true;
                        }
                    }
                    else
                    {
                        bSuccess = true;
                    }
                }
            }
            catch (Exception)
            {
                
            }

            // Returns false when the policy stage fails or when an exception arrives before
            // bSuccess was set.
            return bSuccess;
        }

        /// <summary>
        /// Replaces the database list stored for one partnership. The key is the GUID lower-cased,
        /// so GUIDs that differ only in case share one entry. The list is stored by reference, so
        /// later changes by the caller are visible in the table.
        /// </summary>
        public static void setSelectedExchangeDatabases(string partnershipGuid, List<string> selectedExchangeDatabasesList)
        {

            #region Process HashtableExchangeDatabasesByGuid
            try
            {
                // Recreates the table if it was null, so the following steps have something to
                // work on.
                if (tableExchangeDatabasesPartnership == null)
                {
                    tableExchangeDatabasesPartnership = new Hashtable();
                }
            }
            catch (Exception)
            {
                //Error Log
            }


            try
            {
                // Hashtable.Add throws on an existing key, so an old entry is removed before the
                // new one is added.
                if (tableExchangeDatabasesPartnership.ContainsKey(partnershipGuid.ToLower()))
                {
                    tableExchangeDatabasesPartnership.Remove(partnershipGuid.ToLower());
                }
            }
            catch (Exception)
            {
                //Error Log
            }

            try
            {
                // A null partnershipGuid makes each ToLower call throw. Each step swallows its own
                // exception, so nothing is stored.
                tableExchangeDatabasesPartnership.Add(partnershipGuid.ToLower(), selectedExchangeDatabasesList);
            }
            catch (Exception)
            {
                //Error Log
            }
            #endregion
        }

        public static void deletePartnershipFromQueue(string partnershipGuid)
        {
            #region Process HashtableExchangeDatabasesByGuid Partnerships
            // Each of the four tables is handled in its own try, so a failure on one does not skip
            // the rest. Keys that are absent are passed over.
            try
            {
                if (tableExchangeDatabasesPartnership.ContainsKey(partnershipGuid.ToLower()))
                {
                    tableExchangeDatabasesPartnership.Remove(partnershipGuid.ToLower());
                }
            }
            catch (Exception)
            {
                //Error Log
            }

            #endregion

            #region Process HashtableExchangeDatabasesCreateCommands
            try
            {
                if (tableExchangeDatabasesCreateCommands.ContainsKey(partnershipGuid.ToLower()))
                {
                    tableExchangeDatabasesCreateCommands.Remove(partnershipGuid.ToLower());
                }
            }
            catch (Exception)
            {
                //Error Log
            }
            #endregion

            #region Process HashtableExchangeDatabasesDeleteCommands
            try
            {
                if (tableExchangeDatabasesDeleteCommands.ContainsKey(partnershipGuid.ToLower()))
                {
                    tableExchangeDatabasesDeleteCommands.Remove(partnershipGuid.ToLower());
                }
            }
            catch (Exception)
            {
                //Error Log
            }
            #endregion

            #region Process HashtableExchangeDatabasesExistsCommands
            try
            {
                if (tableExchangeDatabasesExistsCommands.ContainsKey(partnershipGuid.ToLower()))
                {
                    tableExchangeDatabasesExistsCommands.Remove(partnershipGuid.ToLower());
                }
            }
            catch (Exception)
            {
                //Error Log
            }
            #endregion

        }


        /// <summary>
        /// Ruft die Exchange Managementshell auf
        /// </summary>
        /// <returns></returns>
        public static String loadExchangeManagementshell()
        {

            // Passes the call straight to the instance, without a lock or null check; it returns
            // whatever text that call produces.
            return excom.loadExchangeManagementshell();

        }

        /// <summary>
        /// Verbindet mit dem Exchange Server
        /// </summary>
        /// <param name="resultMessage"></param>
        /// <param name="exchangeConnectionUri"></param>
        /// <param name="exchangeversion"></param>
        /// <returns></returns>
        public static bool connectExchange(out String resultMessage, String exchangeConnectionUri, ExchangeVersionIDs exchangeversion = ExchangeVersionIDs.Exchange2010SP1)
        {
            // Returns whatever checkExchangeConnection reports after the setup, whichever branch
            // ran; false if an exception occurs.
            bool connectResult = false;

            lock (connectExchangeLock)
            {
                resultMessage = string.Empty;
                try
                {
                    // Stored so later reconnects can reuse the same host.
                    ExchangeConnectionUri = exchangeConnectionUri;

                    Excom.RemoteConfigurationName = "Microsoft.Exchange";
                    Excom.RemoteConnectionUri = "http://" + exchangeConnectionUri + "/PowerShell/";
                    Excom.AuthenticationType = WelleNix.PSCommunicationElements.AuthenticationTypes.Negotiate;
                    Excom.ExchangeVersion = exchangeversion;

                    // Versions whose enum name contains Exchange2007, or local shell mode, load
                    // the management shell and open no remote session.
                    if (Excom.ExchangeVersion.ToString().Contains("Exchange2007") || UsingExchangeManagementShell)
                    {
                        resultMessage = Excom.loadExchangeManagementshell();
                        if (Excom.ExchangeVersion.ToString().Contains("Exchange2007"))
                        {
                            connectResult = true;
                        }
                    }
                    else
                    {
                        // Starts the remote session, then waits for that command to finish.
                        Excom.createRemotePowershellSession();

                        // DoEvents keeps a calling UI thread's message loop running, so GUI events
                        // and re-entrant calls can run during the wait.
                        while (Excom.PowershellPerforming)
                        {
                            //sleep
                            Thread.Sleep(250);
                            Application.DoEvents();
                        }


                        // Both the wrapper's log list and the engine log are forwarded before the
                        // results are read.
                        Log(Excom.PowerShellLogList);
                        Log(Excom.writePowerShell2Log());

                        // The first result object becomes the message text.
                        if (Excom.PowerShellResults != null && Excom.PowerShellResults.Count > 0)
                        {
                            resultMessage = Excom.PowerShellResults[0].ToString();
                        }
                        // Each error record is appended, followed by a newline, after any result
                        // text.
                        if (Excom.PowerShellErrors != null && Excom.PowerShellErrors.Count > 0)
                        {
                            for (int i = 0; i < Excom.PowerShellErrors.Count; i++)
                            {
                                resultMessage = resultMessage + Excom.PowerShellErrors[i].ErrorRecord.ToString() + "\n";
                            }
                        }

                        // Resets the command state before checkExchangeConnection issues its own
                        // command.
                        Excom.clearPowerShell();
                    }
                    connectResult = checkExchangeConnection();
                }
                catch (Exception)
                {
                    // Clears the command state so the next call starts fresh. resultMessage keeps
                    // whatever had been assigned before the exception.
                    Excom.clearPowerShell();
                }
            }

            return connectResult;
        }

        /// <summary>
        /// Prüft die Exchange Managementshell auf
        /// </summary>
        /// <returns></returns>
        public static bool checkExchangeConnection()
        {
            bool returnCode = false;

            lock (checkPowerShellSessionLock)
            {
                try
                {
                    // Returns false without touching anything when init has not run or after
                    // Close.
                    if (excom != null)
                    {
                        // The check runs a command on the instance; its logs are forwarded and its
                        // state is cleared before the method returns.
                        returnCode = Excom.checkExchangeConnection();

                        Log(Excom.PowerShellLogList);
                        Log(Excom.writePowerShell2Log());

                        Excom.clearPowerShell();
                    }
                }
                catch (Exception)
                {
                    // The null test repeats here because the exception may have come from a state
                    // where excom was cleared.
                    if (excom != null)
                    {
                        Excom.clearPowerShell();
                    }
                }
            }

            return returnCode;

        }

        /// <summary>
        /// Trennt vom Exchange Server
        /// </summary>
        /// <returns></returns>
        public static bool disconnectExchange()
        {
            bool disconnectResult = false;

            lock (disconnectExchangeLock)
            {

                try
                {
                    // With no connection detected there is nothing to close, and the result is
                    // true.
                    if (checkExchangeConnection())
                    {
                        if (Excom.ExchangeVersion.ToString().Contains("Exchange2007") || UsingExchangeManagementShell)
                        {
                            // In local shell mode, the result of removing the shell is the result
                            // of this method.
                            disconnectResult = (Excom.removeExchangeManagementshell());
                        }
                        else
                        {
                            // Starts removal of the remote session, then polls until that command
                            // has finished.
                            Excom.removeRemotePowershellSession();
                           
                            //lock powershell execute until result available

                            while (Excom.PowershellPerforming)
                            {
                                //sleep
                                Thread.Sleep(250);
                                Application.DoEvents();
                            }

                            Log(Excom.PowerShellLogList);
                            Log(Excom.writePowerShell2Log());

                            Excom.clearPowerShell();

                            // Success means the follow-up check no longer sees a connection. That
                            // check calls the instance method directly, without the wrapper's
                            // lock, log forwarding or clearPowerShell.
                            disconnectResult = !(Excom.checkExchangeConnection());
                        }
                    }
                    else
                    {
                        disconnectResult = true;
                    }
                }
                catch (Exception)
                {
                    Excom.clearPowerShell();
                }
            }
            return disconnectResult;
        }

        /// <summary>
        /// Schließt die Powershell Session
        /// </summary>
        public static void Close()
        {
            try
            {
                // Unsubscribing with a new delegate instance works because delegates compare equal
                // when they point to the same static method.
                ExchangeCommunication.PerformPSCommandDone -= new EventHandler<EventArgs>(OnPerformPSCommandDone);
                //trennt die Exchange Powershell session
                disconnectExchange();

                // Setting the field to null lets a later init build a fresh instance.
                excom.Dispose();
                excom = null;

                // Forces a collection and waits for finalizers once the instance is released.
                GC.Collect();
                GC.WaitForPendingFinalizers();
            }
            catch (Exception)
            {

            }

        }

        /// <summary>
        /// Returns System Directory preffered for active session
        /// </summary>
        /// <returns></returns>
        public static string getPrefereredGCforSession()
        {
            // Passes the call straight to excom, without a lock or null check.
            return excom.getPrefereredGCforSession();
        }

        
        #endregion
        #endregion
        #region Prozessdaten

        public static List<string> getExchangeDBs()
        {
            // Names are gathered here; an empty list means no databases, no results or an early
            // failure.
            List<string> exchangeDatabaseList = new List<string>();

            lock (getExchangeDBLock)
            {

                String r = String.Empty;
                try
                {

                    // Reconnects with the stored host and version. The connect result and message
                    // are not checked, so the query runs either way.
                    if (!checkExchangeConnection())
                    {
                        connectExchange(out r, ExchangeConnectionUri, ExchangeVersionId);
                    }

                    // Starts the database query, then waits for it like the other commands.
                    Excom.getExchangeDatabases();

                    while (Excom.PowershellPerforming)
                    {
                        //sleep
                        Thread.Sleep(250);
                        Application.DoEvents();
                    }

                    Log(Excom.PowerShellLogList);
                    Log(Excom.writePowerShell2Log());


                    if (Excom.PowerShellResults != null && Excom.PowerShellResults.Count > 0)
                    {
                        for (int i = 0; i < Excom.PowerShellResults.Count; i++)
                        {
                            // Each result adds its Identity property as text, in result order.
                            exchangeDatabaseList.Add(Excom.PowerShellResults[i].Properties["Identity"].ToString());
                        }
                    }

                    Excom.clearPowerShell();
                }
                catch (Exception)
                {
                    // If an exception occurs after some adds, the names collected so far are still
                    // returned.
                    Excom.clearPowerShell();
                }
            }

            return exchangeDatabaseList;
        }

        /// <summary>
        /// Builds a one-line summary of an ErrorRecord. With FullyQualifiedErrorId E1, an empty
        /// activity, category NotSpecified and reason R, the result is "(Error Details:
        /// FullyQualifiedErrorId = E1, CategoryInfoCategory = NotSpecified, CategoryInfoReason =
        /// R)".
        /// </summary>
        private static string getErrorIdDetails(ErrorRecord error)
        {
            string returnCode = string.Empty;

            returnCode = "(Error Details: ";
            if (!String.IsNullOrEmpty(error.FullyQualifiedErrorId))
            {
                returnCode = returnCode + "FullyQualifiedErrorId = " + error.FullyQualifiedErrorId;
                returnCode = returnCode + ", ";
            }

            if (!String.IsNullOrEmpty(error.CategoryInfo.Activity))
            {
                returnCode = returnCode + "CategoryInfoActivity = " + error.CategoryInfo.Activity;
                returnCode = returnCode + ", ";
            }

            // Category is an enum, so its text is never empty and this part is always included.
            if (!String.IsNullOrEmpty(error.CategoryInfo.Category.ToString()))
            {
                returnCode = returnCode + "CategoryInfoCategory = " + error.CategoryInfo.Category.ToString();
                returnCode = returnCode + ", ";
            }

            if (!String.IsNullOrEmpty(error.CategoryInfo.Reason.ToString()))
            {
                returnCode = returnCode + "CategoryInfoReason = " + error.CategoryInfo.Reason.ToString();
            }

            returnCode = returnCode + ")";

            // The returned text contains no angle brackets or NUL characters.
            returnCode = returnCode.Replace("<", "").Replace(">", "").Replace("\0", "");
            return returnCode;
        }


        public static string getPowerShellVersion()
        {
            string returnCode = string.Empty;

            lock (getPowerShellVersionLock)
            {

                try
                {
                    // Both lists start empty, so the entries logged below belong to this command
                    // only.
                    Excom.PowerShellLogList.Clear();
                    Excom.PowerShellCoreLogList.Clear();

                    // hole
                    if (Excom.getPowerShellVersion())
                    {
                        while (Excom.PowershellPerforming)
                        {
                            //sleep
                            Thread.Sleep(250);
                            Application.DoEvents();
                        }

                        // Only the engine log is forwarded here; PowerShellLogList is not passed
                        // to Log in this method.
                        Log(Excom.writePowerShell2Log());

                        if (Excom.PowerShellResults != null && Excom.PowerShellResults.Count > 0)
                        {
                            // Uses the Version property of the first result, prefixed with
                            // "PowerShell ".
                            returnCode = "PowerShell " + Excom.PowerShellResults[0].Properties["Version"].ToString();
                        }

                        // Core entries are moved into PowerShellLogList after logging and stay
                        // there for later readers.
                        Excom.PowerShellLogList.AddRange(Excom.PowerShellCoreLogList);
                        Excom.PowerShellCoreLogList.Clear();

                        Excom.clearPowerShell();
                    }

                }
                catch (Exception)
                {
                    Excom.clearPowerShell();
                }
            }

            return returnCode;
        }

        public static string getPowerShellEnvironment()
        {
            string returnCode = string.Empty;

            lock (getPowerShellEnvironmentLock)
            {
                try
                {
                    //Hole die Powershell Informationen

                    if (Excom.getEnvironment())
                    {
                        //polling PowerShellResults
                        while (Excom.PowershellPerforming)
                        {
                            //sleep
                            Thread.Sleep(250);
                            Application.DoEvents();
                        }

                        Log(Excom.writePowerShell2Log());

                        if (Excom.PowerShellResults != null && Excom.PowerShellResults.Count > 0)
                        {
                            // Three entries of the first result are joined as
                            // "<architecture>\n\nClient name: <client>\n\nComputer name:
                            // <computer>". An exception partway through returns the part already
                            // built.
                            returnCode = Excom.PowerShellResults[0].BaseObjectHashtable["PROCESSOR_ARCHITECTURE"].ToString();
                            returnCode = returnCode + "\n\nClient name: " + Excom.PowerShellResults[0].BaseObjectHashtable["CLIENTNAME"].ToString();
                            returnCode = returnCode + "\n\nComputer name: " + Excom.PowerShellResults[0].BaseObjectHashtable["COMPUTERNAME"].ToString();

                        }

                        Excom.clearPowerShell();
                    }

                }
                catch (Exception)
                {
                    Excom.clearPowerShell();
                }
            }

            return returnCode;

        }

        public static string getExchangeServerRole()
        {
            string cache = string.Empty;
            string name, site, serverrole, edition, admindisplayversion = String.Empty;
            lock (getExchangeServerRoleLock)
            {

                try
                {

                    // A false return from the start call skips the wait and the clear, and returns
                    // an empty string.
                    if (Excom.getExchangeServer())
                    {
                        while (Excom.PowershellPerforming)
                        {
                            //sleep
                            Thread.Sleep(250);
                            Application.DoEvents();
                        }

                        Log(Excom.writePowerShell2Log());

                        // Each server adds a block of Name, Site, ServerRole, Edition and
                        // AdminDisplayVersion lines, followed by blank lines.
                        if (Excom.PowerShellResults != null)
                        {
                            //leg die einzelnen Dataxmlformatresults in der listbox ab
                            for (int i = 0; i < Excom.PowerShellResults.Count; i++)
                            {
                                name = Excom.PowerShellResults[i].Properties["Name"].ToString();
                                site = Excom.PowerShellResults[i].Properties["Site"].ToString();
                                serverrole = Excom.PowerShellResults[i].Properties["ServerRole"].ToString();
                                edition = Excom.PowerShellResults[i].Properties["Edition"].ToString();
                                admindisplayversion = Excom.PowerShellResults[i].Properties["AdminDisplayVersion"].ToString();

                                cache = cache + "Name: " + name + "\nSite: " + site + "\nServerRole: " + serverrole + "\nEdition: " + edition + "\nAdminDisplayVersion: " + admindisplayversion + "\n\n\n";
                            }
                        }

                        Excom.clearPowerShell();
                    }

                }
                catch (Exception)
                {
                    Excom.clearPowerShell();
                }
            }

            return cache;

        }

        public static String analyseServer()
        {
            String returnCode = String.Empty;

            try
            {
                // Checks only that init has run, not that a session is connected.
                if (excom != null)
                {
                    // Each of the three queries takes its own lock, so they run one after another,
                    // with no single lock spanning all three.
                    String Powershell = getPowerShellVersion();
                    String PowershellEnv = getPowerShellEnvironment();
                    String Exchange = getExchangeServerRole();

                    // Parts are joined with blank lines; an empty part leaves only its separators.
                    returnCode = Powershell + "\n\n" + PowershellEnv + "\n\n" + Exchange;

                }
                else
                {
                    returnCode = "No connection.";
                }
            }
            catch (Exception)
            {
            }

            return returnCode;

        }

        #endregion

        #region HelpMethods
        public static string getSAMAccountName(string distinguishedName)
        {

            string samAccountName = string.Empty;

            try
            {

                DirectoryEntry entry = new DirectoryEntry("LDAP://" + distinguishedName);
                samAccountName = entry.Properties["sAMAccountName"].Value.ToString();
            }
            catch (Exception fehler)
            {

            }

            return samAccountName;
        }
        #endregion


        /// <summary>
        /// Erzeuge Eintrag für global Log
        /// </summary>
        public static void Log(PowerShellLogEntry logentry)
        {
            try
            {
                LogEintragTyp logType;

                // Each PowerShell log type maps to the Logger type of the same name; unknown
                // values become Blank.
                switch (logentry.Typ)
                {
                    case LogEntryTyp.Blank:
                        logType = LogEintragTyp.Blank;
                        break;
                    case LogEntryTyp.DirectoryData:
                        logType = LogEintragTyp.DirectoryData;
                        break;
                    case LogEntryTyp.Error:
                        logType = LogEintragTyp.Error;
                        break;
                    case LogEntryTyp.Information:
                        logType = LogEintragTyp.Information;
                        break;
                    case LogEntryTyp.ProcessData:
                        logType = LogEintragTyp.ProcessData;
                        break;
                    case LogEntryTyp.Summary:
                        logType = LogEintragTyp.Summary;
                        break;
                    case LogEntryTyp.System:
                        logType = LogEintragTyp.System;
                        break;
                    case LogEntryTyp.Warning:
                        logType = LogEintragTyp.Warning;
                        break;
                    default:
                        logType = LogEintragTyp.Blank;
                        break;
                }
                // The origin fields come from the entry itself, so the log names the place
                // recorded in the entry rather than this method.
                CallingMethod method = new CallingMethod();
                method.Text = logentry.Method.Text;
                method.LineNumber = logentry.Method.LineNumber;
                method.FileName = logentry.Method.FileName;
                method.MethodNameFull = logentry.Method.MethodNameFull;
                // A Code that is not a decimal integer makes int.Parse throw, and the entry is
                // dropped without a trace.
                Logger.Log(logType, int.Parse(logentry.Code), logentry.Meldung, logentry.Exception, method, logentry.Thread);
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Erzeuge Eintrag für global Log
        /// </summary>
        public static void Log(PowerShellLogList loglist)
        {
            try
            {
                // Entries go out in list order. Log(entry) swallows its own exceptions, so one bad
                // entry does not stop the rest.
                for (int i = 0; i < loglist.Count; i++)
                {
                    Log(loglist.Loglist[i]);
                }
            }
            catch (Exception)
            {

            }
        }


        #region eventHandler

        /// <summary>
        /// Runs when ExchangeCommunication signals a finished command, through the subscription
        /// made in init. It forwards logs, reports errors and the result count as a package step,
        /// then clears the command and releases lockPowerShell so the next queued package can
        /// start.
        /// </summary>
        public static void OnPerformPSCommandDone(object sender, EventArgs e)
        {
            lock (CommandLock)
            {
                try
                {
                    Log(Excom.PowerShellLogList);
                    Log(Excom.writePowerShell2Log());

                    // Errors become one GUI event carrying the error count, plus one log entry per
                    // error.
                    if (Excom.PowerShellErrors != null && Excom.PowerShellErrors.Count > 0)
                    {
                        //Gui update error creating mailbox
                        OnupdateGUIEvent(new GuiEventArgs(Policy.ObjectTypes.UserMailbox, false, "error creating mailbox") { count = Excom.PowerShellErrors.Count });

                        //Log error
                        for (int iIndex = 0; iIndex < Excom.PowerShellErrors.Count; iIndex++)
                        {
                            Logger.Log(LogEintragTyp.Error, 22001, "Error Creating Mailbox: " + Excom.PowerShellErrors[iIndex].ErrorRecord.ToString(), Excom.PowerShellErrors[iIndex].Exception, new CallingMethod(), Logger.iThreadID);
                        }
                    }

                    //Gui update succesful creating mailbox
                    OnupdateGUIEvent(new GuiEventArgs(Policy.ObjectTypes.UserMailbox, true, "creating next " + Excom.PowerShellResults.Count + " mailboxes successful") { count = Excom.PowerShellResults.Count, msgType = GuiEventArgs.MessageType.OperationPart });
                }
                catch (Exception e1)
                {
                    Logger.Log(LogEintragTyp.Error, 99999, "Fehler bei der Bearbeitung des Abschlusses eines Powershelbefehles", e1, new CallingMethod(), Logger.iThreadID);
                }
                finally
                {

                    // The clean-up sits in finally, so a failure while reporting still clears the
                    // command and releases lockPowerShell.
                    Excom.clearPowerShell();
                    lock (taskLock)
                    {
                        // The wait loop of the next queued task in CreateMailboxes watches this
                        // flag.
                        ExchangeCommunication.lockPowerShell = false;
                    }

                    //Gui update finalize creating mailbox
                    if (scheduler.NoTasksRunning)
                    {
                        // The finishing notice is sent only when the scheduler reports no running
                        // tasks, that is after the last package.
                        OnupdateGUIEvent(new GuiEventArgs(Policy.ObjectTypes.UserMailbox, true, "Creating mailboxes is finished") { msgType = GuiEventArgs.MessageType.OperationFinished });
                    }
                }
            }
        }


        /// <summary>
        /// Skips raising when nothing is subscribed. An exception thrown by a subscriber is logged
        /// rather than passed to the caller.
        /// </summary>
        private static void OnupdateGUIEvent(GuiEventArgs guiEvtArgs)
        {
            try
            {
                //wenn es Abonnenten für das Event gibt, wird weiter gehandelt.
                if (guiEventPowershell != null)
                {
                    guiEventPowershell(null, guiEvtArgs);
                }
            }
            catch (Exception fehler)
            {
                Logger.Log(LogEintragTyp.Error, 99999, "Error while updating guiEventPowershell...", fehler, new CallingMethod(), Logger.iThreadID);
            }
        }
        #endregion

        #region create
        //////////////////// Erzeugen Create Mailbox

        /// <summary>
        /// Erzeugt ExchangeMailbox
        /// </summary>
        /// <param name="CreatedUserDNs"></param>
        /// <param name="mailDatabaseList"></param>
        /// <returns></returns>
        public static bool CreateMailboxes(List<string> CreatedUserDNs, List<string> mailDatabaseList)
        {
            Boolean success = false;
            try
            {
                GuiEventArgs guiArgs;

                // A true result means at least one package was queued, not that mailboxes exist.
                // The enabling itself and its outcome arrive later through OnPerformPSCommandDone.
                guiArgs = new GuiEventArgs(Policy.ObjectTypes.UserMailbox, true, "prepare for creating mailboxes");
                guiArgs.msgType = GuiEventArgs.MessageType.MessageOnly;
                guiEventPowershell(null, guiArgs);

                List<List<string>> splittedListCreatedUserDNs = new List<List<string>>();
                int intPackageCounter = 1;

                // Removing before adding keeps exactly one subscription per handler, however often
                // this method runs.
                scheduler.AllQueuedTasksFinished -= scheduler_AllQueuedTasksFinished;
                scheduler.AllQueuedTasksFinished += scheduler_AllQueuedTasksFinished;
                scheduler.TasksCanceled -= scheduler_TasksCanceled;
                scheduler.TasksCanceled += scheduler_TasksCanceled;

                // Example: 250 DNs with package size 100 give ranges 0–99, 100–199 and 200–249,
                // the last one shorter. No DNs give no packages and a false result.
                for (int i = 0; i < CreatedUserDNs.Count; i += iPackageSize)
                {
                    splittedListCreatedUserDNs.Add(CreatedUserDNs.GetRange(i, Math.Min(iPackageSize, CreatedUserDNs.Count - i)));
                }

                // The connection is ensured before anything is queued. A failed connect reports
                // OperationFinished and returns false with no tasks started.
                if (!checkExchangeConnection())
                {
                    guiArgs = new GuiEventArgs(Policy.ObjectTypes.UserMailbox, true, "estabilish Powershell Connection for Creating mailboxes");
                    guiArgs.msgType = GuiEventArgs.MessageType.MessageOnly;
                    guiEventPowershell(null, guiArgs);
                        
                    String resultMessage = string.Empty;
                    if (!connectExchange(out resultMessage, ExchangeConnectionUri, ExchangeVersionId))
                    {
                        guiArgs = new GuiEventArgs(Policy.ObjectTypes.Policy, false, "failed connect powershell");
                        guiArgs.msgType = GuiEventArgs.MessageType.OperationFinished;
                        guiEventPowershell(null, guiArgs);
                        return false;
                    }

                    guiArgs = new GuiEventArgs(Policy.ObjectTypes.Policy, true, "successful connected powershell ");
                    guiArgs.msgType = GuiEventArgs.MessageType.OperationFinished;
                    guiEventPowershell(null, guiArgs);
                }

                foreach (List<string> enumeratedCreatedUserDNs in splittedListCreatedUserDNs)
                {

                    // Holds one comma-joined name string per database, at the same index as in
                    // mailDatabaseList.
                    List<string> canonicalNames = new List<string>();

                    // With an empty database list this stays empty, and indexing it throws into
                    // the catch. The error is logged and false is returned before the first
                    // package is queued.
                    foreach (String mailDB in mailDatabaseList)
                    {
                        canonicalNames.Add(String.Empty);
                    }

                    // Round-robin counter, carried across the users of one package and restarted
                    // for each package. With three databases the users go to indexes 1, 2, 0, 1,
                    // 2, 0 and so on; with two databases they go to 1, 0, 1, 0.
                    int iDBNo = 0;
                    foreach (String userDN in enumeratedCreatedUserDNs)
                    {
                        // Each name becomes one PowerShell single-quoted string, its single quotes
                        // (the typographic ones included) doubled.
                        String canonicalName = ExchangeCommunication.quoteForPS(ExchangeCommunication.getCanonicalName(userDN) ?? String.Empty);
                        // With a single database, every name of the package joins the string at
                        // index 0.
                        if (mailDatabaseList.Count > 1)
                        {
                            int i = 0;
                            if (mailDatabaseList.Count > 0)
                            {
                                iDBNo++;
                                i = iDBNo % (mailDatabaseList.Count);
                                if(i == 0)
                                {
                                    iDBNo = 0;
                                }
                            }
                            // The separator goes only between names, so the first name at an index
                            // has none before it.
                            if (!String.IsNullOrEmpty(canonicalNames[i]))
                            {
                                canonicalNames[i] = canonicalNames[i] + ", ";
                            }

                            canonicalNames[i] = canonicalNames[i] + canonicalName;
                        }
                        else
                        {
                            if (!String.IsNullOrEmpty(canonicalNames[0]))
                            {
                                canonicalNames[0] = canonicalNames[0] + ", ";
                            }

                            canonicalNames[0] = canonicalNames[0] + canonicalName;
                        }
                    }

                    // Each package becomes one task on the shared scheduler, cancelable through
                    // its token. canonicalNames is a new list for each package, so every task
                    // keeps its own names. intPackageCounter is one shared captured variable, read
                    // for the progress text and incremented after the call.
                    factory.StartNew(new Action(
                                                () =>
                                                {
                                                    // Waits until no command is running and the previous
                                                    // package has been released by
                                                    // OnPerformPSCommandDone.
                                                    while (Excom.PowershellPerforming || ExchangeCommunication.lockPowerShell || Excom.LockPerformPSCommand)
                                                    {
                                                        Thread.Sleep(250);
                                                        Application.DoEvents();
                                                    }
                                                        

                                                    // lockPowerShell is set before enableMailbox, so the
                                                    // next task's wait loop blocks until
                                                    // OnPerformPSCommandDone clears it when this command
                                                    // completes.
                                                    lock (taskLock)
                                                    {
                                                        GuiEventArgs guiArgsTask = new GuiEventArgs(Policy.ObjectTypes.UserMailbox, true, "Creating Mailboxes, package " + intPackageCounter + " of " + splittedListCreatedUserDNs.Count + " (PackageSize is " + iPackageSize + ")");
                                                        guiArgsTask.msgType = GuiEventArgs.MessageType.MessageOnly;
                                                        guiEventPowershell(null, guiArgsTask);

                                                        ExchangeCommunication.lockPowerShell = true;
                                                        Excom.enableMailbox(canonicalNames, mailDatabaseList);                                                        
                                                    }

                                                    intPackageCounter++;
                                                }), scheduler.CancellationTokenSource.Token);

                }

                // Packages already queued keep running after this method returns.
                return splittedListCreatedUserDNs.Count > 0;
            }
            catch (Exception fehler)
            {

                // Any exception is logged and the method returns false; packages queued before the
                // exception stay queued.
                Logger.Log(LogEintragTyp.Error, 20999, "Error creating mailboxes: ", fehler, new CallingMethod(), Logger.iThreadID);
            }

            return success;
        }

        /// <summary>
        /// Subscribed in CreateMailboxes; the handler body takes no action.
        /// </summary>
        static void scheduler_TasksCanceled(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Subscribed in CreateMailboxes; the handler body takes no action.
        /// </summary>
        static void scheduler_AllQueuedTasksFinished(object sender, AllQueuedTasksFinishedEventArgs e)
        {
        }

        //////////////////// Create Mailbox Task
        private static IAsyncResult createMDResult = null;
        /// <summary>
        /// Delegate, result and lock fields for the create path; the delete and exist regions
        /// repeat the same set.
        /// </summary>
        private static CreateMailboxDelegate createMailboxDelegate = null;
        private static Object createMDLock = new object();


        #endregion
        #region delete
        //////////////////// Erzeugen Delete Mailbox

        private static IAsyncResult deleteMDResult = null;
        private static DeleteMailboxDelegate deleteMailboxDelegate = null;
        private static Object deleteMDLock = new object();

        #endregion
        #region exist
        //////////////////// Erzeugen Exist Mailbox

        private static IAsyncResult existsMDResult = null;
        private static ExistsMailboxDelegate existsMailboxDelegate = null;
        private static Object existsMDLock = new object();

        #endregion
    }
}
