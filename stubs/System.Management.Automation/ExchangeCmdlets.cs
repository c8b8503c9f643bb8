// Part of the System.Management.Automation stand-in (see PowerShell.cs): the commands and the
// in-memory Exchange organisation behind them. Snap-ins, variables and remote sessions belong to one
// PowerShell instance; execution policy, databases and mailboxes to the process. The Exchange
// commands exist once an Exchange snap-in is added or a Microsoft.Exchange session is imported.
// The organisation knows the users it was asked to mail-enable, by canonical name or DN; it does not
// read the directory.
using System.Collections;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Management.Automation.Host;
using System.Security;
using System.Text.RegularExpressions;

namespace System.Management.Automation
{
    internal sealed partial class ExchangeShell
    {
        #region commands

        sealed class Cmdlet
        {
            public string Name;
            public bool Exchange;
            public string[] Positional, Named, Switches;
            public Func<ExchangeShell, Args, IEnumerable<object>> Run;
        }

        sealed class Args
        {
            public ExchangeShell Shell;
            public Cmdlet Cmdlet;
            /// <summary>The pipeline input, or null when the command is not behind a pipe.</summary>
            public List<object> Input;
            public readonly Dictionary<string, object> Bound = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);

            public object this[string name] { get { object v; return Bound.TryGetValue(name, out v) ? v : null; } }
            public bool Has(string name) { return Bound.ContainsKey(name); }
            public bool Switch(string name) { return Has(name) && Truthy(this[name]); }
            public string Text(string name) { return Identity(this[name]); }

            /// <summary>-Identity (or the positional value), else the pipeline input; null when neither is given.</summary>
            public List<string> Identities()
            {
                if (Has("Identity"))
                    return Enumerate(this["Identity"]).Select(Identity).ToList();
                return Input?.Select(Identity).ToList();
            }

            public void Error(Exception e, string id, ErrorCategory category, object target)
            {
                Shell.WriteError(new ShellException(e, id, category, target, Cmdlet.Name).Record);
            }

            public ShellException Fail(Exception e, string id, ErrorCategory category, object target)
            {
                return new ShellException(e, id, category, target, Cmdlet.Name);
            }
        }

        /// <summary>The identity of a value: an object's Identity property, else its text.</summary>
        static string Identity(object value)
        {
            var property = (value as PSObject)?.Properties["Identity"];
            return Text(property != null ? property.Value : value);
        }

        static readonly Dictionary<string, Cmdlet> Cmdlets = new Dictionary<string, Cmdlet>(StringComparer.OrdinalIgnoreCase);

        static void Def(string name, bool exchange, string positional, string named, string switches, Func<ExchangeShell, Args, IEnumerable<object>> run)
        {
            Func<string, string[]> split = s => s.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            Cmdlets[name] = new Cmdlet { Name = name, Exchange = exchange, Positional = split(positional), Named = split(named), Switches = split(switches), Run = run };
        }

        static ExchangeShell()
        {
            Def("Add-PSSnapin", false, "Name", "", "PassThru", (s, a) => s.AddSnapin(a));
            Def("Remove-PSSnapin", false, "Name", "", "PassThru", (s, a) => s.RemoveSnapin(a));
            Def("Get-PSSnapin", false, "Name", "", "Registered", (s, a) => s.GetSnapin(a));
            // -Scope and -List are accepted but ignored in this stub, which always returns the
            // single process-wide policy; in Windows PowerShell, -List returns one entry for each
            // scope.
            Def("Get-ExecutionPolicy", false, "", "Scope", "List", (s, a) => new object[] { executionPolicy });
            // -Scope and -Force are bound but ignored in this stub: the policy is simply stored
            // for the process, and no confirmation is asked, unlike Windows PowerShell, which
            // prompts unless -Force is given.
            Def("Set-ExecutionPolicy", false, "ExecutionPolicy Scope", "", "Force", (s, a) => s.SetExecutionPolicy(a));
            Def("Get-Host", false, "", "", "", (s, a) => new object[] { new StandInHost(s.hostId) });
            Def("Get-Item", false, "Path", "", "", (s, a) => s.GetItem(a));
            Def("Where-Object", false, "FilterScript", "", "", (s, a) => s.WhereObject(a));
            Def("New-PSSession", false, "ComputerName", "ConnectionUri ConfigurationName Authentication Credential Name", "AllowRedirection", (s, a) => s.NewSession(a));
            // -Prefix, -AllowClobber and -DisableNameChecking are ignored in this stub, and no
            // remote commands are imported: it only records the session, which makes the Exchange
            // commands resolvable. In PowerShell the remote commands are proxied into a temporary
            // module, with the prefix added to their nouns.
            Def("Import-PSSession", false, "Session", "Prefix", "AllowClobber DisableNameChecking", (s, a) => s.ImportSession(a));
            Def("Get-PSSession", false, "", "", "", (s, a) => s.sessions);
            Def("Remove-PSSession", false, "Session", "", "", (s, a) => s.RemoveSession(a));
            Def("ConvertTo-SecureString", false, "String", "", "AsPlainText Force", (s, a) => s.ToSecureString(a));
            Def("New-Object", false, "TypeName ArgumentList", "", "", (s, a) => s.NewObject(a));
            Def("Get-ExchangeServer", true, "Identity", "", "", (s, a) => s.GetExchangeServer(a));
            // ViewEntireForest is always false in this stub, and there is no Set-ADServerSettings
            // to change it.
            Def("Get-ADServerSettings", true, "", "", "", (s, a) => new object[] { Obj("ADServerSettings", null, "ViewEntireForest", false) });
            Def("Get-MailboxDatabase", true, "Identity", "Server", "Status", (s, a) => s.GetMailboxDatabase(a));
            Def("Get-Mailbox", true, "Identity", "Database ResultSize", "", (s, a) => s.GetMailbox(a, true));
            Def("Get-User", true, "Identity", "RecipientType RecipientTypeDetails ResultSize", "", (s, a) => s.GetMailbox(a, false));
            Def("Enable-Mailbox", true, "Identity", "Database Alias", "", (s, a) => s.EnableMailbox(a));
            Def("Disable-Mailbox", true, "Identity", "", "", (s, a) => s.DisableMailbox(a));
        }

        Cmdlet Resolve(string name)
        {
            if (name == "?" || name.Equals("where", StringComparison.OrdinalIgnoreCase))
                name = "Where-Object";
            Cmdlet cmdlet;
            return Cmdlets.TryGetValue(name, out cmdlet) && (!cmdlet.Exchange || ExchangeLoaded) ? cmdlet : null;
        }

        bool ExchangeLoaded
        {
            get { return snapins.Any(n => n.StartsWith("Microsoft.Exchange.", StringComparison.OrdinalIgnoreCase)) || importedSession != null; }
        }

        static PSObject Obj(string type, string display, params object[] namesAndValues)
        {
            var o = new PSObject { Display = display };
            o.TypeNames.Insert(0, "ExchangeStandIn." + type);
            for (int i = 0; i < namesAndValues.Length; i += 2)
                o.AddNote((string)namesAndValues[i], namesAndValues[i + 1]);
            return o;
        }

        static bool Eq(string a, string b) { return string.Equals(a, b, StringComparison.OrdinalIgnoreCase); }

        #endregion

        #region shell: snap-ins, execution policy, host, env:, sessions

        /// <summary>Name, Version, Description; the first is loaded in every shell, the others are registered.</summary>
        static readonly string[][] KnownSnapins =
        {
            new[] { "Microsoft.PowerShell.Core", "5.1", "Core commands of the shell stand-in" },
            new[] { "Microsoft.Exchange.Management.PowerShell.E2010", "14.0", "Exchange management commands of the stand-in's in-memory organisation" },
        };

        static string executionPolicy = "RemoteSigned";
        static readonly string[] ExecutionPolicies = { "Unrestricted", "RemoteSigned", "AllSigned", "Restricted", "Default", "Bypass", "Undefined" };

        readonly List<string> snapins = new List<string>();
        readonly List<object> sessions = new List<object>();
        readonly Guid hostId = Guid.NewGuid();
        PSObject importedSession;
        int lastSessionId;

        static PSObject SnapinObject(string[] s)
        {
            return Obj("PSSnapInInfo", s[0], "Name", s[0], "PSVersion", new Version(1, 0), "Description", s[2], "Version", new Version(s[1]), "IsDefault", s == KnownSnapins[0]);
        }

        IEnumerable<object> AddSnapin(Args a)
        {
            foreach (var name in Enumerate(a["Name"]).Select(Identity))
            {
                var known = KnownSnapins.Skip(1).FirstOrDefault(s => Eq(s[0], name));
                if (known == null)
                    a.Error(new ArgumentException("The Windows PowerShell snap-in '" + name + "' is not installed on this computer."), "AddPSSnapInRead", ErrorCategory.InvalidArgument, name);
                else if (snapins.Contains(known[0]))
                    a.Error(new ArgumentException("Windows PowerShell snap-in '" + name + "' has already been added to this shell."), "AddPSSnapInRead", ErrorCategory.InvalidArgument, name);
                else
                {
                    snapins.Add(known[0]);
                    if (a.Switch("PassThru"))
                        yield return SnapinObject(known);
                }
            }
        }

        IEnumerable<object> RemoveSnapin(Args a)
        {
            // Names are matched exactly, with case ignored, and -PassThru is ignored in this stub;
            // in Windows PowerShell, Remove-PSSnapin accepts wildcards and -PassThru outputs the
            // removed snap-in.
            foreach (var name in Enumerate(a["Name"]).Select(Identity))
            {
                string loaded = snapins.FirstOrDefault(s => Eq(s, name));
                if (loaded == null)
                    a.Error(new ArgumentException("No Windows PowerShell snap-in '" + name + "' has been added to this shell."), "NoPSSnapInsFound", ErrorCategory.InvalidArgument, name);
                else
                    snapins.Remove(loaded);
            }
            return new object[0];
        }

        IEnumerable<object> GetSnapin(Args a)
        {
            var candidates = a.Switch("Registered")
                ? KnownSnapins.Skip(1)
                : KnownSnapins.Where(s => s == KnownSnapins[0] || snapins.Contains(s[0]));
            if (!a.Has("Name"))
                return candidates.Select(SnapinObject);
            var result = new List<object>();
            foreach (var pattern in Enumerate(a["Name"]).Select(Identity))
            {
                var found = candidates.Where(s => Like(pattern, s[0])).ToList();
                if (found.Count == 0 && pattern.IndexOfAny(new[] { '*', '?' }) < 0)
                    a.Error(new ArgumentException("No Windows PowerShell snap-ins matching the pattern '" + pattern + "' were found."), "NoPSSnapInsFound", ErrorCategory.InvalidArgument, pattern);
                result.AddRange(found.Select(SnapinObject));
            }
            return result;
        }

        IEnumerable<object> SetExecutionPolicy(Args a)
        {
            string value = a.Text("ExecutionPolicy");
            string policy = ExecutionPolicies.FirstOrDefault(p => Eq(p, value));
            if (policy == null)
                throw a.Fail(new ArgumentException("Cannot bind parameter 'ExecutionPolicy': '" + value + "' is not one of " + string.Join(", ", ExecutionPolicies) + "."),
                    "CannotConvertArgument", ErrorCategory.InvalidArgument, value);
            executionPolicy = policy == "Default" ? "RemoteSigned" : policy;
            return new object[0];
        }

        sealed class StandInHost : PSHost
        {
            readonly Guid id;
            public StandInHost(Guid id) { this.id = id; }
            public override string Name { get { return "Exchange stand-in host"; } }
            public override Version Version { get { return new Version(5, 1); } }
            public override Guid InstanceId { get { return id; } }
        }

        /// <summary>The env: drive only: "env:" gives a table of all variables, "env:NAME" one entry.</summary>
        IEnumerable<object> GetItem(Args a)
        {
            // Only the env: drive is served in this stub; any other path gives PathNotFound,
            // whereas Get-Item in PowerShell works with every provider (FileSystem, Registry and
            // so on).
            var environment = new Hashtable(StringComparer.OrdinalIgnoreCase);
            foreach (DictionaryEntry e in Environment.GetEnvironmentVariables())
                environment[e.Key] = e.Value;
            if (!environment.ContainsKey("COMPUTERNAME"))
                environment["COMPUTERNAME"] = Environment.MachineName;
            if (!environment.ContainsKey("PROCESSOR_ARCHITECTURE"))
                environment["PROCESSOR_ARCHITECTURE"] = Environment.Is64BitOperatingSystem ? "AMD64" : "x86";
            foreach (var path in Enumerate(a["Path"]).Select(Identity))
            {
                if (!path.StartsWith("env:", StringComparison.OrdinalIgnoreCase))
                    a.Error(new ItemNotFoundException("Cannot find path '" + path + "' because it does not exist."), "PathNotFound", ErrorCategory.ObjectNotFound, path);
                else if (path.Length == 4)
                    yield return environment;
                else if (environment.ContainsKey(path.Substring(4)))
                    yield return Obj("DictionaryEntry", Text(environment[path.Substring(4)]), "Name", path.Substring(4), "Key", path.Substring(4), "Value", environment[path.Substring(4)]);
                else
                    a.Error(new ItemNotFoundException("Cannot find path '" + path + "' because it does not exist."), "PathNotFound", ErrorCategory.ObjectNotFound, path);
            }
        }

        IEnumerable<object> WhereObject(Args a)
        {
            // Only the script-block form is supported in this stub; the comparison-statement
            // syntax of PowerShell 3.0 and later (Where-Object Name -eq x) is not.
            var block = (a["FilterScript"] as ScriptBlock) ?? throw a.Fail(new ArgumentException("Where-Object needs a script block: Where-Object { $_.Name -eq 'x' }."), "MissingFilter", ErrorCategory.InvalidArgument, null);
            return (a.Input ?? new List<object>()).Where(item => Filter(block, item));
        }

        IEnumerable<object> NewSession(Args a)
        {
            string configuration = a.Has("ConfigurationName") ? a.Text("ConfigurationName") : "Microsoft.PowerShell";
            // No connection is made in this stub. Credential and Authentication are ignored, and
            // only the Microsoft.Exchange configuration is accepted, whereas New-PSSession in
            // PowerShell defaults to Microsoft.PowerShell and contacts the endpoint.
            if (!Eq(configuration, "Microsoft.Exchange"))
                throw a.Fail(new InvalidOperationException("The remote endpoint offers only the configuration 'Microsoft.Exchange', not '" + configuration + "'."), "PSSessionOpenFailed", ErrorCategory.InvalidOperation, configuration);
            string computer = a.Has("ComputerName") ? a.Text("ComputerName") : "localhost";
            if (a.Has("ConnectionUri"))
            {
                Uri uri;
                if (!Uri.TryCreate(a.Text("ConnectionUri"), UriKind.Absolute, out uri) || string.IsNullOrEmpty(uri.Host))
                    throw a.Fail(new ArgumentException("The connection URI '" + a.Text("ConnectionUri") + "' is not valid."), "PSSessionOpenFailed", ErrorCategory.InvalidArgument, a.Text("ConnectionUri"));
                computer = uri.Host;
            }
            int id = ++lastSessionId;
            var session = Obj("PSSession", "[PSSession]Session" + id, "Id", id, "Name", a.Has("Name") ? a.Text("Name") : "Session" + id,
                "ComputerName", computer, "ConfigurationName", "Microsoft.Exchange", "State", "Opened", "Availability", "Available",
                "InstanceId", Guid.NewGuid(), "Runspace", "RemoteRunspace" + id);
            sessions.Add(session);
            yield return session;
        }

        PSObject FindSession(Args a, object value)
        {
            var id = Member(value, "InstanceId");
            var session = sessions.Cast<PSObject>().FirstOrDefault(s => id != null && Equals(Member(s, "InstanceId"), id));
            if (session == null)
                a.Error(new ArgumentException("The session '" + Text(value) + "' is not open in this shell."), "InvalidPSSession", ErrorCategory.InvalidArgument, value);
            return session;
        }

        IEnumerable<object> ImportSession(Args a)
        {
            var session = FindSession(a, a["Session"]);
            if (session == null)
                yield break;
            importedSession = session;
            yield return Obj("PSModuleInfo", "tmp_" + Member(session, "Name"), "Name", "tmp_" + Member(session, "Name"), "ModuleType", "Script");
        }

        IEnumerable<object> RemoveSession(Args a)
        {
            foreach (var value in a.Has("Session") ? Enumerate(a["Session"]) : a.Input ?? new List<object>())
            {
                var session = FindSession(a, value);
                sessions.Remove(session);
                if (session != null && session == importedSession)
                    importedSession = null;
            }
            return new object[0];
        }

        IEnumerable<object> ToSecureString(Args a)
        {
            // Only plain-text conversion exists in this stub, and -Force is not checked. In
            // Windows PowerShell 5.1, -AsPlainText requires -Force, and without -AsPlainText the
            // input is decrypted as an encrypted standard string.
            if (!a.Switch("AsPlainText"))
                throw a.Fail(new ArgumentException("Only -AsPlainText -Force conversion is available."), "ImportSecureString", ErrorCategory.InvalidArgument, null);
            var secure = new SecureString();
            foreach (char c in a.Text("String") ?? string.Empty)
                secure.AppendChar(c);
            yield return secure;
        }

        IEnumerable<object> NewObject(Args a)
        {
            string type = a.Text("TypeName");
            // Only PSCredential can be created in this stub; New-Object in PowerShell creates any
            // loadable .NET or COM type.
            if (!Eq(type, typeof(PSCredential).FullName) && !Eq(type, "PSCredential"))
                throw a.Fail(new ArgumentException("Cannot find type [" + type + "]: only " + typeof(PSCredential).FullName + " can be created."), "TypeNotFound", ErrorCategory.InvalidArgument, type);
            var arguments = Enumerate(a["ArgumentList"]).Select(v => v is PSObject o ? o.BaseObject : v).ToList();
            if (arguments.Count != 2 || !(arguments[1] is SecureString))
                throw a.Fail(new ArgumentException("PSCredential takes a user name and a SecureString."), "ConstructorInvokedThrowException", ErrorCategory.InvalidArgument, type);
            yield return new PSCredential(Text(arguments[0]), (SecureString)arguments[1]);
        }

        #endregion

        #region Exchange organisation

        static readonly object Organisation = new object();

        sealed class User
        {
            public string Canonical, Dn, Name, Alias, Smtp;
            /// <summary>null: no mailbox.</summary>
            public string Database;
            public Guid Guid = Guid.NewGuid();
            public DateTime? Created;
        }

        static readonly List<User> users = new List<User>();
        static List<KeyValuePair<string, Guid>> databases;

        /// <summary>From the appSettings key System.Management.Automation.MailboxDatabases, e.g. "DB01;DB02".</summary>
        static List<KeyValuePair<string, Guid>> Databases
        {
            get
            {
                return databases ?? (databases = (ConfigurationManager.AppSettings["System.Management.Automation.MailboxDatabases"] ?? string.Empty)
                    .Split(';').Select(d => d.Trim()).Where(d => d.Length > 0).Distinct(StringComparer.OrdinalIgnoreCase)
                    .Select(d => new KeyValuePair<string, Guid>(d, Guid.NewGuid())).ToList());
            }
        }

        static PSObject DatabaseObject(KeyValuePair<string, Guid> db, bool status)
        {
            var o = Obj("MailboxDatabase", db.Key, "Name", db.Key, "Identity", db.Key, "Server", Environment.MachineName, "Guid", db.Value);
            // With -Status, every database reports Mounted as true in this stub; in Exchange, the
            // value reflects the actual mount state.
            return status ? o.AddNote("Mounted", true) : o;
        }

        static PSObject MailboxObject(User u)
        {
            return Obj("Mailbox", u.Name, "Name", u.Name, "Alias", u.Alias, "DisplayName", u.Name, "Database", u.Database,
                "DistinguishedName", u.Dn, "Identity", u.Canonical, "PrimarySmtpAddress", u.Smtp, "RecipientType", "UserMailbox",
                "RecipientTypeDetails", "UserMailbox", "ExchangeGuid", u.Guid, "WhenMailboxCreated", u.Created);
        }

        static PSObject UserObject(User u)
        {
            string type = u.Database != null ? "UserMailbox" : "User";
            return Obj("User", u.Name, "Name", u.Name, "DisplayName", u.Name, "DistinguishedName", u.Dn, "Identity", u.Canonical,
                "RecipientType", type, "RecipientTypeDetails", type, "WindowsEmailAddress", u.Database != null ? u.Smtp : string.Empty);
        }

        IEnumerable<object> GetExchangeServer(Args a)
        {
            string name = Environment.MachineName;
            var ids = a.Identities();
            if (ids != null && !ids.Any(id => Like(id, name)))
            {
                foreach (var id in ids)
                    a.Error(new ItemNotFoundException("The Exchange server '" + id + "' couldn't be found."), "ManagementObjectNotFound", ErrorCategory.ObjectNotFound, id);
                yield break;
            }
            string version = snapins.Select(s => KnownSnapins.First(k => k[0] == s)[1]).FirstOrDefault(v => v != "5.1") ?? KnownSnapins[1][1];
            yield return Obj("ExchangeServer", name, "Name", name, "Identity", name, "Site", string.Empty, "ServerRole", "Mailbox",
                "Edition", "Unknown", "AdminDisplayVersion", "Version " + version, "IsMailboxServer", true);
        }

        IEnumerable<object> GetMailboxDatabase(Args a)
        {
            if (a.Has("Server") && !Like(a.Text("Server"), Environment.MachineName))
                throw a.Fail(new ItemNotFoundException("The Exchange server '" + a.Text("Server") + "' couldn't be found."), "ManagementObjectNotFound", ErrorCategory.ObjectNotFound, a.Text("Server"));
            var ids = a.Identities();
            if (ids == null)
                return Databases.Select(d => DatabaseObject(d, a.Switch("Status")));
            var result = new List<object>();
            foreach (var id in ids)
            {
                var found = Databases.Where(d => Like(id, d.Key) || Eq(id, d.Value.ToString())).ToList();
                if (found.Count == 0)
                    a.Error(new ItemNotFoundException("The mailbox database '" + id + "' couldn't be found."), "ManagementObjectNotFound", ErrorCategory.ObjectNotFound, id);
                result.AddRange(found.Select(d => DatabaseObject(d, a.Switch("Status"))));
            }
            return result;
        }

        /// <summary>Get-Mailbox (mailboxes only) and Get-User (every user the organisation knows).</summary>
        IEnumerable<object> GetMailbox(Args a, bool mailboxes)
        {
            Func<User, bool> wanted = u => (!mailboxes || u.Database != null)
                && (!a.Has("Database") || Eq(u.Database, a.Text("Database")))
                && (!a.Has("RecipientType") || Eq(a.Text("RecipientType"), u.Database != null ? "UserMailbox" : "User"))
                && (!a.Has("RecipientTypeDetails") || Eq(a.Text("RecipientTypeDetails"), u.Database != null ? "UserMailbox" : "User"));
            var ids = a.Identities();
            var found = new List<User>();
            if (ids == null)
                found.AddRange(users.Where(wanted));
            else
                foreach (var id in ids)
                {
                    var matches = Find(id).Where(wanted).ToList();
                    if (matches.Count == 0)
                        a.Error(new ItemNotFoundException("The operation couldn't be performed because object '" + id + "' couldn't be found."), "ManagementObjectNotFound", ErrorCategory.ObjectNotFound, id);
                    found.AddRange(matches.Where(m => !found.Contains(m)));
                }
            int limit;
            // When -ResultSize is absent or not a number (for example Unlimited), this stub
            // returns every match; Exchange caps results at 1000 by default.
            if (a.Has("ResultSize") && int.TryParse(a.Text("ResultSize"), out limit))
                found = found.Take(limit).ToList();
            return found.Select(u => mailboxes ? MailboxObject(u) : UserObject(u));
        }

        IEnumerable<object> EnableMailbox(Args a)
        {
            foreach (var id in a.Identities() ?? new List<string>())
            {
                var matches = Find(id);
                if (matches.Count > 1)
                {
                    a.Error(new InvalidOperationException("The identity '" + id + "' matches more than one user."), "ManagementObjectAmbiguous", ErrorCategory.InvalidArgument, id);
                    continue;
                }
                string canonical = Canonical(id);
                var user = matches.FirstOrDefault();
                if (user == null && canonical == null)
                {
                    a.Error(new ItemNotFoundException("The operation couldn't be performed because object '" + id + "' couldn't be found."), "ManagementObjectNotFound", ErrorCategory.ObjectNotFound, id);
                    continue;
                }
                if (user != null && user.Database != null)
                {
                    a.Error(new InvalidOperationException("The user '" + id + "' already has a mailbox."), "RecipientTaskException", ErrorCategory.ResourceExists, id);
                    continue;
                }
                string database;
                if (a.Has("Database"))
                {
                    database = Databases.Select(d => d.Key).FirstOrDefault(d => Eq(d, a.Text("Database")));
                    if (database == null)
                    {
                        a.Error(new ItemNotFoundException("The mailbox database '" + a.Text("Database") + "' couldn't be found."), "ManagementObjectNotFound", ErrorCategory.ObjectNotFound, a.Text("Database"));
                        continue;
                    }
                }
                else
                {
                    // the database with the fewest mailboxes
                    database = Databases.Select(d => d.Key).OrderBy(d => users.Count(u => Eq(u.Database, d))).FirstOrDefault();
                    if (database == null)
                    {
                        a.Error(new InvalidOperationException("No mailbox database is available."), "NoDatabaseAvailable", ErrorCategory.InvalidOperation, id);
                        continue;
                    }
                }
                // An identity written as a DN or canonical name that names no known user creates
                // that user in this stub; in Exchange, Enable-Mailbox fails unless the directory
                // account already exists.
                if (user == null)
                {
                    user = new User { Canonical = canonical, Dn = CanonicalToDn(canonical), Name = Unescape(Split(canonical, '/').Last()) };
                    users.Add(user);
                }
                string alias = a.Has("Alias") ? a.Text("Alias") : user.Alias ?? UniqueAlias(user.Name);
                if (users.Any(u => u != user && Eq(u.Alias, alias)))
                {
                    a.Error(new InvalidOperationException("The alias '" + alias + "' is already used by another recipient."), "ProxyAddressExists", ErrorCategory.ResourceExists, id);
                    continue;
                }
                user.Alias = alias;
                user.Smtp = alias + "@" + Split(user.Canonical, '/')[0];
                user.Database = database;
                user.Created = DateTime.Now;
                yield return MailboxObject(user);
            }
        }

        /// <summary>
        /// In Exchange, the confirmation prompt is shown through the host; this stub never prompts
        /// and instead refuses unless -Confirm:$false is given.
        /// </summary>
        IEnumerable<object> DisableMailbox(Args a)
        {
            // a shell without a host cannot ask for confirmation
            if (!a.Has("Confirm") || Truthy(a["Confirm"]))
                throw a.Fail(new InvalidOperationException("Disable-Mailbox asks for confirmation, which this shell cannot show; pass -Confirm:$false."), "HostPromptNotSupported", ErrorCategory.InvalidOperation, null);
            foreach (var id in a.Identities() ?? new List<string>())
            {
                var matches = Find(id).Where(u => u.Database != null).ToList();
                if (matches.Count != 1)
                    a.Error(matches.Count == 0
                        ? (Exception)new ItemNotFoundException("The operation couldn't be performed because object '" + id + "' couldn't be found or has no mailbox.")
                        : new InvalidOperationException("The identity '" + id + "' matches more than one mailbox."),
                        "ManagementObjectNotFound", matches.Count == 0 ? ErrorCategory.ObjectNotFound : ErrorCategory.InvalidArgument, id);
                else
                {
                    matches[0].Database = null;
                    matches[0].Created = null;
                }
            }
            return new object[0];
        }

        /// <summary>Users an identity names: a DN or canonical name, else name, alias, address or GUID (wildcards allowed).</summary>
        static List<User> Find(string identity)
        {
            string canonical = Canonical(identity);
            if (canonical != null)
                return users.Where(u => Eq(u.Canonical, canonical)).ToList();
            return users.Where(u => Like(identity, u.Name) || Like(identity, u.Alias) || Eq(identity, u.Smtp) || Eq(identity, u.Guid.ToString())).ToList();
        }

        string UniqueAlias(string name)
        {
            string alias = Regex.Replace(name ?? string.Empty, "[^A-Za-z0-9._-]", string.Empty).Trim('.');
            if (alias.Length == 0)
                alias = "mailbox";
            string candidate = alias;
            for (int n = 1; users.Any(u => Eq(u.Alias, candidate)); n++)
                candidate = alias + n;
            return candidate;
        }

        #endregion

        #region names

        /// <summary>Splits at separators not escaped with a backslash.</summary>
        static List<string> Split(string text, char separator)
        {
            var parts = new List<string>();
            int start = 0;
            for (int i = 0; i < text.Length; i++)
            {
                if (text[i] == '\\')
                    i++;
                else if (text[i] == separator)
                {
                    parts.Add(text.Substring(start, i - start));
                    start = i + 1;
                }
            }
            parts.Add(text.Substring(start));
            return parts;
        }

        static string Unescape(string part) { return Regex.Replace(part, @"\\(.)", "$1"); }

        /// <summary>
        /// "domain.tld/OU/Name" from a DN or canonical name, with "/" in names written "\/"; null for
        /// other identities. WelleNix writes the "/" of a user name as "\`/", which is read as "\/".
        /// </summary>
        static string Canonical(string identity)
        {
            if (string.IsNullOrWhiteSpace(identity))
                return null;
            identity = identity.Trim();
            if (Regex.IsMatch(identity, @"^(CN|OU|DC)\s*=", RegexOptions.IgnoreCase))
            {
                var rdns = Split(identity, ',').Select(r => r.Trim()).ToList();
                if (rdns.Any(r => r.IndexOf('=') < 0))
                    return null;
                Func<string, string> value = r => Unescape(r.Substring(r.IndexOf('=') + 1).Trim()).Replace("/", "\\/");
                var domain = rdns.Where(r => r.StartsWith("DC=", StringComparison.OrdinalIgnoreCase)).Select(value);
                var path = rdns.Where(r => !r.StartsWith("DC=", StringComparison.OrdinalIgnoreCase)).Select(value).Reverse();
                return string.Join(".", domain) + "/" + string.Join("/", path);
            }
            identity = identity.Replace("\\`/", "\\/").TrimEnd('/');
            return Split(identity, '/').Count > 1 ? identity : null;
        }

        /// <summary>The DN of a canonical name: containers are OUs, except the built-in Users and Computers.</summary>
        static string CanonicalToDn(string canonical)
        {
            var parts = Split(canonical, '/');
            Func<string, string> escape = p => Regex.Replace(Unescape(p), "([,+\"\\\\<>;=])", "\\$1");
            var rdns = new List<string>();
            for (int i = parts.Count - 1; i > 0; i--)
            {
                bool container = i == 1 && i < parts.Count - 1 && (Eq(parts[i], "Users") || Eq(parts[i], "Computers"));
                rdns.Add((i == parts.Count - 1 || container ? "CN=" : "OU=") + escape(parts[i]));
            }
            rdns.AddRange(parts[0].Split('.').Select(d => "DC=" + d));
            return string.Join(",", rdns);
        }

        #endregion
    }
}
