// The arc through two points, reference-counted host handles, GCHandle
// slots, drawing into the host document, colour/skin/boundary records and the selection commands.
using System;
using System.Runtime.InteropServices;
using Xunit;

/// <summary>
/// Checks Module1's arc geometry, handle, drawing, record and selection helpers against hand-built
/// native records. Host objects are 16-byte blocks whose second field counts holders, so the
/// reference-counting tests read that field around Replace, Init, Assign, Release, Clear and
/// Destroy calls. Vectors come from Native.Vector as first, last and end pointers. The GCHandle
/// slots are 8-byte fields that Alloc fills, Set points at a managed object and Free zeroes. The
/// drawing and selection tests use static logs (DocumentCreator.Created and SelectionManager) and
/// reset them around each use.
/// </summary>
public unsafe class HandleTests
{
    const double Pi = Math.PI;

    // Start angle, end angle, centre x, centre y and radius of the arc from (x1, y1) to (x2, y2).
    static double[] Arc(double x1, double y1, double x2, double y2, double angle)
    {
        double s, e, cx, cy, r;
        // The five results come back through pointers and are returned in the order the expected
        // arrays use.
        Module1.ComputeArcFromPoints(x1, y1, x2, y2, angle, &s, &e, &cx, &cy, &r);
        return new[] { s, e, cx, cy, r };
    }

    static void Same(double[] expected, double[] actual)
    {
        // Only expected.Length entries are compared, each to nine decimal places, so rounding
        // error in the angles passes.
        for (var i = 0; i < expected.Length; i++)
            Assert.Equal(expected[i], actual[i], 9);
    }

    // A host object: native memory whose second 8-byte field counts its holders.
    static long* HostObject(long count)
    {
        // The block is zeroed, so only the count at o[1] is set.
        var o = (long*)NativeMemory.AllocZeroed(16);
        o[1] = count;
        return o;
    }

    [Fact]
    public void QuarterArcCounterClockwiseAroundOrigin()
    {
        // A chord of sqrt 2 under a sweep of pi/2 gives a radius of sqrt 2 / (2 sin(pi/4)) = 1
        // about the origin, running from angle 0 to pi/2.
        Same(new[] { 0, Pi / 2, 0, 0, 1 }, Arc(1, 0, 0, 1, Pi / 2));
    }

    [Fact]
    public void ArcAnglesFollowTheQuadrantsAroundTheCentre()
    {
        // h is cos(pi/4), so the points lie at 135 and 225 degrees on the unit circle.
        var h = Math.Sqrt(0.5);
        // Start in quadrant 2, end in quadrant 3.
        Same(new[] { 3 * Pi / 4, 5 * Pi / 4, 0, 0, 1 }, Arc(-h, h, -h, -h, Pi / 2));
        // A sweep over half a turn puts the centre on the other side: start in quadrant 4 (straight
        // below the centre), end in quadrant 2 (left of it, on the axis).
        Same(new[] { 3 * Pi / 2, Pi, 1, 1, 1 }, Arc(1, 0, 0, 1, 3 * Pi / 2));
    }

    [Fact]
    public void NegativeSweepMirrorsTheCentreAndTheEndAngle()
    {
        // Clockwise quarter from (0, 1) to (1, 0) around the origin: the end angle 0 becomes 2 pi.
        Same(new[] { Pi / 2, 2 * Pi, 0, 0, 1 }, Arc(0, 1, 1, 0, -Pi / 2));
        // Negative and over half a turn: the two flips cancel; end 3 pi / 2 becomes pi / 2.
        Same(new[] { Pi, Pi / 2, 1, 1, 1 }, Arc(0, 1, 1, 0, -3 * Pi / 2));
    }

    [Fact]
    public void ReplacingAHandleMovesTheHoldsAndNullEmptiesIt()
    {
        long* a = HostObject(1), b = HostObject(1);
        var slot = Native.Alloc<HeightDefinitionStyleHandle>(8);
        // A zeroed 8-byte slot counts as null.
        Assert.True(Module1.IsHeightDefinitionStyleRefNull(slot));
        Module1.ReplaceHeightDefinitionStyleRef(slot, (CNOI_HeightDefinitionStyle*)a);
        // The object started with one holder, and the slot adds a second.
        Assert.Equal(2, a[1]);
        Module1.ReplaceHeightDefinitionStyleRef(slot, (CNOI_HeightDefinitionStyle*)b);
        // Replacing moves the hold: a drops back to 1 and b rises to 2.
        Assert.Equal((1L, 2L), (a[1], b[1]));
        Assert.False(Module1.IsHeightDefinitionStyleRefNull(slot));
        Module1.ReplaceHeightDefinitionStyleRef(slot, null);
        // Null releases b and leaves the slot empty.
        Assert.Equal((1L, 1L), (a[1], b[1]));
        Assert.True(Module1.IsHeightDefinitionStyleRefNull(slot));
    }

    [Fact]
    public void HandleReplacedWithItsOwnObjectKeepsIt()
    {
        // Count 0, so the slot becomes the only holder once it takes a.
        var a = HostObject(0);
        var slot = Native.Alloc<FileRefHandle>(8);
        Module1.ReplaceFileHandleRef(slot, (CNOI_FileHandle*)a);
        Assert.Equal(1, a[1]);
        // The slot is the only holder: keep before keep2 means the count never reaches zero.
        Module1.ReplaceFileHandleRef(slot, (CNOI_FileHandle*)a);
        Assert.Equal(1, a[1]);
        // The slot still points at a after being replaced with a.
        Assert.Equal((long)a, *(long*)slot);
        Module1.ReplaceFileHandleRef(slot, null);
        Assert.True(Module1.IsFileHandleRefNull(slot));
    }

    [Fact]
    public void HostHandleInitAssignAndRelease()
    {
        // p starts with one holder, and other's 5 holders must stay untouched throughout.
        long* p = HostObject(1), other = HostObject(5);
        var a = Native.Alloc<Polyhedron3DHandle>(8);
        var b = Native.Alloc<Polyhedron3DHandle>(8);
        var empty = Native.Alloc<Polyhedron3DHandle>(8);
        Module1.InitPolyhedron3DHandle(a, (CNOI_GeoPolyhedron3D*)p);
        Assert.Equal(2, p[1]);
        // Reading the held pointer back leaves the count at 2.
        Assert.Equal((nint)p, (nint)Module1.GetPolyhedron3D(a));
        // A copy starts from an empty slot: whatever b held before is not released.
        *(long*)b = (long)other;
        Module1.InitPolyhedron3DHandle(b, a);
        Assert.Equal((3L, 5L), (p[1], other[1]));
        // Assigning from an empty handle releases p (3 to 2) and zeroes a.
        Module1.AssignPolyhedron3DHandle(a, empty);
        Assert.Equal(2, p[1]);
        Assert.Equal(0L, *(long*)a);
        // Releasing the now empty a changes nothing, and releasing b takes p from 2 to 1.
        Module1.ReleasePolyhedron3DHandle(a);
        Module1.ReleasePolyhedron3DHandle(b);
        Assert.Equal(1, p[1]);

        // Self-assignment of a handle that is the object's only holder keeps it alive.
        var q = HostObject(0);
        var c = Native.Alloc<ResourceLayerNodeHandle>(8);
        // q goes from 0 to 1, so c is its only holder before the self-assignment.
        Module1.AssignResourceLayerNode(c, (CNOI_ResourceLayerNode*)q);
        Module1.AssignResourceLayerNodeHandle(c, c);
        Assert.Equal(1, q[1]);
        Assert.False(Module1.IsResourceLayerNodeHandleEmpty(c));
        Module1.ReleaseResourceLayerNodeHandle(c);
    }

    [Fact]
    public void ClearingAHandleVectorReleasesEachHeldObject()
    {
        long* p = HostObject(2), q = HostObject(2);
        var vector = Native.Vector<std.HostRefVector>(3, 8);
        // Native.Vector wrote each index into its element; those values are replaced by two
        // objects with a null between them.
        var items = *(long**)vector;
        items[0] = (long)p;
        items[1] = 0;
        items[2] = (long)q;
        Assert.Equal(3uL, Module1.GetHostRefVectorCount(vector));
        // Each non-null entry is released once (2 to 1), the null entry is skipped, and the count
        // drops to 0.
        Module1.ClearHostRefVector(vector);
        Assert.Equal((1L, 1L), (p[1], q[1]));
        Assert.Equal(0uL, Module1.GetHostRefVectorCount(vector));
    }

    // A vector's teardown destroys its elements before it frees the block: each host handle is released once.
    [Fact]
    public void TidyingAHandleVectorReleasesItsElementsOnce()
    {
        var p = HostObject(3);
        var list = Native.Vector<std.ResourceFreeAttributeRefVector>(2, 8);
        (*(long**)list)[0] = (long)p;
        (*(long**)list)[1] = 0;
        // p drops from 3 to 2, the null element is skipped, and the first and end pointers read 0
        // afterwards.
        Module1.DestroyResourceFreeAttributeRefVector(list);
        Assert.Equal((2L, 0L, 0L), (p[1], ((long*)list)[0], ((long*)list)[2]));
        var tree = Native.Vector<std.HostObjectRefVector>(1, 8);
        **(long**)tree = (long)p;
        // The single element takes p from 2 to 1.
        Module1.DestroyHostObjectRefVector(tree);
        Assert.Equal((1L, 0L), (p[1], *(long*)tree));
    }

    [Fact]
    public void DialogHelperSlotsHoldTheirHelper()
    {
        var simple = new SimpleSelectDialogEventHandlerHelper(null);
        var s = Native.Alloc<HelperHandle>(8);
        Module1.AllocHelperHandle(s);
        // Allocation stores a non-zero handle that holds no helper yet.
        Assert.NotEqual(0L, *(long*)s);
        Assert.Null(Module1.GetHelperFromHandle(s));
        Module1.SetHelperHandle(s, simple);
        Assert.Same(simple, Module1.GetHelperFromHandle(s));
        Module1.FreeHelperHandle(s);
        // Freeing zeroes the field.
        Assert.Equal(0L, *(long*)s);

        var list = new MaterialListDialogEventHandlerHelper(null);
        var m = Native.Alloc<MaterialListHelperHandle>(8);
        Module1.AllocMaterialHelperHandle(m);
        Module1.SetMaterialHelperHandle(m, list);
        Assert.Same(list, Module1.GetMaterialHelperFromHandle(m));
        // The event-handler slot for the same helper reads the same handle.
        Assert.Same(list, Module1.GetEventHandlerHelper((EventHandlerHandle*)m));
        Module1.FreeMaterialHelperHandle(m);
        Assert.Equal(0L, *(long*)m);

        var e = Native.Alloc<EventHandlerHandle>(8);
        Module1.AllocEmptyEventHandlerHelper(e);
        // An empty event-handler slot answers null until a helper is set.
        Assert.Null(Module1.GetEventHandlerHelper(e));
        Module1.SetEventHandlerHelper(e, list);
        Assert.Same(list, Module1.GetEventHandlerHelper(e));
        Module1.FreeEventHandlerHelper(e);
        Assert.Equal(0L, *(long*)e);

        var sandwich = new SandwichDialogEventHandlerHelper(null);
        var w = Native.Alloc<SandwichEventHandle>(8);
        Module1.AllocEmptySandwichEventHelper(w);
        Assert.Null(Module1.GetSandwichEventHelper(w));
        Module1.SetSandwichEventHelper(w, sandwich);
        Assert.Same(sandwich, Module1.GetSandwichEventHelper(w));
        Module1.FreeSandwichEventHelper(w);
        Assert.Equal(0L, *(long*)w);
    }

    [Fact]
    public void StringSlotHoldsItsText()
    {
        var slot = Native.Alloc<StringHandle>(8);
        Module1.AllocStringHandle(slot, "Brick 240");
        // The managed string held by the slot reads back unchanged.
        Assert.Equal("Brick 240", Module1.GetStringFromHandle(slot));
        Module1.FreeStringHandle(slot);
        Assert.Equal(0L, *(long*)slot);
    }

    [Fact]
    public void DrawingRequestsReachTheHostDocument()
    {
        // Created is static and shared, so it is cleared before and after the test and the indices
        // below start at 0.
        DocumentCreator.Created.Clear();
        var creator = Native.Alloc<CAllplanDocumentCreator>(64);
        var path = Native.Alloc<CACPath>(64);
        var spline = Native.Alloc<CACSpline>(64);
        var doc = Native.Alloc<CACDocument>(112);
        var group = (void*)0x1234;
        // The three creates return 1, 2 and 3 in turn, matching the log's length after each call.
        Assert.Equal(1, Module1.CreatePath(creator, null, path, 7, 2, null, group));
        Assert.Equal(2, Module1.CreateSpline(creator, null, spline, 8, 3, null, null));
        // The 99.0 is overwritten with 0.0 through the pointer argument.
        var height = 99.0;
        Assert.Equal(3, Module1.CreateDocument(creator, doc, null, 0.5, null, false, true, &height, null, null, 0, default));
        Assert.Equal(0.0, height);
        var c = DocumentCreator.Created;
        Assert.Equal(("path", (nint)creator, (nint)path, 7, (short)2, (nint)group), (c[0].Kind, c[0].Creator, c[0].Geometry, c[0].Layer, c[0].FloorIndex, c[0].Group));
        // The spline passed a null group, which is recorded as 0.
        Assert.Equal(("spline", (nint)spline, 8, (short)3, (nint)0), (c[1].Kind, c[1].Geometry, c[1].Layer, c[1].FloorIndex, c[1].Group));
        Assert.Equal(("document", (nint)doc, 0.5), (c[2].Kind, c[2].Geometry, c[2].X));
        Assert.Equal((short)0, Module1.GetDefaultIndex(creator));
        Assert.Equal(1.0, Module1.GetDefaultFactor(creator));
        DocumentCreator.Created.Clear();
    }

    [Fact]
    public void HatchTablesAreStacked50000Apart()
    {
        DocumentCreator.Created.Clear();
        var y = 20.0;
        // Each table is recorded at the current y, which then rises by 50000: 20, then 50020,
        // ending at 100020.
        Module1.CNOI_BasisHatch_WithAllHatchIdsOfTable(10, &y);
        Module1.CNOI_BasisHatch_WithAllHatchIdsOfTable(10, &y);
        Assert.Equal(100020.0, y);
        var c = DocumentCreator.Created;
        Assert.Equal(("hatch table", 10.0, 20.0), (c[0].Kind, c[0].X, c[0].Y));
        Assert.Equal(("hatch table", 10.0, 50020.0), (c[1].Kind, c[1].X, c[1].Y));
        DocumentCreator.Created.Clear();
    }

    [Fact]
    public void DeletingAGroupReleasesItsHandles()
    {
        long* p = HostObject(2), q = HostObject(2);
        // A vector record over four 8-byte slots, with last after the third slot and end after the
        // fourth, so its elements are p, null and q.
        var group = (long*)NativeMemory.AllocZeroed(24);
        var items = (long*)NativeMemory.AllocZeroed(32);
        items[0] = (long)p;
        items[2] = (long)q;
        group[0] = (long)items;
        group[1] = (long)(items + 3);
        group[2] = (long)(items + 4);
        // Each held object drops from 2 to 1.
        Module1.DeleteGroup(null, group);
        Assert.Equal((1L, 1L), (p[1], q[1]));
        // A null group returns without error.
        Module1.DeleteGroup(null, null);
    }

    [Fact]
    public void ColourComponentsConvertToAndFromUnitFractions()
    {
        var c = Native.Alloc<ColorStruct>(8);
        // 51 is stored as the fraction 51 / 255 = 0.2.
        Module1.SetColorComponent(c, 51);
        Assert.Equal(0.2, *(double*)c);
        // All 256 values convert back to the same integer, so no unit is lost to rounding.
        for (var v = 0; v <= 255; v++)
        {
            Module1.SetColorComponent(c, v);
            Assert.Equal(v, Module1.GetColorComponent(c));
        }
    }

    [Fact]
    public void RecordInequality()
    {
        var a = Native.Alloc<byte>(40);
        var b = Native.Alloc<byte>(40);
        // A difference in byte 39 alone leaves the skins equal, while one in byte 31 makes them
        // unequal.
        a[39] = 1;
        Assert.False(Module1.IsSkinNotEqual((SkinStruct*)a, (SkinStruct*)b));
        a[31] = 1;
        Assert.True(Module1.IsSkinNotEqual((SkinStruct*)a, (SkinStruct*)b));
        *(double*)b = 0.5;
        Assert.True(Module1.ColorsNotEqual((ColorStruct*)a, (ColorStruct*)b));
        Assert.True(Module1.ImageAttributesNotEqual((ImageAttributesStruct*)a, (ImageAttributesStruct*)b));
        *(double*)a = 0.5;
        Assert.False(Module1.ColorsNotEqual((ColorStruct*)a, (ColorStruct*)b));
        Assert.False(Module1.ImageAttributesNotEqual((ImageAttributesStruct*)a, (ImageAttributesStruct*)b));
    }

    [Fact]
    public void BoundaryConditionInitAndDestroy()
    {
        var bc = Native.Alloc<long>(32);
        new Span<long>(bc, 4).Fill(-1);
        // Init returns its argument and zeroes the first three fields, leaving the fourth at -1.
        Assert.Equal((nint)bc, (nint)Module1.InitBoundaryCondition((BoundaryCondition*)bc));
        Assert.Equal((0L, 0L, 0L, -1L), (bc[0], bc[1], bc[2], bc[3]));
        var block = (byte*)NativeMemory.Alloc(16);
        // Three pointers into one 16-byte block serve as first, last and end.
        bc[0] = (long)block;
        bc[1] = (long)(block + 8);
        bc[2] = (long)(block + 16);
        // Destroy empties all three pointers, and a second destroy on the empty record keeps them
        // at 0.
        Module1.DestroyBoundaryCondition((BoundaryCondition*)bc);
        Assert.Equal((0L, 0L, 0L), (bc[0], bc[1], bc[2]));
        Module1.DestroyBoundaryCondition((BoundaryCondition*)bc);
        Assert.Equal(0L, bc[0]);
    }

    [Fact]
    public void SelectionCommandsApplyAndRevert()
    {
        // A shared singleton; the finally block puts Key back to 1 and clears both lists for later
        // tests.
        var manager = SelectionManager.Instance;
        try
        {
            manager.Current.AddRange(new[] { 4, 9 });
            // Apply stores [4, 9] under key 1, and Revert brings them back after the list has
            // changed to [7].
            Module1.ApplyCurrentSelection();
            manager.Current.Clear();
            manager.Current.Add(7);
            Module1.RevertCurrentSelection();
            Assert.Equal(new[] { 4, 9 }, manager.Current);
            // A key under which nothing was applied reverts to an empty selection.
            SelectionManager.Key = 2;
            Module1.RevertCurrentSelection();
            Assert.Empty(manager.Current);
        }
        finally
        {
            SelectionManager.Key = 1;
            manager.Current.Clear();
            manager.Applied.Clear();
        }
    }
}
