/*
 * Provides a mutable three-component double vector with operators, dot and cross products, length
 * measures, tolerance-based comparisons, normalization and projection, followed by enums. Every
 * instance owns one three-element array m_v. The in-place methods (Set, Copy, Scale, Normalize,
 * SwapDirection, Rotate, MakeOrtho, MakeRandom) therefore change the vector for every holder of
 * the reference, while the operators and the Get methods that return a VectDg build new instances.
 * Rotate and MakeOrtho hand the work to a Vect_dg from DGAdaptor's Adaptor class and copy the
 * result back through Copy. Every default tolerance is 1e-10, and each tolerance test uses strict
 * less-than.
 */
using System;
using DGAdaptor;

namespace ELBEZO
{
    /// <summary>
    /// Reference type: assignment shares the instance, so use the copy constructor, GetNormalized
    /// or GetRotated when the original must stay intact.
    /// </summary>
    public class VectDg
    {
        /// <summary>
        /// Always length 3, allocated by every constructor; indices 0, 1 and 2 hold the
        /// constructor's vx, vy and vz.
        /// </summary>
        private double[] m_v;

        public VectDg(double vx, double vy, double vz)
        {
            m_v = new double[3];
            m_v[0] = vx;
            m_v[1] = vy;
            m_v[2] = vz;
        }

        /// <summary>
        /// Zero vector; chains to the three-component constructor.
        /// </summary>
        public VectDg() : this(0.0, 0.0, 0.0)
        {
        }

        /// <summary>
        /// Throws ArgumentException on null and writes into a fresh array, so later changes to
        /// either vector do not affect the other.
        /// </summary>
        public VectDg(VectDg v)
        {
            if (v == null)
            {
                throw new System.ArgumentException("Null parameter in VectDg(VectDg)");
            }
            m_v = new double[3];
            m_v[0] = v[0];
            m_v[1] = v[1];
            m_v[2] = v[2];
        }

        /// <summary>
        /// With random false the vector stays at zero, because a new double array starts zeroed;
        /// with true, MakeRandom fills it.
        /// </summary>
        public VectDg(bool random)
        {
            m_v = new double[3];
            if (random)
            {
                MakeRandom();
            }
        }

        /// <summary>
        /// Overwrites this vector's components in place; a null argument fails on the first index
        /// access with NullReferenceException.
        /// </summary>
        public void Copy(VectDg v)
        {
            Set(v[0], v[1], v[2]);
        }

        public void Get(out double vx, out double vy, out double vz)
        {
            vx = m_v[0];
            vy = m_v[1];
            vz = m_v[2];
        }

        /// <summary>
        /// No range check of its own: an index outside 0 to 2 throws IndexOutOfRangeException from
        /// the array, and the same holds for the indexer.
        /// </summary>
        public double Get(int i)
        {
            return m_v[i];
        }

        public double this[int index]
        {
            get
            {
                return m_v[index];
            }
            set
            {
                m_v[index] = value;
            }
        }

        /// <summary>
        /// The operators return new vectors and leave both operands unchanged.
        /// </summary>
        public static VectDg operator +(VectDg v0, VectDg v1)
        {
            return new VectDg(v0[0] + v1[0], v0[1] + v1[1], v0[2] + v1[2]);
        }

        public static VectDg operator -(VectDg v0, VectDg v1)
        {
            return new VectDg(v0[0] - v1[0], v0[1] - v1[1], v0[2] - v1[2]);
        }

        /// <summary>
        /// Cross product v0 × v1, with the same formula as CrossProduct; e.g. (1,0,0) ^ (0,1,0) =
        /// (0*0-1*0, 0*0-1*0, 1*1-0*0) = (0,0,1). Swapping the operands negates the result.
        /// </summary>
        public static VectDg operator ^(VectDg v0, VectDg v1)
        {
            return new VectDg(v0[1] * v1[2] - v1[1] * v0[2],
                v1[0] * v0[2] - v0[0] * v1[2],
                v0[0] * v1[1] - v1[0] * v0[1]);
        }

        /// <summary>
        /// Vector times vector is the dot product and returns a double, the same sum as Product.
        /// </summary>
        public static double operator *(VectDg v0, VectDg v1)
        {
            return v0[0] * v1[0] + v0[1] * v1[1] + v0[2] * v1[2];
        }

        /// <summary>
        /// Scalar multiplication is defined only with the scalar on the left, so 2.0 * v compiles
        /// and v * 2.0 does not.
        /// </summary>
        public static VectDg operator *(double m, VectDg v)
        {
            return new VectDg(v[0] * m, v[1] * m, v[2] * m);
        }

        /// <summary>
        /// In-place counterpart of scalar multiplication.
        /// </summary>
        public void Scale(double m)
        {
            for (int i = 0; i < 3; ++i)
            {
                m_v[i] *= m;
            }
        }

        /// <summary>
        /// Returns the unsigned angle in radians, in the range 0 to PI. Throws when either length
        /// is below 1e-10, where no direction exists.
        /// </summary>
        public double Angle(VectDg v)
        {
            double product = Product(v);
            double vecLen = v.Length();
            double selfLen = Length();
            if (selfLen < 1e-10 || vecLen < 1e-10)
            {
                throw new System.Exception("Angle(): One of vectors has zero length");
            }
            // Dividing the dot product by both lengths gives the cosine; e.g. (1,0,0) and (0,1,0)
            // give 0, so Acos returns PI/2.
            product /= vecLen;
            product /= selfLen;
            // Near ±1, Acos loses precision, so the angle comes instead from Asin of the cross
            // product length of the normalized copies. Example: (1,0,0) and (-2,0,0) give cosine
            // -1 and cross length 0, so Asin returns 0 and the negative branch turns it into PI.
            if (product > 0.9999999 || product < -0.9999999)
            {
                // Normalizes copies, so neither this vector nor v is altered.
                VectDg selfCopy = new VectDg(this);
                VectDg vecCopy = new VectDg(v);
                selfCopy.Normalize();
                vecCopy.Normalize();
                double angle = System.Math.Asin((selfCopy ^ vecCopy).Length());
                // Asin yields only 0 to PI/2, so for nearly opposite directions the angle is
                // reflected to PI minus it.
                if (product < -1e-10)
                {
                    angle = System.Math.PI - angle;
                }
                return angle;
            }
            return System.Math.Acos(product);
        }

        /// <summary>
        /// Writes through the indexer; Copy relies on it.
        /// </summary>
        public void Set(double vx, double vy, double vz)
        {
            this[0] = vx;
            this[1] = vy;
            this[2] = vz;
        }

        /// <summary>
        /// Euclidean distance, computed through a temporary difference vector.
        /// </summary>
        public double Dist(VectDg vec)
        {
            return (this - vec).Length();
        }

        /// <summary>
        /// Largest absolute component difference; e.g. (1,2,3) against (1.5,0,3) gives max(0.5, 2,
        /// 0) = 2. Is and IsSame compare this value, so they accept a per-axis box rather than a
        /// sphere.
        /// </summary>
        public double DistMax(VectDg v)
        {
            double val0 = System.Math.Abs(this[0] - v[0]);
            double val1 = System.Math.Abs(this[1] - v[1]);
            double val01 = System.Math.Max(val0, val1);
            return System.Math.Max(
                System.Math.Abs(this[2] - v[2]),
                val01);
        }

        /// <summary>
        /// True when every component is strictly within tolerance of (vx, vy, vz).
        /// </summary>
        public bool Is(double vx, double vy, double vz, double tolerance)
        {
            return DistMax(new VectDg(vx, vy, vz)) < tolerance;
        }

        public bool Is(double vx, double vy, double vz)
        {
            return DistMax(new VectDg(vx, vy, vz)) < 1e-10;
        }

        /// <summary>
        /// Compares the raw dot product without normalizing, so the test scales with both lengths:
        /// (1000,0,0) and (0.001,1,0) give a dot product of 1 and are not orthogonal at 1e-10.
        /// </summary>
        public bool IsOrtho(VectDg vec)
        {
            return System.Math.Abs(Product(vec)) < 1e-10;
        }

        public bool IsOrtho(VectDg vec, double tolerance)
        {
            return System.Math.Abs(Product(vec)) < tolerance;
        }

        public bool IsSame(VectDg v)
        {
            return DistMax(v) < 1e-10;
        }

        public bool IsSame(VectDg v, double tolerance)
        {
            return DistMax(v) < tolerance;
        }

        public bool IsCollinear(VectDg v)
        {
            return IsCollinear(v, 1e-10);
        }

        /// <summary>
        /// Tests the largest component of the unnormalized cross product, so longer vectors need a
        /// larger tolerance and a zero vector counts as collinear with any vector.
        /// </summary>
        public bool IsCollinear(VectDg v, double tolerance)
        {
            return CrossProduct(v).LengthMax() < tolerance;
        }

        public bool IsCoplanar(VectDg v0, VectDg v1)
        {
            return IsCoplanar(v0, v1, 1e-10);
        }

        /// <summary>
        /// Uses the scalar triple product this · (v0 × v1), which is zero when the three vectors
        /// lie in one plane; like IsCollinear, it is not scaled by lengths.
        /// </summary>
        public bool IsCoplanar(VectDg v0, VectDg v1, double tolerance)
        {
            return System.Math.Abs(Product(v0.CrossProduct(v1))) < tolerance;
        }

        public bool IsUnitary()
        {
            return IsUnitary(1e-10);
        }

        /// <summary>
        /// Compares the squared length with 1, avoiding a square root; the squared error is about
        /// twice the length error, e.g. length 1.001 gives 1.002001.
        /// </summary>
        public bool IsUnitary(double tolerance)
        {
            return System.Math.Abs(LengthSquare() - 1.0) < tolerance;
        }

        public bool IsZero()
        {
            return IsZero(1e-10);
        }

        /// <summary>
        /// Uses the largest absolute component, so (1e-11,0,0) counts as zero and (1e-10,0,0) does
        /// not, because the comparison is strict.
        /// </summary>
        public bool IsZero(double tolerance)
        {
            return LengthMax() < tolerance;
        }

        public double Length()
        {
            return System.Math.Sqrt(this * this);
        }

        /// <summary>
        /// Infinity norm: the largest absolute component.
        /// </summary>
        public double LengthMax()
        {
            double val0 = System.Math.Max(System.Math.Abs(m_v[0]), System.Math.Abs(m_v[1]));
            return System.Math.Max(val0, System.Math.Abs(m_v[2]));
        }

        public double LengthSquare()
        {
            return this * this;
        }

        /// <summary>
        /// If the length is under 1e-10, Normalize declines and the copy comes back unchanged; e.g.
        /// a zero vector stays zero.
        /// </summary>
        public VectDg GetNormalized()
        {
            VectDg normal = new VectDg(this);
            normal.Normalize();
            return normal;
        }

        public bool Normalize()
        {
            return Normalize(1e-10);
        }

        /// <summary>
        /// Returns false and leaves the components untouched when the length is below tolerance,
        /// which avoids dividing by zero. Otherwise divides each component by the length, e.g.
        /// (3,0,4) with length 5 becomes (0.6,0,0.8).
        /// </summary>
        public bool Normalize(double tolerance)
        {
            double length = Length();
            if (length < tolerance)
            {
                return false;
            }
            m_v[0] /= length;
            m_v[1] /= length;
            m_v[2] /= length;
            return true;
        }

        /// <summary>
        /// Same sum as the vector * operator.
        /// </summary>
        public double Product(VectDg vec)
        {
            return this[0] * vec[0] + this[1] * vec[1] + this[2] * vec[2];
        }

        /// <summary>
        /// Same components as the ^ operator; returns a new vector.
        /// </summary>
        public VectDg CrossProduct(VectDg vec)
        {
            return new VectDg(this[1] * vec[2] - vec[1] * this[2],
                vec[0] * this[2] - this[0] * vec[2],
                this[0] * vec[1] - vec[0] * this[1]);
        }

        /// <summary>
        /// Reverses in place; -1.0 * v gives a negated copy instead.
        /// </summary>
        public void SwapDirection()
        {
            m_v[0] = -m_v[0];
            m_v[1] = -m_v[1];
            m_v[2] = -m_v[2];
        }

        /// <summary>
        /// Passes the Vect_dg returned by Adaptor.T(this), together with the Vect_dg for the axis,
        /// to Rotate. It then copies Adaptor.C of that Vect_dg into this array, so every holder of
        /// this instance sees the change.
        /// </summary>
        public void Rotate(VectDg axis, double angle)
        {
            Vect_dg selfAdaptor = Adaptor.T(this);
            Vect_dg axisAdaptor = Adaptor.T(axis);
            selfAdaptor.Rotate(axisAdaptor, angle);
            Copy(Adaptor.C(selfAdaptor));
        }

        /// <summary>
        /// Rotates a copy, leaving this vector unchanged.
        /// </summary>
        public VectDg GetRotated(VectDg axis, double angle)
        {
            VectDg result = new VectDg(this);
            result.Rotate(axis, angle);
            return result;
        }

        /// <summary>
        /// Projects v onto this vector's direction as (n · v) n, where n is this vector normalized;
        /// e.g. this (2,0,0) and v (3,4,0) give n (1,0,0), n · v = 3, and result (3,0,0). Returns
        /// the zero vector when this is shorter than 1e-10.
        /// </summary>
        public VectDg GetVectorProjection(VectDg v)
        {
            if (Length() < 1e-10)
            {
                return new VectDg();
            }
            VectDg normalized = GetNormalized();
            return new VectDg(normalized.Product(v) * normalized);
        }

        /// <summary>
        /// When the Vect_dg's MakeOrtho returns false, returns false without calling Copy; only on
        /// true is Adaptor.C of it copied into this.
        /// </summary>
        public bool MakeOrtho(VectDg v)
        {
            Vect_dg selfAdaptor = Adaptor.T(this);
            Vect_dg vAdaptor = Adaptor.T(v);
            if (!selfAdaptor.MakeOrtho(vAdaptor))
            {
                return false;
            }
            Copy(Adaptor.C(selfAdaptor));
            return true;
        }

        /// <summary>
        /// Leaves this vector unchanged; the result is a new vector built with random true and then
        /// passed to MakeOrtho against this.
        /// </summary>
        public VectDg GetAnyOrthoVector()
        {
            VectDg result = new VectDg(true);
            result.MakeOrtho(this);
            return result;
        }

        /// <summary>
        /// Fills each component from Cs.Rand(). If all three fall below 1e-10 in absolute value, a
        /// fixed nonzero vector is set instead, so the result is never zero.
        /// </summary>
        public void MakeRandom()
        {
            for (int i = 0; i < 3; ++i)
            {
                m_v[i] = Cs.Rand();
            }
            if (IsZero())
            {
                Set(-0.2344, 0.9961, 0.192634);
            }
        }
    }

    public enum BRepOrientation_DG
    {
        Forward = 0,
        Reversed = 1,
        Internal = 2,
        External = 3,
    }

    /// <summary>
    /// Implicit values: flat is 0 and gradient is 1; E3DIntParams has a member of the same name.
    /// </summary>
    public enum BackgroundType
    {
        flat,
        gradient,
    }

    /// <summary>
    /// Implicit values 0 to 7: four Back corners, then four Front corners, both in the order
    /// bottomLeft, bottomRight, topRight, topLeft. Adding 4 to a Back corner's value therefore
    /// gives the matching Front corner, e.g. topRightBack 2 becomes topRightFront 6.
    /// </summary>
    public enum BoxCorner
    {
        bottomLeftBack,
        bottomRightBack,
        topRightBack,
        topLeftBack,
        bottomLeftFront,
        bottomRightFront,
        topRightFront,
        topLeftFront,
    }

    /// <summary>
    /// Explicit values 0 to 16, with Unknown last at 16.
    /// </summary>
    public enum CADFormat_DG
    {
        GLM = 0,
        VRML = 1,
        STL = 2,
        AutoCADDXF = 3,
        AutoCADDWG = 4,
        SAT = 5,
        CSV = 6,
        XYZ = 7,
        PLY = 8,
        STEP = 9,
        IGES = 10,
        BREP = 11,
        CSFDB = 12,
        Dat = 13,
        MDG = 14,
        OBJ = 15,
        Unknown = 16,
    }

    public enum ColorRectangleStockStyle
    {
        horizontalGradient = 0,
        verticalGradient = 1,
        cornerBottomLeft = 2,
        cornerBottomRight = 3,
        cornerTopRight = 4,
        cornerTopLeft = 5,
        horizontalGradientTwoThirds = 6,
        verticalGradientTwoThirds = 7,
        horizontalGradientOneThird = 8,
        verticalGradientOneThird = 9,
    }

    /// <summary>
    /// eUnknown is 0, so a default value of this type reads as eUnknown.
    /// </summary>
    public enum ContextParamType_DG
    {
        eUnknown = 0,
        eDouble = 1,
        eSingle = 2,
        eLong = 3,
        eShort = 4,
        eString = 5,
        eBool = 6,
        eIUnknown = 7,
        eColor = 8,
    }

    /// <summary>
    /// Values rise from 0 to 6 in the order listed, so a numeric comparison between members
    /// compares their listed position.
    /// </summary>
    public enum Continuity_DG
    {
        C0 = 0,
        G1 = 1,
        C1 = 2,
        G2 = 3,
        C2 = 4,
        C3 = 5,
        CN = 6,
    }

    public enum CurveVsSurfaceLocation_DG
    {
        Unknown = 0,
        UnknownOutside = 1,
        NegativeSide = 2,
        PositiveSide = 3,
        Intersection = 4,
        Surface = 5,
    }

    /// <summary>
    /// Implicit values 0 to 10, with Unknown last.
    /// </summary>
    public enum DrawPrimitive
    {
        Points,
        Lines,
        LineLoop,
        LineStrip,
        Triangles,
        TriangleStrip,
        TriangleFan,
        Quads,
        QuadStrip,
        Polygon,
        Unknown,
    }

    /// <summary>
    /// Count is 21, the number of members before it (0 to 20), so it can size an array indexed by
    /// these values; a new member must go before Count, and Count must then rise.
    /// </summary>
    public enum E3DBoolParams
    {
        ContextMenu = 0,
        UseClipboard = 1,
        ClosedSurfaceHint = 2,
        Dump = 3,
        MeasureShowInterm = 4,
        WantSelectEvent = 5,
        ThreeDimGrid = 6,
        GridInteractiveDefault = 7,
        GridUseAngleMeasurementDefault = 8,
        PrecisePointPicking = 9,
        ExplorerSelectionNotify = 10,
        UpdateDualView = 11,
        DualMode = 12,
        ModelStaticOnResize = 13,
        SelectionGeometricOnly = 14,
        SelectionFastApproximation = 15,
        SelectionGeometric = 16,
        BoundingBoxVisibleObjOnly = 17,
        EnableHiddenLabelRemoval = 18,
        ShowAxesIcon = 19,
        LeftHandCoordinateSystem = 20,
        Count = 21,
    }

    /// <summary>
    /// e3DDoubleParamCount is 1, counting the single parameter before it.
    /// </summary>
    public enum E3DDoubleParams
    {
        e3DDoubleParamDeviationFactor = 0,
        e3DDoubleParamCount = 1,
    }

    /// <summary>
    /// Only BackgroundType is explicit; the rest follow as 1 to 6, so IntParamCount becomes 7, the
    /// number of parameters before it.
    /// </summary>
    public enum E3DIntParams
    {
        BackgroundType = 0,
        MeasurementDigits,
        SnapLineDistance,
        SnapPointDistance,
        MeasurementsStyle,
        MeshModsAutoUpdateLimit0,
        MeshModsAutoUpdateLimit1,
        IntParamCount,
    }

    /// <summary>
    /// Starts at 6, so CurrentEntity is 7 and Unknown is 8; no member has value 0, so
    /// default(EColorParams_DG) is not a named value.
    /// </summary>
    public enum EColorParams_DG
    {
        SelectedEntity = 6,
        CurrentEntity,
        Unknown,
    }

    public enum EDictionaryType_DG
    {
        Unknown = 0,
        Int = 1,
        Double = 2,
        Bool = 3,
        ThreeState = 4,
        String = 5,
        Variant = 6,
        Interface = 7,
        Pointer = 8,
    }

    /// <summary>
    /// Explicit values 0 to 4, with eUD after e3D at 4.
    /// </summary>
    public enum EDim_DG
    {
        e0D = 0,
        e1D = 1,
        e2D = 2,
        e3D = 3,
        eUD = 4,
    }

    /// <summary>
    /// Starts at 1 with no member for 0, so default(ESegmentType) holds 0, which matches neither
    /// line nor arc.
    /// </summary>
    public enum ESegmentType
    {
        eSegmTypeLine = 1,
        eSegmTypeArc = 2,
    }

    /// <summary>
    /// Unknown is 0, so a default value of this type reads as Unknown.
    /// </summary>
    public enum ESurfaceType_DG
    {
        Unknown = 0,
        BSpline = 1,
        Bezier = 2,
        Plane = 3,
        Cylinder = 4,
        Cone = 5,
        Sphere = 6,
        Torus = 7,
        RectangularTrimmed = 8,
        SurfaceOfRevolution = 9,
        LinearExtrusion = 10,
        Offset = 11,
        Plate = 12,
        Composite = 13,
    }

    public enum EditorEvent_DG
    {
        Unknown = 0,
        Activated = 1,
        ModelStructureChanged = 2,
        ItemStructureChanged = 3,
        Closing = 4,
    }

    /// <summary>
    /// Implicit values run from MouseHover 0 to MouseRButtonUp 13, so Count becomes 14, the number
    /// of events before it.
    /// </summary>
    public enum Event_DG
    {
        MouseHover = 0,
        ClientDraw,
        Collision,
        UICommand,
        Selection,
        ExplorerSelection,
        TwoDimEditor,
        MouseSimple,
        MouseMove,
        MouseLButtonDown,
        MouseRButtonDown,
        ModelStructureChanged,
        MouseRButtonMove,
        MouseRButtonUp,
        Count,
    }
}
