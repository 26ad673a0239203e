using System;

namespace GeomProxy
{
    public partial class EntityNet
    {
        public EntityNet() : base()
        {
        }
        public unsafe EntityNet(DG.Entity* pEntity) : base((DG.ModelItem*)pEntity)
        {
        }
        /// <summary>
        /// Wraps the same native item; it is empty if that item is not an entity.
        /// </summary>
        public EntityNet(SceneItemManaged aItem) : base(aItem)
        {
        }
        /// <summary>
        /// Null when the native item is not an entity.
        /// </summary>
        public unsafe DG.Entity* AccessEntity()
        {
            DG.Entity* result = Module1.AsEntity(m_pSceneItem);
            GC.KeepAlive(this);
            return result;
        }
    }
}
