namespace ELBEZO
{
	using System;

	/// <summary>
	/// Summary description for CPoint3d.
	/// </summary>
	public class PointDg
	{
		/// <summary>
		/// Contructor.
		/// </summary>
		public PointDg()
		{
			// All three coordinates start at 0.0, so a default point is (0,0,0).
			m_x = new double[3];
		}

		/// <summary>
		/// Construct with x,y,z.
		/// </summary>
		public PointDg(double x, double y, double z)
		{
			m_x = new double[3];
			m_x[0] = x;
			m_x[1] = y;
			m_x[2] = z;
		}

		/// <summary>
		/// Construct with point.
		/// </summary>
		public PointDg(PointDg p) : this(p[0], p[1], p[2])
		{
		}

		/// <summary>
		/// Optionaly random constructor.
		/// </summary>
		public PointDg(bool random)
		{
			m_x = new double[3];
			if (random)
			{
				MakeRandom();
			}
		}

		/// <summary>
		/// Set x,y,z.
		/// </summary>
		public void Copy(PointDg pt)
		{
			Set(pt[0], pt[1], pt[2]);
		}

		/// <summary>
		/// Get x,y,z.
		/// </summary>
		public void Get(out double x, out double y, out double z)
		{
			x = m_x[0];
			y = m_x[1];
			z = m_x[2];
		}

		/// <summary>
		/// Value a point index.
		/// Index from 0 to 2 are valid
		/// </summary>
		public double Get(int i)
		{
			// Only indices 0 to 2 exist; any other index throws IndexOutOfRangeException.
			return m_x[i];
		}
		/// <summary>
		/// Indexer.
		/// </summary>
		public double this[int index]
		{
			get { return m_x[index]; }
			set {m_x[index] = value;}
		}

		/// <summary>
		/// Euclidean absolute distance.
		/// </summary>
		public double Dist(PointDg pt)
		{
			double dx = this[0]-pt[0];
			double dy = this[1]-pt[1];
			double dz = this[2]-pt[2];
			return Math.Sqrt( dx*dx + dy*dy + dz*dz);
		}

		/// <summary>
		/// Chebychev (max) absolute distance.
		/// </summary>
		public double DistMax(PointDg pt)
		{
			double dx = Math.Abs(this[0]-pt[0]);
			double dy = Math.Abs(this[1]-pt[1]);

			double maximum = Math.Max(dx, dy);
			// The Chebyshev distance is the largest per-axis gap. For example, (0,0,0) to (1,−3,2)
			// gives 3.
			return Math.Max(Math.Abs(this[2]-pt[2]), maximum);
		}

		/// <summary>
		/// Minkowski (absolute) square distance.
		/// </summary>
		public double DistSquare(PointDg pt)
		{
			double dx = this[0]-pt[0];
			double dy = this[1]-pt[1];
			double dz = this[2]-pt[2];

			return dx*dx + dy*dy + dz*dz;
		}

		/// <summary>
		/// Get oriented offset.
		/// </summary>
		public VectDg GetOffsetVector(PointDg pt)
		{
			// The offset points from this point towards pt.
			return new VectDg(pt[0]-m_x[0], pt[1]-m_x[1], pt[2]-m_x[2]);
		}

		/// <summary>
		/// Return point + vectBy.
		/// </summary>
		public PointDg GetOffset(VectDg vectBy)
		{
			return new PointDg(m_x[0]+vectBy[0], m_x[1]+vectBy[1], m_x[2]+vectBy[2]);
		}

		/// <summary>
		/// Return a point obtained by offseting this one along indicated direction.
		/// </summary>
		public PointDg GetOffset(VectDg direction, double distance)
		{
			VectDg v = distance*direction;
			return GetOffset(v);
		}

		/// <summary>
		/// +=vectBy.
		/// </summary>
		public void Offset(VectDg vectBy)
		{
			m_x[0] += vectBy[0];
			m_x[1] += vectBy[1];
			m_x[2] += vectBy[2];
		}

		/// <summary>
		/// Set x,y,z.
		/// </summary>
		public void Set(double x, double y, double z)
		{
			this[0] = x;
			this[1] = y;
			this[2] = z;
		}

		/// <summary>
		/// Test point and y,z values, with given tolerance.
		/// </summary>
		public bool Is(double x, double y, double z, double tolerance)
		{
			// The test uses a strict "less than", so a gap exactly equal to the tolerance fails.
			return DistMax(new PointDg(x, y, z)) < tolerance;
		}

		/// <summary>
		/// Folds as C++ overloaded member.
		/// </summary>
		public bool Is(double x, double y, double z)
		{
			return DistMax(new PointDg(x, y, z)) < 1e-10;
		}

		/// <summary>
		/// Test point within eps tolerance.
		/// </summary>
		public bool IsSame(PointDg pt)
		{
			return DistMax(pt) < 1e-10;
		}

		/// <summary>
		/// Test point with given tolerance.
		/// </summary>
		public bool IsSame(PointDg pt, double tolerance)
		{
			return DistMax(pt) < tolerance;
		}

		/// <summary>
		/// Test for zero length within eps tolerance.
		/// </summary>
		public bool IsZero()
		{
			return IsZero(1e-10);
		}

		/// <summary>
		/// Test for zero length within the specified tolerance.
		/// </summary>
		public bool IsZero(double tolerance)
		{
			return NormMax() < tolerance;
		}

		/// <summary>
		/// Euclidean norm.
		/// </summary>
		public double Norm()
		{
			// The norm treats the point as a vector from (0,0,0).
			return Math.Sqrt(Product(this));
		}

		/// <summary>
		/// Chebychev norm.
		/// </summary>
		public double NormMax()
		{
			return Math.Max(Math.Max(Math.Abs(m_x[0]), Math.Abs(m_x[1])), Math.Abs(m_x[2]));
		}

		/// <summary>
		/// Minkowski norm.
		/// </summary>
		public double NormSquare()
		{
			return Product(this);
		}

		/// <summary>
		/// Addition.
		/// </summary>
		public static PointDg operator+(PointDg pt0, PointDg pt1)
		{
			return new PointDg(pt0[0]+pt1[0], pt0[1]+pt1[1], pt0[2]+pt1[2]);
		}

		/// <summary>
		/// Offset.
		/// </summary>
		public static PointDg operator+(PointDg pt0, VectDg v)
		{
			return new PointDg(pt0[0]+v[0], pt0[1]+v[1], pt0[2]+v[2]);
		}

		/// <summary>
		/// Subtraction.
		/// </summary>
		public static PointDg operator-(PointDg pt0, PointDg pt1)
		{
			return new PointDg(pt0[0]-pt1[0], pt0[1]-pt1[1], pt0[2]-pt1[2]);
		}

		/// <summary>
		/// Offset.
		/// </summary>
		public static PointDg operator-(PointDg pt0, VectDg v)
		{
			return new PointDg(pt0[0]-v[0], pt0[1]-v[1], pt0[2]-v[2]);
		}

		/// <summary>
		/// Point multiplied by scalar.
		/// </summary>
		public static PointDg operator*(double m, PointDg v)
		{
			return new PointDg(v[0]*m, v[1]*m, v[2]*m);
		}

		/// <summary>
		/// Scale with multiplier.
		/// </summary>
		public void Scale(double m)
		{
			for(int i=0; i<3; i++) m_x[i] *= m;
		}

		/// <summary>
		/// Product.
		/// </summary>
		public double Product(PointDg pt)
		{
			return m_x[0]*pt.m_x[0]+m_x[1]*pt.m_x[1]+m_x[2]*pt.m_x[2];
		}

		/// <summary>
		/// Normal with eps tolerance.
		/// </summary>
		public bool IsNormal(PointDg pt)
		{
			// The absolute value of the product is compared with the tolerance.
			return Math.Abs(Product(pt)) < 1e-10;
		}

		/// <summary>
		/// Swap direction of vector.
		/// </summary>
		public void SwapDirection()
		{
			m_x[0] = -m_x[0];
			m_x[1] = -m_x[1];
			m_x[2] = -m_x[2];
		}

		/// <summary>
		/// Translate the object giving deltaX, deltaY, deltaZ.
		/// </summary>
		public void Translate(double dx, double dy, double dz)
		{
			m_x[0] += dx;
			m_x[1] += dy;
			m_x[2] += dz;
		}

		/// <summary>
		/// Translate the object giving offset vector.
		/// </summary>
		public void Translate(VectDg v)
		{
			Translate(v[0], v[1], v[2]);
		}

		/// <summary>
		/// Returns a copy of this vector translated with vectBy.
		/// </summary>
		public PointDg GetTranslated(VectDg v)
		{
			PointDg newPoint = new PointDg(this);
			newPoint.Translate(v);
			return newPoint;
		}

		/// <summary>
		/// Base method for initializing the point randomly.
		/// Could be used each time we need to create a Point3d from scratch.
		/// </summary>
		public void MakeRandom()
		{
			for(int i=0; i<3; i++)
			{
				m_x[i] = Cs.Rand();
			}
			// An all-zero random result would break callers that need a direction of non-zero
			// length, so a fixed non-zero point is used instead.
			if (IsZero())
			{
				Set( -0.2344, 0.9961, 0.192634);
			}
		}

		private double[] m_x;
	}
}
