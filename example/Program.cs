// The start: plays the CAD host's part. It lays out the add-on's records in native memory as the host
// would, calls the add-on's entry points and dialogs on the stand-ins of stubs/, and prints what
// comes back. Usage: dotnet run --project example [-- width height [x1 y1 x2 y2 angle]]
using System;
using System.Globalization;
using System.Runtime.InteropServices;

internal static unsafe class Program
{
    static int Main(string[] args)
    {
        double Arg(int i, double fallback) => args.Length > i ? double.Parse(args[i], CultureInfo.InvariantCulture) : fallback;
        Desktop.ScreenWidth = (int)Arg(0, 1920);
        Desktop.ScreenHeight = (int)Arg(1, 1080);
        Console.WriteLine($"screen {Desktop.ScreenWidth} x {Desktop.ScreenHeight}");

        // The add-on as the host calls it.
        var addon = (Addon*)NativeMemory.AllocZeroed(64);
        Module1.NoOpAddonInit(addon);
        Module1.NoOpAddonHandlers(addon, null);
        Console.WriteLine($"add-on ready: {Module1.AddonReturnsTrue(addon)}");
        var document = (CACDocument*)NativeMemory.AllocZeroed(112);
        Module1.ShowAddonDocumentMessage(addon, document);
        var text = WideString("Materials were loaded from the catalogue");
        var title = WideString("Materials");
        Module1.ShowAddonMessageByText(addon, text, title);
        foreach (var message in AddonHost.UserMessages)
            Console.WriteLine($"host got user message {message.Message} for document 0x{message.Data:x}");
        foreach (var message in AddonHost.Messages)
            Console.WriteLine($"host shows \"{message.Title}: {message.Text}\"");

        // The dialogs, each created on a stand-in window under the host's main window.
        var main = (CWnd*)NativeMemory.AllocZeroed(1024);
        Module1.CreateDialogBase((CDialog*)main, null, null);
        var select = (CSimpleSelectDialog*)NativeMemory.AllocZeroed(1024);
        Module1.CreateDialogFromTemplate(select, 200u, main);
        Console.WriteLine($"simple select dialog: created {Module1.OnCreateDialog(select, null) == 0}, width {Module1.GetDialogScaleWidth(select)}");
        var detail = (CMaterialDetailDialog*)NativeMemory.AllocZeroed(1024);
        Module1.CreateDialogFromId(detail, 201u, main);
        Console.WriteLine($"material detail dialog: created {Module1.OnCreateDialog(detail, null) == 0}, size {Module1.GetDialogWidth(detail)} x {Module1.GetDialogHeight(detail)}");
        var list = (CMaterialListDialog*)NativeMemory.AllocZeroed(1024);
        Module1.CreateDialogFromTemplate((CDialog*)list, 202u, main);
        Module1.ShowMaterialListDialog(list, 5);
        Console.WriteLine($"material list dialog: size {Module1.GetMaterialListDialogWidth(list)} x {Module1.GetMaterialListDialogHeight(list)}, visible {Desktop.Find((nint)Module1.GetSafeHwnd((CWnd*)list)).Visible}");
        var sandwich = (CSandwichSelectionDialog*)NativeMemory.AllocZeroed(1024);
        Module1.CreateDialogFromTemplate((CDialog*)sandwich, 203u, main);
        Console.WriteLine($"sandwich selection dialog: size {Module1.GetSandwichDialogWidth(sandwich)} x {Module1.GetSandwichDialogHeight(sandwich)}");

        // What the dialogs' buttons send: cancel and choice (simple select), save and select (material
        // list), assign and minimize (sandwich).
        Module1.SendMessage(Module1.GetSafeHwnd((CWnd*)select), 1101u, 3uL, 0L);
        Module1.SendMessage(Module1.GetSafeHwnd((CWnd*)select), 1102u, 0uL, 0L);
        Module1.SendMessage(Module1.GetSafeHwnd((CWnd*)list), 1104u, 0uL, 0L);
        Module1.SendMessage(Module1.GetSafeHwnd((CWnd*)list), 1109u, 0uL, 0L);
        Module1.SendMessage(Module1.GetSafeHwnd((CWnd*)sandwich), 1104u, 2uL, 0L);
        Module1.HandleSandwichSysCommand(sandwich, 0xF020uL, 0L);
        Module1.HandleSandwichSysCommand(sandwich, 0xF060uL, 0L);
        foreach (var (name, dialog) in new[] { ("simple select", (nint)select), ("material list", (nint)list), ("sandwich selection", (nint)sandwich) })
        {
            var window = Desktop.FindOwned(dialog);
            Console.WriteLine($"{name} window 0x{window.Handle:x} received {string.Join(", ", window.Received.ConvertAll(m => $"{m.Message}({m.WParam},{m.LParam})"))}; minimized {window.Minimized}");
        }

        // One arc through two points with a sweep angle.
        double startAngle, endAngle, centerX, centerY, radius;
        Module1.ComputeArcFromPoints(Arg(2, 1), Arg(3, 0), Arg(4, 0), Arg(5, 1), Arg(6, Math.PI / 2), &startAngle, &endAngle, &centerX, &centerY, &radius);
        Console.WriteLine(FormattableString.Invariant($"arc: centre ({Math.Round(centerX, 3) + 0.0}, {Math.Round(centerY, 3) + 0.0}), radius {Math.Round(radius, 3)}, start {Math.Round(startAngle, 4)}, end {Math.Round(endAngle, 4)}"));

        Module1.ShutdownAddon(addon);
        Console.WriteLine($"add-on shut down: {AddonHost.ShutDown.Contains((nint)addon)}");
        return 0;
    }

    // A wide std string as the host hands it over: 8 characters inline, else a heap block; size at 16, capacity at 24.
    static std.CrElement* WideString(string value)
    {
        var record = (long*)NativeMemory.AllocZeroed(32);
        var chars = value.Length < 8 ? (char*)record : (char*)NativeMemory.AllocZeroed((nuint)(2 * value.Length + 2));
        value.AsSpan().CopyTo(new Span<char>(chars, value.Length));
        if (value.Length >= 8)
            record[0] = (long)chars;
        record[2] = value.Length;
        record[3] = Math.Max(value.Length, 7);
        return (std.CrElement*)record;
    }
}
