// Part of the System.DirectoryServices stand-in (see DirectoryServices.cs): the
// System.DirectoryServices.ActiveDirectory classes, answered from the configured server: the domain
// and forest from RootDSE and the partitions container, the global catalog and site from the sites
// container, the schema from the schema naming context.
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Novell.Directory.Ldap;

namespace System.DirectoryServices.ActiveDirectory
{
    public enum DirectoryContextType { Domain = 0, Forest = 1, DirectoryServer = 2, ConfigurationSet = 3, ApplicationPartition = 4 }

    [Flags]
    public enum LocatorOptions : long
    {
        ForceRediscovery = 0x1,
        KdcRequired = 0x400,
        TimeServerRequired = 0x800,
        WriteableRequired = 0x1000,
        AvoidSelf = 0x4000
    }

    public enum ActiveDirectorySyntax
    {
        CaseExactString, CaseIgnoreString, NumericString, DirectoryString, OctetString, SecurityDescriptor,
        Int, Int64, Bool, Oid, GeneralizedTime, UtcTime, DN, DNWithBinary, DNWithString, Enumeration,
        IA5String, PrintableString, Sid, AccessPointDN, ORName, PresentationAddress, ReplicaLink
    }

    public class ActiveDirectoryObjectNotFoundException : Exception
    {
        public ActiveDirectoryObjectNotFoundException(string message, Type type, string name) : base(message)
        {
            Type = type;
            Name = name;
        }

        public Type Type { get; }
        public string Name { get; }
    }

    /// <summary>Names the target; every context here ends at the configured server.</summary>
    public class DirectoryContext
    {
        public DirectoryContext(DirectoryContextType contextType) { ContextType = contextType; }

        public DirectoryContext(DirectoryContextType contextType, string name) : this(contextType) { Name = name; }

        public DirectoryContextType ContextType { get; }
        public string Name { get; }
    }

    internal static class Dc
    {
        public static LdapServer Server => LdapServer.Default;

        public static string Config => Server.RootDse("configurationNamingContext");

        public static string Value(LdapEntry e, string name) => e.getAttribute(name)?.StringValue;

        public static string[] Values(LdapEntry e, string name) => e.getAttribute(name)?.StringValueArray ?? new string[0];

        /// <summary>The value of an RDN, e.g. "Default-First-Site-Name" from "CN=Default-First-Site-Name".</summary>
        public static string RdnValue(string rdn) => rdn.Substring(rdn.IndexOf('=') + 1);
    }

    public class Domain
    {
        readonly string dn;

        internal Domain(string dn)
        {
            this.dn = dn;
            Name = LdapServer.DnToDns(dn);
        }

        public string Name { get; }

        public Forest Forest => Forest.GetCurrentForest();

        /// <summary>
        /// Always the defaultNamingContext of the configured server here, whereas .NET answers the
        /// domain of the current user's security context.
        /// </summary>
        public static Domain GetCurrentDomain() => new Domain(Dc.Server.RootDse("defaultNamingContext"));

        /// <summary>
        /// Same as GetCurrentDomain in this stub, whereas .NET returns the domain the local
        /// computer is joined to and throws ActiveDirectoryObjectNotFoundException when it is not
        /// joined to one.
        /// </summary>
        public static Domain GetComputerDomain() => GetCurrentDomain();

        /// <summary>The domain object, reached through the domain's DNS name.</summary>
        public DirectoryEntry GetDirectoryEntry() => new DirectoryEntry("LDAP://" + Name + "/" + dn);

        public override string ToString() => Name;
    }

    public class DomainCollection : ReadOnlyCollectionBase
    {
        internal DomainCollection(IEnumerable<Domain> domains) { InnerList.AddRange(domains.ToList()); }

        public Domain this[int index] => (Domain)InnerList[index];
    }

    public class Forest
    {
        internal Forest(string rootDn) { RootDomain = new Domain(rootDn); }

        public string Name => RootDomain.Name;

        public Domain RootDomain { get; }

        /// <summary>The domains of the forest: crossRefs with the NTDS-domain flag in the partitions container.</summary>
        public DomainCollection Domains =>
            new DomainCollection(Dc.Server.Search("CN=Partitions," + Dc.Config, SearchScope.OneLevel, "(objectClass=crossRef)",
                    new[] { "nCName", "systemFlags" }, 0, 0)
                .Where(e => ((int.TryParse(Dc.Value(e, "systemFlags"), out int f) ? f : 0) & 2) != 0)
                .Select(e => new Domain(Dc.Value(e, "nCName"))));

        public static Forest GetCurrentForest() => new Forest(Dc.Server.RootDse("rootDomainNamingContext"));

        /// <summary>
        /// The context is ignored and the current forest is always returned, whereas .NET returns
        /// the forest that the context names.
        /// </summary>
        public static Forest GetForest(DirectoryContext context) => GetCurrentForest();

        public override string ToString() => Name;
    }

    public class ActiveDirectorySite
    {
        internal ActiveDirectorySite(string name) { Name = name; }

        public string Name { get; }

        /// <summary>The site of the domain controller that the configured server is (from RootDSE serverName).</summary>
        public static ActiveDirectorySite GetComputerSite()
        {
            // In .NET, GetComputerSite gives the site of the local computer, not that of the
            // server the stub talks to.
            var rdns = LdapServer.SplitDn(Dc.Server.RootDse("serverName"));   // CN=<dc>,CN=Servers,CN=<site>,CN=Sites,...
            return new ActiveDirectorySite(Dc.RdnValue(rdns[2]));
        }

        public override string ToString() => Name;
    }

    public class GlobalCatalog
    {
        internal GlobalCatalog(string name, string siteName)
        {
            Name = name;
            SiteName = siteName;
        }

        public string Name { get; }
        public string SiteName { get; }

        /// <summary>
        /// Every FindOne overload ignores the context and the LocatorOptions and only walks the
        /// configured server's sites container, whereas .NET uses the domain controller locator
        /// with these options for the domain or forest the context names.
        /// </summary>
        public static GlobalCatalog FindOne(DirectoryContext context) => Find(null);

        public static GlobalCatalog FindOne(DirectoryContext context, string siteName) => Find(siteName);

        public static GlobalCatalog FindOne(DirectoryContext context, LocatorOptions flag) => Find(null);

        public static GlobalCatalog FindOne(DirectoryContext context, string siteName, LocatorOptions flag) => Find(siteName);

        /// <summary>A domain controller whose NTDS Settings carry the IS_GC option, in the given site if any.</summary>
        static GlobalCatalog Find(string siteName)
        {
            foreach (var ntds in Dc.Server.Search("CN=Sites," + Dc.Config, SearchScope.Subtree, "(objectClass=nTDSDSA)", new[] { "options" }, 0, 0))
            {
                if (((int.TryParse(Dc.Value(ntds, "options"), out int o) ? o : 0) & 1) == 0) continue;
                var rdns = LdapServer.SplitDn(ntds.DN);                // CN=NTDS Settings,CN=<dc>,CN=Servers,CN=<site>,...
                string site = Dc.RdnValue(rdns[3]);
                if (siteName != null && !site.Equals(siteName, StringComparison.OrdinalIgnoreCase)) continue;
                var server = Dc.Server.Search(string.Join(",", rdns.Skip(1)), SearchScope.Base, "(objectClass=*)", new[] { "dNSHostName" }, 0, 0);
                string host = server.Select(s => Dc.Value(s, "dNSHostName")).FirstOrDefault();
                if (host != null) return new GlobalCatalog(host, site);
            }
            throw new ActiveDirectoryObjectNotFoundException("No global catalog found" + (siteName != null ? " in site " + siteName : ""), typeof(GlobalCatalog), siteName);
        }

        /// <summary>A searcher over the whole forest (GC:// port of that server).</summary>
        public DirectorySearcher GetDirectorySearcher() => new DirectorySearcher(new DirectoryEntry("GC://" + Name));

        public override string ToString() => Name;
    }

    public class ActiveDirectorySchema
    {
        static readonly string[] PropertyAttrs =
            { "lDAPDisplayName", "cn", "attributeID", "attributeSyntax", "oMSyntax", "oMObjectClass", "isSingleValued", "rangeLower", "rangeUpper" };
        static readonly string[] ClassAttrs =
            { "lDAPDisplayName", "subClassOf", "auxiliaryClass", "systemAuxiliaryClass", "mustContain", "systemMustContain", "mayContain", "systemMayContain" };

        readonly string schemaDn;
        Dictionary<string, ActiveDirectorySchemaProperty> allProperties;
        Dictionary<string, LdapEntry> allClasses;

        ActiveDirectorySchema(string schemaDn) { this.schemaDn = schemaDn; }

        public static ActiveDirectorySchema GetCurrentSchema() => new ActiveDirectorySchema(Dc.Server.RootDse("schemaNamingContext"));

        List<LdapEntry> Search(string filter, string[] attrs) => Dc.Server.Search(schemaDn, SearchScope.OneLevel, filter, attrs, 1000, 0);

        static string Escape(string s) => s.Replace("\\", "\\5c").Replace("*", "\\2a").Replace("(", "\\28").Replace(")", "\\29");

        public ActiveDirectorySchemaProperty FindProperty(string ldapDisplayName)
        {
            var e = Search("(&(objectClass=attributeSchema)(lDAPDisplayName=" + Escape(ldapDisplayName) + "))", PropertyAttrs).FirstOrDefault();
            if (e == null)
                throw new ActiveDirectoryObjectNotFoundException("No schema property " + ldapDisplayName, typeof(ActiveDirectorySchemaProperty), ldapDisplayName);
            return new ActiveDirectorySchemaProperty(e);
        }

        public ActiveDirectorySchemaClass FindClass(string ldapDisplayName)
        {
            var e = Search("(&(objectClass=classSchema)(lDAPDisplayName=" + Escape(ldapDisplayName) + "))", new[] { "lDAPDisplayName" }).FirstOrDefault();
            if (e == null)
                throw new ActiveDirectoryObjectNotFoundException("No schema class " + ldapDisplayName, typeof(ActiveDirectorySchemaClass), ldapDisplayName);
            return new ActiveDirectorySchemaClass(this, Dc.Value(e, "lDAPDisplayName"));
        }

        public ReadOnlyActiveDirectorySchemaPropertyCollection FindAllProperties() =>
            new ReadOnlyActiveDirectorySchemaPropertyCollection(Properties.Values.OrderBy(p => p.Name, StringComparer.OrdinalIgnoreCase));

        public ReadOnlyActiveDirectorySchemaClassCollection FindAllClasses() =>
            new ReadOnlyActiveDirectorySchemaClassCollection(Classes.Keys.OrderBy(n => n, StringComparer.OrdinalIgnoreCase)
                .Select(n => new ActiveDirectorySchemaClass(this, Dc.Value(Classes[n], "lDAPDisplayName"))));

        internal Dictionary<string, ActiveDirectorySchemaProperty> Properties =>
            allProperties ?? (allProperties = Search("(objectClass=attributeSchema)", PropertyAttrs)
                .Select(e => new ActiveDirectorySchemaProperty(e)).ToDictionary(p => p.Name, StringComparer.OrdinalIgnoreCase));

        internal Dictionary<string, LdapEntry> Classes =>
            allClasses ?? (allClasses = Search("(objectClass=classSchema)", ClassAttrs)
                .ToDictionary(e => Dc.Value(e, "lDAPDisplayName"), StringComparer.OrdinalIgnoreCase));
    }

    public class ActiveDirectorySchemaClass
    {
        readonly ActiveDirectorySchema schema;

        internal ActiveDirectorySchemaClass(ActiveDirectorySchema schema, string name)
        {
            this.schema = schema;
            Name = name;
        }

        public string Name { get; }

        /// <summary>Must- and may-contain of the class, its superclasses and its auxiliary classes (and theirs).</summary>
        public ReadOnlyActiveDirectorySchemaPropertyCollection GetAllProperties()
        {
            var names = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            var seen = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            var todo = new Stack<string>();
            todo.Push(Name);
            while (todo.Count > 0)
            {
                string cls = todo.Pop();
                if (!seen.Add(cls) || !schema.Classes.TryGetValue(cls, out LdapEntry e)) continue;
                foreach (string a in new[] { "mustContain", "systemMustContain", "mayContain", "systemMayContain" })
                    names.UnionWith(Dc.Values(e, a));
                foreach (string a in new[] { "subClassOf", "auxiliaryClass", "systemAuxiliaryClass" })
                    foreach (string c in Dc.Values(e, a)) todo.Push(c);
            }
            return new ReadOnlyActiveDirectorySchemaPropertyCollection(names.OrderBy(n => n, StringComparer.OrdinalIgnoreCase)
                .Where(n => schema.Properties.ContainsKey(n)).Select(n => schema.Properties[n]));
        }

        public override string ToString() => Name;
    }

    public class ActiveDirectorySchemaProperty
    {
        internal ActiveDirectorySchemaProperty(LdapEntry e)
        {
            Name = Dc.Value(e, "lDAPDisplayName");
            CommonName = Dc.Value(e, "cn");
            Oid = Dc.Value(e, "attributeID");
            IsSingleValued = Dc.Value(e, "isSingleValued") == "TRUE";
            if (int.TryParse(Dc.Value(e, "rangeLower"), out int lower)) RangeLower = lower;
            if (int.TryParse(Dc.Value(e, "rangeUpper"), out int upper)) RangeUpper = upper;
            var omClass = e.getAttribute("oMObjectClass");
            Syntax = SyntaxOf(Dc.Value(e, "attributeSyntax"), int.TryParse(Dc.Value(e, "oMSyntax"), out int om) ? om : 0,
                omClass == null ? null : BitConverter.ToString(LdapServer.Unsigned(omClass.ByteValue)));
        }

        public string Name { get; }
        public string CommonName { get; }
        public string Oid { get; }
        public bool IsSingleValued { get; }
        public int? RangeLower { get; }
        public int? RangeUpper { get; }
        public ActiveDirectorySyntax Syntax { get; }

        /// <summary>attributeSyntax / oMSyntax / oMObjectClass as the AD schema documents them.</summary>
        static ActiveDirectorySyntax SyntaxOf(string attributeSyntax, int omSyntax, string omObjectClass)
        {
            switch (attributeSyntax)
            {
                case "2.5.5.1": return ActiveDirectorySyntax.DN;
                case "2.5.5.2": return ActiveDirectorySyntax.Oid;
                case "2.5.5.3": return ActiveDirectorySyntax.CaseExactString;
                case "2.5.5.4": return ActiveDirectorySyntax.CaseIgnoreString;
                case "2.5.5.5": return omSyntax == 22 ? ActiveDirectorySyntax.IA5String : ActiveDirectorySyntax.PrintableString;
                case "2.5.5.6": return ActiveDirectorySyntax.NumericString;
                case "2.5.5.7": return omObjectClass == "2A-86-48-86-F7-14-01-01-01-0B" ? ActiveDirectorySyntax.DNWithBinary : ActiveDirectorySyntax.ORName;
                case "2.5.5.8": return ActiveDirectorySyntax.Bool;
                case "2.5.5.9": return omSyntax == 10 ? ActiveDirectorySyntax.Enumeration : ActiveDirectorySyntax.Int;
                case "2.5.5.10": return omSyntax == 127 ? ActiveDirectorySyntax.ReplicaLink : ActiveDirectorySyntax.OctetString;
                case "2.5.5.11": return omSyntax == 23 ? ActiveDirectorySyntax.UtcTime : ActiveDirectorySyntax.GeneralizedTime;
                case "2.5.5.12": return ActiveDirectorySyntax.DirectoryString;
                case "2.5.5.13": return ActiveDirectorySyntax.PresentationAddress;
                case "2.5.5.14": return omObjectClass == "2A-86-48-86-F7-14-01-01-01-0C" ? ActiveDirectorySyntax.DNWithString : ActiveDirectorySyntax.AccessPointDN;
                case "2.5.5.15": return ActiveDirectorySyntax.SecurityDescriptor;
                case "2.5.5.16": return ActiveDirectorySyntax.Int64;
                case "2.5.5.17": return ActiveDirectorySyntax.Sid;
                default: return ActiveDirectorySyntax.DirectoryString;
            }
        }

        /// <summary>Equal when the names are (as the framework's does), so collections find it.</summary>
        public override bool Equals(object obj) =>
            obj is ActiveDirectorySchemaProperty p && string.Equals(p.Name, Name, StringComparison.OrdinalIgnoreCase);

        public override int GetHashCode() => (Name ?? "").ToLowerInvariant().GetHashCode();

        public override string ToString() => Name;
    }

    public class ReadOnlyActiveDirectorySchemaPropertyCollection : ReadOnlyCollectionBase
    {
        internal ReadOnlyActiveDirectorySchemaPropertyCollection(IEnumerable<ActiveDirectorySchemaProperty> items) { InnerList.AddRange(items.ToList()); }

        public ActiveDirectorySchemaProperty this[int index] => (ActiveDirectorySchemaProperty)InnerList[index];

        public bool Contains(ActiveDirectorySchemaProperty schemaProperty) => InnerList.Contains(schemaProperty);

        public int IndexOf(ActiveDirectorySchemaProperty schemaProperty) => InnerList.IndexOf(schemaProperty);
    }

    public class ReadOnlyActiveDirectorySchemaClassCollection : ReadOnlyCollectionBase
    {
        internal ReadOnlyActiveDirectorySchemaClassCollection(IEnumerable<ActiveDirectorySchemaClass> items) { InnerList.AddRange(items.ToList()); }

        public ActiveDirectorySchemaClass this[int index] => (ActiveDirectorySchemaClass)InnerList[index];
    }
}
