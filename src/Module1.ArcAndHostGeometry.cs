using std;
internal partial class Module1 {
    internal static unsafe void* DestroyBuildingMaterialStructDefinition(BuildingMaterialStructDefinition* self, uint flags) { aajb(self); if ((flags & 1u) != 0u) { delete(self, 648ul); }; return self; }
    internal static unsafe void* DestroyFreeAttribute(FreeAttribute* self, uint flags) { acfe(self); if ((flags & 1u) != 0u) { delete(self, 168ul); }; return self; }
    internal static unsafe void* DestroySandwichAnchor(SandwichAnchor* self, uint flags) { acff(self); if ((flags & 1u) != 0u) { delete(self, 136ul); }; return self; }
    internal static unsafe void* DestroyElementBuffer(ElementBuffer* self, uint flags) { ClearStringBase(self); if ((flags & 1u) != 0u) { delete(self, 24ul); }; return self; }
    internal static unsafe void* DestroyGCHandleHolder(bto* self, uint flags) { FreeGCHandle(self); if ((flags & 1u) != 0u) { delete(self, 8ul); }; return self; }
    internal static unsafe void* DestroyCompositeStructWrapper(CompositeStructWrapper* self, uint flags) { acfg(self); if ((flags & 1u) != 0u) { delete(self, 72ul); }; return self; }
    [System.Diagnostics.DebuggerStepThrough][System.Security.SecurityCritical]internal static unsafe void FreeGCHandle(bto* holder) { var pointer = new System.IntPtr(*(long*)holder); var handle = (System.Runtime.InteropServices.GCHandle)pointer; handle.Free(); *(long*)holder = 0; }
    internal static unsafe FreeAttributeNode* CopyFreeAttributeNode(FreeAttributeNode* self, FreeAttributeNode* _Right) { var result = self; abqp((FreeAttributeStorage*)result, (FreeAttributeStorage*)abxi(_Right)); return result; }
    internal static unsafe SkinFaceLineStruct* ForwardSkinFaceLine(SkinFaceLineStruct* _Arg) { return _Arg; }
    internal static unsafe void ConstructSkinFaceLine(SkinFaceLineStorage* _Al, SkinFaceLineStruct* _Ptr, SkinFaceLineStruct* source) { acgt(_Al, _Ptr, ForwardSkinFaceLine(source)); }
    internal static unsafe SkinStruct* ForwardSkin(SkinStruct* _Arg) { return _Arg; }
    internal static unsafe void ConstructSkin(SkinListStorage* _Al, SkinStruct* _Ptr, SkinStruct* source) { acgu(_Al, _Ptr, ForwardSkin(source)); }
    internal static unsafe SandwichAnchor* ForwardSandwichAnchor(SandwichAnchor* _Arg) { return _Arg; }
    internal static unsafe void ConstructSandwichAnchor(SandwichStorage* _Al, SandwichAnchor* _Ptr, SandwichAnchor* source) { acgv(_Al, _Ptr, ForwardSandwichAnchor(source)); }
    internal static unsafe void ConstructShElement(std.sh* _Al, std.si* _Ptr, std.si* source) { acgw(_Al, _Ptr, aceb(source)); }
    internal static unsafe void ConstructSmElement(std.sl* _Al, std.sm* _Ptr, std.sm* source) { acgx(_Al, _Ptr, aced(source)); }
    internal static unsafe ElementBuffer* ForwardElementBuffer(ElementBuffer* _Arg) { return _Arg; }
    internal static unsafe void ConstructElementBuffer(std.btr* _Al, ElementBuffer* _Ptr, ElementBuffer* source) { ConstructElementBufferAt(_Al, _Ptr, ForwardElementBuffer(source)); }
    internal static unsafe TSimpleSelectDialogParam* ForwardSelectDialogParam(TSimpleSelectDialogParam* _Arg) { return _Arg; }
    internal static unsafe void ConstructSelectDialogParam(AllocatorHandle* _Al, TSimpleSelectDialogParam* _Ptr, TSimpleSelectDialogParam* source) { ConstructSelectDialogParamAt(_Al, _Ptr, ForwardSelectDialogParam(source)); }
    internal static unsafe ElementPointer* ForwardElementPointer(ElementPointer* _Arg) { return _Arg; }
    internal static unsafe void ConstructElementPointer(TableCoreStorage* _Al, ElementPointer* _Ptr, ElementPointer* source) { acha(_Al, _Ptr, ForwardElementPointer(source)); }
    internal static unsafe BuildingMaterialStructDefinition* ForwardBuildingMaterial(BuildingMaterialStructDefinition* _Arg) { return _Arg; }
    internal static unsafe void ConstructBuildingMaterial(ObjectStorage* _Al, BuildingMaterialStructDefinition* _Ptr, BuildingMaterialStructDefinition* source) { ConstructBuildingMaterialAt(_Al, _Ptr, ForwardBuildingMaterial(source)); }
    internal static unsafe bgy* ForwardBgy(bgy* _Arg) { return _Arg; }
    internal static unsafe void ConstructBgy(std.bna* _Al, bgy* _Ptr, bgy* source) { achc(_Al, _Ptr, ForwardBgy(source)); }
    internal static unsafe bjt* ForwardBjt(bjt* _Arg) { return _Arg; }
    internal static unsafe void ConstructBjt(std.bne* _Al, bjt* _Ptr, bjt* source) { achd(_Al, _Ptr, ForwardBjt(source)); }
    internal static unsafe bhk* ForwardBhk(bhk* _Arg) { return _Arg; }
    internal static unsafe void ConstructBhk(std.bmn* _Al, bhk* _Ptr, bhk* source) { ache(_Al, _Ptr, ForwardBhk(source)); }
    internal static unsafe bju* ForwardBju(bju* _Arg) { return _Arg; }
    internal static unsafe void ConstructBju(std.bmr* _Al, bju* _Ptr, bju* source) { achf(_Al, _Ptr, ForwardBju(source)); }
    internal static unsafe bjv* ForwardBjv(bjv* _Arg) { return _Arg; }
    internal static unsafe void ConstructBjv(std.bmw* _Al, bjv* _Ptr, bjv* source) { achg(_Al, _Ptr, ForwardBjv(source)); }
    internal static unsafe bjx* ForwardBjx(bjx* _Arg) { return _Arg; }
    internal static unsafe void ConstructBjx(std.bob* _Al, bjx* _Ptr, bjx* source) { achh(_Al, _Ptr, ForwardBjx(source)); }
    internal static unsafe void DestroyNodePointer(std.tx* allocator, std.tq** _Ptr) { }
    internal static unsafe void DestroyTreeValue(std.tx* allocator, std.ty* _Ptr) { DestroyTy(_Ptr, 0u); }
    internal static unsafe void* DestroyTy(std.ty* self, uint flags) { DestructTy(self); if ((flags & 1u) != 0u) { delete(self, 40ul); }; return self; }
    internal static unsafe void DestructTy(std.ty* self) { TidyString((ConstPointerHolder*)self, true, 0ul); }
    internal static unsafe FreeAttribute* GetFreeAttribute(NarrowNativeRecord20* holder) { return (FreeAttribute*)*(long*)holder; }
    internal static unsafe void ConstructElementBufferAt(std.btr* allocator, ElementBuffer* _Ptr, ElementBuffer* source) { var memory = (ElementBuffer*)@new(24, _Ptr); if (memory != null) { var constructed = MoveConstructElementBuffer(memory, ForwardElementBuffer(source)); } else { var constructed = (ElementBuffer*)null; } }
    internal static unsafe void ConstructSelectDialogParamAt(AllocatorHandle* allocator, TSimpleSelectDialogParam* _Ptr, TSimpleSelectDialogParam* source) { var memory = (TSimpleSelectDialogParam*)@new(72, _Ptr); if (memory != null) { var constructed = aitj(memory, ForwardSelectDialogParam(source)); } else { var constructed = (TSimpleSelectDialogParam*)null; } }
    internal static unsafe void ConstructBuildingMaterialAt(ObjectStorage* allocator, BuildingMaterialStructDefinition* _Ptr, BuildingMaterialStructDefinition* source) { var memory = (BuildingMaterialStructDefinition*)@new(648, _Ptr); if (memory != null) { var constructed = aivz(memory, ForwardBuildingMaterial(source)); } else { var constructed = (BuildingMaterialStructDefinition*)null; } }
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe ThermalCondition* AssignThermalCondition(ThermalCondition* self, ThermalCondition* other) { acho((std.tn*)self, (std.tn*)other); return self; }
    internal static unsafe FreeAttributeSet* MoveConstructFreeAttributeSet(FreeAttributeSet* self, FreeAttributeSet* _Right) { accq((WideNativeRecord20*)self, abxi(GetFreeAttributeAllocatorView((WideNativeRecord20*)_Right))); var tag = default(AllocatorTag); MoveFreeAttributeSet(self, PassThroughJz(_Right), tag); return self; }
    internal static unsafe ElementBuffer* MoveConstructElementBuffer(ElementBuffer* self, ElementBuffer* _Right) { accq((TableIteratorStorage*)self, abxi(GetBlxFirst((TableIteratorStorage*)_Right))); var tag = default(AllocatorTag); MoveElementBuffer(self, ForwardElementBuffer(_Right), tag); return self; }
    internal static unsafe std.tt* GetNodeAllocator(std.tp* tree) { return AsNodeAllocator(aiwh((std.tv*)tree)); }
    internal static unsafe void MoveElementBuffer(ElementBuffer* self, ElementBuffer* _Right, AllocatorTag tag) { MoveContainerProxy((TableIteratorStorage*)self, (TableIteratorStorage*)_Right); *(long*)aiqk((TableIteratorStorage*)self) = *(long*)aiqk((TableIteratorStorage*)_Right); *(long*)aiqj((TableIteratorStorage*)self) = *(long*)aiqj((TableIteratorStorage*)_Right); *(long*)zgc((TableIteratorStorage*)self) = *(long*)zgc((TableIteratorStorage*)_Right); *(long*)aiqk((TableIteratorStorage*)_Right) = 0; *(long*)aiqj((TableIteratorStorage*)_Right) = 0; *(long*)zgc((TableIteratorStorage*)_Right) = 0; }
    internal static unsafe std.sh* CopyShAllocator(std.sh* self, std.sh* _Al) { InitShAllocator(self, _Al); return self; }
    internal static unsafe std.tt* AsNodeAllocator(std.tw* value) { return (std.tt*)value; }
    internal static unsafe std.tx* CopyTxAllocator(std.tx* self, std.tx* _Al) { InitTxAllocator(self, _Al); return self; }
    internal static unsafe void MoveContainerProxy(TableIteratorStorage* self, TableIteratorStorage* _Right) { AssignContainerBase0((std._Container_base0*)aisc(self), (std._Container_base0*)aisc(_Right)); }
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe std.sh* InitShAllocator(std.sh* self, std.sh* other) { return self; }
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe std.tx* InitTxAllocator(std.tx* self, std.tx* other) { return self; }
    internal static unsafe CNOI_UUID* ForwardUuid(CNOI_UUID* _Arg) { return _Arg; }
    internal static unsafe PairAllocatorRef* InitPairAllocatorRef(PairAllocatorRef* self, std.sh* _Right) { InitShAllocator((std.sh*)self, ForwardShAllocator(_Right)); return self; }
    internal static unsafe std.tt* InitNodeAllocatorRef(std.tt* self, std.tx* _Right) { InitTxAllocator((std.tx*)self, ForwardTxAllocator(_Right)); return self; }
    internal static unsafe PairIterator* GetPairMapIterator(PairMap* map, PairIterator* result) { GetPairIteratorBase((ListOfPairsBase*)map); return result; }
    internal static unsafe PairIterator* GetTreeIterator(std.to* tree, PairIterator* result) { GetTreeHead((std.tp*)tree); return result; }
    internal static unsafe PairIterator* GetTreeHead(std.tp* tree) { return AsPairIterator((std.tv*)tree); }
    internal static unsafe PairIterator* AsPairIterator(std.tv* value) { return (PairIterator*)value; }
    internal static unsafe PairAllocatorRef* ForwardPairAllocatorRef(PairAllocatorRef* _Arg) { return _Arg; }
    internal static unsafe std.tt* ForwardNodeAllocatorRef(std.tt* _Arg) { return _Arg; }
    internal static unsafe void CopyTree(std.to* self, std.to* _Right, std.to._Copy_tag _Movefl) { *(long*)acas(self) = acit(self, *(long*)acas(_Right), *(long*)abzl((std.tp*)self), _Movefl); *(long*)acal((std.tp*)self) = (long)GetTreeSize(_Right); if (*acap(*(long*)acas(self)) == 0) { *(long*)acaa(self) = acam(*(long*)acas(self)); *(long*)acat(self) = acan(*(long*)acas(self)); } else { *(long*)acaa(self) = *(long*)abzl((std.tp*)self); *(long*)acat(self) = *(long*)abzl((std.tp*)self); }; }
    internal static unsafe std.sh* ForwardShAllocator(std.sh* _Arg) { return _Arg; }
    internal static unsafe std.tx* ForwardTxAllocator(std.tx* _Arg) { return _Arg; }
    internal static unsafe void ResetTreeHead(std.tp* tree) { *(long*)abzl(tree) = acio(tree); }
    internal static unsafe ulong GetTreeSize(std.to* tree) { return (ulong)(*(long*)acal((std.tp*)tree)); }
    internal static unsafe std.tq* AllocateNodes(std.tt* allocator, ulong _Count) { return AllocateNodesRaw((std.tx*)allocator, _Count); }
    internal static unsafe std.tq* AllocateNodesRaw(std.tx* allocator, ulong _Count) { return (std.tq*)tyb(_Count, 72, true); }
    internal static unsafe PairRepBase* InitPairRepBase(PairRepBase* self, std._One_then_variadic_args_t unusedTag, PairIterator* _Val1, std._One_then_variadic_args_t* tag, PairAllocatorRef* allocator) { ReturnNodeValueArg(_Val1); InitPairRep((PairRep*)self, *ForwardArgsTag(tag), ForwardPairAllocatorRef(allocator)); return self; }
    internal static unsafe std.tv* InitTreeValue(std.tv* self, std._One_then_variadic_args_t unusedTag, PairIterator* _Val1, std._One_then_variadic_args_t* tag, std.tt* allocator) { ReturnNodeValueArg(_Val1); InitTreeVal((std.tw*)self, *ForwardArgsTag(tag), ForwardNodeAllocatorRef(allocator)); return self; }
    internal static unsafe void ConstructNodePointer(std.tt* allocator, std.tq** _Ptr, std.tq** source) { ConstructNodePointerAt((std.tx*)allocator, _Ptr, ForwardNodePointer(source)); }
    internal static unsafe PairRep* InitPairRep(PairRep* self, std._One_then_variadic_args_t unusedTag, PairAllocatorRef* _Val1) { CopyPairAllocatorRef((PairAllocatorRef*)self, ForwardPairAllocatorRef(_Val1)); abuz((PairList*)self); return self; }
    internal static unsafe std.tw* InitTreeVal(std.tw* self, std._One_then_variadic_args_t unusedTag, std.tt* _Val1) { CopyNodeAllocatorRef((std.tt*)self, ForwardNodeAllocatorRef(_Val1)); abuz(self); return self; }
    internal static unsafe std.tq* CopyTreeNode(std.to* tree, std.ty* _Val, std.to._Copy_tag copyTag, IteratorTag iteratorTag) { return acjc((std.tp*)tree, _Val); }
    internal static unsafe std.tq** ForwardNodePointer(std.tq** _Arg) { return _Arg; }
    internal static unsafe void ConstructNodePointerAt(std.tx* _Al, std.tq** _Ptr, std.tq** source) { PlaceNodePointer(_Al, _Ptr, ForwardNodePointer(source)); }
    internal static unsafe PairAllocatorRef* CopyPairAllocatorRef(PairAllocatorRef* self, PairAllocatorRef* _Right) { InitShAllocator((std.sh*)self, (std.sh*)ForwardPairAllocatorRef(_Right)); return self; }
    internal static unsafe std.tt* CopyNodeAllocatorRef(std.tt* self, std.tt* _Right) { InitTxAllocator((std.tx*)self, (std.tx*)ForwardNodeAllocatorRefAlt(_Right)); return self; }
    internal static unsafe void PlaceNodePointer(std.tx* allocator, std.tq** _Ptr, std.tq** source) { var memory = (std.tq**)@new(8, _Ptr); if (memory != null) { *(long*)memory = *(long*)ForwardNodePointer(source); var constructed = memory; } else { var constructed = (std.tq**)null; } }
    internal static unsafe std.tt* ForwardNodeAllocatorRefAlt(std.tt* _Arg) { return _Arg; }
    internal static unsafe void FreeNode(std.tp* tree, std.tq* _Pnode) { DestroyNodePointer(abzw(tree), ForwardNodePointer(abzz(_Pnode))); DestroyNodePointer(abzw(tree), ForwardNodePointer(abzy(_Pnode))); DestroyNodePointer(abzw(tree), ForwardNodePointer(abzx(_Pnode))); abzu(abzw(tree), _Pnode, 1u); }
    internal static unsafe std.ty* ForwardTy(std.ty* _Arg) { return _Arg; }
    internal static unsafe void ConstructTy(std.tt* allocator, std.ty* _Ptr, std.ty* source) { ConstructTyAt((std.tx*)allocator, _Ptr, ForwardTy(source)); }
    internal static unsafe void ConstructTyAt(std.tx* _Al, std.ty* _Ptr, std.ty* source) { acjk(_Al, _Ptr, ForwardTy(source)); }
    internal static unsafe std._One_then_variadic_args_t* ForwardArgsTag(std._One_then_variadic_args_t* _Arg) { return _Arg; }
    internal static unsafe int CompareStrings(ConstPointerHolder* self, ConstPointerHolder* _Right) { return xgx(GetStringData((AppendResult*)self), (ulong)(*(long*)GetStringSize((AppendResult*)self)), GetStringData((AppendResult*)_Right), (ulong)(*(long*)GetStringSize((AppendResult*)_Right))); }
    internal static unsafe int CreateDialogFromTemplate(CDialog* dialog, uint nIDTemplate, CWnd* pParentWnd) { return CreateDialogBase(dialog, (char*)(ushort)nIDTemplate, pParentWnd); }
    internal static unsafe int LoadBitmapResource(CBitmap* bitmap, uint nIDResource) { return aejo((CGdiObject*)bitmap, (void*)LoadBitmapW(AfxFindResourceHandle((ulong)(ushort)nIDResource, 2), (ulong)(ushort)nIDResource)); }
    internal static unsafe CObject* GetObjectSelf(CObject* self) { return self; }
    internal static unsafe void DestroyObject(CObject* self) { }
    internal static unsafe long ForwardWindowMessage(CWnd* window, uint message, ulong wParam, long lParam) { return acjy(window, message, wParam, lParam); }
    internal static unsafe void HandleCommand(CWnd* window, uint nID, long lParam) { DefaultOnCreate(window); }
    internal static unsafe int ShowMessageBox(CWnd* window, char* lpszText, char* lpszCaption, uint nType) { return aekf(window, lpszText, lpszCaption, nType); }
    internal static int GetQuadrant(double pX, double pY, double c_x, double c_y) { var quadrant = 1; if (pX < c_x) { if (pY < c_y) { quadrant = 3; } else { quadrant = 2; }; } else { if (pY < c_y) { quadrant = 4; } else { quadrant = 1; }; }; return quadrant; }
    internal static double AdjustAngleForQuadrant(double angle, int quadrant) { var adjusted = angle; if (quadrant == 2 || quadrant == 4) { adjusted = 1.570796326795 * quadrant - angle; } else if (quadrant == 3) { adjusted = angle + 1.570796326795 * (quadrant - 1); }; return adjusted; }
    internal static unsafe void ComputeArcFromPoints(double lastX, double lastY, double newX, double newY, double aAngle, double* aOutStartAngle, double* aOutEndAngle, double* aOutCX, double* aOutCY, double* aR) { var deltaX = newX - lastX; var deltaY = newY - lastY; var chord = sqrt(deltaX * deltaX + deltaY * deltaY); var halfAngle = aAngle / 2.0d; var radius = AbsoluteValue(chord / 2.0d / sin(halfAngle)); var centerDistance = AbsoluteValue(chord / 2.0d / tan(halfAngle)); var midX = lastX + (newX - lastX) / 2.0d; var midY = lastY + (newY - lastY) / 2.0d; var centerX = midX - centerDistance / chord * deltaY; var centerY = midY + centerDistance / chord * deltaX; var otherSide = false; if (AbsoluteValue(aAngle) > 3.14159265359) { otherSide = !otherSide; }; if (aAngle < 0.0d) { otherSide = !otherSide; }; if (otherSide) { centerX = midX + centerDistance / chord * deltaY; centerY = midY - centerDistance / chord * deltaX; }; var startQuadrant = GetQuadrant(lastX, lastY, centerX, centerY); var startAngle = AbsoluteValue(atan((lastY - centerY) / (lastX - centerX))); startAngle = AdjustAngleForQuadrant(startAngle, startQuadrant); var endAngle = AbsoluteValue(atan((newY - centerY) / (newX - centerX))); var endQuadrant = GetQuadrant(newX, newY, centerX, centerY); endAngle = AdjustAngleForQuadrant(endAngle, endQuadrant); if (aAngle < 0.0d) { endAngle = 6.28318530718 - endAngle; }; *aOutStartAngle = startAngle; *aOutEndAngle = endAngle; *aOutCX = centerX; *aOutCY = centerY; *aR = radius; }
    internal static unsafe int CreatePath(CAllplanDocumentCreator* creator, TACTransformation* aTransformation, CACPath* aPath, int aLayer, short aFloorIndex, TACDrawAttributes* aDrawAttr, void* aGroupPointer) { return acle(creator, aTransformation, aPath, aLayer, aFloorIndex, aDrawAttr, aGroupPointer, true); }
    internal static unsafe void DeleteGroup(CAllplanDocumentCreator* creator, void* aGroup) { RangeView* group; void* destroyed; var view = (RangeView*)aGroup; group = view; if (group != null) { destroyed = DestroyRangeView(group, 1u); } else { destroyed = (void*)null; } }
    internal static unsafe void* DestroyRangeView(RangeView* self, uint flags) { TidyRangeView(self); if ((flags & 1u) != 0u) { delete(self, 24ul); }; return self; }
    internal static unsafe short GetDefaultIndex(CAllplanDocumentCreator* creator) { return (short)0; }
    internal static unsafe double GetDefaultFactor(CAllplanDocumentCreator* creator) { return 1.0d; }
    internal static unsafe void CNOI_BasisHatch_WithAllHatchIdsOfTable(double dX, double* dY) { aclx(dX, *dY); *dY = *dY + 50000.0d; }
    internal static unsafe int CreateSpline(CAllplanDocumentCreator* creator, TACTransformation* aTransformation, CACSpline* aSpline, int aLayer, short aFloorIndex, TACDrawAttributes* aDrawAttr, void* aGroupPointer) { return acma(creator, aTransformation, aSpline, aLayer, aFloorIndex, aDrawAttr, aGroupPointer); }
    internal static unsafe int CreateDocument(CAllplanDocumentCreator* creator, CACDocument* aDoc, ConstPointerHolder* aOutName, double aScale, TACTransformation* aInitialTransformation, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool aOnlyComputeBB, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool aPerformCreate, double* outMaxTextHeight, FixedBlock24L* aOutTextures, MBTProgressListener* aProgressListener, int aIndexInName, TACBoundingBox aCroppingBoundingBox) { return aelu((CDocumentCreatorBase*)creator, aDoc, aOutName, aScale, aInitialTransformation, aOnlyComputeBB, aPerformCreate, outMaxTextHeight, aOutTextures, aProgressListener, aIndexInName, aCroppingBoundingBox); }
    internal static unsafe BTTriangle* GetTriangleAt(std.buz* triangles, ulong _Pos) { return (BTTriangle*)(*(long*)GetTriangleBegin((TriangleVector*)triangles) + (long)(_Pos * 76)); }
    internal static unsafe ulong GetTriangleCount(std.buz* triangles) { return (ulong)((*(long*)acql((TriangleVector*)triangles) - *(long*)GetTriangleBegin((TriangleVector*)triangles)) / 76); }
    internal static unsafe void** GetHandleAt(FixedBlock24Y* handles, ulong _Pos) { return (void**)(*(long*)GetHandleVectorBegin((WideNativeRecord56*)handles) + (long)(_Pos * 8)); }
    internal static unsafe void** GetHandleAtChecked(FixedBlock24Y* handles, ulong _Pos) { if (GetHandleCount(handles) <= _Pos) { acqr(handles); }; return (void**)(*(long*)GetHandleVectorBegin((WideNativeRecord56*)handles) + (long)(_Pos * 8)); }
    internal static unsafe ulong GetHandleCount(FixedBlock24Y* handles) { return (ulong)(*(long*)acqi((WideNativeRecord56*)handles) - *(long*)GetHandleVectorBegin((WideNativeRecord56*)handles) >> 3); }
    internal static unsafe TACSubPath* GetSubPathAt(FixedBlock24I* subPaths, ulong _Pos) { return (TACSubPath*)(*(long*)GetSubPathStorage((WideNativeRecord40*)subPaths) + (long)(_Pos * 32)); }
    internal static unsafe ulong GetSubPathCount(FixedBlock24I* subPaths) { return (ulong)(*(long*)GetSubPathLast((WideNativeRecord40*)subPaths) - *(long*)GetSubPathStorage((WideNativeRecord40*)subPaths) >> 5); }
    internal static unsafe TACPathSegment* GetSegmentAt(FixedBlock24G* segments, ulong _Pos) { return (TACPathSegment*)(*(long*)GetPathSegmentStorage((WideNativeRecord38*)segments) + (long)(_Pos * 40)); }
    internal static unsafe ulong GetSegmentCount(FixedBlock24G* segments) { return (ulong)((*(long*)GetPathSegmentLast((WideNativeRecord38*)segments) - *(long*)GetPathSegmentStorage((WideNativeRecord38*)segments)) / 40); }
    internal static unsafe Point3DBT* GetPointAtChecked(std.ji* points, ulong _Pos) { if (GetJiCount((PointVector*)points) <= _Pos) { acqr(points); }; return (Point3DBT*)(*(long*)GetPointFirst((WideNativeRecord30*)points) + (long)(_Pos * 24)); }
    internal static unsafe void ReleaseBva(bva* handle) { if (*(long*)handle != 0) { keep2((CNOI_BaseRefCount*)*(long*)handle); }; }
    internal static unsafe void ReleaseBvb(RefHandleBvb* handle) { if (*(long*)handle != 0) { keep2((CNOI_BaseRefCount*)*(long*)handle); }; }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsBvcEmpty(RefHandleBvc* handle) { int empty; if (*(long*)handle == 0) { empty = 1; } else { empty = 0; }; return empty != 0; }
    internal static unsafe RefHandleBvc* AssignBvc(RefHandleBvc* self, RefHandleBvc* other) { AssignHandleBvc(self, (CNOI_ResourceLayerNode*)*(long*)other); return self; }
    internal static unsafe void ReleaseBvc(RefHandleBvc* handle) { if (*(long*)handle != 0) { keep2((CNOI_BaseRefCount*)*(long*)handle); }; }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool HasBvd(RefHandleBvd* handle) { int present; if (*(long*)handle != 0) { present = 1; } else { present = 0; }; return present != 0; }
    internal static unsafe void ReleaseBvd(RefHandleBvd* handle) { if (*(long*)handle != 0) { keep2((CNOI_BaseRefCount*)*(long*)handle); }; }
    internal static unsafe void ReleaseBve(RefHandleBve* handle) { if (*(long*)handle != 0) { keep2((CNOI_BaseRefCount*)*(long*)handle); }; }
    internal static unsafe RefHandleBvg* GetBvgAt(std.bvf* vector, ulong _Pos) { return (RefHandleBvg*)(*(long*)GetCountVectorBegin((WideNativeRecord09*)vector) + (long)(_Pos * 8)); }
    internal static unsafe ulong GetBvgCount(std.bvf* vector) { return (ulong)(*(long*)acqv((WideNativeRecord09*)vector) - *(long*)GetCountVectorBegin((WideNativeRecord09*)vector) >> 3); }
    internal static unsafe void ClearBvgVector(std.bvf* vector) { ClearRefVector(vector); }
    internal static unsafe void ReleaseBvh(RefHandleBvh* handle) { if (*(long*)handle != 0) { keep2((CNOI_BaseRefCount*)*(long*)handle); }; }
    internal static unsafe RefHandleBvj* GetBvjAt(CountAccessor* vector, ulong _Pos) { return (RefHandleBvj*)(*(long*)GetCountBegin((WideNativeRecord07*)vector) + (long)(_Pos * 8)); }
    internal static unsafe ulong GetBvjCount(CountAccessor* vector) { return (ulong)(*(long*)acra((WideNativeRecord07*)vector) - *(long*)GetCountBegin((WideNativeRecord07*)vector) >> 3); }
    internal static unsafe void ClearBvjVector(CountAccessor* vector) { ClearCountVector(vector); }
    internal static unsafe void ReleaseBvk(RefHandleBvk* handle) { if (*(long*)handle != 0) { keep2((CNOI_BaseRefCount*)*(long*)handle); }; }
    internal static unsafe void ReleaseBvl(RefHandleBvl* handle) { if (*(long*)handle != 0) { keep2((CNOI_BaseRefCount*)*(long*)handle); }; }
    internal static unsafe void ReleaseBvm(RefHandleBvm* handle) { if (*(long*)handle != 0) { keep2((CNOI_BaseRefCount*)*(long*)handle); }; }
    [System.Runtime.CompilerServices.SpecialName]internal static unsafe NativeReference* CopyNativeReference(NativeReference* self, NativeReference* other) { *(long*)self = 0; AssignPresentationStyle(self, (CNOI_PresentationStyle*)*(long*)other); return self; }
    internal static unsafe void ReleaseNativeReference(NativeReference* handle) { if (*(long*)handle != 0) { keep2((CNOI_BaseRefCount*)*(long*)handle); }; }
    internal static unsafe void ReleaseBvo(RefHandleBvo* handle) { if (*(long*)handle != 0) { keep2((CNOI_BaseRefCount*)*(long*)handle); }; }
    internal static unsafe void ReleaseBvp(RefHandleBvp* handle) { if (*(long*)handle != 0) { keep2((CNOI_BaseRefCount*)*(long*)handle); }; }
    internal static unsafe void ReleaseBvq(RefHandleBvq* handle) { if (*(long*)handle != 0) { keep2((CNOI_BaseRefCount*)*(long*)handle); }; }
    internal static unsafe CNOI_BasisLine2D* GetBasisLine2D(BasisLine2DHandle* handle) { return (CNOI_BasisLine2D*)*(long*)handle; }
    [System.Runtime.CompilerServices.SpecialName]internal static unsafe BasisLine2DHandle* CopyBasisLine2DHandle(BasisLine2DHandle* self, BasisLine2DHandle* other) { *(long*)self = 0; AssignBasisLine2D(self, (CNOI_BasisLine2D*)*(long*)other); return self; }
    internal static unsafe void ReleaseBasisLine2DHandle(BasisLine2DHandle* handle) { if (*(long*)handle != 0) { keep2((CNOI_BaseRefCount*)*(long*)handle); }; }
    internal static unsafe void ReleaseBvr(RefHandleBvr* handle) { if (*(long*)handle != 0) { keep2((CNOI_BaseRefCount*)*(long*)handle); }; }
    internal static unsafe void ReleaseBvs(RefHandleBvs* handle) { if (*(long*)handle != 0) { keep2((CNOI_BaseRefCount*)*(long*)handle); }; }
    internal static unsafe void ReleaseBvt(RefHandleBvt* handle) { if (*(long*)handle != 0) { keep2((CNOI_BaseRefCount*)*(long*)handle); }; }
    internal static unsafe void ReleaseBvu(RefHandleBvu* handle) { if (*(long*)handle != 0) { keep2((CNOI_BaseRefCount*)*(long*)handle); }; }
    internal static unsafe CNOI_GeoArc2D* GetGeoArc2D(RefHandleBvv* handle) { return (CNOI_GeoArc2D*)*(long*)handle; }
    internal static unsafe void ReleaseBvv(RefHandleBvv* handle) { if (*(long*)handle != 0) { keep2((CNOI_BaseRefCount*)*(long*)handle); }; }
    internal static unsafe CNOI_BasisArc2D* GetBasisArc2D(BasisArc2DHandle* handle) { return (CNOI_BasisArc2D*)*(long*)handle; }
    [System.Runtime.CompilerServices.SpecialName]internal static unsafe BasisArc2DHandle* CopyBasisArc2DHandle(BasisArc2DHandle* self, BasisArc2DHandle* other) { *(long*)self = 0; AssignBasisArc2D(self, (CNOI_BasisArc2D*)*(long*)other); return self; }
    internal static unsafe void ReleaseBasisArc2DHandle(BasisArc2DHandle* handle) { if (*(long*)handle != 0) { keep2((CNOI_BaseRefCount*)*(long*)handle); }; }
    internal static unsafe CNOI_GeoPolyhedron3D* GetPolyhedron3D(Polyhedron3DHandle* handle) { return (CNOI_GeoPolyhedron3D*)*(long*)handle; }
    internal static unsafe Polyhedron3DHandle* AssignPolyhedron3DHandle(Polyhedron3DHandle* self, Polyhedron3DHandle* other) { AssignPolyhedron3D(self, (CNOI_GeoPolyhedron3D*)*(long*)other); return self; }
    [System.Runtime.CompilerServices.SpecialName]internal static unsafe Polyhedron3DHandle* InitPolyhedron3DHandle(Polyhedron3DHandle* self, Polyhedron3DHandle* other) { *(long*)self = 0; AssignPolyhedron3D(self, (CNOI_GeoPolyhedron3D*)*(long*)other); return self; }
    internal static unsafe void ReleasePolyhedron3DHandle(Polyhedron3DHandle* handle) { if (*(long*)handle != 0) { keep2((CNOI_BaseRefCount*)*(long*)handle); }; }
    internal static unsafe Polyhedron3DHandle* InitPolyhedron3DHandle(Polyhedron3DHandle* self, CNOI_GeoPolyhedron3D* p) { *(long*)self = (long)p; if (*(long*)self != 0) { keep((CNOI_BaseRefCount*)*(long*)self); }; return self; }
    internal static unsafe void ReleaseBvw(RefHandleBvw* handle) { if (*(long*)handle != 0) { keep2((CNOI_BaseRefCount*)*(long*)handle); }; }
    [System.Runtime.CompilerServices.SpecialName]internal static unsafe PatternStyleHandle* CopyPatternStyleHandle(PatternStyleHandle* self, PatternStyleHandle* other) { *(long*)self = 0; AssignPatternStyle(self, (CNOI_BasisPatternLineDefinitionStyle*)*(long*)other); return self; }
    internal static unsafe void aajb(BuildingMaterialStructDefinition* self) { System.Runtime.InteropServices.NativeMemory.Clear(self, 648); }
    internal static unsafe void acfe(FreeAttribute* self) { System.Runtime.InteropServices.NativeMemory.Clear(self, 168); }
    internal static unsafe void acff(SandwichAnchor* self) { System.Runtime.InteropServices.NativeMemory.Clear(self, 136); }
    internal static unsafe void ClearStringBase(ElementBuffer* self) { FreeVectorSlots(self, 8ul); }
    internal static unsafe void acfg(CompositeStructWrapper* self) { System.Runtime.InteropServices.NativeMemory.Clear(self, 72); }
    internal static unsafe void* abxi(void* _Arg) { return _Arg; }
    internal static unsafe FreeAttributeStorage* abqp(FreeAttributeStorage* self, FreeAttributeStorage* _Right) { if (self != _Right) { for (var attribute = *(long*)self; attribute != *((long*)self + 1); attribute += 168) { acfe((FreeAttribute*)attribute); }; FreeVectorSlots(self, 168ul); MoveFreeAttributeSet((FreeAttributeSet*)self, (FreeAttributeSet*)_Right, default(AllocatorTag)); }; return self; }
    internal static unsafe void acgt(SkinFaceLineStorage* _Al, SkinFaceLineStruct* _Ptr, SkinFaceLineStruct* source) { memcpy(_Ptr, source, 32ul); }
    internal static unsafe void acgu(SkinListStorage* _Al, SkinStruct* _Ptr, SkinStruct* source) { memcpy(_Ptr, source, 32ul); }
    internal static unsafe void acgv(SandwichStorage* _Al, SandwichAnchor* _Ptr, SandwichAnchor* source) { memcpy(_Ptr, source, 136ul); }
    internal static unsafe std.si* aceb(std.si* _Arg) { return _Arg; }
    internal static unsafe void acgw(std.sh* _Al, std.si* _Ptr, std.si* source) { memcpy(_Ptr, source, 16ul); }
    internal static unsafe std.sm* aced(std.sm* _Arg) { return _Arg; }
    internal static unsafe void acgx(std.sl* _Al, std.sm* _Ptr, std.sm* source) { *(long*)_Ptr = *(long*)source; }
    internal static unsafe void acha(TableCoreStorage* _Al, ElementPointer* _Ptr, ElementPointer* source) { var handle = System.Runtime.InteropServices.GCHandle.Alloc(System.Runtime.InteropServices.GCHandle.FromIntPtr(new System.IntPtr(*(long*)source)).Target); *(long*)_Ptr = System.Runtime.InteropServices.GCHandle.ToIntPtr(handle).ToInt64(); }
    internal static unsafe void achc(std.bna* _Al, bgy* _Ptr, bgy* source) { *(long*)_Ptr = *(long*)source; }
    internal static unsafe void achd(std.bne* _Al, bjt* _Ptr, bjt* source) { *(long*)_Ptr = *(long*)source; }
    internal static unsafe void ache(std.bmn* _Al, bhk* _Ptr, bhk* source) { *(long*)_Ptr = *(long*)source; }
    internal static unsafe void achf(std.bmr* _Al, bju* _Ptr, bju* source) { *(long*)_Ptr = *(long*)source; }
    internal static unsafe void achg(std.bmw* _Al, bjv* _Ptr, bjv* source) { *(long*)_Ptr = *(long*)source; }
    internal static unsafe void achh(std.bob* _Al, bjx* _Ptr, bjx* source) { *(long*)_Ptr = *(long*)source; }
    internal static unsafe TSimpleSelectDialogParam* aitj(TSimpleSelectDialogParam* self, TSimpleSelectDialogParam* _Right) { memcpy(self, _Right, 72ul); return self; }
    internal static unsafe BuildingMaterialStructDefinition* aivz(BuildingMaterialStructDefinition* self, BuildingMaterialStructDefinition* _Right) { memcpy(self, _Right, 648ul); return self; }
    internal static unsafe std.tn* acho(std.tn* self, std.tn* other) { if (self != other) { var size = *((long*)other + 1) - *(long*)other; if (*((long*)self + 2) - *(long*)self < size) { FreeVectorSlots(self, 1ul); *(long*)self = (long)tyb((ulong)size, 1ul, true); *((long*)self + 2) = *(long*)self + size; }; memcpy((void*)*(long*)self, (void*)*(long*)other, (ulong)size); *((long*)self + 1) = *(long*)self + size; }; return self; }
    internal static unsafe void accq(void* self, void* _Al) { System.Runtime.InteropServices.NativeMemory.Clear(self, 24); }
    internal static unsafe void* GetFreeAttributeAllocatorView(WideNativeRecord20* self) { return (void*)self; }
    internal static unsafe FreeAttributeSet* PassThroughJz(FreeAttributeSet* _Arg) { return _Arg; }
    internal static unsafe void MoveFreeAttributeSet(FreeAttributeSet* self, FreeAttributeSet* _Right, AllocatorTag tag) { var slots = (long*)self; var rightSlots = (long*)_Right; slots[0] = rightSlots[0]; slots[1] = rightSlots[1]; slots[2] = rightSlots[2]; rightSlots[0] = 0; rightSlots[1] = 0; rightSlots[2] = 0; }
    internal static unsafe std.tw* aiwh(std.tv* self) { return (std.tw*)self; }
    internal static unsafe bjx** aiqk(TableIteratorStorage* self) { return (bjx**)self; }
    internal static unsafe bjx** aiqj(TableIteratorStorage* self) { return (bjx**)self + 1; }
    internal static unsafe bjx** zgc(TableIteratorStorage* self) { return (bjx**)self + 2; }
    internal static unsafe std._Container_base0* aisc(TableIteratorStorage* self) { return (std._Container_base0*)self; }
    internal static unsafe PairIterator* GetPairIteratorBase(ListOfPairsBase* self) { return (PairIterator*)self; }
    internal static unsafe std.tq** abzl(std.tp* tree) { return (std.tq**)tree; }
    internal static unsafe long* acal(std.tp* tree) { return (long*)tree + 1; }
    internal static unsafe long* acaa(std.to* tree) { return (long*)*abzl((std.tp*)tree); }
    internal static unsafe long* acas(std.to* tree) { return (long*)*abzl((std.tp*)tree) + 1; }
    internal static unsafe long* acat(std.to* tree) { return (long*)*abzl((std.tp*)tree) + 2; }
    internal static unsafe byte* acap(long node) { return (byte*)node + 25; }
    internal static unsafe long acam(long node) { while (*acap(*(long*)node) == 0) { node = *(long*)node; }; return node; }
    internal static unsafe long acan(long node) { while (*acap(*((long*)node + 2)) == 0) { node = *((long*)node + 2); }; return node; }
    internal static unsafe long acit(std.to* self, long _Rootnode, long _Wherenode, std.to._Copy_tag _Movefl) { var newRoot = *(long*)abzl((std.tp*)self); if (*acap(_Rootnode) == 0) { var node = CopyTreeNode(self, (std.ty*)(_Rootnode + 32), _Movefl, default(IteratorTag)); *abzy(node) = (std.tq*)_Wherenode; *((byte*)node + 24) = *((byte*)_Rootnode + 24); if (*acap(newRoot) != 0) { newRoot = (long)node; }; *abzz(node) = (std.tq*)acit(self, *(long*)_Rootnode, (long)node, _Movefl); *abzx(node) = (std.tq*)acit(self, *((long*)_Rootnode + 2), (long)node, _Movefl); }; return newRoot; }
    internal static unsafe long acio(std.tp* tree) { var allocator = GetNodeAllocator(tree); var node = AllocateNodes(allocator, 1); ConstructNodePointer(allocator, abzz(node), &node); ConstructNodePointer(allocator, abzy(node), &node); ConstructNodePointer(allocator, abzx(node), &node); *((byte*)node + 24) = 1; *((byte*)node + 25) = 1; return (long)node; }
    internal static unsafe void abuz(void* self) { *(long*)self = 0; *((long*)self + 1) = 0; }
    internal static unsafe std.tq* acjc(std.tp* tree, std.ty* _Val) { var allocator = GetNodeAllocator(tree); var head = *abzl(tree); var node = AllocateNodes(allocator, 1); ConstructTy(allocator, (std.ty*)((byte*)node + 32), _Val); ConstructNodePointer(allocator, abzz(node), &head); ConstructNodePointer(allocator, abzy(node), &head); ConstructNodePointer(allocator, abzx(node), &head); *((byte*)node + 24) = 0; *((byte*)node + 25) = 0; return node; }
    internal static unsafe std.tx* abzw(std.tp* tree) { return (std.tx*)GetNodeAllocator(tree); }
    internal static unsafe std.tq** abzz(std.tq* node) { return (std.tq**)node; }
    internal static unsafe std.tq** abzy(std.tq* node) { return (std.tq**)node + 1; }
    internal static unsafe std.tq** abzx(std.tq* node) { return (std.tq**)node + 2; }
    internal static unsafe void abzu(std.tx* allocator, std.tq* _Ptr, ulong _Count) { tyc(_Ptr, _Count, 72); }
    internal static unsafe void acjk(std.tx* _Al, std.ty* _Ptr, std.ty* source) { InitStringBuffer((AppendSource*)_Ptr); CopyStringContents((ConstPointerHolder*)_Ptr, (ConstPointerHolder*)source); *(long*)((byte*)_Ptr + 32) = *(long*)((byte*)source + 32); }
    internal static unsafe int xgx(sbyte* _Left, ulong _Left_size, sbyte* _Right, ulong _Right_size) { var result = CompareByteStrings(_Left, _Right, _Left_size < _Right_size ? _Left_size : _Right_size); if (result == 0 && _Left_size != _Right_size) { result = _Left_size < _Right_size ? -1 : 1; }; return result; }
    internal static double AbsoluteValue(double _X) { return System.Math.Abs(_X); }
    internal static unsafe BTTriangle** GetTriangleBegin(TriangleVector* triangles) { return (BTTriangle**)triangles; }
    internal static unsafe BTTriangle** acql(TriangleVector* triangles) { return (BTTriangle**)triangles + 1; }
    internal static unsafe void*** GetHandleVectorBegin(WideNativeRecord56* handles) { return (void***)handles; }
    internal static unsafe void*** acqi(WideNativeRecord56* handles) { return (void***)handles + 1; }
    internal static unsafe void acqr(void* vector) { throw new System.ArgumentOutOfRangeException(null, "invalid vector subscript"); }
    internal static unsafe void AssignHandleBvc(RefHandleBvc* self, CNOI_ResourceLayerNode* other_pRep) { ReplaceBhgRef((bhg*)self, (CNOI_HeightDefinitionStyle*)other_pRep); }
    internal static unsafe RefHandleBvg** GetCountVectorBegin(WideNativeRecord09* vector) { return (RefHandleBvg**)vector; }
    internal static unsafe RefHandleBvg** acqv(WideNativeRecord09* vector) { return (RefHandleBvg**)vector + 1; }
    internal static unsafe void ClearRefVector(std.bvf* vector) { for (var handle = *(long**)GetCountVectorBegin((WideNativeRecord09*)vector); handle != *(long**)acqv((WideNativeRecord09*)vector); handle++) { if (*handle != 0) { keep2((CNOI_BaseRefCount*)*handle); }; }; *acqv((WideNativeRecord09*)vector) = *GetCountVectorBegin((WideNativeRecord09*)vector); }
    internal static unsafe RefHandleBvj** GetCountBegin(WideNativeRecord07* vector) { return (RefHandleBvj**)vector; }
    internal static unsafe RefHandleBvj** acra(WideNativeRecord07* vector) { return (RefHandleBvj**)vector + 1; }
    internal static unsafe void ClearCountVector(CountAccessor* vector) { ClearRefVector((std.bvf*)vector); }
    internal static unsafe void AssignPresentationStyle(NativeReference* self, CNOI_PresentationStyle* other_pRep) { ReplaceBhgRef((bhg*)self, (CNOI_HeightDefinitionStyle*)other_pRep); }
    internal static unsafe void AssignBasisLine2D(BasisLine2DHandle* self, CNOI_BasisLine2D* other_pRep) { ReplaceBhgRef((bhg*)self, (CNOI_HeightDefinitionStyle*)other_pRep); }
    internal static unsafe void AssignBasisArc2D(BasisArc2DHandle* self, CNOI_BasisArc2D* other_pRep) { ReplaceBhgRef((bhg*)self, (CNOI_HeightDefinitionStyle*)other_pRep); }
    internal static unsafe void AssignPolyhedron3D(Polyhedron3DHandle* self, CNOI_GeoPolyhedron3D* other_pRep) { ReplaceBhgRef((bhg*)self, (CNOI_HeightDefinitionStyle*)other_pRep); }
    internal static unsafe void AssignPatternStyle(PatternStyleHandle* self, CNOI_BasisPatternLineDefinitionStyle* other_pRep) { ReplaceBhgRef((bhg*)self, (CNOI_HeightDefinitionStyle*)other_pRep); }
}
