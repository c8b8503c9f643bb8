/*
 * Builds PowerShell commands and scripts for Exchange administration without running them. They
 * cover execution policy, snap-ins, remote sessions, credentials, servers, databases, mailboxes
 * and users. Each builder creates a fresh PowerShellLogList for its out parameter, assembles a
 * PSCommand, renders it to text through readPSCommand for an information entry, and returns it. If
 * an exception occurs, the builder logs an error and returns whatever it holds, which may be null.
 * The credential and session scripts share runspace variables: createPSCredentials defines
 * $mycreds, which the session script reads when credentials are given, so the credential script
 * must run first in the same runspace. ExchangeCommunicationScripts2010 overrides getUser, which
 * in the base class builds no command.
 */
using System;
using WelleNix.PowerShellObjects;
using System.Collections.Generic;
using System.Management.Automation;
using System.Management.Automation.Runspaces;
using System.Security.Permissions;
using System.ServiceProcess;
using WelleNix.PSCommunicationElements;

namespace WelleNix.ExchangeCommunications
{
    /// <summary>
    /// Every builder is virtual, so a version-specific subclass can replace single commands and
    /// inherit the rest; the PSCommand objects are returned for the caller to invoke.
    /// </summary>
    internal class ExchangeCommunicationScripts:IDisposable
    {
        /// <summary>
        /// Set by the first Dispose call so that later calls, including the one from the finalizer,
        /// do nothing.
        /// </summary>
        private bool disposed = false;
        public ExchangeCommunicationScripts()
        {

        }

        public void Dispose()
        {
            Dispose(true);
            // Dispose(true) has already run, so the finalizer would only repeat the same flag
            // change; suppressing it also spares the object a finalization pass.
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Both Dispose() and the finalizer route here; the flag check makes repeated calls
        /// harmless, and in the shown fields there is nothing besides the flag to release.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!this.disposed)
            {
                // Clean up
                this.disposed = true;
            }
        }

        /// <summary>
        /// Runs only when Dispose was never called and passes false, the dispose-pattern signal
        /// that other managed objects may already be finalized.
        /// </summary>
        ~ExchangeCommunicationScripts()
        {
            Dispose(false);
        }

        /// <summary>
        /// Turns any text into one single-quoted PowerShell literal, so the value is inserted into
        /// a script as data and never as code; null becomes the empty literal ''.
        /// </summary>
        private static String quotePSString(String value)
        {
            if (value == null)
                return "''";
            // The replacement $0$0 writes each matched quote twice, which is how a single-quoted
            // PowerShell string escapes a quote. The curly and low single quotes are matched as
            // well, because PowerShell also accepts them as single-quote delimiters. Example:
            // O'Brien becomes 'O''Brien', one literal whose value is O'Brien.
            return "'" + System.Text.RegularExpressions.Regex.Replace(value, "['\u2018\u2019\u201A\u201B]", "$0$0") + "'";
        }

        /// <summary>
        /// Renders a PSCommand as readable text for logging only; the returned string is never
        /// executed. Each command contributes its own ToString text followed by its parameters, and
        /// commands are separated by line feeds.
        /// </summary>
        public virtual String readPSCommand(out PowerShellLogList loglist, PSCommand command)
        {
            String strCommand = String.Empty;
            loglist = new PowerShellLogList();
            try
            {
                for (int i = 0; i < command.Commands.Count; i++)
                {
                    strCommand += command.Commands[i].ToString();
                    for (int j = 0; j < command.Commands[i].Parameters.Count; j++)
                    {
                        // A parameter without a value is written as a switch (" -Name"), one
                        // without a name as a positional value (" value"), and otherwise as "
                        // -Name value". Example: Set-ExecutionPolicy with the argument
                        // RemoteSigned renders as "Set-ExecutionPolicy RemoteSigned".
                        if (command.Commands[i].Parameters[j].Value == null)
                            strCommand += " -" + command.Commands[i].Parameters[j].Name.ToString();
                        else if (command.Commands[i].Parameters[j].Name == null)
                            strCommand += " " + command.Commands[i].Parameters[j].Value.ToString();
                        else
                            strCommand += " -" + command.Commands[i].Parameters[j].Name.ToString() + " " + command.Commands[i].Parameters[j].Value.ToString();
                    }
                    // The separator goes only between commands, so a single command yields no
                    // trailing line feed.
                    if (i < command.Commands.Count - 1)
                        strCommand += "\n";
                }
                // All entries in this class use the same code 99999, so the message text and entry
                // type are what tell entries apart.
                loglist.Log(LogEntryTyp.ProcessData, 99999, "PowerShell command: " + strCommand, null, new CallingMethod(), System.Threading.Thread.CurrentThread.ManagedThreadId);
            }
            catch (Exception exception)
            {
                // The exception is logged rather than rethrown, so a failure never stops the
                // builder that asked for the text.
                loglist.Log(LogEntryTyp.Error, 99999, "Cannot reading PowerShell command.", exception, new CallingMethod(), System.Threading.Thread.CurrentThread.ManagedThreadId);
            }
            // After a failure this is the text built up to the failing parameter, possibly empty.
            return strCommand;
        }

        /// <summary>
        /// get PowerShell Scripts
        /// </summary>
        /// <returns>PowerShell Script</returns>
        public virtual PSCommand getExecutionPolicy(out PowerShellLogList loglist)
        {
            // Stays null if creating the PSCommand throws, so callers must handle a null return;
            // every builder below follows this shape.
            PSCommand pSCommand = null;
            loglist = new PowerShellLogList();
            try
            {
                pSCommand = new PSCommand();
                pSCommand.AddCommand("Get-ExecutionPolicy");
                PowerShellLogList newlist = new PowerShellLogList();
                // readPSCommand writes into its own list, which is merged here so that the caller
                // receives one combined log in call order.
                String commandString = readPSCommand(out newlist, pSCommand);
                loglist.AddRange(newlist);
                loglist.Log(LogEntryTyp.Information, 99999, "Creating PowerShell command: " + commandString, null, new CallingMethod(), System.Threading.Thread.CurrentThread.ManagedThreadId);
            }
            catch (Exception exception)
            {
                loglist.Log(LogEntryTyp.Error, 99999, "Getting ExecutionPolicy failed.", exception, new CallingMethod(), System.Threading.Thread.CurrentThread.ManagedThreadId);
            }

            return pSCommand;
        }

        public virtual PSCommand setExecutionPolicy(out PowerShellLogList loglist)
        {
            PSCommand pSCommand = null;
            loglist = new PowerShellLogList();
            try
            {
                pSCommand = new PSCommand();
                pSCommand.AddCommand("Set-ExecutionPolicy");
                // RemoteSigned is passed positionally, where Set-ExecutionPolicy binds it to the
                // policy value.
                pSCommand.AddArgument("RemoteSigned");
                PowerShellLogList newlist = new PowerShellLogList();
                String commandString = readPSCommand(out newlist, pSCommand);
                loglist.AddRange(newlist);
                loglist.Log(LogEntryTyp.Information, 99999, "Creating PowerShell command: " + commandString, null, new CallingMethod(), System.Threading.Thread.CurrentThread.ManagedThreadId);
            }
            catch (Exception exception)
            {
                loglist.Log(LogEntryTyp.Error, 99999, "Setting ExecutionPolicy failed.", exception, new CallingMethod(), System.Threading.Thread.CurrentThread.ManagedThreadId);
            }

            return pSCommand;
        }

        public virtual PSCommand getExchangeDatabases(out PowerShellLogList loglist)
        {
            PSCommand pSCommand = null;
            loglist = new PowerShellLogList();
            try
            {
                pSCommand = new PSCommand();
                // No filter or parameters, so the command asks for all mailbox databases it can
                // see.
                pSCommand.AddCommand("Get-MailboxDatabase");
                PowerShellLogList newlist = new PowerShellLogList();
                String commandString = readPSCommand(out newlist, pSCommand);
                loglist.AddRange(newlist);
                loglist.Log(LogEntryTyp.Information, 99999, "Creating PowerShell command: " + commandString, null, new CallingMethod(), System.Threading.Thread.CurrentThread.ManagedThreadId);
            }
            catch (Exception exception)
            {
                loglist.Log(LogEntryTyp.Error, 99999, "Getting MailboxDatabase failed.", exception, new CallingMethod(), System.Threading.Thread.CurrentThread.ManagedThreadId);
            }

            return pSCommand;
        }

        public virtual PSCommand getPowerShellVersion(out PowerShellLogList loglist)
        {
            PSCommand pSCommand = null;
            loglist = new PowerShellLogList();
            try
            {
                pSCommand = new PSCommand();
                // Get-Host is used because its output object carries the host's Version property.
                pSCommand.AddCommand("Get-Host");
                PowerShellLogList newlist = new PowerShellLogList();
                String commandString = readPSCommand(out newlist, pSCommand);
                loglist.AddRange(newlist);
                loglist.Log(LogEntryTyp.Information, 99999, "Creating PowerShell command: " + commandString, null, new CallingMethod(), System.Threading.Thread.CurrentThread.ManagedThreadId);
            }
            catch (Exception exception)
            {
                loglist.Log(LogEntryTyp.Error, 99999, "Getting PowerShell Version failed.", exception, new CallingMethod(), System.Threading.Thread.CurrentThread.ManagedThreadId);
            }

            return pSCommand;
        }

        public virtual PSCommand GetEnvironment(out PowerShellLogList loglist)
        {
            PSCommand pSCommand = null;
            loglist = new PowerShellLogList();
            try
            {
                pSCommand = new PSCommand();
                pSCommand.AddCommand("Get-Item");
                // Targets the PowerShell Env: drive, which exposes the process environment
                // variables.
                pSCommand.AddArgument("env:");

                PowerShellLogList newlist = new PowerShellLogList();
                String commandString = readPSCommand(out newlist, pSCommand);
                loglist.AddRange(newlist);
                loglist.Log(LogEntryTyp.Information, 99999, "Creating PowerShell command: " + commandString, null, new CallingMethod(), System.Threading.Thread.CurrentThread.ManagedThreadId);
            }
            catch (Exception exception)
            {
                loglist.Log(LogEntryTyp.Error, 99999, "Getting Environment failed.", exception, new CallingMethod(), System.Threading.Thread.CurrentThread.ManagedThreadId);
            }

            return pSCommand;
        }

        public virtual PSCommand addPSSnapin(out PowerShellLogList loglist, string argument)
        {
            PSCommand pSCommand = null;
            loglist = new PowerShellLogList();
            try
            {
                pSCommand = new PSCommand();
                pSCommand.AddCommand("Add-PSSnapin");
                // The snap-in name is passed positionally and unchecked; an empty or null name
                // reaches PowerShell as given.
                pSCommand.AddArgument(argument);
                PowerShellLogList newlist = new PowerShellLogList();
                String commandString = readPSCommand(out newlist, pSCommand);
                loglist.AddRange(newlist);
                loglist.Log(LogEntryTyp.Information, 99999, "Creating PowerShell command: " + commandString, null, new CallingMethod(), System.Threading.Thread.CurrentThread.ManagedThreadId);
            }
            catch (Exception exception)
            {
                loglist.Log(LogEntryTyp.Error, 99999, "AddPSSnapin failed.", exception, new CallingMethod(), System.Threading.Thread.CurrentThread.ManagedThreadId);
            }

            return pSCommand;
        }

        public virtual PSCommand removePSSnapin(out PowerShellLogList loglist, string argument)
        {
            PSCommand pSCommand = null;
            loglist = new PowerShellLogList();
            try
            {
                pSCommand = new PSCommand();
                pSCommand.AddCommand("Remove-PSSnapin");
                // Mirrors addPSSnapin, so a name added there can be removed with the same
                // argument.
                pSCommand.AddArgument(argument);
                PowerShellLogList newlist = new PowerShellLogList();
                String commandString = readPSCommand(out newlist, pSCommand);
                loglist.AddRange(newlist);
                loglist.Log(LogEntryTyp.Information, 99999, "Creating PowerShell command: " + commandString, null, new CallingMethod(), System.Threading.Thread.CurrentThread.ManagedThreadId);
            }
            catch (Exception exception)
            {
                loglist.Log(LogEntryTyp.Error, 99999, "RemovePSSnapin failed.", exception, new CallingMethod(), System.Threading.Thread.CurrentThread.ManagedThreadId);
            }

            return pSCommand;
        }

        public virtual PSCommand getExchangeServer(out PowerShellLogList loglist)
        {
            PSCommand pSCommand = null;
            loglist = new PowerShellLogList();
            try
            {
                pSCommand = new PSCommand();
                // Unfiltered: every Exchange server is returned; the overload below narrows the
                // result by name.
                pSCommand.AddCommand("Get-ExchangeServer");
                PowerShellLogList newlist = new PowerShellLogList();
                String commandString = readPSCommand(out newlist, pSCommand);
                loglist.AddRange(newlist);
                loglist.Log(LogEntryTyp.Information, 99999, "Creating PowerShell command: " + commandString, null, new CallingMethod(), System.Threading.Thread.CurrentThread.ManagedThreadId);
            }
            catch (Exception exception)
            {
                loglist.Log(LogEntryTyp.Error, 99999, "Getting ExchangeServer failed.", exception, new CallingMethod(), System.Threading.Thread.CurrentThread.ManagedThreadId);
            }

            return pSCommand;
        }

        public virtual PSCommand getExchangeServer(out PowerShellLogList loglist, String name)
        {
            PSCommand pSCommand = null;
            loglist = new PowerShellLogList();
            try
            {
                pSCommand = new PSCommand();
                // Built as a script so the name can be compared inside a Where filter;
                // quotePSString keeps it one literal. Example: EX'01 yields Where{$_.Name -eq
                // 'EX''01'}. PowerShell's -eq compares strings case-insensitively, and a null name
                // is compared against ''.
                pSCommand.AddScript("Get-ExchangeServer | Where{$_.Name -eq " + quotePSString(name) + "}");
                PowerShellLogList newlist = new PowerShellLogList();
                String commandString = readPSCommand(out newlist, pSCommand);
                loglist.AddRange(newlist);
                loglist.Log(LogEntryTyp.Information, 99999, "Creating PowerShell command: " + commandString, null, new CallingMethod(), System.Threading.Thread.CurrentThread.ManagedThreadId);
            }
            catch (Exception exception)
            {
                loglist.Log(LogEntryTyp.Error, 99999, "Getting ExchangeServer failed.", exception, new CallingMethod(), System.Threading.Thread.CurrentThread.ManagedThreadId);
            }
            return pSCommand;
        }

        /// <summary>
        /// Produces a three-line script that opens a remote session, imports its commands into the
        /// local runspace, and outputs the session object. Running the script therefore both makes
        /// Exchange cmdlets usable locally and gives the caller the session object, which
        /// removePSSession later needs.
        /// </summary>
        public virtual PSCommand createRemotePowershellSession(out PowerShellLogList loglist, string remoteConfigurationName, string remoteComputerName, string remoteConnectionUri, AuthenticationTypes authenticationType, PSCredential psCredentials = null)
        {
            PSCommand pSCommand = null;
            loglist = new PowerShellLogList();
            PowerShellLogList newlist;

            string retPSCommand = string.Empty;
            string retCommand = string.Empty;

            try
            {
                List<PSParameter> psParameters = new List<PSParameter>();
                PSParameter psParameter = new PSParameter();
                psParameter.ParameterName = "ConfigurationName";
                // ConfigurationName is always added, even when the value is null or empty.
                psParameter.setSingleValue(remoteConfigurationName, true);
                psParameters.Add(psParameter);
                loglist.Log(LogEntryTyp.ProcessData, 99999, "Parameters ConfigurationName: " + remoteConfigurationName, null, new CallingMethod(), System.Threading.Thread.CurrentThread.ManagedThreadId);
                // ComputerName wins when both are given; ConnectionUri is used only when
                // ComputerName is empty, and when both are empty neither parameter is added.
                if (!String.IsNullOrEmpty(remoteComputerName))
                {
                    psParameter = new PSParameter();
                    psParameter.ParameterName = "ComputerName";
                    psParameter.setSingleValue(remoteComputerName, true);
                    psParameters.Add(psParameter);
                    loglist.Log(LogEntryTyp.ProcessData, 99999, "Parameters ComputerName: " + remoteComputerName, null, new CallingMethod(), System.Threading.Thread.CurrentThread.ManagedThreadId);
                }
                else if (!String.IsNullOrEmpty(remoteConnectionUri))
                {
                    psParameter = new PSParameter();
                    psParameter.ParameterName = "ConnectionUri";
                    psParameter.setSingleValue(remoteConnectionUri, true);
                    psParameters.Add(psParameter);
                    loglist.Log(LogEntryTyp.ProcessData, 99999, "Parameters ConnectionUri: " + remoteConnectionUri, null, new CallingMethod(), System.Threading.Thread.CurrentThread.ManagedThreadId);
                }
                psParameter = new PSParameter();
                psParameter.ParameterName = "Authentication";
                // The enum's name is used as the value, for example Kerberos or Basic, so the enum
                // member names must match PowerShell's authentication mechanism names.
                psParameter.setSingleValue(authenticationType.ToString(), false);
                psParameters.Add(psParameter);

                loglist.Log(LogEntryTyp.ProcessData, 99999, "Parameters Authentication: " + authenticationType.ToString(), null, new CallingMethod(), System.Threading.Thread.CurrentThread.ManagedThreadId);
                //Build Command String
                retCommand = "$thisSession = ";

                //Start Building PSCommand

                newlist = new PowerShellLogList();
                // Only the text form is produced here, because the whole session setup is sent as
                // one script rather than as separate commands.
                retCommand += PSCommandConstructor.constructPSCommandString(out newlist, "new-PSSession", psParameters, new List<PSArgument>());
                loglist.AddRange(newlist);

                if (psCredentials != null)
                {
                    // Only the presence of psCredentials matters; its contents are never read. The
                    // script relies on $mycreds having been set by the createPSCredentials script
                    // in the same runspace beforehand.
                    retCommand += " -Credential $mycreds";
                }
                retCommand += System.Environment.NewLine;
                retPSCommand += retCommand;

                retCommand = string.Empty;
                // Import-PSSession creates local proxies for the remote session's commands, so
                // later commands such as Get-Mailbox resolve in the local runspace. Its output is
                // stored in a variable so that it does not join the script's output.
                retCommand = "$ImportResult = Import-PsSession $thisSession";

                retCommand += System.Environment.NewLine;
                retPSCommand += retCommand;

                retCommand = string.Empty;
                // A bare variable as the last line writes the session object to the output, making
                // it the script's result.
                retCommand += "$thisSession";

                retPSCommand += retCommand;

                loglist.Log(LogEntryTyp.ProcessData, 99999, "Building script for creating remote PowerShell connection: " + retPSCommand, null, new CallingMethod(), System.Threading.Thread.CurrentThread.ManagedThreadId);
                pSCommand = new PSCommand();
                // The complete multi-line text is added as a single script command.
                pSCommand.AddScript(retPSCommand);
            }
            catch (Exception exception)
            {
                loglist.Log(LogEntryTyp.Error, 99999, "Building script for remote PowerShell connection failed.", exception, new CallingMethod(), System.Threading.Thread.CurrentThread.ManagedThreadId);
            }

            return pSCommand;
        }

        public virtual PSCommand removePSSession(out PowerShellLogList loglist, PSObject psRemoteSession)
        {
            PSCommand pSCommand = null;
            loglist = new PowerShellLogList();
            try
            {
                pSCommand = new PSCommand();
                pSCommand.AddCommand("remove-PSSession");
                // The live session object is passed positionally rather than as text, so it cannot
                // go through quoting. This builder also does not log the command text.
                pSCommand.AddArgument(psRemoteSession);
            }
            catch (Exception exception)
            {
                loglist.Log(LogEntryTyp.Error, 99999, "Building script for remove PowerShell session failed.", exception, new CallingMethod(), System.Threading.Thread.CurrentThread.ManagedThreadId);
            }
            return pSCommand;
        }

        /// <summary>
        /// Defines $secpasswd and $mycreds in the runspace that runs this script;
        /// createRemotePowershellSession's script reads $mycreds when credentials are requested.
        /// </summary>
        public virtual PSCommand createPSCredentials(out PowerShellLogList loglist, string password, string UserName)
        {
            PSCommand pSCommand = null;
            loglist = new PowerShellLogList();
            try
            {
                string retPSCommand = string.Empty;
                string retCommand = string.Empty;

                // A null password makes ToString throw; the exception is caught below and null is
                // returned. A null UserName behaves the same way.
                string quotedPassword = quotePSString(password.ToString());
                // ConvertTo-SecureString needs -AsPlainText together with -Force to accept a plain
                // string.
                retCommand = "$secpasswd = ConvertTo-SecureString " + quotedPassword + " -AsPlainText -Force";
                retCommand += System.Environment.NewLine;
                retPSCommand += retCommand;

                retCommand = string.Empty;
                retCommand = "$mycreds = New-Object System.Management.Automation.PSCredential (" + quotePSString(UserName.ToString()) + ", $secpasswd)";
                retCommand += System.Environment.NewLine;
                retPSCommand += retCommand;

                retCommand = string.Empty;
                // The log copy replaces the exact quoted password text with a mask. Example:
                // password abc becomes 'abc' in the script and '********' in the log entry.
                loglist.Log(LogEntryTyp.ProcessData, 99999, "Building script for create PowerShell credentials: " + retPSCommand.Replace(quotedPassword, "'********'"), null, new CallingMethod(), System.Threading.Thread.CurrentThread.ManagedThreadId);
                pSCommand = new PSCommand();
                pSCommand.AddScript(retPSCommand);
            }
            catch (Exception exception)
            {
                loglist.Log(LogEntryTyp.Error, 99999, "Building script for create PowerShell credentials failed.", exception, new CallingMethod(), System.Threading.Thread.CurrentThread.ManagedThreadId);
            }
            return pSCommand;
        }

        public virtual PSCommand existsMailbox(out PowerShellLogList loglist, string Identity)
        {
            PSCommand pSCommand = null;
            loglist = new PowerShellLogList();
            try
            {
                pSCommand = new PSCommand();

                // Built as a script with a quoted literal, so an identity containing spaces or
                // quotes stays one positional argument.
                String script = "Get-Mailbox " + quotePSString(Identity);
                pSCommand.AddScript(script);
                PowerShellLogList newlist = new PowerShellLogList();
                String commandString = readPSCommand(out newlist, pSCommand);
                loglist.AddRange(newlist);
                // The command string read back from a script command is the script text itself, so
                // the entry shows the same text twice.
                loglist.Log(LogEntryTyp.Information, 99999, "Creating PowerShell command: " + commandString + " with script: " + script, null, new CallingMethod(), System.Threading.Thread.CurrentThread.ManagedThreadId);
            }
            catch (Exception exception)
            {
                loglist.Log(LogEntryTyp.Error, 99999, "Enableing Mailbox failed.", exception, new CallingMethod(), System.Threading.Thread.CurrentThread.ManagedThreadId);
            }

            return pSCommand;


        }

        public virtual PSCommand enableMailbox(out PowerShellLogList loglist, string Identity)
        {
            PSCommand pSCommand = null;
            loglist = new PowerShellLogList();
            try
            {
                pSCommand = new PSCommand();
                PowerShellLogList newlist = new PowerShellLogList();
                // Delegates with an empty database, so the Database parameter is left out. Because
                // the call is virtual, a subclass override of the three-argument form is used
                // here.
                pSCommand = enableMailbox(out newlist, Identity, String.Empty);
                loglist.AddRange(newlist);
            }
            catch (Exception exception)
            {
                loglist.Log(LogEntryTyp.Error, 99999, "Enableing Mailbox failed.", exception, new CallingMethod(), System.Threading.Thread.CurrentThread.ManagedThreadId);
            }

            return pSCommand;
        }

        public virtual PSCommand enableMailbox(out PowerShellLogList loglist, string Identity, String MailboxDatabase)
        {
            PSCommand pSCommand = null;
            loglist = new PowerShellLogList();
            try
            {
                // The object created here is replaced by the one returned from constructPSCommand;
                // it only matters if that call throws.
                pSCommand = new PSCommand();

                List<PSParameter> psParameters = new List<PSParameter>();
                psParameters.Add(new PSParameter("Identity", Identity, false));
                // Without a database the parameter is omitted.
                if (!String.IsNullOrEmpty(MailboxDatabase))
                {
                    psParameters.Add(new PSParameter("Database", MailboxDatabase, false));
                }
                // Passes confirm with the value false, which suppresses the cmdlet's confirmation
                // prompt so the command can run without interaction.
                psParameters.Add(new PSParameter("confirm", false, false));

                PowerShellLogList newlist = new PowerShellLogList();
                // Any log entries from the command constructor are merged before the rendered text
                // is logged, keeping the log in build order.
                pSCommand = PSCommandConstructor.constructPSCommand(out newlist, "enable-Mailbox", psParameters, new List<PSArgument>());
                loglist.AddRange(newlist);

                newlist = new PowerShellLogList();
                String commandString = readPSCommand(out newlist, pSCommand);
                loglist.AddRange(newlist);
                loglist.Log(LogEntryTyp.Information, 99999, "Creating PowerShell command: " + commandString, null, new CallingMethod(), System.Threading.Thread.CurrentThread.ManagedThreadId);
            }
            catch (Exception exception)
            {
                loglist.Log(LogEntryTyp.Error, 99999, "Enableing Mailbox failed.", exception, new CallingMethod(), System.Threading.Thread.CurrentThread.ManagedThreadId);
            }

            return pSCommand;
        }

        public virtual PSCommand disableMailbox(out PowerShellLogList loglist, string Identity)
        {
            PSCommand pSCommand = null;
            loglist = new PowerShellLogList();
            try
            {
                pSCommand = new PSCommand();
                List<PSParameter> psParameters = new List<PSParameter>();
                psParameters.Add(new PSParameter("Identity", Identity, false));
                // As in enableMailbox, confirm false keeps the cmdlet from waiting for
                // confirmation.
                psParameters.Add(new PSParameter("confirm", false, false));

                PowerShellLogList newlist = new PowerShellLogList();
                pSCommand = PSCommandConstructor.constructPSCommand(out newlist, "Disable-Mailbox", psParameters, new List<PSArgument>());
                loglist.AddRange(newlist);

                newlist = new PowerShellLogList();
                String commandString = readPSCommand(out newlist, pSCommand);
                loglist.AddRange(newlist);
                loglist.Log(LogEntryTyp.Information, 99999, "Creating PowerShell command: " + commandString, null, new CallingMethod(), System.Threading.Thread.CurrentThread.ManagedThreadId);
            }
            catch (Exception exception)
            {
                loglist.Log(LogEntryTyp.Error, 99999, "Disableing Mailbox failed.", exception, new CallingMethod(), System.Threading.Thread.CurrentThread.ManagedThreadId);
            }

            return pSCommand;
        }

        public virtual PSCommand getUser(out PowerShellLogList loglist, string Identity)
        {
            PSCommand pSCommand = null;
            loglist = new PowerShellLogList();
            try
            {
                pSCommand = new PSCommand();
                PowerShellLogList newlist = new PowerShellLogList();
                // Virtual dispatch sends this call to a subclass override when one exists; on the
                // base class it reaches the version that builds nothing.
                pSCommand = getUser(out newlist, Identity, String.Empty);
                loglist.AddRange(newlist);
            }
            catch (Exception exception)
            {
                loglist.Log(LogEntryTyp.Error, 99999, "Getting User failed.", exception, new CallingMethod(), System.Threading.Thread.CurrentThread.ManagedThreadId);
            }
            return pSCommand;
        }

        public virtual PSCommand getUser(out PowerShellLogList loglist, string Identity, String Recipienttype)
        {
            PSCommand pSCommand = null;
            loglist = new PowerShellLogList();
            try
            {
                pSCommand = new PSCommand();
                // The base class logs an Error entry with a fixed message and returns an empty
                // PSCommand with no commands, not null, so callers get an object that contains
                // nothing to run.
                loglist.Log(LogEntryTyp.Error, 99999, "Ätsch, keine Exchange Version bekannt, ich mach nix!!!", null, new CallingMethod(), System.Threading.Thread.CurrentThread.ManagedThreadId);
            }
            catch (Exception exception)
            {
                loglist.Log(LogEntryTyp.Error, 99999, "Getting User failed.", exception, new CallingMethod(), System.Threading.Thread.CurrentThread.ManagedThreadId);
            }
            return pSCommand;
        }
    }

    /// <summary>
    /// Provides the Get-User builder for this version and inherits all other builders unchanged.
    /// </summary>
    internal class ExchangeCommunicationScripts2010 : ExchangeCommunicationScripts
    {
        public ExchangeCommunicationScripts2010()
        {

        }

        public override PSCommand getUser(out PowerShellLogList loglist, string Identity, String Recipienttype)
        {
            PSCommand pSCommand = null;
            loglist = new PowerShellLogList();
            try
            {
                pSCommand = new PSCommand();
                List<PSArgument> psArguments = new List<PSArgument>();
                List<PSParameter> psParameters = new List<PSParameter>();

                // Identity goes in as a positional argument only when present. With both values
                // empty the result is a plain Get-User, which lists users without a filter.
                if (!String.IsNullOrEmpty(Identity))
                {
                    psArguments.Add(new PSArgument(Identity, false));
                }

                // Example: Identity jdoe and Recipienttype UserMailbox render as "Get-User jdoe
                // -Recipienttype UserMailbox", subject to how constructPSCommand orders parameters
                // and arguments.
                if (!String.IsNullOrEmpty(Recipienttype))
                {
                    psParameters.Add(new PSParameter("Recipienttype", Recipienttype, false));
                }

                PowerShellLogList newlist = new PowerShellLogList();
                pSCommand = PSCommandConstructor.constructPSCommand(out newlist, "Get-User", psParameters, psArguments);
                loglist.AddRange(newlist);

                newlist = new PowerShellLogList();
                String commandString = readPSCommand(out newlist, pSCommand);
                loglist.AddRange(newlist);
                loglist.Log(LogEntryTyp.Information, 99999, "Creating PowerShell command: " + commandString, null, new CallingMethod(), System.Threading.Thread.CurrentThread.ManagedThreadId);
            }
            catch (Exception exception)
            {
                loglist.Log(LogEntryTyp.Error, 99999, "Getting User failed.", exception, new CallingMethod(), System.Threading.Thread.CurrentThread.ManagedThreadId);
            }
            return pSCommand;
        }
    }
}
