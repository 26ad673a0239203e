/*
 * Declares Excel's Workbooks collection interface with its Add and Open methods, matched to
 * Excel's type by its GUID.
 */
namespace Microsoft.Office.Interop.Excel {
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// DefaultMember names _Default as the member that late-bound callers reach by default.
    /// </summary>
    [ComImport()]
    [TypeIdentifier()]
    [Guid("000208DB-0000-0000-C000-000000000046")]
    [DefaultMember("_Default")]
    public interface Workbooks : IEnumerable {
        
        /// <summary>
        /// LCIDConversion(1) tells the runtime that the unmanaged method takes a locale id after
        /// its first argument, which the runtime supplies itself, so callers pass only Template.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [LCIDConversion(1)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(181)]
        Workbook Add([In()] [Optional()] [MarshalAs(UnmanagedType.Struct)] object Template);
        
        /// <summary>
        /// Here the locale id follows all fifteen declared arguments. Omitted optional arguments
        /// are passed as missing, so XlsExcelPreview supplies only Filename, UpdateLinks and
        /// ReadOnly and leaves the rest to Excel's defaults.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [LCIDConversion(15)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1923)]
        Workbook Open([In()] [MarshalAs(UnmanagedType.BStr)] string Filename, [In()] [Optional()] [MarshalAs(UnmanagedType.Struct)] object UpdateLinks, [In()] [Optional()] [MarshalAs(UnmanagedType.Struct)] object ReadOnly, [In()] [Optional()] [MarshalAs(UnmanagedType.Struct)] object Format, [In()] [Optional()] [MarshalAs(UnmanagedType.Struct)] object Password, [In()] [Optional()] [MarshalAs(UnmanagedType.Struct)] object WriteResPassword, [In()] [Optional()] [MarshalAs(UnmanagedType.Struct)] object IgnoreReadOnlyRecommended, [In()] [Optional()] [MarshalAs(UnmanagedType.Struct)] object Origin, [In()] [Optional()] [MarshalAs(UnmanagedType.Struct)] object Delimiter, [In()] [Optional()] [MarshalAs(UnmanagedType.Struct)] object Editable, [In()] [Optional()] [MarshalAs(UnmanagedType.Struct)] object Notify, [In()] [Optional()] [MarshalAs(UnmanagedType.Struct)] object Converter, [In()] [Optional()] [MarshalAs(UnmanagedType.Struct)] object AddToMru, [In()] [Optional()] [MarshalAs(UnmanagedType.Struct)] object Local, [In()] [Optional()] [MarshalAs(UnmanagedType.Struct)] object CorruptLoad);
    }
}
