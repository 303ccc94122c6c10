/*
 * Native-interop helpers behind a material detail dialog. They tear down native objects, read
 * native vectors through raw pointer arithmetic, size and create the dialog, and keep WPF controls
 * reachable from native memory. Each control is kept as a GCHandle written into a 64-bit slot:
 * Alloc and Set...Handle methods fill a slot, getters read the object back, Set...Target methods
 * swap the object behind a handle already in the slot, and Free methods release the handle and
 * zero the slot. Vectors are read through pointer slots at offsets 0 and 8, and are cleared by
 * orphaning iterators, destroying the elements, then freeing the block by capacity. Delete methods
 * destroy an object's contents and free its block only when bit 0 of their flag is set, and the
 * Release wrappers at the top pass 0.
 */
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

internal partial class Module1
{
    /// <summary>
    /// Passes flag 0, so DeleteTextureImageInfo destroys the object's contents but does not free
    /// its 88-byte block; the deleter pointer a is not used.
    /// </summary>
    internal static unsafe void ReleaseTextureImageInfo(std.TextureImageInfoDeleter* a, TTextureImageInfo* _Ptr)
    {
        DeleteTextureImageInfo(_Ptr, 0U);
    }

    /// <summary>
    /// Flag 0 again: the specific polyline is reset in place and its 40-byte block is kept.
    /// </summary>
    internal static unsafe void ReleaseSpecificPolyline(std.SpecificPolylineDeleter* a, CTSpecificPolyline* _Ptr)
    {
        DeleteSpecificPolyline(_Ptr, 0U);
    }

    /// <summary>
    /// Resets the polyline's point storage through DeletePolyline with flag 0; the 32-byte block
    /// itself stays allocated.
    /// </summary>
    internal static unsafe void ReleasePolyline(std.PolylineDeleter* a, CTPolyline* _Ptr)
    {
        DeletePolyline(_Ptr, 0U);
    }

    /// <summary>
    /// Flag 0: only DestroyBorderPolyLine runs; the 104-byte block is not freed.
    /// </summary>
    internal static unsafe void ReleaseBorderPolyLine(std.BorderPolyLineDeleter* a, CTBorderPolyLine* _Ptr)
    {
        DeleteBorderPolyLine(_Ptr, 0U);
    }

    /// <summary>
    /// Flag 0: only DestroyTextDefinition runs; the 64-byte block is not freed.
    /// </summary>
    internal static unsafe void ReleaseTextDefinition(std.TextDefinitionDeleter* a, CTTextDefinition* _Ptr)
    {
        DeleteTextDefinition(_Ptr, 0U);
    }

    /// <summary>
    /// Flag 0: only TidyWideString runs on the element; its 32-byte block is kept.
    /// </summary>
    internal static unsafe void ReleaseWideString(std.WideStringDeleter* a, std.CrElement* _Ptr)
    {
        DeleteWideString(_Ptr, 0U);
    }

    /// <summary>
    /// Destroys the contents first, then frees the 88-byte block only when bit 0 of A_0 is set: A_0
    /// = 1 or 3 frees it, while 0 or 2 does not. The same pointer is returned either way, so after
    /// a freeing call it must not be dereferenced.
    /// </summary>
    internal static unsafe void* DeleteTextureImageInfo(TTextureImageInfo* a, uint A_0)
    {
        DestroyTextureImageInfo(a);
        if ((A_0 & 1U) != 0U)
        {
            delete(a, 88uL);
        }
        return a;
    }

    /// <summary>
    /// Same pattern for a 40-byte specific polyline, whose contents are cleared through
    /// ResetSpecificPolyline.
    /// </summary>
    internal static unsafe void* DeleteSpecificPolyline(CTSpecificPolyline* a, uint A_0)
    {
        ResetSpecificPolyline(a);
        if ((A_0 & 1U) != 0U)
        {
            delete(a, 40uL);
        }
        return a;
    }

    /// <summary>
    /// Same pattern for a 32-byte polyline; ResetPolyline frees its point block before the optional
    /// delete.
    /// </summary>
    internal static unsafe void* DeletePolyline(CTPolyline* a, uint A_0)
    {
        ResetPolyline(a);
        if ((A_0 & 1U) != 0U)
        {
            delete(a, 32uL);
        }
        return a;
    }

    /// <summary>
    /// Same pattern for a 104-byte border polyline.
    /// </summary>
    internal static unsafe void* DeleteBorderPolyLine(CTBorderPolyLine* a, uint A_0)
    {
        DestroyBorderPolyLine(a);
        if ((A_0 & 1U) != 0U)
        {
            delete(a, 104uL);
        }
        return a;
    }

    /// <summary>
    /// Same pattern for a 64-byte text definition.
    /// </summary>
    internal static unsafe void* DeleteTextDefinition(CTTextDefinition* a, uint A_0)
    {
        DestroyTextDefinition(a);
        if ((A_0 & 1U) != 0U)
        {
            delete(a, 64uL);
        }
        return a;
    }

    /// <summary>
    /// Same pattern for a 32-byte wide string element, cleared by TidyWideString.
    /// </summary>
    internal static unsafe void* DeleteWideString(std.CrElement* a, uint A_0)
    {
        TidyWideString(a);
        if ((A_0 & 1U) != 0U)
        {
            delete(a, 32uL);
        }
        return a;
    }

    /// <summary>
    /// The cast to CTPolyline requires the specific polyline to start with a polyline layout. Only
    /// that leading part is reset.
    /// </summary>
    internal static unsafe void ResetSpecificPolyline(CTSpecificPolyline* a)
    {
        ResetPolyline((CTPolyline*)a);
    }

    /// <summary>
    /// The point vector sits at the start of the polyline, so the cast hands the whole object to
    /// ClearPolylinePointVector, which frees the point block and zeroes its three slots.
    /// </summary>
    internal static unsafe void ResetPolyline(CTPolyline* a)
    {
        ClearPolylinePointVector((std.PolylinePointVector*)a);
    }

    /// <summary>
    /// Maps a 0–255 integer to a fraction stored in the double at the start of the struct: 255
    /// gives 1.0 and 0 gives 0.0. Inputs are not clamped, so 510 is stored as 2.0.
    /// </summary>
    internal static unsafe void SetColorComponent(ColorStruct* a, int val)
    {
        *(double*)a = val / 255d;
    }

    internal static unsafe int GetColorComponent(ColorStruct* a)
    {
        // Scales by 255 and truncates toward zero rather than rounding. A stored 0.5 becomes 127.5
        // and is read back as 127.
        int num = (int)(*(double*)a * 255.0);
        return num;
    }

    /// <summary>
    /// Negates IsSkinEqual, which compares all 32 bytes of each skin. Bit patterns therefore count:
    /// a double field holding 0.0 in one skin and -0.0 in the other makes the skins unequal.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsSkinNotEqual(SkinStruct* a, SkinStruct* aRight)
    {
        bool flag = default(bool);
        if (!IsSkinEqual(a, aRight))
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

    /// <summary>
    /// Linear scan for the first material whose leading 16-bit field equals index. It returns null
    /// when nothing matches or when the vector is empty, because the count is then 0 and the loop
    /// body never runs.
    /// </summary>
    internal static unsafe MaterialStruct* FindMaterial(std.MaterialRange* materialVector, int index)
    {
        for (int num = 0; (ulong)num < GetMaterialCount(materialVector); num++)
        {
            MaterialStruct* ptr = GetMaterialAt(materialVector, (ulong)num);
            // Only the first two bytes of each 216-byte entry are read. An index outside the short
            // range, such as 70000, can never match.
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

    /// <summary>
    /// The dialog pointer is ignored; every dialog gets the host's database access.
    /// </summary>
    internal static unsafe CDBAccess* GetDatabaseAccess(CMaterialDetailDialog* a)
    {
        return GetHostDatabaseAccess();
    }

    /// <summary>
    /// Returns the lazily built, shared message map, so all dialog instances use one map.
    /// </summary>
    internal static unsafe AFX_MSGMAP* GetMessageMap(CMaterialDetailDialog* a)
    {
        return GetMaterialDetailThisMessageMap();
    }

    /// <summary>
    /// Treats the dialog as its CDialog base and forwards to the MFC pre-initialisation step.
    /// </summary>
    internal static unsafe void PreInitDialogBase(CMaterialDetailDialog* a)
    {
        PreInitMfcDialogBase((CDialog*)a);
    }

    /// <summary>
    /// Forwards to the dialog base initialisation through the same CDialog cast.
    /// </summary>
    internal static unsafe void PostInitDialogBase(CMaterialDetailDialog* a)
    {
        InitDialogBase((CDialog*)a);
    }

    internal static unsafe int CreateDialogFromId(CMaterialDetailDialog* a, uint nIDTemplate, CWnd* pParentWnd)
    {
        int num;
        // Keeps only the low 16 bits of the template id and passes them as a pointer value. This
        // is the Win32 way of naming a resource by integer id instead of by string. An id of
        // 0x12345 becomes 0x2345.
        var ptr = (char*)(nIDTemplate & 65535u);
        num = (int)CreateDialogBase((CDialog*)a, ptr, pParentWnd);
        return num;
    }

    internal static unsafe int OnCreateDialog(CMaterialDetailDialog* a, tagCREATESTRUCTW* lpCreateStruct)
    {
        // Follows the window-creation convention: -1 from the base handler cancels creation and is
        // passed on, and any other result is reported as 0.
        if (HandleCreate((CWnd*)a, lpCreateStruct) == -1)
        {
            return -1;
        }
        return 0;
    }

    internal static unsafe int GetDialogWidth(CMaterialDetailDialog* a)
    {
        // GetSystemMetrics index 0 is the primary screen width in pixels. The scale is two thirds
        // of width/1920, with a floor of 1.0.
        uint num = (uint)GetSystemMetrics(0);
        uint num2 = (uint)GetSystemMetrics(1);
        double num3 = num / 1920.0;
        num3 = 2.0 * num3 / 3.0;
        // The scale only rises above 1 for screens wider than 2880 pixels. For example, 1920 gives
        // 0.667, floored to 1.0, so the width is 660; 5760 gives 3 × 2/3 = 2.0, so the width is
        // 1320.
        if (num3 <= 1.0)
        {
            num3 = 1.0;
        }
        // The int cast truncates any fractional pixel.
        return (int)(660.0 * num3);
    }

    internal static unsafe int GetDialogHeight(CMaterialDetailDialog* a)
    {
        // Index 1 is the primary screen height in pixels. The scale is five sixths of height/1080,
        // with the same floor of 1.0.
        uint num = (uint)GetSystemMetrics(1);
        double num2 = num / 1080.0;
        num2 = 5.0 * num2 / 6.0;
        // Heights up to 1296 keep 630 pixels. A height of 3240 gives 3 × 5/6 = 2.5, so the dialog
        // is 1575 pixels tall.
        if (num2 <= 1.0)
        {
            num2 = 1.0;
        }
        return (int)(630.0 * num2);
    }

    internal static unsafe void DoDataExchangeDialog(CMaterialDetailDialog* a, CDataExchange* pDX)
    {
        // Forwards the exchange to the window base, treating the dialog as a CWnd; this method
        // binds no controls of its own.
        DoDataExchange((CWnd*)a, pDX);
    }

    /// <summary>
    /// Frees the pane's control handles through DestroyPaneControls. It then frees the 216-byte
    /// block, which holds 27 slots × 8 bytes, only when bit 0 of A_0 is set.
    /// </summary>
    internal static unsafe void* DeletePaneControls(TMaterialDetailPaneControls* a, uint A_0)
    {
        DestroyPaneControls(a);
        if ((A_0 & 1U) != 0U)
        {
            delete(a, 216uL);
        }
        return a;
    }

    [SecuritySafeCritical]
    internal static unsafe System.Windows.Controls.Grid GetGridFromHandle(GridHandle* a)
    {
        // The slot holds a GCHandle as a 64-bit integer; converting it back and reading Target
        // returns the stored grid. A zero slot makes the conversion throw
        // InvalidOperationException, and an object of another type fails the cast.
        System.IntPtr intPtr = new IntPtr(*(long*)a);
        var handle = (GCHandle)intPtr;
        return (System.Windows.Controls.Grid)handle.Target;
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    internal static unsafe void FreeGridHandle(GridHandle* a)
    {
        // Frees the handle so the grid can be collected, then zeroes the slot. Freeing again
        // before a new Alloc would hit the zero value and throw.
        System.IntPtr intPtr = new IntPtr(*(long*)a);
        var handle = (GCHandle)intPtr;
        handle.Free();
        *(long*)a = 0L;
    }

    internal static unsafe GridHandle* SetGridHandle(GridHandle* a, System.Windows.Controls.Grid t)
    {
        // Allocates a new normal (not pinned) handle that keeps the grid alive, and overwrites the
        // slot with it. A handle already in the slot is not freed here, so the caller frees any
        // earlier one first.
        System.IntPtr intPtr = (IntPtr)GCHandle.Alloc(t);
        *(long*)a = (long)intPtr.ToPointer();
        return a;
    }

    internal static unsafe INemWpfDialogFactory* GetDialogFactory(DialogFactorySlot* a)
    {
        // The slot's first eight bytes hold the factory interface pointer itself.
        return *(INemWpfDialogFactory**)a;
    }

    internal static unsafe void ReleaseDialogFactory(DialogFactorySlot* a)
    {
        // Hands the raw slot value and the factory service to ReturnDialogFactoryToService. The
        // slot keeps its value afterwards.
        ReturnDialogFactoryToService(*(long*)a, GetDialogFactoryService());
    }

    internal static unsafe DialogFactorySlot* InitDialogFactorySlot(DialogFactorySlot* a)
    {
        *(long*)a = 0L;
        // The slot is zeroed first, so CreateDialogFactoryInSlot starts from an empty slot and
        // writes the new factory pointer into it.
        CreateDialogFactoryInSlot((INemWpfDialogFactory**)a);
        return a;
    }

    [SecuritySafeCritical]
    internal static unsafe MaterialListDialogEventHandlerHelper GetMaterialHelperFromHandle(MaterialListHelperHandle* a)
    {
        // Same read pattern as the other getters, cast to the material list event helper; a handle
        // allocated without a target yields null.
        System.IntPtr intPtr = new IntPtr(*(long*)a);
        var handle = (GCHandle)intPtr;
        return (MaterialListDialogEventHandlerHelper)handle.Target;
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    internal static unsafe MaterialListHelperHandle* SetMaterialHelperHandle(MaterialListHelperHandle* a, MaterialListDialogEventHandlerHelper t)
    {
        // Reuses the handle already in the slot and only replaces its target, so
        // AllocMaterialHelperHandle must have run first. No new handle is allocated.
        System.IntPtr intPtr = new IntPtr(*(long*)a);
        var handle = (GCHandle)intPtr;
        handle.Target = t;
        return a;
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    internal static unsafe void FreeMaterialHelperHandle(MaterialListHelperHandle* a)
    {
        System.IntPtr intPtr = new IntPtr(*(long*)a);
        var handle = (GCHandle)intPtr;
        // Releases the helper handle and zeroes the slot; Set or Get on this slot afterwards would
        // fail on the zero value.
        handle.Free();
        *(long*)a = 0L;
    }

    [DebuggerStepThrough]
    [SecuritySafeCritical]
    internal static unsafe MaterialListHelperHandle* AllocMaterialHelperHandle(MaterialListHelperHandle* a)
    {
        // Allocates a handle with no target, so the slot is valid before any helper exists. Until
        // SetMaterialHelperHandle fills it, the getter returns null.
        System.IntPtr intPtr = (IntPtr)GCHandle.Alloc(null);
        *(long*)a = (long)intPtr.ToPointer();
        return a;
    }

    [SecuritySafeCritical]
    internal static unsafe AllplanWpfControls.AllplanComboBox GetComboBoxFromHandle(ComboBoxHandle* a)
    {
        // Reads the combo box back from its slot; it throws on a zero slot, like the grid getter.
        System.IntPtr intPtr = new IntPtr(*(long*)a);
        var handle = (GCHandle)intPtr;
        return (AllplanWpfControls.AllplanComboBox)handle.Target;
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    internal static unsafe void FreeComboBoxHandle(ComboBoxHandle* a)
    {
        // Frees the combo box handle and zeroes the slot, so the control can be collected.
        System.IntPtr intPtr = new IntPtr(*(long*)a);
        var handle = (GCHandle)intPtr;
        handle.Free();
        *(long*)a = 0L;
    }

    internal static unsafe ComboBoxHandle* SetComboBoxHandle(ComboBoxHandle* a, AllplanWpfControls.AllplanComboBox t)
    {
        // Like SetGridHandle: every call allocates a fresh handle and overwrites whatever the slot
        // held.
        System.IntPtr intPtr = (IntPtr)GCHandle.Alloc(t);
        *(long*)a = (long)intPtr.ToPointer();
        return a;
    }

    [SecuritySafeCritical]
    internal static unsafe System.Windows.Controls.DockPanel GetDockPanel(DockPanelHandle* a)
    {
        // GetDockPanel and GetDockPanelTarget read the slot the same way and return the same
        // object.
        System.IntPtr intPtr = new IntPtr(*(long*)a);
        var handle = (GCHandle)intPtr;
        return (System.Windows.Controls.DockPanel)handle.Target;
    }

    [SecuritySafeCritical]
    internal static unsafe System.Windows.Controls.DockPanel GetDockPanelTarget(DockPanelHandle* a)
    {
        System.IntPtr intPtr = new IntPtr(*(long*)a);
        var handle = (GCHandle)intPtr;
        return (System.Windows.Controls.DockPanel)handle.Target;
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    internal static unsafe DockPanelHandle* SetDockPanelTarget(DockPanelHandle* a, System.Windows.Controls.DockPanel t)
    {
        // Swaps the target of the handle already in the slot. Unlike AllocDockPanelHandle, it
        // needs a slot that already holds a handle.
        System.IntPtr intPtr = new IntPtr(*(long*)a);
        var handle = (GCHandle)intPtr;
        handle.Target = t;
        return a;
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe void FreeDockPanelHandle(DockPanelHandle* a)
    {
        // Frees and zeroes the dock panel slot; each AllocDockPanelHandle call needs one matching
        // call here.
        System.IntPtr intPtr = new IntPtr(*(long*)a);
        var handle = (GCHandle)intPtr;
        handle.Free();
        *(long*)a = 0L;
    }

    internal static unsafe DockPanelHandle* AllocDockPanelHandle(DockPanelHandle* a, System.Windows.Controls.DockPanel t)
    {
        // Fills the slot with a fresh handle to the dock panel.
        System.IntPtr intPtr = (IntPtr)GCHandle.Alloc(t);
        *(long*)a = (long)intPtr.ToPointer();
        return a;
    }

    [SecuritySafeCritical]
    internal static unsafe System.Windows.Controls.StackPanel GetStackPanel(StackPanelHandle* a)
    {
        // GetStackPanel and GetStackPanelTarget are identical reads of the same slot.
        System.IntPtr intPtr = new IntPtr(*(long*)a);
        var handle = (GCHandle)intPtr;
        return (System.Windows.Controls.StackPanel)handle.Target;
    }

    [SecuritySafeCritical]
    internal static unsafe System.Windows.Controls.StackPanel GetStackPanelTarget(StackPanelHandle* a)
    {
        System.IntPtr intPtr = new IntPtr(*(long*)a);
        var handle = (GCHandle)intPtr;
        return (System.Windows.Controls.StackPanel)handle.Target;
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe StackPanelHandle* SetStackPanelTarget(StackPanelHandle* a, System.Windows.Controls.StackPanel t)
    {
        // Retargets the existing stack panel handle without allocating, so the slot must already
        // be filled.
        System.IntPtr intPtr = new IntPtr(*(long*)a);
        var handle = (GCHandle)intPtr;
        handle.Target = t;
        return a;
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe void FreeStackPanelHandle(StackPanelHandle* a)
    {
        // Frees and zeroes the stack panel slot.
        System.IntPtr intPtr = new IntPtr(*(long*)a);
        var handle = (GCHandle)intPtr;
        handle.Free();
        *(long*)a = 0L;
    }

    internal static unsafe StackPanelHandle* AllocStackPanelHandle(StackPanelHandle* a, System.Windows.Controls.StackPanel t)
    {
        // Allocates a fresh handle for the stack panel; pair it with one FreeStackPanelHandle.
        System.IntPtr intPtr = (IntPtr)GCHandle.Alloc(t);
        *(long*)a = (long)intPtr.ToPointer();
        return a;
    }

    [SecuritySafeCritical]
    internal static unsafe System.Windows.Controls.Border GetBorder(BorderHandle* a)
    {
        // Reads the border back from its slot.
        System.IntPtr intPtr = new IntPtr(*(long*)a);
        var handle = (GCHandle)intPtr;
        return (System.Windows.Controls.Border)handle.Target;
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    internal static unsafe void FreeBorderHandle(BorderHandle* a)
    {
        // Frees and zeroes the border slot.
        System.IntPtr intPtr = new IntPtr(*(long*)a);
        var handle = (GCHandle)intPtr;
        handle.Free();
        *(long*)a = 0L;
    }

    internal static unsafe void ResetStdStorage(std.TextBoxHandleVector* a)
    {
        // Delegates to ClearTextBoxHandleVector, which tears the vector down and frees its block
        // as 8-byte elements.
        ClearTextBoxHandleVector(a);
    }

    [SecuritySafeCritical]
    internal static unsafe AllplanWpfControls.AllplanButton GetButton(AllocHandleBase* a)
    {
        // GetButton and GetButtonTarget read the same slot and return the same button.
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
        // Retargets the existing button handle without allocating a new one.
        System.IntPtr intPtr = new IntPtr(*(long*)a);
        var handle = (GCHandle)intPtr;
        handle.Target = t;
        return a;
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe void FreeButtonHandle(AllocHandleBase* a)
    {
        // Frees and zeroes the button slot.
        System.IntPtr intPtr = new IntPtr(*(long*)a);
        var handle = (GCHandle)intPtr;
        handle.Free();
        *(long*)a = 0L;
    }

    internal static unsafe AllocHandleBase* AllocButtonHandle(AllocHandleBase* a, AllplanWpfControls.AllplanButton t)
    {
        // Allocates a fresh handle for the button and overwrites the slot.
        System.IntPtr intPtr = (IntPtr)GCHandle.Alloc(t);
        *(long*)a = (long)intPtr.ToPointer();
        return a;
    }

    [SecuritySafeCritical]
    internal static unsafe System.Windows.Controls.CheckBox GetCheckBox(CheckBoxHandle* a)
    {
        // Reads the check box back from its slot.
        System.IntPtr intPtr = new IntPtr(*(long*)a);
        var handle = (GCHandle)intPtr;
        return (System.Windows.Controls.CheckBox)handle.Target;
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    internal static unsafe void FreeCheckBoxHandle(CheckBoxHandle* a)
    {
        // Frees and zeroes the check box slot.
        System.IntPtr intPtr = new IntPtr(*(long*)a);
        var handle = (GCHandle)intPtr;
        handle.Free();
        *(long*)a = 0L;
    }

    [SecuritySafeCritical]
    internal static unsafe System.Windows.Controls.TextBox GetTextBox(ElementPointer* a)
    {
        // Reads an ElementPointer slot as a text box handle; the cast fails if the stored object
        // is not a TextBox.
        System.IntPtr intPtr = new IntPtr(*(long*)a);
        var handle = (GCHandle)intPtr;
        return (System.Windows.Controls.TextBox)handle.Target;
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    internal static unsafe void FreeTextBoxHandle(ElementPointer* a)
    {
        // Frees and zeroes the text box slot.
        System.IntPtr intPtr = new IntPtr(*(long*)a);
        var handle = (GCHandle)intPtr;
        handle.Free();
        *(long*)a = 0L;
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    internal static unsafe void FreeFillingComboBoxHandle(FillingComboBoxHandle* a)
    {
        // Frees and zeroes this slot the same way as the other Free methods.
        System.IntPtr intPtr = new IntPtr(*(long*)a);
        var handle = (GCHandle)intPtr;
        handle.Free();
        *(long*)a = 0L;
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe void FreeFaceStyleTreeHandle(FaceStyleTreeHandle* a)
    {
        // Frees and zeroes this slot the same way as the other Free methods.
        System.IntPtr intPtr = new IntPtr(*(long*)a);
        var handle = (GCHandle)intPtr;
        handle.Free();
        *(long*)a = 0L;
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    internal static unsafe void FreePatternComboBoxHandle(PatternComboBoxHandle* a)
    {
        // Frees and zeroes this slot the same way as the other Free methods.
        System.IntPtr intPtr = new IntPtr(*(long*)a);
        var handle = (GCHandle)intPtr;
        handle.Free();
        *(long*)a = 0L;
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    internal static unsafe void FreeIconHandle(big* a)
    {
        // Frees and zeroes a big slot; a zero slot is not accepted.
        System.IntPtr intPtr = new IntPtr(*(long*)a);
        var handle = (GCHandle)intPtr;
        handle.Free();
        *(long*)a = 0L;
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    internal static unsafe void FreeImageHandle(bih* a)
    {
        // Frees and zeroes a bih slot; a zero slot is not accepted.
        System.IntPtr intPtr = new IntPtr(*(long*)a);
        var handle = (GCHandle)intPtr;
        handle.Free();
        *(long*)a = 0L;
    }

    [SecuritySafeCritical]
    internal static unsafe AllplanWpfControls.AllplanLabel GetLabel(LabelHandle* a)
    {
        // Reads the label back from its slot.
        System.IntPtr intPtr = new IntPtr(*(long*)a);
        var handle = (GCHandle)intPtr;
        return (AllplanWpfControls.AllplanLabel)handle.Target;
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe void FreeLabelHandle(LabelHandle* a)
    {
        // Frees and zeroes the label slot.
        System.IntPtr intPtr = new IntPtr(*(long*)a);
        var handle = (GCHandle)intPtr;
        handle.Free();
        *(long*)a = 0L;
    }

    internal static unsafe LabelHandle* SetLabelHandle2(LabelHandle* a, AllplanWpfControls.AllplanLabel t)
    {
        // Allocates a fresh handle for the label and overwrites the slot.
        System.IntPtr intPtr = (IntPtr)GCHandle.Alloc(t);
        *(long*)a = (long)intPtr.ToPointer();
        return a;
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe void FreeListHandle(bij* a)
    {
        // Frees and zeroes a bij slot.
        System.IntPtr intPtr = new IntPtr(*(long*)a);
        var handle = (GCHandle)intPtr;
        handle.Free();
        *(long*)a = 0L;
    }

    [SecuritySafeCritical]
    internal static unsafe System.Windows.Setter GetSetter(SetterHandle* a)
    {
        // GetSetter and GetSetterTarget are identical reads of the same slot.
        System.IntPtr intPtr = new IntPtr(*(long*)a);
        var handle = (GCHandle)intPtr;
        return (System.Windows.Setter)handle.Target;
    }

    [SecuritySafeCritical]
    internal static unsafe System.Windows.Setter GetSetterTarget(SetterHandle* a)
    {
        System.IntPtr intPtr = new IntPtr(*(long*)a);
        var handle = (GCHandle)intPtr;
        return (System.Windows.Setter)handle.Target;
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe void FreeSetterHandle(SetterHandle* a)
    {
        // Frees and zeroes the setter slot.
        System.IntPtr intPtr = new IntPtr(*(long*)a);
        var handle = (GCHandle)intPtr;
        handle.Free();
        *(long*)a = 0L;
    }

    internal static unsafe SetterHandle* SetSetterHandle(SetterHandle* a, System.Windows.Setter t)
    {
        // Allocates a fresh handle that keeps the setter alive until FreeSetterHandle runs.
        System.IntPtr intPtr = (IntPtr)GCHandle.Alloc(t);
        *(long*)a = (long)intPtr.ToPointer();
        return a;
    }

    [SecuritySafeCritical]
    internal static unsafe System.Windows.Style GetStyle(StyleHandle* a)
    {
        // GetStyle and GetStyleTarget are identical reads of the same slot.
        System.IntPtr intPtr = new IntPtr(*(long*)a);
        var handle = (GCHandle)intPtr;
        return (System.Windows.Style)handle.Target;
    }

    [SecuritySafeCritical]
    internal static unsafe System.Windows.Style GetStyleTarget(StyleHandle* a)
    {
        System.IntPtr intPtr = new IntPtr(*(long*)a);
        var handle = (GCHandle)intPtr;
        return (System.Windows.Style)handle.Target;
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe void FreeStyleHandle(StyleHandle* a)
    {
        // Frees and zeroes the style slot.
        System.IntPtr intPtr = new IntPtr(*(long*)a);
        var handle = (GCHandle)intPtr;
        handle.Free();
        *(long*)a = 0L;
    }

    internal static unsafe StyleHandle* SetStyleHandle(StyleHandle* a, System.Windows.Style t)
    {
        // Allocates a fresh handle for the style and overwrites the slot.
        System.IntPtr intPtr = (IntPtr)GCHandle.Alloc(t);
        *(long*)a = (long)intPtr.ToPointer();
        return a;
    }

    internal static unsafe void ResetFreeAttributeDefContainer(std.FreeAttributeDefVector* a)
    {
        // Delegates to ClearFreeAttributeDefVector, whose elements are 136 bytes each.
        ClearFreeAttributeDefVector(a);
    }

    internal static unsafe MaterialStruct* GetMaterialAt(std.MaterialRange* a, ulong _Pos)
    {
        // Adds _Pos × 216 bytes to the first element pointer; for example, entry 2 starts 432
        // bytes in. There is no bounds check, so _Pos must stay below GetMaterialCount.
        return (MaterialStruct*)(*(long*)GetMaterialFirst((std.MaterialVectorAllocBase*)a) + (long)(_Pos * 216UL));
    }

    internal static unsafe ulong GetMaterialCount(std.MaterialRange* a)
    {
        // The byte distance from first to last, divided by 216. Pointers 648 bytes apart give 3
        // materials, and an empty vector (first equal to last) gives 0.
        return (ulong)((*(long*)GetMaterialLast((std.MaterialVectorAllocBase*)a) - *(long*)GetMaterialFirst((std.MaterialVectorAllocBase*)a)) / 216L);
    }

    internal static unsafe std.ElementBuffer* GetEntryAt(std.EntryBufferVector* a, ulong _Pos)
    {
        // Entries are 24 bytes each, so entry 3 starts 72 bytes after the first pointer; there is
        // no bounds check.
        return (std.ElementBuffer*)(*(long*)GetEntryBufferFirst((std.EntryBufferVectorAllocBase*)a) + (long)(_Pos * 24UL));
    }

    internal static unsafe ulong GetEntryCount(std.EntryBufferVector* a)
    {
        // Byte distance divided by 24; for example, 72 bytes give 3 entries.
        return (ulong)((*(long*)GetEntryBufferLast((std.EntryBufferVectorAllocBase*)a) - *(long*)GetEntryBufferFirst((std.EntryBufferVectorAllocBase*)a)) / 24L);
    }

    internal static unsafe BuildingMaterialStructDefinition* GetBuildingMaterialAt(std.MaterialMap* a, ulong _Pos)
    {
        // Building material definitions are 648 bytes each; _Pos must be below
        // GetBuildingMaterialCount.
        return (BuildingMaterialStructDefinition*)(*(long*)GetBuildingMaterialDefinitionFirst((std.MaterialCore*)a) + (long)(_Pos * 648UL));
    }

    internal static unsafe ulong GetBuildingMaterialCount(std.MaterialMap* a)
    {
        // Byte distance divided by 648; for example, 1296 bytes give 2 definitions.
        return (ulong)((*(long*)GetBuildingMaterialDefinitionLast((std.MaterialCore*)a) - *(long*)GetBuildingMaterialDefinitionFirst((std.MaterialCore*)a)) / 648L);
    }

    internal static unsafe SkinFaceLineStruct* GetSkinFaceLineAt(std.SkinFaceLineVector* a, ulong _Pos)
    {
        // Skin face lines are 32 bytes each.
        return (SkinFaceLineStruct*)(*(long*)GetSkinFaceLineFirst((std.SkinFaceLineVectorAllocBase*)a) + (long)(_Pos * 32UL));
    }

    internal static unsafe ulong GetSkinFaceLineCount(std.SkinFaceLineVector* a)
    {
        // Shifting right by 5 divides by 32, the entry size used by GetSkinFaceLineAt; 96 bytes
        // give 3.
        return (ulong)((*(long*)GetSkinFaceLineLast((std.SkinFaceLineVectorAllocBase*)a) - *(long*)GetSkinFaceLineFirst((std.SkinFaceLineVectorAllocBase*)a)) >> 5);
    }

    internal static unsafe SkinStruct* GetSkinAt(std.SkinVector* a, ulong _Pos)
    {
        // Skins are 32 bytes each, the same width IsSkinEqual compares.
        return (SkinStruct*)(*(long*)GetSkinFirst((std.SkinVectorAllocBase*)a) + (long)(_Pos * 32UL));
    }

    internal static unsafe ulong GetSkinCount2(std.SkinVector* a)
    {
        // Shifting right by 5 divides the byte distance by the 32-byte skin size.
        return (ulong)((*(long*)GetSkinLast((std.SkinVectorAllocBase*)a) - *(long*)GetSkinFirst((std.SkinVectorAllocBase*)a)) >> 5);
    }

    /// <summary>
    /// Negates IsFreeAttributeIteratorEqual, which compares only the element pointers.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsIteratorNotEqual(std.FreeAttributeIterator* a, std.FreeAttributeIterator* _Right)
    {
        bool flag = default(bool);
        if (!IsFreeAttributeIteratorEqual(a, _Right))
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

    /// <summary>
    /// Advances the iterator by one 168-byte free attribute element. It does not check the end
    /// iterator, so callers test IsIteratorNotEqual before dereferencing.
    /// </summary>
    internal static unsafe std.FreeAttributeIterator* IncrementIterator(std.FreeAttributeIterator* a)
    {
        *(long*)a = *(long*)a + 168L;
        return a;
    }

    internal static unsafe FreeAttribute* GetAttribute(std.FreeAttributeIterator* a)
    {
        // Returns the element pointer held in the iterator's first eight bytes.
        return *(FreeAttribute**)a;
    }

    internal static unsafe std.FreeAttributeIterator* GetBeginIterator(std.FreeAttributeSet* a, std.FreeAttributeIterator* b)
    {
        // Builds the iterator from the set's first pointer and records the set itself as its
        // container. GetEndIterator uses the last pointer instead, which gives a half-open range.
        ConstructFreeAttributeIteratorFromFreeAttribute(b, *(FreeAttribute**)GetFreeAttributeFirst((std.FreeAttributeSetAllocBase*)a), (std._Container_base0*)GetFreeAttributeSetNode((std.FreeAttributeSetAllocBase*)a));
        return b;
    }

    internal static unsafe std.FreeAttributeIterator* GetEndIterator(std.FreeAttributeSet* a, std.FreeAttributeIterator* b)
    {
        ConstructFreeAttributeIteratorFromFreeAttribute(b, *(FreeAttribute**)GetFreeAttributeLast((std.FreeAttributeSetAllocBase*)a), (std._Container_base0*)GetFreeAttributeSetNode((std.FreeAttributeSetAllocBase*)a));
        return b;
    }

    /// <summary>
    /// A zero slot means there is no reference, so keep2 is called only when a pointer is present.
    /// </summary>
    internal static unsafe void ReleaseBir(bir* a)
    {
        if (*(long*)a != 0L)
        {
            keep2(*(CNOI_BaseRefCount**)a);
        }
    }

    /// <summary>
    /// Same zero check as ReleaseBir, applied to a bis slot.
    /// </summary>
    internal static unsafe void ReleaseBis(bis* a)
    {
        if (*(long*)a != 0L)
        {
            keep2(*(CNOI_BaseRefCount**)a);
        }
    }

    /// <summary>
    /// Same zero check, applied to a bit slot.
    /// </summary>
    internal static unsafe void ReleaseBit(bit* a)
    {
        if (*(long*)a != 0L)
        {
            keep2(*(CNOI_BaseRefCount**)a);
        }
    }

    /// <summary>
    /// Negates IsHostObjectRefIteratorEqual, so iterators differ when they hold different element
    /// pointers.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsHostObjectRefIteratorNotEqual(std.HostObjectRefConstIterator* a, std.HostObjectRefConstIterator* _Right)
    {
        bool flag = default(bool);
        if (!IsHostObjectRefIteratorEqual(a, _Right))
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

    internal static unsafe std.HostObjectRefIterator* IncrementHostObjectRefIteratorAlt(std.HostObjectRefIterator* a)
    {
        // Steps the underlying const iterator by 8 bytes, one pointer-sized element, and returns
        // the same iterator.
        IncrementHostObjectRefIterator((std.HostObjectRefConstIterator*)a);
        return a;
    }

    internal static unsafe biw* GetHostObjectRefIteratorValueAlt(std.HostObjectRefIterator* a)
    {
        // Reads the current element pointer through the const iterator view.
        return GetHostObjectRefIteratorValue((std.HostObjectRefConstIterator*)a);
    }

    /// <summary>
    /// Same zero check, applied to a bix slot.
    /// </summary>
    internal static unsafe void ReleaseBix(bix* a)
    {
        if (*(long*)a != 0L)
        {
            keep2(*(CNOI_BaseRefCount**)a);
        }
    }

    internal static unsafe std.HostObjectRefIterator* GetHostObjectRefVectorBegin(std.HostObjectRefVector* a, std.HostObjectRefIterator* b)
    {
        // Begin iterator built from the vector's first pointer, with the vector recorded as its
        // container.
        ConstructBiuFromPointer((std.HostObjectRefConstIterator*)b, *(biw**)GetHostObjectRefFirst((std.HostObjectRefVectorAllocBase*)a), (std._Container_base0*)GetHostObjectRefVectorNode((std.HostObjectRefVectorAllocBase*)a));
        return b;
    }

    internal static unsafe std.HostObjectRefIterator* GetHostObjectRefVectorEnd(std.HostObjectRefVector* a, std.HostObjectRefIterator* b)
    {
        // End iterator built from the last pointer; a loop stops when
        // IsHostObjectRefIteratorNotEqual turns false.
        ConstructBiuFromPointer((std.HostObjectRefConstIterator*)b, *(biw**)GetHostObjectRefLast((std.HostObjectRefVectorAllocBase*)a), (std._Container_base0*)GetHostObjectRefVectorNode((std.HostObjectRefVectorAllocBase*)a));
        return b;
    }

    internal static unsafe void DestroyHostObjectRefVector(std.HostObjectRefVector* a)
    {
        // Clears the vector in three steps through ClearHostObjectRefVector.
        ClearHostObjectRefVector(a);
    }

    internal static unsafe void ReleaseHostObjectRef(biw* a)
    {
        // Hands a nonzero host object reference to keep2; a zero slot is skipped.
        if (*(long*)a != 0L)
        {
            keep2(*(CNOI_BaseRefCount**)a);
        }
    }

    /// <summary>
    /// Same zero check, applied to a biz slot.
    /// </summary>
    internal static unsafe void ReleaseBiz(biz* a)
    {
        if (*(long*)a != 0L)
        {
            keep2(*(CNOI_BaseRefCount**)a);
        }
    }

    /// <summary>
    /// Same zero check, applied to a bja slot.
    /// </summary>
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
        // True only when the slot is nonzero; nothing else is checked.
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
        // Same zero check before keep2, applied to a bjb slot.
        if (*(long*)a != 0L)
        {
            keep2(*(CNOI_BaseRefCount**)a);
        }
    }

    internal static unsafe ResourceFreeAttributeRef* GetResourceFreeAttributeRefVectorAt(std.ResourceFreeAttributeRefVector* a, ulong _Pos)
    {
        // Each reference is 8 bytes; _Pos must be below GetResourceFreeAttributeRefVectorCount.
        return (ResourceFreeAttributeRef*)(*(long*)GetResourceFreeAttributeRefFirst((std.ResourceFreeAttributeRefVectorAllocBase*)a) + (long)(_Pos * 8UL));
    }

    internal static unsafe ulong GetResourceFreeAttributeRefVectorCount(std.ResourceFreeAttributeRefVector* a)
    {
        // Shifting right by 3 divides the byte distance by 8; 40 bytes give 5 references.
        return (ulong)((*(long*)GetResourceFreeAttributeRefLast((std.ResourceFreeAttributeRefVectorAllocBase*)a) - *(long*)GetResourceFreeAttributeRefFirst((std.ResourceFreeAttributeRefVectorAllocBase*)a)) >> 3);
    }

    internal static unsafe void DestroyResourceFreeAttributeRefVector(std.ResourceFreeAttributeRefVector* a)
    {
        // Clears the reference vector and frees its block as 8-byte elements.
        ClearResourceFreeAttributeRefVector(a);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool HasValue(ResourceFreeAttributeRef* a)
    {
        bool flag = default(bool);
        // True only when the slot is nonzero.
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
    internal static unsafe ResourceFreeAttributeRef* AssignPointer(ResourceFreeAttributeRef* a, ResourceFreeAttributeRef* other)
    {
        *(long*)a = 0L;
        // The slot was zeroed just before this call, so the replacement starts from an empty
        // reference; whatever the slot held before is not passed to keep2 here.
        SetResourceFreeAttributeRefFromResourceFreeAttribute(a, *(CNOI_ResourceFreeAttribute**)other);
        return a;
    }

    internal static unsafe void ReleaseResourceFreeAttributeRef(ResourceFreeAttributeRef* a)
    {
        // Hands a nonzero reference to keep2; an empty slot is skipped.
        if (*(long*)a != 0L)
        {
            keep2(*(CNOI_BaseRefCount**)a);
        }
    }

    internal static unsafe void ReleaseBjf(bjf* a)
    {
        // Same zero check, applied to a bjf slot.
        if (*(long*)a != 0L)
        {
            keep2(*(CNOI_BaseRefCount**)a);
        }
    }

    internal static unsafe std.UIntIterator* CopyVectorBegin(std.UIntVector* a, std.UIntIterator* b)
    {
        // Begin iterator over the uint vector, built from its first pointer with the vector
        // recorded as its container.
        ConstructUIntIteratorFromPointer(b, *(uint**)GetUIntFirst((std.UIntVectorAllocBase*)a), (std._Container_base0*)GetUIntVectorProxy((std.UIntVectorAllocBase*)a));
        return b;
    }

    internal static unsafe std.UIntIterator* CopyVectorEnd(std.UIntVector* a, std.UIntIterator* b)
    {
        // End iterator built from the last pointer.
        ConstructUIntIteratorFromPointer(b, *(uint**)GetUIntLast((std.UIntVectorAllocBase*)a), (std._Container_base0*)GetUIntVectorProxy((std.UIntVectorAllocBase*)a));
        return b;
    }

    internal static unsafe void ClearVector(std.UIntVector* a)
    {
        // Clears the uint vector and frees its block as 4-byte elements.
        ClearUIntVector(a);
    }

    /// <summary>
    /// Negates IsVectorIteratorEqual, which compares only the first eight bytes.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsVectorIteratorNotEqual(std.NarrowNativeRecord15* a, std.NarrowNativeRecord15* _Right)
    {
        bool flag = default(bool);
        if (!IsVectorIteratorEqual(a, _Right))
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

    /// <summary>
    /// Cached message map. It is null until GetMaterialDetailThisMessageMap first runs, and the
    /// same pointer is returned afterwards.
    /// </summary>
    static unsafe AFX_MSGMAP* materialDetailMessageMap;

    internal static unsafe AFX_MSGMAP* GetMaterialDetailThisMessageMap()
    {
        // Built once from GetDialogMessageMap on first use, then reused by every dialog.
        if (materialDetailMessageMap == null)
        {
            materialDetailMessageMap = NewMessageMap(&GetDialogMessageMap);
        }
        return materialDetailMessageMap;
    }

    internal static unsafe void DestroyPaneControls(TMaterialDetailPaneControls* a)
    {
        // The pane controls are 27 handle slots (216 bytes), one for each WPF control of the pane.
        for (int num = 0; num < 27; num++)
        {
            // Each slot holds one eight-byte GCHandle value. A zero slot never held a control or
            // has already been freed, so it is skipped and Free is never called on zero.
            long* slot = (long*)a + num;
            if (*slot != 0L)
            {
                var handle = (GCHandle)new IntPtr(*slot);
                // The slot is zeroed after Free, so running DestroyPaneControls twice frees
                // nothing on the second pass.
                handle.Free();
                *slot = 0L;
            }
        }
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsSkinEqual(SkinStruct* a, SkinStruct* aRight)
    {
        // Byte-wise equality over the full 32 bytes of each skin.
        return memcmp(a, aRight, 32UL) == 0;
    }

    /// <summary>
    /// The vector's first slot, at offset 0, holds the first element pointer.
    /// </summary>
    internal static unsafe MaterialStruct** GetMaterialFirst(std.MaterialVectorAllocBase* a)
    {
        return (MaterialStruct**)a;
    }

    internal static unsafe MaterialStruct** GetMaterialLast(std.MaterialVectorAllocBase* a)
    {
        // Adding 1 to a pointer-to-pointer moves 8 bytes, to the slot holding the last pointer.
        return (MaterialStruct**)a + 1;
    }

    internal static unsafe std.ElementBuffer** GetEntryBufferFirst(std.EntryBufferVectorAllocBase* a)
    {
        // Offset 0 holds the first entry pointer.
        return (std.ElementBuffer**)a;
    }

    internal static unsafe std.ElementBuffer** GetEntryBufferLast(std.EntryBufferVectorAllocBase* a)
    {
        // Offset 8 holds the last entry pointer.
        return (std.ElementBuffer**)a + 1;
    }

    internal static unsafe BuildingMaterialStructDefinition** GetBuildingMaterialDefinitionFirst(std.MaterialCore* a)
    {
        // Offset 0 holds the first definition pointer.
        return (BuildingMaterialStructDefinition**)a;
    }

    internal static unsafe BuildingMaterialStructDefinition** GetBuildingMaterialDefinitionLast(std.MaterialCore* a)
    {
        // Offset 8 holds the last definition pointer.
        return (BuildingMaterialStructDefinition**)a + 1;
    }

    internal static unsafe SkinFaceLineStruct** GetSkinFaceLineFirst(std.SkinFaceLineVectorAllocBase* a)
    {
        // Offset 0 holds the first skin face line pointer.
        return (SkinFaceLineStruct**)a;
    }

    internal static unsafe SkinFaceLineStruct** GetSkinFaceLineLast(std.SkinFaceLineVectorAllocBase* a)
    {
        // Offset 8 holds the last skin face line pointer.
        return (SkinFaceLineStruct**)a + 1;
    }

    internal static unsafe SkinStruct** GetSkinFirst(std.SkinVectorAllocBase* a)
    {
        // Offset 0 holds the first skin pointer.
        return (SkinStruct**)a;
    }

    internal static unsafe SkinStruct** GetSkinLast(std.SkinVectorAllocBase* a)
    {
        // Offset 8 holds the last skin pointer.
        return (SkinStruct**)a + 1;
    }

    internal static unsafe FreeAttribute** GetFreeAttributeFirst(std.FreeAttributeSetAllocBase* a)
    {
        // Offset 0 holds the first free attribute pointer.
        return (FreeAttribute**)a;
    }

    internal static unsafe FreeAttribute** GetFreeAttributeLast(std.FreeAttributeSetAllocBase* a)
    {
        // Offset 8 holds the last free attribute pointer.
        return (FreeAttribute**)a + 1;
    }

    internal static unsafe std._Container_base0* GetFreeAttributeSetNode(std.FreeAttributeSetAllocBase* a)
    {
        // The set's own address serves as the container recorded in its iterators.
        return (std._Container_base0*)a;
    }

    internal static unsafe biw** GetHostObjectRefFirst(std.HostObjectRefVectorAllocBase* a)
    {
        // Offset 0 holds the first host object reference pointer.
        return (biw**)a;
    }

    internal static unsafe biw** GetHostObjectRefLast(std.HostObjectRefVectorAllocBase* a)
    {
        // Offset 8 holds the last host object reference pointer.
        return (biw**)a + 1;
    }

    internal static unsafe std._Container_base0* GetHostObjectRefVectorNode(std.HostObjectRefVectorAllocBase* a)
    {
        // The vector's own address serves as the container recorded in its iterators.
        return (std._Container_base0*)a;
    }

    internal static unsafe ResourceFreeAttributeRef** GetResourceFreeAttributeRefFirst(std.ResourceFreeAttributeRefVectorAllocBase* a)
    {
        // Offset 0 holds the first reference pointer.
        return (ResourceFreeAttributeRef**)a;
    }

    internal static unsafe ResourceFreeAttributeRef** GetResourceFreeAttributeRefLast(std.ResourceFreeAttributeRefVectorAllocBase* a)
    {
        // Offset 8 holds the last reference pointer.
        return (ResourceFreeAttributeRef**)a + 1;
    }

    internal static unsafe uint** GetUIntFirst(std.UIntVectorAllocBase* a)
    {
        // Offset 0 holds the first uint pointer.
        return (uint**)a;
    }

    internal static unsafe uint** GetUIntLast(std.UIntVectorAllocBase* a)
    {
        // Offset 8 holds the last uint pointer.
        return (uint**)a + 1;
    }

    internal static unsafe std._Container_base0* GetUIntVectorProxy(std.UIntVectorAllocBase* a)
    {
        // The vector's own address serves as the container recorded in its iterators.
        return (std._Container_base0*)a;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsFreeAttributeIteratorEqual(std.FreeAttributeIterator* a, std.FreeAttributeIterator* _Right)
    {
        // Equal when both hold the same element pointer; the recorded container is not compared.
        return *(long*)a == *(long*)_Right;
    }

    internal static unsafe std.FreeAttributeIterator* ConstructFreeAttributeIteratorFromFreeAttribute(std.FreeAttributeIterator* a, FreeAttribute* _Parg, std._Container_base0* _Pvector)
    {
        *(long*)a = (long)_Parg;
        // After the element pointer is stored, SetIteratorBase0 records the container.
        SetIteratorBase0((std._Iterator_base0*)a, _Pvector);
        return a;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsHostObjectRefIteratorEqual(std.HostObjectRefConstIterator* a, std.HostObjectRefConstIterator* _Right)
    {
        // Compares only the element pointers held in the first eight bytes.
        return *(long*)a == *(long*)_Right;
    }

    internal static unsafe std.HostObjectRefConstIterator* IncrementHostObjectRefIterator(std.HostObjectRefConstIterator* a)
    {
        *(long*)a = *(long*)a + 8L;
        // The step of 8 bytes matches one pointer-sized host object reference.
        return a;
    }

    internal static unsafe biw* GetHostObjectRefIteratorValue(std.HostObjectRefConstIterator* a)
    {
        // Returns the element pointer held in the iterator.
        return *(biw**)a;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsVectorIteratorEqual(std.NarrowNativeRecord15* a, std.NarrowNativeRecord15* _Right)
    {
        // Compares only the first eight bytes of each record.
        return *(long*)a == *(long*)_Right;
    }

    internal static unsafe void SetResourceFreeAttributeRefFromResourceFreeAttribute(ResourceFreeAttributeRef* a, CNOI_ResourceFreeAttribute* other_pRep)
    {
        // Reinterprets the slot and the source as height definition style types before calling
        // ReplaceHeightDefinitionStyleRef, so the two layouts must match.
        ReplaceHeightDefinitionStyleRef((HeightDefinitionStyleHandle*)a, (CNOI_HeightDefinitionStyle*)other_pRep);
    }

    // Frees the element block of a vector (first/last/end at 0/8/16) and empties it.
    internal static unsafe void FreeVectorSlots(void* a, ulong elementSize)
    {
        long* slots = (long*)a;
        // A zero first pointer means no block was allocated, so an empty vector is left untouched.
        if (slots[0] != 0L)
        {
            // For example, end 64 bytes past first with 8-byte elements gives 8 elements, which is
            // the count passed to DeallocateElementBlock.
            DeallocateElementBlock((void*)slots[0], (ulong)(slots[2] - slots[0]) / elementSize, elementSize);
            // Zeroing all three slots leaves the vector empty, so a second clear finds first equal
            // to 0 and does nothing.
            slots[0] = 0L;
            slots[1] = 0L;
            slots[2] = 0L;
        }
    }

    // A vector's teardown: orphan its iterators, destroy its elements, free the block by capacity.
    internal static unsafe void ClearTextBoxHandleVector(std.TextBoxHandleVector* a)
    {
        // Order matters: the first and last pointers are read for the destroy step before
        // FreeVectorSlots zeroes them.
        OrphanElementVectorIterators((std.TextBoxHandleVectorAllocBase*)a);
        DestroyElementVectorRange(a, *GetElementVectorFirst((std.TextBoxHandleVectorAllocBase*)a), *GetElementVectorLast((std.TextBoxHandleVectorAllocBase*)a));
        FreeVectorSlots(a, 8UL);
    }

    internal static unsafe void ClearFreeAttributeDefVector(std.FreeAttributeDefVector* a)
    {
        OrphanAttributeDefVectorIterators((std.AttributeDefVectorData*)a);
        // The last pointer is read from the slot after the first, at offset 8, like the other
        // vectors.
        DestroyAttributeDefVectorRange(a, *GetAttributeDefVectorFirst((std.AttributeDefVectorData*)a), *(GetAttributeDefVectorFirst((std.AttributeDefVectorData*)a) + 1));
        // Elements are 136 bytes, so a block 272 bytes long holds 2.
        FreeVectorSlots(a, 136UL);
    }

    internal static unsafe void ClearHostObjectRefVector(std.HostObjectRefVector* a)
    {
        OrphanHostObjectRefVectorIterators((std.HostObjectRefVectorAllocBase*)a);
        DestroyHostObjectRefVectorRange(a, *GetHostObjectRefFirst((std.HostObjectRefVectorAllocBase*)a), *GetHostObjectRefLast((std.HostObjectRefVectorAllocBase*)a));
        FreeVectorSlots(a, 8UL);
    }

    internal static unsafe void ClearResourceFreeAttributeRefVector(std.ResourceFreeAttributeRefVector* a)
    {
        OrphanResourceFreeAttributeListIterators((std.ResourceFreeAttributeRefVectorAllocBase*)a);
        DestroyResourceFreeAttributeListRange(a, *GetResourceFreeAttributeRefFirst((std.ResourceFreeAttributeRefVectorAllocBase*)a), *GetResourceFreeAttributeRefLast((std.ResourceFreeAttributeRefVectorAllocBase*)a));
        FreeVectorSlots(a, 8UL);
    }

    internal static unsafe void ClearUIntVector(std.UIntVector* a)
    {
        OrphanUIntVectorIterators((std.UIntVectorAllocBase*)a);
        DestroyUIntVectorRange(a, *GetUIntFirst((std.UIntVectorAllocBase*)a), *GetUIntLast((std.UIntVectorAllocBase*)a));
        // Elements are 4 bytes, so a 40-byte block holds 10 uints.
        FreeVectorSlots(a, 4UL);
    }

    // The polyline's points are plain values: its vector is freed by its byte size.
    internal static unsafe void ClearPolylinePointVector(std.PolylinePointVector* a)
    {
        // With an element size of 1, the count passed on is the block's byte size: end 96 bytes
        // past first gives 96.
        FreeVectorSlots(a, 1UL);
    }
}
