using System;

namespace DGAdaptor
{
    /// <summary>
    /// Native ulong-to-ulong map with its own cursor.
    /// </summary>
    public interface IMapUint64_dg : IUnk
    {
        int GetCount();

        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        bool IsEmpty();

        void SetAt(ulong key, ulong value);

        /// <summary>
        /// Returns false when the key is absent; value is filled only when it is found.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        bool Lookup(ulong key, ref ulong value);

        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        bool RemoveKey(ulong key);

        void Clear();

        // iteration procedure: call Reset, then alternatively query key and move
        // Note: careless modification of the map while iterating may irrecoverably corrupt the iteration.

        ulong CurrentKey();
        /// <summary>
        /// Cursor iteration: call ResetCurrentPosition, then read CurrentKey and CurrentValue
        /// between MoveNext calls.
        /// </summary>
        ulong CurrentValue();

        /// <summary>
        /// Returns false once the cursor has passed the last entry.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        bool MoveNext();
        void ResetCurrentPosition();

        // In-place clone of this by incrementing the reference count.  
        // This method is useful to handle Safe Array data semantics such as in DgScript, where each assignment copies the data.
        // However, COM method calls such as QueryInterface may be needed, leading to "undefined" data layout, unless we keep a copy
        // of the IUnk interface to circumvent the QuereInterface restriction for this particular function. But the method QueryInterface  
        // may still cause problems even for legitimate call attempts. 
        IMapUint64_dg CloneRef();
    }
}
