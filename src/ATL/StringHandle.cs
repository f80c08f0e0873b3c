/*
 * Copies one string handle into another by routing the stored address through Module1.AddRef
 * instead of copying the raw bits.
 */
namespace ATL
{
    using System.Runtime;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using Microsoft.VisualC;

    [StructLayout(LayoutKind.Sequential, Size=4), DebugInfoInPDB, MiscellaneousBits(64), NativeCppClass]
    internal struct StringHandle
    {
        [SpecialName]
        public static unsafe void AssignFrom(StringHandle* target, StringHandle* source)
        {
            // The handle stores an address 16 past the block passed to AddRef: a source of 0x1010
            // passes 0x1000, and a returned 0x1000 gives target 0x1010.
            CStringData* data = Module1.AddRef(*(int*) source - 16);
            *(int*) target = (int) data + 16;
        }
    }
}
