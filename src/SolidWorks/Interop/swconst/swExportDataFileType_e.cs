namespace SolidWorks.Interop.swconst
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Embedded enum; the kinds of export data GetExportFileData creates.
    /// </summary>
    [TypeIdentifier("4687f359-55d0-4cd3-b6cf-2eb42c11f989", "SolidWorks.Interop.swconst.swExportDataFileType_e")]
    public enum swExportDataFileType_e
    {
        swExportPdfData = 1
    }
}
