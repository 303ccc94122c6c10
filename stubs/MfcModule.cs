// Stand-in for what MFC and Win32 keep of the add-on's own module: MFC's string manager (one object
// for the module) and the module itself, an image of native memory whose base address is its handle;
// ModuleAnchor is an address inside that image, and GetModuleHandleExA finds the module from it.
using System.Runtime.InteropServices;

internal partial class Module1
{
    const uint ModuleImageSize = 4096;
    static unsafe byte* moduleImage;
    static unsafe ATL.IAtlStringMgr* stringManager;

    static unsafe byte* ModuleImage => moduleImage != null ? moduleImage : (moduleImage = (byte*)NativeMemory.AllocZeroed(ModuleImageSize));

    internal static unsafe byte* ModuleAnchor => ModuleImage + 16;

    internal static unsafe ATL.IAtlStringMgr* AfxGetStringManager()
    {
        if (stringManager == null)
            stringManager = (ATL.IAtlStringMgr*)NativeMemory.AllocZeroed(16);
        return stringManager;
    }

    // dwFlags 4 (GET_MODULE_HANDLE_EX_FLAG_FROM_ADDRESS): lpModuleName is an address inside the
    // module; flag 2 leaves the module's load count as it is (the stand-in keeps none). A name is
    // found for no module here.
    internal static unsafe int GetModuleHandleExA(uint dwFlags, sbyte* lpModuleName, HINSTANCE__** phModule)
    {
        var address = (byte*)lpModuleName;
        if ((dwFlags & 4u) != 0u && address >= ModuleImage && address < ModuleImage + ModuleImageSize)
        {
            *phModule = (HINSTANCE__*)ModuleImage;
            return 1;
        }
        *phModule = null;
        return 0;
    }
}
