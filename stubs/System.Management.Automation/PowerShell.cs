// Stand-in for System.Management.Automation: Windows PowerShell with the Exchange management shell.
// Neither exists here (Linux, Mono), and the NuGet package PowerShellStandard.Library is reference-only:
// it compiles but cannot run. So this assembly has the types and members that WelleNix and Lib use,
// written from their calls, and PowerShell.Invoke runs the commands and scripts they send against a
// small shell (ExchangeShell.cs) and an in-memory Exchange organisation (ExchangeCmdlets.cs): the
// mailbox databases come from the appSettings key System.Management.Automation.MailboxDatabases
// ("DB01;DB02"), mailboxes live for the life of the process.
using System.Collections.ObjectModel;
using System.Management.Automation.Runspaces;

namespace System.Management.Automation
{
    /// <summary>One shell: its commands, output streams and session state (snap-ins, variables, sessions).</summary>
    public sealed class PowerShell
    {
        readonly ExchangeShell shell = new ExchangeShell();

        PowerShell() { }

        public static PowerShell Create() { return new PowerShell(); }

        public PSCommand Commands { get; set; } = new PSCommand();

        public PSDataStreams Streams { get; } = new PSDataStreams();

        /// <summary>Runs Commands; errors go to Streams.Error, the output is returned. Throws when there is no command.</summary>
        public Collection<PSObject> Invoke()
        {
            if (Commands == null || Commands.Commands.Count == 0)
                throw new InvalidOperationException("No commands are specified for this PowerShell instance.");
            lock (shell)
                return shell.Run(Commands, Streams);
        }
    }

    public sealed class PSDataStreams
    {
        internal PSDataStreams() { }
        public PSDataCollection<ErrorRecord> Error { get; } = new PSDataCollection<ErrorRecord>();
        public PSDataCollection<WarningRecord> Warning { get; } = new PSDataCollection<WarningRecord>();
        public PSDataCollection<DebugRecord> Debug { get; } = new PSDataCollection<DebugRecord>();
        public PSDataCollection<VerboseRecord> Verbose { get; } = new PSDataCollection<VerboseRecord>();
        public PSDataCollection<ProgressRecord> Progress { get; } = new PSDataCollection<ProgressRecord>();
    }

    public class PSDataCollection<T> : Collection<T> { }

    /// <summary>
    /// Commands to run. AddCommand after AddCommand builds a pipeline; AddScript adds script text;
    /// AddArgument and AddParameter go to the last command.
    /// </summary>
    public sealed class PSCommand
    {
        public CommandCollection Commands { get; } = new CommandCollection();

        public PSCommand AddCommand(string command) { Commands.Add(new Command(command, false)); return this; }

        public PSCommand AddScript(string script) { Commands.Add(new Command(script, true)); return this; }

        public PSCommand AddParameter(string parameterName, object value) { Last().Parameters.Add(new CommandParameter(parameterName, value)); return this; }

        public PSCommand AddArgument(object value) { Last().Parameters.Add(new CommandParameter(null, value)); return this; }

        public void Clear() { Commands.Clear(); }

        Command Last()
        {
            if (Commands.Count == 0)
                throw new InvalidOperationException("A command is required to add a parameter or argument.");
            return Commands[Commands.Count - 1];
        }
    }
}

namespace System.Management.Automation.Runspaces
{
    public sealed class Command
    {
        public Command(string command) : this(command, false) { }

        public Command(string command, bool isScript)
        {
            CommandText = command ?? throw new ArgumentNullException(nameof(command));
            IsScript = isScript;
        }

        public string CommandText { get; }
        public bool IsScript { get; }
        public CommandParameterCollection Parameters { get; } = new CommandParameterCollection();

        public override string ToString() { return CommandText; }
    }

    public sealed class CommandCollection : Collection<Command> { internal CommandCollection() { } }

    public sealed class CommandParameterCollection : Collection<CommandParameter> { internal CommandParameterCollection() { } }

    /// <summary>A named parameter, or a positional argument when Name is null.</summary>
    public sealed class CommandParameter
    {
        public CommandParameter(string name, object value) { Name = name; Value = value; }
        public string Name { get; }
        public object Value { get; }
    }
}
