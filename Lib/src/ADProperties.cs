/*
 * Holds directory attribute names as string constants and groups them into public static arrays
 * that other code reads as attribute lists. Of these arrays, exportRequirement is read in
 * ADObjectNode.Properties, which appends each of its names that a node lacks. Several arrays spell
 * names as string literals rather than using the constants, so a constant and any literal with the
 * same value must be kept in step by hand. The arrays overlap heavily; the comments below state
 * how they relate, checked name by name.
 */
using System;
using System.DirectoryServices;

namespace Lib
{
    /// <summary>
    /// A static class that provide all properties of AD - its attribute names - constants.
    /// </summary>
    public static class ADProperties
    {
        // LDAP attributes
        public const string Guid = "objectGUID";
        /// <summary>
        /// These are const fields, so C# copies their values into every assembly that uses them at
        /// compile time, and changing a value means rebuilding those callers. ADObjectNode reads
        /// this attribute through the literal "distinguishedName" in getDomain and getCNfromDN, not
        /// through this constant.
        /// </summary>
        public const string DistinguishedName = "distinguishedName";
        /// <summary>
        /// ADObjectNode reads "mail" as a literal: getMailAddress takes its first value and
        /// getEmailSource its last non-empty one. The name is in allProperties and
        /// exportRequirement.
        /// </summary>
        public const string Mail = "mail";
        /// <summary>
        /// getEmailSource reads this attribute only when the object's objectClass values include
        /// "contact". It is in exportRequirement and allProperties but in no import list.
        /// </summary>
        public const string TargetAddress = "targetAddress";
        /// <summary>
        /// isUser, isGroup and getEmailSource compare this attribute's values, case-sensitively,
        /// against "user", "group" and "contact".
        /// </summary>
        public const string ObjectClass = "objectClass";
        /// <summary>
        /// The address getters in ADObjectNode use only the values of this attribute that start
        /// with "SMTP:" exactly or with "smtp:" in any case.
        /// </summary>
        public const string ProxyAddresses = "proxyAddresses";
        /// <summary>
        /// In exportRequirement and therefore not in exportOptional. It is also in
        /// selectableProperties, StandardSelectedProperties and both import lists.
        /// </summary>
        public const string GivenName = "givenName";
        /// <summary>
        /// Placed like GivenName: in exportRequirement, StandardSelectedProperties,
        /// selectableProperties and both import lists, and absent from exportOptional.
        /// </summary>
        public const string Sn = "sn";
        /// <summary>
        /// Only allProperties and exportRequirement carry this name.
        /// </summary>
        public const string MailNickname = "mailNickname";
        /// <summary>
        /// Of the two import lists, only importChangableSource has this name; it is also in
        /// exportRequirement and allProperties.
        /// </summary>
        public const string Cn = "cn";
        public const string Initials = "initials";
        /// <summary>
        /// Selectable, standard-selected and in exportOptional, but in neither import list.
        /// </summary>
        public const string Description = "description";
        public const string PhysicalDeliveryOfficeName = "physicalDeliveryOfficeName";
        public const string TelephoneNumber = "telephoneNumber";
        public const string WWWHomePage = "wWWHomePage";
        /// <summary>
        /// In selectableProperties, exportOptional, allProperties and, as the literal "c", in
        /// StandardSelectedProperties, but in neither import list.
        /// </summary>
        public const string C = "c";
        /// <summary>
        /// In selectableProperties, allProperties, exportOptional and both import lists.
        /// </summary>
        public const string L = "l";
        /// <summary>
        /// Placed exactly like L.
        /// </summary>
        public const string St = "st";
        public const string Title = "title";
        public const string PostalCode = "postalCode";
        /// <summary>
        /// In selectableProperties, exportOptional and allProperties; neither import list has it.
        /// </summary>
        public const string PostOfficeBox = "postOfficeBox";
        public const string FacsimileTelephoneNumber = "facsimileTelephoneNumber";
        /// <summary>
        /// In every array except exportRequirement, schemaExtension and importMarks.
        /// </summary>
        public const string DisplayName = "displayName";
        public const string Info = "info";
        /// <summary>
        /// Appears only in selectableProperties, exportOptional and allProperties.
        /// </summary>
        public const string Co = "co";
        public const string Department = "department";
        public const string Company = "company";
        public const string StreetAddress = "streetAddress";
        public const string DisplayNamePrintable = "displayNamePrintable";
        /// <summary>
        /// In exportRequirement and allProperties only; it is not selectable and not in any import
        /// list.
        /// </summary>
        public const string Name = "name";
        /// <summary>
        /// Selectable and standard-selected, yet in neither import list, unlike most selectable
        /// names.
        /// </summary>
        public const string CountryCode = "countryCode";
        public const string IpPhone = "ipPhone";
        public const string HomePhone = "homePhone";
        public const string Mobile = "mobile";
        public const string Pager = "pager";
        /// <summary>
        /// extensionAttribute1 to 15 are in every array except exportRequirement, schemaExtension
        /// and StandardSelectedProperties, and importMarks holds exactly these fifteen.
        /// </summary>
        public const string ExtensionAttribute1 = "extensionAttribute1";
        public const string ExtensionAttribute2 = "extensionAttribute2";
        public const string ExtensionAttribute3 = "extensionAttribute3";
        public const string ExtensionAttribute4 = "extensionAttribute4";
        public const string ExtensionAttribute5 = "extensionAttribute5";
        public const string ExtensionAttribute6 = "extensionAttribute6";
        public const string ExtensionAttribute7 = "extensionAttribute7";
        public const string ExtensionAttribute8 = "extensionAttribute8";
        public const string ExtensionAttribute9 = "extensionAttribute9";
        public const string ExtensionAttribute10 = "extensionAttribute10";
        public const string ExtensionAttribute11 = "extensionAttribute11";
        public const string ExtensionAttribute12 = "extensionAttribute12";
        public const string ExtensionAttribute13 = "extensionAttribute13";
        public const string ExtensionAttribute14 = "extensionAttribute14";
        public const string ExtensionAttribute15 = "extensionAttribute15";
        /// <summary>
        /// In exportOptional and allProperties. ADObjectNode.getLegacyExchangeDN reads the FBKey
        /// element, not an element with this name.
        /// </summary>
        public const string LegacyExchangeDN = "legacyExchangeDN";
        /// <summary>
        /// The only name with this prefix that is both selectable and in exportOptional; both
        /// import lists leave it out.
        /// </summary>
        public const string MsExchHideFromAddressLists = "msExchHideFromAddressLists";
        /// <summary>
        /// Only allProperties includes this name.
        /// </summary>
        public const string ShowInAddressBook = "showInAddressBook";
        /// <summary>
        /// In allProperties but not in schemaExtension, although schemaExtension holds the other
        /// names in this part of the class.
        /// </summary>
        public const string MsExchPolicyEnabled = "msExchPolicyEnabled";
        /// <summary>
        /// The thirty names msExchExtensionAttribute16 to 45 are in allProperties, schemaExtension,
        /// importChangable and importChangableSource, but not in selectableProperties or either
        /// export list.
        /// </summary>
        public const string MsExchExtensionAttribute16 = "msExchExtensionAttribute16";
        public const string MsExchExtensionAttribute17 = "msExchExtensionAttribute17";
        public const string MsExchExtensionAttribute18 = "msExchExtensionAttribute18";
        public const string MsExchExtensionAttribute19 = "msExchExtensionAttribute19";
        public const string MsExchExtensionAttribute20 = "msExchExtensionAttribute20";
        public const string MsExchExtensionAttribute21 = "msExchExtensionAttribute21";
        public const string MsExchExtensionAttribute22 = "msExchExtensionAttribute22";
        public const string MsExchExtensionAttribute23 = "msExchExtensionAttribute23";
        public const string MsExchExtensionAttribute24 = "msExchExtensionAttribute24";
        public const string MsExchExtensionAttribute25 = "msExchExtensionAttribute25";
        public const string MsExchExtensionAttribute26 = "msExchExtensionAttribute26";
        public const string MsExchExtensionAttribute27 = "msExchExtensionAttribute27";
        public const string MsExchExtensionAttribute28 = "msExchExtensionAttribute28";
        public const string MsExchExtensionAttribute29 = "msExchExtensionAttribute29";
        public const string MsExchExtensionAttribute30 = "msExchExtensionAttribute30";
        public const string MsExchExtensionAttribute31 = "msExchExtensionAttribute31";
        public const string MsExchExtensionAttribute32 = "msExchExtensionAttribute32";
        public const string MsExchExtensionAttribute33 = "msExchExtensionAttribute33";
        public const string MsExchExtensionAttribute34 = "msExchExtensionAttribute34";
        public const string MsExchExtensionAttribute35 = "msExchExtensionAttribute35";
        public const string MsExchExtensionAttribute36 = "msExchExtensionAttribute36";
        public const string MsExchExtensionAttribute37 = "msExchExtensionAttribute37";
        public const string MsExchExtensionAttribute38 = "msExchExtensionAttribute38";
        public const string MsExchExtensionAttribute39 = "msExchExtensionAttribute39";
        public const string MsExchExtensionAttribute40 = "msExchExtensionAttribute40";
        public const string MsExchExtensionAttribute41 = "msExchExtensionAttribute41";
        public const string MsExchExtensionAttribute42 = "msExchExtensionAttribute42";
        public const string MsExchExtensionAttribute43 = "msExchExtensionAttribute43";
        public const string MsExchExtensionAttribute44 = "msExchExtensionAttribute44";
        public const string MsExchExtensionAttribute45 = "msExchExtensionAttribute45";
        /// <summary>
        /// These eight values contain a hyphen, which a C# identifier cannot hold, so the constant
        /// names leave it out. All eight are in allProperties and schemaExtension and in no other
        /// array.
        /// </summary>
        public const string MsRTCSIPPrimaryUserAddress = "msRTCSIP-PrimaryUserAddress";
        public const string MsRTCSIPDeploymentLocator = "msRTCSIP-DeploymentLocator";
        public const string MsRTCSIPFederationEnabled = "msRTCSIP-FederationEnabled";
        public const string MsRTCSIPInternetAccessEnabled = "msRTCSIP-InternetAccessEnabled";
        public const string MsRTCSIPOptionFlags = "msRTCSIP-OptionFlags";
        public const string MsRTCSIPPrimaryHomeServer = "msRTCSIP-PrimaryHomeServer";
        public const string MsRTCSIPUserEnabled = "msRTCSIP-UserEnabled";
        public const string MsRTCSIPUserPolicies = "msRTCSIP-UserPolicies";

        // Virtual properties
        public const string MAPIRecipient = "mAPIRecipient";
        /// <summary>
        /// Though listed under the virtual properties, this name is in selectableProperties,
        /// allProperties, both import lists and exportOptional.
        /// </summary>
        public const string PersonalTitle = "personalTitle";
        /// <summary>
        /// allProperties is the only array with this name.
        /// </summary>
        public const string Manager = "manager";
        /// <summary>
        /// No array in this class includes this name or MAPIRecipient.
        /// </summary>
        public const string ThumbnailPhoto = "thumbnailPhoto";

        // AD Object attributes
        public const string ObjectSid = "objectSid";
        /// <summary>
        /// None of the names from objectSid through objectCategory appears in any array in this
        /// class.
        /// </summary>
        public const string MsExchMasterAccountSid = "msExchMasterAccountSid";
        public const string MsExchOriginatingForest = "msExchOriginatingForest";
        public const string MsExchRecipientDisplayType = "msExchRecipientDisplayType";
        public const string MsExchRecipientTypeDetails = "msExchRecipientTypeDetails";
        /// <summary>
        /// ADObjectGroup.objectnode and ADObjectNode.isGroup read this attribute through the
        /// literal "member"; isGroup needs at least one value.
        /// </summary>
        public const string Member = "member";
        public const string GroupType = "groupType";
        public const string SAMAccountName = "sAMAccountName";
        public const string ObjectCategory = "objectCategory";

        /// <summary>
        /// Holds 43 names in alphabetical order, ignoring case, except that extensionAttribute1 to
        /// 15 run in numeric order. It equals exportOptional without legacyExchangeDN, plus
        /// givenName and sn.
        /// </summary>
        public static string[] selectableProperties = 
        {
            ADProperties.C,
            ADProperties.Co,
            ADProperties.Company,
            ADProperties.CountryCode,
            ADProperties.Department,
            ADProperties.Description,
            ADProperties.DisplayName,
            ADProperties.DisplayNamePrintable,
            ADProperties.ExtensionAttribute1,
            ADProperties.ExtensionAttribute2,
            ADProperties.ExtensionAttribute3,
            ADProperties.ExtensionAttribute4,
            ADProperties.ExtensionAttribute5,
            ADProperties.ExtensionAttribute6,
            ADProperties.ExtensionAttribute7,
            ADProperties.ExtensionAttribute8,
            ADProperties.ExtensionAttribute9,
            ADProperties.ExtensionAttribute10,
            ADProperties.ExtensionAttribute11,
            ADProperties.ExtensionAttribute12,
            ADProperties.ExtensionAttribute13,
            ADProperties.ExtensionAttribute14,
            ADProperties.ExtensionAttribute15,
            ADProperties.FacsimileTelephoneNumber,
            ADProperties.GivenName,
            ADProperties.HomePhone,
            ADProperties.Info,
            ADProperties.Initials,
            ADProperties.IpPhone,
            ADProperties.L,
            ADProperties.Mobile,
            ADProperties.MsExchHideFromAddressLists,
            ADProperties.Pager,
            ADProperties.PersonalTitle,
            ADProperties.PhysicalDeliveryOfficeName,
            ADProperties.PostalCode,
            ADProperties.PostOfficeBox,
            ADProperties.Sn,
            ADProperties.St,
            ADProperties.StreetAddress,
            ADProperties.TelephoneNumber,
            ADProperties.Title,
            ADProperties.WWWHomePage
        };

        /// <summary>
        /// Nine literal names, each also in selectableProperties. Renaming a constant does not
        /// change these literals.
        /// </summary>
        public static string[] StandardSelectedProperties =
        {
            "countryCode",
            "description",
            "displayName",
            "givenName",
            "homePhone",
            "sn",
            "streetAddress",
            "telephoneNumber",
            "c"
        };

        /// <summary>
        /// Holds 94 names: every constant from objectGUID through msRTCSIP-UserPolicies, plus
        /// personalTitle and manager. mAPIRecipient, thumbnailPhoto and every name from objectSid
        /// onward are left out.
        /// </summary>
        public static string[] allProperties =
        {
            ADProperties.Guid,
            ADProperties.DistinguishedName,
            ADProperties.Mail,
            ADProperties.TargetAddress,
            ADProperties.ObjectClass,
            ADProperties.ProxyAddresses,
            ADProperties.GivenName,
            ADProperties.Sn,
            ADProperties.MailNickname,
            ADProperties.Cn,
            ADProperties.Initials,
            ADProperties.Description,
            ADProperties.PhysicalDeliveryOfficeName,
            ADProperties.TelephoneNumber,
            ADProperties.WWWHomePage,
            ADProperties.C,
            ADProperties.L,
            ADProperties.St,
            ADProperties.Title,
            ADProperties.PostalCode,
            ADProperties.PostOfficeBox,
            ADProperties.FacsimileTelephoneNumber,
            ADProperties.DisplayName,
            ADProperties.Info,
            ADProperties.Co,
            ADProperties.Department,
            ADProperties.Company,
            ADProperties.StreetAddress,
            ADProperties.DisplayNamePrintable,
            ADProperties.Name,
            ADProperties.CountryCode,
            ADProperties.IpPhone,
            ADProperties.HomePhone,
            ADProperties.Mobile,
            ADProperties.Pager,
            ADProperties.ExtensionAttribute1,
            ADProperties.ExtensionAttribute2,
            ADProperties.ExtensionAttribute3,
            ADProperties.ExtensionAttribute4,
            ADProperties.ExtensionAttribute5,
            ADProperties.ExtensionAttribute6,
            ADProperties.ExtensionAttribute7,
            ADProperties.ExtensionAttribute8,
            ADProperties.ExtensionAttribute9,
            ADProperties.ExtensionAttribute10,
            ADProperties.ExtensionAttribute11,
            ADProperties.ExtensionAttribute12,
            ADProperties.ExtensionAttribute13,
            ADProperties.ExtensionAttribute14,
            ADProperties.ExtensionAttribute15,
            ADProperties.LegacyExchangeDN,
            ADProperties.MsExchHideFromAddressLists,
            ADProperties.ShowInAddressBook,
            ADProperties.MsRTCSIPPrimaryUserAddress,
            ADProperties.PersonalTitle,
            ADProperties.Manager,
            ADProperties.MsRTCSIPDeploymentLocator,
            ADProperties.MsRTCSIPFederationEnabled,
            ADProperties.MsRTCSIPInternetAccessEnabled,
            ADProperties.MsRTCSIPOptionFlags,
            ADProperties.MsRTCSIPPrimaryHomeServer,
            ADProperties.MsRTCSIPUserEnabled,
            ADProperties.MsRTCSIPUserPolicies,
            ADProperties.MsExchPolicyEnabled,
            ADProperties.MsExchExtensionAttribute16,
            ADProperties.MsExchExtensionAttribute17,
            ADProperties.MsExchExtensionAttribute18,
            ADProperties.MsExchExtensionAttribute19,
            ADProperties.MsExchExtensionAttribute20,
            ADProperties.MsExchExtensionAttribute21,
            ADProperties.MsExchExtensionAttribute22,
            ADProperties.MsExchExtensionAttribute23,
            ADProperties.MsExchExtensionAttribute24,
            ADProperties.MsExchExtensionAttribute25,
            ADProperties.MsExchExtensionAttribute26,
            ADProperties.MsExchExtensionAttribute27,
            ADProperties.MsExchExtensionAttribute28,
            ADProperties.MsExchExtensionAttribute29,
            ADProperties.MsExchExtensionAttribute30,
            ADProperties.MsExchExtensionAttribute31,
            ADProperties.MsExchExtensionAttribute32,
            ADProperties.MsExchExtensionAttribute33,
            ADProperties.MsExchExtensionAttribute34,
            ADProperties.MsExchExtensionAttribute35,
            ADProperties.MsExchExtensionAttribute36,
            ADProperties.MsExchExtensionAttribute37,
            ADProperties.MsExchExtensionAttribute38,
            ADProperties.MsExchExtensionAttribute39,
            ADProperties.MsExchExtensionAttribute40,
            ADProperties.MsExchExtensionAttribute41,
            ADProperties.MsExchExtensionAttribute42,
            ADProperties.MsExchExtensionAttribute43,
            ADProperties.MsExchExtensionAttribute44,
            ADProperties.MsExchExtensionAttribute45
        };

        /// <summary>
        /// Holds 38 names: the eight msRTCSIP- names, then msExchExtensionAttribute16 to 45. Each
        /// of them is also in allProperties.
        /// </summary>
        public static string[] schemaExtension =
        {
            ADProperties.MsRTCSIPDeploymentLocator,
            ADProperties.MsRTCSIPFederationEnabled,
            ADProperties.MsRTCSIPInternetAccessEnabled,
            ADProperties.MsRTCSIPOptionFlags,
            ADProperties.MsRTCSIPPrimaryHomeServer,
            ADProperties.MsRTCSIPPrimaryUserAddress,
            ADProperties.MsRTCSIPUserEnabled,
            ADProperties.MsRTCSIPUserPolicies,
            ADProperties.MsExchExtensionAttribute16,
            ADProperties.MsExchExtensionAttribute17,
            ADProperties.MsExchExtensionAttribute18,
            ADProperties.MsExchExtensionAttribute19,
            ADProperties.MsExchExtensionAttribute20,
            ADProperties.MsExchExtensionAttribute21,
            ADProperties.MsExchExtensionAttribute22,
            ADProperties.MsExchExtensionAttribute23,
            ADProperties.MsExchExtensionAttribute24,
            ADProperties.MsExchExtensionAttribute25,
            ADProperties.MsExchExtensionAttribute26,
            ADProperties.MsExchExtensionAttribute27,
            ADProperties.MsExchExtensionAttribute28,
            ADProperties.MsExchExtensionAttribute29,
            ADProperties.MsExchExtensionAttribute30,
            ADProperties.MsExchExtensionAttribute31,
            ADProperties.MsExchExtensionAttribute32,
            ADProperties.MsExchExtensionAttribute33,
            ADProperties.MsExchExtensionAttribute34,
            ADProperties.MsExchExtensionAttribute35,
            ADProperties.MsExchExtensionAttribute36,
            ADProperties.MsExchExtensionAttribute37,
            ADProperties.MsExchExtensionAttribute38,
            ADProperties.MsExchExtensionAttribute39,
            ADProperties.MsExchExtensionAttribute40,
            ADProperties.MsExchExtensionAttribute41,
            ADProperties.MsExchExtensionAttribute42,
            ADProperties.MsExchExtensionAttribute43,
            ADProperties.MsExchExtensionAttribute44,
            ADProperties.MsExchExtensionAttribute45
        };

        /// <summary>
        /// The fifteen extensionAttribute names written as literals; each of them is also in both
        /// import lists.
        /// </summary>
        public static string[] importMarks =
        {
            "extensionAttribute1",
            "extensionAttribute2",
            "extensionAttribute3",
            "extensionAttribute4",
            "extensionAttribute5",
            "extensionAttribute6",
            "extensionAttribute7",
            "extensionAttribute8",
            "extensionAttribute9",
            "extensionAttribute10",
            "extensionAttribute11",
            "extensionAttribute12",
            "extensionAttribute13",
            "extensionAttribute14",
            "extensionAttribute15"
        };

        /// <summary>
        /// Holds 67 literal names. Compared with selectableProperties, it leaves out c, co,
        /// countryCode, description, msExchHideFromAddressLists and postOfficeBox, and adds
        /// msExchExtensionAttribute16 to 45.
        /// </summary>
        public static string[] importChangable =
        {
            "company",
            "department",
            "displayName",
            "displayNamePrintable",
            "extensionAttribute1",
            "extensionAttribute2",
            "extensionAttribute3",
            "extensionAttribute4",
            "extensionAttribute5",
            "extensionAttribute6",
            "extensionAttribute7",
            "extensionAttribute8",
            "extensionAttribute9",
            "extensionAttribute10",
            "extensionAttribute11",
            "extensionAttribute12",
            "extensionAttribute13",
            "extensionAttribute14",
            "extensionAttribute15",
            "facsimileTelephoneNumber",
            "givenName",
            "homePhone",
            "info",
            "initials",
            "ipPhone",
            "l",
            "mobile",
            "msExchExtensionAttribute16",
            "msExchExtensionAttribute17",
            "msExchExtensionAttribute18",
            "msExchExtensionAttribute19",
            "msExchExtensionAttribute20",
            "msExchExtensionAttribute21",
            "msExchExtensionAttribute22",
            "msExchExtensionAttribute23",
            "msExchExtensionAttribute24",
            "msExchExtensionAttribute25",
            "msExchExtensionAttribute26",
            "msExchExtensionAttribute27",
            "msExchExtensionAttribute28",
            "msExchExtensionAttribute29",
            "msExchExtensionAttribute30",
            "msExchExtensionAttribute31",
            "msExchExtensionAttribute32",
            "msExchExtensionAttribute33",
            "msExchExtensionAttribute34",
            "msExchExtensionAttribute35",
            "msExchExtensionAttribute36",
            "msExchExtensionAttribute37",
            "msExchExtensionAttribute38",
            "msExchExtensionAttribute39",
            "msExchExtensionAttribute40",
            "msExchExtensionAttribute41",
            "msExchExtensionAttribute42",
            "msExchExtensionAttribute43",
            "msExchExtensionAttribute44",
            "msExchExtensionAttribute45",
            "pager",
            "personalTitle",
            "physicalDeliveryOfficeName",
            "postalCode",
            "sn",
            "st",
            "streetAddress",
            "telephoneNumber",
            "title",
            "wWWHomePage"
        };

        /// <summary>
        /// Matches importChangable entry for entry and in the same order, apart from the leading
        /// "cn"; a name added to one array is not added to the other.
        /// </summary>
        public static string[] importChangableSource =
        {
            "cn",
            "company",
            "department",
            "displayName",
            "displayNamePrintable",
            "extensionAttribute1",
            "extensionAttribute2",
            "extensionAttribute3",
            "extensionAttribute4",
            "extensionAttribute5",
            "extensionAttribute6",
            "extensionAttribute7",
            "extensionAttribute8",
            "extensionAttribute9",
            "extensionAttribute10",
            "extensionAttribute11",
            "extensionAttribute12",
            "extensionAttribute13",
            "extensionAttribute14",
            "extensionAttribute15",
            "facsimileTelephoneNumber",
            "givenName",
            "homePhone",
            "info",
            "initials",
            "ipPhone",
            "l",
            "mobile",
            "msExchExtensionAttribute16",
            "msExchExtensionAttribute17",
            "msExchExtensionAttribute18",
            "msExchExtensionAttribute19",
            "msExchExtensionAttribute20",
            "msExchExtensionAttribute21",
            "msExchExtensionAttribute22",
            "msExchExtensionAttribute23",
            "msExchExtensionAttribute24",
            "msExchExtensionAttribute25",
            "msExchExtensionAttribute26",
            "msExchExtensionAttribute27",
            "msExchExtensionAttribute28",
            "msExchExtensionAttribute29",
            "msExchExtensionAttribute30",
            "msExchExtensionAttribute31",
            "msExchExtensionAttribute32",
            "msExchExtensionAttribute33",
            "msExchExtensionAttribute34",
            "msExchExtensionAttribute35",
            "msExchExtensionAttribute36",
            "msExchExtensionAttribute37",
            "msExchExtensionAttribute38",
            "msExchExtensionAttribute39",
            "msExchExtensionAttribute40",
            "msExchExtensionAttribute41",
            "msExchExtensionAttribute42",
            "msExchExtensionAttribute43",
            "msExchExtensionAttribute44",
            "msExchExtensionAttribute45",
            "pager",
            "personalTitle",
            "physicalDeliveryOfficeName",
            "postalCode",
            "sn",
            "st",
            "streetAddress",
            "telephoneNumber",
            "title",
            "wWWHomePage"
        };

        /// <summary>
        /// ADObjectNode.Properties appends these eleven names, in this order, to a node's child
        /// names wherever they are missing, so every list it returns contains all of them. The
        /// check is case-sensitive, and none of these names is in exportOptional.
        /// </summary>
        public static string[] exportRequirement =
        {
            "objectGUID",
            "distinguishedName",
            "cn",
            "objectClass",
            "proxyAddresses",
            "targetAddress",
            "mail",
            "mailNickname",
            "name",
            "givenName",
            "sn"
        };

        /// <summary>
        /// Holds 42 names, none shared with exportRequirement; legacyExchangeDN is the only one not
        /// in selectableProperties.
        /// </summary>
        public static string[] exportOptional =
        {
            "c",
            "co",
            "company",
            "countryCode",
            "department",
            "description",
            "displayName",
            "displayNamePrintable",
            "extensionAttribute1",
            "extensionAttribute2",
            "extensionAttribute3",
            "extensionAttribute4",
            "extensionAttribute5",
            "extensionAttribute6",
            "extensionAttribute7",
            "extensionAttribute8",
            "extensionAttribute9",
            "extensionAttribute10",
            "extensionAttribute11",
            "extensionAttribute12",
            "extensionAttribute13",
            "extensionAttribute14",
            "extensionAttribute15",
            "facsimileTelephoneNumber",
            "homePhone",
            "info",
            "initials",
            "ipPhone",
            "l",
            "legacyExchangeDN",
            "mobile",
            "msExchHideFromAddressLists",
            "pager",
            "personalTitle",
            "physicalDeliveryOfficeName",
            "postalCode",
            "postOfficeBox",
            "st",
            "streetAddress",
            "telephoneNumber",
            "title",
            "wWWHomePage"
        };
    }
}
