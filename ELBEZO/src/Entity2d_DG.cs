/*
 * Wraps a 2D entity and forwards its name, type, visibility, location, appearance, bounding
 * rectangle and extended properties. Results that are objects come back as new wrapper instances,
 * for example Frame2d_DG, Appearance_DG and Dictionary_DG, built on each call. Colors are
 * converted from System.Drawing byte components to the floating-point triple that the underlying
 * SetColor takes.
 */
using System;
using DGAdaptor;
using System.Drawing;

namespace ELBEZO
{
    class Entity2d_DG : Unk, IEntity2d_DG
    {
        public Entity2d_DG(DGAdaptor.IUnk interf)
            : base(interf)
        {
        }
        #region IEntity2d_DG Members

        IEntity2d_dg Idg
        {
            get
            {
                return m_interface as IEntity2d_dg;
            }
        }

        public string Name
        {
            get
            {
                return Idg.GetName();
            }
            set
            {
                Idg.SetName(value);
            }
        }

        /// <summary>
        /// The type string comes from the interface's own GetType method and not from
        /// object.GetType, because the result is assigned to a string.
        /// </summary>
        public string Type
        {
            get
            {
                return Idg.GetType();
            }
        }

        public string GetPrimaryInterfaceType()
        {
            return Idg.GetPrimaryInterfaceType();
        }

        /// <summary>
        /// The primary interface is returned as a plain Unk and not as a typed wrapper.
        /// GetPrimaryInterfaceType gives the name a caller can use to decide what it is.
        /// </summary>
        public IUnk GetPrimaryInterface()
        {
            return new Unk(Idg.GetPrimaryInterface());
        }

        public IFrame2d_DG GetLocation()
        {
            return new Frame2d_DG(Idg.GetLocation() );
        }

        public IAppearance_DG GetAppearance()
        {
            return new Appearance_DG( Idg.GetAppearance() );
        }

        /// <summary>
        /// Each channel is scaled from 0–255 to 0–1; for example R=255, G=128, B=0 becomes 1.0,
        /// about 0.502, and 0.0. Alpha is not passed on.
        /// </summary>
        public void SetColor(Color clr)
        {
            Idg.SetColor((float)clr.R / (float)255, (float)clr.G / (float)255, (float)clr.B / (float)255);
        }

        public bool Visible
        {
            get
            {
                return Idg.IsVisible();
            }
            set
            {
                Idg.SetVisible( value);
            }
        }

        public RectangleDg GetBoundingRectangle()
        {
            return Adaptor.C(Idg.GetBoundingRectangle( ));
        }

        public void Copy(IEntity2d_DG entity)
        {
            // entity must be an Entity2d_DG; otherwise the cast yields null and A() throws
            // NullReferenceException.
            Idg.Copy((entity as Entity2d_DG).A() as IEntity2d_dg);
        }

        public IEntity2d_DG Clone()
        {
            return new Entity2d_DG( Idg.Clone());
        }

        public IDictionary_DG GetExtendedProperties()
        {
            return new Dictionary_DG( Idg.GetExtendedProperties());
        }

        #endregion
    }
}
