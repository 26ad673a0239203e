/*
 * Wraps a resizable array of frames and adds IEnumerable support. Elements are read and written by
 * index through new or unwrapped Frame_DG wrappers. Whole arrays can be copied, appended or
 * inserted. FrameArrayEnum walks the array by index through Count and GetFrame.
 */
using System;
using System.Collections.Generic;
using DGAdaptor;
using System.Collections;

namespace ELBEZO
{
    class FrameArray_DG : Unk, IFrameArray_DG, IEnumerable
    {
        public FrameArray_DG(DGAdaptor.IUnk interf)
            :base (interf)
        {
        }

        #region IFrameArray_DG Members

        IFrameArray_dg Idg
        {
            get
            {
                return m_interface as IFrameArray_dg;
            }
        }

        /// <summary>
        /// Count can be set as well as read; the resize is done by the underlying SetCount.
        /// </summary>
        public int Count
        {
            get
            {
                return Idg.GetCount();
            }
            set
            {
                Idg.SetCount( value);
            }
        }

        public IFrame_DG GetFrame(int index)
        {
            return new Frame_DG( Idg.GetFrame(index));
        }

        /// <summary>
        /// frame must be a Frame_DG; the same cast rule applies to Add and InsertAt, and to
        /// FrameArray_DG arguments in Copy, Append and InsertArrayAt.
        /// </summary>
        public void SetFrame(int index, IFrame_DG frame)
        {
            Idg.SetFrame(index, (frame as Frame_DG).A() as IFrame_dg);
        }

        public void Add(IFrame_DG frame)
        {
            Idg.Add( (frame as Frame_DG).A() as IFrame_dg);
        }

        public void InsertAt(int indexAt, IFrame_DG frame)
        {
            Idg.InsertAt( indexAt, (frame as Frame_DG).A() as IFrame_dg);
        }

        public void RemoveAt(int index)
        {
            Idg.RemoveAt(index);
        }

        public void RemoveAll()
        {
            Idg.RemoveAll();
        }

        public void Copy(IFrameArray_DG iArray)
        {
            Idg.Copy((iArray as FrameArray_DG).A() as IFrameArray_dg);
        }

        public void Append(IFrameArray_DG iArray)
        {
            Idg.Append( (iArray as FrameArray_DG).A() as IFrameArray_dg);
        }

        public void InsertArrayAt(int indexAt, IFrameArray_DG iArray)
        {
            Idg.InsertArrayAt(indexAt, (iArray as FrameArray_DG).A() as IFrameArray_dg);
        }
        #endregion

        #region IEnumerable Members

        public IEnumerator GetEnumerator()
        {
            return getEnumerator();
        }

        private FrameArrayEnum getEnumerator()
        {
            return new FrameArrayEnum(this);
        }

        #endregion
    }

    /// <summary>
    /// Index-based enumerator over a FrameArray_DG. It holds the array and a position, starting
    /// before index 0.
    /// </summary>
    class FrameArrayEnum : IEnumerator
    {
        FrameArray_DG m_o;
        int m_ind = -1;

        public FrameArrayEnum(FrameArray_DG o)
        {
            m_o = o;
        }


        #region IEnumerator Members

        /// <summary>
        /// Count is read on every step, so resizing the array during a loop changes where the loop
        /// stops. For example, with Count 1 the calls return true and then false.
        /// </summary>
        public bool MoveNext()
        {
            m_ind++;
            if (m_ind < m_o.Count)
                return true;
            else
                return false;
        }

        public void Reset()
        {
            m_ind = -1;
        }

        /// <summary>
        /// Read only after MoveNext has returned true; each read calls GetFrame and returns a new
        /// Frame_DG.
        /// </summary>
        public object Current
        {
            get
            {
                return m_o.GetFrame(m_ind);
            }
        }

        #endregion
    }
}
