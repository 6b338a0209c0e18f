namespace SolidWorks.Interop.swconst
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Embedded enum; members are matched by numeric value against SolidWorks, so the values must
    /// not change.
    /// </summary>
    [TypeIdentifier("4687f359-55d0-4cd3-b6cf-2eb42c11f989", "SolidWorks.Interop.swconst.swUserPreferenceIntegerValue_e")]
    public enum swUserPreferenceIntegerValue_e
    {
        swDxfOutputNoScale = 136
    }
}
