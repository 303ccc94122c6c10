// Stand-in for the CAD host's document creator base (CDocumentCreatorBase): the host draws paths,
// splines and hatch tables into its document and creates documents; here each request is recorded,
// in order, in DocumentCreator.Created so that the add-on's code runs and a test can see what it
// asked for. A request's result is its number in that list (1 for the first). Nothing is drawn.
using System.Collections.Generic;

internal sealed class CreatedItem
{
    internal string Kind;
    internal nint Creator;
    internal nint Geometry;
    internal int Layer;
    internal short FloorIndex;
    internal nint Group;
    internal double X;
    internal double Y;
}

internal static class DocumentCreator
{
    internal static readonly List<CreatedItem> Created = new List<CreatedItem>();

    internal static int Add(CreatedItem item)
    {
        Created.Add(item);
        return Created.Count;
    }
}

internal partial class Module1
{
    internal static unsafe int CreateHostPath(CAllplanDocumentCreator* creator, TACTransformation* aTransformation, CACPath* aPath, int aLayer, short aFloorIndex, TACDrawAttributes* aDrawAttr, void* aGroupPointer, bool aFlag)
    {
        return DocumentCreator.Add(new CreatedItem { Kind = "path", Creator = (nint)creator, Geometry = (nint)aPath, Layer = aLayer, FloorIndex = aFloorIndex, Group = (nint)aGroupPointer });
    }

    internal static unsafe int CreateHostSpline(CAllplanDocumentCreator* creator, TACTransformation* aTransformation, CACSpline* aSpline, int aLayer, short aFloorIndex, TACDrawAttributes* aDrawAttr, void* aGroupPointer)
    {
        return DocumentCreator.Add(new CreatedItem { Kind = "spline", Creator = (nint)creator, Geometry = (nint)aSpline, Layer = aLayer, FloorIndex = aFloorIndex, Group = (nint)aGroupPointer });
    }

    // The hatches of the host's hatch table, drawn as one table whose corner is at (dX, dY).
    internal static void DrawHostHatchTable(double dX, double dY)
    {
        DocumentCreator.Add(new CreatedItem { Kind = "hatch table", X = dX, Y = dY });
    }

    // A document made from aDoc: only recorded, so it holds no text and its highest text is 0.
    internal static unsafe int CreateHostDocument(CDocumentCreatorBase* creator, CACDocument* aDoc, std.ConstPointerHolder* aOutName, double aScale, TACTransformation* aInitialTransformation, bool aOnlyComputeBB, bool aPerformCreate, double* outMaxTextHeight, DocumentTextureVector* aOutTextures, MBTProgressListener* aProgressListener, int aIndexInName, TACBoundingBox aCroppingBoundingBox)
    {
        if (outMaxTextHeight != null)
            *outMaxTextHeight = 0.0;
        return DocumentCreator.Add(new CreatedItem { Kind = "document", Creator = (nint)creator, Geometry = (nint)aDoc, X = aScale });
    }
}
