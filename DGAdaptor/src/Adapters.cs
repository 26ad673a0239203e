/*
 * Gives each _DG adapter class its override of IUnk.Query, the lookup that asks an object for one
 * of its interfaces by name. Every override compares the requested name with one fixed string and
 * returns the object itself on an exact match. Any other name is handed unchanged to UnkDg.Query,
 * so the base class decides the result in every other case. The comparison is ordinal and
 * case-sensitive, so callers must use the upper-case _DG suffix exactly as written.
 * RectangleColor_DG also holds a static unsafe helper that copies colour channels through a
 * pointer into a native struct.
 */
using System.Windows.Forms;

namespace DGAdaptor
{
    partial class SmartLabelManager_DG : UnkDg, ISmartLabelManager_dg
    {
        #region IUnk Members

        /// <summary>
        /// Answers "ISmartLabelManager_DG" with this object itself. Every other name, including a
        /// differently cased spelling, is resolved by UnkDg.Query.
        /// </summary>
        public override IUnk Query(string typeName)
        {
            IUnk iSmartLabelManager = null;

            if (typeName == "ISmartLabelManager_DG")
            {
                iSmartLabelManager = this;
            }
            else
            {
                iSmartLabelManager = base.Query(typeName);
            }

            return iSmartLabelManager;
        }
        #endregion
    }
    partial class DynamicScreenItemManager_DG : UnkDg, IDynamicScreenItemManager_dg
    {
        #region IUnk Members

        /// <summary>
        /// Returns this only for the exact name "IDynamicScreenItemManager_DG". A request for
        /// "IDynamicScreenItem_DG" does not match here and goes to the base lookup.
        /// </summary>
        public override IUnk Query(string typeName)
        {
            IUnk iDynamic = null;

            if (typeName == "IDynamicScreenItemManager_DG")
            {
                iDynamic = this;
            }
            else
            {
                iDynamic = base.Query(typeName);
            }

            return iDynamic;
        }
        #endregion
    }
    partial class DynamicScreenItem_DG : UnkDg, IDynamicScreenItem_dg
    {
        #region IUnk Members

        /// <summary>
        /// The null set at declaration is always overwritten by one of the two branches. The result
        /// is therefore either this or exactly what the base lookup returns for the name.
        /// </summary>
        public override IUnk Query(string typeName)
        {
            IUnk iDynamicScreenItem = null;

            if (typeName == "IDynamicScreenItem_DG")
            {
                iDynamicScreenItem = this;
            }
            else
            {
                iDynamicScreenItem = base.Query(typeName);
            }

            return iDynamicScreenItem;
        }
        #endregion
    }
    partial class Element_DG : UnkDg, IElement_dg
    {
        #region IUnk Members

        /// <summary>
        /// Query("IElement_DG") yields this Element_DG. Query("IEntity2d_DG") on the same object is
        /// answered by UnkDg.Query instead, because this override recognises only one name.
        /// </summary>
        public override IUnk Query(string typeName)
        {
            IUnk iElement = null;

            if (typeName == "IElement_DG")
            {
                iElement = this;
            }
            else
            {
                iElement = base.Query(typeName);
            }

            return iElement;
        }
        #endregion
    }
    partial class Line2d_DG : UnkDg, ILine2d_dg
    {
        #region IUnk Members

        /// <summary>
        /// The == test is ordinal and case-sensitive. "ILine2d_dg", with a lower-case suffix, falls
        /// to the base branch rather than returning this.
        /// </summary>
        public override IUnk Query(string typeName)
        {
            IUnk iLine2d = null;

            if (typeName == "ILine2d_DG")
            {
                iLine2d = this;
            }
            else
            {
                iLine2d = base.Query(typeName);
            }

            return iLine2d;
        }
        #endregion
    }
    partial class Ellipse_DG : UnkDg, IEllipse_dg
    {
        #region IUnk Members

        /// <summary>
        /// Only "IEllipse_DG" returns this. A null typeName compares unequal without throwing and
        /// is passed on to the base lookup unchanged.
        /// </summary>
        public override IUnk Query(string typeName)
        {
            IUnk iEllipse = null;

            if (typeName == "IEllipse_DG")
            {
                iEllipse = this;
            }
            else
            {
                iEllipse = base.Query(typeName);
            }

            return iEllipse;
        }
        #endregion
    }
    partial class Entity2d_DG : UnkDg, IEntity2d_dg
    {
        #region IUnk Members

        /// <summary>
        /// Uses the same single-name check as the sibling adapters: the exact string "IEntity2d_DG"
        /// returns this, and otherwise the base implementation chooses the result.
        /// </summary>
        public override IUnk Query(string typeName)
        {
            IUnk iEntity2d = null;

            if (typeName == "IEntity2d_DG")
            {
                iEntity2d = this;
            }
            else
            {
                iEntity2d = base.Query(typeName);
            }

            return iEntity2d;
        }
        #endregion
    }
    partial class Material_DG : UnkDg, IMaterial_dg
    {
        #region IUnk Members

        /// <summary>
        /// Assigning this to the IUnk local works because the class is itself an IUnk. The exact
        /// name "IMaterial_DG" takes that branch, and any other name takes the base branch.
        /// </summary>
        public override IUnk Query(string typeName)
        {
            IUnk iMaterial = null;

            if (typeName == "IMaterial_DG")
            {
                iMaterial = this;
            }
            else
            {
                iMaterial = base.Query(typeName);
            }

            return iMaterial;
        }
        #endregion
    }
    partial class Simplex_DG : UnkDg, ISimplex_dg
    {
        #region IUnk Members

        /// <summary>
        /// For "ISimplex_DG" the adapter returns itself, so the caller gets back the same object it
        /// queried rather than a separate wrapper. Other names are delegated.
        /// </summary>
        public override IUnk Query(string typeName)
        {
            IUnk iSimplex = null;

            if (typeName == "ISimplex_DG")
            {
                iSimplex = this;
            }
            else
            {
                iSimplex = base.Query(typeName);
            }

            return iSimplex;
        }
        #endregion
    }
    partial class UserData_DG : UnkDg, IUserData_dg
    {
        #region IUnk Members

        /// <summary>
        /// Query("IUserData_DG") returns this. Query("IUserData"), which lacks the suffix, does not
        /// match and reaches UnkDg.Query.
        /// </summary>
        public override IUnk Query(string typeName)
        {
            IUnk iUserData = null;

            if (typeName == "IUserData_DG")
            {
                iUserData = this;
            }
            else
            {
                iUserData = base.Query(typeName);
            }

            return iUserData;
        }
        #endregion
    }
    partial class Profiles_DG : UnkDg, IProfiles_dg
    {
        #region IUnk Members

        /// <summary>
        /// The exact name "IProfiles_DG" selects this. "IProfile_DG", in the singular, is a
        /// different string and would be delegated to the base lookup.
        /// </summary>
        public override IUnk Query(string typeName)
        {
            IUnk iProfiles = null;

            if (typeName == "IProfiles_DG")
            {
                iProfiles = this;
            }
            else
            {
                iProfiles = base.Query(typeName);
            }

            return iProfiles;
        }
        #endregion
    }
    partial class TwoDEditor_DG : UnkDg, I2DEditor_dg
    {
        #region IUnk Members

        /// <summary>
        /// The accepted name is "I2DEditor_DG", which follows the interface name rather than the
        /// class name TwoDEditor_DG. "ITwoDEditor_DG" would therefore go to the base lookup.
        /// </summary>
        public override IUnk Query(string typeName)
        {
            IUnk iTwoDEditor = null;

            if (typeName == "I2DEditor_DG")
            {
                iTwoDEditor = this;
            }
            else
            {
                iTwoDEditor = base.Query(typeName);
            }

            return iTwoDEditor;
        }
        #endregion
    }
    partial class VertexSegment_DG : UnkDg, IVertexSegment_dg
    {
        #region IUnk Members

        /// <summary>
        /// Returns this for "IVertexSegment_DG" only. The else branch forwards the name untouched,
        /// so every answer the base class gives stays reachable through this override.
        /// </summary>
        public override IUnk Query(string typeName)
        {
            IUnk iVertexSegment = null;

            if (typeName == "IVertexSegment_DG")
            {
                iVertexSegment = this;
            }
            else
            {
                iVertexSegment = base.Query(typeName);
            }

            return iVertexSegment;
        }
        #endregion
    }
    partial class VirtualView_DG : UnkDg, IVirtualView_dg
    {
        #region IUnk Members

        /// <summary>
        /// The exact name "IVirtualView_DG" yields this object. Every other request, null included,
        /// is decided by UnkDg.Query.
        /// </summary>
        public override IUnk Query(string typeName)
        {
            IUnk iVirtualView = null;

            if (typeName == "IVirtualView_DG")
            {
                iVirtualView = this;
            }
            else
            {
                iVirtualView = base.Query(typeName);
            }

            return iVirtualView;
        }
        #endregion
    }
    partial class WireArrayToSurfaceBuilder_DG : UnkDg, IWireArrayToSurfaceBuilder_dg
    {
        #region IUnk Members

        /// <summary>
        /// Only the full name "IWireArrayToSurfaceBuilder_DG" matches. A shorter prefix such as
        /// "IWireArray_DG" is a different string and is delegated.
        /// </summary>
        public override IUnk Query(string typeName)
        {
            IUnk iWireArrayToSurfaceBuilder = null;

            if (typeName == "IWireArrayToSurfaceBuilder_DG")
            {
                iWireArrayToSurfaceBuilder = this;
            }
            else
            {
                iWireArrayToSurfaceBuilder = base.Query(typeName);
            }

            return iWireArrayToSurfaceBuilder;
        }
        #endregion
    }
    partial class RectangleColor_DG : UnkDg, IRectangleColor_dg
    {
        #region IUnk Members

        /// <summary>
        /// "IRectangleColor_DG" returns this, and other names go to the base. The static colour
        /// helper below uses no instance state and is called without going through Query.
        /// </summary>
        public override IUnk Query(string typeName)
        {
            IUnk iRectangleColor = null;

            if (typeName == "IRectangleColor_DG")
            {
                iRectangleColor = this;
            }
            else
            {
                iRectangleColor = base.Query(typeName);
            }

            return iRectangleColor;
        }
        #endregion
        /// <summary>
        /// Writes the red, green and blue of clrDg into the struct that clrKC points at. clrKC is
        /// dereferenced directly, so it must address valid, writable memory; a null or stale
        /// pointer faults. Only these three fields are written, and anything else in the target
        /// keeps its previous value.
        /// </summary>
        public static unsafe void ColorDgToKC(Color_dg clrDg, Color_KC* clrKC)
        {
            // The channels are copied one field at a time because the source and target are
            // different types and cannot be assigned as a whole.
            clrKC->red = clrDg.red;
            clrKC->green = clrDg.green;
            clrKC->blue = clrDg.blue;
        }

    }
    partial class Lighting_DG : UnkDg, ILighting_dg
    {
        #region IUnk Members

        /// <summary>
        /// The exact name "ILighting_DG" returns this. "ILightSource_DG" is LightSource_DG's name,
        /// is not recognised here, and falls to the base lookup.
        /// </summary>
        public override IUnk Query(string typeName)
        {
            IUnk iLighting = null;

            if (typeName == "ILighting_DG")
            {
                iLighting = this;
            }
            else
            {
                iLighting = base.Query(typeName);
            }

            return iLighting;
        }
        #endregion
    }
    partial class Object_DG : UnkDg, IObject_dg
    {
        #region IUnk Members

        /// <summary>
        /// Returns this for "IObject_DG". "IGeometricObject_DG" and "IObjectOriented_DG" are whole
        /// different strings, not matches on a shared part, and are forwarded.
        /// </summary>
        public override IUnk Query(string typeName)
        {
            IUnk iObject = null;

            if (typeName == "IObject_DG")
            {
                iObject = this;
            }
            else
            {
                iObject = base.Query(typeName);
            }

            return iObject;
        }
        #endregion
    }

    partial class GeometricObject_DG : UnkDg, IGeometricObject_dg
    {
        #region IUnk Members

        /// <summary>
        /// The exact name "IGeometricObject_DG" gives this object. Any other string, including
        /// plain "IObject_DG", follows the base path.
        /// </summary>
        public override IUnk Query(string typeName)
        {
            IUnk iGeometricObject = null;

            if (typeName == "IGeometricObject_DG")
            {
                iGeometricObject = this;
            }
            else
            {
                iGeometricObject = base.Query(typeName);
            }

            return iGeometricObject;
        }
        #endregion
    }
    partial class PathCollisionDetector_DG : UnkDg, IPathCollisionDetector_dg
    {
        #region IUnk Members

        /// <summary>
        /// Only "IPathCollisionDetector_DG" resolves to this. The test runs on every call, and this
        /// override keeps no cache of earlier answers.
        /// </summary>
        public override IUnk Query(string typeName)
        {
            IUnk iPathCollisionDetector = null;

            if (typeName == "IPathCollisionDetector_DG")
            {
                iPathCollisionDetector = this;
            }
            else
            {
                iPathCollisionDetector = base.Query(typeName);
            }

            return iPathCollisionDetector;
        }
        #endregion
    }
    partial class SpinEffect_DG : UnkDg, ISpinEffect_dg
    {
        #region IUnk Members

        /// <summary>
        /// The exact name "ISpinEffect_DG" returns this, and any other spelling or name is answered
        /// by UnkDg.Query.
        /// </summary>
        public override IUnk Query(string typeName)
        {
            IUnk iSpinEffect = null;

            if (typeName == "ISpinEffect_DG")
            {
                iSpinEffect = this;
            }
            else
            {
                iSpinEffect = base.Query(typeName);
            }

            return iSpinEffect;
        }
        #endregion
    }
    partial class FrameArray_DG : UnkDg, IFrameArray_dg
    {
        #region IUnk Members

        /// <summary>
        /// "IFrameArray_DG" returns this. This override keeps no state of its own, so for a given
        /// name it always takes the same branch.
        /// </summary>
        public override IUnk Query(string typeName)
        {
            IUnk iFrameArray = null;

            if (typeName == "IFrameArray_DG")
            {
                iFrameArray = this;
            }
            else
            {
                iFrameArray = base.Query(typeName);
            }

            return iFrameArray;
        }
        #endregion
    }
    partial class KinematicSet_DG : UnkDg, IKinematicSet_dg
    {
        #region IUnk Members

        /// <summary>
        /// "IKinematicSet_DG" returns this. "IKinematicEntity_DG" belongs to KinematicEntity_DG and
        /// reaches the base lookup here.
        /// </summary>
        public override IUnk Query(string typeName)
        {
            IUnk iKinematicSet = null;

            if (typeName == "IKinematicSet_DG")
            {
                iKinematicSet = this;
            }
            else
            {
                iKinematicSet = base.Query(typeName);
            }

            return iKinematicSet;
        }
        #endregion
    }
    partial class KinematicEntity_DG : UnkDg, IKinematicEntity_dg
    {
        #region IUnk Members

        /// <summary>
        /// Only the exact name "IKinematicEntity_DG" returns this. "IKinematicSet_DG" and all other
        /// names are delegated.
        /// </summary>
        public override IUnk Query(string typeName)
        {
            IUnk iKinematicEntity = null;

            if (typeName == "IKinematicEntity_DG")
            {
                iKinematicEntity = this;
            }
            else
            {
                iKinematicEntity = base.Query(typeName);
            }

            return iKinematicEntity;
        }
        #endregion
    }
    partial class LabelGeometry_DG : UnkDg, ILabelGeometry_dg
    {
        #region IUnk Members

        /// <summary>
        /// "ILabelGeometry_DG" returns this. The shorter "ILabel_DG" does not match here and is
        /// forwarded to UnkDg.Query.
        /// </summary>
        public override IUnk Query(string typeName)
        {
            IUnk iLabelGeometry = null;

            if (typeName == "ILabelGeometry_DG")
            {
                iLabelGeometry = this;
            }
            else
            {
                iLabelGeometry = base.Query(typeName);
            }

            return iLabelGeometry;
        }
        #endregion
    }
    partial class Label_DG : UnkDg, ILabel_dg
    {
        #region IUnk Members

        /// <summary>
        /// Only "ILabel_DG" returns this Label_DG. "ILabelGeometry_DG" is a different string and
        /// goes to the base.
        /// </summary>
        public override IUnk Query(string typeName)
        {
            IUnk iLabel = null;

            if (typeName == "ILabel_DG")
            {
                iLabel = this;
            }
            else
            {
                iLabel = base.Query(typeName);
            }

            return iLabel;
        }
        #endregion
    }
    partial class LineStyle_DG : UnkDg, ILineStyle_dg
    {
        #region IUnk Members

        /// <summary>
        /// The exact name "ILineStyle_DG" returns this. A name missing the _DG suffix, or using a
        /// lower-case one, is passed to the base lookup.
        /// </summary>
        public override IUnk Query(string typeName)
        {
            IUnk iLineStyle = null;

            if (typeName == "ILineStyle_DG")
            {
                iLineStyle = this;
            }
            else
            {
                iLineStyle = base.Query(typeName);
            }

            return iLineStyle;
        }
        #endregion
    }
    partial class LightSource_DG : UnkDg, ILightSource_dg
    {
        #region IUnk Members

        /// <summary>
        /// "ILightSource_DG" returns this. "ILighting_DG", which Lighting_DG answers, is forwarded
        /// from here.
        /// </summary>
        public override IUnk Query(string typeName)
        {
            IUnk iLightSource = null;

            if (typeName == "ILightSource_DG")
            {
                iLightSource = this;
            }
            else
            {
                iLightSource = base.Query(typeName);
            }

            return iLightSource;
        }
        #endregion
    }
    partial class Mesh_DG : UnkDg, IMesh_dg
    {
        #region IUnk Members

        /// <summary>
        /// Matching is whole-string equality, not a prefix test, so only "IMesh_DG" returns this.
        /// "IMeshGeometry_DG" and "IMeshAlgor_DG" go to the base.
        /// </summary>
        public override IUnk Query(string typeName)
        {
            IUnk iMesh = null;

            if (typeName == "IMesh_DG")
            {
                iMesh = this;
            }
            else
            {
                iMesh = base.Query(typeName);
            }

            return iMesh;
        }
        #endregion
    }
    partial class Measurement_DG : UnkDg, IMeasurement_dg
    {
        #region IUnk Members

        /// <summary>
        /// The exact name "IMeasurement_DG" yields this, and every other request falls through to
        /// UnkDg.Query.
        /// </summary>
        public override IUnk Query(string typeName)
        {
            IUnk iMeasurement = null;

            if (typeName == "IMeasurement_DG")
            {
                iMeasurement = this;
            }
            else
            {
                iMeasurement = base.Query(typeName);
            }

            return iMeasurement;
        }
        #endregion
    }
    partial class Model2d_DG : UnkDg, IModel2d_dg
    {
        #region IUnk Members

        /// <summary>
        /// "IModel2d_DG", with a lower-case d, returns this. "IModel2D_DG" is a different string
        /// under the case-sensitive test and is delegated.
        /// </summary>
        public override IUnk Query(string typeName)
        {
            IUnk iModel2d = null;

            if (typeName == "IModel2d_DG")
            {
                iModel2d = this;
            }
            else
            {
                iModel2d = base.Query(typeName);
            }

            return iModel2d;
        }
        #endregion
    }
    partial class MapUint64_DG : UnkDg, IMapUint64_dg
    {
        #region IUnk Members

        /// <summary>
        /// Only "IMapUint64_DG" returns this. The sibling map name "IMapUnkn_DG" is not recognised
        /// here and is forwarded.
        /// </summary>
        public override IUnk Query(string typeName)
        {
            IUnk iMapUint64 = null;

            if (typeName == "IMapUint64_DG")
            {
                iMapUint64 = this;
            }
            else
            {
                iMapUint64 = base.Query(typeName);
            }

            return iMapUint64;
        }
        #endregion
    }
    partial class MapUnkn_DG : UnkDg, IMapUnkn_dg
    {
        #region IUnk Members

        /// <summary>
        /// The exact name "IMapUnkn_DG" returns this. "IMapUint64_DG" and all other names follow
        /// the base branch.
        /// </summary>
        public override IUnk Query(string typeName)
        {
            IUnk iMapUnkn = null;

            if (typeName == "IMapUnkn_DG")
            {
                iMapUnkn = this;
            }
            else
            {
                iMapUnkn = base.Query(typeName);
            }

            return iMapUnkn;
        }
        #endregion
    }
    partial class Pick_DG : UnkDg, IPick_dg
    {
        #region IUnk Members

        /// <summary>
        /// "IPick_DG" returns this object, and anything else is resolved by the base lookup.
        /// </summary>
        public override IUnk Query(string typeName)
        {
            IUnk iPick = null;

            if (typeName == "IPick_DG")
            {
                iPick = this;
            }
            else
            {
                iPick = base.Query(typeName);
            }

            return iPick;
        }
        #endregion
    }
    partial class Scene_DG : UnkDg, IScene_dg
    {
        #region IUnk Members

        /// <summary>
        /// The exact name "IScene_DG" returns this. Other names, whatever their casing, go to
        /// UnkDg.Query.
        /// </summary>
        public override IUnk Query(string typeName)
        {
            IUnk iScene = null;

            if (typeName == "IScene_DG")
            {
                iScene = this;
            }
            else
            {
                iScene = base.Query(typeName);
            }

            return iScene;
        }
        #endregion
    }

    partial class Sticky_DG : UnkDg, ISticky_dg
    {
        #region IUnk Members

        /// <summary>
        /// Only "ISticky_DG" returns this. The else branch keeps the base class's answers for every
        /// other name.
        /// </summary>
        public override IUnk Query(string typeName)
        {
            IUnk iSticky = null;

            if (typeName == "ISticky_DG")
            {
                iSticky = this;
            }
            else
            {
                iSticky = base.Query(typeName);
            }

            return iSticky;
        }
        #endregion
    }
    partial class Texture_DG : UnkDg, ITexture_dg
    {
        #region IUnk Members

        /// <summary>
        /// "ITexture_DG" yields this, and all other names are forwarded unchanged.
        /// </summary>
        public override IUnk Query(string typeName)
        {
            IUnk iTexture = null;

            if (typeName == "ITexture_DG")
            {
                iTexture = this;
            }
            else
            {
                iTexture = base.Query(typeName);
            }

            return iTexture;
        }
        #endregion
    }
    partial class Geometry_DG : UnkDg, IGeometry_dg
    {
        #region IUnk Members

        /// <summary>
        /// Returns an IUnk, which can be queried
        /// </summary>
        public override IUnk Query(string typeName)
        {
            // The local starts as null, but both branches assign it. "IGeometry_DG" yields this,
            // while "IMeshGeometry_DG" or "IPointSetGeometry_DG" are different strings that fall
            // to the base.
            IUnk iGeometry = null;

            if (typeName == "IGeometry_DG")
            {
                iGeometry = this;
            }
            else
            {
                iGeometry = base.Query(typeName);
            }

            return iGeometry;
        }
        #endregion
    }
    partial class MeshAlgor_DG : UnkDg, IMeshAlgor_dg
    {
        #region IUnk Members

        /// <summary>
        /// The exact name "IMeshAlgor_DG" returns this. "IMesh_DG" is not matched here and is
        /// delegated.
        /// </summary>
        public override IUnk Query(string typeName)
        {
            IUnk iMeshAlgor = null;

            if (typeName == "IMeshAlgor_DG")
            {
                iMeshAlgor = this;
            }
            else
            {
                iMeshAlgor = base.Query(typeName);
            }

            return iMeshAlgor;
        }
        #endregion
    }
    partial class MeshGeometry_DG : UnkDg, IMeshGeometry_dg
    {
        #region IUnk Members

        /// <summary>
        /// "IMeshGeometry_DG" returns this. Neither "IMesh_DG" nor "IGeometry_DG" matches this
        /// string, so each goes to the base lookup.
        /// </summary>
        public override IUnk Query(string typeName)
        {
            IUnk iMeshGeometry = null;

            if (typeName == "IMeshGeometry_DG")
            {
                iMeshGeometry = this;
            }
            else
            {
                iMeshGeometry = base.Query(typeName);
            }

            return iMeshGeometry;
        }
        #endregion
    }

    partial class PointCloud_DG : UnkDg, IPointCloud_dg
    {
        #region IUnk Members

        /// <summary>
        /// Only "IPointCloud_DG" returns this, and other names are answered by UnkDg.Query.
        /// </summary>
        public override IUnk Query(string typeName)
        {
            IUnk iPointCloud = null;

            if (typeName == "IPointCloud_DG")
            {
                iPointCloud = this;
            }
            else
            {
                iPointCloud = base.Query(typeName);
            }

            return iPointCloud;
        }
        #endregion
    }

    partial class ObjectOriented_DG : UnkDg, IObjectOriented_dg
    {
        #region IUnk Members

        /// <summary>
        /// The exact name "IObjectOriented_DG" returns this. "IObject_DG" is shorter, does not
        /// match, and is forwarded.
        /// </summary>
        public override IUnk Query(string typeName)
        {
            IUnk iObjectOriented = null;

            if (typeName == "IObjectOriented_DG")
            {
                iObjectOriented = this;
            }
            else
            {
                iObjectOriented = base.Query(typeName);
            }

            return iObjectOriented;
        }
        #endregion
    }

    partial class Metrics_DG : UnkDg, IMetrics_dg
    {
        #region IUnk Members

        /// <summary>
        /// "IMetrics_DG" yields this object, and every other name takes the base branch.
        /// </summary>
        public override IUnk Query(string typeName)
        {
            IUnk iMetrics = null;

            if (typeName == "IMetrics_DG")
            {
                iMetrics = this;
            }
            else
            {
                iMetrics = base.Query(typeName);
            }

            return iMetrics;
        }
        #endregion
    }
    partial class MeshPoint_DG : UnkDg, IMeshPoint_dg
    {
        #region IUnk Members

        /// <summary>
        /// Only "IMeshPoint_DG" returns this. "IMesh_DG" and "ISurfacePoint_DG" are delegated from
        /// here.
        /// </summary>
        public override IUnk Query(string typeName)
        {
            IUnk iMeshPoint = null;

            if (typeName == "IMeshPoint_DG")
            {
                iMeshPoint = this;
            }
            else
            {
                iMeshPoint = base.Query(typeName);
            }

            return iMeshPoint;
        }
        #endregion
    }
    partial class PointSetGeometry_DG : UnkDg, IPointSetGeometry_dg
    {
        #region IUnk Members

        /// <summary>
        /// The exact name "IPointSetGeometry_DG" returns this, and any other string is resolved by
        /// the base lookup.
        /// </summary>
        public override IUnk Query(string typeName)
        {
            IUnk iPointSetGeometry = null;

            if (typeName == "IPointSetGeometry_DG")
            {
                iPointSetGeometry = this;
            }
            else
            {
                iPointSetGeometry = base.Query(typeName);
            }

            return iPointSetGeometry;
        }
        #endregion
    }
    partial class Polygon3D_DG : UnkDg, IPolygon3D_dg
    {
        #region IUnk Members

        /// <summary>
        /// "IPolygon3D_DG", with an upper-case D, returns this. "IPolygon3d_DG" would fail the
        /// case-sensitive test and be forwarded.
        /// </summary>
        public override IUnk Query(string typeName)
        {
            IUnk iPolygon3D = null;

            if (typeName == "IPolygon3D_DG")
            {
                iPolygon3D = this;
            }
            else
            {
                iPolygon3D = base.Query(typeName);
            }

            return iPolygon3D;
        }
        #endregion
    }
    partial class RectangularTrimmedSurface_DG : UnkDg, IRectangularTrimmedSurface_dg
    {
        #region IUnk Members

        /// <summary>
        /// Only the full name "IRectangularTrimmedSurface_DG" matches, and all other names go to
        /// UnkDg.Query.
        /// </summary>
        public override IUnk Query(string typeName)
        {
            IUnk iRectangularTrimmedSurface = null;

            if (typeName == "IRectangularTrimmedSurface_DG")
            {
                iRectangularTrimmedSurface = this;
            }
            else
            {
                iRectangularTrimmedSurface = base.Query(typeName);
            }

            return iRectangularTrimmedSurface;
        }
        #endregion
    }
    partial class SegmentStripGeometry_DG : UnkDg, ISegmentStripGeometry_dg
    {
        #region IUnk Members

        /// <summary>
        /// The exact name "ISegmentStripGeometry_DG" yields this. "IStripTopol_DG" and other names
        /// are delegated.
        /// </summary>
        public override IUnk Query(string typeName)
        {
            IUnk iSegmentStripGeometry = null;

            if (typeName == "ISegmentStripGeometry_DG")
            {
                iSegmentStripGeometry = this;
            }
            else
            {
                iSegmentStripGeometry = base.Query(typeName);
            }

            return iSegmentStripGeometry;
        }
        #endregion
    }
    partial class Selection_DG : UnkDg, ISelection_dg
    {
        #region IUnk Members

        /// <summary>
        /// "ISelection_DG" returns this, and every other name follows the base branch.
        /// </summary>
        public override IUnk Query(string typeName)
        {
            IUnk iSelection = null;

            if (typeName == "ISelection_DG")
            {
                iSelection = this;
            }
            else
            {
                iSelection = base.Query(typeName);
            }

            return iSelection;
        }
        #endregion
    }

    partial class StdShape_DG : UnkDg, IStdShape_dg
    {
        #region IUnk Members

        /// <summary>
        /// Only "IStdShape_DG" returns this. "IStdShapeRef_DG" is a longer string that does not
        /// match here and goes to the base.
        /// </summary>
        public override IUnk Query(string typeName)
        {
            IUnk iStdShape = null;

            if (typeName == "IStdShape_DG")
            {
                iStdShape = this;
            }
            else
            {
                iStdShape = base.Query(typeName);
            }

            return iStdShape;
        }
        #endregion
    }
    partial class StdShapeRef_DG : UnkDg, IStdShapeRef_dg
    {
        #region IUnk Members

        /// <summary>
        /// The exact name "IStdShapeRef_DG" returns this. "IStdShape_DG" is forwarded, because
        /// equality needs the whole string.
        /// </summary>
        public override IUnk Query(string typeName)
        {
            IUnk iStdShapeRef = null;

            if (typeName == "IStdShapeRef_DG")
            {
                iStdShapeRef = this;
            }
            else
            {
                iStdShapeRef = base.Query(typeName);
            }

            return iStdShapeRef;
        }
        #endregion
    }

    partial class StripTopol_DG : UnkDg, IStripTopol_dg
    {
        #region IUnk Members

        /// <summary>
        /// "IStripTopol_DG" yields this object, and any other request is decided by UnkDg.Query.
        /// </summary>
        public override IUnk Query(string typeName)
        {
            IUnk iStripTopol = null;

            if (typeName == "IStripTopol_DG")
            {
                iStripTopol = this;
            }
            else
            {
                iStripTopol = base.Query(typeName);
            }

            return iStripTopol;
        }
        #endregion
    }
    partial class SurfaceOfRevolution_DG : UnkDg, ISurfaceOfRevolution_dg
    {
        #region IUnk Members

        /// <summary>
        /// Only "ISurfaceOfRevolution_DG" returns this, and other names pass through to the base
        /// lookup unchanged.
        /// </summary>
        public override IUnk Query(string typeName)
        {
            IUnk iSurfaceOfRevolution = null;

            if (typeName == "ISurfaceOfRevolution_DG")
            {
                iSurfaceOfRevolution = this;
            }
            else
            {
                iSurfaceOfRevolution = base.Query(typeName);
            }

            return iSurfaceOfRevolution;
        }
        #endregion
    }
    partial class STLDataContext_DG : UnkDg, ISTLDataContext_dg
    {
        #region IUnk Members

        /// <summary>
        /// The name must begin with upper-case "ISTL". "IStlDataContext_DG" fails the
        /// case-sensitive comparison and is forwarded.
        /// </summary>
        public override IUnk Query(string typeName)
        {
            IUnk iSTLDataContext = null;

            if (typeName == "ISTLDataContext_DG")
            {
                iSTLDataContext = this;
            }
            else
            {
                iSTLDataContext = base.Query(typeName);
            }

            return iSTLDataContext;
        }
        #endregion
    }
    partial class Error_DG : UnkDg, IError_dg
    {
        #region IUnk Members

        /// <summary>
        /// The exact name "IError_DG" returns this, and all other names are resolved by the base
        /// class.
        /// </summary>
        public override IUnk Query(string typeName)
        {
            IUnk iError = null;

            if (typeName == "IError_DG")
            {
                iError = this;
            }
            else
            {
                iError = base.Query(typeName);
            }

            return iError;
        }
        #endregion
    }
    partial class ViewPoint_DG : UnkDg, IViewPoint_dg
    {
        #region IUnk Members

        /// <summary>
        /// "IViewPoint_DG" returns this. "IViewPointArray_DG" is a different string and reaches the
        /// base lookup here.
        /// </summary>
        public override IUnk Query(string typeName)
        {
            IUnk iViewPoint = null;

            if (typeName == "IViewPoint_DG")
            {
                iViewPoint = this;
            }
            else
            {
                iViewPoint = base.Query(typeName);
            }

            return iViewPoint;
        }
        #endregion
    }

    partial class EuclideanShortestPath_DG : UnkDg, IEuclideanShortestPath_dg
    {
        #region IUnk Members

        /// <summary>
        /// The local's name ends in _dg, but the string compared uses _DG, and only that upper-case
        /// form returns this.
        /// </summary>
        public override IUnk Query(string typeName)
        {
            IUnk iEuclideanShortestPath_dg = null;

            if (typeName == "IEuclideanShortestPath_DG")
            {
                iEuclideanShortestPath_dg = this;
            }
            else
            {
                iEuclideanShortestPath_dg = base.Query(typeName);
            }

            return iEuclideanShortestPath_dg;
        }
        #endregion
    }
    partial class ViewPointArray_DG : UnkDg, IViewPointArray_dg
    {
        #region IUnk Members

        /// <summary>
        /// Only "IViewPointArray_DG" returns this. "IViewPoint_DG" is forwarded to UnkDg.Query.
        /// </summary>
        public override IUnk Query(string typeName)
        {
            IUnk iViewPointArray = null;

            if (typeName == "IViewPointArray_DG")
            {
                iViewPointArray = this;
            }
            else
            {
                iViewPointArray = base.Query(typeName);
            }

            return iViewPointArray;
        }
        #endregion
    }
    partial class Font_DG : UnkDg, IFont_dg
    {
        #region IUnk Members

        /// <summary>
        /// The exact name "IFont_DG" yields this, and every other name takes the base branch.
        /// </summary>
        public override IUnk Query(string typeName)
        {
            IUnk iFont = null;

            if (typeName == "IFont_DG")
            {
                iFont = this;
            }
            else
            {
                iFont = base.Query(typeName);
            }

            return iFont;
        }
        #endregion
    }

    partial class SurfacePoint_DG : UnkDg, ISurfacePoint_dg
    {
        #region IUnk Members

        /// <summary>
        /// "ISurfacePoint_DG" returns this. The longer "ISurfacePointArray_DG" does not match and
        /// is delegated.
        /// </summary>
        public override IUnk Query(string typeName)
        {
            IUnk iSurfacePoint = null;

            if (typeName == "ISurfacePoint_DG")
            {
                iSurfacePoint = this;
            }
            else
            {
                iSurfacePoint = base.Query(typeName);
            }

            return iSurfacePoint;
        }
        #endregion
    }

    partial class SurfacePointArray_DG : UnkDg, ISurfacePointArray_dg
    {
        #region IUnk Members

        /// <summary>
        /// Only the full name "ISurfacePointArray_DG" returns this. "ISurfacePoint_DG" and all
        /// other names go to the base lookup.
        /// </summary>
        public override IUnk Query(string typeName)
        {
            IUnk iSurfacePointArray = null;

            if (typeName == "ISurfacePointArray_DG")
            {
                iSurfacePointArray = this;
            }
            else
            {
                iSurfacePointArray = base.Query(typeName);
            }

            return iSurfacePointArray;
        }
        #endregion
    }
}
