using System;

namespace DGAdaptor
{
    /// <summary>
    /// Native map keyed by interface identity, with its own cursor.
    /// </summary>
    public interface IMapUnkn_dg : IUnk
    {
        int GetCount();

        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        bool IsEmpty();

        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        bool IsIn(IUnk key);

        /// <summary>
        /// Check IsIn before calling GetAt, since this interface does not define the result for a
        /// missing key.
        /// </summary>
        IUnk GetAt(IUnk key);
        void SetAt(IUnk key, IUnk value);

        void RemoveAt(IUnk key);
        void Clear();

        // iteration procedure: call Reset, then alternatively query key and move.
        // Note: careless modification of the map while iterating may irrecoverably corrupt the iteration.

        IUnk CurrentKey();
        /// <summary>
        /// Iterate the same way as IMapUint64_dg: reset, then read and move.
        /// </summary>
        IUnk CurrentValue();

        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        bool MoveNext();
        void ResetCurrentPosition();

        // In-place clone of this by incrementing the reference count.  
        // This method is useful to handle Safe Array data semantics such as in DgScript, where each assignment copies the data.
        // However, COM method calls such as QueryInterface may be needed, leading to "undefined" data layout, unless we keep a copy
        // of the IUnk interface to circumvent the QuereInterface restriction for this particular function. But the method QueryInterface  
        // may still cause problems even for legitimate call attempts. 
        IMapUnkn_dg CloneRef();
    }
}
