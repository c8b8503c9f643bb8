/*
 * Checks the PowerShell plumbing: PSCommandConstructor builds a command both as text and as a
 * PSCommand, and PowerShellLogEntry turns a calling method and an exception chain into XML
 * fragments. Each builder hands its log back through an out parameter.
 */
using System;
using System.Collections.Generic;
using System.Management.Automation;
using WelleNix.ExchangeCommunications;
using WelleNix.PSCommunicationElements;
using WelleNix.PowerShellObjects;
using Xunit;

namespace Tests {
    public class WelleNixTests {
        [Fact]
        public void CommandStringPutsArgumentsBeforeParametersAndEscapesQuotedValues() {
            PowerShellLogList log;
            // An array argument yields its items joined by a comma and space. The true flag quotes
            // the value, and the quotes and dollar signs inside it get a PowerShell backtick
            // escape.
            var arguments = new List<PSArgument> { new PSArgument(new object[] { "CN=a", "CN=b" }), new PSArgument("say \"$hi\"", true) };
            var parameters = new List<PSParameter> { new PSParameter("Database", "DB01"), new PSParameter("Confirm", "$False") };

            // Arguments come first, then each parameter as -Name Value, with the value left
            // unquoted.
            string command = PSCommandConstructor.constructPSCommandString(out log, "Enable-Mailbox", parameters, arguments);

            Assert.Equal("Enable-Mailbox CN=a, CN=b, \"say `\"`$hi`\"\" -Database DB01 -Confirm $False", command);
            // The finished string is also logged as process data.
            Assert.Contains(log.Loglist, e => e.Typ == LogEntryTyp.ProcessData && e.Meldung.EndsWith(command));
        }

        [Fact]
        public void CommandGetsItsArgumentsFirstThenItsNamedParameters() {
            PowerShellLogList log;
            var command = PSCommandConstructor.constructPSCommand(out log, "Get-Mailbox",
                new List<PSParameter> { new PSParameter("ResultSize", "Unlimited") }, new List<PSArgument> { new PSArgument("CN=a") });

            var parameters = command.Commands[0].Parameters;
            Assert.Equal("Get-Mailbox", command.Commands[0].ToString());
            // The argument is added as a parameter with no name, before the named ResultSize.
            Assert.Equal(new object[] { null, "CN=a", "ResultSize", "Unlimited" }, new object[] { parameters[0].Name, parameters[0].Value, parameters[1].Name, parameters[1].Value });
        }

        [Fact]
        public void LogEntryXmlNamesTheCallingMethodAndTheExceptionChain() {
            // A new CallingMethod records the method that constructs it, which here is this test.
            var entry = new PowerShellLogEntry(LogEntryTyp.Error, 7, "failed", new Exception("outer", new Exception("<inner>")), new CallingMethod(), 1);

            Assert.Equal("<methodText>" + typeof(WelleNixTests).FullName + ".LogEntryXmlNamesTheCallingMethodAndTheExceptionChain</methodText>",
                PowerShellLogEntry.doCallingMethod2Xml(entry.Method));
            string xml = PowerShellLogEntry.doException2Xml(entry.Exception);
            // The inner exception's message follows the outer one on a new line and is
            // XML-escaped.
            Assert.StartsWith("<exmessage>outer" + Environment.NewLine + "&lt;inner&gt;</exmessage>", xml);
            Assert.Contains("<exhelplink></exhelplink>", xml);
            // A null method yields an empty methodText element.
            Assert.Equal("<methodText></methodText>", PowerShellLogEntry.doCallingMethod2Xml(null));
        }
    }
}
