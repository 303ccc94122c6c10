/*
 * Supports a simple selection dialog: it creates and sizes the window, looks up its message map,
 * and keeps GCHandle slots so that native structures can hold the managed helper, edit box and
 * label objects. Most of the code works on raw contiguous arrays through their first and last
 * pointer slots. The dialog parameter array has 72-byte elements and a third slot for capacity
 * end, while iterators walk composite, building material, material and fill arrays in steps of
 * 472, 392, 216 and 8 bytes. Parameter storage is allocated by ReserveParams and filled by
 * TransferParamRange. ClearParamStorage or ResetParamEnd later zero the elements and either
 * release the block or keep it. Wide-string helpers find a string's characters inline or through a
 * pointer, chosen by a field at offset 24, and compare two strings first by their shared prefix
 * and then by length.
 */
using AllplanWpfControls;
using System;
using System.Runtime.InteropServices;
internal partial class Module1
{
    /// <summary>
    /// Copy-constructs a composite record in place: the source passes through PassThroughComposite
    /// unchanged, and ConstructCompositeAt then copies its first 8 bytes into the target.
    /// </summary>
    internal static unsafe void ConstructAt(std.AllocatorBase* _Al, CompositeRecord* _Ptr, CompositeRecord* source)
    {
        ConstructCompositeAt(_Al, _Ptr, PassThroughComposite(source));
        return;
    }
    /// <summary>
    /// Identity helper that returns the same material handle pointer, used so that ConstructAtBov
    /// forwards its source unchanged.
    /// </summary>
    internal static unsafe MaterialHandle* PassThroughPointer(MaterialHandle* _Arg)
    {
        return _Arg;
    }
    /// <summary>
    /// Builds a material handle at _Ptr by copying the source's 8-byte value. The allocator
    /// argument is passed along but ConstructMaterialAt does not read it.
    /// </summary>
    internal static unsafe void ConstructAtBov(std.AllocatorBov* _Al, MaterialHandle* _Ptr, MaterialHandle* source)
    {
        ConstructMaterialAt(_Al, _Ptr, PassThroughPointer(source));
        return;
    }
    internal static unsafe BufferHandle* PassThroughBufferHandle(BufferHandle* _Arg)
    {
        return _Arg;
    }
    /// <summary>
    /// Copy-constructs a buffer handle. ConstructBufferAt copies the pointer value and calls keep
    /// on it when it is non-zero, so a null source produces a null copy with no keep call.
    /// </summary>
    internal static unsafe void ConstructAtBox(std.AllocatorBox* _Al, BufferHandle* _Ptr, BufferHandle* source)
    {
        ConstructBufferAt(_Al, _Ptr, PassThroughBufferHandle(source));
        return;
    }

    /// <summary>
    /// Takes no action. Calls return without touching the object or the dump context.
    /// </summary>
    internal static unsafe void DumpObject(CObject* self, CDumpContext* dc)
    {
    }
    internal static unsafe void ValidateObject(CObject* self)
    {
    }
    internal static unsafe void SerializeObject(CObject* self, CArchive* ar)
    {
    }
    /// <summary>
    /// Calls keep2 on the referenced object only when the handle's 8-byte value is non-zero. A zero
    /// handle is left as it is.
    /// </summary>
    internal static unsafe void ReleaseIfSet(BufferHandle* self)
    {
        if (*(long*)self != 0L)
        {
            keep2((CNOI_BaseRefCount*)*(long*)self);
        }
        return;
    }
    /// <summary>
    /// Assigns through AssignAllocatorSelf, treating self as a ValueWrapper, and returns self so
    /// that AppendOneThenVariadic can continue on the same object.
    /// </summary>
    internal static unsafe std.AppendTarget* AppendRange(std.AppendTarget* self, std.ValueWrapper* _Right)
    {
        AssignAllocatorSelf((std.ValueWrapper*)self, PassThroughEs(_Right));
        return self;
    }
    /// <summary>
    /// The order matters: the value is applied through AppendRange first, and only then is
    /// InitStringBuffer run on the same object.
    /// </summary>
    internal static unsafe std.AppendTargetBase* AppendOneThenVariadic(std.AppendTargetBase* self, std._One_then_variadic_args_t tag, std.ValueWrapper* _Val1)
    {
        AppendRange((std.AppendTarget*)self, PassThroughEs(_Val1));
        InitStringBuffer((std.AppendSource*)self);
        return self;
    }
    internal static unsafe std.ValueWrapper* PassThroughEs(std.ValueWrapper* _Arg)
    {
        return _Arg;
    }
    /// <summary>
    /// Entry point of the append chain. It creates a tag value and forwards to
    /// AppendOneThenVariadic, which does the real work, then returns self.
    /// </summary>
    internal static unsafe std.AppendResult* AppendWithDefault(std.AppendResult* self, std.ValueWrapper* _Al)
    {
        std._One_then_variadic_args_t tag;
        AppendOneThenVariadic((std.AppendTargetBase*)self, tag, PassThroughEs(_Al));
        return self;
    }
    /// <summary>
    /// Maps the 65535 sentinel to 0 and returns every other value unchanged. Because
    /// GetWCharSentinel never returns 0, the (sentinel == 0 ? 1 : 0) branch always yields 0.
    /// Example: 65535 gives 0, and 65 gives 65.
    /// </summary>
    internal static unsafe ushort NormalizeWChar(ushort* _Meta)
    {
        int result;
        result = GetWCharSentinel() != *(ushort*)_Meta ? ((int)*(ushort*)_Meta) : (GetWCharSentinel() == 0 ? 1 : 0);
        return (ushort)result;
    }
    [return: global::System.Runtime.InteropServices.MarshalAs(UnmanagedType.U2)]
    internal static unsafe char ToChar(ushort* _Meta)
    {
        return (char)(*(ushort*)_Meta);
    }
    [return: global::System.Runtime.InteropServices.MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool AreWCharsEqual(ushort* _Left, ushort* _Right)
    {
        return *(ushort*)_Left == *(ushort*)_Right;
    }
    internal static unsafe ushort ReadUShort(char* _Ch)
    {
        return *(ushort*)_Ch;
    }
    /// <summary>
    /// Fixed sentinel that NormalizeWChar compares against, the largest 16-bit value.
    /// </summary>
    internal static ushort GetWCharSentinel()
    {
        return 65535;
    }
    internal static unsafe void DoDataExchange(CWnd* self, CDataExchange* pDX)
    {
    }
    /// <summary>
    /// Delegates to Default and narrows the result to int. OnCreateDialog treats -1 from here as a
    /// failed create.
    /// </summary>
    internal static unsafe int HandleCreate(CWnd* self, tagCREATESTRUCTW* lpCreateStruct)
    {
        return (int)Default(self);
    }
    internal static unsafe void DeleteRaw(void* p)
    {
        delete(p);
    }
    /// <summary>
    /// Thin wrapper that forwards to SendMessageW with the same arguments and returns its result.
    /// </summary>
    internal static unsafe long SendMessage(HWND__* hWnd, uint Msg, ulong wParam, long lParam)
    {
        return SendMessageW(hWnd, Msg, wParam, lParam);
    }
    [return: global::System.Runtime.InteropServices.MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool NotEqualCompare(std.CrElement* _Left, std.CrElement* _Right)
    {
        return !EqualTo(_Left, _Right);
    }
    [return: global::System.Runtime.InteropServices.MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool EqualTo(std.CrElement* _Left, std.CrElement* _Right)
    {
        return CompareRanges(_Left, _Right) == 0;
    }
    /// <summary>
    /// Compares two wide strings by their data pointers and their lengths. The length is the 64-bit
    /// value at offset 16 of each object, read through GetRangeSize. CompareBuffers then returns a
    /// negative number, zero or a positive number.
    /// </summary>
    internal static unsafe int CompareRanges(std.CrElement* self, std.CrElement* _Right)
    {
        return CompareBuffers(GetRangeData((std.RangeIteratorBase*)self), (ulong)(*(long*)GetRangeSize((std.RangeIteratorBase*)self)), GetRangeData((std.RangeIteratorBase*)_Right), (ulong)(*(long*)GetRangeSize((std.RangeIteratorBase*)_Right)));
    }
    /// <summary>
    /// Points output at the first character of self's string data and binds it to that same string
    /// as its container. The data address comes through GetCharPointer, which returns its second
    /// argument unchanged. Returns output so the call can be chained.
    /// </summary>
    internal static unsafe std.StringBuilderBase* BuildStringFromRange(std.CrElement* self, std.StringBuilderBase* output)
    {
        std.WideStringValue* container;
        container = GetRangeWideStringValue((std.RangeIteratorBase*)self);
        ConstructStringBuilder(output, GetCharPointer(GetWideStringAllocator((std.RangeIteratorBase*)self), GetWideStringValueData(container)), (std._Container_base0*)container);
        return output;
    }
    internal static unsafe char* ForwardCharPointer(char* _Val)
    {
        return _Val;
    }
    internal static unsafe char* ForwardCharPointerAlt(char* _Val)
    {
        return ForwardCharPointer(_Val);
    }
    /// <summary>
    /// Ignores the proxy and returns _Val after passing it through two identity forwarders.
    /// </summary>
    internal static unsafe char* GetCharPointer(std.CharProxy* self, char* _Val)
    {
        return ForwardCharPointerAlt(_Val);
    }
    /// <summary>
    /// Gets the screen device context with GetDC(null) and reads capability indices 88 and 90 into
    /// the X and Y outputs. The context is released before returning, so no handle is kept across
    /// calls.
    /// </summary>
    internal static unsafe void GetDpi(int* outDpiX, int* outDpiY)
    {
        HDC__* dc;
        dc = GetDC(null);
        *(int*)outDpiX = GetDeviceCaps(dc, 88);
        *(int*)outDpiY = GetDeviceCaps(dc, 90);
        ReleaseDC(null, dc);
        return;
    }
    /// <summary>
    /// Returns 0 without reading any of its arguments or creating anything.
    /// </summary>
    internal static unsafe int CreateDocumentElement(CAllplanDocumentCreator* self, TACTransformation* transformation, CACDimension* dimension, int index, short flags, TACDrawAttributes* drawAttributes, void* context)
    {
        return 0;
    }
    /// <summary>
    /// Returns the shared allocplanInput field as it is stored. No instance is created here.
    /// </summary>
    internal static unsafe CBIMTec_AllplanInput* GetInputSingleton()
    {
        return allplanInput;
    }
    /// <summary>
    /// Returns 0 for every document without examining it.
    /// </summary>
    internal static unsafe int ProcessDocument(FileProcessor* self, CACDocument* aDocument)
    {
        return 0;
    }
    internal static unsafe void ResetDocumentCreator(CAllplanDocumentCreator* self)
    {
        ResetCreatorBase((CDocumentCreatorBase*)self);
    }
    /// <summary>
    /// Ignores the dialog instance and returns the shared, lazily built map from GetThisMessageMap.
    /// </summary>
    internal static unsafe AFX_MSGMAP* GetMessageMap(CSimpleSelectDialog* self)
    {
        return GetThisMessageMap();
    }
    /// <summary>
    /// Looks up the child control with this id. If no such child exists, the value is dropped and
    /// nothing else happens.
    /// </summary>
    internal static unsafe void SetItemByte(CSimpleSelectDialog* self, int id, byte val)
    {
        CWnd* item;
        item = GetDialogItem((CWnd*)self, id);
        if (item != null)
        {
            SetWindowByte(item, val);
        }
        return;
    }
    internal static unsafe void InitDialog(CSimpleSelectDialog* self)
    {
        InitDialogBase((CDialog*)self);
    }
    internal static unsafe void PreCreateDialog(CSimpleSelectDialog* self)
    {
        PreCreateWindowBase((CWnd*)self);
    }
    /// <summary>
    /// Passes the template id in resource-pointer form: only the low 16 bits are kept and cast to a
    /// pointer. Example: 70000 &amp; 65535 gives 4464.
    /// </summary>
    internal static unsafe int CreateDialogFromTemplate(CSimpleSelectDialog* self, uint nIDTemplate, CWnd* pParentWnd)
    {
        return CreateDialogBase((CDialog*)self, (char*)(ulong)(nIDTemplate & 65535), pParentWnd);
    }
    /// <summary>
    /// Returns 0 for any result from HandleCreate except -1, which is passed through as -1 so that
    /// creation fails.
    /// </summary>
    internal static unsafe int OnCreateDialog(CSimpleSelectDialog* self, tagCREATESTRUCTW* lpCreateStruct)
    {
        return HandleCreate((CWnd*)self, (tagCREATESTRUCTW*)(lpCreateStruct)) != -1 ? 0 : -1;
    }
    /// <summary>
    /// Scales a base width of 620 by the screen width from GetSystemMetrics(0) divided by 3840,
    /// with a lower limit of 1. Example: 1920 gives 0.25, clamped to 1, so 620; 7680 gives 2.0, so
    /// 1240. Because the clamp uses &lt;=, any width up to 3840 yields 620.
    /// </summary>
    internal static unsafe int GetDialogScaleWidth(CSimpleSelectDialog* self)
    {
        double result;
        uint screenWidth;
        int result2;
        screenWidth = (uint)GetSystemMetrics(0);
        result = (double)screenWidth / 1920d;
        result /= 2d;
        if (result <= 1d)
        {
            result = 1d;
        }
        result2 = (int)(620d * result);
        return result2;
    }
    internal static unsafe void DoDialogDataExchange(CSimpleSelectDialog* self, CDataExchange* pDX)
    {
        DoDataExchange((CWnd*)self, (CDataExchange*)(pDX));
    }
    /// <summary>
    /// Turns the 8-byte value stored in the slot back into a GCHandle and casts its target to the
    /// helper type. The slot must hold a handle from AllocHelperHandle that has not been freed yet.
    /// </summary>
    [global::System.Security.SecuritySafeCritical]
    internal static unsafe SimpleSelectDialogEventHandlerHelper GetHelperFromHandle(HelperHandle* self)
    {
        return (SimpleSelectDialogEventHandlerHelper)GCHandle.FromIntPtr(new global::System.IntPtr(*(long*)self)).Target;
    }
    /// <summary>
    /// GCHandle is a struct, but setting Target on the copy returned by FromIntPtr updates the
    /// shared handle entry, so later Get calls see t. Returns self so calls can be chained.
    /// </summary>
    [global::System.Security.SecurityCritical]
    [global::System.Diagnostics.DebuggerStepThrough]
    internal static unsafe HelperHandle* SetHelperHandle(HelperHandle* self, SimpleSelectDialogEventHandlerHelper t)
    {
        GCHandle handle = GCHandle.FromIntPtr(new global::System.IntPtr(*(long*)self));
        handle.Target = t;
        return self;
    }
    /// <summary>
    /// Frees the GCHandle and then writes 0 into the slot. Any Get or Set after this passes a zero
    /// IntPtr to FromIntPtr, which throws InvalidOperationException.
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThrough]
    [global::System.Security.SecurityCritical]
    internal static unsafe void FreeHelperHandle(HelperHandle* self)
    {
        GCHandle.FromIntPtr(new global::System.IntPtr(*(long*)self)).Free();
        *(long*)self = 0L;
        return;
    }
    /// <summary>
    /// Allocates a normal GCHandle with a null target and stores its IntPtr as a 64-bit value in
    /// the slot. SetHelperHandle later fills in the target.
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThrough]
    [global::System.Security.SecuritySafeCritical]
    internal static unsafe HelperHandle* AllocHelperHandle(HelperHandle* self)
    {
        *(long*)self = GCHandle.ToIntPtr(GCHandle.Alloc((object)null)).ToInt64();
        return self;
    }
    /// <summary>
    /// Recovers the edit box from the GCHandle stored in the slot. ReadEditBoxHandle does the same
    /// thing through an identical body.
    /// </summary>
    [global::System.Security.SecuritySafeCritical]
    internal static unsafe AllplanEditBox GetEditBoxFromHandle(EditBoxHandle* self)
    {
        return (AllplanEditBox)GCHandle.FromIntPtr(new global::System.IntPtr(*(long*)self)).Target;
    }
    [global::System.Security.SecuritySafeCritical]
    internal static unsafe AllplanEditBox ReadEditBoxHandle(EditBoxHandle* self)
    {
        return (AllplanEditBox)GCHandle.FromIntPtr(new global::System.IntPtr(*(long*)self)).Target;
    }
    /// <summary>
    /// Replaces the target of the existing handle. The slot value stays the same, so other readers
    /// of the slot see the new edit box.
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThrough]
    [global::System.Security.SecurityCritical]
    internal static unsafe EditBoxHandle* SetEditBoxHandle(EditBoxHandle* self, AllplanEditBox t)
    {
        GCHandle handle = GCHandle.FromIntPtr(new global::System.IntPtr(*(long*)self));
        handle.Target = t;
        return self;
    }
    /// <summary>
    /// Releases the handle and zeroes the slot. Call it once for each AllocEditBoxHandle, because a
    /// second call would reach FromIntPtr with zero.
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThrough]
    [global::System.Security.SecurityCritical]
    internal static unsafe void FreeEditBoxHandle(EditBoxHandle* self)
    {
        GCHandle.FromIntPtr(new global::System.IntPtr(*(long*)self)).Free();
        *(long*)self = 0L;
        return;
    }
    /// <summary>
    /// Unlike AllocHelperHandle, this stores t as the target from the start, so no separate set
    /// step is needed.
    /// </summary>
    internal static unsafe EditBoxHandle* AllocEditBoxHandle(EditBoxHandle* self, AllplanEditBox t)
    {
        *(long*)self = GCHandle.ToIntPtr(GCHandle.Alloc((object)t)).ToInt64();
        return self;
    }
    /// <summary>
    /// Returns the element address as begin + _Pos * 72, with _Pos used as given. Example: position
    /// 3 gives begin + 216.
    /// </summary>
    internal static unsafe TSimpleSelectDialogParam* GetParamAt(std.SimpleSelectParamVector* self, ulong _Pos)
    {
        return (TSimpleSelectDialogParam*)(*(long*)GetParamBeginPtr((std.SimpleSelectParamVectorAllocBase*)self) + (long)(_Pos * 72ul));
    }
    /// <summary>
    /// Element count is the byte distance from first to last divided by 72. Example: 144 bytes
    /// gives 2.
    /// </summary>
    internal static unsafe ulong GetParamCount(std.SimpleSelectParamVector* self)
    {
        return (ulong)((*(long*)GetParamLastPtr((std.SimpleSelectParamVectorAllocBase*)self) - *(long*)GetParamFirstPtr((std.SimpleSelectParamVectorAllocBase*)self)) / 72L);
    }
    internal static unsafe void ClearParams(std.SimpleSelectParamVector* self)
    {
        ClearParamStorage(self);
    }
    /// <summary>
    /// Prepares a fresh vector: ResetParamProxy ends in InitParamStorage, which zeroes the first,
    /// last and capacity-end slots.
    /// </summary>
    internal static unsafe std.SimpleSelectParamVector* InitParamVector(std.SimpleSelectParamVector* self)
    {
        ResetParamProxy((std.SimpleSelectParamVectorAllocBase*)self);
        return self;
    }
    [return: global::System.Runtime.InteropServices.MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool NotEqualComposite(std.CompositeIterator* self, std.CompositeIterator* _Right)
    {
        return !CompositeEquals(self, _Right);
    }
    /// <summary>
    /// Returns the raw element pointer stored in the iterator's first 8 bytes.
    /// </summary>
    internal static unsafe CompositeStruct* GetCompositeData(std.CompositeIterator* self)
    {
        return *(CompositeStruct**)self;
    }
    [return: global::System.Runtime.InteropServices.MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool NotEqualBuildingMaterial(std.BuildingMaterialIterator* self, std.BuildingMaterialIterator* _Right)
    {
        return !BuildingEquals(self, _Right);
    }
    internal static unsafe BuildingMaterialStruct* GetBuildingMaterialData(std.BuildingMaterialIterator* self)
    {
        return *(BuildingMaterialStruct**)self;
    }
    [return: global::System.Runtime.InteropServices.MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool NotEqualMaterial(std.MaterialIterator* self, std.MaterialIterator* _Right)
    {
        return !MaterialEquals(self, _Right);
    }
    internal static unsafe MaterialStruct* GetMaterialData(std.MaterialIterator* self)
    {
        return *(MaterialStruct**)self;
    }
    /// <summary>
    /// Counts composite elements as the byte span between the first and last slots divided by the
    /// 472-byte element size.
    /// </summary>
    internal static unsafe ulong CountCompositeElements(std.CompositeVectorRange* self)
    {
        return (ulong)((*(long*)GetCompositeLastPtr((std.CompositeVectorAllocBase*)self) - *(long*)GetCompositeFirstPtr((std.CompositeVectorAllocBase*)self)) / 472L);
    }
    /// <summary>
    /// Builds an iterator at the first element and binds it to the vector's container proxy.
    /// GetCompositeEnd does the same from the last slot, so equal positions mean the range is
    /// empty.
    /// </summary>
    internal static unsafe std.CompositeIterator* GetCompositeBegin(std.CompositeVectorRange* self, std.CompositeIterator* output)
    {
        std.CompositeVectorAllocBase* range;
        long position;
        range = (std.CompositeVectorAllocBase*)(self);
        position = *(long*)GetCompositeFirstPtr((std.CompositeVectorAllocBase*)self);
        InitComposite(output, (CompositeStruct*)position, (std._Container_base0*)GetCompositeProxy(range));
        return output;
    }
    internal static unsafe std.CompositeIterator* GetCompositeEnd(std.CompositeVectorRange* self, std.CompositeIterator* output)
    {
        std.CompositeVectorAllocBase* range;
        long position;
        range = (std.CompositeVectorAllocBase*)(self);
        position = *(long*)GetCompositeLastPtr((std.CompositeVectorAllocBase*)self);
        InitComposite(output, (CompositeStruct*)position, (std._Container_base0*)GetCompositeProxy(range));
        return output;
    }
    /// <summary>
    /// Same slot scheme as AllocHelperHandle: a GCHandle with a null target is stored as a 64-bit
    /// value, ready for a later Set.
    /// </summary>
    [global::System.Security.SecuritySafeCritical]
    [global::System.Diagnostics.DebuggerStepThrough]
    internal static unsafe AllocHandleBase* AllocHandle(AllocHandleBase* self)
    {
        *(long*)self = GCHandle.ToIntPtr(GCHandle.Alloc((object)null)).ToInt64();
        return self;
    }
    [global::System.Security.SecuritySafeCritical]
    internal static unsafe AllplanLabel GetLabelFromHandle(LabelHandle* self)
    {
        return (AllplanLabel)GCHandle.FromIntPtr(new global::System.IntPtr(*(long*)self)).Target;
    }
    [global::System.Security.SecurityCritical]
    [global::System.Diagnostics.DebuggerStepThrough]
    internal static unsafe LabelHandle* SetLabelHandle(LabelHandle* self, AllplanLabel t)
    {
        GCHandle handle = GCHandle.FromIntPtr(new global::System.IntPtr(*(long*)self));
        handle.Target = t;
        return self;
    }
    /// <summary>
    /// Material arrays come from GetMaterialFirst and GetMaterialLast, and their iterators step 216
    /// bytes through AdvanceMaterial.
    /// </summary>
    internal static unsafe std.MaterialIterator* GetMaterialBegin(std.MaterialRange* self, std.MaterialIterator* output)
    {
        std.MaterialVectorAllocBase* range;
        long position;
        range = (std.MaterialVectorAllocBase*)(self);
        position = *(long*)GetMaterialFirst((std.MaterialVectorAllocBase*)self);
        InitMaterial(output, (MaterialStruct*)position, (std._Container_base0*)GetMaterialProxy(range));
        return output;
    }
    internal static unsafe std.MaterialIterator* GetMaterialEnd(std.MaterialRange* self, std.MaterialIterator* output)
    {
        std.MaterialVectorAllocBase* range;
        long position;
        range = (std.MaterialVectorAllocBase*)(self);
        position = *(long*)GetMaterialLast((std.MaterialVectorAllocBase*)self);
        InitMaterial(output, (MaterialStruct*)position, (std._Container_base0*)GetMaterialProxy(range));
        return output;
    }
    /// <summary>
    /// Building material elements are 392 bytes, so the element count is (last - first) / 392.
    /// </summary>
    internal static unsafe ulong CountBuildingElements(std.BuildingVectorRange* self)
    {
        return (ulong)((*(long*)GetBuildingLastPtr((std.BuildingVectorProxy*)self) - *(long*)GetBuildingFirstPtr((std.BuildingVectorProxy*)self)) / 392L);
    }
    /// <summary>
    /// Begin and end iterators share the same container proxy. They differ only in the element
    /// address, which is read from the first or the last slot.
    /// </summary>
    internal static unsafe std.BuildingMaterialIterator* GetBuildingBegin(std.BuildingVectorRange* self, std.BuildingMaterialIterator* output)
    {
        std.BuildingVectorProxy* range;
        long position;
        range = (std.BuildingVectorProxy*)(self);
        position = *(long*)GetBuildingFirstPtr((std.BuildingVectorProxy*)self);
        InitBuilding(output, (BuildingMaterialStruct*)position, (std._Container_base0*)GetBuildingProxy(range));
        return output;
    }
    internal static unsafe std.BuildingMaterialIterator* GetBuildingEnd(std.BuildingVectorRange* self, std.BuildingMaterialIterator* output)
    {
        std.BuildingVectorProxy* range;
        long position;
        range = (std.BuildingVectorProxy*)(self);
        position = *(long*)GetBuildingLastPtr((std.BuildingVectorProxy*)self);
        InitBuilding(output, (BuildingMaterialStruct*)position, (std._Container_base0*)GetBuildingProxy(range));
        return output;
    }
    [return: global::System.Runtime.InteropServices.MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool NotEqualFill(std.FillIterator* self, std.FillIterator* _Right)
    {
        return !FillEquals(self, _Right);
    }
    /// <summary>
    /// Fill arrays hold pointers, so each element is 8 bytes and dereferencing the iterator yields
    /// a pointer to a FillStruct pointer.
    /// </summary>
    internal static unsafe FillStruct** GetFillData(std.FillIterator* self)
    {
        return *(FillStruct***)self;
    }
    /// <summary>
    /// Wraps the first slot of the fill array in an iterator. GetFillEnd does the same with the
    /// last slot.
    /// </summary>
    internal static unsafe std.FillIterator* GetFillBegin(std.FillVectorRange* self, std.FillIterator* output)
    {
        std.FillVectorAllocBase* range;
        long position;
        range = (std.FillVectorAllocBase*)(self);
        position = *(long*)GetFillFirstPtr((std.FillVectorAllocBase*)self);
        InitFill(output, (FillStruct**)position, (std._Container_base0*)GetFillProxy(range));
        return output;
    }
    internal static unsafe std.FillIterator* GetFillEnd(std.FillVectorRange* self, std.FillIterator* output)
    {
        std.FillVectorAllocBase* range;
        long position;
        range = (std.FillVectorAllocBase*)(self);
        position = *(long*)GetFillLastPtr((std.FillVectorAllocBase*)self);
        InitFill(output, (FillStruct**)position, (std._Container_base0*)GetFillProxy(range));
        return output;
    }
    /// <summary>
    /// Releases a block of _Count elements, 72 bytes each, through DeallocateElementBlock. The
    /// elements must already have been destroyed.
    /// </summary>
    internal static unsafe void DestroyRange(std.ParamAllocatorBase* self, TSimpleSelectDialogParam* _Ptr, ulong _Count)
    {
        DeallocateParams((std.AllocatorHandle*)self, _Ptr, _Count);
        return;
    }
    /// <summary>
    /// The proxy is the vector object itself, so the first pointer lives at offset 0.
    /// GetParamLastPtr and GetParamCapacityEnd add one and two 8-byte slots to it.
    /// </summary>
    internal static unsafe TSimpleSelectDialogParam** GetParamFirstPtr(std.SimpleSelectParamVectorAllocBase* self)
    {
        return (TSimpleSelectDialogParam**)GetParamProxy(self);
    }
    internal static unsafe TSimpleSelectDialogParam** GetParamBeginPtr(std.SimpleSelectParamVectorAllocBase* self)
    {
        return (TSimpleSelectDialogParam**)GetParamProxyBegin(self);
    }
    /// <summary>
    /// Both allocator accessors reinterpret the vector itself as its allocator. No separate
    /// allocator object is stored.
    /// </summary>
    internal static unsafe std.ParamAllocatorBase* GetParamAlloc(std.SimpleSelectParamVectorAllocBase* self)
    {
        return CastToParamAllocator((std.ParamVectorCore*)self);
    }
    internal static unsafe std.ParamAllocatorBase* GetParamAllocator(std.SimpleSelectParamVectorAllocBase* self)
    {
        return CastToParamBase((std.ParamVectorCore*)self);
    }
    /// <summary>
    /// Resets the container base at the start of the vector before its elements are destroyed.
    /// ClearParamStorage and ResetParamEnd both call this first.
    /// </summary>
    internal static unsafe void ReleaseParams(std.SimpleSelectParamVectorAllocBase* self)
    {
        ResetContainerBase0((std._Container_base0*)GetParamProxyBegin(self));
        return;
    }
    /// <summary>
    /// Forwards to the tagged PropagateAllocator overload, whose body is empty, so neither
    /// allocator changes.
    /// </summary>
    internal static unsafe void SwapParamStorage(std.SimpleSelectParamVectorAllocBase* self, std.ParamAllocatorBase* _Al)
    {
        PropagateAllocator(GetParamAllocator(self), _Al);
        return;
    }
    /// <summary>
    /// Resets the allocator part and then zeroes all three pointer slots through ResetParamBuffer.
    /// </summary>
    internal static unsafe std.SimpleSelectParamVectorAllocBase* ResetParamProxy(std.SimpleSelectParamVectorAllocBase* self)
    {
        std._Zero_then_variadic_args_t tag;
        ResetParamBuffer((std.ParamVectorCore*)self, tag);
        return self;
    }
    /// <summary>
    /// Does nothing when the first pointer is null, so calling it on an empty or already cleared
    /// vector is harmless. Otherwise it destroys the live elements in [first, last), frees the
    /// whole capacity of (capEnd - first) / 72 elements, and nulls all three slots. Example:
    /// capacity end 288 bytes past begin frees 4 elements.
    /// </summary>
    internal static unsafe void ClearParamStorage(std.SimpleSelectParamVector* self)
    {
        if (*(long*)GetParamBeginPtr((std.SimpleSelectParamVectorAllocBase*)self) != 0L)
        {
            ReleaseParams((std.SimpleSelectParamVectorAllocBase*)self);
            DestroyParamRange(self, (TSimpleSelectDialogParam*)*(long*)GetParamBeginPtr((std.SimpleSelectParamVectorAllocBase*)self), (TSimpleSelectDialogParam*)*(long*)GetParamLastPtr((std.SimpleSelectParamVectorAllocBase*)self));
            DestroyRange(GetParamAllocator((std.SimpleSelectParamVectorAllocBase*)self), (TSimpleSelectDialogParam*)*(long*)GetParamBeginPtr((std.SimpleSelectParamVectorAllocBase*)self), (ulong)((*(long*)GetParamCapacityEnd((std.SimpleSelectParamVectorAllocBase*)self) - *(long*)GetParamBeginPtr((std.SimpleSelectParamVectorAllocBase*)self)) / 72L));
            *(long*)GetParamBeginPtr((std.SimpleSelectParamVectorAllocBase*)self) = 0L;
            *(long*)GetParamLastPtr((std.SimpleSelectParamVectorAllocBase*)self) = 0L;
            *(long*)GetParamCapacityEnd((std.SimpleSelectParamVectorAllocBase*)self) = 0L;
        }
        return;
    }
    /// <summary>
    /// Zeroes every 72-byte element in [_First, _Last) through DestroyParamRangeFrom. The memory
    /// stays allocated.
    /// </summary>
    internal static unsafe void DestroyParamRange(std.SimpleSelectParamVector* self, TSimpleSelectDialogParam* _First, TSimpleSelectDialogParam* _Last)
    {
        DestroyParamRangeFrom(_First, _Last, GetParamAllocator((std.SimpleSelectParamVectorAllocBase*)self));
        return;
    }
    [return: global::System.Runtime.InteropServices.MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ReserveParams(std.SimpleSelectParamVector* self, ulong _Capacity)
    {
        *(long*)GetParamBeginPtr((std.SimpleSelectParamVectorAllocBase*)self) = 0L;
        *(long*)GetParamLastPtr((std.SimpleSelectParamVectorAllocBase*)self) = 0L;
        *(long*)GetParamCapacityEnd((std.SimpleSelectParamVectorAllocBase*)self) = 0L;
        bool result;
        if (_Capacity != 0ul)
        {
            if (GetParamVectorMaxSize(self) < _Capacity)
            {
                RaiseLengthError(self);
            }
            else
            {
                *(long*)GetParamBeginPtr((std.SimpleSelectParamVectorAllocBase*)self) = (long)AllocateParams(GetParamAllocator((std.SimpleSelectParamVectorAllocBase*)self), _Capacity);
                *(long*)GetParamLastPtr((std.SimpleSelectParamVectorAllocBase*)self) = *(long*)GetParamBeginPtr((std.SimpleSelectParamVectorAllocBase*)self);
                *(long*)GetParamCapacityEnd((std.SimpleSelectParamVectorAllocBase*)self) = *(long*)GetParamBeginPtr((std.SimpleSelectParamVectorAllocBase*)self) + (long)_Capacity * 72L;
            }
            result = true;
        }
        else
        {
            result = false;
        }
        return result;
    }
    /// <summary>
    /// Destroys all live elements and moves last back to begin. The capacity and the allocated
    /// block are kept for reuse.
    /// </summary>
    internal static unsafe void ResetParamEnd(std.SimpleSelectParamVector* self)
    {
        ReleaseParams((std.SimpleSelectParamVectorAllocBase*)self);
        DestroyParamRange(self, (TSimpleSelectDialogParam*)*(long*)GetParamBeginPtr((std.SimpleSelectParamVectorAllocBase*)self), (TSimpleSelectDialogParam*)*(long*)GetParamLastPtr((std.SimpleSelectParamVectorAllocBase*)self));
        *(long*)GetParamLastPtr((std.SimpleSelectParamVectorAllocBase*)self) = *(long*)GetParamBeginPtr((std.SimpleSelectParamVectorAllocBase*)self);
        return;
    }
    [return: global::System.Runtime.InteropServices.MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ParamsEmpty(std.SimpleSelectParamVector* self)
    {
        int isEmpty = *(long*)GetParamFirstPtr((std.SimpleSelectParamVectorAllocBase*)self) == *(long*)GetParamLastPtr((std.SimpleSelectParamVectorAllocBase*)self) ? 1 : 0;
        return isEmpty == 1;
    }
    /// <summary>
    /// Same arithmetic as GetParamCount: the byte span from first to last divided by the 72-byte
    /// element size.
    /// </summary>
    internal static unsafe ulong CountParams(std.SimpleSelectParamVector* self)
    {
        return (ulong)((*(long*)GetParamLastPtr((std.SimpleSelectParamVectorAllocBase*)self) - *(long*)GetParamFirstPtr((std.SimpleSelectParamVectorAllocBase*)self)) / 72L);
    }
    [return: global::System.Runtime.InteropServices.MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool CompositeEquals(std.CompositeIterator* self, std.CompositeIterator* _Right)
    {
        AssignComposite(self, _Right);
        return *(long*)self == *(long*)_Right;
    }
    /// <summary>
    /// Moves the iterator forward by one 472-byte composite element and returns the same iterator.
    /// </summary>
    internal static unsafe std.CompositeIterator* AdvanceComposite(std.CompositeIterator* self)
    {
        *(long*)self = *(long*)self + 472L;
        return self;
    }
    /// <summary>
    /// Stores the element address in the first 8 bytes and then binds the iterator to its container
    /// through SetIteratorBase0.
    /// </summary>
    internal static unsafe std.CompositeIterator* InitComposite(std.CompositeIterator* self, CompositeStruct* _Parg, std._Container_base0* _Pvector)
    {
        *(long*)self = (long)_Parg;
        SetIteratorBase0((std._Iterator_base0*)self, _Pvector);
        return self;
    }
    internal static unsafe CompositeStruct** GetCompositeFirstPtr(std.CompositeVectorAllocBase* self)
    {
        return (CompositeStruct**)GetCompositeProxy(self);
    }
    internal static unsafe std.CompositeIteratorBase* GetCompositeProxy(std.CompositeVectorAllocBase* self)
    {
        return CastToCompositeBase((std.CompositeIteratorBase2*)self);
    }
    [return: global::System.Runtime.InteropServices.MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool BuildingEquals(std.BuildingMaterialIterator* self, std.BuildingMaterialIterator* _Right)
    {
        AssignBuilding(self, _Right);
        return *(long*)self == *(long*)_Right;
    }
    /// <summary>
    /// Steps forward one 392-byte building material element.
    /// </summary>
    internal static unsafe std.BuildingMaterialIterator* AdvanceBuilding(std.BuildingMaterialIterator* self)
    {
        *(long*)self = *(long*)self + 392L;
        return self;
    }
    internal static unsafe std.BuildingMaterialIterator* InitBuilding(std.BuildingMaterialIterator* self, BuildingMaterialStruct* _Parg, std._Container_base0* _Pvector)
    {
        *(long*)self = (long)_Parg;
        SetIteratorBase0((std._Iterator_base0*)self, _Pvector);
        return self;
    }
    internal static unsafe BuildingMaterialStruct** GetBuildingFirstPtr(std.BuildingVectorProxy* self)
    {
        return (BuildingMaterialStruct**)GetBuildingProxy(self);
    }
    internal static unsafe std.BuildingMaterialVectorData* GetBuildingProxy(std.BuildingVectorProxy* self)
    {
        return CastToBuildingBase((std.BuildingIteratorBase2*)self);
    }
    [return: global::System.Runtime.InteropServices.MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool MaterialEquals(std.MaterialIterator* self, std.MaterialIterator* _Right)
    {
        AssignMaterial(self, _Right);
        return *(long*)self == *(long*)_Right;
    }
    /// <summary>
    /// Steps forward one 216-byte material element.
    /// </summary>
    internal static unsafe std.MaterialIterator* AdvanceMaterial(std.MaterialIterator* self)
    {
        *(long*)self = *(long*)self + 216L;
        return self;
    }
    internal static unsafe std.MaterialIterator* InitMaterial(std.MaterialIterator* self, MaterialStruct* _Parg, std._Container_base0* _Pvector)
    {
        *(long*)self = (long)_Parg;
        SetIteratorBase0((std._Iterator_base0*)self, _Pvector);
        return self;
    }
    [return: global::System.Runtime.InteropServices.MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool FillEquals(std.FillIterator* self, std.FillIterator* _Right)
    {
        AssignFill(self, _Right);
        return *(long*)self == *(long*)_Right;
    }
    /// <summary>
    /// Fill elements are pointers, so one step is 8 bytes.
    /// </summary>
    internal static unsafe std.FillIterator* AdvanceFill(std.FillIterator* self)
    {
        *(long*)self = *(long*)self + 8L;
        return self;
    }
    internal static unsafe std.FillIterator* InitFill(std.FillIterator* self, FillStruct** _Parg, std._Container_base0* _Pvector)
    {
        *(long*)self = (long)_Parg;
        SetIteratorBase0((std._Iterator_base0*)self, _Pvector);
        return self;
    }
    internal static unsafe FillStruct*** GetFillFirstPtr(std.FillVectorAllocBase* self)
    {
        return (FillStruct***)GetFillProxy(self);
    }
    internal static unsafe std.FillIteratorBase* GetFillProxy(std.FillVectorAllocBase* self)
    {
        return CastToFillBase((std.FillIteratorBase2*)self);
    }
    internal static unsafe std.ParamAllocatorBase* CastToParamAllocator(std.ParamVectorCore* self)
    {
        return (std.ParamAllocatorBase*)(self);
    }
    internal static unsafe std.ParamAllocatorBase* CastToParamBase(std.ParamVectorCore* self)
    {
        return (std.ParamAllocatorBase*)(self);
    }
    /// <summary>
    /// Allocates room for _Count elements of 72 bytes through AllocateRaw. The constructors are not
    /// run here.
    /// </summary>
    internal static unsafe TSimpleSelectDialogParam* AllocateParams(std.ParamAllocatorBase* self, ulong _Count)
    {
        return AllocateRaw((std.AllocatorHandle*)self, _Count);
    }
    internal static unsafe std.ParamStorage* GetParamProxy(std.SimpleSelectParamVectorAllocBase* self)
    {
        return CastToParamRange((std.ParamVectorCore*)self);
    }
    internal static unsafe std.ParamStorage* GetParamProxyBegin(std.SimpleSelectParamVectorAllocBase* self)
    {
        return CastToParamRangeAlt((std.ParamVectorCore*)self);
    }
    /// <summary>
    /// Asks the allocator view of the vector for its limit. That limit is the fixed value returned
    /// by GetMaxParamCount.
    /// </summary>
    internal static unsafe ulong GetParamVectorMaxSize(std.SimpleSelectParamVector* self)
    {
        std._Nil nil;
        return GetParamMaxSize(GetParamAlloc((std.SimpleSelectParamVectorAllocBase*)self), nil);
    }
    /// <summary>
    /// Passes the 72-byte element size along with the count, so the release matches the size used
    /// by AllocateRaw.
    /// </summary>
    internal static unsafe void DeallocateParams(std.AllocatorHandle* self, TSimpleSelectDialogParam* _Ptr, ulong _Count)
    {
        DeallocateElementBlock((void*)_Ptr, _Count, 72ul);
        return;
    }
    internal static unsafe std.CompositeIteratorBase* CastToCompositeBase(std.CompositeIteratorBase2* self)
    {
        return (std.CompositeIteratorBase*)(self);
    }
    internal static unsafe void AssignComposite(std.CompositeIterator* self, std.CompositeIterator* other)
    {
    }
    internal static unsafe std.BuildingMaterialVectorData* CastToBuildingBase(std.BuildingIteratorBase2* self)
    {
        return (std.BuildingMaterialVectorData*)(self);
    }
    internal static unsafe void AssignBuilding(std.BuildingMaterialIterator* self, std.BuildingMaterialIterator* other)
    {
    }
    internal static unsafe void AssignMaterial(std.MaterialIterator* self, std.MaterialIterator* other)
    {
    }
    internal static unsafe std.FillIteratorBase* CastToFillBase(std.FillIteratorBase2* self)
    {
        return (std.FillIteratorBase*)(self);
    }
    internal static unsafe void AssignFill(std.FillIterator* self, std.FillIterator* other)
    {
    }
    internal static unsafe std.ParamStorage* CastToParamRange(std.ParamVectorCore* self)
    {
        return (std.ParamStorage*)(self);
    }
    internal static unsafe std.ParamStorage* CastToParamRangeAlt(std.ParamVectorCore* self)
    {
        return (std.ParamStorage*)(self);
    }
    internal static unsafe ulong GetParamMaxSize(std.ParamAllocatorBase* self, std._Nil nil)
    {
        return GetMaxSizeFromAllocator((std.AllocatorHandle*)self);
    }
    /// <summary>
    /// Requests _Count blocks of 72 bytes. The final argument is passed as true to
    /// AllocateElementBlock.
    /// </summary>
    internal static unsafe TSimpleSelectDialogParam* AllocateRaw(std.AllocatorHandle* self, ulong _Count)
    {
        return (TSimpleSelectDialogParam*)AllocateElementBlock(_Count, 72ul, true);
    }
    internal static unsafe ulong GetMaxSizeFromAllocator(std.AllocatorHandle* _Al)
    {
        return GetMaxParamCount(_Al);
    }
    /// <summary>
    /// Returns a fixed upper limit on element count, regardless of which allocator is passed.
    /// ReserveParams checks against it.
    /// </summary>
    internal static unsafe ulong GetMaxParamCount(std.AllocatorHandle* self)
    {
        return 256204778801521550ul;
    }
    [return: global::System.Runtime.InteropServices.MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool NotEqualParamRange(std.ParamAllocatorBase* _Left, std.ParamAllocatorBase* _Right)
    {
        return !ParamVectorEquals(_Left, _Right);
    }
    /// <summary>
    /// Copy-constructs [_First, _Last) into the storage at _Ptr and returns the address just past
    /// the last copied element.
    /// </summary>
    internal static unsafe TSimpleSelectDialogParam* FindParamInRange(std.SimpleSelectParamVector* self, TSimpleSelectDialogParam* _First, TSimpleSelectDialogParam* _Last, TSimpleSelectDialogParam* _Ptr)
    {
        return TransferParamRange(_First, _Last, _Ptr, GetParamAllocator((std.SimpleSelectParamVectorAllocBase*)self));
    }
    internal static unsafe void PropagateAllocator(std.ParamAllocatorBase* _Left, std.ParamAllocatorBase* _Right)
    {
        std.IteratorTag tag;
        PropagateAllocator(_Left, _Right, tag);
        return;
    }
    /// <summary>
    /// The allocator step only calls the identity GetAllocatorSelf. The real effect is that
    /// InitParamStorage zeroes the three pointer slots.
    /// </summary>
    internal static unsafe std.ParamVectorCore* ResetParamBuffer(std.ParamVectorCore* self, std._Zero_then_variadic_args_t tag)
    {
        ClearAllocator((std.ParamAllocatorBase*)(self));
        InitParamStorage((std.ParamStorage*)(self));
        return self;
    }
    internal static unsafe void DestroyParamRangeFrom(TSimpleSelectDialogParam* _First, TSimpleSelectDialogParam* _Last, std.ParamAllocatorBase* _Al)
    {
        std.IteratorTag tag;
        DestroyParamRangeTagged(_First, _Last, _Al, tag);
        return;
    }
    internal static unsafe std.ParamAllocatorBase* ClearAllocator(std.ParamAllocatorBase* self)
    {
        GetAllocatorSelf((std.AllocatorHandle*)(self));
        return self;
    }
    internal static unsafe std.AllocatorHandle* GetAllocatorSelf(std.AllocatorHandle* self)
    {
        return self;
    }
    [return: global::System.Runtime.InteropServices.MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ParamVectorEquals(std.ParamAllocatorBase* _Left, std.ParamAllocatorBase* _Right)
    {
        return AllocatorEquals((std.AllocatorHandle*)(_Left), (std.AllocatorHandle*)(_Right));
    }
    internal static unsafe void PropagateAllocator(std.ParamAllocatorBase* left, std.ParamAllocatorBase* right, std.IteratorTag tag)
    {
    }
    [return: global::System.Runtime.InteropServices.MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool AllocatorEquals(std.AllocatorHandle* left, std.AllocatorHandle* right)
    {
        return true;
    }
    internal static unsafe TSimpleSelectDialogParam* GetParamSource(TSimpleSelectDialogParam* _Src)
    {
        return _Src;
    }
    internal static unsafe TSimpleSelectDialogParam** AssignParamPointer(TSimpleSelectDialogParam** _Dest, TSimpleSelectDialogParam* _Src)
    {
        *(long*)_Dest = (long)_Src;
        return _Dest;
    }
    internal static unsafe TSimpleSelectDialogParam* GetParamPointer(TSimpleSelectDialogParam* _Ptr)
    {
        return _Ptr;
    }
    /// <summary>
    /// Through DeallocateSingle this reaches FreeParamBlock with flags 0, so the element is zeroed
    /// but its memory is not freed.
    /// </summary>
    internal static unsafe void DeallocateParam(std.ParamAllocatorBase* self, TSimpleSelectDialogParam* _Ptr)
    {
        DeallocateOne((std.AllocatorHandle*)self, _Ptr);
        return;
    }
    internal static unsafe void DeallocateOne(std.AllocatorHandle* _Al, TSimpleSelectDialogParam* _Ptr)
    {
        DeallocateSingle(_Al, _Ptr);
        return;
    }
    /// <summary>
    /// Builds a parameter at _Ptr from source through InitSelectDialogParam. The source passes
    /// through PassDialogParam first.
    /// </summary>
    internal static unsafe void ConstructParamAt(std.ParamAllocatorBase* self, TSimpleSelectDialogParam* _Ptr, TSimpleSelectDialogParam* source)
    {
        InitSelectDialogParam((std.AllocatorHandle*)self, _Ptr, PassDialogParam(source));
        return;
    }
    internal static unsafe void DeallocateSingle(std.AllocatorHandle* self, TSimpleSelectDialogParam* _Ptr)
    {
        FreeParamBlock(_Ptr, 0u);
        return;
    }
    /// <summary>
    /// Always zeroes the 72 bytes, and frees them only when bit 1 of flags is set. Example: flags 0
    /// only clears, flags 1 clears and then deletes. Returns the same pointer either way.
    /// </summary>
    internal static unsafe void* FreeParamBlock(TSimpleSelectDialogParam* param, uint flags)
    {
        DestroyParam(param);
        if (0 != (int)(flags & 1u))
        {
            delete((void*)param, 72ul);
        }
        return param;
    }
    internal static unsafe CompositeRecord* PassThroughComposite(CompositeRecord* _Arg)
    {
        return _Arg;
    }
    /// <summary>
    /// Copies only the first 8 bytes of the source record into _Ptr. The allocator is not used.
    /// </summary>
    internal static unsafe void ConstructCompositeAt(std.AllocatorBase* _Al, CompositeRecord* _Ptr, CompositeRecord* source)
    {
        *(long*)_Ptr = *(long*)source;
    }
    internal static unsafe void ConstructMaterialAt(std.AllocatorBov* _Al, MaterialHandle* _Ptr, MaterialHandle* source)
    {
        *(long*)_Ptr = *(long*)source;
    }
    /// <summary>
    /// Copies the pointer value and calls keep on it when it is non-zero. ReleaseIfSet is the
    /// matching helper that calls keep2.
    /// </summary>
    internal static unsafe void ConstructBufferAt(std.AllocatorBox* _Al, BufferHandle* _Ptr, BufferHandle* source)
    {
        *(long*)_Ptr = *(long*)source;
        if (*(long*)_Ptr != 0L)
        {
            keep((CNOI_BaseRefCount*)*(long*)_Ptr);
        }
    }
    internal static unsafe std.WideStringValue* GetRangeWideStringValue(std.RangeIteratorBase* self)
    {
        return (std.WideStringValue*)self;
    }
    /// <summary>
    /// When the 64-bit field at offset 24 is 8 or more, the first 8 bytes hold a pointer to the
    /// characters. Otherwise the characters start inline at self.
    /// </summary>
    internal static unsafe char* GetWideStringValueData(std.WideStringValue* self)
    {
        return 8L <= *(long*)((byte*)self + 24) ? *(char**)self : (char*)self;
    }
    internal static unsafe char* GetRangeData(std.RangeIteratorBase* self)
    {
        return GetWideStringValueData(GetRangeWideStringValue(self));
    }
    /// <summary>
    /// The string length is the 64-bit value at offset 16, returned as a pointer so callers can
    /// read it.
    /// </summary>
    internal static unsafe long* GetRangeSize(std.RangeIteratorBase* self)
    {
        return (long*)((byte*)self + 16);
    }
    /// <summary>
    /// Compares only the shared prefix, the length of the shorter string. If the prefixes match,
    /// the shorter string counts as smaller. Example: left "ab" (2) against right "abc" (3) gives a
    /// matching prefix, so -1.
    /// </summary>
    internal static unsafe int CompareBuffers(char* _Left, ulong _Left_size, char* _Right, ulong _Right_size)
    {
        int result = CompareWideStrings(_Left, _Right, _Left_size < _Right_size ? _Left_size : _Right_size);
        if (result == 0 && _Left_size != _Right_size)
        {
            result = _Left_size < _Right_size ? -1 : 1;
        }
        return result;
    }
    internal static unsafe std.StringBuilderBase* ConstructStringBuilder(std.StringBuilderBase* self, char* _Parg, std._Container_base0* _Pstring)
    {
        *(long*)self = (long)_Parg;
        SetIteratorBase0((std._Iterator_base0*)self, _Pstring);
        return self;
    }
    /// <summary>
    /// Cached message map shared by all dialog instances. It stays null until the first
    /// GetThisMessageMap call.
    /// </summary>
    static unsafe AFX_MSGMAP* simpleSelectMessageMap;
    /// <summary>
    /// Builds the map on first use through NewMessageMap, passing GetDialogMessageMap's address.
    /// Later calls return the cached pointer.
    /// </summary>
    internal static unsafe AFX_MSGMAP* GetThisMessageMap()
    {
        if (simpleSelectMessageMap == null)
        {
            simpleSelectMessageMap = NewMessageMap(&GetDialogMessageMap);
        }
        return simpleSelectMessageMap;
    }
    /// <summary>
    /// The last pointer is the 8-byte slot right after the first. The building and fill variants
    /// below use the same layout.
    /// </summary>
    internal static unsafe CompositeStruct** GetCompositeLastPtr(std.CompositeVectorAllocBase* self)
    {
        return GetCompositeFirstPtr(self) + 1;
    }
    internal static unsafe BuildingMaterialStruct** GetBuildingLastPtr(std.BuildingVectorProxy* self)
    {
        return GetBuildingFirstPtr(self) + 1;
    }
    internal static unsafe FillStruct*** GetFillLastPtr(std.FillVectorAllocBase* self)
    {
        return GetFillFirstPtr(self) + 1;
    }
    internal static unsafe std._Container_base0* GetMaterialProxy(std.MaterialVectorAllocBase* self)
    {
        return (std._Container_base0*)self;
    }
    internal static unsafe TSimpleSelectDialogParam** GetParamLastPtr(std.SimpleSelectParamVectorAllocBase* self)
    {
        return GetParamFirstPtr(self) + 1;
    }
    /// <summary>
    /// The capacity end is the third 8-byte slot, at offset 16 from the start of the vector.
    /// </summary>
    internal static unsafe TSimpleSelectDialogParam** GetParamCapacityEnd(std.SimpleSelectParamVectorAllocBase* self)
    {
        return GetParamFirstPtr(self) + 2;
    }
    /// <summary>
    /// Zeroes the three 8-byte slots at offsets 0, 8 and 16, leaving a vector with no block and no
    /// elements.
    /// </summary>
    internal static unsafe void InitParamStorage(std.ParamStorage* self)
    {
        *(long*)self = 0L;
        *(long*)((byte*)self + 8) = 0L;
        *(long*)((byte*)self + 16) = 0L;
    }
    /// <summary>
    /// Always throws InvalidOperationException, so ReserveParams never continues past an oversized
    /// request.
    /// </summary>
    internal static unsafe void RaiseLengthError(std.SimpleSelectParamVector* self)
    {
        throw new InvalidOperationException("vector too long");
    }
    /// <summary>
    /// Walks source and destination together in 72-byte steps, constructing each destination
    /// element from its source. Example: three source elements advance _Dest by 216 bytes, and that
    /// address is returned. An empty range returns _Dest unchanged.
    /// </summary>
    internal static unsafe TSimpleSelectDialogParam* TransferParamRange(TSimpleSelectDialogParam* _First, TSimpleSelectDialogParam* _Last, TSimpleSelectDialogParam* _Dest, std.ParamAllocatorBase* _Al)
    {
        for (; _First != _Last; _First = (TSimpleSelectDialogParam*)((byte*)_First + 72), _Dest = (TSimpleSelectDialogParam*)((byte*)_Dest + 72))
        {
            ConstructParamAt(_Al, _Dest, _First);
        }
        return _Dest;
    }
    /// <summary>
    /// Zeroes each 72-byte element in order through DeallocateParam. The block itself is released
    /// separately by DestroyRange.
    /// </summary>
    internal static unsafe void DestroyParamRangeTagged(TSimpleSelectDialogParam* _First, TSimpleSelectDialogParam* _Last, std.ParamAllocatorBase* _Al, std.IteratorTag tag)
    {
        for (; _First != _Last; _First = (TSimpleSelectDialogParam*)((byte*)_First + 72))
        {
            DeallocateParam(_Al, _First);
        }
    }
    /// <summary>
    /// Clears all 72 bytes of the element to zero with NativeMemory.Clear.
    /// </summary>
    internal static unsafe void DestroyParam(TSimpleSelectDialogParam* self)
    {
        NativeMemory.Clear(self, 72);
    }
}
