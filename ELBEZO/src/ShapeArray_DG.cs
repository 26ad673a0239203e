/*
 * Holds a list of shapes in the wrapped array interface and lets callers read, replace, add,
 * insert, find and remove them as BRepShape_DG wrappers. Every shape argument must be a
 * BRepShape_DG so its A() can be forwarded, and each read builds a new wrapper. ShapeArrayEnum
 * walks the list by index and reads Count on every step, so it sees changes made between steps.
 */
using System.Collections;
using DGAdaptor;
namespace ELBEZO
{
    class ShapeArray_DG : Unk, IShapeArray_DG
    {
        
        public ShapeArray_DG(DGAdaptor.IUnk interf)
            : base(interf)
        {
        }
        IShapeArray_dg Idg
        {
            get { return m_interface as IShapeArray_dg; }
        }

        public int Count
        {
            get { return Idg.GetCount(); }
        }

        public bool IsEmpty()
        {
            // Computed from GetCount, so any count below 1 is empty.
            return Idg.GetCount() < 1;
        }

        public IBRepShape_DG GetAt(int index)
        {
            return new BRepShape_DG(Idg.GetAt(index));
        }

        public void SetAt(int index, IBRepShape_DG shape)
        {
            // A null shape or one that is not a BRepShape_DG makes the as cast yield null, and the
            // A() call on it throws; the same holds for Add, InsertAt, Find and RemoveShape.
            Idg.SetAt(index, (shape as BRepShape_DG).A() as IBRepShape_dg);
        }

        public void Add(IBRepShape_DG shape)
        {
            Idg.Add((shape as BRepShape_DG).A() as IBRepShape_dg);
        }

        public void InsertAt(int indexAt, IBRepShape_DG shape)
        {
            Idg.InsertAt(indexAt, (shape as BRepShape_DG).A() as IBRepShape_dg);
        }

        public int Find(IBRepShape_DG shape)
        {
            return Idg.Find((shape as BRepShape_DG).A() as IBRepShape_dg);
        }

        public void RemoveAt(int index)
        {
            Idg.RemoveAt(index);
        }

        public void RemoveAll()
        {
            Idg.RemoveAll();
        }

        public bool RemoveShape(IBRepShape_DG shape)
        {
            return Idg.RemoveShape((shape as BRepShape_DG).A() as IBRepShape_dg);
        }

        public IEnumerator GetEnumerator()
        {
            return getEnumerator();
        }

        private ShapeArrayEnum getEnumerator()
        {
            return new ShapeArrayEnum(this);
        }
    }

    class ShapeArrayEnum : IEnumerator
    {
        ShapeArray_DG m_o;
        int m_ind = -1;

        public ShapeArrayEnum(ShapeArray_DG o)
        {
            m_o = o;
        }

        public bool MoveNext()
        {
            m_ind++;

            // With 3 shapes, MoveNext returns true for indices 0 to 2 and false at 3. Reset goes
            // back to -1, so the next MoveNext starts at 0.
            return m_ind < m_o.Count;
        }

        public void Reset()
        {
            m_ind = -1;
        }

        object IEnumerator.Current
        {
            // Each read of Current calls GetAt again and returns a fresh BRepShape_DG wrapper.
            get { return m_o.GetAt(m_ind); }
        }
    }
}
