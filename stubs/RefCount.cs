// Stand-in for the CAD host's reference count on its objects (CNOI_BaseRefCount): a host object is a
// block of native memory whose second 8-byte field counts its holders; it is freed when the last goes.
using System.Runtime.InteropServices;

internal partial class Module1
{
    internal static unsafe partial void keep(CNOI_BaseRefCount* pointer)
    {
        ((long*)pointer)[1]++;
    }

    internal static unsafe partial void keep2(CNOI_BaseRefCount* pointer)
    {
        if (--((long*)pointer)[1] == 0L)
            NativeMemory.Free(pointer);
    }
}
