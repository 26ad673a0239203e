/*
 * Defines a shortest-path solver fed entities and input points. It produces paths as an ICurve_DG
 * or as surface point arrays, computed for the whole input, between two given points, or per
 * segment.
 */
namespace ELBEZO
{
    public interface IEuclideanShortestPath_DG : IUnk
    {

		int InputPointCount{ get; set; }
		double Precision{ get; set; }
		void AddObject(IEntity_DG obj);
		void AddAllObjects(IModel_DG objects);
		void SetInputPoint(int i,  double x,  double y,  double z);
		void GetInputPoint(int i,  out double x,  out double y,  out double z);
		void AddInputPoint(double x,  double y,  double z);
		IPointArray_DG GetInputPointArray();
		ICurve_DG GetInputPath();
		void MakeInputValid();
		/// <summary>
		/// Calculate takes a checkValidInput flag, separate from the MakeInputValid call.
		/// </summary>
		void Calculate(bool checkValidInput);
		ICurve_DG GetOutputPath();
		void Reset(bool pathOnly);
		ISurfacePointArray_DG GetOutputPath2();
		ISurfacePointArray_DG Calculate(PointDg from,  PointDg to);
		ISurfacePointArray_DG CalculatePerSegment();
		IArray_DG GetObjects();
		IEuclideanShortestPath_DG CloneNoPaths();
	}
}
