// Stand-in for the native DG kernel (not rebuilt): the native types DgAdaptor uses through pointers,
// sized as DgAdaptor reads them. The interface and window types are opaque.
using System.Runtime.InteropServices;

public struct BackendNet { }
public struct Backend { }
public struct IUnknown { }
public struct IEntityArray_DG { }
public struct IList_DG { }
public struct IEntity_DG { }
public struct IDictionary_DG { }
public struct IObjectGenerator_DG { }
public struct IGlobalAPI_DG { }
public struct IModel_DG { }
public struct IView_DG { }

/// <summary>
/// punkVal is an int at offset 8 in a 16-byte struct, whereas the Windows VARIANT holds a full
/// pointer there and is 24 bytes in a 64-bit process.
/// </summary>
[StructLayout(LayoutKind.Explicit, Size = 16)]
public struct tagVARIANT { [FieldOffset(0)] public ushort vt; [FieldOffset(8)] public int punkVal; }

public struct PairInt_DG { public int first, second; }
public struct DG2D { public double x, y; }
public struct Point_DG { public double x, y, z; }
public struct Vect_DG { public double x, y, z; }
public struct Range_DG { public double min, max; }
public struct Rectangle_DG { public Range_DG x, y; }
public struct Line_DG { public Point_DG origin; public Vect_DG direction; }
public struct Box_DG { public Range_DG x, y, z; }
public struct Color_DG { public float red, green, blue; }
public struct Color_KC { public float red, green, blue; }
public struct Bitmap_DG { public int type, width, height, widthBytes; public short planes, bitsPixel; }
[StructLayout(LayoutKind.Explicit, Size = 24)]
public struct MetrDistContext_DG { [FieldOffset(0)] public short includeChildren; [FieldOffset(2)] public short needAll; [FieldOffset(8)] public double tolerance; [FieldOffset(16)] public double precision; }
public struct MetrIsCloserThanContext_DG { public short includeChildren, further, quickCheck; }
[StructLayout(LayoutKind.Explicit, Size = 24)]
public struct PathDetectorContext_DG { [FieldOffset(0)] public short decreasingStart; [FieldOffset(8)] public double minDistToler; [FieldOffset(16)] public double precision; }

namespace DG.BackendGraphics
{
    public enum EBoolQuestion { IsMenuState, IsMenuShowNormals, IsMeasurementStyleTransient }

    public enum ETri { False, True, Unknown }
}
