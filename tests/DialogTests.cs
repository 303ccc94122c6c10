// The add-on's dialogs and entry points as the host drives them, on the stand-ins.
using System;
using System.Runtime.InteropServices;
using Xunit;

/// <summary>
/// Drives the add-on's dialog, message and handler entry points in Module1 the way the host would.
/// It checks what reaches the desktop and host records: window messages, visibility, minimized and
/// enabled state, and recorded host calls. Dialogs start as zeroed native records and are created
/// through CreateDialogFromTemplate or CreateDialogFromId. After that, Window finds the desktop
/// window recorded under the dialog's address, and Last or Received read that window's message log.
/// Tests that change the screen size or dpi rely on Dispose, which xUnit calls after each test, to
/// put back 1920 by 1080 at 96 dpi.
/// </summary>
public unsafe class DialogTests : IDisposable
{
    public void Dispose()
    {
        Desktop.ScreenWidth = 1920;
        Desktop.ScreenHeight = 1080;
        Desktop.Dpi = 96;
    }

    /// <summary>
    /// Maps a dialog or item pointer to the desktop window recorded under that address; every
    /// helper below goes through it.
    /// </summary>
    static HostWindow Window(void* dialog) => Desktop.FindOwned((nint)dialog);

    static HostWindow Item(void* dialog, int id) => Window(Module1.GetDialogItem((CWnd*)dialog, id));

    /// <summary>
    /// Sends through the dialog's window handle, as the WPF event helpers would, so the message
    /// lands in the window's Received log.
    /// </summary>
    static void Send(void* dialog, uint message, ulong wParam = 0, long lParam = 0) =>
        Module1.SendMessage(Module1.GetSafeHwnd((CWnd*)dialog), message, wParam, lParam);

    /// <summary>
    /// The most recent message the window received, as (message, wParam, lParam).
    /// </summary>
    static (uint, ulong, long) Last(void* dialog) => Window(dialog).Received[^1];

    // A wide std string: 8 characters inline, else a heap block; size at 16, capacity at 24.
    static std.CrElement* Wide(string value)
    {
        // 32 zeroed bytes: a 16-byte inline buffer that holds up to 7 characters plus the
        // terminator, then size and capacity; the zeroing already supplies the terminator.
        var record = (long*)Native.Alloc<long>(32);
        // Eight or more characters go to a zeroed heap block with room for the terminator, whose
        // address is stored at offset 0; for example, 16 characters take 2 * 16 + 2 = 34 bytes.
        var chars = value.Length < 8 ? (char*)record : Native.Alloc<char>(2 * value.Length + 2);
        value.AsSpan().CopyTo(new Span<char>(chars, value.Length));
        if (value.Length >= 8)
            record[0] = (long)chars;
        record[2] = value.Length;
        // Capacity never falls below 7, the inline limit: "Info" gets size 4 and capacity 7, while
        // "Materials loaded" gets 16 and 16.
        record[3] = Math.Max(value.Length, 7);
        return (std.CrElement*)record;
    }

    // Each size scales from its own screen side; the dpi is the screen's.
    [Fact]
    public void DialogSizesScaleFromTheScreen()
    {
        // Compared with the base sizes in the next test, the detail dialog doubles both sides, the
        // list and sandwich widths grow 2.5 times while their heights double, and the
        // simple-select width grows 1.5 times.
        Desktop.ScreenWidth = 5760;
        Desktop.ScreenHeight = 2592;
        Desktop.Dpi = 144;
        // One zeroed block is cast to every dialog type; no window is created before the size
        // getters run.
        var dialog = Native.Alloc<byte>();
        Assert.Equal((1320, 1260), (Module1.GetDialogWidth((CMaterialDetailDialog*)dialog), Module1.GetDialogHeight((CMaterialDetailDialog*)dialog)));
        Assert.Equal((3000, 1536), (Module1.GetMaterialListDialogWidth((CMaterialListDialog*)dialog), Module1.GetMaterialListDialogHeight((CMaterialListDialog*)dialog)));
        Assert.Equal((2500, 1200), (Module1.GetSandwichDialogWidth((CSandwichSelectionDialog*)dialog), Module1.GetSandwichDialogHeight((CSandwichSelectionDialog*)dialog)));
        Assert.Equal(930, Module1.GetDialogScaleWidth((CSimpleSelectDialog*)dialog));
        int x, y;
        Module1.GetDpi(&x, &y);
        Assert.Equal((144, 144), (x, y));
    }

    // The scale never goes below 1, so a small screen keeps the base sizes.
    [Fact]
    public void SmallScreenKeepsTheBaseSizes()
    {
        Desktop.ScreenWidth = 1280;
        Desktop.ScreenHeight = 720;
        var dialog = Native.Alloc<byte>();
        // These are the base values the larger screen multiplies; for example, 660 becomes 1320
        // there.
        Assert.Equal((660, 630), (Module1.GetDialogWidth((CMaterialDetailDialog*)dialog), Module1.GetDialogHeight((CMaterialDetailDialog*)dialog)));
        Assert.Equal((1200, 768), (Module1.GetMaterialListDialogWidth((CMaterialListDialog*)dialog), Module1.GetMaterialListDialogHeight((CMaterialListDialog*)dialog)));
        Assert.Equal((1000, 600), (Module1.GetSandwichDialogWidth((CSandwichSelectionDialog*)dialog), Module1.GetSandwichDialogHeight((CSandwichSelectionDialog*)dialog)));
        Assert.Equal(620, Module1.GetDialogScaleWidth((CSimpleSelectDialog*)dialog));
    }

    // Init, handlers, the document message, messages by code and by text (a heap and an
    // inline wide string), shutdown.
    [Fact]
    public void AddonAsTheHostCallsIt()
    {
        // Addon records are 64 zeroed bytes, and the init and handler calls leave nothing the
        // later asserts see.
        var addon = Native.Alloc<Addon>(64);
        Module1.NoOpAddonInit(addon);
        Module1.NoOpAddonHandlers(addon, null);
        Assert.True(Module1.AddonReturnsTrue(addon));
        Assert.True(Module1.GetNullAttributeHandler(addon) == null && Module1.GetNullElementHandler(addon) == null);
        var document = Native.Alloc<CACDocument>(112);
        Module1.ShowAddonDocumentMessage(addon, document);
        // The host records the document message as the add-on, UserMessage._11, wParam 0 and the
        // document pointer.
        Assert.Equal(((nint)addon, AddonBase.UserMessage._11, 0, (nint)document), AddonHost.UserMessages[^1]);
        // The localized code reaches the host as its decimal text, so code 7 arrives as "7" beside
        // the heap-stored message.
        Module1.ShowAddonMessageByCode(addon, Wide("Materials loaded"), (LocalizedStringCode)7);
        Assert.Equal(((nint)addon, "Materials loaded", "7"), AddonHost.Messages[^1]);
        // The 14-character message takes Wide's heap path, and the 4-character caption stays
        // inline.
        Module1.ShowAddonMessageByText(addon, Wide("Catalogue read"), Wide("Info"));
        Assert.Equal(((nint)addon, "Catalogue read", "Info"), AddonHost.Messages[^1]);
        // The add-on is absent from ShutDown beforehand, so its presence afterwards comes from
        // ShutdownAddon.
        Assert.DoesNotContain((nint)addon, AddonHost.ShutDown);
        Module1.ShutdownAddon(addon);
        Assert.Contains((nint)addon, AddonHost.ShutDown);
    }

    // A request or response goes to the host's handler once; one already handled is not forwarded.
    [Fact]
    public void CustomDataIsForwardedOnlyWhileUnhandled()
    {
        var handler = Native.Alloc<AddonCustomDataHandler>(64);
        HTTPRequest* request = Native.Alloc<HTTPRequest>(16), response = Native.Alloc<HTTPRequest>(16);
        // A live reference to the host's log, so calls[^1] and calls.Count see entries added after
        // this line.
        var calls = HostHandlers.CustomDataCalls;
        Module1.ForwardCustomDataRequest(handler, request, null, null, null);
        // The third value is false for a request and true for a response.
        Assert.Equal(((nint)handler, (nint)request, false), calls[^1]);
        Module1.ForwardCustomDataResponse(handler, response, null, null, null);
        Assert.Equal(((nint)handler, (nint)response, true), calls[^1]);
        // Each object has now been forwarded once, and sending either one again, even through the
        // other method, adds no entry.
        var count = calls.Count;
        Module1.ForwardCustomDataRequest(handler, request, null, null, null);
        Module1.ForwardCustomDataResponse(handler, request, null, null, null);
        Module1.ForwardCustomDataRequest(handler, response, null, null, null);
        Assert.Equal(count, calls.Count);
    }

    // The status handler passes its input to the base, which then has an output; reset drops it.
    [Fact]
    public void StatusOutputFollowsInputUntilReset()
    {
        var handler = Native.Alloc<StatusHandler>(64);
        var value = Native.Alloc<Json.Value>(16);
        // Before any input there is no output, even with the flag set to true.
        Assert.False(Module1.ProcessStatusOutput(handler, value, true));
        Module1.ProcessStatusInput(handler, value);
        // The host keeps the last input per handler, keyed by the handler's address.
        Assert.Equal((nint)value, HostHandlers.StatusInputs[(nint)handler]);
        // Once an input is present, output is produced even with the flag set to false.
        Assert.True(Module1.ProcessStatusOutput(handler, value, false));
        Assert.True(Module1.ReadStatusOutput(handler, value));
        Module1.ResetStatusHandler(handler);
        Assert.False(Module1.ReadStatusOutput(handler, value));
    }

    // Create, show (refresh, then show), the process message, the handlers, enabling items.
    [Fact]
    public void MaterialListDialogHandlesItsMessages()
    {
        var list = Native.Alloc<CMaterialListDialog>();
        // Creation returns 1, and the init message 0x110 carries 202, the low 16 bits of 0x100CA.
        Assert.Equal(1, Module1.CreateDialogFromTemplate((CDialog*)list, 0x100CAu, null));
        Assert.Equal((0x110u, 0uL, 202L), Last(list));
        Assert.Equal(0, Module1.ShowMaterialListDialog(list, 5));
        Assert.True(Window(list).Visible);
        // The process request arrives as message 1107 with both parameters 0; the 3 passed in does
        // not appear in the message.
        Assert.Equal(0, Module1.SendMaterialListProcess(list, 3));
        Assert.Equal((1107u, 0uL, 0L), Last(list));
        Assert.Equal(0L, Module1.HandleMaterialListCommand(list, 1, 0));
        Assert.Equal(0L, Module1.HandleMaterialListUpdate(list, 0, 0));
        Assert.Equal(0L, Module1.HandleMaterialListRefresh(list, 0, 0));
        Assert.Equal(0L, Module1.HandleMaterialListNotify(list, 1, 2));
        // 0xF020 minimizes the window.
        Module1.HandleMaterialListMessage(list, 0xF020, 0);
        Assert.True(Window(list).Minimized);
        // 0xF060 ends with message 0x10 arriving at the window.
        Module1.HandleMaterialListMessage(list, 0xF060, 0);
        Assert.Equal((0x10u, 0uL, 0L), Last(list));
        // A value of 0 disables control 1001, and a value of 1 enables it again.
        Module1.SetMaterialListControlValue(list, 1001, 0);
        Assert.False(Item(list, 1001).Enabled);
        Module1.SetMaterialListControlValue(list, 1001, 1);
        Assert.True(Item(list, 1001).Enabled);
    }

    // The messages MaterialListDialogEventHandlerHelper's WPF events send, the settings
    // button's with the selected material index.
    [Fact]
    public void MaterialListEventsReachTheDialog()
    {
        var list = Native.Alloc<CMaterialListDialog>();
        Module1.CreateDialogFromTemplate((CDialog*)list, 202u, null);
        // A freshly created dialog reports selected index 0, which is the wParam the assertion
        // expects; lParam 2 passes through unchanged.
        Send(list, 1101, (ulong)Module1.GetSelectedMaterialIndex(list), 2);
        foreach (var message in new uint[] { 1103, 1109, 1104, 1108 })
            Send(list, message);
        // GetRange(2, 5) skips the creation and init messages that open the log.
        Assert.Equal(new[] { (1101u, 0uL, 2L), (1103u, 0uL, 0L), (1109u, 0uL, 0L), (1104u, 0uL, 0L), (1108u, 0uL, 0L) }, Window(list).Received.GetRange(2, 5));
    }

    // Command, system commands (minimize and restore to the dialog, others to the default
    // handling), enabling items.
    [Fact]
    public void SandwichDialogHandlesCommands()
    {
        var sandwich = Native.Alloc<CSandwichSelectionDialog>();
        Module1.CreateDialogFromTemplate((CDialog*)sandwich, 203u, null);
        var window = Window(sandwich);
        Assert.Equal(0L, Module1.HandleSandwichCommand(sandwich, 1, 0));
        // Minimizing keeps the window visible, and 0xF120 below clears the minimized state.
        Module1.HandleSandwichSysCommand(sandwich, 0xF020, 0);
        Assert.True(window.Minimized && window.Visible);
        Module1.HandleSandwichSysCommand(sandwich, 0xF120, 0);
        Assert.False(window.Minimized);
        // 0xF060 is neither minimize nor restore, and its default handling shows up as message
        // 0x10.
        Module1.HandleSandwichSysCommand(sandwich, 0xF060, 0);
        Assert.Equal((0x10u, 0uL, 0L), Last(sandwich));
        Module1.SetSandwichControlValue(sandwich, 1005, 0);
        Assert.False(Item(sandwich, 1005).Enabled);
    }

    // The messages SandwichDialogEventHandlerHelper's WPF events send, the layer buttons'
    // with the selected sandwich index and the layer.
    [Fact]
    public void SandwichEventsReachTheDialog()
    {
        var sandwich = Native.Alloc<CSandwichSelectionDialog>();
        Module1.CreateDialogFromTemplate((CDialog*)sandwich, 203u, null);
        // Read before any message is sent; it is 0 here, as the wParams of 1101, 1108 and 1109 in
        // the assertion show.
        var index = (ulong)Module1.GetSelectedSandwichIndex(sandwich);
        Send(sandwich, 1104, 7);
        foreach (var message in new uint[] { 1103, 1110, 1102, 1105, 1112, 1111 })
            Send(sandwich, message);
        // The layer messages carry the sandwich index as wParam and the layer, 1 to 3, as lParam.
        Send(sandwich, 1101, index, 1);
        Send(sandwich, 1108, index, 2);
        Send(sandwich, 1109, index, 3);
        Assert.Equal(new[] { (1104u, 7uL, 0L), (1103u, 0uL, 0L), (1110u, 0uL, 0L), (1102u, 0uL, 0L), (1105u, 0uL, 0L), (1112u, 0uL, 0L), (1111u, 0uL, 0L), (1101u, 0uL, 1L), (1108u, 0uL, 2L), (1109u, 0uL, 3L) },
            Window(sandwich).Received.GetRange(2, 10));
    }

    // Create (once), on-create, init, item state, the parameter vector, the choice and cancel buttons.
    [Fact]
    public void SimpleSelectDialogCreatesAndAnswers()
    {
        var select = Native.Alloc<CSimpleSelectDialog>();
        // On-create gives -1 until the dialog has been created.
        Assert.Equal(-1, Module1.OnCreateDialog(select, null));
        Assert.Equal(1, Module1.CreateDialogFromTemplate(select, 0x200C8u, null));
        // A second create of the same dialog returns 0 and sends nothing; the log below holds only
        // the first init, with 200 from 0x200C8.
        Assert.Equal(0, Module1.CreateDialogFromTemplate(select, 200u, null));
        Assert.Equal(0, Module1.OnCreateDialog(select, null));
        Module1.InitDialog(select);
        // Neither init nor data exchange adds anything to the message log.
        Module1.DoDialogDataExchange(select, null);
        Assert.Equal(new[] { (1u, 0uL, 0L), (0x110u, 0uL, 200L) }, Window(select).Received);
        Module1.SetItemByte(select, 1201, 1);
        Assert.Equal(1, Item(select, 1201).Value);
        // Three 72-byte elements whose first 8 bytes hold 0, 1 and 2; reading 2 at index 2 shows
        // that GetParamAt steps 72 bytes per element.
        var parameters = Native.Vector<std.SimpleSelectParamVector>(3, 72);
        Assert.Equal(3uL, Module1.GetParamCount(parameters));
        Assert.Equal(2L, *(long*)Module1.GetParamAt(parameters, 2));
        Module1.ClearParams(parameters);
        // Clearing leaves a count of 0 and a null first pointer.
        Assert.Equal((0uL, 0L), (Module1.GetParamCount(parameters), *(long*)parameters));
        Send(select, 1101, 3);
        Assert.Equal((1101u, 3uL, 0L), Last(select));
        Send(select, 1102);
        Assert.Equal((1102u, 0uL, 0L), Last(select));
    }

    // Create from a template id, on-create, data exchange, pane controls.
    [Fact]
    public void MaterialDetailDialogCreatesFromId()
    {
        var detail = Native.Alloc<CMaterialDetailDialog>();
        Assert.Equal(-1, Module1.OnCreateDialog(detail, null));
        // Creating from the id 0x300C9 sends init with 201, its low 16 bits.
        Assert.Equal(1, Module1.CreateDialogFromId(detail, 0x300C9u, null));
        Assert.Equal(0, Module1.OnCreateDialog(detail, null));
        Module1.DoDataExchangeDialog(detail, null);
        Assert.Equal(new[] { (1u, 0uL, 0L), (0x110u, 0uL, 201L) }, Window(detail).Received);
        // 216 bytes make 27 eight-byte fields, and the GCHandles sit in fields 0 and 26.
        var panes = Native.Alloc<long>(216);
        panes[0] = (long)GCHandle.ToIntPtr(GCHandle.Alloc("pane"));
        panes[26] = (long)GCHandle.ToIntPtr(GCHandle.Alloc("edit"));
        // With flag 0, the call returns the same record and zeroes both GCHandle fields.
        Assert.True(Module1.DeletePaneControls((TMaterialDetailPaneControls*)panes, 0) == panes);
        Assert.Equal((0L, 0L), (panes[0], panes[26]));
    }

    // Both hooks of the hosted WPF content answer WM_GETDLGCODE and leave other messages.
    [Fact]
    public void HostedContentHooksAnswerGetDlgCode()
    {
        bool handled = false, listHandled = false;
        // Both hooks answer 0x87 with 4 and mark it handled.
        Assert.Equal(new IntPtr(4), HwndSourceHelper.ChildHwndSourceHook(IntPtr.Zero, 0x87, IntPtr.Zero, IntPtr.Zero, ref handled));
        Assert.Equal(new IntPtr(4), HwndMaterialListSourceHelper.ChildHwndMaterialListSourceHook(IntPtr.Zero, 0x87, IntPtr.Zero, IntPtr.Zero, ref listHandled));
        Assert.True(handled && listHandled);
        handled = listHandled = false;
        // Both hooks return 0 for 0x100 and leave it unhandled.
        Assert.Equal(IntPtr.Zero, HwndSourceHelper.ChildHwndSourceHook(IntPtr.Zero, 0x100, IntPtr.Zero, IntPtr.Zero, ref handled));
        Assert.Equal(IntPtr.Zero, HwndMaterialListSourceHelper.ChildHwndMaterialListSourceHook(IntPtr.Zero, 0x100, IntPtr.Zero, IntPtr.Zero, ref listHandled));
        Assert.False(handled || listHandled);
    }

    // The root of an item of a dialog created under another dialog is the outer dialog's window;
    // a handle list contains only its own handles.
    [Fact]
    public void RootWindowAndHandleList()
    {
        CDialog* outer = Native.Alloc<CDialog>(), inner = Native.Alloc<CDialog>();
        Module1.CreateDialogBase(outer, null, null);
        // The inner dialog is created with the outer one as its parent.
        Module1.CreateDialogFromTemplate(inner, 5u, (CWnd*)outer);
        var outerWindow = Module1.GetSafeHwnd((CWnd*)outer);
        var item = Module1.GetSafeHwnd(Module1.GetDialogItem((CWnd*)inner, 1001));
        // The item's root skips past the inner dialog to the outer window, while a top-level
        // window is its own root.
        Assert.True(Module1.GetRootWindow(item) == outerWindow);
        Assert.True(Module1.GetRootWindow(outerWindow) == outerWindow);
        // Two 8-byte elements, overwritten with the outer and item handles; the inner dialog's
        // handle is not stored, so searching for it gives 0.
        var handles = Native.Vector<std.WindowHandleVector>(2, 8);
        ((long**)handles)[0][0] = (long)outerWindow;
        ((long**)handles)[0][1] = (long)item;
        Assert.Equal(1, Module1.ContainsWindowHandle(handles, item));
        Assert.Equal(0, Module1.ContainsWindowHandle(handles, Module1.GetSafeHwnd((CWnd*)inner)));
    }
}
