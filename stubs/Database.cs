// Stand-in for the CAD host's global database access (CDBAccess) and for the host's destructors of
// its records that the add-on deletes (texture image info, border polyline, text definition). The
// host is not rebuilt: its database access is one zeroed host record made once, and its records own
// nothing beyond their own bytes, which tearing one down clears.
using System;
using System.Runtime.InteropServices;

internal partial class Module1
{
    static unsafe CDBAccess* hostDatabaseAccess;

    internal static unsafe CDBAccess* GetHostDatabaseAccess()
    {
        if (hostDatabaseAccess == null)
            hostDatabaseAccess = (CDBAccess*)NativeMemory.AllocZeroed(48);
        return hostDatabaseAccess;
    }

    internal static unsafe void DestroyTextureImageInfo(TTextureImageInfo* self) => new Span<byte>(self, 88).Clear();

    internal static unsafe void DestroyBorderPolyLine(CTBorderPolyLine* self) => new Span<byte>(self, 104).Clear();

    internal static unsafe void DestroyTextDefinition(CTTextDefinition* self) => new Span<byte>(self, 64).Clear();
}
