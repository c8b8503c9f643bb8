// Part of the System.Management.Automation stand-in (see PowerShell.cs): objects, records, credentials.
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Security;

namespace System.Management.Automation
{
    /// <summary>
    /// A pipeline object: a .NET object whose public properties show as properties, or, without one,
    /// a custom object made only of note properties. Notes come before the object's own properties.
    /// </summary>
    public class PSObject
    {
        readonly object baseObject;
        readonly List<PSPropertyInfo> notes = new List<PSPropertyInfo>();
        /// <summary>What ToString gives for a custom object; null gives "@{Name=Value; ...}".</summary>
        internal string Display;

        public PSObject() : this(null) { }

        /// <summary>
        /// Null makes a custom object here, with the PSCustomObject type name; PowerShell's
        /// PSObject(object) constructor throws ArgumentNullException for null, and only its
        /// parameterless constructor makes an empty object.
        /// </summary>
        public PSObject(object obj)
        {
            baseObject = obj is PSObject wrapped ? wrapped.baseObject : obj;
            if (baseObject == null)
                TypeNames.Add("System.Management.Automation.PSCustomObject");
            for (Type t = baseObject?.GetType(); t != null; t = t.BaseType)
                TypeNames.Add(t.FullName);
            if (!TypeNames.Contains("System.Object"))
                TypeNames.Add("System.Object");
        }

        /// <summary>The wrapped object; a custom object is its own base.</summary>
        public object BaseObject { get { return baseObject ?? this; } }

        public object ImmediateBaseObject { get { return BaseObject; } }

        public Collection<string> TypeNames { get; } = new Collection<string>();

        public PSMemberInfoCollection<PSPropertyInfo> Properties
        {
            get
            {
                var all = new List<PSPropertyInfo>(notes);
                if (baseObject != null)
                    foreach (var p in baseObject.GetType().GetProperties())
                        if (p.CanRead && p.GetIndexParameters().Length == 0 && !all.Any(a => a.Name.Equals(p.Name, StringComparison.OrdinalIgnoreCase)))
                            all.Add(new PSPropertyInfo(p.Name, () => p.GetValue(baseObject),
                                p.CanWrite ? v => p.SetValue(baseObject, v) : (Action<object>)null, p.PropertyType.FullName));
                return new PSMemberInfoCollection<PSPropertyInfo>(all);
            }
        }

        internal PSObject AddNote(string name, object value)
        {
            object v = value;
            notes.Add(new PSPropertyInfo(name, () => v, x => v = x, null));
            return this;
        }

        public override string ToString()
        {
            if (baseObject != null)
                return baseObject.ToString();
            return Display ?? "@{" + string.Join("; ", notes.Select(n => n.Name + "=" + n.Value)) + "}";
        }
    }

    public class PSPropertyInfo
    {
        readonly Func<object> getter;
        readonly Action<object> setter;
        readonly string typeName;

        internal PSPropertyInfo(string name, Func<object> getter, Action<object> setter, string typeName)
        {
            Name = name;
            this.getter = getter;
            this.setter = setter;
            this.typeName = typeName;
        }

        public string Name { get; }

        public object Value
        {
            get { return getter(); }
            set
            {
                if (setter == null)
                    throw new InvalidOperationException("Property \"" + Name + "\" cannot be set; it is read-only.");
                setter(value);
            }
        }

        public bool IsGettable { get { return true; } }
        public bool IsSettable { get { return setter != null; } }
        public bool IsInstance { get { return true; } }
        public string TypeNameOfValue { get { return typeName ?? getter()?.GetType().FullName ?? typeof(object).FullName; } }

        public override string ToString() { return Name + "=" + Value; }
    }

    /// <summary>
    /// Only a name indexer and enumeration are given here. PowerShell's PSMemberInfoCollection also
    /// has Add, Remove and Match, and its Properties stays tied to the object. Here each read of
    /// Properties builds a new list.
    /// </summary>
    public class PSMemberInfoCollection<T> : IEnumerable<T> where T : PSPropertyInfo
    {
        readonly List<T> members;

        internal PSMemberInfoCollection(List<T> members) { this.members = members; }

        /// <summary>The member of that name (any case), or null.</summary>
        public T this[string name]
        {
            get { return members.FirstOrDefault(m => m.Name.Equals(name, StringComparison.OrdinalIgnoreCase)); }
        }

        public IEnumerator<T> GetEnumerator() { return members.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    /// <summary>
    /// Only seven categories, numbered 0 to 6 in this order; PowerShell's enum has many more, so
    /// the numbers need not match PowerShell's when cast to or from int.
    /// </summary>
    public enum ErrorCategory
    {
        NotSpecified,
        InvalidArgument,
        InvalidOperation,
        ObjectNotFound,
        ResourceExists,
        ParserError,
        NotInstalled,
    }

    public class ErrorRecord
    {
        public ErrorRecord(Exception exception, string errorId, ErrorCategory errorCategory, object targetObject)
        {
            Exception = exception ?? throw new ArgumentNullException(nameof(exception));
            FullyQualifiedErrorId = errorId ?? string.Empty;
            TargetObject = targetObject;
            CategoryInfo = new ErrorCategoryInfo(this, errorCategory);
        }

        public Exception Exception { get; }
        /// <summary>The error id, followed by ",&lt;command&gt;" when a command wrote the record.</summary>
        public string FullyQualifiedErrorId { get; internal set; }
        public object TargetObject { get; }
        public ErrorCategoryInfo CategoryInfo { get; }
        public ErrorDetails ErrorDetails { get; set; }

        public override string ToString() { return ErrorDetails?.Message ?? Exception.Message; }
    }

    public class ErrorCategoryInfo
    {
        readonly ErrorRecord record;

        internal ErrorCategoryInfo(ErrorRecord record, ErrorCategory category) { this.record = record; Category = category; }

        public ErrorCategory Category { get; }
        /// <summary>The command that wrote the record, or "".</summary>
        public string Activity { get; internal set; } = string.Empty;
        /// <summary>The exception's type name.</summary>
        public string Reason { get { return record.Exception.GetType().Name; } }
        public string TargetName { get { return record.TargetObject?.ToString() ?? string.Empty; } }
        public string TargetType { get { return record.TargetObject?.GetType().Name ?? string.Empty; } }
    }

    public class ErrorDetails
    {
        public ErrorDetails(string message) { Message = message; }
        public string Message { get; }
        public string RecommendedAction { get; set; }
        public override string ToString() { return Message; }
    }

    public abstract class InformationalRecord
    {
        protected InformationalRecord(string message) { Message = message; }
        public string Message { get; }
        public override string ToString() { return Message; }
    }

    public class WarningRecord : InformationalRecord { public WarningRecord(string message) : base(message) { } }
    public class DebugRecord : InformationalRecord { public DebugRecord(string message) : base(message) { } }
    public class VerboseRecord : InformationalRecord { public VerboseRecord(string message) : base(message) { } }

    public class ProgressRecord
    {
        /// <summary>
        /// No argument checks here; PowerShell's ProgressRecord throws for a negative activityId or
        /// a null or empty activity or status description.
        /// </summary>
        public ProgressRecord(int activityId, string activity, string statusDescription)
        {
            ActivityId = activityId;
            Activity = activity;
            StatusDescription = statusDescription;
        }

        public int ActivityId { get; }
        public string Activity { get; }
        public string StatusDescription { get; }
        public override string ToString() { return Activity + ": " + StatusDescription; }
    }

    public sealed class PSCredential
    {
        public PSCredential(string userName, SecureString password)
        {
            UserName = userName ?? throw new ArgumentNullException(nameof(userName));
            Password = password ?? throw new ArgumentNullException(nameof(password));
        }

        public string UserName { get; }
        public SecureString Password { get; }
    }
}

namespace System.Management.Automation.Host
{
    /// <summary>The host of a shell, as Get-Host shows it.</summary>
    public abstract class PSHost
    {
        public abstract string Name { get; }
        public abstract Version Version { get; }
        public abstract Guid InstanceId { get; }
        public override string ToString() { return Name; }
    }
}
