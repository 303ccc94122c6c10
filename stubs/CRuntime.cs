// Stand-in for the C runtime and the C++ operators new and delete that the add-on links against:
// memory comes from System.Runtime.InteropServices.NativeMemory, the rest from the base library.
using System;
using System.Runtime.InteropServices;

internal partial class Module1
{
    /// <summary>
    /// Failure here throws .NET's OutOfMemoryException, unlike C++ operator new, which throws
    /// std::bad_alloc.
    /// </summary>
    internal static unsafe void* @new(ulong _Size)
    {
        return NativeMemory.Alloc((nuint)Math.Max(_Size, 1uL));
    }

    internal static unsafe void delete(void* pointer)
    {
        NativeMemory.Free(pointer);
    }

    internal static unsafe void delete(void* pointer, ulong size)
    {
        delete(pointer);
    }

    internal static unsafe void* memcpy(void* _Dst, void* _Src, ulong _Size)
    {
        Buffer.MemoryCopy(_Src, _Dst, _Size, _Size);
        return _Dst;
    }

    internal static unsafe void* memmove(void* _Dst, void* _Src, ulong _Size)
    {
        Buffer.MemoryCopy(_Src, _Dst, _Size, _Size);
        return _Dst;
    }

    /// <summary>
    /// A size above int.MaxValue throws OverflowException in this stub (as in wmemcmp and wmemset),
    /// unlike C, which takes any size_t.
    /// </summary>
    internal static unsafe int memcmp(void* _Buf1, void* _Buf2, ulong _Size)
    {
        return Math.Sign(new ReadOnlySpan<byte>(_Buf1, checked((int)_Size)).SequenceCompareTo(new ReadOnlySpan<byte>(_Buf2, checked((int)_Size))));
    }

    internal static unsafe ulong strlen(sbyte* _Str)
    {
        return (ulong)new ReadOnlySpan<byte>(_Str, int.MaxValue).IndexOf((byte)0);
    }

    internal static unsafe ulong wcslen(char* _String)
    {
        return (ulong)new ReadOnlySpan<char>(_String, int.MaxValue).IndexOf('\0');
    }

    internal static unsafe int wmemcmp(char* _S1, char* _S2, ulong _N)
    {
        return Math.Sign(new ReadOnlySpan<char>(_S1, checked((int)_N)).SequenceCompareTo(new ReadOnlySpan<char>(_S2, checked((int)_N))));
    }

    internal static unsafe char* wmemset(char* _S, char _C, ulong _N)
    {
        new Span<char>(_S, checked((int)_N)).Fill(_C);
        return _S;
    }

    internal static double sqrt(double _X) => Math.Sqrt(_X);

    internal static double sin(double _X) => Math.Sin(_X);

    internal static double tan(double _X) => Math.Tan(_X);

    internal static double atan(double _X) => Math.Atan(_X);

    internal static float ceilf(float _X) => MathF.Ceiling(_X);
}
