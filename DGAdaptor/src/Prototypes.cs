/*
 * Declares the managed contracts that adapter objects expose. It provides a delegate type for a
 * current-object change that carries a pointer to an entity array. It also declares interfaces
 * derived from IUnk for a 2D editor, typed arrays, appearance, arcs and splines, axis knots and a
 * B-rep builder. Every bool that crosses these interfaces, as a parameter or a return value, is
 * marked MarshalAs(UnmanagedType.U1), so it is passed as a single byte.
 */
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace DGAdaptor
{
    //---DgAdaptor methods prototypes
    unsafe delegate void CurObjectChangedDelegate(IEntityArray_DG* iEntityArr);
    //---I2DEditor_dg interface
    public interface I2DEditor_dg : IUnk
    {
        /// <summary>
        /// U1 marshals the flag as one byte, 1 for true and 0 for false, rather than as a four-byte
        /// Win32 BOOL.
        /// </summary>
        void Activate([MarshalAs(UnmanagedType.U1)] bool activate);
        void Init();
        IEntity_dg GetEditableObject();
        void SetEditableObject(IEntity_dg iEditableObject);
        IContext_dg GetContext();
    }

    //---I2DPointArray_dg interface
    public interface I2DPointArray_dg : IUnk
    {
        int GetCount();
        void SetCount(int count);
        /// <summary>
        /// Returns the coordinates through two ref doubles. GetPoint1 is the value-returning
        /// counterpart, takes the same index and gives back a T2D_dg.
        /// </summary>
        void GetPoint(int index, ref double x, ref double y);
        T2D_dg GetPoint1(int index);
        void SetPoint(int index, double x, double y);
        void SetPoint1(int index, T2D_dg pt);
        void Add(double x, double y);
        void InsertAt(int indexAt, double x, double y);
        void RemoveAt(int index);
        void RemoveAll();
        int FindPoint(double x, double y, double tolerance);
        void Copy(I2DPointArray_dg iArray);
        void Append(I2DPointArray_dg iArray);
        void InsertArrayAt(int indexAt, I2DPointArray_dg iArray);
    }

    //---IAppearance_dg interface
    public interface IAppearance_dg : IUnk
    {
        void SetColor(float red, float green, float blue);
        /// <summary>
        /// Mirrors SetColor's three value parameters with three ref floats. Callers must pass
        /// variables that are already assigned, because ref, unlike out, requires definite
        /// assignment.
        /// </summary>
        void GetColor(ref float red, ref float green, ref float blue);
        float GetPointWidth();
        void SetPointWidth(float width);
        int GetDimension();
    }

    //---IArcSpline3DCurve_dg interface
    public interface IArcSpline3DCurve_dg : IUnk
    {

        IPointArray_dg GetSplineNormals();

        IArrayDouble_dg GetCurvatureArray();

        IArc_dg GetSpline(int index);

        void MakeSmoothModifyCurvatures();

        void MakeSmoothAlternating(double curvature);

    }

    //---IArc_dg interface
    public interface IArc_dg : IUnk
    {
        T2D_dg GetEndPoint(int end);
        /// <summary>
        /// Like GetPoint1 on the point array, this form hands back the end point through ref
        /// doubles, while GetEndPoint returns it as a T2D_dg.
        /// </summary>
        void GetEndPoint1(int end, ref double x, ref double y);
        void SetEndPoint(int end, T2D_dg point);
        void SetEndPoint1(int end, double x, double y);
        double GetCurvature();
        void SetCurvature(double curv);
        /// <summary>
        /// Init, IsValid and MakeValid each return a bool marshalled as a single byte, so native
        /// code must write exactly one byte for the result.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        bool Init();
        [return: MarshalAs(UnmanagedType.U1)]
        bool IsValid();
        [return: MarshalAs(UnmanagedType.U1)]
        bool MakeValid();
        T2D_dg GetPoint(double t);
        void GetPoint1(double t, ref double x, ref double y);
        double GetRadius();
        void SetRadius(double r);
        T2D_dg GetCenter();
        void GetCenter1(ref double x, ref double y);
        /// <summary>
        /// Both bounds come back through ref parameters, so min and max must be assigned before the
        /// call.
        /// </summary>
        void GetAngleRange(ref double min, ref double max);
        int PassThroughPoint(double x, double y);
    }

    //---IArrayBool_dg interface
    public interface IArrayBool_dg : IUnk
    {
        int GetCount();
        [return: MarshalAs(UnmanagedType.U1)]
        bool GetAt(int index);
        /// <summary>
        /// SetAt, InsertAt, Add and Find also marshal their bool argument as one byte, matching the
        /// return of GetAt.
        /// </summary>
        void SetAt(int index, [MarshalAs(UnmanagedType.U1)] bool val);
        void InsertAt(int indexAt, [MarshalAs(UnmanagedType.U1)] bool val);
        void Add([MarshalAs(UnmanagedType.U1)] bool val);
        void RemoveAt(int index);
        void RemoveAll();
        int Find([MarshalAs(UnmanagedType.U1)] bool val);
        void Copy(IArrayBool_dg iArray);
        void Append(IArrayBool_dg iArray);
    }

    //---IArrayDouble_dg interface
    public interface IArrayDouble_dg : IUnk
    {
        int GetCount();
        void SetCount(int count);
        double GetAt(int index);
        void SetAt(int index, double val);
        void InsertAt(int indexAt, double val);
        void Add(double val);
        void RemoveAt(int index);
        void RemoveAll();
        /// <summary>
        /// This Find takes a tolerance argument next to the value, unlike the Find of the int and
        /// bool arrays, which takes only the value.
        /// </summary>
        int Find(double val, double tolerance);
        void Copy(IArrayDouble_dg iArray);
        void Append(IArrayDouble_dg iArray);
    }

    //---IArrayInt_dg interface
    public interface IArrayInt_dg : IUnk
    {
        int GetCount();
        int GetAt(int index);
        void SetAt(int index, int val);
        void InsertAt(int indexAt, int val);
        void Add(int val);
        void RemoveAt(int index);
        void RemoveAll();
        int Find(int val);
        void Copy(IArrayInt_dg iArray);
        void Append(IArrayInt_dg iArray);
    }

    //---IArray_dg interface
    public interface IArray_dg : IUnk
    {
        int GetCount();
        IUnk GetAt(int index);
        void SetAt(int index, IUnk val);
        void InsertAt(int indexAt, IUnk val);
        void Add(IUnk val);
        void RemoveAt(int index);
        void RemoveAll();
        int Find(IUnk val);
        void Copy(IArray_dg iArray);
        void Append(IArray_dg iArray);
    }

    //---IAxiBase_dg interface
    public interface IAxiBase_dg : IUnk
    {
        double GetCrossPosition();
        void SetCrossPosition(double z);
        int GetCount();
        double GetKnotValue(int knot);
        void SetKnotValue(int knot, double z);
    }

    //---IBRepBuilderEx_dg interface
    public interface IBRepBuilderEx_dg : IUnk
    {

        IBRepShape_dg Extrude(IBRepShape_dg shape,
                                    Vect_dg direction);

        IBRepShape_dg Evolve(IBRepWire_dg @base,
                                    IBRepWire_dg profile,
                                    int join,
                                    [MarshalAs(UnmanagedType.U1)] bool global,
                                    [MarshalAs(UnmanagedType.U1)] bool solid);

        IBRepShape_dg EvolveFace(IBRepFace_dg @base,
                                    IBRepWire_dg profile,
                                    int join,
                                    [MarshalAs(UnmanagedType.U1)] bool global,
                                    [MarshalAs(UnmanagedType.U1)] bool solid);

        IBRepShape_dg CreatePipe(IBRepWire_dg spine,
                                    IBRepShape_dg profile);

    }

}
