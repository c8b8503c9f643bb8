/*
 * Declares ADSI interop types: a user account flag value and a COM interface for large integer
 * values.
 */
using System.Runtime.InteropServices;

namespace ActiveDs
{
    public enum ADS_USER_FLAG
    {
        ADS_UF_NORMAL_ACCOUNT = 0x200
    }

    [ComImport]
    [Guid("9068270B-0939-11D1-8BE1-00C04FD8D503")]
    public interface LargeInteger : IADsLargeInteger
    {
    }
}
