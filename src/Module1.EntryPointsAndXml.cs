internal partial class Module1
{
    internal static unsafe std.TreeIteratorState* DereferenceAndAssign(std.TreeIteratorState* iterator)
    {
        *(long*)iterator = *(long*)vuf(*(long*)iterator);
        return iterator;
    }

    internal static unsafe std.ListNodeAllocatorBase* ReturnSelfAfterCast(std.ListNodeAllocatorBase* allocator)
    {
        ReturnSameAllocator((std.ListNodeAllocator*)allocator); return allocator;
    }

    internal static unsafe std.ListValueArg* CastToNodeHeader(std.ListHeaderBase* header)
    {
        return CastToHeaderPointer((std.ListContainerBase*)header);
    }

    internal static unsafe std.ListIteratorState* AssignNodeValue(std.TreeContainerBase* container, std.ListIteratorState* result, boost.exception_detail.type_info_* _Keyval)
    {
        vto(result, vxz(container, _Keyval), CastToNodeHeader((std.ListHeaderBase*)container)); return result;
    }

    internal static unsafe std.PointerBlock* ReadPointerValue(std.SpanIterator* iterator)
    {
        return (std.PointerBlock*)*(long*)iterator;
    }

    internal static unsafe std.TreeNode* ReadLongValue(std.TreeIteratorState* iterator)
    {
        return (std.TreeNode*)*(long*)iterator;
    }

    internal static unsafe std.ListValueArg* CastToHeaderPointer(std.ListContainerBase* container)
    {
        return (std.ListValueArg*)container;
    }

    internal static unsafe std.ListNodeAllocator* ReturnSameAllocator(std.ListNodeAllocator* allocator)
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

    internal static unsafe boost.exception_detail.yq* AddErrorInfoA(boost.exception_detail.yq* x, boost.aaj* v)
    {
        return AddErrorInfoAToYq(x, ReturnSameErrorA(v));
    }

    internal static unsafe boost.exception_detail.yq* AddErrorInfoB(boost.exception_detail.yq* x, boost.aak* v)
    {
        return AddErrorInfoBToYq(x, ReturnSameErrorB(v));
    }

    internal static unsafe boost.exception_detail.yq* AddErrorInfoC(boost.exception_detail.yq* x, boost.aal* v)
    {
        return AddErrorInfoCToYq(x, ReturnSameErrorC(v));
    }

    internal static unsafe boost.exception_detail.yp* SetErrorInfoA(boost.exception_detail.yp* x, boost.aaj* v)
    {
        return SetErrorInfoAToYp(x, ReturnSameErrorA(v));
    }

    internal static unsafe boost.exception_detail.yp* SetErrorInfoB(boost.exception_detail.yp* x, boost.aak* v)
    {
        return SetErrorInfoBToYp(x, ReturnSameErrorB(v));
    }

    internal static unsafe boost.exception_detail.yp* SetErrorInfoC(boost.exception_detail.yp* x, boost.aal* v)
    {
        return SetErrorInfoCToYp(x, ReturnSameErrorC(v));
    }

    internal static unsafe Allplan.Geometry.Arc2D* ReturnArcSource(Allplan.Geometry.Arc2D* _Src)
    {
        return _Src;
    }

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

    internal static unsafe std.VectorBase* ConstructWithOneArg(std.VectorBase* vector, std._One_then_variadic_args_t tag, std.PointerVectorBase* _Val1)
    {
        AssignFromRight((std.PointerVectorBase*)vector, ReturnAgxPointer(_Val1)); wav((std.TreeNodeHeader*)vector); return vector;
    }

    internal static unsafe std.AllocatorCoreBase* ConstructWithOneArgAlt(std.AllocatorCoreBase* core, std._One_then_variadic_args_t tag, std.TreeNodeAllocatorBase* _Val1)
    {
        AssignFromRightAlt((std.TreeNodeAllocatorBase*)core, ReturnAhcPointer(_Val1)); waz((std.TreeNodeList*)core); return core;
    }

    internal static unsafe std.apm* AssignTypeInfo(std.apm* tuple, boost.exception_detail.type_info_* typeInfo)
    {
        wnw(tuple, ReturnTypeInfo(typeInfo)); return tuple;
    }

    internal static unsafe std.cq* FinalizeAndReturn(std.cq* tuple)
    {
        ReturnTupleB(tuple); return tuple;
    }

    internal static unsafe std.ListIteratorState* InsertNodeWithArgs(std.TreeContainerBase* container, std.ListIteratorState* result, std.ListIteratorBase _Where, std.piecewise_construct_t* tag, std.apm* keyArgs, std.cq* valueArgs)
    {
        std.ListNode* node = woa((std.ListHeaderBase*)container, ReturnPiecewiseTag(tag), ReturnTupleA(keyArgs), ReturnTupleB(valueArgs)); wob(container, result, _Where, vsc(node), node); return result;
    }

    internal static unsafe void NoOpPointerInit(std.PointerVectorAllocator* allocator, std.PointerBlock** _Ptr)
    {
    }

    internal static unsafe void NoOpPointerInitAlt(std.TreeNodeAllocator* allocator, std.TreeNode** _Ptr)
    {
    }

    internal static unsafe void NoOpNodePointerInit(std.ListNodeAllocator* allocator, std.ListNode** _Ptr)
    {
    }

    internal static unsafe void NoOpCurvePointerInit(std.PointerVectorAllocator* allocator, Allplan.Geometry.ICurve** _Ptr)
    {
    }

    internal static unsafe void NoOpContextInit(std.TreeNodeAllocator* allocator, Allplan.Diagnostic.ExceptionContext* _Ptr)
    {
    }

    internal static unsafe void DeallocateNoFree(std.ListNodeAllocator* allocator, std.TypeInfoNode* _Ptr)
    {
        DestroyAndFreeBuffer(_Ptr, 0);
    }

    internal static unsafe void AllocateAndCopyPointer(std.PointerVectorAllocator* allocator, std.PointerBlock** _Ptr, std.PointerBlock** source)
    {
        std.PointerBlock** memory = (std.PointerBlock**)@new(8ul, (void*)_Ptr);
        std.PointerBlock** constructed;
        if (memory != (void*)0) { *(long*)memory = *(long*)wef(source); constructed = memory; }
        else { constructed = null; }
    }

    internal static unsafe void AllocateAndCopyPointerAlt(std.TreeNodeAllocator* allocator, std.TreeNode** _Ptr, std.TreeNode** source)
    {
        std.TreeNode** memory = (std.TreeNode**)@new(8ul, (void*)_Ptr);
        std.TreeNode** constructed;
        if (memory != (void*)0) { *(long*)memory = *(long*)weh(source); constructed = memory; }
        else { constructed = null; }
    }

    internal static unsafe void AllocateAndCopyNodePointer(std.ListNodeAllocator* allocator, std.ListNode** _Ptr, std.ListNode** source)
    {
        std.ListNode** memory = (std.ListNode**)@new(8ul, (void*)_Ptr);
        std.ListNode** constructed;
        if (memory != (void*)0) { *(long*)memory = *(long*)wej(source); constructed = memory; }
        else { constructed = null; }
    }

    internal static unsafe std.SizeTraitsAllocator* ReturnSameAgc(std.SizeTraitsAllocator* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.Point3DTraits* ReturnSameAgm(std.Point3DTraits* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.Point2DTraits* ReturnSameAgr(std.Point2DTraits* _Arg)
    {
        return _Arg;
    }

    internal static unsafe void* DestroyAndFreeBuffer(std.TypeInfoNode* node, uint flags)
    {
        wlp(node);
        if ((flags & 1U) != 0) { delete((void*)node, 24ul); }
        return (void*)node;
    }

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

    internal static unsafe Allplan.Geometry.Arc2D* ReadArcPointer(std.NarrowNativeRecord01* record)
    {
        return (Allplan.Geometry.Arc2D*)*(long*)record;
    }

    internal static unsafe Allplan.Geometry.Point3D* ReadPoint3DPointer(std.NarrowNativeRecord03* record)
    {
        return (Allplan.Geometry.Point3D*)*(long*)record;
    }

    internal static unsafe Allplan.Geometry.Point2D* ReadPoint2DPointer(std.NarrowNativeRecord02* record)
    {
        return (Allplan.Geometry.Point2D*)*(long*)record;
    }

    internal static unsafe std.PointerVectorBase* AssignFromRight(std.PointerVectorBase* target, std.PointerVectorBase* _Right)
    {
        vtc((std.PointerVectorAllocator*)target, (std.PointerVectorAllocator*)ReturnAgxPointer(_Right)); return target;
    }

    internal static unsafe std.TreeNodeAllocatorBase* AssignFromRightAlt(std.TreeNodeAllocatorBase* target, std.TreeNodeAllocatorBase* _Right)
    {
        vtj((std.TreeNodeAllocator*)target, (std.TreeNodeAllocator*)ReturnAhcPointer(_Right)); return target;
    }

    internal static unsafe std.ListIteratorState* ClearAndReturn(std.ListIteratorState* iterator)
    {
        ResetNodeHead((std.ListIteratorBase*)iterator); return iterator;
    }

    internal static unsafe void DetachNodeFromTree(std.ListHeaderBase* header, std.ListNode* _Pnode)
    {
        vym((GetNodeAllocator(header)), wej(vsd(_Pnode))); vym((GetNodeAllocator(header)), wej(vtu(_Pnode))); vym((GetNodeAllocator(header)), wej(vtt(_Pnode))); vtq((GetNodeAllocator(header)), _Pnode, 1ul);
    }

    internal static unsafe void AttachNodeToTree(std.TreeContainerBase* container, std.ListNode* _Newnode)
    {
        vyt(GetNodeAllocator((std.ListHeaderBase*)container), ReturnSameBuffer(vsc(_Newnode))); vtq(GetNodeAllocator((std.ListHeaderBase*)container), _Newnode, 1ul);
    }

    internal static unsafe void ReleaseSharedCount(boost.detail.app* counter)
    {
        vhb((boost.detail.sp_counted_base*)counter);
    }

    internal static unsafe std.aks* AssignOperator(std.aks* target, std.aks* source)
    {
        return target;
    }

    internal static unsafe ulong ComputeMaxSizeA(std.acu* container)
    {
        std._Nil nil; return MaxSizeFromAgx(vnw((std.PointerVectorAllocatorBase*)container), nil);
    }

    internal static unsafe ulong ComputeMaxSizeB(std.acy* container)
    {
        std._Nil nil; return MaxSizeFromAhc(voi((std.TreeAllocatorBase*)container), nil);
    }

    internal static unsafe std.ListIteratorBase* ResetNodeHead(std.ListIteratorBase* iterator)
    {
        AdvanceToLeftmostNode((std.ahe*)iterator); return iterator;
    }

    internal static unsafe ulong MaxSizeFromAgx(std.PointerVectorBase* allocator, std._Nil nil)
    {
        return MaxSizeForAllocator((std.PointerVectorAllocator*)allocator);
    }

    internal static unsafe ulong MaxSizeFromAhc(std.TreeNodeAllocatorBase* allocator, std._Nil nil)
    {
        return MaxSizeForAllocatorAlt((std.TreeNodeAllocator*)allocator);
    }

    internal static unsafe std.ahe* AdvanceToLeftmostNode(std.ahe* iterator)
    {
        std.ListNode* parent;
        if (*vrz(*(long*)iterator) != 0)
        { *(long*)iterator = *(long*)vrx(*(long*)iterator); }
        else if (*vrz(*(long*)vtp(*(long*)iterator)) == 0)
        { *(long*)iterator = (long)vvc(*(long*)vtp(*(long*)iterator)); }
        else
         {
            while (true)
            {
                parent = (std.ListNode*)*(long*)vry(*(long*)iterator);
                if (*vrz(parent) != 0 || *(long*)iterator != *(long*)vtp(parent)) { break; }
                *(long*)iterator = (long)parent;
            }
            if (*vrz(*(long*)iterator) == 0) { *(long*)iterator = (long)parent; }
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

    internal static unsafe ulong MaxAllocatorCount(std.PointerVectorAllocator* allocator)
    {
        return 0x0aaaaaaaaaaaaaaaul;
    }

    internal static unsafe ulong MaxAllocatorCountAlt(std.TreeNodeAllocator* allocator)
    {
        return 0x666666666666666ul;
    }

    internal static unsafe void ConstructBuffer(std.ListNodeAllocatorBase* allocator, std.TypeInfoNode* _Ptr, std.TypeInfoKey* key)
    {
        ConstructBufferAlt((std.ListNodeAllocator*)allocator, _Ptr, wch(key));
    }

    internal static unsafe std.TypeInfoNode* ReturnSameBuffer(std.TypeInfoNode* _Arg)
    {
        return _Arg;
    }

    internal static unsafe boost.aaj* ReturnSameErrorA(boost.aaj* _Arg)
    {
        return _Arg;
    }

    internal static unsafe boost.exception_detail.yq* AddErrorInfoAToYq(boost.exception_detail.yq* x, boost.aaj* v)
    {
        return wox(x, ReturnSameErrorA(v));
    }

    internal static unsafe boost.aak* ReturnSameErrorB(boost.aak* _Arg)
    {
        return _Arg;
    }

    internal static unsafe boost.exception_detail.yq* AddErrorInfoBToYq(boost.exception_detail.yq* x, boost.aak* v)
    {
        return woy(x, ReturnSameErrorB(v));
    }

    internal static unsafe boost.aal* ReturnSameErrorC(boost.aal* _Arg)
    {
        return _Arg;
    }

    internal static unsafe boost.exception_detail.yq* AddErrorInfoCToYq(boost.exception_detail.yq* x, boost.aal* v)
    {
        return woz(x, ReturnSameErrorC(v));
    }

    internal static unsafe boost.exception_detail.yp* SetErrorInfoAToYp(boost.exception_detail.yp* x, boost.aaj* v)
    {
        return wpc(x, ReturnSameErrorA(v));
    }

    internal static unsafe boost.exception_detail.yp* SetErrorInfoBToYp(boost.exception_detail.yp* x, boost.aak* v)
    {
        return wpd(x, ReturnSameErrorB(v));
    }

    internal static unsafe boost.exception_detail.yp* SetErrorInfoCToYp(boost.exception_detail.yp* x, boost.aal* v)
    {
        return wpe(x, ReturnSameErrorC(v));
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

    internal static unsafe std.apm* ReturnTupleA(std.apm* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.cq* ReturnTupleB(std.cq* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.ListIteratorState* ReturnNodeValue(std.ListIteratorState* _Arg)
    {
        return _Arg;
    }

    internal static unsafe bool* ReturnBoolPointer(bool* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.ListIteratorState* ReturnNodeValueAlt(std.ListIteratorState* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.PointerVectorBase* ReturnAgxPointer(std.PointerVectorBase* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.TreeNodeAllocatorBase* ReturnAhcPointer(std.TreeNodeAllocatorBase* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.ListIteratorBase* ResetNodeHeadAndReturn(std.ListIteratorBase* iterator)
    {
        ClearLinkToNull((std.ahe*)iterator); return iterator;
    }

    internal static unsafe ulong ComputeMaxSizeFromContainer(std.TreeContainerBase* container)
    {
        std._Nil nil; return MaxSizeFromAllocatorNode(GetNodeAllocator((std.ListHeaderBase*)container), nil);
    }

    internal static unsafe ulong ReadContainerSize(std.TreeContainerBase* container)
    {
        return (ulong)(*(long*)aimp((std.ListHeaderBase*)container));
    }

    internal static unsafe std.ConstPointerHolder* InitStringFromPointer(std.ConstPointerHolder* target, ulong _Off, sbyte* _Ptr)
    {
        return vsh(target, _Off, _Ptr, GetCStringLength(_Ptr));
    }

    internal static unsafe std.ahe* ClearLinkToNull(std.ahe* link)
    {
        *(long*)link = 0L; return link;
    }

    internal static unsafe ulong MaxSizeFromAllocatorNode(std.ListNodeAllocatorBase* allocator, std._Nil nil)
    {
        return MaxSizeForNodeAllocator((std.ListNodeAllocator*)allocator);
    }

    internal static unsafe std.ListNodeAllocatorBase* GetNodeAllocator(std.ListHeaderBase* header)
    {
        return CastToAllocatorBase(vrr((std.ListContainerBase*)header));
    }

    internal static unsafe std.ListNodeAllocatorBase* CastToAllocatorBase(std.ListContainerCore* core)
    {
        return (std.ListNodeAllocatorBase*)core;
    }

    internal static unsafe ulong MaxSizeForNodeAllocator(std.ListNodeAllocator* _Al)
    {
        return MaxNodeAllocatorCount(_Al);
    }

    internal static unsafe ulong MaxNodeAllocatorCount(std.ListNodeAllocator* allocator)
    {
        return 0x492492492492492ul;
    }

    internal static unsafe Allplan.Geometry.Arc2D* ReturnArcPointerAlt(Allplan.Geometry.Arc2D* _Ptr)
    {
        return _Ptr;
    }

    internal static unsafe void ConstructBufferAlt(std.ListNodeAllocator* _Al, std.TypeInfoNode* _Ptr, std.TypeInfoKey* key)
    {
        AllocateAndConstructBuffer(_Al, _Ptr, wch(key));
    }

    internal static unsafe std.ListNode* ReturnNodeFromContainer(std.TreeContainerBase* container, std.ListNode* _Node, std.TypeInfoNode* buffer)
    {
        return _Node;
    }

    internal static unsafe boost.detail.sp_any_pointer* ReturnAnyPointerForYq(boost.detail.sp_any_pointer* pointer, boost.exception_detail.yq* source)
    {
        return pointer;
    }

    internal static unsafe boost.detail.sp_any_pointer* ReturnAnyPointerForYp(boost.detail.sp_any_pointer* pointer, boost.exception_detail.yp* source)
    {
        return pointer;
    }

    internal static unsafe void ConstructArcElement(std.SizeTraitsAllocator* allocator, Allplan.Geometry.Arc2D* _Ptr, Allplan.Geometry.Arc2D* source)
    {
        ConstructArcAtAllocator((std.SizeTraitsBits*)allocator, _Ptr, ReturnArcArgument(source));
    }

    internal static unsafe void ConstructCurveElements(std.PointerVectorBase* allocator, Allplan.Geometry.ICurve** _Ptr, Allplan.Geometry.ICurve** source)
    {
        ConstructCurveAtAllocator((std.PointerVectorAllocator*)allocator, _Ptr, ReturnCurvePointer(source));
    }

    internal static unsafe void ConstructContextElements(std.TreeNodeAllocatorBase* allocator, Allplan.Diagnostic.ExceptionContext* _Ptr, Allplan.Diagnostic.ExceptionContext* source)
    {
        ConstructContextAtAllocator((std.TreeNodeAllocator*)allocator, _Ptr, ReturnContextPointer(source));
    }

    internal static unsafe std.cq* ReturnSameTupleExact(std.cq* tuple, std._Exact_args_t tag)
    {
        return tuple;
    }

    internal static unsafe std.aqc* AssignTypeInfoPointer(std.aqc* holder, boost.exception_detail.type_info_* _Arg)
    {
        *(long*)holder = (long)ReturnTypeInfo(_Arg); return holder;
    }

    internal static unsafe void ConstructPiecewiseElement(std.ListNodeAllocatorBase* allocator, std.TypeInfoNode* _Ptr, std.piecewise_construct_t* tag, std.apm* keyArgs, std.cq* valueArgs)
    {
        ConstructPiecewiseAtAllocator((std.ListNodeAllocator*)allocator, _Ptr, ReturnPiecewiseTag(tag), ReturnTupleA(keyArgs), ReturnTupleB(valueArgs));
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

    internal static unsafe void ReleaseSharedCountAqd(boost.detail.aqd* counter)
    {
        vhb((boost.detail.sp_counted_base*)counter);
    }

    internal static unsafe void ReleaseSharedCountAqe(boost.detail.aqe* counter)
    {
        vhb((boost.detail.sp_counted_base*)counter);
    }

    internal static unsafe void AllocateAndConstructBuffer(std.ListNodeAllocator* allocator, std.TypeInfoNode* _Ptr, std.TypeInfoKey* key)
    {
        std.TypeInfoNode* memory = (std.TypeInfoNode*)@new(24ul, (void*)_Ptr);
        std.TypeInfoNode* constructed;
        if (memory != (void*)0) { constructed = wqr(memory, wch(key)); }
        else { constructed = null; }
    }

    internal static unsafe Allplan.Geometry.Arc2D* ReturnArcArgument(Allplan.Geometry.Arc2D* _Arg)
    {
        return _Arg;
    }

    internal static unsafe void ConstructArcAtAllocator(std.SizeTraitsBits* _Al, Allplan.Geometry.Arc2D* _Ptr, Allplan.Geometry.Arc2D* source)
    {
        wqy(_Al, _Ptr, ReturnArcArgument(source));
    }

    internal static unsafe void ConstructCurveAtAllocator(std.PointerVectorAllocator* _Al, Allplan.Geometry.ICurve** _Ptr, Allplan.Geometry.ICurve** source)
    {
        AllocateAndCopyCurvePointer(_Al, _Ptr, ReturnCurvePointer(source));
    }

    internal static unsafe void ConstructContextAtAllocator(std.TreeNodeAllocator* _Al, Allplan.Diagnostic.ExceptionContext* _Ptr, Allplan.Diagnostic.ExceptionContext* source)
    {
        wra(_Al, _Ptr, ReturnContextPointer(source));
    }

    internal static unsafe void ConstructPiecewiseAtAllocator(std.ListNodeAllocator* _Al, std.TypeInfoNode* _Ptr, std.piecewise_construct_t* tag, std.apm* keyArgs, std.cq* valueArgs)
    {
        wrb(_Al, _Ptr, ReturnPiecewiseTag(tag), ReturnTupleA(keyArgs), ReturnTupleB(valueArgs));
    }

    internal static unsafe std.ConstPointerHolder* InitStringFromString(std.ConstPointerHolder* target, ulong _Off, std.ConstPointerHolder* _Right)
    {
        return vsh(target, _Off, _Right, 0, 0xffffffffffffffff);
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

    internal static unsafe boost.ExceptionTraits* ReturnSameAaz(boost.ExceptionTraits* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.TypeInfoNode* ConstructBufferFromPiecewise(std.TypeInfoNode* node, std.piecewise_construct_t tag, std.apm* _Val1, std.cq* _Val2)
    {
        std.yr secondIndices; std.ys firstIndices; wrn(node, _Val1, _Val2, firstIndices, secondIndices); return node;
    }

    internal static unsafe std.apm* ReturnTupleC(std.apm* _Arg)
    {
        return _Arg;
    }

    internal static unsafe boost.exception_detail.type_info_* GetTypeInfoFromTuple(std.apm* _Tuple)
    {
        return ReturnTypeInfo((boost.exception_detail.type_info_*)*(long*)_Tuple);
    }

    internal static unsafe int CompareWideStrings(char* _First1, char* _First2, ulong _Count)
    {
        int comparison; if (_Count == 0) { comparison = 0; }
        else { comparison = wmemcmp(_First1, _First2, _Count); }
        return comparison;
    }

    internal static unsafe ulong WideStringLength(char* _First)
    {
        long length; if (*(ushort*)_First == (ushort)0) { length = 0L; }
        else { length = (long)wcslen(_First); }
        return (ulong)length;
    }

    internal static unsafe char* FillWideString(char* _First, ulong _Count, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U2)] char _Ch)
    {
        return wmemset(_First, _Ch, _Count);
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool WideStringsEqual(char* _Left, char* _Right)
    {
        int equal; if (*(ushort*)_Left == *(ushort*)_Right) { equal = 1; }
        else { equal = 0; }
        return equal != 0;
    }

    internal static unsafe int CompareByteStrings(sbyte* _First1, sbyte* _First2, ulong _Count)
    {
        int comparison; if (_Count == 0L) { comparison = 0; }
        else { comparison = memcmp((void*)_First1, (void*)_First2, _Count); }
        return comparison;
    }

    internal static unsafe int MessageBox(HWND__* hWnd, char* lpText, char* lpCaption, uint uType)
    {
        return MessageBoxW(hWnd, lpText, lpCaption, uType);
    }

    internal static unsafe TACTransformation* ResetTransformation(TACTransformation* transformation)
    {
        wvs(transformation); return transformation;
    }

    internal static unsafe void* DestroyPattern(TACPattern* pattern, uint flags)
    {
        wvu(pattern);
        if ((flags & 1U) != 0) { delete((void*)pattern, 80ul); }
        return (void*)pattern;
    }

    internal static unsafe void ReleaseKernelFrame(std.jp* frame)
    {
        xbp((std.kf*)frame);
    }

    internal static unsafe HWND__* GetRootWindow(HWND__* hnd)
    {
        HWND__* root;
        HWND__* parent = GetParent(hnd);
        if (parent != (void*)0) { root = GetRootWindow(parent); } else { root = hnd; }
        return root;
    }

    internal static unsafe int ContainsWindowHandle(std.baw* vec, HWND__* handle)
    {
        int index = 0;
        while ((ulong)(long)index < xbh(vec))
        {
            HWND__* current = (HWND__*)*(long*)xbg(vec, (ulong)index);
            if (current == handle) { return 1; }
            index = index + 1;
        }
        return 0;
    }

    internal static unsafe TiXmlString* CopyXmlString(TiXmlString* target, TiXmlString* copy)
    {
        *(long*)target = 0L;
        ReserveXmlString(target, wwq(copy));
        memcpy((void*)GetXmlStringBuffer(target), (void*)GetXmlStringData(copy), wwq(target));
        return target;
    }

    internal static unsafe sbyte* GetXmlStringData(TiXmlString* text)
    {
        return (sbyte*)(*(long*)text + 16L);
    }

    internal static unsafe void ReserveXmlString(TiXmlString* text, ulong sz)
    {
        wwr(text, sz, sz);
    }

    internal static unsafe sbyte* GetXmlStringBuffer(TiXmlString* text)
    {
        return (sbyte*)(*(long*)text + 16L);
    }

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

    internal static unsafe TiXmlHandle* AssignHandle(TiXmlHandle* target, TiXmlHandle* @ref)
    {
        *(long*)target = *(long*)@ref; return target;
    }

    internal static unsafe TACBoundingBox* ResetBoundingBox(TACBoundingBox* box)
    {
        ucm((AABB*)box); return box;
    }

    internal static unsafe void* DestroyFileProcessor(FileProcessor* processor, uint flags)
    {
        wza(processor);
        if ((flags & 1U) != 0) { delete((void*)processor, 88ul); }
        return (void*)processor;
    }

    internal static unsafe void* DestroyDatabaseAccess(CDBAccess* access, uint flags)
    {
        advd(access);
        if ((flags & 1U) != 0) { delete((void*)access, 48ul); }
        return (void*)access;
    }

    internal static unsafe void NoOpAddonInit(Addon* addon)
    {
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool AddonReturnsTrue(Addon* addon)
    {
        return true;
    }

    internal static unsafe void ReleaseFileProcessResult(FileProcessor.FileProcessResult* processResult)
    {
        ufw((std.CrElement*)processResult);
    }

    internal static unsafe void NoOpAddonHandlers(Addon* addon, std.bax* aHandlers)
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

    internal static unsafe void ShowAddonDocumentMessage(Addon* addon, CACDocument* aDocument)
    {
        aduc((AddonBase*)addon, AddonBase.UserMessage._11, 0, (void*)aDocument);
    }

    internal static unsafe void ReleaseBtException(BTException* exception)
    {
        adwb((BTThrowable*)exception);
    }

    internal static unsafe void* DestroyCacDocument(CACDocument* document, uint flags)
    {
        wvv(document);
        if ((flags & 1U) != 0) { delete((void*)document, 112ul); }
        return (void*)document;
    }

    internal static unsafe void ShowAddonMessageByCode(Addon* addon, std.CrElement* aText, LocalizedStringCode aTitle)
    {
        adtx((AddonBase*)addon, aText, aTitle);
    }

    internal static unsafe void ShowAddonMessageByText(Addon* addon, std.CrElement* aText, std.CrElement* aTitle)
    {
        adtx((AddonBase*)addon, aText, aTitle);
    }

    internal static unsafe void ShutdownAddon(Addon* addon)
    {
        NoOpAddonShutdown(addon);
        wyd(addon);
    }

    internal static unsafe CTBoundingBox* ResetCtBoundingBox(CTBoundingBox* box)
    {
        wyy(box); return box;
    }

    internal static unsafe void ReleaseBayNode(std.bay* node)
    {
        xah((std.bbf*)node);
    }

    internal static unsafe void ReleaseBazNode(std.baz* node)
    {
        xad((std.bbd*)node);
    }

    internal static unsafe void ReleaseBbaNode(std.bba* node)
    {
        xaf((std.bbe*)node);
    }

    internal static unsafe void ReleaseBbbNode(std.bbb* node)
    {
        xab((std.bbc*)node);
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool ReturnFalse()
    {
        return false;
    }

    internal static unsafe void ReleaseBbgNode(std.bbg* node)
    {
        xdx(node);
    }

    internal static unsafe std.bbg* ResetBbgNode(std.bbg* node)
    {
        xdw((std.WideNativeRecord14*)node); return node;
    }

    internal static unsafe void ReleaseBbhNode(std.bbh* node)
    {
        xdy(node);
    }

    internal static unsafe std.bbh* ResetBbhNode(std.bbh* node)
    {
        xdh((std.WideNativeRecord13*)node); return node;
    }

    internal static unsafe void ReleaseBbiNode(std.bbi* node)
    {
        xdz(node);
    }

    internal static unsafe std.bbi* ResetBbiNode(std.bbi* node)
    {
        xdi((std.WideNativeRecord11*)node); return node;
    }

    internal static unsafe void ReleaseBbjNode(std.bbj* node)
    {
        xea(node);
    }

    internal static unsafe std.TreeNode** vuf(long node)
    {
        return (std.TreeNode**)node;
    }

    internal static unsafe std.ListIteratorState* vto(std.ListIteratorState* iterator, std.ListNode* node, std.ListValueArg* data)
    {
        *(long*)iterator = (long)node; return iterator;
    }

    internal static unsafe std.ListNode* vxz(std.TreeContainerBase* container, boost.exception_detail.type_info_* _Keyval)
    {
        // Lower bound: the first node whose key (the type_info address held by the type_info_) is not less than _Keyval, else the head.
        std.ListNode* where = *(std.ListNode**)container;
        std.ListNode* node = *vtu(where);
        while (*vrz(node) == 0)
        {
            if (*(ulong*)vsc(node) < *(ulong*)_Keyval) { node = *vtt(node); }
            else { where = node; node = *vsd(node); }
        }
        return where;
    }

    internal static unsafe void wav(std.TreeNodeHeader* value)
    {
        ClearVectorPointers(value);
    }

    internal static unsafe void waz(std.TreeNodeList* value)
    {
        ClearVectorPointers(value);
    }

    internal static unsafe std.apm* wnw(std.apm* tuple, boost.exception_detail.type_info_* typeInfo)
    {
        AssignTypeInfoPointer((std.aqc*)tuple, typeInfo); return tuple;
    }

    internal static unsafe std.ListNode* woa(std.ListHeaderBase* header, std.piecewise_construct_t* tag, std.apm* keyArgs, std.cq* valueArgs)
    {
        std.ListNode* head = *(std.ListNode**)header;
        std.ListNode* node = (std.ListNode*)tyb(1ul, 56ul, true);
        *vsd(node) = head; *vtu(node) = head; *vtt(node) = head;
        *((sbyte*)node + 24) = 0; *vrz(node) = 0;
        ConstructPiecewiseElement(GetNodeAllocator(header), vsc(node), tag, keyArgs, valueArgs);
        return node;
    }

    internal static unsafe std.ListIteratorState* wob(std.TreeContainerBase* container, std.ListIteratorState* result, std.ListIteratorBase _Where, std.TypeInfoNode* _Val, std.ListNode* _Newnode)
    {
        // The hint carries no position here, so the node is placed by its key; a key already present keeps its node and the new one is freed.
        std.ListNode* head = *(std.ListNode**)container;
        std.ListNode* bound = vxz(container, (boost.exception_detail.type_info_*)_Val);
        if (*vrz(bound) == 0 && *(ulong*)_Val == *(ulong*)vsc(bound))
        {
            AttachNodeToTree(container, _Newnode); *(long*)result = (long)bound; return result;
        }
        std.ListNode* where = head; bool addLeft = true;
        for (std.ListNode* node = *vtu(head); *vrz(node) == 0; node = addLeft ? *vsd(node) : *vtt(node))
        {
            where = node; addLeft = *(ulong*)_Val < *(ulong*)vsc(node);
        }
        *vtu(_Newnode) = where;
        if (where == head) { *vtu(head) = _Newnode; *vsd(head) = _Newnode; *vtt(head) = _Newnode; }
        else if (addLeft) { *vsd(where) = _Newnode; if (where == *vsd(head)) { *vsd(head) = _Newnode; } }
        else { *vtt(where) = _Newnode; if (where == *vtt(head)) { *vtt(head) = _Newnode; } }
        *(long*)aimp((std.ListHeaderBase*)container) += 1L;
        // Red-black balance (colour byte at 24: 0 red, 1 black; the head is black).
        std.ListNode* n = _Newnode;
        while (*Color(*vtu(n)) == 0)
        {
            std.ListNode* parent = *vtu(n); std.ListNode* grand = *vtu(parent);
            bool right = parent == *vtt(grand);
            std.ListNode* uncle = *Child(grand, !right);
            if (*Color(uncle) == 0) { *Color(parent) = 1; *Color(uncle) = 1; *Color(grand) = 0; n = grand; }
            else
            {
                if (n == *Child(parent, !right)) { n = parent; Rotate(head, n, !right); }
                *Color(*vtu(n)) = 1; *Color(*vtu(*vtu(n))) = 0; Rotate(head, *vtu(*vtu(n)), right);
            }
        }
        *Color(*vtu(head)) = 1;
        *(long*)result = (long)_Newnode; return result;

        static sbyte* Color(std.ListNode* node) => (sbyte*)node + 24;
        static std.ListNode** Child(std.ListNode* node, bool right) => right ? vtt(node) : vsd(node);
        static void Rotate(std.ListNode* head, std.ListNode* where, bool left)
        {
            std.ListNode* pnode = *Child(where, left);
            *Child(where, left) = *Child(pnode, !left);
            if (*vrz(*Child(pnode, !left)) == 0) { *vtu(*Child(pnode, !left)) = where; }
            *vtu(pnode) = *vtu(where);
            if (where == *vtu(head)) { *vtu(head) = pnode; }
            else { *Child(*vtu(where), where == *vtt(*vtu(where))) = pnode; }
            *Child(pnode, !left) = where;
            *vtu(where) = pnode;
        }
    }

    internal static unsafe std.TypeInfoNode* vsc(std.ListNode* node)
    {
        return (std.TypeInfoNode*)((byte*)node + 32);
    }

    internal static unsafe std.PointerBlock** wef(std.PointerBlock** _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.TreeNode** weh(std.TreeNode** _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.ListNode** wej(std.ListNode** _Arg)
    {
        return _Arg;
    }

    internal static unsafe void wlp(std.TypeInfoNode* node)
    {
        boost.detail.sp_counted_base* count = *(boost.detail.sp_counted_base**)((byte*)node + 16);
        if (count != null) { vhb(count); }
    }

    internal static unsafe std.PointerVectorAllocator* vtc(std.PointerVectorAllocator* target, std.PointerVectorAllocator* _Right)
    {
        return target;
    }

    internal static unsafe std.TreeNodeAllocator* vtj(std.TreeNodeAllocator* target, std.TreeNodeAllocator* _Right)
    {
        return target;
    }

    internal static unsafe void vym(std.ListNodeAllocatorBase* allocator, std.ListNode** _Ptr)
    {
        NoOpNodePointerInit((std.ListNodeAllocator*)allocator, _Ptr);
    }

    internal static unsafe void vyt(std.ListNodeAllocatorBase* allocator, std.TypeInfoNode* _Ptr)
    {
        DeallocateNoFree((std.ListNodeAllocator*)allocator, _Ptr);
    }

    internal static unsafe void vtq(std.ListNodeAllocatorBase* allocator, std.ListNode* _Ptr, ulong _Count)
    {
        tyc((void*)_Ptr, _Count, 56ul);
    }

    internal static unsafe std.ListNode** vsd(std.ListNode* node)
    {
        return (std.ListNode**)node;
    }

    internal static unsafe std.ListNode** vtu(std.ListNode* node)
    {
        return (std.ListNode**)((byte*)node + 8);
    }

    internal static unsafe std.ListNode** vtt(std.ListNode* node)
    {
        return (std.ListNode**)((byte*)node + 16);
    }

    internal static unsafe sbyte* vrz(std.ListNode* node)
    {
        return (sbyte*)node + 25;
    }

    internal static unsafe sbyte* vrz(long node)
    {
        return vrz((std.ListNode*)node);
    }

    internal static unsafe std.ListNode** vrx(long node)
    {
        return vtt((std.ListNode*)node);
    }

    internal static unsafe std.ListNode** vry(long node)
    {
        return vtu((std.ListNode*)node);
    }

    internal static unsafe std.ListNode** vtp(long node)
    {
        return vsd((std.ListNode*)node);
    }

    internal static unsafe std.ListNode** vtp(std.ListNode* node)
    {
        return vsd(node);
    }

    internal static unsafe std.ListNode* vvc(long node)
    {
        std.ListNode* rightmost = (std.ListNode*)node;
        while (*vrz(*vtt(rightmost)) == 0) { rightmost = *vtt(rightmost); }
        return rightmost;
    }

    internal static unsafe void vhb(boost.detail.sp_counted_base* counter)
    {
        // boost's count block: use count at 8, weak count at 12, the held object at 16. The last holder frees the object, the last weak holder the block.
        int* counts = (int*)((byte*)counter + 8);
        if (--counts[0] == 0)
        {
            delete(*(void**)((byte*)counter + 16));
            if (--counts[1] == 0) { delete((void*)counter); }
        }
    }

    internal static unsafe std.PointerVectorBase* vnw(std.PointerVectorAllocatorBase* allocator)
    {
        return (std.PointerVectorBase*)allocator;
    }

    internal static unsafe std.TreeNodeAllocatorBase* voi(std.TreeAllocatorBase* allocator)
    {
        return (std.TreeNodeAllocatorBase*)allocator;
    }

    internal static unsafe std.TypeInfoKey* wch(std.TypeInfoKey* _Arg)
    {
        return _Arg;
    }

    internal static unsafe ulong* aimp(std.ListHeaderBase* header)
    {
        return (ulong*)((byte*)header + 8);
    }

    internal static unsafe std.ListContainerCore* vrr(std.ListContainerBase* container)
    {
        return (std.ListContainerCore*)container;
    }

    internal static unsafe std.ConstPointerHolder* vsh(std.ConstPointerHolder* target, ulong _Off, sbyte* _Ptr, ulong _Count)
    {
        ThrowIfOffsetOutOfRange(target, _Off);
        ulong size = *(ulong*)((byte*)target + 16);
        byte[] inserted = new System.ReadOnlySpan<byte>(_Ptr, checked((int)_Count)).ToArray();
        if (_Count != 0 && ResizeString(target, size + _Count, false))
        {
            sbyte* data = GetStringPointer(target);
            MoveBytes(data + _Off + _Count, data + _Off, size - _Off);
            fixed (byte* source = inserted) { CopyBytes(data + _Off, (sbyte*)source, _Count); }
            SetStringSize(target, size + _Count);
        }
        return target;
    }

    internal static unsafe std.ConstPointerHolder* vsh(std.ConstPointerHolder* target, ulong _Off, std.ConstPointerHolder* _Right, ulong _Roff, ulong _Count)
    {
        ThrowIfOffsetOutOfRange(_Right, _Roff);
        return vsh(target, _Off, GetStringPointer(_Right) + _Roff, ClampStringCount(_Right, _Roff, _Count));
    }

    internal static unsafe std.TypeInfoNode* wqr(std.TypeInfoNode* memory, std.TypeInfoKey* key)
    {
        // Moves the pair: the key and the shared pointer are taken over, the source's shared pointer is left empty.
        long* target = (long*)memory; long* source = (long*)key;
        target[0] = source[0]; target[1] = source[1]; target[2] = source[2]; source[1] = 0L; source[2] = 0L;
        return memory;
    }

    internal static unsafe void wqy(std.SizeTraitsBits* _Al, Allplan.Geometry.Arc2D* _Ptr, Allplan.Geometry.Arc2D* source)
    {
        Allplan.Geometry.Arc2D* memory = (Allplan.Geometry.Arc2D*)@new((ulong)sizeof(Allplan.Geometry.Arc2D), (void*)_Ptr);
        if (memory != (void*)0) { *memory = *source; }
    }

    internal static unsafe void wra(std.TreeNodeAllocator* _Al, Allplan.Diagnostic.ExceptionContext* _Ptr, Allplan.Diagnostic.ExceptionContext* source)
    {
        Allplan.Diagnostic.ExceptionContext* memory = (Allplan.Diagnostic.ExceptionContext*)@new((ulong)sizeof(Allplan.Diagnostic.ExceptionContext), (void*)_Ptr);
        if (memory != (void*)0) { *memory = *source; }
    }

    internal static unsafe void wrb(std.ListNodeAllocator* _Al, std.TypeInfoNode* _Ptr, std.piecewise_construct_t* tag, std.apm* keyArgs, std.cq* valueArgs)
    {
        std.TypeInfoNode* memory = (std.TypeInfoNode*)@new(24ul, (void*)_Ptr);
        if (memory != (void*)0) { ConstructBufferFromPiecewise(memory, *tag, keyArgs, valueArgs); }
    }

    internal static unsafe void wrn(std.TypeInfoNode* node, std.apm* _Val1, std.cq* _Val2, std.ys firstIndices, std.yr secondIndices)
    {
        *(long*)node = *(long*)GetTypeInfoFromTuple(_Val1); *((long*)node + 1) = 0L; *((long*)node + 2) = 0L;
    }

    internal static unsafe ulong xbh(std.baw* vec)
    {
        return (ulong)((*((long*)vec + 1) - *(long*)vec) >> 3);
    }

    internal static unsafe HWND__** xbg(std.baw* vec, ulong _Pos)
    {
        return (HWND__**)(*(long*)vec + (long)(_Pos * 8));
    }

    internal static unsafe ulong wwq(TiXmlString* text)
    {
        return *(ulong*)*(long*)text;
    }

    internal static unsafe void wwr(TiXmlString* text, ulong sz, ulong cap)
    {
        // A rep is size (0), capacity (8) and the text (16), whose first character lies within its 24 bytes, so
        // the block has room for the terminator; an empty string shares the zeroed null rep.
        if (cap != 0)
        {
            long* rep = (long*)@new((24ul + cap + 3ul) / 4ul * 4ul);
            rep[0] = (long)sz; rep[1] = (long)cap; *((sbyte*)rep + 16 + sz) = 0;
            *(long*)text = (long)rep;
        }
        else { *(long*)text = (long)XmlNullRep; }
    }

    internal static readonly unsafe long* XmlNullRep = (long*)System.Runtime.InteropServices.NativeMemory.AllocZeroed(24);

    internal static unsafe void ufw(std.CrElement* self)
    {
        // A wide string: its text moves to the heap once the capacity (offset 24) passes 7 characters.
        long capacity = *(long*)((byte*)self + 24);
        if (capacity >= 8L) { DeallocateChars((std.et*)self, *(char**)self, (ulong)capacity + 1ul); }
        *(long*)((byte*)self + 24) = 7L;
        unk(self, 0ul);
    }

    internal static unsafe void xah(std.bbf* tree)
    {
        DestroyTreeBlock(tree);
    }

    internal static unsafe void xad(std.bbd* tree)
    {
        DestroyTreeBlock(tree);
    }

    internal static unsafe void xaf(std.bbe* tree)
    {
        DestroyTreeBlock(tree);
    }

    internal static unsafe void xab(std.bbc* tree)
    {
        DestroyTreeBlock(tree);
    }

    internal static unsafe void xbp(std.kf* tree)
    {
        DestroyTreeBlock(tree);
    }

    internal static unsafe void DestroyTreeBlock(void* tree)
    {
        // A tree is its head pointer (0) and size (8); every node and then the head are freed, and the tree is left without a head.
        std.ListNode* head = *(std.ListNode**)tree;
        if (head != null) { FreeTreeNodes(*vtu(head)); delete((void*)head); }
        *(long*)tree = 0L; *((long*)tree + 1) = 0L;
    }

    internal static unsafe void FreeTreeNodes(std.ListNode* node)
    {
        while (*vrz(node) == 0)
        {
            FreeTreeNodes(*vtt(node));
            std.ListNode* left = *vsd(node); delete((void*)node); node = left;
        }
    }

    // No line names what these four vectors hold: their elements are plain values, with no range to destroy
    // between the orphan and the block's release by its byte size.
    internal static unsafe void xdx(std.bbg* vector)
    {
        ResetContainerBase0((std._Container_base0*)vector); FreeVectorSlots(vector, 1ul);
    }

    internal static unsafe void xdy(std.bbh* vector)
    {
        ResetContainerBase0((std._Container_base0*)vector); FreeVectorSlots(vector, 1ul);
    }

    internal static unsafe void xdz(std.bbi* vector)
    {
        ResetContainerBase0((std._Container_base0*)vector); FreeVectorSlots(vector, 1ul);
    }

    internal static unsafe void xea(std.bbj* vector)
    {
        ResetContainerBase0((std._Container_base0*)vector); FreeVectorSlots(vector, 1ul);
    }

    internal static unsafe void xdw(std.WideNativeRecord14* vector)
    {
        ClearVectorPointers(vector);
    }

    internal static unsafe void xdh(std.WideNativeRecord13* vector)
    {
        ClearVectorPointers(vector);
    }

    internal static unsafe void xdi(std.WideNativeRecord11* vector)
    {
        ClearVectorPointers(vector);
    }

    internal static unsafe void ClearVectorPointers(void* vector)
    {
        long* pointers = (long*)vector; pointers[0] = 0L; pointers[1] = 0L; pointers[2] = 0L;
    }

    internal static unsafe boost.exception_detail.yq* wox(boost.exception_detail.yq* x, boost.aaj* v)
    {
        // boost::exception leads the record: throw_function_ at 16, throw_file_ at 24, throw_line_ at 32; a throw_* error_info is its value alone.
        *(long*)((byte*)x + 16) = *(long*)v; return x;
    }

    internal static unsafe boost.exception_detail.yq* woy(boost.exception_detail.yq* x, boost.aak* v)
    {
        *(long*)((byte*)x + 24) = *(long*)v; return x;
    }

    internal static unsafe boost.exception_detail.yq* woz(boost.exception_detail.yq* x, boost.aal* v)
    {
        *(int*)((byte*)x + 32) = *(int*)v; return x;
    }

    internal static unsafe boost.exception_detail.yp* wpc(boost.exception_detail.yp* x, boost.aaj* v)
    {
        *(long*)((byte*)x + 16) = *(long*)v; return x;
    }

    internal static unsafe boost.exception_detail.yp* wpd(boost.exception_detail.yp* x, boost.aak* v)
    {
        *(long*)((byte*)x + 24) = *(long*)v; return x;
    }

    internal static unsafe boost.exception_detail.yp* wpe(boost.exception_detail.yp* x, boost.aal* v)
    {
        *(int*)((byte*)x + 32) = *(int*)v; return x;
    }
}
