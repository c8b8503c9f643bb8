/*
 * Picks directory objects under the first selected object and then changes or clears their
 * attributes, as part of the Policy class. Background-worker handlers choose the paths.
 * changeGetADObjects runs a subtree LDAP search and stores the matching paths in the policy's path
 * lists; when a percentage is asked for, it first counts the matches by walking the tree with the
 * two deleteCountForRelative overloads. groupbwListFillUser_DoWork fills a list of users for group
 * membership in the same way. changeObjectsMethod then opens each stored path, sorts the active
 * property actions into random, clear and advanced groups, and applies each group through
 * HandleProperties, changePropClearValue or changePropAdvValue, committing after each group. The
 * long-running loops poll the shared Cancel flag, progress goes to the GUI through GuiEvent and
 * SubMessage, and every step and error is logged through Logger.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.DirectoryServices;
using System.DirectoryServices.ActiveDirectory;
using System.ComponentModel;
using System.Windows.Forms;
using System.Management.Automation;
using WelleNix;
using System.IO;

namespace Lib
{
    public partial class Policy
    {
            #region "ForGroupmanagement"
            /// <summary>
            /// Builds listMemberUsersList from the users in the subtree of the first selected
            /// object. The cap intUserCount is GroupUserMemberNumber times the number of local,
            /// global and universal groups. For example, 5 members per group with 2 + 1 + 1 groups
            /// gives a cap of 20.
            /// </summary>
            private void groupbwListFillUser_DoWork(object sender, DoWorkEventArgs e)
            {
                // Clearing first means a new run replaces the previous list instead of adding to
                // it.
                listMemberUsersList.Clear();
                DirectorySearcher ds = new DirectorySearcher();
                int intUserCount = this.GroupUserMemberNumber * (this.GroupLocalNumber + this.GroupGlobalNumber + this.GroupUniversalNumber);
                try
                {
                    ds.PropertiesToLoad.Clear();
                    // PageSize 500 makes the searcher fetch results in pages. SizeLimit 8000 caps
                    // the total, so no more than 8000 users are listed whatever intUserCount is.
                    ds.PageSize = 500;
                    ds.SizeLimit = 8000;
                    // An exception while building the root or enumerating results goes to the
                    // outer catch, which logs it and keeps the paths added so far.
                    ds.SearchRoot = new DirectoryEntry("LDAP://" + this.selectedObjects[0].distinguishedName);
                    ds.SearchScope = SearchScope.Subtree;
                    ds.Filter = "(objectClass=user)";
                    foreach (SearchResult r in ds.FindAll())
                    {
                        // Cancel is tested once per result, so a stop takes effect before the next
                        // path is added.
                        if (Cancel == true)
                        {
                            return;
                        }
                        listMemberUsersList.Add(Data.replaceChars(r.Path, "^LDAP://"));
                        // The test runs after the add, so the loop ends only once the list holds
                        // intUserCount + 1 paths. With a cap of 20, the 21st user is kept and then
                        // the loop stops. With a cap of 0, the first user already ends it.
                        if (listMemberUsersList.Count > intUserCount)
                        {
                            break;
                        }
                        else
                        {
                            try
                            {
                                // Progress is reported at every 100th user, and only while
                                // WaitForBGW is set. The Count != 0 test always holds here because
                                // a path was just added.
                                if (GuiEvent != null && listMemberUsersList.Count%100 == 0 && listMemberUsersList.Count != 0 && this.WaitForBGW == true)
                                {
                                    this.SubMessage = listMemberUsersList.Count.ToString() + " / " + intUserCount.ToString() + " users written.";
                                    this.GuiEvent(this, new GuiEventArgs(ObjectTypes.User, true, "Search for users to append groupmembers..."));
                                }
                            }
                            catch (Exception GUIex)
                            {
                                // A failing GUI handler is logged and the search goes on.
                                Logger.Log(LogEintragTyp.Error, 20348, "Error while updating GuiEvent...", GUIex, new CallingMethod(), Logger.iThreadID);
                            }
                        }
                    }
                    
                }
                catch (Exception ex)
                {
                    Logger.Log(LogEintragTyp.Error, 20345, "groupbwListFillUser_DoWork -> Global Error", ex, new CallingMethod(), Logger.iThreadID);
                }
                // SubMessage is reset so the progress text disappears after a normal finish or a
                // caught error.
                this.SubMessage = "";
            }      
            #endregion

            #region "ForChangeDeletemanagement"
            /// <summary>
            /// Returns the active actions from ChangePropertiesList whose PropertyName exactly
            /// equals, case included, a property name that GetAllProperties reports for the schema
            /// class ObjectClass. Inactive actions are dropped without a log entry. Active actions
            /// without a match are logged as warnings and left out.
            /// </summary>
            private List<ChangePropertyAction> changeCheckIfPropExists(string ObjectClass)
            {
                List<ChangePropertyAction> changepropertieslist = new List<ChangePropertyAction>();
                // bExistent carries the "found" result from the inner loop to the warning test. It
                // is reset to false after each hit, so the next action starts as unmatched.
                bool bExistent = false;
                try
                {
                    // FindClass throws when ObjectClass is not in the schema. The catch then
                    // returns an empty list, so no property is changed for that class.
                    ReadOnlyActiveDirectorySchemaPropertyCollection classProperties = ActiveDirectorySchema.GetCurrentSchema().FindClass(ObjectClass).GetAllProperties();
                    foreach (ChangePropertyAction propaction in this.ChangePropertiesList)
                    {
                        if (propaction.BChangeActionActive)
                        {
                            for (int i = 0; i < classProperties.Count; i++)
                            {

                                if (propaction.PropertyName.ToString() == classProperties[i].Name)
                                {
                                    // The match ends the inner loop. An action listed twice in
                                    // ChangePropertiesList is still added twice.
                                    changepropertieslist.Add(propaction);
                                    bExistent = true;
                                    break;
                                }

                            }
                            if (bExistent == false)
                            {
                                Logger.Log(LogEintragTyp.Warning, 20472, "Warning: property " + propaction.PropertyName.ToString() + " does not exist in Class: " + ObjectClass, null, new CallingMethod(), Logger.iThreadID);
                            }
                            else
                            {
                                bExistent = false;
                            }
                        }

                    }
                }
                catch (Exception ex)
                {
                    Logger.Log(LogEintragTyp.Error, 20471, "Error checking if property exists in Class: " + ObjectClass, ex, new CallingMethod(), Logger.iThreadID);
                    // On any error the caller gets an empty list rather than the part collected so
                    // far.
                    return new List<ChangePropertyAction>();
                }
                return changepropertieslist;
            }


            /// <summary>
            /// Applies ObjectPropertyList to every path in Objectlist and counts each object as
            /// changed or failed. objectKind picks the counter: 0 users, 1 contacts, 2 groups.
            /// Any other value still updates the GUI but raises no success counter.
            /// </summary>
            private bool changeObjectsMethod(List<string> Objectlist, List<ChangePropertyAction> ObjectPropertyList, int objectKind)
            {
                // bResult starts false and is not assigned again, so every return gives false. The
                // outcome of each object shows only in ChangedUsers, ChangedContacts,
                // ChangedGroups, ChangeErrors and the GUI events.
                bool bResult = false;
                bool bCommittable = false;
                DirectoryEntry dirObject;
                // Each group builds up to three strings: property names joined by ";", old values
                // joined by ";", and, for the clear and advanced groups, new values joined by "|".
                // For example, the names "description;info" pair with the new values "x|y".
                string strNormal = "";
                string strCleared = "";
                string strAdvanced = "";
                string strOldValuesProperty = "";
                string strOldValuesCleared = "";
                string strOldValuesAdv = "";
                string strNewValuesNormal = "";
                string strNewValuesCleared = "";
                string strNewValuesAdv = "";
                string strChangedValuesAdv = "";
                try
                {
                    foreach (string strPath in Objectlist)
                    {
                        // Cancel stops the run before the next object is opened. Objects already
                        // handled keep their committed changes and their counters.
                        if (Cancel == true)
                        {
                            return bResult;
                        }
                        // bCommittable starts true for each object, and any failed step below sets
                        // it false. Its final value decides which counter the finally block
                        // raises.
                        bCommittable = true;
                        // Each path gets its own DirectoryEntry, which is used for reading old
                        // values, applying every group and committing.
                        dirObject = new DirectoryEntry(strPath);
                        try
                        {
                            // The strings are emptied per object because each object builds its
                            // own groups and old values.
                            strNormal = ""; strOldValuesProperty = ""; strNewValuesNormal = "";
                            strAdvanced = ""; strOldValuesAdv = ""; strNewValuesAdv = ""; strChangedValuesAdv = "";
                            strCleared = ""; strOldValuesCleared = ""; strNewValuesCleared = "";
                            // With ChangeSecPropertyReplace set, the security property heads the
                            // advanced group with the new value ";;" plus PolicyName, and later
                            // advanced actions are appended after it. For example, property
                            // "info", policy "P1" and one advanced action "description" = "x" give
                            // the names "info;description" and the values ";;P1|x".
                            if (this.ChangeSecPropertyReplace == true)
                            {
                                strAdvanced = this.ChangeSecPropertyName;
                                strNewValuesAdv = ";;" + this.PolicyName;
                                // Value of an attribute the entry lacks is null, and appending
                                // null adds nothing to the string.
                                strOldValuesAdv += dirObject.Properties[this.ChangeSecPropertyName].Value;
                            }
                            foreach (ChangePropertyAction propertyAction in ObjectPropertyList)
                            {
                                // Both sides are trimmed before comparing. An action aimed at
                                // conf.SecurityProperty is skipped with a warning, so that
                                // property is only written by the ChangeSecPropertyReplace step
                                // above.
                                if (propertyAction.PropertyName.Trim() == this.conf.SecurityProperty.Trim())
                                {
                                    Logger.Log(LogEintragTyp.Warning, 20493, "Didn't set " + propertyAction.PropertyName.Trim() + " as it is declared as SecurityProperty", null, new CallingMethod(), Logger.iThreadID);
                                    continue;
                                }
                                if (propertyAction.BChangeActionActive)
                                {
                                    // A mode other than the three listed cases falls through the
                                    // switch and changes nothing for that action.
                                    switch (propertyAction.PropertyActionMode)
                                    {
                                        case ChangePropertyAction.ChangePropertyActionMode.ClearValue:
                                            // The separator goes before every entry except the
                                            // first, so names, old values and new values stay
                                            // paired by position.
                                            if (strCleared != "")
                                            {
                                                strCleared += ";";
                                                strNewValuesCleared += "|";
                                                strOldValuesCleared += ";";
                                            }
                                            strCleared += propertyAction.PropertyName;
                                            // For ClearValue, the action's AdvancedValue is passed
                                            // on to changePropClearValue as its value setting.
                                            strNewValuesCleared += propertyAction.AdvancedValue;
                                            strOldValuesCleared += dirObject.Properties[propertyAction.PropertyName].Value;
                                            break;
                                        case ChangePropertyAction.ChangePropertyActionMode.AdvancedValue:
                                            if (strAdvanced != "")
                                            {
                                                strAdvanced += ";";
                                                strNewValuesAdv += "|";
                                                strOldValuesAdv += ";";
                                            }
                                            strAdvanced += propertyAction.PropertyName;
                                            strNewValuesAdv += propertyAction.AdvancedValue;
                                            strOldValuesAdv += dirObject.Properties[propertyAction.PropertyName].Value;
                                            break;
                                        case ChangePropertyAction.ChangePropertyActionMode.RandomValue:
                                            // RandomValue collects only names and old values. The
                                            // new values come from HandleProperties and are read
                                            // back afterwards.
                                            if (strNormal != "")
                                            {
                                                strNormal += ";";
                                            }
                                            strNormal += propertyAction.PropertyName;
                                            if (strOldValuesProperty != "")
                                            {
                                                strOldValuesProperty += ";";
                                            }
                                            strOldValuesProperty += dirObject.Properties[propertyAction.PropertyName].Value;
                                            break;
                                    }
                                }
                                else
                                {
                                    Logger.Log(LogEintragTyp.Information, 20406, "Property " + propertyAction.PropertyName + " not active...", null, new CallingMethod(), Logger.iThreadID);
                                    // An inactive action marks the whole object as failed,
                                    // although the active actions in the same list are still
                                    // applied.
                                    bCommittable = false;
                                }
                            }
                        }
                        catch (Exception proex)
                        {
                            // An error while sorting the actions is logged without clearing
                            // bCommittable. The groups built up to that point are still applied
                            // below.
                            Logger.Log(LogEintragTyp.Error, 20494, "Error filtering Properties", proex, new CallingMethod(), Logger.iThreadID);
                        }
                        try
                        {
                            #region "randomproperties"
                            // The groups run in the order random, clear, advanced, and each is
                            // applied and then committed on its own. A failure in one group marks
                            // the object as failed but neither stops the next group nor undoes an
                            // earlier commit.
                            if (strNormal != "")
                            {
                                try
                                {
                                    // HandleProperties receives the entry and the ";"-joined
                                    // names. The loop after it reads each named property back from
                                    // the entry, in name order, for the log line.
                                    this.HandleProperties(dirObject, strNormal); 
                                    string[] allproperties = strNormal.Split(';');
                                    strNewValuesNormal = "";
                                    foreach (string thisproperty in allproperties)
                                    {
                                        if (strNewValuesNormal != "")
                                        {
                                            strNewValuesNormal += ";";
                                        }
                                        strNewValuesNormal += dirObject.Properties[thisproperty].Value;
                                    }                                             
                                    Logger.Log(LogEintragTyp.FullDetailed, 20407, "Changing Properties to random: " + strNormal + " on Object: " + dirObject.Path + " - Original Values: " + strOldValuesProperty + ", New Values: " + strNewValuesNormal, null, new CallingMethod(), Logger.iThreadID);
                                }
                                catch (Exception rndmex)
                                {
                                    Logger.Log(LogEintragTyp.Error, 20408, "Error Changing Property: " + strNormal + " to random...", rndmex, new CallingMethod(), Logger.iThreadID);
                                    bCommittable = false;
                                }
                                try
                                {
                                    // The commit is attempted even when HandleProperties threw, so
                                    // anything set before the failure is still written.
                                    dirObject.CommitChanges();
                                }
                                catch (Exception committex)
                                {
                                    Logger.Log(LogEintragTyp.Error, 20451, "Error while Committing Changes (Change Policy)...", committex, new CallingMethod(), Logger.iThreadID);
                                    bCommittable = false;
                                }
                            }
                            #endregion
                            #region "cleardelete"
                            if(strCleared != "")
                            {
                                try
                                {
                                    // changePropClearValue changes only the entry's cache; the
                                    // CommitChanges below writes the removal. The list of old
                                    // values it returns is not used here.
                                    changePropClearValue(dirObject, strCleared, strNewValuesCleared);
                                    Logger.Log(LogEintragTyp.FullDetailed, 20407, "Deleting Properties: " + strCleared + " on Object: " + dirObject.Path + " - Original Values: " + strOldValuesCleared + "...", null, new CallingMethod(), Logger.iThreadID);
                                }
                                catch (Exception clearrex)
                                {
                                    Logger.Log(LogEintragTyp.Error, 20408, "Error Deleting Properties: " + strCleared + " on Object: " + dirObject.Path + " - Original Values: " + strOldValuesCleared + "...", clearrex, new CallingMethod(), Logger.iThreadID);
                                    bCommittable = false;
                                }
                                try
                                {
                                    dirObject.CommitChanges();
                                }
                                catch (Exception committex)
                                {
                                    Logger.Log(LogEintragTyp.Error, 20451, "Error while Committing Changes (Change Policy)...", committex, new CallingMethod(), Logger.iThreadID);
                                    bCommittable = false;
                                }
                            }
                            #endregion
                            #region "propadvvalue"
                            if (strAdvanced != "")
                            {
                                try
                                {
                                    // The advanced values are read back after the call so the log
                                    // shows what the entry now holds. They replace the old values,
                                    // as the rule's preview shows them (a user's description takes
                                    // one value only).
                                    this.changePropAdvValue(dirObject, strAdvanced, strNewValuesAdv, true);
                                    // The values are read back in the same order as the names, so
                                    // the log pairs them by position.
                                    string[] allpropertiesAdv = strAdvanced.Split(';');
                                    strChangedValuesAdv = "";
                                    foreach (string thispropertyAdv in allpropertiesAdv)
                                    {
                                        if (strChangedValuesAdv != "")
                                        {
                                            strChangedValuesAdv += ";";
                                        }
                                        strChangedValuesAdv += dirObject.Properties[thispropertyAdv].Value;
                                    }
                                    Logger.Log(LogEintragTyp.FullDetailed, 20407, "Changing Properties to Advanced: " + strAdvanced + " on Object: " + dirObject.Path + " - Original Values: " + strOldValuesAdv + ", New Values: " + strChangedValuesAdv, null, new CallingMethod(), Logger.iThreadID);
                                }
                                catch (Exception advEx)
                                {
                                    Logger.Log(LogEintragTyp.Error, 20408, "Error Changing Properties to Advanced: " + strAdvanced + " on Object: " + dirObject.Path + " - Original Values: " + strOldValuesAdv + ", New Values: " + strChangedValuesAdv, advEx, new CallingMethod(), Logger.iThreadID);
                                    bCommittable = false;
                                }
                                try
                                {
                                    dirObject.CommitChanges();
                                }
                                catch (Exception committex)
                                {
                                    Logger.Log(LogEintragTyp.Error, 20451, "Error while Committing Changes (Change Policy)...", committex, new CallingMethod(), Logger.iThreadID);
                                    bCommittable = false;
                                }
                            }
                            #endregion
                        }
                        catch(Exception)
                        {
                            // Any exception that escapes the three group blocks marks the object
                            // as failed.
                            bCommittable = false;
                        }
                        finally
                        {
                            // The finally block counts the object once, either under objectKind or
                            // in ChangeErrors, and reports it to the GUI in both cases.
                            if (bCommittable)
                            {
                                switch (objectKind)
                                {
                                    case 0:
                                        ChangedUsers++;
                                        break;
                                    case 1:
                                        ChangedContacts++;
                                        break;
                                    case 2:
                                        ChangedGroups++;
                                        break;
                                }
                                try
                                {
                                    if (GuiEvent != null)
                                    {
                                        // dirObject.Name is the entry's relative name, which is
                                        // shown in the GUI message.
                                        GuiEvent(this, new GuiEventArgs(ObjectTypes.Change, true, "Change Properties -> AD-Object: " + dirObject.Name + " modified..."));
                                    }
                                }
                                catch (Exception GUIex)
                                {
                                    Logger.Log(LogEintragTyp.Error, 20482, "Error while updating GuiEvent...", GUIex, new CallingMethod(), Logger.iThreadID);
                                }
                            }
                            else
                            {
                                // Every failure path lands here, whatever objectKind is, so
                                // ChangeErrors covers users, contacts and groups together.
                                ChangeErrors++;
                                try
                                {
                                    if (GuiEvent != null)
                                    {
                                        GuiEvent(this, new GuiEventArgs(ObjectTypes.Change, false, "Change Properties -> AD-Object: " + dirObject.Name + " modifying Error, please read the logfile!"));
                                    }
                                }
                                catch (Exception GUIex)
                                {
                                    Logger.Log(LogEintragTyp.Error, 20483, "Error while updating GuiEvent...", GUIex, new CallingMethod(), Logger.iThreadID);
                                }
                            }
                        }
                    }
                }
                catch (Exception EX)
                {
                    // An error outside the per-object blocks, such as a null Objectlist, ends the
                    // whole run. Objects processed before it keep their changes.
                    Logger.Log(LogEintragTyp.Error, 20409, "Error running Change Policy Methods...", EX, new CallingMethod(), Logger.iThreadID);
                    return bResult;
                }
                return bResult;
            }

            /// <summary>
            /// Counts objects of class ObjectType whose SecurityName matches SecurityValue, as the
            /// base for selecting a percentage. Direct children of strRootPath are counted with an
            /// LDAP filter at OneLevel scope. Each child OU is then walked by the DirectoryEntry
            /// overload, which compares the values in code. Objects inside containers that are not
            /// OUs are not counted.
            /// </summary>
            private int deleteCountForRelative(string strRootPath, string SecurityName, string SecurityValue, string ObjectType)
            {
                DateTime countStartTime = DateTime.Now;
                int Count = 0;
                DirectorySearcher searcher;
                SearchResultCollection results;
                // GUI messages are sent only when this call starts at the selected root and
                // bWaitForBGW is set.
                if (strRootPath == "LDAP://" + this.selectedObjects[0].distinguishedName)
                {
                    try
                    {
                        if (GuiEvent != null && bWaitForBGW == true)
                        {
                            GuiEvent(this, new GuiEventArgs(ObjectTypes.Change, true, "Backgroundworker (Searching for " + ObjectType + ") counting Objects..."));
                        }
                    }
                    catch (Exception GUIex)
                    {
                        Logger.Log(LogEintragTyp.Error, 20649, "Error while updating GuiEvent...", GUIex, new CallingMethod(), Logger.iThreadID);
                    }
                }
                searcher = new DirectorySearcher();
                try
                {
                    searcher.PageSize = 500;
                    searcher.SizeLimit = 8000;
                    searcher.PropertiesToLoad.Clear();
                    searcher.SearchRoot = new DirectoryEntry(strRootPath);
                    searcher.SearchScope = SearchScope.OneLevel;
                    // A SecurityValue of "*" turns the filter into an LDAP presence test, so every
                    // object of the class that has the attribute at all matches.
                    searcher.Filter = "(&(objectClass=" + ObjectType + ")(" + SecurityName + "=" + SecurityValue + "))";
                    results = searcher.FindAll();
                    // SizeLimit 8000 also bounds this direct-child count.
                    Count = results.Count;
                    // The same searcher is reused with a new filter, so the second search again
                    // covers only direct children, this time the OUs.
                    searcher.Filter = "(objectClass=organizationalUnit)";
                    results = searcher.FindAll();
                    foreach (SearchResult result in results)
                    {
                        try
                        {
                            if (Cancel == true)
                            {
                                // On cancel the partial count is returned at once, and the timing
                                // log below is skipped.
                                return Count;
                            }
                            // The running Count is passed as TempResult only so the child's
                            // progress message can show it. The child returns just its own
                            // matches, which are added here. For example, 12 direct matches plus 5
                            // in the first OU give 17 before the second OU is walked.
                            Count += deleteCountForRelative(new DirectoryEntry(result.Path), SecurityName, SecurityValue, ObjectType, Count);
                            if (strRootPath == "LDAP://" + this.selectedObjects[0].distinguishedName)
                            {
                                try
                                {
                                    if (GuiEvent != null && bWaitForBGW == true)
                                    {
                                        GuiEvent(this, new GuiEventArgs(ObjectTypes.Change, true, "Backgroundworker (Searching for " + ObjectType + ") has already found " + Count + " Objects..."));
                                    }
                                    Logger.Log(LogEintragTyp.FullDetailed, 20650, "Backgroundworker (Searching for " + ObjectType + ") has already found " + Count + " Objects...", null, new CallingMethod(), Logger.iThreadID);
                                }
                                catch (Exception GUIex)
                                {
                                    Logger.Log(LogEintragTyp.Error, 20651, "Error while updating GuiEvent...", GUIex, new CallingMethod(), Logger.iThreadID);
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            // A failure in one OU is logged, and that OU adds nothing; the
                            // remaining OUs are still counted.
                            Logger.Log(LogEintragTyp.Information, 20660, "Backgroundworker (Searching for " + ObjectType + ") Recursive counting error...", ex, new CallingMethod(), Logger.iThreadID);
                        }
                    }
                    results.Dispose();
                    searcher.Dispose();
                    GC.Collect();
                    GC.WaitForPendingFinalizers();
                }
                catch (Exception)
                {
                    Logger.Log(LogEintragTyp.Information, 20652, "Backgroundworker (Searching for " + ObjectType + ") Recursive counting error...", null, new CallingMethod(), Logger.iThreadID);
                    // The rethrow reaches changeGetADObjects, which then returns an empty list
                    // instead of picking objects against a wrong total.
                    throw;
                }
                // vlogTaskDuration receives the start time, a label and the final count.
                vlogTaskDuration(countStartTime, "Recursive Search - " + ObjectType, Count);
                return Count;
            }

            /// <summary>
            /// Counts matching objects among the children of de and, through recursive calls,
            /// inside every nested OU. A child matches when its SchemaClassName equals ObjectType
            /// and its value's ToString() equals SecurityValue exactly. A SecurityValue of "*"
            /// matches every child of that class, even one with no value. TempResult appears only
            /// in the progress message.
            /// </summary>
            private int deleteCountForRelative(DirectoryEntry de, string SecurityName, string SecurityValue, string ObjectType, int TempResult)
            {
                int deepercount = 0;
                try
                {
                    foreach (DirectoryEntry child in de.Children)
                    {
                        // On cancel, the count found so far at this level is returned and the
                        // remaining children are skipped.
                        if (Cancel == true)
                        {
                            Logger.Log(LogEintragTyp.Information, 20655, "Backgroundworker (Searching for " + ObjectType + ") Recursive Level 2 counting error...", null, new CallingMethod(), Logger.iThreadID);
                            return deepercount;
                        }
                        try
                        {
                            // The class test and the OU test sit in separate try blocks, so an
                            // error reading one child's value still lets an OU child be walked.
                            if (child.SchemaClassName == ObjectType)
                            {
                                if (child.Properties[SecurityName].Value != null)
                                {
                                    // The comparison is exact and case-sensitive, so a stored
                                    // "Test" does not match a SecurityValue of "test".
                                    if (child.Properties[SecurityName].Value.ToString() == SecurityValue)
                                    {
                                        deepercount++;
                                    }
                                    else
                                    {
                                        if (SecurityValue == "*")
                                            deepercount++;
                                    }
                                }
                                else
                                {
                                    if (SecurityValue == "*")
                                    {
                                        deepercount++;
                                    }
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            Logger.Log(LogEintragTyp.Error, 20661, "Backgroundworker (Searching for " + ObjectType + ") Recursive Level 2 SecValue compare error...", ex, new CallingMethod(), Logger.iThreadID);
                        }
                        try
                        {
                            if (child.SchemaClassName == "organizationalUnit")
                            {
                                // The same TempResult is passed to every level, so nested messages
                                // show the caller's running count and not the matches found below
                                // it.
                                deepercount += deleteCountForRelative(child, SecurityName, SecurityValue, ObjectType, TempResult);
                            }
                        }
                        catch (Exception ex)
                        {
                            Logger.Log(LogEintragTyp.Error, 20658, "Backgroundworker (Searching for " + ObjectType + ") Recursive Level 2 counting error...", ex, new CallingMethod(), Logger.iThreadID);
                        }
                    }
                    try
                    {
                        // This method disposes de once its children are counted, so an entry
                        // passed in must not be used by the caller afterwards.
                        de.Dispose();
                        GC.Collect();
                        GC.WaitForPendingFinalizers();
                    }
                    catch (Exception ex)
                    {
                        Logger.Log(LogEintragTyp.Error, 20659, "Backgroundworker (Searching for " + ObjectType + ") Recursive Level 2 GC-error...", ex, new CallingMethod(), Logger.iThreadID);
                    }
                }
                catch (Exception ex)
                {
                    Logger.Log(LogEintragTyp.Error, 20653, "Backgroundworker (Searching for " + ObjectType + ") Recursive Level 2 counting error...", ex, new CallingMethod(), Logger.iThreadID);
                    // A failure while enumerating the children is rethrown, and the calling loop
                    // logs it for that OU.
                    throw;
                }
                try
                {
                    if (GuiEvent != null)
                    {
                        // SubMessage shows at most the first 80 characters of the path, plus this
                        // level's count when it is above zero.
                        this.SubMessage = "Recursive: " + (de.Path.Length > 80 ? de.Path.Substring(0, 80) : de.Path) + (deepercount > 0 ? " " + deepercount + " Objects found." : "");
                        GuiEvent(this, new GuiEventArgs(ObjectTypes.Change, true, "Backgroundworker (Searching for " + ObjectType + ") has already found " + TempResult + " Objects..."));
                    }
                }
                catch (Exception GUIex)
                {
                    Logger.Log(LogEintragTyp.Error, 20657, "Error while updating GuiEvent...", GUIex, new CallingMethod(), Logger.iThreadID);
                }
                Logger.Log(LogEintragTyp.FullDetailed, 20656, "BW (Search " + ObjectType + ") Recursive: " + (de.Path.Length > 80 ? de.Path.Substring(0, 80) : de.Path)+ " " + deepercount + " Objects found.", null, new CallingMethod(), Logger.iThreadID);
                // The returned count covers the children of de and every OU below it, but not
                // TempResult.
                return deepercount;
            }

            /// <summary>
            /// Collects up to ObjectNumber paths of ObjectType objects under the selected root
            /// whose SecurityName matches SecurityValue. With AbsoluteNumber false, ObjectNumber is
            /// a percentage of the total counted by deleteCountForRelative. Cancel or any error
            /// yields an empty list.
            /// </summary>
            private List<string> changeGetADObjects(string SecurityName, string SecurityValue, string ObjectType, int ObjectNumber, bool AbsoluteNumber)
            {
                List<string> objectList = new List<string>();
                DirectorySearcher ds = new DirectorySearcher();
                SearchResultCollection results;
                int counter = 0;
                int total = 0;
                
                try
                {
                    Logger.Log(LogEintragTyp.Debug, 20470, "Backgroundworker (Searching for " + ObjectType + ") started...", null, new CallingMethod(), Logger.iThreadID);
                    ds.PageSize = 500;
                    ds.SizeLimit = 8000;
                    ds.PropertiesToLoad.Clear();
                    ds.SearchRoot = new DirectoryEntry("LDAP://" + this.selectedObjects[0].distinguishedName);
                    ds.SearchScope = SearchScope.Subtree;
                    ds.Filter = "(&(objectClass=" + ObjectType + ")(" + SecurityName + "=" + SecurityValue + "))";
                    // The search uses subtree scope, so matches in any container are found here,
                    // while the relative total covers only the root's direct children and its OUs.
                    results = ds.FindAll();
                    try
                    {
                        if (AbsoluteNumber != true)
                        {
                            // Only relative mode performs the full recursive count.
                            total = deleteCountForRelative("LDAP://" + this.selectedObjects[0].distinguishedName, SecurityName, SecurityValue, ObjectType);
                        }
                    }
                    catch (Exception ex)
                    {
                        Logger.Log(LogEintragTyp.Error, 20654, "Error counting (" + ObjectType + ") for relative Value...", ex, new CallingMethod(), Logger.iThreadID);
                        try
                        {
                            if (GuiEvent != null)
                            {
                                GuiEvent(this, new GuiEventArgs(ObjectTypes.Change, false, "Backgroundworker: Error getting Object (" + ObjectType + ")list for Changeproperty..."));
                            }
                        }
                        catch (Exception GUIex)
                        {
                            Logger.Log(LogEintragTyp.Error, 20487, "Error while updating GuiEvent...", GUIex, new CallingMethod(), Logger.iThreadID);
                        }
                        // When counting fails, the search results are discarded and nothing is
                        // selected.
                        return new List<string>();
                    }

                    if(Cancel == true)
                    {
                        return new List<string>();
                    }

                    if (AbsoluteNumber != true)
                    {
                        // Example: a total of 50 at 25 percent gives 12.5, which Math.Round rounds
                        // to the even 12; a total of 37 at 25 percent gives 9.25, so 9. A
                        // percentage above 100 asks for more objects than were counted.
                        ObjectNumber = Convert.ToInt32(Math.Round((total / 100d * ObjectNumber)));
                    }
                    
                    
                    DateTime searchStartTime = DateTime.Now;
                    // The final number is stored in the Change or Delete counter that matches
                    // ObjectType. An ObjectType outside the listed cases, such as
                    // organizationalUnit under a Change policy, sets no counter.
                    if (this.PolicyType == PolicyTypes.Change)
                    {
                        switch (ObjectType)
                        {
                            case "user":
                                this.ChangeUserCount = ObjectNumber;
                                break;
                            case "contact":
                                this.ChangeContactCount = ObjectNumber;
                                break;
                            case "group":
                                this.ChangeGroupCount = ObjectNumber;
                                break;
                        }
                    }
                    else
                    {
                        switch (ObjectType)
                        {
                            case "user":
                                this.DeleteUserCount = ObjectNumber;
                                break;
                            case "contact":
                                this.DeleteContactCount = ObjectNumber;
                                break;
                            case "group":
                                this.DeleteGroupCount = ObjectNumber;
                                break;
                            case "organizationalUnit":
                                this.DeleteOUCount = ObjectNumber;
                                break;
                        }
                    }

                    // Results are taken in search order, so the first ObjectNumber matches are
                    // chosen. SizeLimit 8000 caps how many can be returned.
                    foreach (SearchResult res in results)
                    {
                        if (Cancel == true)
                        {
                            return new List<string>();
                        }
                        // A number, or a percentage, that comes to 0 keeps no path.
                        if (ObjectNumber < 1)
                        {
                            break;
                        }
                        objectList.Add(res.Path);
                        counter++;
                        // When ObjectNumber exceeds the number of results, the loop simply ends
                        // with every result collected.
                        if (counter == ObjectNumber || counter > ObjectNumber)
                        {
                            break;
                        }
                        // The progress marks use integer division: for ObjectNumber 10 they fall
                        // at 2, 5 and 7 (30 / 4). Below 4 the quarter mark is 0 and never matches.
                        if (counter == ObjectNumber / 4)
                        {
                            Logger.Log(LogEintragTyp.Debug, 20466, "Backgroundworker (Searching for " + ObjectType + ") ~25%, " + counter.ToString() + " Objects done...", null, new CallingMethod(), Logger.iThreadID);
                            try
                            {
                                if (GuiEvent != null && bWaitForBGW == true)
                                {
                                    GuiEvent(this, new GuiEventArgs(ObjectTypes.Change, true, "Backgroundworker (Searching for " + ObjectType + ") ~25%, " + counter.ToString() + " Objects done..."));
                                }
                            }
                            catch (Exception GUIex)
                            {
                                Logger.Log(LogEintragTyp.Error, 20484, "Error while updating GuiEvent...", GUIex, new CallingMethod(), Logger.iThreadID);
                            }
                        }
                        else if (counter == ObjectNumber / 2)
                        {
                            Logger.Log(LogEintragTyp.Debug, 20467, "Backgroundworker (Searching for " + ObjectType + ") ~50%, " + counter.ToString() + " Objects done...", null, new CallingMethod(), Logger.iThreadID);
                            try
                            {
                                if (GuiEvent != null && bWaitForBGW == true)
                                {
                                    GuiEvent(this, new GuiEventArgs(ObjectTypes.Change, true, "Backgroundworker (Searching for " + ObjectType + ") ~50%, " + counter.ToString() + " Objects done..."));
                                }
                            }
                            catch (Exception GUIex)
                            {
                                Logger.Log(LogEintragTyp.Error, 20485, "Error while updating GuiEvent...", GUIex, new CallingMethod(), Logger.iThreadID);
                            }
                        }
                        else if (counter == ObjectNumber * 3 / 4)
                        {
                            Logger.Log(LogEintragTyp.Debug, 20468, "Backgroundworker (Searching for " + ObjectType + ") ~75%, " + counter.ToString() + " Objects done...", null, new CallingMethod(), Logger.iThreadID);
                            try
                            {
                                if (GuiEvent != null && bWaitForBGW == true)
                                {
                                    GuiEvent(this, new GuiEventArgs(ObjectTypes.Change, true, "Backgroundworker (Searching for " + ObjectType + ") ~75%, " + counter.ToString() + " Objects done..."));
                                }
                            }
                            catch (Exception GUIex)
                            {
                                Logger.Log(LogEintragTyp.Error, 20486, "Error while updating GuiEvent...", GUIex, new CallingMethod(), Logger.iThreadID);
                            }
                        }
                        else if (counter == ObjectNumber)
                        {
                            Logger.Log(LogEintragTyp.Debug, 20469, "Backgroundworker (Searching for " + ObjectType + ") ~100%, " + counter.ToString() + " Objects done...", null, new CallingMethod(), Logger.iThreadID);
                            try
                            {
                                if (GuiEvent != null && bWaitForBGW == true)
                                {
                                    GuiEvent(this, new GuiEventArgs(ObjectTypes.Change, true, "Backgroundworker (Searching for " + ObjectType + ") ~100%, " + counter.ToString() + " Objects done..."));
                                }
                            }
                            catch (Exception GUIex)
                            {
                                Logger.Log(LogEintragTyp.Error, 20487, "Error while updating GuiEvent...", GUIex, new CallingMethod(), Logger.iThreadID);
                            }
                        }
                    }
                    // In absolute mode total becomes the requested number, so the final message
                    // reads collected of requested. In relative mode it is the counted total.
                    if (AbsoluteNumber == true)
                    {
                        total = ObjectNumber;                        
                    }
                    // The logged count is the number of paths actually collected, which can be
                    // below ObjectNumber.
                    vlogTaskDuration(searchStartTime, "ADObjectSearch - " + ObjectType + ", " + (AbsoluteNumber?"absolute":"relative") + " value.", objectList.Count);
                }
                catch (Exception ex)
                {
                    Logger.Log(LogEintragTyp.Error, 20410, "Error getting Object (" + ObjectType + ")list for Changeproperty...", ex, new CallingMethod(), Logger.iThreadID);
                    try
                    {
                        if (GuiEvent != null)
                        {
                            GuiEvent(this, new GuiEventArgs(ObjectTypes.Change, false, "Backgroundworker: Error getting Object (" + ObjectType + ")list for Changeproperty..."));
                        }
                    }
                    catch (Exception GUIex)
                    {
                        Logger.Log(LogEintragTyp.Error, 20487, "Error while updating GuiEvent...", GUIex, new CallingMethod(), Logger.iThreadID);
                    }
                    // Any search error returns an empty list, so the caller processes no objects
                    // of this type.
                    return new List<string>();
                }
                Logger.Log(LogEintragTyp.Information, 20465, "Backgroundworker done, " + objectList.Count.ToString() + " of " + total + " " + ObjectType + "s written to List...", null, new CallingMethod(), Logger.iThreadID);
                try
                {
                    if (GuiEvent != null)
                    {
                        GuiEvent(this, new GuiEventArgs(ObjectTypes.Change, true, "Backgroundworker done, " + objectList.Count.ToString() + " of " + total + " " + ObjectType + "s written to List..."));
                    }
                }
                catch (Exception GUIex)
                {
                    Logger.Log(LogEintragTyp.Error, 20488, "Error while updating GuiEvent...", GUIex, new CallingMethod(), Logger.iThreadID);
                }
                return objectList;
            }


            /// <summary>
            /// The Change or Delete settings are chosen by PolicyType, and the result replaces
            /// changeUsersPathList.
            /// </summary>
            private void changebwListFillUsers_DoWork(object sender, DoWorkEventArgs e)
            {
                if (this.PolicyType == PolicyTypes.Change)
                {
                    changeUsersPathList = changeGetADObjects(this.ChangeSecPropertyName, this.ChangeSecPropertyValue, "user", this.ChangeUsersNumber, this.ChangeUsersAbsolute);
                }
                else
                {
                    changeUsersPathList = changeGetADObjects(this.ChangeSecPropertyName, this.ChangeSecPropertyValue, "user", this.DeleteUsersNumber, this.DeleteUsersAbsolute);
                }

            }

            /// <summary>
            /// Same selection as for users, writing changeContactsPathList.
            /// </summary>
            private void changebwListFillContacts_DoWork(object sender, DoWorkEventArgs e)
            {
                if (this.PolicyType == PolicyTypes.Change)
                {
                    changeContactsPathList = changeGetADObjects(this.ChangeSecPropertyName, this.ChangeSecPropertyValue, "contact", this.ChangeContactsNumber, this.ChangeContactsAbsolute);
                }
                else
                {
                    changeContactsPathList = changeGetADObjects(this.ChangeSecPropertyName, this.ChangeSecPropertyValue, "contact", this.DeleteContactsNumber, this.DeleteContactsAbsolute);
                }

            }

            /// <summary>
            /// Same selection as for users, writing changeGroupsPathList.
            /// </summary>
            private void changebwListFillGroups_DoWork(object sender, DoWorkEventArgs e)
            {
                if (this.PolicyType == PolicyTypes.Change)
                {
                    changeGroupsPathList = changeGetADObjects(this.ChangeSecPropertyName, this.ChangeSecPropertyValue, "group", this.ChangeGroupsNumber, this.ChangeGroupsAbsolute);
                }
                else
                {
                    changeGroupsPathList = changeGetADObjects(this.ChangeSecPropertyName, this.ChangeSecPropertyValue, "group", this.DeleteGroupsNumber, this.DeleteGroupsAbsolute);
                }
            }

            /// <summary>
            /// OU selection uses the Delete settings whatever PolicyType is.
            /// </summary>
            private void changebwListFillOUs_DoWork(object sender, DoWorkEventArgs e)
            {
                // The old list is emptied and then replaced by the list the search returns.
                changeOUsPathList.Clear();
                changeOUsPathList = changeGetADObjects(this.ChangeSecPropertyName, this.ChangeSecPropertyValue, "organizationalUnit", this.DeleteOUsNumber, this.DeleteOUsAbsolute);
                IComparer<string> comparer = new DeleteObjectLengthCompare();
                // The OU paths are ordered with DeleteObjectLengthCompare before any later use of
                // the list.
                changeOUsPathList.Sort(comparer);
            }           
            #endregion

        #region "DeclareChangeFunctions"
            ///Properties of Object will be erased
            private List<ChangePropertyAttributes> changePropClearValue(DirectoryEntry DirEntryObject, string properties, string valueSettings)
            {
                #region init
                // properties holds ";"-joined names and valueSettings holds "|"-joined values,
                // paired by position; for example "description;info" with "a|b". Splitting an
                // empty valueSettings gives one empty entry.
                string[] strProperties = properties.Split(';');
                string[] strValueSettings = valueSettings.Split('|');
                List<ChangePropertyAttributes> ChangeProps = new List<ChangePropertyAttributes>();
                try
                {
                    ActiveDirectorySchema currsearchschema = ActiveDirectorySchema.GetCurrentSchema();
                    ActiveDirectorySchemaProperty currProperty;
                    foreach (string strProperty in strProperties)
                    {
                        // FindProperty throws for a name the schema lacks. Nothing is then
                        // cleared, and an empty list is returned.
                        currProperty = currsearchschema.FindProperty(strProperty);
                        ChangeProps.Add(new ChangePropertyAttributes(strProperty, currProperty.IsSingleValued, currProperty.Syntax));
                    }
                    // More value entries than names push ChangeProps[i] out of range, which also
                    // returns an empty list without clearing anything. With fewer values, the
                    // later entries get no StrAdvValue here.
                    for (int i = 0; i < strValueSettings.Length; i++)
                    {
                        ChangeProps[i].StrAdvValue = strValueSettings[i];
                    }
                }
                catch (Exception ex)
                {
                    Logger.Log(LogEintragTyp.Error, 20489, "error generating list with property Attributes", ex, new CallingMethod(), Logger.iThreadID);
                    return new List<ChangePropertyAttributes>();
                }
                #endregion
                #region "propclear"
                try
                {
                    for (int i = 0; i < ChangeProps.Count; i++)
                    {
                        if (DirEntryObject.Properties[ChangeProps[i].StrPropertyName] != null)
                        {
                            if (ChangeProps[i].BIsSingleValued)
                            {
                                // Old values are captured before clearing: a single value as it
                                // is, and each value of a multi-valued attribute as text.
                                ChangeProps[i].ObjOldValue.Add(DirEntryObject.Properties[ChangeProps[i].StrPropertyName].Value);
                            }
                            else
                            {
                                foreach (object oval in DirEntryObject.Properties[ChangeProps[i].StrPropertyName])
                                {
                                    ChangeProps[i].ObjOldValue.Add(oval.ToString());
                                }
                            }
                            try
                            {
                                // Clear changes only the entry's cache; the caller must call
                                // CommitChanges to write it. A failed clear is logged, and the
                                // next property is still handled.
                                DirEntryObject.Properties[ChangeProps[i].StrPropertyName].Clear();
                            }
                            catch (Exception clearex)
                            {
                                Logger.Log(LogEintragTyp.Error, 20490, "Couldnt Clear Property: " + ChangeProps[i].StrPropertyName + ", on Object: " + DirEntryObject.Path, clearex, new CallingMethod(), Logger.iThreadID);
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    Logger.Log(LogEintragTyp.Error, 20491, "Clearing PropertyValue went wrong", ex, new CallingMethod(), Logger.iThreadID);
                    return new List<ChangePropertyAttributes>();
                }
                #endregion
                // The list carries each property's old values. Both error paths return an empty
                // list instead.
                return ChangeProps;
            }              
        #endregion
    }
}
