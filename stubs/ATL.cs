// Stand-in for ATL, a native Windows library that can't be had here: its shared string-data
// header, and the module's routine that hands that data on with one more reference.
namespace ATL
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    // Manager pointer, data length, allocated length, reference count: four 4-byte fields.
    [StructLayout(LayoutKind.Sequential, Size=16), NativeCppClass]
    internal struct CStringData
    {
    }
}

internal static class Module1
{
    internal static unsafe ATL.CStringData* AddRef(int data)
    {
        ++*(int*) (data + 12);
        return (ATL.CStringData*) data;
    }
}
