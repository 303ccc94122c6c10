// Stand-in for the Win32 desktop the host runs on: a screen whose size and dpi are settable (default
// 1920 x 1080 at 96 dpi) and windows that get a handle when created, know their parent, owner and
// state, and keep every message sent to them. Nothing is drawn and no message loop runs.
using System.Collections.Generic;

/// <summary>
/// Windows are kept in Desktop.Windows by handle and found by handle or by owner object; handles
/// and device contexts share one counter that steps by 4.
/// </summary>
internal sealed class HostWindow
{
    internal nint Handle;
    internal nint Parent;
    internal nint Owner;
    internal int ControlId;
    internal bool Visible;
    internal bool Enabled = true;
    internal bool Minimized;
    internal byte Value;
    internal readonly List<(uint Message, ulong WParam, long LParam)> Received = new List<(uint, ulong, long)>();
}

internal static class Desktop
{
    internal static int ScreenWidth = 1920;
    internal static int ScreenHeight = 1080;
    internal static int Dpi = 96;
    internal static readonly Dictionary<nint, HostWindow> Windows = new Dictionary<nint, HostWindow>();
    internal static readonly HashSet<nint> DeviceContexts = new HashSet<nint>();
    internal static readonly List<string> MessageBoxes = new List<string>();
    static nint lastHandle = 0x10000;

    internal static nint NewHandle() => lastHandle += 4;

    internal static HostWindow CreateWindow(nint parent, nint owner, int controlId)
    {
        var window = new HostWindow { Handle = NewHandle(), Parent = parent, Owner = owner, ControlId = controlId };
        Windows.Add(window.Handle, window);
        return window;
    }

    internal static HostWindow Find(nint handle) => Windows.TryGetValue(handle, out var window) ? window : null;

    internal static HostWindow FindOwned(nint owner)
    {
        foreach (var window in Windows.Values)
            if (window.Owner == owner)
                return window;
        return null;
    }
}

internal partial class Module1
{
    /// <summary>
    /// Unlike Win32 SendMessageW, which runs the window procedure and returns its result, this stub
    /// only logs the message and returns 0.
    /// </summary>
    internal static unsafe long SendMessageW(HWND__* hWnd, uint Msg, ulong wParam, long lParam)
    {
        var window = Desktop.Find((nint)hWnd);
        window?.Received.Add((Msg, wParam, lParam));
        return 0L;
    }

    internal static unsafe HWND__* GetParent(HWND__* hWnd)
    {
        return (HWND__*)(Desktop.Find((nint)hWnd)?.Parent ?? 0);
    }

    internal static int GetSystemMetrics(int nIndex)
    {
        return nIndex switch { 0 => Desktop.ScreenWidth, 1 => Desktop.ScreenHeight, _ => 0 };
    }

    internal static unsafe HDC__* GetDC(HWND__* hWnd)
    {
        var dc = Desktop.NewHandle();
        Desktop.DeviceContexts.Add(dc);
        return (HDC__*)dc;
    }

    internal static unsafe int GetDeviceCaps(HDC__* hdc, int index)
    {
        if (!Desktop.DeviceContexts.Contains((nint)hdc))
            return 0;
        return index switch { 8 => Desktop.ScreenWidth, 10 => Desktop.ScreenHeight, 88 or 90 => Desktop.Dpi, _ => 0 };
    }

    internal static unsafe int ReleaseDC(HWND__* hWnd, HDC__* hDC)
    {
        return Desktop.DeviceContexts.Remove((nint)hDC) ? 1 : 0;
    }

    internal static unsafe int MessageBoxW(HWND__* hWnd, char* lpText, char* lpCaption, uint uType)
    {
        Desktop.MessageBoxes.Add(new string(lpCaption) + ": " + new string(lpText));
        return 1;
    }
}
