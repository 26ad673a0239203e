namespace DGAdaptor
{
    /// <summary>
    /// 3D polyline whose parameters follow its arc length.
    /// </summary>
    public interface IPolygon3D_dg : IUnk
    {
        IPointArray_dg GetPoints();
        void SetPoints(IPointArray_dg points);

        int GetPointCount();

        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        bool IsClosed();

        IArrayDouble_dg GetParameters(); // double arc length parameters; closed is considered
        void SetParameters(IArrayDouble_dg parameters); // double arc length parameters; closed is considered
    }
}
