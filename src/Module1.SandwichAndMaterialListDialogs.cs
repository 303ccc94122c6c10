/*
 * Static helpers behind two native dialogs, a sandwich selection dialog and a material list
 * dialog, whose content is partly built in WPF. Message handlers route window commands to
 * per-dialog callbacks and return 0. Size getters scale a base dialog size by the primary screen
 * resolution. Placement helpers add grid columns as needed before attaching an element. Native
 * handle structs keep managed WPF objects alive through a GCHandle stored as an Int64 in their
 * first eight bytes, so each slot is allocated, then read or retargeted, then freed, while the
 * remaining helpers walk and free std vector, list and map storage at fixed byte offsets.
 */
using System;

internal partial class Module1
{
    /// <summary>
    /// Returns its argument unchanged, so InitSelectDialogParam can hand the source parameter
    /// straight to ConstructSelectDialogParam.
    /// </summary>
    internal static unsafe TSimpleSelectDialogParam* PassDialogParam(TSimpleSelectDialogParam* _Arg)
    {
        TSimpleSelectDialogParam* _Retval;

        _Retval = _Arg;

        return _Retval;
    }

    internal static unsafe void InitSelectDialogParam(std.AllocatorHandle* _Al, TSimpleSelectDialogParam* _Ptr, TSimpleSelectDialogParam* a)
    {
        // Builds the object at _Ptr from a through the allocator _Al; _Ptr must point at storage
        // that is not yet constructed.
        ConstructSelectDialogParam(_Al, _Ptr, PassDialogParam(a));
    }

    internal static unsafe ATL.IAtlStringMgr* GetStringManager()
    {
        ATL.IAtlStringMgr* _Retval;

        // Each call asks AfxGetStringManager again; nothing is cached here.
        _Retval = AfxGetStringManager();

        return _Retval;
    }

    internal static unsafe tagRECT* CRectToRect(CRect* a)
    {
        tagRECT* _Retval;

        // A pure pointer reinterpretation: the result is the same address as a, so writes through
        // it change the CRect itself, and the two types must share a layout.
        _Retval = (tagRECT*)(a);

        return _Retval;
    }

    /// <summary>
    /// Default scalar new operator
    /// </summary>
    internal static unsafe void* AllocateMemory(ulong nSize)
    {
        // Forwards the size to @new and returns its block unchanged; a request of 0 bytes is
        // passed on as it is.
        void* _Retval;

        _Retval = @new(nSize);

        return _Retval;
    }

    /// <summary>
    /// Default assignment operator
    /// </summary>
    internal static unsafe Allplan.IFW.Input.BaseInputModeDefines.eInputMode* MergeInputMode(Allplan.IFW.Input.BaseInputModeDefines.eInputMode* a, 
    Allplan.IFW.Input.BaseInputModeDefines.eInputMode* A_0)
    {
        // Copies A_0 into a through their shared BaseEnum view, then returns a so calls can be
        // chained like an assignment expression.
        Allplan.IFW.Input.BaseInputModeDefines.eInputMode* _Retval;

        AssignBaseEnum((Allplan.IFW.Framework.BaseEnum*)(a), (Allplan.IFW.Framework.BaseEnum*)(A_0));
        _Retval = a;

        return _Retval;
    }

    internal static float ceil(float _Xx)
    {
        float _Retval;

        // Rounds toward positive infinity in single precision: 2.1f gives 3f, -2.1f gives -2f, and
        // a whole number stays as it is.
        _Retval = ceilf(_Xx);

        return _Retval;
    }

    internal static unsafe void GetModuleHandle(void* aHm)
    {
        // aHm is an untyped slot that receives the module handle; it is only reinterpreted here,
        // never read.
        HINSTANCE__** a;

        a = (HINSTANCE__**)(aHm);
        // Flag value 6 combines the Win32 flags GET_MODULE_HANDLE_EX_FLAG_FROM_ADDRESS and
        // GET_MODULE_HANDLE_EX_FLAG_UNCHANGED_REFCOUNT, so the handle written to the slot is that
        // of the module containing ModuleAnchor's address, and no module reference is taken for
        // it.
        GetModuleHandleExA(6, (sbyte*)(ModuleAnchor), a);
    }

    /// <summary>
    /// Plain negation of ColorsEqual, which compares only the first double of each struct; if that
    /// double is NaN the colours count as not equal even to themselves.
    /// </summary>
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool ColorsNotEqual(ColorStruct* a, ColorStruct* aRight)
    {
        bool _Retval;

        _Retval = ColorsEqual(a, aRight) == false;

        return _Retval;
    }

    internal static unsafe void ReleaseHandle(std.ReleaseTarget* a)
    {
        // The release target is torn down with the same map teardown as DisposeObserverSlot:
        // bucket storage freed, list nodes deleted, 40 bytes zeroed.
        DestroyMapBase((std.MapBase*)(a));
    }

    internal static unsafe BoundaryCondition* InitBoundaryCondition(BoundaryCondition* a)
    {
        BoundaryCondition* _Retval;

        // Zeroes the three vector pointers so the condition starts empty and a later
        // DestroyBoundaryCondition finds nothing to free.
        ConstructBoundaryConditionBase((std.BoundaryConditionBase*)(a));
        _Retval = a;

        return _Retval;
    }

    /// <summary>
    /// Teardown runs DestroyBoundaryCondition, then ReleaseBoundaryCondition, then
    /// DestroyBoundaryConditionReleaser; each step only reinterprets the same pointer.
    /// </summary>
    internal static unsafe void DestroyBoundaryCondition(BoundaryCondition* a)
    {
        ReleaseBoundaryCondition((std.BoundaryConditionBase*)(a));
    }

    internal static unsafe void ReleaseBoundaryCondition(std.BoundaryConditionBase* a)
    {
        DestroyBoundaryConditionReleaser((std.BoundaryConditionReleaser*)(a));
    }

    /// <summary>
    /// Like ColorsNotEqual, this negates a comparison of the leading double of the two structs
    /// only.
    /// </summary>
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool ImageAttributesNotEqual(ImageAttributesStruct* a, ImageAttributesStruct* aRight)
    {
        bool _Retval;

        _Retval = ImageAttributesEqual(a, aRight) == false;

        return _Retval;
    }

     /// <summary>
     /// Sets the attached row, column and span values before adding the element. No row or column
     /// definitions are created, so an index past the last definition is laid out in the grid's
     /// last row or column.
     /// </summary>
     internal static void AddToGrid(global::System.Windows.Controls.Grid aGrid, global::System.Windows.UIElement aUIElement, int row, int clm, int rowspan, int clmspan)
     {
         global::System.Windows.Controls.Grid.SetRow(aUIElement, row);
         global::System.Windows.Controls.Grid.SetColumn(aUIElement, clm);  
         global::System.Windows.Controls.Grid.SetRowSpan(aUIElement, rowspan);
         global::System.Windows.Controls.Grid.SetColumnSpan(aUIElement, clmspan);
         aGrid.Children.Add(aUIElement);
     }

    internal static unsafe void ClearMaterialListState(CMaterialListDialog* a)
    {
        return;
    }

    internal static unsafe void SetMaterialListScale(CMaterialListDialog* a, double A_0)
    {
        return;
    }

    internal static unsafe void ProcessMaterialListData(CMaterialListDialog* a, std.ConstPointerHolder* A_0)
    {
        // Only TidyString runs, on the holder with arguments true and 0; the dialog pointer is not
        // used.
        TidyString(A_0, true, 0);
        return;
    }

    internal static unsafe int GetMaterialListIndex(CMaterialListDialog* a, int A_0)
    {
        int _Retval;

        _Retval = 0;

        return _Retval;
    }

    internal static unsafe CDBAccess* GetSandwichDatabase(CSandwichSelectionDialog* a)
    {
        CDBAccess* _Retval;

        // Both dialogs receive the same object from GetHostDatabaseAccess; the dialog argument
        // does not select among several.
        _Retval = GetHostDatabaseAccess();

        return _Retval;
    }

    internal static unsafe AFX_MSGMAP* GetSandwichMessageMap(CSandwichSelectionDialog* a)
    {
        AFX_MSGMAP* _Retval;

        // Returns the lazily built map that every sandwich dialog shares, created on first use in
        // GetSandwichBaseMessageMap.
        _Retval = GetSandwichBaseMessageMap();

        return _Retval;
    }

    internal static unsafe void SetSandwichControlValue(CSandwichSelectionDialog* a, int id, byte val)
    {
        CWnd* _t0;

        // A null result from the lookup is skipped, so an unknown id leaves every control as it
        // was; otherwise val goes unchanged to EnableDialogItem.
        _t0 = GetDialogItem((CWnd*)(a), id);
        if(_t0 != null)
        {
            EnableDialogItem(_t0, val);
        }
    }

    /// <summary>
    /// wParam and lParam are ignored; OnSandwichCommand does the work and the result is always 0.
    /// </summary>
    internal static unsafe long HandleSandwichCommand(CSandwichSelectionDialog* a, ulong A_0, long A_1)
    {
        long _Retval;

        OnSandwichCommand(a);
        _Retval = 0L;

        return _Retval;
    }

    /// <summary>
    /// Rebuilds the grid layout from scratch: one Auto-height row and four columns, where only
    /// column 1 differs. A width of 0 makes it a star column that takes the remaining space, and
    /// any other value fixes it at that many pixels; for example, width 150 gives Auto, 150 px,
    /// Auto, Auto.
    /// </summary>
    internal static void SetFirstLineGrid(global::System.Windows.Controls.Grid grid, int width)
    {
        int iCol_ = 0;
        global::System.Windows.Controls.RowDefinition rowDefinition_ = null;
        global::System.Windows.Controls.ColumnDefinition columnDef_;

        columnDef_ = null;
        // Clearing both collections first keeps repeated calls from piling up definitions; child
        // elements stay and keep their Grid.Row and Grid.Column values.
        grid.RowDefinitions.Clear();
        grid.ColumnDefinitions.Clear();

        // Define Rows
        rowDefinition_ = new global::System.Windows.Controls.RowDefinition();
        rowDefinition_.Height = global::System.Windows.GridLength.Auto;

        grid.RowDefinitions.Add(rowDefinition_);

        // Define Columns
        for (iCol_ = 0; iCol_ < 4; iCol_++)
        {

            columnDef_ = new global::System.Windows.Controls.ColumnDefinition();
            columnDef_.Width = global::System.Windows.GridLength.Auto;

            // The zero case is tested first, so only a nonzero width reaches the pixel branch.
            if (iCol_ == 1 && width == 0)
            {
                columnDef_.Width = new global::System.Windows.GridLength(1, global::System.Windows.GridUnitType.Star);
            }
            else if (iCol_ == 1)
            {
                columnDef_.Width = new global::System.Windows.GridLength(width, global::System.Windows.GridUnitType.Pixel);
            }

            grid.ColumnDefinitions.Add(columnDef_);
        }
    }

    /// <summary>
    /// wParam is cut to its low 32 bits. The Win32 system command codes SC_MINIMIZE (0xF020) and
    /// SC_RESTORE (0xF120) go to OnSandwichSysCommand, and every other command goes to
    /// HandleDefaultSysCommand with lParam unchanged and yields 0.
    /// </summary>
    internal static unsafe long HandleSandwichSysCommand(CSandwichSelectionDialog* a, ulong wParam, long lParam)
    {
        long _Retval;
        uint _t0;

        _t0 = (uint)(wParam);
        switch(_t0)
        {
        case 0xF020U:
        case 0xF120U:
            _Retval = OnSandwichSysCommand(a, wParam, lParam);
            break;
        default:
            HandleDefaultSysCommand((CWnd*)(a), _t0, lParam);
            _Retval = 0L;
            break;
        }

        return _Retval;
    }

    /// <summary>
    /// Handles the same two commands as HandleSandwichSysCommand written in decimal (61472 is
    /// 0xF020, 61728 is 0xF120), but any other command returns 0 without reaching the default
    /// handler.
    /// </summary>
    internal static unsafe long HandleSandwichSysCommandInt(CSandwichSelectionDialog* a, ulong wParam, long lParam)
    {
        long _Retval;

        switch((int)(wParam))
        {
        case 61472:
        case 61728:
            _Retval = OnSandwichSysCommand(a, wParam, lParam);
            break;
        default:
            _Retval = 0L;
            break;
        }

        return _Retval;
    }

    internal static unsafe void SetSandwichProgress(CSandwichSelectionDialog* a, double aProgressPercentage)
    {
        return;
    }

    internal static unsafe int GetSandwichProcessResult(CSandwichSelectionDialog* a, int processType)
    {
        int _Retval;

        _Retval = 0;

        return _Retval;
    }

    /// <summary>
    /// Scales a 1000-pixel base width by the primary screen width from GetSystemMetrics(0) relative
    /// to 1920, damped by 5/6 and never below factor 1. Example: 2560 wide gives 2560/1920 = 1.333,
    /// times 5/6 = 1.111, so 1111; 1920 gives 0.833, raised to 1, so 1000; 3840 gives 1666 after
    /// truncation.
    /// </summary>
    internal static unsafe int GetSandwichDialogWidth(CSandwichSelectionDialog* a)
    {
        double percentageWidth;
        int _Retval;
        System.UInt32 _t0;
        System.UInt32 _t1;

        _t0 = ((System.UInt32)(GetSystemMetrics(0)));
        _t1 = ((System.UInt32)(GetSystemMetrics(1)));
        percentageWidth = (double)(_t0) / 1920;
        percentageWidth = 5 * percentageWidth / 6;

        // The clamp keeps the base size on any screen up to 2304 pixels wide (1920 × 6/5), where
        // the damped factor is 1 or below.
        if (percentageWidth <= 1)
        {
            percentageWidth = 1;
        }

        //Allplan dimensions were taken on FHD resolution, but now we try to support all displays therefore we calculate a dynamic dialog width.
        _Retval = ((int)(1000 * percentageWidth));

        return _Retval;
    }

    /// <summary>
    /// Height counterpart with base 600 and reference 1080 from GetSystemMetrics(1): 1440 high
    /// gives 1.333 × 5/6 = 1.111, so 666 after truncation; 2160 gives 1000; anything up to 1296
    /// stays at 600.
    /// </summary>
    internal static unsafe int GetSandwichDialogHeight(CSandwichSelectionDialog* a)
    {
        double percentageHeight;
        int _Retval;
        System.UInt32 _t0;

        _t0 = ((System.UInt32)(GetSystemMetrics(1)));
        percentageHeight = (double)(_t0) / 1080;
        percentageHeight = 5 * percentageHeight / 6;

        if (percentageHeight <= 1)
        {
            percentageHeight = 1;
        }

        //Allplan dimensions were taken on FHD resolution, but now we try to support all displays therefore we calculate a dynamic dialog height.
        _Retval = ((int)(600 * percentageHeight));

        return _Retval;
    }

    internal static unsafe void ExchangeSandwichData(CSandwichSelectionDialog* a, CDataExchange* pDX)
    {
        // Hands the exchange straight to the base window's DoDataExchange; no sandwich-specific
        // controls are bound here.
        DoDataExchange((CWnd*)(a), pDX);
    }

    /// <summary>
    /// Adds Auto columns limited to 25 to 225 pixels until index clm exists, then places the
    /// element. Example: with 2 columns and clm 4, columns 2, 3 and 4 are added; if clm is already
    /// covered nothing is added and existing columns keep their sizes. Rows are never added, and a
    /// span past the last column adds no columns.
    /// </summary>
    internal static unsafe void PlaceSandwichControl(CSandwichSelectionDialog* a, global::System.Windows.Controls.Grid aGrid, 
    global::System.Windows.UIElement aUIElement, int row, int clm, int rowspan, int clmspan)
    {
        global::System.Windows.Controls.ColumnDefinition colDef = null;
        int ops_ = 0;

        // Starting at the current count makes the loop add only the missing columns.
        for (ops_ = aGrid.ColumnDefinitions.Count; ops_ <= clm; ++ops_)
        {
            colDef = new global::System.Windows.Controls.ColumnDefinition();
            colDef.Width = global::System.Windows.GridLength.Auto;
            colDef.MinWidth = 25;
            colDef.MaxWidth = 225;
            aGrid.ColumnDefinitions.Add(colDef);
        }
        
        global::System.Windows.Controls.Grid.SetRow(aUIElement, row);
        global::System.Windows.Controls.Grid.SetColumn(aUIElement, clm);  
        global::System.Windows.Controls.Grid.SetRowSpan(aUIElement, rowspan);
        global::System.Windows.Controls.Grid.SetColumnSpan(aUIElement, clmspan);
        aGrid.Children.Add(aUIElement);
    }

    internal static unsafe void ResetSandwichDialog(CSandwichSelectionDialog* a)
    {
        return;
    }

    internal static unsafe void UpdateSandwichState(CSandwichSelectionDialog* a)
    {
        bool storeControls = false;
    }

    internal static unsafe void ApplyCurrentSelection()
    {
        // Manager and key are fetched fresh on every call and handed to ApplySelectionCommand.
        ApplySelectionCommand(GetSelectionManager(), GetSelectionKey());
    }

    internal static unsafe void RevertCurrentSelection()
    {
        // Mirror of ApplyCurrentSelection, passing the same freshly fetched manager and key to
        // RevertSelectionCommand.
        RevertSelectionCommand(GetSelectionManager(), GetSelectionKey());
    }

    internal static unsafe void DisposeObserverSlot(std.ObserverSlot* a)
    {
        // Uses the map teardown shared with ReleaseHandle, so the slot must have the list and
        // bucket layout described above GetSlotHead.
        DestroyMapBase((std.MapBase*)(a));
    }

    internal static unsafe void ReleaseUuidSlot(std.UuidSlot* a)
    {
        // Only reinterprets the slot as a CNOI_UUID and passes it to DestroyUuid.
        DestroyUuid((CNOI_UUID*)(a));
    }

    internal static unsafe CompositeStructDefinition* GetSelectedStructDefinition(CSelectionObserver* a, int selectedIndex)
    {
        CompositeStructDefinition* _Retval;

        _Retval = null;

        return _Retval;
    }

    internal static unsafe CDBAccess* GetMaterialListDatabase(CMaterialListDialog* a)
    {
        CDBAccess* _Retval;

        // Returns the same GetHostDatabaseAccess result the sandwich dialog receives.
        _Retval = GetHostDatabaseAccess();

        return _Retval;
    }

    internal static unsafe AFX_MSGMAP* GetMaterialListMessageMap(CMaterialListDialog* a)
    {
        AFX_MSGMAP* _Retval;

        // Returns the shared map built on first use by GetMaterialListBaseMessageMap.
        _Retval = GetMaterialListBaseMessageMap();

        return _Retval;
    }

    internal static unsafe void SetMaterialListControlValue(CMaterialListDialog* a, int id, byte val)
    {
        CWnd* _t0;

        // As in SetSandwichControlValue, a null lookup result skips the call and val goes
        // unchanged to EnableDialogItem.
        _t0 = GetDialogItem((CWnd*)(a), id);
        if(_t0 != null)
        {
            EnableDialogItem(_t0, val);
        }
    }

    internal static unsafe long HandleMaterialListCommand(CMaterialListDialog* a, ulong wParam, long __unnamed001)
    {
        long _Retval;

        // OnMaterialListCommand runs without the message parameters; the result is always 0.
        OnMaterialListCommand(a);
        _Retval = 0L;

        return _Retval;
    }

    internal static unsafe long HandleMaterialListMessage(CMaterialListDialog* a, ulong wParam, long lParam)
    {
        long _Retval;

        // Every message arriving here goes to the default system command handler, with wParam cut
        // to 32 bits and lParam unchanged; the result is 0 whatever that handler does.
        HandleDefaultSysCommand((CWnd*)(a), (uint)(wParam), lParam);
        _Retval = 0L;

        return _Retval;
    }

    internal static unsafe long HandleMaterialListNotify(CMaterialListDialog* a, ulong wParam, long lParam)
    {
        long _Retval;

        _Retval = 0L;

        return _Retval;
    }

    internal static unsafe long HandleMaterialListUpdate(CMaterialListDialog* a, ulong wParam, long lParam)
    {
        long _Retval;

        // Update and refresh handlers share one shape: call the dialog callback, ignore both
        // parameters, return 0.
        OnMaterialListUpdate(a);
        _Retval = 0L;

        return _Retval;
    }

    internal static unsafe long HandleMaterialListRefresh(CMaterialListDialog* a, ulong wParam, long lParam)
    {
        long _Retval;

        RefreshMaterialList(a);
        _Retval = 0L;

        return _Retval;
    }

    internal static unsafe int SendMaterialListProcess(CMaterialListDialog* a, int aProcessType)
    {
        int _Retval;
  
        // aProcessType is not forwarded: message number 1107 is sent with both parameters 0, and 0
        // is returned whatever SendWindowMessage reports.
        SendWindowMessage((CWnd*)(a), 1107, 0, 0L);
        _Retval = 0;

        return _Retval;
    }

    internal static unsafe void SetMaterialListUuids(CMaterialListDialog* a, std.RangeView* aSelectedUUIDs)
    {
        return;
    }

    internal static unsafe int ShowMaterialListDialog(CMaterialListDialog* a, int nCmdShow)
    {
        int _Retval;

        // Refreshing before showing makes the list current when the window appears;
        // ShowDialogWindow's result is returned as it is.
        RefreshMaterialList(a);
        _Retval = ShowDialogWindow((CWnd*)(a), nCmdShow);

        return _Retval;
    }

    /// <summary>
    /// Same scaling as GetSandwichDialogWidth with a 1200-pixel base: 2560 wide gives 1200 × 1.111
    /// = 1333, 3840 gives 2000, and screens up to 2304 wide give 1200.
    /// </summary>
    internal static unsafe int GetMaterialListDialogWidth(CMaterialListDialog* a)
    {
        double percentageWidth;
        int _Retval;
        System.UInt32 _t0;
        System.UInt32 _t1;

        _t0 = ((System.UInt32)(GetSystemMetrics(0)));
        _t1 = ((System.UInt32)(GetSystemMetrics(1)));
        percentageWidth = (double)(_t0) / 1920;
        percentageWidth = 5 * percentageWidth / 6;

        if (percentageWidth <= 1)
        {
            percentageWidth = 1;
        }

        //Allplan dimensions were taken on FHD resolution, but now we try to support all displays therefore we calculate a dynamic dialog width.
        _Retval = ((int)(1200 * percentageWidth));

        return _Retval;
    }

    /// <summary>
    /// Base height 768 with the same damped factor: 1440 high gives 768 × 1.111 = 853, 2160 gives
    /// 1280, and screens up to 1296 high give 768.
    /// </summary>
    internal static unsafe int GetMaterialListDialogHeight(CMaterialListDialog* a)
    {
        double percentageHeight;
        int _Retval;
        System.UInt32 _t0;

        _t0 = ((System.UInt32)(GetSystemMetrics(1)));
        percentageHeight = (double)(_t0) / 1080;
        percentageHeight = 5 * percentageHeight / 6;

        if (percentageHeight <= 1)
        {
            percentageHeight = 1;
        }

        //Allplan dimensions were taken on FHD resolution, but now we try to support all displays therefore we calculate a dynamic dialog height.
        _Retval = ((int)(768 * percentageHeight));

        return _Retval;
    }

    internal static unsafe void ExchangeMaterialListData(CMaterialListDialog* a, CDataExchange* pDX)
    {
        DoDataExchange((CWnd*)(a), pDX);
    }

    /// <summary>
    /// Like PlaceSandwichControl, but new columns get a 55-pixel minimum and no maximum, and a
    /// column created at index 1 becomes a star column that takes the leftover width. An existing
    /// column 1 is left as it is. Example: an empty grid with clm 2 gets Auto, Star, Auto.
    /// </summary>
    internal static unsafe void PlaceMaterialListControl(CMaterialListDialog* a, global::System.Windows.Controls.Grid aGrid, 
    global::System.Windows.UIElement aUIElement, int row, int clm, int rowspan, int clmspan)
    {
        global::System.Windows.Controls.ColumnDefinition colDef = null;
        int ops_ = 0;

        for (ops_ = aGrid.ColumnDefinitions.Count; ops_ <= clm; ++ops_)
        {
            colDef = new global::System.Windows.Controls.ColumnDefinition();
            colDef.Width = global::System.Windows.GridLength.Auto;

            // ops_ is the index of the column about to be added, so this picks column 1 only when
            // this call creates it.
            if (ops_ == 1)
            {
                colDef.Width = new global::System.Windows.GridLength(1, global::System.Windows.GridUnitType.Star);
            }

            colDef.MinWidth = 55;
            aGrid.ColumnDefinitions.Add(colDef);
        }

        global::System.Windows.Controls.Grid.SetRow(aUIElement, row);
        global::System.Windows.Controls.Grid.SetColumn(aUIElement, clm);
        global::System.Windows.Controls.Grid.SetRowSpan(aUIElement, rowspan);
        global::System.Windows.Controls.Grid.SetColumnSpan(aUIElement, clmspan);
        aGrid.Children.Add(aUIElement);
    }

    internal static unsafe void InitMaterialListLayout(CMaterialListDialog* a)
    {
        return;
    }

    internal static unsafe void ReleaseMaterialListLayout(CMaterialListDialog* a)
    {
        return;
    }

    internal static unsafe void RefreshMaterialListLayout(CMaterialListDialog* a)
    {
        return;
    }

    internal static unsafe void UpdateMaterialListState(CMaterialListDialog* a)
    {
        bool storeControls = false;
    }

    /// <summary>
    /// Neither storeControls nor the dialog pointer is read; placement matches AddToGrid and
    /// creates no definitions.
    /// </summary>
    internal static unsafe void PlaceStoredControl(CMaterialListDialog* a, global::System.Windows.Controls.Grid aGrid, 
    global::System.Windows.UIElement aUIElement, int row, int clm, int rowspan, int clmspan, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool storeControls)
    {
        global::System.Windows.Controls.Grid.SetRow(aUIElement, row);
        global::System.Windows.Controls.Grid.SetColumn(aUIElement, clm);
        global::System.Windows.Controls.Grid.SetRowSpan(aUIElement, rowspan);
        global::System.Windows.Controls.Grid.SetColumnSpan(aUIElement, clmspan);
        aGrid.Children.Add(aUIElement);
    }

    /// <summary>
    /// Each native handle struct keeps a GCHandle as an Int64 in its first eight bytes. The
    /// explicit cast rebuilds the handle from that value and throws InvalidOperationException when
    /// the slot is 0, as after a Free; a target of another type throws InvalidCastException, and a
    /// null target returns null.
    /// </summary>
    [global::System.Security.SecuritySafeCritical]
    internal static unsafe global::System.Windows.Media.Imaging.BitmapImage GetBitmapImageFromHandle(BitmapImageHandle* a)
    {
        global::System.Runtime.InteropServices.GCHandle _t0;

        _t0 = (global::System.Runtime.InteropServices.GCHandle)(new global::System.IntPtr(*(System.Int64*)(a)));

        return (global::System.Windows.Media.Imaging.BitmapImage)(_t0.Target);
    }

    /// <summary>
    /// Performs the same read as GetBitmapImageFromHandle and leaves the slot unchanged.
    /// </summary>
    [global::System.Security.SecuritySafeCritical]
    internal static unsafe global::System.Windows.Media.Imaging.BitmapImage ReadBitmapImageHandle(BitmapImageHandle* a)
    {
        global::System.Runtime.InteropServices.GCHandle _t0;

        _t0 = (global::System.Runtime.InteropServices.GCHandle)(new global::System.IntPtr(*(System.Int64*)(a)));

        return (global::System.Windows.Media.Imaging.BitmapImage)(_t0.Target);
    }

    [global::System.Security.SecurityCritical]
    [global::System.Diagnostics.DebuggerStepThrough]
    internal static unsafe void FreeBitmapImageHandle(BitmapImageHandle* a)
    {
        global::System.Runtime.InteropServices.GCHandle _t0;

        _t0 = (global::System.Runtime.InteropServices.GCHandle)(new global::System.IntPtr(*(System.Int64*)(a)));
        // Freeing lets the image be collected once nothing else holds it; zeroing the slot
        // afterwards means a second Free throws on the cast instead of releasing some other
        // handle.
        _t0.Free();
        *(System.Int64*)(a) = (System.Int64)(0);
    }

    /// <summary>
    /// Allocates a Normal GCHandle that keeps t alive until FreeBitmapImageHandle runs. The slot is
    /// overwritten without being read, so a slot already in use must be freed first or its earlier
    /// handle stays allocated.
    /// </summary>
    internal static unsafe BitmapImageHandle* AllocBitmapImageHandle(BitmapImageHandle* a, global::System.Windows.Media.Imaging.BitmapImage t)
    {
        *(System.Int64*)(a) = (System.Int64)((global::System.IntPtr)(global::System.Runtime.InteropServices.GCHandle.Alloc(t)));

        // Returns the same slot pointer so construction can be chained.
        return a;
    }

    /// <summary>
    /// Same slot scheme as the bitmap helpers, with a WPF Image as target and the same cast rules.
    /// </summary>
    [global::System.Security.SecuritySafeCritical]
    internal static unsafe global::System.Windows.Controls.Image GetImageFromHandle(ImageHandle* a)
    {
        global::System.Runtime.InteropServices.GCHandle _t0;

        _t0 = (global::System.Runtime.InteropServices.GCHandle)(new global::System.IntPtr(*(System.Int64*)(a)));

        return (global::System.Windows.Controls.Image)(_t0.Target);
    }

    /// <summary>
    /// Performs the same read as GetImageFromHandle.
    /// </summary>
    [global::System.Security.SecuritySafeCritical]
    internal static unsafe global::System.Windows.Controls.Image ReadImageHandle(ImageHandle* a)
    {
        global::System.Runtime.InteropServices.GCHandle _t0;

        _t0 = (global::System.Runtime.InteropServices.GCHandle)(new global::System.IntPtr(*(System.Int64*)(a)));

        return (global::System.Windows.Controls.Image)(_t0.Target);
    }

    [global::System.Diagnostics.DebuggerStepThrough]
    [global::System.Security.SecurityCritical]
    internal static unsafe void FreeImageHandle(ImageHandle* a)
    {
        global::System.Runtime.InteropServices.GCHandle _t0;

        _t0 = (global::System.Runtime.InteropServices.GCHandle)(new global::System.IntPtr(*(System.Int64*)(a)));
        // Frees the handle, then zeroes the slot, following the bitmap handle pattern.
        _t0.Free();
        *(System.Int64*)(a) = (System.Int64)(0L);
    }

    /// <summary>
    /// Needs a free slot; t stays reachable until FreeImageHandle runs.
    /// </summary>
    internal static unsafe ImageHandle* AllocImageHandle(ImageHandle* a, global::System.Windows.Controls.Image t)
    {
        *(System.Int64*)(a) = (System.Int64)((global::System.IntPtr)(global::System.Runtime.InteropServices.GCHandle.Alloc(t)));

        return a;
    }

    /// <summary>
    /// True when the two iterators hold different element pointers.
    /// </summary>
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IteratorsNotEqual(std.FreeAttributeDefIterator* a, std.FreeAttributeDefIterator* _Right)
    {
        bool _Retval;

        _Retval = IteratorsEqual(a, _Right) == false;

        return _Retval;
    }

    /// <summary>
    /// prefix++ operator
    /// </summary>
    internal static unsafe std.FreeAttributeDefIterator* AdvanceIterator(std.FreeAttributeDefIterator* a)
    {
        *(System.Int64*)(a) += (System.Int64)(136);

        // The raw pointer at offset 0 moved forward by 136 bytes, so consecutive FreeAttributeDef
        // elements are taken to lie 136 bytes apart in one contiguous array.
        return a;
    }

    internal static unsafe FreeAttributeDef* GetFreeAttributeDef(std.FreeAttributeDefIterator* a)
    {
        FreeAttributeDef* _Retval;

        // Dereferencing yields the stored pointer itself; it is not checked against an end
        // iterator.
        _Retval = (FreeAttributeDef*)(*(System.Int64*)(a));

        return _Retval;
    }

    /// <summary>
    /// Reads the helper kept alive by the slot; it is null until SetEventHandlerHelper stores one
    /// into a slot prepared by AllocEmptyEventHandlerHelper.
    /// </summary>
    [global::System.Security.SecuritySafeCritical]
    internal static unsafe MaterialListDialogEventHandlerHelper GetEventHandlerHelper(EventHandlerHandle* a)
    {
        global::System.Runtime.InteropServices.GCHandle _t0;

        _t0 = (global::System.Runtime.InteropServices.GCHandle)(new global::System.IntPtr(*(System.Int64*)(a)));

        return (MaterialListDialogEventHandlerHelper)(_t0.Target);
    }

    [global::System.Diagnostics.DebuggerStepThrough]
    [global::System.Security.SecurityCritical]
    internal static unsafe EventHandlerHandle* SetEventHandlerHelper(EventHandlerHandle* a, MaterialListDialogEventHandlerHelper t)
    {
        global::System.Runtime.InteropServices.GCHandle _t0;
        EventHandlerHandle* _Retval;

        _t0 = (global::System.Runtime.InteropServices.GCHandle)(new global::System.IntPtr(*(System.Int64*)(a)));
        // Replaces the target of the existing handle in place, so the slot value stays the same.
        // The slot must already hold an allocated handle, or the cast above throws.
        _t0.Target = t;
        _Retval = a;

        return _Retval;
    }

    [global::System.Security.SecurityCritical]
    [global::System.Diagnostics.DebuggerStepThrough]
    internal static unsafe void FreeEventHandlerHelper(EventHandlerHandle* a)
    {
        global::System.Runtime.InteropServices.GCHandle _t0;

        _t0 = (global::System.Runtime.InteropServices.GCHandle)(new global::System.IntPtr(*(System.Int64*)(a)));
        // Freeing and zeroing the slot lets the helper be collected if nothing else references it.
        _t0.Free();
        *(System.Int64*)(a) = (System.Int64)(0L);
    }

    /// <summary>
    /// Allocates a handle with a null target so the slot is valid before any helper exists;
    /// SetEventHandlerHelper later fills it without reallocating.
    /// </summary>
    [global::System.Security.SecuritySafeCritical]
    [global::System.Diagnostics.DebuggerStepThrough]
    internal static unsafe EventHandlerHandle* AllocEmptyEventHandlerHelper(EventHandlerHandle* a)
    {
        *(System.Int64*)(a) = (System.Int64)((global::System.IntPtr)(global::System.Runtime.InteropServices.GCHandle.Alloc(null)));

        return a;
    }

    internal static unsafe std.EntryResult* GetEntryResult(std.EntryRange* a)
    {
        std.EntryResult* _Retval;

        // The range holds a list node pointer; the result is the address 16 bytes into that node,
        // where the node's value begins.
        _Retval = ToEntryResult(GetEntryRangeData(a));

        return _Retval;
    }

    /// <summary>
    /// Compares only the first eight bytes of each container, so two containers count as equal
    /// exactly when those leading pointers match.
    /// </summary>
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool ContainersNotEqual(std.ContainerBase* a, std.ContainerBase* _Right)
    {
        bool _Retval;

        _Retval = ContainersEqual(a, _Right) == false;

        return _Retval;
    }

    /// <summary>
    /// Frees the bucket vector through FreeMapStorage and sets the stored size to 0; unlike
    /// DestroyMapBase it deletes no list nodes and does not clear all 40 bytes.
    /// </summary>
    internal static unsafe void ResetObserverSlotStorage(std.MapBase* a)
    {
        FreeMapStorage(a, *(System.Int64*)(GetMapFirst(a)));
        *(System.Int64*)(GetMapFirst(a)) = *(System.Int64*)(GetSlotHead((std.SlotBase*)(a)));
        *(System.Int64*)(GetMapLast(a)) = *(System.Int64*)(GetSlotHead((std.SlotBase*)(a)));
        *(System.Int64*)(GetMapEnd(a)) = *(System.Int64*)(GetSlotHead((std.SlotBase*)(a)));
        *(System.Int64*)(GetSlotSize((std.SlotBase*)(a))) = (System.Int64)(0);
    }

    internal static unsafe std.EntryRange* GetObserverSlotEnd(std.MapBase* a, std.EntryRange* b)
    {
        std.EntryRange* _Retval;

        // The head node serves as the end position, so b becomes the end iterator of the slot list
        // and is returned.
        ConstructEntryRange(b, *(System.Int64*)(GetSlotHead((std.SlotBase*)(a))), GetSlotAllocator((std.SlotBase*)(a)));
        _Retval = b;

        return _Retval;
    }

    /// <summary>
    /// Reads a string from a StringHandle slot under the same cast rules as the other slot readers.
    /// </summary>
    [global::System.Security.SecuritySafeCritical]
    internal static unsafe string GetStringFromHandle(StringHandle* a)
    {
        global::System.Runtime.InteropServices.GCHandle _t0;

        _t0 = (global::System.Runtime.InteropServices.GCHandle)(new global::System.IntPtr(*(System.Int64*)(a)));

        return (string)(_t0.Target);
    }

    [global::System.Diagnostics.DebuggerStepThrough]
    [global::System.Security.SecurityCritical]
    internal static unsafe void FreeStringHandle(StringHandle* a)
    {
        global::System.Runtime.InteropServices.GCHandle _t0;

        _t0 = (global::System.Runtime.InteropServices.GCHandle)(new global::System.IntPtr(*(System.Int64*)(a)));
        // Frees and zeroes the slot, as for the other slot types.
        _t0.Free();
        *(System.Int64*)(a) = (System.Int64)(0L);
    }

    /// <summary>
    /// GCHandle.Alloc with the default type makes a Normal handle, so the string is kept alive but
    /// not pinned, and the slot value is not an address of its characters.
    /// </summary>
    internal static unsafe StringHandle* AllocStringHandle(StringHandle* a, string t)
    {
        *(System.Int64*)(a) = (System.Int64)((global::System.IntPtr)(global::System.Runtime.InteropServices.GCHandle.Alloc(t)));

        return a;
    }

    /// <summary>
    /// Sandwich counterpart of GetEventHandlerHelper, with the same slot rules.
    /// </summary>
    [global::System.Security.SecuritySafeCritical]
    internal static unsafe SandwichDialogEventHandlerHelper GetSandwichEventHelper(SandwichEventHandle* a)
    {
        global::System.Runtime.InteropServices.GCHandle _t0;

        _t0 = (global::System.Runtime.InteropServices.GCHandle)(new global::System.IntPtr(*(System.Int64*)(a)));

        return (SandwichDialogEventHandlerHelper)(_t0.Target);
    }

    [global::System.Security.SecurityCritical]
    [global::System.Diagnostics.DebuggerStepThrough]
    internal static unsafe SandwichEventHandle* SetSandwichEventHelper(SandwichEventHandle* a, SandwichDialogEventHandlerHelper t)
    {
        global::System.Runtime.InteropServices.GCHandle _t0;
        SandwichEventHandle* _Retval;

        _t0 = (global::System.Runtime.InteropServices.GCHandle)(new global::System.IntPtr(*(System.Int64*)(a)));
        // Same in-place target replacement as SetEventHandlerHelper; the slot must come from
        // AllocEmptySandwichEventHelper or an earlier allocation.
        _t0.Target = t;
        _Retval = a;

        return _Retval;
    }

    [global::System.Diagnostics.DebuggerStepThrough]
    [global::System.Security.SecurityCritical]
    internal static unsafe void FreeSandwichEventHelper(SandwichEventHandle* a)
    {
        global::System.Runtime.InteropServices.GCHandle _t0;

        _t0 = (global::System.Runtime.InteropServices.GCHandle)(new global::System.IntPtr(*(System.Int64*)(a)));
        // Frees the handle; the zeroing that follows makes the slot read as empty.
        _t0.Free();
        *(System.Int64*)(a) = (System.Int64)(0L);
    }

    /// <summary>
    /// Allocates with a null target so SetSandwichEventHelper can fill the slot later.
    /// </summary>
    [global::System.Security.SecuritySafeCritical]
    [global::System.Diagnostics.DebuggerStepThrough]
    internal static unsafe SandwichEventHandle* AllocEmptySandwichEventHelper(SandwichEventHandle* a)
    {
        *(System.Int64*)(a) = (System.Int64)((global::System.IntPtr)(global::System.Runtime.InteropServices.GCHandle.Alloc(null)));

        return a;
    }

    internal static unsafe void ResetVectorBase(std.EntryBufferVector* a)
    {
        // TidyVectorBase destroys every buffer element, frees the block and leaves an empty
        // vector.
        TidyVectorBase(a);
    }

    internal static unsafe std.EntryBufferVector* InitVectorBase(std.EntryBufferVector* a)
    {
        // Zeroes the three pointers so the vector starts empty; this must run before any
        // TidyVectorBase on the same storage.
        ConstructVectorStorage((std.EntryBufferVectorAllocBase*)(a));

        return a;
    }

    /// <summary>
    /// Border slot reader; the set and allocation variants below complete its lifecycle.
    /// </summary>
    [global::System.Security.SecuritySafeCritical]
    internal static unsafe global::System.Windows.Controls.Border GetBorderFromHandle(BorderHandle* a)
    {
        global::System.Runtime.InteropServices.GCHandle _t0;

        _t0 = (global::System.Runtime.InteropServices.GCHandle)(new global::System.IntPtr(*(System.Int64*)(a)));

        return (global::System.Windows.Controls.Border)(_t0.Target);
    }

    [global::System.Security.SecurityCritical]
    [global::System.Diagnostics.DebuggerStepThrough]
    internal static unsafe BorderHandle* SetBorderHandle(BorderHandle* a, global::System.Windows.Controls.Border t)
    {
        global::System.Runtime.InteropServices.GCHandle _t0;
        BorderHandle* _Retval;

        _t0 = (global::System.Runtime.InteropServices.GCHandle)(new global::System.IntPtr(*(System.Int64*)(a)));
        // Retargets the existing handle in place; the slot must already hold one from
        // AllocBorderHandle or AllocEmptyBorderHandle.
        _t0.Target = t;
        _Retval = a;

        return _Retval;
    }

    /// <summary>
    /// Takes a strong handle to t; AllocEmptyBorderHandle is the alternative when the border
    /// arrives later through SetBorderHandle.
    /// </summary>
    internal static unsafe BorderHandle* AllocBorderHandle(BorderHandle* a, global::System.Windows.Controls.Border t)
    {
        *(System.Int64*)(a) = (System.Int64)((global::System.IntPtr)(global::System.Runtime.InteropServices.GCHandle.Alloc(t)));

        return a;
    }

    [global::System.Security.SecuritySafeCritical]
    [global::System.Diagnostics.DebuggerStepThrough]
    internal static unsafe BorderHandle* AllocEmptyBorderHandle(BorderHandle* a)
    {
        *(System.Int64*)(a) = (System.Int64)((global::System.IntPtr)(global::System.Runtime.InteropServices.GCHandle.Alloc(null)));

        return a;
    }

    internal static unsafe ElementPointer* GetElementVectorAt(std.TextBoxHandleVector* a, ulong _Pos)
    {
        ElementPointer* _Retval;

        // Element _Pos lies _Pos × 8 bytes after the first pointer: with first at 0x1000 and _Pos
        // 3 the result is 0x1018. The position is not checked against the count.
        _Retval = (ElementPointer*)(*(System.Int64*)(GetElementVectorFirst((std.TextBoxHandleVectorAllocBase*)(a))) + (System.Int64)(_Pos * 8));

        return _Retval;
    }

    internal static unsafe ulong GetElementVectorCount(std.TextBoxHandleVector* a)
    {
        ulong _Retval;

        // The byte distance from first to last, shifted right by 3, is the number of 8-byte
        // entries: 24 bytes apart gives 3, and equal pointers give 0.
        _Retval = (System.UInt64)(*(System.Int64*)(GetElementVectorLast((std.TextBoxHandleVectorAllocBase*)(a))) - *(System.Int64*)(GetElementVectorFirst((std.TextBoxHandleVectorAllocBase*)(a))) >> 3);

        return _Retval;
    }

    internal static unsafe std.TextBoxHandleVector* ClearElementVector(std.TextBoxHandleVector* a)
    {
        // Only moves the last pointer back to first: capacity stays allocated and the stored
        // pointers are not released, and the vector is returned for chaining.
        ClearVectorStorage((std.TextBoxHandleVectorAllocBase*)(a));

        return a;
    }

    /// <summary>
    /// CheckBox slot reader; SetCheckBoxHandle and AllocEmptyCheckBoxHandle complete the set.
    /// </summary>
    [global::System.Security.SecuritySafeCritical]
    internal static unsafe global::System.Windows.Controls.CheckBox GetCheckBoxFromHandle(CheckBoxHandle* a)
    {
        global::System.Runtime.InteropServices.GCHandle _t0;

        _t0 = (global::System.Runtime.InteropServices.GCHandle)(new global::System.IntPtr(*(System.Int64*)(a)));

        return (global::System.Windows.Controls.CheckBox)(_t0.Target);
    }

    [global::System.Diagnostics.DebuggerStepThrough]
    [global::System.Security.SecurityCritical]
    internal static unsafe CheckBoxHandle* SetCheckBoxHandle(CheckBoxHandle* a, global::System.Windows.Controls.CheckBox t)
    {
        global::System.Runtime.InteropServices.GCHandle _t0;
        CheckBoxHandle* _Retval;

        _t0 = (global::System.Runtime.InteropServices.GCHandle)(new global::System.IntPtr(*(System.Int64*)(a)));
        // Retargets in place; the slot must already hold an allocated handle.
        _t0.Target = t;
        _Retval = a;

        return _Retval;
    }

    /// <summary>
    /// Allocates a null-target CheckBox slot to be filled later by SetCheckBoxHandle.
    /// </summary>
    [global::System.Security.SecuritySafeCritical]
    [global::System.Diagnostics.DebuggerStepThrough]
    internal static unsafe CheckBoxHandle* AllocEmptyCheckBoxHandle(CheckBoxHandle* a)
    {
        *(System.Int64*)(a) = (System.Int64)((global::System.IntPtr)(global::System.Runtime.InteropServices.GCHandle.Alloc(null)));

        return a;
    }

    /// <summary>
    /// Reads the filling combo box from its slot; ReadFillingComboBoxHandle below performs the
    /// identical read.
    /// </summary>
    [global::System.Security.SecuritySafeCritical]
    internal static unsafe AllplanWpfControls.AllplanFillingComboBox GetFillingComboBoxFromHandle(FillingComboBoxHandle* a)
    {
        global::System.Runtime.InteropServices.GCHandle _t0;

        _t0 = (global::System.Runtime.InteropServices.GCHandle)(new global::System.IntPtr(*(System.Int64*)(a)));

        return (AllplanWpfControls.AllplanFillingComboBox)(_t0.Target);
    }

    [global::System.Security.SecuritySafeCritical]
    internal static unsafe AllplanWpfControls.AllplanFillingComboBox ReadFillingComboBoxHandle(FillingComboBoxHandle* a)
    {
        global::System.Runtime.InteropServices.GCHandle _t0;

        _t0 = (global::System.Runtime.InteropServices.GCHandle)(new global::System.IntPtr(*(System.Int64*)(a)));

        return (AllplanWpfControls.AllplanFillingComboBox)(_t0.Target);
    }

    [global::System.Security.SecurityCritical]
    [global::System.Diagnostics.DebuggerStepThrough]
    internal static unsafe FillingComboBoxHandle* SetFillingComboBoxHandle(FillingComboBoxHandle* a, AllplanWpfControls.AllplanFillingComboBox t)
    {
        global::System.Runtime.InteropServices.GCHandle _t0;
        FillingComboBoxHandle* _Retval;

        _t0 = (global::System.Runtime.InteropServices.GCHandle)(new global::System.IntPtr(*(System.Int64*)(a)));
        // Retargets in place; the slot must already hold an allocated handle.
        _t0.Target = t;
        _Retval = a;

        return _Retval;
    }

    /// <summary>
    /// Strong handle to t, overwriting the slot without reading it first.
    /// </summary>
    internal static unsafe FillingComboBoxHandle* AllocFillingComboBoxHandle(FillingComboBoxHandle* a, AllplanWpfControls.AllplanFillingComboBox t)
    {
        *(System.Int64*)(a) = (System.Int64)((global::System.IntPtr)(global::System.Runtime.InteropServices.GCHandle.Alloc(t)));

        return a;
    }

    [global::System.Security.SecuritySafeCritical]
    [global::System.Diagnostics.DebuggerStepThrough]
    internal static unsafe FillingComboBoxHandle* AllocEmptyFillingComboBoxHandle(FillingComboBoxHandle* a)
    {
        *(System.Int64*)(a) = (System.Int64)((global::System.IntPtr)(global::System.Runtime.InteropServices.GCHandle.Alloc(null)));

        return a;
    }

    /// <summary>
    /// Reads the face style tree control from its slot under the same cast rules;
    /// ReadFaceStyleTreeHandle below is identical.
    /// </summary>
    [global::System.Security.SecuritySafeCritical]
    internal static unsafe AllplanWpfControls.AllplanFaceStyleTreeControl GetFaceStyleTreeFromHandle(FaceStyleTreeHandle* a)
    {
        global::System.Runtime.InteropServices.GCHandle _t0;

        _t0 = (global::System.Runtime.InteropServices.GCHandle)(new global::System.IntPtr(*(System.Int64*)(a)));

        return (AllplanWpfControls.AllplanFaceStyleTreeControl)(_t0.Target);
    }

    [global::System.Security.SecuritySafeCritical]
    internal static unsafe AllplanWpfControls.AllplanFaceStyleTreeControl ReadFaceStyleTreeHandle(FaceStyleTreeHandle* a)
    {
        global::System.Runtime.InteropServices.GCHandle _t0;

        _t0 = (global::System.Runtime.InteropServices.GCHandle)(new global::System.IntPtr(*(System.Int64*)(a)));

        return (AllplanWpfControls.AllplanFaceStyleTreeControl)(_t0.Target);
    }

    [global::System.Diagnostics.DebuggerStepThrough]
    [global::System.Security.SecurityCritical]
    internal static unsafe FaceStyleTreeHandle* SetFaceStyleTreeHandle(FaceStyleTreeHandle* a, AllplanWpfControls.AllplanFaceStyleTreeControl t)
    {
        global::System.Runtime.InteropServices.GCHandle _t0;
        FaceStyleTreeHandle* _Retval;

        _t0 = (global::System.Runtime.InteropServices.GCHandle)(new global::System.IntPtr(*(System.Int64*)(a)));
        // Retargets in place; the slot must already hold an allocated handle.
        _t0.Target = t;
        _Retval = a;

        return _Retval;
    }

    internal static unsafe FaceStyleTreeHandle* AllocFaceStyleTreeHandle(FaceStyleTreeHandle* a, AllplanWpfControls.AllplanFaceStyleTreeControl t)
    {
        *(System.Int64*)(a) = (System.Int64)((global::System.IntPtr)(global::System.Runtime.InteropServices.GCHandle.Alloc(t)));

        return a;
    }

    [global::System.Diagnostics.DebuggerStepThrough]
    [global::System.Security.SecuritySafeCritical]
    internal static unsafe FaceStyleTreeHandle* AllocEmptyFaceStyleTreeHandle(FaceStyleTreeHandle* a)
    {
        *(System.Int64*)(a) = (System.Int64)((global::System.IntPtr)(global::System.Runtime.InteropServices.GCHandle.Alloc(null)));

        return a;
    }

    /// <summary>
    /// Reads the pattern combo box from its slot under the same cast rules;
    /// ReadPatternComboBoxHandle below is identical.
    /// </summary>
    [global::System.Security.SecuritySafeCritical]
    internal static unsafe AllplanWpfControls.AllplanPatternComboBox GetPatternComboBoxFromHandle(PatternComboBoxHandle* a)
    {
        global::System.Runtime.InteropServices.GCHandle _t0;

        _t0 = (global::System.Runtime.InteropServices.GCHandle)(new global::System.IntPtr(*(System.Int64*)(a)));

        return (AllplanWpfControls.AllplanPatternComboBox)(_t0.Target);
    }

    [global::System.Security.SecuritySafeCritical]
    internal static unsafe AllplanWpfControls.AllplanPatternComboBox ReadPatternComboBoxHandle(PatternComboBoxHandle* a)
    {
        global::System.Runtime.InteropServices.GCHandle _t0;

        _t0 = (global::System.Runtime.InteropServices.GCHandle)(new global::System.IntPtr(*(System.Int64*)(a)));

        return (AllplanWpfControls.AllplanPatternComboBox)(_t0.Target);
    }

    [global::System.Security.SecurityCritical]
    [global::System.Diagnostics.DebuggerStepThrough]
    internal static unsafe PatternComboBoxHandle* SetPatternComboBoxHandle(PatternComboBoxHandle* a, AllplanWpfControls.AllplanPatternComboBox t)
    {
        global::System.Runtime.InteropServices.GCHandle _t0;
        PatternComboBoxHandle* _Retval;

        _t0 = (global::System.Runtime.InteropServices.GCHandle)(new global::System.IntPtr(*(System.Int64*)(a)));
        // Retargets in place; the slot must already hold an allocated handle.
        _t0.Target = t;
        _Retval = a;

        return _Retval;
    }

    internal static unsafe PatternComboBoxHandle* AllocPatternComboBoxHandle(PatternComboBoxHandle* a, AllplanWpfControls.AllplanPatternComboBox t)
    {
        *(System.Int64*)(a) = (System.Int64)((global::System.IntPtr)(global::System.Runtime.InteropServices.GCHandle.Alloc(t)));

        return a;
    }

    /// <summary>
    /// Allocates a null-target slot so SetPatternComboBoxHandle can fill it later.
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThrough]
    [global::System.Security.SecuritySafeCritical]
    internal static unsafe PatternComboBoxHandle* AllocEmptyPatternComboBoxHandle(PatternComboBoxHandle* a)
    {
        *(System.Int64*)(a) = (System.Int64)((global::System.IntPtr)(global::System.Runtime.InteropServices.GCHandle.Alloc(null)));

        return a;
    }

    internal static unsafe void OnListStyleActivated(CMaterialListDialog* a)
    {
        return;
    }

    internal static unsafe int GetSelectedMaterialIndex(CMaterialListDialog* a)
    {
        int _Retval;

        _Retval = 0;

        return _Retval;
    }

    internal static unsafe void SetHatching(CMaterialListDialog* a, int aHatching)
    {
        return;
    }

    internal static unsafe void SetPattern(CMaterialListDialog* a, int aPattern)
    {
        return;
    }

    internal static unsafe void SetFaceStyle(CMaterialListDialog* a, int aFaceStyle)
    {
        return;
    }

    internal static unsafe void SetFilling(CMaterialListDialog* a, int aFilling)
    {
        return;
    }

    internal static unsafe void UpdateMaterialListNumbers(CMaterialListDialog* a)
    {
        return;
    }

    internal static unsafe void OnMaterialListCommand(CMaterialListDialog* a)
    {
        return;
    }

    internal static unsafe void OnMaterialListUpdate(CMaterialListDialog* a)
    {
        return;
    }

    internal static unsafe void RefreshMaterialList(CMaterialListDialog* a)
    {
        return;
    }

    /// <summary>
    /// Material list message map cache, null until the first GetMaterialListBaseMessageMap call
    /// builds it.
    /// </summary>
    static unsafe AFX_MSGMAP* materialListMessageMap;

    internal static unsafe AFX_MSGMAP* GetMaterialListBaseMessageMap()
    {
        // Built on the first call from GetDialogMessageMap and returned unchanged on every later
        // call.
        if (materialListMessageMap == null)
        {
            materialListMessageMap = NewMessageMap(&GetDialogMessageMap);
        }

        return materialListMessageMap;
    }

    internal static unsafe void ChangeSandwichSelection(CSandwichSelectionDialog* a)
    {
        return;
    }

    internal static unsafe int GetSelectedSandwichIndex(CSandwichSelectionDialog* a)
    {
        int _Retval;

        _Retval = 0;

        return _Retval;
    }

    internal static unsafe void SetLayerThickness(CSandwichSelectionDialog* a, int aLayer, double aThickness)
    {
        return;
    }

    internal static unsafe long OnSaveAsFavorite(CSandwichSelectionDialog* a, ulong wParam, long lParam)
    {
        long _Retval;

        _Retval = 0L;

        return _Retval;
    }

    internal static unsafe void UpdateSandwichNumbers(CSandwichSelectionDialog* a)
    {
        return;
    }

    internal static unsafe void OnSandwichCommand(CSandwichSelectionDialog* a)
    {
        return;
    }

    /// <summary>
    /// Minimize (0xF020) shows the window with command 6 and restore (0xF120) with command 9; any
    /// other value does nothing, and the result is 0 in every case.
    /// </summary>
    internal static unsafe long OnSandwichSysCommand(CSandwichSelectionDialog* a, ulong wParam, long lParam)
    {
        long _Retval;

        switch((uint)(wParam))
        {
        case 0xF020U:
            ShowDialogWindow((CWnd*)(a), 6);
            break;
        case 0xF120U:
            ShowDialogWindow((CWnd*)(a), 9);
            break;
        }
        _Retval = 0L;

        return _Retval;
    }

    /// <summary>
    /// Sandwich message map cache, kept apart from the material list cache although both are built
    /// from GetDialogMessageMap.
    /// </summary>
    static unsafe AFX_MSGMAP* sandwichMessageMap;

    internal static unsafe AFX_MSGMAP* GetSandwichBaseMessageMap()
    {
        if (sandwichMessageMap == null)
        {
            sandwichMessageMap = NewMessageMap(&GetDialogMessageMap);
        }

        return sandwichMessageMap;
    }

    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool ColorsEqual(ColorStruct* a, ColorStruct* aRight)
    {
        bool _Retval;

        // Only the first double of each struct is compared, so later fields do not affect
        // equality, and a NaN there makes the structs unequal.
        _Retval = *(double*)(a) == *(double*)(aRight);

        return _Retval;
    }

    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool ImageAttributesEqual(ImageAttributesStruct* a, ImageAttributesStruct* aRight)
    {
        bool _Retval;

        // As in ColorsEqual, only the leading double decides equality.
        _Retval = *(double*)(a) == *(double*)(aRight);

        return _Retval;
    }

    // A boundary condition's std base is a vector: first, last and end pointers at 0, 8 and 16.
    internal static unsafe void ConstructBoundaryConditionBase(std.BoundaryConditionBase* a)
    {
        // 24 bytes cover the three 8-byte pointers, so the vector reads as empty.
        global::System.Runtime.InteropServices.NativeMemory.Clear(a, 24);
    }

    internal static unsafe void DestroyBoundaryConditionReleaser(std.BoundaryConditionReleaser* a)
    {
        // A null first pointer means nothing was allocated. The size passed is end minus first in
        // bytes with element size 1, and the zeroing afterwards makes a repeated call skip
        // deallocation.
        if (*(System.Int64*)(a) != 0L)
        {
            DeallocateElementBlock((void*)(*(System.Int64*)(a)), (ulong)(*((System.Int64*)(a) + 2) - *(System.Int64*)(a)), 1UL);
        }
        global::System.Runtime.InteropServices.NativeMemory.Clear(a, 24);
    }

    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IteratorsEqual(std.FreeAttributeDefIterator* a, std.FreeAttributeDefIterator* _Right)
    {
        bool _Retval;

        // Equal when the stored element pointers match; the container the iterators belong to is
        // not compared.
        _Retval = *(System.Int64*)(a) == *(System.Int64*)(_Right);

        return _Retval;
    }

    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool ContainersEqual(std.ContainerBase* a, std.ContainerBase* _Right)
    {
        bool _Retval;

        _Retval = *(System.Int64*)(a) == *(System.Int64*)(_Right);

        return _Retval;
    }

    // The map of the observer slots: a list (head node at 0, size at 8; a node holds next at 0,
    // previous at 8, its value from 16) and its bucket vector (first, last, end at 16, 24, 32).
    internal static unsafe System.Int64* GetSlotHead(std.SlotBase* a)
    {
        return (System.Int64*)(a);
    }

    internal static unsafe System.Int64* GetSlotSize(std.SlotBase* a)
    {
        return (System.Int64*)(a) + 1;
    }

    internal static unsafe std._Container_base0* GetSlotAllocator(std.SlotBase* a)
    {
        // Returns the map address itself as the container base used when building iterators.
        return (std._Container_base0*)(a);
    }

    internal static unsafe System.Int64* GetMapFirst(std.MapBase* a)
    {
        return (System.Int64*)(a) + 2;
    }

    internal static unsafe System.Int64* GetMapLast(std.MapBase* a)
    {
        return (System.Int64*)(a) + 3;
    }

    internal static unsafe System.Int64* GetMapEnd(std.MapBase* a)
    {
        return (System.Int64*)(a) + 4;
    }

    internal static unsafe void FreeMapStorage(std.MapBase* a, System.Int64 _First)
    {
        // A null first pointer means there is no bucket storage. Otherwise (end − first) / 8
        // entries of 8 bytes are freed, so end − first of 64 frees 8 entries.
        if (_First != 0L)
        {
            DeallocateElementBlock((void*)(_First), (ulong)(*GetMapEnd(a) - _First) >> 3, 8UL);
        }
    }

    /// <summary>
    /// Tears down the whole map in order: bucket vector, every list node, the head node, then 40
    /// zeroed bytes so the struct reads as empty.
    /// </summary>
    internal static unsafe void DestroyMapBase(std.MapBase* a)
    {
        System.Int64 head = *GetSlotHead((std.SlotBase*)(a));
        System.Int64 node;
        System.Int64 next;

        FreeMapStorage(a, *GetMapFirst(a));
        if (head != 0L)
        {
            // The list is circular through the head, so the walk starts at the head's next link
            // and stops on returning to the head; a zero link also ends it. Each next pointer is
            // read before its node is deleted.
            for (node = *(System.Int64*)(head); node != head && node != 0L; node = next)
            {
                next = *(System.Int64*)(node);
                delete((void*)(node));
            }
            // The head node goes last, after all nodes that linked to it.
            delete((void*)(head));
        }
        global::System.Runtime.InteropServices.NativeMemory.Clear(a, 40);
    }

    internal static unsafe std.EntryRange* ConstructEntryRange(std.EntryRange* a, System.Int64 _Pnode, std._Container_base0* _Plist)
    {
        *(System.Int64*)(a) = _Pnode;
        // The node pointer is written first; SetIteratorBase0 then ties the iterator to _Plist.
        SetIteratorBase0((std._Iterator_base0*)(a), _Plist);

        return a;
    }

    internal static unsafe std.EntryResult* GetEntryRangeData(std.EntryRange* a)
    {
        // Skips the next and previous links at offsets 0 and 8 to reach the node's value.
        return (std.EntryResult*)(*(System.Int64*)(a) + 16);
    }

    internal static unsafe std.EntryResult* ToEntryResult(std.EntryResult* _Val)
    {
        // Returns its argument so GetEntryResult passes the value pointer through unchanged.
        return _Val;
    }

    // std vectors here keep first, last and end pointers at 0, 8 and 16.
    internal static unsafe void TidyVectorBase(std.EntryBufferVector* a)
    {
        System.Int64 _Ptr;

        if (*(System.Int64*)(a) != 0L)
        {
            // Elements are 24 bytes each, and every one from first up to last is destroyed with
            // flag 0; first 0 and last 72 destroys three. The block is then freed with a count of
            // (end − first) / 24 elements.
            for (_Ptr = *(System.Int64*)(a); _Ptr != *((System.Int64*)(a) + 1); _Ptr += 24)
            {
                DestroyElementBuffer((std.ElementBuffer*)(_Ptr), 0U);
            }
            DeallocateElementBlock((void*)(*(System.Int64*)(a)), (ulong)(*((System.Int64*)(a) + 2) - *(System.Int64*)(a)) / 24, 24UL);
        }
        // Zeroing leaves an empty vector, and a second call then skips the loop and the
        // deallocation.
        global::System.Runtime.InteropServices.NativeMemory.Clear(a, 24);
    }

    internal static unsafe void ConstructVectorStorage(std.EntryBufferVectorAllocBase* a)
    {
        // Zeroes the first, last and end pointers so the storage starts as an empty vector.
        global::System.Runtime.InteropServices.NativeMemory.Clear(a, 24);
    }

    internal static unsafe ElementPointer** GetElementVectorLast(std.TextBoxHandleVectorAllocBase* a)
    {
        // The last pointer sits one 8-byte slot after first.
        return (ElementPointer**)(a) + 1;
    }

    internal static unsafe void ClearVectorStorage(std.TextBoxHandleVectorAllocBase* a)
    {
        *((System.Int64*)(a) + 1) = *(System.Int64*)(a);
    }
}
