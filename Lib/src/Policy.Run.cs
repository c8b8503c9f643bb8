/*
 * Runs one configured policy from start to finish. It loads the config, starts logging, looks up
 * the global catalog and, when any object type is mail-enabled, finds the Exchange administrative
 * group prefix. Then, by PolicyType, it either creates OUs, users, contacts and groups in that
 * order, or changes or deletes existing objects. For change and delete, background workers build
 * the object lists one at a time in a chain: users, then groups, then contacts, then OUs (OUs for
 * delete only). Each wait loop starts the next needed worker, so the next list is built while the
 * current one is processed. At the end it waits for pending mailbox work, closes the PowerShell
 * session when mailboxes were requested, reports "Finished" and logs the total run time.
 */
using System;
using System.Collections.Generic;
using System.Timers;
using System.IO;
using System.Threading;
using System.ComponentModel;
using System.DirectoryServices;
using System.Management.Automation.Runspaces;
using System.Windows.Forms;


namespace Lib {
    public partial class Policy {

        public bool run() {
            // A new list is made on each run, so entries collected in an earlier run on the same
            // Policy object are dropped rather than added to.
            this.DrEntryList =
                        new List<System.DirectoryServices.DirectoryEntry>();
            // startTime is read again at the very end to work out the total duration of the run.
            startTime = DateTime.Now;
            // new bool() is false, and blnReturn is not assigned anywhere else in this method.
            bool blnReturn = new bool();

            // Cancel is reset here, so a cancel from an earlier run of this object does not stop
            // the new run. Every later phase checks this flag before it begins.
            Cancel = false;
            this.SubMessage = "";

            //Config laden
            try {
                // Change and delete runs read SecurityProperty from this config, so a run without
                // a config cannot continue. On failure the method returns before the logger
                // starts, so the error goes to whatever logging state is already there.
                conf = new Config().load();
            } catch (Exception ex) {
                Logger.Log(LogEintragTyp.Error, 20044, @"Error loading Config on runtime...", ex, new CallingMethod(), Logger.iThreadID);
                return false;
            }

            //Logger Starten
            if (Logger.Logging) {
                // The per-policy log is set up only when logging is on. The start message below is
                // logged either way.
                Logger.LoggerInit(this.PolicyName);
            }
            Logger.Log(LogEintragTyp.Information, 20001, @"Start Policy... " + startTime.ToString(), null, new CallingMethod(), Logger.iThreadID);

            try {
                // Any exception from here down to the end of the phase branches lands in the outer
                // catch at the bottom. That skips every remaining phase, but the closing steps
                // after the catch still run.
                GCPath = GetGlobalCatalog();

                // Only MailEnabled triggers this lookup. A mailbox-only run (MailBoxEnabled) never
                // sets legacyExchangeDNAdministrativeGroup here.
                if (CreateUserMailSettings == MailSettings.MailEnabled ||
                                    CreateGroupMailSettings == MailSettings.MailEnabled ||
                                    CreateContactMailSettings == MailSettings.MailEnabled) {
                    System.Security.Principal.WindowsIdentity curUser = System.Security.Principal.WindowsIdentity.GetCurrent();
                    // Binds to the running account's own directory object by its SID. This needs
                    // no distinguished name and works from any domain-joined session.
                    System.DirectoryServices.DirectoryEntry root = new System.DirectoryServices.DirectoryEntry(@"LDAP://<sid=" + curUser.User.ToString() + ">");

                    // If the account has no LegacyExchangeDN, Value is null and ToString throws.
                    // That aborts every phase through the outer catch.
                    String legacyExchangeDN = root.Properties["LegacyExchangeDN"].Value.ToString();
                    // Keeps everything before the last "/cn=Recipients/cn=". For example,
                    // "/o=Org/ou=Grp/cn=Recipients/cn=u1" gives "/o=Org/ou=Grp". If the marker is
                    // missing, LastIndexOf returns -1 and Substring throws, which ends up in the
                    // outer catch.
                    legacyExchangeDNAdministrativeGroup = legacyExchangeDN.Substring(0, legacyExchangeDN.LastIndexOf(@"/cn=Recipients/cn="));

                }


                // The create phases run in the fixed order OUs, users, contacts, groups. Each has
                // its own flag, and all but OUs also check Cancel here (create_Ous checks Cancel
                // itself). A phase that returns false is only logged, and the next phase still
                // runs.
                if (this.PolicyType == PolicyTypes.Create) {
                    //OU anlegen:
                    if (CreateOUs) {
                        if (!create_Ous()) {
                            Logger.Log(LogEintragTyp.Error, 20002, @"Error while Creating OUs!", null, new CallingMethod(), Logger.iThreadID);
                        }
                    }

                    //User anlegen:
                    if (CreateUser && !Cancel) {
                        // The user list worker gets its DoWork handler and cancellation support
                        // before create_Users is called.
                        userbwListFillUserManager.DoWork += new DoWorkEventHandler(userbwListFillUserManager_DoWork);
                        userbwListFillUserManager.WorkerSupportsCancellation = true;
                        bool inputsValid = true;

                        // Mailbox creation needs at least one database, a CAS name unless the
                        // management shell is used, and a user count of at least one. Any one of
                        // these missing stops the user phase.
                        if (CreateUserMailSettings == MailSettings.MailBoxEnabled) { //check if Properties are Set for Mbx creating...
                            if (ExchangeDataBases == null || ExchangeDataBases.Count < 1 ||
                                    (!ConnectViaManagementShell && String.IsNullOrEmpty(ExchangeCAS)) ||
                                    UserNumber < 1) { //erste Prüfung um die Policy bzw im GUI die Wahl Postfach + keine Datenbanken abzufangen:

                                Logger.Log(LogEintragTyp.Error, 20048, "Cant create User because this condition is true: if (this.CreateUserMailSettings == MailSettings.MailBoxEnabled" +
                                    "&& (this.ExchangeDataBases == null || this.ExchangeDataBases.Count < 1 || String.IsNullOrEmpty(this.ExchangeCAS) || this.UserNumber < 1))", null, new CallingMethod(), Logger.iThreadID);
                                // The failure is sent to the GUI as a User event with success
                                // false, and the message queue is pumped once so the message can
                                // be shown.
                                this.onGUIEvent(new GuiEventArgs(Policy.ObjectTypes.User, false
                                                    , "Cant create User because some inputs are not correct or avaliable"));
                                Application.DoEvents();

                                // Fifty sleeps of 100 ms block the calling thread for about five
                                // seconds before the run moves on to contacts and groups.
                                for (int i = 0; i < 50; i++) {
                                    Thread.Sleep(100);
                                }
                                inputsValid = false;
                            }
                        }
                        // Because of short-circuit evaluation, create_Users is not called at all
                        // when the inputs are invalid. Error 20003 is logged only when
                        // create_Users itself returns false.
                        if (inputsValid && !create_Users()) {
                            Logger.Log(LogEintragTyp.Error, 20003, @"Error while Creating Users!", null, new CallingMethod(), Logger.iThreadID);
                        }
                    }
                    //Kontakte Anlegen
                    if (CreateContacts && !Cancel) {
                        // The contact list worker is wired with DoWork and cancellation support
                        // before create_Contacts runs.
                        contactbwListFillUserManager.DoWork += new DoWorkEventHandler(contactbwListFillUserManager_DoWork);
                        contactbwListFillUserManager.WorkerSupportsCancellation = true;
                        if (!create_Contacts()) {
                            Logger.Log(LogEintragTyp.Error, 20004, @"Error while Creating Contacts!", null, new CallingMethod(), Logger.iThreadID);
                        }
                    }
                    //groups anlegen:
                    if (createGroups && !Cancel) {
                        // Groups use two list workers, one for contacts and one for users. Both
                        // get their handlers before create_Groups runs.
                        groupbwListFillContacts.DoWork += new DoWorkEventHandler(groupbwListFillContacts_DoWork);
                        groupbwListFillUser.DoWork += new DoWorkEventHandler(groupbwListFillUser_DoWork);
                        if (!create_Groups()) {
                            Logger.Log(LogEintragTyp.Error, 20005, "Error while Creating Groups!", null, new CallingMethod(), Logger.iThreadID);
                        }
                    }
                } else if (this.PolicyType == PolicyTypes.Change) {//Change:
                    // Change and delete both take the security property name from the config
                    // loaded above, so the two names are always the same here.
                    ChangeSecPropertyName = conf.SecurityProperty;
                    DeleteSecPropertyName = conf.SecurityProperty;

                    try {
                        Logger.Log(LogEintragTyp.Information, 20455, "Change Property Policy: " + this.PolicyName + " started...", null, new CallingMethod(), Logger.iThreadID);
                        // create List of Objects to Change:
                        changebwListFillUsers.DoWork += new DoWorkEventHandler(changebwListFillUsers_DoWork);
                        changebwListFillContacts.DoWork += new DoWorkEventHandler(changebwListFillContacts_DoWork);
                        changebwListFillGroups.DoWork += new DoWorkEventHandler(changebwListFillGroups_DoWork);
                        // Only the first needed list worker starts here. Each later one is started
                        // inside the wait block of the one before it. For example, with 0 users, 5
                        // groups and 3 contacts, the group worker starts here, and the contact
                        // worker starts once the group list is done. At most one list worker runs
                        // at a time.
                        if (ChangeUsersNumber > 0) {
                            changebwListFillUsers.RunWorkerAsync();
                        } else if (ChangeGroupsNumber > 0) {
                            changebwListFillGroups.RunWorkerAsync();
                        } else if (ChangeContactsNumber > 0) {
                            changebwListFillContacts.RunWorkerAsync();
                        }
                        // The user block waits for the user list, then chains to the next worker,
                        // builds the property summary, and changes the objects. An exception
                        // anywhere in it is logged and reported, and the group block still runs.
                        if (ChangeUsersNumber > 0 && !Cancel) {
                            try {
                                try {
                                    if (GuiEvent != null) {
                                        GuiEvent(this, new GuiEventArgs(Policy.ObjectTypes.Change, true, @"Wait for User-List Thread..."));
                                    }
                                } catch (Exception ex) {
                                    Logger.Log(LogEintragTyp.Error, 20473, "Error while updating GuiEvent...", ex, new CallingMethod(), Logger.iThreadID);
                                }
                                Logger.Log(LogEintragTyp.Information, 20453, @"Wait for User-List Thread...", null, new CallingMethod(), Logger.iThreadID);
                                // The loop has no sleep and keeps pumping messages. When run() is
                                // on a UI thread, the worker's completion is posted to that
                                // thread's queue, so pumping is what lets IsBusy turn false.
                                // bWaitForBGW stays true for the length of the wait.
                                while (changebwListFillUsers.IsBusy) {
                                    // Bei denn GraohischenOberflächen wirds wahrscheinlich zuwenig Zeit für die Main-Form bleiben ...
                                    bWaitForBGW = true;
                                    Application.DoEvents();
                                }
                                bWaitForBGW = false;
                                // The next list worker starts before the users are changed, so the
                                // group or contact list is built while this change work runs.
                                if (ChangeGroupsNumber > 0) {
                                    changebwListFillGroups.RunWorkerAsync();
                                } else if (ChangeContactsNumber > 0) {
                                    changebwListFillContacts.RunWorkerAsync();
                                }

                                Logger.Log(LogEintragTyp.Information, 20460, @"User-List Thread... done - start Changing Method...", null, new CallingMethod(), Logger.iThreadID);
                                // Build Change Property List
                                ChangeClassProperties = "";
                                // Joins the names of the user properties to change with ", ". For
                                // example, properties mail and title give "mail, title". A list
                                // with no properties leaves the string empty.
                                foreach (ChangePropertyAction changeProp in this.changeCheckIfPropExists("user")) {
                                    if (ChangeClassProperties != "") {
                                        ChangeClassProperties = ChangeClassProperties + ", ";
                                    }
                                    ChangeClassProperties = ChangeClassProperties + changeProp.PropertyName;
                                }

                                try {
                                    if (GuiEvent != null) {
                                        GuiEvent(this, new GuiEventArgs(Policy.ObjectTypes.Change, true, @"Start modifying User Objects..."));
                                    }
                                } catch (Exception ex) {
                                    Logger.Log(LogEintragTyp.Error, 20474, "Error while updating GuiEvent...", ex, new CallingMethod(), Logger.iThreadID);
                                }
                                this.startTaskTime = DateTime.Now;


                                // changeCheckIfPropExists is called again here rather than reusing
                                // the list from the loop above. The last argument marks the object
                                // kind as used in this method: 0 for users, 1 for contacts, 2 for
                                // groups.
                                changeObjectsMethod(changeUsersPathList, changeCheckIfPropExists("user"), 0);
                                // Logs how long the user changes took, using the ChangedUsers
                                // count set during changeObjectsMethod.
                                vlogTaskDuration(startTaskTime, "Change Users", ChangedUsers);
                            } catch (Exception e) {
                                Logger.Log(LogEintragTyp.Error, 20400, @"Error while Changing User Objects...", e, new CallingMethod(), Logger.iThreadID);
                                try {
                                    if (GuiEvent != null) {
                                        GuiEvent(this, new GuiEventArgs(Policy.ObjectTypes.Change, false, @"Error while Changing User Objects..."));
                                    }
                                } catch (Exception ex) {
                                    Logger.Log(LogEintragTyp.Error, 20475, "Error while updating GuiEvent...", ex, new CallingMethod(), Logger.iThreadID);
                                }
                            }
                        }
                        // Same steps as the user block, but for groups. It waits for the group
                        // list, which was started either up front or by the user block, and then
                        // chains to the contact worker.
                        if (ChangeGroupsNumber > 0 && !Cancel) {
                            try {
                                Logger.Log(LogEintragTyp.Information, 20454, @"Wait for Group-List Thread...", null, new CallingMethod(), Logger.iThreadID);
                                try {
                                    if (GuiEvent != null) {
                                        GuiEvent(this, new GuiEventArgs(Policy.ObjectTypes.Change, true, @"Wait for Group-List Thread..."));
                                    }
                                } catch (Exception ex) {
                                    Logger.Log(LogEintragTyp.Error, 20476, "Error while updating GuiEvent...", ex, new CallingMethod(), Logger.iThreadID);
                                }
                                // Same pumped wait as for users. If the group worker was never
                                // started, IsBusy is already false and the loop is skipped.
                                while (changebwListFillGroups.IsBusy) {
                                    // Bei denn GraohischenOberflächen wirds wahrscheinlich zuwenig Zeit für die Main-Form bleiben ...
                                    bWaitForBGW = true;
                                    Application.DoEvents();
                                }
                                bWaitForBGW = false;
                                if (ChangeContactsNumber > 0) {
                                    changebwListFillContacts.RunWorkerAsync();
                                }

                                Logger.Log(LogEintragTyp.Information, 20461, @"Group-List Thread... done - start Changing Method...", null, new CallingMethod(), Logger.iThreadID);
                                // Build Change Property List
                                ChangeClassProperties = "";
                                // Rebuilds ChangeClassProperties from scratch for groups, so it
                                // only ever holds the names for the object type being changed now.
                                foreach (ChangePropertyAction changeProp in this.changeCheckIfPropExists("group")) {
                                    if (ChangeClassProperties != "") {
                                        ChangeClassProperties = ChangeClassProperties + ", ";
                                    }
                                    ChangeClassProperties = ChangeClassProperties + changeProp.PropertyName;
                                }
                                try {
                                    if (GuiEvent != null) {
                                        GuiEvent(this, new GuiEventArgs(Policy.ObjectTypes.Change, true, @"Start modifying Group Objects..."));
                                    }
                                } catch (Exception ex) {
                                    Logger.Log(LogEintragTyp.Error, 20477, "Error while updating GuiEvent...", ex, new CallingMethod(), Logger.iThreadID);
                                }

                                this.startTaskTime = DateTime.Now;

                                changeObjectsMethod(changeGroupsPathList, changeCheckIfPropExists("group"), 2);
                                vlogTaskDuration(startTaskTime, "Change Groups", ChangedGroups);
                            } catch (Exception e) {
                                Logger.Log(LogEintragTyp.Error, 20401, @"Error while Changing Groups Objects...", e, new CallingMethod(), Logger.iThreadID);
                                try {
                                    if (GuiEvent != null) {
                                        GuiEvent(this, new GuiEventArgs(Policy.ObjectTypes.Change, false, @"Error while Changing Groups Objects..."));
                                    }
                                } catch (Exception ex) {
                                    Logger.Log(LogEintragTyp.Error, 20478, "Error while updating GuiEvent...", ex, new CallingMethod(), Logger.iThreadID);
                                }
                            }
                        }
                        // The contact block is last in the change chain, so it starts no further
                        // worker after its wait.
                        if (ChangeContactsNumber > 0 && !Cancel) {
                            try {
                                Logger.Log(LogEintragTyp.Information, 20452, @"Wait for Contact-List Thread...", null, new CallingMethod(), Logger.iThreadID);
                                try {
                                    if (GuiEvent != null) {
                                        GuiEvent(this, new GuiEventArgs(Policy.ObjectTypes.Change, true, @"Wait for Contact-List Thread..."));
                                    }
                                } catch (Exception ex) {
                                    Logger.Log(LogEintragTyp.Error, 20479, "Error while updating GuiEvent...", ex, new CallingMethod(), Logger.iThreadID);
                                }
                                while (changebwListFillContacts.IsBusy) {
                                    // Bei denn GraohischenOberflächen wirds wahrscheinlich zu wenig Zeit für die Main-Form bleiben ...
                                    bWaitForBGW = true;
                                    Application.DoEvents();
                                }
                                bWaitForBGW = false;

                                Logger.Log(LogEintragTyp.Information, 20462, @"Contact-List Thread... done - start Changing Method...", null, new CallingMethod(), Logger.iThreadID);
                                // Build Change Property List
                                ChangeClassProperties = "";
                                foreach (ChangePropertyAction changeProp in this.changeCheckIfPropExists("contact")) {
                                    if (ChangeClassProperties != "") {
                                        ChangeClassProperties = ChangeClassProperties + ", ";
                                    }
                                    ChangeClassProperties = ChangeClassProperties + changeProp.PropertyName;
                                }
                                try {
                                    if (GuiEvent != null) {
                                        GuiEvent(this, new GuiEventArgs(Policy.ObjectTypes.Change, true, @"Start modifying Contact Objects..."));
                                    }
                                } catch (Exception ex) {
                                    Logger.Log(LogEintragTyp.Error, 20480, "Error while updating GuiEvent...", ex, new CallingMethod(), Logger.iThreadID);
                                }

                                this.startTaskTime = DateTime.Now;

                                // Contacts use kind code 1, matching the code passed for contacts
                                // in the delete branch below.
                                changeObjectsMethod(changeContactsPathList, changeCheckIfPropExists("contact"), 1);
                                vlogTaskDuration(startTaskTime, "Change Contacts", ChangedContacts);
                            } catch (Exception e) {
                                Logger.Log(LogEintragTyp.Error, 20402, @"Error while Changing Contacts Objects...", e, new CallingMethod(), Logger.iThreadID);
                                try {
                                    if (GuiEvent != null) {
                                        GuiEvent(this, new GuiEventArgs(Policy.ObjectTypes.Change, false, @"Error while Changing Contacts Objects..."));
                                    }
                                } catch (Exception ex) {
                                    Logger.Log(LogEintragTyp.Error, 204781, "Error while updating GuiEvent...", ex, new CallingMethod(), Logger.iThreadID);
                                }
                            }
                        }
                        // Unsubscribing here keeps the next run's += from adding a second handler
                        // to the same worker. This line is reached only when no exception escapes
                        // to the catch below.
                        changebwListFillUsers.DoWork -= new DoWorkEventHandler(changebwListFillUsers_DoWork);
                        changebwListFillContacts.DoWork -= new DoWorkEventHandler(changebwListFillContacts_DoWork);
                        changebwListFillGroups.DoWork -= new DoWorkEventHandler(changebwListFillGroups_DoWork);
                    } catch (Exception e) {
                        Logger.Log(LogEintragTyp.Error, 20403, @"Error Running Change Policy", e, new CallingMethod(), Logger.iThreadID);
                    }
                } else if (this.PolicyType == PolicyTypes.Delete) {
                    // The delete branch uses the same list workers and path lists as the change
                    // branch, and adds the OU list and the delete worker. Its chain runs users,
                    // then groups, then contacts, then OUs.
                    ChangeSecPropertyName = conf.SecurityProperty;
                    DeleteSecPropertyName = conf.SecurityProperty;

                    try {
                        Logger.Log(LogEintragTyp.Information, 20601, "Delete Property Policy: " + this.PolicyName + " started...", null, new CallingMethod(), Logger.iThreadID);
                        // create List of Objects to Change:
                        changebwListFillUsers.DoWork += new DoWorkEventHandler(changebwListFillUsers_DoWork);
                        changebwListFillContacts.DoWork += new DoWorkEventHandler(changebwListFillContacts_DoWork);
                        changebwListFillGroups.DoWork += new DoWorkEventHandler(changebwListFillGroups_DoWork);
                        changebwListFillOUs.DoWork += new DoWorkEventHandler(changebwListFillOUs_DoWork);
                        // The delete worker is given cancellation support and its handler before
                        // any deleteObjectsMethod call below can use it.
                        deleteBackgroundWorker.WorkerSupportsCancellation = true;
                        deleteBackgroundWorker.DoWork += new DoWorkEventHandler(deleteBackgroundWorker_DoWork);
                        // As in the change branch, only the first needed list worker starts here,
                        // and the rest are chained through the wait blocks.
                        if (DeleteUsersNumber > 0) {
                            changebwListFillUsers.RunWorkerAsync();
                        } else if (DeleteGroupsNumber > 0) {
                            changebwListFillGroups.RunWorkerAsync();
                        } else if (DeleteContactsNumber > 0) {
                            changebwListFillContacts.RunWorkerAsync();
                        } else if (DeleteOUsNumber > 0) {
                            changebwListFillOUs.RunWorkerAsync();
                        }
                        if (DeleteUsersNumber > 0 && !Cancel) {
                            try {
                                try {
                                    if (GuiEvent != null) {
                                        GuiEvent(this, new GuiEventArgs(Policy.ObjectTypes.Change, true, @"Wait for User-List Thread..."));
                                    }
                                } catch (Exception ex) {
                                    Logger.Log(LogEintragTyp.Error, 20602, "Error while updating GuiEvent...", ex, new CallingMethod(), Logger.iThreadID);
                                }
                                Logger.Log(LogEintragTyp.Information, 20603, @"Wait for User-List Thread...", null, new CallingMethod(), Logger.iThreadID);
                                while (changebwListFillUsers.IsBusy) {
                                    // Bei denn GraohischenOberflächen wirds wahrscheinlich zuwenig Zeit für die Main-Form bleiben ...
                                    bWaitForBGW = true;
                                    Application.DoEvents();
                                }
                                bWaitForBGW = false;
                                // With users to delete, the next list worker is chosen here in the
                                // order groups, contacts, OUs. For example, with no groups but
                                // some OUs and contacts, the contact worker is the one started.
                                if (DeleteGroupsNumber > 0) {
                                    changebwListFillGroups.RunWorkerAsync();
                                } else if (DeleteContactsNumber > 0) {
                                    changebwListFillContacts.RunWorkerAsync();
                                } else if (DeleteOUsNumber > 0) {
                                    changebwListFillOUs.RunWorkerAsync();
                                }

                                Logger.Log(LogEintragTyp.Information, 20604, @"User-List Thread... done - start Deleting Method...", null, new CallingMethod(), Logger.iThreadID);
                                this.startTaskTime = DateTime.Now;
                                // Deletion reads the same changeUsersPathList that the user list
                                // worker filled. Kind code 0 means users, as in the change branch.
                                this.deleteObjectsMethod(changeUsersPathList, 0);
                                vlogTaskDuration(startTaskTime, "Delete users", DeletedUsers);
                            } catch (Exception e) {
                                Logger.Log(LogEintragTyp.Error, 20605, @"Error while Deleting User Objects...", e, new CallingMethod(), Logger.iThreadID);
                                try {
                                    if (GuiEvent != null) {
                                        GuiEvent(this, new GuiEventArgs(Policy.ObjectTypes.Change, false, @"Error while Changing User Objects..."));
                                    }
                                } catch (Exception ex) {
                                    Logger.Log(LogEintragTyp.Error, 20607, "Error while updating GuiEvent...", ex, new CallingMethod(), Logger.iThreadID);
                                }
                            }
                        }
                        if (DeleteGroupsNumber > 0 && !Cancel) {
                            try {
                                Logger.Log(LogEintragTyp.Information, 20608, @"Wait for Group-List Thread...", null, new CallingMethod(), Logger.iThreadID);
                                try {
                                    if (GuiEvent != null) {
                                        GuiEvent(this, new GuiEventArgs(Policy.ObjectTypes.Change, true, @"Wait for Group-List Thread..."));
                                    }
                                } catch (Exception ex) {
                                    Logger.Log(LogEintragTyp.Error, 20609, "Error while updating GuiEvent...", ex, new CallingMethod(), Logger.iThreadID);
                                }
                                while (changebwListFillGroups.IsBusy) {
                                    // Bei denn GraohischenOberflächen wirds wahrscheinlich zuwenig Zeit für die Main-Form bleiben ...
                                    bWaitForBGW = true;
                                    Application.DoEvents();
                                }
                                bWaitForBGW = false;
                                // After the group list is done, the contact worker starts if
                                // contacts are wanted, otherwise the OU worker.
                                if (DeleteContactsNumber > 0) {
                                    changebwListFillContacts.RunWorkerAsync();
                                } else if (DeleteOUsNumber > 0) {
                                    changebwListFillOUs.RunWorkerAsync();
                                }

                                Logger.Log(LogEintragTyp.Information, 20610, @"Group-List Thread... done - start Deleting Method...", null, new CallingMethod(), Logger.iThreadID);

                                this.startTaskTime = DateTime.Now;


                                // Groups are deleted with kind code 2, matching the code used for
                                // groups in the change branch.
                                this.deleteObjectsMethod(changeGroupsPathList, 2);
                                vlogTaskDuration(startTaskTime, "Delete groups", DeletedGroups);
                            } catch (Exception e) {
                                Logger.Log(LogEintragTyp.Error, 20611, @"Error while Deleting Groups Objects...", e, new CallingMethod(), Logger.iThreadID);
                                try {
                                    if (GuiEvent != null) {
                                        GuiEvent(this, new GuiEventArgs(Policy.ObjectTypes.Change, false, @"Error while Changing Groups Objects..."));
                                    }
                                } catch (Exception ex) {
                                    Logger.Log(LogEintragTyp.Error, 20612, "Error while updating GuiEvent...", ex, new CallingMethod(), Logger.iThreadID);
                                }
                            }
                        }
                        if (DeleteContactsNumber > 0 && !Cancel) {
                            try {
                                Logger.Log(LogEintragTyp.Information, 20613, @"Wait for Contact-List Thread...", null, new CallingMethod(), Logger.iThreadID);
                                try {
                                    if (GuiEvent != null) {
                                        GuiEvent(this, new GuiEventArgs(Policy.ObjectTypes.Change, true, @"Wait for Contact-List Thread..."));
                                    }
                                } catch (Exception ex) {
                                    Logger.Log(LogEintragTyp.Error, 20614, "Error while updating GuiEvent...", ex, new CallingMethod(), Logger.iThreadID);
                                }
                                while (changebwListFillContacts.IsBusy) {
                                    // Bei denn GraohischenOberflächen wirds wahrscheinlich zu wenig Zeit für die Main-Form bleiben ...
                                    bWaitForBGW = true;
                                    Application.DoEvents();
                                }
                                bWaitForBGW = false;
                                // The contact block starts the OU worker only when OUs are also to
                                // be deleted.
                                if (DeleteOUsNumber > 0) {
                                    changebwListFillOUs.RunWorkerAsync();
                                }

                                Logger.Log(LogEintragTyp.Information, 20615, @"Contact-List Thread... done - start Deleting Method...", null, new CallingMethod(), Logger.iThreadID);
                                this.startTaskTime = DateTime.Now;
                                this.deleteObjectsMethod(changeContactsPathList, 1);
                                vlogTaskDuration(startTaskTime, "Delete contacts", DeletedContacts);
                            } catch (Exception e) {
                                Logger.Log(LogEintragTyp.Error, 20616, @"Error while Deleting Contacts Objects...", e, new CallingMethod(), Logger.iThreadID);
                                try {
                                    if (GuiEvent != null) {
                                        GuiEvent(this, new GuiEventArgs(Policy.ObjectTypes.Change, false, @"Error while Changing Contacts Objects..."));
                                    }
                                } catch (Exception ex) {
                                    Logger.Log(LogEintragTyp.Error, 20617, "Error while updating GuiEvent...", ex, new CallingMethod(), Logger.iThreadID);
                                }
                            }
                        }
                        // OUs come last in the delete order, after users, groups and contacts have
                        // been handled.
                        if (DeleteOUsNumber > 0 && !Cancel) {
                            try {
                                Logger.Log(LogEintragTyp.Information, 20618, @"Wait for OU-List Thread...", null, new CallingMethod(), Logger.iThreadID);
                                try {
                                    if (GuiEvent != null) {
                                        GuiEvent(this, new GuiEventArgs(Policy.ObjectTypes.Change, true, @"Wait for OU-List Thread..."));
                                    }
                                } catch (Exception ex) {
                                    Logger.Log(LogEintragTyp.Error, 20619, "Error while updating GuiEvent...", ex, new CallingMethod(), Logger.iThreadID);
                                }
                                while (changebwListFillOUs.IsBusy) {
                                    // Bei denn GraohischenOberflächen wirds wahrscheinlich zu wenig Zeit für die Main-Form bleiben ...
                                    bWaitForBGW = true;
                                    Application.DoEvents();
                                }
                                bWaitForBGW = false;

                                Logger.Log(LogEintragTyp.Information, 20620, @"OU-List Thread... done - start Deleting Method...", null, new CallingMethod(), Logger.iThreadID);
                                this.startTaskTime = DateTime.Now;
                                // Kind code 3 is used only here, for OUs.
                                this.deleteObjectsMethod(changeOUsPathList, 3);
                                vlogTaskDuration(startTaskTime, "Delete OUs", DeletedOUs);
                            } catch (Exception e) {
                                Logger.Log(LogEintragTyp.Error, 20621, @"Error while Deleting OU Objects...", e, new CallingMethod(), Logger.iThreadID);
                                try {
                                    if (GuiEvent != null) {
                                        GuiEvent(this, new GuiEventArgs(Policy.ObjectTypes.Change, false, @"Error while Changing OU Objects..."));
                                    }
                                } catch (Exception ex) {
                                    Logger.Log(LogEintragTyp.Error, 20622, "Error while updating GuiEvent...", ex, new CallingMethod(), Logger.iThreadID);
                                }
                            }
                        }
                        // All five handlers wired at the start of the branch are removed, again
                        // only when no exception reached the catch below.
                        deleteBackgroundWorker.DoWork -= new DoWorkEventHandler(deleteBackgroundWorker_DoWork);
                        changebwListFillUsers.DoWork -= new DoWorkEventHandler(changebwListFillUsers_DoWork);
                        changebwListFillContacts.DoWork -= new DoWorkEventHandler(changebwListFillContacts_DoWork);
                        changebwListFillGroups.DoWork -= new DoWorkEventHandler(changebwListFillGroups_DoWork);
                        changebwListFillOUs.DoWork -= new DoWorkEventHandler(changebwListFillOUs_DoWork);
                    } catch (Exception e) {
                        Logger.Log(LogEintragTyp.Error, 20623, @"Error Running Deleting Policy", e, new CallingMethod(), Logger.iThreadID);
                    }
                    // "Objects deleted..." is sent after the branch ends whether or not any block
                    // failed or was skipped because of Cancel.
                    try {
                        if (GuiEvent != null) {
                            GuiEvent(this, new GuiEventArgs(Policy.ObjectTypes.Change, true, @"Objects deleted..."));
                        }
                    } catch (Exception ex) {
                        Logger.Log(LogEintragTyp.Error, 20624, "Error while updating GuiEvent...", ex, new CallingMethod(), Logger.iThreadID);
                    }
                }
            } catch (Exception e) {
                // This catches failures from the global catalog lookup, the Exchange lookup and
                // any phase code not wrapped in its own try. The closing steps below still run
                // afterwards.
                Logger.Log(LogEintragTyp.Error, 20006, @"Error during Policy->run...", e, new CallingMethod(), Logger.iThreadID);
            } // end try

           
            // Waits for the mailboxPerforming flag to clear, checking every 250 ms and pumping
            // messages in between. If the flag never clears, run() does not return.
            while (mailboxPerforming) { // For end need a wait for perfectly answer => if needed...
                System.Threading.Thread.Sleep(250);
                System.Windows.Forms.Application.DoEvents();
            }
            // The PowerShell session is closed only when mailboxes were requested. Mail-enabled or
            // plain runs do not close it. The run's handler leaves the static event, so a later
            // run of another Policy object does not reach this one.
            if (CreateUserMailSettings == MailSettings.MailBoxEnabled) {
                PowerShellHandler.Close();
                PowerShellHandler.guiEventPowershell -= PowerShellHandler_guiEventPowershell;
            }
            // SubMessage is cleared before the final GUI event, so no message from the last phase
            // is left in place.
            this.SubMessage = "";
            endTime = DateTime.Now;
            // This goes through onGUIEvent rather than invoking GuiEvent directly as the change
            // and delete blocks do.
            onGUIEvent(new GuiEventArgs(Policy.ObjectTypes.Policy, true, @"Finished"));
            Logger.Log(LogEintragTyp.Information, 20456, @"Policy: " + this.PolicyName + " finished... (" + endTime.ToString() + ")", null, new CallingMethod(), Logger.iThreadID);
            try {
                // endTime is taken again, so the duration includes the time spent sending the
                // finished event and the log entry above.
                endTime = DateTime.Now;
                TimeSpan LogDuration = endTime - startTime;
                string LogLength = "";
                // Only non-zero parts are added, each with ", " before it unless it is the first.
                // For example, 1 h 0 min 5 s gives "1 hours, 5 seconds". Milliseconds are ignored,
                // so a run under one second gives an empty text.
                LogLength = LogLength + (LogDuration.Days > 0 ? ((LogLength != "" ? ", " : "") + LogDuration.Days.ToString() + @" days") : "");
                LogLength = LogLength + (LogDuration.Hours > 0 ? ((LogLength != "" ? ", " : "") + LogDuration.Hours.ToString() + @" hours") : "");
                LogLength = LogLength + (LogDuration.Minutes > 0 ? ((LogLength != "" ? ", " : "") + LogDuration.Minutes.ToString() + @" minutes") : "");
                LogLength = LogLength + (LogDuration.Seconds > 0 ? ((LogLength != "" ? ", " : "") + LogDuration.Seconds.ToString() + @" seconds") : "");

                Logger.Log(LogEintragTyp.Information, 20046, @"Policy finished in: " + LogLength + @" ", null, new CallingMethod(), Logger.iThreadID);
            } catch (Exception) {
                Logger.Log(LogEintragTyp.Error, 20047, @"Error logging Policy Duration...", null, new CallingMethod(), Logger.iThreadID);
            }
            // Both Create, Change and Delete runs and runs with failed phases end here with the
            // same value.
            return blnReturn;
        }


        /// <summary>
        /// Builds an OU tree under the first selected object with OUNumber OUs in total, spread
        /// over OUDepth + 1 levels. It uses names from Data.OuNames. It returns false when there
        /// are no names, when the root cannot be opened, when the first level fails, or when Cancel
        /// is set before a level starts. Otherwise it returns true.
        /// </summary>
        private bool create_Ous() {
            bool blnReturn = new bool();
            startTaskTime = DateTime.Now;

            try {
                DirectoryEntry dr;
                List<DirectoryEntry> subDIs = new List<DirectoryEntry>();
                String[] ouNames;
                // The first selected object is the root of the tree. An empty selection throws
                // here, and the outer catch handles it.
                String argument = "LDAP://" + this.selectedObjects[0].distinguishedName;
                List<int> OUNeededNumbers = new List<int>();
                int available = 0;
                System.Random rndObject = new System.Random();

                // With no names it returns false right away, before the root is opened and without
                // logging a duration.
                if (Data.OuNames == null || Data.OuNames.Count < 1) {
                    return blnReturn;
                }

                ouNames = Data.OuNames.ToArray();

                try {
                    // Constructing a DirectoryEntry does not bind to the directory yet, so a bad
                    // path may only fail later inside the creation calls.
                    dr = new DirectoryEntry(argument);

                    Logger.Log(LogEintragTyp.Information, 20015, "Root OU opend successfully...", null, new CallingMethod(), Logger.iThreadID);
                } catch (Exception e) {
                    Logger.Log(LogEintragTyp.Error, 20014, "Error while trying to open Root OU...", e, new CallingMethod(), Logger.iThreadID);
                    return false;
                }

                // Num of Obj per Depth bereichnen:
                available = OUNumber - (OUDepth + 1);
                // Gives each of the OUDepth + 1 levels one OU plus part of the spare count. For
                // example, with OUNumber 10 and OUDepth 2, the spare is 7. Draws of 6, 3 and 2
                // give 4, 2 and 2, leaving 2, which the last level gets for [4, 2, 4]. If OUNumber
                // is less than OUDepth + 1, the spare is negative and every level gets one.
                for (int i = 0; i <= OUDepth; i++) {
                    if (available > 0) {
                        // Each level takes 1 plus half of a random draw from 0 to available. With
                        // 7 left, a draw of 6 gives 1 + 3 = 4 OUs and uses up 3 of the spare
                        // count. Integer division rounds down.
                        OUNeededNumbers.Add(1 + rndObject.Next(0, available + 1) / 2);
                        available = available - (OUNeededNumbers[OUNeededNumbers.Count - 1] - 1);
                    } else {
                        OUNeededNumbers.Add(1);
                    }
                }
                // Whatever is left after the loop goes to the last entry. This makes the counts
                // add up to OUNumber whenever the spare started at zero or more.
                if (available > 0) {
                    OUNeededNumbers[OUNeededNumbers.Count - 1] = OUNeededNumbers[OUNeededNumbers.Count - 1] + available;
                }
                // Sorting ascending puts the smallest count at index 0, which is the one used for
                // the top level below. [4, 2, 4] becomes [2, 4, 4].
                OUNeededNumbers.Sort();

                try {
                    if (OUDepth > 0) {
                        // if OUDepth > 0:
                        if (Cancel) {
                            return blnReturn;
                        }
                        // The top-level entries it returns are kept in subDIs, which is the parent
                        // set for the next level.
                        subDIs.AddRange(listCreateDirectSubObjects(dr, OUNeededNumbers[0], ouNames, OUDepth, "OU", "organizationalUnit", null));
                        Logger.Log(LogEintragTyp.FullDetailed, 20018, "OUs Level 1 created...", null, new CallingMethod(), Logger.iThreadID);
                    } else {
                        // if OUDepth = 0:
                        if (Cancel) {
                            return blnReturn;
                        }
                        // With depth 0 all OUNumber OUs go directly under the root as one flat
                        // level, so the returned entries are not needed.
                        listCreateDirectSubObjects(dr, OUNumber, ouNames, OUDepth, "OU", "organizationalUnit", null);
                        Logger.Log(LogEintragTyp.FullDetailed, 20017, "OUs Level One created...", null, new CallingMethod(), Logger.iThreadID);
                    }

                } catch (Exception e) {
                    Logger.Log(LogEintragTyp.Error, 20016, "Error while trying to create OUs...", e, new CallingMethod(), Logger.iThreadID);
                    return false;
                }
                // create Subobjects:
                if (OUDepth > 0) { // OUDepth = 0 is allready done in above level
                    if (Cancel) {
                        return blnReturn;
                    }

                    // Builds the remaining levels from level index 1 on, with OUDepth - 1 levels
                    // still to go below them, starting from the top-level entries in subDIs.
                    if (this.vCreateSubObjectStructure(OUNeededNumbers, OUDepth - 1, ouNames, 1, subDIs)) {
                        try {
                            vlogTaskDuration(startTaskTime, "Create OUs", CreatedOus);
                        } catch (Exception e) {
                            Logger.Log(LogEintragTyp.Warning, 0, "Create OU's - vlogTaskDuration Log Error...", e, new CallingMethod(), Logger.iThreadID);
                        }
                        Logger.Log(LogEintragTyp.Information, 20040, "Create OU's Done ...", null, new CallingMethod(), Logger.iThreadID);
                        // Returns after logging on the success path, so the shared logging below
                        // is not repeated.
                        return true;
                    }
                }
            } catch (Exception ex) {
                Logger.Log(LogEintragTyp.Error, 20019, "Create OU's ...", ex, new CallingMethod(), Logger.iThreadID);
            } // end try

            // Reached for depth 0, when the sub-structure call returns false, or after an
            // exception caught by the outer handler. It logs the duration and reports done the
            // same way as the success path.
            try {
                vlogTaskDuration(startTaskTime, "Create OUs", CreatedOus);
            } catch (Exception e) {
                Logger.Log(LogEintragTyp.Warning, 0, "Create OU's - vlogTaskDuration Log Error...", e, new CallingMethod(), Logger.iThreadID);
            }
            Logger.Log(LogEintragTyp.Information, 20040, "Create OU's Done ...", null, new CallingMethod(), Logger.iThreadID);
            return true; // Das hier ausführen wenn nicht in den OUDepth - if
        }
    } // end class
} // end namespace
