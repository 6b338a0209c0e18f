#pragma warning disable 1591

namespace SolidWorks.Interop.sldworks
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Embedded interop subset of the SolidWorks PDF export settings, handed to SaveAs.
    /// </summary>
    [TypeIdentifier]
    [Guid("33D23C34-D27A-4635-91DF-8BEFFE51900A")]
    [ComImport]
    public interface ExportPdfData
    {
        [DispId(4)]
        bool ExportAs3D
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(4)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(4)]
            [param: In]
            set;
        }
    }
}

#pragma warning restore 1591
