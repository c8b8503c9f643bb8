/*
 * Ldap runs the ldap-utils tools as child processes, with host, port and bind account read from
 * App.config. It builds the per-test OUs, policies and result reads on top of Run, looking up
 * DomainDn anew on each use. Reflect reads, writes and calls private members of the forms by name.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using Lib;

namespace Tests {
    /// <summary>The ldap-utils tools against the domain controller of App.config, and the test OUs and policies on it.</summary>
    internal static class Ldap {
        /// <summary>
        /// Keys carry the "System.DirectoryServices." prefix; a missing key gives null.
        /// </summary>
        internal static string Setting(string key) => ConfigurationManager.AppSettings["System.DirectoryServices." + key];

        internal static string Run(string tool, string args, string input = null, bool check = true) {
            var psi = new ProcessStartInfo(tool, "-x -H ldap://" + Setting("DefaultLdapHost") + ":" + Setting("DefaultLdapPort")
                    + " -D \"" + Setting("BindUser") + "\" -w \"" + Setting("BindPassword") + "\" " + args) {
                UseShellExecute = false, RedirectStandardInput = true, RedirectStandardOutput = true, RedirectStandardError = true };
            using (var p = Process.Start(psi)) {
                if (input != null) p.StandardInput.Write(input);
                // Standard input is always closed, so a tool reading LDIF from it, like ldapmodify
                // in NewOu, sees the end of its input; with check false a failing exit code is
                // ignored and the output still returned.
                p.StandardInput.Close();
                string output = p.StandardOutput.ReadToEnd(), error = p.StandardError.ReadToEnd();
                p.WaitForExit();
                if (check && p.ExitCode != 0) throw new Exception(tool + " " + args + " failed: " + error);
                return output;
            }
        }

        internal static string DomainDn =>
            Run("ldapsearch", "-LLL -o ldif-wrap=no -b \"\" -s base defaultNamingContext")
                .Split('\n').First(l => l.StartsWith("defaultNamingContext:")).Substring("defaultNamingContext:".Length).Trim();

        /// <summary>
        /// Keeps the trimmed text after "attribute:" on each line that starts with it; the match is
        /// case-sensitive.
        /// </summary>
        internal static List<string> Values(string baseDn, string filter, string attribute) =>
            Run("ldapsearch", "-LLL -o ldif-wrap=no -b \"" + baseDn + "\" \"" + filter + "\" " + attribute).Split('\n')
                .Where(l => l.StartsWith(attribute + ":")).Select(l => l.Substring(attribute.Length + 1).Trim()).ToList();

        internal static string NewOu(string prefix) {
            string dn = "OU=" + prefix + Guid.NewGuid().ToString("N").Substring(0, 12) + "," + DomainDn;
            Run("ldapmodify", "", "dn: " + dn + "\nchangetype: add\nobjectClass: organizationalUnit\n");
            return dn;
        }

        /// <summary>
        /// -r removes the OU and everything below it, and check false keeps Dispose quiet when it
        /// is already gone.
        /// </summary>
        internal static void DeleteOu(string dn) => Run("ldapdelete", "-r \"" + dn + "\"", null, false);

        internal static Policy NewPolicy(string name, Policy.PolicyTypes type, string root) => new Policy {
            PolicyName = name, PolicyType = type,
            SelectedObjects = new List<ADObject> { new ADObject("organizationalUnit", root, "Root", null, null, null, null, null, false, null) }
        };
    }

    /// <summary>Reaches the forms' private fields and handlers as their own events would.</summary>
    internal static class Reflect {
        const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;

        /// <summary>
        /// A wrong member name makes GetField or GetMethod return null and so throws a
        /// NullReferenceException here and in Set and Call.
        /// </summary>
        internal static T Get<T>(object o, string field) => (T)o.GetType().GetField(field, Any).GetValue(o);
        internal static void Set(object o, string field, object value) => o.GetType().GetField(field, Any).SetValue(o, value);
        internal static object Call(object o, string method, params object[] args) => o.GetType().GetMethod(method, Any).Invoke(o, args);
        /// <summary>
        /// Handlers are called with a null sender and EventArgs.Empty.
        /// </summary>
        internal static void Click(object o, string handler) => Call(o, handler, null, EventArgs.Empty);
    }
}
