using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

internal partial class Module1
{
    internal static unsafe void ReleaseTextureImageInfo(std.bem* a, TTextureImageInfo* _Ptr)
    {
        DeleteTextureImageInfo(_Ptr, 0U);
    }

    internal static unsafe void ReleaseSpecificPolyline(std.bec* a, CTSpecificPolyline* _Ptr)
    {
        DeleteSpecificPolyline(_Ptr, 0U);
    }

    internal static unsafe void ReleasePolyline(std.bed* a, CTPolyline* _Ptr)
    {
        DeletePolyline(_Ptr, 0U);
    }

    internal static unsafe void ReleaseBorderPolyLine(std.bee* a, CTBorderPolyLine* _Ptr)
    {
        DeleteBorderPolyLine(_Ptr, 0U);
    }

    internal static unsafe void ReleaseTextDefinition(std.bei* a, CTTextDefinition* _Ptr)
    {
        DeleteTextDefinition(_Ptr, 0U);
    }

    internal static unsafe void ReleaseCr(std.ajp* a, std.CrElement* _Ptr)
    {
        DeleteCr(_Ptr, 0U);
    }

    internal static unsafe void* DeleteTextureImageInfo(TTextureImageInfo* a, uint A_0)
    {
        yfm(a);
        if ((A_0 & 1U) != 0U)
        {
            delete(a, 88uL);
        }
        return a;
    }

    internal static unsafe void* DeleteSpecificPolyline(CTSpecificPolyline* a, uint A_0)
    {
        ResetSpecificPolyline(a);
        if ((A_0 & 1U) != 0U)
        {
            delete(a, 40uL);
        }
        return a;
    }

    internal static unsafe void* DeletePolyline(CTPolyline* a, uint A_0)
    {
        ResetPolyline(a);
        if ((A_0 & 1U) != 0U)
        {
            delete(a, 32uL);
        }
        return a;
    }

    internal static unsafe void* DeleteBorderPolyLine(CTBorderPolyLine* a, uint A_0)
    {
        yfp(a);
        if ((A_0 & 1U) != 0U)
        {
            delete(a, 104uL);
        }
        return a;
    }

    internal static unsafe void* DeleteTextDefinition(CTTextDefinition* a, uint A_0)
    {
        yel(a);
        if ((A_0 & 1U) != 0U)
        {
            delete(a, 64uL);
        }
        return a;
    }

    internal static unsafe void* DeleteCr(std.CrElement* a, uint A_0)
    {
        ufw(a);
        if ((A_0 & 1U) != 0U)
        {
            delete(a, 32uL);
        }
        return a;
    }

    internal static unsafe void ResetSpecificPolyline(CTSpecificPolyline* a)
    {
        ResetPolyline((CTPolyline*)a);
    }

    internal static unsafe void ResetPolyline(CTPolyline* a)
    {
        xci((std.FixedBlock24Q*)a);
    }

    internal static unsafe void SetColorComponent(ColorStruct* a, int val)
    {
        *(double*)a = val / 255d;
    }

    internal static unsafe int GetColorComponent(ColorStruct* a)
    {
        int num = (int)(*(double*)a * 255.0);
        return num;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsSkinNotEqual(SkinStruct* a, SkinStruct* aRight)
    {
        bool flag = default(bool);
        if (!yfx(a, aRight))
        {
            flag = true;
        }
        else
        {
            flag = false;
        }
        var obj = flag;
        return obj;
    }

    internal static unsafe MaterialStruct* FindMaterial(std.MaterialRange* materialVector, int index)
    {
        for (int num = 0; (ulong)num < GetMaterialCount(materialVector); num++)
        {
            MaterialStruct* ptr = GetMaterialAt(materialVector, (ulong)num);
            if (*(short*)ptr == index)
            {
                return ptr;
            }
        }
        return null;
    }

    internal static void OnBnClickedSaveSurfaceDlg()
    {
    }

    internal static unsafe void SetDetailFlag(CMaterialDetailDialog* a, [MarshalAs(UnmanagedType.U1)] bool A_0)
    {
    }

    internal static unsafe void SetDialogSize(CMaterialDetailDialog* a, double A_0, double A_1)
    {
    }

    internal static unsafe void SetDialogColor(CMaterialDetailDialog* a, ColorStruct A_0)
    {
    }

    internal static unsafe CDBAccess* GetDatabaseAccess(CMaterialDetailDialog* a)
    {
        return adjh();
    }

    internal static unsafe AFX_MSGMAP* GetMessageMap(CMaterialDetailDialog* a)
    {
        return yia();
    }

    internal static unsafe void PreInitDialogBase(CMaterialDetailDialog* a)
    {
        adzu((CDialog*)a);
    }

    internal static unsafe void PostInitDialogBase(CMaterialDetailDialog* a)
    {
        InitDialogBase((CDialog*)a);
    }

    internal static unsafe int CreateDialogFromId(CMaterialDetailDialog* a, uint nIDTemplate, CWnd* pParentWnd)
    {
        int num;
        var ptr = (char*)(nIDTemplate & 65535u);
        num = (int)CreateDialogBase((CDialog*)a, ptr, pParentWnd);
        return num;
    }

    internal static unsafe int OnCreateDialog(CMaterialDetailDialog* a, tagCREATESTRUCTW* lpCreateStruct)
    {
        if (HandleCreate((CWnd*)a, lpCreateStruct) == -1)
        {
            return -1;
        }
        return 0;
    }

    internal static unsafe int GetDialogWidth(CMaterialDetailDialog* a)
    {
        uint num = (uint)GetSystemMetrics(0);
        uint num2 = (uint)GetSystemMetrics(1);
        double num3 = num / 1920.0;
        num3 = 2.0 * num3 / 3.0;
        if (num3 <= 1.0)
        {
            num3 = 1.0;
        }
        return (int)(660.0 * num3);
    }

    internal static unsafe int GetDialogHeight(CMaterialDetailDialog* a)
    {
        uint num = (uint)GetSystemMetrics(1);
        double num2 = num / 1080.0;
        num2 = 5.0 * num2 / 6.0;
        if (num2 <= 1.0)
        {
            num2 = 1.0;
        }
        return (int)(630.0 * num2);
    }

    internal static unsafe void DoDataExchangeDialog(CMaterialDetailDialog* a, CDataExchange* pDX)
    {
        DoDataExchange((CWnd*)a, pDX);
    }

    internal static unsafe void* DeletePaneControls(TMaterialDetailPaneControls* a, uint A_0)
    {
        yip(a);
        if ((A_0 & 1U) != 0U)
        {
            delete(a, 216uL);
        }
        return a;
    }

    [SecuritySafeCritical]
    internal static unsafe System.Windows.Controls.Grid GetGridFromHandle(bhs* a)
    {
        System.IntPtr intPtr = new IntPtr(*(long*)a);
        var handle = (GCHandle)intPtr;
        return (System.Windows.Controls.Grid)handle.Target;
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    internal static unsafe void FreeGridHandle(bhs* a)
    {
        System.IntPtr intPtr = new IntPtr(*(long*)a);
        var handle = (GCHandle)intPtr;
        handle.Free();
        *(long*)a = 0L;
    }

    internal static unsafe bhs* SetGridHandle(bhs* a, System.Windows.Controls.Grid t)
    {
        System.IntPtr intPtr = (IntPtr)GCHandle.Alloc(t);
        *(long*)a = (long)intPtr.ToPointer();
        return a;
    }

    internal static unsafe INemWpfDialogFactory* GetDialogFactory(bht* a)
    {
        return *(INemWpfDialogFactory**)a;
    }

    internal static unsafe void ReleaseDialogFactory(bht* a)
    {
        adzj(*(long*)a, zzq());
    }

    internal static unsafe bht* ClearDialogFactory(bht* a)
    {
        *(long*)a = 0L;
        zmb((INemWpfDialogFactory**)a);
        return a;
    }

    [SecuritySafeCritical]
    internal static unsafe MaterialListDialogEventHandlerHelper GetMaterialHelperFromHandle(bhu* a)
    {
        System.IntPtr intPtr = new IntPtr(*(long*)a);
        var handle = (GCHandle)intPtr;
        return (MaterialListDialogEventHandlerHelper)handle.Target;
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    internal static unsafe bhu* SetMaterialHelperHandle(bhu* a, MaterialListDialogEventHandlerHelper t)
    {
        System.IntPtr intPtr = new IntPtr(*(long*)a);
        var handle = (GCHandle)intPtr;
        handle.Target = t;
        return a;
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    internal static unsafe void FreeMaterialHelperHandle(bhu* a)
    {
        System.IntPtr intPtr = new IntPtr(*(long*)a);
        var handle = (GCHandle)intPtr;
        handle.Free();
        *(long*)a = 0L;
    }

    [DebuggerStepThrough]
    [SecuritySafeCritical]
    internal static unsafe bhu* AllocMaterialHelperHandle(bhu* a)
    {
        System.IntPtr intPtr = (IntPtr)GCHandle.Alloc(null);
        *(long*)a = (long)intPtr.ToPointer();
        return a;
    }

    [SecuritySafeCritical]
    internal static unsafe AllplanWpfControls.AllplanComboBox GetComboBoxFromHandle(bhv* a)
    {
        System.IntPtr intPtr = new IntPtr(*(long*)a);
        var handle = (GCHandle)intPtr;
        return (AllplanWpfControls.AllplanComboBox)handle.Target;
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    internal static unsafe void FreeComboBoxHandle(bhv* a)
    {
        System.IntPtr intPtr = new IntPtr(*(long*)a);
        var handle = (GCHandle)intPtr;
        handle.Free();
        *(long*)a = 0L;
    }

    internal static unsafe bhv* SetComboBoxHandle(bhv* a, AllplanWpfControls.AllplanComboBox t)
    {
        System.IntPtr intPtr = (IntPtr)GCHandle.Alloc(t);
        *(long*)a = (long)intPtr.ToPointer();
        return a;
    }

    [SecuritySafeCritical]
    internal static unsafe System.Windows.Controls.DockPanel GetDockPanel(bhw* a)
    {
        System.IntPtr intPtr = new IntPtr(*(long*)a);
        var handle = (GCHandle)intPtr;
        return (System.Windows.Controls.DockPanel)handle.Target;
    }

    [SecuritySafeCritical]
    internal static unsafe System.Windows.Controls.DockPanel GetDockPanelTarget(bhw* a)
    {
        System.IntPtr intPtr = new IntPtr(*(long*)a);
        var handle = (GCHandle)intPtr;
        return (System.Windows.Controls.DockPanel)handle.Target;
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    internal static unsafe bhw* SetDockPanelTarget(bhw* a, System.Windows.Controls.DockPanel t)
    {
        System.IntPtr intPtr = new IntPtr(*(long*)a);
        var handle = (GCHandle)intPtr;
        handle.Target = t;
        return a;
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe void FreeDockPanelHandle(bhw* a)
    {
        System.IntPtr intPtr = new IntPtr(*(long*)a);
        var handle = (GCHandle)intPtr;
        handle.Free();
        *(long*)a = 0L;
    }

    internal static unsafe bhw* AllocDockPanelHandle(bhw* a, System.Windows.Controls.DockPanel t)
    {
        System.IntPtr intPtr = (IntPtr)GCHandle.Alloc(t);
        *(long*)a = (long)intPtr.ToPointer();
        return a;
    }

    [SecuritySafeCritical]
    internal static unsafe System.Windows.Controls.StackPanel GetStackPanel(bhx* a)
    {
        System.IntPtr intPtr = new IntPtr(*(long*)a);
        var handle = (GCHandle)intPtr;
        return (System.Windows.Controls.StackPanel)handle.Target;
    }

    [SecuritySafeCritical]
    internal static unsafe System.Windows.Controls.StackPanel GetStackPanelTarget(bhx* a)
    {
        System.IntPtr intPtr = new IntPtr(*(long*)a);
        var handle = (GCHandle)intPtr;
        return (System.Windows.Controls.StackPanel)handle.Target;
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe bhx* SetStackPanelTarget(bhx* a, System.Windows.Controls.StackPanel t)
    {
        System.IntPtr intPtr = new IntPtr(*(long*)a);
        var handle = (GCHandle)intPtr;
        handle.Target = t;
        return a;
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe void FreeStackPanelHandle(bhx* a)
    {
        System.IntPtr intPtr = new IntPtr(*(long*)a);
        var handle = (GCHandle)intPtr;
        handle.Free();
        *(long*)a = 0L;
    }

    internal static unsafe bhx* AllocStackPanelHandle(bhx* a, System.Windows.Controls.StackPanel t)
    {
        System.IntPtr intPtr = (IntPtr)GCHandle.Alloc(t);
        *(long*)a = (long)intPtr.ToPointer();
        return a;
    }

    [SecuritySafeCritical]
    internal static unsafe System.Windows.Controls.Border GetBorder(BorderHandle* a)
    {
        System.IntPtr intPtr = new IntPtr(*(long*)a);
        var handle = (GCHandle)intPtr;
        return (System.Windows.Controls.Border)handle.Target;
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    internal static unsafe void FreeBorderHandle(BorderHandle* a)
    {
        System.IntPtr intPtr = new IntPtr(*(long*)a);
        var handle = (GCHandle)intPtr;
        handle.Free();
        *(long*)a = 0L;
    }

    internal static unsafe void ResetStdStorage(std.FixedBlock24O* a)
    {
        ClearBhz(a);
    }

    [SecuritySafeCritical]
    internal static unsafe AllplanWpfControls.AllplanButton GetButton(AllocHandleBase* a)
    {
        System.IntPtr intPtr = new IntPtr(*(long*)a);
        var handle = (GCHandle)intPtr;
        return (AllplanWpfControls.AllplanButton)handle.Target;
    }

    [SecuritySafeCritical]
    internal static unsafe AllplanWpfControls.AllplanButton GetButtonTarget(AllocHandleBase* a)
    {
        System.IntPtr intPtr = new IntPtr(*(long*)a);
        var handle = (GCHandle)intPtr;
        return (AllplanWpfControls.AllplanButton)handle.Target;
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    internal static unsafe AllocHandleBase* SetButtonTarget(AllocHandleBase* a, AllplanWpfControls.AllplanButton t)
    {
        System.IntPtr intPtr = new IntPtr(*(long*)a);
        var handle = (GCHandle)intPtr;
        handle.Target = t;
        return a;
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe void FreeButtonHandle(AllocHandleBase* a)
    {
        System.IntPtr intPtr = new IntPtr(*(long*)a);
        var handle = (GCHandle)intPtr;
        handle.Free();
        *(long*)a = 0L;
    }

    internal static unsafe AllocHandleBase* AllocButtonHandle(AllocHandleBase* a, AllplanWpfControls.AllplanButton t)
    {
        System.IntPtr intPtr = (IntPtr)GCHandle.Alloc(t);
        *(long*)a = (long)intPtr.ToPointer();
        return a;
    }

    [SecuritySafeCritical]
    internal static unsafe System.Windows.Controls.CheckBox GetCheckBox(CheckBoxHandle* a)
    {
        System.IntPtr intPtr = new IntPtr(*(long*)a);
        var handle = (GCHandle)intPtr;
        return (System.Windows.Controls.CheckBox)handle.Target;
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    internal static unsafe void FreeCheckBoxHandle(CheckBoxHandle* a)
    {
        System.IntPtr intPtr = new IntPtr(*(long*)a);
        var handle = (GCHandle)intPtr;
        handle.Free();
        *(long*)a = 0L;
    }

    [SecuritySafeCritical]
    internal static unsafe System.Windows.Controls.TextBox GetTextBox(ElementPointer* a)
    {
        System.IntPtr intPtr = new IntPtr(*(long*)a);
        var handle = (GCHandle)intPtr;
        return (System.Windows.Controls.TextBox)handle.Target;
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    internal static unsafe void FreeTextBoxHandle(ElementPointer* a)
    {
        System.IntPtr intPtr = new IntPtr(*(long*)a);
        var handle = (GCHandle)intPtr;
        handle.Free();
        *(long*)a = 0L;
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    internal static unsafe void FreeToggleHandle(FillingComboBoxHandle* a)
    {
        System.IntPtr intPtr = new IntPtr(*(long*)a);
        var handle = (GCHandle)intPtr;
        handle.Free();
        *(long*)a = 0L;
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe void FreeMenuHandle(FaceStyleTreeHandle* a)
    {
        System.IntPtr intPtr = new IntPtr(*(long*)a);
        var handle = (GCHandle)intPtr;
        handle.Free();
        *(long*)a = 0L;
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    internal static unsafe void FreeTimerHandle(PatternComboBoxHandle* a)
    {
        System.IntPtr intPtr = new IntPtr(*(long*)a);
        var handle = (GCHandle)intPtr;
        handle.Free();
        *(long*)a = 0L;
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    internal static unsafe void FreeIconHandle(big* a)
    {
        System.IntPtr intPtr = new IntPtr(*(long*)a);
        var handle = (GCHandle)intPtr;
        handle.Free();
        *(long*)a = 0L;
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    internal static unsafe void FreeImageHandle(bih* a)
    {
        System.IntPtr intPtr = new IntPtr(*(long*)a);
        var handle = (GCHandle)intPtr;
        handle.Free();
        *(long*)a = 0L;
    }

    [SecuritySafeCritical]
    internal static unsafe AllplanWpfControls.AllplanLabel GetLabel(LabelHandle* a)
    {
        System.IntPtr intPtr = new IntPtr(*(long*)a);
        var handle = (GCHandle)intPtr;
        return (AllplanWpfControls.AllplanLabel)handle.Target;
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe void FreeLabelHandle(LabelHandle* a)
    {
        System.IntPtr intPtr = new IntPtr(*(long*)a);
        var handle = (GCHandle)intPtr;
        handle.Free();
        *(long*)a = 0L;
    }

    internal static unsafe LabelHandle* SetLabelHandle2(LabelHandle* a, AllplanWpfControls.AllplanLabel t)
    {
        System.IntPtr intPtr = (IntPtr)GCHandle.Alloc(t);
        *(long*)a = (long)intPtr.ToPointer();
        return a;
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe void FreeListHandle(bij* a)
    {
        System.IntPtr intPtr = new IntPtr(*(long*)a);
        var handle = (GCHandle)intPtr;
        handle.Free();
        *(long*)a = 0L;
    }

    [SecuritySafeCritical]
    internal static unsafe System.Windows.Setter GetSetter(bik* a)
    {
        System.IntPtr intPtr = new IntPtr(*(long*)a);
        var handle = (GCHandle)intPtr;
        return (System.Windows.Setter)handle.Target;
    }

    [SecuritySafeCritical]
    internal static unsafe System.Windows.Setter GetSetterTarget(bik* a)
    {
        System.IntPtr intPtr = new IntPtr(*(long*)a);
        var handle = (GCHandle)intPtr;
        return (System.Windows.Setter)handle.Target;
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe void FreeSetterHandle(bik* a)
    {
        System.IntPtr intPtr = new IntPtr(*(long*)a);
        var handle = (GCHandle)intPtr;
        handle.Free();
        *(long*)a = 0L;
    }

    internal static unsafe bik* SetSetterHandle(bik* a, System.Windows.Setter t)
    {
        System.IntPtr intPtr = (IntPtr)GCHandle.Alloc(t);
        *(long*)a = (long)intPtr.ToPointer();
        return a;
    }

    [SecuritySafeCritical]
    internal static unsafe System.Windows.Style GetStyle(bil* a)
    {
        System.IntPtr intPtr = new IntPtr(*(long*)a);
        var handle = (GCHandle)intPtr;
        return (System.Windows.Style)handle.Target;
    }

    [SecuritySafeCritical]
    internal static unsafe System.Windows.Style GetStyleTarget(bil* a)
    {
        System.IntPtr intPtr = new IntPtr(*(long*)a);
        var handle = (GCHandle)intPtr;
        return (System.Windows.Style)handle.Target;
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe void FreeStyleHandle(bil* a)
    {
        System.IntPtr intPtr = new IntPtr(*(long*)a);
        var handle = (GCHandle)intPtr;
        handle.Free();
        *(long*)a = 0L;
    }

    internal static unsafe bil* SetStyleHandle(bil* a, System.Windows.Style t)
    {
        System.IntPtr intPtr = (IntPtr)GCHandle.Alloc(t);
        *(long*)a = (long)intPtr.ToPointer();
        return a;
    }

    internal static unsafe void ResetBioContainer(std.bio* a)
    {
        ClearBio(a);
    }

    internal static unsafe MaterialStruct* GetMaterialAt(std.MaterialRange* a, ulong _Pos)
    {
        return (MaterialStruct*)(*(long*)GetBldMaterialPointers((std.WideNativeRecord26*)a) + (long)(_Pos * 216UL));
    }

    internal static unsafe ulong GetMaterialCount(std.MaterialRange* a)
    {
        return (ulong)((*(long*)yty((std.WideNativeRecord26*)a) - *(long*)GetBldMaterialPointers((std.WideNativeRecord26*)a)) / 216L);
    }

    internal static unsafe std.ElementBuffer* GetEntryAt(std.FixedBlock24U* a, ulong _Pos)
    {
        return (std.ElementBuffer*)(*(long*)GetBknBipPointers((std.WideNativeRecord52*)a) + (long)(_Pos * 24UL));
    }

    internal static unsafe ulong GetEntryCount(std.FixedBlock24U* a)
    {
        return (ulong)((*(long*)ytc((std.WideNativeRecord52*)a) - *(long*)GetBknBipPointers((std.WideNativeRecord52*)a)) / 24L);
    }

    internal static unsafe BuildingMaterialStructDefinition* GetBuildingMaterialAt(std.MaterialMap* a, ulong _Pos)
    {
        return (BuildingMaterialStructDefinition*)(*(long*)GetLdDefinitionPointers((std.MaterialCore*)a) + (long)(_Pos * 648UL));
    }

    internal static unsafe ulong GetBuildingMaterialCount(std.MaterialMap* a)
    {
        return (ulong)((*(long*)yub((std.MaterialCore*)a) - *(long*)GetLdDefinitionPointers((std.MaterialCore*)a)) / 648L);
    }

    internal static unsafe SkinFaceLineStruct* GetSkinFaceLineAt(std.FixedBlock24D* a, ulong _Pos)
    {
        return (SkinFaceLineStruct*)(*(long*)GetLhFaceLinePointers((std.WideNativeRecord35*)a) + (long)(_Pos * 32UL));
    }

    internal static unsafe ulong GetSkinFaceLineCount(std.FixedBlock24D* a)
    {
        return (ulong)((*(long*)yud((std.WideNativeRecord35*)a) - *(long*)GetLhFaceLinePointers((std.WideNativeRecord35*)a)) >> 5);
    }

    internal static unsafe SkinStruct* GetSkinAt(std.FixedBlock24E* a, ulong _Pos)
    {
        return (SkinStruct*)(*(long*)GetLiSkinPointers((std.WideNativeRecord36*)a) + (long)(_Pos * 32UL));
    }

    internal static unsafe ulong GetSkinCount2(std.FixedBlock24E* a)
    {
        return (ulong)((*(long*)yuf((std.WideNativeRecord36*)a) - *(long*)GetLiSkinPointers((std.WideNativeRecord36*)a)) >> 5);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsIteratorNotEqual(std.NarrowNativeRecord20* a, std.NarrowNativeRecord20* _Right)
    {
        bool flag = default(bool);
        if (!IsBiqEqual(a, _Right))
        {
            flag = true;
        }
        else
        {
            flag = false;
        }
        var obj = flag;
        return obj;
    }

    internal static unsafe std.NarrowNativeRecord20* IncrementIterator(std.NarrowNativeRecord20* a)
    {
        *(long*)a = *(long*)a + 168L;
        return a;
    }

    internal static unsafe FreeAttribute* GetAttribute(std.NarrowNativeRecord20* a)
    {
        return *(FreeAttribute**)a;
    }

    internal static unsafe std.NarrowNativeRecord20* GetBeginIterator(std.FreeAttributeSet* a, std.NarrowNativeRecord20* b)
    {
        ConstructBiqFromFreeAttribute(b, *(FreeAttribute**)yuj((std.WideNativeRecord20*)a), (std._Container_base0*)GetLjNode((std.WideNativeRecord20*)a));
        return b;
    }

    internal static unsafe std.NarrowNativeRecord20* GetEndIterator(std.FreeAttributeSet* a, std.NarrowNativeRecord20* b)
    {
        ConstructBiqFromFreeAttribute(b, *(FreeAttribute**)GetLjFreePointers((std.WideNativeRecord20*)a), (std._Container_base0*)GetLjNode((std.WideNativeRecord20*)a));
        return b;
    }

    internal static unsafe void ReleaseBir(bir* a)
    {
        if (*(long*)a != 0L)
        {
            keep2(*(CNOI_BaseRefCount**)a);
        }
    }

    internal static unsafe void ReleaseBis(bis* a)
    {
        if (*(long*)a != 0L)
        {
            keep2(*(CNOI_BaseRefCount**)a);
        }
    }

    internal static unsafe void ReleaseBit(bit* a)
    {
        if (*(long*)a != 0L)
        {
            keep2(*(CNOI_BaseRefCount**)a);
        }
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsTreeIteratorNotEqual(std.NarrowNativeRecord16* a, std.NarrowNativeRecord16* _Right)
    {
        bool flag = default(bool);
        if (!IsBiuEqual(a, _Right))
        {
            flag = true;
        }
        else
        {
            flag = false;
        }
        var obj = flag;
        return obj;
    }

    internal static unsafe std.NarrowNativeRecord46* IncrementTreeIterator(std.NarrowNativeRecord46* a)
    {
        IncrementBiu((std.NarrowNativeRecord16*)a);
        return a;
    }

    internal static unsafe biw* GetTreeNode(std.NarrowNativeRecord46* a)
    {
        return GetBiuValue((std.NarrowNativeRecord16*)a);
    }

    internal static unsafe void ReleaseBix(bix* a)
    {
        if (*(long*)a != 0L)
        {
            keep2(*(CNOI_BaseRefCount**)a);
        }
    }

    internal static unsafe std.NarrowNativeRecord46* CopyBeginTree(std.biy* a, std.NarrowNativeRecord46* b)
    {
        ConstructBiuFromPointer((std.NarrowNativeRecord16*)b, *(biw**)yut((std.WideNativeRecord10*)a), (std._Container_base0*)GetBlfNode((std.WideNativeRecord10*)a));
        return b;
    }

    internal static unsafe std.NarrowNativeRecord46* CopyEndTree(std.biy* a, std.NarrowNativeRecord46* b)
    {
        ConstructBiuFromPointer((std.NarrowNativeRecord16*)b, *(biw**)GetBlfPointers((std.WideNativeRecord10*)a), (std._Container_base0*)GetBlfNode((std.WideNativeRecord10*)a));
        return b;
    }

    internal static unsafe void ResetTree(std.biy* a)
    {
        ClearBiy(a);
    }

    internal static unsafe void ReleaseBiw(biw* a)
    {
        if (*(long*)a != 0L)
        {
            keep2(*(CNOI_BaseRefCount**)a);
        }
    }

    internal static unsafe void ReleaseBiz(biz* a)
    {
        if (*(long*)a != 0L)
        {
            keep2(*(CNOI_BaseRefCount**)a);
        }
    }

    internal static unsafe void ReleaseBja(bja* a)
    {
        if (*(long*)a != 0L)
        {
            keep2(*(CNOI_BaseRefCount**)a);
        }
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool HasHandle(bjb* a)
    {
        bool flag = default(bool);
        if (*(long*)a != 0L)
        {
            flag = true;
        }
        else
        {
            flag = false;
        }
        var obj = flag;
        return obj;
    }

    internal static unsafe void ReleaseBjb(bjb* a)
    {
        if (*(long*)a != 0L)
        {
            keep2(*(CNOI_BaseRefCount**)a);
        }
    }

    internal static unsafe bje* GetListItemAt(std.bjd* a, ulong _Pos)
    {
        return (bje*)(*(long*)GetBlhPointers((std.WideNativeRecord08*)a) + (long)(_Pos * 8UL));
    }

    internal static unsafe ulong GetListCount(std.bjd* a)
    {
        return (ulong)((*(long*)yuz((std.WideNativeRecord08*)a) - *(long*)GetBlhPointers((std.WideNativeRecord08*)a)) >> 3);
    }

    internal static unsafe void ClearList(std.bjd* a)
    {
        ClearBjd(a);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool HasValue(bje* a)
    {
        bool flag = default(bool);
        if (*(long*)a != 0L)
        {
            flag = true;
        }
        else
        {
            flag = false;
        }
        var obj = flag;
        return obj;
    }

    [SpecialName]
    internal static unsafe bje* AssignPointer(bje* a, bje* other)
    {
        *(long*)a = 0L;
        SetBjeFromResourceFreeAttribute(a, *(CNOI_ResourceFreeAttribute**)other);
        return a;
    }

    internal static unsafe void ReleaseBje(bje* a)
    {
        if (*(long*)a != 0L)
        {
            keep2(*(CNOI_BaseRefCount**)a);
        }
    }

    internal static unsafe void ReleaseBjf(bjf* a)
    {
        if (*(long*)a != 0L)
        {
            keep2(*(CNOI_BaseRefCount**)a);
        }
    }

    internal static unsafe std.NarrowNativeRecord63* CopyVectorBegin(std.FixedBlock24X* a, std.NarrowNativeRecord63* b)
    {
        ConstructRoFromPointer(b, *(uint**)yvn((std.WideNativeRecord55*)a), (std._Container_base0*)yvp((std.WideNativeRecord55*)a));
        return b;
    }

    internal static unsafe std.NarrowNativeRecord63* CopyVectorEnd(std.FixedBlock24X* a, std.NarrowNativeRecord63* b)
    {
        ConstructRoFromPointer(b, *(uint**)yvo((std.WideNativeRecord55*)a), (std._Container_base0*)yvp((std.WideNativeRecord55*)a));
        return b;
    }

    internal static unsafe void ClearVector(std.FixedBlock24X* a)
    {
        yvq(a);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsVectorIteratorNotEqual(std.NarrowNativeRecord15* a, std.NarrowNativeRecord15* _Right)
    {
        bool flag = default(bool);
        if (!yvx(a, _Right))
        {
            flag = true;
        }
        else
        {
            flag = false;
        }
        var obj = flag;
        return obj;
    }

    static unsafe AFX_MSGMAP* materialDetailMessageMap;

    internal static unsafe AFX_MSGMAP* yia()
    {
        if (materialDetailMessageMap == null)
        {
            materialDetailMessageMap = NewMessageMap(&GetDialogMessageMap);
        }
        return materialDetailMessageMap;
    }

    internal static unsafe void yip(TMaterialDetailPaneControls* a)
    {
        // The pane controls are 27 handle slots (216 bytes), one for each WPF control of the pane.
        for (int num = 0; num < 27; num++)
        {
            long* slot = (long*)a + num;
            if (*slot != 0L)
            {
                var handle = (GCHandle)new IntPtr(*slot);
                handle.Free();
                *slot = 0L;
            }
        }
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool yfx(SkinStruct* a, SkinStruct* aRight)
    {
        return memcmp(a, aRight, 32UL) == 0;
    }

    internal static unsafe MaterialStruct** GetBldMaterialPointers(std.WideNativeRecord26* a)
    {
        return (MaterialStruct**)a;
    }

    internal static unsafe MaterialStruct** yty(std.WideNativeRecord26* a)
    {
        return (MaterialStruct**)a + 1;
    }

    internal static unsafe std.ElementBuffer** GetBknBipPointers(std.WideNativeRecord52* a)
    {
        return (std.ElementBuffer**)a;
    }

    internal static unsafe std.ElementBuffer** ytc(std.WideNativeRecord52* a)
    {
        return (std.ElementBuffer**)a + 1;
    }

    internal static unsafe BuildingMaterialStructDefinition** GetLdDefinitionPointers(std.MaterialCore* a)
    {
        return (BuildingMaterialStructDefinition**)a;
    }

    internal static unsafe BuildingMaterialStructDefinition** yub(std.MaterialCore* a)
    {
        return (BuildingMaterialStructDefinition**)a + 1;
    }

    internal static unsafe SkinFaceLineStruct** GetLhFaceLinePointers(std.WideNativeRecord35* a)
    {
        return (SkinFaceLineStruct**)a;
    }

    internal static unsafe SkinFaceLineStruct** yud(std.WideNativeRecord35* a)
    {
        return (SkinFaceLineStruct**)a + 1;
    }

    internal static unsafe SkinStruct** GetLiSkinPointers(std.WideNativeRecord36* a)
    {
        return (SkinStruct**)a;
    }

    internal static unsafe SkinStruct** yuf(std.WideNativeRecord36* a)
    {
        return (SkinStruct**)a + 1;
    }

    internal static unsafe FreeAttribute** yuj(std.WideNativeRecord20* a)
    {
        return (FreeAttribute**)a;
    }

    internal static unsafe FreeAttribute** GetLjFreePointers(std.WideNativeRecord20* a)
    {
        return (FreeAttribute**)a + 1;
    }

    internal static unsafe std._Container_base0* GetLjNode(std.WideNativeRecord20* a)
    {
        return (std._Container_base0*)a;
    }

    internal static unsafe biw** yut(std.WideNativeRecord10* a)
    {
        return (biw**)a;
    }

    internal static unsafe biw** GetBlfPointers(std.WideNativeRecord10* a)
    {
        return (biw**)a + 1;
    }

    internal static unsafe std._Container_base0* GetBlfNode(std.WideNativeRecord10* a)
    {
        return (std._Container_base0*)a;
    }

    internal static unsafe bje** GetBlhPointers(std.WideNativeRecord08* a)
    {
        return (bje**)a;
    }

    internal static unsafe bje** yuz(std.WideNativeRecord08* a)
    {
        return (bje**)a + 1;
    }

    internal static unsafe uint** yvn(std.WideNativeRecord55* a)
    {
        return (uint**)a;
    }

    internal static unsafe uint** yvo(std.WideNativeRecord55* a)
    {
        return (uint**)a + 1;
    }

    internal static unsafe std._Container_base0* yvp(std.WideNativeRecord55* a)
    {
        return (std._Container_base0*)a;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsBiqEqual(std.NarrowNativeRecord20* a, std.NarrowNativeRecord20* _Right)
    {
        return *(long*)a == *(long*)_Right;
    }

    internal static unsafe std.NarrowNativeRecord20* ConstructBiqFromFreeAttribute(std.NarrowNativeRecord20* a, FreeAttribute* _Parg, std._Container_base0* _Pvector)
    {
        *(long*)a = (long)_Parg;
        SetIteratorBase0((std._Iterator_base0*)a, _Pvector);
        return a;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsBiuEqual(std.NarrowNativeRecord16* a, std.NarrowNativeRecord16* _Right)
    {
        return *(long*)a == *(long*)_Right;
    }

    internal static unsafe std.NarrowNativeRecord16* IncrementBiu(std.NarrowNativeRecord16* a)
    {
        *(long*)a = *(long*)a + 8L;
        return a;
    }

    internal static unsafe biw* GetBiuValue(std.NarrowNativeRecord16* a)
    {
        return *(biw**)a;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool yvx(std.NarrowNativeRecord15* a, std.NarrowNativeRecord15* _Right)
    {
        return *(long*)a == *(long*)_Right;
    }

    internal static unsafe void SetBjeFromResourceFreeAttribute(bje* a, CNOI_ResourceFreeAttribute* other_pRep)
    {
        ReplaceBhgRef((bhg*)a, (CNOI_HeightDefinitionStyle*)other_pRep);
    }

    // Frees the element block of a vector (first/last/end at 0/8/16) and empties it.
    internal static unsafe void FreeVectorSlots(void* a, ulong elementSize)
    {
        long* slots = (long*)a;
        if (slots[0] != 0L)
        {
            tyc((void*)slots[0], (ulong)(slots[2] - slots[0]) / elementSize, elementSize);
            slots[0] = 0L;
            slots[1] = 0L;
            slots[2] = 0L;
        }
    }

    // A vector's teardown: orphan its iterators, destroy its elements, free the block by capacity.
    internal static unsafe void ClearBhz(std.FixedBlock24O* a)
    {
        ClearBmj((std.WideNativeRecord46*)a);
        AssignBhzRange(a, *GetBmjFirst((std.WideNativeRecord46*)a), *GetVectorEnd((std.WideNativeRecord46*)a));
        FreeVectorSlots(a, 8UL);
    }

    internal static unsafe void ClearBio(std.bio* a)
    {
        ClearBmg((std.WideNativeRecord21*)a);
        AssignAttributeRange(a, *GetBmgFirst((std.WideNativeRecord21*)a), *(GetBmgFirst((std.WideNativeRecord21*)a) + 1));
        FreeVectorSlots(a, 136UL);
    }

    internal static unsafe void ClearBiy(std.biy* a)
    {
        ClearBlf((std.WideNativeRecord10*)a);
        AssignBiyRange(a, *yut((std.WideNativeRecord10*)a), *GetBlfPointers((std.WideNativeRecord10*)a));
        FreeVectorSlots(a, 8UL);
    }

    internal static unsafe void ClearBjd(std.bjd* a)
    {
        ClearBlh((std.WideNativeRecord08*)a);
        AssignBjdRange(a, *GetBlhPointers((std.WideNativeRecord08*)a), *yuz((std.WideNativeRecord08*)a));
        FreeVectorSlots(a, 8UL);
    }

    internal static unsafe void yvq(std.FixedBlock24X* a)
    {
        ClearBlk((std.WideNativeRecord55*)a);
        AssignBjhRange(a, *yvn((std.WideNativeRecord55*)a), *yvo((std.WideNativeRecord55*)a));
        FreeVectorSlots(a, 4UL);
    }

    // The polyline's points are plain values: its vector is freed by its byte size.
    internal static unsafe void xci(std.FixedBlock24Q* a)
    {
        FreeVectorSlots(a, 1UL);
    }
}
