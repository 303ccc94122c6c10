// Shared by the tests: native memory laid out as the host lays out the add-on's records. The
// stand-ins keep global state (the desktop's windows and screen), so the tests run one at a time.
using System.Runtime.InteropServices;
using System.Text;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

internal static unsafe class Native
{
    // A zeroed record of the given size.
    internal static T* Alloc<T>(int size = 1024) where T : unmanaged => (T*)NativeMemory.AllocZeroed((nuint)size);

    // A null-terminated narrow C string.
    internal static sbyte* CString(string text)
    {
        var bytes = Encoding.ASCII.GetBytes(text + "\0");
        var buffer = (sbyte*)NativeMemory.Alloc((nuint)bytes.Length);
        Marshal.Copy(bytes, 0, (nint)buffer, bytes.Length);
        return buffer;
    }

    // A vector record (first, last, end pointers at 0, 8, 16) over count elements of elementSize
    // bytes, each element's first 8 bytes holding its index.
    internal static T* Vector<T>(int count, int elementSize) where T : unmanaged
    {
        var vector = (long*)NativeMemory.AllocZeroed(24);
        var items = (byte*)NativeMemory.AllocZeroed((nuint)(count * elementSize + 1));
        for (var i = 0; i < count; i++)
            *(long*)(items + i * elementSize) = i;
        vector[0] = (long)items;
        vector[1] = vector[2] = (long)(items + count * elementSize);
        return (T*)vector;
    }
}
