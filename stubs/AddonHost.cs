// Stand-in for the CAD host's side of an add-on: the add-on base class (user messages with a document,
// message boxes by text and title, the base shutdown) and the host records the add-on resets or tears
// down (documents, database access, file processor, patterns, exceptions, bounding boxes,
// transformations). The host is not rebuilt: what it is asked to do is recorded in AddonHost, a box
// is reset to empty (minimum x, y, z at double.MaxValue, then maximum x, y, z at -double.MaxValue)
// and a transformation to the 4 x 4 identity matrix of doubles, row by row.
using System.Collections.Generic;

internal static class AddonHost
{
    internal static readonly List<(nint Addon, AddonBase.UserMessage Message, int Parameter, nint Data)> UserMessages = new List<(nint, AddonBase.UserMessage, int, nint)>();
    internal static readonly List<(nint Addon, string Text, string Title)> Messages = new List<(nint, string, string)>();
    internal static readonly HashSet<nint> ShutDown = new HashSet<nint>();
    internal static readonly List<(string Type, nint Record)> Destroyed = new List<(string, nint)>();

    // A wide std string, read through the add-on's own views of its text and size.
    internal static unsafe string Text(std.CrElement* text)
    {
        return new string(Module1.GetRangeData((std.RangeIteratorBase*)text), 0, (int)*Module1.GetRangeSize((std.RangeIteratorBase*)text));
    }
}

internal partial class Module1
{
    internal static unsafe void SendAddonUserMessage(AddonBase* self, AddonBase.UserMessage message, int parameter, void* data)
    {
        AddonHost.UserMessages.Add(((nint)self, message, parameter, (nint)data));
    }

    internal static unsafe void ShowAddonBaseMessage(AddonBase* self, std.CrElement* aText, LocalizedStringCode aTitle)
    {
        AddonHost.Messages.Add(((nint)self, AddonHost.Text(aText), aTitle.ToString()));
    }

    internal static unsafe void ShowAddonBaseMessage(AddonBase* self, std.CrElement* aText, std.CrElement* aTitle)
    {
        AddonHost.Messages.Add(((nint)self, AddonHost.Text(aText), AddonHost.Text(aTitle)));
    }

    internal static unsafe void ShutdownAddonBase(Addon* self)
    {
        AddonHost.ShutDown.Add((nint)self);
    }

    internal static unsafe void DestructCacDocument(CACDocument* self) => AddonHost.Destroyed.Add((nameof(CACDocument), (nint)self));

    internal static unsafe void DestructDatabaseAccess(CDBAccess* self) => AddonHost.Destroyed.Add((nameof(CDBAccess), (nint)self));

    internal static unsafe void DestructFileProcessor(FileProcessor* self) => AddonHost.Destroyed.Add((nameof(FileProcessor), (nint)self));

    internal static unsafe void DestructPattern(TACPattern* self) => AddonHost.Destroyed.Add((nameof(TACPattern), (nint)self));

    internal static unsafe void DestructBtThrowable(BTThrowable* self) => AddonHost.Destroyed.Add((nameof(BTThrowable), (nint)self));

    internal static unsafe void MakeEmptyBounds(AABB* self)
    {
        double* bounds = (double*)self;
        for (int i = 0; i < 3; i++) { bounds[i] = double.MaxValue; bounds[i + 3] = -double.MaxValue; }
    }

    internal static unsafe void MakeEmptyBounds(CTBoundingBox* self) => MakeEmptyBounds((AABB*)self);

    internal static unsafe void SetIdentityTransformation(TACTransformation* self)
    {
        double* matrix = (double*)self;
        for (int i = 0; i < 16; i++) { matrix[i] = i % 5 == 0 ? 1.0 : 0.0; }
    }
}
