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
  internal static unsafe void ReplaceHeightDefinitionStyleRef(HeightDefinitionStyleHandle* self, CNOI_HeightDefinitionStyle* other_pRep)
  {
    // A null replacement is accepted: keep is skipped and the slot ends up zero, which IsHeightDefinitionStyleRefNull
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
  /// Same slot that ReplaceHeightDefinitionStyleRef writes, so it returns true after a replacement with null or
  /// before any replacement into zeroed memory.
  /// </summary>
  [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
  internal static unsafe bool IsHeightDefinitionStyleRefNull(HeightDefinitionStyleHandle* self)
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
  /// Same keep-then-keep2-then-store sequence as ReplaceHeightDefinitionStyleRef, here for a file handle; a null
  /// other_pRep clears the slot without calling keep.
  /// </summary>
  internal static unsafe void ReplaceFileHandleRef(FileRefHandle* self, CNOI_FileHandle* other_pRep)
  {
    if ((IntPtr)other_pRep != IntPtr.Zero)
      keep((CNOI_BaseRefCount*)other_pRep);
    if (*(long*)self != 0L)
      keep2((CNOI_BaseRefCount*)*(long*)self);
    *(long*)self = (long)other_pRep;
  }

  /// <summary>
  /// Zero test on the slot that ReplaceFileHandleRef writes.
  /// </summary>
  [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
  internal static unsafe bool IsFileHandleRefNull(FileRefHandle* self)
  {
    return *(long*)self == 0L;
  }

  /// <summary>
  /// Same reference swap as ReplaceHeightDefinitionStyleRef, for a paint style pointer; the order keeps a
  /// self-assignment from reaching keep2 before keep.
  /// </summary>
  internal static unsafe void ReplaceAreaPaintStyleRef(AreaPaintStyleRefHandle* self, CNOI_ArchAreaPaintStyle* other_pRep)
  {
    if ((IntPtr)other_pRep != IntPtr.Zero)
      keep((CNOI_BaseRefCount*)other_pRep);
    if (*(long*)self != 0L)
      keep2((CNOI_BaseRefCount*)*(long*)self);
    *(long*)self = (long)other_pRep;
  }

  /// <summary>
  /// Zero test on the slot that ReplaceAreaPaintStyleRef writes.
  /// </summary>
  [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
  internal static unsafe bool IsAreaPaintStyleRefNull(AreaPaintStyleRefHandle* self)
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
  internal static unsafe void ReplaceDatabaseRef(DatabaseRefHandle* self, CNOI_Database* other_pRep)
  {
    if ((IntPtr)other_pRep != IntPtr.Zero)
      keep((CNOI_BaseRefCount*)other_pRep);
    if (*(long*)self != 0L)
      keep2((CNOI_BaseRefCount*)*(long*)self);
    *(long*)self = (long)other_pRep;
  }

  /// <summary>
  /// Zero test on the slot that ReplaceDatabaseRef writes.
  /// </summary>
  [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
  internal static unsafe bool IsDatabaseRefNull(DatabaseRefHandle* self)
  {
    return *(long*)self == 0L;
  }

  /// <summary>
  /// Iterator equality compares only the element addresses stored at offset zero; the container
  /// link written at construction plays no part, so two iterators on the same element compare
  /// equal.
  /// </summary>
  [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
  internal static unsafe bool IsBufferHandleIteratorEqual(std.BufferHandleConstIterator* self, std.BufferHandleConstIterator* _Right)
  {
    CopyConstructBufferHandleConstIterator(self, _Right);
    return (nint)(*(long*)self) == (nint)(*(long*)_Right);
  }

  /// <summary>
  /// Returns the stored element address unchanged; it points at a valid element only while the
  /// iterator sits inside its range.
  /// </summary>
  internal static unsafe BufferHandle* GetBufferHandleConstIteratorPointer(std.BufferHandleConstIterator* self) => (BufferHandle*)*(long*)self;

  /// <summary>
  /// Recasts self to the narrower record and steps it with AdvanceBufferHandleConstIterator, so both iterator
  /// kinds move by the same 8 bytes; returning self allows chained use like a prefix increment.
  /// </summary>
  internal static unsafe std.BufferHandleIterator* AdvanceBufferHandleIterator(std.BufferHandleIterator* self)
  {
    AdvanceBufferHandleConstIterator((std.BufferHandleConstIterator*) self);
    return self;
  }

  /// <summary>
  /// Delegates to ConstructBufferHandleIteratorFromPointer through the narrower record type, which relies on both iterator records
  /// sharing the same start layout.
  /// </summary>
  internal static unsafe std.BufferHandleIterator* ConstructBufferHandleIteratorFromPointer(std.BufferHandleIterator* self, BufferHandle* _Parg, std._Container_base0* _Pvector)
  {
    ConstructBufferHandleIteratorFromPointer((std.BufferHandleConstIterator*) self, _Parg, _Pvector);
    return self;
  }

  /// <summary>
  /// The storage view starts at the same address, so its first 8 bytes are the first-element
  /// pointer; returning BufferHandle** lets TidyRangeView both read it and reset it to zero.
  /// </summary>
  internal static unsafe BufferHandle** GetBufferHandleVectorFirst(std.BufferHandleVectorData* self) => (BufferHandle**) GetBufferHandleVectorStorage(self);

  /// <summary>
  /// Storage and allocator views below are both plain casts of the same address, so they overlap
  /// rather than occupying separate fields.
  /// </summary>
  internal static unsafe std.RangeViewData* GetBufferHandleVectorStorage(std.BufferHandleVectorData* self) => CastToBufferHandleVectorStorage((std.RangeViewPair*) self);

  /// <summary>
  /// Allocator view used by TidyRangeView when handing the element block to DeallocateRangeViewBlock.
  /// </summary>
  internal static unsafe std.RangeViewAllocator* GetBufferHandleVectorAllocator(std.BufferHandleVectorData* self) => CastToBufferHandleVectorAllocator((std.RangeViewPair*) self);

  /// <summary>
  /// Builds the storage in place by passing a default tag value to ConstructZeroThenVariadicMap;
  /// the tag holds no data and only selects the overload.
  /// </summary>
  internal static unsafe std.BufferHandleVectorData* ConstructBufferHandleVector(std.BufferHandleVectorData* self)
  {
    std._Zero_then_variadic_args_t _Alval = default;
    ConstructZeroThenVariadicMap((std.RangeViewPair*) self, _Alval);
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
  /// Tears down the element block in four steps and then zeroes the first, GetRangeViewLast and GetRangeViewEnd pointer
  /// fields, so a later call sees a zero first pointer and returns at once.
  /// </summary>
  internal static unsafe void TidyRangeView(std.RangeView* self)
  {
    // An empty view or one already tidied has a zero first pointer, and nothing else is read or
    // called in that case.
    if (!((nint)(*GetBufferHandleVectorFirst((std.BufferHandleVectorData*) self)) != 0))
      return;
    // OrphanRangeViewIterators runs before the pointer fields are read for the range call, and the fields are reloaded
    // afterwards rather than cached.
    OrphanRangeViewIterators((std.BufferHandleVectorData*) self);
    // The range handed to DestroyRangeViewHandles runs from the first pointer to the value stored at GetRangeViewLast.
    DestroyRangeViewHandles(self, (BufferHandle*)*(long*)GetBufferHandleVectorFirst((std.BufferHandleVectorData*) self), (BufferHandle*)*(long*)GetRangeViewLast((std.BufferHandleVectorData*) self));
    // The count is the byte distance from first to the value at GetRangeViewEnd shifted right by 3, i.e.
    // divided by 8; for first 0x1000 and GetRangeViewEnd 0x1040 that is 0x40 >> 3 = 8. DeallocateRangeViewBlock gets that count
    // together with the allocator view.
    DeallocateRangeViewBlock(GetBufferHandleVectorAllocator((std.BufferHandleVectorData*) self), (BufferHandle*)*(long*)GetBufferHandleVectorFirst((std.BufferHandleVectorData*) self), (ulong) (*(long*)GetRangeViewEnd((std.BufferHandleVectorData*) self) - *(long*)GetBufferHandleVectorFirst((std.BufferHandleVectorData*) self) >> 3));
    *(long*)GetBufferHandleVectorFirst((std.BufferHandleVectorData*) self) = 0L;
    *(long*)GetRangeViewLast((std.BufferHandleVectorData*) self) = 0L;
    *(long*)GetRangeViewEnd((std.BufferHandleVectorData*) self) = 0L;
  }

  /// <summary>
  /// Returns early when GetRangeViewUnusedCapacity already reaches _Count, so asking for no more than that is a no-op.
  /// Otherwise it calls ThrowRangeViewTooLong when needed and then passes ReallocateRangeView the value that GrowRangeViewCapacity derives from GetRangeViewSize
  /// plus _Count.
  /// </summary>
  internal static unsafe void ReserveRangeView(std.RangeView* self, ulong _Count)
  {
    if (GetRangeViewUnusedCapacity(self) >= _Count)
      return;
    // The comparison is done as GetRangeViewMaxSize minus GetRangeViewSize, against _Count, rather than as GetRangeViewSize plus _Count
    // against GetRangeViewMaxSize, so the addition is not made before the check; ThrowRangeViewTooLong runs only when that
    // difference is smaller than _Count.
    if (GetRangeViewMaxSize(self) - GetRangeViewSize(self) < _Count)
      ThrowRangeViewTooLong(self);
    // Example: with GetRangeViewSize 10 and _Count 5, GrowRangeViewCapacity receives 15 and its result goes to ReallocateRangeView.
    ReallocateRangeView(self, GrowRangeViewCapacity(self, GetRangeViewSize(self) + _Count));
  }

  /// <summary>
  /// True only when begin &lt;= _Ptr &lt; end, with both bounds read through ToBufferHandlePointer from the GetRangeViewDataFirst and
  /// GetRangeViewDataLast fields; a pointer equal to the end bound counts as outside.
  /// </summary>
  [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
  internal static unsafe bool ContainsPointer(std.RangeView* self, BufferHandle* _Ptr)
  {
    int inside;
    // Unsigned comparison against the end bound first; anything at or past it returns false
    // without reading the begin bound.
    if ((nuint) (nint) _Ptr < (nuint) (nint) ToBufferHandlePointer(*(long*)GetRangeViewDataLast((std.BufferHandleVectorData*) self)))
    {
      nint begin = (nint) ToBufferHandlePointer(*(long*)GetRangeViewDataFirst((std.BufferHandleVectorData*) self));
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
  internal static unsafe bool IsBufferHandleNull(BufferHandle* self)
  {
    return *(long*)self == 0L;
  }

  /// <summary>
  /// CheckUIntIteratorCompat is called first with both iterators; the result then depends only on whether their stored
  /// addresses are equal.
  /// </summary>
  [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
  internal static unsafe bool IsUIntIteratorEqual(std.UIntConstIterator* self, std.UIntConstIterator* _Right)
  {
    CheckUIntIteratorCompat(self, _Right);
    return (nint)(*(long*)self) == (nint)(*(long*)_Right);
  }

  /// <summary>
  /// Steps by 4 bytes, the size of one uint, matching the uint* that GetUIntIteratorPointer returns; for
  /// example 0x3000 becomes 0x3004.
  /// </summary>
  internal static unsafe std.UIntConstIterator* AdvanceUIntConstIterator(std.UIntConstIterator* self)
  {
    *(long*)self = *(long*)self + 4L;
    return self;
  }

  /// <summary>
  /// Returns the current uint address; valid to read only while the iterator is inside its range.
  /// </summary>
  internal static unsafe uint* GetUIntIteratorPointer(std.UIntConstIterator* self) => (uint*)*(long*)self;

  /// <summary>
  /// Delegates to ConstructUIntIteratorFromPointer through the narrower record, relying on both records sharing their first
  /// field.
  /// </summary>
  internal static unsafe std.UIntIterator* ConstructUIntIteratorFromPointer(std.UIntIterator* self, uint* _Parg, std._Container_base0* _Pvector)
  {
    ConstructUIntIteratorFromPointer((std.UIntConstIterator*) self, _Parg, _Pvector);
    return self;
  }

  /// <summary>
  /// The first 8 bytes of a WideStringSetConstIterator hold the node address.
  /// </summary>
  internal static unsafe std.WideStringSetNode* GetWideStringSetIteratorNode(std.WideStringSetConstIterator* self) => (std.WideStringSetNode*)*(long*)self;

  /// <summary>
  /// Forwards the element pointer and count unchanged to DeallocateAttributeDefBlock through a recast of self.
  /// </summary>
  internal static unsafe void DeallocateAttributeDefs(std.AttributeDefAllocator* self, FreeAttributeDef* _Ptr, ulong _Count) => DeallocateAttributeDefBlock((std.AttributeDefBlockAllocator*) self, _Ptr, _Count);

  /// <summary>
  /// Reinterprets what GetAttributeDefVectorBase returns as the slot holding the first FreeAttributeDef pointer.
  /// </summary>
  internal static unsafe FreeAttributeDef** GetAttributeDefVectorFirst(std.AttributeDefVectorData* self) => (FreeAttributeDef**) GetAttributeDefVectorBase(self);

  /// <summary>
  /// Proxy used by DestroyAttributeDefVectorRange as the third argument for the range call.
  /// </summary>
  internal static unsafe std.AttributeDefAllocator* GetAttributeDefVectorProxy(std.AttributeDefVectorData* self) => CastToAttributeDefAllocator((std.NodeBase*) self);

  /// <summary>
  /// Resets the container base found through GetAttributeDefVectorBase; the element pointers are not touched here.
  /// </summary>
  internal static unsafe void OrphanAttributeDefVectorIterators(std.AttributeDefVectorData* self) => ResetContainerBase0((std._Container_base0*) GetAttributeDefVectorBase(self));

  /// <summary>
  /// Forwards pointer and count unchanged to DeallocateElementPointerBlock through the storage view.
  /// </summary>
  internal static unsafe void DeallocateElementPointerItems(std.TableCoreBase* self, ElementPointer* _Ptr, ulong _Count) => DeallocateElementPointerBlock((std.TableCoreStorage*) self, _Ptr, _Count);

  /// <summary>
  /// Reinterprets what GetElementVectorBase returns as the slot holding the first ElementPointer pointer.
  /// </summary>
  internal static unsafe ElementPointer** GetElementVectorFirst(std.TextBoxHandleVectorAllocBase* self) => (ElementPointer**) GetElementVectorBase(self);

  /// <summary>
  /// Proxy used by DestroyElementVectorRange for the range call.
  /// </summary>
  internal static unsafe std.TableCoreBase* GetElementVectorProxy(std.TextBoxHandleVectorAllocBase* self) => CastToElementVectorAllocator((std.TableCore*) self);

  /// <summary>
  /// Resets the container base found through GetElementVectorBase.
  /// </summary>
  internal static unsafe void OrphanElementVectorIterators(std.TextBoxHandleVectorAllocBase* self) => ResetContainerBase0((std._Container_base0*) GetElementVectorBase(self));

  /// <summary>
  /// Passes the two element bounds to DestroyElementPointerRange together with the proxy that GetElementVectorProxy
  /// returns for the same address.
  /// </summary>
  internal static unsafe void DestroyElementVectorRange(std.TextBoxHandleVector* self, ElementPointer* _First, ElementPointer* _Last) => DestroyElementPointerRange(_First, _Last, GetElementVectorProxy((std.TextBoxHandleVectorAllocBase*) self));

  /// <summary>
  /// Proxy view reached through GetElementBufferVectorData on the node storage.
  /// </summary>
  internal static unsafe std.ElementBufferVectorValue* GetEntryVectorProxy(std.EntryBufferVectorAllocBase* self) => GetElementBufferVectorData((std.NodeStorage*) self);

  /// <summary>
  /// Same storage, reached through GetElementBufferVectorValue instead.
  /// </summary>
  internal static unsafe std.ElementBufferVectorValue* GetEntryVectorIterator(std.EntryBufferVectorAllocBase* self) => GetElementBufferVectorValue((std.NodeStorage*) self);

  /// <summary>
  /// Plain pointer recast; no data moves.
  /// </summary>
  internal static unsafe std.TableVectorAllocator* CastToTableVectorAllocator(std.TableVectorPair* self) => (std.TableVectorAllocator*) self;

  /// <summary>
  /// Writes the element address into the first 8 bytes, then hands the container pointer to
  /// SetIteratorBase0; IsWideStringSetIteratorEqual-style comparisons only ever read that first field.
  /// </summary>
  internal static unsafe std.TableVectorIterator* ConstructTableVectorIteratorFromPointer(std.TableVectorIterator* self, TableVectorItem* _Parg, std._Container_base0* _Pvector)
  {
    *(long*)self = (long) _Parg;
    SetIteratorBase0((std._Iterator_base0*) self, (void*) _Pvector);
    return self;
  }

  /// <summary>
  /// Passes both allocators to ReturnSelf and returns self so the result can be used where a
  /// constructed object is expected.
  /// </summary>
  internal static unsafe std.TableVectorElementAllocator* CopyConstructTableVectorItemAllocator(std.TableVectorElementAllocator* self, std.TableVectorElementAllocator* _Al)
  {
    ReturnSelf(self, _Al);
    return self;
  }

  /// <summary>
  /// Forwards pointer and count to DeallocateTableVectorBlock through the allocator recast.
  /// </summary>
  internal static unsafe void DeallocateTableVectorItems(std.TableVectorAllocator* self, TableVectorItem* _Ptr, ulong _Count) => DeallocateTableVectorBlock((std.TableVectorElementAllocator*) self, _Ptr, _Count);

  /// <summary>
  /// Forwards the count to AllocateTableVectorBlock and returns the TableVectorItem address it yields.
  /// </summary>
  internal static unsafe TableVectorItem* AllocateTableVectorItems(std.TableVectorAllocator* self, ulong _Count) => AllocateTableVectorBlock((std.TableVectorElementAllocator*) self, _Count);

  /// <summary>
  /// Proxy reached through GetTableVectorData on the storage recast.
  /// </summary>
  internal static unsafe std.TableVectorValue* GetTableVectorProxy(std.TableVectorStorage* self) => GetTableVectorData((std.TableVectorPair*) self);

  /// <summary>
  /// Iterator-side view reached through GetTableVectorValue; OrphanTableVectorIterators resets the container base found here.
  /// </summary>
  internal static unsafe std.TableVectorValue* GetTableVectorIterator(std.TableVectorStorage* self) => GetTableVectorValue((std.TableVectorPair*) self);

  /// <summary>
  /// First-element view used by DestroyTableVectorRange.
  /// </summary>
  internal static unsafe std.TableVectorAllocator* GetTableVectorFirst(std.TableVectorStorage* self) => CastToTableVectorAllocator((std.TableVectorPair*) self);

  /// <summary>
  /// Resets the container base reached through GetTableVectorIterator.
  /// </summary>
  internal static unsafe void OrphanTableVectorIterators(std.TableVectorStorage* self) => ResetContainerBase0((std._Container_base0*) GetTableVectorIterator(self));

  internal static unsafe std.TableSetAllocator* CastToTableSetAllocator(std.TableSetPair* self) => (std.TableSetAllocator*) self;

  /// <summary>
  /// Same two-step build as the other ConstructFromPointer helpers: address first, then the
  /// container link.
  /// </summary>
  internal static unsafe std.TableSetIterator* ConstructTableSetIteratorFromPointer(std.TableSetIterator* self, TableSetItem* _Parg, std._Container_base0* _Pvector)
  {
    *(long*)self = (long) _Parg;
    SetIteratorBase0((std._Iterator_base0*) self, (void*) _Pvector);
    return self;
  }

  /// <summary>
  /// Passes both allocators to ReturnSelf and returns self.
  /// </summary>
  internal static unsafe std.TableSetElementAllocator* CopyConstructTableSetItemAllocator(std.TableSetElementAllocator* self, std.TableSetElementAllocator* _Al)
  {
    ReturnSelf(self, _Al);
    return self;
  }

  /// <summary>
  /// Forwards pointer and count to DeallocateTableSetBlock.
  /// </summary>
  internal static unsafe void DeallocateTableSetItems(std.TableSetAllocator* self, TableSetItem* _Ptr, ulong _Count) => DeallocateTableSetBlock((std.TableSetElementAllocator*) self, _Ptr, _Count);

  /// <summary>
  /// Forwards the count to AllocateTableSetBlock and returns the TableSetItem address it yields.
  /// </summary>
  internal static unsafe TableSetItem* AllocateTableSetItems(std.TableSetAllocator* self, ulong _Count) => AllocateTableSetBlock((std.TableSetElementAllocator*) self, _Count);

  internal static unsafe std.TableSetValue* GetTableSetProxy(std.TableSetStorage* self) => GetTableSetData((std.TableSetPair*) self);

  internal static unsafe std.TableSetValue* GetTableSetIterator(std.TableSetStorage* self) => GetTableSetValue((std.TableSetPair*) self);

  /// <summary>
  /// First-element view used by DestroyTableSetRange.
  /// </summary>
  internal static unsafe std.TableSetAllocator* GetTableSetFirst(std.TableSetStorage* self) => CastToTableSetAllocator((std.TableSetPair*) self);

  /// <summary>
  /// Resets the container base reached through GetTableSetIterator.
  /// </summary>
  internal static unsafe void OrphanTableSetIterators(std.TableSetStorage* self) => ResetContainerBase0((std._Container_base0*) GetTableSetIterator(self));

  internal static unsafe std.TableMapAllocator* CastToTableMapAllocator(std.TableMapPair* self) => (std.TableMapAllocator*) self;

  /// <summary>
  /// Stores the TableMapItem address first, then links the container through SetIteratorBase0.
  /// </summary>
  internal static unsafe std.TableMapIterator* ConstructTableMapIteratorFromPointer(std.TableMapIterator* self, TableMapItem* _Parg, std._Container_base0* _Pvector)
  {
    *(long*)self = (long) _Parg;
    SetIteratorBase0((std._Iterator_base0*) self, (void*) _Pvector);
    return self;
  }

  internal static unsafe std.TableMapElementAllocator* CopyConstructTableMapItemAllocator(std.TableMapElementAllocator* self, std.TableMapElementAllocator* _Al)
  {
    ReturnSelf(self, _Al);
    return self;
  }

  /// <summary>
  /// Forwards pointer and count to DeallocateTableMapBlock.
  /// </summary>
  internal static unsafe void DeallocateTableMapItems(std.TableMapAllocator* self, TableMapItem* _Ptr, ulong _Count) => DeallocateTableMapBlock((std.TableMapElementAllocator*) self, _Ptr, _Count);

  /// <summary>
  /// Forwards the count to AllocateTableMapBlock and returns the TableMapItem address it yields.
  /// </summary>
  internal static unsafe TableMapItem* AllocateTableMapItems(std.TableMapAllocator* self, ulong _Count) => AllocateTableMapBlock((std.TableMapElementAllocator*) self, _Count);

  internal static unsafe std.TableMapValue* GetTableMapProxy(std.TableMapStorage* self) => GetTableMapData((std.TableMapPair*) self);

  internal static unsafe std.TableMapValue* GetTableMapIterator(std.TableMapStorage* self) => GetTableMapValue((std.TableMapPair*) self);

  /// <summary>
  /// First-element view used by DestroyTableMapRange.
  /// </summary>
  internal static unsafe std.TableMapAllocator* GetTableMapFirst(std.TableMapStorage* self) => CastToTableMapAllocator((std.TableMapPair*) self);

  /// <summary>
  /// Resets the container base reached through GetTableMapIterator.
  /// </summary>
  internal static unsafe void OrphanTableMapIterators(std.TableMapStorage* self) => ResetContainerBase0((std._Container_base0*) GetTableMapIterator(self));

  internal static unsafe std.TableDequeAllocator* CastToTableDequeAllocator(std.TableDequePair* self) => (std.TableDequeAllocator*) self;

  /// <summary>
  /// Stores the TableDequeItem address first, then links the container through SetIteratorBase0.
  /// </summary>
  internal static unsafe std.TableDequeIterator* ConstructTableDequeIteratorFromPointer(std.TableDequeIterator* self, TableDequeItem* _Parg, std._Container_base0* _Pvector)
  {
    *(long*)self = (long) _Parg;
    SetIteratorBase0((std._Iterator_base0*) self, (void*) _Pvector);
    return self;
  }

  internal static unsafe std.TableDequeElementAllocator* CopyConstructTableDequeItemAllocator(std.TableDequeElementAllocator* self, std.TableDequeElementAllocator* _Al)
  {
    ReturnSelf(self, _Al);
    return self;
  }

  /// <summary>
  /// Forwards pointer and count to DeallocateTableDequeBlock.
  /// </summary>
  internal static unsafe void DeallocateTableDequeItems(std.TableDequeAllocator* self, TableDequeItem* _Ptr, ulong _Count) => DeallocateTableDequeBlock((std.TableDequeElementAllocator*) self, _Ptr, _Count);

  /// <summary>
  /// Forwards the count to AllocateTableDequeBlock and returns the TableDequeItem address it yields.
  /// </summary>
  internal static unsafe TableDequeItem* AllocateTableDequeItems(std.TableDequeAllocator* self, ulong _Count) => AllocateTableDequeBlock((std.TableDequeElementAllocator*) self, _Count);

  internal static unsafe std.TableDequeValue* GetTableDequeProxy(std.TableDequeStorage* self) => GetTableDequeData((std.TableDequePair*) self);

  internal static unsafe std.TableDequeValue* GetTableDequeIterator(std.TableDequeStorage* self) => GetTableDequeValue((std.TableDequePair*) self);

  /// <summary>
  /// First-element view used by DestroyTableDequeRange.
  /// </summary>
  internal static unsafe std.TableDequeAllocator* GetTableDequeFirst(std.TableDequeStorage* self) => CastToTableDequeAllocator((std.TableDequePair*) self);

  /// <summary>
  /// Resets the container base reached through GetTableDequeIterator.
  /// </summary>
  internal static unsafe void OrphanTableDequeIterators(std.TableDequeStorage* self) => ResetContainerBase0((std._Container_base0*) GetTableDequeIterator(self));

  internal static unsafe std.TableListAllocator* CastToTableListAllocator(std.TableListPair* self) => (std.TableListAllocator*) self;

  /// <summary>
  /// Stores the TableListItem address first, then links the container through SetIteratorBase0.
  /// </summary>
  internal static unsafe std.TableListIterator* ConstructTableListIteratorFromPointer(std.TableListIterator* self, TableListItem* _Parg, std._Container_base0* _Pvector)
  {
    *(long*)self = (long) _Parg;
    SetIteratorBase0((std._Iterator_base0*) self, (void*) _Pvector);
    return self;
  }

  internal static unsafe std.TableListElementAllocator* CopyConstructTableListItemAllocator(std.TableListElementAllocator* self, std.TableListElementAllocator* _Al)
  {
    ReturnSelf(self, _Al);
    return self;
  }

  /// <summary>
  /// Forwards pointer and count to DeallocateTableListBlock.
  /// </summary>
  internal static unsafe void DeallocateTableListItems(std.TableListAllocator* self, TableListItem* _Ptr, ulong _Count) => DeallocateTableListBlock((std.TableListElementAllocator*) self, _Ptr, _Count);

  /// <summary>
  /// Forwards the count to AllocateTableListBlock and returns the TableListItem address it yields.
  /// </summary>
  internal static unsafe TableListItem* AllocateTableListItems(std.TableListAllocator* self, ulong _Count) => AllocateTableListBlock((std.TableListElementAllocator*) self, _Count);

  internal static unsafe std.TableListValue* GetTableListProxy(std.TableListStorage* self) => GetTableListData((std.TableListPair*) self);

  internal static unsafe std.TableListValue* GetTableListIterator(std.TableListStorage* self) => GetTableListValue((std.TableListPair*) self);

  /// <summary>
  /// First-element view used by DestroyTableListRange.
  /// </summary>
  internal static unsafe std.TableListAllocator* GetTableListFirst(std.TableListStorage* self) => CastToTableListAllocator((std.TableListPair*) self);

  /// <summary>
  /// Resets the container base reached through GetTableListIterator.
  /// </summary>
  internal static unsafe void OrphanTableListIterators(std.TableListStorage* self) => ResetContainerBase0((std._Container_base0*) GetTableListIterator(self));

  internal static unsafe std.MaterialVectorValue* GetMaterialStructVectorProxy(std.MaterialVectorAllocBase* self) => GetMaterialVectorData((std.MaterialVectorPair*) self);

  internal static unsafe std.MaterialVectorValue* GetMaterialStructVectorIterator(std.MaterialVectorAllocBase* self) => GetMaterialVectorValue((std.MaterialVectorPair*) self);

  /// <summary>
  /// Passes the attribute bounds to DestroyAttributeDefRange with the proxy that GetAttributeDefVectorProxy
  /// returns for the same address.
  /// </summary>
  internal static unsafe void DestroyAttributeDefVectorRange(std.FreeAttributeDefVector* self, FreeAttributeDef* _First, FreeAttributeDef* _Last) => DestroyAttributeDefRange(_First, _Last, GetAttributeDefVectorProxy((std.AttributeDefVectorData*) self));

  /// <summary>
  /// Material storage is viewed as an object array representation; the proxy comes from GetBuildingMaterialDefVectorData and the
  /// iterator view below from GetBuildingMaterialDefVectorValue.
  /// </summary>
  internal static unsafe std.BuildingMaterialDefinitionVectorProxy* GetBuildingMaterialDefVectorProxy(std.MaterialCore* self) => GetBuildingMaterialDefVectorData((std.ObjectArrayRep*) self);

  internal static unsafe std.BuildingMaterialDefinitionVectorProxy* GetBuildingMaterialDefVectorIterator(std.MaterialCore* self) => GetBuildingMaterialDefVectorValue((std.ObjectArrayRep*) self);

  /// <summary>
  /// Skin face line storage viewed through GetSkinFaceLineVectorData here and through GetSkinFaceLineVectorValue below.
  /// </summary>
  internal static unsafe std.SkinFaceLineVectorValue* GetSkinFaceLineVectorProxy(std.SkinFaceLineVectorAllocBase* self) => GetSkinFaceLineVectorData((std.SkinFaceLineRep*) self);

  internal static unsafe std.SkinFaceLineVectorValue* GetSkinFaceLineVectorIterator(std.SkinFaceLineVectorAllocBase* self) => GetSkinFaceLineVectorValue((std.SkinFaceLineRep*) self);

  /// <summary>
  /// Skin list storage viewed through GetSkinListVectorData here and through GetSkinListVectorValue below.
  /// </summary>
  internal static unsafe std.SkinListVectorValue* GetSkinListVectorProxy(std.SkinVectorAllocBase* self) => GetSkinListVectorData((std.SkinListRep*) self);

  internal static unsafe std.SkinListVectorValue* GetSkinListVectorIterator(std.SkinVectorAllocBase* self) => GetSkinListVectorValue((std.SkinListRep*) self);

  internal static unsafe std.FreeAttributeCore* CastToFreeAttributeCore(std.FreeAttributeBase* self) => (std.FreeAttributeCore*) self;

  internal static unsafe void CopyConstructFreeAttributeIterator(std.FreeAttributeIterator* self, std.FreeAttributeIterator* other)
  {
  }

  internal static unsafe std.blg* CastToBlg(std.bnk* self) => (std.blg*) self;

  internal static unsafe void CopyConstructBiu(std.HostObjectRefConstIterator* self, std.HostObjectRefConstIterator* other)
  {
  }

  /// <summary>
  /// Stores the biw address first, then links the container through SetIteratorBase0.
  /// </summary>
  internal static unsafe std.HostObjectRefConstIterator* ConstructBiuFromPointer(std.HostObjectRefConstIterator* self, biw* _Parg, std._Container_base0* _Pvector)
  {
    *(long*)self = (long) _Parg;
    SetIteratorBase0((std._Iterator_base0*) self, (void*) _Pvector);
    return self;
  }

  /// <summary>
  /// Forwards pointer and count to zib through the bon recast.
  /// </summary>
  internal static unsafe void DeallocateBnlItems(std.bnl* self, biw* _Ptr, ulong _Count) => zib((std.bon*) self, _Ptr, _Count);

  internal static unsafe std.bnl* GetBlfProxy(std.HostObjectRefVectorAllocBase* self) => zia((std.bnk*) self);

  /// <summary>
  /// Resets the container base reached through GetHostObjectRefVectorNode.
  /// </summary>
  internal static unsafe void OrphanHostObjectRefVectorIterators(std.HostObjectRefVectorAllocBase* self) => ResetContainerBase0((std._Container_base0*) GetHostObjectRefVectorNode(self));

  /// <summary>
  /// Passes the biw bounds to DestroyHostObjectRefRange with the proxy that GetBlfProxy returns.
  /// </summary>
  internal static unsafe void DestroyHostObjectRefVectorRange(std.HostObjectRefVector* self, biw* _First, biw* _Last) => DestroyHostObjectRefRange(_First, _Last, GetBlfProxy((std.HostObjectRefVectorAllocBase*) self));

  /// <summary>
  /// Forwards pointer and count to DeallocateResourceAttributeBlock through the ResourceAttributeBlockAllocator recast.
  /// </summary>
  internal static unsafe void DeallocateResourceFreeAttributeItems(std.ResourceAttributeAllocator* self, ResourceFreeAttributeRef* _Ptr, ulong _Count) => DeallocateResourceAttributeBlock((std.ResourceAttributeBlockAllocator*) self, _Ptr, _Count);

  internal static unsafe std.ResourceAttributeVectorValue* GetResourceFreeAttributeListProxy(std.ResourceFreeAttributeRefVectorAllocBase* self) => GetResourceAttributeVectorData((std.ResourceAttributeVectorPair*) self);

  internal static unsafe std.ResourceAttributeVectorValue* GetResourceFreeAttributeListIterator(std.ResourceFreeAttributeRefVectorAllocBase* self) => GetResourceAttributeVectorValue((std.ResourceAttributeVectorPair*) self);

  /// <summary>
  /// First-element view used by DestroyResourceFreeAttributeListRange.
  /// </summary>
  internal static unsafe std.ResourceAttributeAllocator* GetResourceFreeAttributeListFirst(std.ResourceFreeAttributeRefVectorAllocBase* self) => GetResourceAttributeAllocator((std.ResourceAttributeVectorPair*) self);

  internal static unsafe void OrphanResourceFreeAttributeListIterators(std.ResourceFreeAttributeRefVectorAllocBase* self) => ResetContainerBase0((std._Container_base0*) GetResourceFreeAttributeListIterator(self));

  /// <summary>
  /// Compares only the node addresses stored at offset zero, so two positions are equal exactly
  /// when they refer to the same node.
  /// </summary>
  [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
  internal static unsafe bool IsWideStringSetIteratorEqual(std.WideStringSetIterator* self, std.WideStringSetIterator* _Right)
  {
    return (nint)(*(long*)self) == (nint)(*(long*)_Right);
  }

  /// <summary>
  /// Lets ConstructWideStringSetConstIterator fill self from the node and its list through the WideStringSetConstIterator view, then returns self so
  /// FindWideStringSetLowerBound can return it as its result.
  /// </summary>
  internal static unsafe std.WideStringSetIterator* ConstructWideStringSetIterator(std.WideStringSetIterator* self, std.WideStringSetNode* _Pnode, std.WideStringSetValue* _Plist)
  {
    ConstructWideStringSetConstIterator((std.WideStringSetConstIterator*) self, _Pnode, _Plist);
    return self;
  }

  internal static unsafe std.WideStringSetNode** GetWideStringSetFirst(std.WideStringSetValuePair* self) => (std.WideStringSetNode**) GetWideStringSetHead(self);

  /// <summary>
  /// The head comes from GetWideStringSetValue applied to what GetWideStringSetValuePair returns for the WideStringSetPair recast; GetWideStringSetFirst reads the
  /// same address as a node-pointer slot.
  /// </summary>
  internal static unsafe std.WideStringSetValue* GetWideStringSetHead(std.WideStringSetValuePair* self) => GetWideStringSetValue(GetWideStringSetValuePair((std.WideStringSetPair*) self));

  internal static unsafe std.WideStringSetComparer* GetWideStringSetKeyComparer(std.WideStringSetValuePair* self) => GetWideStringSetComparer((std.WideStringSetPair*) self);

  /// <summary>
  /// Passes FreeWideStringSetHeadNode the value stored at GetWideStringSetHeadSlot.
  /// </summary>
  internal static unsafe void ClearWideStringSetValue(std.WideStringSetValuePair* self) => FreeWideStringSetHeadNode(self, *(long*)GetWideStringSetHeadSlot(self));

  /// <summary>
  /// Looks up the value GetWideStringSetNodeValue takes from the node and passes it to GetWideStringSetKey.
  /// </summary>
  internal static unsafe std.CrElement* GetWideStringSetNodeKey(std.WideStringSet* self, std.WideStringSetNode* _Pnode)
  {
    return GetWideStringSetKey(self, GetWideStringSetNodeValue(_Pnode));
  }

  /// <summary>
  /// Finds the lower-bound node for _Keyval, pairs it with the list head, and writes the outcome
  /// into the caller-supplied result.
  /// </summary>
  internal static unsafe std.WideStringSetIterator* FindWideStringSetLowerBound(std.WideStringSet* self, std.WideStringSetIterator* result, std.CrElement* _Keyval)
  {
    ConstructWideStringSetIterator(result, FindLowerBoundNode(self, _Keyval), GetWideStringSetHead((std.WideStringSetValuePair*) self));
    return result;
  }

  /// <summary>
  /// EraseWideStringSetSubtree gets the value stored at GetWideStringSetRoot before that field is overwritten; reversing the order would
  /// lose the only copy. Afterwards GetWideStringSetRoot, GetWideStringSetLeftmost and GetWideStringSetRightmost all hold the value stored at GetWideStringSetHeadSlot and GetWideStringSetCount is
  /// zero.
  /// </summary>
  internal static unsafe void ResetWideStringSet(std.WideStringSet* self)
  {
    EraseWideStringSetSubtree(self, *(long*)GetWideStringSetRoot(self));
    *(long*)GetWideStringSetRoot(self) = *(long*)GetWideStringSetHeadSlot((std.WideStringSetValuePair*) self);
    *(long*)GetWideStringSetLeftmost(self) = *(long*)GetWideStringSetHeadSlot((std.WideStringSetValuePair*) self);
    *(long*)GetWideStringSetRightmost(self) = *(long*)GetWideStringSetHeadSlot((std.WideStringSetValuePair*) self);
    *(long*)GetWideStringSetCount((std.WideStringSetValuePair*) self) = 0L;
  }

  /// <summary>
  /// Passes the ResourceFreeAttributeRef bounds to DestroyResourceFreeAttributeRange with the first-element view from GetResourceFreeAttributeListFirst.
  /// </summary>
  internal static unsafe void DestroyResourceFreeAttributeListRange(std.ResourceFreeAttributeRefVector* self, ResourceFreeAttributeRef* _First, ResourceFreeAttributeRef* _Last) => DestroyResourceFreeAttributeRange(_First, _Last, GetResourceFreeAttributeListFirst((std.ResourceFreeAttributeRefVectorAllocBase*) self));

  internal static unsafe std.UIntVectorAllocator* GetUIntVectorAllocator(std.UIntVectorAllocBase* self) => GetUIntVectorAllocator((std.UIntVectorPair*) self);

  internal static unsafe void OrphanUIntVectorIterators(std.UIntVectorAllocBase* self) => ResetContainerBase0((std._Container_base0*) GetBlockProxy(self));

  /// <summary>
  /// Passes the uint bounds to DestroyUIntRange with the proxy from GetUIntVectorAllocator.
  /// </summary>
  internal static unsafe void DestroyUIntVectorRange(std.UIntVector* self, uint* _First, uint* _Last) => DestroyUIntRange(_First, _Last, GetUIntVectorAllocator((std.UIntVectorAllocBase*) self));

  internal static unsafe std.CompositeRecordAllocator* CastToCompositeRecordAllocator(std.CompositeVectorPair* self) => (std.CompositeRecordAllocator*) self;

  /// <summary>
  /// Forwards pointer and count to DeallocateCompositeBlock through the AllocatorBase recast.
  /// </summary>
  internal static unsafe void DeallocateCompositeRecordItems(std.CompositeRecordAllocator* self, CompositeRecord* _Ptr, ulong _Count) => DeallocateCompositeBlock((std.AllocatorBase*) self, _Ptr, _Count);

  internal static unsafe std.CompositeVectorValue* GetCompositeRecordVectorProxy(std.CompositeRecordVectorData* self) => GetCompositeVectorData((std.CompositeVectorPair*) self);

  internal static unsafe std.CompositeVectorValue* GetCompositeRecordVectorIterator(std.CompositeRecordVectorData* self) => GetCompositeVectorValue((std.CompositeVectorPair*) self);

  /// <summary>
  /// Resets the container base reached through GetCompositeRecordVectorIterator.
  /// </summary>
  internal static unsafe void OrphanCompositeRecordVectorIterators(std.CompositeRecordVectorData* self) => ResetContainerBase0((std._Container_base0*) GetCompositeRecordVectorIterator(self));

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
  internal static unsafe void DeallocateBlqItems(std.blq* self, bjk* _Ptr, ulong _Count) => ziy((std.bou*) self, _Ptr, _Count);

  internal static unsafe std.blp* GetBloFirst(std.WideNativeRecord03* self) => CastToBlp((std.bnw*) self);

  internal static unsafe void OrphanBloIterators(std.WideNativeRecord03* self) => ResetContainerBase0((std._Container_base0*) GetEightByteVectorContainerBase(self));

  /// <summary>
  /// Grows by half the value GetCompositeVectorCurrentCapacity returns, but never below _Count; GetCompositeRecordVectorMaxSize serves as the
  /// upper limit. Example: GetCompositeVectorCurrentCapacity 10 gives 15, and with _Count 20 the result is 20.
  /// </summary>
  internal static unsafe ulong GrowCompositeVectorCapacity(std.CompositeRecordVector* self, ulong _Count)
  {
    ulong oldCapacity = GetCompositeVectorCurrentCapacity(self);
    // The limit check is done as a subtraction so that adding half never wraps; past the limit the
    // candidate is 0, and the next step then falls back to _Count.
    ulong newCapacity = oldCapacity > GetCompositeRecordVectorMaxSize(self) - oldCapacity / 2UL ? 0UL : oldCapacity + oldCapacity / 2UL;
    if (newCapacity < _Count)
      newCapacity = _Count;
    return newCapacity;
  }

  /// <summary>
  /// Passes the CompositeRecord bounds to DestroyCompositeRecordRange with the proxy from GetVectorProxy.
  /// </summary>
  internal static unsafe void DestroyCompositeRecordVectorRange(std.CompositeRecordVector* self, CompositeRecord* _First, CompositeRecord* _Last) => DestroyCompositeRecordRange(_First, _Last, GetVectorProxy((std.CompositeRecordVectorData*) self));

  /// <summary>
  /// Returns what GetCompositeAllocatorMaxSize yields for the GetCompositeVectorAllocator field; the default _Nil value is the second argument GetCompositeAllocatorMaxSize
  /// takes.
  /// </summary>
  internal static unsafe ulong GetCompositeRecordVectorMaxSize(std.CompositeRecordVector* self)
  {
    std._Nil _At_least_one_param = default;
    return GetCompositeAllocatorMaxSize(GetCompositeVectorAllocator((std.CompositeRecordVectorData*) self), _At_least_one_param);
  }

  /// <summary>
  /// Byte distance from the value at GetCompositeVectorFirst to the value at GetCompositeVectorLast, shifted right by 3; for 0x100 and
  /// 0x130 that is 0x30 &gt;&gt; 3 = 6.
  /// </summary>
  internal static unsafe ulong GetCompositeRecordVectorSize(std.CompositeRecordVector* self) => (ulong) (*(long*)GetCompositeVectorLast((std.CompositeRecordVectorData*) self) - *(long*)GetCompositeVectorFirst((std.CompositeRecordVectorData*) self) >> 3);

  /// <summary>
  /// After TransferCompositeVectorIterators runs, copies the three pointer fields from _Right into self and then zeroes them in
  /// _Right, so the block ends up referenced by self alone. The copies happen before the zeroing.
  /// </summary>
  internal static unsafe void MoveAssignCompositeVector(std.CompositeRecordVector* self, std.CompositeRecordVector* _Right, std.AllocatorTag tag)
  {
    TransferCompositeVectorIterators((std.CompositeRecordVectorData*) self, (std.CompositeRecordVectorData*) _Right);
    *(long*)GetVectorFirstRaw((std.CompositeRecordVectorData*) self) = *(long*)GetVectorFirstRaw((std.CompositeRecordVectorData*) _Right);
    *(long*)GetCompositeVectorLastRaw((std.CompositeRecordVectorData*) self) = *(long*)GetCompositeVectorLastRaw((std.CompositeRecordVectorData*) _Right);
    *(long*)GetCompositeVectorEndRaw((std.CompositeRecordVectorData*) self) = *(long*)GetCompositeVectorEndRaw((std.CompositeRecordVectorData*) _Right);
    *(long*)GetVectorFirstRaw((std.CompositeRecordVectorData*) _Right) = 0L;
    *(long*)GetCompositeVectorLastRaw((std.CompositeRecordVectorData*) _Right) = 0L;
    *(long*)GetCompositeVectorEndRaw((std.CompositeRecordVectorData*) _Right) = 0L;
  }

  internal static unsafe void DestroyBgxRange(std.bgx* self, bjk* _First, bjk* _Last) => DestroyBjkRange(_First, _Last, GetEightByteVectorAllocator((std.WideNativeRecord03*) self));

  /// <summary>
  /// Ordering depends only on IsLessThan of the two elements; self is not read.
  /// </summary>
  [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
  internal static unsafe bool CompareWideStringSetKeys(std.WideStringSetComparer* self, std.CrElement* _Left, std.CrElement* _Right)
  {
    return IsLessThan(_Left, _Right);
  }

  internal static unsafe std.MaterialHandleAllocator* CastToMaterialHandleAllocator(std.MaterialHandleVectorPair* self) => (std.MaterialHandleAllocator*) self;

  /// <summary>
  /// Forwards pointer and count to DeallocateMaterialHandleBlock through the AllocatorBov recast.
  /// </summary>
  internal static unsafe void DeallocateMaterialHandleItems(std.MaterialHandleAllocator* self, MaterialHandle* _Ptr, ulong _Count) => DeallocateMaterialHandleBlock((std.AllocatorBov*) self, _Ptr, _Count);

  internal static unsafe std.MaterialHandleVectorValue* GetMaterialHandleVectorProxy(std.MaterialHandleVectorData* self) => GetMaterialHandleVectorData((std.MaterialHandleVectorPair*) self);

  internal static unsafe std.MaterialHandleVectorValue* GetMaterialHandleVectorIterator(std.MaterialHandleVectorData* self) => GetMaterialHandleVectorValue((std.MaterialHandleVectorPair*) self);

  /// <summary>
  /// Same growth rule as GrowCompositeVectorCapacity: GetMaterialHandleVectorCurrentCapacity's value plus half, limited by GetMaterialHandleVectorMaxSize, and
  /// never below _Count; 8 with _Count 3 gives 12.
  /// </summary>
  internal static unsafe ulong GrowMaterialHandleVectorCapacity(std.MaterialHandleVector* self, ulong _Count)
  {
    ulong oldCapacity = GetMaterialHandleVectorCurrentCapacity(self);
    // Past the limit the candidate is 0, so the result becomes _Count.
    ulong newCapacity = oldCapacity > GetMaterialHandleVectorMaxSize(self) - oldCapacity / 2UL ? 0UL : oldCapacity + oldCapacity / 2UL;
    if (newCapacity < _Count)
      newCapacity = _Count;
    return newCapacity;
  }

  /// <summary>
  /// Returns what GetMaterialHandleAllocatorMaxSize yields for the GetMaterialHandleVectorAllocator field.
  /// </summary>
  internal static unsafe ulong GetMaterialHandleVectorMaxSize(std.MaterialHandleVector* self)
  {
    std._Nil _At_least_one_param = default;
    return GetMaterialHandleAllocatorMaxSize(GetMaterialHandleVectorAllocator((std.MaterialHandleVectorData*) self), _At_least_one_param);
  }

  /// <summary>
  /// Element count as the byte distance from the value at GetMaterialHandleVectorFirst to the value at GetMaterialHandleVectorLast, divided by 8.
  /// </summary>
  internal static unsafe ulong GetMaterialHandleVectorSize(std.MaterialHandleVector* self) => (ulong) (*(long*)GetMaterialHandleVectorLast((std.MaterialHandleVectorData*) self) - *(long*)GetMaterialHandleVectorFirst((std.MaterialHandleVectorData*) self) >> 3);

  /// <summary>
  /// Passes the TableDequeItem bounds to DestroyTableDequeItemRange with the first-element view from GetTableDequeFirst.
  /// </summary>
  internal static unsafe void DestroyTableDequeRange(std.TableDequeBase* self, TableDequeItem* _First, TableDequeItem* _Last) => DestroyTableDequeItemRange(_First, _Last, GetTableDequeFirst((std.TableDequeStorage*) self));

  /// <summary>
  /// Returns what GetTableDequeAllocatorMaxSize yields for the allocator view that GetTableDequeFirst returns.
  /// </summary>
  internal static unsafe ulong GetTableDequeMaxSize(std.TableDequeBase* self)
  {
    std._Nil _At_least_one_param = default;
    return GetTableDequeAllocatorMaxSize(GetTableDequeFirst((std.TableDequeStorage*) self), _At_least_one_param);
  }

  /// <summary>
  /// Passes the TableListItem bounds to DestroyTableListItemRange with the first-element view from GetTableListFirst.
  /// </summary>
  internal static unsafe void DestroyTableListRange(std.TableListBase* self, TableListItem* _First, TableListItem* _Last) => DestroyTableListItemRange(_First, _Last, GetTableListFirst((std.TableListStorage*) self));

  internal static unsafe ulong GetTableListMaxSize(std.TableListBase* self)
  {
    std._Nil _At_least_one_param = default;
    return GetTableListAllocatorMaxSize(GetTableListFirst((std.TableListStorage*) self), _At_least_one_param);
  }

  /// <summary>
  /// Passes the TableVectorItem bounds to DestroyTableVectorItemRange with the first-element view from GetTableVectorFirst.
  /// </summary>
  internal static unsafe void DestroyTableVectorRange(std.TableVectorBase* self, TableVectorItem* _First, TableVectorItem* _Last) => DestroyTableVectorItemRange(_First, _Last, GetTableVectorFirst((std.TableVectorStorage*) self));

  internal static unsafe ulong GetTableVectorMaxSize(std.TableVectorBase* self)
  {
    std._Nil _At_least_one_param = default;
    return GetTableVectorAllocatorMaxSize(GetTableVectorFirst((std.TableVectorStorage*) self), _At_least_one_param);
  }

  /// <summary>
  /// Passes the TableSetItem bounds to DestroyTableSetItemRange with the first-element view from GetTableSetFirst.
  /// </summary>
  internal static unsafe void DestroyTableSetRange(std.TableSetBase* self, TableSetItem* _First, TableSetItem* _Last) => DestroyTableSetItemRange(_First, _Last, GetTableSetFirst((std.TableSetStorage*) self));

  internal static unsafe ulong GetTableSetMaxSize(std.TableSetBase* self)
  {
    std._Nil _At_least_one_param = default;
    return GetTableSetAllocatorMaxSize(GetTableSetFirst((std.TableSetStorage*) self), _At_least_one_param);
  }

  /// <summary>
  /// Passes the TableMapItem bounds to DestroyTableMapItemRange with the first-element view from GetTableMapFirst.
  /// </summary>
  internal static unsafe void DestroyTableMapRange(std.TableMapBase* self, TableMapItem* _First, TableMapItem* _Last) => DestroyTableMapItemRange(_First, _Last, GetTableMapFirst((std.TableMapStorage*) self));

  internal static unsafe ulong GetTableMapMaxSize(std.TableMapBase* self)
  {
    std._Nil _At_least_one_param = default;
    return GetTableMapAllocatorMaxSize(GetTableMapFirst((std.TableMapStorage*) self), _At_least_one_param);
  }

  internal static unsafe std.ElementBufferAllocator* CastToElementBufferAllocator(std.TableIteratorPair* self) => (std.ElementBufferAllocator*) self;

  /// <summary>
  /// Stores the ElementBufferItem address first, then links the container through SetIteratorBase0.
  /// </summary>
  internal static unsafe std.ElementBufferIterator* ConstructElementBufferIteratorFromPointer(std.ElementBufferIterator* self, ElementBufferItem* _Parg, std._Container_base0* _Pvector)
  {
    *(long*)self = (long) _Parg;
    SetIteratorBase0((std._Iterator_base0*) self, (void*) _Pvector);
    return self;
  }

  internal static unsafe std.TableIteratorElementAllocator* CopyConstructElementBufferItemAllocator(std.TableIteratorElementAllocator* self, std.TableIteratorElementAllocator* _Al)
  {
    ReturnSelf(self, _Al);
    return self;
  }

  /// <summary>
  /// Forwards pointer and count to DeallocateTableIteratorBlock.
  /// </summary>
  internal static unsafe void DeallocateElementBufferItems(std.ElementBufferAllocator* self, ElementBufferItem* _Ptr, ulong _Count) => DeallocateTableIteratorBlock((std.TableIteratorElementAllocator*) self, _Ptr, _Count);

  /// <summary>
  /// Forwards the count to AllocateTableIteratorBlock and returns the ElementBufferItem address it yields.
  /// </summary>
  internal static unsafe ElementBufferItem* AllocateElementBufferItems(std.ElementBufferAllocator* self, ulong _Count) => AllocateTableIteratorBlock((std.TableIteratorElementAllocator*) self, _Count);

  internal static unsafe std.TableIteratorValue* GetBlxProxy(std.TableIteratorStorage* self) => GetTableIteratorData((std.TableIteratorPair*) self);

  internal static unsafe std.TableIteratorValue* GetBlxIterator(std.TableIteratorStorage* self) => GetTableIteratorValue((std.TableIteratorPair*) self);

  internal static unsafe std.ElementBufferAllocator* GetBlxFirst(std.TableIteratorStorage* self) => CastToElementBufferAllocator((std.TableIteratorPair*) self);

  internal static unsafe void OrphanElementBufferIterators(std.TableIteratorStorage* self) => ResetContainerBase0((std._Container_base0*) GetBlxIterator(self));

  /// <summary>
  /// Passes the ElementBufferItem bounds to DestroyElementBufferItemRange with the first-element view from GetBlxFirst.
  /// </summary>
  internal static unsafe void DestroyElementBufferRange(std.ElementBuffer* self, ElementBufferItem* _First, ElementBufferItem* _Last) => DestroyElementBufferItemRange(_First, _Last, GetBlxFirst((std.TableIteratorStorage*) self));

  /// <summary>
  /// Returns what GetTableIteratorAllocatorMaxSize yields for the allocator view that GetBlxFirst returns.
  /// </summary>
  internal static unsafe ulong GetElementBufferMaxSize(std.ElementBuffer* self)
  {
    std._Nil _At_least_one_param = default;
    return GetTableIteratorAllocatorMaxSize(GetBlxFirst((std.TableIteratorStorage*) self), _At_least_one_param);
  }

  /// <summary>
  /// Used by GetBufferHandleVectorStorage; the same address is also read as the allocator below.
  /// </summary>
  internal static unsafe std.RangeViewData* CastToBufferHandleVectorStorage(std.RangeViewPair* self) => (std.RangeViewData*) self;

  internal static unsafe std.RangeViewAllocator* CastToBufferHandleVectorAllocator(std.RangeViewPair* self) => (std.RangeViewAllocator*) self;

  internal static unsafe void CopyConstructBufferHandleConstIterator(std.BufferHandleConstIterator* self, std.BufferHandleConstIterator* other)
  {
  }

  /// <summary>
  /// Steps by 8 bytes; AdvanceBufferHandleIterator reuses it, and TidyRangeView counts its elements in the
  /// same 8-byte unit.
  /// </summary>
  internal static unsafe std.BufferHandleConstIterator* AdvanceBufferHandleConstIterator(std.BufferHandleConstIterator* self)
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
  internal static unsafe std.BufferHandleConstIterator* ConstructBufferHandleIteratorFromPointer(std.BufferHandleConstIterator* self, BufferHandle* _Parg, std._Container_base0* _Pvector)
  {
    *(long*)self = (long) _Parg;
    SetIteratorBase0((std._Iterator_base0*) self, (void*) _Pvector);
    return self;
  }

  /// <summary>
  /// Zeroes the first, last and end pointers at offsets 0, 8 and 16; the tag only selects the
  /// overload and the allocator part holds no data.
  /// </summary>
  internal static unsafe std.RangeViewPair* ConstructZeroThenVariadicMap(std.RangeViewPair* self, std._Zero_then_variadic_args_t _Tag)
  {
    *(long*)GetBufferHandleVectorFirst((std.BufferHandleVectorData*) self) = 0L;
    *(long*)GetRangeViewLast((std.BufferHandleVectorData*) self) = 0L;
    *(long*)GetRangeViewEnd((std.BufferHandleVectorData*) self) = 0L;
    return self;
  }

  /// <summary>
  /// Lets go of the iterators on the range: resets the container base at the same address.
  /// </summary>
  internal static unsafe void OrphanRangeViewIterators(std.BufferHandleVectorData* self) => ResetContainerBase0((std._Container_base0*) self);

  /// <summary>
  /// The last-element pointer, 8 bytes after the first-element pointer.
  /// </summary>
  internal static unsafe BufferHandle** GetRangeViewLast(std.BufferHandleVectorData* self) => (BufferHandle**) self + 1;

  /// <summary>
  /// The end-of-storage pointer, 16 bytes after the first-element pointer.
  /// </summary>
  internal static unsafe BufferHandle** GetRangeViewEnd(std.BufferHandleVectorData* self) => (BufferHandle**) self + 2;

  /// <summary>
  /// Releases each handle from _First up to but not including _Last, stepping 8 bytes at a time.
  /// </summary>
  internal static unsafe void DestroyRangeViewHandles(std.RangeView* self, BufferHandle* _First, BufferHandle* _Last)
  {
    for (; _First != _Last; _First = (BufferHandle*)((byte*) _First + 8))
      ReleaseIfSet(_First);
  }

  /// <summary>
  /// Frees a block of _Count 8-byte handles through DeallocateElementBlock.
  /// </summary>
  internal static unsafe void DeallocateRangeViewBlock(std.RangeViewAllocator* self, BufferHandle* _Ptr, ulong _Count) => DeallocateElementBlock(_Ptr, _Count, 8UL);

  /// <summary>
  /// Unused capacity: byte distance from the last pointer to the end pointer, shifted right by 3.
  /// </summary>
  internal static unsafe ulong GetRangeViewUnusedCapacity(std.RangeView* self) => (ulong) (*(long*)GetRangeViewEnd((std.BufferHandleVectorData*) self) - *(long*)GetRangeViewLast((std.BufferHandleVectorData*) self) >> 3);

  /// <summary>
  /// Largest element count: ulong.MaxValue divided by the 8-byte element size.
  /// </summary>
  internal static unsafe ulong GetRangeViewMaxSize(std.RangeView* self) => 2305843009213693951UL;

  /// <summary>
  /// Element count: byte distance from the first pointer to the last pointer, shifted right by 3.
  /// </summary>
  internal static unsafe ulong GetRangeViewSize(std.RangeView* self) => (ulong) (*(long*)GetRangeViewLast((std.BufferHandleVectorData*) self) - *(long*)GetBufferHandleVectorFirst((std.BufferHandleVectorData*) self) >> 3);

  /// <summary>
  /// Reports a request past the largest element count.
  /// </summary>
  internal static unsafe void ThrowRangeViewTooLong(std.RangeView* self) => throw new InvalidOperationException("vector<T> too long");

  /// <summary>
  /// Same growth rule as GrowCompositeVectorCapacity: the capacity plus half, limited by GetRangeViewMaxSize, and never below
  /// _Count.
  /// </summary>
  internal static unsafe ulong GrowRangeViewCapacity(std.RangeView* self, ulong _Count)
  {
    ulong oldCapacity = (ulong) (*(long*)GetRangeViewEnd((std.BufferHandleVectorData*) self) - *(long*)GetBufferHandleVectorFirst((std.BufferHandleVectorData*) self) >> 3);
    ulong newCapacity = oldCapacity > GetRangeViewMaxSize(self) - oldCapacity / 2UL ? 0UL : oldCapacity + oldCapacity / 2UL;
    if (newCapacity < _Count)
      newCapacity = _Count;
    return newCapacity;
  }

  /// <summary>
  /// Moves the handles into a new block of _Count elements from AllocateElementBlock and frees the old block through
  /// DeallocateRangeViewBlock. The handles move bit for bit, so none is released; first, last and end then point into
  /// the new block.
  /// </summary>
  internal static unsafe void ReallocateRangeView(std.RangeView* self, ulong _Count)
  {
    BufferHandle* first = *GetBufferHandleVectorFirst((std.BufferHandleVectorData*) self);
    ulong size = GetRangeViewSize(self);
    BufferHandle* block = (BufferHandle*) AllocateElementBlock(_Count, 8UL, true);
    memcpy(block, first, size * 8UL);
    if ((nint) first != 0)
      DeallocateRangeViewBlock(GetBufferHandleVectorAllocator((std.BufferHandleVectorData*) self), first, (ulong) (*(long*)GetRangeViewEnd((std.BufferHandleVectorData*) self) - (long) first >> 3));
    OrphanRangeViewIterators((std.BufferHandleVectorData*) self);
    *(long*)GetRangeViewEnd((std.BufferHandleVectorData*) self) = (long) block + (long) (_Count * 8UL);
    *(long*)GetRangeViewLast((std.BufferHandleVectorData*) self) = (long) block + (long) (size * 8UL);
    *(long*)GetBufferHandleVectorFirst((std.BufferHandleVectorData*) self) = (long) block;
  }

  /// <summary>
  /// Reads a stored address as an element pointer.
  /// </summary>
  internal static unsafe BufferHandle* ToBufferHandlePointer(long _Ptr) => (BufferHandle*) _Ptr;

  /// <summary>
  /// The last-element pointer at offset 8, the end bound of ContainsPointer.
  /// </summary>
  internal static unsafe BufferHandle** GetRangeViewDataLast(std.BufferHandleVectorData* self) => (BufferHandle**) self + 1;

  /// <summary>
  /// The first-element pointer at offset 0, the begin bound of ContainsPointer.
  /// </summary>
  internal static unsafe BufferHandle** GetRangeViewDataFirst(std.BufferHandleVectorData* self) => (BufferHandle**) self;

  /// <summary>
  /// Iterators keep no container link here (SetIteratorBase0 stores none), so there is nothing to
  /// check before IsUIntIteratorEqual compares the addresses; like CopyConstructBufferHandleConstIterator it leaves both unchanged.
  /// </summary>
  internal static unsafe void CheckUIntIteratorCompat(std.UIntConstIterator* self, std.UIntConstIterator* _Right)
  {
  }

  /// <summary>
  /// Stores the uint address first, then links the container through SetIteratorBase0.
  /// </summary>
  internal static unsafe std.UIntConstIterator* ConstructUIntIteratorFromPointer(std.UIntConstIterator* self, uint* _Parg, std._Container_base0* _Pvector)
  {
    *(long*)self = (long) _Parg;
    SetIteratorBase0((std._Iterator_base0*) self, (void*) _Pvector);
    return self;
  }

  /// <summary>
  /// Frees a block of _Count FreeAttributeDef elements of 136 bytes each (the step of their
  /// iterator) through DeallocateElementBlock.
  /// </summary>
  internal static unsafe void DeallocateAttributeDefBlock(std.AttributeDefBlockAllocator* self, FreeAttributeDef* _Ptr, ulong _Count) => DeallocateElementBlock(_Ptr, _Count, 136UL);

  /// <summary>
  /// The vector value at the same address: first pointer at offset 0, read as the container base.
  /// </summary>
  internal static unsafe std._Container_base0* GetAttributeDefVectorBase(std.AttributeDefVectorData* self) => (std._Container_base0*) self;

  /// <summary>
  /// Plain recast of the storage as its allocator proxy.
  /// </summary>
  internal static unsafe std.AttributeDefAllocator* CastToAttributeDefAllocator(std.NodeBase* self) => (std.AttributeDefAllocator*) self;

  /// <summary>
  /// Frees a block of _Count 8-byte ElementPointer slots through DeallocateElementBlock.
  /// </summary>
  internal static unsafe void DeallocateElementPointerBlock(std.TableCoreStorage* self, ElementPointer* _Ptr, ulong _Count) => DeallocateElementBlock(_Ptr, _Count, 8UL);

  /// <summary>
  /// The vector value at the same address: first pointer at offset 0, read as the container base.
  /// </summary>
  internal static unsafe std._Container_base0* GetElementVectorBase(std.TextBoxHandleVectorAllocBase* self) => (std._Container_base0*) self;

  /// <summary>
  /// Plain recast of the storage as its allocator proxy.
  /// </summary>
  internal static unsafe std.TableCoreBase* CastToElementVectorAllocator(std.TableCore* self) => (std.TableCoreBase*) self;

  /// <summary>
  /// Frees the GCHandle of each ElementPointer slot from _First up to _Last, stepping 8 bytes.
  /// </summary>
  internal static unsafe void DestroyElementPointerRange(ElementPointer* _First, ElementPointer* _Last, std.TableCoreBase* _Al)
  {
    for (; _First != _Last; _First = (ElementPointer*)((byte*) _First + 8))
      FreeTextBoxHandle(_First);
  }

  /// <summary>
  /// Plain recast of the node storage.
  /// </summary>
  internal static unsafe std.ElementBufferVectorValue* GetElementBufferVectorData(std.NodeStorage* self) => (std.ElementBufferVectorValue*) self;

  /// <summary>
  /// Plain recast of the node storage, the same address GetElementBufferVectorData gives.
  /// </summary>
  internal static unsafe std.ElementBufferVectorValue* GetElementBufferVectorValue(std.NodeStorage* self) => (std.ElementBufferVectorValue*) self;

  /// <summary>
  /// Copying an allocator copies nothing: returns self as it is.
  /// </summary>
  internal static unsafe T* ReturnSelf<T>(T* self, T* _Al) where T : unmanaged => self;

  /// <summary>
  /// Frees a block of _Count 8-byte TableVectorItem handles through DeallocateElementBlock.
  /// </summary>
  internal static unsafe void DeallocateTableVectorBlock(std.TableVectorElementAllocator* self, TableVectorItem* _Ptr, ulong _Count) => DeallocateElementBlock(_Ptr, _Count, 8UL);

  /// <summary>
  /// Allocates _Count 8-byte TableVectorItem handles through AllocateElementBlock.
  /// </summary>
  internal static unsafe TableVectorItem* AllocateTableVectorBlock(std.TableVectorElementAllocator* self, ulong _Count) => (TableVectorItem*) AllocateElementBlock(_Count, 8UL, true);

  /// <summary>
  /// Plain recast of the storage.
  /// </summary>
  internal static unsafe std.TableVectorValue* GetTableVectorData(std.TableVectorPair* self) => (std.TableVectorValue*) self;

  /// <summary>
  /// Plain recast of the storage, the same address GetTableVectorData gives.
  /// </summary>
  internal static unsafe std.TableVectorValue* GetTableVectorValue(std.TableVectorPair* self) => (std.TableVectorValue*) self;

  /// <summary>
  /// Frees a block of _Count 8-byte TableSetItem handles through DeallocateElementBlock.
  /// </summary>
  internal static unsafe void DeallocateTableSetBlock(std.TableSetElementAllocator* self, TableSetItem* _Ptr, ulong _Count) => DeallocateElementBlock(_Ptr, _Count, 8UL);

  /// <summary>
  /// Allocates _Count 8-byte TableSetItem handles through AllocateElementBlock.
  /// </summary>
  internal static unsafe TableSetItem* AllocateTableSetBlock(std.TableSetElementAllocator* self, ulong _Count) => (TableSetItem*) AllocateElementBlock(_Count, 8UL, true);

  /// <summary>
  /// Plain recast of the storage.
  /// </summary>
  internal static unsafe std.TableSetValue* GetTableSetData(std.TableSetPair* self) => (std.TableSetValue*) self;

  /// <summary>
  /// Plain recast of the storage, the same address GetTableSetData gives.
  /// </summary>
  internal static unsafe std.TableSetValue* GetTableSetValue(std.TableSetPair* self) => (std.TableSetValue*) self;

  /// <summary>
  /// Frees a block of _Count 8-byte TableMapItem handles through DeallocateElementBlock.
  /// </summary>
  internal static unsafe void DeallocateTableMapBlock(std.TableMapElementAllocator* self, TableMapItem* _Ptr, ulong _Count) => DeallocateElementBlock(_Ptr, _Count, 8UL);

  /// <summary>
  /// Allocates _Count 8-byte TableMapItem handles through AllocateElementBlock.
  /// </summary>
  internal static unsafe TableMapItem* AllocateTableMapBlock(std.TableMapElementAllocator* self, ulong _Count) => (TableMapItem*) AllocateElementBlock(_Count, 8UL, true);

  /// <summary>
  /// Plain recast of the storage.
  /// </summary>
  internal static unsafe std.TableMapValue* GetTableMapData(std.TableMapPair* self) => (std.TableMapValue*) self;

  /// <summary>
  /// Plain recast of the storage, the same address GetTableMapData gives.
  /// </summary>
  internal static unsafe std.TableMapValue* GetTableMapValue(std.TableMapPair* self) => (std.TableMapValue*) self;

  /// <summary>
  /// Frees a block of _Count 8-byte TableDequeItem handles through DeallocateElementBlock.
  /// </summary>
  internal static unsafe void DeallocateTableDequeBlock(std.TableDequeElementAllocator* self, TableDequeItem* _Ptr, ulong _Count) => DeallocateElementBlock(_Ptr, _Count, 8UL);

  /// <summary>
  /// Allocates _Count 8-byte TableDequeItem handles through AllocateElementBlock.
  /// </summary>
  internal static unsafe TableDequeItem* AllocateTableDequeBlock(std.TableDequeElementAllocator* self, ulong _Count) => (TableDequeItem*) AllocateElementBlock(_Count, 8UL, true);

  /// <summary>
  /// Plain recast of the storage.
  /// </summary>
  internal static unsafe std.TableDequeValue* GetTableDequeData(std.TableDequePair* self) => (std.TableDequeValue*) self;

  /// <summary>
  /// Plain recast of the storage, the same address GetTableDequeData gives.
  /// </summary>
  internal static unsafe std.TableDequeValue* GetTableDequeValue(std.TableDequePair* self) => (std.TableDequeValue*) self;

  /// <summary>
  /// Frees a block of _Count 8-byte TableListItem handles through DeallocateElementBlock.
  /// </summary>
  internal static unsafe void DeallocateTableListBlock(std.TableListElementAllocator* self, TableListItem* _Ptr, ulong _Count) => DeallocateElementBlock(_Ptr, _Count, 8UL);

  /// <summary>
  /// Allocates _Count 8-byte TableListItem handles through AllocateElementBlock.
  /// </summary>
  internal static unsafe TableListItem* AllocateTableListBlock(std.TableListElementAllocator* self, ulong _Count) => (TableListItem*) AllocateElementBlock(_Count, 8UL, true);

  /// <summary>
  /// Plain recast of the storage.
  /// </summary>
  internal static unsafe std.TableListValue* GetTableListData(std.TableListPair* self) => (std.TableListValue*) self;

  /// <summary>
  /// Plain recast of the storage, the same address GetTableListData gives.
  /// </summary>
  internal static unsafe std.TableListValue* GetTableListValue(std.TableListPair* self) => (std.TableListValue*) self;

  /// <summary>
  /// Plain recast of the material storage.
  /// </summary>
  internal static unsafe std.MaterialVectorValue* GetMaterialVectorData(std.MaterialVectorPair* self) => (std.MaterialVectorValue*) self;

  /// <summary>
  /// Plain recast of the material storage, the same address GetMaterialVectorData gives.
  /// </summary>
  internal static unsafe std.MaterialVectorValue* GetMaterialVectorValue(std.MaterialVectorPair* self) => (std.MaterialVectorValue*) self;

  /// <summary>
  /// A FreeAttributeDef is a plain value: the range from _First up to _Last has nothing to destroy.
  /// </summary>
  internal static unsafe void DestroyAttributeDefRange(FreeAttributeDef* _First, FreeAttributeDef* _Last, std.AttributeDefAllocator* _Al)
  {
  }

  /// <summary>
  /// Plain recast of the object array representation.
  /// </summary>
  internal static unsafe std.BuildingMaterialDefinitionVectorProxy* GetBuildingMaterialDefVectorData(std.ObjectArrayRep* self) => (std.BuildingMaterialDefinitionVectorProxy*) self;

  /// <summary>
  /// Plain recast of the object array representation, the same address GetBuildingMaterialDefVectorData gives.
  /// </summary>
  internal static unsafe std.BuildingMaterialDefinitionVectorProxy* GetBuildingMaterialDefVectorValue(std.ObjectArrayRep* self) => (std.BuildingMaterialDefinitionVectorProxy*) self;

  /// <summary>
  /// Plain recast of the skin face line representation.
  /// </summary>
  internal static unsafe std.SkinFaceLineVectorValue* GetSkinFaceLineVectorData(std.SkinFaceLineRep* self) => (std.SkinFaceLineVectorValue*) self;

  /// <summary>
  /// Plain recast of the skin face line representation, the same address GetSkinFaceLineVectorData gives.
  /// </summary>
  internal static unsafe std.SkinFaceLineVectorValue* GetSkinFaceLineVectorValue(std.SkinFaceLineRep* self) => (std.SkinFaceLineVectorValue*) self;

  /// <summary>
  /// Plain recast of the skin list representation.
  /// </summary>
  internal static unsafe std.SkinListVectorValue* GetSkinListVectorData(std.SkinListRep* self) => (std.SkinListVectorValue*) self;

  /// <summary>
  /// Plain recast of the skin list representation, the same address GetSkinListVectorData gives.
  /// </summary>
  internal static unsafe std.SkinListVectorValue* GetSkinListVectorValue(std.SkinListRep* self) => (std.SkinListVectorValue*) self;

  /// <summary>
  /// Frees a block of _Count 8-byte biw handles through DeallocateElementBlock.
  /// </summary>
  internal static unsafe void zib(std.bon* self, biw* _Ptr, ulong _Count) => DeallocateElementBlock(_Ptr, _Count, 8UL);

  /// <summary>
  /// Plain recast of the tree storage as its allocator proxy.
  /// </summary>
  internal static unsafe std.bnl* zia(std.bnk* self) => (std.bnl*) self;

  /// <summary>
  /// Releases each biw handle from _First up to _Last, stepping 8 bytes at a time.
  /// </summary>
  internal static unsafe void DestroyHostObjectRefRange(biw* _First, biw* _Last, std.bnl* _Al)
  {
    for (; _First != _Last; _First = (biw*)((byte*) _First + 8))
      ReleaseHostObjectRef(_First);
  }

  /// <summary>
  /// Frees a block of _Count 8-byte ResourceFreeAttributeRef handles through DeallocateElementBlock.
  /// </summary>
  internal static unsafe void DeallocateResourceAttributeBlock(std.ResourceAttributeBlockAllocator* self, ResourceFreeAttributeRef* _Ptr, ulong _Count) => DeallocateElementBlock(_Ptr, _Count, 8UL);

  /// <summary>
  /// Plain recast of the storage.
  /// </summary>
  internal static unsafe std.ResourceAttributeVectorValue* GetResourceAttributeVectorData(std.ResourceAttributeVectorPair* self) => (std.ResourceAttributeVectorValue*) self;

  /// <summary>
  /// Plain recast of the storage, the same address GetResourceAttributeVectorData gives.
  /// </summary>
  internal static unsafe std.ResourceAttributeVectorValue* GetResourceAttributeVectorValue(std.ResourceAttributeVectorPair* self) => (std.ResourceAttributeVectorValue*) self;

  /// <summary>
  /// Plain recast of the storage as its allocator view.
  /// </summary>
  internal static unsafe std.ResourceAttributeAllocator* GetResourceAttributeAllocator(std.ResourceAttributeVectorPair* self) => (std.ResourceAttributeAllocator*) self;

  /// <summary>
  /// Stores the node address first, then links the tree through SetIteratorBase0.
  /// </summary>
  internal static unsafe std.WideStringSetConstIterator* ConstructWideStringSetConstIterator(std.WideStringSetConstIterator* self, std.WideStringSetNode* _Pnode, std.WideStringSetValue* _Plist)
  {
    *(long*)self = (long) _Pnode;
    SetIteratorBase0((std._Iterator_base0*) self, (void*) _Plist);
    return self;
  }

  /// <summary>
  /// Plain recast of the tree storage as the pair that holds the tree value.
  /// </summary>
  internal static unsafe std.WideStringSetValuePair* GetWideStringSetValuePair(std.WideStringSetPair* self) => (std.WideStringSetValuePair*) self;

  /// <summary>
  /// The tree value at the same address: head node pointer at offset 0, element count at 8.
  /// </summary>
  internal static unsafe std.WideStringSetValue* GetWideStringSetValue(std.WideStringSetValuePair* self) => (std.WideStringSetValue*) self;

  /// <summary>
  /// Plain recast of the tree storage as its key comparer.
  /// </summary>
  internal static unsafe std.WideStringSetComparer* GetWideStringSetComparer(std.WideStringSetPair* self) => (std.WideStringSetComparer*) self;

  /// <summary>
  /// The slot at offset 0 that holds the head node pointer.
  /// </summary>
  internal static unsafe std.WideStringSetNode** GetWideStringSetHeadSlot(std.WideStringSetValuePair* self) => (std.WideStringSetNode**) self;

  /// <summary>
  /// Frees the head node, one 64-byte node (three links, two flag bytes, then a 32-byte string),
  /// through DeallocateElementBlock.
  /// </summary>
  internal static unsafe void FreeWideStringSetHeadNode(std.WideStringSetValuePair* self, long _Pnode) => DeallocateElementBlock((void*) _Pnode, 1UL, 64UL);

  /// <summary>
  /// The value of a node: the string that starts 32 bytes into it.
  /// </summary>
  internal static unsafe std.CrElement* GetWideStringSetNodeValue(std.WideStringSetNode* _Pnode) => (std.CrElement*) ((byte*) _Pnode + 32);

  /// <summary>
  /// A set's key is its whole value, so the value comes back as it is.
  /// </summary>
  internal static unsafe std.CrElement* GetWideStringSetKey(std.WideStringSet* self, std.CrElement* _Val) => _Val;

  /// <summary>
  /// Standard lower bound: walks from the root, going right past keys less than _Keyval and left
  /// otherwise, until a node whose flag byte at offset 25 is set; returns the last node it went left
  /// from, or the head when every key is less.
  /// </summary>
  internal static unsafe std.WideStringSetNode* FindLowerBoundNode(std.WideStringSet* self, std.CrElement* _Keyval)
  {
    std.WideStringSetNode* wherenode = *GetWideStringSetHeadSlot((std.WideStringSetValuePair*) self);
    std.WideStringSetNode* node = *GetWideStringSetRoot(self);
    while (*((byte*) node + 25) == 0)
    {
      if (CompareWideStringSetKeys(GetWideStringSetKeyComparer((std.WideStringSetValuePair*) self), GetWideStringSetNodeKey(self, node), _Keyval))
        node = *(std.WideStringSetNode**) ((byte*) node + 16);
      else
      {
        wherenode = node;
        node = *(std.WideStringSetNode**) node;
      }
    }
    return wherenode;
  }

  /// <summary>
  /// The head's root link at offset 8.
  /// </summary>
  internal static unsafe std.WideStringSetNode** GetWideStringSetRoot(std.WideStringSet* self) => (std.WideStringSetNode**) *GetWideStringSetHeadSlot((std.WideStringSetValuePair*) self) + 1;

  /// <summary>
  /// The head's left link at offset 0.
  /// </summary>
  internal static unsafe std.WideStringSetNode** GetWideStringSetLeftmost(std.WideStringSet* self) => (std.WideStringSetNode**) *GetWideStringSetHeadSlot((std.WideStringSetValuePair*) self);

  /// <summary>
  /// The head's right link at offset 16.
  /// </summary>
  internal static unsafe std.WideStringSetNode** GetWideStringSetRightmost(std.WideStringSet* self) => (std.WideStringSetNode**) *GetWideStringSetHeadSlot((std.WideStringSetValuePair*) self) + 2;

  /// <summary>
  /// Frees the subtree under _Rootnode: for each node down the left links it first frees the right
  /// subtree, then destroys the string value with TidyWideString and frees the 64-byte node through DeallocateElementBlock.
  /// </summary>
  internal static unsafe void EraseWideStringSetSubtree(std.WideStringSet* self, long _Rootnode)
  {
    std.WideStringSetNode* node = (std.WideStringSetNode*) _Rootnode;
    while (*((byte*) node + 25) == 0)
    {
      EraseWideStringSetSubtree(self, *(long*) ((byte*) node + 16));
      std.WideStringSetNode* left = *(std.WideStringSetNode**) node;
      TidyWideString(GetWideStringSetNodeValue(node));
      DeallocateElementBlock(node, 1UL, 64UL);
      node = left;
    }
  }

  /// <summary>
  /// The element count at offset 8.
  /// </summary>
  internal static unsafe ulong* GetWideStringSetCount(std.WideStringSetValuePair* self) => (ulong*) self + 1;

  /// <summary>
  /// Releases each ResourceFreeAttributeRef handle from _First up to _Last, stepping 8 bytes at a time.
  /// </summary>
  internal static unsafe void DestroyResourceFreeAttributeRange(ResourceFreeAttributeRef* _First, ResourceFreeAttributeRef* _Last, std.ResourceAttributeAllocator* _Al)
  {
    for (; _First != _Last; _First = (ResourceFreeAttributeRef*)((byte*) _First + 8))
      ReleaseResourceFreeAttributeRef(_First);
  }

  /// <summary>
  /// Plain recast of the uint vector storage.
  /// </summary>
  internal static unsafe std.UIntVectorAllocator* GetUIntVectorAllocator(std.UIntVectorPair* self) => (std.UIntVectorAllocator*) self;

  /// <summary>
  /// The vector value at the same address, read as the container base.
  /// </summary>
  internal static unsafe std._Container_base0* GetBlockProxy(std.UIntVectorAllocBase* self) => (std._Container_base0*) self;

  /// <summary>
  /// A uint is a plain value: the range from _First up to _Last has nothing to destroy.
  /// </summary>
  internal static unsafe void DestroyUIntRange(uint* _First, uint* _Last, std.UIntVectorAllocator* _Al)
  {
  }

  /// <summary>
  /// Frees a block of _Count 8-byte CompositeRecord elements through DeallocateElementBlock.
  /// </summary>
  internal static unsafe void DeallocateCompositeBlock(std.AllocatorBase* self, CompositeRecord* _Ptr, ulong _Count) => DeallocateElementBlock(_Ptr, _Count, 8UL);

  /// <summary>
  /// Plain recast of the composite storage.
  /// </summary>
  internal static unsafe std.CompositeVectorValue* GetCompositeVectorData(std.CompositeVectorPair* self) => (std.CompositeVectorValue*) self;

  /// <summary>
  /// Plain recast of the composite storage, the same address GetCompositeVectorData gives.
  /// </summary>
  internal static unsafe std.CompositeVectorValue* GetCompositeVectorValue(std.CompositeVectorPair* self) => (std.CompositeVectorValue*) self;

  /// <summary>
  /// Frees a block of _Count 8-byte bjk elements through DeallocateElementBlock.
  /// </summary>
  internal static unsafe void ziy(std.bou* self, bjk* _Ptr, ulong _Count) => DeallocateElementBlock(_Ptr, _Count, 8UL);

  /// <summary>
  /// The vector value at the same address, read as the container base.
  /// </summary>
  internal static unsafe std._Container_base0* GetEightByteVectorContainerBase(std.WideNativeRecord03* self) => (std._Container_base0*) self;

  /// <summary>
  /// Allocator view of the bjk storage, a plain recast through CastToBlq.
  /// </summary>
  internal static unsafe std.blq* GetEightByteVectorAllocator(std.WideNativeRecord03* self) => CastToBlq((std.bnw*) self);

  /// <summary>
  /// Capacity: byte distance from the first pointer to the end pointer, shifted right by 3.
  /// </summary>
  internal static unsafe ulong GetCompositeVectorCurrentCapacity(std.CompositeRecordVector* self) => (ulong) (*(long*)GetCompositeVectorEndRaw((std.CompositeRecordVectorData*) self) - *(long*)GetCompositeVectorFirst((std.CompositeRecordVectorData*) self) >> 3);

  /// <summary>
  /// Allocator view of the CompositeRecord storage, a plain recast through CastToCompositeRecordAllocator.
  /// </summary>
  internal static unsafe std.CompositeRecordAllocator* GetVectorProxy(std.CompositeRecordVectorData* self) => CastToCompositeRecordAllocator((std.CompositeVectorPair*) self);

  /// <summary>
  /// A CompositeRecord is a plain value: the range from _First up to _Last has nothing to destroy.
  /// </summary>
  internal static unsafe void DestroyCompositeRecordRange(CompositeRecord* _First, CompositeRecord* _Last, std.CompositeRecordAllocator* _Al)
  {
  }

  /// <summary>
  /// Allocator view of the CompositeRecord storage, the same address GetVectorProxy gives.
  /// </summary>
  internal static unsafe std.CompositeRecordAllocator* GetCompositeVectorAllocator(std.CompositeRecordVectorData* self) => CastToCompositeRecordAllocator((std.CompositeVectorPair*) self);

  /// <summary>
  /// Largest count of 8-byte CompositeRecord elements: ulong.MaxValue divided by 8.
  /// </summary>
  internal static unsafe ulong GetCompositeAllocatorMaxSize(std.CompositeRecordAllocator* self, std._Nil _Unused) => 2305843009213693951UL;

  /// <summary>
  /// The last-element pointer at offset 8.
  /// </summary>
  internal static unsafe CompositeRecord** GetCompositeVectorLast(std.CompositeRecordVectorData* self) => (CompositeRecord**) self + 1;

  /// <summary>
  /// The first-element pointer at offset 0.
  /// </summary>
  internal static unsafe CompositeRecord** GetCompositeVectorFirst(std.CompositeRecordVectorData* self) => (CompositeRecord**) self;

  /// <summary>
  /// Hands the iterators of _Right over to self: resets self's container base from _Right's.
  /// </summary>
  internal static unsafe void TransferCompositeVectorIterators(std.CompositeRecordVectorData* self, std.CompositeRecordVectorData* _Right) => AssignContainerBase0((std._Container_base0*) self, (std._Container_base0*) _Right);

  /// <summary>
  /// The first-element pointer at offset 0, the same slot GetCompositeVectorFirst gives.
  /// </summary>
  internal static unsafe CompositeRecord** GetVectorFirstRaw(std.CompositeRecordVectorData* self) => (CompositeRecord**) self;

  /// <summary>
  /// The last-element pointer at offset 8, the same slot GetCompositeVectorLast gives.
  /// </summary>
  internal static unsafe CompositeRecord** GetCompositeVectorLastRaw(std.CompositeRecordVectorData* self) => (CompositeRecord**) self + 1;

  /// <summary>
  /// The end-of-storage pointer at offset 16.
  /// </summary>
  internal static unsafe CompositeRecord** GetCompositeVectorEndRaw(std.CompositeRecordVectorData* self) => (CompositeRecord**) self + 2;

  /// <summary>
  /// A bjk is a plain value: the range from _First up to _Last has nothing to destroy.
  /// </summary>
  internal static unsafe void DestroyBjkRange(bjk* _First, bjk* _Last, std.blq* _Al)
  {
  }

  /// <summary>
  /// String ordering: true when _Left compares below _Right through CompareRanges.
  /// </summary>
  [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
  internal static unsafe bool IsLessThan(std.CrElement* _Left, std.CrElement* _Right) => CompareRanges(_Left, _Right) < 0;

  /// <summary>
  /// Frees a block of _Count 8-byte MaterialHandle elements through DeallocateElementBlock.
  /// </summary>
  internal static unsafe void DeallocateMaterialHandleBlock(std.AllocatorBov* self, MaterialHandle* _Ptr, ulong _Count) => DeallocateElementBlock(_Ptr, _Count, 8UL);

  /// <summary>
  /// Plain recast of the material handle storage.
  /// </summary>
  internal static unsafe std.MaterialHandleVectorValue* GetMaterialHandleVectorData(std.MaterialHandleVectorPair* self) => (std.MaterialHandleVectorValue*) self;

  /// <summary>
  /// Plain recast of the material handle storage, the same address GetMaterialHandleVectorData gives.
  /// </summary>
  internal static unsafe std.MaterialHandleVectorValue* GetMaterialHandleVectorValue(std.MaterialHandleVectorPair* self) => (std.MaterialHandleVectorValue*) self;

  /// <summary>
  /// Capacity: byte distance from the first pointer to the end pointer at offset 16, shifted right
  /// by 3.
  /// </summary>
  internal static unsafe ulong GetMaterialHandleVectorCurrentCapacity(std.MaterialHandleVector* self) => (ulong) (*((long*) self + 2) - *(long*)GetMaterialHandleVectorFirst((std.MaterialHandleVectorData*) self) >> 3);

  /// <summary>
  /// Allocator view of the MaterialHandle storage, a plain recast through CastToMaterialHandleAllocator.
  /// </summary>
  internal static unsafe std.MaterialHandleAllocator* GetMaterialHandleVectorAllocator(std.MaterialHandleVectorData* self) => CastToMaterialHandleAllocator((std.MaterialHandleVectorPair*) self);

  /// <summary>
  /// Largest count of 8-byte MaterialHandle elements: ulong.MaxValue divided by 8.
  /// </summary>
  internal static unsafe ulong GetMaterialHandleAllocatorMaxSize(std.MaterialHandleAllocator* self, std._Nil _Unused) => 2305843009213693951UL;

  /// <summary>
  /// The last-element pointer at offset 8.
  /// </summary>
  internal static unsafe MaterialHandle** GetMaterialHandleVectorLast(std.MaterialHandleVectorData* self) => (MaterialHandle**) self + 1;

  /// <summary>
  /// The first-element pointer at offset 0.
  /// </summary>
  internal static unsafe MaterialHandle** GetMaterialHandleVectorFirst(std.MaterialHandleVectorData* self) => (MaterialHandle**) self;

  /// <summary>
  /// A TableDequeItem is a plain value: the range from _First up to _Last has nothing to destroy.
  /// </summary>
  internal static unsafe void DestroyTableDequeItemRange(TableDequeItem* _First, TableDequeItem* _Last, std.TableDequeAllocator* _Al)
  {
  }

  /// <summary>
  /// Largest count of 8-byte TableDequeItem handles: ulong.MaxValue divided by 8.
  /// </summary>
  internal static unsafe ulong GetTableDequeAllocatorMaxSize(std.TableDequeAllocator* self, std._Nil _Unused) => 2305843009213693951UL;

  /// <summary>
  /// A TableListItem is a plain value: the range from _First up to _Last has nothing to destroy.
  /// </summary>
  internal static unsafe void DestroyTableListItemRange(TableListItem* _First, TableListItem* _Last, std.TableListAllocator* _Al)
  {
  }

  /// <summary>
  /// Largest count of 8-byte TableListItem handles: ulong.MaxValue divided by 8.
  /// </summary>
  internal static unsafe ulong GetTableListAllocatorMaxSize(std.TableListAllocator* self, std._Nil _Unused) => 2305843009213693951UL;

  /// <summary>
  /// A TableVectorItem is a plain value: the range from _First up to _Last has nothing to destroy.
  /// </summary>
  internal static unsafe void DestroyTableVectorItemRange(TableVectorItem* _First, TableVectorItem* _Last, std.TableVectorAllocator* _Al)
  {
  }

  /// <summary>
  /// Largest count of 8-byte TableVectorItem handles: ulong.MaxValue divided by 8.
  /// </summary>
  internal static unsafe ulong GetTableVectorAllocatorMaxSize(std.TableVectorAllocator* self, std._Nil _Unused) => 2305843009213693951UL;

  /// <summary>
  /// A TableSetItem is a plain value: the range from _First up to _Last has nothing to destroy.
  /// </summary>
  internal static unsafe void DestroyTableSetItemRange(TableSetItem* _First, TableSetItem* _Last, std.TableSetAllocator* _Al)
  {
  }

  /// <summary>
  /// Largest count of 8-byte TableSetItem handles: ulong.MaxValue divided by 8.
  /// </summary>
  internal static unsafe ulong GetTableSetAllocatorMaxSize(std.TableSetAllocator* self, std._Nil _Unused) => 2305843009213693951UL;

  /// <summary>
  /// A TableMapItem is a plain value: the range from _First up to _Last has nothing to destroy.
  /// </summary>
  internal static unsafe void DestroyTableMapItemRange(TableMapItem* _First, TableMapItem* _Last, std.TableMapAllocator* _Al)
  {
  }

  /// <summary>
  /// Largest count of 8-byte TableMapItem handles: ulong.MaxValue divided by 8.
  /// </summary>
  internal static unsafe ulong GetTableMapAllocatorMaxSize(std.TableMapAllocator* self, std._Nil _Unused) => 2305843009213693951UL;

  /// <summary>
  /// Frees a block of _Count 8-byte ElementBufferItem handles through DeallocateElementBlock.
  /// </summary>
  internal static unsafe void DeallocateTableIteratorBlock(std.TableIteratorElementAllocator* self, ElementBufferItem* _Ptr, ulong _Count) => DeallocateElementBlock(_Ptr, _Count, 8UL);

  /// <summary>
  /// Allocates _Count 8-byte ElementBufferItem handles through AllocateElementBlock.
  /// </summary>
  internal static unsafe ElementBufferItem* AllocateTableIteratorBlock(std.TableIteratorElementAllocator* self, ulong _Count) => (ElementBufferItem*) AllocateElementBlock(_Count, 8UL, true);

  /// <summary>
  /// Plain recast of the storage.
  /// </summary>
  internal static unsafe std.TableIteratorValue* GetTableIteratorData(std.TableIteratorPair* self) => (std.TableIteratorValue*) self;

  /// <summary>
  /// Plain recast of the storage, the same address GetTableIteratorData gives.
  /// </summary>
  internal static unsafe std.TableIteratorValue* GetTableIteratorValue(std.TableIteratorPair* self) => (std.TableIteratorValue*) self;

  /// <summary>
  /// A ElementBufferItem is a plain value: the range from _First up to _Last has nothing to destroy.
  /// </summary>
  internal static unsafe void DestroyElementBufferItemRange(ElementBufferItem* _First, ElementBufferItem* _Last, std.ElementBufferAllocator* _Al)
  {
  }

  /// <summary>
  /// Largest count of 8-byte ElementBufferItem handles: ulong.MaxValue divided by 8.
  /// </summary>
  internal static unsafe ulong GetTableIteratorAllocatorMaxSize(std.ElementBufferAllocator* self, std._Nil _Unused) => 2305843009213693951UL;
}
