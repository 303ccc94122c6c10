// Stand-in for the host's WPF dialog factory service (INemWpfDialogFactory): the service, made once,
// hands a factory out into a slot the add-on names and takes it back when the add-on lets it go. A
// factory is a block of native memory whose first field names the service it came from.
using System.Runtime.InteropServices;

internal partial class Module1
{
    static unsafe void* dialogFactoryService;

    internal static unsafe void* GetDialogFactoryService()
    {
        if (dialogFactoryService == null)
            dialogFactoryService = NativeMemory.AllocZeroed(16);
        return dialogFactoryService;
    }

    internal static unsafe void CreateDialogFactoryInSlot(INemWpfDialogFactory** slot)
    {
        var factory = (void**)NativeMemory.AllocZeroed(16);
        factory[0] = GetDialogFactoryService();
        *slot = (INemWpfDialogFactory*)factory;
    }

    // A null factory, or one of another service, is left alone.
    internal static unsafe void ReturnDialogFactoryToService(long factory, void* service)
    {
        if (factory != 0L && *(void**)factory == service)
            NativeMemory.Free((void*)factory);
    }
}
