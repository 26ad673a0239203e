using System;
using System.Runtime.InteropServices;

namespace GeomProxy
{
    public partial class ModelNet
    {
        /// <summary>
        /// The int must hold the native model address.
        /// </summary>
        public unsafe ModelNet(int pModel)
        {
            m_pModel = (DG.Model*)pModel;
        }
        /// <summary>
        /// Index among the top-level entities, or in the whole tree when bDeep; -1 when not found.
        /// </summary>
        public unsafe int FindEntity(EntityNet aEntity, [MarshalAs(UnmanagedType.U1)] bool bDeep)
        {
            DG.Model* pModel = m_pModel;
            if (pModel == null || aEntity.IsEmpty())
            {
                return -1;
            }
            int result = Module1.FindEntity(pModel, aEntity.AccessEntity(), bDeep);
            GC.KeepAlive(this);
            return result;
        }
        public unsafe double GetModelUnitSize()
        {
            DG.Model* pModel = m_pModel;
            if (pModel == null)
            {
                return 0.0;
            }
            double result = Module1.GetModelUnitSize(pModel);
            GC.KeepAlive(this);
            return result;
        }
        /// <summary>
        /// Moves the entity to the top level of the model.
        /// </summary>
        public unsafe void Detach(EntityNet aEntity)
        {
            DG.Model* pModel = m_pModel;
            if (pModel != null && !aEntity.IsEmpty())
            {
                Module1.Detach(pModel, aEntity.AccessEntity());
                GC.KeepAlive(this);
            }
        }
        /// <summary>
        /// Makes aChild a child of aParent.
        /// </summary>
        public unsafe void JoinEntity(EntityNet aChild, EntityNet aParent)
        {
            DG.Model* pModel = m_pModel;
            if (pModel != null && !aChild.IsEmpty() && !aParent.IsEmpty())
            {
                Module1.JoinEntity(pModel, aChild.AccessEntity(), aParent.AccessEntity());
                GC.KeepAlive(this);
            }
        }
        /// <summary>
        /// Adds a copy of the entity beside it; null when nothing was added.
        /// </summary>
        public unsafe DG.Entity* AddReplica(EntityNet aEntity)
        {
            DG.Model* pModel = m_pModel;
            if (pModel == null || aEntity.IsEmpty())
            {
                return null;
            }
            DG.Entity* result = Module1.AddReplica(pModel, aEntity.AccessEntity());
            GC.KeepAlive(this);
            return result;
        }
    }
}
