#pragma warning disable 1591

namespace SolidWorks.Interop.sldworks
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Embedded interop subset of the SolidWorks document extension interface.
    /// </summary>
    [TypeIdentifier]
    [Guid("99F4D4AF-F268-4EE1-8C55-041F7BECF879")]
    [ComImport]
    public interface ModelDocExtension
    {
        /// <summary>
        /// Exports by the extension of Name; returns false and sets Errors when nothing was
        /// written.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(93)]
        bool SaveAs([In] [MarshalAs(UnmanagedType.BStr)] string Name, [In] int Version, [In] int Options, [In] [MarshalAs(UnmanagedType.IDispatch)] object ExportData, [In] [Out] ref int Errors, [In] [Out] ref int Warnings);
    }
}

#pragma warning restore 1591
