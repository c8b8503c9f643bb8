// Stand-in for the .NET Framework's System.DirectoryServices assembly (namespaces
// System.DirectoryServices and System.DirectoryServices.ActiveDirectory), for running the tool
// under Mono on Linux. Mono's own assembly can't serve the program: its DirectoryEntry takes the DN
// of a serverless path ("LDAP://CN=...") as a host name, every ActiveDirectory member throws
// NotImplementedException, Invoke("SetPassword") throws, and CommitChanges writes int values as
// strings. This one has only the types and members that Lib and GUILibrary use and does the work
// over plain LDAP with Mono's Novell.Directory.Ldap client.
//
// A serverless path, and a path whose server is the domain's DNS name or the domain controller's
// host name, goes to the server named in the program's App.config (appSettings):
//   System.DirectoryServices.DefaultLdapHost   (default "localhost")
//   System.DirectoryServices.DefaultLdapPort   (default 389)
//   System.DirectoryServices.GlobalCatalogPort (default 3268, for GC:// paths)
//   System.DirectoryServices.BindUser / BindPassword (simple bind; anonymous when empty)
// Values are typed from the server's schema as ADSI types them: Integer -> int, Large Integer ->
// long (ADSI gives an IADsLargeInteger there), Boolean -> bool, octet string / SID / security
// descriptor -> byte[], time -> DateTime, everything else -> string.
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Configuration;
using System.Globalization;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using Novell.Directory.Ldap;

namespace System.DirectoryServices
{
    public enum SearchScope { Base = 0, OneLevel = 1, Subtree = 2 }

    public enum SortDirection { Ascending = 0, Descending = 1 }

    public class SortOption
    {
        public string PropertyName { get; set; }
        public SortDirection Direction { get; set; }
    }

    /// <summary>An LDAP error, as ADSI reports it through COM.</summary>
    public class DirectoryServicesCOMException : COMException
    {
        internal DirectoryServicesCOMException(LdapException e)
            : base(e.LdapErrorMessage != null && e.LdapErrorMessage.Length > 0 ? e.Message + ": " + e.LdapErrorMessage : e.Message,
                   unchecked((int)0x80072000) | (e.ResultCode & 0xFFF))
        {
            // ExtendedError holds the LDAP result code here, where .NET gives the Win32 error code
            // reported by ADSI.
            ExtendedError = e.ResultCode;
            ExtendedErrorMessage = e.LdapErrorMessage;
        }

        public int ExtendedError { get; }
        public string ExtendedErrorMessage { get; }
    }

    /// <summary>A parsed ADsPath: LDAP://[server[:port]/]DN, LDAP://RootDSE, LDAP://&lt;SID=..&gt;, GC://[server][/DN].</summary>
    internal sealed class AdsPath
    {
        public string Scheme = "LDAP";
        public string Server;   // as written in the path; null when serverless
        public string Dn;       // null: the server's default naming context
        public bool RootDse;

        public static AdsPath Parse(string path)
        {
            var p = new AdsPath();
            if (string.IsNullOrEmpty(path))
                return p;
            int i = path.IndexOf("://", StringComparison.Ordinal);
            if (i < 0)
                throw new COMException("Unknown error (0x80005000): " + path, unchecked((int)0x80005000));
            p.Scheme = path.Substring(0, i).ToUpperInvariant();
            if (p.Scheme != "LDAP" && p.Scheme != "GC")
                throw new COMException("Unknown error (0x80005000): " + path, unchecked((int)0x80005000));
            string rest = path.Substring(i + 3);
            int slash = rest.IndexOf('/');
            if (!rest.StartsWith("<") && slash > 0 && rest.IndexOf('=', 0, slash) < 0)
            {
                p.Server = rest.Substring(0, slash);
                rest = rest.Substring(slash + 1);
            }
            else if (rest.Length > 0 && !rest.StartsWith("<") && rest.IndexOf('=') < 0
                     && !rest.Equals("RootDSE", StringComparison.OrdinalIgnoreCase))
            {
                p.Server = rest;
                rest = "";
            }
            if (rest.Equals("RootDSE", StringComparison.OrdinalIgnoreCase))
                p.RootDse = true;
            else if (rest.Length > 0)
                p.Dn = rest;
            else if (p.Scheme == "GC")
                p.Dn = "";   // the whole forest
            return p;
        }

        public string Make(string dn) => Scheme + "://" + (Server != null ? Server + "/" : "") + dn;

        public LdapServer Connection => LdapServer.For(Server, Scheme == "GC");
    }

    /// <summary>One LDAP connection to one server and port, bound with the configured account.</summary>
    internal sealed class LdapServer
    {
        const string Prefix = "System.DirectoryServices.";
        static readonly Dictionary<string, LdapServer> servers = new Dictionary<string, LdapServer>(StringComparer.OrdinalIgnoreCase);

        readonly string host;
        readonly int port;
        readonly object gate = new object();
        LdapConnection conn;
        Dictionary<string, string[]> rootDse;
        Dictionary<string, KeyValuePair<string, int>> syntaxes;   // lDAPDisplayName -> (attributeSyntax, oMSyntax)

        LdapServer(string host, int port) { this.host = host; this.port = port; }

        static string Setting(string key, string fallback)
        {
            string v = ConfigurationManager.AppSettings[Prefix + key];
            return string.IsNullOrEmpty(v) ? fallback : v;
        }

        static LdapServer Get(string host, int port)
        {
            lock (servers)
            {
                string key = host + ":" + port;
                if (!servers.TryGetValue(key, out LdapServer s))
                    servers[key] = s = new LdapServer(host, port);
                return s;
            }
        }

        public static LdapServer Default => Get(Setting("DefaultLdapHost", "localhost"), int.Parse(Setting("DefaultLdapPort", "389")));

        /// <summary>The server for a path's server part: serverless, the domain or the DC's name go to the configured host.</summary>
        public static LdapServer For(string server, bool globalCatalog)
        {
            string host = server;
            int port = -1;
            if (host != null && host.LastIndexOf(':') > 0 && int.TryParse(host.Substring(host.LastIndexOf(':') + 1), out int p))
            {
                port = p;
                host = host.Substring(0, host.LastIndexOf(':'));
            }
            var def = Default;
            if (host == null || host.Equals(def.host, StringComparison.OrdinalIgnoreCase)
                || host.Equals(DnToDns(def.RootDse("defaultNamingContext")), StringComparison.OrdinalIgnoreCase)
                || host.Equals(DnToDns(def.RootDse("rootDomainNamingContext")), StringComparison.OrdinalIgnoreCase)
                || host.Equals(def.RootDse("dnsHostName"), StringComparison.OrdinalIgnoreCase))
                host = def.host;
            if (port < 0)
                port = globalCatalog ? int.Parse(Setting("GlobalCatalogPort", "3268")) : host == def.host ? def.port : 389;
            return Get(host, port);
        }

        public static string DnToDns(string dn) =>
            dn == null ? null : string.Join(".", SplitDn(dn).Where(r => r.StartsWith("DC=", StringComparison.OrdinalIgnoreCase)).Select(r => r.Substring(3)));

        /// <summary>The RDNs of a DN, split at unescaped commas.</summary>
        public static List<string> SplitDn(string dn)
        {
            var parts = new List<string>();
            int start = 0;
            for (int i = 0; i < dn.Length; i++)
            {
                if (dn[i] == '\\') { i++; continue; }
                if (dn[i] == ',') { parts.Add(dn.Substring(start, i - start).Trim()); start = i + 1; }
            }
            if (dn.Length > 0)
                parts.Add(dn.Substring(start).Trim());
            return parts;
        }

        /// <summary>Runs an operation on the connection (opened and bound on first use, reopened once when lost).</summary>
        public T Use<T>(Func<LdapConnection, T> op)
        {
            lock (gate)
            {
                for (int attempt = 0; ; attempt++)
                {
                    try
                    {
                        if (conn == null || !conn.Connected)
                        {
                            conn = null;
                            var c = new LdapConnection();
                            c.Connect(host, port);
                            c.Bind(3, Setting("BindUser", ""), Setting("BindPassword", ""));
                            conn = c;
                        }
                        return op(conn);
                    }
                    catch (LdapException e) when (attempt == 0 && (e.ResultCode == LdapException.CONNECT_ERROR || e.ResultCode == LdapException.SERVER_DOWN))
                    {
                        try { conn?.Disconnect(); } catch (LdapException) { }
                        conn = null;
                    }
                    catch (LdapException e)
                    {
                        throw new DirectoryServicesCOMException(e);
                    }
                }
            }
        }

        public void Use(Action<LdapConnection> op) => Use<object>(c => { op(c); return null; });

        public string RootDse(string name)
        {
            if (rootDse == null)
            {
                var e = Search("", SearchScope.Base, "(objectClass=*)", null, 0, 0).First();
                rootDse = e.getAttributeSet().Cast<LdapAttribute>()
                    .ToDictionary(a => a.Name, a => a.StringValueArray, StringComparer.OrdinalIgnoreCase);
            }
            return rootDse.TryGetValue(name, out string[] v) && v.Length > 0 ? v[0] : null;
        }

        /// <summary>Entries found; pageSize &gt; 0 pages with the paged-results control, sizeLimit &gt; 0 stops there.</summary>
        public List<LdapEntry> Search(string baseDn, SearchScope scope, string filter, string[] attrs, int pageSize, int sizeLimit)
        {
            return Use(c =>
            {
                var found = new List<LdapEntry>();
                byte[] cookie = new byte[0];
                do
                {
                    // Referrals are never followed, and a referral met while reading results is
                    // skipped. .NET's DirectorySearcher chases external referrals by default.
                    var cons = new LdapSearchConstraints { MaxResults = 0, ReferralFollowing = false };
                    if (pageSize > 0)
                        cons.setControls(new LdapControl("1.2.840.113556.1.4.319", false, Signed(PagedRequest(pageSize, cookie))));
                    var res = c.Search(baseDn, (int)scope, filter, attrs, false, cons);
                    while (res.hasMore())
                    {
                        LdapEntry e;
                        try { e = res.next(); }
                        catch (LdapReferralException) { continue; }
                        found.Add(e);
                        if (sizeLimit > 0 && found.Count >= sizeLimit)
                        {
                            if (res.hasMore()) c.Abandon(res);
                            return found;
                        }
                    }
                    cookie = null;
                    if (pageSize > 0 && res.ResponseControls != null)
                        foreach (var rc in res.ResponseControls)
                            if (rc.ID == "1.2.840.113556.1.4.319")
                                cookie = PagedCookie(Unsigned(rc.getValue()));
                } while (cookie != null && cookie.Length > 0);
                return found;
            });
        }

        // BER of the paged-results control value: SEQUENCE { INTEGER size, OCTET STRING cookie }
        static byte[] PagedRequest(int size, byte[] cookie)
        {
            var n = new List<byte>();
            for (long v = size; ; v >>= 8) { n.Insert(0, (byte)v); if (v < 0x80 && v > -0x81) break; }
            var body = new List<byte> { 0x02 }; body.AddRange(BerLength(n.Count)); body.AddRange(n);
            body.Add(0x04); body.AddRange(BerLength(cookie.Length)); body.AddRange(cookie);
            var seq = new List<byte> { 0x30 }; seq.AddRange(BerLength(body.Count)); seq.AddRange(body);
            return seq.ToArray();
        }

        static byte[] BerLength(int n) =>
            n < 0x80 ? new[] { (byte)n } : n < 0x100 ? new byte[] { 0x81, (byte)n } : new byte[] { 0x82, (byte)(n >> 8), (byte)n };

        static byte[] PagedCookie(byte[] v)
        {
            int i = 1;
            ReadLength(v, ref i);                          // SEQUENCE
            i++; int skip = ReadLength(v, ref i); i += skip;   // INTEGER (estimated size)
            i++; int len = ReadLength(v, ref i);               // OCTET STRING
            return v.Skip(i).Take(len).ToArray();
        }

        static int ReadLength(byte[] v, ref int i)
        {
            int b = v[i++];
            if (b < 0x80) return b;
            int n = 0;
            for (int k = 0; k < (b & 0x7F); k++) n = (n << 8) | v[i++];
            return n;
        }

        public static sbyte[] Signed(byte[] b) { var s = new sbyte[b.Length]; Buffer.BlockCopy(b, 0, s, 0, b.Length); return s; }

        public static byte[] Unsigned(sbyte[] s) { var b = new byte[s.Length]; Buffer.BlockCopy(s, 0, b, 0, s.Length); return b; }

        /// <summary>attributeSyntax and oMSyntax of an attribute, from the server's schema (read once).</summary>
        public KeyValuePair<string, int> SyntaxOf(string attr)
        {
            if (syntaxes == null)
            {
                var map = new Dictionary<string, KeyValuePair<string, int>>(StringComparer.OrdinalIgnoreCase);
                foreach (var e in Search(RootDse("schemaNamingContext"), SearchScope.OneLevel,
                             "(objectClass=attributeSchema)", new[] { "lDAPDisplayName", "attributeSyntax", "oMSyntax" }, 1000, 0))
                {
                    string name = e.getAttribute("lDAPDisplayName")?.StringValue;
                    if (name != null)
                        map[name] = new KeyValuePair<string, int>(e.getAttribute("attributeSyntax")?.StringValue,
                            int.TryParse(e.getAttribute("oMSyntax")?.StringValue, out int om) ? om : 0);
                }
                syntaxes = map;
            }
            return syntaxes.TryGetValue(attr, out var s) ? s : new KeyValuePair<string, int>(null, 0);
        }

        /// <summary>The values of an attribute as read, typed by the schema.</summary>
        public object[] FromWire(LdapAttribute a)
        {
            string syntax = SyntaxOf(LdapAttribute.getBaseName(a.Name)).Key;
            switch (syntax)
            {
                case "2.5.5.9": return a.StringValueArray.Select(v => (object)int.Parse(v, CultureInfo.InvariantCulture)).ToArray();
                case "2.5.5.16": return a.StringValueArray.Select(v => (object)long.Parse(v, CultureInfo.InvariantCulture)).ToArray();
                case "2.5.5.8": return a.StringValueArray.Select(v => (object)(v == "TRUE")).ToArray();
                case "2.5.5.10":
                case "2.5.5.15":
                case "2.5.5.17": return a.ByteValueArray.Select(v => (object)Unsigned(v)).ToArray();
                case "2.5.5.11":
                    return a.StringValueArray.Select(v => (object)DateTime.ParseExact(v,
                        new[] { "yyyyMMddHHmmss.0Z", "yyyyMMddHHmmss.fZ", "yyyyMMddHHmmssZ", "yyMMddHHmmssZ" },
                        CultureInfo.InvariantCulture, DateTimeStyles.AdjustToUniversal | DateTimeStyles.AssumeUniversal)).ToArray();
                default: return a.StringValueArray.Cast<object>().ToArray();
            }
        }

        /// <summary>An attribute to write, each value as LDAP wants it for the attribute's syntax.</summary>
        public LdapAttribute ToWire(string name, IEnumerable values)
        {
            var syntax = SyntaxOf(name);
            var attr = new LdapAttribute(name);
            foreach (object v in values)
            {
                object w = ToWire(syntax, v);
                if (w is byte[] b) attr.addValue(Signed(b));
                else attr.addValue((string)w);
            }
            return attr;
        }

        static object ToWire(KeyValuePair<string, int> syntax, object v)
        {
            switch (v)
            {
                case null: return "";
                case byte[] b: return b;
                case string s: return s;
                case bool b: return b ? "TRUE" : "FALSE";
                case Guid g: return g.ToByteArray();
                case DateTime d:
                    return d.ToUniversalTime().ToString(syntax.Value == 23 ? "yyMMddHHmmss'Z'" : "yyyyMMddHHmmss'.0Z'", CultureInfo.InvariantCulture);
                case Enum _:
                case sbyte _: case byte _: case short _: case ushort _: case int _: case uint _: case long _: case ulong _:
                    long n = Convert.ToInt64(v, CultureInfo.InvariantCulture);
                    if (syntax.Key == "2.5.5.9" && n > int.MaxValue && n <= uint.MaxValue)
                        n -= 1L << 32;   // flag values such as groupType 0x80000002 are signed 32-bit in the directory
                    return n.ToString(CultureInfo.InvariantCulture);
            }
            var high = v.GetType().GetProperty("HighPart");   // an IADsLargeInteger
            var low = v.GetType().GetProperty("LowPart");
            if (high != null && low != null)
                return (((long)Convert.ToInt32(high.GetValue(v)) << 32) | (uint)Convert.ToInt32(low.GetValue(v))).ToString(CultureInfo.InvariantCulture);
            return Convert.ToString(v, CultureInfo.InvariantCulture);
        }
    }

    public class DirectoryEntry : Component
    {
        string path = "";
        AdsPath where;
        string dn;                 // known DN (new entries, or resolved)
        string newClass;           // set while the entry is new and not yet committed
        string knownClass;
        bool deleted;
        PropertyCollection properties;

        public DirectoryEntry() { }

        public DirectoryEntry(string path) { Path = path; }

        internal DirectoryEntry(string path, string dn, string schemaClass, bool isNew) : this(path)
        {
            this.dn = dn;
            if (isNew) newClass = schemaClass; else knownClass = schemaClass;
        }

        public string Path
        {
            get => path;
            set { path = value ?? ""; where = null; dn = null; properties = null; }
        }

        internal AdsPath Where => where ?? (where = AdsPath.Parse(path));

        internal LdapServer Server => Where.Connection;

        internal bool IsNew => newClass != null;

        /// <summary>The DN as used in operations: also &lt;SID=...&gt; / &lt;GUID=...&gt; forms, "" for RootDSE.</summary>
        internal string Dn
        {
            get
            {
                if (dn != null) return dn;
                if (Where.RootDse) return "";
                return Where.Dn ?? (dn = Server.RootDse("defaultNamingContext"));
            }
        }

        /// <summary>The real DN (reads distinguishedName for a &lt;SID=...&gt; path).</summary>
        internal string RealDn => Dn.StartsWith("<") ? (dn = (string)Properties["distinguishedName"].Value) : Dn;

        public string Name => Where.RootDse ? "RootDSE" : LdapServer.SplitDn(RealDn).FirstOrDefault() ?? "";

        public string SchemaClassName
        {
            get
            {
                if (newClass != null) return newClass;
                if (knownClass == null)
                {
                    var oc = Properties["objectClass"];
                    knownClass = oc.Count > 0 ? oc[oc.Count - 1].ToString() : "";
                }
                return knownClass;
            }
        }

        public DirectoryEntry Parent
        {
            get
            {
                var rdns = LdapServer.SplitDn(RealDn);
                return new DirectoryEntry(Where.Make(string.Join(",", rdns.Skip(1))));
            }
        }

        public PropertyCollection Properties => properties ?? (properties = new PropertyCollection(this));

        public DirectoryEntries Children => new DirectoryEntries(this);

        /// <summary>Writes the pending changes: an add for a new entry, else one modify.</summary>
        public void CommitChanges()
        {
            if (deleted || Where.RootDse) return;
            if (IsNew)
            {
                var set = new LdapAttributeSet();
                set.Add(new LdapAttribute("objectClass", newClass));
                foreach (var p in Properties.Loaded.Where(p => p.Count > 0 && !p.PropertyName.Equals("objectClass", StringComparison.OrdinalIgnoreCase)))
                    set.Add(Server.ToWire(p.PropertyName, p));
                Server.Use(c => c.Add(new LdapEntry(Dn, set)));
                newClass = null;   // the class is read back from the server (as the schema spells it)
            }
            else
            {
                if (properties == null) return;
                var mods = properties.Loaded.SelectMany(p => p.Modifications(Server)).ToArray();
                if (mods.Length == 0) return;
                Server.Use(c => c.Modify(Dn, mods));
            }
            properties = null;   // read anew from the server on next use
        }

        /// <summary>Deletes the entry with everything below it (tree-delete control).</summary>
        public void DeleteTree()
        {
            var cons = new LdapConstraints();
            cons.setControls(new LdapControl("1.2.840.113556.1.4.805", true, null));
            Server.Use(c => c.Delete(Dn, cons));
            deleted = true;
            properties = null;
        }

        internal void Delete()
        {
            Server.Use(c => c.Delete(Dn));
            deleted = true;
        }

        /// <summary>Calls an ADSI method; only SetPassword (writes unicodePwd at once) exists here.</summary>
        public object Invoke(string methodName, params object[] args)
        {
            // Any other method name, such as ChangePassword, throws NotSupportedException here. In
            // .NET the name is passed through to the ADSI object.
            if (!"SetPassword".Equals(methodName, StringComparison.OrdinalIgnoreCase) || args == null || args.Length != 1)
                throw new NotSupportedException("DirectoryEntry.Invoke: only SetPassword(password) is supported here");
            byte[] pwd = Encoding.Unicode.GetBytes("\"" + args[0] + "\"");
            var mod = new LdapModification(LdapModification.REPLACE, new LdapAttribute("unicodePwd", LdapServer.Signed(pwd)));
            Server.Use(c => c.Modify(Dn, mod));
            return null;
        }

        /// <summary>Drops the property cache, pending changes included.</summary>
        public void Close() => properties = null;

        protected override void Dispose(bool disposing)
        {
            properties = null;
            base.Dispose(disposing);
        }

        /// <summary>The attributes of the entry, read from the server (null: all of them).</summary>
        internal LdapEntry Read(string[] attrs)
        {
            var found = Server.Search(Dn, SearchScope.Base, "(objectClass=*)", attrs, 0, 0);
            if (found.Count == 0)
                throw new DirectoryServicesCOMException(new LdapException("No Such Object", LdapException.NO_SUCH_OBJECT, "no such object: " + Dn));
            return found[0];
        }
    }

    public class DirectoryEntries : IEnumerable
    {
        readonly DirectoryEntry parent;

        internal DirectoryEntries(DirectoryEntry parent) { this.parent = parent; }

        /// <summary>A new child entry, written to the directory by its CommitChanges.</summary>
        public DirectoryEntry Add(string name, string schemaClassName)
        {
            string dn = name + "," + parent.RealDn;
            return new DirectoryEntry(parent.Where.Make(dn), dn, schemaClassName, true);
        }

        /// <summary>Deletes the child at once.</summary>
        public void Remove(DirectoryEntry entry) => entry.Delete();

        public IEnumerator GetEnumerator()
        {
            var where = parent.Where;
            return parent.Server.Search(parent.Dn, SearchScope.OneLevel, "(objectClass=*)", new[] { "objectClass" }, 500, 0)
                .Select(e =>
                {
                    var oc = e.getAttribute("objectClass")?.StringValueArray;
                    return new DirectoryEntry(where.Make(e.DN), e.DN, oc != null && oc.Length > 0 ? oc[oc.Length - 1] : null, false);
                })
                .ToList().GetEnumerator();
        }
    }

    /// <summary>The property cache of an entry: all attributes are read on first use, like ADSI's GetInfo.</summary>
    public class PropertyCollection : IEnumerable
    {
        readonly DirectoryEntry entry;
        readonly Dictionary<string, PropertyValueCollection> values = new Dictionary<string, PropertyValueCollection>(StringComparer.OrdinalIgnoreCase);
        bool loaded;

        internal PropertyCollection(DirectoryEntry entry) { this.entry = entry; }

        internal IEnumerable<PropertyValueCollection> Loaded => values.Values;

        void Load()
        {
            if (loaded || entry.IsNew) return;
            foreach (LdapAttribute a in entry.Read(null).getAttributeSet())
                values[a.Name] = new PropertyValueCollection(a.Name, entry.Server.FromWire(a));
            loaded = true;
        }

        public PropertyValueCollection this[string propertyName]
        {
            get
            {
                Load();
                if (!values.TryGetValue(propertyName, out PropertyValueCollection v))
                {
                    object[] read = new object[0];
                    // Because a name missing from the cache is read from the server here,
                    // constructed attributes such as tokenGroups come back on first access. .NET
                    // needs a RefreshCache call naming them first.
                    if (!entry.IsNew)
                    {   // an operational or constructed attribute is returned only when asked for by name
                        var a = entry.Read(new[] { propertyName }).getAttribute(propertyName);
                        if (a != null) read = entry.Server.FromWire(a);
                    }
                    values[propertyName] = v = new PropertyValueCollection(propertyName, read);
                }
                return v;
            }
        }

        public bool Contains(string propertyName) => this[propertyName].Count > 0;

        public int Count { get { Load(); return values.Values.Count(v => v.Count > 0); } }

        public ICollection PropertyNames { get { Load(); return values.Values.Where(v => v.Count > 0).Select(v => v.PropertyName).ToList(); } }

        public IEnumerator GetEnumerator() { Load(); return values.Values.Where(v => v.Count > 0).ToList().GetEnumerator(); }
    }

    /// <summary>The values of one property; changes are kept until CommitChanges.</summary>
    public class PropertyValueCollection : IEnumerable
    {
        readonly List<object> list;
        readonly List<object> added = new List<object>();
        readonly List<object> removed = new List<object>();
        bool replaced;

        internal PropertyValueCollection(string name, object[] values)
        {
            PropertyName = name;
            list = new List<object>(values);
        }

        public string PropertyName { get; }

        public int Count => list.Count;

        /// <summary>null for no value, the value for one, object[] for several.</summary>
        public object Value
        {
            get => list.Count == 0 ? null : list.Count == 1 ? list[0] : list.ToArray();
            set
            {
                list.Clear();
                if (value is Array a && !(value is byte[]))
                    list.AddRange(a.Cast<object>());
                else if (value != null)
                    list.Add(value);
                replaced = true;
            }
        }

        public object this[int index]
        {
            get => list[index];
            set { list[index] = value; replaced = true; }
        }

        public int Add(object value)
        {
            list.Add(value);
            if (!replaced) added.Add(value);
            return list.Count - 1;
        }

        public void AddRange(object[] value)
        {
            foreach (object v in value) Add(v);
        }

        public void Remove(object value)
        {
            int i = IndexOf(value);
            if (i < 0) return;
            object v = list[i];
            list.RemoveAt(i);
            if (replaced) return;
            int j = added.FindIndex(a => Same(a, v));
            if (j >= 0) added.RemoveAt(j); else removed.Add(v);
        }

        public void Clear()
        {
            list.Clear();
            replaced = true;
        }

        public bool Contains(object value) => IndexOf(value) >= 0;

        public int IndexOf(object value) => list.FindIndex(v => Same(v, value));

        static bool Same(object a, object b) =>
            a is byte[] x && b is byte[] y ? x.SequenceEqual(y) : Equals(a, b);

        public IEnumerator GetEnumerator() => list.GetEnumerator();

        internal IEnumerable<LdapModification> Modifications(LdapServer server)
        {
            if (replaced)
                yield return new LdapModification(LdapModification.REPLACE, server.ToWire(PropertyName, list));
            else
            {
                if (removed.Count > 0)
                    yield return new LdapModification(LdapModification.DELETE, server.ToWire(PropertyName, removed));
                if (added.Count > 0)
                    yield return new LdapModification(LdapModification.ADD, server.ToWire(PropertyName, added));
            }
        }
    }
}
