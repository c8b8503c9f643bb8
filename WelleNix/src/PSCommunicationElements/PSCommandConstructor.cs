/*
 * Builds a PowerShell command from a cmdlet name plus lists of PSArgument and PSParameter, either
 * as a PSCommand object or as one line of text. Both public methods hand back a fresh
 * PowerShellLogList through an out parameter. That list records the finished command or, when an
 * exception occurs, an error entry; the exception is not rethrown. Both forms place positional
 * arguments before named parameters. The string form calls one private helper per argument and per
 * parameter and merges each helper's log entries into its own list in call order.
 */
using System;
using System.Management;

using System.Management.Automation;
using System.Management.Automation.Runspaces;
using System.Collections.Generic;
using System.Timers;

using WelleNix.ExchangeCommunications;
using WelleNix.PowerShellObjects;
using System.Threading;
using System.Security.Cryptography.X509Certificates;

namespace WelleNix.PSCommunicationElements {
    public static class PSCommandConstructor {
        /// <summary>
        /// returns a PSCommand by Adding Command and Parameter to PSCommand()
        /// </summary>
        /// <param name="cmdletName">Name of the PowerShell cmdlet that should be issued</param>
        /// <param name="psParameters">Parameters, added to the PowerShell cmdlet to pass to PowerShell</param>
        /// <returns></returns>
        public static PSCommand constructPSCommand(out PowerShellLogList loglist, string cmdletName, List<PSParameter> psParameters, List<PSArgument> psArguments) {
            // If the try block throws, the caller still gets whatever was built. That is null only
            // when the PSCommand constructor failed; otherwise it is a command holding the steps
            // added before the failure.
            PSCommand command = null;
            loglist = new PowerShellLogList();

            try {
                command = new PSCommand();
                command.AddCommand(cmdletName);

                // Each ArgumentValue is a single object, an object[] when several values were
                // added, or a bare new object() when the PSArgument holds none.
                foreach (PSArgument argument in psArguments) {
                    command.AddArgument(argument.ArgumentValue);
                }

                // A null argument or parameter list throws here or above and ends in the catch
                // with an error log entry.
                foreach (PSParameter parameter in psParameters) {
                    command.AddParameter(parameter.ParameterName, parameter.ParameterValue);
                }

                // The success entry is added only after both loops finish, so one call never logs
                // both a success and an error entry.
                loglist.Add(new PowerShellLogEntry(LogEntryTyp.ProcessData, 99999, "Constructing PowerShell command: " + command.ToString(), null, new CallingMethod(), Thread.CurrentThread.ManagedThreadId));
            } catch (Exception ex) {
                loglist.Add(new PowerShellLogEntry(LogEntryTyp.Error, 99999, "Constructing PowerShell command failed.", ex, new CallingMethod(), Thread.CurrentThread.ManagedThreadId));
            }
            return command;
        }

        /// <summary>
        /// returns a PSCommand string by Adding Command and Parameter to PSCommand()
        /// </summary>
        /// <param name="cmdletName">Name of the PowerShell cmdlet that should be issued</param>
        /// <param name="psParameters">Parameters, added to the PowerShell cmdlet to pass to PowerShell</param>
        /// <returns></returns>
        public static string constructPSCommandString(out PowerShellLogList loglist, string cmdletName, List<PSParameter> psParameters, List<PSArgument> psArguments) {
            // Example: cmdlet "Get-Mailbox", arguments "a" and "b", and parameter ResultSize = 10
            // yield "Get-Mailbox a, b -ResultSize 10".
            string command = string.Empty;
            loglist = new PowerShellLogList();

            try {
                command += cmdletName;

                PowerShellLogList localLogList;
                string argumentsAll = string.Empty;
                foreach (PSArgument argument in psArguments) {
                    // The first argument gets a leading space and later ones get ", ". A first
                    // argument whose text is empty still leaves " " behind, so the next one is
                    // preceded by a comma.
                    if (!string.IsNullOrEmpty(argumentsAll)) {
                        argumentsAll += ", ";
                    } else {
                        argumentsAll += " ";
                    }

                    // The helper assigns its own list through out. Appending it right after each
                    // call keeps the log in the order the pieces were built.
                    localLogList = new PowerShellLogList();
                    argumentsAll += addArgumentString(out localLogList, argument);
                    loglist.AddRange(localLogList);
                }
                command += argumentsAll;

                string parametersAll = string.Empty;
                // Parameters are concatenated with no separator because each helper result already
                // starts with " -".
                foreach (PSParameter parameter in psParameters) {
                    localLogList = new PowerShellLogList();
                    parametersAll += addParameterString(out localLogList, parameter);
                    loglist.AddRange(localLogList);
                }
                command += parametersAll;

                loglist.Add(new PowerShellLogEntry(LogEntryTyp.ProcessData, 99999, "Constructing PowerShell command string: " + command, null, new CallingMethod(), Thread.CurrentThread.ManagedThreadId));
            } catch (Exception ex) {
                loglist.Add(new PowerShellLogEntry(LogEntryTyp.Error, 99999, "Constructing PowerShell command string failed.", ex, new CallingMethod(), Thread.CurrentThread.ManagedThreadId));
            }
            // On an exception the string holds the cmdlet and whatever argument text was appended
            // before the failure.
            return command;
        }

        /// <summary>
        /// Example: name "Identity" with values {"x","y"} gives " -Identity x, y". A parameter with
        /// no values renders as "System.Object", the ToString of the bare object that
        /// ParameterValue returns.
        /// </summary>
        private static string addParameterString(out PowerShellLogList loglist, PSParameter psParameter) {
            loglist = new PowerShellLogList();

            string parameterString = string.Empty;
            try {
                if (psParameter.ParameterValue.GetType().IsArray) {
                    foreach (object value in psParameter.ParameterValue as Array) {
                        // The comma goes before every element after the first one that produced
                        // non-empty text.
                        if (!string.IsNullOrEmpty(parameterString)) {
                            parameterString += ", ";
                        }

                        parameterString += value.ToString();
                    }
                } else {
                    parameterString += psParameter.ParameterValue.ToString();
                }

                // If ToString on a value or on a null name throws, the catch returns only the
                // value text gathered so far, without the " -Name" prefix.
                parameterString = " -" + psParameter.ParameterName.ToString() + " " + parameterString;

                loglist.Add(new PowerShellLogEntry(LogEntryTyp.ProcessData, 99999, "Adding parameter string: " + parameterString, null, new CallingMethod(), Thread.CurrentThread.ManagedThreadId));
            } catch (Exception ex) {
                loglist.Add(new PowerShellLogEntry(LogEntryTyp.Error, 99999, "Adding parameter string failed.", ex, new CallingMethod(), Thread.CurrentThread.ManagedThreadId));
            }
            return parameterString;
        }

        /// <summary>
        /// Renders one argument as bare text, with array elements joined by ", " and no leading
        /// space. The caller adds the separators between arguments.
        /// </summary>
        private static string addArgumentString(out PowerShellLogList loglist, PSArgument psArgument) {
            loglist = new PowerShellLogList();

            string argumentString = string.Empty;
            try {
                if (psArgument.ArgumentValue.GetType().IsArray) {
                    foreach (object value in psArgument.ArgumentValue as Array) {
                        if (!string.IsNullOrEmpty(argumentString)) {
                            argumentString += ", ";
                        }

                        argumentString += value.ToString();
                    }
                } else {
                    argumentString += psArgument.ArgumentValue.ToString();
                }

                loglist.Add(new PowerShellLogEntry(LogEntryTyp.ProcessData, 99999, "Adding argument string: " + argumentString, null, new CallingMethod(), Thread.CurrentThread.ManagedThreadId));
            } catch (Exception ex) {
                loglist.Add(new PowerShellLogEntry(LogEntryTyp.Error, 99999, "Adding argument string failed.", ex, new CallingMethod(), Thread.CurrentThread.ManagedThreadId));
            }
            return argumentString;
        }
    }
}
