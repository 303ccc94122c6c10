// Stand-in for the GDI side of the host's MFC (AfxFindResourceHandle, LoadBitmapW, CGdiObject): the
// add-on's resources are found in one module (a fixed handle), a bitmap loaded from it is a new
// handle that remembers its resource id, and Attach ties such a handle to its MFC object beside the
// object, not inside it. Nothing is drawn.
using System.Collections.Generic;

internal static class Gdi
{
    internal static readonly nint ResourceModule = 0x400000;
    internal static readonly Dictionary<nint, ulong> Bitmaps = new Dictionary<nint, ulong>();
    internal static readonly Dictionary<nint, nint> Attached = new Dictionary<nint, nint>();
}

internal partial class Module1
{
    internal static unsafe HINSTANCE__* AfxFindResourceHandle(ulong lpszName, ulong lpszType)
    {
        return (HINSTANCE__*)Gdi.ResourceModule;
    }

    internal static unsafe void* LoadBitmapW(HINSTANCE__* hInstance, ulong lpBitmapName)
    {
        if (hInstance == null)
            return null;
        var bitmap = Desktop.NewHandle();
        Gdi.Bitmaps.Add(bitmap, lpBitmapName);
        return (void*)bitmap;
    }

    // CGdiObject::Attach: fails on a null handle, else the object holds the handle from now on.
    internal static unsafe int AttachGdiHandle(CGdiObject* self, void* hObject)
    {
        if (hObject == null)
            return 0;
        Gdi.Attached[(nint)self] = (nint)hObject;
        return 1;
    }
}
