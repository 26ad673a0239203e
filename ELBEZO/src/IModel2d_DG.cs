/*
 * Declares an int-indexed collection of 2D entities, with access by index, adding existing or new
 * typed entities, removal by index or by instance, lookup by instance or dictionary query, a
 * bounding rectangle, copy and clone.
 */
using System;

namespace ELBEZO
{
    /// <summary>Cette interface permet de construire un ensemble représentatif de 2D.</summary> 
    public interface IModel2d_DG : IUnk
    {
        int GetEntityCount();

        IEntity2d_DG GetEntityAt(int index);

        void AddEntity(IEntity2d_DG entity);

        IEntity2d_DG AddNewEntity(String type);

        void RemoveAt(int index);

        bool RemoveEntity(IEntity2d_DG entity);

        void RemoveAll();

        int Find(IEntity2d_DG entity);

        IEntity2d_DG FindEntity(IDictionary_DG query);

        RectangleDg GetBoundingRectangle();

        void Copy(IModel2d_DG model);

        IModel2d_DG Clone();
    }
}
