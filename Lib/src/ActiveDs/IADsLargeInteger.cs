using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ActiveDs
{
    /// <summary>
    /// COM binding for the directory large integer; the Guid and DispIds must match the type
    /// library, or calls fail at run time.
    /// </summary>
    [ComImport()]
    [Guid("9068270B-0939-11d1-8BE1-00C04FD8D503")]
    [TypeIdentifier]
    public interface IADsLargeInteger
    {
        /// <summary>
        /// The HighPart property specifies the high 32-bit value of a large integer. 
        /// </summary>
        [DispId(0x2)]
        Int32 HighPart
        {
            // The 64-bit value is HighPart * 2^32 plus LowPart read as unsigned, e.g. HighPart 1,
            // LowPart -1 gives 8589934591.
            [MethodImplAttribute(MethodImplOptions.InternalCall), DispId(0x2)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall), DispId(0x2)]
            [param: In]
            set;
        }

        /// <summary>
        /// The LowPart property specifies the low 32-bit value of a large integer.
        /// </summary>
        [DispId(0x3)]
        Int32 LowPart
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall), DispId(0x3)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall), DispId(0x3)]
            [param: In]
            set;
        }
    }
}
