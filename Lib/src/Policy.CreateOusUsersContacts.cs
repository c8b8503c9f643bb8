/*
 * Populates Active Directory with generated organizational units, users and contacts for one
 * Policy run, using random names from the Data lists. OU trees grow one level at a time:
 * vCreateSubObjectStructure splits each level's count across the parents it was given,
 * listCreateDirectSubObjects creates uniquely named children under each, and a random subset of
 * those children becomes the parent list for the next level. create_Users and create_Contacts
 * place each new object either in the first selected OU or in a random entry of DrEntryList, then
 * optionally assign managers. For mailbox-enabled users they wait until the global catalog shows
 * every new DN before handing the list to PowerShellHandler. The Cancel flag is checked between
 * objects, and progress reaches the interface through GuiEvent.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using WelleNix;
using System.DirectoryServices;
using System.DirectoryServices.ActiveDirectory;
using System.Threading;
using System.Windows.Forms;
using System.Management.Automation;

namespace Lib
{
    public partial class Policy
    {
        #region OUs

        /// <summary>
        /// Builds one level of the OU tree and then recurses one level down. listNewOusOnThisFloor
        /// is indexed by level, starting at iReachedSubDepth, so a first call with depth D reads
        /// indexes 1 to D+1. ledRandomSubDirectories must be a real list, because it is used
        /// without a null check. Returns false on cancel or when a creation throws. Otherwise it
        /// returns true, including when the outer catch has logged an error.
        /// </summary>
        private bool vCreateSubObjectStructure(List<int> listNewOusOnThisFloor, int iSubOUDepth, string[] sOuNamesArray, int iReachedSubDepth = 1, List<DirectoryEntry> ledRandomSubDirectories = null)
        {
            try
            {
                DirectoryEntry oThis;
                List<DirectoryEntry> ledNewSubDirectories = new List<DirectoryEntry>();
                List<int> liNewOusToApplyByDir = new List<int>();

                int iThisFloorSum;
                Random oRandom = new Random();

                //Sum it up
                iThisFloorSum = listNewOusOnThisFloor[iReachedSubDepth];

                //Loop
                for (int iLoop = 0; iLoop < ledRandomSubDirectories.Count; iLoop++)
                {
                    // Each parent gets a random share of at most half the remainder. Example with
                    // a sum of 10 and three parents: Next(0,11)/2 gives 4, leaving 6; Next(0,7)/2
                    // gives 3, leaving 3; Next(0,4)/2 gives 1, leaving 2. The loop then ends and
                    // the correction below adds the 2 to the last share, giving 4, 3 and 3.
                    if (iThisFloorSum > 1)
                    {
                        //Build the List
                        liNewOusToApplyByDir.Add(oRandom.Next(0, iThisFloorSum + 1) / 2);
                        //Update Sum
                        iThisFloorSum -= liNewOusToApplyByDir[liNewOusToApplyByDir.Count - 1];
                    }
                    else
                    {
                        // Once the remainder is 1 or 0, that remainder goes to this parent and the
                        // split stops early. Later parents get no share, so the creation loop
                        // below skips them because their index is past the end of the share list.
                        liNewOusToApplyByDir.Add(iThisFloorSum);
                        iThisFloorSum = 0;
                        break;
                    }
                }

                //Size mismatch correct
                if (iThisFloorSum > 0)
                {
                    // Whatever the random halves left over is added to the last share, so the
                    // shares always add up to the level total.
                    liNewOusToApplyByDir[liNewOusToApplyByDir.Count - 1] = liNewOusToApplyByDir[liNewOusToApplyByDir.Count - 1] + iThisFloorSum;
                }

                //Get new OUs in current subDirectory
                for (int iPathLoop = 0; iPathLoop < ledRandomSubDirectories.Count; iPathLoop++)
                {
                    oThis = ledRandomSubDirectories[iPathLoop];

                    try
                    {
                        // Parents beyond the share list get nothing on this level.
                        if (liNewOusToApplyByDir.Count > iPathLoop)
                        {
                            if (this.Cancel)
                            {
                                return false;
                            }
                            else
                            {
                                //Create in any subdirectory
                                ledNewSubDirectories.AddRange(listCreateDirectSubObjects(oThis, liNewOusToApplyByDir[iPathLoop], sOuNamesArray, iSubOUDepth));
                                Logger.Log(LogEintragTyp.FullDetailed, 20020, "Created OU's Level " + iReachedSubDepth + "...", null, new CallingMethod(), Logger.iThreadID);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // A failed creation under any parent ends this level and its deeper levels
                        // with false.
                        Logger.Log(LogEintragTyp.Error, 20021, "Error: OU's Level " + iReachedSubDepth + " Creating...", ex, new CallingMethod(), Logger.iThreadID);
                        return false;
                    }
                }

                //Create Deeper Structure
                if (iSubOUDepth > 0)
                {
                    if (this.Cancel)
                    {
                        return false;
                    }
                    else
                    {
                        //Create deeper Structure
                        vCreateSubObjectStructure(listNewOusOnThisFloor, iSubOUDepth - 1, sOuNamesArray, (iReachedSubDepth + 1), ledNewSubDirectories);
                    }
                }
            }
            catch (Exception ex)
            {
                //Write Log
                Logger.Log(LogEintragTyp.Error, 20022, "Error: Policy->vCreateSubObjectStructure...", ex, new CallingMethod(), Logger.iThreadID);
            }

            return true;
        }


        /// <summary>
        /// Creates iNewObjectCount children of strObjectType under deRootDirectory, named
        /// strNamePrefix=name. If a name is taken, it gets a numeric suffix. Returns the entries
        /// that may serve as parents for the next level, or an empty list on cancel or on a failure
        /// that reaches the outer catch.
        /// </summary>
        private List<DirectoryEntry> listCreateDirectSubObjects(DirectoryEntry deRootDirectory, int iNewObjectCount, string[] strNamesArray, int iSubOUDepth, string strNamePrefix = "OU", string strObjectType = "organizationalUnit", string[] strSurNamesArray = null)
        {
            try
            {
                string info = "";
                string strObjectName = "";
                bool bexists = false;
                int iDigit = 0;
                int iName = 0;
                List<DirectoryEntry> ledNewSubDirectories = new List<DirectoryEntry>();
                DirectoryEntry deNewSubEntry = new DirectoryEntry();
                Random oRandom4NamesIndex = new Random();
                Random oRandom4SubBuild = new Random();
                DirectorySearcher objSearcher = new DirectorySearcher();
                List<string> liExistsFasterList = new List<string>();
                Logger.Log(LogEintragTyp.FullDetailed, 20023, "Policy Start Creating OU-Objects...", null, new CallingMethod(), Logger.iThreadID);
                for (int iNewObjectLoop = 0; iNewObjectLoop < iNewObjectCount; iNewObjectLoop++)
                {
                    if (this.Cancel)
                    {
                        return new List<DirectoryEntry>();
                    }

                    strObjectName = "";
                    // Picks names at random until one is non-blank after trimming. The array needs
                    // at least one non-blank entry, or this loop does not end.
                    while (strObjectName == "")
                    {
                        iName = oRandom4NamesIndex.Next(0, strNamesArray.Length);
                        strObjectName = strNamesArray[iName].Trim();
                    }

                    // Runs the name through Data.replaceChars with a pattern that matches every
                    // character other than ASCII letters, digits and underscore.
                    strObjectName = Data.replaceChars(strObjectName, "[^a-zA-Z0-9_]");
                    bexists = true;

                    // Keeps renaming until the name is free, until renaming throws, or until the
                    // suffix counter passes 9999.
                    while (bexists)
                    {
                        try
                        {
                            // The lookup uses the full DN built from the prefix, the name and the
                            // parent's distinguishedName, and searches only one level below the
                            // parent.
                            bexists = checkIfObjectExists(liExistsFasterList,
                                strNamePrefix + "=" + strObjectName + "," + deRootDirectory.Properties["distinguishedName"].Value.ToString(),
                                deRootDirectory,
                                "(distinguishedName=" + strNamePrefix + "=" + strObjectName + "," + deRootDirectory.Properties["distinguishedName"].Value.ToString() + ")", SearchScope.OneLevel);
                        }
                        catch (Exception ex)
                        {
                            Logger.Log(LogEintragTyp.Error, 20029, "OU Object creation failed due to a Name-Problem...", ex, new CallingMethod(), Logger.iThreadID);
                            // A failed lookup is treated as a taken name. It also moves the
                            // counter 100 steps ahead, so about 100 failing lookups are enough to
                            // reach the 9999 limit.
                            iDigit += 100;
                            bexists = true;
                        }

                        if (bexists)
                        {

                            if (iName == strNamesArray.Length)
                            {
                                iName = 0;
                            }
                            else
                            {
                                iName++;
                            }

                            try
                            {
                                if (strObjectName.Trim() == "" || strObjectName.Trim() == String.Empty)
                                {
                                    strObjectName = "none";
                                }

                                // The suffix replaces trailing characters so that the length stays
                                // the same. Example: Smith with counter 1 becomes Smit1, then
                                // Smit2, and at counter 10 Smit9 becomes Smi10. A name no longer
                                // than the counter's digits becomes just the digits.
                                iDigit++;
                                strObjectName = strObjectName.Substring(0, (strObjectName.Length - iDigit.ToString().Length) > 0 ? strObjectName.Length - iDigit.ToString().Length : 0);
                                strObjectName += iDigit.ToString();
                                Logger.Log(LogEintragTyp.FullDetailed, 20045, "Set new OU name to: " + strObjectName, null, new CallingMethod(), Logger.iThreadID);

                                if (strObjectName.Trim() == "" || strObjectName.Trim() == String.Empty)
                                {
                                    strObjectName = "none";
                                }
                            }
                            catch (Exception ex)
                            {
                                // Forces the limit so that this name is abandoned. bexists stays
                                // true, so no object is created for this slot.
                                iDigit = 9999;
                                Logger.Log(LogEintragTyp.Error, 20042, "OU Object creation failed due to a Name-Problem..." + strObjectName.Length + ", ObjectName: " + strObjectName + "!", ex, new CallingMethod(), Logger.iThreadID);
                                break;

                            }
                        }


                        // After too many collisions this slot is given up. No object is created
                        // for it, and the counter is reset for the next slot.
                        if (iDigit > 9999)
                        {
                            iDigit = 0;
                            Logger.Log(LogEintragTyp.Warning, 20025, "OU Object creation failed due to a Name-Problem...", null, new CallingMethod(), Logger.iThreadID);
                            break;
                        }

                    }

                    if (!bexists)
                    {
                        // Resets the suffix counter so that the next name starts again without a
                        // suffix.
                        iDigit = 0;
                        try
                        {
                            deNewSubEntry = ChildrenAddWithSecurityAttribute(deRootDirectory, strNamePrefix + "=" + strObjectName, strObjectType, "wWWHomePage", "");

                            // The new entry is committed only when the parent has a non-empty
                            // path.
                            if (deRootDirectory.Path != "")
                            {
                                deNewSubEntry.CommitChanges();
                            }

                            liExistsFasterList.Add(Data.replaceChars(deNewSubEntry.Path, "^LDAP://"));

                            try
                            {
                                if (GuiEvent != null)
                                {
                                    info = "Create OUs -> OU \"" + strObjectName + "\" sucessfully created";
                                    // CreatedOus only rises when a GuiEvent subscriber exists,
                                    // because the increment sits inside this check.
                                    this.CreatedOus++;
                                    GuiEvent(this, new GuiEventArgs(Policy.ObjectTypes.OU, true, info));
                                    Logger.Log(LogEintragTyp.FullDetailed, 20043, "Create OUs -> OU \"" + strObjectName + "\" sucessfully created", null, new CallingMethod(), Logger.iThreadID);
                                }
                            }
                            catch (Exception ex)
                            {
                                Logger.Log(LogEintragTyp.Error, 20026, "Error: Updating GuiEvent...", ex, new CallingMethod(), Logger.iThreadID);
                            }

                            // A coin flip, so on average half of the new OUs are offered as
                            // parents for the next level.
                            if (oRandom4SubBuild.Next(0, 2) > 0)
                            {
                                ledNewSubDirectories.Add(deNewSubEntry);
                            }

                        }
                        catch (Exception ex)
                        {
                            Logger.Log(LogEintragTyp.Error, 20027, "Error: Apply OU to AD...", ex, new CallingMethod(), Logger.iThreadID);

                            try
                            {
                                if (GuiEvent != null)
                                {
                                    info = "Create OUs -> Creation of OU \"" + strObjectName + "\" failed!";
                                    GuiEvent(this, new GuiEventArgs(Policy.ObjectTypes.Group, true, info));
                                }
                            }
                            catch { }

                            // The rethrow reaches the outer catch below. That catch logs it and
                            // returns an empty list, so one failed OU drops every entry gathered
                            // so far in this call.
                            throw ex;
                        }
                    }


                }


                // If the coin flips picked no parent and deeper levels are still wanted, the last
                // entry handled is used so the descent can go on. Nothing is added if no entry
                // was created.
                if ((ledNewSubDirectories.Count == 0) && (iSubOUDepth > 0) && (liExistsFasterList.Count > 0))
                {
                    ledNewSubDirectories.Add(deNewSubEntry);
                }

                return ledNewSubDirectories;

            }
            catch (Exception ex)
            {
                Logger.Log(LogEintragTyp.Error, 20028, "Error: Create OU Objects...", ex, new CallingMethod(), Logger.iThreadID);
                return new List<DirectoryEntry>();
            }
        }

        #endregion

        #region Objects

        /// <summary>
        /// Creates UserNumber users, either all in the first selected OU or each in a random OU
        /// found by searchForOus. Afterwards it sets managers and, for mailbox-enabled users,
        /// queues mailbox creation. Returns false on cancel or on any failure. The result of the
        /// later steps replaces the result of the creation step.
        /// </summary>
        private bool create_Users()
        {
            bool bOk = false;

            Logger.Log(LogEintragTyp.Information, 20100, "Create_Users started...", null, new CallingMethod(), Logger.iThreadID);
            // Filled by CreateObjectUser. They hold the sAMAccountNames and DNs made in this run
            // for the uniqueness checks, and the DNs are used later for managers and mailboxes.
            List<string> createdSamNames = new List<string>();
            List<string> userDistinguishedNames = new List<string>();
            try
            {

                if (this.UserCreateDeep == CreateDeep.ThisOU)
                {
                    this.startTaskTime = DateTime.Now;
                    Logger.Log(LogEintragTyp.Debug, 20113, "Create_Users This OU...", null, new CallingMethod(), Logger.iThreadID);
                    DirectoryEntry deOU = null;
                    try
                    {
                        // Binds to the first selected object's DN. Every user in this mode goes
                        // under that one entry.
                        deOU = new DirectoryEntry("LDAP://" + selectedObjects[0].distinguishedName);

                        for (int i = 0; i < this.UserNumber; i++)
                        {
                            if (this.Cancel)
                            {
                                // Returning here skips the manager and mailbox steps, and bOk is
                                // still false.
                                return bOk;
                            }
                            else
                            {
                                CreateObjectUser(deOU, createdSamNames, userDistinguishedNames);
                            }
                        }

                        bOk = true;
                    }
                    catch (Exception ex)
                    {
                        Logger.Log(LogEintragTyp.Error, 20101, "Error: Create_Users (ThisOU)...", ex, new CallingMethod(), Logger.iThreadID);
                        bOk = false;
                    }
                    vlogTaskDuration(this.startTaskTime, "Create Users (This OU)", this.CreatedUser);
                }
                else
                {
                    // DrEntryList is kept on the instance, so OUs found once are reused by later
                    // calls, including create_Contacts.
                    if (DrEntryList.Count == 0)
                    {
                        Logger.Log(LogEintragTyp.Debug, 20114, "Create_Users multiple OUs...", null, new CallingMethod(), Logger.iThreadID);
                        DrEntryList = searchForOus(userCreateDeep);
                        Logger.Log(LogEintragTyp.Debug, 20115, "Create_Users multiple OUs, OU List done...", null, new CallingMethod(), Logger.iThreadID);
                    }
                    this.startTaskTime = DateTime.Now;
                    Random r = new Random();
                    for (int i = 0; i < this.UserNumber; i++)
                    {
                        if (this.Cancel)
                        {
                            return bOk;
                        }
                        else
                        {
                            // Each user goes to a random OU. If the search found no OUs, indexing
                            // the empty list throws and the outer catch marks the run as failed.
                            CreateObjectUser(this.DrEntryList[r.Next(0, this.DrEntryList.Count)], createdSamNames, userDistinguishedNames);
                        }
                    }
                    bOk = true;
                    vlogTaskDuration(this.startTaskTime, "Create Users (" + UserCreateDeep.ToString() + ")", this.CreatedUser);
                }

            }
            catch (Exception ex)
            {
                Logger.Log(LogEintragTyp.Error, 20102, "Error: Create_Users (DeepestOU / AllOUs)...", ex, new CallingMethod(), Logger.iThreadID);
                bOk = false;
            }

            try
            {
                // The manager step runs even if creation failed above, and its result replaces
                // bOk.
                if (this.UserManagerNumber > 0 || this.UserManagedNumber > 0)
                {
                    Logger.Log(LogEintragTyp.Information, 20108, "User-> Set Managers...", null, new CallingMethod(), Logger.iThreadID);
                    onGUIEvent(new GuiEventArgs(Policy.ObjectTypes.User, bOk, "Wait for managers..."));
                    bOk = user_apply_Managers(userDistinguishedNames, this.UserManagerNumber, ObjectTypes.User, this.UserManagedNumber);
                }
                if (this.CreateUserMailSettings == MailSettings.MailBoxEnabled)
                {
                    int count = 0;
                    // Polls the global catalog up to 100 times, 250 ms apart, so about 25 seconds,
                    // until every created DN is visible. DoEvents keeps the window responsive
                    // while this thread sleeps.
                    while (allObjectsExists(userDistinguishedNames) == false && count < 100)
                    {
                        Thread.Sleep(250);
                        Application.DoEvents();
                        count++;
                    }
                    if (count >= 100)
                    {
                        // The whole requested user count is added to Errors, not only the users
                        // that were not found.
                        Errors += this.UserNumber;
                        onGUIEvent(new GuiEventArgs(ObjectTypes.UserMailbox, false, "Cant Crate mailboxes because not all user found"));
                        Logger.Log(LogEintragTyp.Error, 20119, "Cant Crate mailboxes because not all user found", null, new CallingMethod(), Logger.iThreadID);
                        bOk = false;
                    }
                    else
                    {
                        onGUIEvent(new GuiEventArgs(ObjectTypes.UserMailbox, true, "Waiting 10 Seconds for Replication", GuiEventArgs.MessageType.MessageOnly));

                        //wait 10 seconds for ad replication
                        for (int i = 0; i < 40; i++) { Thread.Sleep(250);  }

                        // Set before the batch starts. The handler clears it on OperationFinished,
                        // or the check below clears it if nothing was queued.
                        this.mailboxPerforming = true;
                        // The handler is reset and configured before the event is attached and the
                        // batch is started.
                        PowerShellHandler.init();
                        PowerShellHandler.ExchangeVersionId = this.ExchangeVersion;
                        PowerShellHandler.UsingExchangeManagementShell = true;
                        // The handler is removed before it is added so that repeated runs never
                        // subscribe it twice and double the counts; run() removes it at the end,
                        // so the Policy objects of earlier runs are not subscribed either.
                        PowerShellHandler.guiEventPowershell -= PowerShellHandler_guiEventPowershell;
                        PowerShellHandler.guiEventPowershell += PowerShellHandler_guiEventPowershell;

                        // Receives every created DN and the configured Exchange databases. The
                        // mailbox counts arrive later through the event handler.
                        bOk = PowerShellHandler.CreateMailboxes(userDistinguishedNames, this.ExchangeDataBases);
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.Log(LogEintragTyp.Error, 20107, "Error: Set Manager Properties...", ex, new CallingMethod(), Logger.iThreadID);
                bOk = false;
            }
            // No mailbox batch was queued, so no OperationFinished will come to clear the flag.
            if (!bOk) { this.mailboxPerforming = false; }
            return bOk;
        }

        /// <summary>
        /// Mailbox results are counted only for the Create policy. OperationFinished
        /// clears mailboxPerforming. Every event is still forwarded to the interface.
        /// </summary>
        private void PowerShellHandler_guiEventPowershell(object sender, Lib.GuiEventArgs e)
        {
            // Counts only events that report results for user mailboxes and that are not plain
            // messages. e.count is added to the created or the error total depending on e.State.
            switch (this.PolicyType)
            {
                case Policy.PolicyTypes.Create:
                    if (e.msgType != GuiEventArgs.MessageType.MessageOnly && e.ObjType == ObjectTypes.UserMailbox)
                    {
                        if (e.State) { this.CreatedMailboxes += e.count; }
                        else { this.errors += e.count; }

                        if (e.msgType == GuiEventArgs.MessageType.OperationFinished)
                        {
                            this.mailboxPerforming = false;
                        }
                    }
                    break;

                default:
                    break;
            }

            // Forwarded after counting, whatever the policy type.
            onGUIEvent(e);
        }

        /// <summary>
        /// Raises GuiEvent when anyone subscribes. Exceptions thrown by subscribers are logged here
        /// and never reach the creation code.
        /// </summary>
        private void onGUIEvent(GuiEventArgs guiEvntArgs)
        {
            try
            {
                if (GuiEvent != null) { GuiEvent(this, guiEvntArgs); }
            }
            catch (Exception ex)
            {
                Logger.Log(LogEintragTyp.Error, 20049, "Error sending GuiEvent...", ex, new CallingMethod(), Thread.CurrentThread.ManagedThreadId);
            }
        }

        /// <summary>
        /// Creates a Active Directory Object user
        /// </summary>
        private bool CreateObjectUser(DirectoryEntry target, List<string> createdSamNames, List<string> CreatedUserDNs = null)
        {
            // result is false until the first commit succeeds. info carries either the success
            // text or the last error message into the GUI event at the end.
            bool result = false;
            string info = "";
            try
            {
                Random r = new Random();
                string givenName = Data.GivenNames[r.Next(0, Data.GivenNames.Count - 1)];
                string surName = Data.SurNames[r.Next(0, Data.SurNames.Count - 1)];

                string sAMName = "";

                int z = 0;

                //sAMAccountname
                string sam = Data.replaceChars(givenName.Substring(0, givenName.Length >= 3 ? 3 : givenName.Length) + surName, "[^a-zA-Z0-9_]");
                sam = sam.Substring(0, sam.Length > 20 ? 20 : sam.Length);

                sAMName = sam;

                // The uniqueness check searches the whole current domain, not only the target OU.
                DirectoryEntry root = System.DirectoryServices.ActiveDirectory.Domain.GetCurrentDomain().GetDirectoryEntry();
                string filter = @"(&(sAMAccountName=" + sam + "))";

                // Each try starts again from the base name and appends a bigger counter. Example:
                // AnnSmith is taken, so AnnSmith1 is tried, then AnnSmith2. A 20-character base
                // loses one trailing character for counter 1 and two for counter 10, so the result
                // stays within 20 characters.
                while (true)
                {
                    filter = @"(&(sAMAccountName=" + sam + "))";
                    // createdSamNames also covers names made earlier in this run that a search
                    // might not show yet.
                    if (!checkIfObjectExists(createdSamNames, sam, root, filter, SearchScope.Subtree))
                    {
                        sAMName = sam;
                        break;
                    }

                    sam = sAMName;
                    z++;
                    if ((sam.Length + z.ToString().Length) > 20)
                    {
                        sam = sam.Substring(0, sam.Length - z.ToString().Length);
                    }

                    sam += z.ToString();
                }


                //rdn
                string objName = getUniqueCn(givenName, surName, target, CreatedUserDNs);


                DirectoryEntry user = ChildrenAddWithSecurityAttribute(target, "CN=" + objName, "user", "wWWHomePage", "");

                user.Properties["samAccountName"].Add(sAMName);

                // The UPN is the account name at the current domain's name.
                user.Properties["userPrincipalName"].Add(sAMName + "@" +
                 System.DirectoryServices.ActiveDirectory.Domain.GetCurrentDomain());


                bool retry = true;
                int attempt = 0;
                // Up to 10 tries. Commit, password and bookkeeping all sit in one try, so a
                // failure at any step repeats the whole sequence.
                do
                {
                    try
                    {
                        user.CommitChanges();
                        this.setObjectPassword(user);
                        createdSamNames.Add(sAMName);
                        // Both callers pass a list here. If the list were missing, this line would
                        // throw inside the retry loop.
                        CreatedUserDNs.Add(user.Properties["distinguishedName"].Value.ToString());
                        info = "Created User: " + objName;
                        createdUser++;
                        retry = false;
                        result = true;
                    }
                    catch (Exception ex)
                    {
                        Logger.Log(LogEintragTyp.Error, 20103, "Error: CreateObjectUser...", ex, new CallingMethod(), Logger.iThreadID);
                        attempt++;
                        info = "Policy->CreateObjectUser: " + ex.Message;
                    }
                } while (retry && attempt < 10);

                // After ten failed tries, no further attributes are written and result stays
                // false.
                if (attempt >= 10) //Couldn't create AD user.
                {
                    Logger.Log(LogEintragTyp.Warning, 28999, "Warning: CreateObjectUser - could not apply user to AD...", null, new CallingMethod(), Logger.iThreadID);
                }
                else
                {
                    if (!string.IsNullOrEmpty(surName))
                    {
                        user.Properties["sn"].Add(surName);
                    }

                    if (!string.IsNullOrEmpty(givenName))
                    {
                        user.Properties["givenName"].Add(givenName);
                    }

                    // Only MailEnabled writes mail attributes here. MailBoxEnabled users get
                    // mailboxes later through PowerShell in create_Users.
                    if (this.CreateUserMailSettings == MailSettings.MailEnabled)
                    {
                        addMailAddress(user, ObjectTypes.User);
                    }

                    HandleProperties(user, this.UserAdProperties);


                    if (this.createUserMailSettings == MailSettings.MailEnabled)
                    {
                        try
                        { //This marks it as a mail user object.
                            int msExchRecipientTypeDetails = 128;

                            // Adds the value when the attribute is empty and overwrites it only
                            // when it differs, so an existing equal value is left alone.
                            if (user.Properties["msExchRecipientTypeDetails"].Value == null)
                            {
                                user.Properties["msExchRecipientTypeDetails"].Add(msExchRecipientTypeDetails);
                            }
                            else if (user.Properties["msExchRecipientTypeDetails"].Value.ToString().ToLower() != msExchRecipientTypeDetails.ToString())
                            {
                                user.Properties["msExchRecipientTypeDetails"].Value = msExchRecipientTypeDetails;
                            }
                        }
                        catch (OperationCanceledException oce)
                        {
                            throw oce;
                        }
                        catch (Exception ex)
                        {
                            Logger.Log(LogEintragTyp.Error, 20120, "MsExchRecipientTypeDetails cannot set to MailUser object.", ex, new CallingMethod(), Logger.iThreadID);
                        }

                        try
                        { //Make the object namable in addressbook.
                            int msExchRecipientDisplayType = 6;

                            if (user.Properties["msExchRecipientDisplayType"].Value == null)
                            {
                                user.Properties["msExchRecipientDisplayType"].Add(msExchRecipientDisplayType);
                            }
                            else if (user.Properties["msExchRecipientDisplayType"].Value.ToString().ToLower() != msExchRecipientDisplayType.ToString())
                            {
                                user.Properties["msExchRecipientDisplayType"].Value = msExchRecipientDisplayType;
                            }
                        }
                        catch (OperationCanceledException oce)
                        {
                            throw oce;
                        }
                        catch (Exception ex)
                        {
                            Logger.Log(LogEintragTyp.Error, 20121, "RecipientDisplayType cannot set to MailUser object.", ex, new CallingMethod(), Logger.iThreadID);
                        }
                    }
                    // Second commit. It writes the names, mail data, extra properties and
                    // recipient attributes added after creation.
                    user.CommitChanges();
                }
                // Both entries are closed whether or not the attribute step ran.
                target.Close();
                user.Close();
            }
            catch (Exception ex)
            {
                Logger.Log(LogEintragTyp.Error, 20105, "Error: CreateObjectUser - could not apply user to AD...", ex, new CallingMethod(), Logger.iThreadID);
                info = "Policy->CreateObjectUser: " + ex.Message;
            }

            // One GUI event per user, success or failure, carrying the text collected above.
            onGUIEvent(new GuiEventArgs(ObjectTypes.User, result, info));

            return result;
        }

        #endregion

        #region util

        /// <summary>
        /// Escapes the LDAP filter special characters as backslash plus hex code. The backslash is
        /// replaced first, so the backslashes added for the other characters are not escaped again.
        /// Example: a*b becomes a\2ab.
        /// </summary>
        private static string escapeLdapFilterValue(string value)
        {
            if (string.IsNullOrEmpty(value))
            {
                return value;
            }

            return value.Replace("\\", "\\5c").Replace("*", "\\2a").Replace("(", "\\28").Replace(")", "\\29").Replace("\0", "\\00");
        }

        /// <summary>
        /// Builds a unique SMTP address from the object's RDN value and a random domain, then sets
        /// the mail, proxy, target, nickname, display name and legacy DN values on the entry
        /// without committing them. The caller commits. Any exception makes it return false.
        /// </summary>
        private bool addMailAddress(DirectoryEntry obj, ObjectTypes objType)
        {
            bool result = false;
            int count = 0;
            // For an entry named CN=Ann, para[1] is Ann. This value is used as the local part, the
            // display name and, for contacts, the nickname.
            String[] para = obj.Name.Split('=');
            Random r = new Random();
            string d = Data.SecondLevelDomains[r.Next(0, Data.SecondLevelDomains.Count)] + Data.TopLevelDomains[r.Next(0, Data.TopLevelDomains.Count)];
            // The address has the form SMTP:local@ followed by a random second-level name, a
            // random top-level name and .local.
            string mail = "SMTP:" + para[1] + "@" + d + ".local";
            DirectoryEntry searchRoot = new DirectoryEntry(this.GCPath);
            DirectorySearcher search = new DirectorySearcher(searchRoot);
            search.SearchScope = SearchScope.Subtree;
            search.PropertiesToLoad.Add("proxyAddresses");
            ArrayList proxyAddresses = new ArrayList();

            // A normal address splits into two parts, the SMTP:local part and the domain. An RDN
            // that contains @ produces more parts and goes to the else branch below.
            string[] mailsplit = mail.Split('@');
            string administrativeGroup = this.legacyExchangeDNAdministrativeGroup;

            try
            {
                if (proxyAddresses != null)
                {
                    for (int j = 0; j < proxyAddresses.Count; j++)
                    {
                        if (mail.Equals(proxyAddresses[j]))
                        {
                            count++;
                            mail = mailsplit[0] + count.ToString() + "@" + mailsplit[1];
                        }
                    }
                }

                //check the syntax and search for other addresses with the same name.
                search.Filter = @"(|(proxyAddresses=" + escapeLdapFilterValue(mail) + ")(proxyAddresses=" + escapeLdapFilterValue(mail.Replace("SMTP:", "smtp:")) + "))";
                SearchResultCollection results = search.FindAll();

                if (mailsplit.Length == 2)
                {
                    while (results.Count > 0)
                    {
                        if (results.Count > 0)
                        {
                            count++;
                            mail = mailsplit[0] + count.ToString() + "@" + mailsplit[1];
                            search.Filter = @"(|(proxyAddresses=" + escapeLdapFilterValue(mail) + ")(proxyAddresses=" + escapeLdapFilterValue(mail.Replace("SMTP:", "smtp:")) + "))";
                            results = search.FindAll();
                            if (proxyAddresses != null)
                            {
                                for (int j = 0; j < proxyAddresses.Count; j++)
                                {
                                    if (mail.Equals(proxyAddresses[j]))
                                    {
                                        count++;
                                        mail = mailsplit[0] + count.ToString() + "@" + mailsplit[1];
                                    }
                                }
                            }
                        }
                    }

                    proxyAddresses.Add(mail);
                }
                else
                {
                    string[] para1 = mail.Split(':', '@');
                    Exception ex = new Exception("Es gab ein Problem beim Erstellen. Die Adresse hat falsche Syntax");
                    // Logs that no proxy address was built. The attributes below are still written
                    // from the unchanged address.
                    Logger.Log(LogEintragTyp.Error, 20050, System.Environment.NewLine + " Für das Objekt *" + para1[1] + "* wurde keine prxoyAdresse angelegt", ex, new CallingMethod(), Logger.iThreadID);
                }


                try
                {
                    bool exists = false;
                    try
                    {
                        if (obj.Properties["LegacyExchangeDN"].Value != null)
                        {
                            if (!string.IsNullOrEmpty(obj.Properties["LegancyExchangeDN"].Value.ToString()))
                            {
                                exists = true;
                            }
                            else
                            {
                                exists = false;
                            }
                        }
                        else
                        {
                            exists = false;
                        }
                    }
                    catch (Exception) { }

                    try
                    {
                        if (exists == false)
                        {
                            // Only when the entry has no legacy DN and an administrative group is
                            // known is one built from the group and the CN. Example: group
                            // /o=Org/ou=AG and CN Ann give /o=Org/ou=AG/cn=Recipient/cn=Ann.
                            string objectLegacyExchangeDN = string.Empty;

                            if (obj.Properties["LegacyExchangeDN"].Value != null)
                            {
                                objectLegacyExchangeDN = obj.Properties["LegacyExchangeDN"].Value.ToString();
                            }

                            if (string.IsNullOrEmpty(objectLegacyExchangeDN))
                            {

                                if (!string.IsNullOrEmpty(administrativeGroup))
                                {
                                    if (!string.IsNullOrEmpty(obj.Properties["cn"].Value.ToString()))
                                    {                //Recipient
                                        objectLegacyExchangeDN = administrativeGroup + "/cn=Recipient/cn=" + obj.Properties["cn"].Value.ToString();
                                        obj.Properties["LegacyExchangeDN"].Value = objectLegacyExchangeDN;
                                    }
                                }
                            }
                        }
                    }
                    catch (Exception)
                    {
                    }
                }
                catch (Exception)
                {
                }

                obj.Properties["targetAddress"].Value = mail;
                // Assigning Value replaces every existing proxy address with this single one.
                obj.Properties["proxyAddresses"].Value = mail;
                // The mail attribute drops the SMTP: prefix, so it becomes local@domain.
                obj.Properties["mail"].Value = mail.Split(':')[1];
                if (objType == ObjectTypes.User || objType == ObjectTypes.Group)
                {
                    // Users and groups use their account name as the nickname. Other types use the
                    // RDN value.
                    obj.Properties["mailNickname"].Value = obj.Properties["samaccountname"].Value;
                }
                else
                {
                    obj.Properties["mailNickname"].Value = para[1];
                }
                obj.Properties["displayName"].Value = para[1];
                result = true;
                return result;
            }
            catch
            {
                return result;
            }
        }

        /// <summary>
        /// Checks through the global catalog that every DN in the list can be found. Returns true
        /// only when the count found equals the list length, so an empty list gives true.
        /// </summary>
        private bool allObjectsExists(List<string> distinguishedNames)
        {
            bool exists = false;
            List<List<string>> sublists = new List<List<string>>();
            Int32 batchSize = 1000;
            Int32 foundCount = 0;
            onGUIEvent(new GuiEventArgs(ObjectTypes.UserMailbox, true, "Beginn checking if all Objects are Replicated", GuiEventArgs.MessageType.MessageOnly));
            Application.DoEvents();
            // Splits the DNs into batches of at most 1000. For example, 2500 DNs give batches of
            // 1000, 1000 and 500, each searched with one OR filter.
            for (Int32 offset = 0; offset < distinguishedNames.Count; offset += batchSize)
            {
                sublists.Add(distinguishedNames.GetRange(offset, Math.Min(batchSize, distinguishedNames.Count - offset)));
            }

            DirectoryEntry ent = new DirectoryEntry(this.GCPath);

            foreach (List<string> list in sublists)
            {
                using (DirectorySearcher ds = new DirectorySearcher(ent))
                {
                    ds.PropertiesToLoad.Clear();

                    string filter = "(|";
                    foreach (string dn in list)
                    {
                        filter += "(distinguishedName=" + escapeLdapFilterValue(dn) + ")";
                    }
                    filter += ")";

                    ds.Filter = filter;
                    ds.SearchScope = SearchScope.Subtree;

                    using (SearchResultCollection src = ds.FindAll())
                    {
                        // Only the number of matches is added. Which DNs were found is not
                        // recorded.
                        foundCount += src.Count;
                    }

                    onGUIEvent(new GuiEventArgs(ObjectTypes.UserMailbox, true, "Allready Checked " + foundCount + " of " + distinguishedNames.Count, GuiEventArgs.MessageType.MessageOnly));
                    Application.DoEvents();
                }
            }
            if (foundCount == distinguishedNames.Count) { exists = true; }

            return exists;
        }


        public string GetGlobalCatalog()
        {
            bool found = false;
            string path = string.Empty;

            try
            {
                DirectoryContext context = new DirectoryContext(DirectoryContextType.Forest);

                try
                {
                    ActiveDirectorySite CurrentSite = ActiveDirectorySite.GetComputerSite();

                    Logger.Log(LogEintragTyp.Information, 20051, "Computer Site: " + CurrentSite.Name, null, new CallingMethod(), Logger.iThreadID);
                    path = GlobalCatalog.FindOne(context, CurrentSite.ToString(), LocatorOptions.WriteableRequired).GetDirectorySearcher().SearchRoot.Path;
                    found = true;
                }
                catch (Exception)
                {
                    path = string.Empty;
                    Logger.Log(LogEintragTyp.Error, 20052, "Error finding Global Catalog.", null, new CallingMethod(), Logger.iThreadID);
                }

                try
                {
                    if (found == false)
                    {
                        path = GlobalCatalog.FindOne(context, LocatorOptions.WriteableRequired).GetDirectorySearcher().SearchRoot.Path;
                        found = true;
                    }
                }
                catch (Exception)
                {
                    path = string.Empty;
                    Logger.Log(LogEintragTyp.Error, 20053, "No GC found.", null, new CallingMethod(), Logger.iThreadID);
                }

                try
                {
                    if (found == false)
                    {
                        path = "GC://" + Domain.GetCurrentDomain().Name;
                        Logger.Log(LogEintragTyp.System, 20054, "Trying " + path, null, new CallingMethod(), Logger.iThreadID);
                        DirectoryEntry gcEntry = new DirectoryEntry(path);
                        DirectorySearcher search = new DirectorySearcher(gcEntry, "(objectclass=computer)");
                        foreach (SearchResult result in search.FindAll())
                        {
                            Console.WriteLine(result.Path);
                        }
                        path = gcEntry.Path;
                        found = true;
                    }
                }
                catch (Exception)
                {
                    path = string.Empty;
                    Logger.Log(LogEintragTyp.Error, 20055, "No GC found.", null, new CallingMethod(), Logger.iThreadID);
                    DataFileHandler.iErrors++;
                }
            }
            catch (Exception ex)
            {
                Logger.Log(LogEintragTyp.Error, 20056, "No Global Catalog found.", ex, new CallingMethod(), Logger.iThreadID);
                DataFileHandler.iErrors++;
            }

            return path;
        }

        #endregion

        #region Objects

        /// <summary>
        /// Creates contactNumber contacts in the same way that users are placed. It then applies
        /// managers using the list that CreateObjectContact fills. Returns false on cancel or
        /// failure, and the manager result replaces the creation result.
        /// </summary>
        private bool create_Contacts()
        {
            bool bOk = false;

            Logger.Log(LogEintragTyp.Information, 20201, "Information: create_Contacts - started...", null, new CallingMethod(), Logger.iThreadID);
            List<string> CreatedContact = new List<string>();

            try
            {
                if (ContactCreateDeep == CreateDeep.ThisOU)
                {
                    DirectoryEntry deOU = null;
                    try
                    {
                        startTaskTime = DateTime.Now;
                        deOU = new DirectoryEntry("LDAP://" + selectedObjects[0].distinguishedName);

                        for (int i = 0; i < contactNumber; i++)
                        {
                            if (this.Cancel)
                            {
                                return bOk;
                            }
                            else
                            {
                                CreateObjectContact(deOU, CreatedContact);
                            }
                        }
                        vlogTaskDuration(startTaskTime, "Create Contacts (" + ContactCreateDeep.ToString() + ")", CreatedContacts);
                        bOk = true;
                    }
                    catch (Exception ex)
                    {
                        Logger.Log(LogEintragTyp.Error, 20202, "Error: create_Contacts - ThisOU...", ex, new CallingMethod(), Logger.iThreadID);
                        bOk = false;
                    }
                }
                else
                {
                    startTaskTime = DateTime.Now;

                    // Searches again when no OU list exists yet, or when users were created with a
                    // different depth. In that case the cached list holds OUs for the user
                    // setting.
                    if (DrEntryList.Count == 0 || (contactCreateDeep != userCreateDeep && CreateUser))
                    {
                        Logger.Log(LogEintragTyp.Debug, 20114, "Create_Users multiple OUs...", null, new CallingMethod(), Logger.iThreadID);
                        DrEntryList = searchForOus(contactCreateDeep);
                        Logger.Log(LogEintragTyp.Debug, 20115, "Create_Users multiple OUs, OU List done...", null, new CallingMethod(), Logger.iThreadID);
                    }

                    Random r = new Random();
                    for (int i = 0; i < contactNumber; i++)
                    {
                        if (this.Cancel)
                        {
                            return bOk;
                        }
                        else
                        {
                            // Each contact goes to a random OU from the current list.
                            CreateObjectContact(this.DrEntryList[r.Next(0, this.DrEntryList.Count)], CreatedContact);
                        }
                    }

                    vlogTaskDuration(startTaskTime, "Create Contacts (" + ContactCreateDeep.ToString() + ")", CreatedContacts);
                    bOk = true;
                }

            }
            catch (Exception ex)
            {
                Logger.Log(LogEintragTyp.Error, 20203, "Error: create_Contacts...", ex, new CallingMethod(), Logger.iThreadID);
                bOk = false;
            }
            try
            {

                if (this.ContactManagerNumber > 0 || this.ContactManagedNumber > 0)
                {
                    Logger.Log(LogEintragTyp.Information, 20209, "Contact-> Set Managers...", null, new CallingMethod(), Logger.iThreadID);
                    onGUIEvent(new GuiEventArgs(ObjectTypes.User, bOk, "Wait for managers..."));
                    // The list filled by CreateObjectContact provides the objects for the manager
                    // assignment.
                    bOk = user_apply_Managers(CreatedContact, this.ContactManagerNumber, ObjectTypes.Contact, this.ContactManagedNumber);
                }
            }
            catch (Exception ex)
            {
                Logger.Log(LogEintragTyp.Error, 20207, "Error: Set Manager Properties...", ex, new CallingMethod(), Logger.iThreadID);
                bOk = false;
            }
            return bOk;
        }

        #endregion

    }

}
