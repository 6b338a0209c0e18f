namespace SolidWorks.Interop.swconst
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Embedded enum; SaveAs option flags, combined bitwise.
    /// </summary>
    [TypeIdentifier("4687f359-55d0-4cd3-b6cf-2eb42c11f989", "SolidWorks.Interop.swconst.swSaveAsOptions_e")]
    public enum swSaveAsOptions_e
    {
        swSaveAsOptions_Silent = 1
    }
}
