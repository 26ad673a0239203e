/*
 * Defines an axis-indexed 3D box placed by an IFrame_DG Location. It supports per-axis ranges, an
 * empty state, point containment within a tolerance, growth by points or a margin, size and volume
 * measures, bounding planes, and distances to points and to other boxes.
 */
namespace ELBEZO
{
    public interface IBox_DG : IUnk
    {

		IFrame_DG Location{ get; set; }
		void Init(double minx,  double maxx,  double miny,  double maxy,  double minz,  double maxz);
		/// <summary>
		/// Each range is available both as two out doubles and as a RangeDg, with matching SetRange
		/// overloads.
		/// </summary>
		void GetRange(int axis,  out double min,  out double max);
		RangeDg GetRange(int axis);
		void SetRange(int axis,  double min,  double max);
		void SetRange(int axis,  RangeDg range);
		void SetAll(double min,  double max);
		double GetLimit(int axis,  bool min);
		bool IsEmpty();
		void SetEmpty();
		bool IsIn(PointDg point,  double tolerance);
		bool IsIn(double x,  double y,  double z,  double tolerance);
		int GetPointLocation(PointDg point,  double tolerance);
		void Include(PointDg point);
		void Include(double x,  double y,  double z);
		void Expand(double by);
		void Translate(double vx,  double vy,  double vz);
		PointDg GetCentre();
		PointDg GetCorner(int index);
		PointDg GetPoint(PointDg ratiosAt);
		PointDg GetRatios(PointDg point);
		double GetSize(int axis);
		double GetMaxSize(bool maxNotMin);
		double GetDiagonalLength();
		double GetVolume();
		IPlane_DG GetPlane(int axis,  bool min);
		double GetDist(PointDg point);
		double GetDist(PointDg point,  out PointDg pointNearest);
		double GetDistBox(IBox_DG box);
		/// <summary>
		/// Returns an int and reports the line-parameter span through the uInside out argument.
		/// </summary>
		int GetLineIntersection(ILine_DG line,  out RangeDg uInside);
		void Copy(IBox_DG box);
		IBox_DG Clone();
		System.Collections.IEnumerator GetEnumerator();
	}
}
