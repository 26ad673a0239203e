/*
 * Holds a native list of 2D entities addressed by int index, and forwards add, remove, find and
 * copy calls. Entities going in must be Entity2d_DG wrappers, and entities coming out are wrapped
 * in new Entity2d_DG objects.
 */
using DGAdaptor;

namespace ELBEZO
{
    internal class Model2d_DG : Unk, IModel2d_DG
    {
        public Model2d_DG(DGAdaptor.IUnk interf) : base(interf) { }

        private DGAdaptor.IModel2d_dg Idg
        {
            get { return m_interface as DGAdaptor.IModel2d_dg; }
        }

        #region IModel2d_DG Members

        public int GetEntityCount()
        {
            return Idg.GetEntityCount();
        }

        public IEntity2d_DG GetEntityAt(int index)
        {
            return new Entity2d_DG(Idg.GetEntityAt(index));
        }

        public void AddEntity(IEntity2d_DG entity)
        {
            Idg.AddEntity((entity as Entity2d_DG).A() as DGAdaptor.IEntity2d_dg);
        }

        public IEntity2d_DG AddNewEntity(string type)
        {
            return new Entity2d_DG(Idg.AddNewEntity(type));
        }

        public void RemoveAt(int index)
        {
            Idg.RemoveAt(index);
        }

        public bool RemoveEntity(IEntity2d_DG entity)
        {
            return Idg.RemoveEntity((entity as Entity2d_DG).A() as DGAdaptor.IEntity2d_dg);
        }

        public void RemoveAll()
        {
            Idg.RemoveAll();
        }

        public int Find(IEntity2d_DG entity)
        {
            return Idg.Find((entity as Entity2d_DG).A() as DGAdaptor.IEntity2d_dg);
        }

        public IEntity2d_DG FindEntity(IDictionary_DG query)
        {
            // query must be a Dictionary_DG. The native result is wrapped whatever it is, so this
            // wrapper does not itself signal a missing entity.
            return new Entity2d_DG(Idg.FindEntity((query as Dictionary_DG).A() as DGAdaptor.IDictionary_dg));
        }

        public RectangleDg GetBoundingRectangle()
        {
            return Adaptor.C(Idg.GetBoundingRectangle());
        }

        public void Copy(IModel2d_DG model)
        {
            this.Idg.Copy((model as Model2d_DG).A() as DGAdaptor.IModel2d_dg);
        }

        public IModel2d_DG Clone()
        {
            // The native clone result is cast with as to IUnk before wrapping, so a result that is
            // not an IUnk is passed on as null.
            return new Model2d_DG(this.Idg.Clone() as DGAdaptor.IUnk);
        }

        #endregion
    }
}
