/*
 * Declares Excel's Sheets collection interface with only the count, indexer and enumerator that
 * the preview uses.
 */
namespace Microsoft.Office.Interop.Excel {
    using System;
    using System.Collections;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    [ComImport()]
    [TypeIdentifier()]
    [Guid("000208D7-0000-0000-C000-000000000046")]
    public interface Sheets : IEnumerable {
        
        [DispId(118)]
        int Count {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(118)]
            get;
        }
        
        /// <summary>
        /// Excel's collection index starts at 1; the element comes back as dynamic and callers cast
        /// it to Worksheet.
        /// </summary>
        [IndexerName("_Default")]
        [DispId(0)]
        dynamic this[[In()] [MarshalAs(UnmanagedType.Struct)] object Index] {
            [return: MarshalAs(UnmanagedType.IDispatch)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(0)]
            get;
        }
        
        /// <summary>
        /// DispId -4 is the standard new-enumerator id, and the custom marshaler turns Excel's
        /// enumerator into an IEnumerator so that foreach over Sheets works.
        /// </summary>
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler" +
            ", CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d5" +
            "0a3a")]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(-4)]
        System.Collections.IEnumerator GetEnumerator();
    }
}
