#pragma warning disable 1591

namespace SolidWorks.Interop.sldworks
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Embedded coclass interface of IModelDoc2; it adds no members, so callers cast between the
    /// two freely.
    /// </summary>
    [TypeIdentifier]
    [Guid("B90793FB-EF3D-4B80-A5C4-99959CDB6CEB")]
    [ComImport]
    public interface ModelDoc2 : IModelDoc2
    {
    }
}

#pragma warning restore 1591
