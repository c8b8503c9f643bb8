/*
 * Fills directory groups with user, contact and group members, either by writing member DNs into a
 * group's member attribute or by applying membership plans computed in advance.
 * FillGroupWithObjectsBatch takes one group through three passes (users, contacts, groups). Each
 * pass either copies the DNs of the matching GroupMemberCheck from a prepared plan and commits, or
 * calls FillGroupWithObjects. That method gathers candidate DNs into a caller-owned pool, by
 * search or by creating objects, and then adds a subset to the group. For nested groups,
 * GroupToGroupMembership records each planned group-to-member edge, and
 * boolGroupsControlMemberships walks it to reject an edge that would close a cycle.
 * CalculateGroupMemberships and CalculateObjectMemberships build such plans from DN lists, while
 * the DoWork handlers fill the shared DN lists from a subtree search under the first selected
 * object.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.DirectoryServices;
using System.Management.Automation;
using System.ComponentModel;
using System.Security.Authentication;

namespace Lib
{
    public partial class Policy
    {
        #region privateMethods

        #region helpers

        /// <summary>
        /// Adds members of one object class to targetGroup. CreatedGroupMembers is a shared pool of
        /// member DNs, filled here and reused across calls. Entries at index firstNewIndex and above were
        /// added in this call, and entries below it come from earlier calls. The pool is mutated
        /// and never cleared here. The member changes are committed once at the end. A failure
        /// while adding one member is logged and the loop goes on.
        /// </summary>
        private void FillGroupWithObjects(DirectoryEntry targetGroup, DirectoryEntry RootForSearch, int NewMemberObjectCount, string ObjectClass, List<string> CreatedGroupMembers, List<string> CreatedGroupMemberSAMAccountNames, bool CreateNewObjects = true, List<GroupMemberCheck> GroupToGroupMembership = null, string GroupFilterAddition ="", List<string> SumOfCreatedGroups = null)
        {
            string strNewMemberDN;
            // OUs and containers under RootForSearch that new objects may be created in; each
            // creation picks one at random, so if the search fails or finds nothing, the index
            // into this list throws and that creation is skipped.
            List<DirectoryEntry> OUsforCreation = new List<DirectoryEntry>();
            // DNs added to targetGroup in this call; the random phase checks it so the same older
            // pool entry is not added twice.
            List<string> AlreadyChosenMembers = new List<string>();
            DirectorySearcher searcher = new DirectorySearcher();
            SearchResultCollection MemberSearchRes;
            Random r = new Random();
            // FoundObjects counts progress in the current phase and is reset before the assignment
            // phase; LoopCount bounds retries so no probe loop runs forever.
            int FoundObjects = 0, LoopCount = 0;
            int firstNewIndex = 0;
            // -1 means draw a fresh random index; any other value is a sequential probe continuing
            // from the last rejected candidate.
            int TempIndex = -1;
            int i;
            // Twenty percent of the requested count, used as the top-up size when the pool is
            // already large enough; for example 13 gives 2.6, rounded to 3, and 7 gives 1.4,
            // rounded to 1.
            int MinFactorForUse = Convert.ToInt32(Math.Round(NewMemberObjectCount * 0.2, 0));
            // Number of pool entries from firstNewIndex upward already consumed by the assignment
            // phase, counting rejected ones in the nested-group case.
            int newEntriesUsed;
            try
            {
                try
                {

                    // Small requests such as 2 give 0.4, which rounds to 0, so the floor of 1
                    // makes sure a top-up still adds something.
                    if (MinFactorForUse < 1)
                        MinFactorForUse = 1;
                    // Only the DN is loaded, and the same searcher is reused below for the member
                    // search, so those results also carry just distinguishedName.
                    searcher.PropertiesToLoad.Add("distinguishedName");
                    searcher.SearchRoot = RootForSearch;
                    searcher.SearchScope = SearchScope.Subtree;
                    // Only OUs and containers are returned here because they serve as parents for
                    // newly created objects, not as members.
                    searcher.Filter = "(|(objectClass=organizationalUnit)(objectClass=container))";
                    searcher.PageSize = 500;
                    // Paging at 500 lets the search go past a server page limit, while SizeLimit
                    // caps the whole result at 8000 entries.
                    searcher.SizeLimit = 8000;
                    MemberSearchRes = searcher.FindAll();

                    foreach (SearchResult s in MemberSearchRes)
                    {
                        OUsforCreation.Add(s.GetDirectoryEntry());
                    }

                }
                catch (Exception q)
                {
                    // A failure here is only logged; the method goes on with whatever OUs were
                    // collected, which matters only when objects are created.
                    Logger.Log(LogEintragTyp.Error, 20311, "FillGroupWithObjects -> Initial OU-Search", q, new CallingMethod(),Logger.iThreadID);
                }

                #region if use existing

                // Existing-objects branch: searches the same root for objects of ObjectClass and
                // adds picks to the shared pool instead of creating anything.
                if (!CreateNewObjects)
                {
                    try
                    {
                        // GroupFilterAddition is ANDed with the class test, so an addition F turns
                        // the filter into (&(objectClass=group)F); an empty addition leaves the
                        // plain class filter.
                        if (GroupFilterAddition == "")
                            searcher.Filter = "(objectClass=" + ObjectClass + ")";
                        else
                            searcher.Filter = "(&(objectClass=" + ObjectClass + ")" + GroupFilterAddition + ")";
                    }
                    catch (Exception q)
                    {
                        Logger.Log(LogEintragTyp.Error, 20312, "FillGroupWithObjects -> Search possible Member", q, new CallingMethod(),Logger.iThreadID);
                    }
                    try
                    {
                        MemberSearchRes = searcher.FindAll();
                    }
                    catch (Exception q)
                    {
                        Logger.Log(LogEintragTyp.Error, 20313, "FillGroupWithObjects -> Searcher Error", q, new CallingMethod(),Logger.iThreadID);
                        // With a null result, the Count access below throws, which the surrounding
                        // catch logs, so the pool stays as it was.
                        MemberSearchRes = null;
                    }
                    // Pool still smaller than the request: this is a first round that fills the
                    // pool; otherwise only a top-up of MinFactorForUse entries is attempted.
                    if (CreatedGroupMembers.Count < NewMemberObjectCount)
                    {
                        try
                        {
                            // Fewer results than requested: every result is taken except DNs
                            // already in the pool and the target group itself.
                            if (MemberSearchRes.Count < NewMemberObjectCount)
                            {
                                foreach (SearchResult s in MemberSearchRes)
                                {
                                    try
                                    {
                                        strNewMemberDN = s.Properties["distinguishedName"][0].ToString();

                                        // Exists scans the whole pool, so each candidate costs
                                        // time linear in the pool size; the target's own DN is
                                        // excluded so a group never becomes its own member.
                                        if (!CreatedGroupMembers.Exists(delegate(string str) { if (str == strNewMemberDN) return true; else return false; }) && strNewMemberDN != targetGroup.Properties["distinguishedName"].Value.ToString())
                                        {
                                            CreatedGroupMembers.Add(strNewMemberDN);

                                        }
                                    }
                                    catch (Exception q)
                                    {
                                        Logger.Log(LogEintragTyp.Error, 20314, "FillGroupWithObjects -> First Round, less Entries than needed", q, new CallingMethod(),Logger.iThreadID);
                                    }
                                }
                            }
                            else
                            {
                                // Enough results: picks a random start and keeps going until
                                // NewMemberObjectCount new DNs are pooled or more than 100
                                // rejections or errors have occurred.
                                while (FoundObjects < NewMemberObjectCount)
                                {
                                    try
                                    {
                                        if (LoopCount > 100)
                                            break;
                                        if (TempIndex == -1)
                                            TempIndex = r.Next(0, MemberSearchRes.Count - 1);
                                        strNewMemberDN = MemberSearchRes[TempIndex].Properties["distinguishedName"][0].ToString();

                                        if (!CreatedGroupMembers.Exists(delegate(string str) { if (str == strNewMemberDN) return true; else return false; }) && strNewMemberDN != targetGroup.Properties["distinguishedName"].Value.ToString())
                                        {
                                            CreatedGroupMembers.Add(strNewMemberDN);
                                            FoundObjects++;
                                            TempIndex = -1;
                                        }
                                        else
                                        {
                                            // A duplicate or the target itself moves to the next
                                            // result instead of drawing again, and counts as one
                                            // rejection.
                                            TempIndex++;
                                            LoopCount++;
                                        }

                                    }
                                    catch (Exception q)
                                    {
                                        LoopCount++;
                                        Logger.Log(LogEintragTyp.Error, 20314, "FillGroupWithObjects -> First Round, more Entries than needed", q, new CallingMethod(),Logger.iThreadID);

                                    }
                                }
                            }
                        }
                        catch (Exception q)
                        {
                            Logger.Log(LogEintragTyp.Error, 20315, "FillGroupWithObjects -> First Round", q, new CallingMethod(),Logger.iThreadID);
                        }
                    }
                    else
                    {
                        try
                        {
                            // Everything appended to the pool from here on counts as new, and the
                            // assignment phase uses these entries first.
                            firstNewIndex = CreatedGroupMembers.Count;
                            // The top-up only runs when the search returned more objects than
                            // requested; otherwise nothing is added and firstNewIndex equals the
                            // pool size.
                            if (MemberSearchRes.Count > NewMemberObjectCount)
                                while (FoundObjects < MinFactorForUse)
                                {
                                    try
                                    {
                                        if (TempIndex == -1)
                                            TempIndex = r.Next(0, MemberSearchRes.Count);
                                        strNewMemberDN = MemberSearchRes[TempIndex].Properties["distinguishedName"][0].ToString();
                                        if (!CreatedGroupMembers.Exists(delegate(string str) { if (str == strNewMemberDN) return true; else return false; }) && strNewMemberDN != targetGroup.Properties["distinguishedName"].Value.ToString())
                                        {
                                            CreatedGroupMembers.Add(strNewMemberDN);
                                            FoundObjects++;
                                            TempIndex = -1;
                                        }
                                        else
                                        {
                                            TempIndex++;
                                            if (TempIndex >= MemberSearchRes.Count)
                                                TempIndex = 0;
                                            LoopCount++;
                                        }
                                        // After more than 100 rejections the top-up stops even if
                                        // fewer than MinFactorForUse entries were added.
                                        if (LoopCount > 100)
                                            break;
                                    }
                                    catch (Exception q)
                                    {
                                        Logger.Log(LogEintragTyp.Error, 20316, "FillGroupWithObjects -> Add Members", q, new CallingMethod(),Logger.iThreadID);
                                        // After an error the next try starts from a fresh random
                                        // index instead of repeating the failing one.
                                        TempIndex = -1;
                                        if (++LoopCount > 100)
                                            break;
                                    }
                                }
                        }
                        catch (Exception q)
                        {
                            Logger.Log(LogEintragTyp.Error, 20317, "FillGroupWithObjects -> Add Members", q, new CallingMethod(),Logger.iThreadID);
                        }
                    }
                }

                #endregion
                #region if create new

                else
                {
                    try
                    {
                        // Create branch: if the pool is short, NewMemberObjectCount objects are
                        // created, not just the missing ones; a pool of 3 with a request of 5 gets
                        // 5 creation attempts.
                        if (CreatedGroupMembers.Count < NewMemberObjectCount)
                        {
                            // FoundObjects counts attempts here, not successes, because each
                            // creation failure is swallowed below and the loop still advances.
                            for (; FoundObjects < NewMemberObjectCount; FoundObjects++)
                            {
                                try
                                {
                                    switch (ObjectClass)
                                    {
                                        case "user":
                                            try
                                            {
                                                // The pool and the SAM account name list are handed
                                                // to the creator together with a random parent OU.
                                                CreateObjectUser(OUsforCreation[r.Next(0, OUsforCreation.Count)], CreatedGroupMemberSAMAccountNames, CreatedGroupMembers);
                                            }
                                            catch (Exception)
                                            {
                                            }
                                            break;
                                        case "contact":
                                            try
                                            {
                                                CreateObjectContact(OUsforCreation[r.Next(0, OUsforCreation.Count)], CreatedGroupMembers);
                                            }
                                            catch (Exception)
                                            {
                                            }
                                            break;
                                        case "group":
                                            try
                                            {
                                                // Groups are created with a random type and global
                                                // scope, and SumOfCreatedGroups is passed on
                                                // unchanged.
                                                CreateObjectGroup(OUsforCreation[r.Next(0, OUsforCreation.Count)], CreatedGroupMembers, GroupTypes.Random, GroupScopes.Global, SumOfCreatedGroups);
                                            }
                                            catch (Exception)
                                            {
                                            }
                                            break;
                                    }
                                }
                                catch (Exception q)
                                {
                                    Logger.Log(LogEintragTyp.Error, 20318, "FillGroupWithObjects -> Add New Members, first Round", q, new CallingMethod(),Logger.iThreadID);
                                }
                            }
                        }
                        else
                        {
                            // When no new objects are added at all, firstNewIndex stays 0 and the whole
                            // pool counts as new.
                            firstNewIndex = CreatedGroupMembers.Count;
                            // Pool already large enough: only MinFactorForUse new objects are
                            // created, and each failure is logged under 20319 rather than
                            // swallowed.
                            for (; FoundObjects < MinFactorForUse; FoundObjects++)
                            {
                                try
                                {
                                    // An ObjectClass other than user, contact or group matches no
                                    // case, so no object is created and the attempt still counts.
                                    switch (ObjectClass)
                                    {
                                        case "user":
                                            CreateObjectUser(OUsforCreation[r.Next(0, OUsforCreation.Count)], CreatedGroupMemberSAMAccountNames, CreatedGroupMembers);
                                            break;
                                        case "contact":
                                            CreateObjectContact(OUsforCreation[r.Next(0, OUsforCreation.Count)], CreatedGroupMembers);
                                            break;
                                        case "group":
                                            CreateObjectGroup(OUsforCreation[r.Next(0, OUsforCreation.Count)], CreatedGroupMembers, GroupTypes.Random, GroupScopes.Global, SumOfCreatedGroups);
                                            break;
                                    }
                                }
                                catch (Exception q)
                                {
                                    Logger.Log(LogEintragTyp.Error, 20319, "FillGroupWithObjects -> Add New Members", q, new CallingMethod(),Logger.iThreadID);
                                }
                            }
                        }
                    }
                    catch (Exception q)
                    {
                        Logger.Log(LogEintragTyp.Error, 20320, "FillGroupWithObjects -> Add New Members", q, new CallingMethod(),Logger.iThreadID);
                    }
                }

                #endregion
            }
            catch (Exception q)
            {
                // Catches anything thrown outside the inner handlers so the assignment phase below
                // still runs on whatever the pool holds.
                Logger.Log(LogEintragTyp.Error, 20321, "FillGroupWithObjects -> Members", q, new CallingMethod(),Logger.iThreadID);
            }

            //vorhandene adden oder mit schon  neu erstellten
            FoundObjects = 0;

            // Counters are reset because the gathering phase left them at its own values.
            newEntriesUsed = 0;
            LoopCount = 0;


            // If the pool holds at least the requested count, exactly that many members are
            // chosen; otherwise the branch below adds the whole pool.
            if (NewMemberObjectCount <= CreatedGroupMembers.Count)
            {
                // i stays at NewMemberObjectCount. Some failures below also advance FoundObjects,
                // so a bad entry cannot keep the loop going forever.
                for (i = NewMemberObjectCount; FoundObjects < i; )
                {
                    // Each chosen member gets its own probe budget.
                    LoopCount = 0;
                    try
                    {
                        // Entries from index firstNewIndex upward, meaning the ones added in this call,
                        // are used in order before any random pick from older entries.
                        if (firstNewIndex + newEntriesUsed < CreatedGroupMembers.Count)
                        {
                            try
                            {
                                // A null membership list means users or contacts, which cannot
                                // form cycles, so no graph check is done.
                                if (GroupToGroupMembership == null)
                                {
                                    // In the branch without nesting, the index is firstNewIndex +
                                    // FoundObjects. This equals firstNewIndex + newEntriesUsed because the two
                                    // counters are always incremented together.
                                    AlreadyChosenMembers.Add(AddGroupMemberObject(targetGroup, CreatedGroupMembers[firstNewIndex + FoundObjects]));
                                    FoundObjects++;
                                    newEntriesUsed++;
                                }
                                else
                                {
                                    // For group members, check the planned membership graph first
                                    // so that adding this group cannot close a cycle. A rejected
                                    // candidate still advances newEntriesUsed, so it is skipped for
                                    // good.
                                    if (boolGroupsControlMemberships(CreatedGroupMembers[firstNewIndex + newEntriesUsed], targetGroup.Properties["distinguishedName"].Value.ToString(), GroupToGroupMembership))
                                    {
                                        // The last GroupToGroupMembership entry is the one
                                        // FillGroupWithObjectsBatch appended for targetGroup just
                                        // before this call, so the new edge is recorded under the
                                        // current group.
                                        AlreadyChosenMembers.Add(CreatedGroupMembers[firstNewIndex + newEntriesUsed]);
                                        GroupToGroupMembership[GroupToGroupMembership.Count - 1].MemberDns.Add(AddGroupMemberObject(targetGroup, CreatedGroupMembers[firstNewIndex + newEntriesUsed]));
                                        FoundObjects++;
                                    }
                                    newEntriesUsed++;
                                }

                                // Skips the random phase, since this member came from the new
                                // entries.
                                continue;
                            }
                            catch (Exception q)
                            {
                                Logger.Log(LogEintragTyp.Error, 20322, "FillGroupWithObjects -> Add New Members to Group", q, new CallingMethod(),Logger.iThreadID);
                                // A failed add still uses up one slot and one new entry, so the
                                // loop moves past it.
                                FoundObjects++;
                                newEntriesUsed++;
                                continue;
                            }
                        }

                        // Once the new entries are used up, pick at random among the older
                        // entries, from 0 to firstNewIndex - 1. If firstNewIndex is 0, this is Next(0, 0), which
                        // returns 0.
                        TempIndex = r.Next(0, firstNewIndex);
                        //Wenn keine Gruppen Innerhalb der Gruppen verschachtelt werden b
                        if (GroupToGroupMembership == null)
                        {
                            // Probes forward from the random index, wrapping at firstNewIndex,
                            // until it reaches an older entry that has not been chosen yet and is
                            // not the target.
                            while (AlreadyChosenMembers.Exists(delegate(string str) { if (str == CreatedGroupMembers[TempIndex]) return true; else return false; }) || CreatedGroupMembers[TempIndex] == targetGroup.Properties["distinguishedName"].Value.ToString())
                            {
                                try
                                {
                                    TempIndex++;

                                    if (TempIndex == firstNewIndex)
                                        TempIndex = 0;
                                    LoopCount++;
                                    // After 250 probes the slot is abandoned: the exception is
                                    // rethrown to the outer catch, which counts it as filled.
                                    if (LoopCount > 250)
                                    {
                                        LoopCount = 0;
                                        throw new System.Exception("Zu wenig freie Member");
                                    }

                                }
                                catch (Exception q)
                                {
                                    Logger.Log(LogEintragTyp.Error, 20323, "FillGroupWithObjects -> Find Existing Members for Membership", q, new CallingMethod(),Logger.iThreadID);
                                    throw;
                                }
                            }
                            try
                            {
                                // AddGroupMemberObject returns the DN only on success, so a failed
                                // add is never recorded as chosen.
                                AlreadyChosenMembers.Add(AddGroupMemberObject(targetGroup, CreatedGroupMembers[TempIndex]));
                                FoundObjects++;
                                LoopCount = 0;
                                continue;
                            }
                            catch (Exception q)
                            {
                                Logger.Log(LogEintragTyp.Error, 20324, "FillGroupWithObjects -> Add Existing Members to Group", q, new CallingMethod(),Logger.iThreadID);
                                // A failed add leaves FoundObjects unchanged, so the next pass
                                // draws another random candidate for the same slot.
                                continue;
                            }
                        }

                        // The same probe for nested groups also rejects any candidate that would
                        // create a circular membership. The cap is the smaller of 1000 and firstNewIndex,
                        // so each older entry is tried at most about once.
                        while (AlreadyChosenMembers.Exists(delegate(string str) { if (str == CreatedGroupMembers[TempIndex]) return true; else return false; }) || boolGroupsControlMemberships(CreatedGroupMembers[TempIndex], targetGroup.Properties["distinguishedName"].Value.ToString(), GroupToGroupMembership) == false || CreatedGroupMembers[TempIndex] == targetGroup.Properties["distinguishedName"].Value.ToString())
                        {
                            try
                            {
                                TempIndex++;

                                if (TempIndex == firstNewIndex)
                                    TempIndex = 0;
                                new DirectoryEntry("LDAP://" + CreatedGroupMembers[TempIndex]);
                                LoopCount++;
                                // The throw goes to the outer catch, which counts the slot as
                                // filled and moves on.
                                if (LoopCount > 1000 || LoopCount > firstNewIndex)
                                {
                                    LoopCount = 0;
                                    throw new System.Exception("Zu viele Zirkelverweise - keine weiteren Versuche zugunsten der Performance");
                                }
                            }
                            catch (Exception q)
                            {
                                Logger.Log(LogEintragTyp.Error, 20325, "FillGroupWithObjects ->Find random Groupmembers", q, new CallingMethod(),Logger.iThreadID);
                                throw;
                            }
                        }

                        try
                        {
                            // The DN goes into AlreadyChosenMembers before the add, so a candidate
                            // that fails to add is not drawn again.
                            AlreadyChosenMembers.Add(CreatedGroupMembers[TempIndex]);
                            GroupToGroupMembership[GroupToGroupMembership.Count - 1].MemberDns.Add(AddGroupMemberObject(targetGroup, CreatedGroupMembers[TempIndex]));
                            FoundObjects++;
                            LoopCount = 0;

                        }
                        catch (Exception q)
                        {
                            // Only logged; FoundObjects is not advanced, so the next pass tries
                            // another candidate.
                            Logger.Log(LogEintragTyp.Error, 20326, "FillGroupWithObjects ->Add random Groupmembers", q, new CallingMethod(),Logger.iThreadID);
                        }

                    }
                    catch (Exception q)
                    {
                        Logger.Log(LogEintragTyp.Error, 20327, "FillGroupWithObjects -> Global Error", q, new CallingMethod(),Logger.iThreadID);
                        // Any error that reaches here uses up one slot, which keeps the outer loop
                        // finite.
                        FoundObjects++;
                        LoopCount = 0;
                        continue;
                    }

                }
            }
            else
            {
                try
                {
                    // Short pool: every pool DN except the target is added, with no random choice
                    // and no count limit.
                    if (GroupToGroupMembership == null)
                    {
                        foreach (string s in CreatedGroupMembers)
                        {
                            try
                            {
                                if (s != targetGroup.Properties["distinguishedName"].Value.ToString())
                                    AddGroupMemberObject(targetGroup, s);
                            }
                            catch (Exception q)
                            {
                                Logger.Log(LogEintragTyp.Error, 20329, "FillGroupWithObjects -> Special Case not enough Members", q, new CallingMethod(),Logger.iThreadID);
                            }
                        }
                    }
                    else
                    {
                        foreach (string s in CreatedGroupMembers)
                        {
                            try
                            {
                                // Each group candidate is checked against the planned graph first,
                                // and a rejected one is skipped; accepted edges are recorded under
                                // the current group's entry.
                                if (boolGroupsControlMemberships(s, targetGroup.Properties["distinguishedName"].Value.ToString(), GroupToGroupMembership) && s != targetGroup.Properties["distinguishedName"].Value.ToString())
                                {
                                    GroupToGroupMembership[GroupToGroupMembership.Count - 1].MemberDns.Add(AddGroupMemberObject(targetGroup, s));
                                }
                            }
                            catch (Exception q)
                            {
                                Logger.Log(LogEintragTyp.Error, 20330, "FillGroupWithObjects -> Special Case not enough Members", q, new CallingMethod(),Logger.iThreadID);
                            }
                        }
                    }
                }
                catch (Exception q)
                {
                    Logger.Log(LogEintragTyp.Error, 20330, "FillGroupWithObjects -> Special Case not enough Members", q, new CallingMethod(),Logger.iThreadID);
                }
            }

            try
            {
                // Member additions so far sit only in the entry's property cache; this single
                // commit writes them, and a failure is counted in Errors and reported to the GUI
                // as failed.
                targetGroup.CommitChanges();
            }
            catch (Exception q)
            {
                Errors++;
                Logger.Log(LogEintragTyp.Error, 20328, "FillGroupWithObjects -> Commit Error", q, new CallingMethod(),Logger.iThreadID);
                onGUIEvent(new GuiEventArgs(ObjectTypes.Group, false, "FillGroupWithObjects -> Commit Error"));
            }

        }


        /// <summary>
        /// Applies user, contact and group members to one new group, in that order, and returns
        /// false as soon as any pass fails. With a prepared plan, each pass copies the DNs of the
        /// first GroupMemberCheck whose GroupDN matches strNewGroupDN and commits at once; if no
        /// entry matches, nothing is added. Without a plan, the pass calls FillGroupWithObjects
        /// with the matching count and the matching Group*MemberNew flag as CreateNewObjects. Only
        /// the outer catch increments Errors.
        /// </summary>
        private bool FillGroupWithObjectsBatch(DirectoryEntry de, string strNewGroupDN, List<string> CreatedGroupUserMembers, List<string> CreatedGroupContactMembers, List<string> CreatedGroupGroupMembers, List<GroupMemberCheck> GroupToGroupMembership, List<string> CreatedGroupUserMemberSAMAccountNames, string Searchfilter, List<string> SumOfCreatedGroups, List<GroupMemberCheck> GroupGroupPreparedMembership, List<GroupMemberCheck> GroupUserPreparedMembership, List<GroupMemberCheck> GroupContactPreparedMembership)
        {
            try
            {
                string temptext = "";
                // Binds to the new group by DN; the same entry collects the members from all three
                // passes.
                DirectoryEntry newGroup = new DirectoryEntry("LDAP://" + strNewGroupDN);


                try
                {

                    // Progress events are only raised when a handler is attached, and an exception
                    // thrown by the handler aborts this group.
                    if (GuiEvent != null)
                    {
                        temptext = "Create Groups -> Try to apply users to: \"" + newGroup.Name + "\"";
                        GuiEvent(this, new GuiEventArgs(ObjectTypes.Group, true, temptext));
                    }
                }
                catch (Exception q)
                {
                    Logger.Log(LogEintragTyp.Error, 20331, "FillGroupWithObjectsBatch -> GuiEvent Error", q, new CallingMethod(),Logger.iThreadID);
                    return false;
                }
                try
                {
                    // A member count of zero skips the user pass completely, even if a prepared
                    // plan has entries for this group.
                    if (GroupUserMemberNumber > 0)
                    {
                        if (GroupUserPreparedMembership != null)
                        {
                            foreach (GroupMemberCheck gmu in GroupUserPreparedMembership)
                            {
                                if (gmu.GroupDN == strNewGroupDN)
                                {
                                    foreach (string memberDN in gmu.MemberDns)
                                    {
                                        newGroup.Properties["member"].Add(memberDN);
                                    }
                                    newGroup.CommitChanges();
                                    // Only the first plan entry for this group is used.
                                    break;
                                }
                            }
                        }
                        else
                            FillGroupWithObjects(newGroup, de, GroupUserMemberNumber, "user", CreatedGroupUserMembers, CreatedGroupUserMemberSAMAccountNames, GroupUserMemberNew);
                    }
                }
                catch (Exception q)
                {
                    Logger.Log(LogEintragTyp.Error, 20332, "FillGroupWithObjectsBatch -> Add User Error", q, new CallingMethod(),Logger.iThreadID);
                    return false;
                }

                try
                {

                    if (GuiEvent != null)
                    {
                        temptext = "Create Groups -> Try to apply contacts to: \"" + newGroup.Name + "\"";
                        GuiEvent(this, new GuiEventArgs(ObjectTypes.Group, true, temptext));
                        // Only the contact pass also writes its progress text to the detailed log.
                        Logger.Log(LogEintragTyp.FullDetailed, 20346, temptext, null, new CallingMethod(),Logger.iThreadID);
                    }
                }
                catch (Exception q)
                {
                    Logger.Log(LogEintragTyp.Error, 20333, "FillGroupWithObjectsBatch -> GuiEvent Error", q, new CallingMethod(),Logger.iThreadID);
                    return false;
                }
                try
                {
                    if (GroupContactMemberNumber > 0)
                    {
                        if (GroupContactPreparedMembership != null)
                        {
                            foreach (GroupMemberCheck gmc in GroupContactPreparedMembership)
                            {
                                if (gmc.GroupDN == strNewGroupDN)
                                {
                                    foreach (string memberDN in gmc.MemberDns)
                                    {
                                        newGroup.Properties["member"].Add(memberDN);
                                    }
                                    newGroup.CommitChanges();
                                    break;
                                }
                            }
                        }
                        else
                            FillGroupWithObjects(newGroup, de, GroupContactMemberNumber, "contact", CreatedGroupContactMembers, new List<string>(), GroupContactMemberNew);
                    }
                }
                catch (Exception q)
                {
                    Logger.Log(LogEintragTyp.Error, 20334, "FillGroupWithObjectsBatch -> Add Contacts Error", q, new CallingMethod(),Logger.iThreadID);
                    return false;
                }

                try
                {


                    if (GuiEvent != null)
                    {
                        temptext = "Create Groups -> Try to apply groups to: \"" + newGroup.Name + "\"";
                        GuiEvent(this, new GuiEventArgs(ObjectTypes.Group, true, temptext));
                    }
                }
                catch (Exception q)
                {
                    Logger.Log(LogEintragTyp.Error, 20335, "FillGroupWithObjectsBatch -> GuiEvent Error", q, new CallingMethod(),Logger.iThreadID);
                    return false;
                }
                try
                {
                    if (GroupGroupMemberNumber > 0)
                    {
                        if (GroupGroupPreparedMembership != null)
                        {
                            foreach (GroupMemberCheck gmg in GroupGroupPreparedMembership)
                            {
                                if (gmg.GroupDN == strNewGroupDN)
                                {
                                    foreach (string memberDN in gmg.MemberDns)
                                    {
                                        newGroup.Properties["member"].Add(memberDN);
                                    }
                                    newGroup.CommitChanges();
                                    break;

                                }
                            }
                        }
                        else
                        {
                            // The tracking entry for this group is appended before filling, so it
                            // is the last entry in the list, where FillGroupWithObjects records
                            // the new edges. Searchfilter becomes GroupFilterAddition for the
                            // member search.
                            GroupToGroupMembership.Add(new GroupMemberCheck(strNewGroupDN));
                            FillGroupWithObjects(newGroup, de, GroupGroupMemberNumber, "group", CreatedGroupGroupMembers, new List<string>(), GroupGroupMemberNew, GroupToGroupMembership, Searchfilter, SumOfCreatedGroups);
                        }
                    }
                }
                catch (Exception q)
                {
                    Logger.Log(LogEintragTyp.Error, 20336, "FillGroupWithObjectsBatch -> Add Groups Error", q, new CallingMethod(),Logger.iThreadID);
                    return false;

                }
            }
            catch (Exception q)
            {
                Logger.Log(LogEintragTyp.Error, 20337, "FillGroupWithObjectsBatch -> Global Error", q, new CallingMethod(),Logger.iThreadID);
                Errors++;
                return false;
            }
            return true;

        }

        //needed for recursive checks...must call with null for the last pararm
        private bool boolGroupsControlMemberships(string ObjectDnToAdd, string ObjectParentDn, List<GroupMemberCheck> GroupToGroupMembership, List<string> AlreadyCheckedGroups = null)
        {
            // Returns true when making ObjectDnToAdd a member of ObjectParentDn cannot close a
            // cycle in the planned graph. It does a depth-first walk from ObjectDnToAdd's recorded
            // members and fails if ObjectParentDn is reached. Example: if the plan says A has
            // member B, adding A into B walks A's members, finds B and returns false.
            try
            {
                if (AlreadyCheckedGroups == null)
                    AlreadyCheckedGroups = new List<string>();

                // With a single entry, the search is skipped and the edge is accepted.
                if (GroupToGroupMembership.Count == 1)
                    return true;

                // Linear search for the entry of the group being added; only the first entry with
                // that GroupDN is walked.
                for (int g = 0; g < GroupToGroupMembership.Count; g++)
                {
                    //Suche Gruppe in newGruppenliste
                    if (GroupToGroupMembership[g].GroupDN == ObjectDnToAdd)
                    {
                        //Iteriert durch alle Member
                        foreach (string MemberDN in GroupToGroupMembership[g].MemberDns)
                        {
                            //Falls MemberDN gleich OrignalGruppenDN -> schlecht Chef -> endloser Zirkelkram
                            if (MemberDN == ObjectParentDn)
                                return false;

                            //Falls Membergruppen noch nicht gecheckt wurden checken
                            if (!(AlreadyCheckedGroups.Exists(delegate(string s) { if (s == MemberDN) return true; else return false; })))
                            {
                                // The member is marked before recursing, so shared subgroups, and
                                // loops that are already in the data, are visited only once and
                                // the recursion ends.
                                AlreadyCheckedGroups.Add(MemberDN);
                                if (!boolGroupsControlMemberships(MemberDN, ObjectParentDn, GroupToGroupMembership, AlreadyCheckedGroups))
                                    return false;
                            }
                        }
                        // Only the first matching entry is walked.
                        break;
                    }
                }
                // A group with no entry has no recorded members, so it cannot lead back to the
                // parent.
                return true;

            }
            catch (Exception q)
            {
                Logger.Log(LogEintragTyp.Error, 20338, "boolGroupsControlMemberships -> Global Error", q, new CallingMethod(),Logger.iThreadID);
                // Any exception rejects the candidate, because false means the edge is not
                // allowed.
                return false;
            }

        }
        /// <summary>
        /// Adds the DN to the group's member property cache without committing, and returns the DN
        /// so callers can record it in the same expression. On failure it logs and throws a new
        /// exception whose message includes the member DN, the group name and the original message,
        /// so callers do not record the member.
        /// </summary>
        private string AddGroupMemberObject(DirectoryEntry targetGroup, string strNewMemberDN)
        {
            try
            {
                targetGroup.Properties["member"].Add(strNewMemberDN);
                return strNewMemberDN;

            }
            catch (Exception q)
            {
                try
                {
                    // Reading targetGroup.Name can itself throw; in that case the nested catch
                    // logs a shorter message without the name.
                    Logger.Log(LogEintragTyp.Error, 20339, "AddGroupMemberObject -> Global Error,  MemberDN: " + strNewMemberDN + ", Zielgruppe:" + targetGroup.Name, q, new CallingMethod(),Logger.iThreadID);
                }
                catch (Exception Q)
                {
                    Logger.Log(LogEintragTyp.Error, 20340, "AddGroupMemberObject -> Global Error", Q, new CallingMethod(),Logger.iThreadID);
                }

                throw new Exception("Fehler beim Einfügen des Members in die Gruppe: MemberDN: " + strNewMemberDN + ", Zielgruppe:" + targetGroup.Name + ", Microsoftausgabe: " + q.Message);
            }

        }

        /// <summary>
        /// Arranges groups into bundles, each a complete tree with GroupGroupMemberNumber children
        /// per node and GroupGroupMemberDeep levels below the root. Groups fill each bundle in heap
        /// order, so node ind has as members the groups at offsets ind*N+1 to ind*N+N. Example with
        /// N=2 and depth 2: a bundle has 1+2+4 = 7 groups, node 0 gets 1 and 2, node 1 gets 3 and
        /// 4, node 2 gets 5 and 6, and groups 3 to 6 are leaves.
        /// </summary>
        private List<GroupMemberCheck> CalculateGroupMemberships(List<string> OriginalGroupList)
        {
            List<GroupMemberCheck> gmc = new List<GroupMemberCheck>();
            try
            {
                int groupsPerBundle = 0;
                // Sums N to the power g for g from 0 to the depth, giving the node count of one
                // full tree; N=3 and depth 1 gives 1+3 = 4.
                for (int g = 0; g <= GroupGroupMemberDeep; g++)
                    groupsPerBundle += Convert.ToInt32(Math.Pow(GroupGroupMemberNumber, g));

                // If groupsPerBundle is 0, this divides by zero. The catch then makes the method
                // return null.
                int bundleCount = OriginalGroupList.Count / groupsPerBundle;


                // Every group gets an entry, including groups left over after the last whole
                // bundle, whose member lists stay empty.
                foreach (string s in OriginalGroupList)
                    gmc.Add(new GroupMemberCheck(s));

                ///Erster FK: jetzt:       Fünförgruppenbildung (bezogen auf MemberProGruppe), zweiter FK: weitere Gruppenbildung 
                for (int l = 0; l < bundleCount; l++)
                {
                    try
                    {
                        for (int ind = 0; ind < groupsPerBundle; ind++)
                        {
                            //Wenns nit in den letzten MemberFaktor Member reinpasst nit mit buch
                            if (ind < groupsPerBundle - Convert.ToInt32(Math.Pow(GroupGroupMemberNumber, GroupGroupMemberDeep)))
                            {
                                for (int s = 1; s <= GroupGroupMemberNumber; s++)
                                {
                                    // s starts at 1 because offset 0 is the bundle's root, which
                                    // is never anyone's child; the bundle offset groupsPerBundle*l
                                    // moves the layout to bundle l.
                                    gmc[ind + groupsPerBundle * l].MemberDns.Add(OriginalGroupList[s + ind * GroupGroupMemberNumber + groupsPerBundle * l]);
                                }
                            }
                        }
                    }
                    catch (Exception q)
                    {
                        // A failure in one bundle is logged, and the remaining bundles are still
                        // processed.
                        Logger.Log(LogEintragTyp.Error, 20341, "CalculateGroupMemberships -> Append Group Members to pre-List", q, new CallingMethod(),Logger.iThreadID);
                    }
                }
            }
            catch (Exception q)
            {
                Logger.Log(LogEintragTyp.Error, 20342, "CalculateGroupMemberships -> Critical Error", q, new CallingMethod(),Logger.iThreadID);
                // Null tells the caller that no plan could be built, unlike an empty list.
                return null;
            }
            return gmc;
        }



        /// <summary>
        /// Gives each group MemberPerGroup consecutive DNs from listObjectList, starting at a
        /// random position and wrapping to the start of the list. Example: with 5 objects, a start
        /// of 3 and 4 members, the group gets entries 3, 4, 0 and 1.
        /// </summary>
        private List<GroupMemberCheck> CalculateObjectMemberships(List<string> OriginalGroupList, int MemberPerGroup, List<string> listObjectList)
        {
            List<GroupMemberCheck> gmc = new List<GroupMemberCheck>();

            try
            {
                #region googled
                // At least two candidate objects are required. If the condition fails, an error is
                // reported (not for a scope without new groups) and an empty plan is returned, not null.
                if (OriginalGroupList != null && OriginalGroupList.Count > 0 && MemberPerGroup > 0 && listObjectList.Count > 1)
                {
                    Random r = new Random();
                    int PosInList;

                    foreach (string s in OriginalGroupList)
                    {
                        gmc.Add(new GroupMemberCheck(s));
                        // Each group draws its own start, so different groups get different,
                        // possibly overlapping windows of the list.
                        PosInList = r.Next(0, listObjectList.Count);
                        for (int ind = 0; ind < MemberPerGroup; ind++)
                        {
                            if (PosInList + ind < listObjectList.Count)
                            {
                                gmc[gmc.Count - 1].MemberDns.Add(listObjectList[PosInList + ind]);
                            }
                            else
                            {
                                gmc[gmc.Count - 1].MemberDns.Add(listObjectList[PosInList + ind - listObjectList.Count]);
                            }

                        }
                    }
                }

                #endregion
                else if (OriginalGroupList == null || OriginalGroupList.Count > 0)
                {
                    // The failure is counted, reported to the GUI as failed and logged; the empty
                    // plan is still returned.
                    errors++;
                    onGUIEvent(new GuiEventArgs(ObjectTypes.Group, false, "Cant fill group because the statemen: if (OriginalGroupList != null && OriginalGroupList.Count > 0 && MemberPerGroup > 0 && listObjectList.Count > 1) is TRUE"));
                    Logger.Log(LogEintragTyp.Error, 20353, "Cant fill group because the statemen: if (OriginalGroupList != null && OriginalGroupList.Count > 0&& MemberPerGroup > 0 && listObjectList.Count > 1) is TRUE", null, new CallingMethod(),Logger.iThreadID);
                }
            }
            catch (Exception q)
            {
                Logger.Log(LogEintragTyp.Error, 20343, "CalculateObjectMemberships -> Critical Error", q, new CallingMethod(),Logger.iThreadID);
                // Null is returned on an exception, while a failed precondition returns an empty
                // list.
                return null;
            }
            return gmc;

        }

        #region loadFromList

        private void userbwListFillUserManager_DoWork(object sender, DoWorkEventArgs e)
        {
            listMemberUsersList.Clear();
            DirectorySearcher searcher = new DirectorySearcher();
            // The loop stops only once the list holds more than this many entries, so
            // UserManagerNumber 10 yields at most 11.
            int counter = UserManagerNumber;
            try
            {
                searcher.PropertiesToLoad.Clear();
                searcher.PageSize = 500;
                searcher.SizeLimit = 8000;
                // The root is the first selected object, so selectedObjects must hold at least one
                // entry; otherwise the exception is logged and the list stays empty.
                searcher.SearchRoot = new DirectoryEntry("LDAP://" + selectedObjects[0].distinguishedName);
                searcher.SearchScope = SearchScope.Subtree;
                searcher.Filter = "(|(objectClass=user)(objectClass=contact))";
                foreach (SearchResult s in searcher.FindAll())
                {

                    listMemberUsersList.Add(Data.replaceChars(s.Path, "^LDAP://"));
                    if (listMemberUsersList.Count > counter)
                        break;
                }
            }
            catch (Exception q)
            {
                Logger.Log(LogEintragTyp.Error, 20145, "userbwListFillUserManager_DoWork -> Global Error", q, new CallingMethod(), Logger.iThreadID);
            }
            // Cancellation is requested on this worker after the search, whether or not the search
            // succeeded.
            userbwListFillUserManager.CancelAsync();
        }


        /// <summary>
        /// Same search as the user handler, but fills listMemberContactsList, bounded by
        /// ContactManagerNumber, and requests cancellation on the contact worker.
        /// </summary>
        private void contactbwListFillUserManager_DoWork(object sender, DoWorkEventArgs e)
        {
            listMemberContactsList.Clear();
            DirectorySearcher searcher = new DirectorySearcher();
            int counter = ContactManagerNumber;
            try
            {
                searcher.PropertiesToLoad.Clear();
                searcher.PageSize = 500;
                searcher.SizeLimit = 8000;
                searcher.SearchRoot = new DirectoryEntry("LDAP://" + selectedObjects[0].distinguishedName);
                searcher.SearchScope = SearchScope.Subtree;
                searcher.Filter = "(|(objectClass=user)(objectClass=contact))";

                // Stops once the list holds more than ContactManagerNumber entries, so the result
                // can exceed that number by one.
                foreach (SearchResult s in searcher.FindAll())
                {
                    listMemberContactsList.Add(Data.replaceChars(s.Path, "^LDAP://"));
                    if (listMemberContactsList.Count > counter)
                        break;
                }
            }
            catch (Exception q)
            {
                Logger.Log(LogEintragTyp.Error, 20245, "contactbwListFillUserManager_DoWork -> Global Error", q, new CallingMethod(), Logger.iThreadID);
            }
            contactbwListFillUserManager.CancelAsync();
        }

        /// <summary>
        /// Collects contact DNs for group membership into listMemberContactsList, up to one more
        /// than the total needed. Progress goes through SubMessage and GuiEvent every 100 entries,
        /// and the Cancel flag ends the search early.
        /// </summary>
        private void groupbwListFillContacts_DoWork(object sender, DoWorkEventArgs e)
        {
            listMemberContactsList.Clear();
            DirectorySearcher searcher = new DirectorySearcher();
            // Contacts needed for all groups: contacts per group times the total number of local,
            // global and universal groups, for example 3 × (2 + 4 + 1) = 21.
            int counter = GroupContactMemberNumber * (GroupLocalNumber + GroupGlobalNumber + GroupUniversalNumber);
            try
            {
                searcher.PropertiesToLoad.Clear();
                searcher.PageSize = 500;
                searcher.SizeLimit = 8000;
                searcher.SearchRoot = new DirectoryEntry("LDAP://" + selectedObjects[0].distinguishedName);
                searcher.SearchScope = SearchScope.Subtree;
                searcher.Filter = "(objectClass=contact)";

                foreach (SearchResult s in searcher.FindAll())
                {
                    // Cancel is checked before each result is added and returns at once, leaving
                    // the partial list and the last SubMessage in place.
                    if (Cancel) { return; }
                    listMemberContactsList.Add(Data.replaceChars(s.Path, "^LDAP://"));

                    if (listMemberContactsList.Count > counter)
                    {
                        // Reaching the limit clears the progress text before returning; a search
                        // that runs to the end without reaching the limit does not clear it.
                        SubMessage = "";
                        return;
                    }
                    try
                    {
                        // Progress is reported only every 100 entries and only when WaitForBGW is
                        // set, so updates stay infrequent on large searches.
                        if (GuiEvent != null && listMemberContactsList.Count % 100 == 0 && listMemberContactsList.Count != 0 && WaitForBGW)
                        {
                            // SubMessage carries the count, while the event itself only carries a
                            // fixed status text.
                            SubMessage = listMemberContactsList.Count + " / " + counter + " contacts written.";
                            GuiEvent(this, new GuiEventArgs(ObjectTypes.User, true, "Search for contacts to append groupmembers..."));
                        }
                    }
                    catch (Exception q)
                    {
                        Logger.Log(LogEintragTyp.Error, 20347, "Error while updating GuiEvent...", q, new CallingMethod(), Logger.iThreadID);
                    }
                }
            }
            catch (Exception q)
            {
                Logger.Log(LogEintragTyp.Error, 20344, "groupbwListFillContacts_DoWork -> Global Error", q, new CallingMethod(), Logger.iThreadID);
                // On an error the progress text is cleared, so a stale count is not left on
                // display.
                SubMessage = "";
            }
        }

        #endregion

        #endregion
        #endregion
    }
}
