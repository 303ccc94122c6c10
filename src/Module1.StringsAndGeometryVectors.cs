/*
 * Low-level helpers that work on raw memory laid out like native standard-library objects. They
 * cover narrow and wide strings with a small inline buffer, growable vectors of geometry records,
 * map-backed Json value iterators, shared-pointer storage and exception objects. Most helpers take
 * a pointer to the object and read or write fields at fixed offsets, casting between layered view
 * types that share one address. Strings pass through ResizeString, GrowString and TidyString,
 * which keep capacity 15 meaning inline storage and 16 or more meaning a heap block of capacity+1
 * bytes, with a zero byte written after the last character. Vectors hold first, last and end
 * pointers, so counts and element access divide or multiply by each element type's fixed stride.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Json;
using std;

internal partial class Module1
{
    internal static unsafe void DestroyExceptionPtr(exception_ptr* self) => __ExceptionPtrDestroy(self);

    /// <summary>
    /// Copy-assignment: __ExceptionPtrCopy fills self from _Rhs, and self is returned so the call
    /// can be chained the way an assignment expression is.
    /// </summary>
    [SpecialName]
    internal static unsafe exception_ptr* CopyExceptionPtr(exception_ptr* self, exception_ptr* _Rhs)
    {
        __ExceptionPtrCopy(self, _Rhs);
        return self;
    }

    /// <summary>
    /// Placement form of new: nothing is allocated, _Size is ignored and the caller's storage
    /// _Where comes back unchanged. AllocatePointers relies on this to construct a pointer inside
    /// memory that already exists.
    /// </summary>
    internal static unsafe void* @new(ulong _Size, void* _Where)
    {
        return _Where;
    }

    /// <summary>
    /// Copies _Count bytes with memcpy, so source and target must not overlap. A zero count skips
    /// the call and just returns the destination. GrowString and TidyString use it where the two
    /// blocks are distinct.
    /// </summary>
    internal static unsafe sbyte* CopyBytes(sbyte* _First1, sbyte* _First2, ulong _Count)
    {
        return ((_Count == 0) ? _First1 : ((sbyte*)memcpy(_First1, _First2, _Count)));
    }

    /// <summary>
    /// Same contract as CopyBytes but goes through memmove, so overlapping ranges are allowed.
    /// AssignStringFromCStr and AssignPointRange use it where the source may lie inside the target.
    /// </summary>
    internal static unsafe sbyte* MoveBytes(sbyte* _First1, sbyte* _First2, ulong _Count)
    {
        return ((_Count == 0) ? _First1 : ((sbyte*)memmove(_First1, _First2, _Count)));
    }

    internal static unsafe void CopyByte(sbyte* _Left, sbyte* _Right)
    {
        *_Left = *_Right;
    }

    /// <summary>
    /// Copy-assignment of a container base zeroes the first 8 bytes of self (its proxy pointer) and
    /// ignores other. An assigned container therefore never ends up sharing the source's proxy.
    /// </summary>
    [SpecialName]
    internal static unsafe _Container_base12* ClearContainerBase(_Container_base12* self, _Container_base12* other)
    {
        *(long*)self = 0L;
        return self;
    }

    /// <summary>
    /// Attaches the iterator by copying the proxy pointer held in the first 8 bytes of _Parent into
    /// the iterator's first 8 bytes. A null parent leaves the iterator exactly as it was.
    /// </summary>
    internal static unsafe void SetIteratorParent(_Iterator_base12* self, _Container_base12* _Parent)
    {
        if (!(_Parent == null))
        {
            _Container_proxy* value = *(_Container_proxy**)_Parent;
            *(_Container_proxy**)self = value;
        }
    }

    /// <summary>
    /// The type carries no state, so assignment has nothing to copy and just returns self.
    /// </summary>
    [SpecialName]
    internal static unsafe StatelessTypeF* AssignCf(StatelessTypeF* self, StatelessTypeF* other)
    {
        return self;
    }

    /// <summary>
    /// The exception destroy helpers each forward to their base type's destroy. Destroying an
    /// ios_base.failure therefore walks system_error, _System_error and runtime_error, ending at
    /// DestroyException.
    /// </summary>
    internal static unsafe void DestroyRuntimeError(runtime_error* self)
    {
        DestroyException((exception*)self);
    }

    internal static unsafe void DestroyBadCast(bad_cast* self)
    {
        DestroyException((exception*)self);
    }

    internal static unsafe void DestroySystemErrorBase(_System_error* self)
    {
        DestroyRuntimeError((runtime_error*)self);
    }

    internal static unsafe void DestroySystemError(system_error* self)
    {
        DestroySystemErrorBase((_System_error*)self);
    }

    internal static unsafe void DestroyIosFailure(ios_base.failure* self)
    {
        DestroySystemError((system_error*)self);
    }

    [SpecialName]
    internal static unsafe StatelessTypeQ* AssignCq(StatelessTypeQ* self, StatelessTypeQ* other)
    {
        return self;
    }

    /// <summary>
    /// The addon handler has nothing of its own to tear down, so destruction is the
    /// CustomDataHandler destroy.
    /// </summary>
    internal static unsafe void DestroyAddonCustomDataHandler(AddonCustomDataHandler* self)
    {
        DestroyCustomDataHandler((CustomDataHandler*)self);
    }

    /// <summary>
    /// The request reaches the base CustomDataHandler only while IsRequestHandled reports false. A
    /// request already marked as handled is passed over without any call.
    /// </summary>
    internal static unsafe void ForwardCustomDataRequest(AddonCustomDataHandler* self, HTTPRequest* aRequest, CrElement* aType, CrElement* aModule, ConstPointerHolder* aDataToSet)
    {
        if (!IsRequestHandled(aRequest))
        {
            HandleCustomDataRequest((CustomDataHandler*)self, aRequest, aType, aModule, aDataToSet);
        }
    }

    /// <summary>
    /// Same gate as ForwardCustomDataRequest, applied to the response side: an already handled
    /// request is skipped.
    /// </summary>
    internal static unsafe void ForwardCustomDataResponse(AddonCustomDataHandler* self, HTTPRequest* aRequest, CrElement* aType, CrElement* aModule, ConstPointerHolder* aDataToSet)
    {
        if (!IsRequestHandled(aRequest))
        {
            HandleCustomDataResponse((CustomDataHandler*)self, aRequest, aType, aModule, aDataToSet);
        }
    }

    /// <summary>
    /// The narrow-string destroy chain passes through the layered views down to DestroyStringBxty,
    /// whose body is empty, so the chain frees nothing. A heap buffer is handed back only by
    /// TidyString.
    /// </summary>
    internal static unsafe void DestroyStringBase(AppendResult* self)
    {
        DestroyStringBaseLayer((AppendTargetBase*)self);
    }

    internal static unsafe void DestroyStringBaseLayer(AppendTargetBase* self)
    {
        DestroyStringBuffer((AppendSource*)self);
    }

    internal static unsafe void DestroyStringBuffer(AppendSource* self)
    {
        DestroyStringBxty((AppendSource._Bxty*)self);
    }

    internal static unsafe void DestroyStringBxty(AppendSource._Bxty* self)
    {
    }

    /// <summary>
    /// Both allocator views reinterpret the string's own address. The allocator holds no state and
    /// overlaps the start of the object.
    /// </summary>
    internal static unsafe AppendTarget* GetStringAllocViewAlt(AppendResult* self)
    {
        return CastToStringAllocAlt((AppendTargetBase*)self);
    }

    internal static unsafe AppendTarget* GetStringAllocView(AppendResult* self)
    {
        return CastToStringAlloc((AppendTargetBase*)self);
    }

    /// <summary>
    /// The character data is the inline buffer or the heap pointer, as chosen by GetBufferData from
    /// the capacity field.
    /// </summary>
    internal static unsafe sbyte* GetStringData(AppendResult* self)
    {
        return GetBufferData(GetStringBuffer(self));
    }

    internal static unsafe sbyte* GetStringDataView(AppendResult* self)
    {
        return GetBufferData(GetStringBufferAlt(self));
    }

    /// <summary>
    /// Returns the string to inline form. With _Built set and capacity 16 or more, the heap pointer
    /// is saved, the first _Newsize characters move into the 16-byte inline buffer and the old
    /// block is freed. Capacity then becomes 15 and the size _Newsize, so _Newsize must be at most
    /// 15 to leave room for the terminator. With _Built false nothing old is read, which is how
    /// InitStringBuffer sets up a fresh object.
    /// </summary>
    internal static unsafe void TidyString(ConstPointerHolder* self, [MarshalAs(UnmanagedType.U1)] bool _Built, ulong _Newsize)
    {
        if (_Built)
        {
            if (16uL <= (ulong)(*(long*)GetStringReserved((AppendResult*)self)))
            {
                // The heap pointer is read first, because the copy below overwrites these same
                // bytes with inline characters.
                sbyte* pData = (sbyte*)(*(long*)GetStringBxty((AppendResult*)self));
                // Ends the life of the stored pointer object before its bytes are reused as the
                // inline buffer. FreePointers does nothing, so the value saved in pData stays
                // usable.
                DeallocatePtrs(GetStringAllocView((AppendResult*)self), CopyBytePtr((sbyte**)GetStringBxty((AppendResult*)self)));
                if (0uL < _Newsize)
                {
                    // Example: capacity 31 holding "hello" with _Newsize 5. Five bytes move
                    // inline, the 32-byte block is freed, capacity becomes 15, the size is 5 and
                    // data[5] = 0.
                    CopyBytes((sbyte*)GetStringBxty((AppendResult*)self), CopyBytePointer(pData), _Newsize);
                }
                // GrowString allocates capacity+1 bytes (one extra for the terminator), so the
                // same count is handed back here.
                DeallocateStringPtr(GetStringAllocView((AppendResult*)self), pData, (ulong)((*(long*)GetStringReserved((AppendResult*)self)) + 1));
            }
        }
        *(long*)GetStringReserved((AppendResult*)self) = 15L;
        // This must follow the capacity reset. SetStringSize writes the terminator through
        // GetStringPointer, which now selects the inline buffer.
        SetStringSize(self, _Newsize);
    }

    internal static unsafe AppendTarget* CastToStringAllocAlt(AppendTargetBase* self)
    {
        return (AppendTarget*)self;
    }

    internal static unsafe AppendTarget* CastToStringAlloc(AppendTargetBase* self)
    {
        return (AppendTarget*)self;
    }

    /// <summary>
    /// The allocator is stateless, so assignment copies nothing and returns self.
    /// </summary>
    internal static unsafe ValueWrapper* AssignAllocator(ValueWrapper* self, ValueWrapper* _Al)
    {
        AssignAllocatorSelf(self, _Al);
        return self;
    }

    /// <summary>
    /// Frees _Count bytes through the 1-byte element path. For strings _Count must match the
    /// allocated capacity+1.
    /// </summary>
    internal static unsafe void DeallocateStringPtr(AppendTarget* self, sbyte* _Ptr, ulong _Count)
    {
        DeallocateBytes((ValueWrapper*)self, _Ptr, _Count);
    }

    internal static unsafe AppendSource._Bxty* GetStringBxty(AppendResult* self)
    {
        return (AppendSource._Bxty*)GetStringBufferAlt(self);
    }

    internal static unsafe AppendSource* GetStringBuffer(AppendResult* self)
    {
        return CastToStringBuffer((AppendTargetBase*)self);
    }

    internal static unsafe AppendSource* GetStringBufferAlt(AppendResult* self)
    {
        return CastToStringBufferAlt((AppendTargetBase*)self);
    }

    /// <summary>
    /// Throws through ThrowOutOfRange only when _Off exceeds the size. An offset equal to the size
    /// is accepted, since it names the spot just past the last character. Example: with size 5,
    /// _Off 5 passes and _Off 6 throws.
    /// </summary>
    internal static unsafe void ThrowIfOffsetOutOfRange(ConstPointerHolder* self, ulong _Off)
    {
        if ((ulong)(*(long*)GetStringSize((AppendResult*)self)) < _Off)
        {
            ThrowOutOfRange(self);
        }
    }

    /// <summary>
    /// Prepares the buffer for _Newsize characters and reports whether there is anything to copy.
    /// Above GetStringMaxSize it throws. Above capacity it grows while keeping the current
    /// characters, and the caller sets the size. With _Trim and a size under 16 it shrinks back
    /// inline, and a size of zero just empties the string. Otherwise the existing buffer is reused
    /// untouched.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ResizeString(ConstPointerHolder* self, ulong _Newsize, [MarshalAs(UnmanagedType.U1)] bool _Trim)
    {
        if (GetStringMaxSize(self) < _Newsize)
        {
            ThrowLengthError(self);
        }
        if ((ulong)(*(long*)GetStringReserved((AppendResult*)self)) < _Newsize)
        {
            // Example: capacity 15, size 3, _Newsize 20. GrowString settles on capacity 31,
            // allocates 32 bytes and keeps the 3 existing characters.
            GrowString(self, _Newsize, (ulong)(*(long*)GetStringSize((AppendResult*)self)));
        }
        else if (_Trim && _Newsize < 16)
        {
            // The kept length is the smaller of _Newsize and the current size, because TidyString
            // copies that many existing characters into the inline buffer.
            TidyString(self, _Built: true, (_Newsize < (ulong)(*(long*)GetStringSize((AppendResult*)self))) ? _Newsize : ((ulong)(*(long*)GetStringSize((AppendResult*)self))));
        }
        else if (_Newsize == 0L)
        {
            SetStringSize(self, 0uL);
        }
        // A false result for zero tells AssignStringFromCStr to skip copying; the size has already
        // been set to 0 above.
        return 0uL < _Newsize;
    }

    /// <summary>
    /// Number of characters available from _Off, capped at _Size. _Off must not exceed the size, or
    /// the unsigned subtraction wraps. Example: size 6, _Off 2, _Size 10 gives min(10, 4) = 4.
    /// </summary>
    internal static unsafe ulong ClampStringCount(ConstPointerHolder* self, ulong _Off, ulong _Size)
    {
        ulong num = (ulong)(*(long*)GetStringSize((AppendResult*)self)) - _Off;
        return ((_Size <= num) ? _Size : num);
    }

    /// <summary>
    /// Truncates at _Off after the range check. SetStringSize also writes the terminator there. No
    /// memory is released and the capacity stays the same.
    /// </summary>
    internal static unsafe ConstPointerHolder* EraseStringFrom(ConstPointerHolder* self, ulong _Off)
    {
        ThrowIfOffsetOutOfRange(self, _Off);
        SetStringSize(self, _Off);
        return self;
    }

    internal static unsafe AppendSource* CastToStringBuffer(AppendTargetBase* self)
    {
        return (AppendSource*)self;
    }

    internal static unsafe AppendSource* CastToStringBufferAlt(AppendTargetBase* self)
    {
        return (AppendSource*)self;
    }

    /// <summary>
    /// One less than the allocator's limit, which leaves room for the terminator. GetMaxAllocCount
    /// reports ulong.MaxValue, so the result is ulong.MaxValue - 1. A limit of 0 or 1 would yield
    /// 1.
    /// </summary>
    internal static unsafe ulong GetStringMaxSize(ConstPointerHolder* self)
    {
        ulong num = GetAllocatorMaxSize(GetStringAllocViewAlt((AppendResult*)self), default(_Nil));
        return ((1 < num) ? (num - 1) : 1uL);
    }

    [SpecialName]
    internal static unsafe StatelessCharAllocator* AssignCharAllocator(StatelessCharAllocator* self, StatelessCharAllocator* other)
    {
        return self;
    }

    /// <summary>
    /// Uses an element size of 1, so _Count is a plain byte count.
    /// </summary>
    internal static unsafe void DeallocateBytes(ValueWrapper* self, sbyte* _Ptr, ulong _Count)
    {
        DeallocateElementBlock(_Ptr, _Count, 1uL);
    }

    [SpecialName]
    internal static unsafe ValueWrapper* AssignAllocatorSelf(ValueWrapper* self, ValueWrapper* other)
    {
        return self;
    }

    internal static unsafe ulong GetAllocatorMaxSize(AppendTarget* self, _Nil unused)
    {
        return GetMaxAllocSize((ValueWrapper*)self);
    }

    internal static unsafe sbyte* AllocateStringBytes(AppendTarget* self, ulong _Count)
    {
        return AllocateBytes((ValueWrapper*)self, _Count);
    }

    internal static unsafe ulong GetMaxAllocSize(ValueWrapper* _Al)
    {
        return GetMaxAllocCount(_Al);
    }

    /// <summary>
    /// Allocates _Count bytes as a block of 1-byte elements. String callers pass capacity+1 so the
    /// terminator fits.
    /// </summary>
    internal static unsafe sbyte* AllocateBytes(ValueWrapper* self, ulong _Count)
    {
        return (sbyte*)AllocateElementBlock(_Count, 1uL, true);
    }

    /// <summary>
    /// The allocator sets no limit of its own; the string maximum is derived from this value minus
    /// one.
    /// </summary>
    internal static unsafe ulong GetMaxAllocCount(ValueWrapper* self)
    {
        return ulong.MaxValue;
    }

    internal static unsafe AppendTarget* CopyAllocatorArg(AppendTarget* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// An empty tag selects the construction that takes the allocator first. ConstructStringLayer
    /// then sets up the allocator and an empty inline buffer.
    /// </summary>
    internal static unsafe AppendResult* ConstructStringFromAlloc(AppendResult* self, AppendTarget* _Al)
    {
        _One_then_variadic_args_t tag = default(_One_then_variadic_args_t);
        ConstructStringLayer((AppendTargetBase*)self, tag, CopyAllocRef(_Al));
        return self;
    }

    internal static unsafe AppendTarget* AssignAllocatorFrom(AppendTarget* self, ValueWrapper* _Right)
    {
        AssignAllocatorSelf((ValueWrapper*)self, CopyAllocArg(_Right));
        return self;
    }

    internal static unsafe sbyte** CopyBytePtr(sbyte** _Val)
    {
        return _Val;
    }

    internal static unsafe void DeallocatePtrs(AppendTarget* self, sbyte** _Ptr)
    {
        DeallocatePointers((ValueWrapper*)self, _Ptr);
    }

    internal static unsafe sbyte* CopyBytePointer(sbyte* _Ptr)
    {
        return _Ptr;
    }

    internal static unsafe void SwapAllocatedPointers(AppendTarget* self, sbyte** _Ptr, sbyte** _Oldptr)
    {
        SwapPointers((ValueWrapper*)self, _Ptr, CopyBytePtrArg(_Oldptr));
    }

    internal static unsafe AppendSource._Bxty* CopyBxtyPointer(AppendSource._Bxty* self)
    {
        return self;
    }

    internal static unsafe AppendTarget* CopyAllocRef(AppendTarget* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Allocator assignment comes first, then InitStringBuffer writes the size, capacity and
    /// terminator that every later string call reads.
    /// </summary>
    internal static unsafe AppendTargetBase* ConstructStringLayer(AppendTargetBase* self, _One_then_variadic_args_t tag, AppendTarget* _Val1)
    {
        AssignAllocatorSource((AppendTarget*)self, CopyAllocRef(_Val1));
        InitStringBuffer((AppendSource*)self);
        return self;
    }

    internal static unsafe ValueWrapper* CopyAllocArg(ValueWrapper* _Arg)
    {
        return _Arg;
    }

    internal static unsafe void DeallocatePointers(ValueWrapper* _Al, sbyte** _Ptr)
    {
        FreePointers(_Al, _Ptr);
    }

    internal static unsafe sbyte** CopyBytePtrArg(sbyte** _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Constructs a copy of the pointer held at _Oldptr into the storage at _Ptr, via
    /// AllocatePointers.
    /// </summary>
    internal static unsafe void SwapPointers(ValueWrapper* _Al, sbyte** _Ptr, sbyte** _Oldptr)
    {
        AllocatePointers(_Al, _Ptr, CopyBytePtrArg(_Oldptr));
    }

    internal static unsafe AppendTarget* AssignAllocatorSource(AppendTarget* self, AppendTarget* _Right)
    {
        AssignAllocatorSelf((ValueWrapper*)self, (ValueWrapper*)CopyAllocatorArg(_Right));
        return self;
    }

    /// <summary>
    /// Ending the life of a raw pointer needs no work, so the body is empty.
    /// </summary>
    internal static unsafe void FreePointers(ValueWrapper* self, sbyte** _Ptr)
    {
    }

    internal static unsafe void AllocatePointers(ValueWrapper* self, sbyte** _Ptr, sbyte** _Oldptr)
    {
        sbyte** ptr = (sbyte**)@new(8uL, _Ptr);
        if (ptr != null)
        {
            *ptr = *CopyBytePtrArg(_Oldptr);
        }
    }

    /// <summary>
    /// A char is two bytes, so _N characters are 2 * _N bytes. Example: _N = 5 copies 10 bytes.
    /// wmemmove below uses the same scaling.
    /// </summary>
    internal static unsafe char* wmemcpy(char* _S1, char* _S2, ulong _N)
    {
        return (char*)memcpy(_S1, _S2, 2 * _N);
    }

    internal static unsafe char* wmemmove(char* _S1, char* _S2, ulong _N)
    {
        return (char*)memmove(_S1, _S2, 2 * _N);
    }

    internal static unsafe void delete(void* pointer, void* place)
    {
    }

    /// <summary>
    /// Wide-character form of CopyBytes: a zero count returns the destination without calling
    /// wmemcpy, and the ranges must not overlap.
    /// </summary>
    internal static unsafe char* CopyWideChars(char* _First1, char* _First2, ulong _Count)
    {
        return ((_Count == 0) ? _First1 : wmemcpy(_First1, _First2, _Count));
    }

    internal static unsafe char* MoveWideChars(char* _First1, char* _First2, ulong _Count)
    {
        return ((_Count == 0) ? _First1 : wmemmove(_First1, _First2, _Count));
    }

    internal static unsafe void CopyWideChar(char* _Left, char* _Right)
    {
        *(ushort*)_Left = *(ushort*)_Right;
    }

    /// <summary>
    /// Length without the terminator. An empty string returns 0 without calling strlen.
    /// </summary>
    internal static unsafe ulong GetCStringLength(sbyte* _First)
    {
        return ((*_First != 0) ? ((ulong)strlen(_First)) : 0uL);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool AreIntsEqual(int* _Left, int* _Right)
    {
        return *_Left == *_Right;
    }

    /// <summary>
    /// -1 serves as the "no position" result.
    /// </summary>
    internal static int NoPosition()
    {
        return -1;
    }

    /// <summary>
    /// The _Container_base0 helpers are empty because these containers track no iterators.
    /// Resetting, assigning or attaching an iterator therefore changes nothing.
    /// </summary>
    internal static unsafe void ResetContainerBase0(_Container_base0* self)
    {
    }

    internal static unsafe void AssignContainerBase0(_Container_base0* self, _Container_base0* other)
    {
    }

    internal static unsafe void SetIteratorBase0(_Iterator_base0* self, void* container)
    {
    }

    /// <summary>
    /// Negation of IsIteratorEqual, which compares the map-node pointers at offset 0.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsValueIteratorNotEqual(ValueIteratorBase* self, ValueIteratorBase* other)
    {
        return !IsIteratorEqual(self, other);
    }

    /// <summary>
    /// Advances to the next map member and returns self, in prefix-increment style.
    /// </summary>
    internal static unsafe ValueConstIterator* IncrementValueConstIterator(ValueConstIterator* self)
    {
        IncrementIterator((ValueIteratorBase*)self);
        return self;
    }

    /// <summary>
    /// Both getters return the Value stored in the current map node, computed by DerefIterator.
    /// </summary>
    internal static unsafe Value* GetValueFromIterator(ValueConstIterator* self)
    {
        return DerefIterator((ValueIteratorBase*)self);
    }

    internal static unsafe Value* GetValueFromIteratorAlt(ValueConstIterator* self)
    {
        return DerefIterator((ValueIteratorBase*)self);
    }

    /// <summary>
    /// Swaps two coordinates located through GetAxisRef. Axes 0, 1 and 2 index the three doubles of
    /// the point.
    /// </summary>
    internal static unsafe void SwapPointAxes(Point3DBT* self, int aAxis1, int aAxis2)
    {
        SwapDoubles(GetAxisRef(self, aAxis1), GetAxisRef(self, aAxis2));
    }

    /// <summary>
    /// Negates one coordinate in place. Example: axis 1 of (1, 2, 3) gives (1, -2, 3).
    /// </summary>
    internal static unsafe void NegatePointAxis(Point3DBT* self, int aAxis)
    {
        *GetAxisRef(self, aAxis) = -*GetAxisRef(self, aAxis);
    }

    internal static unsafe void DestroySharedPointerHolder(SharedPointerHolder* self)
    {
        DestroySharedPointerStorage((SharedPointerStorage*)self);
    }

    /// <summary>
    /// Destroys the members, then frees the object itself only when bit 0 of flags is set. With
    /// flags 0 the object is destroyed in place and its memory is left to the caller. Self is
    /// returned in both cases.
    /// </summary>
    internal static unsafe void* DeleteDrawAttributes(TACDrawAttributes* self, uint flags)
    {
        DestroyDrawAttributesMembers(self);
        if ((flags & 1) != 0)
        {
            delete(self, 72uL);
        }
        return self;
    }

    /// <summary>
    /// Same pattern as DeleteDrawAttributes: members are destroyed first, and the object is freed
    /// only when bit 0 of flags is set.
    /// </summary>
    internal static unsafe void* DeleteLineType(TACLineType* self, uint flags)
    {
        DestroyLineTypeMembers(self);
        if ((flags & 1) != 0)
        {
            delete(self, 64uL);
        }
        return self;
    }

    /// <summary>
    /// Destroying a sub-path consists of clearing its path-segment vector, which sits at the start
    /// of the object.
    /// </summary>
    internal static unsafe void DestroySubPath(TACSubPath* self)
    {
        DestroyPathSegmentVector((PathSegmentVector*)self);
    }

    internal static unsafe void DestroyStatusHandler(StatusHandler* self)
    {
        DestroyStatusHandlerBase((StatusHandlerBase*)self);
    }

    /// <summary>
    /// The StatusHandler functions forward to StatusHandlerBase with the same arguments and return
    /// the base results unchanged.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ProcessStatusOutput(StatusHandler* self, Value* aOutputValue, [MarshalAs(UnmanagedType.U1)] bool aWithDetails)
    {
        return ProcessBaseStatusOutput((StatusHandlerBase*)self, aOutputValue, aWithDetails);
    }

    internal static unsafe void ProcessStatusInput(StatusHandler* self, Value* aInputValue)
    {
        ProcessBaseStatusInput((StatusHandlerBase*)self, aInputValue);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ReadStatusOutput(StatusHandler* self, Value* aOutputValue)
    {
        return ReadBaseStatusOutput((StatusHandlerBase*)self, aOutputValue);
    }

    internal static unsafe void ResetStatusHandler(StatusHandler* self)
    {
        ResetBaseStatusHandler((StatusHandlerBase*)self);
    }

    /// <summary>
    /// Destruction is a full clear: the elements are destroyed and the storage is freed.
    /// </summary>
    internal static unsafe void DestroyPatternDataVector(PatternDataVector* self)
    {
        ClearPatternDataVector(self);
    }

    internal static unsafe PatternDataVector* InitEmptyPatternDataVector(PatternDataVector* self)
    {
        ConstructPatternDataVector((PatternDataVectorPointers*)self);
        return self;
    }

    /// <summary>
    /// Empties the vector but keeps its storage. Elements from first to last are destroyed and last
    /// is set back to first, so the count becomes zero while the capacity remains.
    /// </summary>
    internal static unsafe void ReleaseSubPathVectorElements(SubPathVector* self)
    {
        ResetSubPathStorage((SubPathVectorPointers*)self);
        DestroySubPathRange(self, *GetSubPathStorage((SubPathVectorPointers*)self), *GetSubPathLast((SubPathVectorPointers*)self));
        *(long*)GetSubPathLast((SubPathVectorPointers*)self) = *(long*)GetSubPathStorage((SubPathVectorPointers*)self);
    }

    internal static unsafe void DestroySubPathVector(SubPathVector* self)
    {
        ClearSubPathVector(self);
    }

    internal static unsafe SubPathVector* InitEmptySubPathVector(SubPathVector* self)
    {
        ConstructSubPathVector((SubPathVectorPointers*)self);
        return self;
    }

    internal static unsafe void DestroyPathSegmentVector(PathSegmentVector* self)
    {
        ClearPathSegmentVector(self);
    }

    internal static unsafe void DestroyDoubleVector(DoubleVector* self)
    {
        ClearDoubleVector(self);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsEdgeIteratorNotEqual(EdgeVectorIterator* self, EdgeVectorIterator* _Right)
    {
        return !IsEdgeIteratorEqual(self, _Right);
    }

    /// <summary>
    /// Returns the element the iterator points at, passed through CloneEdge3D.
    /// </summary>
    internal static unsafe Edge3D* GetEdgeFromIterator(EdgeVectorIterator* self)
    {
        return CloneEdge3D(DerefEdgeIterator(self));
    }

    /// <summary>
    /// Edges are 56 bytes, so the count is the byte distance from first to last divided by 56.
    /// Example: 168 bytes apart gives 3 edges. An empty vector with both pointers null gives 0.
    /// </summary>
    internal static unsafe ulong GetEdgeVectorCount(EdgeVector* self)
    {
        return (ulong)((*(long*)GetEdgeLast((EdgeVectorPointers*)self) - (*(long*)GetEdgeStorage((EdgeVectorPointers*)self))) / 56L);
    }

    /// <summary>
    /// Begin and end build an iterator from the first and last pointers respectively.
    /// SetIteratorBase0 ignores the container argument.
    /// </summary>
    internal static unsafe EdgeVectorIterator* GetEdgeVectorBegin(EdgeVector* self, EdgeVectorIterator* iterator)
    {
        InitEdgeIterator(iterator, *GetEdgeStorage((EdgeVectorPointers*)self), (_Container_base0*)GetEdgeAlloc((EdgeVectorPointers*)self));
        return iterator;
    }

    internal static unsafe EdgeVectorIterator* GetEdgeVectorEnd(EdgeVector* self, EdgeVectorIterator* iterator)
    {
        InitEdgeIterator(iterator, *GetEdgeLast((EdgeVectorPointers*)self), (_Container_base0*)GetEdgeAlloc((EdgeVectorPointers*)self));
        return iterator;
    }

    /// <summary>
    /// Destruction runs TidyEdgeVector, which destroys the elements, frees the block and nulls the
    /// pointers.
    /// </summary>
    internal static unsafe void DestroyEdgeVector(EdgeVector* self)
    {
        TidyEdgeVector(self);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsPolyIteratorNotEqual(PolyVectorIterator* self, PolyVectorIterator* _Right)
    {
        return !IsPolyIteratorEqual(self, _Right);
    }

    internal static unsafe Poly3D* GetPolyFromIterator(PolyVectorIterator* self)
    {
        return ClonePoly3D(DerefPolyIterator(self));
    }

    /// <summary>
    /// Address of element _Pos at a 152-byte stride, with no bounds check, so _Pos must be below
    /// GetPolyVectorCount. Example: _Pos 2 is first + 304 bytes.
    /// </summary>
    internal static unsafe Poly3D* GetPolyVectorAt(PolyVector* self, ulong _Pos)
    {
        return (Poly3D*)((*(long*)GetPolyFirst((PolyVectorPointers*)self)) + ((long)_Pos * 152L));
    }

    /// <summary>
    /// Count is the byte distance from first to last divided by the 152-byte element size.
    /// </summary>
    internal static unsafe ulong GetPolyVectorCount(PolyVector* self)
    {
        return (ulong)((*(long*)GetPolyLast((PolyVectorPointers*)self) - (*(long*)GetPolyFirst((PolyVectorPointers*)self))) / 152L);
    }

    internal static unsafe PolyVectorIterator* GetPolyVectorBegin(PolyVector* self, PolyVectorIterator* iterator)
    {
        InitPolyIterator(iterator, *GetPolyFirst((PolyVectorPointers*)self), (_Container_base0*)GetPolyContainer((PolyVectorPointers*)self));
        return iterator;
    }

    internal static unsafe PolyVectorIterator* GetPolyVectorEnd(PolyVector* self, PolyVectorIterator* iterator)
    {
        InitPolyIterator(iterator, *GetPolyLast((PolyVectorPointers*)self), (_Container_base0*)GetPolyContainer((PolyVectorPointers*)self));
        return iterator;
    }

    internal static unsafe void DestroyPolyVector(PolyVector* self)
    {
        TidyPolyVector(self);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsPathIteratorNotEqual(PathVectorIterator* self, PathVectorIterator* _Right)
    {
        return !IsPathIteratorEqual(self, _Right);
    }

    internal static unsafe Path3D* GetPathFromIterator(PathVectorIterator* self)
    {
        return ClonePath3D(DerefPathIterator(self));
    }

    /// <summary>
    /// Keeps the capacity: destroys elements from first to last, then sets last back to first so
    /// the count reads zero.
    /// </summary>
    internal static unsafe void DestroyPathVectorElements(PathVector* self)
    {
        ResetContainerBase0((_Container_base0*)self);
        DestroyPathRange(*GetPathFirst((PathVectorPointers*)self), *GetPathLast((PathVectorPointers*)self), (std.Path3DVectorAllocator*)self);
        *(long*)GetPathLast((PathVectorPointers*)self) = *(long*)GetPathFirst((PathVectorPointers*)self);
    }

    /// <summary>
    /// 88-byte stride with no bounds check. Example: _Pos 3 is first + 264 bytes.
    /// </summary>
    internal static unsafe Path3D* GetPathVectorAt(PathVector* self, ulong _Pos)
    {
        return (Path3D*)((*(long*)GetPathFirst((PathVectorPointers*)self)) + ((long)_Pos * 88L));
    }

    /// <summary>
    /// Count is (last - first) / 88. Example: 440 bytes apart gives 5 paths.
    /// </summary>
    internal static unsafe ulong GetPathVectorCount(PathVector* self)
    {
        return (ulong)((*(long*)GetPathLast((PathVectorPointers*)self) - (*(long*)GetPathFirst((PathVectorPointers*)self))) / 88L);
    }

    internal static unsafe PathVectorIterator* GetPathVectorBegin(PathVector* self, PathVectorIterator* iterator)
    {
        InitPathIterator(iterator, *GetPathFirst((PathVectorPointers*)self), (_Container_base0*)GetPathContainer((PathVectorPointers*)self));
        return iterator;
    }

    internal static unsafe PathVectorIterator* GetPathVectorEnd(PathVector* self, PathVectorIterator* iterator)
    {
        InitPathIterator(iterator, *GetPathLast((PathVectorPointers*)self), (_Container_base0*)GetPathContainer((PathVectorPointers*)self));
        return iterator;
    }

    /// <summary>
    /// Clearing here also frees the storage, because TidyPathVector releases the block and nulls
    /// all three pointers.
    /// </summary>
    internal static unsafe void ClearPathVector(PathVector* self)
    {
        TidyPathVector(self);
    }

    internal static unsafe PathVector* InitEmptyPathVector(PathVector* self)
    {
        ConstructPathVector((PathVectorPointers*)self);
        return self;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsPointIteratorNotEqual(PointVectorIterator* self, PointVectorIterator* _Right)
    {
        return !IsPointIteratorEqual(self, _Right);
    }

    internal static unsafe Point3DBT* GetPointFromIterator(PointVectorIterator* self)
    {
        return ClonePoint3D(DerefPointIterator(self));
    }

    /// <summary>
    /// Same keep-capacity emptying as DestroyPathVectorElements, for points.
    /// </summary>
    internal static unsafe void DestroyPointVectorElements(PointVector* self)
    {
        ResetContainerBase0((_Container_base0*)self);
        DestroyPointRange(*GetPointFirst((PointVectorPointers*)self), *GetPointLast((PointVectorPointers*)self), (std.Point3DVectorAllocator*)self);
        *(long*)GetPointLast((PointVectorPointers*)self) = *(long*)GetPointFirst((PointVectorPointers*)self);
    }

    /// <summary>
    /// 24-byte stride, three doubles per point. Example: _Pos 4 is first + 96 bytes. Both At
    /// functions compute the same address without a bounds check.
    /// </summary>
    internal static unsafe Point3DBT* GetPointVectorAt(PointVector* self, ulong _Pos)
    {
        return (Point3DBT*)((*(long*)GetPointFirst((PointVectorPointers*)self)) + ((long)_Pos * 24L));
    }

    internal static unsafe Point3DBT* GetPointVectorAtAlt(PointVector* self, ulong _Pos)
    {
        return (Point3DBT*)((*(long*)GetPointFirst((PointVectorPointers*)self)) + ((long)_Pos * 24L));
    }

    /// <summary>
    /// Count is (last - first) / 24. Example: 72 bytes apart gives 3 points.
    /// </summary>
    internal static unsafe ulong GetPointVectorCount(PointVector* self)
    {
        return (ulong)((*(long*)GetPointLast((PointVectorPointers*)self) - (*(long*)GetPointFirst((PointVectorPointers*)self))) / 24L);
    }

    internal static unsafe PointVectorIterator* GetPointVectorBegin(PointVector* self, PointVectorIterator* iterator)
    {
        InitPointIterator(iterator, *GetPointFirst((PointVectorPointers*)self), (_Container_base0*)GetPointContainer((PointVectorPointers*)self));
        return iterator;
    }

    internal static unsafe PointVectorIterator* GetPointVectorEnd(PointVector* self, PointVectorIterator* iterator)
    {
        InitPointIterator(iterator, *GetPointLast((PointVectorPointers*)self), (_Container_base0*)GetPointContainer((PointVectorPointers*)self));
        return iterator;
    }

    internal static unsafe void ClearPointVector(PointVector* self)
    {
        TidyPointVector(self);
    }

    /// <summary>
    /// Takes the other vector's allocator (stateless, so nothing changes) and then replaces the
    /// contents with its points. Assigning a vector to itself moves the range onto itself, which
    /// memmove allows.
    /// </summary>
    internal static unsafe PointVector* AssignPointVector(PointVector* self, PointVector* _Right)
    {
        AssignPointAllocator((std.Point3DBlockAllocator*)self, SelectAllocatorOnCopy(GetPointAllocatorAlt((PointVectorPointers*)_Right)));
        AllocatorTag tag = default(AllocatorTag);
        AssignPointRange(self, GetPointRange(_Right), tag);
        return self;
    }

    internal static unsafe PointVector* InitEmptyPointVector(PointVector* self)
    {
        ConstructPointVector((PointVectorPointers*)self);
        return self;
    }

    /// <summary>
    /// Self-assignment is skipped. Otherwise the characters are copied through
    /// CopyWideStringContents.
    /// </summary>
    internal static unsafe CrElement* AssignWideString(CrElement* self, CrElement* _Right)
    {
        if ((nint)self != (nint)_Right)
        {
            StringNotEquals(GetWideStringAllocator((RangeIteratorBase*)self), GetWideStringAllocator((RangeIteratorBase*)_Right));
            CopyWideStringContents(self, _Right);
        }
        return self;
    }

    internal static unsafe sbyte* GetStringPointer(ConstPointerHolder* self)
    {
        return GetStringData((AppendResult*)self);
    }

    /// <summary>
    /// The length comes from GetCStringLength and excludes the terminator; the counted overload
    /// does the work.
    /// </summary>
    internal static unsafe ConstPointerHolder* AssignStringFromCStr(ConstPointerHolder* self, sbyte* _Ptr)
    {
        return AssignStringFromCStr(self, _Ptr, GetCStringLength(_Ptr));
    }

    /// <summary>
    /// Self-assignment is skipped. Copying goes through AssignStringFromCStr with the other
    /// string's data and stored size. The size field is used rather than strlen, so embedded zero
    /// bytes are copied too.
    /// </summary>
    internal static unsafe ConstPointerHolder* AssignString(ConstPointerHolder* self, ConstPointerHolder* _Right)
    {
        if ((nint)self != (nint)_Right)
        {
            WideStringNotEquals(GetStringAllocView((AppendResult*)self), GetStringAllocViewAlt((AppendResult*)_Right));
            CopyStringContents(self, _Right);
        }
        return self;
    }

    internal static unsafe ValueWrapper* PassThroughAllocator(ValueWrapper* self)
    {
        return self;
    }

    /// <summary>
    /// The wide-string destroy chain passes through the layered views to DestroyWideStringBxty,
    /// whose body is empty.
    /// </summary>
    internal static unsafe void DestroyWideStringBase(RangeIteratorBase* self)
    {
        DestroyWideStringBaseLayer((RangeIteratorLayer*)self);
    }

    internal static unsafe void DestroyWideStringBaseLayer(RangeIteratorLayer* self)
    {
        DestroyWideStringBuffer((WideStringValue*)self);
    }

    internal static unsafe void DestroyWideStringBuffer(WideStringValue* self)
    {
        DestroyWideStringBxty((WideStringValue._Bxty*)self);
    }

    /// <summary>
    /// The Clone functions forward the element pointer to the matching Return function and hand
    /// back what it returns.
    /// </summary>
    internal static unsafe Point3DBT* ClonePoint3D(Point3DBT* _Val)
    {
        return ReturnPointValue(_Val);
    }

    internal static unsafe Path3D* ClonePath3D(Path3D* _Val)
    {
        return ReturnPathValue(_Val);
    }

    internal static unsafe Poly3D* ClonePoly3D(Poly3D* _Val)
    {
        return ReturnPolyValue(_Val);
    }

    internal static unsafe Edge3D* CloneEdge3D(Edge3D* _Val)
    {
        return ReturnEdgeArg(_Val);
    }

    /// <summary>
    /// The zero-argument tag selects default construction through ResetPatternDataAllocator.
    /// </summary>
    internal static unsafe PatternDataVectorPointers* ConstructPatternDataVector(PatternDataVectorPointers* self)
    {
        _Zero_then_variadic_args_t tag = default(_Zero_then_variadic_args_t);
        ResetPatternDataAllocator((std.PatternDataVectorAllocPair*)self, tag);
        return self;
    }

    /// <summary>
    /// Runs only when the vector owns storage, that is when first is non-null. It destroys the
    /// elements, frees the whole capacity of (end - first) / 72 elements, then nulls all three
    /// pointers so a second call does nothing. Example: first and end 720 bytes apart frees 10
    /// elements.
    /// </summary>
    internal static unsafe void ClearPatternDataVector(PatternDataVector* self)
    {
        if (0 != (*(long*)GetPatternDataFirst((PatternDataVectorPointers*)self)))
        {
            ResetContainerBase0((_Container_base0*)self);
            DestroyPatternRange(*GetPatternDataFirst((PatternDataVectorPointers*)self), *GetPatternDataLast((PatternDataVectorPointers*)self), (std.PatternDataVectorAllocator*)self);
            DeallocatePatternData(GetPatternDataAllocator((PatternDataVectorPointers*)self), *GetPatternDataFirst((PatternDataVectorPointers*)self), (ulong)((*(long*)GetPatternDataEnd((PatternDataVectorPointers*)self) - (*(long*)GetPatternDataFirst((PatternDataVectorPointers*)self))) / 72L));
            *(long*)GetPatternDataFirst((PatternDataVectorPointers*)self) = 0L;
            *(long*)GetPatternDataLast((PatternDataVectorPointers*)self) = 0L;
            *(long*)GetPatternDataEnd((PatternDataVectorPointers*)self) = 0L;
        }
    }

    /// <summary>
    /// The pointer triple starts at the object's own address, so first is read there.
    /// </summary>
    internal static unsafe TACSubPath** GetSubPathStorage(SubPathVectorPointers* self)
    {
        return (TACSubPath**)GetSubPathPair(self);
    }

    internal static unsafe void ResetSubPathStorage(SubPathVectorPointers* self)
    {
        ResetContainerBase0((_Container_base0*)GetSubPathPair(self));
    }

    internal static unsafe SubPathVectorPointers* ConstructSubPathVector(SubPathVectorPointers* self)
    {
        _Zero_then_variadic_args_t tag = default(_Zero_then_variadic_args_t);
        ResetSubPathAllocator((SubPathBase*)self, tag);
        return self;
    }

    /// <summary>
    /// Same steps as ClearPatternDataVector with 32-byte elements, so capacity is (end - first)
    /// &gt;&gt; 5. Example: 256 bytes frees 8 sub-paths.
    /// </summary>
    internal static unsafe void ClearSubPathVector(SubPathVector* self)
    {
        if (0 != (*(long*)GetSubPathStorage((SubPathVectorPointers*)self)))
        {
            ResetSubPathStorage((SubPathVectorPointers*)self);
            DestroySubPathRange(self, *GetSubPathStorage((SubPathVectorPointers*)self), *GetSubPathLast((SubPathVectorPointers*)self));
            DeallocateSubPaths(GetSubPathAllocator((SubPathVectorPointers*)self), *GetSubPathStorage((SubPathVectorPointers*)self), (ulong)((*(long*)GetSubPathEnd((SubPathVectorPointers*)self) - (*(long*)GetSubPathStorage((SubPathVectorPointers*)self))) >> 5));
            *(long*)GetSubPathStorage((SubPathVectorPointers*)self) = 0L;
            *(long*)GetSubPathLast((SubPathVectorPointers*)self) = 0L;
            *(long*)GetSubPathEnd((SubPathVectorPointers*)self) = 0L;
        }
    }

    /// <summary>
    /// Forwards to the range destroy, with the vector itself serving as the allocator view.
    /// </summary>
    internal static unsafe void DestroySubPathRange(SubPathVector* self, TACSubPath* _First, TACSubPath* _Last)
    {
        DestroySubPathRange(_First, _Last, (std.TACSubPathVectorAllocator*)self);
    }

    internal static unsafe TACPathSegment** GetPathSegmentStorage(PathSegmentVectorPointers* self)
    {
        return (TACPathSegment**)GetPathSegmentPair(self);
    }

    internal static unsafe PathSegmentAllocator* GetPathSegmentAlloc(PathSegmentVectorPointers* self)
    {
        return GetSegmentBaseAllocator((SegmentBase*)self);
    }

    /// <summary>
    /// Same steps with 40-byte segments. Example: end - first of 200 bytes frees 5 segments.
    /// </summary>
    internal static unsafe void ClearPathSegmentVector(PathSegmentVector* self)
    {
        if (0 != (*(long*)GetPathSegmentStorage((PathSegmentVectorPointers*)self)))
        {
            ResetContainerBase0((_Container_base0*)self);
            DestroyPathSegmentRange(*GetPathSegmentStorage((PathSegmentVectorPointers*)self), *GetPathSegmentLast((PathSegmentVectorPointers*)self), (std.PathSegmentVectorAllocator*)self);
            DeallocatePathSegments((std.PathSegmentElementAllocator*)GetPathSegmentAlloc((PathSegmentVectorPointers*)self), *GetPathSegmentStorage((PathSegmentVectorPointers*)self), (ulong)((*(long*)GetPathSegmentEnd((PathSegmentVectorPointers*)self) - (*(long*)GetPathSegmentStorage((PathSegmentVectorPointers*)self))) / 40L));
            *(long*)GetPathSegmentStorage((PathSegmentVectorPointers*)self) = 0L;
            *(long*)GetPathSegmentLast((PathSegmentVectorPointers*)self) = 0L;
            *(long*)GetPathSegmentEnd((PathSegmentVectorPointers*)self) = 0L;
        }
    }

    /// <summary>
    /// Hands the pointer stored at offset 0 to ReleaseStoredPointer, which deletes it.
    /// </summary>
    internal static unsafe void DestroySharedPointerStorage(SharedPointerStorage* self)
    {
        ReleaseStoredPointer(self, *GetStoredPointer(self));
    }

    /// <summary>
    /// Stores _Parg as the owned pointer. DestroySharedPointerStorage later deletes it, so _Parg
    /// must not be freed elsewhere.
    /// </summary>
    internal static unsafe SharedPointer* ConstructSharedPointer(SharedPointer* self, PairIterator* _Parg)
    {
        ConstructSharedPointerStorage((SharedPointerStorage*)self, _Parg);
        return self;
    }

    internal static unsafe double** GetDoubleStorage(DoubleVectorPointers* self)
    {
        return (double**)GetDoublePair(self);
    }

    internal static unsafe DoubleAllocator* GetDoubleAlloc(DoubleVectorPointers* self)
    {
        return GetDoubleBaseAllocator((DoubleVectorBase*)self);
    }

    /// <summary>
    /// Same steps with 8-byte doubles, so capacity is (end - first) &gt;&gt; 3. Example: 64 bytes
    /// frees 8 doubles.
    /// </summary>
    internal static unsafe void ClearDoubleVector(DoubleVector* self)
    {
        if (0 != (*(long*)GetDoubleStorage((DoubleVectorPointers*)self)))
        {
            ResetContainerBase0((_Container_base0*)self);
            DestroyDoubleRange(*GetDoubleStorage((DoubleVectorPointers*)self), *GetDoubleLast((DoubleVectorPointers*)self), (std.DoubleVectorAllocator*)self);
            DeallocateDoubles((std.DoubleElementAllocator*)GetDoubleAlloc((DoubleVectorPointers*)self), *GetDoubleStorage((DoubleVectorPointers*)self), (ulong)((*(long*)GetDoubleEnd((DoubleVectorPointers*)self) - (*(long*)GetDoubleStorage((DoubleVectorPointers*)self))) >> 3));
            *(long*)GetDoubleStorage((DoubleVectorPointers*)self) = 0L;
            *(long*)GetDoubleLast((DoubleVectorPointers*)self) = 0L;
            *(long*)GetDoubleEnd((DoubleVectorPointers*)self) = 0L;
        }
    }

    /// <summary>
    /// Compares the element pointers at offset 0 after the compatibility check, which does nothing.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsEdgeIteratorEqual(EdgeVectorIterator* self, EdgeVectorIterator* _Right)
    {
        VerifyEdgeIteratorCompatible(self, _Right);
        return *(long*)self == *(long*)_Right;
    }

    /// <summary>
    /// Steps the element pointer forward by one 56-byte edge.
    /// </summary>
    internal static unsafe EdgeVectorIterator* IncrementEdgeIterator(EdgeVectorIterator* self)
    {
        *(long*)self += 56L;
        return self;
    }

    /// <summary>
    /// The iterator holds the element pointer at offset 0 and returns it directly.
    /// </summary>
    internal static unsafe Edge3D* DerefEdgeIterator(EdgeVectorIterator* self)
    {
        return *(Edge3D**)self;
    }

    /// <summary>
    /// Stores the element pointer. The container pointer is passed on but dropped, since base0
    /// iterators keep none.
    /// </summary>
    internal static unsafe EdgeVectorIterator* InitEdgeIterator(EdgeVectorIterator* self, Edge3D* _Parg, _Container_base0* _Pvector)
    {
        *(Edge3D**)self = _Parg;
        SetIteratorBase0((_Iterator_base0*)self, _Pvector);
        return self;
    }

    /// <summary>
    /// The storage getters resolve to the object's own address, where the first pointer lives.
    /// </summary>
    internal static unsafe Edge3D** GetEdgeStorage(EdgeVectorPointers* self)
    {
        return (Edge3D**)GetEdgeAlloc(self);
    }

    internal static unsafe Edge3D** GetEdgeStorageAlt(EdgeVectorPointers* self)
    {
        return (Edge3D**)GetEdgeAllocAlt(self);
    }

    internal static unsafe EdgeVectorData* GetEdgeAlloc(EdgeVectorPointers* self)
    {
        return GetEdgeVectorData((EdgeVectorBase*)self);
    }

    internal static unsafe EdgeVectorData* GetEdgeAllocAlt(EdgeVectorPointers* self)
    {
        return GetEdgeVectorData((EdgeVectorBase*)self);
    }

    /// <summary>
    /// The allocator view is again the same address, as the allocator carries no state.
    /// </summary>
    internal static unsafe EdgeAllocator* GetEdgeHeadNode(EdgeVectorPointers* self)
    {
        return GetEdgeVectorAllocator((EdgeVectorBase*)self);
    }

    // A narrow std string: 16-byte inline buffer (or the heap pointer once capacity > 15), size at 16, capacity at 24.
    internal static unsafe sbyte* GetBufferData(AppendSource* self) => (16uL <= *GetStringReserved((AppendResult*)self)) ? *(sbyte**)self : (sbyte*)self;

    /// <summary>
    /// Size field at offset 16.
    /// </summary>
    internal static unsafe ulong* GetStringSize(AppendResult* self) => (ulong*)((byte*)self + 16);

    /// <summary>
    /// Capacity field at offset 24. A value of 15 means the inline buffer is in use.
    /// </summary>
    internal static unsafe ulong* GetStringReserved(AppendResult* self) => (ulong*)((byte*)self + 24);

    /// <summary>
    /// Writes the size, then a zero byte at data[_Newsize]. Capacity must be at least _Newsize so
    /// the terminator lands inside the buffer. Example: size 3 inline writes data[3] = 0.
    /// </summary>
    internal static unsafe void SetStringSize(ConstPointerHolder* self, ulong _Newsize)
    {
        *GetStringSize((AppendResult*)self) = _Newsize;
        GetStringPointer(self)[_Newsize] = 0;
    }

    /// <summary>
    /// Raised by ThrowIfOffsetOutOfRange when an offset lies past the end.
    /// </summary>
    internal static unsafe void ThrowOutOfRange(ConstPointerHolder* self) => throw new ArgumentOutOfRangeException(null, "invalid string position");

    /// <summary>
    /// Raised by ResizeString when the requested length exceeds GetStringMaxSize.
    /// </summary>
    internal static unsafe void ThrowLengthError(ConstPointerHolder* self) => throw new InvalidOperationException("string too long");

    /// <summary>
    /// Growth policy: the request is rounded up with | 15, giving capacities 15, 31, 47 and so on.
    /// If that passes the maximum, exactly _Newsize is used. If the rounded value is under roughly
    /// 1.5 times the current capacity, the capacity grows by half instead. Example: capacity 47,
    /// _Newsize 48 gives 48|15 = 63, and 63/3 = 21 &lt; 47/2 = 23, so the capacity becomes 70 and
    /// 71 bytes are allocated.
    /// </summary>
    internal static unsafe void GrowString(ConstPointerHolder* self, ulong _Newsize, ulong _Oldlen)
    {
        ulong res = *GetStringReserved((AppendResult*)self);
        ulong max = GetStringMaxSize(self);
        ulong newres = _Newsize | 15;
        if (max < newres)
        {
            newres = _Newsize;
        }
        else if (newres / 3 < res / 2)
        {
            // The test res <= max - res/2 keeps res + res/2 from overflowing; otherwise the
            // maximum is used.
            newres = (res <= max - res / 2) ? (res + res / 2) : max;
        }
        // One extra byte for the terminator, matching the capacity+1 that TidyString frees.
        sbyte* ptr = AllocateStringBytes(GetStringAllocView((AppendResult*)self), newres + 1);
        // The old characters are copied before TidyString, which frees the old heap block.
        CopyBytes(ptr, GetStringPointer(self), _Oldlen);
        // Releases the old heap block, if any. The inline state it leaves behind is overwritten by
        // the next stores.
        TidyString(self, _Built: true, 0uL);
        *(sbyte**)GetStringBxty((AppendResult*)self) = ptr;
        *GetStringReserved((AppendResult*)self) = newres;
        // Restores the old length in the new block and writes its terminator.
        SetStringSize(self, _Oldlen);
    }

    /// <summary>
    /// A fresh string: capacity 15, size 0 and a zero first byte. _Built false means no old field
    /// is read.
    /// </summary>
    internal static unsafe void InitStringBuffer(AppendSource* self) => TidyString((ConstPointerHolder*)self, _Built: false, 0uL);

    /// <summary>
    /// When _Ptr points into this string's own characters, the data is moved in place rather than
    /// reallocated, since growing first could free the bytes being copied. Example: "abcdef" with
    /// _Ptr at 'c' and _Count 10 clamps to 4, moves "cdef" to the front and sets size 4.
    /// </summary>
    internal static unsafe ConstPointerHolder* AssignStringFromCStr(ConstPointerHolder* self, sbyte* _Ptr, ulong _Count)
    {
        sbyte* data = GetStringPointer(self);
        ulong size = *GetStringSize((AppendResult*)self);
        if (data <= _Ptr && _Ptr < data + size)
        {
            // the source lies inside this string: keep that part of it
            _Count = ClampStringCount(self, (ulong)(_Ptr - data), _Count);
            MoveBytes(data, _Ptr, _Count);
            SetStringSize(self, _Count);
        }
        else if (ResizeString(self, _Count, _Trim: false))
        {
            // ResizeString may have moved the data to a new block, so the pointer is fetched
            // again.
            CopyBytes(GetStringPointer(self), _Ptr, _Count);
            SetStringSize(self, _Count);
        }
        return self;
    }

    /// <summary>
    /// Uses the other string's stored size, not a length scan.
    /// </summary>
    internal static unsafe void CopyStringContents(ConstPointerHolder* self, ConstPointerHolder* _Right) => AssignStringFromCStr(self, GetStringPointer(_Right), *GetStringSize((AppendResult*)_Right));

    // Json's value iterator holds the iterator of its std::map<CZString, Value> at offset 0: the tree
    // node, whose (16-byte key, Value) pair starts at 32, so the Value sits at 48.
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsIteratorEqual(ValueIteratorBase* self, ValueIteratorBase* other) => *(long*)self == *(long*)other;

    /// <summary>
    /// Advances the underlying map tree iterator to the next node.
    /// </summary>
    internal static unsafe void IncrementIterator(ValueIteratorBase* self) => IncrementMapTreeIteratorBase((MapTreeIteratorBase*)self);

    /// <summary>
    /// The Value lies 48 bytes into the node the iterator points at.
    /// </summary>
    internal static unsafe Value* DerefIterator(ValueIteratorBase* self) => (Value*)(*(byte**)self + 48);

    /// <summary>
    /// Indexes the three consecutive doubles of a point. Example: aAxis 2 gives self + 16 bytes.
    /// Values outside 0 to 2 fall outside the 24-byte point.
    /// </summary>
    internal static unsafe double* GetAxisRef(Point3DBT* self, int aAxis) => (double*)self + aAxis;

    internal static unsafe void ConstructSharedPointerStorage(SharedPointerStorage* self, PairIterator* _Parg) => *GetStoredPointer(self) = _Parg;

    internal static unsafe PairIterator** GetStoredPointer(SharedPointerStorage* self) => (PairIterator**)self;

    /// <summary>
    /// Hands the stored pointer to delete.
    /// </summary>
    internal static unsafe void ReleaseStoredPointer(SharedPointerStorage* self, PairIterator* _Ptr) => delete(_Ptr);

    // Vectors keep first, last and end pointers at 0, 8 and 16; the allocator is empty and shares the address.
    internal static unsafe Edge3D** GetEdgeLast(EdgeVectorPointers* self) => GetEdgeStorage(self) + 1;

    internal static unsafe EdgeVectorData* GetEdgeVectorData(EdgeVectorBase* self) => (EdgeVectorData*)self;

    internal static unsafe EdgeAllocator* GetEdgeVectorAllocator(EdgeVectorBase* self) => (EdgeAllocator*)self;

    /// <summary>
    /// Only when storage exists: destroys the elements, frees (end - first) / 56 edges and nulls
    /// all three pointers so a repeated call does nothing.
    /// </summary>
    internal static unsafe void TidyEdgeVector(EdgeVector* self)
    {
        Edge3D** v = GetEdgeStorage((EdgeVectorPointers*)self);
        if (v[0] != null)
        {
            DestroyEdgeRange(v[0], v[1], (Edge3DVectorAllocator*)self);
            DeallocateEdges((Edge3DBlockAllocator*)self, v[0], (ulong)(((long)v[2] - (long)v[0]) / 56L));
            v[0] = v[1] = v[2] = null;
        }
    }

    // Iterators of a _Container_base0 vector keep no container, so there is nothing to check (as the library's release build).
    internal static unsafe void VerifyEdgeIteratorCompatible(EdgeVectorIterator* self, EdgeVectorIterator* _Right) { }

    /// <summary>
    /// First pointer at offset 0; last is the next slot, 8 bytes on.
    /// </summary>
    internal static unsafe Poly3D** GetPolyFirst(PolyVectorPointers* self) => (Poly3D**)self;

    internal static unsafe Poly3D** GetPolyLast(PolyVectorPointers* self) => (Poly3D**)self + 1;

    internal static unsafe _Container_base0* GetPolyContainer(PolyVectorPointers* self) => (_Container_base0*)self;

    internal static unsafe PolyVectorIterator* InitPolyIterator(PolyVectorIterator* self, Poly3D* _Parg, _Container_base0* _Pvector)
    {
        *(Poly3D**)self = _Parg;
        SetIteratorBase0((_Iterator_base0*)self, _Pvector);
        return self;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsPolyIteratorEqual(PolyVectorIterator* self, PolyVectorIterator* _Right) => *(long*)self == *(long*)_Right;

    internal static unsafe Poly3D* DerefPolyIterator(PolyVectorIterator* self) => *(Poly3D**)self;

    /// <summary>
    /// Same tidy steps as TidyEdgeVector with a 152-byte stride.
    /// </summary>
    internal static unsafe void TidyPolyVector(PolyVector* self)
    {
        Poly3D** v = GetPolyFirst((PolyVectorPointers*)self);
        if (v[0] != null)
        {
            DestroyPolyRange(v[0], v[1], (Poly3DVectorAllocator*)self);
            DeallocatePolys((Poly3DBlockAllocator*)self, v[0], (ulong)(((long)v[2] - (long)v[0]) / 152L));
            v[0] = v[1] = v[2] = null;
        }
    }

    internal static unsafe Path3D** GetPathFirst(PathVectorPointers* self) => (Path3D**)self;

    internal static unsafe Path3D** GetPathLast(PathVectorPointers* self) => (Path3D**)self + 1;

    internal static unsafe _Container_base0* GetPathContainer(PathVectorPointers* self) => (_Container_base0*)self;

    internal static unsafe PathVectorIterator* InitPathIterator(PathVectorIterator* self, Path3D* _Parg, _Container_base0* _Pvector)
    {
        *(Path3D**)self = _Parg;
        SetIteratorBase0((_Iterator_base0*)self, _Pvector);
        return self;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsPathIteratorEqual(PathVectorIterator* self, PathVectorIterator* _Right) => *(long*)self == *(long*)_Right;

    internal static unsafe Path3D* DerefPathIterator(PathVectorIterator* self) => *(Path3D**)self;

    /// <summary>
    /// Same tidy steps with 88-byte paths; the element size is passed to DeallocateElementBlock
    /// along with the count.
    /// </summary>
    internal static unsafe void TidyPathVector(PathVector* self)
    {
        Path3D** v = GetPathFirst((PathVectorPointers*)self);
        if (v[0] != null)
        {
            DestroyPathRange(v[0], v[1], (Path3DVectorAllocator*)self);
            DeallocateElementBlock(v[0], (ulong)(((long)v[2] - (long)v[0]) / 88L), 88uL);
            v[0] = v[1] = v[2] = null;
        }
    }

    internal static unsafe void ConstructPathVector(PathVectorPointers* self) => ResetPathAllocator((Path3DVectorAllocPair*)self, default(_Zero_then_variadic_args_t));

    internal static unsafe Point3DBT** GetPointFirst(PointVectorPointers* self) => (Point3DBT**)self;

    internal static unsafe Point3DBT** GetPointLast(PointVectorPointers* self) => (Point3DBT**)self + 1;

    internal static unsafe _Container_base0* GetPointContainer(PointVectorPointers* self) => (_Container_base0*)self;

    internal static unsafe PointVectorIterator* InitPointIterator(PointVectorIterator* self, Point3DBT* _Parg, _Container_base0* _Pvector)
    {
        *(Point3DBT**)self = _Parg;
        SetIteratorBase0((_Iterator_base0*)self, _Pvector);
        return self;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsPointIteratorEqual(PointVectorIterator* self, PointVectorIterator* _Right) => *(long*)self == *(long*)_Right;

    internal static unsafe Point3DBT* DerefPointIterator(PointVectorIterator* self) => *(Point3DBT**)self;

    /// <summary>
    /// Same tidy steps with 24-byte points.
    /// </summary>
    internal static unsafe void TidyPointVector(PointVector* self)
    {
        Point3DBT** v = GetPointFirst((PointVectorPointers*)self);
        if (v[0] != null)
        {
            DestroyPointRange(v[0], v[1], (Point3DVectorAllocator*)self);
            DeallocateElementBlock(v[0], (ulong)(((long)v[2] - (long)v[0]) / 24L), 24uL);
            v[0] = v[1] = v[2] = null;
        }
    }

    internal static unsafe void ConstructPointVector(PointVectorPointers* self) => ResetPointAllocator((Point3DVectorAllocPair*)self, default(_Zero_then_variadic_args_t));

    internal static unsafe Point3DBlockAllocator* GetPointAllocatorAlt(PointVectorPointers* self) => (Point3DBlockAllocator*)self;

    /// <summary>
    /// Copying a vector reuses the same stateless allocator.
    /// </summary>
    internal static unsafe Point3DBlockAllocator* SelectAllocatorOnCopy(Point3DBlockAllocator* _Al) => _Al;

    internal static unsafe PointVectorPointers* GetPointRange(PointVector* self) => (PointVectorPointers*)self;

    /// <summary>
    /// Replaces the contents with the bytes from the other range. When the capacity in bytes is too
    /// small, the vector is tidied and exactly bytes / 24 points are allocated, with end set to
    /// match. Example: 3 points (72 bytes) into a 2-point capacity (48 bytes) reallocates 3 points,
    /// moves 72 bytes and sets last = first + 72.
    /// </summary>
    internal static unsafe void AssignPointRange(PointVector* self, PointVectorPointers* _Range, AllocatorTag tag)
    {
        Point3DBT** v = GetPointFirst((PointVectorPointers*)self);
        Point3DBT** r = GetPointFirst(_Range);
        long bytes = (long)r[1] - (long)r[0];
        if ((long)v[2] - (long)v[0] < bytes)
        {
            TidyPointVector(self);
            v[0] = AllocatePoints((Point3DBlockAllocator*)self, (ulong)bytes / 24uL);
            v[2] = (Point3DBT*)((long)v[0] + bytes);
        }
        // last = first + bytes. With zero bytes MoveBytes returns v[0] unchanged, so last equals
        // first.
        v[1] = (Point3DBT*)((long)MoveBytes((sbyte*)v[0], (sbyte*)r[0], (ulong)bytes) + bytes);
    }

    internal static unsafe TPatternData** GetPatternDataFirst(PatternDataVectorPointers* self) => (TPatternData**)self;

    internal static unsafe TPatternData** GetPatternDataLast(PatternDataVectorPointers* self) => (TPatternData**)self + 1;

    internal static unsafe TPatternData** GetPatternDataEnd(PatternDataVectorPointers* self) => (TPatternData**)self + 2;

    internal static unsafe PatternDataBlockAllocator* GetPatternDataAllocator(PatternDataVectorPointers* self) => (PatternDataBlockAllocator*)self;

    internal static unsafe _Container_base0* GetSubPathPair(SubPathVectorPointers* self) => (_Container_base0*)self;

    internal static unsafe TACSubPath** GetSubPathLast(SubPathVectorPointers* self) => GetSubPathStorage(self) + 1;

    internal static unsafe TACSubPath** GetSubPathEnd(SubPathVectorPointers* self) => GetSubPathStorage(self) + 2;

    internal static unsafe TACSubPathBlockAllocator* GetSubPathAllocator(SubPathVectorPointers* self) => (TACSubPathBlockAllocator*)self;

    internal static unsafe _Container_base0* GetPathSegmentPair(PathSegmentVectorPointers* self) => (_Container_base0*)self;

    internal static unsafe PathSegmentAllocator* GetSegmentBaseAllocator(SegmentBase* self) => (PathSegmentAllocator*)self;

    internal static unsafe TACPathSegment** GetPathSegmentLast(PathSegmentVectorPointers* self) => GetPathSegmentStorage(self) + 1;

    internal static unsafe TACPathSegment** GetPathSegmentEnd(PathSegmentVectorPointers* self) => GetPathSegmentStorage(self) + 2;

    internal static unsafe _Container_base0* GetDoublePair(DoubleVectorPointers* self) => (_Container_base0*)self;

    internal static unsafe DoubleAllocator* GetDoubleBaseAllocator(DoubleVectorBase* self) => (DoubleAllocator*)self;

    internal static unsafe double** GetDoubleLast(DoubleVectorPointers* self) => GetDoubleStorage(self) + 1;

    internal static unsafe double** GetDoubleEnd(DoubleVectorPointers* self) => GetDoubleStorage(self) + 2;

    internal static unsafe void DestroyWideStringBxty(WideStringValue._Bxty* self)
    {
    }

    // A wide string: 8 characters inline, else a heap pointer in the first 8 bytes; size at 16, capacity at 24.
    internal static unsafe void CopyWideStringContents(CrElement* self, CrElement* _Right)
    {
        // Number of characters to copy, taken from the other string's size.
        ulong count = (ulong)*GetRangeSize((RangeIteratorBase*)_Right);
        // Seven characters plus the terminator fit inline. A new block is needed only when the
        // count exceeds that and also exceeds the current capacity at offset 24. Example: count 12
        // with capacity 7 allocates 13 characters.
        if (count > 7 && (ulong)*(long*)((byte*)self + 24) < count)
        {
            // The new block is allocated before TidyWideString runs and stored only after it.
            char* ptr = AllocateChars(GetWideStringAllocator((RangeIteratorBase*)self), count + 1);
            TidyWideString(self);
            *(char**)self = ptr;
            *(long*)((byte*)self + 24) = (long)count;
        }
        // Moves count characters with memmove, so overlapping buffers are handled, then finishes
        // with SetWideStringEnd.
        MoveWideChars(GetRangeData((RangeIteratorBase*)self), GetRangeData((RangeIteratorBase*)_Right), count);
        SetWideStringEnd(self, count);
    }
}
