/*
 * Provides one-dimensional interval arithmetic, two-dimensional axis-aligned box arithmetic, a
 * registry lookup for an installation folder, and a line-based name=value settings store. RangeDg
 * holds a min and max pair, where a min above the max means empty, and most of its comparisons use
 * a small tolerance (1e-10 unless one is passed). RectangleDg owns one RangeDg per axis and
 * carries out nearly every operation axis by axis through them. SettingsFile keeps an ordered list
 * of SettingsLine entries. A subclass such as SettingsCapture parses values into typed fields in
 * Set and renders them back in GetValueString, which Save calls for every named line before
 * writing. The remaining classes only hold option values.
 */
using System;

namespace ELBEZO
{
/// <summary>
/// Closed interval [m_min, m_max] that is changed in place; most operations mutate this instance,
/// and only the Get* methods, ToDegrees and ToRadians build new ranges.
/// </summary>
public class RangeDg
{
	public double	m_min;   
	public double	m_max;  
	/// <summary>
	/// Starts as an empty sentinel, with min far above max. The first Include or Unite therefore
	/// takes the incoming value or range as it is.
	/// </summary>
	public RangeDg() {m_min = 1e+100; m_max = -1e+100;}
	public RangeDg(double min,double max) {m_min = min; m_max = max;}
	/// <summary>
	/// Private, so only this class can copy a range this way; GetIntersection, GetUnion and
	/// Subtract use it for their working copies.
	/// </summary>
	private RangeDg(RangeDg rg) {m_min = rg.m_min; m_max = rg.m_max;}
	public void Set(double min, double max) { m_min = min; m_max = max; }
	/// <summary>
	/// Accepts the ends in either order, for example (5, 2) gives [2, 5].
	/// </summary>
	public void SetUnordered(double min, double max) { m_min = Math.Min(min, max); m_max = Math.Max(min, max); }
	public void Copy(RangeDg rg) { m_min = rg.m_min; m_max = rg.m_max; }
	#region properties
	public double Min { get => m_min; set => m_min = value; }
	public double Max { get => m_max; set => m_max = value; }
	#endregion
	/// <summary>
	/// Only 0 selects the minimum; every other value, negatives included, returns the maximum.
	/// </summary>
	public double GetLimit(int limit) {return limit==0? m_min : m_max;}
	/// <summary>
	/// A range counts as finite when its length stays below the 1e+100 magnitude that SetFull uses
	/// for its ends.
	/// </summary>
	public bool IsFinite() { return GetLength() < 1e+100; }
	public double GetPointAtRatio(double ratio) { return Min + ratio * (Max - Min); }
	/// <summary>
	/// Relative position of x, where 0 is at min and 1 at max; values outside the range give ratios
	/// outside [0, 1]. For [2, 6] and x = 5 the result is 3 / 4 = 0.75. Lengths under 1e-08,
	/// including empty ranges, return 0 rather than dividing.
	/// </summary>
	public double GetRatio(double x) 
	{ 
		double dist = m_max - m_min;
		if (dist < 1e-08)
			return 0.0;
		return (x - m_min) / dist; 
	}
	public static double GetRatio(double x, double min, double max)
	{
		double dist = max - min;
		if (dist < 1e-08)
			return 0.0;
		return (x - min) / dist;
	}
	public double GetLength() { return m_max - m_min; }
	public double GetCenter() { return GetPointAtRatio(0.5); }
	/// <summary>
	/// Returns the distance to the closer end, not the end itself: for [0, 10] and x = 7 it returns
	/// 3.
	/// </summary>
	public double GetNearestEnd(double x) 
	{ 
		double d1 = Math.Abs(x - m_min); 
		double d2 = Math.Abs(x - m_max); 
		if (d1 < d2) return d1; 
		else return d2; 	
	}
	/// <summary>
	/// Splits the line into five bands, each tested in order from low to high. For [0, 10] with
	/// tolerance 0.1: -0.2 is Before, 0.05 is FirstEnd, 5 is Interval, 9.95 is LastEnd and 10.2 is
	/// After.
	/// </summary>
	public RangeLocation GetPointLocation(double x, double tolerance)
	{
		if (x < m_min- tolerance) return RangeLocation.Before ;
		if (x < m_min + tolerance) return RangeLocation.FirstEnd ;
		if (x < m_max - tolerance) return RangeLocation.Interval ;
		if (x < m_max + tolerance) return RangeLocation.LastEnd ;
		return RangeLocation.After ;
	}
	public double Clamp(double x) { return Clamp(x, m_min, m_max); }
	public static double Clamp(double x, double min, double max)
	{
		if (x < min)
			return min;
		if (x>max)
			return max;
		return x;
	}
	/// <summary>
	/// Carries x from its relative place in rg to the same relative place in this range. With this
	/// = [0, 100], rg = [0, 10] and x = 2.5, the ratio is 0.25 and the result is 25. A degenerate
	/// rg yields this range's min.
	/// </summary>
	public double Map(double x, RangeDg rg) 
	{ 
		double ratio = rg.GetRatio(x);
		return GetPointAtRatio(ratio); 
	}
	/// <summary>
	/// Builds two temporary ranges on every call, so the instance overload is the cheaper choice
	/// inside loops.
	/// </summary>
	public static double Map(double x, double minFrom, double maxFrom, double minTo, double maxTo) 
	{ 
		RangeDg rgFrom	= new RangeDg(minFrom, maxFrom);
		RangeDg rgTo	= new RangeDg(minTo, maxTo);
		return rgTo.Map(x, rgFrom);		 
	}
	public double Map(double x, double minFrom, double maxFrom) 
	{ 
		RangeDg rgFrom	= new RangeDg(minFrom, maxFrom);		 
		return Map(x, rgFrom);
	}
	/// <summary>
	/// Both ends must lie strictly within tolerance of the given values.
	/// </summary>
	public bool Is(double min, double max, double tolerance)
	{ return Math.Abs(Min- min) < tolerance && Math.Abs(Max- max) < tolerance; }
	public bool Is(double min, double max) { return Is(min, max, 1e-10); }
	public bool IsSame(RangeDg rg, double tolerance) { return Is(rg.Min, rg.Max, tolerance); }
	public bool IsSame(RangeDg rg) { return Is(rg.Min, rg.Max); }
	/// <summary>
	/// Closed test widened by 1e-10 on each side, so points just outside the ends still count as
	/// inside.
	/// </summary>
	public bool IsIn(double x) { return (x > m_min - 1e-10 && x < m_max + 1e-10); }
	public bool IsIn(double x, double tolerance) { return (x > m_min - tolerance && x < m_max + tolerance); }
	public static bool IsIn(double x, double min, double max, double tolerance) { return (x > min - tolerance && x < max + tolerance); }
	public bool IsIn(RangeDg rg) { return IsIn(rg, 1e-10); }
	/// <summary>
	/// An empty container holds nothing, while an empty rg counts as inside any non-empty range.
	/// Otherwise both ends of rg must pass the tolerant point test.
	/// </summary>
	public bool IsIn(RangeDg rg, double tolerance)
	{
		if (IsEmpty(tolerance))
			return false;
		if (rg.IsEmpty(tolerance))
			return true;
		if (!IsIn(rg.Min, tolerance))
			return false;
		return IsIn(rg.Max, tolerance);
	}
	public bool IsInsideOf(RangeDg rg) { return rg.IsIn(this); }
	/// <summary>
	/// Passes only points that are inside and also farther than tolerance from both ends.
	/// </summary>
	public bool IsInOpen(double x, double tolerance)
	{
		if (!IsIn(x, m_min, m_max, tolerance))
			return false;
		if (Math.Abs(x- m_min) < tolerance)
			return false;
		if (Math.Abs(x - m_max) < tolerance)
			return false;
		return true;
	}
	public bool IsSingleton() { return IsSingleton(1e-10); }
	public bool IsSingleton(double tolerance) { return Math.Abs(m_max - m_min) < tolerance; }
	public static bool IsSingleton(double min, double max, double tolerance) { return Math.Abs(max - min) < tolerance; }
	public static bool IsSingleton(double min, double max) { return IsSingleton(min, max, 1e-10); }
	/// <summary>
	/// The 1e+99 thresholds sit below the 1e+100 that SetFull stores, so its ends test as unlimited
	/// despite rounding.
	/// </summary>
	public bool IsUnlimited(bool min) { return min ? m_min < -1e+99 : m_max > 1e+99; }
	public bool IsUnlimited() { return m_max - m_min > 1e+99; }
	public bool IsFull() { return IsUnlimited(true) && IsUnlimited(false); }
	public void SetFull() { m_min = -1e+100; m_max = 1e+100; }
	/// <summary>
	/// Empty only when min exceeds max by more than 1e-10; a single point [x, x] is not empty.
	/// </summary>
	public bool IsEmpty() { return m_min > m_max+1e-10; }
	public bool IsEmpty(double tolerance) { return m_min > m_max+tolerance; }
	/// <summary>
	/// Any min above max marks the range empty; 1 and 0 are simply one such pair.
	/// </summary>
	public void SetEmpty() { m_min = 1.0; m_max = 0.0; }
	public void Translate(double by) { m_min+= by; m_max+= by; }
	public void Expand(double by) { m_min-= by; m_max+= by; }
	/// <summary>
	/// Changes the length by ratio while keeping the center fixed, for example [2, 6] scaled by 2
	/// becomes [0, 8].
	/// </summary>
	public void Scale(double ratio)
	{		
		double length = GetLength();
		double newLength = ratio * length;
		SetLengthKeepCenter(newLength);
	}
	/// <summary>
	/// Scales each end's distance from center, so center need not be the midpoint: [2, 6] with
	/// ratio 2 about 2 becomes [2, 10]. A negative ratio swaps the sides.
	/// </summary>
	public void Scale(double ratio, double center) 
	{ 
		double d1 = ratio * (center - m_min);
		double d2 = ratio * (m_max - center);
		m_min = center - d1;
		m_max = center + d2; 
	}
	public void Include(double x) 
	{ 
		// Without this test, the sentinel's huge min and negative max would both be compared, and
		// a single point would not collapse the range to [x, x].
		if (IsEmpty())
		{
			Set(x, x);
			return;
		}
		// Returning early is sound here, because x below min cannot also be above max.
		if (x < m_min) 
		{ 
			m_min = x; 
			return; 
		}
		if (x > m_max) 
			m_max = x; 
	}
	/// <summary>
	/// Each end widens independently; the result matches Unite, but no change flag is returned.
	/// </summary>
	public void Include(RangeDg rg) 
	{ 
		if ( rg.m_min< m_min ) 
		{
			m_min = rg.m_min; 
		}
		if ( rg.m_max > m_max ) 
		{ 
			m_max= rg.m_max;	
		} 
	}
	public void SetLengthKeepCenter(double length) 
	{ 
		double c = GetCenter(); 
		Set(c-0.5* length, c + 0.5 * length); 
	}
	/// <summary>
	/// Keeps the end that limit names (0 the minimum, 1 the maximum, as GetLimit); other values
	/// leave the range as it is.
	/// </summary>
	public void SetLengthKeepLimit(double length, int limit) 
	{ 
		if (limit != 0 && limit != 1)
			return;
		if (limit == 0)
			Set(m_min, m_min + length);
		else
			Set(m_max - length, m_max);
	}
	public void SetMinKeepLength(double min) { double l = GetLength(); Set(min, min + l); }
	public void SetMaxKeepLength(double max) { double l = GetLength(); Set(max - l, max); }
	/// <summary>
	/// Translates the range so that the point at ratio lands on target. It returns false and leaves
	/// the range unchanged when the shift is under 1e-10.
	/// </summary>
	public bool MovePointTo(double ratio, double target)
	{
		double d = GetPointAtRatio(ratio);
		double dt = target - d;
		if (Math.Abs(dt) < 1e-10)
			return false;
		Translate(dt);
		return true;
	}
	public bool MoveCenterTo(double center) { return MovePointTo(0.5, center); }
	/// <summary>
	/// Narrows this range to its overlap with rg and reports whether the result is non-empty.
	/// Disjoint ranges become [1, 0]. For example, [0, 10] with [3, 5] becomes [3, 5], and [0, 10]
	/// with [-2, 4] becomes [0, 4].
	/// </summary>
	public bool Intersect(RangeDg rg) 
	{ 
		double d = 1e-10;
		if ( rg.m_min > m_max+d )
		{
			SetEmpty();			
			return false;
		} 
		if ( rg.m_max < m_min-d ) 
		{
			SetEmpty();
			return false;
		}
		// rg starts lower, so only the max can shrink. If rg also reaches past the top, this range
		// lies inside rg and stays as it is.
		if( rg.m_min < m_min-d )
		{
			if ( rg.m_max > m_max+d ) 
				return !IsEmpty(); 
			m_max = rg.m_max;
		} 
		else
		{
			if( rg.m_max < m_max-d ) 
			{
				Copy(rg);
				return !IsEmpty();
			}
			m_min = rg.m_min;
		}
		return !IsEmpty();
	}
	/// <summary>
	/// Same case analysis as Intersect, but applied to a copy. Disjoint inputs return the
	/// default-constructed empty sentinel rather than [1, 0].
	/// </summary>
	public RangeDg GetIntersection(RangeDg rg) 
	{ 
		double d = 1e-10;
		if ( rg.m_min > m_max+d )
		{
			return new RangeDg();
		} 
		if ( rg.m_max < m_min-d ) 
		{
			return new RangeDg();
		}
		RangeDg ret = new RangeDg(this);
		if( rg.m_min < m_min-d )
		{
			if ( rg.m_max > m_max+d ) 
				return ret; 
			ret.m_max = rg.m_max;
		} 
		else
		{
			if( rg.m_max < m_max-d ) 
			{
				ret.Copy(rg);
				return ret;
			}
			ret.m_min = rg.m_min;
		}
		return ret;
	}
	public bool IsIntersection(RangeDg rg) { return !GetIntersection(rg).IsEmpty(); }

	public RangeDg GetUnion(RangeDg rg) 
	{
		RangeDg ret = new RangeDg(this);
		ret.Unite(rg); 
		return ret;
	}
	/// <summary>
	/// Widens this range to cover rg and returns true only if an end actually moved.
	/// </summary>
	public bool Unite(RangeDg rg) 
	{ 
		bool b = false;
		if ( rg.m_min< m_min ) 
		{ 
			b = true; 
			m_min = rg.m_min; 
		} 
		if( rg.m_max > m_max ) 
		{ 
			b = true; 
			m_max= rg.m_max; 
		} 
		return b;
	}

	/// <summary>
	/// Removes rg from this range. It returns 0 when this lies inside rg, in which case this is set
	/// empty, and 1 when nothing overlaps or rg is a single point. Otherwise it returns the number
	/// of pieces left. With two pieces, this keeps the lower piece and rg is overwritten with the
	/// upper one. Example: [0, 10] minus [3, 5] leaves this = [0, 3] and rg = [5, 10], and returns
	/// 2.
	/// </summary>
	public byte Subtract(RangeDg rg) 
	{ 
		if(IsInsideOf(rg)) 
		{ 
		    SetEmpty(); 
			return 0; 
		}
		RangeDg rgInt= new RangeDg(this); 
		if (!rgInt.Intersect(rg)) 
			return 1; 
		if(rg.IsSingleton()) 
			return 1; 
		RangeDg rgTmp = new RangeDg(this); 
		byte numPieces = 0; 
		if(rgInt.m_min > m_min) 
		{ 
			numPieces++; 
			rgTmp.m_max = rgInt.m_min; 
		} 
		if(rgInt.m_max < m_max) 
		{ 
			if(numPieces == 0) 
				Set(rgInt.m_max, m_max); 
			else 
			{ 
				// The caller's rg object is reused to return the second piece, so callers must not
				// rely on it keeping its value.
				rg.Set(rgInt.m_max, m_max); 
				Copy(rgTmp); 
			} 
			numPieces++; 
		} 
		else
		{
			if (numPieces > 0)
				Copy(rgTmp);
		}
	return numPieces; 
    } /* Subtract */
	/// <summary>
	/// The factors are 180/π and π/180, applied to each end.
	/// </summary>
	public RangeDg ToDegrees() { return new RangeDg(m_min * 57.29577951308238, m_max * 57.29577951308238); }
	public RangeDg ToRadians() { return new RangeDg(m_min * 0.0174532925199433, m_max * 0.0174532925199433); }
	/// <summary>
	/// Maps a uniform [0, 1) sample from DynaModuleElbezo's random source onto this range.
	/// </summary>
	public double Rand() { return Map(DynaModuleElbezo.GetRandom().NextDouble(), 0, 1.0); }
	public static double Rand(double min, double max) { return Map(DynaModuleElbezo.GetRandom().NextDouble(), 0.0, 1.0, min, max); }
	/// <summary>
	/// The max is drawn from [m_min, m_min + 2), so the length stays under 2.
	/// </summary>
	public void MakeRandom() { m_min = Cs.Rand(); m_max = Rand(m_min, m_min + 2.0); }
}
/// <summary>
/// Axis-aligned box made of two ranges: index 0 is the first coordinate, and index 1 is the second.
/// </summary>
public class RectangleDg
{
	private RangeDg[] m_range;
	#region constructors
	public RectangleDg() 
	{ 
		m_range = new RangeDg[2];
		for (int i=0; i < 2; i++)
			m_range[i] = new RangeDg();		
	}
	public RectangleDg(RectangleDg rect) : this() { Copy(rect); }
	public RectangleDg(double min0, double max0, double min1, double max1) : this() { SetRange(0, min0, max0); SetRange(1, min1, max1); }
	public RectangleDg(RangeDg rg0, RangeDg rg1) : this() { SetRange(0, rg0); SetRange(1, rg1); }
	public RectangleDg(bool random) : this() { if (random) MakeRandom(); }
	public void Copy(RectangleDg rect) { m_range[0].Copy(rect.m_range[0]); m_range[1].Copy(rect.m_range[1]); }
	#endregion
	#region set and get
	/// <summary>
	/// The setter stores the given RangeDg object itself, so later changes to it also change this
	/// rectangle.
	/// </summary>
	public RangeDg this[int index]
	{
		get { return m_range[index]; }
		set	{ m_range[index] = value; }
	}
	/// <summary>
	/// Returns null instead of throwing for indexes other than 0 and 1.
	/// </summary>
	public RangeDg GetRange(int index) 
	{ 
		if ( index > 1 || index < 0 ) 
			return null; 
		return m_range[index];
	}
	public void Set(double min0, double max0, double min1, double max1) { SetRange(0, min0, max0); SetRange(1, min1, max1); }
	public void Set(RangeDg rg0, RangeDg rg1) { SetRange(0, rg0); SetRange(1, rg1); }
	/// <summary>
	/// Any index of 2 or more sets both axes to the same bounds.
	/// </summary>
	public void SetRange(int index,double min,double max)
	{ 
		if (index < 2) 
			m_range[index].Set(min, max); 
		else
		{ 
		    m_range[0].Set(min, max); 
		    m_range[1].Set(min, max);
		}
	}
	public void SetRange(int index, RangeDg rg) { SetRange(index, rg.Min, rg.Max); }
	public void SetEmpty() { m_range[0].SetEmpty(); m_range[1].SetEmpty(); }
	public void Expand(double by) 
	{ 
		for (byte i =0; i < 2; i++)
			m_range[i].Expand(by);
	}
	public void Expand(double dx, double dy)
	{
		m_range[0].Expand(dx);
		m_range[1].Expand(dy);
	}

	#endregion
	#region points
	/// <summary>
	/// Ratios (0, 0) give the min corner and (1, 1) the max corner; values outside [0, 1] give
	/// points outside the box.
	/// </summary>
	public T2DDg GetPoint(double ratioU, double ratioV) { return new T2DDg(m_range[0].GetPointAtRatio(ratioU), m_range[1].GetPointAtRatio(ratioV)); }
	public T2DDg GetPoint(T2DDg ratios) { return GetPoint(ratios[0], ratios[1]); }
	/// <summary>
	/// Classifies with a 1e-10 tolerance per axis. Outside, Corner and Edge depend on the declared
	/// order of the RangeLocation values: the code assumes Before and After sort at or above
	/// Before, and the end values sort from FirstEnd up to Before.
	/// </summary>
	public RectangleLocation GetPointLocation(double x, double y)
	{
		double d = 1e-10;
		RangeLocation r1 = m_range[0].GetPointLocation(x, d);
		// Open only when both axes fall in the strict interior band.
		if (r1 == RangeLocation.Interval && m_range[1].GetPointLocation(y, d) == RangeLocation.Interval)
			return RectangleLocation.Open;
		RangeLocation r2 = m_range[1].GetPointLocation(y, d);
		if ((int)r1 >= (int)RangeLocation.Before || (int)r2 >= (int)RangeLocation.Before)
			return RectangleLocation.Outside;
		if ((int)r1 >= (int)RangeLocation.FirstEnd && (int)r1 < (int)RangeLocation.Before &&
			(int)r2 >= (int)RangeLocation.FirstEnd && (int)r2 < (int)RangeLocation.Before)
			return RectangleLocation.Corner;
		return RectangleLocation.Edge;
	}
	public RectangleLocation GetPointLocation(T2DDg point) { return GetPointLocation(point[0], point[1]); }
	public T2DDg GetCenter() { return new T2DDg(m_range[0].GetCenter(), m_range[1].GetCenter()); }
	/// <summary>
	/// Any value other than the three tested ones gives the (0, 1) ratios.
	/// </summary>
	public T2DDg GetCornerRatios(RectangleCorner corner)
	{
		if (corner == RectangleCorner.bottomLeft)
			return new T2DDg(0.0, 0.0);
		else if (corner == RectangleCorner.bottomRight)
			return new T2DDg(1.0, 0.0);
		else if (corner == RectangleCorner.topRight)
			return new T2DDg(1.0, 1.0);
		else
			return new T2DDg(0.0, 1.0);
	}
	public T2DDg GetCorner(RectangleCorner corner) { T2DDg v = GetCornerRatios(corner); return GetPoint(v); }
	#endregion
	#region dimension
	/// <summary>
	/// Returns -1e+100 for an index other than 0 or 1.
	/// </summary>
	public double GetDimension(int i) { if (i > 1 || i < 0) return -1e+100; return m_range[i].GetLength(); }
	public double GetMaxDimension()
	{
		double l0 = m_range[0].GetLength(), l1 = m_range[1].GetLength();
		return Math.Max(l0, l1);
	}
	public double GetMinDimension()
	{
		double l0 = m_range[0].GetLength(), l1 = m_range[1].GetLength();
		return Math.Min(l0, l1);
	}
	/// <summary>
	/// Second length divided by first, for example 2 / 4 = 0.5 for a box 4 wide and 2 high. A first
	/// axis shorter than 1e-7 returns 1e+100.
	/// </summary>
	public double GetAspectRatio()
	{
		double l0 = m_range[0].GetLength();
		if (l0 < 1e-7)
			return 1e+100;
		return m_range[1].GetLength() / m_range[0].GetLength();		
	}
	public double GetDiagonalLength() { return Math.Sqrt(GetDiagonalLengthSquare()); }
	public double GetDiagonalLengthSquare()
	{
		double l0 = m_range[0].GetLength(), l1 = m_range[1].GetLength();
		return l0 * l0 + l1 * l1; 
	}
	#endregion
	#region predicate
	public	bool IsSame(RectangleDg rect)
	{ return IsSame(rect, 1e-10); }
	public	bool IsSame(RectangleDg rect,double tolerance)
	{
		if (!m_range[0].IsSame(rect.m_range[0], tolerance))
		return false;
	return m_range[1].IsSame(rect.m_range[1], tolerance);
	}
	/// <summary>
	/// One empty axis is enough to make the whole box empty.
	/// </summary>
	public bool IsEmpty() { return m_range[0].IsEmpty() || m_range[1].IsEmpty(); }
	public bool IsFinite() { return IsFinite(true) && IsFinite(false); }
	/// <summary>
	/// true selects axis 0, and false selects axis 1.
	/// </summary>
	public bool IsFinite(bool u) { return !m_range[u ? 0 : 1].IsUnlimited(); }
	public bool IsIn(double x, double y)
	{ if(!m_range[0].IsIn(x)) return false; if(!m_range[1].IsIn(y)) return false; return true; }
	public bool IsIn(T2DDg point) 
	{ return IsIn(point[0], point[1]); }
	/// <summary>
	/// An empty container holds only empty boxes, and an empty rect fits in any non-empty one.
	/// Otherwise each axis is checked with the range containment test.
	/// </summary>
	public bool IsIn(RectangleDg rect)
	{
		if (IsEmpty()) 
			return rect.IsEmpty();
		if (rect.IsEmpty()) 
			return true;
		for (byte i=0; i < 2; i++)
			if(!m_range[i].IsIn(rect.m_range[i]))
				return false;
		return true;
	}
	public bool IsInOpen(T2DDg point) { return IsInOpen(point, 1e-10); }
	public bool IsInOpen(T2DDg point, double toerance) 
	{ 
		if (!m_range[0].IsInOpen(point[0], toerance))
			return false;
		if (!m_range[1].IsInOpen(point[1], toerance))
			return false;
		return true;
	}
	#endregion
	#region operations
	public void Include(double x, double y)
	{ m_range[0].Include(x); m_range[1].Include(y); }
	public void Include(T2DDg point) { Include(point[0], point[1]); }
	public void Include(RectangleDg rect)
	{ m_range[0].Unite(rect.m_range[0]); m_range[1].Unite(rect.m_range[1]); }
	/// <summary>
	/// Stops at the first axis that becomes empty, which can leave axis 1 unchanged. The box still
	/// tests empty, because IsEmpty checks either axis.
	/// </summary>
	public bool Intersect(RectangleDg rect)
	{
		for (byte i = 0; i < 2; i++)
			if (!m_range[i].Intersect(rect.m_range[i]))
				return false;
		return true;
	}
	public RectangleDg GetIntersection(RectangleDg rect)
	{
		RectangleDg ret = new RectangleDg(this);
		ret.Intersect(rect);
		return ret;
	}
	public bool IsIntersection(RectangleDg rc) { return !(GetIntersection(rc).IsEmpty()); }
	public void Translate(double dx, double dy)
	{ m_range[0].Translate(dx); m_range[1].Translate(dy); }
	/// <summary>
	/// Translates each axis independently, so the point at the given ratios lands on target. For
	/// the box [0, 4] × [0, 2], ratios (1, 1) and target (10, 10) give [6, 10] × [8, 10].
	/// </summary>
	public void MovePointTo(T2DDg ratios, T2DDg target)
	{
		for (byte i = 0; i < 2; i++)
			m_range[i].MovePointTo(ratios[i], target[i]);
	}
	public void MoveCornerTo(RectangleCorner corner, T2DDg target)
	{
		T2DDg ratios = GetCornerRatios(corner);
		MovePointTo(ratios, target);
	}
	/// <summary>
	/// Each axis is scaled about its own center, so the box's center stays in place.
	/// </summary>
	public void Scale(double ratio) { for(byte i = 0; i < 2; i++) m_range[i].Scale(ratio); }
	public void Scale(double ratio,T2DDg center) { for(byte i = 0; i < 2; i++) m_range[i].Scale(ratio,center[i]); }
	public void Scale(T2DDg ratios, T2DDg center)
	{ for (byte i = 0; i < 2; i++) m_range[i].Scale(ratios[i], center[i]); }

	public bool Unite(RectangleDg rect)
	{
		bool b = m_range[0].Unite(rect.m_range[0]);
		if(m_range[1].Unite(rect.m_range[1]))
			b = true;
		return b;
	}
	public RectangleDg GetUnion(RectangleDg rect)
	{
		RectangleDg ret = new RectangleDg(this);
		ret.Unite(rect);
		return ret;
	}
	/// <summary>
	/// Converts point from rect's coordinates to the same relative place in this box, axis by axis.
	/// </summary>
	public T2DDg Map(T2DDg point, RectangleDg rect)
	{ return new T2DDg(m_range[0].Map(point[0], rect.m_range[0]), m_range[1].Map(point[1], rect.m_range[1])); }

	public void MakeRandom() { for (int i = 0; i < 2; i++) m_range[i].MakeRandom(); }
	public T2DDg Rand() { return new T2DDg(m_range[0].Rand(), m_range[1].Rand()); }
	/// <summary>
	/// DGAdaptor.Rectangle_dg does the computation; this method only passes this box and the line
	/// through Adaptor, and passes the result back through it.
	/// </summary>
	public RangeDg GetLineIntersection(Line2DDg line)
	{
		DGAdaptor.Rectangle_dg r = Adaptor.T(this);
		DGAdaptor.Line2D_dg l = Adaptor.T(line);
		return Adaptor.C(r.GetLineIntersection(l));
	}
	/// <summary>
	/// pNearest is passed into r.Dist, and afterwards its m_x[0] and m_x[1] become pointNearest;
	/// the return value is whatever r.Dist returns.
	/// </summary>
	public double Dist(T2DDg point, out T2DDg pointNearest)
	{
		DGAdaptor.Rectangle_dg r = Adaptor.T(this);
		DGAdaptor.T2D_dg p = Adaptor.T(point);
		DGAdaptor.T2D_dg pNearest = new DGAdaptor.T2D_dg();
		double d = r.Dist(p, pNearest);
		pointNearest = new T2DDg(pNearest.m_x[0], pNearest.m_x[1]);
		return d;
	}

	#endregion
}
public class RegistryDg
{
	/// <summary>
	/// Falls back to a fixed folder when the lookup yields null or an empty string.
	/// </summary>
	public static string GetInstallationPath()
	{
		string ret = GetInstallationPathCore();
		if (ret == null || ret == string.Empty)
			ret = @"D:\Projects\DGKernel_7_1\";
		return ret;
	}
	/// <summary>
	/// Reads a key under the local machine hive, takes its CurrentVersion value as the name of a
	/// subkey, and returns that subkey's LastInstallPath. Every missing key or value returns null.
	/// </summary>
	private static string GetInstallationPathCore()
	{
		var dgkernelKey = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(@"SOFTWARE\WelteVex\Common\DGKernel");
		if (dgkernelKey == null)
			return null;
		// Get the major-version key name.
		var majorKeyName = (string)dgkernelKey.GetValue("CurrentVersion");
		if (majorKeyName == null)
			return null;
		// Get the minor-version key name.
		var minorKey = dgkernelKey.OpenSubKey(majorKeyName);
		if (minorKey == null)
			return null;
		// Get the version of DgKernel that is installed on the machine.
		return (string)minorKey.GetValue("LastInstallPath");
	}
	public RegistryDg() {}
}
/// <summary>
/// Capture settings whose fields mirror the lines of a SettingsFile; Set fills the fields, and
/// GetValueString reads them back for saving.
/// </summary>
class SettingsCapture : SettingsFile
{
	public string m_strModelPath;
	/// <summary>
	/// Solid rendering is on unless a loaded value turns it off.
	/// </summary>
	public bool m_bRenderSolid = true;
	public bool m_bShowGlobalAxes;
	public System.Drawing.Color m_clrBackgr;
	public int m_pxWidth;
	public int m_pxHeight;
	public SettingsCapture()
	{
		m_clrBackgr = System.Drawing.Color.FromArgb(199, 245, 255);
	}
	/// <summary>
	/// The base call finds or adds the line, and then the value is parsed into the matching field.
	/// Names not listed here still get a line, but this class's GetValueString yields an empty
	/// string for them, so Save writes them with no value.
	/// </summary>
	public override SettingsLine Set(string strName, string strValue)
	{
		SettingsLine ret = base.Set(strName, strValue);
		if (ret == null)
			return null;
		if (strName == "ModelPath")
		{
			m_strModelPath = strValue;
			return ret;
		}
		if (strName == "RenderSolid")
		{
			SetBool(ref m_bRenderSolid, strValue);
			return ret;
		}
		if (strName == "ShowGlobalAxes")
		{
			SetBool(ref m_bShowGlobalAxes, strValue);
			return ret;
		}
		if (strName == "ColorBackgr")
		{
			SetColor(ref m_clrBackgr, strValue);
			return ret;
		}
		if (strName == "Width")
		{
			SetInt(ref m_pxWidth, strValue);
			return ret;
		}
		if (strName == "Height")
		{
			SetInt(ref m_pxHeight, strValue);
			return ret;
		}
		return ret;
	}
	/// <summary>
	/// Save uses this to refresh each line from the fields, so the fields, not the stored line
	/// text, decide what is written.
	/// </summary>
	public override string GetValueString(string strName)
	{
		if (strName == "ModelPath") return m_strModelPath;
		if (strName == "RenderSolid") return SettingsFile.GetBoolString(m_bRenderSolid);
		if (strName == "ShowGlobalAxes") return SettingsFile.GetBoolString(m_bShowGlobalAxes);
		if (strName == "ColorBackgr") return SettingsFile.GetColorString(m_clrBackgr, false);
		if (strName == "Width") return SettingsFile.GetIntString(m_pxWidth);
		if (strName == "Height") return SettingsFile.GetIntString(m_pxHeight);
		return string.Empty;
	}
	/// <summary>
	/// Creates the lines in this fixed order, which is the order Save writes them. Because Set
	/// parses the text back, the color passes through one-decimal text: the default (199, 245, 255)
	/// becomes (204, 255, 255).
	/// </summary>
	public void InitFromMembers()
	{
		Set("ModelPath", m_strModelPath);
		Set("RenderSolid", SettingsFile.GetBoolString(m_bRenderSolid));
		Set("ShowGlobalAxes", SettingsFile.GetBoolString(m_bShowGlobalAxes));
		Set("ColorBackgr", SettingsFile.GetColorString(m_clrBackgr, false));
		Set("Width", SettingsFile.GetIntString(m_pxWidth));
		Set("Height", SettingsFile.GetIntString(m_pxHeight));
	}
}
/// <summary>
/// Ordered list of lines kept in the order they were first set; lookups are linear and match the
/// exact name.
/// </summary>
class SettingsFile
{
	public System.Collections.Generic.List<SettingsLine> m_lines;
	bool m_bDummy = false;
	public SettingsFile() { m_lines = new System.Collections.Generic.List<SettingsLine>(); }
	/// <summary>
	/// Accepts "1", "True" or "true" as true, and any other text, null included, as false.
	/// </summary>
	public void SetBool(ref bool member, string strValue)
	{
		member = strValue == "1" || strValue == "True" || strValue == "true";
	}
	/// <summary>
	/// Needs at least three space-separated fractions in [0, 1]; each is scaled by 255 and
	/// truncated, and a fourth value is ignored. For example, "0.5 1 0" gives (127, 255, 0). With
	/// fewer than three values it returns false and leaves clr unchanged.
	/// </summary>
	public bool SetColor(ref System.Drawing.Color clr, string strValue)
	{
		string[] var = strValue.Split(new char[] { ' ' }, System.StringSplitOptions.RemoveEmptyEntries);
		if (var.Length < 3)
			return false;
		int[] iv = new int[3];
		for (int i = 0; i < 3; i++)
		{
			float val = float.Parse(var[i]);
			iv[i] = (int)(val * 255.0f);
		}
		clr = System.Drawing.Color.FromArgb(iv[0], iv[1], iv[2]);
		return true;
	}
	/// <summary>
	/// int.Parse throws on text that is not an integer, so the true result only appears after a
	/// successful parse.
	/// </summary>
	public bool SetInt(ref int member, string strValue)
	{
		member = int.Parse(strValue);
		return true;
	}
	public bool SetDouble(ref double member, string strValue)
	{
		member = double.Parse(strValue);
		return true;
	}
	public SettingsLine FindSetting(string strName)
	{
		foreach (SettingsLine sl in m_lines)
		{
			if (sl.m_strFieldName == strName)
				return sl;
		}
		return null;
	}
	/// <summary>
	/// Adds a line only when the name is new. An existing line keeps its old text until Save
	/// refreshes it through GetValueString.
	/// </summary>
	public virtual SettingsLine Set(string strName, string strValue)
	{
		SettingsLine sl = FindSetting(strName);
		if (sl == null)
		{
			sl = new SettingsLine(strName, strValue);
			m_lines.Add(sl);
		}
		return sl;
	}
	ref bool GetBool(string strName)
	{
		return ref m_bDummy;
	}
	void SetBoolEx(string strName,bool bValue) 
	{ 
		SettingsLine sl = FindSetting(strName);
		if (sl == null)
			return;
		GetBool(strName) = bValue;
		sl.m_strValue = bValue ? "true" : "false";
	}
	public static string GetIntString(int nVal) { return nVal.ToString(); }
	public static string GetBoolString(bool bVal) { return bVal ? "true" : "false"; }
	/// <summary>
	/// Writes space-separated values with one decimal, as SetColor reads them. Rounding to F1
	/// loses precision: 199/255 is written as 0.8.
	/// </summary>
	public static string GetColorString(System.Drawing.Color clr, bool bIncludeAlpha)
	{ 
		float r=clr.R/255.0f, g= clr.G / 255.0f, b= clr.B / 255.0f;
		if(bIncludeAlpha)
		{ 
		    float a = clr.A / 255.0f;
		    return r.ToString("F1")+" "+g.ToString("F1")+" "+b.ToString("F1")+" "+a.ToString("F1");
		}
		return r.ToString("F1")+" "+g.ToString("F1")+" "+b.ToString("F1");
	}

	public virtual string GetValueString(string strName) { return string.Empty; }
	/// <summary>
	/// Lines with an empty field name are skipped, so their text is not replaced.
	/// </summary>
	void UpdateLines()
	{
		foreach (SettingsLine sl in m_lines)
		{
			if (sl.m_strFieldName == string.Empty)
				continue;
			sl.m_strValue = GetValueString(sl.m_strFieldName);
		}
	}

	/// <summary>
	/// Refreshes every named line from GetValueString, then writes each one, replacing any existing
	/// file at strFilePath. Exceptions from opening or writing propagate to the caller.
	/// </summary>
	public bool Save(string strFilePath)
	{
		UpdateLines();
		using (System.IO.StreamWriter sw = new System.IO.StreamWriter(strFilePath))
		{
			foreach (SettingsLine sl in m_lines)
			{
				string str = sl.GetLine(false);
				sw.WriteLine(str);
			}
		}
		return true;
	}
}
/// <summary>
/// One line of the settings file: a name=value pair, a bare comment, or both.
/// </summary>
public class SettingsLine
{
	public string m_strFieldName;
	public string m_strValue;
	public string m_strComment;
	/// <summary>
	/// Comment-only line; the name stays null, so GetLine emits only the comment.
	/// </summary>
	public SettingsLine(string strComment) { m_strComment = strComment; }
	public SettingsLine(string strName, string strValue) { m_strFieldName = strName; m_strValue = strValue; }
	/// <summary>
	/// Appends ch until str reaches length; strings that are already long enough are left
	/// unchanged.
	/// </summary>
	void PadRightMakeLength(ref string str, int length,char ch)
	{
		int rem = length - str.Length;
		if (rem <= 0)
			return;
		string s = new string(ch, rem);
		str += s;
	}
	public string GetLine() { return GetLine(true); }
	/// <summary>
	/// Pads the name to 23 characters, puts "=" at column 23, starts the value at column 27, and
	/// starts a trailing comment at column 46. For example, "Width" and "640" give "Width" plus 18
	/// spaces, "=", three spaces and "640". Longer names skip the padding and are followed directly
	/// by "=".
	/// </summary>
	public string GetLine(bool newLine)
	{
		string ret = m_strFieldName;
		if (!string.IsNullOrEmpty(m_strFieldName))
		{
			PadRightMakeLength(ref ret, 23, ' ');
			ret += "=";
			PadRightMakeLength(ref ret, 27, ' ');
			ret += m_strValue;
			if (!string.IsNullOrEmpty(m_strComment))
				PadRightMakeLength(ref ret, 46, ' ');
		}
		if (!string.IsNullOrEmpty(m_strComment))
		{
			ret += m_strComment;
		}
		if (newLine)
			ret += "\n";
		return ret;
	}
}
public class Bitmap_DG 
{ 
	public int type; 
	public int width; 
	public int height; 
	public int widthBytes; 
	public short planes; 
	public short bitsPixel;
	public Bitmap_DG() { }
}
public class MetrDistContext_DG
{
	/// <summary>
	/// Both defaults are 1e-08.
	/// </summary>
	public double tolerance = 1e-08;
	public double precision = 1e-08;	
	public bool includeChildren;
	public bool needAll;
}
public class MetrIsCloserThanContext_DG
{
	public bool further;
	public bool includeChildren;
	public bool quickCheck;
}

public class PathDetectorContext_DG
{
	/// <summary>
	/// Defaults: precision 1e-8, decreasingStart on, and a minimum distance tolerance of 0.0001.
	/// </summary>
	public double precision = 1.0e-8;
	public bool decreasingStart = true;
	public double minDistToler = 0.0001;
}
}
