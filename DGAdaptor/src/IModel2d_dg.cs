/*
 * Declares an indexed 2D model of IEntity2d_dg items with adding, creation by type name, removal,
 * search by entity or dictionary query, a bounding rectangle, copying and cloning.
 */
namespace DGAdaptor
{
    public interface IModel2d_dg : IUnk
    {
        int GetEntityCount();
        IEntity2d_dg GetEntityAt(int index);
        void AddEntity(IEntity2d_dg entity);
        IEntity2d_dg AddNewEntity(string type);
        void RemoveAt(int index);
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        bool RemoveEntity(IEntity2d_dg entity);
        void RemoveAll();
        int Find(IEntity2d_dg entity);
        IEntity2d_dg FindEntity(IDictionary_dg query);
        Rectangle_dg GetBoundingRectangle();
        void Copy(IModel2d_dg model);
        IModel2d_dg Clone();
    }
}
