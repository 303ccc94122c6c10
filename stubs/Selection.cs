// Stand-in for the CAD host's selection manager and the host records the add-on handles beside it:
// the manager keeps the document's current selection (element ids, filled by the caller) and, per
// selection-command key, the selection last applied; applying a command takes the current selection,
// reverting one gives the current selection back as last applied (empty if none was). A CNOI_UUID is
// its 16 id bytes, cleared when destroyed; a BaseEnum keeps its value as an int at offset 0.
using System.Collections.Generic;
using System.Runtime.InteropServices;

internal sealed class SelectionManager
{
    internal static readonly SelectionManager Instance = new SelectionManager();
    internal static int Key = 1;
    internal readonly List<int> Current = new List<int>();
    internal readonly Dictionary<int, List<int>> Applied = new Dictionary<int, List<int>>();
}

internal partial class Module1
{
    internal static SelectionManager GetSelectionManager()
    {
        return SelectionManager.Instance;
    }

    internal static int GetSelectionKey()
    {
        return SelectionManager.Key;
    }

    internal static void ApplySelectionCommand(SelectionManager manager, int key)
    {
        manager.Applied[key] = new List<int>(manager.Current);
    }

    internal static void RevertSelectionCommand(SelectionManager manager, int key)
    {
        manager.Current.Clear();
        if (manager.Applied.TryGetValue(key, out var applied))
            manager.Current.AddRange(applied);
    }

    internal static unsafe void DestroyUuid(CNOI_UUID* uuid)
    {
        NativeMemory.Clear(uuid, 16);
    }

    internal static unsafe void AssignBaseEnum(Allplan.IFW.Framework.BaseEnum* self, Allplan.IFW.Framework.BaseEnum* other)
    {
        *(int*)self = *(int*)other;
    }
}
