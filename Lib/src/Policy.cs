/*
 * Holds one policy's settings for creating, changing and deleting OUs, users, contacts and groups,
 * together with the counters of a run, and stores the whole object as XML. Nearly every settings
 * setter stores its value and then sets Saved to false. The Saved setter raises SavedEvent, so a
 * listener hears about each edit as well as each save. Counter setters and a few runtime flags
 * leave Saved alone. save picks a file name under policiesfolder when none is set, serializes the
 * object and sets Saved to true, while load reads a file into a new Policy and returns it. save
 * needs the policies folder to exist, and checkFolders creates it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using System.IO;
using System.Windows.Forms;
using WelleNix.ExchangeCommunications;


namespace Lib
{
    public partial class Policy
    {
        /// <summary>
        /// Timestamps for a whole run and for a single task. They are private, so XmlSerializer
        /// skips them and they are never written to the policy file.
        /// </summary>
        private DateTime startTime;
        private DateTime endTime;
        private DateTime startTaskTime;
        private DateTime endTaskTime;

        /// <summary>
        /// Private, so XmlSerializer does not write this reference to the policy file.
        /// </summary>
        private Config conf;

        /// <summary>
        /// Backing flag for Cancel. Changing it through the property does not mark the policy
        /// unsaved.
        /// </summary>
        private bool cancel = false;

        /// <summary>
        /// The setter does not touch Saved, so status text updates never count as edits. Because
        /// the property is public read/write, XmlSerializer still writes its current text into the
        /// file.
        /// </summary>
        public string SubMessage
        {
            get { return subMessage; }
            set 
            { 
                subMessage = value; 
            }
        }

        public bool Cancel
        {
            get { return cancel; }
            set { cancel = value; }
        }

        /// <summary>
        /// Path of the policy file. It stays empty until save builds a name from PolicyName or a
        /// caller sets FullFileName. load also stores here the path it read.
        /// </summary>
        private String xmlFileName = "";

        // Needed for creating new Policies
        // The general values
        private String policyName;
        /// <summary>
        /// Starts as an empty list so callers can add items without a null check. Only the
        /// SelectedObjects setter replaces it.
        /// </summary>
        private List<ADObject> selectedObjects = new List<ADObject>();
        private String ou;
        private String description = "";
        private bool enabled = true;
        private PolicyTypes policyType;
        private String subMessage = "";

        private bool createOUs = false;
        private bool createUser = false;
        /// <summary>
        /// Users, contacts and groups each get their own MailSettings instance from the start. The
        /// three properties therefore return a non-null object unless a caller assigns null.
        /// </summary>
        private MailSettings createUserMailSettings = new MailSettings();
        private MailSettings createContactMailSettings = new MailSettings();
        private MailSettings createGroupMailSettings = new MailSettings();
        private bool createContacts = false;
        private bool createGroups = false;

        /// <summary>
        /// Empty list by default. Adding names through the getter changes this same list but does
        /// not run the setter, so Saved stays as it was.
        /// </summary>
        private List<string> exchangeDataBases = new List<string>();
        /// <summary>
        /// These change fields are kept in step with deleteSecPropertyName and
        /// deleteSecPropertyValue: the public setter on either side writes both fields. Assigning
        /// through any of those four properties leaves change and delete with the same name and
        /// value.
        /// </summary>
        private string changeSecPropertyName = "";
        private string changeSecPropertyValue = "";
        private bool changeSecPropertyReplace = false;

        // Statistic
        private int createdOus = 0;
        /// <summary>
        /// Run counters. Their properties do not touch Saved, so updating them during a run never
        /// flags the policy as modified.
        /// </summary>
        private int createdUser = 0;
        private int createdMailboxes = 0;
        /// <summary>
        /// Declared volatile so a read on one thread sees the latest write from another thread
        /// without a lock. It gives no atomicity for read-modify-write sequences.
        /// </summary>
        private volatile bool mailboxPerforming = false;
        private int createdContacts = 0;
        private int createdGroups = 0;
        private int filledGroups = 0;

        private int errors = 0;

        // The specific values
        private int oUNumber = 0;
        /// <summary>
        /// Both OU settings default to 0 and are changed only through OUNumber and OUDepth, which
        /// mark the policy unsaved.
        /// </summary>
        private int oUDepth = 0;

        private int userNumber = 0;
        private int userManagerNumber = 0;
        private int userManagedNumber = 0;
        /// <summary>
        /// Users, contacts and groups all start at CreateDeep.ThisOU and can be set separately
        /// through their own properties.
        /// </summary>
        private CreateDeep userCreateDeep = CreateDeep.ThisOU;

        private int contactNumber = 0;
        private int contactManagerNumber = 0;
        private int contactManagedNumber = 0;
        private CreateDeep contactCreateDeep = CreateDeep.ThisOU;
        private int groupLocalNumber = 0;
        private int groupGlobalNumber = 0;
        private int groupUniversalNumber = 0;
        private int groupUserMemberNumber = 0;
        private int groupContactMemberNumber = 0;
        private int groupGroupMemberNumber = 0;
        private int groupGroupMemberDeep = 0;
        private bool groupGroupMemberRandom = false;
        private bool groupUserMemberNew = false;
        private bool groupContactMemberNew = false;
        private bool groupGroupMemberNew = false;
        /// <summary>
        /// Groups default to GroupTypes.Distribution until GroupType is assigned.
        /// </summary>
        private GroupTypes groupType = GroupTypes.Distribution;
        private CreateDeep groupCreateDeep = CreateDeep.ThisOU;
        
        // Needed for changing an Policy
        // The general values

        private bool bWaitForBGW = false;

        /// <summary>
        /// Each Number field pairs with an Absolute flag for the same object kind, and all three
        /// change flags start as true.
        /// </summary>
        private int changeUsersNumber = 0;
        private int changeContactsNumber = 0;
        private int changeGroupsNumber = 0;
        private bool changeUsersAbsolute = true;
        private bool changeContactsAbsolute = true;
        private bool changeGroupsAbsolute = true;

        // Statistic
        private int changeUserCount = 0;
        private int changeContactCount = 0;
        private int changeGroupCount = 0;

        /// <summary>
        /// Totals filled while a change runs. Like the create counters, their setters do not mark
        /// the policy unsaved.
        /// </summary>
        private int changedUsers = 0;
        private int changedContacts = 0;
        private int changedGroups = 0;

        private int changeErrors = 0;

        // Needed for deleting Objects from an policy
        // The general values

        private string deleteSecPropertyName = "";
        private string deleteSecPropertyValue = "";

        /// <summary>
        /// Delete counts for each object kind. Each count pairs with an Absolute flag in the next
        /// block.
        /// </summary>
        private int deleteUsersNumber = 0;
        private int deleteContactsNumber = 0;
        private int deleteGroupsNumber = 0;
        private int deleteOUsNumber = 0;

        private bool deleteUsersAbsolute = true;
        private bool deleteContactsAbsolute = true;
        private bool deleteGroupsAbsolute = true;
        /// <summary>
        /// Unlike the users, contacts and groups flags, the OU flag starts as false.
        /// </summary>
        private bool deleteOUsAbsolute = false;

        // Statistic
        private int deleteUserCount = 0;
        private int deleteContactCount = 0;
        private int deleteGroupCount = 0;
        private int deleteOUCount = 0;

        private int deletedUsers = 0;
        private int deletedContacts = 0;
        private int deletedGroups = 0;
        private int deletedOUs = 0;

        /// <summary>
        /// Error total for delete runs, kept apart from errors and changeErrors so each operation
        /// reports its own count.
        /// </summary>
        private int deleteErrors = 0;

        #region properties
        /// <summary>
        /// An editable setting, so assigning it marks the policy unsaved and raises SavedEvent
        /// through the Saved setter.
        /// </summary>
        public string ContactAdProperties
        {
            get { return contactAdProperties; }
            set 
            {
                contactAdProperties = value;
                Saved = false;
            }
        }
        
        public string UserAdProperties
        {
            get { return userAdProperties; }
            set
            {
                userAdProperties = value;
                Saved = false;
            }
        }

        /// <summary>
        /// Statistic properties from here to the end of this block are plain get/set. They stay
        /// public read/write, so save writes their current values into the XML along with the
        /// settings.
        /// </summary>
        public int Errors
        {
            get { return errors; }
            set { errors = value; }
        }

        public int CreatedGroups
        {
            get { return createdGroups; }
            set { createdGroups = value; }
        }

        public int FilledGroups
        {
            get { return filledGroups; }
            set { filledGroups = value; }
        }

        public int CreatedContacts
        {
            get { return createdContacts; }
            set { createdContacts = value; }
        }

        public int CreatedUser
        {
            get { return createdUser; }
            set { createdUser = value; }
        }

        public int CreatedMailboxes
        {
            get { return createdMailboxes; }
            set { createdMailboxes = value; }
        }

        public int CreatedOus
        {
            get { return createdOus; }
            set { createdOus = value; }
        }

        #region Create Groups
        /// <summary>
        /// Every setter in this region follows one pattern: store the value, then assign Saved =
        /// false. That raises SavedEvent even when the new value equals the old one.
        /// </summary>
        public CreateDeep GroupCreateDeep
        {
            get { return groupCreateDeep; }
            set 
            { 
                groupCreateDeep = value;
                Saved = false;
            }
        }

        public GroupTypes GroupType
        {
            get { return groupType; }
            set 
            { 
                groupType = value;
                Saved = false;
            }
        }

        public int GroupLocalNumber
        {
            get { return groupLocalNumber; }
            set 
            {
                groupLocalNumber = value;
                Saved = false;
            }
        }

        public int GroupGlobalNumber
        {
            get { return groupGlobalNumber; }
            set 
            {
                groupGlobalNumber = value;
                Saved = false;
            }
        }

        public int GroupUniversalNumber
        {
            get { return groupUniversalNumber; }
            set 
            {
                groupUniversalNumber = value;
                Saved = false;
            }
        }

        public int GroupUserMemberNumber
        {
            get { return groupUserMemberNumber; }
            set 
            {
                groupUserMemberNumber = value;
                Saved = false;
            }
        }

        public int GroupContactMemberNumber
        {
            get { return groupContactMemberNumber; }
            set 
            { 
                groupContactMemberNumber = value;
                Saved = false;
            }
        }

        public int GroupGroupMemberNumber
        {
            get { return groupGroupMemberNumber; }
            set 
            { 
                groupGroupMemberNumber = value;
                Saved = false;
            }
        }
        /// <summary>
        /// Same store-then-mark-unsaved pattern as the other group settings.
        /// </summary>
        public int GroupGroupMemberDeep
        {
            get { return groupGroupMemberDeep; }
            set
            {
                groupGroupMemberDeep = value;
                Saved = false;
            }
        }
        public bool GroupGroupMemberRandom
        {
            get { return groupGroupMemberRandom; }
            set
            {
                groupGroupMemberRandom = value;
                Saved = false;
            }
        }
        public bool GroupUserMemberNew
        {
            get { return groupUserMemberNew; }
            set
            {
                groupUserMemberNew = value;
                Saved = false;
            }
        }

        public bool GroupContactMemberNew
        {
            get { return groupContactMemberNew; }
            set 
            {
                groupContactMemberNew = value;
                Saved = false;
            }
        }

        public bool GroupGroupMemberNew
        {
            get { return groupGroupMemberNew; }
            set 
            { 
                groupGroupMemberNew = value;
                Saved = false;
            }
        }
        #endregion
        #region Create Contacts
        /// <summary>
        /// Contact settings follow the same pattern: each assignment marks the policy unsaved.
        /// </summary>
        public CreateDeep ContactCreateDeep
        {
            get { return contactCreateDeep; }
            set 
            {
                contactCreateDeep = value;
                Saved = false;
            }
        }

        public int ContactNumber
        {
            get { return contactNumber; }
            set 
            {
                contactNumber = value;
                Saved = false;
            }
        }

        public int ContactManagerNumber
        {
            get { return contactManagerNumber;  }
            set 
            { 
                contactManagerNumber = value;
                Saved = false;
            }
        }

        public int ContactManagedNumber
        {
            get { return contactManagedNumber; }
            set 
            { 
                contactManagedNumber = value;
                Saved = false;
            }
        }
        #endregion
        #region Create User

        /// <summary>
        /// User settings follow the same pattern as the group and contact settings above.
        /// </summary>
        public CreateDeep UserCreateDeep
        {
            get { return userCreateDeep; }
            set 
            {
                userCreateDeep = value;
                Saved = false;
            }
        }
        public int UserManagerNumber
        {
            get { return userManagerNumber; }
            set 
            {
                userManagerNumber = value;
                Saved = false;
            }
        }
        public int UserManagedNumber
        {
            get { return userManagedNumber; }
            set 
            {
                userManagedNumber = value;
                Saved = false;
            }
        }
        public int UserNumber
        {
            get { return userNumber; }
            set 
            {
                userNumber = value;
                Saved = false;
            }
        }
        #endregion
        #region Create OUs
        /// <summary>
        /// OU depth and count. Assigning either marks the policy unsaved.
        /// </summary>
        public int OUDepth
        {
            get { return oUDepth; }
            set 
            {
                oUDepth = value;
                Saved = false;
            }
        }

        public int OUNumber
        {
            get { return oUNumber; }
            set 
            {
                oUNumber = value;
                Saved = false;
            }
        }
        #endregion
        #region General for Create Policy
        /// <summary>
        /// Top-level switches for each object kind. Each assignment marks the policy unsaved.
        /// </summary>
        public bool CreateGroups
        {
            get { return createGroups; }
            set 
            {
                createGroups = value;
                Saved = false;
            }
        }
        /// <summary>
        /// The setter only runs when a whole MailSettings object is assigned. Changing members of
        /// the instance returned by the getter does not set Saved.
        /// </summary>
        public MailSettings CreateGroupMailSettings
        {
            get { return createGroupMailSettings; }
            set 
            { 
                createGroupMailSettings = value;
                Saved = false;
            }
        }

        public bool CreateContacts
        {
            get { return createContacts; }
            set 
            {
                createContacts = value;
                Saved = false;
                Saved = false;
            }
        }

        public MailSettings CreateContactMailSettings
        {
            get { return createContactMailSettings; }
            set 
            {
                createContactMailSettings = value;
                Saved = false;
            }
        }

        public bool CreateUser
        {
            get { return createUser; }
            set 
            {
                createUser = value;
                Saved = false;
            }
        }
        public MailSettings CreateUserMailSettings
        {
            get { return createUserMailSettings; }
            set 
            { 
                createUserMailSettings = value;
                Saved = false;
            }
        }

        /// <summary>
        /// Connection settings live on this class too, so they are saved in the same XML file as
        /// the rest of the policy.
        /// </summary>
        public ExchangeVersionIDs ExchangeVersion
        {
            get { return exchangeVersion; }
            set 
            {
                exchangeVersion = value;
                Saved = false;
            }
        }

        public string ExchangeCAS
        {
            get { return exchangeCAS; }
            set 
            {
                exchangeCAS = value;
                Saved = false;
            }
        }

        public bool ConnectViaManagementShell
        {
            get { return connectViaManagementShell; }
            set 
            {
                connectViaManagementShell = value;
                Saved = false;
            }
        }
        /// <summary>
        /// Only replacing the whole list marks the policy unsaved. Add and Remove calls on the
        /// returned list do not.
        /// </summary>
        public List<string> ExchangeDataBases
        {
            get { return exchangeDataBases; }
            set 
            {
                exchangeDataBases = value;
                Saved = false;
            }
        }
        public bool CreateOUs
        {
            get { return createOUs; }
            set 
            {
                createOUs = value;
                Saved = false;
            }
        }

        /// <summary>
        /// Changing the type, enabled state, description or name marks the policy unsaved like any
        /// other setting.
        /// </summary>
        public PolicyTypes PolicyType
        {
            get { return policyType; }
            set 
            { 
                policyType = value;
                Saved = false;
            }
        }

        public bool Enabled
        {
            get { return enabled; }
            set 
            {
                enabled = value;
                Saved = false;
            }
        }
        public String Description
        {
            get { return description; }
            set 
            { 
                description = value;
                Saved = false;
            }
        }
        /// <summary>
        /// save uses this name to build a file name only when no file path is set yet.
        /// </summary>
        public String PolicyName
        {
            get { return policyName; }
            set 
            {
                policyName = value;
                Saved = false;
            }
        }
        #endregion

        // list with selected objects for that the policy should be run
        public List<ADObject> SelectedObjects
        {
            get { return selectedObjects; }
            set 
            { 
                // Replacing the list marks the policy unsaved, but adding or removing items
                // through the getter does not.
                selectedObjects = value;
                Saved = false;
            }
        }

        // OU where in to create the user objects
        public String OU
        {
            get { return ou; }
            set 
            {
                // Assigning the target OU marks the policy unsaved like the other settings.
                ou = value;
                Saved = false;
            }
        }
        /// <summary>
        /// Raises SavedEvent with EventArgs.Empty on every assignment, whether true or false. The
        /// null check skips raising it when no handler is attached. Because nearly every settings
        /// setter assigns this property, the event works as an edit notification as well as a save
        /// notification.
        /// </summary>
        public bool Saved
        {
            get { return saved; }
            set 
            {
                saved = value;
                if (SavedEvent != null)
                {
                    SavedEvent(this, EventArgs.Empty); 
                }
            }
        }

        public bool removeSelectedObjects(string distinguishedName)
        {
            return false;
        }

        /// <summary>
        /// Public read/write, so the path is itself written into the XML and is restored on the
        /// deserialized object. Setting a path here makes save write to that file instead of
        /// deriving a name, and it does not mark the policy unsaved.
        /// </summary>
        public String FullFileName
        {
            get { return xmlFileName; }
            set 
            { 
                xmlFileName = value; 
            }
        }

        /// <summary>
        /// Plain flag whose setter leaves Saved untouched.
        /// </summary>
        public bool WaitForBGW
        {
            get { return bWaitForBGW; }
            set 
            {
                bWaitForBGW = value;
            }
        }

        /// <summary>
        /// Replacing the list marks the policy unsaved. Edits made to the list returned by the
        /// getter do not.
        /// </summary>
        public List<ChangePropertyAction> ChangePropertiesList
        {
            get { return changePropertiesList; }
            set 
            {
                changePropertiesList = value;
                Saved = false;
            }
        }

        #region change from every object
        /// <summary>
        /// Writes both the change and the delete property name, so the two stay equal.
        /// DeleteSecPropertyName does the same in the other direction.
        /// </summary>
        public string ChangeSecPropertyName
        {
            get { return changeSecPropertyName; }
            set 
            {
                changeSecPropertyName = value;
                deleteSecPropertyName = value;
                Saved = false;
            }
        }

        /// <summary>
        /// Mirrors the value into deleteSecPropertyValue, matching what DeleteSecPropertyValue
        /// does.
        /// </summary>
        public string ChangeSecPropertyValue
        {
            get { return changeSecPropertyValue; }
            set 
            {
                changeSecPropertyValue = value;
                deleteSecPropertyValue = value;
                Saved = false;
            }
        }

        public bool ChangeSecPropertyReplace
        {
            get { return changeSecPropertyReplace; }
            set 
            {
                changeSecPropertyReplace = value;
                Saved = false;
            }
        }
        #endregion
        #region change 
        /// <summary>
        /// Counts of objects to change per kind. Each assignment marks the policy unsaved.
        /// </summary>
        public int ChangeUsersNumber
        {
            get { return changeUsersNumber; }
            set 
            {
                changeUsersNumber = value;
                Saved = false;
            }
        }
        public int ChangeContactsNumber
        {
            get { return changeContactsNumber; }
            set 
            {
                changeContactsNumber = value;
                Saved = false;
            }
        }
        public int ChangeGroupsNumber
        {
            get { return changeGroupsNumber; }
            set 
            {
                changeGroupsNumber = value;
                Saved = false;
            }
        }

        /// <summary>
        /// Absolute flags for the change counts. Assigning any of them marks the policy unsaved.
        /// </summary>
        public bool ChangeUsersAbsolute
        {
            get { return changeUsersAbsolute; }
            set 
            {
                changeUsersAbsolute = value;
                Saved = false;
            }
        }
        public bool ChangeContactsAbsolute
        {
            get { return changeContactsAbsolute; }
            set 
            {
                changeContactsAbsolute = value;
                Saved = false;
            }
        }

        public bool ChangeGroupsAbsolute
        {
            get { return changeGroupsAbsolute; }
            set 
            {
                changeGroupsAbsolute = value;
                Saved = false;
            }
        }
        #endregion
        #region Statistic change
        /// <summary>
        /// Change statistics are plain get/set and leave Saved alone.
        /// </summary>
        public int ChangeUserCount
        {
            get { return changeUserCount; }
            set { changeUserCount = value; }
        }

        public int ChangeContactCount
        {
            get { return changeContactCount; }
            set { changeContactCount = value; }
        }

        public int ChangeGroupCount
        {
            get { return changeGroupCount; }
            set { changeGroupCount = value; }
        }

        public int ChangedUsers
        {
            get { return changedUsers; }
            set { changedUsers = value; }
        }

        public int ChangedContacts
        {
            get { return changedContacts; }
            set { changedContacts = value; }
        }

        public int ChangedGroups
        {
            get { return changedGroups; }
            set { changedGroups = value; }
        }

        public int ChangeErrors
        {
            get { return changeErrors; }
            set { changeErrors = value; }
        }

        /// <summary>
        /// Unlike ContactAdProperties and UserAdProperties, this setter does not touch Saved.
        /// </summary>
        public string ChangeClassProperties
        {
            get { return changeClassProperties; }
            set { changeClassProperties = value; }
        }

        #endregion
        #region delete
        /// <summary>
        /// Writes both the delete and the change property name so the pair stays equal whichever
        /// property is assigned.
        /// </summary>
        public string DeleteSecPropertyName
        {
            get { return deleteSecPropertyName; }
            set 
            {
                deleteSecPropertyName = value;
                changeSecPropertyName = value;
                Saved = false;
            }
        }

        /// <summary>
        /// Mirrors the value into changeSecPropertyValue as well.
        /// </summary>
        public string DeleteSecPropertyValue
        {
            get { return deleteSecPropertyValue; }
            set 
            {
                deleteSecPropertyValue = value;
                changeSecPropertyValue = value;
                Saved = false;

            }
        }
        /// <summary>
        /// Delete counts per kind. Each assignment marks the policy unsaved.
        /// </summary>
        public int DeleteUsersNumber
        {
            get { return deleteUsersNumber; }
            set 
            {
                deleteUsersNumber = value;
                Saved = false;
            }
        }
        public int DeleteContactsNumber
        {
            get { return deleteContactsNumber; }
            set 
            {
                deleteContactsNumber = value;
                Saved = false;
            }
        }
        public int DeleteGroupsNumber
        {
            get { return deleteGroupsNumber; }
            set 
            {
                deleteGroupsNumber = value;
                Saved = false;
            }
        }
        public int DeleteOUsNumber
        {
            get { return deleteOUsNumber; }
            set 
            {
                deleteOUsNumber = value;
                Saved = false;
            }
        }

        public bool DeleteUsersAbsolute
        {
            get { return deleteUsersAbsolute; }
            set 
            {
                deleteUsersAbsolute = value;
                Saved = false;
            }
        }

        public bool DeleteContactsAbsolute
        {
            get { return deleteContactsAbsolute; }
            set 
            {
                deleteContactsAbsolute = value;
                Saved = false;
            }
        }
        public bool DeleteGroupsAbsolute
        {
            get { return deleteGroupsAbsolute; }
            set 
            {
                deleteGroupsAbsolute = value;
                Saved = false;
            }
        }
        /// <summary>
        /// Backed by a field that starts as false, unlike the other three delete flags.
        /// </summary>
        public bool DeleteOUsAbsolute
        {
            get { return deleteOUsAbsolute; }
            set 
            { 
                deleteOUsAbsolute = value;
                Saved = false;
            }
        }
        #endregion
        #region Statistic delete
        /// <summary>
        /// Delete statistics are plain get/set and leave Saved alone.
        /// </summary>
        public int DeleteUserCount
        {
            get { return deleteUserCount; }
            set { deleteUserCount = value; }
        }

        public int DeleteContactCount
        {
            get { return deleteContactCount; }
            set { deleteContactCount = value; } 
        }

        public int DeleteGroupCount
        {
            get { return deleteGroupCount; }
            set { deleteGroupCount = value; }
        }

        public int DeleteOUCount
        {
            get { return deleteOUCount; }
            set { deleteOUCount = value; }
        }

        public int DeletedUsers
        {
            get { return deletedUsers; }
            set { deletedUsers = value; }
        }

        public int DeletedContacts
        {
            get { return deletedContacts; }
            set { deletedContacts = value; }
        }

        public int DeletedGroups
        {
            get { return deletedGroups; }
            set { deletedGroups = value; }
        }

        public int DeletedOUs
        {
            get { return deletedOUs; }
            set { deletedOUs = value; }
        }

        public int DeleteErrors
        {
            get { return deleteErrors; }
            set { deleteErrors = value; }
        }

        #endregion

        #endregion

        public event EventHandler<GuiEventArgs> GuiEvent;
        /// <summary>
        /// Raised by the Saved setter on every assignment of Saved.
        /// </summary>
        public event System.EventHandler SavedEvent;

        /// <summary>
        /// Creates the policies folder and the config folder when they do not exist. Each folder
        /// sits in its own try, so a failure on the first folder still lets the second one be
        /// tried.
        /// </summary>
        public void checkFolders()
        {
            try
            {
                try
                {
                    // Directory.CreateDirectory also creates any missing parent folders of the
                    // path.
                    if (!Directory.Exists(Policy.policiesfolder))
                    {
                        Directory.CreateDirectory(Policy.policiesfolder);
                    }
                }
                catch (Exception e)
                {
                    // The error is shown to the user and logged with a code specific to this
                    // folder, and the method continues.
                    System.Windows.Forms.MessageBox.Show(e.Message, "Error");
                    Logger.Log(LogEintragTyp.Error, 20009, "Error checking Folder...", e, new CallingMethod(), Logger.iThreadID);
                }
                try
                {
                    if (!Directory.Exists(Policy.configfolder))
                    {
                        Directory.CreateDirectory(Policy.configfolder);
                    }
                }
                catch (Exception e)
                {
                    // Same handling for the config folder, logged under its own code.
                    System.Windows.Forms.MessageBox.Show(e.Message, "Error");
                    Logger.Log(LogEintragTyp.Error, 20010, "Error checking Folder...", e, new CallingMethod(), Logger.iThreadID);
                }
            }
            catch (Exception e)
            {

                // Catches anything that escapes the two inner blocks and reports it in a box
                // titled "Folders".
                System.Windows.Forms.MessageBox.Show(e.Message, "Folders");
                Logger.Log(LogEintragTyp.Error, 20011, "Error checking Folder...", e, new CallingMethod(), Logger.iThreadID);
            }
        }
        /// <summary>
        /// Returns true only when serialization finishes. It returns false when PolicyName is empty
        /// or when any exception is caught. Each error path also increments
        /// DataFileHandler.iErrors.
        /// </summary>
        public bool save()
        {
            bool result = false;
            try
            {
                // Check ist filename
                if (System.String.IsNullOrEmpty(this.xmlFileName))
                {
                    // A name is needed only when no path is set yet. A policy that already has a
                    // path saves without a name check.
                    if (System.String.IsNullOrEmpty(this.PolicyName))
                    {
                        System.Windows.Forms.MessageBox.Show("Please insert a policy name.");
                        return false;
                    }
                    // Builds policiesfolder\Name.xml. For example, with PolicyName "Test" this
                    // gives policiesfolder\Test.xml.
                    this.xmlFileName = Policy.policiesfolder + "\\" + this.PolicyName + ".xml";
                    // file exists, try a numbered name
                    int i = 0;
                    // Appends a counter directly to the name until the file does not exist. If
                    // Test.xml exists, i becomes 1 and the name becomes Test1.xml; if that exists
                    // too, it becomes Test2.xml. The chosen path stays in xmlFileName, so later
                    // saves overwrite the same file.
                    while (System.IO.File.Exists(this.xmlFileName))
                    {
                        i++;
                        this.xmlFileName = Policy.policiesfolder + "\\" + this.PolicyName + i.ToString() + ".xml";
                    }
                }
                // serialize
                try
                {
                    // XmlSerializer writes the public read/write properties and fields, so
                    // settings, statistics, Saved and FullFileName all go into the file.
                    XmlSerializer xms = new XmlSerializer(typeof(Policy));

                    // FileMode.Create creates the file or truncates an existing one, so an earlier
                    // save of the same path is overwritten completely.
                    FileStream fs = new FileStream(this.xmlFileName, FileMode.Create);

                    xms.Serialize(fs, this);
                    fs.Close();
                    fs.Dispose();
                    // result is set only after Serialize returns, so any exception thrown by
                    // Serialize leaves it false.
                    result = true;
                    // The property setter is used instead of the local variable so SavedEvent
                    // fires. The local "result" only carries the return
                    // value.
                    this.Saved = true;
                }
                catch (Exception e)
                {
                    // Marking the policy unsaved raises SavedEvent so listeners see the failed
                    // save.
                    this.Saved = false;
                    Logger.Log(LogEintragTyp.Error, 0, "Error by serialize policy. ", e, new CallingMethod(), Logger.iThreadID);
                    // A shared error counter, incremented here as well as in the outer catch and
                    // in load.
                    DataFileHandler.iErrors++;
                }
            }
            catch (Exception e)
            {
                // Catches errors thrown outside the serialization block, such as from File.Exists.
                // result stays false.
                Logger.Log(LogEintragTyp.Error, 20012, "Error checking Folder...", e, new CallingMethod(), Logger.iThreadID);
                DataFileHandler.iErrors++;
            }
            Logger.Log(LogEintragTyp.Information, 20013, "Policy Saved...", null, new CallingMethod(), Logger.iThreadID);
            return result;
        }

        /// <summary>
        /// Returns a new Policy built from the file, or null. The instance this is called on does
        /// not receive the settings; it only records the file name, so callers must use the
        /// returned object.
        /// </summary>
        public Policy load(String xmlFileName)
        {
            Policy policy = null;
            try
            {
                // A missing file is not an error here: nothing is logged, and null is returned.
                if (System.IO.File.Exists(xmlFileName) == true)
                {
                    // Stored on this instance before reading, so it stays set even if
                    // deserialization fails.
                    this.xmlFileName = xmlFileName;
                    XmlSerializer xms = new XmlSerializer(typeof(Policy));

                    StreamReader reader = new StreamReader(xmlFileName);

                    // Deserialization assigns through the public setters, so the settings setters
                    // run their Saved = false code on the new object. FullFileName is restored
                    // from the value stored in the file.
                    policy = (Policy)xms.Deserialize(reader);

                    reader.Close();
                    reader.Dispose();
                }

            }
            catch (Exception e)
            {
                // Any failure while reading or deserializing is logged and counted, and null is
                // returned.
                Logger.Log(LogEintragTyp.Error, 20008, "Error loading Policyfile...", e, new CallingMethod(), Logger.iThreadID);
                DataFileHandler.iErrors++;
            }
            // null when the file is missing or deserialization threw; otherwise the freshly read
            // policy.
            return policy;
        }
    }
}
