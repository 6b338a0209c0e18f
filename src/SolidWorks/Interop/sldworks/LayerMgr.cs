#pragma warning disable 1591

namespace SolidWorks.Interop.sldworks
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Embedded interop type of the SolidWorks layer manager; none of its members is called, so it
    /// declares none.
    /// </summary>
    [TypeIdentifier]
    [Guid("75173E30-F19E-11D2-B8E9-00C04F8EF738")]
    [ComImport]
    public interface LayerMgr
    {
    }
}

#pragma warning restore 1591
