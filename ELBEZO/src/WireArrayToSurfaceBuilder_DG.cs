/*
 * Wraps an adaptor-side builder that makes a BRep shape from wires. Init, AddWire and Build
 * forward to Idg. Each wire must be a BRepWire_DG so that A() can unwrap it. Build's result is
 * returned inside a new BRepShape_DG, and any call order is enforced only by the adaptor.
 */
using System;


namespace ELBEZO
{
    class WireArrayToSurfaceBuilder_DG : Unk, IWireArrayToSurfaceBuilder_DG
    {
        public WireArrayToSurfaceBuilder_DG(DGAdaptor.IUnk interf) :base(interf)
        {
        }
        private DGAdaptor.IWireArrayToSurfaceBuilder_dg Idg
        {
            get
            {
                return this.m_interface as DGAdaptor.IWireArrayToSurfaceBuilder_dg;
            }
        }
        public void Init(Boolean ruled, double precision)
        {
            Idg.Init(ruled, precision);
        }
        public void AddWire(IBRepWire_DG wire)
        {
            Idg.AddWire((wire as BRepWire_DG).A() as DGAdaptor.IBRepWire_dg);
        }
        public IBRepShape_DG Build(Boolean solid)
        {
            return new BRepShape_DG(Idg.Build(solid));
        }
    }

}
