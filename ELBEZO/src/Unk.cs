/*
 * Wraps objects from the DGAdaptor library in C# classes so the rest of the program can use them
 * through IUnk. Each Unk holds one adaptor object in m_interface, which a constructor sets and A()
 * returns unchanged. The two static GetImplementation overloads are factories that pick a typed
 * subclass for an adaptor object, one by a requested interface name and one by the interfaces the
 * object implements, and both fall back to a plain Unk. Query joins these pieces: it asks the
 * wrapped object for another interface by name and wraps the answer with the name-keyed factory.
 */
using System;

namespace ELBEZO
{
    /// <summary>
    /// Base wrapper for adaptor-backed types; every class returned by
    /// GetImplementation(DGAdaptor.IUnk) must be convertible to Unk, because that overload's return
    /// type is Unk rather than IUnk.
    /// </summary>
    class Unk : IUnk
    {
        #region Constructors
        /// <summary>
        /// IUnk implements IUnk(DgAdaptor.dll)
        /// This Construcor typically should be used to wrap a resultant DGAdaptor object 
        /// with its respective Implementation.
        /// This Construcor should not ideally have any user usage.
        /// </summary>
        /// <param name="interf">A DGAdaptor Interface</param>
        public Unk(DGAdaptor.IUnk interf)
        {
            // Stored as given with no null check, so a null argument yields a wrapper whose A()
            // returns null and whose Query throws a NullReferenceException.
            m_interface = interf;
        }

        /// <summary>
        /// IUnk implements IUnk(DgAdaptor.dll)
        /// This constructor should be used when a DG type(that has no implementation in CS) 
        /// is required to be used in CS.
        /// </summary>
        /// <param name="typeName">Any DG type</param>
        public Unk(String typeName)
        {
            // The result is a plain Unk even when typeName is a name that GetImplementation would
            // map to a typed subclass; to get the typed wrapper, pass the created object through
            // GetImplementation. Whatever Create returns, including null, is stored without a
            // check.
            m_interface = DGAdaptor.DgAdaptor.Create(typeName);
        }
        #endregion

        #region Protected Members
        /// <summary>
        /// The only state the class holds; it is protected so the typed subclasses can call the
        /// adaptor object directly, and the code shown sets it only in the constructors.
        /// </summary>
        protected DGAdaptor.IUnk m_interface;
        #endregion

        #region IUnk Members
        /// <summary>
        /// Exposes the wrapped adaptor object so callers can pass it back into DGAdaptor calls or
        /// wrap it again with GetImplementation.
        /// </summary>
        public DGAdaptor.IUnk A()
        {
            // Returns the stored interface reference itself, so anything done through it acts on
            // the same adaptor object this wrapper holds.
            return m_interface;
        }
        #endregion

        /// <summary>
        /// Picks the wrapper class from the caller's name alone and does not test whether interf
        /// really implements the matching adaptor interface. A C# string switch matches exactly and
        /// is case-sensitive, so "icurve_dg" falls through to the generic wrapper. Example:
        /// ("ICurve_DG", obj) gives a Curve_DG around obj, while ("ISomethingElse", obj) gives a
        /// plain Unk around obj.
        /// </summary>
        static public IUnk GetImplementation(String typeName, DGAdaptor.IUnk interf)
        {
            // A null adaptor object yields null rather than an empty wrapper; Query relies on this
            // to return null when the adaptor has no such interface.
            if (null == interf)
                return null;
            // A null typeName matches no case and raises no exception here; with a non-null interf
            // it reaches the plain Unk fallback at the end.
            switch (typeName)
            {
                // Most keys are an adaptor interface name ending in "_DG", and each maps to the
                // wrapper class with the same stem.
                case "IModel_DG":
                    return new Model_DG(interf);

                case "IObject_DG":
                    return new Object_DG(interf);

                case "IObjectGenerator_DG":
                    return new ObjectGenerator_DG(interf);

                case "IDictionary_DG":
                    return new Dictionary_DG(interf);

                case "IFrame_DG":
                    return new Frame_DG(interf);

                case "ICurve_DG":
                    return new Curve_DG(interf);

                case "IArrayDouble_DG":
                    return new ArrayDouble_DG(interf);

                case "ISetR1_DG":
                    return new SetR1_DG(interf);

                case "IArrayBool_DG":
                    return new ArrayBool_DG(interf);

                case "IGeometry_DG":
                    return new Geometry_DG(interf);

                case "IEntity_DG":
                    return new Entity_DG(interf);

                case "IAppearance_DG":
                    return new Appearance_DG(interf);

                case "IEntityArray_DG":
                    return new EntityArray_DG(interf);

                case "IBRepShape_DG":
                    return new BRepShape_DG(interf);

                case "IShapeArray_DG":
                    return new ShapeArray_DG(interf);

                case "IMapUnkn_DG":
                    return new MapUnkn_DG(interf);

                case "IView_DG":
                    return new View_DG(interf);

                case "IStdShape_DG":
                    return new StdShape_DG(interf);

                case "IStdShapeRef_DG":
                    return new StdShapeRef_DG(interf);

                case "IContext_DG":
                    return new Context_DG(interf);

                case "IRectangleColor_DG":
                    return new RectangleColor_DG(interf);

                case "ICircle_DG":
                    return new Circle_DG(interf);

                case "IPointArray_DG":
                    return new PointArray_DG(interf);

                case "IBSplineCurve_DG":
                    return new BSplineCurve_DG(interf);

                case "IArrayInt_DG":
                    return new ArrayInt_DG(interf);

                // The key has "2D" right after the leading "I", but the class it maps to is
                // PointArray2D_DG, so callers must use the key exactly as written here.
                case "I2DPointArray_DG":
                    return new PointArray2D_DG(interf);

                case "IBSplineCurve2d_DG":
                    return new BSplineCurve2d_DG(interf);

                case "IScene_DG":
                    return new Scene_DG(interf);

                case "ISelection_DG":
                    return new Selection_DG(interf);

                case "IArray_DG":
                    return new Array_DG(interf);

                case "IPointSetGeometry_DG":
                    return new PointSetGeometry_DG(interf);

                case "ISegmentStripGeometry_DG":
                    return new SegmentStripGeometry_DG(interf);

                case "IBRepVertex_DG":
                    return new BRepVertex_DG(interf);

                case "IBRepEdge_DG":
                    return new BRepEdge_DG(interf);

                case "IUVSurface_DG":
                    return new UVSurface_DG(interf);

                case "ICurveArray_DG":
                    return new CurveArray_DG(interf);

                case "ICurve2d_DG":
                    return new Curve2d_DG(interf);

                case "IBRepFace_DG":
                    return new BRepFace_DG(interf);

                case "IBRepWire_DG":
                    return new BRepWire_DG(interf);

                case "ILine2d_DG":
                    return new Line2d_DG(interf);

                case "IBRepBuilder_DG":
                    return new BRepBuilder_DG(interf);

                case "IPlane_DG":
                    return new Plane_DG(interf);

                case "ICylinder_DG":
                    return new Cylinder_DG(interf);

                case "ICone_DG":
                    return new Cone_DG(interf);

                case "ISphere_DG":
                    return new Sphere_DG(interf);

                case "ITorus_DG":
                    return new Torus_DG(interf);

                case "IBRepShell_DG":
                    return new BRepShell_DG(interf);

                case "IBRepSolid_DG":
                    return new BRepSolid_DG(interf);

                case "IBRepCompositeSolid_DG":
                    return new BRepCompositeSolid_DG(interf);

                case "IBRepCompound_DG":
                    return new BRepCompound_DG(interf);

                case "ILine_DG":
                    return new Line_DG(interf);

                case "ICircle2d_DG":
                    return new Circle2d_DG(interf);

                case "IFrame2d_DG":
                    return new Frame2d_DG(interf);

                case "IPointMatrix_DG":
                    return new PointMatrix_DG(interf);

                case "IBSplineSurface_DG":
                    return new BSplineSurface_DG(interf);

                case "IPartialSplineProps_DG":
                    return new PartialSplineProps_DG(interf);

                case "IMatrix_DG":
                    return new Matrix_DG(interf);

                case "IBRepBuilderEx_DG":
                    return new BRepBuilderEx_DG(interf);

                case "IWireArrayToSurfaceBuilder_DG":
                    return new WireArrayToSurfaceBuilder_DG(interf);

                case "IBRepGeometry_DG":
                    return new BRepGeometry_DG(interf);

                case "IBRepFeaturePrism_DG":
                    return new BRepFeaturePrism_DG(interf);

                case "IBRepFillet_DG":
                    return new BRepFillet_DG(interf);

                case "IBooleanEntity_DG":
                    return new BooleanEntity_DG(interf);

                case "IBRepChamfer_DG":
                    return new BRepChamfer_DG(interf);
                
                case "IBRepDraftAngle_DG":
                    return new BRepDraftAngle_DG(interf);

                case "IBox_DG":
                    return new Box_DG(interf);

                case "ILineStyle_DG":
                    return new LineStyle_DG(interf);

                case "IMetrics_DG":
                    return new Metrics_DG(interf);

                case "IControlInitialisationContext_DG":
                    return new ControlInitialisationContext_DG(interf);

                case "IGlobalAPI_DG":
                    return new GlobalAPI_DG(interf);

                case "IUserData_DG":
                    return new UserData_DG(interf);

                case "IBSplineCurveInterpolator_DG":
                    return new BSplineCurveInterpolator_DG(interf);

                case "IGeometricObject_DG":
                    return new GeometricObject_DG(interf);

                case "IPolygon3D_DG":
                    return new Polygon3D_DG(interf);

                case "IPartialBezierProps_DG":
                    return new PartialBezierProps_DG(interf);

                case "IBezierSurface_DG":
                    return new BezierSurface_DG(interf);

                case "ISurfaceOfRevolution_DG":
                    return new SurfaceOfRevolution_DG(interf);

                case "IMaterial_DG":
                    return new Material_DG(interf);

                case "IFrameArray_DG":
                    return new FrameArray_DG(interf);

                case "ISurfacePoint_DG":
                    return new SurfacePoint_DG(interf);

                case "IError_DG":
                    return new Error_DG(interf);

                case "IDraw_DG":
                    return new Draw_DG(interf);

                // C# rejects duplicate case labels, so the position of a key in this switch has no
                // effect on which wrapper is chosen, unlike the ordered type tests in the other
                // overload.
                case "IList_DG":
                    return new List_DG(interf);

                case "IVertex_DG":
                    return new Vertex_DG(interf);

                case "IVertexSegment_DG":
                    return new VertexSegment_DG(interf);

                case "ISimplex_DG":
                    return new Simplex_DG(interf);

                case "IMesh_DG":
                    return new Mesh_DG(interf);

                case "IMeshAlgor_DG":
                    return new MeshAlgor_DG(interf);

                case "IPointCloud_DG":
                    return new PointCloud_DG(interf);

                case "IMeshPoint_DG":
                    return new MeshPoint_DG(interf);

                case "IMapUint64_DG":
                    return new MapUint64_DG(interf);

                case "IObjectOriented_DG":
                    return new ObjectOriented_DG(interf);

                case "IPick_DG":
                    return new Pick_DG(interf);

                case "IDataContext_DG":
                    return new DataContext_DG(interf);

                case "ISTLDataContext_DG":
                    return new STLDataContext_DG(interf);

                case "IBlob_DG":
                    return new Blob_DG(interf);

                case "IDiffSurface_DG":
                    return new DiffSurface_DG(interf);

                case "ISurfacePointArray_DG":
                    return new SurfacePointArray_DG(interf);

                case "IEuclideanShortestPath_DG":
                    return new EuclideanShortestPath_DG(interf);

                case "IMove_DG":
                    return new Move_DG(interf);

                case "IKinematicSet_DG":
                    return new KinematicSet_DG(interf);

                case "IPathCollisionDetector_DG":
                    return new PathCollisionDetector_DG(interf);

                case "IArc_DG":
                    return new Arc_DG(interf);

                case "IArcSpline3DCurve_DG":
                    return new ArcSpline3DCurve_DG(interf);

                case "ICurveFreeForm_DG":
                    return new CurveFreeForm_DG(interf);
                
                case "ILighting_DG":
                    return new Lighting_DG(interf);

                case "ILightSource_DG":
                    return new LightSource_DG(interf);

                case "IFont_DG":
                    return new Font_DG(interf);
                
                // These four keys have no "_DG" suffix; callers must pass them exactly as written
                // to get the AxiBase, Strip, Profiles or Boundary wrappers.
                case "IAxiBase":
                    return new AxiBase_DG(interf);

                case "IStrip":
                    return new Strip_DG(interf);

                case "IProfiles":
                    return new Profiles_DG(interf);

                case "IBoundary":
                    return new Boundary_DG(interf);

                case "IEllipse_DG":
                    return new Ellipse_DG(interf);

                case "ICurveGeometry_DG":
                    return new CurveGeometry_DG(interf);

                case "IConstraint_DG":
                    return new Constraint_DG(interf);

                case "IMeasurement_DG":
                    return new Measurement_DG(interf);

                case "IViewPoint_DG":
                    return new ViewPoint_DG(interf);

                case "IViewPointArray_DG":
                    return new ViewPointArray_DG(interf);

                case "ITexture_DG":
                    return new Texture_DG(interf);

                case "I2DEditor_DG":
                    return new TwoDEditor_DG(interf);

                case "IEntity2d_DG":
                    return new Entity2d_DG(interf);

                case "IModel2d_DG":
                    return new Model2d_DG(interf);

                case "ILabel_DG":
                    return new Label_DG(interf);

                case "IDynamicScreenItem_DG":
                    return new DynamicScreenItem_DG(interf);

                case "IDynamicScreenItemManager_DG":
                    return new DynamicScreenItemManager_DG(interf);

                case "ISmartLabelManager_DG":
                    return new SmartLabelManager_DG(interf);

                case "ISticky_DG":
                    return new Sticky_DG(interf);

                case "ILabelGeometry_DG":
                    return new LabelGeometry_DG(interf);

                case "ICutEffect_DG":
                    return new CutEffect_DG(interf);

                case "ISpinEffect_DG":
                    return new SpinEffect_DG(interf);

                case "IKinematicEntity_DG":
                    return new KinematicEntity_DG(interf);

                case "IBitmap_DG":
                    return new BitmapDG(interf);

                case "IVirtualView_DG":
                    return new VirtualView_DG(interf);

                case "IMeshGeometry_DG":
                    return new MeshGeometry_DG(interf);

                case "IElement_DG":
                    return new Element_DG(interf);

                // Both "IStrip" and "IStrip_DG" produce a Strip_DG, so either name works.
                case "IStrip_DG":
                    return new Strip_DG(interf);
                // This key has no matching type test in GetImplementation(DGAdaptor.IUnk), so only
                // this name-keyed overload maps it to RectangularTrimmedSurface_DG.
                case "IRectangularTrimmedSurface_DG":
                    return new RectangularTrimmedSurface_DG(interf);
            }

            // Reached for any name not listed, including null; the object is still wrapped, so the
            // caller can use A() and Query on it.
            return new Unk(interf);
        }


        /// <summary>
        /// Chooses the wrapper from the runtime interfaces of the adaptor object, for when no name
        /// is known. Tests run from top to bottom and the first match wins, so if an object
        /// implements more than one listed interface, the earlier test decides, and moving a test
        /// can change which wrapper callers get. Example: an object that implements only
        /// DGAdaptor.IBRepFace_dg fails every earlier test and comes back as a BRepFace_DG.
        /// </summary>
        static public Unk GetImplementation(DGAdaptor.IUnk interf)
        {
            // This overload has no null guard, and an "is" test is false for null, so a null
            // argument fails every test and returns a plain Unk that wraps null.
            if (interf is DGAdaptor.IList_dg)
                return new List_DG(interf);

            if (interf is DGAdaptor.IModel_dg)
                return new Model_DG(interf);
            
            // IObject_dg is tested near the top, so an adaptor object that also implements it, and
            // is neither a list nor a model, is wrapped as Object_DG before any later test runs.
            if (interf is DGAdaptor.IObject_dg)
                return new Object_DG(interf);
            
            if (interf is DGAdaptor.IObjectGenerator_dg)
                return new ObjectGenerator_DG(interf);
            
            if (interf is DGAdaptor.IDictionary_dg)
                return new Dictionary_DG(interf);
            
            if (interf is DGAdaptor.IFrame_dg)
                return new Frame_DG(interf);
            
            if (interf is DGAdaptor.ICurve_dg)
                return new Curve_DG(interf);
            
            if (interf is DGAdaptor.IArrayDouble_dg)
                return new ArrayDouble_DG(interf);
            
            if (interf is DGAdaptor.ISetR1_dg)
                return new SetR1_DG(interf);
            
            if (interf is DGAdaptor.IArrayBool_dg)
                return new ArrayBool_DG(interf);
            
            // An object that implements IGeometry_dg together with one of the more specific
            // geometry interfaces tested further down (point-set, segment-strip, BRep, mesh, curve
            // or label geometry) is wrapped as Geometry_DG here.
            if (interf is DGAdaptor.IGeometry_dg)
                return new Geometry_DG(interf);
            
            // Likewise, an object that implements IEntity_dg is wrapped as Entity_DG here, even if
            // it also implements a later entity interface such as the boolean, 2D or kinematic
            // one.
            if (interf is DGAdaptor.IEntity_dg)
                return new Entity_DG(interf);
            
            if (interf is DGAdaptor.IAppearance_dg)
                return new Appearance_DG(interf);
            
            if (interf is DGAdaptor.IEntityArray_dg)
                return new EntityArray_DG(interf);
            
            // A BRep vertex, edge, face, wire, shell, solid or compound object that also
            // implements IBRepShape_dg stops at this test and becomes a BRepShape_DG.
            if (interf is DGAdaptor.IBRepShape_dg)
                return new BRepShape_DG(interf);
            
            if (interf is DGAdaptor.IShapeArray_dg)
                return new ShapeArray_DG(interf);
            
            if (interf is DGAdaptor.IMapUnkn_dg)
                return new MapUnkn_DG(interf);
            
            if (interf is DGAdaptor.IView_dg)
                return new View_DG(interf);
            
            if (interf is DGAdaptor.IStdShape_dg)
                return new StdShape_DG(interf);
            
            if (interf is DGAdaptor.IStdShapeRef_dg)
                return new StdShapeRef_DG(interf);
            
            if (interf is DGAdaptor.IContext_dg)
                return new Context_DG(interf);
            
            if (interf is DGAdaptor.IRectangleColor_dg)
                return new RectangleColor_DG(interf);

            if (interf is DGAdaptor.ICircle_dg)
                return new Circle_DG(interf);

            if (interf is DGAdaptor.IPointArray_dg)
                return new PointArray_DG(interf);

            if (interf is DGAdaptor.IBSplineCurve_dg)
                return new BSplineCurve_DG(interf);

            if (interf is DGAdaptor.IArrayInt_dg)
                return new ArrayInt_DG(interf);

            if (interf is DGAdaptor.I2DPointArray_dg)
                return new PointArray2D_DG(interf);

            if (interf is DGAdaptor.IBSplineCurve2d_dg)
                return new BSplineCurve2d_DG(interf);

            if (interf is DGAdaptor.IScene_dg)
                return new Scene_DG(interf);

            if (interf is DGAdaptor.ISelection_dg)
                return new Selection_DG(interf);

            // The general array test comes after the double, bool, int and point array tests, so
            // those specific arrays are matched first.
            if (interf is DGAdaptor.IArray_dg)
                return new Array_DG(interf);

            if (interf is DGAdaptor.IPointSetGeometry_dg)
                return new PointSetGeometry_DG(interf);

            if (interf is DGAdaptor.ISegmentStripGeometry_dg)
                return new SegmentStripGeometry_DG(interf);

            if (interf is DGAdaptor.IBRepVertex_dg)
                return new BRepVertex_DG(interf);

            if (interf is DGAdaptor.IBRepEdge_dg)
                return new BRepEdge_DG(interf);

            if (interf is DGAdaptor.IUVSurface_dg)
                return new UVSurface_DG(interf);

            if (interf is DGAdaptor.ICurveArray_dg)
                return new CurveArray_DG(interf);

            if (interf is DGAdaptor.ICurve2d_dg)
                return new Curve2d_DG(interf);

            if (interf is DGAdaptor.IBRepFace_dg)
                return new BRepFace_DG(interf);

            if (interf is DGAdaptor.IBRepWire_dg)
                return new BRepWire_DG(interf);

            if (interf is DGAdaptor.ILine2d_dg)
                return new Line2d_DG(interf);

            if (interf is DGAdaptor.IBRepBuilder_dg)
                return new BRepBuilder_DG(interf);

            if (interf is DGAdaptor.IPlane_dg)
                return new Plane_DG(interf);

            if (interf is DGAdaptor.ICylinder_dg)
                return new Cylinder_DG(interf);

            if (interf is DGAdaptor.ICone_dg)
                return new Cone_DG(interf);

            if (interf is DGAdaptor.ISphere_dg)
                return new Sphere_DG(interf);

            if (interf is DGAdaptor.ITorus_dg)
                return new Torus_DG(interf);

            if (interf is DGAdaptor.IBRepShell_dg)
                return new BRepShell_DG(interf);

            if (interf is DGAdaptor.IBRepSolid_dg)
                return new BRepSolid_DG(interf);

            if (interf is DGAdaptor.IBRepCompositeSolid_dg)
                return new BRepCompositeSolid_DG(interf);

            if (interf is DGAdaptor.IBRepCompound_dg)
                return new BRepCompound_DG(interf);

            if (interf is DGAdaptor.ILine_dg)
                return new Line_DG(interf);

            if (interf is DGAdaptor.ICircle2d_dg)
                return new Circle2d_DG(interf);

            if (interf is DGAdaptor.IFrame2d_dg)
                return new Frame2d_DG(interf);

            if (interf is DGAdaptor.IPointMatrix_dg)
                return new PointMatrix_DG(interf);

            if (interf is DGAdaptor.IBSplineSurface_dg)
                return new BSplineSurface_DG(interf);

            if (interf is DGAdaptor.IPartialSplineProps_dg)
                return new PartialSplineProps_DG(interf);

            if (interf is DGAdaptor.IMatrix_dg)
                return new Matrix_DG(interf);

            if (interf is DGAdaptor.IBRepBuilderEx_dg)
                return new BRepBuilderEx_DG(interf);

            if (interf is DGAdaptor.IWireArrayToSurfaceBuilder_dg)
                return new WireArrayToSurfaceBuilder_DG(interf);

            if (interf is DGAdaptor.IBRepGeometry_dg)
                return new BRepGeometry_DG(interf);

            if (interf is DGAdaptor.IBRepFeaturePrism_dg)
                return new BRepFeaturePrism_DG(interf);

            if (interf is DGAdaptor.IBRepFillet_dg)
                return new BRepFillet_DG(interf);

            if (interf is DGAdaptor.IBooleanEntity_dg)
                return new BooleanEntity_DG(interf);

            if (interf is DGAdaptor.IBRepChamfer_dg)
                return new BRepChamfer_DG(interf);

            if (interf is DGAdaptor.IBRepDraftAngle_dg)
                return new BRepDraftAngle_DG(interf);

            if (interf is DGAdaptor.IBox_dg)
                return new Box_DG(interf);

            if (interf is DGAdaptor.ILineStyle_dg)
                return new LineStyle_DG(interf);

            if (interf is DGAdaptor.IMetrics_dg)
                return new Metrics_DG(interf);

            if (interf is DGAdaptor.IControlInitialisationContext_dg)
                return new ControlInitialisationContext_DG(interf);

            if (interf is DGAdaptor.IGlobalAPI_dg)
                return new GlobalAPI_DG(interf);

            if (interf is DGAdaptor.IUserData_dg)
                return new UserData_DG(interf);

            if (interf is DGAdaptor.IBSplineCurveInterpolator_dg)
                return new BSplineCurveInterpolator_DG(interf);

            // An object that implements IGeometricObject_dg along with any earlier-tested
            // interface has already been wrapped by that earlier test.
            if (interf is DGAdaptor.IGeometricObject_dg)
                return new GeometricObject_DG(interf);

            if (interf is DGAdaptor.IPolygon3D_dg)
                return new Polygon3D_DG(interf);

            if (interf is DGAdaptor.IPartialBezierProps_dg)
                return new PartialBezierProps_DG(interf);

            if (interf is DGAdaptor.IBezierSurface_dg)
                return new BezierSurface_DG(interf);

            if (interf is DGAdaptor.ISurfaceOfRevolution_dg)
                return new SurfaceOfRevolution_DG(interf);

            if (interf is DGAdaptor.IMaterial_dg)
                return new Material_DG(interf);

            if (interf is DGAdaptor.IFrameArray_dg)
                return new FrameArray_DG(interf);

            if (interf is DGAdaptor.ISurfacePoint_dg)
                return new SurfacePoint_DG(interf);

            if (interf is DGAdaptor.IError_dg)
                return new Error_DG(interf);

            if (interf is DGAdaptor.IDraw_dg)
                return new Draw_DG(interf);

            if (interf is DGAdaptor.IVertex_dg)
                return new Vertex_DG(interf);

            if (interf is DGAdaptor.IVertexSegment_dg)
                return new VertexSegment_DG(interf);

            if (interf is DGAdaptor.ISimplex_dg)
                return new Simplex_DG(interf);

            if (interf is DGAdaptor.IMesh_dg)
                return new Mesh_DG(interf);

            if (interf is DGAdaptor.IMeshAlgor_dg)
                return new MeshAlgor_DG(interf);

            if (interf is DGAdaptor.IPointCloud_dg)
                return new PointCloud_DG(interf);

            if (interf is DGAdaptor.IMeshPoint_dg)
                return new MeshPoint_DG(interf);

            if (interf is DGAdaptor.IMapUint64_dg)
                return new MapUint64_DG(interf);

            if (interf is DGAdaptor.IObjectOriented_dg)
                return new ObjectOriented_DG(interf);

            if (interf is DGAdaptor.IPick_dg)
                return new Pick_DG(interf);

            if (interf is DGAdaptor.IDataContext_dg)
                return new DataContext_DG(interf);

            if (interf is DGAdaptor.ISTLDataContext_dg)
                return new STLDataContext_DG(interf);

            if (interf is DGAdaptor.IBlob_dg)
                return new Blob_DG(interf);

            if (interf is DGAdaptor.IDiffSurface_dg)
                return new DiffSurface_DG(interf);

            if (interf is DGAdaptor.ISurfacePointArray_dg)
                return new SurfacePointArray_DG(interf);

            if (interf is DGAdaptor.IEuclideanShortestPath_dg)
                return new EuclideanShortestPath_DG(interf);

            if (interf is DGAdaptor.IMove_dg)
                return new Move_DG(interf);

            if (interf is DGAdaptor.IKinematicSet_dg)
                return new KinematicSet_DG(interf);

            if (interf is DGAdaptor.IPathCollisionDetector_dg)
                return new PathCollisionDetector_DG(interf);

            if (interf is DGAdaptor.IArc_dg)
                return new Arc_DG(interf);

            if (interf is DGAdaptor.IArcSpline3DCurve_dg)
                return new ArcSpline3DCurve_DG(interf);

            if (interf is DGAdaptor.ICurveFreeForm_dg)
                return new CurveFreeForm_DG(interf);

            if (interf is DGAdaptor.ILighting_dg)
                return new Lighting_DG(interf);

            if (interf is DGAdaptor.ILightSource_dg)
                return new LightSource_DG(interf);

            if (interf is DGAdaptor.IFont_dg)
                return new Font_DG(interf);

            if (interf is DGAdaptor.IEllipse_dg)
                return new Ellipse_DG(interf);

            if (interf is DGAdaptor.ICurveGeometry_dg)
                return new CurveGeometry_DG(interf);

            if (interf is DGAdaptor.IConstraint_dg)
                return new Constraint_DG(interf);

            if (interf is DGAdaptor.IMeasurement_dg)
                return new Measurement_DG(interf);

            if (interf is DGAdaptor.IViewPoint_dg)
                return new ViewPoint_DG(interf);

            if (interf is DGAdaptor.IViewPointArray_dg)
                return new ViewPointArray_DG(interf);

            if (interf is DGAdaptor.ITexture_dg)
                return new Texture_DG(interf);

            if (interf is DGAdaptor.I2DEditor_dg)
                return new TwoDEditor_DG(interf);

            if (interf is DGAdaptor.IEntity2d_dg)
                return new Entity2d_DG(interf);

            if (interf is DGAdaptor.IModel2d_dg)
                return new Model2d_DG(interf);

            if (interf is DGAdaptor.ILabel_dg)
                return new Label_DG(interf);

            if (interf is DGAdaptor.IDynamicScreenItem_dg)
                return new DynamicScreenItem_DG(interf);

            if (interf is DGAdaptor.IDynamicScreenItemManager_dg)
                return new DynamicScreenItemManager_DG(interf);

            if (interf is DGAdaptor.ISmartLabelManager_dg)
                return new SmartLabelManager_DG(interf);

            if (interf is DGAdaptor.ISticky_dg)
                return new Sticky_DG(interf);

            if (interf is DGAdaptor.ILabelGeometry_dg)
                return new LabelGeometry_DG(interf);

            if (interf is DGAdaptor.ICutEffect_dg)
                return new CutEffect_DG(interf);

            if (interf is DGAdaptor.ISpinEffect_dg)
                return new SpinEffect_DG(interf);

            if (interf is DGAdaptor.IKinematicEntity_dg)
                return new KinematicEntity_DG(interf);

            if (interf is DGAdaptor.IBitmap_dg)
                return new BitmapDG(interf);

            if (interf is DGAdaptor.IVirtualView_dg)
                return new VirtualView_DG(interf);

            if (interf is DGAdaptor.IMeshGeometry_dg)
                return new MeshGeometry_DG(interf);

            if (interf is DGAdaptor.IElement_dg)
                return new Element_DG(interf);

            // This is the last type test; every object that matches none of the tests falls
            // through to the generic wrapper below.
            if (interf is DGAdaptor.IStrip_dg)
                return new Strip_DG(interf);

            // Unlike the name-keyed overload, this overload never returns null; an unmatched
            // object, or null itself, comes back inside a plain Unk.
            return new Unk(interf);
        }

        /// <summary>
        /// Asks the wrapped adaptor object for the interface named typeName and returns it wrapped
        /// in the matching C# class. The same name serves both for the adaptor lookup and for
        /// choosing the wrapper, so it must be one of the keys in GetImplementation(String,
        /// DGAdaptor.IUnk) to give a typed result. Example: Query("IBRepFace_DG") returns a
        /// BRepFace_DG if the adaptor supplies that interface, or null if the adaptor returns null.
        /// </summary>
        public IUnk Query(String typeName)
        {
            // Throws a NullReferenceException when this wrapper was built around a null adaptor
            // object.
            DGAdaptor.IUnk interf = m_interface.Query(typeName);
            
            // A null answer from the adaptor comes back as null, because the name-keyed overload
            // returns null for a null object, so callers must check the result before using it.
            return Unk.GetImplementation(typeName, interf);
        }
    }
}
