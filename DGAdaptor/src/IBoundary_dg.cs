/*
 * Declares an edge-indexed boundary in which every member except GetEdgeCount takes an int edge
 * index. The cover flag is set and read as a bool marshalled as one byte, and GetEdge returns an
 * edge as an IStrip_dg.
 */
using System.Runtime.InteropServices;

namespace DGAdaptor
{
    public interface IBoundary_dg: IUnk
    {
        #region Methods

        void CoverEdge(
            int nEdge,
            [MarshalAs(UnmanagedType.U1)]
            bool bCover);

        [return: MarshalAs(UnmanagedType.U1)]
        bool GetCoverEdgeFlag(
            int nEdge);

        int GetEdgeCount();

        double GetEdgePosition(
            int nEdge);

        IStrip_dg GetEdge(
            int nEdge);

        #endregion 
    }
}
