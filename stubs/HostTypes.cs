// Stand-in: native records of the host side (Win32, MFC, ATL and the CAD host's API), declared so that
// the add-on's code compiles; the code only passes their addresses and reads them through raw offsets.

internal struct AABB { }
internal struct AFX_MSGMAP { }
internal struct AddonBase { internal enum UserMessage { _11 = 11 } }
internal struct AttributeHandlerBase { }
internal struct BTException { }
internal struct BTThrowable { }
internal struct BTTriangle { }
internal struct CACDimension { }
internal struct CACDocument { }
internal struct CACPath { }
internal struct CACSpline { }
internal struct CArchive { }
internal struct CBIMTec_AllplanInput { }
internal struct CBitmap { }
internal struct CDBAccess { }
internal struct CDataExchange { }
internal struct CDialog { }
internal struct CDocumentCreatorBase { }
internal struct CDumpContext { }
internal struct CGdiObject { }
internal struct CNOI_ArchAreaPaintStyle { }
internal struct CNOI_BaseRefCount { }
internal struct CNOI_BasisArc2D { }
internal struct CNOI_BasisLine2D { }
internal struct CNOI_BasisPatternLineDefinitionStyle { }
internal struct CNOI_Database { }
internal struct CNOI_FileHandle { }
internal struct CNOI_GeoArc2D { }
internal struct CNOI_GeoPolyhedron3D { }
internal struct CNOI_HeightDefinitionStyle { }
internal struct CNOI_PresentationStyle { }
internal struct CNOI_ResourceFreeAttribute { }
internal struct CNOI_ResourceLayerNode { }
internal struct CNOI_UUID { }
internal struct CObject { }
/// <summary>
/// CRect is empty here, so sizeof gives 1, unlike MFC's CRect, which derives from RECT and is 16
/// bytes.
/// </summary>
internal struct CRect { }
internal struct CSelectionObserver { }
internal struct CTBorderPolyLine { }
internal struct CTBoundingBox { }
internal struct CTPolyline { }
internal struct CTSpecificPolyline { }
internal struct CTTextDefinition { }
internal struct CWnd { }
internal struct CustomDataHandler { }
internal struct ElementHandlerBase { }
internal struct FileProcessor
{
    internal struct FileProcessResult { }
}
internal struct HDC__ { }
internal struct HINSTANCE__ { }
internal struct HTTPRequest { }
internal struct HWND__ { }
internal struct INemWpfDialogFactory { }
internal enum LocalizedStringCode { }
internal struct MBTProgressListener { }
internal struct StatusHandlerBase { }
internal struct TACBoundingBox { }
internal struct TACDrawAttributes { }
internal struct TACLineType { }
internal struct TACPathSegment { }
internal struct TACPattern { }
internal struct TACSubPath { }
internal struct TACTransformation { }
internal struct tagCREATESTRUCTW { }
/// <summary>
/// tagRECT is empty here, so sizeof gives 1, unlike the Win32 RECT, which holds four 32-bit LONG
/// fields in 16 bytes.
/// </summary>
internal struct tagRECT { }

namespace ATL
{
    internal struct IAtlStringMgr { }
}

namespace Allplan.Diagnostic
{
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 40)] internal struct ExceptionContext { }
}

namespace Allplan.Geometry
{
    internal struct Arc2D { }
    internal struct ICurve { }
    internal struct Point2D { }
    internal struct Point3D { }
}

namespace Allplan.IFW.Framework
{
    internal struct BaseEnum { }
}

namespace Allplan.IFW.Input
{
}

namespace Allplan.IFW.Input.BaseInputModeDefines
{
    internal struct eInputMode { }
}
