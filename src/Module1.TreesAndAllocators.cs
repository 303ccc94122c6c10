/*
 * Provides the low-level buffer and tree routines for the geometry containers. Each allocate or
 * release routine passes an element count and a fixed per-element constant to tyb or tyc, and each
 * max-count query ends in a fixed constant. Most construct, copy and destroy helpers run through
 * functions that return their argument unchanged, so only the few callees they reach change any
 * state. The tree code uses three links per node: its first pointer field, the slot from upl and
 * the slot from upm. A nonzero byte read through uqm stops every walk. FindMinNode, FindMaxNode
 * and CompressIteratorChain walk these links, ClearTreeLinks frees every node through
 * DestroyTreeRecursive and then resets the head, and an iterator keeps its node pointer in its
 * first eight bytes.
 */
using System.Runtime.CompilerServices;
using std;
using System.Runtime.InteropServices;

internal unsafe partial class Module1
{
    /// <summary>
    /// Applies uni and then unk to the same object with the same offset, always in that order, and
    /// returns self so the call can be chained.
    /// </summary>
    internal static unsafe CrElement* ResetTreeHeader(CrElement* self, ulong _Off)
    {
        uni(self, _Off);
        unk(self, _Off);
        return self;
    }

    /// <summary>
    /// Reinterprets the pointer without an offset, so the std.rj object and its std.ox view share
    /// one address; the layout must begin with the std.ox part.
    /// </summary>
    internal static unsafe std.ox* CastToHeaderNode(std.rj* self)
    {
        return (std.ox*)self;
    }

    /// <summary>
    /// Both steps are plain reinterpretations, so the returned address equals the argument.
    /// </summary>
    internal static unsafe std.rk* CastToNodeBase(WideNativeRecord41* self)
    {
        return CastToRkNode((std.rj*)self);
    }

    /// <summary>
    /// Hands the pointer, _Count and the constant 72 to tyc and never reads self. tyc gets no other
    /// size information, so _Count must be the count the block was obtained with.
    /// </summary>
    internal static unsafe void DeallocatePatternData(std.rl* self, TPatternData* _Ptr, ulong _Count)
    {
        tyc((void*)_Ptr, _Count, 72ul);
    }

    /// <summary>
    /// Reinterpretation only; the result has the same address as self.
    /// </summary>
    internal static unsafe SubPathBlock* CastToPbNode(SubPathBase* self)
    {
        return (SubPathBlock*)self;
    }

    internal static unsafe std.oz* CastToOzNode(SubPathBase* self)
    {
        return (std.oz*)self;
    }

    /// <summary>
    /// Releases through tyc with the constant 32 and the caller's count; self is not read.
    /// </summary>
    internal static unsafe void DeallocateSubPaths(std.rn* self, TACSubPath* _Ptr, ulong _Count)
    {
        tyc((void*)_Ptr, _Count, 32ul);
    }

    internal static unsafe SegmentBlock* CastToPeNode(SegmentBase* self)
    {
        return (SegmentBlock*)self;
    }

    /// <summary>
    /// Releases through tyc with the constant 40; the caller must pass the count the block was
    /// obtained with.
    /// </summary>
    internal static unsafe void DeallocatePathSegments(std.rq* self, TACPathSegment* _Ptr, ulong _Count)
    {
        tyc((void*)_Ptr, _Count, 40ul);
    }

    /// <summary>
    /// Changes no tree links. It only sets self up as an iterator on _Pnode tied to _Plist, through
    /// InitIterator, and returns it.
    /// </summary>
    internal static unsafe std.pg* InsertTreeNode(std.pg* self, std.pf* _Pnode, std.rr* _Plist)
    {
        InitIterator((std.iz*)self, _Pnode, _Plist);
        return self;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IteratorNotEquals(std.iz* self, std.iz* _Right)
    {
        // Exact negation of IteratorEquals, so it compares only the stored node pointers as well.
        return !IteratorEquals(self, _Right);
    }

    /// <summary>
    /// Compares only the first eight bytes of both iterators, which is the node pointer
    /// InitIteratorFromNode writes at offset zero; anything else an iterator holds is ignored.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IteratorEquals(std.iz* self, std.iz* _Right)
    {
        return *(long*)self == *(long*)_Right;
    }

    internal static unsafe void DeallocateMapNodes(std.rs* self, std.pf* _Ptr, ulong _Count)
    {
        // Frees through DeallocateMapNodeBlock with the same 96 that AllocateMapNodeBlock passes
        // to tyb; DestroyTreeRecursive calls this with a count of 1 for each node.
        DeallocateMapNodeBlock((std.su*)self, _Ptr, _Count);
    }

    internal static unsafe std.rr* GetListHeadNode(std.mf* self)
    {
        // Every cast step keeps the address, so the result is self seen as std.rr.
        return CastToRrNode(CastToStNode((std.sr*)self));
    }

    internal static unsafe std.rs* GetListSentinel(std.mf* self)
    {
        // Same address as self seen as std.rs; DestroyTreeRecursive uses this as the handle for
        // freeing both node values and node blocks.
        return CastToRsNode(CastToStNode((std.sr*)self));
    }

    /// <summary>
    /// Stores the value upq gives for self into the head pointer slot; ClearTreeLinks later
    /// copies that stored value into all three head links.
    /// </summary>
    internal static unsafe void SetSizeField(std.mf* self)
    {
        *(long*)GetHeadPointerSlot(self) = (long)upq(self);
    }

    /// <summary>
    /// The slot comes from upl; DestroyTreeRecursive recurses into this link and FindMaxNode
    /// follows it.
    /// </summary>
    internal static unsafe std.pf** GetLeftChildSlot(std.pf* _Pnode)
    {
        return upl(_Pnode);
    }

    /// <summary>
    /// The slot comes from upm; CompressIteratorChain climbs through it, and on the head it holds
    /// the node ClearTreeLinks hands to DestroyTreeRecursive.
    /// </summary>
    internal static unsafe std.pf** GetRightChildSlot(std.pf* _Pnode)
    {
        return upm(_Pnode);
    }

    /// <summary>
    /// CastToParentSlot adds no offset, so this is the node's first pointer field, the link
    /// FindMinNode descends through and DestroyTreeRecursive iterates along.
    /// </summary>
    internal static unsafe std.pf** GetParentSlot(std.pf* _Pnode)
    {
        return CastToParentSlot(_Pnode);
    }

    /// <summary>
    /// Reads the head node pointer stored at the start of self and returns that head's first
    /// pointer field.
    /// </summary>
    internal static unsafe std.pf** GetHeadParentSlot(std.kr* self)
    {
        return GetParentSlot(*GetHeadPointerSlot((std.mf*)self));
    }

    internal static unsafe void ClearTreeLinks(std.kr* self)
    {
        // Teardown has to come first: it starts from the node in the head's upm slot, and the
        // writes below overwrite that slot, after which the nodes could no longer be reached or
        // freed.
        DestroyTreeRecursive(self, *GetHeadRightSlot(self));
        *(long*)GetHeadRightSlot(self) = *(long*)GetHeadPointerSlot((std.mf*)self);
        *(long*)GetHeadParentSlot(self) = *(long*)GetHeadPointerSlot((std.mf*)self);
        *(long*)GetHeadLeftSlot(self) = *(long*)GetHeadPointerSlot((std.mf*)self);
        *(long*)upp((std.mf*)self) = 0L;
    }

    internal static unsafe std.pi* CastToPiNode(std.ph* self)
    {
        return (std.pi*)self;
    }

    internal static unsafe void DeallocateDoubles(std.rt* self, double* _Ptr, ulong _Count)
    {
        // Releases through tyc with the constant 8 and the caller's count.
        tyc((void*)_Ptr, _Count, 8ul);
    }

    /// <summary>
    /// The _Nil argument only selects this overload; the result is the fixed value from
    /// GetEdgeMaxCountConstant and never depends on self.
    /// </summary>
    internal static unsafe ulong GetMaxEdgeAllocCount(std.nc* self, std._Nil unused)
    {
        return GetEdgeMaxSize((std.pv*)self);
    }

    internal static unsafe Edge3D* AllocateEdges(std.pv* self, ulong _Count)
    {
        // Requests _Count elements of the constant 56 from tyb with its flag set to true.
        // DeallocateEdges passes the same 56 to tyc, so blocks from here must go back through it
        // with the same count.
        return (Edge3D*)tyb(_Count, 56ul, true);
    }

    internal static unsafe void DeallocateEdges(std.pv* self, Edge3D* _Ptr, ulong _Count)
    {
        tyc((void*)_Ptr, _Count, 56ul);
    }

    /// <summary>
    /// Copies nothing from other and returns self unchanged, so assigning one edge allocator to
    /// another leaves both as they were; AssignEdgeAllocatorFrom relies on this.
    /// </summary>
    [SpecialName]
    internal static unsafe std.pv* AssignEdgeAllocator(std.pv* self, std.pv* other)
    {
        return self;
    }

    internal static unsafe ulong GetMaxPolyAllocCount(std.ng* self, std._Nil unused)
    {
        // Always ends at the fixed value of GetPolyMaxCountConstant, whatever self holds.
        return GetPolyMaxSize((std.pz*)self);
    }

    internal static unsafe ulong GetPolyCount(std.jk* self)
    {
        // Reads two eight-byte addresses through GetPolyLast and GetPolyFirst, subtracts them and
        // divides by 152, the same constant AllocatePolys uses. For example, a last address 456
        // bytes past the first one gives 3. The subtraction is signed, so a last address below the
        // first one would turn into a very large count after the cast.
        return (ulong)((*(long*)GetPolyLast((WideNativeRecord31*)self) - *(long*)GetPolyFirst((WideNativeRecord31*)self)) / 152L);
    }

    internal static unsafe Poly3D* AllocatePolys(std.pz* self, ulong _Count)
    {
        // Allocates through tyb with the constant 152; DeallocatePolys frees with the same
        // constant and GetPolyCount divides by it.
        return (Poly3D*)tyb(_Count, 152ul, true);
    }

    internal static unsafe void DeallocatePolys(std.pz* self, Poly3D* _Ptr, ulong _Count)
    {
        // Must receive the same count that AllocatePolys was given for this block.
        tyc((void*)_Ptr, _Count, 152ul);
    }

    [SpecialName]
    internal static unsafe std.pz* AssignPolyAllocator(std.pz* self, std.pz* other)
    {
        return self;
    }

    internal static unsafe ulong GetMaxPathAllocCount(std.nk* self, std._Nil unused)
    {
        // Fixed value from GetPathMaxCountConstant; self is ignored.
        return GetPathMaxSize((std.qc*)self);
    }

    internal static unsafe Path3D* AllocatePaths(std.qc* self, ulong _Count)
    {
        // Allocates through tyb with the constant 88 and the flag set to true.
        return (Path3D*)tyb(_Count, 88ul, true);
    }

    [SpecialName]
    internal static unsafe std.qc* AssignPathAllocator(std.qc* self, std.qc* other)
    {
        return self;
    }

    internal static unsafe ulong GetMaxPointAllocCount(std.no* self, std._Nil unused)
    {
        // Fixed value from GetPointMaxCountConstant; self is ignored.
        return GetPointMaxSize((std.qf*)self);
    }

    internal static unsafe Point3DBT* AllocatePoints(std.qf* self, ulong _Count)
    {
        // Allocates through tyb with the constant 24 and the flag set to true.
        return (Point3DBT*)tyb(_Count, 24ul, true);
    }

    [SpecialName]
    internal static unsafe std.qf* AssignPointAllocator(std.qf* self, std.qf* other)
    {
        return self;
    }

    internal static unsafe ContainerHandle* CastToEeNode(std.ea* self)
    {
        return (ContainerHandle*)self;
    }

    /// <summary>
    /// Returns the string maximum minus one, but never less than 1.
    /// </summary>
    internal static unsafe ulong GetAdjustedSize(CrElement* self)
    {
        // GetStringMaxSize ignores what ujx yields and ends at GetCharMaxSize, which always
        // returns 9223372036854775807, so this method always returns 9223372036854775806.
        ulong maxSize = GetStringMaxSize(ujx((RangeIteratorBase*)self), default(std._Nil));
        long adjusted;
        // Floor case: a maximum of 0 or 1 gives 1, while a maximum of 10 would give 9.
        if (maxSize <= 1ul)
        {
            adjusted = 1L;
        }
        else
        {
            adjusted = (long)maxSize - 1L;
        }
        return (ulong)adjusted;
    }

    internal static unsafe void DeallocateChars(std.et* self, char* _Ptr, ulong _Count)
    {
        // Frees with the constant 2, which matches AllocateCharBuffer.
        tyc((void*)_Ptr, _Count, 2ul);
    }

    internal static unsafe std.pf* GetNodeFromBase(std.sb* self)
    {
        // Reads the node pointer held in the first eight bytes of an iterator base, the same field
        // InitIteratorFromNode writes.
        return *(std.pf**)self;
    }

    /// <summary>
    /// This and the three casts below are address-preserving reinterpretations used to chain type
    /// views of one object.
    /// </summary>
    internal static unsafe std.rk* CastToRkNode(std.rj* self)
    {
        return (std.rk*)self;
    }

    internal static unsafe std.st* CastToStNode(std.sr* self)
    {
        return (std.st*)self;
    }

    internal static unsafe std.rr* CastToRrNode(std.st* self)
    {
        return (std.rr*)self;
    }

    internal static unsafe std.rs* CastToRsNode(std.st* self)
    {
        return (std.rs*)self;
    }

    /// <summary>
    /// Moves self in place to the node CompressIteratorChain selects and returns the same iterator.
    /// </summary>
    internal static unsafe std.iz* NormalizeIterator(std.iz* self)
    {
        CompressIteratorChain((std.sb*)self);
        return self;
    }

    /// <summary>
    /// Delegates to InitIteratorFromNode and returns self so the call can be chained.
    /// </summary>
    internal static unsafe std.iz* InitIterator(std.iz* self, std.pf* _Pnode, std.rr* _Plist)
    {
        InitIteratorFromNode((std.sb*)self, _Pnode, _Plist);
        return self;
    }

    internal static unsafe std.pf** CastToParentSlot(std.pf* _Pnode)
    {
        return (std.pf**)_Pnode;
    }

    internal static unsafe void DeallocateMapNodeBlock(std.su* self, std.pf* _Ptr, ulong _Count)
    {
        // Frees with 96, the same constant AllocateMapNodeBlock requests.
        tyc((void*)_Ptr, _Count, 96ul);
    }

    internal static unsafe std.pf** GetHeadPointerSlot(std.mf* self)
    {
        // GetHeadBase only reinterprets self, so this slot is the container's first eight bytes,
        // which hold the head node pointer.
        return (std.pf**)GetHeadBase(self);
    }

    internal static unsafe std.pf* FindLeftmostNode(std.pf* _Pnode)
    {
        // Follows first pointer fields, through FindMinNode.
        return FindMinNode(_Pnode);
    }

    internal static unsafe std.pf* FindRightmostNode(std.pf* _Pnode)
    {
        // Follows upl links, through FindMaxNode.
        return FindMaxNode(_Pnode);
    }

    internal static unsafe std.sv* GetNodeValueSlot(std.pf* _Pnode)
    {
        return uql(_Pnode);
    }

    /// <summary>
    /// Returns the byte through uqm that every walk in this class tests: a nonzero value ends the
    /// walk and marks a node DestroyTreeRecursive never frees.
    /// </summary>
    internal static unsafe sbyte* GetNilFlagPointer(std.pf* _Pnode)
    {
        return uqm(_Pnode);
    }

    internal static unsafe sbyte* GetNilFlagPointerAlt(std.pf* _Pnode)
    {
        // Goes through uqn instead of uqm; none of the walks here read this byte.
        return uqn(_Pnode);
    }

    internal static unsafe std.pf** GetHeadRightSlot(std.kr* self)
    {
        // Gets the head from the container's first eight bytes and returns its upm slot, which
        // ClearTreeLinks both reads and overwrites.
        return GetRightChildSlot(*GetHeadPointerSlot((std.mf*)self));
    }

    internal static unsafe std.pf** GetHeadLeftSlot(std.kr* self)
    {
        // Returns the head's upl slot, one of the three links ClearTreeLinks resets.
        return GetLeftChildSlot(*GetHeadPointerSlot((std.mf*)self));
    }

    /// <summary>
    /// Frees every node of the subtree rooted at _Rootnode, destroying the value before the node
    /// block. It stops at any node whose uqm byte is nonzero, so flagged nodes such as the head are
    /// never freed, and a flagged root does nothing.
    /// </summary>
    internal static unsafe void DestroyTreeRecursive(std.kr* self, std.pf* _Rootnode)
    {
        std.pf* node = _Rootnode;
        while (*GetNilFlagPointer(node) == 0)
        {
            // Recursion goes only into the upl subtree and the loop handles the first-field
            // direction, so stack depth is bounded by the most upl links on any path rather than
            // by the node count.
            DestroyTreeRecursive(self, *GetLeftChildSlot(node));
            // The next node is read before _Rootnode is released, because the node's links cannot
            // be read once its memory has gone back through DeallocateMapNodes.
            node = *GetParentSlot(node);
            // The stored value is released through the sentinel handle before the node itself is
            // freed with a count of 1.
            DeallocateNodeValue(GetListSentinel((std.mf*)self), ReturnNodeValue(GetNodeValueSlot(_Rootnode)));
            DeallocateMapNodes(GetListSentinel((std.mf*)self), _Rootnode, 1ul);
            _Rootnode = node;
        }
    }

    internal static unsafe ulong GetEdgeMaxSize(std.pv* _Al)
    {
        // All four max-size helpers return a fixed constant from their matching Constant method,
        // and the allocator argument is never read.
        return GetEdgeMaxCountConstant(_Al);
    }

    internal static unsafe ulong GetPolyMaxSize(std.pz* _Al)
    {
        return GetPolyMaxCountConstant(_Al);
    }

    internal static unsafe ulong GetPathMaxSize(std.qc* _Al)
    {
        return GetPathMaxCountConstant(_Al);
    }

    internal static unsafe ulong GetPointMaxSize(std.qf* _Al)
    {
        return GetPointMaxCountConstant(_Al);
    }

    internal static unsafe ulong GetStringMaxSize(CharProxy* self, std._Nil unused)
    {
        // The _Nil argument is ignored; the chain ends at GetCharMaxSize, which always returns
        // 9223372036854775807.
        return GetCharMaxCount((std.et*)self);
    }

    internal static unsafe char* AllocateChars(CharProxy* self, ulong _Count)
    {
        // Allocates with the constant 2 through AllocateCharBuffer.
        return AllocateCharBuffer((std.et*)self, _Count);
    }

    /// <summary>
    /// Moves the node pointer in self's first eight bytes and returns self; a node whose uqm byte
    /// is nonzero stays where it is.
    /// </summary>
    internal static unsafe std.sb* CompressIteratorChain(std.sb* self)
    {
        std.pf** current = (std.pf**)self;
        if (*uqm(*current) == 0)
        {
            // When the upl child is unflagged, the result is FindMinNode of that child, the last
            // unflagged node along first pointer fields.
            if (*uqm(*upl(*current)) == 0)
            {
                *current = FindMinNode(*upl(*current));
            }
            else
            {
                std.pf* parent;
                // Otherwise the loop climbs through upm while the parent is unflagged and the
                // current node is that parent's upl child. Example: if C is B's upl child, B is
                // A's upl child and A's upm holds the flagged head H, C moves to B, then A, then
                // ends at H.
                while (true)
                {
                    parent = *upm(*current);
                    if (*uqm(parent) != 0 || *current != *upl(parent))
                    {
                        break;
                    }
                    *current = parent;
                }
                *current = parent;
            }
        }
        return self;
    }

    internal static unsafe std.sb* InitIteratorFromNode(std.sb* self, std.pf* _Pnode, std.rr* _Plist)
    {
        *(std.pf**)self = _Pnode;
        SetIteratorBase0((std._Iterator_base0*)self, (void*)_Plist);
        return self;
    }

    /// <summary>
    /// Checks the next node before moving, so it stops on the last unflagged node. For example,
    /// along A to B to flagged H it moves to B, then sees H flagged and returns B.
    /// </summary>
    internal static unsafe std.pf* FindMinNode(std.pf* _Pnode)
    {
        while (*uqm(*CastToParentSlot(_Pnode)) == 0)
        {
            _Pnode = *CastToParentSlot(_Pnode);
        }
        return _Pnode;
    }

    /// <summary>
    /// The same loop as FindMinNode, but it follows upl links.
    /// </summary>
    internal static unsafe std.pf* FindMaxNode(std.pf* _Pnode)
    {
        while (*uqm(*upl(_Pnode)) == 0)
        {
            _Pnode = *upl(_Pnode);
        }
        return _Pnode;
    }

    internal static unsafe std.pf* AllocateMapNodes(std.rs* self, ulong _Count)
    {
        // Block of 96 per node through AllocateMapNodeBlock; nodes go back one at a time through
        // DeallocateMapNodes.
        return AllocateMapNodeBlock((std.su*)self, _Count);
    }

    internal static unsafe std.rr* GetHeadBase(std.mf* self)
    {
        // Both casts keep the address, so the result equals self.
        return CastToRrNodeAlt(CastToStNodeAlt((std.sr*)self));
    }

    internal static unsafe ulong GetEdgeMaxCountConstant(std.pv* self)
    {
        // These fixed values are returned regardless of self and reach callers only through the
        // Get*MaxSize chain.
        return 329406144173384850ul;
    }

    internal static unsafe ulong GetPolyMaxCountConstant(std.pz* self)
    {
        return 121360158379668102ul;
    }

    internal static unsafe ulong GetPathMaxCountConstant(std.qc* self)
    {
        return 209622091746699450ul;
    }

    internal static unsafe ulong GetPointMaxCountConstant(std.qf* self)
    {
        return 768614336404564650ul;
    }

    internal static unsafe ulong GetCharMaxCount(std.et* _Al)
    {
        return GetCharMaxSize(_Al);
    }

    internal static unsafe char* AllocateCharBuffer(std.et* self, ulong _Count)
    {
        // Asks tyb for _Count elements of the constant 2 with the flag true; DeallocateChars
        // releases with the same constant.
        return (char*)tyb(_Count, 2ul, true);
    }

    internal static unsafe std.st* CastToStNodeAlt(std.sr* self)
    {
        return (std.st*)self;
    }

    internal static unsafe std.rr* CastToRrNodeAlt(std.st* self)
    {
        return (std.rr*)self;
    }

    internal static unsafe std.pf* AllocateMapNodeBlock(std.su* self, ulong _Count)
    {
        // The constant 96 must match DeallocateMapNodeBlock.
        return (std.pf*)tyb(_Count, 96ul, true);
    }

    internal static unsafe ulong GetCharMaxSize(std.et* self)
    {
        // This is long.MaxValue; GetAdjustedSize subtracts one from it.
        return 9223372036854775807ul;
    }

    /// <summary>
    /// Swaps through a temporary because the first write overwrites *aLeft. For example, 1.5 and
    /// 2.0 become 2.0 and 1.5. If both pointers are the same address, the value stays the same.
    /// </summary>
    internal static unsafe void SwapDoubles(double* aLeft, double* aRight)
    {
        double temp = *aLeft;
        *aLeft = *aRight;
        *aRight = temp;
    }

    internal static unsafe Edge3D* ReturnEdgePointer(Edge3D* _Ptr)
    {
        return _Ptr;
    }

    internal static unsafe WideNativeRecord18* ConstructEdgeAllocator(WideNativeRecord18* self, std.nc* _Al)
    {
        // ConstructEdgeFromAllocator first assigns the allocator from _Al and then applies utu to
        // the same storage.
        ConstructEdgeFromAllocator((std.pt*)self, default(std._One_then_variadic_args_t), ReturnEdgeAllocatorArg(_Al));
        return self;
    }

    internal static unsafe Edge3D* UninitializedCopyEdges(std.jl* self, NarrowNativeRecord18 _First, NarrowNativeRecord18 _Last, Edge3D* _Ptr)
    {
        // Copies from _First to _Last into storage at _Ptr through uuh, using the allocator that
        // aijn takes from self, and returns uuh's result.
        return uuh(_First, _Last, _Ptr, aijn((WideNativeRecord18*)self));
    }

    internal static unsafe Poly3D* ReturnPolyValue(Poly3D* _Val)
    {
        return _Val;
    }

    internal static unsafe Poly3D* ReturnPolyPointer(Poly3D* _Ptr)
    {
        return _Ptr;
    }

    internal static unsafe void ConstructPolyAt(std.ng* self, Poly3D* _Ptr, Poly3D* source)
    {
        // The argument passes through unchanged to uwx, which builds the Poly3D at _Ptr.
        ConstructPolyAtAlt((std.pz*)self, _Ptr, ReturnPolyArgAlt(source));
    }

    internal static unsafe Poly3D* ReturnPolyValueAlt(Poly3D* _Val)
    {
        return _Val;
    }

    internal static unsafe Poly3D* ReturnPolyArg(Poly3D* _Arg)
    {
        return _Arg;
    }

    internal static unsafe void ConstructPolyCopyAt(std.ng* self, Poly3D* _Ptr, Poly3D* source)
    {
        // Builds the copy at _Ptr through uwy.
        ConstructPolyCopyAtAlt((std.pz*)self, _Ptr, ReturnPolyArg(source));
    }

    internal static unsafe WideNativeRecord31* ConstructPolyAllocator(WideNativeRecord31* self, std.ng* _Al)
    {
        // Assigns the polygon allocator from _Al first, then applies utv to the same object.
        ConstructPolyFromAllocator((std.pw*)self, default(std._One_then_variadic_args_t), ReturnPolyAllocatorArg(_Al));
        return self;
    }

    internal static unsafe Poly3D* UninitializedCopyPolys(std.jk* self, NarrowNativeRecord29 _First, NarrowNativeRecord29 _Last, Poly3D* _Ptr)
    {
        // Copies the range into _Ptr through uuo with the allocator from aijs.
        return uuo(_First, _Last, _Ptr, aijs((WideNativeRecord31*)self));
    }

    internal static unsafe Path3D* ReturnPathValue(Path3D* _Val)
    {
        return _Val;
    }

    internal static unsafe Path3D* ReturnPathPointer(Path3D* _Ptr)
    {
        return _Ptr;
    }

    internal static unsafe void ConstructPathAt(std.nk* self, Path3D* _Ptr, Path3D* source)
    {
        // Builds the Path3D at _Ptr through uxd.
        ConstructPathAtAlt((std.qc*)self, _Ptr, ReturnPathArgAlt(source));
    }

    internal static unsafe Path3D* ReturnPathValueAlt(Path3D* _Val)
    {
        return _Val;
    }

    internal static unsafe Path3D* ReturnPathArg(Path3D* _Arg)
    {
        return _Arg;
    }

    internal static unsafe void ConstructPathCopyAt(std.nk* self, Path3D* _Ptr, Path3D* source)
    {
        // Copy construction goes through AllocatePathCopy.
        ConstructPathCopyAtAlt((std.qc*)self, _Ptr, ReturnPathArg(source));
    }

    internal static unsafe WideNativeRecord28* ConstructPathAllocator(WideNativeRecord28* self, std.nk* _Al)
    {
        // Assigns the allocator first, then applies utw, the same step ResetPathAllocator uses.
        ConstructPathFromAllocator((std.qa*)self, default(std._One_then_variadic_args_t), ReturnPathAllocatorArg(_Al));
        return self;
    }

    internal static unsafe Path3D* UninitializedCopyPaths(std.jh* self, NarrowNativeRecord27 _First, NarrowNativeRecord27 _Last, Path3D* _Ptr)
    {
        // Copies the range into _Ptr through uuu with the allocator from aijx.
        return uuu(_First, _Last, _Ptr, aijx((WideNativeRecord28*)self));
    }

    internal static unsafe Point3DBT* ReturnPointValue(Point3DBT* _Val)
    {
        return _Val;
    }

    internal static unsafe Point3DBT* ReturnPointPointer(Point3DBT* _Ptr)
    {
        return _Ptr;
    }

    internal static unsafe void ConstructPointAt(std.no* self, Point3DBT* _Ptr, Point3DBT* source)
    {
        // Builds the Point3DBT at _Ptr through uxj.
        ConstructPointAtAlt((std.qf*)self, _Ptr, ReturnPointArgAlt(source));
    }

    internal static unsafe Point3DBT* ReturnPointValueAlt(Point3DBT* _Val)
    {
        return _Val;
    }

    internal static unsafe Point3DBT* ReturnPointArg(Point3DBT* _Arg)
    {
        return _Arg;
    }

    internal static unsafe void ConstructPointCopyAt(std.no* self, Point3DBT* _Ptr, Point3DBT* source)
    {
        // Copy construction goes through uxl.
        ConstructPointCopyAtAlt((std.qf*)self, _Ptr, ReturnPointArg(source));
    }

    internal static unsafe std.no* ReturnPointAllocArg(std.no* _Arg)
    {
        return _Arg;
    }

    internal static unsafe WideNativeRecord30* ConstructPointAllocator(WideNativeRecord30* self, std.no* _Al)
    {
        // Assigns the allocator, then applies uty, the same step ResetPointAllocator uses.
        ConstructPointFromAllocator((std.qd*)self, default(std._One_then_variadic_args_t), ReturnPointAllocatorArg(_Al));
        return self;
    }

    internal static unsafe std.ji* ReturnPointIterArg(std.ji* _Arg)
    {
        return _Arg;
    }

    internal static unsafe Point3DBT* UninitializedCopyPoints(std.ji* self, NarrowNativeRecord28 _First, NarrowNativeRecord28 _Last, Point3DBT* _Ptr)
    {
        // Copies through uvb with the allocator from aikc; UninitializedCopyPointsAlt uses the
        // same allocator for raw pointer ranges.
        return uvb(_First, _Last, _Ptr, aikc((WideNativeRecord30*)self));
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool StringNotEquals(CharProxy* _Left, CharProxy* _Right)
    {
        // Exact negation of StringEquals.
        return !StringEquals(_Left, _Right);
    }

    internal static unsafe CharProxy* ReturnStringArg(CharProxy* _Arg)
    {
        return _Arg;
    }

    internal static unsafe RangeIteratorBase* ConstructStringAllocator(RangeIteratorBase* self, CharProxy* _Al)
    {
        // Assigns through AssignTokenBuffer and then uua, the step ResetStringAllocator also ends
        // with.
        ConstructStringFromAllocator((std.ea*)self, default(std._One_then_variadic_args_t), ReturnStringArgAlt(_Al));
        return self;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool WideStringNotEquals(AppendTarget* _Left, AppendTarget* _Right)
    {
        // Exact negation of WideStringEquals.
        return !WideStringEquals(_Left, _Right);
    }

    internal static unsafe Edge3D* ReturnEdgeArg(Edge3D* _Val)
    {
        return _Val;
    }

    internal static unsafe std.rj* ResetNodeHeader(std.rj* self, std._Zero_then_variadic_args_t unused)
    {
        // ResetHeaderAllocator only returns through ReturnPatternAllocator and writes no memory,
        // so any change here comes from utq.
        ResetHeaderAllocator((std.ox*)self);
        utq((std.rk*)self);
        return self;
    }

    internal static unsafe SubPathBase* ResetPbNode(SubPathBase* self, std._Zero_then_variadic_args_t unused)
    {
        // ResetOzAllocator writes nothing either; the work falls to uts.
        ResetOzAllocator((std.oz*)self);
        uts((SubPathBlock*)self);
        return self;
    }

    internal static unsafe void DestroySubPathRange(TACSubPath* _First, TACSubPath* _Last, std.oz* _Al)
    {
        // Forwards to uvg with a default IteratorTag to select the overload.
        uvg(_First, _Last, _Al, default(IteratorTag));
    }

    internal static unsafe std.nc* AssignEdgeAllocatorFrom(std.nc* self, std.pv* _Right)
    {
        // AssignEdgeAllocator ignores its source, so self is returned unchanged.
        AssignEdgeAllocator((std.pv*)self, ReturnEdgeAllocatorArgAlt(_Right));
        return self;
    }

    internal static unsafe void DestroyEdgeRange(Edge3D* _First, Edge3D* _Last, std.nc* _Al)
    {
        // NoOpDestroyEdges has an empty body, so no per-element work happens; the memory must
        // still be returned through DeallocateEdges.
        NoOpDestroyEdges(_First, _Last, _Al, default(AllocatorTag));
    }

    internal static unsafe std.ng* AssignPolyAllocatorFrom(std.ng* self, std.pz* _Right)
    {
        // The source is ignored as well, and self is returned unchanged.
        AssignPolyAllocator((std.pz*)self, ReturnPolyAllocatorArgAlt(_Right));
        return self;
    }

    internal static unsafe void DestroyPolyRange(Poly3D* _First, Poly3D* _Last, std.ng* _Al)
    {
        // Unlike edges and points, polygon ranges are handed to uvk for destruction.
        uvk(_First, _Last, _Al, default(IteratorTag));
    }

    internal static unsafe std.nk* AssignPathAllocatorFrom(std.nk* self, std.qc* _Right)
    {
        AssignPathAllocator((std.qc*)self, ReturnPathAllocatorArgAlt(_Right));
        return self;
    }

    internal static unsafe std.qa* ResetPathAllocator(std.qa* self, std._Zero_then_variadic_args_t unused)
    {
        // ResetPathAllocatorBase writes no memory, so only utw changes state.
        ResetPathAllocatorBase((std.nk*)self);
        utw((std.nn*)self);
        return self;
    }

    internal static unsafe void DestroyPathRange(Path3D* _First, Path3D* _Last, std.nk* _Al)
    {
        // Path ranges are destroyed through uvm.
        uvm(_First, _Last, _Al, default(IteratorTag));
    }

    internal static unsafe std.no* AssignPointAllocatorFrom(std.no* self, std.qf* _Right)
    {
        AssignPointAllocator((std.qf*)self, ReturnPointAllocatorArgAlt(_Right));
        return self;
    }

    internal static unsafe std.qd* ResetPointAllocator(std.qd* self, std._Zero_then_variadic_args_t unused)
    {
        // ResetPointAllocatorBase writes no memory, so only uty changes state.
        ResetPointAllocatorBase((std.no*)self);
        uty((std.ns*)self);
        return self;
    }

    internal static unsafe Point3DBT* UninitializedCopyPointsAlt(std.ji* self, Point3DBT* _First, Point3DBT* _Last, Point3DBT* _Ptr)
    {
        return uvo(_First, _Last, _Ptr, aikc((WideNativeRecord30*)self));
    }

    internal static unsafe void DestroyPointRange(Point3DBT* _First, Point3DBT* _Last, std.no* _Al)
    {
        // Empty callee, so point ranges need no per-element teardown before DeallocatePoints-style
        // release.
        NoOpDestroyPoints(_First, _Last, _Al, default(AllocatorTag));
    }

    internal static unsafe char* ReturnCharPointer(char* _Ptr)
    {
        return _Ptr;
    }

    internal static unsafe CharProxy* AssignStringAllocator(CharProxy* self, std.et* _Right)
    {
        // Assigns through AssignEt and returns self.
        AssignEt((StatelessTypeT*)self, (StatelessTypeT*)ReturnCharAllocatorArg(_Right));
        return self;
    }

    internal static unsafe void DestroyStringRange(CharProxy* _Left, CharProxy* _Right)
    {
        // The callee body is empty, so nothing is done per element.
        NoOpDestroyStrings(_Left, _Right, default(IteratorTag));
    }

    internal static unsafe std.ea* ResetStringAllocator(std.ea* self, std._Zero_then_variadic_args_t unused)
    {
        // ResetStringAllocatorBase only returns its argument, so uua does the work.
        ResetStringAllocatorBase((CharProxy*)self);
        uua((ContainerHandle*)self);
        return self;
    }

    internal static unsafe void DestroyWideStringRange(AppendTarget* _Left, AppendTarget* _Right)
    {
        // The callee body is empty.
        NoOpDestroyWideStrings(_Left, _Right, default(IteratorTag));
    }

    internal static unsafe AppendTargetBase* ResetWideStringAllocator(AppendTargetBase* self, std._Zero_then_variadic_args_t unused)
    {
        // The first step reaches PassThroughAllocator; InitStringBuffer follows on the same object.
        ResetWideStringAllocatorBase((AppendTarget*)self);
        InitStringBuffer((AppendSource*)self);
        return self;
    }

    internal static unsafe char** ReturnCharPointerSlot(char** _Val)
    {
        return _Val;
    }

    internal static unsafe void DeallocateStringBuffer(CharProxy* self, char** _Ptr)
    {
        // Forwards to NoOpCharRelease through DeallocateCharBuffers.
        DeallocateCharBuffers((std.et*)self, _Ptr);
    }

    internal static unsafe void CopyStringBuffer(CharProxy* self, char** _Ptr, char** source)
    {
        // Forwards to AllocateCharCopy with source passed through unchanged.
        CopyCharBuffers((std.et*)self, _Ptr, ReturnCharPointerArg(source));
    }

    internal static unsafe void DestroyPatternRange(TPatternData* _First, TPatternData* _Last, std.ox* _Al)
    {
        // Pattern ranges are destroyed through uvx.
        uvx(_First, _Last, _Al, default(IteratorTag));
    }

    internal static unsafe void DestroyPathSegmentRange(TACPathSegment* _First, TACPathSegment* _Last, std.md* _Al)
    {
        // Forwards to NoOpPathSegments with a default AllocatorTag.
        NoOpPathSegments(_First, _Last, _Al, default(AllocatorTag));
    }

    internal static unsafe std.pf** ReturnNodeSlot(std.pf** _Val)
    {
        return _Val;
    }

    internal static unsafe void DeallocateNodeSlot(std.rs* self, std.pf** _Ptr)
    {
        // Forwards to ForwardDestroyPtrs on the same object seen as std.su.
        ForwardDestroyPtrs((std.su*)self, _Ptr);
    }

    internal static unsafe std.sr* ConstructNodeFromValue(std.sr* self, std._One_then_variadic_args_t unused, PairIterator* _Val1, std._Zero_then_variadic_args_t* zeroTag)
    {
        ReturnNodeValueArg(_Val1);
        // Initialises the state block in self with the zero tag passed through PassZeroTag.
        InitStateBlock((std.st*)self, *PassZeroTag(zeroTag));
        return self;
    }

    internal static unsafe void DestroyDoubleRange(double* _First, double* _Last, std.mh* _Al)
    {
        // Forwards to NoOpDoubleRange.
        NoOpDoubleRange(_First, _Last, _Al, default(AllocatorTag));
    }

    internal static unsafe Poly3D* UninitializedCopyPolysAlt(std.jk* self, Poly3D* _First, Poly3D* _Last, Poly3D* _Ptr)
    {
        // Raw-pointer variant of UninitializedCopyPolys, copying through uwc with the same aijs
        // allocator.
        return uwc(_First, _Last, _Ptr, aijs((WideNativeRecord31*)self));
    }

    internal static unsafe Path3D* UninitializedCopyPathsAlt(std.jh* self, Path3D* _First, Path3D* _Last, Path3D* _Ptr)
    {
        // Raw-pointer variant of UninitializedCopyPaths, copying through uwd with the aijx
        // allocator.
        return uwd(_First, _Last, _Ptr, aijx((WideNativeRecord28*)self));
    }

    internal static unsafe std.sv* ReturnNodeValue(std.sv* _Val)
    {
        return _Val;
    }

    internal static unsafe void DeallocateNodeValue(std.rs* self, std.sv* _Ptr)
    {
        // DestroyTreeRecursive calls this for each node's value before freeing the node.
        DestroyAllocatorWrapper((std.su*)self, _Ptr);
    }

    internal static unsafe void CopyNodeSlot(std.rs* self, std.pf** _Ptr, std.pf** source)
    {
        // The source array passes through PassThroughPtrArray and is copied with
        // CopyAllocatePtrArray.
        CopyAllocatePtrArray((std.su*)self, _Ptr, PassThroughPtrArray(source));
    }

    internal static unsafe std.ox* ResetHeaderAllocator(std.ox* self)
    {
        // ReturnPatternAllocator only returns its argument, so this call changes nothing.
        ReturnPatternAllocator((std.rl*)self);
        return self;
    }

    internal static unsafe std.oz* ResetOzAllocator(std.oz* self)
    {
        ReturnSubPathAllocator((std.rn*)self);
        return self;
    }

    internal static unsafe std.nk* ResetPathAllocatorBase(std.nk* self)
    {
        ReturnPathAllocator((std.qc*)self);
        return self;
    }

    internal static unsafe std.no* ResetPointAllocatorBase(std.no* self)
    {
        ReturnPointAllocator((std.qf*)self);
        return self;
    }

    internal static unsafe CharProxy* ResetStringAllocatorBase(CharProxy* self)
    {
        ReturnCharAllocator((std.et*)self);
        return self;
    }

    internal static unsafe AppendTarget* ResetWideStringAllocatorBase(AppendTarget* self)
    {
        PassThroughAllocator((ValueWrapper*)self);
        return self;
    }

    internal static unsafe std.et* ReturnCharAllocator(std.et* self)
    {
        return self;
    }

    internal static unsafe std.rl* ReturnPatternAllocator(std.rl* self)
    {
        return self;
    }

    internal static unsafe std.rn* ReturnSubPathAllocator(std.rn* self)
    {
        return self;
    }

    internal static unsafe std.qc* ReturnPathAllocator(std.qc* self)
    {
        return self;
    }

    internal static unsafe std.qf* ReturnPointAllocator(std.qf* self)
    {
        return self;
    }

    internal static unsafe ContainerHandle._Bxty* ReturnBxtyPointer(ContainerHandle._Bxty* self)
    {
        return self;
    }

    internal static unsafe std.nc* ReturnEdgeAllocatorArg(std.nc* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.pt* ConstructEdgeFromAllocator(std.pt* self, std._One_then_variadic_args_t unused, std.nc* _Val1)
    {
        // Assigns from _Val1 through AssignEdgeBuffer before utu runs on the same object.
        AssignEdgeBuffer((std.nc*)self, ReturnEdgeAllocatorArg(_Val1));
        utu((std.nf*)self);
        return self;
    }

    internal static unsafe Poly3D* ReturnPolyArgAlt(Poly3D* _Arg)
    {
        return _Arg;
    }

    internal static unsafe void ConstructPolyAtAlt(std.pz* _Al, Poly3D* _Ptr, Poly3D* source)
    {
        uwx(_Al, _Ptr, ReturnPolyArgAlt(source));
    }

    internal static unsafe void ConstructPolyCopyAtAlt(std.pz* _Al, Poly3D* _Ptr, Poly3D* source)
    {
        uwy(_Al, _Ptr, ReturnPolyArg(source));
    }

    internal static unsafe std.ng* ReturnPolyAllocatorArg(std.ng* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.pw* ConstructPolyFromAllocator(std.pw* self, std._One_then_variadic_args_t unused, std.ng* _Val1)
    {
        // Assigns through AssignPolyBuffer before utv runs.
        AssignPolyBuffer((std.ng*)self, ReturnPolyAllocatorArg(_Val1));
        utv((std.nj*)self);
        return self;
    }

    internal static unsafe Path3D* ReturnPathArgAlt(Path3D* _Arg)
    {
        return _Arg;
    }

    internal static unsafe void ConstructPathAtAlt(std.qc* _Al, Path3D* _Ptr, Path3D* source)
    {
        uxd(_Al, _Ptr, ReturnPathArgAlt(source));
    }

    internal static unsafe void ConstructPathCopyAtAlt(std.qc* _Al, Path3D* _Ptr, Path3D* source)
    {
        AllocatePathCopy(_Al, _Ptr, ReturnPathArg(source));
    }

    internal static unsafe std.nk* ReturnPathAllocatorArg(std.nk* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.qa* ConstructPathFromAllocator(std.qa* self, std._One_then_variadic_args_t unused, std.nk* _Val1)
    {
        // Assigns through AssignPathBuffer before utw runs.
        AssignPathBuffer((std.nk*)self, ReturnPathAllocatorArg(_Val1));
        utw((std.nn*)self);
        return self;
    }

    internal static unsafe std._Trivially_copyable_ptr_iterator_tag* ReturnIteratorTag(std._Trivially_copyable_ptr_iterator_tag* self, Point3DBT** first, Point3DBT** last)
    {
        // first and last are never read; only self is returned.
        return self;
    }

    internal static unsafe Point3DBT* ReturnPointArgAlt(Point3DBT* _Arg)
    {
        return _Arg;
    }

    internal static unsafe void ConstructPointAtAlt(std.qf* _Al, Point3DBT* _Ptr, Point3DBT* source)
    {
        uxj(_Al, _Ptr, ReturnPointArgAlt(source));
    }

    internal static unsafe void ConstructPointCopyAtAlt(std.qf* _Al, Point3DBT* _Ptr, Point3DBT* source)
    {
        uxl(_Al, _Ptr, ReturnPointArg(source));
    }

    internal static unsafe std.no* ReturnPointAllocatorArg(std.no* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.qd* ConstructPointFromAllocator(std.qd* self, std._One_then_variadic_args_t unused, std.no* _Val1)
    {
        // Assigns through AssignFlagBuffer before uty runs.
        AssignFlagBuffer((std.no*)self, ReturnPointAllocatorArg(_Val1));
        uty((std.ns*)self);
        return self;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool StringEquals(CharProxy* _Left, CharProxy* _Right)
    {
        // Compares both sides as std.et through AlwaysEqualIterators; StringNotEquals returns the
        // negation.
        return AlwaysEqualIterators((std.et*)_Left, (std.et*)_Right);
    }

    internal static unsafe CharProxy* ReturnStringArgAlt(CharProxy* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.ea* ConstructStringFromAllocator(std.ea* self, std._One_then_variadic_args_t unused, CharProxy* _Val1)
    {
        // Assigns through AssignTokenBuffer before uua runs on the same object.
        AssignTokenBuffer((CharProxy*)self, ReturnStringArgAlt(_Val1));
        uua((ContainerHandle*)self);
        return self;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool WideStringEquals(AppendTarget* _Left, AppendTarget* _Right)
    {
        // Compares both sides as ValueWrapper through AlwaysEqualBuffers.
        return AlwaysEqualBuffers((ValueWrapper*)_Left, (ValueWrapper*)_Right);
    }

    internal static unsafe std.pv* ReturnEdgeAllocatorArgAlt(std.pv* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Empty body, so callers that destroy edge ranges do no per-element work.
    /// </summary>
    internal static unsafe void NoOpDestroyEdges(Edge3D* first, Edge3D* last, std.nc* allocator, AllocatorTag tag)
    {
    }

    internal static unsafe std.pz* ReturnPolyAllocatorArgAlt(std.pz* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.qc* ReturnPathAllocatorArgAlt(std.qc* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.qf* ReturnPointAllocatorArgAlt(std.qf* _Arg)
    {
        return _Arg;
    }

    internal static unsafe Point3DBT* ReturnPointSource(Point3DBT* _Src)
    {
        return _Src;
    }

    /// <summary>
    /// Empty body, like NoOpDestroyEdges.
    /// </summary>
    internal static unsafe void NoOpDestroyPoints(Point3DBT* first, Point3DBT* last, std.no* allocator, AllocatorTag tag)
    {
    }

    internal static unsafe std.et* ReturnCharAllocatorArg(std.et* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Empty body; string ranges are not torn down element by element.
    /// </summary>
    internal static unsafe void NoOpDestroyStrings(CharProxy* first, CharProxy* last, IteratorTag tag)
    {
    }

    internal static unsafe void NoOpDestroyWideStrings(AppendTarget* first, AppendTarget* last, IteratorTag tag)
    {
    }

    internal static unsafe void DeallocateCharBuffers(std.et* _Al, char** _Ptr)
    {
        NoOpCharRelease(_Al, _Ptr);
    }

    internal static unsafe char** ReturnCharPointerArg(char** _Arg)
    {
        return _Arg;
    }

    internal static unsafe void CopyCharBuffers(std.et* _Al, char** _Ptr, char** source)
    {
        // The source pointer slot passes through unchanged to AllocateCharCopy.
        AllocateCharCopy(_Al, _Ptr, ReturnCharPointerArg(source));
    }

    internal static unsafe PairIterator* ReturnNodeValueArg(PairIterator* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// The C++ library's allocate: no block for a zero count, a length error when _Count elements
    /// of _Size bytes overflow, else a block of that many bytes from @new.
    /// </summary>
    internal static unsafe void* tyb(ulong _Count, ulong _Size, [MarshalAs(UnmanagedType.U1)] bool _Try_aligned_allocation)
    {
        if (_Count == 0ul)
        {
            return null;
        }
        if (ulong.MaxValue / _Size < _Count)
        {
            throw new System.InvalidOperationException("length error: block size overflows");
        }
        return @new(_Count * _Size);
    }

    /// <summary>
    /// The C++ library's deallocate: gives a block from tyb back through delete.
    /// </summary>
    internal static unsafe void tyc(void* _Ptr, ulong _Count, ulong _Size)
    {
        delete(_Ptr);
    }

    /// <summary>
    /// The wide string's offset check: an offset past the size (offset 16) is a range error.
    /// </summary>
    internal static unsafe void uni(CrElement* self, ulong _Off)
    {
        if ((ulong)*GetRangeSize((RangeIteratorBase*)self) < _Off)
        {
            throw new System.ArgumentOutOfRangeException(null, "invalid string position");
        }
    }

    /// <summary>
    /// Ends the wide string at _Off: stores the size and writes the terminating null there.
    /// </summary>
    internal static unsafe void unk(CrElement* self, ulong _Off)
    {
        *GetRangeSize((RangeIteratorBase*)self) = (long)_Off;
        GetRangeData((RangeIteratorBase*)self)[_Off] = '\0';
    }

    internal static unsafe CharProxy* ujx(RangeIteratorBase* self)
    {
        // The string's allocator shares its address.
        return (CharProxy*)self;
    }

    /// <summary>
    /// A tree node is laid out as the C++ library's: left link at 0 (the first pointer field),
    /// parent link at 8 (upm), right link at 16 (upl), colour byte at 24 (uqn), nil flag byte at 25
    /// (uqm), and the value from 32 (uql).
    /// </summary>
    internal static unsafe std.pf** upl(std.pf* _Pnode)
    {
        return (std.pf**)((byte*)_Pnode + 16);
    }

    internal static unsafe std.pf** upm(std.pf* _Pnode)
    {
        return (std.pf**)((byte*)_Pnode + 8);
    }

    internal static unsafe sbyte* uqn(std.pf* _Pnode)
    {
        return (sbyte*)_Pnode + 24;
    }

    internal static unsafe sbyte* uqm(std.pf* _Pnode)
    {
        return (sbyte*)_Pnode + 25;
    }

    internal static unsafe std.sv* uql(std.pf* _Pnode)
    {
        return (std.sv*)((byte*)_Pnode + 32);
    }

    internal static unsafe ulong* upp(std.mf* self)
    {
        // The node count follows the head pointer.
        return (ulong*)((byte*)self + 8);
    }

    /// <summary>
    /// Makes the head node: one node whose three links point at itself, black (colour 1) and
    /// flagged nil, so every walk stops on it.
    /// </summary>
    internal static unsafe std.pf* upq(std.mf* self)
    {
        std.pf* head = AllocateMapNodes(GetListSentinel(self), 1ul);
        CopyNodeSlot(GetListSentinel(self), GetParentSlot(head), &head);
        CopyNodeSlot(GetListSentinel(self), GetRightChildSlot(head), &head);
        CopyNodeSlot(GetListSentinel(self), GetLeftChildSlot(head), &head);
        *uqn(head) = 1;
        *uqm(head) = 1;
        return head;
    }

    internal static unsafe void CopyAllocatePtrArray(std.su* self, std.pf** _Ptr, std.pf** source)
    {
        *_Ptr = *source;
    }

    internal static unsafe std.pf** PassThroughPtrArray(std.pf** _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// A node link is a plain pointer: destroying one leaves nothing to release.
    /// </summary>
    internal static unsafe void ForwardDestroyPtrs(std.su* self, std.pf** _Ptr)
    {
    }

    /// <summary>
    /// Destroys a node's value. The value is plain data to this code (nothing here builds it with
    /// storage of its own), so nothing is released; the node block goes back through
    /// DeallocateMapNodes.
    /// </summary>
    internal static unsafe void DestroyAllocatorWrapper(std.su* self, std.sv* _Ptr)
    {
    }

    internal static unsafe std.st* InitStateBlock(std.st* self, std._Zero_then_variadic_args_t unused)
    {
        // A new tree has no head node yet and no elements.
        *(long*)self = 0L;
        *(long*)((byte*)self + 8) = 0L;
        return self;
    }

    internal static unsafe std._Zero_then_variadic_args_t* PassZeroTag(std._Zero_then_variadic_args_t* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// These allocator getters and the six vector-value constructors below work on a vector whose
    /// empty allocator shares its address and whose first, last and end pointers sit at 0, 8, 16.
    /// </summary>
    internal static unsafe std.nc* aijn(WideNativeRecord18* self)
    {
        return (std.nc*)self;
    }

    internal static unsafe std.ng* aijs(WideNativeRecord31* self)
    {
        return (std.ng*)self;
    }

    internal static unsafe std.nk* aijx(WideNativeRecord28* self)
    {
        return (std.nk*)self;
    }

    internal static unsafe std.no* aikc(WideNativeRecord30* self)
    {
        return (std.no*)self;
    }

    internal static unsafe std.rk* utq(std.rk* self)
    {
        NativeMemory.Clear(self, 24);
        return self;
    }

    internal static unsafe SubPathBlock* uts(SubPathBlock* self)
    {
        NativeMemory.Clear(self, 24);
        return self;
    }

    internal static unsafe std.nf* utu(std.nf* self)
    {
        NativeMemory.Clear(self, 24);
        return self;
    }

    internal static unsafe std.nj* utv(std.nj* self)
    {
        NativeMemory.Clear(self, 24);
        return self;
    }

    internal static unsafe std.nn* utw(std.nn* self)
    {
        NativeMemory.Clear(self, 24);
        return self;
    }

    internal static unsafe std.ns* uty(std.ns* self)
    {
        NativeMemory.Clear(self, 24);
        return self;
    }

    internal static unsafe ContainerHandle* uua(ContainerHandle* self)
    {
        // A new wide string value: empty, held in the inline buffer of 7 characters and a terminator.
        NativeMemory.Clear(self, 32);
        *(long*)((byte*)self + 24) = 7L;
        return self;
    }

    /// <summary>
    /// The allocators are stateless: constructing one from another copies nothing.
    /// </summary>
    internal static unsafe std.nc* AssignEdgeBuffer(std.nc* self, std.nc* _Right)
    {
        return self;
    }

    internal static unsafe std.ng* AssignPolyBuffer(std.ng* self, std.ng* _Right)
    {
        return self;
    }

    internal static unsafe std.nk* AssignPathBuffer(std.nk* self, std.nk* _Right)
    {
        return self;
    }

    internal static unsafe std.no* AssignFlagBuffer(std.no* self, std.no* _Right)
    {
        return self;
    }

    internal static unsafe CharProxy* AssignTokenBuffer(CharProxy* self, CharProxy* _Right)
    {
        return self;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool AlwaysEqualIterators(std.et* _Left, std.et* _Right)
    {
        // Stateless allocators always compare equal.
        return true;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool AlwaysEqualBuffers(ValueWrapper* _Left, ValueWrapper* _Right)
    {
        return true;
    }

    /// <summary>
    /// Copies an edge range byte for byte to _Dest; each iterator holds its element pointer in its
    /// eight bytes. Returns the end of the copies.
    /// </summary>
    internal static unsafe Edge3D* uuh(NarrowNativeRecord18 _First, NarrowNativeRecord18 _Last, Edge3D* _Dest, std.nc* _Al)
    {
        ulong bytes = (ulong)(*(long*)&_Last - *(long*)&_First);
        memmove((void*)_Dest, *(void**)&_First, bytes);
        return (Edge3D*)((byte*)_Dest + bytes);
    }

    internal static unsafe Poly3D* uuo(NarrowNativeRecord29 _First, NarrowNativeRecord29 _Last, Poly3D* _Dest, std.ng* _Al)
    {
        return uwc(*(Poly3D**)&_First, *(Poly3D**)&_Last, _Dest, _Al);
    }

    internal static unsafe Path3D* uuu(NarrowNativeRecord27 _First, NarrowNativeRecord27 _Last, Path3D* _Dest, std.nk* _Al)
    {
        return uwd(*(Path3D**)&_First, *(Path3D**)&_Last, _Dest, _Al);
    }

    internal static unsafe Point3DBT* uvb(NarrowNativeRecord28 _First, NarrowNativeRecord28 _Last, Point3DBT* _Dest, std.no* _Al)
    {
        return uvo(*(Point3DBT**)&_First, *(Point3DBT**)&_Last, _Dest, _Al);
    }

    internal static unsafe Poly3D* uwc(Poly3D* _First, Poly3D* _Last, Poly3D* _Dest, std.ng* _Al)
    {
        // Copy-constructs each element in place and returns the end of the copies.
        for (; _First != _Last; _First = (Poly3D*)((byte*)_First + 152), _Dest = (Poly3D*)((byte*)_Dest + 152))
        {
            ConstructPolyCopyAt(_Al, _Dest, _First);
        }
        return _Dest;
    }

    internal static unsafe Path3D* uwd(Path3D* _First, Path3D* _Last, Path3D* _Dest, std.nk* _Al)
    {
        for (; _First != _Last; _First = (Path3D*)((byte*)_First + 88), _Dest = (Path3D*)((byte*)_Dest + 88))
        {
            ConstructPathCopyAt(_Al, _Dest, _First);
        }
        return _Dest;
    }

    internal static unsafe Point3DBT* uvo(Point3DBT* _First, Point3DBT* _Last, Point3DBT* _Dest, std.no* _Al)
    {
        // Points are trivially copyable (see ReturnIteratorTag): one block move.
        ulong bytes = (ulong)((long)_Last - (long)_First);
        memmove((void*)_Dest, (void*)_First, bytes);
        return (Point3DBT*)((byte*)_Dest + bytes);
    }

    /// <summary>
    /// Element constructions: the geometry records are plain data to this code, built by copying
    /// their bytes (152 for a Poly3D, 88 for a Path3D, 24 for a Point3DBT).
    /// </summary>
    internal static unsafe void uwx(std.pz* _Al, Poly3D* _Ptr, Poly3D* source)
    {
        memcpy((void*)_Ptr, (void*)source, 152ul);
    }

    internal static unsafe void uwy(std.pz* _Al, Poly3D* _Ptr, Poly3D* source)
    {
        memcpy((void*)_Ptr, (void*)source, 152ul);
    }

    internal static unsafe void uxd(std.qc* _Al, Path3D* _Ptr, Path3D* source)
    {
        memcpy((void*)_Ptr, (void*)source, 88ul);
    }

    internal static unsafe void AllocatePathCopy(std.qc* _Al, Path3D* _Ptr, Path3D* source)
    {
        memcpy((void*)_Ptr, (void*)source, 88ul);
    }

    internal static unsafe void uxj(std.qf* _Al, Point3DBT* _Ptr, Point3DBT* source)
    {
        memcpy((void*)_Ptr, (void*)source, 24ul);
    }

    internal static unsafe void uxl(std.qf* _Al, Point3DBT* _Ptr, Point3DBT* source)
    {
        memcpy((void*)_Ptr, (void*)source, 24ul);
    }

    internal static unsafe void uvg(TACSubPath* _First, TACSubPath* _Last, std.oz* _Al, IteratorTag tag)
    {
        // Each 32-byte sub-path owns a segment vector, which DestroySubPath releases.
        for (; _First != _Last; _First = (TACSubPath*)((byte*)_First + 32))
        {
            DestroySubPath(_First);
        }
    }

    /// <summary>
    /// Polygon, path and pattern records are plain data to this code (copied byte for byte above),
    /// so destroying a range of them releases nothing; their blocks go back through tyc.
    /// </summary>
    internal static unsafe void uvk(Poly3D* _First, Poly3D* _Last, std.ng* _Al, IteratorTag tag)
    {
    }

    internal static unsafe void uvm(Path3D* _First, Path3D* _Last, std.nk* _Al, IteratorTag tag)
    {
    }

    internal static unsafe void uvx(TPatternData* _First, TPatternData* _Last, std.ox* _Al, IteratorTag tag)
    {
    }

    internal static unsafe void NoOpPathSegments(TACPathSegment* first, TACPathSegment* last, std.md* allocator, AllocatorTag tag)
    {
    }

    internal static unsafe void NoOpDoubleRange(double* first, double* last, std.mh* allocator, AllocatorTag tag)
    {
    }

    internal static unsafe void NoOpCharRelease(std.et* _Al, char** _Ptr)
    {
    }

    internal static unsafe void AllocateCharCopy(std.et* _Al, char** _Ptr, char** source)
    {
        *_Ptr = *source;
    }
}
