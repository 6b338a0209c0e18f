#pragma warning disable 1591

namespace SolidWorks.Interop.sldworks
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Embedded interop subset of the SolidWorks application interface; each member is bound by its
    /// DispId, so the numbers must stay as declared.
    /// </summary>
    [TypeIdentifier]
    [Guid("83A33D22-27C5-11CE-BFD4-00400513BB57")]
    [ComImport]
    public interface SldWorks
    {
        /// <summary>
        /// The document shown in the active SolidWorks window, or null when none is open.
        /// </summary>
        [DispId(1)]
        object ActiveDoc
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1)]
            [return: MarshalAs(UnmanagedType.IDispatch)]
            get;
        }
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object OpenDoc([In] [MarshalAs(UnmanagedType.BStr)] string Name, [In] int Type);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(7)]
        void CloseDoc([In] [MarshalAs(UnmanagedType.BStr)] string Name);
        /// <summary>
        /// Returned as "major.minor.build", where the major number 18 is SolidWorks 2010 and each
        /// later year adds one.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(12)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string RevisionNumber();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(50)]
        int GetUserPreferenceIntegerValue([In] int UserPreferenceValue);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(51)]
        bool SetUserPreferenceIntegerValue([In] int UserPreferenceValue, [In] int Value);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(237)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object GetExportFileData([In] int FileType);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(272)]
        int GetDocumentCount();
        /// <summary>
        /// Returned as a variant array of the open documents, so callers enumerate it themselves.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(273)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetDocuments();
    }
}

#pragma warning restore 1591
