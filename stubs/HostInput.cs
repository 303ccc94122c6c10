// Stand-in for the CAD host's input singleton (its global CBIMTec_AllplanInput object) and for the
// reset of its document creator base (CDocumentCreatorBase). The host is not rebuilt: the input is one
// zeroed host record made at start, and a reset drops what the creator has recorded in
// DocumentCreator.Created (stubs/DocumentCreator.cs), leaving other creators' records.
using System.Runtime.InteropServices;

internal partial class Module1
{
    internal static readonly unsafe CBIMTec_AllplanInput* allplanInput = (CBIMTec_AllplanInput*)NativeMemory.AllocZeroed(16);

    internal static unsafe void ResetCreatorBase(CDocumentCreatorBase* self)
    {
        DocumentCreator.Created.RemoveAll(item => item.Creator == (nint)self);
    }
}
