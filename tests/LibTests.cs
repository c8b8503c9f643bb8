/*
 * Round-trip and unit tests for Lib. A saved Policy and a saved Config are loaded back and
 * compared field by field. Logger is checked for the entry it writes, both from one thread and
 * from 20 threads at once. Two comparers are checked for the order they sort rule names and
 * distinguished names into. Each test that writes a file deletes it in a finally block.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Lib;
using WelleNix.PowerShellObjects;
using Xunit;

namespace Tests {
    public class LibTests {
        [Fact]
        public void SavedCreatePolicyLoadsBackWithItsSettings() {
            var policy = new Policy {
                PolicyName = "LibTests" + Guid.NewGuid().ToString("N"), PolicyType = Policy.PolicyTypes.Create,
                CreateUser = true, UserNumber = 25, UserCreateDeep = Policy.CreateDeep.DeepestOus,
                CreateGroups = true, GroupType = Policy.GroupTypes.Security, GroupGlobalNumber = 3,
                CreateUserMailSettings = MailSettings.MailBoxEnabled, ExchangeDataBases = new List<string> { "DB01", "DB02" },
                SelectedObjects = new List<ADObject> { new ADObject("organizationalUnit", "OU=Test,DC=testlab,DC=local", "Test", null, null, null, null, null, false, null) }
            };
            // The file is saved under FullFileName, and the finally block deletes it even when an
            // assertion fails.
            policy.checkFolders();
            try {
                Assert.True(policy.save());
                Policy loaded = new Policy().load(policy.FullFileName);

                Assert.Equal(policy.PolicyName, loaded.PolicyName);
                Assert.Equal(Policy.PolicyTypes.Create, loaded.PolicyType);
                Assert.Equal(25, loaded.UserNumber);
                Assert.Equal(Policy.CreateDeep.DeepestOus, loaded.UserCreateDeep);
                Assert.Equal(Policy.GroupTypes.Security, loaded.GroupType);
                Assert.Equal(3, loaded.GroupGlobalNumber);
                Assert.Equal(MailSettings.MailBoxEnabled, loaded.CreateUserMailSettings);
                Assert.Equal(new[] { "DB01", "DB02" }, loaded.ExchangeDataBases);
                Assert.Equal("OU=Test,DC=testlab,DC=local", loaded.SelectedObjects.Single().distinguishedName);
            } finally {
                File.Delete(policy.FullFileName);
            }
        }

        [Fact]
        public void SavedConfigLoadsBackWithItsSettingsAndClampedLoggingLevel() {
            // The config is written into Policy.configfolder, so the folders are checked through a
            // Policy first.
            new Policy().checkFolders();
            var config = new Config { SecurityProperty = "info", LogFilesDays = 7, LoggingLevel = 5 };

            try {
                Assert.True(config.save());
                Config loaded = new Config().load();

                Assert.Equal("info", loaded.SecurityProperty);
                Assert.Equal(7, loaded.LogFilesDays);
                // LoggingLevel was saved as 5 but loads as 3, so values above 3 are clamped.
                Assert.Equal(3, loaded.LoggingLevel);
                Assert.True(loaded.Saved);
            } finally {
                File.Delete(Policy.configfolder + "\\config.xml");
            }
        }

        [Fact]
        public void LogWritesAnEntryNamingTheCallingMethodIntoTheLogFolder() {
            string marker = Guid.NewGuid().ToString("N");
            var method = new CallingMethod { Text = "Tests.Caller.Method", MethodNameFull = "Void Method()" };

            Logger.LoggerInit("LibTests");
            // The last argument is the thread number shown in the entry. The exception's "<why>"
            // is stored XML-escaped as "&lt;why&gt;".
            Logger.Log(LogEintragTyp.Error, 4711, "entry " + marker, new Exception("<why>"), method, 3);
            Logger.Close();

            // Single requires exactly one log file to hold this marker.
            string entry = Directory.GetFiles(Logger.logfolder, "log*.txt").Select(File.ReadAllText).Single(t => t.Contains(marker));
            Assert.Contains("<typ>Error</typ><code>4711</code><thread>3</thread><source>Void Method()</source><message>entry " + marker + "</message>", entry);
            Assert.Contains("&lt;why&gt;", entry);
            Assert.Contains("<methodText>Tests.Caller.Method</methodText>", entry);

            // threads that log at once, with no log open yet, all find their entry in the files
            marker = Guid.NewGuid().ToString("N");
            // The barrier lets all 20 threads call Log at the same moment, with no log open after
            // the Close above.
            var start = new System.Threading.Barrier(20);
            var threads = Enumerable.Range(0, 20).Select(i => new System.Threading.Thread(() => {
                start.SignalAndWait();
                Logger.Log(LogEintragTyp.Information, 4712, marker, null, method, i);
            })).ToList();
            threads.ForEach(t => t.Start());
            threads.ForEach(t => t.Join());
            Logger.Close();
            // Splitting on the marker gives one part more than its count: "a M b M c" splits into
            // 3 parts, which means 2 entries. The total over all files must be 20, one entry per
            // thread.
            Assert.Equal(20, Directory.GetFiles(Logger.logfolder, "log*.txt").Sum(f => File.ReadAllText(f).Split(new[] { marker }, StringSplitOptions.None).Length - 1));
        }

        [Fact]
        public void ChangeRulesSortByPropertyNameIgnoringCaseAndDeletesGoLongestFirst() {
            var rules = new List<ChangePropertyAction> { new ChangePropertyAction("mail"), new ChangePropertyAction("Description"), new ChangePropertyAction(null), new ChangePropertyAction("city") };
            rules.Sort(new ChangePropertyActionCompare());
            // A null name sorts first. The rest ignore case, so "Description" falls between "city"
            // and "mail".
            Assert.Equal(new[] { null, "city", "Description", "mail" }, rules.Select(r => r.PropertyName));

            var dns = new List<string> { "OU=a,DC=x", "CN=u,OU=b,OU=a,DC=x", "OU=b,OU=a,DC=x" };
            dns.Sort(new DeleteObjectLengthCompare());
            // The longest DN comes first (19, 14, then 9 characters), so children come before the
            // OUs that hold them.
            Assert.Equal(new[] { "CN=u,OU=b,OU=a,DC=x", "OU=b,OU=a,DC=x", "OU=a,DC=x" }, dns);
        }
    }
}
