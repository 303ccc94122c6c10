internal partial class Module1
{
    /// <summary>
    /// The iterator's first word holds a node address, and GetNodeFirstLink reads that address as a
    /// link slot at offset 0. The iterator therefore moves to whatever node that first word of the
    /// current node points to, in place, and the same iterator is returned so calls can chain.
    /// </summary>
    internal static unsafe std.TreeIteratorState* StepIteratorToFirstLink(std.TreeIteratorState* iterator)
    {
        *(long*)iterator = *(long*)GetNodeFirstLink(*(long*)iterator);
        return iterator;
    }

    /// <summary>
    /// ReturnSameAllocator changes nothing, so the call only passes the pointer through under its
    /// other type; the caller gets back the address it gave.
    /// </summary>
    internal static unsafe std.ErrorInfoNodeAllocatorBase* ReturnSelfAfterCast(std.ErrorInfoNodeAllocatorBase* allocator)
    {
        ReturnSameAllocator((std.ErrorInfoNodeAllocator*)allocator); return allocator;
    }

    /// <summary>
    /// Only the pointer's type changes on the way to CastToHeaderPointer; the address stays the
    /// same, so the tree header and its state share one record.
    /// </summary>
    internal static unsafe std.ErrorInfoTreeState* CastToNodeHeader(std.ErrorInfoTreeBase* header)
    {
        return CastToHeaderPointer((std.ErrorInfoContainerBase*)header);
    }

    /// <summary>
    /// Writes the lower-bound node for _Keyval into result. When no key is at or above _Keyval,
    /// that node is the head, which acts as the end position. MakeErrorInfoIterator stores only the
    /// node, so the header passed as its third argument has no effect on the result.
    /// </summary>
    internal static unsafe std.ErrorInfoIterator* GetErrorInfoLowerBoundIterator(std.TreeContainerBase* container, std.ErrorInfoIterator* result, boost.exception_detail.type_info_* _Keyval)
    {
        MakeErrorInfoIterator(result, FindErrorInfoLowerBound(container, _Keyval), CastToNodeHeader((std.ErrorInfoTreeBase*)container)); return result;
    }

    /// <summary>
    /// Both readers take the iterator's first word as the address it stands on, with no check. A
    /// zeroed iterator yields null.
    /// </summary>
    internal static unsafe std.PointerBlock* ReadPointerValue(std.SpanIterator* iterator)
    {
        return (std.PointerBlock*)*(long*)iterator;
    }

    internal static unsafe std.TreeNode* ReadLongValue(std.TreeIteratorState* iterator)
    {
        return (std.TreeNode*)*(long*)iterator;
    }

    internal static unsafe std.ErrorInfoTreeState* CastToHeaderPointer(std.ErrorInfoContainerBase* container)
    {
        return (std.ErrorInfoTreeState*)container;
    }

    internal static unsafe std.ErrorInfoNodeAllocator* ReturnSameAllocator(std.ErrorInfoNodeAllocator* allocator)
    {
        return allocator;
    }

    internal static unsafe sbyte** ReturnSamePointer(sbyte** _Arg)
    {
        return _Arg;
    }

    internal static unsafe boost.detail.sp_any_pointer* ReturnAnyPointer(boost.detail.sp_any_pointer* pointer, boost.ExceptionTraits* source)
    {
        return pointer;
    }

    internal static unsafe boost.detail.sp_any_pointer* ReturnAnyPointerForErrorInfo(boost.detail.sp_any_pointer* pointer, boost.exception_detail.error_info_base* source)
    {
        return pointer;
    }

    internal static unsafe boost.detail.sp_any_pointer* ReturnAnyPointerForAbf(boost.detail.sp_any_pointer* pointer, boost.abf* source)
    {
        return pointer;
    }

    internal static unsafe boost.exception_detail.yq* AddErrorInfoA(boost.exception_detail.yq* x, boost.ThrowFunctionInfo* v)
    {
        return AddErrorInfoAToException(x, ReturnSameErrorA(v));
    }

    internal static unsafe boost.exception_detail.yq* AddErrorInfoB(boost.exception_detail.yq* x, boost.ThrowFileInfo* v)
    {
        return AddErrorInfoBToException(x, ReturnSameErrorB(v));
    }

    internal static unsafe boost.exception_detail.yq* AddErrorInfoC(boost.exception_detail.yq* x, boost.ThrowLineInfo* v)
    {
        return AddErrorInfoCToException(x, ReturnSameErrorC(v));
    }

    internal static unsafe boost.exception_detail.yp* SetErrorInfoA(boost.exception_detail.yp* x, boost.ThrowFunctionInfo* v)
    {
        return SetErrorInfoAToException(x, ReturnSameErrorA(v));
    }

    internal static unsafe boost.exception_detail.yp* SetErrorInfoB(boost.exception_detail.yp* x, boost.ThrowFileInfo* v)
    {
        return SetErrorInfoBToException(x, ReturnSameErrorB(v));
    }

    internal static unsafe boost.exception_detail.yp* SetErrorInfoC(boost.exception_detail.yp* x, boost.ThrowLineInfo* v)
    {
        return SetErrorInfoCToException(x, ReturnSameErrorC(v));
    }

    internal static unsafe Allplan.Geometry.Arc2D* ReturnArcSource(Allplan.Geometry.Arc2D* _Src)
    {
        return _Src;
    }

    /// <summary>
    /// Stores the source address in the slot and returns the slot, so callers can chain. The two
    /// helpers below do the same for points.
    /// </summary>
    internal static unsafe Allplan.Geometry.Arc2D** AssignArcPointer(Allplan.Geometry.Arc2D** _Dest, Allplan.Geometry.Arc2D* _Src)
    {
        *(long*)_Dest = (long)_Src; return _Dest;
    }

    internal static unsafe Allplan.Geometry.Point3D** AssignPoint3DPointer(Allplan.Geometry.Point3D** _Dest, Allplan.Geometry.Point3D* _Src)
    {
        *(long*)_Dest = (long)_Src; return _Dest;
    }

    internal static unsafe Allplan.Geometry.Point2D** AssignPoint2DPointer(Allplan.Geometry.Point2D** _Dest, Allplan.Geometry.Point2D* _Src)
    {
        *(long*)_Dest = (long)_Src; return _Dest;
    }

    /// <summary>
    /// AssignFromRight ends in CopyStatelessAllocator, which copies nothing, so the allocator
    /// argument leaves no trace. The real work is zeroing the three pointer words at the start of
    /// the vector, which leaves it empty with no block to free.
    /// </summary>
    internal static unsafe std.VectorBase* ConstructWithOneArg(std.VectorBase* vector, std._One_then_variadic_args_t tag, std.PointerVectorBase* _Val1)
    {
        AssignFromRight((std.PointerVectorBase*)vector, ReturnPointerVectorBase(_Val1)); ZeroVectorPointers((std.PointerVectorPointers*)vector); return vector;
    }

    /// <summary>
    /// This is the same as ConstructWithOneArg for the exception-context vector: the allocator part
    /// is stateless, and the three pointer words are set to zero.
    /// </summary>
    internal static unsafe std.AllocatorCoreBase* ConstructWithOneArgAlt(std.AllocatorCoreBase* core, std._One_then_variadic_args_t tag, std.TreeNodeAllocatorBase* _Val1)
    {
        AssignFromRightAlt((std.TreeNodeAllocatorBase*)core, ReturnTreeNodeAllocatorBase(_Val1)); ZeroVectorPointers((std.ExceptionContextVectorPointers*)core); return core;
    }

    /// <summary>
    /// The tuple's only content is the type_info_ address, which ends up in its first word through
    /// AssignTypeInfoPointer. GetTypeInfoFromTuple reads that word back later.
    /// </summary>
    internal static unsafe std.TypeInfoKeyTuple* AssignTypeInfo(std.TypeInfoKeyTuple* tuple, boost.exception_detail.type_info_* typeInfo)
    {
        InitTypeInfoKeyTuple(tuple, ReturnTypeInfo(typeInfo)); return tuple;
    }

    /// <summary>
    /// The tuple carries no values, and ReturnTupleB has no effect, so the tuple comes back
    /// untouched.
    /// </summary>
    internal static unsafe std.EmptyValueTuple* FinalizeAndReturn(std.EmptyValueTuple* tuple)
    {
        ReturnTupleB(tuple); return tuple;
    }

    /// <summary>
    /// This is a two-step insert. BuyErrorInfoNode first builds a full 56-byte node from the key
    /// tuple, holding the type_info address and an empty shared pointer. InsertErrorInfoNode then
    /// links it in. If the key is already present, it frees the new node instead. Either way,
    /// result ends on the node that holds the key.
    /// </summary>
    internal static unsafe std.ErrorInfoIterator* InsertNodeWithArgs(std.TreeContainerBase* container, std.ErrorInfoIterator* result, std.ErrorInfoIteratorBase _Where, std.piecewise_construct_t* tag, std.TypeInfoKeyTuple* keyArgs, std.EmptyValueTuple* valueArgs)
    {
        std.RedBlackNode* node = BuyErrorInfoNode((std.ErrorInfoTreeBase*)container, ReturnPiecewiseTag(tag), ReturnTupleA(keyArgs), ReturnTupleB(valueArgs)); InsertErrorInfoNode(container, result, _Where, GetErrorInfoNodeValue(node), node); return result;
    }

    /// <summary>
    /// These destroy hooks run nothing, because the slots hold raw pointers or plain records with
    /// no cleanup of their own. Freeing the memory is left to the owning container.
    /// </summary>
    internal static unsafe void NoOpPointerDestroy(std.PointerVectorAllocator* allocator, std.PointerBlock** _Ptr)
    {
    }

    internal static unsafe void NoOpPointerDestroyAlt(std.TreeNodeAllocator* allocator, std.TreeNode** _Ptr)
    {
    }

    internal static unsafe void NoOpNodePointerDestroy(std.ErrorInfoNodeAllocator* allocator, std.RedBlackNode** _Ptr)
    {
    }

    internal static unsafe void NoOpCurvePointerDestroy(std.PointerVectorAllocator* allocator, Allplan.Geometry.ICurve** _Ptr)
    {
    }

    internal static unsafe void NoOpContextDestroy(std.TreeNodeAllocator* allocator, Allplan.Diagnostic.ExceptionContext* _Ptr)
    {
    }

    /// <summary>
    /// The flags are 0, so the value's shared count is released but its 24 bytes are not deleted.
    /// Those bytes lie inside a 56-byte tree node, which DeallocateErrorInfoNodes frees as a whole.
    /// </summary>
    internal static unsafe void DestroyTypeInfoNodeInPlace(std.ErrorInfoNodeAllocator* allocator, std.TypeInfoNode* _Ptr)
    {
        DestroyAndFreeBuffer(_Ptr, 0);
    }

    internal static unsafe void AllocateAndCopyPointer(std.PointerVectorAllocator* allocator, std.PointerBlock** _Ptr, std.PointerBlock** source)
    {
        std.PointerBlock** memory = (std.PointerBlock**)@new(8ul, (void*)_Ptr);
        std.PointerBlock** constructed;
        if (memory != (void*)0) { *(long*)memory = *(long*)ReturnSamePointerBlockSlot(source); constructed = memory; }
        else { constructed = null; }
    }

    internal static unsafe void AllocateAndCopyPointerAlt(std.TreeNodeAllocator* allocator, std.TreeNode** _Ptr, std.TreeNode** source)
    {
        std.TreeNode** memory = (std.TreeNode**)@new(8ul, (void*)_Ptr);
        std.TreeNode** constructed;
        if (memory != (void*)0) { *(long*)memory = *(long*)ReturnSameTreeNodeSlot(source); constructed = memory; }
        else { constructed = null; }
    }

    internal static unsafe void AllocateAndCopyNodePointer(std.ErrorInfoNodeAllocator* allocator, std.RedBlackNode** _Ptr, std.RedBlackNode** source)
    {
        std.RedBlackNode** memory = (std.RedBlackNode**)@new(8ul, (void*)_Ptr);
        std.RedBlackNode** constructed;
        if (memory != (void*)0) { *(long*)memory = *(long*)ReturnSameRedBlackNodeSlot(source); constructed = memory; }
        else { constructed = null; }
    }

    internal static unsafe std.SizeTraitsAllocator* ReturnSameSizeTraitsAllocator(std.SizeTraitsAllocator* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.Point3DTraits* ReturnSamePoint3DTraits(std.Point3DTraits* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.Point2DTraits* ReturnSamePoint2DTraits(std.Point2DTraits* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// The destructor always runs. Bit 0 of flags decides whether the 24-byte block is also
    /// deleted. For example, flags 1 releases the shared count and frees the node, while flags 0
    /// (as DestroyTypeInfoNodeInPlace passes) only releases it. The address is returned in both
    /// cases.
    /// </summary>
    internal static unsafe void* DestroyAndFreeBuffer(std.TypeInfoNode* node, uint flags)
    {
        DestructTypeInfoNode(node);
        if ((flags & 1U) != 0) { delete((void*)node, 24ul); }
        return (void*)node;
    }

    /// <summary>
    /// Each of these counted-block queries gives null whatever type is asked for, so no object or
    /// deleter is ever reached through them.
    /// </summary>
    internal static unsafe void* ReturnNullPointer(boost.detail.app* counter)
    {
        return (void*)0;
    }

    internal static unsafe void* ReturnNullPointerForType(boost.detail.app* counter, type_info* type)
    {
        return (void*)0;
    }

    internal static unsafe void* ReturnNullPointerForTypeAlt(boost.detail.app* counter, type_info* type)
    {
        return (void*)0;
    }

    internal static unsafe Allplan.Geometry.Arc2D* ReadArcPointer(std.ArcPointerHolder* record)
    {
        return (Allplan.Geometry.Arc2D*)*(long*)record;
    }

    internal static unsafe Allplan.Geometry.Point3D* ReadPoint3DPointer(std.Point3DPointerHolder* record)
    {
        return (Allplan.Geometry.Point3D*)*(long*)record;
    }

    internal static unsafe Allplan.Geometry.Point2D* ReadPoint2DPointer(std.Point2DPointerHolder* record)
    {
        return (Allplan.Geometry.Point2D*)*(long*)record;
    }

    /// <summary>
    /// The allocator keeps no state, so the call only returns target. Nothing from _Right is
    /// copied.
    /// </summary>
    internal static unsafe std.PointerVectorBase* AssignFromRight(std.PointerVectorBase* target, std.PointerVectorBase* _Right)
    {
        CopyStatelessAllocator((std.PointerVectorAllocator*)target, (std.PointerVectorAllocator*)ReturnPointerVectorBase(_Right)); return target;
    }

    internal static unsafe std.TreeNodeAllocatorBase* AssignFromRightAlt(std.TreeNodeAllocatorBase* target, std.TreeNodeAllocatorBase* _Right)
    {
        CopyStatelessAllocator((std.TreeNodeAllocator*)target, (std.TreeNodeAllocator*)ReturnTreeNodeAllocatorBase(_Right)); return target;
    }

    /// <summary>
    /// Steps the iterator one node back in key order, in place, through the base iterator and
    /// StepTreeIteratorBack.
    /// </summary>
    internal static unsafe std.ErrorInfoIterator* DecrementErrorInfoIterator(std.ErrorInfoIterator* iterator)
    {
        DecrementErrorInfoIteratorBase((std.ErrorInfoIteratorBase*)iterator); return iterator;
    }

    internal static unsafe void FreeErrorInfoNodeWithoutValue(std.ErrorInfoTreeBase* header, std.RedBlackNode* _Pnode)
    {
        DestroyNodeLinkSlot((GetNodeAllocator(header)), ReturnSameRedBlackNodeSlot(GetNodeLeftLink(_Pnode))); DestroyNodeLinkSlot((GetNodeAllocator(header)), ReturnSameRedBlackNodeSlot(GetNodeParentLink(_Pnode))); DestroyNodeLinkSlot((GetNodeAllocator(header)), ReturnSameRedBlackNodeSlot(GetNodeRightLink(_Pnode))); DeallocateErrorInfoNodes((GetNodeAllocator(header)), _Pnode, 1ul);
    }

    internal static unsafe void FreeErrorInfoNode(std.TreeContainerBase* container, std.RedBlackNode* _Newnode)
    {
        DestroyErrorInfoValue(GetNodeAllocator((std.ErrorInfoTreeBase*)container), ReturnSameBuffer(GetErrorInfoNodeValue(_Newnode))); DeallocateErrorInfoNodes(GetNodeAllocator((std.ErrorInfoTreeBase*)container), _Newnode, 1ul);
    }

    internal static unsafe void ReleaseSharedCount(boost.detail.app* counter)
    {
        ReleaseCountedBase((boost.detail.sp_counted_base*)counter);
    }

    internal static unsafe std.aks* AssignOperator(std.aks* target, std.aks* source)
    {
        return target;
    }

    /// <summary>
    /// The chain of casts and forwards ends in MaxAllocatorCount, so the result is that fixed
    /// count, whatever the container holds. The exception-context version below ends in
    /// MaxAllocatorCountAlt in the same way.
    /// </summary>
    internal static unsafe ulong ComputePointerVectorMaxSize(std.acu* container)
    {
        std._Nil nil; return MaxSizeFromPointerVectorBase(CastToPointerVectorBase((std.PointerVectorAllocatorBase*)container), nil);
    }

    internal static unsafe ulong ComputeExceptionContextVectorMaxSize(std.acy* container)
    {
        std._Nil nil; return MaxSizeFromTreeNodeAllocatorBase(CastToTreeNodeAllocatorBase((std.TreeAllocatorBase*)container), nil);
    }

    internal static unsafe std.ErrorInfoIteratorBase* DecrementErrorInfoIteratorBase(std.ErrorInfoIteratorBase* iterator)
    {
        StepTreeIteratorBack((std.TreeNodeIterator*)iterator); return iterator;
    }

    internal static unsafe ulong MaxSizeFromPointerVectorBase(std.PointerVectorBase* allocator, std._Nil nil)
    {
        return MaxSizeForAllocator((std.PointerVectorAllocator*)allocator);
    }

    internal static unsafe ulong MaxSizeFromTreeNodeAllocatorBase(std.TreeNodeAllocatorBase* allocator, std._Nil nil)
    {
        return MaxSizeForAllocatorAlt((std.TreeNodeAllocator*)allocator);
    }

    /// <summary>
    /// Finds the in-order predecessor, in three cases. If the iterator is on the head, it moves to
    /// the head's right link, the largest node, so stepping back from the end lands on the last
    /// element. Otherwise, if the left child is real, the predecessor is the rightmost node of the
    /// left subtree. Failing that, it climbs through ancestors.
    /// </summary>
    internal static unsafe std.TreeNodeIterator* StepTreeIteratorBack(std.TreeNodeIterator* iterator)
    {
        std.RedBlackNode* parent;
        // The nil flag at offset 25 marks the head. For the head, the right link holds the
        // rightmost node, as InsertErrorInfoNode keeps it.
        if (*GetNodeNilFlag(*(long*)iterator) != 0)
        { *(long*)iterator = *(long*)GetNodeRightLink(*(long*)iterator); }
        else if (*GetNodeNilFlag(*(long*)GetNodeLeftLinkAlt(*(long*)iterator)) == 0)
        { *(long*)iterator = (long)FindSubtreeRightmost(*(long*)GetNodeLeftLinkAlt(*(long*)iterator)); }
        else
         {
            // The loop climbs while the current node is its parent's left child. It stops at the
            // first ancestor reached from the right, or when the parent is the head. For example,
            // in a tree with 10 at the root and 5 and 15 as children, 15 stops at once, and 5
            // climbs to 10 and then stops at the head.
            while (true)
            {
                parent = (std.RedBlackNode*)*(long*)GetNodeParentLink(*(long*)iterator);
                if (*GetNodeNilFlag(parent) != 0 || *(long*)iterator != *(long*)GetNodeLeftLinkAlt(parent)) { break; }
                *(long*)iterator = (long)parent;
            }
            // The iterator only ever stands on a real node here, so it moves to the parent found
            // last. Stepping back from 15 gives 10. Stepping back from 5, the first element, gives
            // the head.
            if (*GetNodeNilFlag(*(long*)iterator) == 0) { *(long*)iterator = (long)parent; }
        }

        return iterator;
    }

    internal static unsafe ulong MaxSizeForAllocator(std.PointerVectorAllocator* _Al)
    {
        return MaxAllocatorCount(_Al);
    }

    internal static unsafe ulong MaxSizeForAllocatorAlt(std.TreeNodeAllocator* _Al)
    {
        return MaxAllocatorCountAlt(_Al);
    }

    /// <summary>
    /// Returns a fixed upper bound on the element count; the allocator argument is not read. The
    /// other MaxAllocatorCount and MaxNodeAllocatorCount functions do the same with their own
    /// constants.
    /// </summary>
    internal static unsafe ulong MaxAllocatorCount(std.PointerVectorAllocator* allocator)
    {
        return 0x0aaaaaaaaaaaaaaaul;
    }

    internal static unsafe ulong MaxAllocatorCountAlt(std.TreeNodeAllocator* allocator)
    {
        return 0x666666666666666ul;
    }

    /// <summary>
    /// This forwarding chain ends in AllocateAndConstructBuffer, which moves the key record into
    /// the 24-byte value at _Ptr.
    /// </summary>
    internal static unsafe void ConstructBuffer(std.ErrorInfoNodeAllocatorBase* allocator, std.TypeInfoNode* _Ptr, std.TypeInfoKey* key)
    {
        ConstructBufferAlt((std.ErrorInfoNodeAllocator*)allocator, _Ptr, ReturnSameTypeInfoKey(key));
    }

    internal static unsafe std.TypeInfoNode* ReturnSameBuffer(std.TypeInfoNode* _Arg)
    {
        return _Arg;
    }

    internal static unsafe boost.ThrowFunctionInfo* ReturnSameErrorA(boost.ThrowFunctionInfo* _Arg)
    {
        return _Arg;
    }

    internal static unsafe boost.exception_detail.yq* AddErrorInfoAToException(boost.exception_detail.yq* x, boost.ThrowFunctionInfo* v)
    {
        return StoreThrowFunction(x, ReturnSameErrorA(v));
    }

    internal static unsafe boost.ThrowFileInfo* ReturnSameErrorB(boost.ThrowFileInfo* _Arg)
    {
        return _Arg;
    }

    internal static unsafe boost.exception_detail.yq* AddErrorInfoBToException(boost.exception_detail.yq* x, boost.ThrowFileInfo* v)
    {
        return StoreThrowFile(x, ReturnSameErrorB(v));
    }

    internal static unsafe boost.ThrowLineInfo* ReturnSameErrorC(boost.ThrowLineInfo* _Arg)
    {
        return _Arg;
    }

    internal static unsafe boost.exception_detail.yq* AddErrorInfoCToException(boost.exception_detail.yq* x, boost.ThrowLineInfo* v)
    {
        return StoreThrowLine(x, ReturnSameErrorC(v));
    }

    internal static unsafe boost.exception_detail.yp* SetErrorInfoAToException(boost.exception_detail.yp* x, boost.ThrowFunctionInfo* v)
    {
        return StoreThrowFunction(x, ReturnSameErrorA(v));
    }

    internal static unsafe boost.exception_detail.yp* SetErrorInfoBToException(boost.exception_detail.yp* x, boost.ThrowFileInfo* v)
    {
        return StoreThrowFile(x, ReturnSameErrorB(v));
    }

    internal static unsafe boost.exception_detail.yp* SetErrorInfoCToException(boost.exception_detail.yp* x, boost.ThrowLineInfo* v)
    {
        return StoreThrowLine(x, ReturnSameErrorC(v));
    }

    internal static unsafe Allplan.Geometry.ICurve** ReturnCurvePointer(Allplan.Geometry.ICurve** _Arg)
    {
        return _Arg;
    }

    internal static unsafe Allplan.Diagnostic.ExceptionContext* ReturnContextPointer(Allplan.Diagnostic.ExceptionContext* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.piecewise_construct_t* ReturnPiecewiseTag(std.piecewise_construct_t* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.TypeInfoKeyTuple* ReturnTupleA(std.TypeInfoKeyTuple* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.EmptyValueTuple* ReturnTupleB(std.EmptyValueTuple* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.ErrorInfoIterator* ReturnNodeValue(std.ErrorInfoIterator* _Arg)
    {
        return _Arg;
    }

    internal static unsafe bool* ReturnBoolPointer(bool* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.ErrorInfoIterator* ReturnNodeValueAlt(std.ErrorInfoIterator* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.PointerVectorBase* ReturnPointerVectorBase(std.PointerVectorBase* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.TreeNodeAllocatorBase* ReturnTreeNodeAllocatorBase(std.TreeNodeAllocatorBase* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Sets the iterator's node word to null, so it stands on no node at all, not even the head.
    /// </summary>
    internal static unsafe std.ErrorInfoIteratorBase* ClearErrorInfoIteratorBase(std.ErrorInfoIteratorBase* iterator)
    {
        ClearLinkToNull((std.TreeNodeIterator*)iterator); return iterator;
    }

    /// <summary>
    /// The node allocator is the container's own address, and its maximum size is the fixed count
    /// of MaxNodeAllocatorCount.
    /// </summary>
    internal static unsafe ulong ComputeMaxSizeFromContainer(std.TreeContainerBase* container)
    {
        std._Nil nil; return MaxSizeFromAllocatorNode(GetNodeAllocator((std.ErrorInfoTreeBase*)container), nil);
    }

    /// <summary>
    /// The tree header stores its node count in the word at offset 8, next to the head pointer at
    /// 0; InsertErrorInfoNode increments that same word.
    /// </summary>
    internal static unsafe ulong ReadContainerSize(std.TreeContainerBase* container)
    {
        return (ulong)(*(long*)GetTreeSizeSlot((std.ErrorInfoTreeBase*)container));
    }

    /// <summary>
    /// The length passed on comes from GetCStringLength, so the characters of _Ptr are inserted at
    /// _Off, and the terminator found at the end of _Ptr is not copied.
    /// </summary>
    internal static unsafe std.ConstPointerHolder* InitStringFromPointer(std.ConstPointerHolder* target, ulong _Off, sbyte* _Ptr)
    {
        return InsertStringChars(target, _Off, _Ptr, GetCStringLength(_Ptr));
    }

    internal static unsafe std.TreeNodeIterator* ClearLinkToNull(std.TreeNodeIterator* link)
    {
        *(long*)link = 0L; return link;
    }

    internal static unsafe ulong MaxSizeFromAllocatorNode(std.ErrorInfoNodeAllocatorBase* allocator, std._Nil nil)
    {
        return MaxSizeForNodeAllocator((std.ErrorInfoNodeAllocator*)allocator);
    }

    /// <summary>
    /// The allocator is stateless and lives at the header's own address; the two casts only retype
    /// the pointer for the allocator calls that follow.
    /// </summary>
    internal static unsafe std.ErrorInfoNodeAllocatorBase* GetNodeAllocator(std.ErrorInfoTreeBase* header)
    {
        return CastToAllocatorBase(CastToContainerCore((std.ErrorInfoContainerBase*)header));
    }

    internal static unsafe std.ErrorInfoNodeAllocatorBase* CastToAllocatorBase(std.ErrorInfoContainerCore* core)
    {
        return (std.ErrorInfoNodeAllocatorBase*)core;
    }

    internal static unsafe ulong MaxSizeForNodeAllocator(std.ErrorInfoNodeAllocator* _Al)
    {
        return MaxNodeAllocatorCount(_Al);
    }

    internal static unsafe ulong MaxNodeAllocatorCount(std.ErrorInfoNodeAllocator* allocator)
    {
        return 0x492492492492492ul;
    }

    internal static unsafe Allplan.Geometry.Arc2D* ReturnArcPointerAlt(Allplan.Geometry.Arc2D* _Ptr)
    {
        return _Ptr;
    }

    internal static unsafe void ConstructBufferAlt(std.ErrorInfoNodeAllocator* _Al, std.TypeInfoNode* _Ptr, std.TypeInfoKey* key)
    {
        AllocateAndConstructBuffer(_Al, _Ptr, ReturnSameTypeInfoKey(key));
    }

    internal static unsafe std.RedBlackNode* ReturnNodeFromContainer(std.TreeContainerBase* container, std.RedBlackNode* _Node, std.TypeInfoNode* buffer)
    {
        return _Node;
    }

    internal static unsafe boost.detail.sp_any_pointer* ReturnAnyPointerForException(boost.detail.sp_any_pointer* pointer, boost.exception_detail.yq* source)
    {
        return pointer;
    }

    internal static unsafe boost.detail.sp_any_pointer* ReturnAnyPointerForException(boost.detail.sp_any_pointer* pointer, boost.exception_detail.yp* source)
    {
        return pointer;
    }

    internal static unsafe void ConstructArcElement(std.SizeTraitsAllocator* allocator, Allplan.Geometry.Arc2D* _Ptr, Allplan.Geometry.Arc2D* source)
    {
        ConstructArcAtAllocator((std.SizeTraitsBits*)allocator, _Ptr, ReturnArcArgument(source));
    }

    /// <summary>
    /// The curve slot ends in AllocateAndCopyCurvePointer, which copies the single pointer word.
    /// The curve object it points to is not copied.
    /// </summary>
    internal static unsafe void ConstructCurveElements(std.PointerVectorBase* allocator, Allplan.Geometry.ICurve** _Ptr, Allplan.Geometry.ICurve** source)
    {
        ConstructCurveAtAllocator((std.PointerVectorAllocator*)allocator, _Ptr, ReturnCurvePointer(source));
    }

    internal static unsafe void ConstructContextElements(std.TreeNodeAllocatorBase* allocator, Allplan.Diagnostic.ExceptionContext* _Ptr, Allplan.Diagnostic.ExceptionContext* source)
    {
        ConstructContextAtAllocator((std.TreeNodeAllocator*)allocator, _Ptr, ReturnContextPointer(source));
    }

    internal static unsafe std.EmptyValueTuple* ReturnSameTupleExact(std.EmptyValueTuple* tuple, std._Exact_args_t tag)
    {
        return tuple;
    }

    /// <summary>
    /// The holder's first word becomes the type_info_ address, which is how the key tuple carries
    /// its one argument.
    /// </summary>
    internal static unsafe std.TypeInfoRefHolder* AssignTypeInfoPointer(std.TypeInfoRefHolder* holder, boost.exception_detail.type_info_* _Arg)
    {
        *(long*)holder = (long)ReturnTypeInfo(_Arg); return holder;
    }

    /// <summary>
    /// Forwards to AllocateAndConstructPiecewiseBuffer, which sets the key from keyArgs and leaves
    /// the shared pointer empty. valueArgs carries nothing.
    /// </summary>
    internal static unsafe void ConstructPiecewiseElement(std.ErrorInfoNodeAllocatorBase* allocator, std.TypeInfoNode* _Ptr, std.piecewise_construct_t* tag, std.TypeInfoKeyTuple* keyArgs, std.EmptyValueTuple* valueArgs)
    {
        ConstructPiecewiseAtAllocator((std.ErrorInfoNodeAllocator*)allocator, _Ptr, ReturnPiecewiseTag(tag), ReturnTupleA(keyArgs), ReturnTupleB(valueArgs));
    }

    internal static unsafe void* ReturnNullAqd(boost.detail.aqd* counter)
    {
        return (void*)0;
    }

    internal static unsafe void* ReturnNullAqdForType(boost.detail.aqd* counter, type_info* type)
    {
        return (void*)0;
    }

    internal static unsafe void* ReturnNullAqdForTypeAlt(boost.detail.aqd* counter, type_info* type)
    {
        return (void*)0;
    }

    internal static unsafe void* ReturnNullAqe(boost.detail.aqe* counter)
    {
        return (void*)0;
    }

    internal static unsafe void* ReturnNullAqeForType(boost.detail.aqe* counter, type_info* type)
    {
        return (void*)0;
    }

    internal static unsafe void* ReturnNullAqeForTypeAlt(boost.detail.aqe* counter, type_info* type)
    {
        return (void*)0;
    }

    /// <summary>
    /// Like ReleaseSharedCount, both of these treat the block as a boost count block and drop one
    /// use in ReleaseCountedBase, which frees the object and block when the counts reach zero.
    /// </summary>
    internal static unsafe void ReleaseSharedCountAqd(boost.detail.aqd* counter)
    {
        ReleaseCountedBase((boost.detail.sp_counted_base*)counter);
    }

    internal static unsafe void ReleaseSharedCountAqe(boost.detail.aqe* counter)
    {
        ReleaseCountedBase((boost.detail.sp_counted_base*)counter);
    }

    /// <summary>
    /// The key record is moved, not copied: its shared pointer words are zeroed at the source, so
    /// only the new node releases the count later.
    /// </summary>
    internal static unsafe void AllocateAndConstructBuffer(std.ErrorInfoNodeAllocator* allocator, std.TypeInfoNode* _Ptr, std.TypeInfoKey* key)
    {
        std.TypeInfoNode* memory = (std.TypeInfoNode*)@new(24ul, (void*)_Ptr);
        std.TypeInfoNode* constructed;
        if (memory != (void*)0) { constructed = MoveConstructTypeInfoNode(memory, ReturnSameTypeInfoKey(key)); }
        else { constructed = null; }
    }

    internal static unsafe Allplan.Geometry.Arc2D* ReturnArcArgument(Allplan.Geometry.Arc2D* _Arg)
    {
        return _Arg;
    }

    internal static unsafe void ConstructArcAtAllocator(std.SizeTraitsBits* _Al, Allplan.Geometry.Arc2D* _Ptr, Allplan.Geometry.Arc2D* source)
    {
        AllocateAndCopyArc(_Al, _Ptr, ReturnArcArgument(source));
    }

    internal static unsafe void ConstructCurveAtAllocator(std.PointerVectorAllocator* _Al, Allplan.Geometry.ICurve** _Ptr, Allplan.Geometry.ICurve** source)
    {
        AllocateAndCopyCurvePointer(_Al, _Ptr, ReturnCurvePointer(source));
    }

    internal static unsafe void ConstructContextAtAllocator(std.TreeNodeAllocator* _Al, Allplan.Diagnostic.ExceptionContext* _Ptr, Allplan.Diagnostic.ExceptionContext* source)
    {
        AllocateAndCopyContext(_Al, _Ptr, ReturnContextPointer(source));
    }

    internal static unsafe void ConstructPiecewiseAtAllocator(std.ErrorInfoNodeAllocator* _Al, std.TypeInfoNode* _Ptr, std.piecewise_construct_t* tag, std.TypeInfoKeyTuple* keyArgs, std.EmptyValueTuple* valueArgs)
    {
        AllocateAndConstructPiecewiseBuffer(_Al, _Ptr, ReturnPiecewiseTag(tag), ReturnTupleA(keyArgs), ReturnTupleB(valueArgs));
    }

    /// <summary>
    /// Inserts _Right from offset 0 with the largest ulong as the count. ClampStringCount derives
    /// the count actually used from _Right and that offset, and InsertStringChars copies the source
    /// bytes before resizing.
    /// </summary>
    internal static unsafe std.ConstPointerHolder* InitStringFromString(std.ConstPointerHolder* target, ulong _Off, std.ConstPointerHolder* _Right)
    {
        return InsertStringChars(target, _Off, _Right, 0, 0xffffffffffffffff);
    }

    internal static unsafe void AllocateAndCopyCurvePointer(std.PointerVectorAllocator* allocator, Allplan.Geometry.ICurve** _Ptr, Allplan.Geometry.ICurve** source)
    {
        Allplan.Geometry.ICurve** memory = (Allplan.Geometry.ICurve**)@new(8ul, (void*)_Ptr);
        Allplan.Geometry.ICurve** constructed;
        if (memory != (void*)0) { *(long*)memory = *(long*)ReturnCurvePointer(source); constructed = memory; }
        else { constructed = null; }
    }

    internal static unsafe boost.exception_detail.type_info_* ReturnTypeInfo(boost.exception_detail.type_info_* _Arg)
    {
        return _Arg;
    }

    internal static unsafe boost.ExceptionTraits* ReturnSameExceptionTraits(boost.ExceptionTraits* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// The two index records are empty tags, used only to choose the overload. The node gets its
    /// key from _Val1, and _Val2 supplies nothing.
    /// </summary>
    internal static unsafe std.TypeInfoNode* ConstructBufferFromPiecewise(std.TypeInfoNode* node, std.piecewise_construct_t tag, std.TypeInfoKeyTuple* _Val1, std.EmptyValueTuple* _Val2)
    {
        std.ValueTupleIndices secondIndices; std.KeyTupleIndices firstIndices; ConstructTypeInfoNodeFromTuples(node, _Val1, _Val2, firstIndices, secondIndices); return node;
    }

    internal static unsafe std.TypeInfoKeyTuple* ReturnTupleC(std.TypeInfoKeyTuple* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// The key tuple holds a single word, the type_info_ address, which becomes the node's key and
    /// the value compared in every tree search.
    /// </summary>
    internal static unsafe boost.exception_detail.type_info_* GetTypeInfoFromTuple(std.TypeInfoKeyTuple* _Tuple)
    {
        return ReturnTypeInfo((boost.exception_detail.type_info_*)*(long*)_Tuple);
    }

    /// <summary>
    /// A zero count returns 0 without calling wmemcmp, so equal-length prefixes of length 0 compare
    /// equal whatever the pointers are. Otherwise the sign follows wmemcmp.
    /// </summary>
    internal static unsafe int CompareWideStrings(char* _First1, char* _First2, ulong _Count)
    {
        int comparison; if (_Count == 0) { comparison = 0; }
        else { comparison = wmemcmp(_First1, _First2, _Count); }
        return comparison;
    }

    /// <summary>
    /// An empty string is recognised by its first character and gives 0 without calling wcslen.
    /// </summary>
    internal static unsafe ulong WideStringLength(char* _First)
    {
        long length; if (*(ushort*)_First == (ushort)0) { length = 0L; }
        else { length = (long)wcslen(_First); }
        return (ulong)length;
    }

    /// <summary>
    /// wmemset takes the character before the count, the reverse of this function's parameter
    /// order. The first-character pointer comes back.
    /// </summary>
    internal static unsafe char* FillWideString(char* _First, ulong _Count, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U2)] char _Ch)
    {
        return wmemset(_First, _Ch, _Count);
    }

    /// <summary>
    /// The two arguments point at single characters, and only those two characters are compared.
    /// The rest of each string is never read.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool WideStringsEqual(char* _Left, char* _Right)
    {
        int equal; if (*(ushort*)_Left == *(ushort*)_Right) { equal = 1; }
        else { equal = 0; }
        return equal != 0;
    }

    /// <summary>
    /// The byte version follows the same steps as CompareWideStrings: a zero count yields 0, and
    /// otherwise memcmp's sign is returned.
    /// </summary>
    internal static unsafe int CompareByteStrings(sbyte* _First1, sbyte* _First2, ulong _Count)
    {
        int comparison; if (_Count == 0L) { comparison = 0; }
        else { comparison = memcmp((void*)_First1, (void*)_First2, _Count); }
        return comparison;
    }

    /// <summary>
    /// Forwards to the wide MessageBoxW, returning the id of the button the user pressed.
    /// </summary>
    internal static unsafe int MessageBox(HWND__* hWnd, char* lpText, char* lpCaption, uint uType)
    {
        return MessageBoxW(hWnd, lpText, lpCaption, uType);
    }

    internal static unsafe TACTransformation* ResetTransformation(TACTransformation* transformation)
    {
        SetIdentityTransformation(transformation); return transformation;
    }

    /// <summary>
    /// Same destroy pattern as DestroyAndFreeBuffer. The pattern is always destructed, and only
    /// with bit 0 of flags are its 80 bytes deleted.
    /// </summary>
    internal static unsafe void* DestroyPattern(TACPattern* pattern, uint flags)
    {
        DestructPattern(pattern);
        if ((flags & 1U) != 0) { delete((void*)pattern, 80ul); }
        return (void*)pattern;
    }

    internal static unsafe void ReleaseTreeContainerAlt(std.jp* frame)
    {
        TidyTreeStorage((std.kf*)frame);
    }

    /// <summary>
    /// Walks up the parent chain one window per call until GetParent returns null. For example, a
    /// control inside a dialog whose parent is the main window gives the main window. A window with
    /// no parent gives itself.
    /// </summary>
    internal static unsafe HWND__* GetRootWindow(HWND__* hnd)
    {
        HWND__* root;
        HWND__* parent = GetParent(hnd);
        if (parent != (void*)0) { root = GetRootWindow(parent); } else { root = hnd; }
        return root;
    }

    /// <summary>
    /// Linear scan over the handle vector. It returns 1 at the first equal handle and 0 after the
    /// last, and an empty vector returns 0 without reading any element.
    /// </summary>
    internal static unsafe int ContainsWindowHandle(std.WindowHandleVector* vec, HWND__* handle)
    {
        int index = 0;
        while ((ulong)(long)index < GetWindowHandleCount(vec))
        {
            HWND__* current = (HWND__*)*(long*)GetWindowHandleAt(vec, (ulong)index);
            if (current == handle) { return 1; }
            index = index + 1;
        }
        return 0;
    }

    /// <summary>
    /// The target's rep pointer is zeroed first, so ReserveXmlString builds a new rep rather than
    /// reading an old one. The rep gets size and capacity equal to the source length, and its
    /// terminator is already in place. The memcpy length is then read from the target, which equals
    /// the source length. An empty source takes the shared null rep and copies 0 bytes.
    /// </summary>
    internal static unsafe TiXmlString* CopyXmlString(TiXmlString* target, TiXmlString* copy)
    {
        *(long*)target = 0L;
        ReserveXmlString(target, GetXmlStringLength(copy));
        memcpy((void*)GetXmlStringBuffer(target), (void*)GetXmlStringData(copy), GetXmlStringLength(target));
        return target;
    }

    /// <summary>
    /// A rep holds size at 0 and capacity at 8, with the text starting at byte 16. Data and buffer
    /// are the same address.
    /// </summary>
    internal static unsafe sbyte* GetXmlStringData(TiXmlString* text)
    {
        return (sbyte*)(*(long*)text + 16L);
    }

    /// <summary>
    /// Size and capacity are both set to sz, so a reserved string already counts as full: it
    /// reports sz characters even before memcpy fills them.
    /// </summary>
    internal static unsafe void ReserveXmlString(TiXmlString* text, ulong sz)
    {
        InitXmlStringRep(text, sz, sz);
    }

    internal static unsafe sbyte* GetXmlStringBuffer(TiXmlString* text)
    {
        return (sbyte*)(*(long*)text + 16L);
    }

    /// <summary>
    /// Every one of these casts answers null for any node it is given. No node is treated as a
    /// document, element, comment, unknown, text or declaration through them.
    /// </summary>
    internal static unsafe TiXmlDocument* AsDocument(TiXmlNode* node)
    {
        return null;
    }

    internal static unsafe TiXmlElement* AsElement(TiXmlNode* node)
    {
        return null;
    }

    internal static unsafe TiXmlComment* AsComment(TiXmlNode* node)
    {
        return null;
    }

    internal static unsafe TiXmlUnknown* AsUnknown(TiXmlNode* node)
    {
        return null;
    }

    internal static unsafe TiXmlText* AsText(TiXmlNode* node)
    {
        return null;
    }

    internal static unsafe TiXmlDeclaration* AsDeclaration(TiXmlNode* node)
    {
        return null;
    }

    internal static unsafe TiXmlDocument* AsDocumentAlt(TiXmlNode* node)
    {
        return null;
    }

    internal static unsafe TiXmlElement* AsElementAlt(TiXmlNode* node)
    {
        return null;
    }

    internal static unsafe TiXmlComment* AsCommentAlt(TiXmlNode* node)
    {
        return null;
    }

    internal static unsafe TiXmlUnknown* AsUnknownAlt(TiXmlNode* node)
    {
        return null;
    }

    internal static unsafe TiXmlText* AsTextAlt(TiXmlNode* node)
    {
        return null;
    }

    internal static unsafe TiXmlDeclaration* AsDeclarationAlt(TiXmlNode* node)
    {
        return null;
    }

    /// <summary>
    /// Unlike the casts above, these return the node itself, so asking a text or unknown node for
    /// its own kind gives back the same address.
    /// </summary>
    internal static unsafe TiXmlText* ReturnSameText(TiXmlText* text)
    {
        return text;
    }

    internal static unsafe TiXmlText* ReturnSameTextAlt(TiXmlText* text)
    {
        return text;
    }

    internal static unsafe TiXmlUnknown* ReturnSameUnknown(TiXmlUnknown* unknown)
    {
        return unknown;
    }

    internal static unsafe TiXmlUnknown* ReturnSameUnknownAlt(TiXmlUnknown* unknown)
    {
        return unknown;
    }

    /// <summary>
    /// A handle is a single node pointer, so assignment copies that one word.
    /// </summary>
    internal static unsafe TiXmlHandle* AssignHandle(TiXmlHandle* target, TiXmlHandle* @ref)
    {
        *(long*)target = *(long*)@ref; return target;
    }

    /// <summary>
    /// The box is emptied by MakeEmptyBounds through its AABB view. ResetCtBoundingBox does the
    /// same for the other box type.
    /// </summary>
    internal static unsafe TACBoundingBox* ResetBoundingBox(TACBoundingBox* box)
    {
        MakeEmptyBounds((AABB*)box); return box;
    }

    /// <summary>
    /// The same destroy-then-maybe-delete pattern as DestroyPattern, with 88 bytes here and 48 for
    /// the database access below.
    /// </summary>
    internal static unsafe void* DestroyFileProcessor(FileProcessor* processor, uint flags)
    {
        DestructFileProcessor(processor);
        if ((flags & 1U) != 0) { delete((void*)processor, 88ul); }
        return (void*)processor;
    }

    internal static unsafe void* DestroyDatabaseAccess(CDBAccess* access, uint flags)
    {
        DestructDatabaseAccess(access);
        if ((flags & 1U) != 0) { delete((void*)access, 48ul); }
        return (void*)access;
    }

    internal static unsafe void NoOpAddonInit(Addon* addon)
    {
    }

    /// <summary>
    /// The add-on always reports itself ready; Program prints this value after the init calls.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool AddonReturnsTrue(Addon* addon)
    {
        return true;
    }

    /// <summary>
    /// The result's leading bytes are a wide string, so tidying it frees any heap text and leaves
    /// it empty with an inline capacity of 7.
    /// </summary>
    internal static unsafe void ReleaseFileProcessResult(FileProcessor.FileProcessResult* processResult)
    {
        TidyWideString((std.CrElement*)processResult);
    }

    internal static unsafe void NoOpAddonHandlers(Addon* addon, std.AddonHandlerCollection* aHandlers)
    {
    }

    internal static unsafe AttributeHandlerBase* GetNullAttributeHandler(Addon* addon)
    {
        return null;
    }

    internal static unsafe ElementHandlerBase* GetNullElementHandler(Addon* addon)
    {
        return null;
    }

    internal static unsafe void NoOpAddonShutdown(Addon* addon)
    {
    }

    /// <summary>
    /// The document pointer travels as the message data with a zero word parameter. Program
    /// allocates a 112-byte document and prints this data back as hex.
    /// </summary>
    internal static unsafe void ShowAddonDocumentMessage(Addon* addon, CACDocument* aDocument)
    {
        SendAddonUserMessage((AddonBase*)addon, AddonBase.UserMessage._11, 0, (void*)aDocument);
    }

    /// <summary>
    /// Only the BTThrowable base part is destructed, and the exception's memory is not freed here.
    /// </summary>
    internal static unsafe void ReleaseBtException(BTException* exception)
    {
        DestructBtThrowable((BTThrowable*)exception);
    }

    /// <summary>
    /// The 112 deleted bytes match the size Program allocates for a document; the destructor runs
    /// whether or not bit 0 asks for the delete.
    /// </summary>
    internal static unsafe void* DestroyCacDocument(CACDocument* document, uint flags)
    {
        DestructCacDocument(document);
        if ((flags & 1U) != 0) { delete((void*)document, 112ul); }
        return (void*)document;
    }

    /// <summary>
    /// This overload takes the title as a localized code, while the one below takes it as a wide
    /// string; both forward to the matching base overload.
    /// </summary>
    internal static unsafe void ShowAddonMessageByCode(Addon* addon, std.CrElement* aText, LocalizedStringCode aTitle)
    {
        ShowAddonBaseMessage((AddonBase*)addon, aText, aTitle);
    }

    internal static unsafe void ShowAddonMessageByText(Addon* addon, std.CrElement* aText, std.CrElement* aTitle)
    {
        ShowAddonBaseMessage((AddonBase*)addon, aText, aTitle);
    }

    /// <summary>
    /// The order matters: the add-on's own shutdown (a no-op) runs before the base shutdown, which
    /// Program checks through AddonHost.ShutDown.
    /// </summary>
    internal static unsafe void ShutdownAddon(Addon* addon)
    {
        NoOpAddonShutdown(addon);
        ShutdownAddonBase(addon);
    }

    internal static unsafe CTBoundingBox* ResetCtBoundingBox(CTBoundingBox* box)
    {
        MakeEmptyBounds(box); return box;
    }

    /// <summary>
    /// Each tree container type forwards to the same DestroyTreeBlock through its TidyTreeStorage
    /// overload.
    /// </summary>
    internal static unsafe void ReleaseTreeContainer(std.bay* node)
    {
        TidyTreeStorage((std.bbf*)node);
    }

    internal static unsafe void ReleaseTreeContainer(std.baz* node)
    {
        TidyTreeStorage((std.bbd*)node);
    }

    internal static unsafe void ReleaseTreeContainer(std.bba* node)
    {
        TidyTreeStorage((std.bbe*)node);
    }

    internal static unsafe void ReleaseTreeContainer(std.bbb* node)
    {
        TidyTreeStorage((std.bbc*)node);
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool ReturnFalse()
    {
        return false;
    }

    internal static unsafe void ReleasePlainVector(std.bbg* node)
    {
        TidyPlainVector(node);
    }

    /// <summary>
    /// Zeroing the three pointer words leaves an empty vector. ReleasePlainVector is its
    /// counterpart.
    /// </summary>
    internal static unsafe std.bbg* InitEmptyPlainVector(std.bbg* node)
    {
        ZeroVectorPointers((std.WideNativeRecord14*)node); return node;
    }

    internal static unsafe void ReleasePlainVector(std.bbh* node)
    {
        TidyPlainVector(node);
    }

    internal static unsafe std.bbh* InitEmptyPlainVector(std.bbh* node)
    {
        ZeroVectorPointers((std.WideNativeRecord13*)node); return node;
    }

    internal static unsafe void ReleasePlainVector(std.bbi* node)
    {
        TidyPlainVector(node);
    }

    internal static unsafe std.bbi* InitEmptyPlainVector(std.bbi* node)
    {
        ZeroVectorPointers((std.WideNativeRecord11*)node); return node;
    }

    internal static unsafe void ReleasePlainVector(std.bbj* node)
    {
        TidyPlainVector(node);
    }

    /// <summary>
    /// The node address itself is taken as the slot of its first link, at offset 0.
    /// </summary>
    internal static unsafe std.TreeNode** GetNodeFirstLink(long node)
    {
        return (std.TreeNode**)node;
    }

    /// <summary>
    /// Only the node is stored; data is not used, so the iterator is a single word.
    /// </summary>
    internal static unsafe std.ErrorInfoIterator* MakeErrorInfoIterator(std.ErrorInfoIterator* iterator, std.RedBlackNode* node, std.ErrorInfoTreeState* data)
    {
        *(long*)iterator = (long)node; return iterator;
    }

    internal static unsafe std.RedBlackNode* FindErrorInfoLowerBound(std.TreeContainerBase* container, boost.exception_detail.type_info_* _Keyval)
    {
        // Lower bound: the first node whose key (the type_info address held by the type_info_) is not less than _Keyval, else the head.
        std.RedBlackNode* where = *(std.RedBlackNode**)container;
        // The search starts at the root, the head's parent link. An empty tree's root is the head,
        // whose nil flag is set, so the head is returned. For example, with keys 0x10, 0x20 and
        // 0x30, searching 0x20 returns the 0x20 node, and searching 0x35 returns the head.
        std.RedBlackNode* node = *GetNodeParentLink(where);
        while (*GetNodeNilFlag(node) == 0)
        {
            // Keys are compared as unsigned addresses read from the first word of the node's
            // value.
            if (*(ulong*)GetErrorInfoNodeValue(node) < *(ulong*)_Keyval) { node = *GetNodeRightLink(node); }
            else { where = node; node = *GetNodeLeftLink(node); }
        }
        return where;
    }

    internal static unsafe void ZeroVectorPointers(std.PointerVectorPointers* value)
    {
        ClearVectorPointers(value);
    }

    internal static unsafe void ZeroVectorPointers(std.ExceptionContextVectorPointers* value)
    {
        ClearVectorPointers(value);
    }

    internal static unsafe std.TypeInfoKeyTuple* InitTypeInfoKeyTuple(std.TypeInfoKeyTuple* tuple, boost.exception_detail.type_info_* typeInfo)
    {
        AssignTypeInfoPointer((std.TypeInfoRefHolder*)tuple, typeInfo); return tuple;
    }

    internal static unsafe std.RedBlackNode* BuyErrorInfoNode(std.ErrorInfoTreeBase* header, std.piecewise_construct_t* tag, std.TypeInfoKeyTuple* keyArgs, std.EmptyValueTuple* valueArgs)
    {
        // All three links start at the head, which serves as the nil leaf; every fresh node is a
        // red leaf until InsertErrorInfoNode places it.
        std.RedBlackNode* head = *(std.RedBlackNode**)header;
        // This 56-byte block holds three links (0 to 23), colour (24), nil flag (25) and the
        // 24-byte value at 32. DeallocateErrorInfoNodes frees it with the same size.
        std.RedBlackNode* node = (std.RedBlackNode*)AllocateElementBlock(1ul, 56ul, true);
        *GetNodeLeftLink(node) = head; *GetNodeParentLink(node) = head; *GetNodeRightLink(node) = head;
        *((sbyte*)node + 24) = 0; *GetNodeNilFlag(node) = 0;
        // The value gets the key from keyArgs and an empty shared pointer, so freeing a rejected
        // duplicate releases no count.
        ConstructPiecewiseElement(GetNodeAllocator(header), GetErrorInfoNodeValue(node), tag, keyArgs, valueArgs);
        return node;
    }

    internal static unsafe std.ErrorInfoIterator* InsertErrorInfoNode(std.TreeContainerBase* container, std.ErrorInfoIterator* result, std.ErrorInfoIteratorBase _Where, std.TypeInfoNode* _Val, std.RedBlackNode* _Newnode)
    {
        // The hint carries no position here, so the node is placed by its key; a key already present keeps its node and the new one is freed.
        std.RedBlackNode* head = *(std.RedBlackNode**)container;
        // A duplicate check comes before placement. The value's first word is its key, so the
        // value can serve as the search key directly.
        std.RedBlackNode* bound = FindErrorInfoLowerBound(container, (boost.exception_detail.type_info_*)_Val);
        // Only a real node, not the head, can hold an equal key; in that case the new node is
        // freed and result points at the existing one.
        if (*GetNodeNilFlag(bound) == 0 && *(ulong*)_Val == *(ulong*)GetErrorInfoNodeValue(bound))
        {
            FreeErrorInfoNode(container, _Newnode); *(long*)result = (long)bound; return result;
        }
        // The descent stops at the last real node passed, with addLeft telling which side the new
        // node joins. In an empty tree the loop never runs and the head is the parent.
        std.RedBlackNode* where = head; bool addLeft = true;
        for (std.RedBlackNode* node = *GetNodeParentLink(head); *GetNodeNilFlag(node) == 0; node = addLeft ? *GetNodeLeftLink(node) : *GetNodeRightLink(node))
        {
            where = node; addLeft = *(ulong*)_Val < *(ulong*)GetErrorInfoNodeValue(node);
        }
        *GetNodeParentLink(_Newnode) = where;
        // The head's left and right links track the smallest and largest nodes. A first node
        // becomes root, leftmost and rightmost at once. Otherwise each end is updated only when
        // the new node extends it.
        if (where == head) { *GetNodeParentLink(head) = _Newnode; *GetNodeLeftLink(head) = _Newnode; *GetNodeRightLink(head) = _Newnode; }
        else if (addLeft) { *GetNodeLeftLink(where) = _Newnode; if (where == *GetNodeLeftLink(head)) { *GetNodeLeftLink(head) = _Newnode; } }
        else { *GetNodeRightLink(where) = _Newnode; if (where == *GetNodeRightLink(head)) { *GetNodeRightLink(head) = _Newnode; } }
        *(long*)GetTreeSizeSlot((std.ErrorInfoTreeBase*)container) += 1L;
        // Red-black balance (colour byte at 24: 0 red, 1 black; the head is black).
        std.RedBlackNode* n = _Newnode;
        // Recolouring repeats while the parent is red. The root's parent is the black head, so the
        // loop ends at the top of the tree.
        while (*Color(*GetNodeParentLink(n)) == 0)
        {
            std.RedBlackNode* parent = *GetNodeParentLink(n); std.RedBlackNode* grand = *GetNodeParentLink(parent);
            bool right = parent == *GetNodeRightLink(grand);
            std.RedBlackNode* uncle = *Child(grand, !right);
            // When the uncle is red, the parent and uncle turn black and the grandparent red, and
            // the check moves up to the grandparent.
            if (*Color(uncle) == 0) { *Color(parent) = 1; *Color(uncle) = 1; *Color(grand) = 0; n = grand; }
            else
            {
                // When the uncle is black, a node on the inner side is first rotated to the outer
                // side; then one rotation at the grandparent finishes the fix. For example,
                // inserting keys 1, 2 and 3 in order leaves 2 as the black root with red children
                // 1 and 3.
                if (n == *Child(parent, !right)) { n = parent; Rotate(head, n, !right); }
                *Color(*GetNodeParentLink(n)) = 1; *Color(*GetNodeParentLink(*GetNodeParentLink(n))) = 0; Rotate(head, *GetNodeParentLink(*GetNodeParentLink(n)), right);
            }
        }
        *Color(*GetNodeParentLink(head)) = 1;
        *(long*)result = (long)_Newnode; return result;

        // The colour byte is at offset 24, with red as 0, which is the value BuyErrorInfoNode
        // gives new nodes.
        static sbyte* Color(std.RedBlackNode* node) => (sbyte*)node + 24;
        static std.RedBlackNode** Child(std.RedBlackNode* node, bool right) => right ? GetNodeRightLink(node) : GetNodeLeftLink(node);
        // When left is true, the right child is pulled up (a left rotation), and false does the
        // mirror. The helper rewires the moved subtree's parent, the rotated node's parent (or the
        // head's root link) and the two nodes' links.
        static void Rotate(std.RedBlackNode* head, std.RedBlackNode* where, bool left)
        {
            // pnode is the child that rises. Its inner subtree passes to where before pnode takes
            // where's place.
            std.RedBlackNode* pnode = *Child(where, left);
            *Child(where, left) = *Child(pnode, !left);
            // The head stands for every empty subtree, so its parent link must not be overwritten;
            // only a real moved subtree gets its parent reset.
            if (*GetNodeNilFlag(*Child(pnode, !left)) == 0) { *GetNodeParentLink(*Child(pnode, !left)) = where; }
            *GetNodeParentLink(pnode) = *GetNodeParentLink(where);
            // If where was the root, the head's root link is moved to pnode. Otherwise the
            // parent's link on the side where sat is moved.
            if (where == *GetNodeParentLink(head)) { *GetNodeParentLink(head) = pnode; }
            else { *Child(*GetNodeParentLink(where), where == *GetNodeRightLink(*GetNodeParentLink(where))) = pnode; }
            *Child(pnode, !left) = where;
            *GetNodeParentLink(where) = pnode;
        }
    }

    /// <summary>
    /// The value follows the links, colour and nil flag; its first word is the key that every
    /// comparison in the tree reads.
    /// </summary>
    internal static unsafe std.TypeInfoNode* GetErrorInfoNodeValue(std.RedBlackNode* node)
    {
        return (std.TypeInfoNode*)((byte*)node + 32);
    }

    internal static unsafe std.PointerBlock** ReturnSamePointerBlockSlot(std.PointerBlock** _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.TreeNode** ReturnSameTreeNodeSlot(std.TreeNode** _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.RedBlackNode** ReturnSameRedBlackNodeSlot(std.RedBlackNode** _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// The value's third word, at 16, holds the shared count. A moved-from or fresh value has null
    /// there, so nothing is released.
    /// </summary>
    internal static unsafe void DestructTypeInfoNode(std.TypeInfoNode* node)
    {
        boost.detail.sp_counted_base* count = *(boost.detail.sp_counted_base**)((byte*)node + 16);
        if (count != null) { ReleaseCountedBase(count); }
    }

    internal static unsafe std.PointerVectorAllocator* CopyStatelessAllocator(std.PointerVectorAllocator* target, std.PointerVectorAllocator* _Right)
    {
        return target;
    }

    internal static unsafe std.TreeNodeAllocator* CopyStatelessAllocator(std.TreeNodeAllocator* target, std.TreeNodeAllocator* _Right)
    {
        return target;
    }

    /// <summary>
    /// The link slots hold raw node pointers, so destroying them runs nothing.
    /// </summary>
    internal static unsafe void DestroyNodeLinkSlot(std.ErrorInfoNodeAllocatorBase* allocator, std.RedBlackNode** _Ptr)
    {
        NoOpNodePointerDestroy((std.ErrorInfoNodeAllocator*)allocator, _Ptr);
    }

    internal static unsafe void DestroyErrorInfoValue(std.ErrorInfoNodeAllocatorBase* allocator, std.TypeInfoNode* _Ptr)
    {
        DestroyTypeInfoNodeInPlace((std.ErrorInfoNodeAllocator*)allocator, _Ptr);
    }

    /// <summary>
    /// Frees _Count blocks of the 56-byte node size through DeallocateElementBlock.
    /// BuyErrorInfoNode allocates with the same size.
    /// </summary>
    internal static unsafe void DeallocateErrorInfoNodes(std.ErrorInfoNodeAllocatorBase* allocator, std.RedBlackNode* _Ptr, ulong _Count)
    {
        DeallocateElementBlock((void*)_Ptr, _Count, 56ul);
    }

    /// <summary>
    /// The node layout is left link at 0, parent at 8 and right at 16; the long overloads below
    /// reach the same offsets from an address held as a number.
    /// </summary>
    internal static unsafe std.RedBlackNode** GetNodeLeftLink(std.RedBlackNode* node)
    {
        return (std.RedBlackNode**)node;
    }

    internal static unsafe std.RedBlackNode** GetNodeParentLink(std.RedBlackNode* node)
    {
        return (std.RedBlackNode**)((byte*)node + 8);
    }

    internal static unsafe std.RedBlackNode** GetNodeRightLink(std.RedBlackNode* node)
    {
        return (std.RedBlackNode**)((byte*)node + 16);
    }

    /// <summary>
    /// A nonzero byte at 25 marks the head, which also stands in for every missing child.
    /// </summary>
    internal static unsafe sbyte* GetNodeNilFlag(std.RedBlackNode* node)
    {
        return (sbyte*)node + 25;
    }

    internal static unsafe sbyte* GetNodeNilFlag(long node)
    {
        return GetNodeNilFlag((std.RedBlackNode*)node);
    }

    internal static unsafe std.RedBlackNode** GetNodeRightLink(long node)
    {
        return GetNodeRightLink((std.RedBlackNode*)node);
    }

    internal static unsafe std.RedBlackNode** GetNodeParentLink(long node)
    {
        return GetNodeParentLink((std.RedBlackNode*)node);
    }

    internal static unsafe std.RedBlackNode** GetNodeLeftLinkAlt(long node)
    {
        return GetNodeLeftLink((std.RedBlackNode*)node);
    }

    internal static unsafe std.RedBlackNode** GetNodeLeftLinkAlt(std.RedBlackNode* node)
    {
        return GetNodeLeftLink(node);
    }

    /// <summary>
    /// The node given must be real. The walk follows right links until the right child is the head,
    /// and the last real node is returned.
    /// </summary>
    internal static unsafe std.RedBlackNode* FindSubtreeRightmost(long node)
    {
        std.RedBlackNode* rightmost = (std.RedBlackNode*)node;
        while (*GetNodeNilFlag(*GetNodeRightLink(rightmost)) == 0) { rightmost = *GetNodeRightLink(rightmost); }
        return rightmost;
    }

    internal static unsafe void ReleaseCountedBase(boost.detail.sp_counted_base* counter)
    {
        // boost's count block: use count at 8, weak count at 12, the held object at 16. The last holder frees the object, the last weak holder the block.
        int* counts = (int*)((byte*)counter + 8);
        // Only the drop of the last use frees the object, and only then is the weak count reduced.
        // For example, use 1 and weak 1 frees both the object and the block, while use 2 just
        // becomes 1.
        if (--counts[0] == 0)
        {
            delete(*(void**)((byte*)counter + 16));
            if (--counts[1] == 0) { delete((void*)counter); }
        }
    }

    internal static unsafe std.PointerVectorBase* CastToPointerVectorBase(std.PointerVectorAllocatorBase* allocator)
    {
        return (std.PointerVectorBase*)allocator;
    }

    internal static unsafe std.TreeNodeAllocatorBase* CastToTreeNodeAllocatorBase(std.TreeAllocatorBase* allocator)
    {
        return (std.TreeNodeAllocatorBase*)allocator;
    }

    internal static unsafe std.TypeInfoKey* ReturnSameTypeInfoKey(std.TypeInfoKey* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// The size word lies at offset 8 of the header, after the head pointer.
    /// </summary>
    internal static unsafe ulong* GetTreeSizeSlot(std.ErrorInfoTreeBase* header)
    {
        return (ulong*)((byte*)header + 8);
    }

    internal static unsafe std.ErrorInfoContainerCore* CastToContainerCore(std.ErrorInfoContainerBase* container)
    {
        return (std.ErrorInfoContainerCore*)container;
    }

    internal static unsafe std.ConstPointerHolder* InsertStringChars(std.ConstPointerHolder* target, ulong _Off, sbyte* _Ptr, ulong _Count)
    {
        // The offset is checked before the size is read or any bytes move.
        ThrowIfOffsetOutOfRange(target, _Off);
        // The string's size is read from offset 16, and GetStringPointer supplies its data.
        ulong size = *(ulong*)((byte*)target + 16);
        // The bytes are copied to a managed array first, so a source inside target stays usable
        // after ResizeString and MoveBytes. The checked cast throws OverflowException for a count
        // above int.MaxValue.
        byte[] inserted = new System.ReadOnlySpan<byte>(_Ptr, checked((int)_Count)).ToArray();
        // A zero count, or a false result from ResizeString, leaves the string as it was.
        if (_Count != 0 && ResizeString(target, size + _Count, false))
        {
            sbyte* data = GetStringPointer(target);
            // The tail is shifted right by the count before the new bytes go in. For example,
            // inserting "XY" at 1 into "abcd" moves "bcd" to offset 3 and gives "aXYbcd" with size
            // 6.
            MoveBytes(data + _Off + _Count, data + _Off, size - _Off);
            fixed (byte* source = inserted) { CopyBytes(data + _Off, (sbyte*)source, _Count); }
            SetStringSize(target, size + _Count);
        }
        return target;
    }

    internal static unsafe std.ConstPointerHolder* InsertStringChars(std.ConstPointerHolder* target, ulong _Off, std.ConstPointerHolder* _Right, ulong _Roff, ulong _Count)
    {
        // The check is made against _Right, so the source offset must lie within _Right, not
        // within target.
        ThrowIfOffsetOutOfRange(_Right, _Roff);
        return InsertStringChars(target, _Off, GetStringPointer(_Right) + _Roff, ClampStringCount(_Right, _Roff, _Count));
    }

    internal static unsafe std.TypeInfoNode* MoveConstructTypeInfoNode(std.TypeInfoNode* memory, std.TypeInfoKey* key)
    {
        // Moves the pair: the key and the shared pointer are taken over, the source's shared pointer is left empty.
        long* target = (long*)memory; long* source = (long*)key;
        // The three words are the key, the pointer held and the count block. Clearing the last two
        // at the source keeps the count from being released twice.
        target[0] = source[0]; target[1] = source[1]; target[2] = source[2]; source[1] = 0L; source[2] = 0L;
        return memory;
    }

    internal static unsafe void AllocateAndCopyArc(std.SizeTraitsBits* _Al, Allplan.Geometry.Arc2D* _Ptr, Allplan.Geometry.Arc2D* source)
    {
        Allplan.Geometry.Arc2D* memory = (Allplan.Geometry.Arc2D*)@new((ulong)sizeof(Allplan.Geometry.Arc2D), (void*)_Ptr);
        if (memory != (void*)0) { *memory = *source; }
    }

    internal static unsafe void AllocateAndCopyContext(std.TreeNodeAllocator* _Al, Allplan.Diagnostic.ExceptionContext* _Ptr, Allplan.Diagnostic.ExceptionContext* source)
    {
        Allplan.Diagnostic.ExceptionContext* memory = (Allplan.Diagnostic.ExceptionContext*)@new((ulong)sizeof(Allplan.Diagnostic.ExceptionContext), (void*)_Ptr);
        if (memory != (void*)0) { *memory = *source; }
    }

    internal static unsafe void AllocateAndConstructPiecewiseBuffer(std.ErrorInfoNodeAllocator* _Al, std.TypeInfoNode* _Ptr, std.piecewise_construct_t* tag, std.TypeInfoKeyTuple* keyArgs, std.EmptyValueTuple* valueArgs)
    {
        // A null answer from @new skips construction; otherwise the 24-byte value gets its key
        // from keyArgs.
        std.TypeInfoNode* memory = (std.TypeInfoNode*)@new(24ul, (void*)_Ptr);
        if (memory != (void*)0) { ConstructBufferFromPiecewise(memory, *tag, keyArgs, valueArgs); }
    }

    /// <summary>
    /// The index records only choose the overload. The node gets its key from the tuple, with empty
    /// pointer and count words.
    /// </summary>
    internal static unsafe void ConstructTypeInfoNodeFromTuples(std.TypeInfoNode* node, std.TypeInfoKeyTuple* _Val1, std.EmptyValueTuple* _Val2, std.KeyTupleIndices firstIndices, std.ValueTupleIndices secondIndices)
    {
        *(long*)node = *(long*)GetTypeInfoFromTuple(_Val1); *((long*)node + 1) = 0L; *((long*)node + 2) = 0L;
    }

    /// <summary>
    /// The element count is the distance from the first to the end pointer, divided by 8. For
    /// example, a begin of 0x1000 and an end of 0x1018 gives 3.
    /// </summary>
    internal static unsafe ulong GetWindowHandleCount(std.WindowHandleVector* vec)
    {
        return (ulong)((*((long*)vec + 1) - *(long*)vec) >> 3);
    }

    /// <summary>
    /// This gives the address of slot _Pos from the begin pointer; callers keep _Pos below
    /// GetWindowHandleCount, as ContainsWindowHandle does.
    /// </summary>
    internal static unsafe HWND__** GetWindowHandleAt(std.WindowHandleVector* vec, ulong _Pos)
    {
        return (HWND__**)(*(long*)vec + (long)(_Pos * 8));
    }

    /// <summary>
    /// A string's length is the first word of its rep; the zeroed null rep gives 0.
    /// </summary>
    internal static unsafe ulong GetXmlStringLength(TiXmlString* text)
    {
        return *(ulong*)*(long*)text;
    }

    internal static unsafe void InitXmlStringRep(TiXmlString* text, ulong sz, ulong cap)
    {
        // A rep is size (0), capacity (8) and the text (16), whose first character lies within its 24 bytes, so
        // the block has room for the terminator; an empty string shares the zeroed null rep.
        if (cap != 0)
        {
            // The block is 24 bytes plus the capacity, rounded up to a multiple of 4. For example,
            // a capacity of 5 gives (24 + 5 + 3) / 4 * 4 = 32 bytes.
            long* rep = (long*)@new((24ul + cap + 3ul) / 4ul * 4ul);
            // The terminator goes just after the sz characters, at byte 16 + sz, so the text is
            // closed even before it is filled.
            rep[0] = (long)sz; rep[1] = (long)cap; *((sbyte*)rep + 16 + sz) = 0;
            *(long*)text = (long)rep;
        }
        else { *(long*)text = (long)XmlNullRep; }
    }

    /// <summary>
    /// Every empty string shares this block. Its size and capacity are zero and its first text byte
    /// is zero, so reading it gives empty text.
    /// </summary>
    internal static readonly unsafe long* XmlNullRep = (long*)System.Runtime.InteropServices.NativeMemory.AllocZeroed(24);

    internal static unsafe void TidyWideString(std.CrElement* self)
    {
        // A wide string: its text moves to the heap once the capacity (offset 24) passes 7 characters.
        long capacity = *(long*)((byte*)self + 24);
        // At capacity 8 or more, the text is on the heap and is freed with one extra character for
        // the terminator (15 gives 16). Afterwards the capacity is 7 and the size is 0, so the
        // string is empty inline.
        if (capacity >= 8L) { DeallocateChars((std.WideCharBlockAllocator*)self, *(char**)self, (ulong)capacity + 1ul); }
        *(long*)((byte*)self + 24) = 7L;
        SetWideStringEnd(self, 0ul);
    }

    /// <summary>
    /// Each container type forwards its tree to the same DestroyTreeBlock.
    /// </summary>
    internal static unsafe void TidyTreeStorage(std.bbf* tree)
    {
        DestroyTreeBlock(tree);
    }

    internal static unsafe void TidyTreeStorage(std.bbd* tree)
    {
        DestroyTreeBlock(tree);
    }

    internal static unsafe void TidyTreeStorage(std.bbe* tree)
    {
        DestroyTreeBlock(tree);
    }

    internal static unsafe void TidyTreeStorage(std.bbc* tree)
    {
        DestroyTreeBlock(tree);
    }

    internal static unsafe void TidyTreeStorage(std.kf* tree)
    {
        DestroyTreeBlock(tree);
    }

    internal static unsafe void DestroyTreeBlock(void* tree)
    {
        // A tree is its head pointer (0) and size (8); every node and then the head are freed, and the tree is left without a head.
        std.RedBlackNode* head = *(std.RedBlackNode**)tree;
        // A tree with no head is only zeroed. Otherwise every node under the root is freed, then
        // the head itself.
        if (head != null) { FreeTreeNodes(*GetNodeParentLink(head)); delete((void*)head); }
        *(long*)tree = 0L; *((long*)tree + 1) = 0L;
    }

    internal static unsafe void FreeTreeNodes(std.RedBlackNode* node)
    {
        // Right subtrees are freed by recursion and left chains by the loop. The left link is
        // saved before each node is deleted, and the head's nil flag ends each branch.
        while (*GetNodeNilFlag(node) == 0)
        {
            FreeTreeNodes(*GetNodeRightLink(node));
            std.RedBlackNode* left = *GetNodeLeftLink(node); delete((void*)node); node = left;
        }
    }

    // No line names what these four vectors hold: their elements are plain values, with no range to destroy
    // between the orphan and the block's release by its byte size.
    internal static unsafe void TidyPlainVector(std.bbg* vector)
    {
        ResetContainerBase0((std._Container_base0*)vector); FreeVectorSlots(vector, 1ul);
    }

    internal static unsafe void TidyPlainVector(std.bbh* vector)
    {
        ResetContainerBase0((std._Container_base0*)vector); FreeVectorSlots(vector, 1ul);
    }

    internal static unsafe void TidyPlainVector(std.bbi* vector)
    {
        ResetContainerBase0((std._Container_base0*)vector); FreeVectorSlots(vector, 1ul);
    }

    internal static unsafe void TidyPlainVector(std.bbj* vector)
    {
        ResetContainerBase0((std._Container_base0*)vector); FreeVectorSlots(vector, 1ul);
    }

    internal static unsafe void ZeroVectorPointers(std.WideNativeRecord14* vector)
    {
        ClearVectorPointers(vector);
    }

    internal static unsafe void ZeroVectorPointers(std.WideNativeRecord13* vector)
    {
        ClearVectorPointers(vector);
    }

    internal static unsafe void ZeroVectorPointers(std.WideNativeRecord11* vector)
    {
        ClearVectorPointers(vector);
    }

    /// <summary>
    /// All three pointer words are set to zero, which is the empty state of every vector kind that
    /// passes through here.
    /// </summary>
    internal static unsafe void ClearVectorPointers(void* vector)
    {
        long* pointers = (long*)vector; pointers[0] = 0L; pointers[1] = 0L; pointers[2] = 0L;
    }

    internal static unsafe boost.exception_detail.yq* StoreThrowFunction(boost.exception_detail.yq* x, boost.ThrowFunctionInfo* v)
    {
        // boost::exception leads the record: throw_function_ at 16, throw_file_ at 24, throw_line_ at 32; a throw_* error_info is its value alone.
        *(long*)((byte*)x + 16) = *(long*)v; return x;
    }

    /// <summary>
    /// The file pointer goes into offset 24, next to the function pointer at 16.
    /// </summary>
    internal static unsafe boost.exception_detail.yq* StoreThrowFile(boost.exception_detail.yq* x, boost.ThrowFileInfo* v)
    {
        *(long*)((byte*)x + 24) = *(long*)v; return x;
    }

    /// <summary>
    /// The line is a 4-byte int at 32, so only that int is copied.
    /// </summary>
    internal static unsafe boost.exception_detail.yq* StoreThrowLine(boost.exception_detail.yq* x, boost.ThrowLineInfo* v)
    {
        *(int*)((byte*)x + 32) = *(int*)v; return x;
    }

    /// <summary>
    /// The same three stores are repeated for the other exception record type, at the same offsets
    /// 16, 24 and 32.
    /// </summary>
    internal static unsafe boost.exception_detail.yp* StoreThrowFunction(boost.exception_detail.yp* x, boost.ThrowFunctionInfo* v)
    {
        *(long*)((byte*)x + 16) = *(long*)v; return x;
    }

    internal static unsafe boost.exception_detail.yp* StoreThrowFile(boost.exception_detail.yp* x, boost.ThrowFileInfo* v)
    {
        *(long*)((byte*)x + 24) = *(long*)v; return x;
    }

    internal static unsafe boost.exception_detail.yp* StoreThrowLine(boost.exception_detail.yp* x, boost.ThrowLineInfo* v)
    {
        *(int*)((byte*)x + 32) = *(int*)v; return x;
    }
}
