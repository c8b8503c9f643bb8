/*
 * Helpers for a Policy that creates, changes and deletes directory objects through
 * System.DirectoryServices. changePropAdvValue turns a prefix;flag;suffix schema into typed values
 * via changeGenerateValues and writes them to an entry. HandleProperties fills listed attributes
 * with generated sample data and writes, replaces or clears them according to the policy type. New
 * objects are created by ChildrenAddWithSecurityAttribute, which stamps a marker attribute, and
 * are named through getUniqueCn and checkIfObjectExists, which check both an in-memory list of
 * created DNs and the directory. searchForOus gathers target containers and user_apply_Managers
 * links objects to randomly chosen managers; both time themselves through the shared startTaskTime
 * field and vlogTaskDuration. Errors are mostly logged through Logger and swallowed, though
 * setObjectPassword, ChildrenAddWithSecurityAttribute and checkIfObjectExists rethrow them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.DirectoryServices;
using System.DirectoryServices.ActiveDirectory;
using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace Lib
{
    public partial class Policy
    {
        /// <summary>
        /// Applies every setting yielded by changePropClearValue to DirEntryObject. New values come
        /// from changeGenerateValues, whose last list element is a type marker (a TypeCode or the
        /// string "Guid") resolved to a System type by name, e.g. TypeCode.Int32 gives
        /// "System.Int32". Single-valued attributes get the first generated value; multi-valued
        /// ones get each generated value added, preceded by the old values when ReplaceValues is
        /// false. A failure in one setting is logged and the loop goes on with the next. No
        /// CommitChanges happens here.
        /// </summary>
        private void changePropAdvValue(DirectoryEntry DirEntryObject, string properties, string valueSettings, bool ReplaceValues)
        {
            foreach (ChangePropertyAttributes ADSettings in changePropClearValue(DirEntryObject, properties, valueSettings))
            {
                try
                {
                    // One value is generated per old value, or a single value when the attribute
                    // had none, so the schema can wrap each existing value in turn.
                    List<object> ObjValueToSet = changeGenerateValues(
                        ADSettings.ADSynSyntax,
                        ADSettings.ObjOldValue.Count > 0 ? ADSettings.ObjOldValue.Count : 1,
                        ADSettings.StrAdvValue,
                        ADSettings.ObjOldValue);

                    if (ADSettings.BIsSingleValued)
                    {
                        //EinzelWertArribut
                        Type type = System.Type.GetType("System." + ObjValueToSet[ObjValueToSet.Count - 1].ToString());
                        // Only index 0 is used, so for a single-valued attribute any further
                        // generated values are dropped.
                        DirEntryObject.Properties[ADSettings.StrPropertyName].Value
                            = Convert.ChangeType(ObjValueToSet[0], type);
                    }
                    else
                    {
                        //MultiWertAttribut
                        if (!ReplaceValues)
                        {
                            // With ReplaceValues false the old values are added first, converted
                            // to the same marker type, so they come before the new values in the
                            // property's value list.
                            for (int i = 0; i < ADSettings.ObjOldValue.Count; i++)
                            {
                                DirEntryObject.Properties[ADSettings.StrPropertyName].Add(
                                Convert.ChangeType(ADSettings.ObjOldValue[i], conversionType: System.Type.GetType("System." + ObjValueToSet[ObjValueToSet.Count - 1].ToString())));
                            }
                        }
                        // The loop stops before the trailing type marker, which is not a value.
                        for (int i = 0; i < ObjValueToSet.Count - 1; i++)
                        {
                            DirEntryObject.Properties[ADSettings.StrPropertyName].Add(
                                Convert.ChangeType(ObjValueToSet[i], conversionType: System.Type.GetType("System." + ObjValueToSet[ObjValueToSet.Count - 1].ToString())));
                        }
                    }
                }
                catch (Exception ex)
                {
                    Logger.Log(LogEintragTyp.Error, 20491, "Error changing properties with advanced Method", ex, new CallingMethod(), Logger.iThreadID);
                }
            }
        }
        /// <summary>
        /// Builds each value as prefix + optional original value + suffix from a schema split on
        /// ';'. Part 0 is the prefix, a non-empty part 1 inserts originalValue[iEntries], and part
        /// 2 is the suffix. Example: schema "usr_;x;_01" with original "anna" gives "usr_anna_01";
        /// with part 1 empty it gives "usr__01". The string is then converted per ADSyntax, and
        /// after all values the type marker is appended. Any failure, including a schema with fewer
        /// than three parts, is logged and yields an empty list.
        /// </summary>
        private List<object> changeGenerateValues(ActiveDirectorySyntax ADSyntax, int iValueCount, string strNewValueSchema, List<object> originalValue = null)
        {
            // Stays the empty string when ADSyntax hits a case that sets no type, such as
            // CaseExactString or the default branch.
            object valueType = "";
            List<object> retValue = new List<object>();

            Object NewValueStr = "";
            char[] cDivider = { ';' };
            string[] values = strNewValueSchema.Split(cDivider);
            try
            {
                for (int iEntries = 0; iEntries < iValueCount; iEntries++)
                {
                    NewValueStr = values[0];//Add Pre
                    if (values[1] != "")
                    {
                        NewValueStr += Convert.ToString(originalValue[iEntries]);
                    }
                    NewValueStr += values[2];

                    switch (ADSyntax)
                    {
                        // These syntaxes, and any unlisted one, add no value, so at most the type
                        // marker ends up in the list.
                        case ActiveDirectorySyntax.CaseExactString:
                        case ActiveDirectorySyntax.Sid:
                        case ActiveDirectorySyntax.AccessPointDN:
                        case ActiveDirectorySyntax.ORName:
                        case ActiveDirectorySyntax.PresentationAddress:
                        case ActiveDirectorySyntax.ReplicaLink:
                            break;
                        case ActiveDirectorySyntax.CaseIgnoreString:
                        case ActiveDirectorySyntax.DirectoryString:
                        case ActiveDirectorySyntax.PrintableString:
                            retValue.Add((string)NewValueStr);
                            valueType = TypeCode.String;
                            break;
                        case ActiveDirectorySyntax.Bool:
                            // NewValueStr is always built as a string by the steps above, so it is
                            // parsed into the syntax's type.
                            retValue.Add(Convert.ToBoolean(NewValueStr));
                            valueType = TypeCode.Boolean;
                            break;
                        case ActiveDirectorySyntax.Int:
                            retValue.Add(Convert.ToInt32(NewValueStr));
                            valueType = TypeCode.Int32;
                            break;
                        case ActiveDirectorySyntax.Int64:
                            // Int64 values are wrapped as an IADsLargeInteger by importInt64,
                            // while the marker still names Int64.
                            retValue.Add(importInt64(Convert.ToInt64(NewValueStr)));
                            valueType = TypeCode.Int64;
                            break;
                        case ActiveDirectorySyntax.OctetString:
                            // OctetString text is parsed as a GUID, so the built string must be in
                            // a format the Guid constructor accepts; the marker is the string
                            // "Guid" because TypeCode has no Guid member.
                            retValue.Add(new Guid((string)NewValueStr));
                            valueType = "Guid";
                            break;
                        case ActiveDirectorySyntax.GeneralizedTime:
                            retValue.Add(Convert.ToDateTime(NewValueStr));
                            valueType = TypeCode.DateTime;
                            break;
                        default:
                            break;
                    }
                }
                // The marker is added once, after the loop; callers read it at Count - 1 and treat
                // only the elements before it as values.
                retValue.Add(valueType);
            }
            catch (Exception ex)
            {
                Logger.Log(LogEintragTyp.Error, 20492, "Error generating new Values for ADvanced Madify", ex, new CallingMethod(), Logger.iThreadID);
                return new List<object>();
            }
            return retValue;
        }
        /// <summary>
        /// Logs how long a task took since paramStartTaskTime and its throughput, and stores the
        /// end time in the endTaskTime field. The duration text lists only the non-zero days,
        /// hours, minutes and seconds, comma separated: 1 h 0 min 5 s gives "1 hours, 5 seconds".
        /// Throughput is ObjectNumber divided by the total seconds, rounded to two places: 150
        /// objects in 60 s gives 2.5. A zero duration prints "%" instead of dividing by zero. Any
        /// error is logged as a single error line.
        /// </summary>
        private void vlogTaskDuration(DateTime paramStartTaskTime, string TaskName, int ObjectNumber)
        {
            try
            {
                this.endTaskTime = System.DateTime.Now;
                TimeSpan difference = endTaskTime - paramStartTaskTime;
                string strTaskTime = "";
                strTaskTime += difference.Days > 0 ? (strTaskTime != "" ? ", " : "") + difference.Days.ToString() + " days" : "";
                strTaskTime += difference.Hours > 0 ? (strTaskTime != "" ? ", " : "") + difference.Hours.ToString() + " hours" : "";
                strTaskTime += difference.Minutes > 0 ? (strTaskTime != "" ? ", " : "") + difference.Minutes.ToString() + " minutes" : "";
                strTaskTime += difference.Seconds > 0 ? (strTaskTime != "" ? ", " : "") + difference.Seconds.ToString() + " seconds" : "0 seconds";

                Logger.Log(LogEintragTyp.Information, 20922,
                    TaskName + " (" + ObjectNumber + ") finished in: " + strTaskTime + " - " +
                    (difference.TotalSeconds != 0 ? Math.Round(ObjectNumber / difference.TotalSeconds, 2).ToString() : "%")
                    + " Objects per second.",
                    null, new CallingMethod(), Logger.iThreadID);
            }
            catch (Exception)
            {
                Logger.Log(LogEintragTyp.Error, 20923, "Error logging " + TaskName + " Duration...", null, new CallingMethod(), Logger.iThreadID);
            }
        }
        /// <summary>
        /// Sets the password from conf.Password through the ADSI SetPassword method, marks the
        /// account as a normal account in userAccountControl and commits. It either returns true or
        /// rethrows the failure, so callers handle exceptions rather than a false result.
        /// </summary>
        private bool setObjectPassword(DirectoryEntry newUser)
        {
            bool retValue = false;
            try
            {
                newUser.Invoke("SetPassword", new object[] { conf.Password.ToString() });
                // This assigns the normal-account flag as the whole userAccountControl value, so
                // any other flags the value held are replaced.
                newUser.Properties["userAccountControl"].Value = (int)ActiveDs.ADS_USER_FLAG.ADS_UF_NORMAL_ACCOUNT;
                newUser.CommitChanges();
                Logger.Log(LogEintragTyp.FullDetailed, 20118, "setObjectPassword -> UserPassword set for: " + newUser.Path, null, new CallingMethod(), Logger.iThreadID);
                retValue = true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return retValue;
        }
        /// <summary>
        /// Creates a child entry of strObjectType under ParentADObject and writes a marker
        /// attribute on it, returning the entry uncommitted. The attribute name comes from
        /// conf.SecurityProperty and falls back to the SecurityParameterName argument only when
        /// reading the config fails. The value defaults to PolicyName when empty. HandleProperties
        /// skips the attribute named by conf.SecurityProperty, so the marker is not overwritten
        /// there.
        /// </summary>
        private DirectoryEntry ChildrenAddWithSecurityAttribute(DirectoryEntry ParentADObject, string strObjectDistinguishedName, string strObjectType,
            string SecurityParameterName = "wWWHomePage", string SecurityParameterValue = "")
        {
            DirectoryEntry createdDirectoryEntry;
            try
            {
                try
                {
                    SecurityParameterName = this.conf.SecurityProperty.ToString();
                }
                catch (Exception ex)
                {
                    Logger.Log(LogEintragTyp.Error, 20913, "ChildrenAddWithSecurityAttribute -> Error setting Security Property!", ex, new CallingMethod(), Logger.iThreadID);
                }
                createdDirectoryEntry = ParentADObject.Children.Add(strObjectDistinguishedName, strObjectType);
                Logger.Log(LogEintragTyp.FullDetailed, 20910, "ChildrenAddWithSecurityAttribute -> Create Object (" + strObjectType + "): " + strObjectDistinguishedName + " in " + ParentADObject.Path, null, new CallingMethod(), Logger.iThreadID);
                try
                {
                    //Write SecurityAttribute to new Object
                    if (SecurityParameterValue == "")
                        SecurityParameterValue = this.PolicyName;

                    createdDirectoryEntry.Properties[SecurityParameterName].Value = SecurityParameterValue;
                }
                catch (Exception ex2)
                {
                    Logger.Log(LogEintragTyp.Error, 20909, "ChildrenAddWithSecurityAttribute -> Error during appending SecurityAttribute to: "
                        + strObjectDistinguishedName + " in " + ParentADObject.Path, ex2, new CallingMethod(), Logger.iThreadID);
                    // The inner catch logs and rethrows, and the outer catch logs again and
                    // rethrows, so a marker failure produces two log entries and no entry is
                    // returned.
                    throw ex2;
                }
            }
            catch (Exception e)
            {
                Logger.Log(LogEintragTyp.Error, 20910, "ChildrenAddWithSecurityAttribute -> Error during creation of: " + strObjectDistinguishedName + " in " + ParentADObject.Path,
                    e, new CallingMethod(), Logger.iThreadID);
                throw e;
            }
            return createdDirectoryEntry;
        }

        /// <summary>
        /// Applying Managers with Objects of the given Objecttype. The list managedList needs to have the LDAP-Paths of the Objects to manage set.
        /// </summary>
        /// <param name="ListmanagedList"></param>
        /// <param name="iManagerCount"></param>
        /// <param name="objectType"></param>
        /// <param name="ObjectsToManage"></param>
        /// <returns></returns>
        private bool user_apply_Managers(List<string> ListmanagedList, int iManagerCount, ObjectTypes objectType, int ObjectsToManage)
        {
            // startTaskTime is the shared field read back by vlogTaskDuration at the end of this
            // method.
            startTaskTime = System.DateTime.Now;
            bool retValue = false;
            // Nothing is done and false is returned when no managers or no objects are requested.
            if (iManagerCount == 0 || ObjectsToManage == 0)
                return retValue;

            try
            {
                if (GuiEvent != null)
                    GuiEvent(this, new GuiEventArgs(objectType, true, "Applying Managers..."));
            }
            catch (Exception ex)
            {
                Logger.Log(LogEintragTyp.Error, 20033, "Error while updating GuiEvent...", ex, new CallingMethod(), Logger.iThreadID);
            }

            try
            {
                Int32 randomIndex;
                List<string> ListmanagerList = new List<string>();
                Random rnd = new Random();

                #region Adding x-managers to ListmanagedList
                // Managers must be fewer than the candidates, otherwise false is returned. The
                // loop draws random indexes and keeps only entries not picked yet, so
                // ListmanagerList ends with iManagerCount distinct entries.
                if (iManagerCount < ListmanagedList.Count)
                {
                    while (ListmanagerList.Count < iManagerCount)
                    {
                        randomIndex = rnd.Next(0, ListmanagedList.Count);
                        if (ListmanagerList.Exists(delegate(string s)
                        {
                            if (s == ListmanagedList[randomIndex])
                                return true;
                            else
                                return false;
                        }) == false)
                        {
                            ListmanagerList.Add(ListmanagedList[randomIndex]);
                            Logger.Log(LogEintragTyp.FullDetailed, 20911, "New Manager: " + ListmanagerList[ListmanagerList.Count - 1], null, new CallingMethod(), Logger.iThreadID);
                        }
                    }
                }
                else
                {
                    return retValue;
                }
                #endregion

                #region Adding managers to given Objects
                DirectoryEntry mAccToManage;
                int iObjCount = 0;
                foreach (string strObjectToManage in ListmanagedList)
                {
                    if (Cancel)
                        return retValue;

                    // Entries chosen as managers are skipped here, so no manager is assigned as
                    // its own manager.
                    if (ListmanagerList.Exists(delegate(string s)
                    {
                        if (s == strObjectToManage)
                            return true;
                        else
                            return false;
                    }) == false)
                    {
                        mAccToManage = new DirectoryEntry("LDAP://" + strObjectToManage);
                        // The first objects get the managers in list order and later ones get a
                        // random manager. Example: with 3 managers, managed objects 0, 1 and 2 get
                        // managers 0, 1 and 2, and object 3 onward gets a random pick.
                        if (iObjCount >= ListmanagerList.Count)
                        {
                            mAccToManage.Properties["manager"].Value = ListmanagerList[rnd.Next(0, iManagerCount)];
                        }
                        else
                        {
                            mAccToManage.Properties["manager"].Value = ListmanagerList[iObjCount];
                        }
                        try
                        {
                            mAccToManage.CommitChanges();
                            try
                            {
                                if (GuiEvent != null)
                                {
                                    GuiEvent(this, new GuiEventArgs(objectType, true, "manager applyied to: " + strObjectToManage));
                                    Logger.Log(LogEintragTyp.FullDetailed, 20912, "manager applyied to: " + strObjectToManage, null, new CallingMethod(), Logger.iThreadID);
                                }
                            }
                            catch (Exception ex)
                            {
                                Logger.Log(LogEintragTyp.Error, 20034, "Error while updating GuiEvent...", ex, new CallingMethod(), Logger.iThreadID);
                            }
                            mAccToManage.Close();
                            // iObjCount counts only committed objects, so failed commits neither
                            // advance the in-order assignment nor count toward ObjectsToManage.
                            iObjCount++;
                            if (iObjCount >= ObjectsToManage)
                                break;
                        }
                        catch (Exception ex)
                        {
                            Logger.Log(LogEintragTyp.Error, 20035, "Committing Manager Data failed...", ex, new CallingMethod(), Logger.iThreadID);
                        }
                    }
                }
                #endregion

                // True is returned once the loop finishes, even if single commits failed and were
                // only logged.
                retValue = true;
            }
            catch (Exception ex)
            {
                Logger.Log(LogEintragTyp.Error, 20036, "Manager failed...", ex, new CallingMethod(), Logger.iThreadID);
            }

            // The duration log uses the whole list count as its object number; early returns,
            // including Cancel, skip this log.
            vlogTaskDuration(startTaskTime, "Apply Manager (" + objectType.ToString() + ")", ListmanagedList.Count);
            return retValue;
        }

        /// <summary>
        /// Returns a cn built from GivenName + surName passed through Data.replaceChars with the
        /// pattern for characters outside ASCII letters, digits and underscore. It appends 1, 2,
        /// ... until checkIfObjectExists finds the name neither in CreatedObjectDNs nor as a cn
        /// directly under target. Example: if "AnnaSmith" exists and "AnnaSmith1" is free, the
        /// result is "AnnaSmith1". The counter is always appended to the base name, so suffixes
        /// never stack.
        /// </summary>
        private string getUniqueCn(string GivenName, string surName, DirectoryEntry target, List<string> CreatedObjectDNs)
        {
            // Geht davon aus, dass das CN-Attribut ungleich des givenName + sn Attribut ist...
            string name = Data.replaceChars(GivenName + surName, @"[^a-zA-Z0-9_]");
            string orgName = name;
            string ObjLdapPath = "cn=" + orgName + "," + target.Properties["distinguishedName"].Value.ToString();
            string ObjLdapFilter = "(&(cn=" + orgName +"))";
            int iCount = 0;
            while (true)
            {
                // Path and filter are rebuilt each round from the current candidate; the path is
                // compared with CreatedObjectDNs and the filter is searched one level below
                // target.
                ObjLdapPath = "cn=" + orgName + "," + target.Properties["distinguishedName"].Value.ToString();
                ObjLdapFilter = "(&(cn=" + orgName + "))";
                if (checkIfObjectExists(CreatedObjectDNs, ObjLdapPath, target, ObjLdapFilter, SearchScope.OneLevel) == false)
                {
                    name = orgName;

                    break;
                }
                iCount++;
                orgName = name + iCount;
                ObjLdapPath = "cn=" + orgName + "," + target.Properties["distinguishedName"].Value.ToString();
            }
            return name;
        }
        /// <summary>
        /// Reports true if sValue is an exact entry of lsCreatedObjectValues, or else if a search
        /// under deRootObject with the given filter and scope finds anything. The list check comes
        /// first, so objects created earlier in the run count even if the search does not return
        /// them. Every failure is logged and rethrown, so one error is logged at two levels.
        /// </summary>
        private bool checkIfObjectExists(List<string> lsCreatedObjectValues, string sValue, DirectoryEntry deRootObject, string sFilterForADSearch, SearchScope sLevelForADSearch)
        {
            try
            {
                DirectorySearcher ds = new DirectorySearcher();
                ds.SearchRoot = deRootObject;
                ds.SearchScope = sLevelForADSearch;
                ds.Filter = sFilterForADSearch;

                #region Check if Path with new LogOnName vor Users or Path for OUs exists already in ListCreatedOus
                try
                {
                    if(lsCreatedObjectValues.Exists(delegate(string s)
                    {
                        if (s == sValue)
                            return true;
                        else
                            return false;
                    })
                    )
                        return true;
                }
                catch (Exception ex)
                {
                    Logger.Log(LogEintragTyp.Error, 20031, "checkIfObjectExists -> Delegate Error", ex, new CallingMethod(), Logger.iThreadID);
                    throw;
                }
                #endregion

                #region Check if Path with new LogOnName vor Users or Path for OUs exists already in AD
                try
                {
                    // FindAll gathers every match, but only whether the count is zero matters
                    // here.
                    if (ds.FindAll().Count != 0)
                        return true;
                }
                catch (Exception ex)
                {
                    Logger.Log(LogEintragTyp.Error, 20032, "checkIfObjectExists -> AD-Searcher Error", ex, new CallingMethod(), Logger.iThreadID);
                    throw;
                }
                #endregion
            }
            catch (Exception e)
            {
                Logger.Log(LogEintragTyp.Error, 20030, "checkIfObjectExists -> Global Error", e, new CallingMethod(), Logger.iThreadID);
                throw;
            }
            return false;
        }
        /// <summary>
        /// Collects target container entries under the first selected object. With DeepestOus it
        /// keeps only OUs or containers without such children; otherwise it keeps every OU and
        /// container found. Returns null on errors, or when nothing was written after a timeout,
        /// and an empty list on Cancel.
        /// </summary>
        private List<DirectoryEntry> searchForOus(CreateDeep deep)
        {
            startTaskTime = System.DateTime.Now;
            List<DirectoryEntry> adObjects = null;
            try
            {
                #region Searching for OUs
                #region Update GUI
                try
                {
                    if (GuiEvent != null)
                        GuiEvent(this, new GuiEventArgs(ObjectTypes.OU, true, "Start Search for OUs to spread objects."));
                }
                catch (Exception ex)
                {
                    Logger.Log(LogEintragTyp.Error, 20915, "Error while updating GuiEvent...", ex, new CallingMethod(), Logger.iThreadID);
                }
                #endregion 
                List<string> strOUPaths = new List<string>();
                adObjects = new List<DirectoryEntry>();
                // The filter matches both organizationalUnit and container objects; results come
                // in pages of 500 with a size limit of 2500, over the whole subtree.
                DirectorySearcher search = new DirectorySearcher(new DirectoryEntry("LDAP://" + this.selectedObjects[0].distinguishedName), "(|(objectClass=organizationalUnit)(objectClass=container))");
                // No attributes are requested, because only paths and entries are needed.
                search.PropertiesToLoad.Clear();
                search.SearchScope = SearchScope.Subtree;
                search.PageSize = 500;
                search.SizeLimit = 2500;
                DateTime searchStartTime = DateTime.Now;
                Logger.Log(LogEintragTyp.Debug, 20916, "searchForOus Search started ->" + searchStartTime.ToString() + "...", null, new CallingMethod(), Logger.iThreadID);

                //using direct Entries
                foreach (SearchResult res in search.FindAll())
                {
                    try
                    {
                        if (Cancel) return new List<DirectoryEntry>();
                        if (deep == Policy.CreateDeep.DeepestOus)
                        {
                            // For DeepestOus the same searcher is pointed at this result with
                            // OneLevel scope. FindOne returning null means the result has no OU or
                            // container child, so it is a leaf and is kept.
                            DirectoryEntry OU = res.GetDirectoryEntry();
                            search.SearchRoot = OU;
                            search.SearchScope = SearchScope.OneLevel;
                            if (search.FindOne() == null)
                            {
                                Logger.Log(LogEintragTyp.FullDetailed, 20917, "searchForOus -> Add OU:" + OU.Path + ", " + System.DateTime.Now.ToString() + "...", null, new CallingMethod(), Logger.iThreadID);
                                adObjects.Add(OU);
                            }
                        }
                        else
                        {
                            Logger.Log(LogEintragTyp.FullDetailed, 20918, "searchForOus -> Add OU:" + res.Path + ", " + System.DateTime.Now.ToString() + "...", null, new CallingMethod(), Logger.iThreadID);
                            // Other modes only store the path here; the entries are built after
                            // the loop, which the comment below notes as faster.
                            strOUPaths.Add(res.Path);
                        }
                        // Application.DoEvents lets the Windows Forms message loop run so the UI
                        // stays responsive during a long search.
                        Application.DoEvents();
                        #region Update GUI
                        try
                        {
                            // Progress is reported at every 100 entries (100, 200, 300, ...),
                            // counting whichever list is filling.
                            if ((adObjects.Count % 100 == 0 && adObjects.Count != 0) || (strOUPaths.Count % 100 == 0 && strOUPaths.Count != 0))
                            {
                                SubMessage = "OU-Target-List -> " + (adObjects.Count > 0 ? adObjects.Count : strOUPaths.Count) + " OUs added.";
                                if (GuiEvent != null)
                                    GuiEvent(this, new GuiEventArgs(ObjectTypes.OU, true, "Start Search for OUs to spread objects."));
                            }
                        }
                        catch (Exception ex)
                        {
                            Logger.Log(LogEintragTyp.Error, 20924, "Error while updating GuiEvent...", ex, new CallingMethod(), Logger.iThreadID);
                        }
                        #endregion
                    }
                    catch (Exception ex)
                    {
                        Logger.Log(LogEintragTyp.Error, 20919, "searchForOus -> Global Error", ex, new CallingMethod(), Logger.iThreadID);
                        adObjects = null;
                    }
                    // The search phase stops 120 seconds after searchStartTime, leaving the
                    // remaining results unread.
                    if (searchStartTime.AddSeconds(120) <= System.DateTime.Now)
                        break;//Exits foreach loop
                }

                //using path Entries to load directory entries faster

                if (strOUPaths.Count > 0)
                {
                    Logger.Log(LogEintragTyp.Debug, 20925, "searchForOus -> Searching for OUs: " + strOUPaths.Count + " Paths found, Start:" + searchStartTime.ToString() + ", End: " + DateTime.Now.ToString(), null, new CallingMethod(), Logger.iThreadID);
                    // The reset makes the timeout check below measure the entry-building phase
                    // when paths were collected.
                    searchStartTime = DateTime.Now;//Reset start Time
                    foreach (string strPath in strOUPaths)
                    {
                        try
                        {
                            adObjects.Add(new DirectoryEntry(strPath));
                        }
                        catch (Exception ex)
                        {
                            Logger.Log(LogEintragTyp.Error, 20926, "searchForOus -> Error loading strPath: " + strPath + ", " + System.DateTime.Now.ToString(), ex, new CallingMethod(), Logger.iThreadID);
                        }
                    }
                    Logger.Log(LogEintragTyp.Debug, 20927, "searchForOus -> Searching for OUs, DE written: " + adObjects.Count + " OUs found, Start:" + searchStartTime.ToString() + ", End: " + DateTime.Now.ToString(), null, new CallingMethod(), Logger.iThreadID);
                }

                // A timeout alone only logs a warning; with zero entries it throws, and the outer
                // catch turns that into a null result.
                if (searchStartTime.AddSeconds(120) <= System.DateTime.Now)
                {
                    Logger.Log(LogEintragTyp.Warning, 20920, "searchForOus -> Searching for OUs timed out, not all results have been written, " + adObjects.Count + " Entries found", null, new CallingMethod(), Logger.iThreadID);
                    if (adObjects.Count == 0) throw new Exception("Policy -> Keine OUs geschrieben, da ServerTimeOut");
                }
                else
                {
                    Logger.Log(LogEintragTyp.Debug, 20928, "searchForOus -> Searching for OUs done, " + adObjects.Count + " Entries found", null, new CallingMethod(), Logger.iThreadID);
                }
                #endregion
            }
            catch (Exception ex)
            {
                Logger.Log(LogEintragTyp.Error, 20902, "searchForOus -> Global Error", ex, new CallingMethod(), Logger.iThreadID);
                adObjects = null;
            }

            // SubMessage is cleared and the duration logged on every path except Cancel, which
            // returned earlier.
            SubMessage = "";
            vlogTaskDuration(startTaskTime, "SearchForOUs", adObjects == null ? 0 : adObjects.Count);
            return adObjects;
        }

        /// <summary>
        /// Packs a 64-bit value into an ActiveDs LargeInteger COM object created from the class id
        /// below. HighPart gets the upper 32 bits and LowPart the lower 32. Example: 0x100000005
        /// gives HighPart 1 and LowPart 5. On failure it logs and returns null.
        /// </summary>
        private static ActiveDs.IADsLargeInteger importInt64(long value)
        {
            try
            {
                ActiveDs.IADsLargeInteger largeInteger =
                (ActiveDs.LargeInteger)Activator.CreateInstance(
                Type.GetTypeFromCLSID(new System.Guid("927971f5-0939-11d1-8be1-00c04fd8d503")));
                largeInteger.HighPart = (int)(value >> 32);
                largeInteger.LowPart = (int)(value & 0xFFFFFFFF);
                return largeInteger;
            }
            catch (Exception ex)
            {
                Logger.Log(LogEintragTyp.Error, 20903, "importInt64 -> Global Error", ex, new CallingMethod(), Logger.iThreadID);
                return null;
            }
        }

        /// <summary>
        /// True when s exactly matches a member name of DoNotExportENUM, since Enum.IsDefined with
        /// a string is case-sensitive. Errors, such as a null name, are logged and give false.
        /// </summary>
        private static bool IsSystemProperty(string s)
        {
            try
            {
                if (Enum.IsDefined(typeof(DoNotExportENUM), s))
                {
                    return true;
                }
            }
            catch (Exception ex)
            {
                Logger.Log(LogEintragTyp.Error, 20904, "IsSystemProperty -> Global Error", ex, new CallingMethod(), Logger.iThreadID);
            }
            return false;
        }

        /// <summary>
        /// Fills each ';'-separated attribute name with a generated value and writes it according
        /// to policyType: Create sets or adds, Change clears then sets, and Delete clears. Names
        /// that match DoNotExportENUM, match the configured security property or have no schema
        /// property are skipped. A failure on one attribute is logged and the loop moves on to the
        /// next. Nothing is committed here.
        /// </summary>
        private void HandleProperties(DirectoryEntry DirEntryObject, string properties)
        {
            try
            {
                String alpha = "abcdefghijklmnopqrstuvwxyzABCDEFGHIJKLMNOPQRSTUVWXYZ";
                // RemoveEmptyEntries drops empty names, such as those from ";;" or a trailing ';'.
                string[] propertyList = properties.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries);
                Random rand = new Random();
                foreach (string property in propertyList)
                {
                    try
                    {
                        if (IsSystemProperty(property)) continue;
                        // Both sides are trimmed for this comparison, while the lookups and writes
                        // below use the name as given.
                        if (property.Trim() == this.conf.SecurityProperty.Trim())
                        {
                            Logger.Log(LogEintragTyp.Warning, 20914, "Didn't set " + property.Trim() + " to " + DirEntryObject.Path + " as it is declared as SecurityProperty", null, new CallingMethod(), Logger.iThreadID);
                            continue;
                        }
                        object value = null;
                        object[] valueList = null;
                        // Schema lookups go through the shared ADSchemaCache: first its cached
                        // list by exact name, then getSchemaProperty, whose result is added to the
                        // cache. Unknown names are skipped.
                        ADSchemaCache adsc = ADSchemaCache.getInstance();
                        System.DirectoryServices.ActiveDirectory.ActiveDirectorySchemaProperty adsp =
                            adsc.UserPropertyList.Find(delegate(System.DirectoryServices.ActiveDirectory.ActiveDirectorySchemaProperty schemaProperty)
                            {
                                return schemaProperty.Name == property;
                            });
                        if (adsp == null)
                        {
                            adsp = ADSchemaCache.getSchemaProperty(property);
                            if (adsp != null)
                                adsc.UserPropertyList.Add(adsp);
                            else
                                continue;
                        }
                        // Known attributes get sample data from the Data lists instead of
                        // syntax-based values. Phone numbers are random integers from 10000 to
                        // 99999999, and street addresses get a house number from 1 to 999.
                        if (property == "c")
                            value = Data.CountryCodes[rand.Next(0, (Data.CountryCodes.Count))];
                        else if (property == "countryCode")
                            value = Data.CountryCodesNumeric[rand.Next(0, (Data.CountryCodesNumeric.Count))];
                        else if (property == "co")
                            value = Data.Countries[rand.Next(0, (Data.Countries.Count))];
                        else if (property == "description")
                            value = Data.Countries[rand.Next(0, (Data.Countries.Count))] + " " + Data.PostcodesCities[rand.Next(0, (Data.PostcodesCities.Count))];
                        else if (property == "displayName")
                        {
                            // Under Create, displayName is built from the givenName and sn the
                            // entry already holds, so those must be set before this runs; a
                            // missing one becomes an empty part.
                            if (this.PolicyType != PolicyTypes.Create)
                                value = Data.GivenNames[rand.Next(0, (Data.GivenNames.Count))] + " " + Data.SurNames[rand.Next(0, (Data.SurNames.Count))];
                            else
                                value = (DirEntryObject.Properties["givenName"].Value == null ? "" : DirEntryObject.Properties["givenName"].Value.ToString()) + " " +
                                    (DirEntryObject.Properties["sn"].Value == null ? "" : DirEntryObject.Properties["sn"].Value.ToString());
                            }
                        else if (property == "givenName")
                        {
                            // Under Create, givenName and sn get no value here and are left as
                            // they are.
                            if (this.PolicyType != PolicyTypes.Create)
                                value = Data.GivenNames[rand.Next(0, (Data.GivenNames.Count))];
                        }
                        else if (property == "homePhone")
                            value = rand.Next(10000, 100000000);
                        else if (property == "sn")
                        {
                            if (this.PolicyType != PolicyTypes.Create)
                                value = Data.SurNames[rand.Next(0, (Data.SurNames.Count))];
                        }
                        else if (property == "streetAddress")
                            value = Data.StreetsNames[rand.Next(0, (Data.StreetsNames.Count))] + " " + rand.Next(1, 1000);
                        else if (property == "telephoneNumber")
                            value = rand.Next(10000, 100000000);
                        else
                        {
                            // Other attributes get a value chosen by schema syntax. Syntaxes that
                            // set neither value nor valueList, such as DN or Sid, end with nothing
                            // written.
                            switch (adsp.Syntax)
                            {
                                case System.DirectoryServices.ActiveDirectory.ActiveDirectorySyntax.CaseExactString:
                                case System.DirectoryServices.ActiveDirectory.ActiveDirectorySyntax.NumericString:
                                case System.DirectoryServices.ActiveDirectory.ActiveDirectorySyntax.UtcTime:
                                case System.DirectoryServices.ActiveDirectory.ActiveDirectorySyntax.DNWithBinary:
                                case System.DirectoryServices.ActiveDirectory.ActiveDirectorySyntax.DNWithString:
                                case System.DirectoryServices.ActiveDirectory.ActiveDirectorySyntax.Enumeration:
                                case System.DirectoryServices.ActiveDirectory.ActiveDirectorySyntax.IA5String:
                                case System.DirectoryServices.ActiveDirectory.ActiveDirectorySyntax.AccessPointDN:
                                case System.DirectoryServices.ActiveDirectory.ActiveDirectorySyntax.ORName:
                                case System.DirectoryServices.ActiveDirectory.ActiveDirectorySyntax.PresentationAddress:
                                case System.DirectoryServices.ActiveDirectory.ActiveDirectorySyntax.ReplicaLink:
                                    break;
                                case System.DirectoryServices.ActiveDirectory.ActiveDirectorySyntax.CaseIgnoreString:
                                case System.DirectoryServices.ActiveDirectory.ActiveDirectorySyntax.DirectoryString:
                                case System.DirectoryServices.ActiveDirectory.ActiveDirectorySyntax.PrintableString:
                                    // String syntaxes get a single random ASCII letter, e.g. "Q".
                                    char randChar = alpha[rand.Next(0, (alpha.Length))];
                                    string randString = randChar.ToString();
                                    if (adsp.IsSingleValued)
                                    {
                                        if (property == "streetAddress")
                                            randString = Data.StreetsNames[rand.Next(Data.StreetsNames.Count)];

                                        value = randString;//single valued property
                                    }
                                    else
                                        valueList = new object[] { randString };
                                    break;
                                case System.DirectoryServices.ActiveDirectory.ActiveDirectorySyntax.Bool:
                                    // Multi-valued attributes get a one-element valueList instead
                                    // of value, which selects the list branches in the write step
                                    // below.
                                    if (adsp.IsSingleValued)
                                        value = (rand.Next(2) == 0 ? false : true);
                                    else
                                        valueList = new object[] { (rand.Next(2) == 0 ? false : true) };
                                    break;
                                case System.DirectoryServices.ActiveDirectory.ActiveDirectorySyntax.DN:
                                    break;
                                case System.DirectoryServices.ActiveDirectory.ActiveDirectorySyntax.Int:
                                    if (adsp.IsSingleValued)
                                        value = rand.Next();
                                    else
                                        valueList = new object[] { rand.Next() };
                                    break;
                                // Int64 is set only for single-valued attributes, as an
                                // IADsLargeInteger built from a non-negative random int.
                                case System.DirectoryServices.ActiveDirectory.ActiveDirectorySyntax.Int64:
                                    if (adsp.IsSingleValued)
                                        value = importInt64(rand.Next());
                                    break;
                                case System.DirectoryServices.ActiveDirectory.ActiveDirectorySyntax.OctetString:
                                    try
                                    {
                                        // OctetString attributes get a new GUID object.
                                        value = System.Guid.NewGuid();
                                    }
                                    catch (Exception ex)
                                    {
                                        Logger.Log(LogEintragTyp.Error, 20905, "HandleProperties -> NewGuid Error", ex, new CallingMethod(), Logger.iThreadID);
                                    }
                                    break;
                                case System.DirectoryServices.ActiveDirectory.ActiveDirectorySyntax.GeneralizedTime:
                                    value = DateTime.Now;
                                    break;
                                case System.DirectoryServices.ActiveDirectory.ActiveDirectorySyntax.SecurityDescriptor:
                                case System.DirectoryServices.ActiveDirectory.ActiveDirectorySyntax.Sid:
                                case System.DirectoryServices.ActiveDirectory.ActiveDirectorySyntax.Oid:
                                default:
                                    break;
                            }
                        }
                        // policyType decides the write. A multi-valued attribute that got a single
                        // value from the known-attribute branch is added under Create and Change,
                        // while Delete acts only on a valueList or on a single-valued value.
                        switch (policyType)
                        {
                            case PolicyTypes.Create:
                                if (!(adsp.IsSingleValued) && valueList != null)
                                {
                                    foreach (object o in valueList)
                                    {
                                        if (o is string)
                                            DirEntryObject.Properties[property].Add(o);
                                        else
                                            DirEntryObject.Properties[property].Add(o);
                                    }

                                }
                                else if ((adsp.IsSingleValued && value != null))
                                {
                                    DirEntryObject.Properties[property].Value = value;
                                }
                                else if (!(adsp.IsSingleValued) && value != null)
                                {
                                    DirEntryObject.Properties[property].Add(value);
                                }
                                break;
                            case PolicyTypes.Change:
                                if (!(adsp.IsSingleValued) && valueList != null)
                                {
                                    // Change clears the existing values first, so the generated
                                    // ones replace them.
                                    DirEntryObject.Properties[property].Clear();
                                    foreach (object o in valueList)
                                    {
                                        DirEntryObject.Properties[property].Add(o);
                                    }

                                }
                                else if ((adsp.IsSingleValued && value != null))
                                {
                                    try
                                    {
                                        if (DirEntryObject.Properties[property] != null)
                                        {
                                            DirEntryObject.Properties[property].Clear();
                                        }
                                    }
                                    catch (Exception ex)
                                    {
                                        Logger.Log(LogEintragTyp.Error, 20906, "HandleProperties -> Properties Error", ex, new CallingMethod(), Logger.iThreadID);
                                    }
                                    DirEntryObject.Properties[property].Value = value;
                                }
                                else if (!(adsp.IsSingleValued) && value != null)
                                {
                                    DirEntryObject.Properties[property].Clear();
                                    DirEntryObject.Properties[property].Add(value);
                                }
                                break;
                            // Delete removes values only when a value was generated for the
                            // attribute; the generated value itself is never written.
                            case PolicyTypes.Delete:
                                if (!(adsp.IsSingleValued) && valueList != null)
                                    DirEntryObject.Properties[property].Clear();
                                else if ((adsp.IsSingleValued && value != null))
                                    DirEntryObject.Properties[property].Value = null;
                                break;
                            default:
                                break;
                        }
                    }
                    catch (Exception ex)
                    {
                        Logger.Log(LogEintragTyp.Error, 20907, "HandleProperties -> Properties Error", ex, new CallingMethod(), Logger.iThreadID);
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.Log(LogEintragTyp.Error, 20908, "HandleProperties -> NewGuid Error", ex, new CallingMethod(), Logger.iThreadID);
            }
        }

        /// <summary>
        /// Runs on the background worker: it deletes the entry passed as the argument together with
        /// its subtree, then commits when the entry has a non-empty path. Errors are logged, and
        /// the worker's CancelAsync is called at the end either way.
        /// </summary>
        private void deleteBackgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            DirectoryEntry deleteObject = e.Argument as DirectoryEntry;
            try
            {
                deleteObject.DeleteTree();
                if (deleteObject.Path != "")
                {
                    deleteObject.CommitChanges();
                }
            }
            catch (Exception ex)
            {
                Logger.Log(LogEintragTyp.Error, 20626, "Error deleting Object: " + deleteObject.Path + "...", ex, new CallingMethod(), Logger.iThreadID);
            }

            this.deleteBackgroundWorker.CancelAsync();
        }
    }
}
