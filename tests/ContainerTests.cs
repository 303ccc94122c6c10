// Record vectors, trees, maps and lists in native memory.
using System;
using System.Collections.Generic;
using std;
using Xunit;
using static Module1;

/// <summary>
/// Builds record vectors and red-black trees by hand in native memory, runs the module's accessors,
/// iterators and tree routines on them, and checks the results against the raw pointer fields. A
/// vector is three pointers (first, last, end), and the walks expect each record to start with its
/// own index. Every tree has a head node that stands for both end and nil. The head keeps the root
/// in its parent link and the left-most and right-most nodes in its left and right links.
/// </summary>
public unsafe class ContainerTests
{
    private static readonly long[] Idx = { 0, 1, 2 };

    // A vector's first/last/end pointers are all null: its storage went back.
    private static void Null(void* v) => Assert.Equal(new long[3], new[] { ((long*)v)[0], ((long*)v)[1], ((long*)v)[2] });

    // A vector of 3 records of the given size: count 3, record i at first + i * size.
    private static void AtCount(int size, Func<nint, ulong> count, Func<nint, ulong, nint> at = null)
    {
        // The vector is built as longs only for its layout; size is the stride, so with size 648,
        // record 2 lies at first + 1296.
        var v = (nint)Native.Vector<long>(3, size);
        Assert.Equal(3ul, count(v));
        if (at != null) Assert.Equal(*(nint*)v + 2 * size, at(v, 2));
    }

    /// <summary>
    /// Collects the first long of each record visited. The cap of 4 turns an end that is never
    /// reached into a fourth entry instead of an endless loop.
    /// </summary>
    private static long[] Walk(Func<bool> more, Func<nint> item, Action next)
    {
        var seen = new List<long>();
        for (; more() && seen.Count < 4; next()) seen.Add(*(long*)item());
        return seen.ToArray();
    }

    [Fact]
    public void FindMaterial_ReturnsTheFirstRecordWithThatIndex()
    {
        // Records of 216 bytes whose first short is the material index (0, 1, 2 here).
        var v = Native.Vector<MaterialRange>(3, 216);
        var first = *(long*)v;
        *(short*)GetMaterialAt(v, 1) = 42;
        Assert.Equal(3ul, GetMaterialCount(v));
        // Record 1 now starts with 42, so the search finds it one stride in, at first + 216; index
        // 2 is still found at first + 432.
        Assert.Equal(first + 216, (long)FindMaterial(v, 42));
        Assert.Equal(first + 432, (long)FindMaterial(v, 2));
        // Index 1 was overwritten, so nothing matches and the result is null.
        Assert.True(FindMaterial(v, 1) == null);
        *(short*)GetMaterialAt(v, 2) = 42;
        // With records 1 and 2 both holding 42, record 1 is returned, so the scan stops at the
        // first match.
        Assert.Equal(first + 216, (long)FindMaterial(v, 42));
        Assert.True(FindMaterial(Native.Vector<MaterialRange>(0, 216), 0) == null);
    }

    [Fact]
    public void RecordVectors_AtAndCount_UseEachRecordSize()
    {
        // Each line checks count 3 and, where an At accessor exists, that index 2 lands two
        // strides past first: for example, 76-byte triangles give first + 152.
        AtCount(648, v => GetBuildingMaterialCount((MaterialMap*)v), (v, i) => (nint)GetBuildingMaterialAt((MaterialMap*)v, i));
        AtCount(392, v => CountBuildingElements((BuildingVectorRange*)v));
        AtCount(472, v => CountCompositeElements((CompositeVectorRange*)v));
        AtCount(24, v => GetEntryCount((EntryBufferVector*)v), (v, i) => (nint)GetEntryAt((EntryBufferVector*)v, i));
        AtCount(32, v => GetSkinFaceLineCount((SkinFaceLineVector*)v), (v, i) => (nint)GetSkinFaceLineAt((SkinFaceLineVector*)v, i));
        AtCount(32, v => GetSkinCount2((SkinVector*)v), (v, i) => (nint)GetSkinAt((SkinVector*)v, i));
        AtCount(72, v => GetParamCount((SimpleSelectParamVector*)v), (v, i) => (nint)GetParamAt((SimpleSelectParamVector*)v, i));
        AtCount(24, v => GetPointVectorCount((PointVector*)v), (v, i) => (nint)GetPointVectorAt((PointVector*)v, i));
        AtCount(88, v => GetPathVectorCount((PathVector*)v), (v, i) => (nint)GetPathVectorAt((PathVector*)v, i));
        AtCount(152, v => GetPolyVectorCount((PolyVector*)v), (v, i) => (nint)GetPolyVectorAt((PolyVector*)v, i));
        AtCount(56, v => GetEdgeVectorCount((EdgeVector*)v));
        AtCount(76, v => GetTriangleCount((BTTriangleVector*)v), (v, i) => (nint)GetTriangleAt((BTTriangleVector*)v, i));
        AtCount(32, v => GetSubPathCount((SubPathVector*)v), (v, i) => (nint)GetSubPathAt((SubPathVector*)v, i));
        AtCount(40, v => GetSegmentCount((PathSegmentVector*)v), (v, i) => (nint)GetSegmentAt((PathSegmentVector*)v, i));
        AtCount(8, v => GetHandleCount((HandlePointerVector*)v), (v, i) => (nint)GetHandleAt((HandlePointerVector*)v, i));
    }

    [Fact]
    public void RecordVectors_IterateFromBeginToEnd()
    {
        var m = Native.Vector<MaterialRange>(3, 216);
        var mb = Native.Alloc<MaterialIterator>(8); var me = Native.Alloc<MaterialIterator>(8);
        GetMaterialBegin(m, mb); GetMaterialEnd(m, me);
        Assert.Equal(Idx, Walk(() => NotEqualMaterial(mb, me), () => (nint)GetMaterialData(mb), () => AdvanceMaterial(mb)));
        var none = Native.Vector<MaterialRange>(0, 216);
        GetMaterialBegin(none, mb); GetMaterialEnd(none, me);
        Assert.False(NotEqualMaterial(mb, me));

        var c = Native.Vector<CompositeVectorRange>(3, 472);
        var cb = Native.Alloc<CompositeIterator>(8); var ce = Native.Alloc<CompositeIterator>(8);
        GetCompositeBegin(c, cb); GetCompositeEnd(c, ce);
        Assert.Equal(Idx, Walk(() => NotEqualComposite(cb, ce), () => (nint)GetCompositeData(cb), () => AdvanceComposite(cb)));

        var b = Native.Vector<BuildingVectorRange>(3, 392);
        var bb = Native.Alloc<BuildingMaterialIterator>(8); var be = Native.Alloc<BuildingMaterialIterator>(8);
        GetBuildingBegin(b, bb); GetBuildingEnd(b, be);
        Assert.Equal(Idx, Walk(() => NotEqualBuildingMaterial(bb, be), () => (nint)GetBuildingMaterialData(bb), () => AdvanceBuilding(bb)));

        var e = Native.Vector<EdgeVector>(3, 56);
        var eb = Native.Alloc<EdgeVectorIterator>(8); var ee = Native.Alloc<EdgeVectorIterator>(8);
        GetEdgeVectorBegin(e, eb); GetEdgeVectorEnd(e, ee);
        Assert.Equal(Idx, Walk(() => IsEdgeIteratorNotEqual(eb, ee), () => (nint)GetEdgeFromIterator(eb), () => IncrementEdgeIterator(eb)));

        // Points, paths and polygons: begin is the first record, end one past the last.
        var p = Native.Vector<PointVector>(3, 24);
        var pb = Native.Alloc<PointVectorIterator>(8); var pe = Native.Alloc<PointVectorIterator>(8);
        GetPointVectorBegin(p, pb); GetPointVectorEnd(p, pe);
        Assert.Equal(new[] { (nint)GetPointVectorAt(p, 0), (nint)GetPointVectorAt(p, 3) }, new[] { (nint)GetPointFromIterator(pb), (nint)DerefPointIterator(pe) });
        Assert.True(IsPointIteratorNotEqual(pb, pe));
        var h = Native.Vector<PathVector>(3, 88);
        var hb = Native.Alloc<PathVectorIterator>(8); var he = Native.Alloc<PathVectorIterator>(8);
        GetPathVectorBegin(h, hb); GetPathVectorEnd(h, he);
        Assert.Equal(new[] { (nint)GetPathVectorAt(h, 0), (nint)GetPathVectorAt(h, 3) }, new[] { (nint)GetPathFromIterator(hb), (nint)DerefPathIterator(he) });
        var k = Native.Vector<PolyVector>(3, 152);
        var kb = Native.Alloc<PolyVectorIterator>(8); var ke = Native.Alloc<PolyVectorIterator>(8);
        GetPolyVectorBegin(k, kb); GetPolyVectorEnd(k, ke);
        Assert.Equal(new[] { (nint)GetPolyVectorAt(k, 0), (nint)GetPolyVectorAt(k, 3) }, new[] { (nint)GetPolyFromIterator(kb), (nint)DerefPolyIterator(ke) });
    }

    [Fact]
    public void RecordVectors_ClearKeepsStorage_TidyFreesIt()
    {
        var p = Native.Vector<PointVector>(3, 24);
        // The first and end pointers are kept to show which of the three fields each call changes.
        var q = (long*)p; var first = q[0]; var end = q[2];
        DestroyPointVectorElements(p);
        // Destroying the elements moves last back to first but keeps the storage and its end.
        Assert.Equal(new[] { first, first, end }, new[] { q[0], q[1], q[2] });
        ClearPointVector(p); Null(p);
        ClearPointVector(p); Null(p);
        var h = Native.Vector<PathVector>(2, 88);
        DestroyPathVectorElements(h);
        // Count drops to 0 while first stays non-null, so the storage of the two records is still
        // held.
        Assert.Equal(0ul, GetPathVectorCount(h)); Assert.NotEqual(0L, *(long*)h);
        ClearPathVector(h); Null(h);
        var k = Native.Vector<PolyVector>(2, 152); DestroyPolyVector(k); Null(k);
        var e = Native.Vector<EdgeVector>(2, 56); DestroyEdgeVector(e); Null(e);
        var g = Native.Vector<PathSegmentVector>(2, 40); ClearPathSegmentVector(g); Null(g);

        // Each 32-byte sub-path owns a segment vector in its first 24 bytes; clearing the
        // sub-paths tidies those away too.
        var s = Native.Vector<SubPathVector>(2, 32);
        var s0 = *(long**)s;
        // Copies the three pointers of a fresh 2-record segment vector into sub-path i; s0 + 4 * i
        // steps 32 bytes at a time.
        for (var i = 0; i < 2; i++) Buffer.MemoryCopy(Native.Vector<long>(2, 40), s0 + 4 * i, 24, 24);
        ReleaseSubPathVectorElements(s);
        // The sub-paths are emptied but the outer storage stays at s0, while each inner segment
        // vector's pointers are now null.
        Assert.Equal(0ul, GetSubPathCount(s)); Assert.Equal((long)s0, *(long*)s);
        Null(s0); Null(s0 + 4);
        ClearSubPathVector(s); Null(s);
    }

    [Fact]
    public void SimpleSelectParams_ReserveCountClear()
    {
        var v = Native.Alloc<SimpleSelectParamVector>(24);
        var q = (long*)v;
        // Reserving zero records returns false and allocates nothing, so all three pointers stay
        // null.
        Assert.False(ReserveParams(v, 0)); Null(v);
        Assert.True(ReserveParams(v, 3));
        Assert.True(ParamsEmpty(v));
        // Reserving 3 records of 72 bytes sets end to first + 216 while last stays at first, so
        // the vector is still empty.
        Assert.Equal(new[] { q[0], q[0] + 216 }, new[] { q[1], q[2] });
        // Moving last to first + 144 makes the vector hold two records.
        q[1] = q[0] + 144;
        *(long*)GetParamAt(v, 1) = 5;
        Assert.Equal(new[] { 2ul, 2ul }, new[] { GetParamCount(v), CountParams(v) });
        Assert.False(ParamsEmpty(v));
        ResetParamEnd(v);
        Assert.Equal(0ul, GetParamCount(v));
        // After the reset, count is 0 and the first field of record 1 reads 0 again, so the 5
        // written there was cleared; end still marks the 216-byte capacity.
        Assert.Equal(0L, *(long*)GetParamAt(v, 1));
        Assert.Equal(q[0] + 216, q[2]);
        ClearParams(v); Null(v);
        // The limit is (2^64 - 1) / 72 rounded down: 72 * 256204778801521550 =
        // 18446744073709551600, which is 15 short of 2^64 - 1.
        Assert.Equal(256204778801521550ul, GetParamVectorMaxSize(v));
        var ex = Assert.Throws<InvalidOperationException>(() => ReserveParams(v, 256204778801521551ul));
        Assert.Equal("vector too long", ex.Message);
    }

    [Fact]
    public void CheckedAccess_OutOfRange_Throws()
    {
        var p = Native.Vector<Point3DVector>(3, 24);
        // Index 2 of 24-byte points is first + 48; index 3 equals the count and throws.
        Assert.Equal(*(long*)p + 48, (long)GetPointAtChecked(p, 2));
        var ex = Assert.Throws<ArgumentOutOfRangeException>(() => (nint)GetPointAtChecked(p, 3));
        Assert.Equal("invalid vector subscript", ex.Message);
        // On an empty vector every index is out of range, 0 included.
        Assert.Throws<ArgumentOutOfRangeException>(() => (nint)GetPointAtChecked(Native.Vector<Point3DVector>(0, 24), 0));
        var h = Native.Vector<HandlePointerVector>(2, 8);
        // With 8-byte handles, index 1 is first + 8 and index 2 is past the end.
        Assert.Equal(*(long*)h + 8, (long)GetHandleAtChecked(h, 1));
        Assert.Throws<ArgumentOutOfRangeException>(() => (nint)GetHandleAtChecked(h, 2));
    }

    // Tree nodes: left 0, parent 8, right 16, colour byte 24, nil byte 25, value from 32.
    private static long* Node(long* head, long* parent, int side, long key, int size = 96)
    {
        // Both child links start at the head, which stands for nil in this tree.
        var n = Native.Alloc<long>(size);
        n[0] = n[2] = (long)head; n[1] = (long)parent; n[4] = key;
        // Side 0 links the node as its parent's left child and side 2 as its right; when parent is
        // head, the node becomes the root, stored in the head's parent link.
        if (parent == head) head[1] = (long)n; else parent[side] = (long)n;
        return n;
    }

    // A head node: all three links to itself, black and nil.
    private static long* Head(int size)
    {
        var h = Native.Alloc<long>(size);
        h[0] = h[1] = h[2] = (long)h;
        ((byte*)h)[24] = ((byte*)h)[25] = 1;
        return h;
    }

    private static long Key(long n) => ((long*)n)[4];
    private static long Col(long n) => ((byte*)n)[24];
    private static long[] Links(long* n) => new[] { n[0], n[1], n[2] };
    private static long[] Three(long* n) => new[] { (long)n, (long)n, (long)n };

    // The map 40 (20 (10, 30), 60), head made by StoreNewMapHeadNode; head pointer at 0, size at 8.
    private static MapTreeCore* Map(out long* head)
    {
        var t = Native.Alloc<MapTreeCore>(16);
        StoreNewMapHeadNode(t);
        head = *(long**)t;
        var root = Node(head, head, 0, 40);
        var l = Node(head, root, 0, 20);
        // The head's right link is set to the right-most node (60) and its left link to the
        // left-most (10); walks and decrements from the end read these links.
        head[2] = (long)Node(head, root, 2, 60);
        head[0] = (long)Node(head, l, 0, 10);
        Node(head, l, 2, 30);
        ((long*)t)[1] = 5;
        return t;
    }

    [Fact]
    public void TreeWalk_VisitsKeysInOrder_ThenStaysAtEnd_AndStepsBack()
    {
        Map(out var head);
        var root = (MapTreeNode*)head[1];
        // The maximum is reached by right links alone, from 40 to 60.
        Assert.Equal(60, Key((long)FindMaxNode(root)));
        long it = (long)FindMinNode(root), end = (long)head;
        var keys = new List<long>();
        // The in-order walk goes 10, 20, 30, 40, 60 and stops when the iterator reaches the head.
        for (; IteratorNotEquals((MapTreeIterator*)&it, (MapTreeIterator*)&end); IncrementMapTreeIterator((MapTreeIterator*)&it)) keys.Add(Key(it));
        Assert.Equal(new long[] { 10, 20, 30, 40, 60 }, keys);
        IncrementMapTreeIterator((MapTreeIterator*)&it);
        Assert.True(IteratorEquals((MapTreeIterator*)&it, (MapTreeIterator*)&end));
        // Stepping back from the end: the right-most key, then each one before it.
        keys.Clear();
        // The error-info decrement can step this map tree because both trees use the same node
        // layout.
        for (it = end; keys.Count < 5; keys.Add(Key(it))) DecrementErrorInfoIteratorBase((ErrorInfoIteratorBase*)&it);
        Assert.Equal(new long[] { 60, 40, 30, 20, 10 }, keys);
    }

    [Fact]
    public void ClearTreeLinks_FreesTheNodesAndResetsTheHead()
    {
        var t = Map(out var head);
        // Clearing makes the head self-linked again and zeroes the size, while the head keeps its
        // nil flag.
        ClearTreeLinks((MapTree*)t);
        Assert.Equal(Three(head), Links(head));
        Assert.Equal(0L, ((long*)t)[1]);
        Assert.Equal(1, ((byte*)head)[25]);

        var e = Native.Alloc<MapTreeCore>(16);
        StoreNewMapHeadNode(e);
        var eh = *(long**)e;
        Assert.Equal(Three(eh), Links(eh));
        Assert.Equal(new long[] { 1, 1 }, new long[] { ((byte*)eh)[24], ((byte*)eh)[25] });
        ClearTreeLinks((MapTree*)e);
        Assert.Equal(Three(eh), Links(eh));
    }

    // The error-info map's insert: the key is the first 8 bytes of a type_info_ record.
    private static long Insert(long* map, long key)
    {
        // Each insert gets its own 8-byte block for the key, since the key is reached through a
        // pointer.
        var typeInfo = Native.Alloc<long>(8); *typeInfo = key;
        var keyArgs = Native.Alloc<TypeInfoKeyTuple>(8); *(long**)keyArgs = typeInfo;
        long result;
        // The key tuple holds the type_info_ pointer and the value tuple is empty; the call writes
        // the node for the key into result.
        InsertNodeWithArgs((TreeContainerBase*)map, (ErrorInfoIterator*)&result, default, Native.Alloc<piecewise_construct_t>(8), keyArgs, Native.Alloc<EmptyValueTuple>(8));
        return result;
    }

    [Fact]
    public void ErrorInfoMap_InsertOrdersAndBalances_KeepsPresentKeys()
    {
        var head = Head(56);
        var map = Native.Alloc<long>(16); map[0] = (long)head;
        var n30 = Insert(map, 30); var n10 = Insert(map, 10); var n20 = Insert(map, 20);
        var root = (long*)head[1];
        // Inserting 30, 10, 20 hangs 20 under 10 under 30, two red nodes in a row, so a double
        // rotation lifts 20 to the root.
        Assert.Equal(n20, (long)root);
        Assert.Equal(3L, map[1]);
        // Root 20 is black (1) with red (0) children 10 and 30.
        Assert.Equal(new long[] { 20, 1, 10, 0, 30, 0 }, new[] { root[4], Col((long)root), Key(root[0]), Col(root[0]), Key(root[2]), Col(root[2]) });
        Assert.Equal(new[] { (long)head, n10, n30 }, new[] { root[1], head[0], head[2] });
        // Node 10's left link points at the head, which stands for nil, and its parent link points
        // at 20.
        Assert.Equal(new[] { (long)head, n20 }, new[] { ((long*)n10)[0], ((long*)n10)[1] });
        // A key already present gives back its existing node and leaves the size at 3.
        Assert.Equal(n20, Insert(map, 20));
        Assert.Equal(3L, map[1]);
        var key = Native.Alloc<long>(8); *key = 15;
        long bound;
        GetErrorInfoLowerBoundIterator((TreeContainerBase*)map, (ErrorInfoIterator*)&bound, (boost.exception_detail.type_info_*)key);
        // The lower bound of 15 is 20, the first key not less than 15.
        Assert.Equal(n20, bound);
    }

    // A wide string with its text inline: size at 16, capacity 7 at 24.
    private static long* WStr(long* s, string text)
    {
        for (var i = 0; i < text.Length; i++) ((char*)s)[i] = text[i];
        // Capacity 7 is the most a wide string keeps in its 16-byte inline buffer, so it marks the
        // text as held inline.
        s[2] = text.Length; s[3] = 7;
        return s;
    }

    private static long Lower(long* set, string key)
    {
        long r;
        FindWideStringSetLowerBound((WideStringSet*)set, (WideStringSetIterator*)&r, (CrElement*)WStr(Native.Alloc<long>(32), key));
        return r;
    }

    [Fact]
    public void WideStringSet_LowerBound_ThenReset()
    {
        // 64-byte nodes holding a wide string at 32: the set { "b", "d" }.
        var head = Head(64);
        var set = Native.Alloc<long>(16); set[0] = (long)head; set[1] = 2;
        // The string key sits at offset 32, which is b + 4 in longs; b is the root and d its right
        // child.
        var b = Node(head, head, 0, 0, 64); WStr(b + 4, "b");
        var d = Node(head, b, 2, 0, 64); WStr(d + 4, "d");
        head[0] = (long)b; head[2] = (long)d;
        // For the lower bounds, "a" and "b" give b, "bb" and "c" give d, and "e", past every key,
        // gives the head, which is the end.
        Assert.Equal(new[] { (long)b, (long)b, (long)d, (long)d, (long)head },
            new[] { Lower(set, "a"), Lower(set, "b"), Lower(set, "bb"), Lower(set, "c"), Lower(set, "e") });
        ResetWideStringSet((WideStringSet*)set);
        Assert.Equal(Three(head), Links(head));
        Assert.Equal(0L, set[1]);
    }

    // Map nodes of 72 bytes: a narrow string at 32 (inline, size at 48, capacity 15) and a value at 64.
    private static long* SNode(long* head, long* parent, int side, string text, long value, byte colour)
    {
        var n = Node(head, parent, side, 0, 72);
        for (var i = 0; i < text.Length; i++) ((byte*)(n + 4))[i] = (byte)text[i];
        // Capacity 15 marks the narrow text as held in its 16-byte inline buffer; the value goes
        // at offset 64.
        n[6] = text.Length; n[7] = 15; n[8] = value;
        ((byte*)n)[24] = colour;
        return n;
    }

    private static string Text(long n) => new string((sbyte*)(n + 32), 0, (int)((long*)n)[6]);

    [Fact]
    public void CopyTree_CopiesNodesLinksAndEnds()
    {
        var src = Native.Alloc<StringKeyTreeData>(16); ResetTreeHead(src);
        var head = *(long**)src;
        // The source tree has a black root "m" with red children "a" and "z", holding values 1, 2
        // and 3.
        var m = SNode(head, head, 0, "m", 1, 1);
        head[0] = (long)SNode(head, m, 0, "a", 2, 0);
        head[2] = (long)SNode(head, m, 2, "z", 3, 0);
        ((long*)src)[1] = 3;
        var dst = Native.Alloc<StringKeyTreeData>(16); ResetTreeHead(dst);
        var dh = *(long**)dst;
        CopyTree((StringKeyTree*)dst, (StringKeyTree*)src, default);

        var root = (long*)dh[1];
        var l = (long*)root[0];
        Assert.NotEqual((long)m, (long)root);
        Assert.Equal(3L, ((long*)dst)[1]);
        Assert.Equal("m a z", $"{Text((long)root)} {Text((long)l)} {Text(root[2])}");
        // Values and colours are copied: a black root and red children, with the copied root being
        // a new node, not the source's.
        Assert.Equal(new long[] { 1, 2, 3, 1, 0 }, new[] { root[8], l[8], ((long*)root[2])[8], Col((long)root), Col((long)l) });
        // The copied root's parent link and the leaf's left and right links point at the
        // destination head, and the leaf's parent link points at the copied root.
        Assert.Equal(new[] { (long)dh, (long)dh, (long)root, (long)dh }, new[] { root[1], l[0], l[1], l[2] });
        // The destination head's left-most and right-most links are set to the copied "a" and "z"
        // nodes.
        Assert.Equal(new[] { (long)l, root[2] }, new[] { dh[0], dh[2] });

        var empty = Native.Alloc<StringKeyTreeData>(16); ResetTreeHead(empty);
        var dst2 = Native.Alloc<StringKeyTreeData>(16); ResetTreeHead(dst2);
        CopyTree((StringKeyTree*)dst2, (StringKeyTree*)empty, default);
        var dh2 = *(long**)dst2;
        // Copying an empty tree leaves the destination head self-linked.
        Assert.Equal(Three(dh2), Links(dh2));
    }
}
