// Part of the System.DirectoryServices stand-in (see DirectoryServices.cs): searches.
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using Novell.Directory.Ldap;

namespace System.DirectoryServices
{
    public class DirectorySearcher : Component
    {
        DirectoryEntry searchRoot;

        public DirectorySearcher() { }

        public DirectorySearcher(DirectoryEntry searchRoot) { this.searchRoot = searchRoot; }

        public DirectorySearcher(string filter) { Filter = filter; }

        public DirectorySearcher(DirectoryEntry searchRoot, string filter) : this(searchRoot) { Filter = filter; }

        /// <summary>Without a root set, the domain (the server's default naming context).</summary>
        public DirectoryEntry SearchRoot
        {
            get => searchRoot ?? (searchRoot = new DirectoryEntry("LDAP://" + LdapServer.Default.RootDse("defaultNamingContext")));
            set => searchRoot = value;
        }

        public string Filter { get; set; } = "(objectClass=*)";

        public StringCollection PropertiesToLoad { get; } = new StringCollection();

        public int PageSize { get; set; }

        public int SizeLimit { get; set; }

        public SearchScope SearchScope { get; set; } = SearchScope.Subtree;

        public SortOption Sort { get; set; } = new SortOption();

        public SearchResultCollection FindAll() => new SearchResultCollection(Run(SizeLimit));

        public SearchResult FindOne() => Run(1).FirstOrDefault();

        List<SearchResult> Run(int sizeLimit)
        {
            var root = SearchRoot;
            var server = root.Server;
            string filter = string.IsNullOrEmpty(Filter) ? "(objectClass=*)" : Filter.Trim();
            if (!filter.StartsWith("(")) filter = "(" + filter + ")";
            string[] attrs = PropertiesToLoad.Count == 0 ? null
                : PropertiesToLoad.Cast<string>().Where(a => !a.Equals("adspath", StringComparison.OrdinalIgnoreCase)).DefaultIfEmpty("1.1").ToArray();
            var results = server.Search(root.Dn, SearchScope, filter, attrs, PageSize, sizeLimit)
                .Select(e => new SearchResult(root.Where.Make(e.DN), e, server)).ToList();
            // The sort runs here in memory on results already fetched, comparing the property's
            // first value as text without regard to case. .NET instead sends a server-side sort
            // control. So with a size limit, FindOne included, the limit cuts the unsorted results
            // before they are sorted.
            if (!string.IsNullOrEmpty(Sort.PropertyName))
            {
                Func<SearchResult, string> key = r => { var v = r.Properties[Sort.PropertyName]; return v.Count > 0 ? Convert.ToString(v[0]) : ""; };
                results = (Sort.Direction == SortDirection.Descending
                    ? results.OrderByDescending(key, StringComparer.OrdinalIgnoreCase)
                    : results.OrderBy(key, StringComparer.OrdinalIgnoreCase)).ToList();
            }
            return results;
        }
    }

    public class SearchResultCollection : IEnumerable, IDisposable
    {
        readonly List<SearchResult> results;

        internal SearchResultCollection(List<SearchResult> results) { this.results = results; }

        public int Count => results.Count;

        public SearchResult this[int index] => results[index];

        public IEnumerator GetEnumerator() => results.GetEnumerator();

        /// <summary>
        /// Dispose does nothing here, because FindAll has already read every result into a list.
        /// .NET's collection holds the ADSI search open and frees it on Dispose.
        /// </summary>
        public void Dispose() { }
    }

    public class SearchResult
    {
        internal SearchResult(string path, LdapEntry entry, LdapServer server)
        {
            Path = path;
            Properties = new ResultPropertyCollection();
            foreach (LdapAttribute a in entry.getAttributeSet())
                Properties.Set(a.Name, server.FromWire(a));
            Properties.Set("adspath", new object[] { path });
        }

        public string Path { get; }

        /// <summary>Names in lower case, as ADSI gives them.</summary>
        public ResultPropertyCollection Properties { get; }

        public DirectoryEntry GetDirectoryEntry() => new DirectoryEntry(Path);
    }

    public class ResultPropertyCollection : IEnumerable
    {
        readonly Dictionary<string, ResultPropertyValueCollection> values = new Dictionary<string, ResultPropertyValueCollection>();

        internal void Set(string name, object[] v) => values[name.ToLowerInvariant()] = new ResultPropertyValueCollection(v);

        /// <summary>An empty collection for a property not loaded.</summary>
        public ResultPropertyValueCollection this[string name] =>
            values.TryGetValue(name.ToLowerInvariant(), out var v) ? v : new ResultPropertyValueCollection(new object[0]);

        public bool Contains(string propertyName) => values.ContainsKey(propertyName.ToLowerInvariant());

        public int Count => values.Count;

        public ICollection PropertyNames => values.Keys;

        public IEnumerator GetEnumerator() => values.Values.GetEnumerator();
    }

    public class ResultPropertyValueCollection : IEnumerable
    {
        readonly object[] values;

        internal ResultPropertyValueCollection(object[] values) { this.values = values; }

        public object this[int index] => values[index];

        public int Count => values.Length;

        public bool Contains(object value) => values.Contains(value);

        public IEnumerator GetEnumerator() => values.GetEnumerator();
    }
}
