/*
 * Wraps a Euclidean shortest path solver. Callers register obstacle objects, either singly as
 * entities or all at once from a model, and supply input points by index or by appending.
 * Calculate(bool) returns nothing, and its result is read afterwards through GetOutputPath or
 * GetOutputPath2. Calculate(from, to) and CalculatePerSegment return their SurfacePointArray_DG
 * directly. Reset, Precision and CloneNoPaths manage solver state.
 */
using DGAdaptor;

namespace ELBEZO
{
    class EuclideanShortestPath_DG : Unk, IEuclideanShortestPath_DG
    {
        public EuclideanShortestPath_DG(DGAdaptor.IUnk interf)
            : base(interf)
        {
        }

        #region IEuclideanShortestPath_DG Members

        IEuclideanShortestPath_dg Idg
        {
            get
            {
                return  m_interface as IEuclideanShortestPath_dg;   
            }
        }

        public void AddObject(IEntity_DG obj)
        {
            Idg.AddObject((obj as Entity_DG).A() as IEntity_dg);
        }

        /// <summary>
        /// objects must be a Model_DG; other IModel_DG implementations make the cast null, and A()
        /// then throws.
        /// </summary>
        public void AddAllObjects(IModel_DG objects)
        {
            Idg.AddAllObjects((objects as Model_DG).A() as IModel_dg);
        }

        public int InputPointCount
        {
            get
            {
                return Idg.GetInputPointCount();
            }
            set
            {
                Idg.SetInputPointCount(value );
            }
        }

        public void SetInputPoint(int i, double x, double y, double z)
        {
            Idg.SetInputPoint(i, x, y, z);
        }

        /// <summary>
        /// C# requires out parameters to be assigned before they are passed by ref, so each is set
        /// to 0 first. The underlying GetInputPoint then overwrites them through the ref arguments.
        /// </summary>
        public void GetInputPoint(int i, out double x, out double y, out double z)
        {
            x = 0;
            y = 0;
            z = 0;
            Idg.GetInputPoint(i, ref x, ref y, ref z);
        }

        public void AddInputPoint(double x, double y, double z)
        {
            Idg.AddInputPoint(x, y, z);
        }

        public IPointArray_DG GetInputPointArray()
        {
            return new PointArray_DG(Idg.GetInputPointArray());
        }

        public ICurve_DG GetInputPath()
        {
            return new Curve_DG(Idg.GetInputPath());
        }

        public void MakeInputValid()
        {
            Idg.MakeInputValid();
        }

        /// <summary>
        /// The flag is forwarded unchanged; MakeInputValid is a separate call that callers can make
        /// beforehand.
        /// </summary>
        public void Calculate(bool checkValidInput)
        {
            Idg.Calculate( checkValidInput);
        }

        public ICurve_DG GetOutputPath()
        {
            return new Curve_DG(Idg.GetOutputPath() );
        }

        /// <summary>
        /// pathOnly is forwarded unchanged, so how much state is cleared is decided by the
        /// underlying Reset.
        /// </summary>
        public void Reset(bool pathOnly)
        {
            Idg.Reset( pathOnly);
        }

        public double Precision
        {
            get
            {
                return Idg.GetPrecision();
            }
            set
            {
                Idg.SetPrecision( value);
            }
        }

        public ISurfacePointArray_DG GetOutputPath2()
        {
            return new SurfacePointArray_DG(Idg.GetOutputPath2());
        }

        /// <summary>
        /// The point-to-point form maps to Calculate2 and returns its path directly, unlike the
        /// bool overload, which stores its result for GetOutputPath.
        /// </summary>
        public ISurfacePointArray_DG Calculate(PointDg from, PointDg to)
        {
            return new SurfacePointArray_DG(Idg.Calculate2(Adaptor.T(from), Adaptor.T(to)));
        }

        public ISurfacePointArray_DG CalculatePerSegment()
        {
            return new SurfacePointArray_DG(Idg.CalculatePerSegment());
        }

        public IArray_DG GetObjects()
        {
            return new Array_DG(Idg.GetObjects());
        }

        /// <summary>
        /// Returns a new wrapper around the solver copy produced by CloneNoPaths; this instance is
        /// not changed.
        /// </summary>
        public IEuclideanShortestPath_DG CloneNoPaths()
        {
            return new EuclideanShortestPath_DG(Idg.CloneNoPaths());
        }

        #endregion
    }
}
