/*
 * Provides the low-level buffer and tree routines for the geometry containers. Each allocate or
 * release routine passes an element count and a fixed per-element constant to AllocateElementBlock or DeallocateElementBlock, and each
 * max-count query ends in a fixed constant. Most construct, copy and destroy helpers run through
 * functions that return their argument unchanged, so only the few callees they reach change any
 * state. The tree code uses three links per node: its first pointer field, the slot from GetMapNodeRightLink and
 * the slot from GetMapNodeParentLink. A nonzero byte read through GetMapNodeNilFlag stops every walk. FindMinNode, FindMaxNode
 * and IncrementMapTreeIteratorBase walk these links, ClearTreeLinks frees every node through
 * DestroyTreeRecursive and then resets the head, and an iterator keeps its node pointer in its
 * first eight bytes.
 */
using System.Runtime.CompilerServices;
using std;
using System.Runtime.InteropServices;

internal unsafe partial class Module1
{
    /// <summary>
    /// Applies CheckWideStringOffset and then SetWideStringEnd to the same object with the same offset, always in that order, and
    /// returns self so the call can be chained.
    /// </summary>
    internal static unsafe CrElement* TruncateWideStringAt(CrElement* self, ulong _Off)
    {
        CheckWideStringOffset(self, _Off);
        SetWideStringEnd(self, _Off);
        return self;
    }

    /// <summary>
    /// Reinterprets the pointer without an offset, so the std.PatternDataVectorAllocPair object and its std.PatternDataVectorAllocator view share
    /// one address; the layout must begin with the std.PatternDataVectorAllocator part.
    /// </summary>
    internal static unsafe std.PatternDataVectorAllocator* CastToPatternDataVectorAllocator(std.PatternDataVectorAllocPair* self)
    {
        return (std.PatternDataVectorAllocator*)self;
    }

    /// <summary>
    /// Both steps are plain reinterpretations, so the returned address equals the argument.
    /// </summary>
    internal static unsafe std.PatternDataPointerTriple* CastPatternVectorToPointers(PatternDataVectorPointers* self)
    {
        return CastToPatternDataPointerTriple((std.PatternDataVectorAllocPair*)self);
    }

    /// <summary>
    /// Hands the pointer, _Count and the constant 72 to DeallocateElementBlock and never reads self. DeallocateElementBlock gets no other
    /// size information, so _Count must be the count the block was obtained with.
    /// </summary>
    internal static unsafe void DeallocatePatternData(std.PatternDataBlockAllocator* self, TPatternData* _Ptr, ulong _Count)
    {
        DeallocateElementBlock((void*)_Ptr, _Count, 72ul);
    }

    /// <summary>
    /// Reinterpretation only; the result has the same address as self.
    /// </summary>
    internal static unsafe SubPathBlock* CastToSubPathBlock(SubPathBase* self)
    {
        return (SubPathBlock*)self;
    }

    internal static unsafe std.TACSubPathVectorAllocator* CastToTACSubPathVectorAllocator(SubPathBase* self)
    {
        return (std.TACSubPathVectorAllocator*)self;
    }

    /// <summary>
    /// Releases through DeallocateElementBlock with the constant 32 and the caller's count; self is not read.
    /// </summary>
    internal static unsafe void DeallocateSubPaths(std.TACSubPathBlockAllocator* self, TACSubPath* _Ptr, ulong _Count)
    {
        DeallocateElementBlock((void*)_Ptr, _Count, 32ul);
    }

    internal static unsafe SegmentBlock* CastToSegmentBlock(SegmentBase* self)
    {
        return (SegmentBlock*)self;
    }

    /// <summary>
    /// Releases through DeallocateElementBlock with the constant 40; the caller must pass the count the block was
    /// obtained with.
    /// </summary>
    internal static unsafe void DeallocatePathSegments(std.PathSegmentElementAllocator* self, TACPathSegment* _Ptr, ulong _Count)
    {
        DeallocateElementBlock((void*)_Ptr, _Count, 40ul);
    }

    /// <summary>
    /// Changes no tree links. It only sets self up as an iterator on _Pnode tied to _Plist, through
    /// InitIterator, and returns it.
    /// </summary>
    internal static unsafe std.MapTreeOuterIterator* InitMapTreeOuterIterator(std.MapTreeOuterIterator* self, std.MapTreeNode* _Pnode, std.MapTreeState* _Plist)
    {
        InitIterator((std.MapTreeIterator*)self, _Pnode, _Plist);
        return self;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IteratorNotEquals(std.MapTreeIterator* self, std.MapTreeIterator* _Right)
    {
        // Exact negation of IteratorEquals, so it compares only the stored node pointers as well.
        return !IteratorEquals(self, _Right);
    }

    /// <summary>
    /// Compares only the first eight bytes of both iterators, which is the node pointer
    /// InitIteratorFromNode writes at offset zero; anything else an iterator holds is ignored.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IteratorEquals(std.MapTreeIterator* self, std.MapTreeIterator* _Right)
    {
        return *(long*)self == *(long*)_Right;
    }

    internal static unsafe void DeallocateMapNodes(std.MapNodeAllocator* self, std.MapTreeNode* _Ptr, ulong _Count)
    {
        // Frees through DeallocateMapNodeBlock with the same 96 that AllocateMapNodeBlock passes
        // to AllocateElementBlock; DestroyTreeRecursive calls this with a count of 1 for each node.
        DeallocateMapNodeBlock((std.MapNodeBlockAllocator*)self, _Ptr, _Count);
    }

    internal static unsafe std.MapTreeState* GetMapTreeState(std.MapTreeCore* self)
    {
        // Every cast step keeps the address, so the result is self seen as std.MapTreeState.
        return CastToMapTreeState(CastToMapTreeAllocStatePair((std.MapTreeOuterPair*)self));
    }

    internal static unsafe std.MapNodeAllocator* GetMapNodeAllocator(std.MapTreeCore* self)
    {
        // Same address as self seen as std.MapNodeAllocator; DestroyTreeRecursive uses this as the handle for
        // freeing both node values and node blocks.
        return CastToMapNodeAllocator(CastToMapTreeAllocStatePair((std.MapTreeOuterPair*)self));
    }

    /// <summary>
    /// Stores the value CreateMapHeadNode gives for self into the head pointer slot; ClearTreeLinks later
    /// copies that stored value into all three head links.
    /// </summary>
    internal static unsafe void StoreNewMapHeadNode(std.MapTreeCore* self)
    {
        *(long*)GetHeadPointerSlot(self) = (long)CreateMapHeadNode(self);
    }

    /// <summary>
    /// The slot comes from GetMapNodeRightLink; DestroyTreeRecursive recurses into this link and FindMaxNode
    /// follows it.
    /// </summary>
    internal static unsafe std.MapTreeNode** GetMapNodeRightSlot(std.MapTreeNode* _Pnode)
    {
        return GetMapNodeRightLink(_Pnode);
    }

    /// <summary>
    /// The slot comes from GetMapNodeParentLink; IncrementMapTreeIteratorBase climbs through it, and on the head it holds
    /// the node ClearTreeLinks hands to DestroyTreeRecursive.
    /// </summary>
    internal static unsafe std.MapTreeNode** GetMapNodeParentSlot(std.MapTreeNode* _Pnode)
    {
        return GetMapNodeParentLink(_Pnode);
    }

    /// <summary>
    /// CastToMapNodeLeftLink adds no offset, so this is the node's first pointer field, the link
    /// FindMinNode descends through and DestroyTreeRecursive iterates along.
    /// </summary>
    internal static unsafe std.MapTreeNode** GetMapNodeLeftSlot(std.MapTreeNode* _Pnode)
    {
        return CastToMapNodeLeftLink(_Pnode);
    }

    /// <summary>
    /// Reads the head node pointer stored at the start of self and returns that head's first
    /// pointer field.
    /// </summary>
    internal static unsafe std.MapTreeNode** GetMapHeadLeftSlot(std.MapTree* self)
    {
        return GetMapNodeLeftSlot(*GetHeadPointerSlot((std.MapTreeCore*)self));
    }

    internal static unsafe void ClearTreeLinks(std.MapTree* self)
    {
        // Teardown has to come first: it starts from the node in the head's GetMapNodeParentLink slot, and the
        // writes below overwrite that slot, after which the nodes could no longer be reached or
        // freed.
        DestroyTreeRecursive(self, *GetMapHeadParentSlot(self));
        *(long*)GetMapHeadParentSlot(self) = *(long*)GetHeadPointerSlot((std.MapTreeCore*)self);
        *(long*)GetMapHeadLeftSlot(self) = *(long*)GetHeadPointerSlot((std.MapTreeCore*)self);
        *(long*)GetMapHeadRightSlot(self) = *(long*)GetHeadPointerSlot((std.MapTreeCore*)self);
        *(long*)GetMapTreeSizeSlot((std.MapTreeCore*)self) = 0L;
    }

    internal static unsafe std.pi* CastToPiNode(std.ph* self)
    {
        return (std.pi*)self;
    }

    internal static unsafe void DeallocateDoubles(std.DoubleElementAllocator* self, double* _Ptr, ulong _Count)
    {
        // Releases through DeallocateElementBlock with the constant 8 and the caller's count.
        DeallocateElementBlock((void*)_Ptr, _Count, 8ul);
    }

    /// <summary>
    /// The _Nil argument only selects this overload; the result is the fixed value from
    /// GetEdgeMaxCountConstant and never depends on self.
    /// </summary>
    internal static unsafe ulong GetMaxEdgeAllocCount(std.Edge3DVectorAllocator* self, std._Nil unused)
    {
        return GetEdgeMaxSize((std.Edge3DBlockAllocator*)self);
    }

    internal static unsafe Edge3D* AllocateEdges(std.Edge3DBlockAllocator* self, ulong _Count)
    {
        // Requests _Count elements of the constant 56 from AllocateElementBlock with its flag set to true.
        // DeallocateEdges passes the same 56 to DeallocateElementBlock, so blocks from here must go back through it
        // with the same count.
        return (Edge3D*)AllocateElementBlock(_Count, 56ul, true);
    }

    internal static unsafe void DeallocateEdges(std.Edge3DBlockAllocator* self, Edge3D* _Ptr, ulong _Count)
    {
        DeallocateElementBlock((void*)_Ptr, _Count, 56ul);
    }

    /// <summary>
    /// Copies nothing from other and returns self unchanged, so assigning one edge allocator to
    /// another leaves both as they were; AssignEdgeAllocatorFrom relies on this.
    /// </summary>
    [SpecialName]
    internal static unsafe std.Edge3DBlockAllocator* AssignEdgeAllocator(std.Edge3DBlockAllocator* self, std.Edge3DBlockAllocator* other)
    {
        return self;
    }

    internal static unsafe ulong GetMaxPolyAllocCount(std.Poly3DVectorAllocator* self, std._Nil unused)
    {
        // Always ends at the fixed value of GetPolyMaxCountConstant, whatever self holds.
        return GetPolyMaxSize((std.Poly3DBlockAllocator*)self);
    }

    internal static unsafe ulong GetPolyCount(std.Poly3DVector* self)
    {
        // Reads two eight-byte addresses through GetPolyLast and GetPolyFirst, subtracts them and
        // divides by 152, the same constant AllocatePolys uses. For example, a last address 456
        // bytes past the first one gives 3. The subtraction is signed, so a last address below the
        // first one would turn into a very large count after the cast.
        return (ulong)((*(long*)GetPolyLast((PolyVectorPointers*)self) - *(long*)GetPolyFirst((PolyVectorPointers*)self)) / 152L);
    }

    internal static unsafe Poly3D* AllocatePolys(std.Poly3DBlockAllocator* self, ulong _Count)
    {
        // Allocates through AllocateElementBlock with the constant 152; DeallocatePolys frees with the same
        // constant and GetPolyCount divides by it.
        return (Poly3D*)AllocateElementBlock(_Count, 152ul, true);
    }

    internal static unsafe void DeallocatePolys(std.Poly3DBlockAllocator* self, Poly3D* _Ptr, ulong _Count)
    {
        // Must receive the same count that AllocatePolys was given for this block.
        DeallocateElementBlock((void*)_Ptr, _Count, 152ul);
    }

    [SpecialName]
    internal static unsafe std.Poly3DBlockAllocator* AssignPolyAllocator(std.Poly3DBlockAllocator* self, std.Poly3DBlockAllocator* other)
    {
        return self;
    }

    internal static unsafe ulong GetMaxPathAllocCount(std.Path3DVectorAllocator* self, std._Nil unused)
    {
        // Fixed value from GetPathMaxCountConstant; self is ignored.
        return GetPathMaxSize((std.Path3DBlockAllocator*)self);
    }

    internal static unsafe Path3D* AllocatePaths(std.Path3DBlockAllocator* self, ulong _Count)
    {
        // Allocates through AllocateElementBlock with the constant 88 and the flag set to true.
        return (Path3D*)AllocateElementBlock(_Count, 88ul, true);
    }

    [SpecialName]
    internal static unsafe std.Path3DBlockAllocator* AssignPathAllocator(std.Path3DBlockAllocator* self, std.Path3DBlockAllocator* other)
    {
        return self;
    }

    internal static unsafe ulong GetMaxPointAllocCount(std.Point3DVectorAllocator* self, std._Nil unused)
    {
        // Fixed value from GetPointMaxCountConstant; self is ignored.
        return GetPointMaxSize((std.Point3DBlockAllocator*)self);
    }

    internal static unsafe Point3DBT* AllocatePoints(std.Point3DBlockAllocator* self, ulong _Count)
    {
        // Allocates through AllocateElementBlock with the constant 24 and the flag set to true.
        return (Point3DBT*)AllocateElementBlock(_Count, 24ul, true);
    }

    [SpecialName]
    internal static unsafe std.Point3DBlockAllocator* AssignPointAllocator(std.Point3DBlockAllocator* self, std.Point3DBlockAllocator* other)
    {
        return self;
    }

    internal static unsafe WideStringValue* CastToWideStringValue(std.WideStringAllocPair* self)
    {
        return (WideStringValue*)self;
    }

    /// <summary>
    /// Returns the string maximum minus one, but never less than 1.
    /// </summary>
    internal static unsafe ulong GetAdjustedSize(CrElement* self)
    {
        // GetStringMaxSize ignores what GetWideStringAllocator yields and ends at GetCharMaxSize, which always
        // returns 9223372036854775807, so this method always returns 9223372036854775806.
        ulong maxSize = GetStringMaxSize(GetWideStringAllocator((RangeIteratorBase*)self), default(std._Nil));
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

    internal static unsafe void DeallocateChars(std.WideCharBlockAllocator* self, char* _Ptr, ulong _Count)
    {
        // Frees with the constant 2, which matches AllocateCharBuffer.
        DeallocateElementBlock((void*)_Ptr, _Count, 2ul);
    }

    internal static unsafe std.MapTreeNode* GetNodeFromBase(std.MapTreeIteratorBase* self)
    {
        // Reads the node pointer held in the first eight bytes of an iterator base, the same field
        // InitIteratorFromNode writes.
        return *(std.MapTreeNode**)self;
    }

    /// <summary>
    /// This and the three casts below are address-preserving reinterpretations used to chain type
    /// views of one object.
    /// </summary>
    internal static unsafe std.PatternDataPointerTriple* CastToPatternDataPointerTriple(std.PatternDataVectorAllocPair* self)
    {
        return (std.PatternDataPointerTriple*)self;
    }

    internal static unsafe std.MapTreeAllocStatePair* CastToMapTreeAllocStatePair(std.MapTreeOuterPair* self)
    {
        return (std.MapTreeAllocStatePair*)self;
    }

    internal static unsafe std.MapTreeState* CastToMapTreeState(std.MapTreeAllocStatePair* self)
    {
        return (std.MapTreeState*)self;
    }

    internal static unsafe std.MapNodeAllocator* CastToMapNodeAllocator(std.MapTreeAllocStatePair* self)
    {
        return (std.MapNodeAllocator*)self;
    }

    /// <summary>
    /// Moves self in place to the node IncrementMapTreeIteratorBase selects and returns the same iterator.
    /// </summary>
    internal static unsafe std.MapTreeIterator* IncrementMapTreeIterator(std.MapTreeIterator* self)
    {
        IncrementMapTreeIteratorBase((std.MapTreeIteratorBase*)self);
        return self;
    }

    /// <summary>
    /// Delegates to InitIteratorFromNode and returns self so the call can be chained.
    /// </summary>
    internal static unsafe std.MapTreeIterator* InitIterator(std.MapTreeIterator* self, std.MapTreeNode* _Pnode, std.MapTreeState* _Plist)
    {
        InitIteratorFromNode((std.MapTreeIteratorBase*)self, _Pnode, _Plist);
        return self;
    }

    internal static unsafe std.MapTreeNode** CastToMapNodeLeftLink(std.MapTreeNode* _Pnode)
    {
        return (std.MapTreeNode**)_Pnode;
    }

    internal static unsafe void DeallocateMapNodeBlock(std.MapNodeBlockAllocator* self, std.MapTreeNode* _Ptr, ulong _Count)
    {
        // Frees with 96, the same constant AllocateMapNodeBlock requests.
        DeallocateElementBlock((void*)_Ptr, _Count, 96ul);
    }

    internal static unsafe std.MapTreeNode** GetHeadPointerSlot(std.MapTreeCore* self)
    {
        // GetHeadBase only reinterprets self, so this slot is the container's first eight bytes,
        // which hold the head node pointer.
        return (std.MapTreeNode**)GetHeadBase(self);
    }

    internal static unsafe std.MapTreeNode* FindLeftmostNode(std.MapTreeNode* _Pnode)
    {
        // Follows first pointer fields, through FindMinNode.
        return FindMinNode(_Pnode);
    }

    internal static unsafe std.MapTreeNode* FindRightmostNode(std.MapTreeNode* _Pnode)
    {
        // Follows GetMapNodeRightLink links, through FindMaxNode.
        return FindMaxNode(_Pnode);
    }

    internal static unsafe std.MapNodeValue* GetNodeValueSlot(std.MapTreeNode* _Pnode)
    {
        return GetMapNodeValue(_Pnode);
    }

    /// <summary>
    /// Returns the byte through GetMapNodeNilFlag that every walk in this class tests: a nonzero value ends the
    /// walk and marks a node DestroyTreeRecursive never frees.
    /// </summary>
    internal static unsafe sbyte* GetNilFlagPointer(std.MapTreeNode* _Pnode)
    {
        return GetMapNodeNilFlag(_Pnode);
    }

    internal static unsafe sbyte* GetMapNodeColorPointer(std.MapTreeNode* _Pnode)
    {
        // Goes through GetMapNodeColor instead of GetMapNodeNilFlag; none of the walks here read this byte.
        return GetMapNodeColor(_Pnode);
    }

    internal static unsafe std.MapTreeNode** GetMapHeadParentSlot(std.MapTree* self)
    {
        // Gets the head from the container's first eight bytes and returns its GetMapNodeParentLink slot, which
        // ClearTreeLinks both reads and overwrites.
        return GetMapNodeParentSlot(*GetHeadPointerSlot((std.MapTreeCore*)self));
    }

    internal static unsafe std.MapTreeNode** GetMapHeadRightSlot(std.MapTree* self)
    {
        // Returns the head's GetMapNodeRightLink slot, one of the three links ClearTreeLinks resets.
        return GetMapNodeRightSlot(*GetHeadPointerSlot((std.MapTreeCore*)self));
    }

    /// <summary>
    /// Frees every node of the subtree rooted at _Rootnode, destroying the value before the node
    /// block. It stops at any node whose GetMapNodeNilFlag byte is nonzero, so flagged nodes such as the head are
    /// never freed, and a flagged root does nothing.
    /// </summary>
    internal static unsafe void DestroyTreeRecursive(std.MapTree* self, std.MapTreeNode* _Rootnode)
    {
        std.MapTreeNode* node = _Rootnode;
        while (*GetNilFlagPointer(node) == 0)
        {
            // Recursion goes only into the GetMapNodeRightLink subtree and the loop handles the first-field
            // direction, so stack depth is bounded by the most GetMapNodeRightLink links on any path rather than
            // by the node count.
            DestroyTreeRecursive(self, *GetMapNodeRightSlot(node));
            // The next node is read before _Rootnode is released, because the node's links cannot
            // be read once its memory has gone back through DeallocateMapNodes.
            node = *GetMapNodeLeftSlot(node);
            // The stored value is released through the sentinel handle before the node itself is
            // freed with a count of 1.
            DeallocateNodeValue(GetMapNodeAllocator((std.MapTreeCore*)self), ReturnNodeValue(GetNodeValueSlot(_Rootnode)));
            DeallocateMapNodes(GetMapNodeAllocator((std.MapTreeCore*)self), _Rootnode, 1ul);
            _Rootnode = node;
        }
    }

    internal static unsafe ulong GetEdgeMaxSize(std.Edge3DBlockAllocator* _Al)
    {
        // All four max-size helpers return a fixed constant from their matching Constant method,
        // and the allocator argument is never read.
        return GetEdgeMaxCountConstant(_Al);
    }

    internal static unsafe ulong GetPolyMaxSize(std.Poly3DBlockAllocator* _Al)
    {
        return GetPolyMaxCountConstant(_Al);
    }

    internal static unsafe ulong GetPathMaxSize(std.Path3DBlockAllocator* _Al)
    {
        return GetPathMaxCountConstant(_Al);
    }

    internal static unsafe ulong GetPointMaxSize(std.Point3DBlockAllocator* _Al)
    {
        return GetPointMaxCountConstant(_Al);
    }

    internal static unsafe ulong GetStringMaxSize(CharProxy* self, std._Nil unused)
    {
        // The _Nil argument is ignored; the chain ends at GetCharMaxSize, which always returns
        // 9223372036854775807.
        return GetCharMaxCount((std.WideCharBlockAllocator*)self);
    }

    internal static unsafe char* AllocateChars(CharProxy* self, ulong _Count)
    {
        // Allocates with the constant 2 through AllocateCharBuffer.
        return AllocateCharBuffer((std.WideCharBlockAllocator*)self, _Count);
    }

    /// <summary>
    /// Moves the node pointer in self's first eight bytes and returns self; a node whose GetMapNodeNilFlag byte
    /// is nonzero stays where it is.
    /// </summary>
    internal static unsafe std.MapTreeIteratorBase* IncrementMapTreeIteratorBase(std.MapTreeIteratorBase* self)
    {
        std.MapTreeNode** current = (std.MapTreeNode**)self;
        if (*GetMapNodeNilFlag(*current) == 0)
        {
            // When the GetMapNodeRightLink child is unflagged, the result is FindMinNode of that child, the last
            // unflagged node along first pointer fields.
            if (*GetMapNodeNilFlag(*GetMapNodeRightLink(*current)) == 0)
            {
                *current = FindMinNode(*GetMapNodeRightLink(*current));
            }
            else
            {
                std.MapTreeNode* parent;
                // Otherwise the loop climbs through GetMapNodeParentLink while the parent is unflagged and the
                // current node is that parent's GetMapNodeRightLink child. Example: if C is B's GetMapNodeRightLink child, B is
                // A's GetMapNodeRightLink child and A's GetMapNodeParentLink holds the flagged head H, C moves to B, then A, then
                // ends at H.
                while (true)
                {
                    parent = *GetMapNodeParentLink(*current);
                    if (*GetMapNodeNilFlag(parent) != 0 || *current != *GetMapNodeRightLink(parent))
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

    internal static unsafe std.MapTreeIteratorBase* InitIteratorFromNode(std.MapTreeIteratorBase* self, std.MapTreeNode* _Pnode, std.MapTreeState* _Plist)
    {
        *(std.MapTreeNode**)self = _Pnode;
        SetIteratorBase0((std._Iterator_base0*)self, (void*)_Plist);
        return self;
    }

    /// <summary>
    /// Checks the next node before moving, so it stops on the last unflagged node. For example,
    /// along A to B to flagged H it moves to B, then sees H flagged and returns B.
    /// </summary>
    internal static unsafe std.MapTreeNode* FindMinNode(std.MapTreeNode* _Pnode)
    {
        while (*GetMapNodeNilFlag(*CastToMapNodeLeftLink(_Pnode)) == 0)
        {
            _Pnode = *CastToMapNodeLeftLink(_Pnode);
        }
        return _Pnode;
    }

    /// <summary>
    /// The same loop as FindMinNode, but it follows GetMapNodeRightLink links.
    /// </summary>
    internal static unsafe std.MapTreeNode* FindMaxNode(std.MapTreeNode* _Pnode)
    {
        while (*GetMapNodeNilFlag(*GetMapNodeRightLink(_Pnode)) == 0)
        {
            _Pnode = *GetMapNodeRightLink(_Pnode);
        }
        return _Pnode;
    }

    internal static unsafe std.MapTreeNode* AllocateMapNodes(std.MapNodeAllocator* self, ulong _Count)
    {
        // Block of 96 per node through AllocateMapNodeBlock; nodes go back one at a time through
        // DeallocateMapNodes.
        return AllocateMapNodeBlock((std.MapNodeBlockAllocator*)self, _Count);
    }

    internal static unsafe std.MapTreeState* GetHeadBase(std.MapTreeCore* self)
    {
        // Both casts keep the address, so the result equals self.
        return CastToMapTreeStateAlt(CastToMapTreeAllocStatePairAlt((std.MapTreeOuterPair*)self));
    }

    internal static unsafe ulong GetEdgeMaxCountConstant(std.Edge3DBlockAllocator* self)
    {
        // These fixed values are returned regardless of self and reach callers only through the
        // Get*MaxSize chain.
        return 329406144173384850ul;
    }

    internal static unsafe ulong GetPolyMaxCountConstant(std.Poly3DBlockAllocator* self)
    {
        return 121360158379668102ul;
    }

    internal static unsafe ulong GetPathMaxCountConstant(std.Path3DBlockAllocator* self)
    {
        return 209622091746699450ul;
    }

    internal static unsafe ulong GetPointMaxCountConstant(std.Point3DBlockAllocator* self)
    {
        return 768614336404564650ul;
    }

    internal static unsafe ulong GetCharMaxCount(std.WideCharBlockAllocator* _Al)
    {
        return GetCharMaxSize(_Al);
    }

    internal static unsafe char* AllocateCharBuffer(std.WideCharBlockAllocator* self, ulong _Count)
    {
        // Asks AllocateElementBlock for _Count elements of the constant 2 with the flag true; DeallocateChars
        // releases with the same constant.
        return (char*)AllocateElementBlock(_Count, 2ul, true);
    }

    internal static unsafe std.MapTreeAllocStatePair* CastToMapTreeAllocStatePairAlt(std.MapTreeOuterPair* self)
    {
        return (std.MapTreeAllocStatePair*)self;
    }

    internal static unsafe std.MapTreeState* CastToMapTreeStateAlt(std.MapTreeAllocStatePair* self)
    {
        return (std.MapTreeState*)self;
    }

    internal static unsafe std.MapTreeNode* AllocateMapNodeBlock(std.MapNodeBlockAllocator* self, ulong _Count)
    {
        // The constant 96 must match DeallocateMapNodeBlock.
        return (std.MapTreeNode*)AllocateElementBlock(_Count, 96ul, true);
    }

    internal static unsafe ulong GetCharMaxSize(std.WideCharBlockAllocator* self)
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

    internal static unsafe EdgeVectorPointers* ConstructEdgeAllocator(EdgeVectorPointers* self, std.Edge3DVectorAllocator* _Al)
    {
        // ConstructEdgeFromAllocator first assigns the allocator from _Al and then applies ClearEdge3DVectorPointers to
        // the same storage.
        ConstructEdgeFromAllocator((std.Edge3DVectorAllocPair*)self, default(std._One_then_variadic_args_t), ReturnEdgeAllocatorArg(_Al));
        return self;
    }

    internal static unsafe Edge3D* UninitializedCopyEdges(std.Edge3DVector* self, EdgeVectorIterator _First, EdgeVectorIterator _Last, Edge3D* _Ptr)
    {
        // Copies from _First to _Last into storage at _Ptr through UninitializedCopyEdgeIteratorRange, using the allocator that
        // GetEdge3DVectorAllocator takes from self, and returns UninitializedCopyEdgeIteratorRange's result.
        return UninitializedCopyEdgeIteratorRange(_First, _Last, _Ptr, GetEdge3DVectorAllocator((EdgeVectorPointers*)self));
    }

    internal static unsafe Poly3D* ReturnPolyValue(Poly3D* _Val)
    {
        return _Val;
    }

    internal static unsafe Poly3D* ReturnPolyPointer(Poly3D* _Ptr)
    {
        return _Ptr;
    }

    internal static unsafe void ConstructPolyAt(std.Poly3DVectorAllocator* self, Poly3D* _Ptr, Poly3D* source)
    {
        // The argument passes through unchanged to ConstructPolyBytesAt, which builds the Poly3D at _Ptr.
        ConstructPolyAtAlt((std.Poly3DBlockAllocator*)self, _Ptr, ReturnPolyArgAlt(source));
    }

    internal static unsafe Poly3D* ReturnPolyValueAlt(Poly3D* _Val)
    {
        return _Val;
    }

    internal static unsafe Poly3D* ReturnPolyArg(Poly3D* _Arg)
    {
        return _Arg;
    }

    internal static unsafe void ConstructPolyCopyAt(std.Poly3DVectorAllocator* self, Poly3D* _Ptr, Poly3D* source)
    {
        // Builds the copy at _Ptr through ConstructPolyCopyBytesAt.
        ConstructPolyCopyAtAlt((std.Poly3DBlockAllocator*)self, _Ptr, ReturnPolyArg(source));
    }

    internal static unsafe PolyVectorPointers* ConstructPolyAllocator(PolyVectorPointers* self, std.Poly3DVectorAllocator* _Al)
    {
        // Assigns the polygon allocator from _Al first, then applies ClearPoly3DVectorPointers to the same object.
        ConstructPolyFromAllocator((std.Poly3DVectorAllocPair*)self, default(std._One_then_variadic_args_t), ReturnPolyAllocatorArg(_Al));
        return self;
    }

    internal static unsafe Poly3D* UninitializedCopyPolys(std.Poly3DVector* self, PolyVectorIterator _First, PolyVectorIterator _Last, Poly3D* _Ptr)
    {
        // Copies the range into _Ptr through UninitializedCopyPolyIteratorRange with the allocator from GetPoly3DVectorAllocator.
        return UninitializedCopyPolyIteratorRange(_First, _Last, _Ptr, GetPoly3DVectorAllocator((PolyVectorPointers*)self));
    }

    internal static unsafe Path3D* ReturnPathValue(Path3D* _Val)
    {
        return _Val;
    }

    internal static unsafe Path3D* ReturnPathPointer(Path3D* _Ptr)
    {
        return _Ptr;
    }

    internal static unsafe void ConstructPathAt(std.Path3DVectorAllocator* self, Path3D* _Ptr, Path3D* source)
    {
        // Builds the Path3D at _Ptr through ConstructPathBytesAt.
        ConstructPathAtAlt((std.Path3DBlockAllocator*)self, _Ptr, ReturnPathArgAlt(source));
    }

    internal static unsafe Path3D* ReturnPathValueAlt(Path3D* _Val)
    {
        return _Val;
    }

    internal static unsafe Path3D* ReturnPathArg(Path3D* _Arg)
    {
        return _Arg;
    }

    internal static unsafe void ConstructPathCopyAt(std.Path3DVectorAllocator* self, Path3D* _Ptr, Path3D* source)
    {
        // Copy construction goes through ConstructPathCopyBytesAt.
        ConstructPathCopyAtAlt((std.Path3DBlockAllocator*)self, _Ptr, ReturnPathArg(source));
    }

    internal static unsafe PathVectorPointers* ConstructPathAllocator(PathVectorPointers* self, std.Path3DVectorAllocator* _Al)
    {
        // Assigns the allocator first, then applies ClearPath3DVectorPointers, the same step ResetPathAllocator uses.
        ConstructPathFromAllocator((std.Path3DVectorAllocPair*)self, default(std._One_then_variadic_args_t), ReturnPathAllocatorArg(_Al));
        return self;
    }

    internal static unsafe Path3D* UninitializedCopyPaths(std.Path3DVector* self, PathVectorIterator _First, PathVectorIterator _Last, Path3D* _Ptr)
    {
        // Copies the range into _Ptr through UninitializedCopyPathIteratorRange with the allocator from GetPath3DVectorAllocator.
        return UninitializedCopyPathIteratorRange(_First, _Last, _Ptr, GetPath3DVectorAllocator((PathVectorPointers*)self));
    }

    internal static unsafe Point3DBT* ReturnPointValue(Point3DBT* _Val)
    {
        return _Val;
    }

    internal static unsafe Point3DBT* ReturnPointPointer(Point3DBT* _Ptr)
    {
        return _Ptr;
    }

    internal static unsafe void ConstructPointAt(std.Point3DVectorAllocator* self, Point3DBT* _Ptr, Point3DBT* source)
    {
        // Builds the Point3DBT at _Ptr through ConstructPointBytesAt.
        ConstructPointAtAlt((std.Point3DBlockAllocator*)self, _Ptr, ReturnPointArgAlt(source));
    }

    internal static unsafe Point3DBT* ReturnPointValueAlt(Point3DBT* _Val)
    {
        return _Val;
    }

    internal static unsafe Point3DBT* ReturnPointArg(Point3DBT* _Arg)
    {
        return _Arg;
    }

    internal static unsafe void ConstructPointCopyAt(std.Point3DVectorAllocator* self, Point3DBT* _Ptr, Point3DBT* source)
    {
        // Copy construction goes through ConstructPointCopyBytesAt.
        ConstructPointCopyAtAlt((std.Point3DBlockAllocator*)self, _Ptr, ReturnPointArg(source));
    }

    internal static unsafe std.Point3DVectorAllocator* ReturnPointAllocArg(std.Point3DVectorAllocator* _Arg)
    {
        return _Arg;
    }

    internal static unsafe PointVectorPointers* ConstructPointAllocator(PointVectorPointers* self, std.Point3DVectorAllocator* _Al)
    {
        // Assigns the allocator, then applies ClearPoint3DVectorPointers, the same step ResetPointAllocator uses.
        ConstructPointFromAllocator((std.Point3DVectorAllocPair*)self, default(std._One_then_variadic_args_t), ReturnPointAllocatorArg(_Al));
        return self;
    }

    internal static unsafe std.Point3DVector* ReturnPointIterArg(std.Point3DVector* _Arg)
    {
        return _Arg;
    }

    internal static unsafe Point3DBT* UninitializedCopyPoints(std.Point3DVector* self, PointVectorIterator _First, PointVectorIterator _Last, Point3DBT* _Ptr)
    {
        // Copies through UninitializedCopyPointIteratorRange with the allocator from GetPoint3DVectorAllocator; UninitializedCopyPointsAlt uses the
        // same allocator for raw pointer ranges.
        return UninitializedCopyPointIteratorRange(_First, _Last, _Ptr, GetPoint3DVectorAllocator((PointVectorPointers*)self));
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
        // Assigns through AssignWideStringAllocator and then InitEmptyWideStringValue, the step ResetStringAllocator also ends
        // with.
        ConstructStringFromAllocator((std.WideStringAllocPair*)self, default(std._One_then_variadic_args_t), ReturnStringArgAlt(_Al));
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

    internal static unsafe std.PatternDataVectorAllocPair* ResetPatternDataAllocator(std.PatternDataVectorAllocPair* self, std._Zero_then_variadic_args_t unused)
    {
        // ResetPatternDataAllocatorBase only returns through ReturnPatternAllocator and writes no memory,
        // so any change here comes from ClearPatternDataPointerTriple.
        ResetPatternDataAllocatorBase((std.PatternDataVectorAllocator*)self);
        ClearPatternDataPointerTriple((std.PatternDataPointerTriple*)self);
        return self;
    }

    internal static unsafe SubPathBase* ResetSubPathAllocator(SubPathBase* self, std._Zero_then_variadic_args_t unused)
    {
        // ResetSubPathAllocatorBase writes nothing either; the work falls to ClearSubPathBlock.
        ResetSubPathAllocatorBase((std.TACSubPathVectorAllocator*)self);
        ClearSubPathBlock((SubPathBlock*)self);
        return self;
    }

    internal static unsafe void DestroySubPathRange(TACSubPath* _First, TACSubPath* _Last, std.TACSubPathVectorAllocator* _Al)
    {
        // Forwards to DestroyEachSubPath with a default IteratorTag to select the overload.
        DestroyEachSubPath(_First, _Last, _Al, default(IteratorTag));
    }

    internal static unsafe std.Edge3DVectorAllocator* AssignEdgeAllocatorFrom(std.Edge3DVectorAllocator* self, std.Edge3DBlockAllocator* _Right)
    {
        // AssignEdgeAllocator ignores its source, so self is returned unchanged.
        AssignEdgeAllocator((std.Edge3DBlockAllocator*)self, ReturnEdgeAllocatorArgAlt(_Right));
        return self;
    }

    internal static unsafe void DestroyEdgeRange(Edge3D* _First, Edge3D* _Last, std.Edge3DVectorAllocator* _Al)
    {
        // NoOpDestroyEdges has an empty body, so no per-element work happens; the memory must
        // still be returned through DeallocateEdges.
        NoOpDestroyEdges(_First, _Last, _Al, default(AllocatorTag));
    }

    internal static unsafe std.Poly3DVectorAllocator* AssignPolyAllocatorFrom(std.Poly3DVectorAllocator* self, std.Poly3DBlockAllocator* _Right)
    {
        // The source is ignored as well, and self is returned unchanged.
        AssignPolyAllocator((std.Poly3DBlockAllocator*)self, ReturnPolyAllocatorArgAlt(_Right));
        return self;
    }

    internal static unsafe void DestroyPolyRange(Poly3D* _First, Poly3D* _Last, std.Poly3DVectorAllocator* _Al)
    {
        // Unlike edges and points, polygon ranges are handed to NoOpDestroyPolys for destruction.
        NoOpDestroyPolys(_First, _Last, _Al, default(IteratorTag));
    }

    internal static unsafe std.Path3DVectorAllocator* AssignPathAllocatorFrom(std.Path3DVectorAllocator* self, std.Path3DBlockAllocator* _Right)
    {
        AssignPathAllocator((std.Path3DBlockAllocator*)self, ReturnPathAllocatorArgAlt(_Right));
        return self;
    }

    internal static unsafe std.Path3DVectorAllocPair* ResetPathAllocator(std.Path3DVectorAllocPair* self, std._Zero_then_variadic_args_t unused)
    {
        // ResetPathAllocatorBase writes no memory, so only ClearPath3DVectorPointers changes state.
        ResetPathAllocatorBase((std.Path3DVectorAllocator*)self);
        ClearPath3DVectorPointers((std.Path3DVectorPointers*)self);
        return self;
    }

    internal static unsafe void DestroyPathRange(Path3D* _First, Path3D* _Last, std.Path3DVectorAllocator* _Al)
    {
        // Path ranges are destroyed through NoOpDestroyPaths.
        NoOpDestroyPaths(_First, _Last, _Al, default(IteratorTag));
    }

    internal static unsafe std.Point3DVectorAllocator* AssignPointAllocatorFrom(std.Point3DVectorAllocator* self, std.Point3DBlockAllocator* _Right)
    {
        AssignPointAllocator((std.Point3DBlockAllocator*)self, ReturnPointAllocatorArgAlt(_Right));
        return self;
    }

    internal static unsafe std.Point3DVectorAllocPair* ResetPointAllocator(std.Point3DVectorAllocPair* self, std._Zero_then_variadic_args_t unused)
    {
        // ResetPointAllocatorBase writes no memory, so only ClearPoint3DVectorPointers changes state.
        ResetPointAllocatorBase((std.Point3DVectorAllocator*)self);
        ClearPoint3DVectorPointers((std.Point3DVectorPointers*)self);
        return self;
    }

    internal static unsafe Point3DBT* UninitializedCopyPointsAlt(std.Point3DVector* self, Point3DBT* _First, Point3DBT* _Last, Point3DBT* _Ptr)
    {
        return UninitializedCopyPointPointerRange(_First, _Last, _Ptr, GetPoint3DVectorAllocator((PointVectorPointers*)self));
    }

    internal static unsafe void DestroyPointRange(Point3DBT* _First, Point3DBT* _Last, std.Point3DVectorAllocator* _Al)
    {
        // Empty callee, so point ranges need no per-element teardown before DeallocatePoints-style
        // release.
        NoOpDestroyPoints(_First, _Last, _Al, default(AllocatorTag));
    }

    internal static unsafe char* ReturnCharPointer(char* _Ptr)
    {
        return _Ptr;
    }

    internal static unsafe CharProxy* AssignStringAllocator(CharProxy* self, std.WideCharBlockAllocator* _Right)
    {
        // Assigns through AssignCharAllocator and returns self.
        AssignCharAllocator((StatelessCharAllocator*)self, (StatelessCharAllocator*)ReturnCharAllocatorArg(_Right));
        return self;
    }

    internal static unsafe void DestroyStringRange(CharProxy* _Left, CharProxy* _Right)
    {
        // The callee body is empty, so nothing is done per element.
        NoOpDestroyStrings(_Left, _Right, default(IteratorTag));
    }

    internal static unsafe std.WideStringAllocPair* ResetStringAllocator(std.WideStringAllocPair* self, std._Zero_then_variadic_args_t unused)
    {
        // ResetStringAllocatorBase only returns its argument, so InitEmptyWideStringValue does the work.
        ResetStringAllocatorBase((CharProxy*)self);
        InitEmptyWideStringValue((WideStringValue*)self);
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
        DeallocateCharBuffers((std.WideCharBlockAllocator*)self, _Ptr);
    }

    internal static unsafe void CopyStringBuffer(CharProxy* self, char** _Ptr, char** source)
    {
        // Forwards to AllocateCharCopy with source passed through unchanged.
        CopyCharBuffers((std.WideCharBlockAllocator*)self, _Ptr, ReturnCharPointerArg(source));
    }

    internal static unsafe void DestroyPatternRange(TPatternData* _First, TPatternData* _Last, std.PatternDataVectorAllocator* _Al)
    {
        // Pattern ranges are destroyed through NoOpDestroyPatternData.
        NoOpDestroyPatternData(_First, _Last, _Al, default(IteratorTag));
    }

    internal static unsafe void DestroyPathSegmentRange(TACPathSegment* _First, TACPathSegment* _Last, std.PathSegmentVectorAllocator* _Al)
    {
        // Forwards to NoOpPathSegments with a default AllocatorTag.
        NoOpPathSegments(_First, _Last, _Al, default(AllocatorTag));
    }

    internal static unsafe std.MapTreeNode** ReturnNodeSlot(std.MapTreeNode** _Val)
    {
        return _Val;
    }

    internal static unsafe void DeallocateNodeSlot(std.MapNodeAllocator* self, std.MapTreeNode** _Ptr)
    {
        // Forwards to ForwardDestroyPtrs on the same object seen as std.MapNodeBlockAllocator.
        ForwardDestroyPtrs((std.MapNodeBlockAllocator*)self, _Ptr);
    }

    internal static unsafe std.MapTreeOuterPair* ConstructMapTreeOuterPair(std.MapTreeOuterPair* self, std._One_then_variadic_args_t unused, PairIterator* _Val1, std._Zero_then_variadic_args_t* zeroTag)
    {
        ReturnNodeValueArg(_Val1);
        // Initialises the state block in self with the zero tag passed through PassZeroTag.
        InitStateBlock((std.MapTreeAllocStatePair*)self, *PassZeroTag(zeroTag));
        return self;
    }

    internal static unsafe void DestroyDoubleRange(double* _First, double* _Last, std.DoubleVectorAllocator* _Al)
    {
        // Forwards to NoOpDoubleRange.
        NoOpDoubleRange(_First, _Last, _Al, default(AllocatorTag));
    }

    internal static unsafe Poly3D* UninitializedCopyPolysAlt(std.Poly3DVector* self, Poly3D* _First, Poly3D* _Last, Poly3D* _Ptr)
    {
        // Raw-pointer variant of UninitializedCopyPolys, copying through UninitializedCopyPolyPointerRange with the same GetPoly3DVectorAllocator
        // allocator.
        return UninitializedCopyPolyPointerRange(_First, _Last, _Ptr, GetPoly3DVectorAllocator((PolyVectorPointers*)self));
    }

    internal static unsafe Path3D* UninitializedCopyPathsAlt(std.Path3DVector* self, Path3D* _First, Path3D* _Last, Path3D* _Ptr)
    {
        // Raw-pointer variant of UninitializedCopyPaths, copying through UninitializedCopyPathPointerRange with the GetPath3DVectorAllocator
        // allocator.
        return UninitializedCopyPathPointerRange(_First, _Last, _Ptr, GetPath3DVectorAllocator((PathVectorPointers*)self));
    }

    internal static unsafe std.MapNodeValue* ReturnNodeValue(std.MapNodeValue* _Val)
    {
        return _Val;
    }

    internal static unsafe void DeallocateNodeValue(std.MapNodeAllocator* self, std.MapNodeValue* _Ptr)
    {
        // DestroyTreeRecursive calls this for each node's value before freeing the node.
        DestroyAllocatorWrapper((std.MapNodeBlockAllocator*)self, _Ptr);
    }

    internal static unsafe void CopyNodeSlot(std.MapNodeAllocator* self, std.MapTreeNode** _Ptr, std.MapTreeNode** source)
    {
        // The source array passes through ReturnMapNodeSlotArg and is copied with
        // CopyMapNodePointer.
        CopyMapNodePointer((std.MapNodeBlockAllocator*)self, _Ptr, ReturnMapNodeSlotArg(source));
    }

    internal static unsafe std.PatternDataVectorAllocator* ResetPatternDataAllocatorBase(std.PatternDataVectorAllocator* self)
    {
        // ReturnPatternAllocator only returns its argument, so this call changes nothing.
        ReturnPatternAllocator((std.PatternDataBlockAllocator*)self);
        return self;
    }

    internal static unsafe std.TACSubPathVectorAllocator* ResetSubPathAllocatorBase(std.TACSubPathVectorAllocator* self)
    {
        ReturnSubPathAllocator((std.TACSubPathBlockAllocator*)self);
        return self;
    }

    internal static unsafe std.Path3DVectorAllocator* ResetPathAllocatorBase(std.Path3DVectorAllocator* self)
    {
        ReturnPathAllocator((std.Path3DBlockAllocator*)self);
        return self;
    }

    internal static unsafe std.Point3DVectorAllocator* ResetPointAllocatorBase(std.Point3DVectorAllocator* self)
    {
        ReturnPointAllocator((std.Point3DBlockAllocator*)self);
        return self;
    }

    internal static unsafe CharProxy* ResetStringAllocatorBase(CharProxy* self)
    {
        ReturnCharAllocator((std.WideCharBlockAllocator*)self);
        return self;
    }

    internal static unsafe AppendTarget* ResetWideStringAllocatorBase(AppendTarget* self)
    {
        PassThroughAllocator((ValueWrapper*)self);
        return self;
    }

    internal static unsafe std.WideCharBlockAllocator* ReturnCharAllocator(std.WideCharBlockAllocator* self)
    {
        return self;
    }

    internal static unsafe std.PatternDataBlockAllocator* ReturnPatternAllocator(std.PatternDataBlockAllocator* self)
    {
        return self;
    }

    internal static unsafe std.TACSubPathBlockAllocator* ReturnSubPathAllocator(std.TACSubPathBlockAllocator* self)
    {
        return self;
    }

    internal static unsafe std.Path3DBlockAllocator* ReturnPathAllocator(std.Path3DBlockAllocator* self)
    {
        return self;
    }

    internal static unsafe std.Point3DBlockAllocator* ReturnPointAllocator(std.Point3DBlockAllocator* self)
    {
        return self;
    }

    internal static unsafe WideStringValue._Bxty* ReturnBxtyPointer(WideStringValue._Bxty* self)
    {
        return self;
    }

    internal static unsafe std.Edge3DVectorAllocator* ReturnEdgeAllocatorArg(std.Edge3DVectorAllocator* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.Edge3DVectorAllocPair* ConstructEdgeFromAllocator(std.Edge3DVectorAllocPair* self, std._One_then_variadic_args_t unused, std.Edge3DVectorAllocator* _Val1)
    {
        // Assigns from _Val1 through AssignEdgeVectorAllocator before ClearEdge3DVectorPointers runs on the same object.
        AssignEdgeVectorAllocator((std.Edge3DVectorAllocator*)self, ReturnEdgeAllocatorArg(_Val1));
        ClearEdge3DVectorPointers((std.Edge3DVectorPointers*)self);
        return self;
    }

    internal static unsafe Poly3D* ReturnPolyArgAlt(Poly3D* _Arg)
    {
        return _Arg;
    }

    internal static unsafe void ConstructPolyAtAlt(std.Poly3DBlockAllocator* _Al, Poly3D* _Ptr, Poly3D* source)
    {
        ConstructPolyBytesAt(_Al, _Ptr, ReturnPolyArgAlt(source));
    }

    internal static unsafe void ConstructPolyCopyAtAlt(std.Poly3DBlockAllocator* _Al, Poly3D* _Ptr, Poly3D* source)
    {
        ConstructPolyCopyBytesAt(_Al, _Ptr, ReturnPolyArg(source));
    }

    internal static unsafe std.Poly3DVectorAllocator* ReturnPolyAllocatorArg(std.Poly3DVectorAllocator* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.Poly3DVectorAllocPair* ConstructPolyFromAllocator(std.Poly3DVectorAllocPair* self, std._One_then_variadic_args_t unused, std.Poly3DVectorAllocator* _Val1)
    {
        // Assigns through AssignPolyVectorAllocator before ClearPoly3DVectorPointers runs.
        AssignPolyVectorAllocator((std.Poly3DVectorAllocator*)self, ReturnPolyAllocatorArg(_Val1));
        ClearPoly3DVectorPointers((std.Poly3DVectorPointers*)self);
        return self;
    }

    internal static unsafe Path3D* ReturnPathArgAlt(Path3D* _Arg)
    {
        return _Arg;
    }

    internal static unsafe void ConstructPathAtAlt(std.Path3DBlockAllocator* _Al, Path3D* _Ptr, Path3D* source)
    {
        ConstructPathBytesAt(_Al, _Ptr, ReturnPathArgAlt(source));
    }

    internal static unsafe void ConstructPathCopyAtAlt(std.Path3DBlockAllocator* _Al, Path3D* _Ptr, Path3D* source)
    {
        ConstructPathCopyBytesAt(_Al, _Ptr, ReturnPathArg(source));
    }

    internal static unsafe std.Path3DVectorAllocator* ReturnPathAllocatorArg(std.Path3DVectorAllocator* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.Path3DVectorAllocPair* ConstructPathFromAllocator(std.Path3DVectorAllocPair* self, std._One_then_variadic_args_t unused, std.Path3DVectorAllocator* _Val1)
    {
        // Assigns through AssignPathVectorAllocator before ClearPath3DVectorPointers runs.
        AssignPathVectorAllocator((std.Path3DVectorAllocator*)self, ReturnPathAllocatorArg(_Val1));
        ClearPath3DVectorPointers((std.Path3DVectorPointers*)self);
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

    internal static unsafe void ConstructPointAtAlt(std.Point3DBlockAllocator* _Al, Point3DBT* _Ptr, Point3DBT* source)
    {
        ConstructPointBytesAt(_Al, _Ptr, ReturnPointArgAlt(source));
    }

    internal static unsafe void ConstructPointCopyAtAlt(std.Point3DBlockAllocator* _Al, Point3DBT* _Ptr, Point3DBT* source)
    {
        ConstructPointCopyBytesAt(_Al, _Ptr, ReturnPointArg(source));
    }

    internal static unsafe std.Point3DVectorAllocator* ReturnPointAllocatorArg(std.Point3DVectorAllocator* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.Point3DVectorAllocPair* ConstructPointFromAllocator(std.Point3DVectorAllocPair* self, std._One_then_variadic_args_t unused, std.Point3DVectorAllocator* _Val1)
    {
        // Assigns through AssignPointVectorAllocator before ClearPoint3DVectorPointers runs.
        AssignPointVectorAllocator((std.Point3DVectorAllocator*)self, ReturnPointAllocatorArg(_Val1));
        ClearPoint3DVectorPointers((std.Point3DVectorPointers*)self);
        return self;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool StringEquals(CharProxy* _Left, CharProxy* _Right)
    {
        // Compares both sides as std.WideCharBlockAllocator through AlwaysEqualCharAllocators; StringNotEquals returns the
        // negation.
        return AlwaysEqualCharAllocators((std.WideCharBlockAllocator*)_Left, (std.WideCharBlockAllocator*)_Right);
    }

    internal static unsafe CharProxy* ReturnStringArgAlt(CharProxy* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.WideStringAllocPair* ConstructStringFromAllocator(std.WideStringAllocPair* self, std._One_then_variadic_args_t unused, CharProxy* _Val1)
    {
        // Assigns through AssignWideStringAllocator before InitEmptyWideStringValue runs on the same object.
        AssignWideStringAllocator((CharProxy*)self, ReturnStringArgAlt(_Val1));
        InitEmptyWideStringValue((WideStringValue*)self);
        return self;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool WideStringEquals(AppendTarget* _Left, AppendTarget* _Right)
    {
        // Compares both sides as ValueWrapper through AlwaysEqualBuffers.
        return AlwaysEqualBuffers((ValueWrapper*)_Left, (ValueWrapper*)_Right);
    }

    internal static unsafe std.Edge3DBlockAllocator* ReturnEdgeAllocatorArgAlt(std.Edge3DBlockAllocator* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Empty body, so callers that destroy edge ranges do no per-element work.
    /// </summary>
    internal static unsafe void NoOpDestroyEdges(Edge3D* first, Edge3D* last, std.Edge3DVectorAllocator* allocator, AllocatorTag tag)
    {
    }

    internal static unsafe std.Poly3DBlockAllocator* ReturnPolyAllocatorArgAlt(std.Poly3DBlockAllocator* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.Path3DBlockAllocator* ReturnPathAllocatorArgAlt(std.Path3DBlockAllocator* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.Point3DBlockAllocator* ReturnPointAllocatorArgAlt(std.Point3DBlockAllocator* _Arg)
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
    internal static unsafe void NoOpDestroyPoints(Point3DBT* first, Point3DBT* last, std.Point3DVectorAllocator* allocator, AllocatorTag tag)
    {
    }

    internal static unsafe std.WideCharBlockAllocator* ReturnCharAllocatorArg(std.WideCharBlockAllocator* _Arg)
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

    internal static unsafe void DeallocateCharBuffers(std.WideCharBlockAllocator* _Al, char** _Ptr)
    {
        NoOpCharRelease(_Al, _Ptr);
    }

    internal static unsafe char** ReturnCharPointerArg(char** _Arg)
    {
        return _Arg;
    }

    internal static unsafe void CopyCharBuffers(std.WideCharBlockAllocator* _Al, char** _Ptr, char** source)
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
    internal static unsafe void* AllocateElementBlock(ulong _Count, ulong _Size, [MarshalAs(UnmanagedType.U1)] bool _Try_aligned_allocation)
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
    /// The C++ library's deallocate: gives a block from AllocateElementBlock back through delete.
    /// </summary>
    internal static unsafe void DeallocateElementBlock(void* _Ptr, ulong _Count, ulong _Size)
    {
        delete(_Ptr);
    }

    /// <summary>
    /// The wide string's offset check: an offset past the size (offset 16) is a range error.
    /// </summary>
    internal static unsafe void CheckWideStringOffset(CrElement* self, ulong _Off)
    {
        if ((ulong)*GetRangeSize((RangeIteratorBase*)self) < _Off)
        {
            throw new System.ArgumentOutOfRangeException(null, "invalid string position");
        }
    }

    /// <summary>
    /// Ends the wide string at _Off: stores the size and writes the terminating null there.
    /// </summary>
    internal static unsafe void SetWideStringEnd(CrElement* self, ulong _Off)
    {
        *GetRangeSize((RangeIteratorBase*)self) = (long)_Off;
        GetRangeData((RangeIteratorBase*)self)[_Off] = '\0';
    }

    internal static unsafe CharProxy* GetWideStringAllocator(RangeIteratorBase* self)
    {
        // The string's allocator shares its address.
        return (CharProxy*)self;
    }

    /// <summary>
    /// A tree node is laid out as the C++ library's: left link at 0 (the first pointer field),
    /// parent link at 8 (GetMapNodeParentLink), right link at 16 (GetMapNodeRightLink), colour byte at 24 (GetMapNodeColor), nil flag byte at 25
    /// (GetMapNodeNilFlag), and the value from 32 (GetMapNodeValue).
    /// </summary>
    internal static unsafe std.MapTreeNode** GetMapNodeRightLink(std.MapTreeNode* _Pnode)
    {
        return (std.MapTreeNode**)((byte*)_Pnode + 16);
    }

    internal static unsafe std.MapTreeNode** GetMapNodeParentLink(std.MapTreeNode* _Pnode)
    {
        return (std.MapTreeNode**)((byte*)_Pnode + 8);
    }

    internal static unsafe sbyte* GetMapNodeColor(std.MapTreeNode* _Pnode)
    {
        return (sbyte*)_Pnode + 24;
    }

    internal static unsafe sbyte* GetMapNodeNilFlag(std.MapTreeNode* _Pnode)
    {
        return (sbyte*)_Pnode + 25;
    }

    internal static unsafe std.MapNodeValue* GetMapNodeValue(std.MapTreeNode* _Pnode)
    {
        return (std.MapNodeValue*)((byte*)_Pnode + 32);
    }

    internal static unsafe ulong* GetMapTreeSizeSlot(std.MapTreeCore* self)
    {
        // The node count follows the head pointer.
        return (ulong*)((byte*)self + 8);
    }

    /// <summary>
    /// Makes the head node: one node whose three links point at itself, black (colour 1) and
    /// flagged nil, so every walk stops on it.
    /// </summary>
    internal static unsafe std.MapTreeNode* CreateMapHeadNode(std.MapTreeCore* self)
    {
        std.MapTreeNode* head = AllocateMapNodes(GetMapNodeAllocator(self), 1ul);
        CopyNodeSlot(GetMapNodeAllocator(self), GetMapNodeLeftSlot(head), &head);
        CopyNodeSlot(GetMapNodeAllocator(self), GetMapNodeParentSlot(head), &head);
        CopyNodeSlot(GetMapNodeAllocator(self), GetMapNodeRightSlot(head), &head);
        *GetMapNodeColor(head) = 1;
        *GetMapNodeNilFlag(head) = 1;
        return head;
    }

    internal static unsafe void CopyMapNodePointer(std.MapNodeBlockAllocator* self, std.MapTreeNode** _Ptr, std.MapTreeNode** source)
    {
        *_Ptr = *source;
    }

    internal static unsafe std.MapTreeNode** ReturnMapNodeSlotArg(std.MapTreeNode** _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// A node link is a plain pointer: destroying one leaves nothing to release.
    /// </summary>
    internal static unsafe void ForwardDestroyPtrs(std.MapNodeBlockAllocator* self, std.MapTreeNode** _Ptr)
    {
    }

    /// <summary>
    /// Destroys a node's value. The value is plain data to this code (nothing here builds it with
    /// storage of its own), so nothing is released; the node block goes back through
    /// DeallocateMapNodes.
    /// </summary>
    internal static unsafe void DestroyAllocatorWrapper(std.MapNodeBlockAllocator* self, std.MapNodeValue* _Ptr)
    {
    }

    internal static unsafe std.MapTreeAllocStatePair* InitStateBlock(std.MapTreeAllocStatePair* self, std._Zero_then_variadic_args_t unused)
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
    internal static unsafe std.Edge3DVectorAllocator* GetEdge3DVectorAllocator(EdgeVectorPointers* self)
    {
        return (std.Edge3DVectorAllocator*)self;
    }

    internal static unsafe std.Poly3DVectorAllocator* GetPoly3DVectorAllocator(PolyVectorPointers* self)
    {
        return (std.Poly3DVectorAllocator*)self;
    }

    internal static unsafe std.Path3DVectorAllocator* GetPath3DVectorAllocator(PathVectorPointers* self)
    {
        return (std.Path3DVectorAllocator*)self;
    }

    internal static unsafe std.Point3DVectorAllocator* GetPoint3DVectorAllocator(PointVectorPointers* self)
    {
        return (std.Point3DVectorAllocator*)self;
    }

    internal static unsafe std.PatternDataPointerTriple* ClearPatternDataPointerTriple(std.PatternDataPointerTriple* self)
    {
        NativeMemory.Clear(self, 24);
        return self;
    }

    internal static unsafe SubPathBlock* ClearSubPathBlock(SubPathBlock* self)
    {
        NativeMemory.Clear(self, 24);
        return self;
    }

    internal static unsafe std.Edge3DVectorPointers* ClearEdge3DVectorPointers(std.Edge3DVectorPointers* self)
    {
        NativeMemory.Clear(self, 24);
        return self;
    }

    internal static unsafe std.Poly3DVectorPointers* ClearPoly3DVectorPointers(std.Poly3DVectorPointers* self)
    {
        NativeMemory.Clear(self, 24);
        return self;
    }

    internal static unsafe std.Path3DVectorPointers* ClearPath3DVectorPointers(std.Path3DVectorPointers* self)
    {
        NativeMemory.Clear(self, 24);
        return self;
    }

    internal static unsafe std.Point3DVectorPointers* ClearPoint3DVectorPointers(std.Point3DVectorPointers* self)
    {
        NativeMemory.Clear(self, 24);
        return self;
    }

    internal static unsafe WideStringValue* InitEmptyWideStringValue(WideStringValue* self)
    {
        // A new wide string value: empty, held in the inline buffer of 7 characters and a terminator.
        NativeMemory.Clear(self, 32);
        *(long*)((byte*)self + 24) = 7L;
        return self;
    }

    /// <summary>
    /// The allocators are stateless: constructing one from another copies nothing.
    /// </summary>
    internal static unsafe std.Edge3DVectorAllocator* AssignEdgeVectorAllocator(std.Edge3DVectorAllocator* self, std.Edge3DVectorAllocator* _Right)
    {
        return self;
    }

    internal static unsafe std.Poly3DVectorAllocator* AssignPolyVectorAllocator(std.Poly3DVectorAllocator* self, std.Poly3DVectorAllocator* _Right)
    {
        return self;
    }

    internal static unsafe std.Path3DVectorAllocator* AssignPathVectorAllocator(std.Path3DVectorAllocator* self, std.Path3DVectorAllocator* _Right)
    {
        return self;
    }

    internal static unsafe std.Point3DVectorAllocator* AssignPointVectorAllocator(std.Point3DVectorAllocator* self, std.Point3DVectorAllocator* _Right)
    {
        return self;
    }

    internal static unsafe CharProxy* AssignWideStringAllocator(CharProxy* self, CharProxy* _Right)
    {
        return self;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool AlwaysEqualCharAllocators(std.WideCharBlockAllocator* _Left, std.WideCharBlockAllocator* _Right)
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
    internal static unsafe Edge3D* UninitializedCopyEdgeIteratorRange(EdgeVectorIterator _First, EdgeVectorIterator _Last, Edge3D* _Dest, std.Edge3DVectorAllocator* _Al)
    {
        ulong bytes = (ulong)(*(long*)&_Last - *(long*)&_First);
        memmove((void*)_Dest, *(void**)&_First, bytes);
        return (Edge3D*)((byte*)_Dest + bytes);
    }

    internal static unsafe Poly3D* UninitializedCopyPolyIteratorRange(PolyVectorIterator _First, PolyVectorIterator _Last, Poly3D* _Dest, std.Poly3DVectorAllocator* _Al)
    {
        return UninitializedCopyPolyPointerRange(*(Poly3D**)&_First, *(Poly3D**)&_Last, _Dest, _Al);
    }

    internal static unsafe Path3D* UninitializedCopyPathIteratorRange(PathVectorIterator _First, PathVectorIterator _Last, Path3D* _Dest, std.Path3DVectorAllocator* _Al)
    {
        return UninitializedCopyPathPointerRange(*(Path3D**)&_First, *(Path3D**)&_Last, _Dest, _Al);
    }

    internal static unsafe Point3DBT* UninitializedCopyPointIteratorRange(PointVectorIterator _First, PointVectorIterator _Last, Point3DBT* _Dest, std.Point3DVectorAllocator* _Al)
    {
        return UninitializedCopyPointPointerRange(*(Point3DBT**)&_First, *(Point3DBT**)&_Last, _Dest, _Al);
    }

    internal static unsafe Poly3D* UninitializedCopyPolyPointerRange(Poly3D* _First, Poly3D* _Last, Poly3D* _Dest, std.Poly3DVectorAllocator* _Al)
    {
        // Copy-constructs each element in place and returns the end of the copies.
        for (; _First != _Last; _First = (Poly3D*)((byte*)_First + 152), _Dest = (Poly3D*)((byte*)_Dest + 152))
        {
            ConstructPolyCopyAt(_Al, _Dest, _First);
        }
        return _Dest;
    }

    internal static unsafe Path3D* UninitializedCopyPathPointerRange(Path3D* _First, Path3D* _Last, Path3D* _Dest, std.Path3DVectorAllocator* _Al)
    {
        for (; _First != _Last; _First = (Path3D*)((byte*)_First + 88), _Dest = (Path3D*)((byte*)_Dest + 88))
        {
            ConstructPathCopyAt(_Al, _Dest, _First);
        }
        return _Dest;
    }

    internal static unsafe Point3DBT* UninitializedCopyPointPointerRange(Point3DBT* _First, Point3DBT* _Last, Point3DBT* _Dest, std.Point3DVectorAllocator* _Al)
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
    internal static unsafe void ConstructPolyBytesAt(std.Poly3DBlockAllocator* _Al, Poly3D* _Ptr, Poly3D* source)
    {
        memcpy((void*)_Ptr, (void*)source, 152ul);
    }

    internal static unsafe void ConstructPolyCopyBytesAt(std.Poly3DBlockAllocator* _Al, Poly3D* _Ptr, Poly3D* source)
    {
        memcpy((void*)_Ptr, (void*)source, 152ul);
    }

    internal static unsafe void ConstructPathBytesAt(std.Path3DBlockAllocator* _Al, Path3D* _Ptr, Path3D* source)
    {
        memcpy((void*)_Ptr, (void*)source, 88ul);
    }

    internal static unsafe void ConstructPathCopyBytesAt(std.Path3DBlockAllocator* _Al, Path3D* _Ptr, Path3D* source)
    {
        memcpy((void*)_Ptr, (void*)source, 88ul);
    }

    internal static unsafe void ConstructPointBytesAt(std.Point3DBlockAllocator* _Al, Point3DBT* _Ptr, Point3DBT* source)
    {
        memcpy((void*)_Ptr, (void*)source, 24ul);
    }

    internal static unsafe void ConstructPointCopyBytesAt(std.Point3DBlockAllocator* _Al, Point3DBT* _Ptr, Point3DBT* source)
    {
        memcpy((void*)_Ptr, (void*)source, 24ul);
    }

    internal static unsafe void DestroyEachSubPath(TACSubPath* _First, TACSubPath* _Last, std.TACSubPathVectorAllocator* _Al, IteratorTag tag)
    {
        // Each 32-byte sub-path owns a segment vector, which DestroySubPath releases.
        for (; _First != _Last; _First = (TACSubPath*)((byte*)_First + 32))
        {
            DestroySubPath(_First);
        }
    }

    /// <summary>
    /// Polygon, path and pattern records are plain data to this code (copied byte for byte above),
    /// so destroying a range of them releases nothing; their blocks go back through DeallocateElementBlock.
    /// </summary>
    internal static unsafe void NoOpDestroyPolys(Poly3D* _First, Poly3D* _Last, std.Poly3DVectorAllocator* _Al, IteratorTag tag)
    {
    }

    internal static unsafe void NoOpDestroyPaths(Path3D* _First, Path3D* _Last, std.Path3DVectorAllocator* _Al, IteratorTag tag)
    {
    }

    internal static unsafe void NoOpDestroyPatternData(TPatternData* _First, TPatternData* _Last, std.PatternDataVectorAllocator* _Al, IteratorTag tag)
    {
    }

    internal static unsafe void NoOpPathSegments(TACPathSegment* first, TACPathSegment* last, std.PathSegmentVectorAllocator* allocator, AllocatorTag tag)
    {
    }

    internal static unsafe void NoOpDoubleRange(double* first, double* last, std.DoubleVectorAllocator* allocator, AllocatorTag tag)
    {
    }

    internal static unsafe void NoOpCharRelease(std.WideCharBlockAllocator* _Al, char** _Ptr)
    {
    }

    internal static unsafe void AllocateCharCopy(std.WideCharBlockAllocator* _Al, char** _Ptr, char** source)
    {
        *_Ptr = *source;
    }
}
