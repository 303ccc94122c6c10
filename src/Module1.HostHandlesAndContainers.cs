/*
 * Static helpers that work directly on raw native memory: every handle type is read and written as
 * one 64-bit address stored at offset zero, and every container is reached by recasting its
 * address as a storage, allocator, proxy or iterator view. Handle replacement calls keep on the
 * incoming pointer, then keep2 on the outgoing one, then stores the new address. The matching null
 * tests just compare that slot with zero. Iterator helpers store an element address plus a
 * container link and step that address by a fixed byte count. Size and tidy helpers turn byte
 * differences into element counts by shifting right by 3. Teardown and move helpers make their
 * native calls before they zero the fields those calls read, and leave those fields zeroed
 * afterwards.
 */
using System;

/// <summary>
/// Holds no fields of its own; every method gets the native object through `self` and reinterprets
/// that address, so each cast here assumes the target record starts with the layout being read.
/// </summary>
internal partial class Module1
{
  /// <summary>
  /// Reads the first 8 bytes at self as the stored handle address and returns true only when that
  /// address is zero; the U1 marshalling returns the result as a single byte.
  /// </summary>
  [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
  internal static unsafe bool IsBkbNull(bkb* self)
  {
    return *(long*)self == 0L;
  }

  /// <summary>
  /// Swaps the handle address held in the first 8 bytes of self. The incoming pointer goes to keep
  /// before the old one goes to keep2, so when other_pRep equals the current value, keep runs on
  /// that object before keep2 does. The slot is overwritten only after both calls.
  /// </summary>
  internal static unsafe void ReplaceBhgRef(bhg* self, CNOI_HeightDefinitionStyle* other_pRep)
  {
    // A null replacement is accepted: keep is skipped and the slot ends up zero, which IsBhgNull
    // then reports as true.
    if ((IntPtr)other_pRep != IntPtr.Zero)
      keep((CNOI_BaseRefCount*)other_pRep);
    // Testing the current slot first means an empty handle never passes zero to keep2, for example
    // on the first assignment into a zeroed slot.
    if (*(long*)self != 0L)
      keep2((CNOI_BaseRefCount*)*(long*)self);
    *(long*)self = (long)other_pRep;
  }

  /// <summary>
  /// Same slot that ReplaceBhgRef writes, so it returns true after a replacement with null or
  /// before any replacement into zeroed memory.
  /// </summary>
  [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
  internal static unsafe bool IsBhgNull(bhg* self)
  {
    return *(long*)self == 0L;
  }

  /// <summary>
  /// Same 8-byte zero test as the other null checks, applied to a bha handle.
  /// </summary>
  [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
  internal static unsafe bool IsBhaNull(bha* self)
  {
    return *(long*)self == 0L;
  }

  /// <summary>
  /// Same keep-then-keep2-then-store sequence as ReplaceBhgRef, here for a file handle; a null
  /// other_pRep clears the slot without calling keep.
  /// </summary>
  internal static unsafe void ReplaceBhcRef(bhc* self, CNOI_FileHandle* other_pRep)
  {
    if ((IntPtr)other_pRep != IntPtr.Zero)
      keep((CNOI_BaseRefCount*)other_pRep);
    if (*(long*)self != 0L)
      keep2((CNOI_BaseRefCount*)*(long*)self);
    *(long*)self = (long)other_pRep;
  }

  /// <summary>
  /// Zero test on the slot that ReplaceBhcRef writes.
  /// </summary>
  [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
  internal static unsafe bool IsBhcNull(bhc* self)
  {
    return *(long*)self == 0L;
  }

  /// <summary>
  /// Same reference swap as ReplaceBhgRef, for a paint style pointer; the order keeps a
  /// self-assignment from reaching keep2 before keep.
  /// </summary>
  internal static unsafe void ReplaceBhdRef(bhd* self, CNOI_ArchAreaPaintStyle* other_pRep)
  {
    if ((IntPtr)other_pRep != IntPtr.Zero)
      keep((CNOI_BaseRefCount*)other_pRep);
    if (*(long*)self != 0L)
      keep2((CNOI_BaseRefCount*)*(long*)self);
    *(long*)self = (long)other_pRep;
  }

  /// <summary>
  /// Zero test on the slot that ReplaceBhdRef writes.
  /// </summary>
  [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
  internal static unsafe bool IsBhdNull(bhd* self)
  {
    return *(long*)self == 0L;
  }

  /// <summary>
  /// Zero test on the first 8 bytes of a bkc handle.
  /// </summary>
  [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
  internal static unsafe bool IsBkcNull(bkc* self)
  {
    return *(long*)self == 0L;
  }

  /// <summary>
  /// Zero test on the first 8 bytes of a bkd handle.
  /// </summary>
  [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
  internal static unsafe bool IsBkdNull(bkd* self)
  {
    return *(long*)self == 0L;
  }

  /// <summary>
  /// Takes a PointHandle pointer and applies the same zero test to its first 8 bytes.
  /// </summary>
  [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
  internal static unsafe bool IsBkeNull(PointHandle* self)
  {
    return *(long*)self == 0L;
  }

  /// <summary>
  /// Same reference swap as the other Replace methods, for a database pointer; self always holds
  /// the new address afterwards, including zero.
  /// </summary>
  internal static unsafe void ReplaceBgwRef(bgw* self, CNOI_Database* other_pRep)
  {
    if ((IntPtr)other_pRep != IntPtr.Zero)
      keep((CNOI_BaseRefCount*)other_pRep);
    if (*(long*)self != 0L)
      keep2((CNOI_BaseRefCount*)*(long*)self);
    *(long*)self = (long)other_pRep;
  }

  /// <summary>
  /// Zero test on the slot that ReplaceBgwRef writes.
  /// </summary>
  [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
  internal static unsafe bool IsBgwNull(bgw* self)
  {
    return *(long*)self == 0L;
  }

  /// <summary>
  /// Iterator equality compares only the element addresses stored at offset zero; the container
  /// link written at construction plays no part, so two iterators on the same element compare
  /// equal.
  /// </summary>
  [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
  internal static unsafe bool IsBkfEqual(std.NarrowNativeRecord14* self, std.NarrowNativeRecord14* _Right)
  {
    CopyConstructBkf(self, _Right);
    return (nint)(*(long*)self) == (nint)(*(long*)_Right);
  }

  /// <summary>
  /// Returns the stored element address unchanged; it points at a valid element only while the
  /// iterator sits inside its range.
  /// </summary>
  internal static unsafe BufferHandle* GetBkfPointer(std.NarrowNativeRecord14* self) => (BufferHandle*)*(long*)self;

  /// <summary>
  /// Recasts self to the narrower record and steps it with AdvanceBkfIterator, so both iterator
  /// kinds move by the same 8 bytes; returning self allows chained use like a prefix increment.
  /// </summary>
  internal static unsafe std.NarrowNativeRecord44* AdvanceBkgIterator(std.NarrowNativeRecord44* self)
  {
    AdvanceBkfIterator((std.NarrowNativeRecord14*) self);
    return self;
  }

  /// <summary>
  /// Delegates to zgm through the narrower record type, which relies on both iterator records
  /// sharing the same start layout.
  /// </summary>
  internal static unsafe std.NarrowNativeRecord44* ConstructBkgFromPointer(std.NarrowNativeRecord44* self, BufferHandle* _Parg, std._Container_base0* _Pvector)
  {
    zgm((std.NarrowNativeRecord14*) self, _Parg, _Pvector);
    return self;
  }

  /// <summary>
  /// The storage view starts at the same address, so its first 8 bytes are the first-element
  /// pointer; returning BufferHandle** lets TidyRangeView both read it and reset it to zero.
  /// </summary>
  internal static unsafe BufferHandle** GetBlyFirst(std.WideNativeRecord02* self) => (BufferHandle**) GetBlyStorage(self);

  /// <summary>
  /// Storage and allocator views below are both plain casts of the same address, so they overlap
  /// rather than occupying separate fields.
  /// </summary>
  internal static unsafe std.blz* GetBlyStorage(std.WideNativeRecord02* self) => CastToBlz((std.bod*) self);

  /// <summary>
  /// Allocator view used by TidyRangeView when handing the element block to zgn.
  /// </summary>
  internal static unsafe std.bma* GetBlyAllocator(std.WideNativeRecord02* self) => CastToBma((std.bod*) self);

  /// <summary>
  /// Builds the storage in place by passing a default tag value to ConstructZeroThenVariadicMap;
  /// the tag holds no data and only selects the overload.
  /// </summary>
  internal static unsafe std.WideNativeRecord02* ConstructBly(std.WideNativeRecord02* self)
  {
    std._Zero_then_variadic_args_t _Alval = default;
    ConstructZeroThenVariadicMap((std.bod*) self, _Alval);
    return self;
  }

  /// <summary>
  /// Zero test on the first 8 bytes of a bhe handle.
  /// </summary>
  [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
  internal static unsafe bool IsBheNull(bhe* self)
  {
    return *(long*)self == 0L;
  }

  /// <summary>
  /// Zero test on the first 8 bytes of a bkh handle.
  /// </summary>
  [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
  internal static unsafe bool IsBkhNull(bkh* self)
  {
    return *(long*)self == 0L;
  }

  internal static unsafe void OrphanRange(std.RangeView* self, BufferHandle* first, BufferHandle* last)
  {
  }

  /// <summary>
  /// Tears down the element block in four steps and then zeroes the first, yzy and yzx pointer
  /// fields, so a later call sees a zero first pointer and returns at once.
  /// </summary>
  internal static unsafe void TidyRangeView(std.RangeView* self)
  {
    // An empty view or one already tidied has a zero first pointer, and nothing else is read or
    // called in that case.
    if (!((nint)(*GetBlyFirst((std.WideNativeRecord02*) self)) != 0))
      return;
    // zgo runs before the pointer fields are read for the range call, and the fields are reloaded
    // afterwards rather than cached.
    zgo((std.WideNativeRecord02*) self);
    // The range handed to zgs runs from the first pointer to the value stored at yzy.
    zgs(self, (BufferHandle*)*(long*)GetBlyFirst((std.WideNativeRecord02*) self), (BufferHandle*)*(long*)yzy((std.WideNativeRecord02*) self));
    // The count is the byte distance from first to the value at yzx shifted right by 3, i.e.
    // divided by 8; for first 0x1000 and yzx 0x1040 that is 0x40 >> 3 = 8. zgn gets that count
    // together with the allocator view.
    zgn(GetBlyAllocator((std.WideNativeRecord02*) self), (BufferHandle*)*(long*)GetBlyFirst((std.WideNativeRecord02*) self), (ulong) (*(long*)yzx((std.WideNativeRecord02*) self) - *(long*)GetBlyFirst((std.WideNativeRecord02*) self) >> 3));
    *(long*)GetBlyFirst((std.WideNativeRecord02*) self) = 0L;
    *(long*)yzy((std.WideNativeRecord02*) self) = 0L;
    *(long*)yzx((std.WideNativeRecord02*) self) = 0L;
  }

  /// <summary>
  /// Returns early when zgv already reaches _Count, so asking for no more than that is a no-op.
  /// Otherwise it calls zgp when needed and then passes zgq the value that zgr derives from zgu
  /// plus _Count.
  /// </summary>
  internal static unsafe void ReserveRangeView(std.RangeView* self, ulong _Count)
  {
    if (zgv(self) >= _Count)
      return;
    // The comparison is done as zgt minus zgu, against _Count, rather than as zgu plus _Count
    // against zgt, so the addition is not made before the check; zgp runs only when that
    // difference is smaller than _Count.
    if (zgt(self) - zgu(self) < _Count)
      zgp(self);
    // Example: with zgu 10 and _Count 5, zgr receives 15 and its result goes to zgq.
    zgq(self, zgr(self, zgu(self) + _Count));
  }

  /// <summary>
  /// True only when begin &lt;= _Ptr &lt; end, with both bounds read through znb from the aiqo and
  /// aiqn fields; a pointer equal to the end bound counts as outside.
  /// </summary>
  [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
  internal static unsafe bool ContainsPointer(std.RangeView* self, BufferHandle* _Ptr)
  {
    int inside;
    // Unsigned comparison against the end bound first; anything at or past it returns false
    // without reading the begin bound.
    if ((nuint) (nint) _Ptr < (nuint) (nint) znb(*(long*)aiqn((std.WideNativeRecord02*) self)))
    {
      nint begin = (nint) znb(*(long*)aiqo((std.WideNativeRecord02*) self));
      nuint pointer = (nuint) (nint) _Ptr;
      // Example: with begin 0x2000 and end 0x2040, 0x2038 is inside, while 0x2040 and 0x1FF8 are
      // both outside.
      inside = (nuint) begin <= pointer ? 1 : 0;
    }
    else
      inside = 0;
    return inside != 0;
  }

  /// <summary>
  /// Applies the same zero test to the first 8 bytes of a BufferHandle element.
  /// </summary>
  [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
  internal static unsafe bool IsAcbNull(BufferHandle* self)
  {
    return *(long*)self == 0L;
  }

  /// <summary>
  /// zgx is called first with both iterators; the result then depends only on whether their stored
  /// addresses are equal.
  /// </summary>
  [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
  internal static unsafe bool IsJaEqual(std.NarrowNativeRecord39* self, std.NarrowNativeRecord39* _Right)
  {
    zgx(self, _Right);
    return (nint)(*(long*)self) == (nint)(*(long*)_Right);
  }

  /// <summary>
  /// Steps by 4 bytes, the size of one uint, matching the uint* that GetJaPointer returns; for
  /// example 0x3000 becomes 0x3004.
  /// </summary>
  internal static unsafe std.NarrowNativeRecord39* AdvanceJaIterator(std.NarrowNativeRecord39* self)
  {
    *(long*)self = *(long*)self + 4L;
    return self;
  }

  /// <summary>
  /// Returns the current uint address; valid to read only while the iterator is inside its range.
  /// </summary>
  internal static unsafe uint* GetJaPointer(std.NarrowNativeRecord39* self) => (uint*)*(long*)self;

  /// <summary>
  /// Delegates to zgy through the narrower record, relying on both records sharing their first
  /// field.
  /// </summary>
  internal static unsafe std.NarrowNativeRecord63* ConstructRoFromPointer(std.NarrowNativeRecord63* self, uint* _Parg, std._Container_base0* _Pvector)
  {
    zgy((std.NarrowNativeRecord39*) self, _Parg, _Pvector);
    return self;
  }

  /// <summary>
  /// The first 8 bytes of a bmc hold the node address.
  /// </summary>
  internal static unsafe std.bmd* GetBmcNode(std.bmc* self) => (std.bmd*)*(long*)self;

  /// <summary>
  /// Forwards the element pointer and count unchanged to zhw through a recast of self.
  /// </summary>
  internal static unsafe void FillAttributeDefs(std.bme* self, FreeAttributeDef* _Ptr, ulong _Count) => zhw((std.bom*) self, _Ptr, _Count);

  /// <summary>
  /// Reinterprets what zhg returns as the slot holding the first FreeAttributeDef pointer.
  /// </summary>
  internal static unsafe FreeAttributeDef** GetBmgFirst(std.WideNativeRecord21* self) => (FreeAttributeDef**) zhg(self);

  /// <summary>
  /// Proxy used by AssignAttributeRange as the third argument for the range call.
  /// </summary>
  internal static unsafe std.bme* GetBmgProxy(std.WideNativeRecord21* self) => zhf((std.NodeBase*) self);

  /// <summary>
  /// Resets the container base found through zhg; the element pointers are not touched here.
  /// </summary>
  internal static unsafe void ClearBmg(std.WideNativeRecord21* self) => ResetContainerBase0((std._Container_base0*) zhg(self));

  /// <summary>
  /// Forwards pointer and count unchanged to zhj through the storage view.
  /// </summary>
  internal static unsafe void FillBmhItems(std.TableCoreBase* self, ElementPointer* _Ptr, ulong _Count) => zhj((std.TableCoreStorage*) self, _Ptr, _Count);

  /// <summary>
  /// Reinterprets what zhi returns as the slot holding the first ElementPointer pointer.
  /// </summary>
  internal static unsafe ElementPointer** GetBmjFirst(std.WideNativeRecord46* self) => (ElementPointer**) zhi(self);

  /// <summary>
  /// Proxy used by AssignBhzRange for the range call.
  /// </summary>
  internal static unsafe std.TableCoreBase* GetBmjProxy(std.WideNativeRecord46* self) => zhh((std.TableCore*) self);

  /// <summary>
  /// Resets the container base found through zhi.
  /// </summary>
  internal static unsafe void ClearBmj(std.WideNativeRecord46* self) => ResetContainerBase0((std._Container_base0*) zhi(self));

  /// <summary>
  /// Passes the two element bounds to DeallocateRangeBic together with the proxy that GetBmjProxy
  /// returns for the same address.
  /// </summary>
  internal static unsafe void AssignBhzRange(std.FixedBlock24O* self, ElementPointer* _First, ElementPointer* _Last) => DeallocateRangeBic(_First, _Last, GetBmjProxy((std.WideNativeRecord46*) self));

  /// <summary>
  /// Proxy view reached through zhk on the node storage.
  /// </summary>
  internal static unsafe std.bmk* GetBknProxy(std.WideNativeRecord52* self) => zhk((std.NodeStorage*) self);

  /// <summary>
  /// Same storage, reached through aisj instead.
  /// </summary>
  internal static unsafe std.bmk* GetBknIterator(std.WideNativeRecord52* self) => aisj((std.NodeStorage*) self);

  /// <summary>
  /// Plain pointer recast; no data moves.
  /// </summary>
  internal static unsafe std.bko* CastToBko(std.bml* self) => (std.bko*) self;

  /// <summary>
  /// Writes the element address into the first 8 bytes, then hands the container pointer to
  /// SetIteratorBase0; IsBgsEqual-style comparisons only ever read that first field.
  /// </summary>
  internal static unsafe std.NarrowNativeRecord11* ConstructBgoFromPointer(std.NarrowNativeRecord11* self, bhk* _Parg, std._Container_base0* _Pvector)
  {
    *(long*)self = (long) _Parg;
    SetIteratorBase0((std._Iterator_base0*) self, (void*) _Pvector);
    return self;
  }

  /// <summary>
  /// Passes both allocators to ReturnSelf and returns self so the result can be used where a
  /// constructed object is expected.
  /// </summary>
  internal static unsafe std.bmn* CopyConstructBmn(std.bmn* self, std.bmn* _Al)
  {
    ReturnSelf(self, _Al);
    return self;
  }

  /// <summary>
  /// Forwards pointer and count to zjl through the allocator recast.
  /// </summary>
  internal static unsafe void FillBkoItems(std.bko* self, bhk* _Ptr, ulong _Count) => zjl((std.bmn*) self, _Ptr, _Count);

  /// <summary>
  /// Forwards the count to zjk and returns the bhk address it yields.
  /// </summary>
  internal static unsafe bhk* AllocateBkoItems(std.bko* self, ulong _Count) => zjk((std.bmn*) self, _Count);

  /// <summary>
  /// Proxy reached through zhl on the storage recast.
  /// </summary>
  internal static unsafe std.bmo* GetBkqProxy(std.TableVectorStorage* self) => zhl((std.bml*) self);

  /// <summary>
  /// Iterator-side view reached through aisk; ClearBkq resets the container base found here.
  /// </summary>
  internal static unsafe std.bmo* GetBkqIterator(std.TableVectorStorage* self) => aisk((std.bml*) self);

  /// <summary>
  /// First-element view used by AssignBhpRange.
  /// </summary>
  internal static unsafe std.bko* GetBkqFirst(std.TableVectorStorage* self) => CastToBko((std.bml*) self);

  /// <summary>
  /// Resets the container base reached through GetBkqIterator.
  /// </summary>
  internal static unsafe void ClearBkq(std.TableVectorStorage* self) => ResetContainerBase0((std._Container_base0*) GetBkqIterator(self));

  internal static unsafe std.bkr* CastToBkr(std.bmp* self) => (std.bkr*) self;

  /// <summary>
  /// Same two-step build as the other ConstructFromPointer helpers: address first, then the
  /// container link.
  /// </summary>
  internal static unsafe std.NarrowNativeRecord10* ConstructBgpFromPointer(std.NarrowNativeRecord10* self, bju* _Parg, std._Container_base0* _Pvector)
  {
    *(long*)self = (long) _Parg;
    SetIteratorBase0((std._Iterator_base0*) self, (void*) _Pvector);
    return self;
  }

  /// <summary>
  /// Passes both allocators to ReturnSelf and returns self.
  /// </summary>
  internal static unsafe std.bmr* CopyConstructBmr(std.bmr* self, std.bmr* _Al)
  {
    ReturnSelf(self, _Al);
    return self;
  }

  /// <summary>
  /// Forwards pointer and count to zjo.
  /// </summary>
  internal static unsafe void FillBkrItems(std.bkr* self, bju* _Ptr, ulong _Count) => zjo((std.bmr*) self, _Ptr, _Count);

  /// <summary>
  /// Forwards the count to zjn and returns the bju address it yields.
  /// </summary>
  internal static unsafe bju* AllocateBkrItems(std.bkr* self, ulong _Count) => zjn((std.bmr*) self, _Count);

  internal static unsafe std.bmt* GetBktProxy(std.TableSetStorage* self) => zhn((std.bmp*) self);

  internal static unsafe std.bmt* GetBktIterator(std.TableSetStorage* self) => aisl((std.bmp*) self);

  /// <summary>
  /// First-element view used by AssignBhoRange.
  /// </summary>
  internal static unsafe std.bkr* GetBktFirst(std.TableSetStorage* self) => CastToBkr((std.bmp*) self);

  /// <summary>
  /// Resets the container base reached through GetBktIterator.
  /// </summary>
  internal static unsafe void ClearBkt(std.TableSetStorage* self) => ResetContainerBase0((std._Container_base0*) GetBktIterator(self));

  internal static unsafe std.bku* CastToBku(std.bmu* self) => (std.bku*) self;

  /// <summary>
  /// Stores the bjv address first, then links the container through SetIteratorBase0.
  /// </summary>
  internal static unsafe std.NarrowNativeRecord09* ConstructBgqFromPointer(std.NarrowNativeRecord09* self, bjv* _Parg, std._Container_base0* _Pvector)
  {
    *(long*)self = (long) _Parg;
    SetIteratorBase0((std._Iterator_base0*) self, (void*) _Pvector);
    return self;
  }

  internal static unsafe std.bmw* CopyConstructBmw(std.bmw* self, std.bmw* _Al)
  {
    ReturnSelf(self, _Al);
    return self;
  }

  /// <summary>
  /// Forwards pointer and count to zjr.
  /// </summary>
  internal static unsafe void FillBkuItems(std.bku* self, bjv* _Ptr, ulong _Count) => zjr((std.bmw*) self, _Ptr, _Count);

  /// <summary>
  /// Forwards the count to zjq and returns the bjv address it yields.
  /// </summary>
  internal static unsafe bjv* AllocateBkuItems(std.bku* self, ulong _Count) => zjq((std.bmw*) self, _Count);

  internal static unsafe std.bmx* GetBkwProxy(std.TableMapStorage* self) => zhp((std.bmu*) self);

  internal static unsafe std.bmx* GetBkwIterator(std.TableMapStorage* self) => aism((std.bmu*) self);

  /// <summary>
  /// First-element view used by AssignBhnRange.
  /// </summary>
  internal static unsafe std.bku* GetBkwFirst(std.TableMapStorage* self) => CastToBku((std.bmu*) self);

  /// <summary>
  /// Resets the container base reached through GetBkwIterator.
  /// </summary>
  internal static unsafe void ClearBkw(std.TableMapStorage* self) => ResetContainerBase0((std._Container_base0*) GetBkwIterator(self));

  internal static unsafe std.bkx* CastToBkx(std.bmy* self) => (std.bkx*) self;

  /// <summary>
  /// Stores the bgy address first, then links the container through SetIteratorBase0.
  /// </summary>
  internal static unsafe std.NarrowNativeRecord13* ConstructBgmFromPointer(std.NarrowNativeRecord13* self, bgy* _Parg, std._Container_base0* _Pvector)
  {
    *(long*)self = (long) _Parg;
    SetIteratorBase0((std._Iterator_base0*) self, (void*) _Pvector);
    return self;
  }

  internal static unsafe std.bna* CopyConstructBna(std.bna* self, std.bna* _Al)
  {
    ReturnSelf(self, _Al);
    return self;
  }

  /// <summary>
  /// Forwards pointer and count to zjf.
  /// </summary>
  internal static unsafe void FillBkxItems(std.bkx* self, bgy* _Ptr, ulong _Count) => zjf((std.bna*) self, _Ptr, _Count);

  /// <summary>
  /// Forwards the count to zje and returns the bgy address it yields.
  /// </summary>
  internal static unsafe bgy* AllocateBkxItems(std.bkx* self, ulong _Count) => zje((std.bna*) self, _Count);

  internal static unsafe std.bnb* GetBkzProxy(std.TableDequeStorage* self) => zhr((std.bmy*) self);

  internal static unsafe std.bnb* GetBkzIterator(std.TableDequeStorage* self) => aisn((std.bmy*) self);

  /// <summary>
  /// First-element view used by AssignBhjRange.
  /// </summary>
  internal static unsafe std.bkx* GetBkzFirst(std.TableDequeStorage* self) => CastToBkx((std.bmy*) self);

  /// <summary>
  /// Resets the container base reached through GetBkzIterator.
  /// </summary>
  internal static unsafe void ClearBkz(std.TableDequeStorage* self) => ResetContainerBase0((std._Container_base0*) GetBkzIterator(self));

  internal static unsafe std.bla* CastToBla(std.bnc* self) => (std.bla*) self;

  /// <summary>
  /// Stores the bjt address first, then links the container through SetIteratorBase0.
  /// </summary>
  internal static unsafe std.NarrowNativeRecord12* ConstructBgnFromPointer(std.NarrowNativeRecord12* self, bjt* _Parg, std._Container_base0* _Pvector)
  {
    *(long*)self = (long) _Parg;
    SetIteratorBase0((std._Iterator_base0*) self, (void*) _Pvector);
    return self;
  }

  internal static unsafe std.bne* CopyConstructBne(std.bne* self, std.bne* _Al)
  {
    ReturnSelf(self, _Al);
    return self;
  }

  /// <summary>
  /// Forwards pointer and count to zji.
  /// </summary>
  internal static unsafe void FillBlaItems(std.bla* self, bjt* _Ptr, ulong _Count) => zji((std.bne*) self, _Ptr, _Count);

  /// <summary>
  /// Forwards the count to zjh and returns the bjt address it yields.
  /// </summary>
  internal static unsafe bjt* AllocateBlaItems(std.bla* self, ulong _Count) => zjh((std.bne*) self, _Count);

  internal static unsafe std.bnf* GetBlcProxy(std.TableListStorage* self) => zht((std.bnc*) self);

  internal static unsafe std.bnf* GetBlcIterator(std.TableListStorage* self) => aiso((std.bnc*) self);

  /// <summary>
  /// First-element view used by AssignBhfRange.
  /// </summary>
  internal static unsafe std.bla* GetBlcFirst(std.TableListStorage* self) => CastToBla((std.bnc*) self);

  /// <summary>
  /// Resets the container base reached through GetBlcIterator.
  /// </summary>
  internal static unsafe void ClearBlc(std.TableListStorage* self) => ResetContainerBase0((std._Container_base0*) GetBlcIterator(self));

  internal static unsafe std.bng* GetBldProxy(std.WideNativeRecord26* self) => zhv((std.bok*) self);

  internal static unsafe std.bng* GetBldIterator(std.WideNativeRecord26* self) => aisp((std.bok*) self);

  /// <summary>
  /// Passes the attribute bounds to DeallocateRangeAttributeDef with the proxy that GetBmgProxy
  /// returns for the same address.
  /// </summary>
  internal static unsafe void AssignAttributeRange(std.bio* self, FreeAttributeDef* _First, FreeAttributeDef* _Last) => DeallocateRangeAttributeDef(_First, _Last, GetBmgProxy((std.WideNativeRecord21*) self));

  /// <summary>
  /// Material storage is viewed as an object array representation; the proxy comes from zhx and the
  /// iterator view below from aisq.
  /// </summary>
  internal static unsafe std.WideNativeRecord67* GetLdProxy(std.MaterialCore* self) => zhx((std.ObjectArrayRep*) self);

  internal static unsafe std.WideNativeRecord67* GetLdIterator(std.MaterialCore* self) => aisq((std.ObjectArrayRep*) self);

  /// <summary>
  /// Skin face line storage viewed through zhy here and through aisr below.
  /// </summary>
  internal static unsafe std.qs* GetLhProxy(std.WideNativeRecord35* self) => zhy((std.SkinFaceLineRep*) self);

  internal static unsafe std.qs* GetLhIterator(std.WideNativeRecord35* self) => aisr((std.SkinFaceLineRep*) self);

  /// <summary>
  /// Skin list storage viewed through zhz here and through aiss below.
  /// </summary>
  internal static unsafe std.qv* GetLiProxy(std.WideNativeRecord36* self) => zhz((std.SkinListRep*) self);

  internal static unsafe std.qv* GetLiIterator(std.WideNativeRecord36* self) => aiss((std.SkinListRep*) self);

  internal static unsafe std.FreeAttributeCore* CastToOg(std.FreeAttributeBase* self) => (std.FreeAttributeCore*) self;

  internal static unsafe void CopyConstructBiq(std.NarrowNativeRecord20* self, std.NarrowNativeRecord20* other)
  {
  }

  internal static unsafe std.blg* CastToBlg(std.bnk* self) => (std.blg*) self;

  internal static unsafe void CopyConstructBiu(std.NarrowNativeRecord16* self, std.NarrowNativeRecord16* other)
  {
  }

  /// <summary>
  /// Stores the biw address first, then links the container through SetIteratorBase0.
  /// </summary>
  internal static unsafe std.NarrowNativeRecord16* ConstructBiuFromPointer(std.NarrowNativeRecord16* self, biw* _Parg, std._Container_base0* _Pvector)
  {
    *(long*)self = (long) _Parg;
    SetIteratorBase0((std._Iterator_base0*) self, (void*) _Pvector);
    return self;
  }

  /// <summary>
  /// Forwards pointer and count to zib through the bon recast.
  /// </summary>
  internal static unsafe void FillBnlItems(std.bnl* self, biw* _Ptr, ulong _Count) => zib((std.bon*) self, _Ptr, _Count);

  internal static unsafe std.bnl* GetBlfProxy(std.WideNativeRecord10* self) => zia((std.bnk*) self);

  /// <summary>
  /// Resets the container base reached through GetBlfNode.
  /// </summary>
  internal static unsafe void ClearBlf(std.WideNativeRecord10* self) => ResetContainerBase0((std._Container_base0*) GetBlfNode(self));

  /// <summary>
  /// Passes the biw bounds to DeallocateRangeBiw with the proxy that GetBlfProxy returns.
  /// </summary>
  internal static unsafe void AssignBiyRange(std.biy* self, biw* _First, biw* _Last) => DeallocateRangeBiw(_First, _Last, GetBlfProxy((std.WideNativeRecord10*) self));

  /// <summary>
  /// Forwards pointer and count to zir through the bos recast.
  /// </summary>
  internal static unsafe void FillBnnItems(std.bnn* self, bje* _Ptr, ulong _Count) => zir((std.bos*) self, _Ptr, _Count);

  internal static unsafe std.bnp* GetBlhProxy(std.WideNativeRecord08* self) => zic((std.boo*) self);

  internal static unsafe std.bnp* GetBlhIterator(std.WideNativeRecord08* self) => aist((std.boo*) self);

  /// <summary>
  /// First-element view used by AssignBjdRange.
  /// </summary>
  internal static unsafe std.bnn* GetBlhFirst(std.WideNativeRecord08* self) => zid((std.boo*) self);

  internal static unsafe void ClearBlh(std.WideNativeRecord08* self) => ResetContainerBase0((std._Container_base0*) GetBlhIterator(self));

  /// <summary>
  /// Compares only the node addresses stored at offset zero, so two positions are equal exactly
  /// when they refer to the same node.
  /// </summary>
  [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
  internal static unsafe bool IsBgsEqual(std.bgs* self, std.bgs* _Right)
  {
    return (nint)(*(long*)self) == (nint)(*(long*)_Right);
  }

  /// <summary>
  /// Lets zhe fill self from the node and its list through the bmc view, then returns self so
  /// InsertBljKeyValue can return it as its result.
  /// </summary>
  internal static unsafe std.bgs* InsertBgsNode(std.bgs* self, std.bmd* _Pnode, std.bnq* _Plist)
  {
    zhe((std.bmc*) self, _Pnode, _Plist);
    return self;
  }

  internal static unsafe std.bmd** GetBnrFirst(std.bnr* self) => (std.bmd**) GetBnrHead(self);

  /// <summary>
  /// The head comes from zig applied to what zie returns for the bop recast; GetBnrFirst reads the
  /// same address as a node-pointer slot.
  /// </summary>
  internal static unsafe std.bnq* GetBnrHead(std.bnr* self) => zig(zie((std.bop*) self));

  internal static unsafe std.bns* GetBnrProxy(std.bnr* self) => zif((std.bop*) self);

  /// <summary>
  /// Passes zii the value stored at airt.
  /// </summary>
  internal static unsafe void ClearBnr(std.bnr* self) => zii(self, *(long*)airt(self));

  /// <summary>
  /// Looks up the value zij takes from the node and passes it to zik.
  /// </summary>
  internal static unsafe std.CrElement* FindBljNode(std.blj* self, std.bmd* _Pnode)
  {
    return zik(self, zij(_Pnode));
  }

  /// <summary>
  /// Finds the lower-bound node for _Keyval, pairs it with the list head, and writes the outcome
  /// into the caller-supplied result.
  /// </summary>
  internal static unsafe std.bgs* InsertBljKeyValue(std.blj* self, std.bgs* result, std.CrElement* _Keyval)
  {
    InsertBgsNode(result, FindLowerBoundNode(self, _Keyval), GetBnrHead((std.bnr*) self));
    return result;
  }

  /// <summary>
  /// zio gets the value stored at zil before that field is overwritten; reversing the order would
  /// lose the only copy. Afterwards zil, zin and zim all hold the value stored at airt and zih is
  /// zero.
  /// </summary>
  internal static unsafe void ResetBlj(std.blj* self)
  {
    zio(self, *(long*)zil(self));
    *(long*)zil(self) = *(long*)airt((std.bnr*) self);
    *(long*)zin(self) = *(long*)airt((std.bnr*) self);
    *(long*)zim(self) = *(long*)airt((std.bnr*) self);
    *(long*)zih((std.bnr*) self) = 0L;
  }

  /// <summary>
  /// Passes the bje bounds to DeallocateRangeBje with the first-element view from GetBlhFirst.
  /// </summary>
  internal static unsafe void AssignBjdRange(std.bjd* self, bje* _First, bje* _Last) => DeallocateRangeBje(_First, _Last, GetBlhFirst((std.WideNativeRecord08*) self));

  internal static unsafe std.so* GetBlkProxy(std.WideNativeRecord55* self) => zkc((std.te*) self);

  internal static unsafe void ClearBlk(std.WideNativeRecord55* self) => ResetContainerBase0((std._Container_base0*) GetBlockProxy(self));

  /// <summary>
  /// Passes the uint bounds to DeallocateRangeUInt with the proxy from GetBlkProxy.
  /// </summary>
  internal static unsafe void AssignBjhRange(std.FixedBlock24X* self, uint* _First, uint* _Last) => DeallocateRangeUInt(_First, _Last, GetBlkProxy((std.WideNativeRecord55*) self));

  internal static unsafe std.blm* CastToBlm(std.bnu* self) => (std.blm*) self;

  /// <summary>
  /// Forwards pointer and count to zix through the AllocatorBase recast.
  /// </summary>
  internal static unsafe void FillBlmItems(std.blm* self, CompositeRecord* _Ptr, ulong _Count) => zix((std.AllocatorBase*) self, _Ptr, _Count);

  internal static unsafe std.bnv* GetBllProxy(std.WideNativeRecord04* self) => zis((std.bnu*) self);

  internal static unsafe std.bnv* GetBllIterator(std.WideNativeRecord04* self) => aisw((std.bnu*) self);

  /// <summary>
  /// Resets the container base reached through GetBllIterator.
  /// </summary>
  internal static unsafe void ClearBll(std.WideNativeRecord04* self) => ResetContainerBase0((std._Container_base0*) GetBllIterator(self));

  internal static unsafe std.blp* CastToBlp(std.bnw* self) => (std.blp*) self;

  internal static unsafe std.blq* CastToBlq(std.bnw* self) => (std.blq*) self;

  internal static unsafe void CopyConstructBji(std.NarrowNativeRecord15* self, std.NarrowNativeRecord15* other)
  {
  }

  /// <summary>
  /// Steps the stored address by 8 bytes, e.g. 0x5000 to 0x5008.
  /// </summary>
  internal static unsafe std.NarrowNativeRecord15* AdvanceBjiIterator(std.NarrowNativeRecord15* self)
  {
    *(long*)self = *(long*)self + 8L;
    return self;
  }

  /// <summary>
  /// Stores the bjk address first, then links the container through SetIteratorBase0.
  /// </summary>
  internal static unsafe std.NarrowNativeRecord15* ConstructBjiFromPointer(std.NarrowNativeRecord15* self, bjk* _Parg, std._Container_base0* _Pvector)
  {
    *(long*)self = (long) _Parg;
    SetIteratorBase0((std._Iterator_base0*) self, (void*) _Pvector);
    return self;
  }

  /// <summary>
  /// Forwards pointer and count to ziy through the bou recast.
  /// </summary>
  internal static unsafe void FillBlqItems(std.blq* self, bjk* _Ptr, ulong _Count) => ziy((std.bou*) self, _Ptr, _Count);

  internal static unsafe std.blp* GetBloFirst(std.WideNativeRecord03* self) => CastToBlp((std.bnw*) self);

  internal static unsafe void ClearBlo(std.WideNativeRecord03* self) => ResetContainerBase0((std._Container_base0*) GetDequeProxy(self));

  /// <summary>
  /// Grows by half the value ziw returns, but never below _Count; GetBhmCapacity serves as the
  /// upper limit. Example: ziw 10 gives 15, and with _Count 20 the result is 20.
  /// </summary>
  internal static unsafe ulong GrowBhmCapacity(std.bhm* self, ulong _Count)
  {
    ulong oldCapacity = ziw(self);
    // The limit check is done as a subtraction so that adding half never wraps; past the limit the
    // candidate is 0, and the next step then falls back to _Count.
    ulong newCapacity = oldCapacity > GetBhmCapacity(self) - oldCapacity / 2UL ? 0UL : oldCapacity + oldCapacity / 2UL;
    if (newCapacity < _Count)
      newCapacity = _Count;
    return newCapacity;
  }

  /// <summary>
  /// Passes the CompositeRecord bounds to DeallocateRangeBgu with the proxy from GetVectorProxy.
  /// </summary>
  internal static unsafe void AssignBhmRange(std.bhm* self, CompositeRecord* _First, CompositeRecord* _Last) => DeallocateRangeBgu(_First, _Last, GetVectorProxy((std.WideNativeRecord04*) self));

  /// <summary>
  /// Returns what zit yields for the aiqb field; the default _Nil value is the second argument zit
  /// takes.
  /// </summary>
  internal static unsafe ulong GetBhmCapacity(std.bhm* self)
  {
    std._Nil _At_least_one_param = default;
    return zit(aiqb((std.WideNativeRecord04*) self), _At_least_one_param);
  }

  /// <summary>
  /// Byte distance from the value at yvs to the value at aipy, shifted right by 3; for 0x100 and
  /// 0x130 that is 0x30 &gt;&gt; 3 = 6.
  /// </summary>
  internal static unsafe ulong GetBhmSize(std.bhm* self) => (ulong) (*(long*)aipy((std.WideNativeRecord04*) self) - *(long*)yvs((std.WideNativeRecord04*) self) >> 3);

  /// <summary>
  /// After ziv runs, copies the three pointer fields from _Right into self and then zeroes them in
  /// _Right, so the block ends up referenced by self alone. The copies happen before the zeroing.
  /// </summary>
  internal static unsafe void MoveAssignBhm(std.bhm* self, std.bhm* _Right, std.AllocatorTag tag)
  {
    ziv((std.WideNativeRecord04*) self, (std.WideNativeRecord04*) _Right);
    *(long*)GetVectorFirstRaw((std.WideNativeRecord04*) self) = *(long*)GetVectorFirstRaw((std.WideNativeRecord04*) _Right);
    *(long*)aipz((std.WideNativeRecord04*) self) = *(long*)aipz((std.WideNativeRecord04*) _Right);
    *(long*)yvr((std.WideNativeRecord04*) self) = *(long*)yvr((std.WideNativeRecord04*) _Right);
    *(long*)GetVectorFirstRaw((std.WideNativeRecord04*) _Right) = 0L;
    *(long*)aipz((std.WideNativeRecord04*) _Right) = 0L;
    *(long*)yvr((std.WideNativeRecord04*) _Right) = 0L;
  }

  internal static unsafe void AssignBgxRange(std.bgx* self, bjk* _First, bjk* _Last) => DeallocateRangeBjk(_First, _Last, GetDequeMapProxy((std.WideNativeRecord03*) self));

  /// <summary>
  /// Ordering depends only on IsLessThan of the two elements; self is not read.
  /// </summary>
  [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
  internal static unsafe bool CompareBnsKeys(std.bns* self, std.CrElement* _Left, std.CrElement* _Right)
  {
    return IsLessThan(_Left, _Right);
  }

  internal static unsafe std.blt* CastToBlt(std.bnx* self) => (std.blt*) self;

  /// <summary>
  /// Forwards pointer and count to zjd through the AllocatorBov recast.
  /// </summary>
  internal static unsafe void FillBltItems(std.blt* self, MaterialHandle* _Ptr, ulong _Count) => zjd((std.AllocatorBov*) self, _Ptr, _Count);

  internal static unsafe std.bny* GetBlsProxy(std.bls* self) => ziz((std.bnx*) self);

  internal static unsafe std.bny* GetBlsIterator(std.bls* self) => aisx((std.bnx*) self);

  /// <summary>
  /// Same growth rule as GrowBhmCapacity: zjc's value plus half, limited by GetBjoCapacity, and
  /// never below _Count; 8 with _Count 3 gives 12.
  /// </summary>
  internal static unsafe ulong GrowBjoCapacity(std.bjo* self, ulong _Count)
  {
    ulong oldCapacity = zjc(self);
    // Past the limit the candidate is 0, so the result becomes _Count.
    ulong newCapacity = oldCapacity > GetBjoCapacity(self) - oldCapacity / 2UL ? 0UL : oldCapacity + oldCapacity / 2UL;
    if (newCapacity < _Count)
      newCapacity = _Count;
    return newCapacity;
  }

  /// <summary>
  /// Returns what zja yields for the aiqi field.
  /// </summary>
  internal static unsafe ulong GetBjoCapacity(std.bjo* self)
  {
    std._Nil _At_least_one_param = default;
    return zja(aiqi((std.bls*) self), _At_least_one_param);
  }

  /// <summary>
  /// Element count as the byte distance from the value at ywy to the value at aiqf, divided by 8.
  /// </summary>
  internal static unsafe ulong GetBjoSize(std.bjo* self) => (ulong) (*(long*)aiqf((std.bls*) self) - *(long*)ywy((std.bls*) self) >> 3);

  /// <summary>
  /// Passes the bgy bounds to DeallocateRangeBgy with the first-element view from GetBkzFirst.
  /// </summary>
  internal static unsafe void AssignBhjRange(std.TableDequeBase* self, bgy* _First, bgy* _Last) => DeallocateRangeBgy(_First, _Last, GetBkzFirst((std.TableDequeStorage*) self));

  /// <summary>
  /// Returns what zhs yields for the allocator view that GetBkzFirst returns.
  /// </summary>
  internal static unsafe ulong GetBhjCapacity(std.TableDequeBase* self)
  {
    std._Nil _At_least_one_param = default;
    return zhs(GetBkzFirst((std.TableDequeStorage*) self), _At_least_one_param);
  }

  /// <summary>
  /// Passes the bjt bounds to DeallocateRangeBjt with the first-element view from GetBlcFirst.
  /// </summary>
  internal static unsafe void AssignBhfRange(std.TableListBase* self, bjt* _First, bjt* _Last) => DeallocateRangeBjt(_First, _Last, GetBlcFirst((std.TableListStorage*) self));

  internal static unsafe ulong GetBhfCapacity(std.TableListBase* self)
  {
    std._Nil _At_least_one_param = default;
    return zhu(GetBlcFirst((std.TableListStorage*) self), _At_least_one_param);
  }

  /// <summary>
  /// Passes the bhk bounds to DeallocateRangeBhk with the first-element view from GetBkqFirst.
  /// </summary>
  internal static unsafe void AssignBhpRange(std.TableVectorBase* self, bhk* _First, bhk* _Last) => DeallocateRangeBhk(_First, _Last, GetBkqFirst((std.TableVectorStorage*) self));

  internal static unsafe ulong GetBhpCapacity(std.TableVectorBase* self)
  {
    std._Nil _At_least_one_param = default;
    return zhm(GetBkqFirst((std.TableVectorStorage*) self), _At_least_one_param);
  }

  /// <summary>
  /// Passes the bju bounds to DeallocateRangeBju with the first-element view from GetBktFirst.
  /// </summary>
  internal static unsafe void AssignBhoRange(std.TableSetBase* self, bju* _First, bju* _Last) => DeallocateRangeBju(_First, _Last, GetBktFirst((std.TableSetStorage*) self));

  internal static unsafe ulong GetBhoCapacity(std.TableSetBase* self)
  {
    std._Nil _At_least_one_param = default;
    return zho(GetBktFirst((std.TableSetStorage*) self), _At_least_one_param);
  }

  /// <summary>
  /// Passes the bjv bounds to DeallocateRangeBjv with the first-element view from GetBkwFirst.
  /// </summary>
  internal static unsafe void AssignBhnRange(std.TableMapBase* self, bjv* _First, bjv* _Last) => DeallocateRangeBjv(_First, _Last, GetBkwFirst((std.TableMapStorage*) self));

  internal static unsafe ulong GetBhnCapacity(std.TableMapBase* self)
  {
    std._Nil _At_least_one_param = default;
    return zhq(GetBkwFirst((std.TableMapStorage*) self), _At_least_one_param);
  }

  internal static unsafe std.blv* CastToBlv(std.bnz* self) => (std.blv*) self;

  /// <summary>
  /// Stores the bjx address first, then links the container through SetIteratorBase0.
  /// </summary>
  internal static unsafe std.NarrowNativeRecord08* ConstructBgrFromPointer(std.NarrowNativeRecord08* self, bjx* _Parg, std._Container_base0* _Pvector)
  {
    *(long*)self = (long) _Parg;
    SetIteratorBase0((std._Iterator_base0*) self, (void*) _Pvector);
    return self;
  }

  internal static unsafe std.bob* CopyConstructBob(std.bob* self, std.bob* _Al)
  {
    ReturnSelf(self, _Al);
    return self;
  }

  /// <summary>
  /// Forwards pointer and count to zjw.
  /// </summary>
  internal static unsafe void FillBlvItems(std.blv* self, bjx* _Ptr, ulong _Count) => zjw((std.bob*) self, _Ptr, _Count);

  /// <summary>
  /// Forwards the count to zjv and returns the bjx address it yields.
  /// </summary>
  internal static unsafe bjx* AllocateBlvItems(std.blv* self, ulong _Count) => zjv((std.bob*) self, _Count);

  internal static unsafe std.boc* GetBlxProxy(std.TableIteratorStorage* self) => zjt((std.bnz*) self);

  internal static unsafe std.boc* GetBlxIterator(std.TableIteratorStorage* self) => aisy((std.bnz*) self);

  internal static unsafe std.blv* GetBlxFirst(std.TableIteratorStorage* self) => CastToBlv((std.bnz*) self);

  internal static unsafe void ClearBlx(std.TableIteratorStorage* self) => ResetContainerBase0((std._Container_base0*) GetBlxIterator(self));

  /// <summary>
  /// Passes the bjx bounds to DeallocateRangeBjx with the first-element view from GetBlxFirst.
  /// </summary>
  internal static unsafe void AssignBipRange(std.ElementBuffer* self, bjx* _First, bjx* _Last) => DeallocateRangeBjx(_First, _Last, GetBlxFirst((std.TableIteratorStorage*) self));

  /// <summary>
  /// Returns what zju yields for the allocator view that GetBlxFirst returns.
  /// </summary>
  internal static unsafe ulong GetBipCapacity(std.ElementBuffer* self)
  {
    std._Nil _At_least_one_param = default;
    return zju(GetBlxFirst((std.TableIteratorStorage*) self), _At_least_one_param);
  }

  /// <summary>
  /// Used by GetBlyStorage; the same address is also read as the allocator below.
  /// </summary>
  internal static unsafe std.blz* CastToBlz(std.bod* self) => (std.blz*) self;

  internal static unsafe std.bma* CastToBma(std.bod* self) => (std.bma*) self;

  internal static unsafe void CopyConstructBkf(std.NarrowNativeRecord14* self, std.NarrowNativeRecord14* other)
  {
  }

  /// <summary>
  /// Steps by 8 bytes; AdvanceBkgIterator reuses it, and TidyRangeView counts its elements in the
  /// same 8-byte unit.
  /// </summary>
  internal static unsafe std.NarrowNativeRecord14* AdvanceBkfIterator(std.NarrowNativeRecord14* self)
  {
    *(long*)self = *(long*)self + 8L;
    return self;
  }

  /// <summary>
  /// Native cdecl import called by every Replace method on a non-null incoming pointer.
  /// </summary>
  internal static unsafe partial void keep(CNOI_BaseRefCount* pointer);

  /// <summary>
  /// Native cdecl import called by every Replace method on the non-null pointer being replaced.
  /// </summary>
  internal static unsafe partial void keep2(CNOI_BaseRefCount* pointer);

  /// <summary>
  /// Stores the BufferHandle address first, then links the container through SetIteratorBase0.
  /// </summary>
  internal static unsafe std.NarrowNativeRecord14* zgm(std.NarrowNativeRecord14* self, BufferHandle* _Parg, std._Container_base0* _Pvector)
  {
    *(long*)self = (long) _Parg;
    SetIteratorBase0((std._Iterator_base0*) self, (void*) _Pvector);
    return self;
  }

  /// <summary>
  /// Zeroes the first, last and end pointers at offsets 0, 8 and 16; the tag only selects the
  /// overload and the allocator part holds no data.
  /// </summary>
  internal static unsafe std.bod* ConstructZeroThenVariadicMap(std.bod* self, std._Zero_then_variadic_args_t _Tag)
  {
    *(long*)GetBlyFirst((std.WideNativeRecord02*) self) = 0L;
    *(long*)yzy((std.WideNativeRecord02*) self) = 0L;
    *(long*)yzx((std.WideNativeRecord02*) self) = 0L;
    return self;
  }

  /// <summary>
  /// Lets go of the iterators on the range: resets the container base at the same address.
  /// </summary>
  internal static unsafe void zgo(std.WideNativeRecord02* self) => ResetContainerBase0((std._Container_base0*) self);

  /// <summary>
  /// The last-element pointer, 8 bytes after the first-element pointer.
  /// </summary>
  internal static unsafe BufferHandle** yzy(std.WideNativeRecord02* self) => (BufferHandle**) self + 1;

  /// <summary>
  /// The end-of-storage pointer, 16 bytes after the first-element pointer.
  /// </summary>
  internal static unsafe BufferHandle** yzx(std.WideNativeRecord02* self) => (BufferHandle**) self + 2;

  /// <summary>
  /// Releases each handle from _First up to but not including _Last, stepping 8 bytes at a time.
  /// </summary>
  internal static unsafe void zgs(std.RangeView* self, BufferHandle* _First, BufferHandle* _Last)
  {
    for (; _First != _Last; _First = (BufferHandle*)((byte*) _First + 8))
      ReleaseIfSet(_First);
  }

  /// <summary>
  /// Frees a block of _Count 8-byte handles through tyc.
  /// </summary>
  internal static unsafe void zgn(std.bma* self, BufferHandle* _Ptr, ulong _Count) => tyc(_Ptr, _Count, 8UL);

  /// <summary>
  /// Unused capacity: byte distance from the last pointer to the end pointer, shifted right by 3.
  /// </summary>
  internal static unsafe ulong zgv(std.RangeView* self) => (ulong) (*(long*)yzx((std.WideNativeRecord02*) self) - *(long*)yzy((std.WideNativeRecord02*) self) >> 3);

  /// <summary>
  /// Largest element count: ulong.MaxValue divided by the 8-byte element size.
  /// </summary>
  internal static unsafe ulong zgt(std.RangeView* self) => 2305843009213693951UL;

  /// <summary>
  /// Element count: byte distance from the first pointer to the last pointer, shifted right by 3.
  /// </summary>
  internal static unsafe ulong zgu(std.RangeView* self) => (ulong) (*(long*)yzy((std.WideNativeRecord02*) self) - *(long*)GetBlyFirst((std.WideNativeRecord02*) self) >> 3);

  /// <summary>
  /// Reports a request past the largest element count.
  /// </summary>
  internal static unsafe void zgp(std.RangeView* self) => throw new InvalidOperationException("vector<T> too long");

  /// <summary>
  /// Same growth rule as GrowBhmCapacity: the capacity plus half, limited by zgt, and never below
  /// _Count.
  /// </summary>
  internal static unsafe ulong zgr(std.RangeView* self, ulong _Count)
  {
    ulong oldCapacity = (ulong) (*(long*)yzx((std.WideNativeRecord02*) self) - *(long*)GetBlyFirst((std.WideNativeRecord02*) self) >> 3);
    ulong newCapacity = oldCapacity > zgt(self) - oldCapacity / 2UL ? 0UL : oldCapacity + oldCapacity / 2UL;
    if (newCapacity < _Count)
      newCapacity = _Count;
    return newCapacity;
  }

  /// <summary>
  /// Moves the handles into a new block of _Count elements from tyb and frees the old block through
  /// zgn. The handles move bit for bit, so none is released; first, last and end then point into
  /// the new block.
  /// </summary>
  internal static unsafe void zgq(std.RangeView* self, ulong _Count)
  {
    BufferHandle* first = *GetBlyFirst((std.WideNativeRecord02*) self);
    ulong size = zgu(self);
    BufferHandle* block = (BufferHandle*) tyb(_Count, 8UL, true);
    memcpy(block, first, size * 8UL);
    if ((nint) first != 0)
      zgn(GetBlyAllocator((std.WideNativeRecord02*) self), first, (ulong) (*(long*)yzx((std.WideNativeRecord02*) self) - (long) first >> 3));
    zgo((std.WideNativeRecord02*) self);
    *(long*)yzx((std.WideNativeRecord02*) self) = (long) block + (long) (_Count * 8UL);
    *(long*)yzy((std.WideNativeRecord02*) self) = (long) block + (long) (size * 8UL);
    *(long*)GetBlyFirst((std.WideNativeRecord02*) self) = (long) block;
  }

  /// <summary>
  /// Reads a stored address as an element pointer.
  /// </summary>
  internal static unsafe BufferHandle* znb(long _Ptr) => (BufferHandle*) _Ptr;

  /// <summary>
  /// The last-element pointer at offset 8, the end bound of ContainsPointer.
  /// </summary>
  internal static unsafe BufferHandle** aiqn(std.WideNativeRecord02* self) => (BufferHandle**) self + 1;

  /// <summary>
  /// The first-element pointer at offset 0, the begin bound of ContainsPointer.
  /// </summary>
  internal static unsafe BufferHandle** aiqo(std.WideNativeRecord02* self) => (BufferHandle**) self;

  /// <summary>
  /// Iterators keep no container link here (SetIteratorBase0 stores none), so there is nothing to
  /// check before IsJaEqual compares the addresses; like CopyConstructBkf it leaves both unchanged.
  /// </summary>
  internal static unsafe void zgx(std.NarrowNativeRecord39* self, std.NarrowNativeRecord39* _Right)
  {
  }

  /// <summary>
  /// Stores the uint address first, then links the container through SetIteratorBase0.
  /// </summary>
  internal static unsafe std.NarrowNativeRecord39* zgy(std.NarrowNativeRecord39* self, uint* _Parg, std._Container_base0* _Pvector)
  {
    *(long*)self = (long) _Parg;
    SetIteratorBase0((std._Iterator_base0*) self, (void*) _Pvector);
    return self;
  }

  /// <summary>
  /// Frees a block of _Count FreeAttributeDef elements of 136 bytes each (the step of their
  /// iterator) through tyc.
  /// </summary>
  internal static unsafe void zhw(std.bom* self, FreeAttributeDef* _Ptr, ulong _Count) => tyc(_Ptr, _Count, 136UL);

  /// <summary>
  /// The vector value at the same address: first pointer at offset 0, read as the container base.
  /// </summary>
  internal static unsafe std._Container_base0* zhg(std.WideNativeRecord21* self) => (std._Container_base0*) self;

  /// <summary>
  /// Plain recast of the storage as its allocator proxy.
  /// </summary>
  internal static unsafe std.bme* zhf(std.NodeBase* self) => (std.bme*) self;

  /// <summary>
  /// Frees a block of _Count 8-byte ElementPointer slots through tyc.
  /// </summary>
  internal static unsafe void zhj(std.TableCoreStorage* self, ElementPointer* _Ptr, ulong _Count) => tyc(_Ptr, _Count, 8UL);

  /// <summary>
  /// The vector value at the same address: first pointer at offset 0, read as the container base.
  /// </summary>
  internal static unsafe std._Container_base0* zhi(std.WideNativeRecord46* self) => (std._Container_base0*) self;

  /// <summary>
  /// Plain recast of the storage as its allocator proxy.
  /// </summary>
  internal static unsafe std.TableCoreBase* zhh(std.TableCore* self) => (std.TableCoreBase*) self;

  /// <summary>
  /// Frees the GCHandle of each ElementPointer slot from _First up to _Last, stepping 8 bytes.
  /// </summary>
  internal static unsafe void DeallocateRangeBic(ElementPointer* _First, ElementPointer* _Last, std.TableCoreBase* _Al)
  {
    for (; _First != _Last; _First = (ElementPointer*)((byte*) _First + 8))
      FreeTextBoxHandle(_First);
  }

  /// <summary>
  /// Plain recast of the node storage.
  /// </summary>
  internal static unsafe std.bmk* zhk(std.NodeStorage* self) => (std.bmk*) self;

  /// <summary>
  /// Plain recast of the node storage, the same address zhk gives.
  /// </summary>
  internal static unsafe std.bmk* aisj(std.NodeStorage* self) => (std.bmk*) self;

  /// <summary>
  /// Copying an allocator copies nothing: returns self as it is.
  /// </summary>
  internal static unsafe T* ReturnSelf<T>(T* self, T* _Al) where T : unmanaged => self;

  /// <summary>
  /// Frees a block of _Count 8-byte bhk handles through tyc.
  /// </summary>
  internal static unsafe void zjl(std.bmn* self, bhk* _Ptr, ulong _Count) => tyc(_Ptr, _Count, 8UL);

  /// <summary>
  /// Allocates _Count 8-byte bhk handles through tyb.
  /// </summary>
  internal static unsafe bhk* zjk(std.bmn* self, ulong _Count) => (bhk*) tyb(_Count, 8UL, true);

  /// <summary>
  /// Plain recast of the storage.
  /// </summary>
  internal static unsafe std.bmo* zhl(std.bml* self) => (std.bmo*) self;

  /// <summary>
  /// Plain recast of the storage, the same address zhl gives.
  /// </summary>
  internal static unsafe std.bmo* aisk(std.bml* self) => (std.bmo*) self;

  /// <summary>
  /// Frees a block of _Count 8-byte bju handles through tyc.
  /// </summary>
  internal static unsafe void zjo(std.bmr* self, bju* _Ptr, ulong _Count) => tyc(_Ptr, _Count, 8UL);

  /// <summary>
  /// Allocates _Count 8-byte bju handles through tyb.
  /// </summary>
  internal static unsafe bju* zjn(std.bmr* self, ulong _Count) => (bju*) tyb(_Count, 8UL, true);

  /// <summary>
  /// Plain recast of the storage.
  /// </summary>
  internal static unsafe std.bmt* zhn(std.bmp* self) => (std.bmt*) self;

  /// <summary>
  /// Plain recast of the storage, the same address zhn gives.
  /// </summary>
  internal static unsafe std.bmt* aisl(std.bmp* self) => (std.bmt*) self;

  /// <summary>
  /// Frees a block of _Count 8-byte bjv handles through tyc.
  /// </summary>
  internal static unsafe void zjr(std.bmw* self, bjv* _Ptr, ulong _Count) => tyc(_Ptr, _Count, 8UL);

  /// <summary>
  /// Allocates _Count 8-byte bjv handles through tyb.
  /// </summary>
  internal static unsafe bjv* zjq(std.bmw* self, ulong _Count) => (bjv*) tyb(_Count, 8UL, true);

  /// <summary>
  /// Plain recast of the storage.
  /// </summary>
  internal static unsafe std.bmx* zhp(std.bmu* self) => (std.bmx*) self;

  /// <summary>
  /// Plain recast of the storage, the same address zhp gives.
  /// </summary>
  internal static unsafe std.bmx* aism(std.bmu* self) => (std.bmx*) self;

  /// <summary>
  /// Frees a block of _Count 8-byte bgy handles through tyc.
  /// </summary>
  internal static unsafe void zjf(std.bna* self, bgy* _Ptr, ulong _Count) => tyc(_Ptr, _Count, 8UL);

  /// <summary>
  /// Allocates _Count 8-byte bgy handles through tyb.
  /// </summary>
  internal static unsafe bgy* zje(std.bna* self, ulong _Count) => (bgy*) tyb(_Count, 8UL, true);

  /// <summary>
  /// Plain recast of the storage.
  /// </summary>
  internal static unsafe std.bnb* zhr(std.bmy* self) => (std.bnb*) self;

  /// <summary>
  /// Plain recast of the storage, the same address zhr gives.
  /// </summary>
  internal static unsafe std.bnb* aisn(std.bmy* self) => (std.bnb*) self;

  /// <summary>
  /// Frees a block of _Count 8-byte bjt handles through tyc.
  /// </summary>
  internal static unsafe void zji(std.bne* self, bjt* _Ptr, ulong _Count) => tyc(_Ptr, _Count, 8UL);

  /// <summary>
  /// Allocates _Count 8-byte bjt handles through tyb.
  /// </summary>
  internal static unsafe bjt* zjh(std.bne* self, ulong _Count) => (bjt*) tyb(_Count, 8UL, true);

  /// <summary>
  /// Plain recast of the storage.
  /// </summary>
  internal static unsafe std.bnf* zht(std.bnc* self) => (std.bnf*) self;

  /// <summary>
  /// Plain recast of the storage, the same address zht gives.
  /// </summary>
  internal static unsafe std.bnf* aiso(std.bnc* self) => (std.bnf*) self;

  /// <summary>
  /// Plain recast of the material storage.
  /// </summary>
  internal static unsafe std.bng* zhv(std.bok* self) => (std.bng*) self;

  /// <summary>
  /// Plain recast of the material storage, the same address zhv gives.
  /// </summary>
  internal static unsafe std.bng* aisp(std.bok* self) => (std.bng*) self;

  /// <summary>
  /// A FreeAttributeDef is a plain value: the range from _First up to _Last has nothing to destroy.
  /// </summary>
  internal static unsafe void DeallocateRangeAttributeDef(FreeAttributeDef* _First, FreeAttributeDef* _Last, std.bme* _Al)
  {
  }

  /// <summary>
  /// Plain recast of the object array representation.
  /// </summary>
  internal static unsafe std.WideNativeRecord67* zhx(std.ObjectArrayRep* self) => (std.WideNativeRecord67*) self;

  /// <summary>
  /// Plain recast of the object array representation, the same address zhx gives.
  /// </summary>
  internal static unsafe std.WideNativeRecord67* aisq(std.ObjectArrayRep* self) => (std.WideNativeRecord67*) self;

  /// <summary>
  /// Plain recast of the skin face line representation.
  /// </summary>
  internal static unsafe std.qs* zhy(std.SkinFaceLineRep* self) => (std.qs*) self;

  /// <summary>
  /// Plain recast of the skin face line representation, the same address zhy gives.
  /// </summary>
  internal static unsafe std.qs* aisr(std.SkinFaceLineRep* self) => (std.qs*) self;

  /// <summary>
  /// Plain recast of the skin list representation.
  /// </summary>
  internal static unsafe std.qv* zhz(std.SkinListRep* self) => (std.qv*) self;

  /// <summary>
  /// Plain recast of the skin list representation, the same address zhz gives.
  /// </summary>
  internal static unsafe std.qv* aiss(std.SkinListRep* self) => (std.qv*) self;

  /// <summary>
  /// Frees a block of _Count 8-byte biw handles through tyc.
  /// </summary>
  internal static unsafe void zib(std.bon* self, biw* _Ptr, ulong _Count) => tyc(_Ptr, _Count, 8UL);

  /// <summary>
  /// Plain recast of the tree storage as its allocator proxy.
  /// </summary>
  internal static unsafe std.bnl* zia(std.bnk* self) => (std.bnl*) self;

  /// <summary>
  /// Releases each biw handle from _First up to _Last, stepping 8 bytes at a time.
  /// </summary>
  internal static unsafe void DeallocateRangeBiw(biw* _First, biw* _Last, std.bnl* _Al)
  {
    for (; _First != _Last; _First = (biw*)((byte*) _First + 8))
      ReleaseBiw(_First);
  }

  /// <summary>
  /// Frees a block of _Count 8-byte bje handles through tyc.
  /// </summary>
  internal static unsafe void zir(std.bos* self, bje* _Ptr, ulong _Count) => tyc(_Ptr, _Count, 8UL);

  /// <summary>
  /// Plain recast of the storage.
  /// </summary>
  internal static unsafe std.bnp* zic(std.boo* self) => (std.bnp*) self;

  /// <summary>
  /// Plain recast of the storage, the same address zic gives.
  /// </summary>
  internal static unsafe std.bnp* aist(std.boo* self) => (std.bnp*) self;

  /// <summary>
  /// Plain recast of the storage as its allocator view.
  /// </summary>
  internal static unsafe std.bnn* zid(std.boo* self) => (std.bnn*) self;

  /// <summary>
  /// Stores the node address first, then links the tree through SetIteratorBase0.
  /// </summary>
  internal static unsafe std.bmc* zhe(std.bmc* self, std.bmd* _Pnode, std.bnq* _Plist)
  {
    *(long*)self = (long) _Pnode;
    SetIteratorBase0((std._Iterator_base0*) self, (void*) _Plist);
    return self;
  }

  /// <summary>
  /// Plain recast of the tree storage as the pair that holds the tree value.
  /// </summary>
  internal static unsafe std.bnr* zie(std.bop* self) => (std.bnr*) self;

  /// <summary>
  /// The tree value at the same address: head node pointer at offset 0, element count at 8.
  /// </summary>
  internal static unsafe std.bnq* zig(std.bnr* self) => (std.bnq*) self;

  /// <summary>
  /// Plain recast of the tree storage as its key comparer.
  /// </summary>
  internal static unsafe std.bns* zif(std.bop* self) => (std.bns*) self;

  /// <summary>
  /// The slot at offset 0 that holds the head node pointer.
  /// </summary>
  internal static unsafe std.bmd** airt(std.bnr* self) => (std.bmd**) self;

  /// <summary>
  /// Frees the head node, one 64-byte node (three links, two flag bytes, then a 32-byte string),
  /// through tyc.
  /// </summary>
  internal static unsafe void zii(std.bnr* self, long _Pnode) => tyc((void*) _Pnode, 1UL, 64UL);

  /// <summary>
  /// The value of a node: the string that starts 32 bytes into it.
  /// </summary>
  internal static unsafe std.CrElement* zij(std.bmd* _Pnode) => (std.CrElement*) ((byte*) _Pnode + 32);

  /// <summary>
  /// A set's key is its whole value, so the value comes back as it is.
  /// </summary>
  internal static unsafe std.CrElement* zik(std.blj* self, std.CrElement* _Val) => _Val;

  /// <summary>
  /// Standard lower bound: walks from the root, going right past keys less than _Keyval and left
  /// otherwise, until a node whose flag byte at offset 25 is set; returns the last node it went left
  /// from, or the head when every key is less.
  /// </summary>
  internal static unsafe std.bmd* FindLowerBoundNode(std.blj* self, std.CrElement* _Keyval)
  {
    std.bmd* wherenode = *airt((std.bnr*) self);
    std.bmd* node = *zil(self);
    while (*((byte*) node + 25) == 0)
    {
      if (CompareBnsKeys(GetBnrProxy((std.bnr*) self), FindBljNode(self, node), _Keyval))
        node = *(std.bmd**) ((byte*) node + 16);
      else
      {
        wherenode = node;
        node = *(std.bmd**) node;
      }
    }
    return wherenode;
  }

  /// <summary>
  /// The head's root link at offset 8.
  /// </summary>
  internal static unsafe std.bmd** zil(std.blj* self) => (std.bmd**) *airt((std.bnr*) self) + 1;

  /// <summary>
  /// The head's left link at offset 0.
  /// </summary>
  internal static unsafe std.bmd** zin(std.blj* self) => (std.bmd**) *airt((std.bnr*) self);

  /// <summary>
  /// The head's right link at offset 16.
  /// </summary>
  internal static unsafe std.bmd** zim(std.blj* self) => (std.bmd**) *airt((std.bnr*) self) + 2;

  /// <summary>
  /// Frees the subtree under _Rootnode: for each node down the left links it first frees the right
  /// subtree, then destroys the string value with ufw and frees the 64-byte node through tyc.
  /// </summary>
  internal static unsafe void zio(std.blj* self, long _Rootnode)
  {
    std.bmd* node = (std.bmd*) _Rootnode;
    while (*((byte*) node + 25) == 0)
    {
      zio(self, *(long*) ((byte*) node + 16));
      std.bmd* left = *(std.bmd**) node;
      ufw(zij(node));
      tyc(node, 1UL, 64UL);
      node = left;
    }
  }

  /// <summary>
  /// The element count at offset 8.
  /// </summary>
  internal static unsafe ulong* zih(std.bnr* self) => (ulong*) self + 1;

  /// <summary>
  /// Releases each bje handle from _First up to _Last, stepping 8 bytes at a time.
  /// </summary>
  internal static unsafe void DeallocateRangeBje(bje* _First, bje* _Last, std.bnn* _Al)
  {
    for (; _First != _Last; _First = (bje*)((byte*) _First + 8))
      ReleaseBje(_First);
  }

  /// <summary>
  /// Plain recast of the uint vector storage.
  /// </summary>
  internal static unsafe std.so* zkc(std.te* self) => (std.so*) self;

  /// <summary>
  /// The vector value at the same address, read as the container base.
  /// </summary>
  internal static unsafe std._Container_base0* GetBlockProxy(std.WideNativeRecord55* self) => (std._Container_base0*) self;

  /// <summary>
  /// A uint is a plain value: the range from _First up to _Last has nothing to destroy.
  /// </summary>
  internal static unsafe void DeallocateRangeUInt(uint* _First, uint* _Last, std.so* _Al)
  {
  }

  /// <summary>
  /// Frees a block of _Count 8-byte CompositeRecord elements through tyc.
  /// </summary>
  internal static unsafe void zix(std.AllocatorBase* self, CompositeRecord* _Ptr, ulong _Count) => tyc(_Ptr, _Count, 8UL);

  /// <summary>
  /// Plain recast of the composite storage.
  /// </summary>
  internal static unsafe std.bnv* zis(std.bnu* self) => (std.bnv*) self;

  /// <summary>
  /// Plain recast of the composite storage, the same address zis gives.
  /// </summary>
  internal static unsafe std.bnv* aisw(std.bnu* self) => (std.bnv*) self;

  /// <summary>
  /// Frees a block of _Count 8-byte bjk elements through tyc.
  /// </summary>
  internal static unsafe void ziy(std.bou* self, bjk* _Ptr, ulong _Count) => tyc(_Ptr, _Count, 8UL);

  /// <summary>
  /// The vector value at the same address, read as the container base.
  /// </summary>
  internal static unsafe std._Container_base0* GetDequeProxy(std.WideNativeRecord03* self) => (std._Container_base0*) self;

  /// <summary>
  /// Allocator view of the bjk storage, a plain recast through CastToBlq.
  /// </summary>
  internal static unsafe std.blq* GetDequeMapProxy(std.WideNativeRecord03* self) => CastToBlq((std.bnw*) self);

  /// <summary>
  /// Capacity: byte distance from the first pointer to the end pointer, shifted right by 3.
  /// </summary>
  internal static unsafe ulong ziw(std.bhm* self) => (ulong) (*(long*)yvr((std.WideNativeRecord04*) self) - *(long*)yvs((std.WideNativeRecord04*) self) >> 3);

  /// <summary>
  /// Allocator view of the CompositeRecord storage, a plain recast through CastToBlm.
  /// </summary>
  internal static unsafe std.blm* GetVectorProxy(std.WideNativeRecord04* self) => CastToBlm((std.bnu*) self);

  /// <summary>
  /// A CompositeRecord is a plain value: the range from _First up to _Last has nothing to destroy.
  /// </summary>
  internal static unsafe void DeallocateRangeBgu(CompositeRecord* _First, CompositeRecord* _Last, std.blm* _Al)
  {
  }

  /// <summary>
  /// Allocator view of the CompositeRecord storage, the same address GetVectorProxy gives.
  /// </summary>
  internal static unsafe std.blm* aiqb(std.WideNativeRecord04* self) => CastToBlm((std.bnu*) self);

  /// <summary>
  /// Largest count of 8-byte CompositeRecord elements: ulong.MaxValue divided by 8.
  /// </summary>
  internal static unsafe ulong zit(std.blm* self, std._Nil _Unused) => 2305843009213693951UL;

  /// <summary>
  /// The last-element pointer at offset 8.
  /// </summary>
  internal static unsafe CompositeRecord** aipy(std.WideNativeRecord04* self) => (CompositeRecord**) self + 1;

  /// <summary>
  /// The first-element pointer at offset 0.
  /// </summary>
  internal static unsafe CompositeRecord** yvs(std.WideNativeRecord04* self) => (CompositeRecord**) self;

  /// <summary>
  /// Hands the iterators of _Right over to self: resets self's container base from _Right's.
  /// </summary>
  internal static unsafe void ziv(std.WideNativeRecord04* self, std.WideNativeRecord04* _Right) => AssignContainerBase0((std._Container_base0*) self, (std._Container_base0*) _Right);

  /// <summary>
  /// The first-element pointer at offset 0, the same slot yvs gives.
  /// </summary>
  internal static unsafe CompositeRecord** GetVectorFirstRaw(std.WideNativeRecord04* self) => (CompositeRecord**) self;

  /// <summary>
  /// The last-element pointer at offset 8, the same slot aipy gives.
  /// </summary>
  internal static unsafe CompositeRecord** aipz(std.WideNativeRecord04* self) => (CompositeRecord**) self + 1;

  /// <summary>
  /// The end-of-storage pointer at offset 16.
  /// </summary>
  internal static unsafe CompositeRecord** yvr(std.WideNativeRecord04* self) => (CompositeRecord**) self + 2;

  /// <summary>
  /// A bjk is a plain value: the range from _First up to _Last has nothing to destroy.
  /// </summary>
  internal static unsafe void DeallocateRangeBjk(bjk* _First, bjk* _Last, std.blq* _Al)
  {
  }

  /// <summary>
  /// String ordering: true when _Left compares below _Right through CompareRanges.
  /// </summary>
  [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
  internal static unsafe bool IsLessThan(std.CrElement* _Left, std.CrElement* _Right) => CompareRanges(_Left, _Right) < 0;

  /// <summary>
  /// Frees a block of _Count 8-byte MaterialHandle elements through tyc.
  /// </summary>
  internal static unsafe void zjd(std.AllocatorBov* self, MaterialHandle* _Ptr, ulong _Count) => tyc(_Ptr, _Count, 8UL);

  /// <summary>
  /// Plain recast of the material handle storage.
  /// </summary>
  internal static unsafe std.bny* ziz(std.bnx* self) => (std.bny*) self;

  /// <summary>
  /// Plain recast of the material handle storage, the same address ziz gives.
  /// </summary>
  internal static unsafe std.bny* aisx(std.bnx* self) => (std.bny*) self;

  /// <summary>
  /// Capacity: byte distance from the first pointer to the end pointer at offset 16, shifted right
  /// by 3.
  /// </summary>
  internal static unsafe ulong zjc(std.bjo* self) => (ulong) (*((long*) self + 2) - *(long*)ywy((std.bls*) self) >> 3);

  /// <summary>
  /// Allocator view of the MaterialHandle storage, a plain recast through CastToBlt.
  /// </summary>
  internal static unsafe std.blt* aiqi(std.bls* self) => CastToBlt((std.bnx*) self);

  /// <summary>
  /// Largest count of 8-byte MaterialHandle elements: ulong.MaxValue divided by 8.
  /// </summary>
  internal static unsafe ulong zja(std.blt* self, std._Nil _Unused) => 2305843009213693951UL;

  /// <summary>
  /// The last-element pointer at offset 8.
  /// </summary>
  internal static unsafe MaterialHandle** aiqf(std.bls* self) => (MaterialHandle**) self + 1;

  /// <summary>
  /// The first-element pointer at offset 0.
  /// </summary>
  internal static unsafe MaterialHandle** ywy(std.bls* self) => (MaterialHandle**) self;

  /// <summary>
  /// A bgy is a plain value: the range from _First up to _Last has nothing to destroy.
  /// </summary>
  internal static unsafe void DeallocateRangeBgy(bgy* _First, bgy* _Last, std.bkx* _Al)
  {
  }

  /// <summary>
  /// Largest count of 8-byte bgy handles: ulong.MaxValue divided by 8.
  /// </summary>
  internal static unsafe ulong zhs(std.bkx* self, std._Nil _Unused) => 2305843009213693951UL;

  /// <summary>
  /// A bjt is a plain value: the range from _First up to _Last has nothing to destroy.
  /// </summary>
  internal static unsafe void DeallocateRangeBjt(bjt* _First, bjt* _Last, std.bla* _Al)
  {
  }

  /// <summary>
  /// Largest count of 8-byte bjt handles: ulong.MaxValue divided by 8.
  /// </summary>
  internal static unsafe ulong zhu(std.bla* self, std._Nil _Unused) => 2305843009213693951UL;

  /// <summary>
  /// A bhk is a plain value: the range from _First up to _Last has nothing to destroy.
  /// </summary>
  internal static unsafe void DeallocateRangeBhk(bhk* _First, bhk* _Last, std.bko* _Al)
  {
  }

  /// <summary>
  /// Largest count of 8-byte bhk handles: ulong.MaxValue divided by 8.
  /// </summary>
  internal static unsafe ulong zhm(std.bko* self, std._Nil _Unused) => 2305843009213693951UL;

  /// <summary>
  /// A bju is a plain value: the range from _First up to _Last has nothing to destroy.
  /// </summary>
  internal static unsafe void DeallocateRangeBju(bju* _First, bju* _Last, std.bkr* _Al)
  {
  }

  /// <summary>
  /// Largest count of 8-byte bju handles: ulong.MaxValue divided by 8.
  /// </summary>
  internal static unsafe ulong zho(std.bkr* self, std._Nil _Unused) => 2305843009213693951UL;

  /// <summary>
  /// A bjv is a plain value: the range from _First up to _Last has nothing to destroy.
  /// </summary>
  internal static unsafe void DeallocateRangeBjv(bjv* _First, bjv* _Last, std.bku* _Al)
  {
  }

  /// <summary>
  /// Largest count of 8-byte bjv handles: ulong.MaxValue divided by 8.
  /// </summary>
  internal static unsafe ulong zhq(std.bku* self, std._Nil _Unused) => 2305843009213693951UL;

  /// <summary>
  /// Frees a block of _Count 8-byte bjx handles through tyc.
  /// </summary>
  internal static unsafe void zjw(std.bob* self, bjx* _Ptr, ulong _Count) => tyc(_Ptr, _Count, 8UL);

  /// <summary>
  /// Allocates _Count 8-byte bjx handles through tyb.
  /// </summary>
  internal static unsafe bjx* zjv(std.bob* self, ulong _Count) => (bjx*) tyb(_Count, 8UL, true);

  /// <summary>
  /// Plain recast of the storage.
  /// </summary>
  internal static unsafe std.boc* zjt(std.bnz* self) => (std.boc*) self;

  /// <summary>
  /// Plain recast of the storage, the same address zjt gives.
  /// </summary>
  internal static unsafe std.boc* aisy(std.bnz* self) => (std.boc*) self;

  /// <summary>
  /// A bjx is a plain value: the range from _First up to _Last has nothing to destroy.
  /// </summary>
  internal static unsafe void DeallocateRangeBjx(bjx* _First, bjx* _Last, std.blv* _Al)
  {
  }

  /// <summary>
  /// Largest count of 8-byte bjx handles: ulong.MaxValue divided by 8.
  /// </summary>
  internal static unsafe ulong zju(std.blv* self, std._Nil _Unused) => 2305843009213693951UL;
}
