/*
 * Declares a shortest-path solver. Objects are added one at a time or from an IModel_dg, and input
 * points are set by index, appended, or read back as an IPointArray_dg. Calculate returns nothing,
 * while Calculate2 and CalculatePerSegment return an ISurfacePointArray_dg directly. Output paths
 * are also available through getters returning ICurve_dg and ISurfacePointArray_dg.
 */
using System.Runtime.InteropServices;

namespace DGAdaptor
{
    public interface IEuclideanShortestPath_dg: IUnk
    {
        #region Methods

        void AddObject(
            IEntity_dg obj);

        void AddAllObjects(
            IModel_dg objects);

        int GetInputPointCount();

        void SetInputPointCount(
            int points);

        void SetInputPoint(
            int i,
            double x,
            double y,
            double z);

        /// <summary>
        /// GetInputPoint returns the coordinates through three ref doubles, so the caller must pass
        /// assigned variables.
        /// </summary>
        void GetInputPoint(
            int i,
            ref double x,
            ref double y,
            ref double z);

        void AddInputPoint(
            double x,
            double y,
            double z);

        IPointArray_dg GetInputPointArray();

        ICurve_dg GetInputPath();

        void MakeInputValid();

        /// <summary>
        /// Calculate takes a one-byte checkValidInput flag, and Reset likewise takes a one-byte
        /// pathOnly flag.
        /// </summary>
        void Calculate(
            [MarshalAs(UnmanagedType.U1)]
            bool checkValidInput);

        ICurve_dg GetOutputPath();

        void Reset(
            [MarshalAs(UnmanagedType.U1)]
            bool pathOnly);

        double GetPrecision();

        void SetPrecision(
            double precision);

        ISurfacePointArray_dg GetOutputPath2();

        ISurfacePointArray_dg Calculate2(
            Point_dg from,
            Point_dg to);

        ISurfacePointArray_dg CalculatePerSegment();

        IArray_dg GetObjects();

        /// <summary>
        /// CloneNoPaths is the only member that returns this interface's own type.
        /// </summary>
        IEuclideanShortestPath_dg CloneNoPaths();

        #endregion 
    }
}
