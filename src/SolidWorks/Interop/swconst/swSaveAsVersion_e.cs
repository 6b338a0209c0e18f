namespace SolidWorks.Interop.swconst
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Embedded enum; the file version SaveAs writes.
    /// </summary>
    [TypeIdentifier("4687f359-55d0-4cd3-b6cf-2eb42c11f989", "SolidWorks.Interop.swconst.swSaveAsVersion_e")]
    public enum swSaveAsVersion_e
    {
        swSaveAsCurrentVersion = 0
    }
}
