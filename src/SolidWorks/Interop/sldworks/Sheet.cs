#pragma warning disable 1591

namespace SolidWorks.Interop.sldworks
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Embedded interop subset of the SolidWorks drawing sheet interface.
    /// </summary>
    [TypeIdentifier]
    [Guid("83A33D80-27C5-11CE-BFD4-00400513BB57")]
    [ComImport]
    public interface Sheet
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(21)]
        bool SetScale([In] double Numerator, [In] double Denominator, [In] bool ScaleAnnoPosition, [In] bool ScaleAnnoTextHeight);
        /// <summary>
        /// The drawing views on this sheet, without the sheet's own view.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(34)]
        object[] GetViews();
    }
}

#pragma warning restore 1591
