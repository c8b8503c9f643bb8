/*
 * Holds string constants and enums for directory objects: objectClass values, scope labels,
 * group-type flag bits and a list of attribute names. It is constant data only, with no state or
 * logic.
 */
namespace Lib
{
    public static class ADObjectClass 
    {
        /// <summary>
        /// The first seven constants are lowercase objectClass values as directory entries carry
        /// them.
        /// </summary>
        public const string User = "user";
        public const string Contact = "contact";
        public const string Group = "group";
        public const string MsExchDynamicDistributionList = "msExchDynamicDistributionList";
        public const string Container = "container";
        public const string OrganizationalUnit = "organizationalUnit";
        public const string PublicFolder = "publicFolder";
        /// <summary>
        /// From here on the values are display labels with spaces and plus signs, not schema names,
        /// so they never match an objectClass value.
        /// </summary>
        public const string OnlyGroup = "Only Group";
        public const string OnlyMembership = "Only Membership";
        public const string GroupMembership = "Group + Membership";
        public const string OnlyNestedMembership = "Only Nested Membership";
        public const string NestedGroupMembership = "Nested Group + Membership";
        public const string OnlyOU = "Only OU";
        public const string OnlySubOU = "Only SubOU";
        public const string OUSubOU = "OU + SubOU";
        public const string OnlyOUwithMembership = "Only OU include Membership";
        public const string OnlySubOUwithMembership = "Only SubOU include Membership";
        public const string OUSubOUwithMembership = "OU + SubOU include Membership";
        public const string OnlyOUwithNestedGroupswithMembership = "Only OU include Nested Groups include Membership";
        public const string OnlySubOUwithNestedGroupswithMembership = "Only SubOU include Nested Groups include Membership";
        public const string OUSubOUwithNestedGroupswithMembership = "OU + SubOU include Nested Groups include Membership";
    }

    /// <summary>
    /// The only member's name matches the ambiguous name resolution (anr) filter attribute.
    /// </summary>
    public enum ADSearchProfile { anr }

    /// <summary>
    /// These are bit flags of the groupType attribute that combine with OR. For example, a global
    /// security group is 0x00000002 | 0x80000000 = 0x80000002, and the uint base lets the high bit
    /// fit without overflow.
    /// </summary>
    internal enum ADS_GROUP_TYPE_ENUM : uint
    {
        ADS_GROUP_TYPE_BUILT_IN = 0x00000001,
        ADS_GROUP_TYPE_GLOBAL_GROUP = 0x00000002,
        ADS_GROUP_TYPE_DOMAIN_LOCAL_GROUP = 0x00000004,
        ADS_GROUP_TYPE_UNIVERSAL_GROUP = 0x00000008,
        ADS_GROUP_TYPE_SECURITY_ENABLED = 0x80000000
    }

    /// <summary>
    /// Members are named after directory attributes, with explicit consecutive values from 0 to 26.
    /// </summary>
    public enum DoNotExportENUM
    {
        instanceType = 0,
        whenCreated = 1,
        whenChanged = 2,
        uSNCreated = 3,
        distinguishedName = 4,
        uSNChanged = 5,
        name = 6,
        objectGUID = 7,
        userAccountControl = 8,
        badPwdCount = 9,
        badPasswordTime = 10,
        lastLogoff = 11,
        lastLogon = 12,
        pwdLastSet = 13,
        objectSid = 14,
        logonCount = 15,
        sAMAccountType = 16,
        dSCorePropagationData = 17,
        msExchMailboxGuid = 18, 
        homeMTA = 19,
        msExchWhenMailboxCreated = 20, 
        primaryGroupID = 21, 
        isCriticalSystemObject = 22,
        nTSecurityDescriptor = 23,
        userParameters = 24,
        msExchMailboxSecurityDescriptor = 25,
        lastLogonTimestamp = 26
    } 
}
