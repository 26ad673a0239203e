/*
 * Defines a 2D coordinate frame with origin and X and Y directions, translation, rotation, resets,
 * inversion, identity tests, copy and clone.
 */
namespace ELBEZO
{
    public interface IFrame2d_DG : IUnk
    {

		T2DDg Origin{ get; set; }
		T2DDg XDirection{ get; set; }
		T2DDg YDirection{ get; set; }
		void Init(T2DDg origin,  T2DDg directionX);
		void Translate(T2DDg vBy);
		void Translate(double vx,  double vy);
		void Rotate(double angle);
		void Reset();
		void ResetOrientation();
		void Copy(IFrame2d_DG frame);
		IFrame2d_DG Clone();
		/// <summary>
		/// Every local and global conversion takes its argument by ref, for points, vectors, lines
		/// and frames alike.
		/// </summary>
		void ToLocal(ref T2DDg point2d);
		void ToGlobal(ref T2DDg point2d);
		void ToLocalVector(ref T2DDg vect2d);
		void ToGlobalVector(ref T2DDg vect2d);
		void ToLocalLine(ref ILine2d_DG ray);
		void ToGlobalLine(ref ILine2d_DG ray);
		void ToLocalFrame(ref IFrame2d_DG frame);
		void ToGlobalFrame(ref IFrame2d_DG frame);
		void Invert();
		bool IsIdentity();
		bool IsIdentity(double tolerance);
	}
}
