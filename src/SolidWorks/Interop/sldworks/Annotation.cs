#pragma warning disable 1591

namespace SolidWorks.Interop.sldworks
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Embedded coclass interface of IAnnotation; it adds no members, so callers cast between the
    /// two freely.
    /// </summary>
    [TypeIdentifier]
    [Guid("83A33DA9-27C5-11CE-BFD4-00400513BB57")]
    [ComImport]
    public interface Annotation : IAnnotation
    {
    }
}

#pragma warning restore 1591
