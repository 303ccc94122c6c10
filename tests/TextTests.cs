// Text in native memory, exceptions and JSON.
using System;
using System.Collections.Generic;
using Json;
using std;
using Xunit;
using static Module1;

/// <summary>
/// Exercises Module1's string, exception and JSON helpers on native records laid out like their
/// std, XML and Boost counterparts. Str readies a 32-byte narrow string with InitStringBuffer
/// before assigning it. Text reads the string back and first checks that the terminator sits at the
/// recorded size. The other tests fill their records field by field and check the fields the
/// helpers write.
/// </summary>
public unsafe class TextTests
{
    // A narrow std string (32 bytes: inline buffer or heap pointer, size at 16, capacity at 24),
    // made valid and empty as the code does before use, then assigned from a C string.
    private static ConstPointerHolder* Str(string text)
    {
        var s = Native.Alloc<ConstPointerHolder>(32);
        InitStringBuffer((AppendSource*)s);
        return AssignStringFromCStr(s, Native.CString(text));
    }

    private static ulong Size(ConstPointerHolder* s) => *(ulong*)((byte*)s + 16);
    private static ulong Cap(ConstPointerHolder* s) => *(ulong*)((byte*)s + 24);
    /// <summary>
    /// A string is inline when its data pointer is the record itself, where the 16-byte buffer
    /// lies.
    /// </summary>
    private static bool Inline(ConstPointerHolder* s) => GetStringPointer(s) == (sbyte*)s;

    private static string Text(ConstPointerHolder* s)
    {
        sbyte* p = GetStringPointer(s);
        Assert.Equal(0, p[Size(s)]);
        return new string(p, 0, (int)Size(s));
    }

    [Fact]
    public void NarrowString_AssignCopyCompare()
    {
        var s = Str("wall");
        Assert.Equal(4ul, Size(s));
        // Four characters fit inline, and the inline capacity is 15.
        Assert.Equal(15ul, Cap(s));
        Assert.True(Inline(s));
        Assert.Equal("wall", Text(s));

        var t = Str("");
        // Assignment from another string returns the target.
        Assert.True(AssignString(t, s) == t);
        Assert.Equal("wall", Text(t));
        Assert.Equal(0, CompareStrings(s, t));
        AssignStringFromCStr(t, Native.CString("walls"));
        // Results are exactly -1, 0 or 1: a proper prefix ("wall" against "walls") orders first,
        // and "wall" sorts after "walk" because 'l' follows 'k'.
        Assert.Equal(-1, CompareStrings(s, t));
        Assert.Equal(1, CompareStrings(t, s));
        AssignStringFromCStr(t, Native.CString("walk"));
        Assert.Equal(1, CompareStrings(s, t));
    }

    [Fact]
    public void NarrowString_AssignFromItsOwnText_KeepsThatPart()
    {
        var s = Str("walls");
        // Assigning a string to itself leaves its text as it is.
        AssignString(s, s);
        Assert.Equal("walls", Text(s));
        // The source lies two bytes into s's own buffer, and the result is "lls" although 10 was
        // passed.
        AssignStringFromCStr(s, GetStringPointer(s) + 2, 10);
        Assert.Equal("lls", Text(s));
    }

    [Fact]
    public void NarrowString_GrowsPastInlineBufferAndShrinksBack()
    {
        // 20 characters exceed the inline 15, so the text moves to the heap with capacity 31.
        var s = Str("abcdefghijklmnopqrst");
        Assert.False(Inline(s));
        Assert.Equal(31ul, Cap(s));
        Assert.Equal("abcdefghijklmnopqrst", Text(s));

        var forty = new string('x', 40);
        AssignStringFromCStr(s, Native.CString(forty));
        // 40 characters get capacity 47.
        Assert.Equal(47ul, Cap(s));
        // a small request grows the capacity by half and keeps the text
        Assert.True(ResizeString(s, 48, false));
        // 47 grows by half of itself, 23, to 70, which is more than the 48 asked for.
        Assert.Equal(70ul, Cap(s));
        Assert.Equal(forty, Text(s));

        // Shrinking to 5 with true brings the text back inline at capacity 15, keeping its first
        // five characters.
        Assert.True(ResizeString(s, 5, true));
        Assert.True(Inline(s));
        Assert.Equal(15ul, Cap(s));
        Assert.Equal("xxxxx", Text(s));
    }

    [Fact]
    public void NarrowString_EraseResize_RangeAndLengthErrors()
    {
        var s = Str("wall");
        // Position 4 equals the size, so nothing is erased.
        EraseStringFrom(s, 4);
        Assert.Equal("wall", Text(s));
        Assert.True(EraseStringFrom(s, 2) == s);
        Assert.Equal("wa", Text(s));
        // Position 3 is past the new size of 2, so the call throws.
        var e = Assert.Throws<ArgumentOutOfRangeException>(() => EraseStringFrom(s, 3));
        Assert.Contains("invalid string position", e.Message);
        // An impossible size throws InvalidOperationException and leaves the text intact.
        Assert.Throws<InvalidOperationException>(() => ResizeString(s, ulong.MaxValue, false));
        Assert.Equal("wa", Text(s));
        // Resizing to 0 returns false and empties the string.
        Assert.False(ResizeString(s, 0, false));
        Assert.Equal("", Text(s));
    }

    [Fact]
    public void WideString_LengthCompareFill()
    {
        char* w = stackalloc char[8];
        // Fill writes three characters and no terminator, so the test writes w[3] itself.
        Assert.True(FillWideString(w, 3, 'x') == w);
        w[3] = '\0';
        Assert.Equal("xxx", new string(w));
        Assert.Equal(3ul, WideStringLength(w));
        w[0] = '\0';
        Assert.Equal(0ul, WideStringLength(w));
        fixed (char* a = "abc", b = "abd")
        {
            Assert.Equal(-1, CompareWideStrings(a, b, 3));
            Assert.Equal(1, CompareWideStrings(b, a, 3));
            // Only the first count characters are compared: 2 covers "ab" in both strings, and 0
            // compares nothing.
            Assert.Equal(0, CompareWideStrings(a, b, 2));
            Assert.Equal(0, CompareWideStrings(a, b, 0));
        }
    }

    [Fact]
    public void XmlString_CopyMakesOwnRep_EmptySharesNullRep()
    {
        // a rep is size, capacity, then the text
        var rep = Native.Alloc<long>(32);
        // Size 5, capacity 8.
        rep[0] = 5;
        rep[1] = 8;
        "hello\0"u8.CopyTo(new Span<byte>(rep + 2, 6));
        var source = Native.Alloc<TiXmlString>(8);
        *(long**)source = rep;
        var target = Native.Alloc<TiXmlString>(8);

        Assert.True(CopyXmlString(target, source) == target);
        var copy = *(long**)target;
        // The copy gets its own rep, with capacity trimmed to the size, 5.
        Assert.True(copy != rep);
        Assert.Equal(5L, copy[0]);
        Assert.Equal(5L, copy[1]);
        Assert.Equal("hello", new string((sbyte*)(copy + 2)));

        *(long**)source = XmlNullRep;
        CopyXmlString(target, source);
        Assert.True(*(long**)target == XmlNullRep);
    }

    [Fact]
    public void Exceptions_TeardownFreesOnlyOwnedMessage()
    {
        // { vftable, message, owns message }
        var e = Native.Alloc<long>(24);
        e[1] = (long)Native.CString("disk full");
        ((byte*)e)[16] = 1;
        // With the owning flag at 1, teardown clears both the message pointer and the flag.
        DestroyIosFailure((ios_base.failure*)e);
        Assert.Equal(0L, e[1]);
        Assert.Equal(0, ((byte*)e)[16]);

        byte* unowned = stackalloc byte[4];
        // The flag is still 0 from the previous teardown, and teardown nulls this stack pointer.
        e[1] = (long)unowned;
        DestroyRuntimeError((runtime_error*)e);
        Assert.Equal(0L, e[1]);
    }

    [Fact]
    public void ExceptionPtr_CopyCountsHolders()
    {
        // { exception, holder block }; the block counts holders in its second field
        var block = Native.Alloc<long>(16);
        block[1] = 1;
        var p = Native.Alloc<long>(16);
        p[0] = 0x1234;
        p[1] = (long)block;
        var q = Native.Alloc<long>(16);

        // The copy shares the exception and holder block and raises the count from 1 to 2; destroy
        // lowers it back to 1.
        Assert.True(CopyExceptionPtr((exception_ptr*)q, (exception_ptr*)p) == (exception_ptr*)q);
        Assert.Equal(0x1234L, q[0]);
        Assert.Equal((long)block, q[1]);
        Assert.Equal(2L, block[1]);
        DestroyExceptionPtr((exception_ptr*)q);
        Assert.Equal(1L, block[1]);

        var empty = Native.Alloc<long>(16);
        // Copying from an empty pointer leaves q with no block.
        CopyExceptionPtr((exception_ptr*)q, (exception_ptr*)empty);
        Assert.Equal(0L, q[1]);
        DestroyExceptionPtr((exception_ptr*)q);
        DestroyExceptionPtr((exception_ptr*)p);
    }

    [Fact]
    public void BoostErrorInfo_SetsThrowSite_SharedCountReleases()
    {
        // the throw_* error_info records are their value alone
        var function = Native.Alloc<long>(8);
        function[0] = (long)Native.CString("ComputeArc");
        var file = Native.Alloc<long>(8);
        file[0] = (long)Native.CString("arc.cpp");
        var line = Native.Alloc<long>(8);
        *(int*)line = 42;
        var x = Native.Alloc<boost.exception_detail.yq>(40);

        // Each call returns x and writes its value into x: the function at field 2, the file at
        // field 3 and the line as an int at field 4.
        Assert.True(AddErrorInfoA(x, (boost.ThrowFunctionInfo*)function) == x);
        AddErrorInfoB(x, (boost.ThrowFileInfo*)file);
        AddErrorInfoC(x, (boost.ThrowLineInfo*)line);
        Assert.Equal(function[0], ((long*)x)[2]);
        Assert.Equal(file[0], ((long*)x)[3]);
        Assert.Equal(42, *(int*)((long*)x + 4));

        // count block: use count at 8, weak count at 12, held object at 16
        var counter = Native.Alloc<long>(24);
        ((int*)counter)[2] = 2;
        ((int*)counter)[3] = 2;
        counter[2] = (long)Native.Alloc<byte>(8);
        // The first release takes the use count from 2 to 1 and leaves the weak count alone; the
        // second reaches 0 and lowers the weak count from 2 to 1.
        ReleaseSharedCount((boost.detail.app*)counter);
        Assert.Equal(1, ((int*)counter)[2]);
        Assert.Equal(2, ((int*)counter)[3]);
        ReleaseSharedCount((boost.detail.app*)counter);
        Assert.Equal(0, ((int*)counter)[2]);
        Assert.Equal(1, ((int*)counter)[3]);
    }

    [Fact]
    public void JsonValueIterator_WalksMapTreeInOrder()
    {
        // map nodes: left 0, parent 8, right 16, nil flag 25, Value at 48; tree A -> right C -> left B
        byte* h = Native.Alloc<byte>(80), a = Native.Alloc<byte>(80), b = Native.Alloc<byte>(80), c = Native.Alloc<byte>(80);
        void Link(byte* n, byte* left, byte* parent, byte* right, long value)
        {
            ((long*)n)[0] = (long)left;
            ((long*)n)[1] = (long)parent;
            ((long*)n)[2] = (long)right;
            ((long*)n)[6] = value;
        }
        // h is the header, marked nil, and its left, parent and right are a, a and c.
        h[25] = 1;
        Link(h, a, a, c, 0);
        Link(a, h, h, c, 1);
        Link(c, b, a, h, 3);
        Link(b, h, c, h, 2);

        var it = Native.Alloc<ValueConstIterator>(16);
        var end = Native.Alloc<ValueConstIterator>(16);
        *(byte**)it = a;
        *(byte**)end = h;
        var seen = new List<long>();
        // In-order walk: a has no left child; its successor b is the leftmost node under a's right
        // child c; then comes c, and climbing from c past a reaches h, the end.
        while (IsValueIteratorNotEqual((ValueIteratorBase*)it, (ValueIteratorBase*)end))
        {
            seen.Add(*(long*)GetValueFromIterator(it));
            Assert.True(IncrementValueConstIterator(it) == it);
        }
        Assert.Equal(new long[] { 1, 2, 3 }, seen);
    }
}
