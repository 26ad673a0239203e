// Stand-in for the native DG kernel (stubs/DGKernel, not rebuilt): the native types that GeomProxy
// holds pointers to. They are opaque: a pointer is a small integer handle of the kernel stand-in's
// store (DGKernel.Store) and is never dereferenced.
using System.Runtime.InteropServices;

namespace DG
{
    public struct Model
    {
        public enum EScItemType
        {
            MAIN_TYPE = 2,
        }
    }

    public struct ModelItem { }
    public struct Elemt { }
    public struct SceneItemOriented { }
    public struct Entity { }
    public struct ViewBase { }
    public struct View { }
}

// The native C++ namespace the bridge sources import.
namespace std { }

public struct CWnd { }

[StructLayout(LayoutKind.Sequential)]
public struct Point_DG { public double X, Y, Z; }

[StructLayout(LayoutKind.Sequential)]
public struct Vect_DG { public double X, Y, Z; }

[StructLayout(LayoutKind.Sequential)]
public struct DIPoint { public double X, Y, Z; }
