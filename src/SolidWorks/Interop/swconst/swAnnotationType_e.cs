namespace SolidWorks.Interop.swconst
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Embedded enum; the values are what Annotation.GetType returns.
    /// </summary>
    [TypeIdentifier("4687f359-55d0-4cd3-b6cf-2eb42c11f989", "SolidWorks.Interop.swconst.swAnnotationType_e")]
    public enum swAnnotationType_e
    {
        swDisplayDimension = 4
    }
}
