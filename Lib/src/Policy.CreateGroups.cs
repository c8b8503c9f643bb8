/*
 * Generates Active Directory test objects: random contacts placed under a given container, and
 * batches of domain local, global and universal groups that are then filled with members.
 * create_Groups drives the group run. It picks target OUs and calls CreateObjectGroup once per
 * group, collecting each scope's DNs. It then waits for two background workers that prepare the
 * user and contact candidate lists, computes planned memberships, and passes every created group
 * to FillGroupWithObjectsBatch, one scope at a time. CreateObjectGroup builds a groupType bit
 * mask, finds a free CN, commits with retries and uses analyseGroupType to choose Exchange
 * recipient attributes. CreateObjectContact follows the same commit-with-retry pattern, and both
 * creators report through GuiEvent and log failures instead of passing them to the caller.
 */
using System;
using System.Collections.Generic;
using System.Data.Sql;
using System.DirectoryServices;
using System.Linq;
using System.Text.RegularExpressions;
using WelleNix;
using System.Management.Automation;
using System.Diagnostics;
using System.Net.Mail;
using System.Web;
using System.Windows.Forms;

namespace Lib
{
    public partial class Policy
    {
        /// <summary>
        /// Creates one contact with a random name under target and adds its DN to createdContactDns.
        /// It reports to the GUI once and returns whether the first commit succeeded. Errors are
        /// logged, never thrown.
        /// </summary>
        private bool CreateObjectContact(DirectoryEntry target, List<string> createdContactDns)
        {
            // Only a successful first commit sets this. A later failure in the attribute steps or
            // the second commit goes to the outer catch and leaves it true, so the GUI still
            // reports the contact as created.
            bool bCreated = false;
            // Each failed commit attempt overwrites this with the latest exception message, and
            // success replaces it. The GUI therefore sees only the last outcome.
            string info = "";
            try
            {
                // One generator serves both name picks, so given name and surname are drawn
                // independently of each other.
                Random rng = new Random();
                string firstName = Data.GivenNames[rng.Next(0, Data.GivenNames.Count - 1)];
                string surName = Data.SurNames[rng.Next(0, Data.SurNames.Count - 1)];

                string uniqueCN = getUniqueCn(firstName, surName, target, createdContactDns);

                DirectoryEntry newContact = ChildrenAddWithSecurityAttribute(target, "CN=" + uniqueCN, "Contact", "wWWHomePage", "");
                // At most 10 commit attempts are made. retry is cleared on the first success, and
                // error counts failed attempts.
                bool retry = true;
                int error = 0;
                do
                {
                    try
                    {
                        // This is set inside the loop, before every attempt, so the value is part
                        // of the commit that first writes the contact.
                        newContact.Properties["msExchPoliciesExcluded"].Value = "{26491CFC-9E50-4857-861B-0CB8DF22B5D7}";
                        newContact.CommitChanges();
                        // distinguishedName is read only after the commit has succeeded. The
                        // caller's list therefore grows only by contacts that really exist.
                        createdContactDns.Add(newContact.Properties["distinguishedName"].Value.ToString());
                        info = "Created Contact: " + uniqueCN;
                        // This counter counts successful first commits, once per contact.
                        createdContacts++;
                        bCreated = true;
                        retry = false;
                    }
                    catch (Exception ex)
                    {
                        error++;
                        info = "policy->CreateObjectContact: " + ex.Message;
                        Logger.Log(LogEintragTyp.Error, 20204, "Error: CreateObjectContacts...", ex, new CallingMethod(), Logger.iThreadID);
                    }
                } while (retry && error < 10);
                // error reaches 10 only when every attempt failed. The method logs a warning and
                // still goes on to set attributes and commit again on the same entry.
                if (error >= 10)
                {
                    Logger.Log(LogEintragTyp.Warning, 20205, "Error: CreateObjectContacts...", null, new CallingMethod(), Logger.iThreadID);
                }
                // sn and givenName are added after the first commit, so they are written by the
                // second commit below. An empty pick is skipped instead of writing an empty value.
                if (!string.IsNullOrEmpty(surName))
                {
                    newContact.Properties["sn"].Add(surName);
                }
                if (!string.IsNullOrEmpty(firstName))
                {
                    newContact.Properties["givenName"].Add(firstName);
                }
                if (CreateContactMailSettings == MailSettings.MailEnabled)
                {
                    addMailAddress(newContact, ObjectTypes.Contact);
                }
                // ContactAdProperties is applied before the second commit, so its changes are
                // written together with the name and mail attributes.
                HandleProperties(newContact, ContactAdProperties);

                //mailEnabled?
                if (createContactMailSettings == MailSettings.MailEnabled)
                {
                    // The value is only written when it differs. If the attribute is absent, 64 is
                    // added. If it already reads "64", nothing changes. Any other value is
                    // replaced by 64.
                    int recipientTypeDetails = 64; //MailContact
                    try
                    {
                        if (newContact.Properties["msExchRecipientTypeDetails"].Value == null)
                            newContact.Properties["msExchRecipientTypeDetails"].Add(recipientTypeDetails);
                        else if (newContact.Properties["msExchRecipientTypeDetails"].Value.ToString().ToLower() != recipientTypeDetails.ToString())
                            newContact.Properties["msExchRecipientTypeDetails"].Value = recipientTypeDetails;
                    }
                    catch (OperationCanceledException o) { throw o; }
                    catch (Exception ex) { Logger.Log(LogEintragTyp.Error, 20213, "MsExchRecipientTypeDetails cannot set to MailContact object.", ex, new CallingMethod(), Logger.iThreadID); }
                    // This is a separate try, so a failure on msExchRecipientTypeDetails does not
                    // stop msExchRecipientDisplayType from being set.
                    try
                    {
                        int recipientDisplayType = 6; //MailContact
                        if (newContact.Properties["msExchRecipientDisplayType"].Value == null)
                            newContact.Properties["msExchRecipientDisplayType"].Add(recipientDisplayType);
                        else if (newContact.Properties["msExchRecipientDisplayType"].Value.ToString().ToLower() != recipientDisplayType.ToString())
                            newContact.Properties["msExchRecipientDisplayType"].Value = recipientDisplayType;
                    }
                    catch (OperationCanceledException o) { throw o; }
                    catch (Exception ex) { Logger.Log(LogEintragTyp.Error, 20214, "RecipientDisplayType cannot set to MailContact object.", ex, new CallingMethod(), Logger.iThreadID); }
                }
                // This second commit writes every attribute set since the first commit. If it
                // throws, the outer catch logs 20206 but bCreated keeps its earlier value.
                newContact.CommitChanges();
                // target is the caller's entry, so the caller's object is closed here.
                // The same happens in CreateObjectGroup.
                target.Close();
                newContact.Close();
            }
            catch (Exception ex)
            {
                // An OperationCanceledException rethrown by the recipient blocks is also caught
                // here, so it does not leave this method.
                Logger.Log(LogEintragTyp.Error, 20206, "Error: CreateObjectContacts...", ex, new CallingMethod(), Logger.iThreadID);
                info = "policy->CreateObjectContact: " + ex.Message;
            }
            try
            {
                // The GUI is notified exactly once per call, whether or not the contact was
                // created. A failing handler is logged so that the return value still reaches the
                // caller.
                if (GuiEvent != null)
                    GuiEvent(this, new GuiEventArgs(ObjectTypes.Contact, bCreated, info));
            }
            catch (Exception ex)
            {
                Logger.Log(LogEintragTyp.Error, 20207, "Error: CreateObjectContacts - GuiEvent...", ex, new CallingMethod(), Logger.iThreadID);
            }
            return bCreated;
        }
        /// <summary>
        /// Runs the whole group phase: it creates groups for the three scopes, computes
        /// memberships, then fills each group. It returns false only when Cancel is seen at one of
        /// its checks; otherwise it returns true, even after steps that failed and were logged.
        /// </summary>
        private bool create_Groups()
        {
            bool returner = false;
            Logger.Log(LogEintragTyp.Information, 20301, "Information: create_Groups - started...", null, new CallingMethod(), Logger.iThreadID);
            try
            {
                //List of created Groups
                List<string> createdLocalGroups = new List<string>();
                // These three lists hold the DNs of the groups created in each scope, in creation
                // order. They are the input for the membership calculations and the fill loops.
                List<string> createdGlobalGroups = new List<string>();
                List<string> createdUniversalGroups = new List<string>();
                // These pools and the two lists after them are shared across the
                // FillGroupWithObjectsBatch calls. This lets each call see what earlier calls in
                // the same scope have already used.
                List<string> userMemberPool = new List<string>();
                List<string> contactMemberPool = new List<string>();
                List<string> groupMemberPool = new List<string>();
                // This collects every created group DN across all scopes. CreateObjectGroup uses
                // it in its name check and appends to it, and it is also passed to every fill
                // call.
                List<string> sumOfcreatedGroups = new List<string>();
                List<string> userMemberSamAccountNames = new List<string>();
                List<GroupMemberCheck> groupToGroupMemberships = new List<GroupMemberCheck>();
                // The membership lists stay null when their calculation is skipped or throws, and
                // they are passed to FillGroupWithObjectsBatch as null.
                List<GroupMemberCheck> localGroupMemberships = null;
                List<GroupMemberCheck> globalGroupMemberships = null;
                List<GroupMemberCheck> universalGroupMemberships = null;
                List<GroupMemberCheck> localUserMemberships = null;
                List<GroupMemberCheck> globalUserMemberships = null;
                List<GroupMemberCheck> universalUserMemberships = null;
                List<GroupMemberCheck> localContactMemberships = null;
                List<GroupMemberCheck> globalContactMemberships = null;
                List<GroupMemberCheck> universalContactMemberships = null;

                DirectoryEntry rootLDAPEntry = null;
                // The first selected object is both the target for ThisOU runs and the root entry
                // passed to every fill call. An empty selection throws here into the outer catch.
                rootLDAPEntry = new DirectoryEntry("LDAP://" + selectedObjects[0].distinguishedName);

                // The OU list is rebuilt for the group depth in three cases: when it is empty,
                // when contacts are enabled with a different depth, or when only users are enabled
                // with a different depth. In every other case the existing list is reused.
                if (DrEntryList.Count == 0 || (contactCreateDeep != GroupCreateDeep && CreateContacts) || (userCreateDeep != GroupCreateDeep && !CreateContacts && CreateUser))
                {
                    Logger.Log(LogEintragTyp.Debug, 20114, "Create_Users multiple OUs...", null, new CallingMethod(), Logger.iThreadID);
                    DrEntryList = searchForOus(GroupCreateDeep);
                    Logger.Log(LogEintragTyp.Debug, 20115, "Create_Users multiple OUs, OU List done...", null, new CallingMethod(), Logger.iThreadID);
                }
                
                DirectoryEntry ouDrEntry;
                Random rng = new Random();

                // Under CreateDeep.ThisOU this is never reassigned, so every group lands under
                // rootLDAPEntry.
                ouDrEntry = rootLDAPEntry;

                // Both workers start before group creation, so they run alongside it. Their
                // results are read only after the IsBusy waits further down.
                groupbwListFillContacts.RunWorkerAsync();
                groupbwListFillUser.RunWorkerAsync();
                try
                {
                    startTaskTime = DateTime.Now;
                    // The scopes are created in a fixed order: local, then global, then universal.
                    // A count of 0 skips that scope entirely.
                    for (int i = 0; i < GroupLocalNumber; i++)
                    {
                        if (Cancel)
                            return returner;
                        // With ThisOU, every group goes into the first selected object's
                        // OU. Otherwise each group goes into a random OU; the upper bound is
                        // exclusive, so every entry can be chosen.
                        if (GroupCreateDeep != CreateDeep.ThisOU)
                            ouDrEntry = DrEntryList[rng.Next(0, DrEntryList.Count)];

                        // On success CreateObjectGroup appends the new DN to both
                        // createdLocalGroups and sumOfcreatedGroups.
                        CreateObjectGroup(ouDrEntry, createdLocalGroups, GroupType, GroupScopes.LocalDomain, sumOfcreatedGroups);
                    }
                    for (int i = 0; i < GroupGlobalNumber; i++)
                    {
                        if (Cancel)
                            return returner;
                        if (GroupCreateDeep != CreateDeep.ThisOU)
                            ouDrEntry = DrEntryList[rng.Next(0, DrEntryList.Count)];

                        CreateObjectGroup(ouDrEntry, createdGlobalGroups, GroupType, GroupScopes.Global, sumOfcreatedGroups);
                    }
                    for (int i = 0; i < GroupUniversalNumber; i++)
                    {
                        if (Cancel)
                            return returner;
                        if (GroupCreateDeep != CreateDeep.ThisOU)
                            ouDrEntry = DrEntryList[rng.Next(0, DrEntryList.Count)];

                        CreateObjectGroup(ouDrEntry, createdUniversalGroups, GroupType, GroupScopes.Universal, sumOfcreatedGroups);
                    }
                    // The creation phase is logged with the CreatedGroups counter as its object
                    // count.
                    vlogTaskDuration(startTaskTime, "Create Groups (" + GroupCreateDeep.ToString() + ")", CreatedGroups);
                }
                catch (Exception ex)
                {
                    // An exception stops the remaining creation loops, but the run continues to
                    // the fill phase with whatever groups exist by then.
                    Logger.Log(LogEintragTyp.Error, 20302, "Error: create_Groups - Creating Groups...", ex, new CallingMethod(), Logger.iThreadID);
                    returner = false;
                }
                // The timer is restarted here, so the Fill Groups duration includes membership
                // calculation and the waits for both workers.
                startTaskTime = DateTime.Now;
                // Group-to-group memberships are precomputed only when all four settings agree.
                // Otherwise the three lists remain null.
                if ((GroupGroupMemberNumber > 0) && (!GroupGroupMemberNew) && (GroupGroupMemberDeep > 0) && (!GroupGroupMemberRandom))
                {
                    try
                    {
                        localGroupMemberships = CalculateGroupMemberships(createdLocalGroups);
                        globalGroupMemberships = CalculateGroupMemberships(createdGlobalGroups);
                        universalGroupMemberships = CalculateGroupMemberships(createdUniversalGroups);
                    }
                    catch (Exception ex)
                    {
                        Logger.Log(LogEintragTyp.Error, 20303, "Error: create_Groups - Calculating Group Memberships...", ex, new CallingMethod(), Logger.iThreadID);
                    }
                }
                // The loop keeps pumping window messages until the user worker ends. bWaitForBGW
                // is true only during this wait and is cleared right after it.
                while (groupbwListFillUser.IsBusy)
                {
                    bWaitForBGW = true;
                    Application.DoEvents();
                }
                bWaitForBGW = false;
                // listMemberUsersList is read only after the user worker has finished. The same
                // GroupUserMemberNumber is used for all three scopes.
                if ((GroupUserMemberNumber > 0) && (!GroupUserMemberNew))
                {
                    try
                    {
                        localUserMemberships = CalculateObjectMemberships(createdLocalGroups, GroupUserMemberNumber, listMemberUsersList);
                        globalUserMemberships = CalculateObjectMemberships(createdGlobalGroups, GroupUserMemberNumber, listMemberUsersList);
                        universalUserMemberships = CalculateObjectMemberships(createdUniversalGroups, GroupUserMemberNumber, listMemberUsersList);
                    }
                    catch (Exception ex)
                    {
                        Logger.Log(LogEintragTyp.Error, 20304, "Error: create_Groups - Calculating User Memberships...", ex, new CallingMethod(), Logger.iThreadID);
                    }
                }
                // The contact worker is waited for separately and only after user memberships are
                // computed. It may already be done, in which case the loop is skipped.
                while (groupbwListFillContacts.IsBusy)
                {
                    bWaitForBGW = true;
                    Application.DoEvents();
                }
                bWaitForBGW = false;

                if ((GroupContactMemberNumber > 0) && (!GroupContactMemberNew))
                {
                    try
                    {
                        localContactMemberships = CalculateObjectMemberships(createdLocalGroups, GroupContactMemberNumber, listMemberContactsList);
                        globalContactMemberships = CalculateObjectMemberships(createdGlobalGroups, GroupContactMemberNumber, listMemberContactsList);
                        universalContactMemberships = CalculateObjectMemberships(createdUniversalGroups, GroupContactMemberNumber, listMemberContactsList);
                    }
                    catch (Exception ex)
                    {
                        Logger.Log(LogEintragTyp.Error, 20305, "Error: create_Groups - Calculating Contact Memberships...", ex, new CallingMethod(), Logger.iThreadID);
                    }
                }
                
                try
                {
                    // Under the ADSI enum these are 4, 2 and 8. The security variants add bit 31,
                    // so as int they are -2147483644, -2147483646 and -2147483640.
                    ADS_GROUP_TYPE_ENUM dLocal = ADS_GROUP_TYPE_ENUM.ADS_GROUP_TYPE_DOMAIN_LOCAL_GROUP;
                    ADS_GROUP_TYPE_ENUM gGlobal = ADS_GROUP_TYPE_ENUM.ADS_GROUP_TYPE_GLOBAL_GROUP;
                    ADS_GROUP_TYPE_ENUM uUniversal = ADS_GROUP_TYPE_ENUM.ADS_GROUP_TYPE_UNIVERSAL_GROUP;
                    // For example, sGlobal is 0x80000002, which the (int) casts in the filters
                    // below turn into -2147483646.
                    ADS_GROUP_TYPE_ENUM sDomainLocal = ADS_GROUP_TYPE_ENUM.ADS_GROUP_TYPE_SECURITY_ENABLED | ADS_GROUP_TYPE_ENUM.ADS_GROUP_TYPE_DOMAIN_LOCAL_GROUP;
                    ADS_GROUP_TYPE_ENUM sGlobal = ADS_GROUP_TYPE_ENUM.ADS_GROUP_TYPE_SECURITY_ENABLED | ADS_GROUP_TYPE_ENUM.ADS_GROUP_TYPE_GLOBAL_GROUP;
                    ADS_GROUP_TYPE_ENUM sUniversal = ADS_GROUP_TYPE_ENUM.ADS_GROUP_TYPE_SECURITY_ENABLED | ADS_GROUP_TYPE_ENUM.ADS_GROUP_TYPE_UNIVERSAL_GROUP;

                    //all local groups have local, global and universal members
                    foreach (string itm in createdLocalGroups)
                    {
                        // Cancel is checked before each group is filled, so a cancel stops the run
                        // between groups, never in the middle of one.
                        if (Cancel)
                            return returner;
                        // FilledGroups counts only the groups for which FillGroupWithObjectsBatch
                        // returns true. The filter string lists all six scope and security
                        // combinations.
                        if (FillGroupWithObjectsBatch(rootLDAPEntry, itm, userMemberPool, contactMemberPool, groupMemberPool, groupToGroupMemberships, userMemberSamAccountNames, "(|(groupType=" + (int)dLocal + ")(groupType=" + (int)gGlobal + ")(groupType=" + (int)uUniversal + ")(groupType=" + (int)sDomainLocal + ")(groupType=" + (int)sGlobal + ")(groupType=" + (int)sUniversal + "))", sumOfcreatedGroups, localGroupMemberships, localUserMemberships, localContactMemberships)) FilledGroups++;
                    }
                    // These lists are reset between scopes so that tracking from one scope does
                    // not limit the next. userMemberSamAccountNames and sumOfcreatedGroups are kept for the
                    // whole run.
                    userMemberPool.Clear();
                    contactMemberPool.Clear();
                    groupMemberPool.Clear();
                    groupToGroupMemberships.Clear();

                    //all global groups have global members
                    foreach (string itm in createdGlobalGroups)
                    {
                        if (Cancel)
                            return returner;
                        // For global groups the filter comes out as
                        // "(|(groupType=2)(groupType=-2147483646))".
                        if (FillGroupWithObjectsBatch(rootLDAPEntry, itm, userMemberPool, contactMemberPool, groupMemberPool, groupToGroupMemberships, userMemberSamAccountNames, "(|(groupType=" + (int)gGlobal + ")(groupType=" + (int)sGlobal + "))", sumOfcreatedGroups, globalGroupMemberships, globalUserMemberships, globalContactMemberships)) FilledGroups++;
                    }
                    userMemberPool.Clear();
                    contactMemberPool.Clear();
                    groupMemberPool.Clear();
                    groupToGroupMemberships.Clear();

                    //all universal groups get universal and global members
                    foreach (string itm in createdUniversalGroups)
                    {
                        if (Cancel)
                            return returner;
                        // The universal filter covers universal and global groups of both kinds,
                        // four groupType values in total.
                        if (FillGroupWithObjectsBatch(rootLDAPEntry, itm, userMemberPool, contactMemberPool, groupMemberPool, groupToGroupMemberships, userMemberSamAccountNames, "(|(groupType=" + (int)uUniversal + ")(groupType=" + (int)gGlobal + ")(groupType=" + (int)sGlobal + ")(groupType=" + (int)sUniversal + "))", sumOfcreatedGroups, universalGroupMemberships, universalUserMemberships, universalContactMemberships)) FilledGroups++;
                    }
                    // This is reached only when all three fill loops finish without Cancel or an
                    // exception.
                    onGUIEvent(new GuiEventArgs(ObjectTypes.Group, true, "finished filling Groups"));
                }
                catch (Exception ex)
                {
                    // An exception here abandons the remaining fills in every scope.
                    Logger.Log(LogEintragTyp.Error, 20306, "Error: create_Groups - Filling Groups with Members...", ex, new CallingMethod(), Logger.iThreadID);
                }
            }
            catch (Exception ex)
            {
                Logger.Log(LogEintragTyp.Error, 20307, "Error: create_Groups...", ex, new CallingMethod(), Logger.iThreadID);
                returner = false;
            }
            // This runs after logged errors as well, but not after a Cancel return, which leaves
            // before reaching it.
            vlogTaskDuration(startTaskTime, "Fill Groups", FilledGroups);
            return true;
        }

        /// <summary>
        /// Creates an new Group object in a specific OU
        /// </summary>
        /// <param name="target">target OU</param>
        /// <param name="createdGroupDns">List of created Groups</param>
        /// <param name="GroupType">security or distribution</param>
        /// <param name="GroupScope">local, global or universal</param>
        private void CreateObjectGroup(DirectoryEntry target, List<string> createdGroupDns, GroupTypes GroupType, GroupScopes GroupScope, List<string> SumOfCreatedGroups)
        {
            // groupName holds the raw picked name for the messages. It is declared outside the try
            // so the catch can still name the group.
            string info = "";
            bool bCreated = false;
            string groupName = "";
            try
            {
                Random rng = new Random();
                groupName = Data.GroupNames[rng.Next(0, Data.GroupNames.Count - 1)];
                string prefGroupName = "";
                // tempGroupName is the CN candidate, built by passing the picked name and a
                // pattern of characters outside letters, digits and underscore to
                // Data.replaceChars.
                string tempGroupName = Data.replaceChars(groupName, "[^a-zA-Z0-9_]");
                string cnNew = "cn=" + tempGroupName + "," + target.Properties["distinguishedName"].Value.ToString();
                string filter = "(&(cn=" + tempGroupName + "))";
                int groupInc = 0;
                //create group as security or distribution
                ADS_GROUP_TYPE_ENUM gType = ADS_GROUP_TYPE_ENUM.ADS_GROUP_TYPE_UNIVERSAL_GROUP;
                // UNIVERSAL_GROUP here only marks "not security". At the type assignment, secType
                // is compared with SECURITY_ENABLED alone, and anything else yields a distribution
                // group.
                ADS_GROUP_TYPE_ENUM secType = ADS_GROUP_TYPE_ENUM.ADS_GROUP_TYPE_UNIVERSAL_GROUP;
                // For a random type, security is chosen with probability 1/2. For the scope, cases
                // 0 and 1 both give domain local, so local comes up about half the time and global
                // and universal about a quarter each.
                if (GroupType == GroupTypes.Random)
                {
                    //random security or distribution
                    switch (rng.Next(0, 2))
                    {
                        case 0:
                            secType = ADS_GROUP_TYPE_ENUM.ADS_GROUP_TYPE_SECURITY_ENABLED;
                            break;
                    }
                    //random scope
                    switch (rng.Next(0, 4))
                    {
                        case 0:
                            gType = ADS_GROUP_TYPE_ENUM.ADS_GROUP_TYPE_DOMAIN_LOCAL_GROUP;
                            break;
                        case 1:
                            gType = ADS_GROUP_TYPE_ENUM.ADS_GROUP_TYPE_DOMAIN_LOCAL_GROUP;
                            break;
                        case 2:
                            gType = ADS_GROUP_TYPE_ENUM.ADS_GROUP_TYPE_GLOBAL_GROUP;
                            break;
                        case 3:
                            gType = ADS_GROUP_TYPE_ENUM.ADS_GROUP_TYPE_UNIVERSAL_GROUP;
                            break;
                    }
                }
                else if (GroupType == GroupTypes.Security)
                {
                    secType = ADS_GROUP_TYPE_ENUM.ADS_GROUP_TYPE_SECURITY_ENABLED;
                }
                // A fixed scope replaces the gType picked above. create_Groups always passes a
                // fixed scope, so in those calls the random scope from the GroupTypes.Random
                // branch is discarded.
                if (GroupScope == GroupScopes.Random)
                {
                    //random scope, if scope is overwritten by random
                    switch (rng.Next(0, 4))
                    {
                        case 0:
                            gType = ADS_GROUP_TYPE_ENUM.ADS_GROUP_TYPE_DOMAIN_LOCAL_GROUP;
                            break;
                        case 1:
                            gType = ADS_GROUP_TYPE_ENUM.ADS_GROUP_TYPE_DOMAIN_LOCAL_GROUP;
                            break;
                        case 2:
                            gType = ADS_GROUP_TYPE_ENUM.ADS_GROUP_TYPE_GLOBAL_GROUP;
                            break;
                        case 3:
                            gType = ADS_GROUP_TYPE_ENUM.ADS_GROUP_TYPE_UNIVERSAL_GROUP;
                            break;
                    }
                }
                else
                {
                    switch (GroupScope)
                    {
                        // LocalDomain and Local both map to the domain local bit.
                        case GroupScopes.LocalDomain:
                            gType = ADS_GROUP_TYPE_ENUM.ADS_GROUP_TYPE_DOMAIN_LOCAL_GROUP;
                            break;
                        case GroupScopes.Local:
                            gType = ADS_GROUP_TYPE_ENUM.ADS_GROUP_TYPE_DOMAIN_LOCAL_GROUP;
                            break;
                        case GroupScopes.Global:
                            gType = ADS_GROUP_TYPE_ENUM.ADS_GROUP_TYPE_GLOBAL_GROUP;
                            break;
                        case GroupScopes.Universal:
                            gType = ADS_GROUP_TYPE_ENUM.ADS_GROUP_TYPE_UNIVERSAL_GROUP;
                            break;
                    }
                }
                // prefGroupName stays the base name while the loop runs. Suffixes are therefore
                // added to the base, not chained.
                prefGroupName = tempGroupName;
                //check if group already exists
                while (true)
                {
                    cnNew = "cn=" + tempGroupName + "," + target.Properties["distinguishedName"].Value.ToString();
                    // The one-level search matches an existing cn or an OU with the candidate
                    // name. A sibling OU of that name therefore also forces a numbered suffix.
                    filter = "(|(cn=" + tempGroupName + ")(ou=" + tempGroupName + "))";

                    //check in DOM if is existed
                    if (!checkIfObjectExists(SumOfCreatedGroups, cnNew, target, filter, SearchScope.OneLevel))
                    {
                        prefGroupName = tempGroupName;
                        break;
                    }
                    // For example, if "Sales" and "Sales1" are taken, the loop tries "Sales1" and
                    // then "Sales2". It stops at the first free name, which is copied into
                    // prefGroupName.
                    groupInc++;
                    tempGroupName = prefGroupName + groupInc.ToString();
                }
                //Create DirectoryEntry Object
                DirectoryEntry newGroup = ChildrenAddWithSecurityAttribute(target, "CN=" + prefGroupName, "Group", "wWWHomePage", "");
                //set group type
                if (secType == ADS_GROUP_TYPE_ENUM.ADS_GROUP_TYPE_SECURITY_ENABLED)
                    newGroup.Properties["groupType"].Value = (int)(gType | secType); // for security
                else
                    newGroup.Properties["groupType"].Value = (int)gType; //for distribution

                //mailEnabled?
                if (createGroupMailSettings == MailSettings.MailEnabled)
                {
                    // When the groupType cannot be read back, both values stay at 0.
                    int groupTypeValue = 0;
                    int groupKind = 0;
                    try
                    {
                        // groupType was just set on the uncommitted entry, so it is read back from
                        // the property cache here. Any parse failure leaves groupKind at 0, and
                        // then no recipient attributes are written.
                        groupTypeValue = System.Convert.ToInt32(newGroup.Properties["groupType"].Value.ToString());
                        groupKind = analyseGroupType(groupTypeValue);
                    }
                    catch (OperationCanceledException o) { throw o; }
                    catch (Exception) { }

                    //gruppe ist eine distributionsgruppe
                    if (groupKind == 3)
                    {
                        // groupKind 3 is a universal distribution group. Global and domain local
                        // groups give 1, 2, 5 or 6, so they get no recipient attributes. For
                        // example, a distribution domain local group (groupType 4) gives 2.
                        try
                        {
                            // The attribute is written only when it is absent or its text differs
                            // from "256". The same pattern is used for the display type below.
                            int recipientTypeDetails = 256; //MailUniversalDistributionGroup
                            if (newGroup.Properties["msExchRecipientTypeDetails"].Value == null)
                                newGroup.Properties["msExchRecipientTypeDetails"].Add(recipientTypeDetails);
                            else if (newGroup.Properties["msExchRecipientTypeDetails"].Value.ToString().ToLower() != recipientTypeDetails.ToString())
                                newGroup.Properties["msExchRecipientTypeDetails"].Value = recipientTypeDetails;
                        }
                        catch (OperationCanceledException o) { throw o; }
                        catch (Exception ex) { Logger.Log(LogEintragTyp.Error, 20349, "MsExchRecipientTypeDetails cannot set to MailUniversalDistributionGroup object.", ex, new CallingMethod(), Logger.iThreadID); }
                        try
                        {
                            int recipientDisplayType = 1; //DistributionGroup
                            if (newGroup.Properties["msExchRecipientDisplayType"].Value == null)
                                newGroup.Properties["msExchRecipientDisplayType"].Add(recipientDisplayType);
                            else if (newGroup.Properties["msExchRecipientDisplayType"].Value.ToString().ToLower() != recipientDisplayType.ToString())
                                newGroup.Properties["msExchRecipientDisplayType"].Value = recipientDisplayType;
                        }
                        catch (OperationCanceledException o) { throw o; }
                        catch (Exception ex) { Logger.Log(LogEintragTyp.Error, 20350, "RecipientDisplayType cannot set to DistributionGroup object.", ex, new CallingMethod(), Logger.iThreadID); }
                    }
                    else if (groupKind == 7) //Group g type is Mailenabled Security Group
                    {
                        // groupKind 7 is universal (3) plus the security flag (4), as with
                        // groupType -2147483640.
                        try
                        {
                            int recipientTypeDetails = 1024; //MailUniversalSecurityGroup
                            if (newGroup.Properties["msExchRecipientTypeDetails"].Value == null)
                                newGroup.Properties["msExchRecipientTypeDetails"].Add(recipientTypeDetails);
                            else if (newGroup.Properties["msExchRecipientTypeDetails"].Value.ToString().ToLower() != recipientTypeDetails.ToString())
                                newGroup.Properties["msExchRecipientTypeDetails"].Value = recipientTypeDetails;
                        }
                        catch (OperationCanceledException o) { throw o; }
                        catch (Exception ex) { Logger.Log(LogEintragTyp.Error, 20351, "MsExchRecipientTypeDetails cannot set to MailUniversalDistributionGroup object.", ex, new CallingMethod(), Logger.iThreadID); }
                        try
                        {
                            int recipientDisplayType = 1073741833;
                            if (newGroup.Properties["msExchRecipientDisplayType"].Value == null)
                                newGroup.Properties["msExchRecipientDisplayType"].Add(recipientDisplayType);
                            else if (newGroup.Properties["msExchRecipientDisplayType"].Value.ToString().ToLower() != recipientDisplayType.ToString())
                                newGroup.Properties["msExchRecipientDisplayType"].Value = recipientDisplayType;
                        }
                        catch (OperationCanceledException o) { throw o; }
                        catch (Exception ex) { Logger.Log(LogEintragTyp.Error, 20352, "RecipientDisplayType cannot set to DistributionGroup object.", ex, new CallingMethod(), Logger.iThreadID); }
                    }
                }

                bool retry = true; ;
                int error = 0;
                // Retries the commit up to 10 times. If all attempts fail, nothing is added to
                // createdGroupDns, and the index at createdGroupDns.Count - 1 below then either throws
                // into the outer catch or picks an earlier group.
                do
                {
                    try
                    {
                        newGroup.CommitChanges();
                        createdGroupDns.Add(newGroup.Properties["distinguishedName"].Value.ToString());
                        retry = false;
                    }
                    catch (Exception ex)
                    {
                        Logger.Log(LogEintragTyp.Error, 20308, "Error: CreateObjectGroup...", ex, new CallingMethod(), Logger.iThreadID);
                        error++;
                    }
                } while (retry && error < 10);

                //mail enabled?
                if (CreateGroupMailSettings == MailSettings.MailEnabled)
                {
                    // The mail address is added after the group exists, and a separate commit
                    // writes it. If that commit throws, control goes to the outer catch, and the
                    // group's DN has already been appended to createdGroupDns.
                    addMailAddress(newGroup, ObjectTypes.Group);
                    newGroup.CommitChanges();
                }

                target.Close();
                newGroup.Close();
                // Takes the DN this call just appended, which relies on createdGroupDns growing only
                // by the commit above.
                SumOfCreatedGroups.Add(createdGroupDns[createdGroupDns.Count - 1]);
                // CreatedGroups is incremented only after the DN has been appended to
                // SumOfCreatedGroups.
                bCreated = true;
                info = "Create Groups -> Group: \"" + groupName + "\" successfully created!";
                this.CreatedGroups++;
            }
            catch (Exception ex)
            {
                Logger.Log(LogEintragTyp.Error, 20309, "Create Groups -> Error while Creating Group: \"" + groupName + "\"", ex, new CallingMethod(), Logger.iThreadID);
                info = "Create Groups -> Error while Creating Group: \"" + groupName + "\"";
                bCreated = true;
            }
            try
            {
                // The result is reported once per call. A handler exception is logged so that it
                // cannot escape to create_Groups.
                if (GuiEvent != null)
                    GuiEvent(this, new GuiEventArgs(ObjectTypes.Group, bCreated, info));
            }
            catch (Exception ex)
            {
                Logger.Log(LogEintragTyp.Error, 20310, "Create Groups -> GuiEvent", ex, new CallingMethod(), Logger.iThreadID);
            }

        }
        /// <summary>
        /// Maps a groupType value to a small code: 1 for global, 2 for domain local, 3 for
        /// universal, plus 4 when the security flag is set. The scope bits are tested in that
        /// order, so only the first one found is counted. For example, 2 gives 1, -2147483640 gives
        /// 7, and a value with no scope or security bit gives 0.
        /// </summary>
        private int analyseGroupType(int groupType)
        {
            int returner = 0;
            try
            {
                // The else-if chain means a value with several scope bits set is classed by the
                // first match, with global checked first.
                if ((groupType & (long)ADS_GROUP_TYPE_ENUM.ADS_GROUP_TYPE_GLOBAL_GROUP) != 0) returner = returner + 1; //Global Group
                else if ((groupType & (long)ADS_GROUP_TYPE_ENUM.ADS_GROUP_TYPE_DOMAIN_LOCAL_GROUP) != 0) returner = returner + 2; //Domain Local Group
                else if ((groupType & (long)ADS_GROUP_TYPE_ENUM.ADS_GROUP_TYPE_UNIVERSAL_GROUP) != 0) returner = returner + 3; //Universal Group
                // The security flag is bit 31, so a security group's groupType is negative as an
                // int. The enum value is cast to long so the mask is the unsigned bit value;
                // the int is sign-extended before the AND, so the test still sees bit 31.
                if ((groupType & (long)ADS_GROUP_TYPE_ENUM.ADS_GROUP_TYPE_SECURITY_ENABLED) != 0) returner = returner + 4; //Security Group
            }
            catch (OperationCanceledException o) { throw o; }
            catch (Exception ex) { }
            // Any exception other than a cancellation is swallowed, and returner is returned with
            // whatever it holds at that point.
            return returner;
        }
    }
}
