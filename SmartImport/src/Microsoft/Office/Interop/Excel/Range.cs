/*
 * Declares the part of Excel's Range COM interface that this program calls, with the GUID and
 * TypeIdentifier marking it as equivalent to Excel's own Range type. Because it is an IDispatch
 * interface, each member is reached by its DispId rather than by declaration order, so these
 * DispId values must match Excel's.
 */
namespace Microsoft.Office.Interop.Excel {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    [ComImport()]
    [TypeIdentifier()]
    [Guid("00020846-0000-0000-C000-000000000046")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public partial interface Range : System.Collections.IEnumerable {
        
        /// <summary>
        /// Indexing the returned Range addresses cells relative to this range's top-left cell,
        /// which is how FillTable reads UsedRange.
        /// </summary>
        [DispId(238)]
        Range Cells {
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(238)]
            get;
        }
        
        [DispId(241)]
        Range Columns {
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(241)]
            get;
        }
        
        /// <summary>
        /// On the Range returned by Columns or Rows, this is the number of columns or rows, which
        /// FillTable uses as its loop bounds.
        /// </summary>
        [DispId(118)]
        int Count {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(118)]
            get;
        }
        
        /// <summary>
        /// DispId 0 makes this the default member, so range[row, column] calls it; the result is
        /// dynamic and callers cast it, for example to Range.
        /// </summary>
        [IndexerName("_Default")]
        [DispId(0)]
        dynamic this[[In()] [Optional()] [MarshalAs(UnmanagedType.Struct)] object RowIndex, [In()] [Optional()] [MarshalAs(UnmanagedType.Struct)] object ColumnIndex] {
            [return: MarshalAs(UnmanagedType.Struct)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(0)]
            get;
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(0)]
            set;
        }
        
        /// <summary>
        /// SpecialName marks this as the getter of the parameterized Resize property, which C#
        /// callers invoke as get_Resize.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [SpecialName()]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(256)]
        Range get_Resize([In()] [Optional()] [MarshalAs(UnmanagedType.Struct)] object RowSize, [In()] [Optional()] [MarshalAs(UnmanagedType.Struct)] object ColumnSize);
        
        [DispId(258)]
        Range Rows {
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(258)]
            get;
        }
        
        /// <summary>
        /// Returns the formatted text Excel displays, as an object that callers convert with
        /// ToString.
        /// </summary>
        [DispId(138)]
        object Text {
            [return: MarshalAs(UnmanagedType.Struct)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(138)]
            get;
        }
        
        /// <summary>
        /// Value takes an optional data-type argument, so it is exposed as a get_Value and
        /// set_Value pair that share DispId 6.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Struct)]
        [SpecialName()]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(6)]
        object get_Value([In()] [Optional()] [MarshalAs(UnmanagedType.Struct)] object RangeValueDataType);
        
        [SpecialName()]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(6)]
        void set_Value([In()] [Optional()] [MarshalAs(UnmanagedType.Struct)] object RangeValueDataType, [In()] [Optional()] [MarshalAs(UnmanagedType.Struct)] object p1);
    }
}
