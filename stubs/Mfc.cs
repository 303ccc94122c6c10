// Stand-in for the MFC window and dialog classes (CWnd, CDialog) of the host: a CWnd is tied to a
// window of the Win32 stand-in (stubs/Win32.cs) when its dialog is created; the state MFC would keep
// in the object is kept beside it, so the add-on's records stay as the add-on lays them out.
using System.Runtime.InteropServices;

internal partial class Module1
{
    internal static unsafe HWND__* GetSafeHwnd(CWnd* self)
    {
        return (HWND__*)(Desktop.FindOwned((nint)self)?.Handle ?? 0);
    }

    internal static unsafe int CreateDialogBase(CDialog* self, char* lpszTemplateName, CWnd* pParentWnd)
    {
        if (Desktop.FindOwned((nint)self) != null)
            return 0;
        var window = Desktop.CreateWindow((nint)GetSafeHwnd(pParentWnd), (nint)self, 0);
        window.Received.Add((0x0001u, 0uL, 0L));
        window.Received.Add((0x0110u, 0uL, (long)lpszTemplateName));
        return 1;
    }

    internal static unsafe int InitDialogBase(CDialog* self)
    {
        return Desktop.FindOwned((nint)self) != null ? 1 : 0;
    }

    // MFC's own base hooks, called before the window is created and before the dialog is
    // initialised, have no work of their own.
    internal static unsafe void PreCreateWindowBase(CWnd* self)
    {
    }

    internal static unsafe void PreInitMfcDialogBase(CDialog* self)
    {
    }

    // CWnd::Default: the default window procedure on the message being handled, which for these
    // windows has no work but to answer whether the window exists.
    internal static unsafe long Default(CWnd* self)
    {
        return Desktop.FindOwned((nint)self) != null ? 0L : -1L;
    }

    internal static unsafe CWnd* GetDialogItem(CWnd* self, int nID)
    {
        var dialog = Desktop.FindOwned((nint)self);
        if (dialog == null)
            return null;
        foreach (var window in Desktop.Windows.Values)
            if (window.Parent == dialog.Handle && window.ControlId == nID)
                return (CWnd*)window.Owner;
        return (CWnd*)Desktop.CreateWindow(dialog.Handle, (nint)NativeMemory.AllocZeroed(16), nID).Owner;
    }

    internal static unsafe int EnableDialogItem(CWnd* self, byte bEnable)
    {
        var window = Desktop.FindOwned((nint)self);
        if (window == null)
            return 0;
        var wasDisabled = !window.Enabled;
        window.Enabled = bEnable != 0;
        return wasDisabled ? 1 : 0;
    }

    internal static unsafe void SetWindowByte(CWnd* self, byte value)
    {
        var window = Desktop.FindOwned((nint)self);
        if (window != null)
            window.Value = value;
    }

    internal static unsafe int ShowDialogWindow(CWnd* self, int nCmdShow)
    {
        var window = Desktop.FindOwned((nint)self);
        if (window == null)
            return 0;
        var wasVisible = window.Visible;
        window.Visible = nCmdShow != 0;
        if (nCmdShow == 2 || nCmdShow == 6 || nCmdShow == 7)
            window.Minimized = true;
        else if (nCmdShow == 1 || nCmdShow == 9)
            window.Minimized = false;
        return wasVisible ? 1 : 0;
    }

    internal static unsafe void HandleDefaultSysCommand(CWnd* self, uint nID, long lParam)
    {
        var window = Desktop.FindOwned((nint)self);
        if (window == null)
            return;
        switch (nID & 0xFFF0u)
        {
            case 0xF020u:
                window.Minimized = true;
                break;
            case 0xF120u:
                window.Minimized = false;
                break;
            case 0xF060u:
                SendMessageW((HWND__*)window.Handle, 0x0010u, 0uL, 0L);
                break;
        }
    }

    internal static unsafe long SendWindowMessage(CWnd* self, uint message, ulong wParam, long lParam)
    {
        return SendMessageW(GetSafeHwnd(self), message, wParam, lParam);
    }

    internal static unsafe long CallDefaultWindowProc(CWnd* self, uint message, ulong wParam, long lParam)
    {
        if (message == 0x0112u)
            HandleDefaultSysCommand(self, (uint)wParam, lParam);
        return 0L;
    }

    internal static unsafe int ShowWindowMessageBox(CWnd* self, char* lpszText, char* lpszCaption, uint nType)
    {
        return MessageBoxW(GetSafeHwnd(self), lpszText, lpszCaption, nType);
    }

    // A message map as MFC lays it out: the getter of the base class's map, then the address of the
    // entries (nMessage, nCode, nID, nLastID, nSig, pfn: 32 bytes each), ended by a zeroed entry.
    internal static unsafe AFX_MSGMAP* NewMessageMap(delegate*<AFX_MSGMAP*> getBaseMap)
    {
        var map = (void**)NativeMemory.AllocZeroed(16 + 32);
        map[0] = getBaseMap;
        map[1] = map + 2;
        return (AFX_MSGMAP*)map;
    }

    static unsafe AFX_MSGMAP* dialogMessageMap;

    // CDialog's own map, which the add-on's dialog maps name as their base; it has no base of its own.
    internal static unsafe AFX_MSGMAP* GetDialogMessageMap()
    {
        if (dialogMessageMap == null)
            dialogMessageMap = NewMessageMap(null);
        return dialogMessageMap;
    }
}
