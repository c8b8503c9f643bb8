/*
 * Checks Lib's own reading and writing of the directory, then confirms each result separately with
 * the Ldap helpers' ldapsearch calls. One test runs a whole Create, Change, Delete cycle in order,
 * each later policy finding the Create policy's objects by its name, and ends with only the test
 * OU left.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using Lib;
using Xunit;
using static Tests.Ldap;

namespace Tests {
    /// <summary>
    /// Lib's directory work against the Samba domain controller of stubs/samba/start-samba.sh,
    /// reached through the System.DirectoryServices stand-in with the settings of App.config. The
    /// results are checked beside Lib with ldapsearch (ldap-utils). Each test works in an OU of its
    /// own and removes it afterwards.
    /// </summary>
    public class DirectoryTests : IDisposable {
        readonly string ou = NewOu("DirTest");

        public void Dispose() => DeleteOu(ou);

        /// <summary>
        /// Counts matching entries under the test OU, including the OU itself when the filter takes
        /// it.
        /// </summary>
        int Count(string filter) => Values(ou, filter, "dn").Count;

        [Fact]
        public void ConfigTakesTheRootOuFromTheDomain() {
            // RootOu must equal the defaultNamingContext the server reports.
            Assert.Equal(DomainDn, new Config().RootOu);
        }

        [Fact]
        public void AdsiReadsTheSchemaOfTheDomain() {
            var adsi = new ADSI();

            Assert.True(adsi.IsPropertyAvailable("user", "givenName"));
            Assert.True(adsi.IsPropertyAvailable("user", "mailNickname"));   // an Exchange attribute the script adds
            Assert.True(adsi.IsPropertyAvailable("contact", "targetAddress"));
            // An attribute the schema lacks must be reported missing here and kept out of
            // AllPropertiesList below.
            Assert.False(adsi.IsPropertyAvailable("user", "msRTCSIP-UserEnabled"));
            Assert.Contains("givenName", adsi.singleValuePropertiesList);
            Assert.DoesNotContain("proxyAddresses", adsi.singleValuePropertiesList);
            Assert.Equal("Int", adsi.hashActiveDirectorySchemaPropertySyntax["countryCode"]);
            Assert.Equal("Bool", adsi.hashActiveDirectorySchemaPropertySyntax["msExchHideFromAddressLists"]);
            Assert.Equal("DN", adsi.hashActiveDirectorySchemaPropertySyntax["manager"]);
            Assert.Equal("DirectoryString", adsi.hashActiveDirectorySchemaPropertySyntax["extensionAttribute1"]);
            Assert.Contains("msExchExtensionAttribute45", adsi.AllPropertiesList);
            Assert.DoesNotContain("msRTCSIP-UserEnabled", adsi.AllPropertiesList);
        }

        [Fact]
        public void TreeAndSearchListTheDirectory() {
            Assert.Contains(PolicyHandlerAlt.ADTree(DomainDn), o => o.distinguishedName == ou);
            Assert.Contains(ou, PolicyHandlerAlt.resAD("*", "organizationalUnit").Split(';'));
            // ADRoot's name is the domain DN in dotted form: "DC=samdom,DC=example,DC=com" gives
            // "samdom.example.com".
            Assert.Equal(DomainDn.Replace("DC=", "").Replace(",", "."), PolicyHandlerAlt.ADRoot().name);
        }

        [Fact]
        public void PoliciesCreateChangeAndDeleteObjectsInTheDirectory() {
            var create = NewPolicy("DirTestCreate", Policy.PolicyTypes.Create, ou);
            create.CreateOUs = true; create.OUNumber = 3; create.OUDepth = 1;
            create.CreateUser = true; create.UserNumber = 4; create.UserAdProperties = "telephoneNumber;department;extensionAttribute1";
            create.CreateContacts = true; create.ContactNumber = 2;
            create.CreateGroups = true; create.GroupType = Policy.GroupTypes.Security; create.GroupGlobalNumber = 2;
            create.run();

            // The Create policy's name is the marker every created object carries, so each count
            // below covers only this run's objects.
            const string mine = "(wWWHomePage=DirTestCreate)";
            Assert.Equal(3, Count("(&(objectClass=organizationalUnit)" + mine + ")"));
            Assert.Equal(4, Count("(&(objectCategory=person)(objectClass=user)" + mine + "(telephoneNumber=*)(extensionAttribute1=*))"));
            // All four users must share the userAccountControl value 512, and the two groups one
            // shared groupType value.
            Assert.Equal(4, Count("(&(objectClass=user)" + mine + "(userAccountControl=512))"));
            Assert.Equal(2, Count("(&(objectClass=contact)" + mine + ")"));
            Assert.Equal(new[] { "-2147483646", "-2147483646" }, Values(ou, "(&(objectClass=group)" + mine + ")", "groupType"));

            // the password that Invoke("SetPassword") wrote lets the user bind
            string sam = Values(ou, "(&(objectClass=user)" + mine + ")", "sAMAccountName").First();
            // The UPN joins the new user's sAMAccountName to the domain part of BindUser; a simple
            // bind with the Config password to the root DSE must then exit with 0.
            string upn = sam + "@" + Setting("BindUser").Split('@')[1];
            var bind = Process.Start(new ProcessStartInfo("ldapsearch", "-x -H ldap://" + Setting("DefaultLdapHost") + ":" + Setting("DefaultLdapPort")
                + " -D " + upn + " -w \"" + new Config().load().Password + "\" -b \"\" -s base") { UseShellExecute = false, RedirectStandardOutput = true });
            bind.StandardOutput.ReadToEnd();
            bind.WaitForExit();
            Assert.Equal(0, bind.ExitCode);

            var change = NewPolicy("DirTestChange", Policy.PolicyTypes.Change, ou);
            // ChangeUsersAbsolute true with 4 asks for exactly the four users; afterwards
            // telephoneNumber must be gone from all of them and extensionAttribute5 set on all.
            change.ChangeSecPropertyValue = "DirTestCreate"; change.ChangeUsersNumber = 4; change.ChangeUsersAbsolute = true;
            change.ChangePropertiesList = new List<ChangePropertyAction> {
                new ChangePropertyAction("telephoneNumber") { BChangeActionActive = true, PropertyActionMode = ChangePropertyAction.ChangePropertyActionMode.ClearValue },
                new ChangePropertyAction("extensionAttribute5") { BChangeActionActive = true, PropertyActionMode = ChangePropertyAction.ChangePropertyActionMode.RandomValue }
            };
            change.run();

            Assert.Equal(0, Count("(&(objectClass=user)" + mine + "(telephoneNumber=*))"));
            Assert.Equal(4, Count("(&(objectClass=user)" + mine + "(extensionAttribute5=*))"));

            var delete = NewPolicy("DirTestDelete", Policy.PolicyTypes.Delete, ou);
            delete.ChangeSecPropertyValue = "DirTestCreate";
            // The Delete policy picks objects by the Create policy's name, with 100 for every
            // class; its absolute flags keep their defaults.
            delete.DeleteUsersNumber = 100; delete.DeleteContactsNumber = 100; delete.DeleteGroupsNumber = 100; delete.DeleteOUsNumber = 100;
            delete.run();

            Assert.Equal(0, Count(mine));
            // (objectClass=*) also matches the test OU itself, so 1 means nothing under it is
            // left.
            Assert.Equal(1, Count("(objectClass=*)"));   // the test's own OU is left
        }
    }
}
