namespace SolidWorks.Interop.swconst
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Embedded enum; members are matched by numeric value against SolidWorks, so the values must
    /// not change.
    /// </summary>
    [TypeIdentifier("4687f359-55d0-4cd3-b6cf-2eb42c11f989", "SolidWorks.Interop.swconst.swUserPreferenceToggle_e")]
    public enum swUserPreferenceToggle_e
    {
        swViewDisplayHideAllTypes = 198
    }
}
