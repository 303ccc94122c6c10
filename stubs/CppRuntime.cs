// Stand-in for the C++ runtime pieces the add-on calls: std::exception's destructor and the copy and
// destruction of std::exception_ptr.
using System.Runtime.InteropServices;

internal partial class Module1
{
    // std::exception is { vftable, message, whether it owns the message }: an owned message is freed.
    internal static unsafe void DestroyException(exception* self)
    {
        byte* data = (byte*)self + 8;
        if (data[8] != 0)
        {
            NativeMemory.Free(*(void**)data);
        }
        *(void**)data = null;
        data[8] = 0;
    }

    // An exception_ptr is { exception, holder block }: the block (which holds the exception) counts
    // its holders in its second 8-byte field and is freed with the last one.
    internal static unsafe void __ExceptionPtrCopy(exception_ptr* _Dest, exception_ptr* _Src)
    {
        long* block = ((long**)_Src)[1];
        ((long**)_Dest)[0] = ((long**)_Src)[0];
        ((long**)_Dest)[1] = block;
        if (block != null)
        {
            block[1]++;
        }
    }

    internal static unsafe void __ExceptionPtrDestroy(exception_ptr* _Ptr)
    {
        long* block = ((long**)_Ptr)[1];
        if (block != null && --block[1] == 0L)
        {
            NativeMemory.Free(block);
        }
    }
}
