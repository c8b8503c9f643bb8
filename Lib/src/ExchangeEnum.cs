/*
 * Defines plain enums for key kind, log entry type, policy progress status, transfer channel,
 * policy kind and mail settings, each member with an explicit integer value.
 */
namespace Lib
{
    public enum Key
    {
        symmetric = 0,
        asymmetric = 1
    }

    /// <summary>
    /// The explicit values 0 to 9 keep each member's integer fixed even if members are reordered.
    /// </summary>
    public enum LogEintragTyp
    {
        Blank = 0,
        Summary = 1,
        Error = 2,
        Warning = 3,
        System = 4,
        ProcessData = 5,
        Information = 6,
        Debug = 7,
        FullDetailed = 8,
        DirectoryData = 9
    }

    public enum PolicyStatus
    {
        none = 0,
        step1 = 1,
        step2 = 2,
        step3 = 3,
        step4 = 4,
        finish = 5,
        cancel = 6,
        transfer = 7,
        exportdata = 8,
        importdata = 9,
        deleteobject = 10,
        freebusy = 11
    }

    public enum TransferType
    {
        manual = 0,
        email = 1,
        ftp = 2,
        networkshare = 3
    }

    public enum PolicyType
    {
        Change = 0,
        Create = 1
    }

    public enum MailSettings
    {
        None = 0,
        MailEnabled = 1,
        MailBoxEnabled = 2
    }
}
