/*
 * Holds a two-component double vector that serves both as a point and as a direction. It offers
 * distance, dot and cross products, normalization, rotation and tolerance-based comparison. Most
 * operations come in pairs: one method changes m_x in place (Normalize, Rotate, Translate,
 * MakeOrtho), and a Get-prefixed variant copies through the copy constructor and applies that
 * method to the copy. Overloads without a tolerance pass 1E-10.
 */
using System;

namespace ELBEZO
{
	public class T2DDg
	{
		/// <summary>
		/// Always length 2: every constructor allocates it and nothing reassigns it, so indices
		/// other than 0 and 1 throw IndexOutOfRangeException.
		/// </summary>
		private double[] m_x;

		public T2DDg()
		{
			m_x = new double[2];
		}

		public T2DDg(double x, double y)
		{
			m_x = new double[2];
			m_x[0] = x;
			m_x[1] = y;
		}

		/// <summary>
		/// Reads v through its indexer into a fresh array, so later changes to either instance do
		/// not affect the other.
		/// </summary>
		public T2DDg(T2DDg v)
		{
			if (v == null)
			{
				throw new ArgumentException("Null parameter in T2DDg(T2DDg)");
			}
			m_x = new double[2];
			m_x[0] = v[0];
			m_x[1] = v[1];
		}

		public T2DDg(bool random)
			: this()
		{
			if (random)
			{
				MakeRandom();
			}
		}

		public void Get(out double x, out double y)
		{
			x = m_x[0];
			y = m_x[1];
		}

		public double Get(int i)
		{
			return m_x[i];
		}

		/// <summary>
		/// v must not be null, since the indexer access throws NullReferenceException.
		/// </summary>
		public void Copy(T2DDg v)
		{
			Set(v[0], v[1]);
		}

		public double Product(T2DDg pt)
		{
			return m_x[0] * pt.m_x[0] + m_x[1] * pt.m_x[1];
		}

		public double CrossProduct(T2DDg v)
		{
			return m_x[0] * v[1] - m_x[1] * v[0];
		}

		public double Dist(T2DDg pt)
		{
			double dx = this[0] - pt[0];
			double dy = this[1] - pt[1];
			return Math.Sqrt(dx * dx + dy * dy);
		}

		/// <summary>
		/// Larger of the absolute coordinate differences, so (0,0) and (3,-5) give 5. Is and IsSame
		/// use it, which makes their tolerance a square around the point rather than a circle.
		/// </summary>
		private double DistMax(T2DDg pt)
		{
			double a = Math.Abs(this[0] - pt[0]);
			double b = Math.Abs(this[1] - pt[1]);
			return Math.Max(a, b);
		}

		public void Set(double x, double y)
		{
			this[0] = x;
			this[1] = y;
		}

		public bool Is(double x, double y)
		{
			return Is(x, y, 1E-10);
		}

		public bool Is(double x, double y, double tolerance)
		{
			return DistMax(new T2DDg(x, y)) < tolerance;
		}

		public bool IsSame(T2DDg pt)
		{
			return IsSame(pt, 1E-10);
		}

		public bool IsSame(T2DDg pt, double tolerance)
		{
			return DistMax(pt) < tolerance;
		}

		public double this[int index]
		{
			get
			{
				return m_x[index];
			}
			set
			{
				m_x[index] = value;
			}
		}

		public double Norm()
		{
			return Math.Sqrt(Product(this));
		}

		public double NormSquare()
		{
			return Product(this);
		}

		public double NormMax()
		{
			return Math.Max(Math.Abs(m_x[0]), Math.Abs(m_x[1]));
		}

		public bool Normalize()
		{
			return Normalize(1E-10);
		}

		/// <summary>
		/// Below tolerance it returns false and leaves the vector unchanged, avoiding division by a
		/// near-zero length. For example, (3,4) has length 5 and becomes (0.6,0.8).
		/// </summary>
		public bool Normalize(double tolerance)
		{
			double length = Norm();
			if (length < tolerance)
			{
				return false;
			}
			m_x[0] /= length;
			m_x[1] /= length;
			return true;
		}

		/// <summary>
		/// The result of Normalize is ignored, so a near-zero vector comes back unnormalized.
		/// </summary>
		public T2DDg GetNormalized()
		{
			T2DDg copy = new T2DDg(this);
			copy.Normalize();
			return copy;
		}

		/// <summary>
		/// Returns pt minus this, the vector pointing from this point to pt.
		/// </summary>
		public T2DDg GetOffsetVector(T2DDg pt)
		{
			return new T2DDg(pt[0] - m_x[0], pt[1] - m_x[1]);
		}

		public T2DDg GetOffset(T2DDg vectBy)
		{
			return new T2DDg(m_x[0] + vectBy[0], m_x[1] + vectBy[1]);
		}

		public T2DDg GetOffset(T2DDg direction, double distance)
		{
			T2DDg vectBy = distance * direction;
			return GetOffset(vectBy);
		}

		public void Offset(T2DDg vectBy)
		{
			m_x[0] += vectBy[0];
			m_x[1] += vectBy[1];
		}

		public static T2DDg operator *(double m, T2DDg v)
		{
			return new T2DDg(v[0] * m, v[1] * m);
		}

		public static T2DDg operator +(T2DDg pt, T2DDg v)
		{
			return new T2DDg(pt[0] + v[0], pt[1] + v[1]);
		}

		public static T2DDg operator -(T2DDg pt, T2DDg v)
		{
			return new T2DDg(pt[0] - v[0], pt[1] - v[1]);
		}

		public bool IsZero()
		{
			return IsZero(1E-10);
		}

		public bool IsZero(double tolerance)
		{
			return NormMax() < tolerance;
		}

		public bool IsCollinear(T2DDg v)
		{
			return IsCollinear(v, 1E-10);
		}

		/// <summary>
		/// The cross product equals |a||b|sin θ, so this test depends on length: longer vectors
		/// need a smaller angle to pass.
		/// </summary>
		public bool IsCollinear(T2DDg v, double tolerance)
		{
			return Math.Abs(CrossProduct(v)) < tolerance;
		}

		public bool IsOrtho(T2DDg pt)
		{
			return Math.Abs(Product(pt)) < 1E-10;
		}

		public bool IsOrtho(T2DDg pt, double tolerance)
		{
			return Math.Abs(Product(pt)) < tolerance;
		}

		public void SwapDirection()
		{
			m_x[0] = -m_x[0];
			m_x[1] = -m_x[1];
		}

		public void MakeRandom()
		{
			for (int i = 0; i < 2; i++)
			{
				m_x[i] = Cs.Rand();
			}
		}

		public bool IsUnitary()
		{
			return IsUnitary(1E-10);
		}

		/// <summary>
		/// Compares the squared norm with 1, which avoids a square root.
		/// </summary>
		public bool IsUnitary(double tolerance)
		{
			return Math.Abs(NormSquare() - 1.0) < tolerance;
		}

		/// <summary>
		/// Returns (u·v)u, where u is this vector normalized. For example, this=(2,0) and v=(3,4)
		/// give (3,0). A near-zero this gives (0,0).
		/// </summary>
		public T2DDg GetVectorProjection(T2DDg v)
		{
			if (Norm() < 1E-10)
			{
				return new T2DDg();
			}
			T2DDg unit = GetNormalized();
			return new T2DDg(unit.Product(v) * unit);
		}

		public void SwapCoordinates()
		{
			double temp = m_x[0];
			m_x[0] = m_x[1];
			m_x[1] = temp;
		}

		/// <summary>
		/// Swapping gives (y,x) and negating the new x gives (-y,x), a counterclockwise quarter
		/// turn, so (1,0) becomes (0,1).
		/// </summary>
		public void MakeOrtho()
		{
			SwapCoordinates();
			m_x[0] *= -1.0;
		}

		public T2DDg GetOrtho()
		{
			T2DDg copy = new T2DDg(this);
			copy.MakeOrtho();
			return copy;
		}

		/// <summary>
		/// Returns an unsigned angle in [0, π] from the normalized dot product, so the direction of
		/// the turn is lost. It returns 1E+100 when either norm passes the Cs.IsZero test.
		/// </summary>
		public double Angle(T2DDg v)
		{
			double cosine = Product(v);
			double otherNorm = v.Norm();
			double ownNorm = Norm();
			if (Cs.IsZero(ownNorm) || Cs.IsZero(otherNorm))
			{
				return 1E+100;
			}
			cosine /= otherNorm;
			cosine /= ownNorm;
			// Cosines within 1E-10 of 1 or -1 return 0 or pi. This also keeps
			// Math.Acos from getting an argument pushed just past 1 by rounding.
			if (cosine > 0.9999999999)
			{
				return 0.0;
			}
			if (cosine < -0.9999999999)
			{
				return Math.PI;
			}
			return Math.Acos(cosine);
		}

		/// <summary>
		/// Counterclockwise rotation by angle in radians. Both results go to temporaries first so
		/// that y uses the original m_x[0]. For example, (1,0) rotated by π/2 gives about (0,1).
		/// </summary>
		public void Rotate(double angle)
		{
			double sin = Math.Sin(angle);
			double cos = Math.Cos(angle);
			double x = cos * m_x[0] - sin * m_x[1];
			double y = sin * m_x[0] + cos * m_x[1];
			m_x[0] = x;
			m_x[1] = y;
		}

		public T2DDg GetRotated(double angle)
		{
			T2DDg copy = new T2DDg(this);
			copy.Rotate(angle);
			return copy;
		}

		public void Translate(double dx, double dy)
		{
			m_x[0] += dx;
			m_x[1] += dy;
		}

		public void Translate(T2DDg v)
		{
			Translate(v[0], v[1]);
		}

		public T2DDg GetTranslated(T2DDg v)
		{
			T2DDg copy = new T2DDg(this);
			copy.Translate(v);
			return copy;
		}
	}
}
