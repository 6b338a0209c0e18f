#pragma warning disable 1591

namespace SolidWorks.Interop.sldworks
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Embedded interop subset of the SolidWorks drawing interface; a drawing's document object is
    /// cast to it, so it shares no members with ModelDoc2.
    /// </summary>
    [TypeIdentifier]
    [Guid("83A33D33-27C5-11CE-BFD4-00400513BB57")]
    [ComImport]
    public interface DrawingDoc
    {
        /// <summary>
        /// The first view is the sheet itself; GetNextView walks on to the drawing views.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(34)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object GetFirstView();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(70)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Sheet GetCurrentSheet();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(141)]
        bool CreateLayer([In] [MarshalAs(UnmanagedType.BStr)] string Layername, [In] [MarshalAs(UnmanagedType.BStr)] string LayerDesc, [In] int LayerColor, [In] int LayerStyle, [In] int LayerWidth, [In] bool BOn);
    }
}

#pragma warning restore 1591
