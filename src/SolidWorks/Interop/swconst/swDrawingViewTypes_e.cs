/*
 * Embedded SolidWorks enum of drawing view kinds; the TypeIdentifier scope and name let it match
 * the same enum in other assemblies. Values run from 1 to 10 but are listed out of order.
 */
namespace SolidWorks.Interop.swconst
{
    using System;
    using System.Runtime.InteropServices;

    [TypeIdentifier("4687f359-55d0-4cd3-b6cf-2eb42c11f989", "SolidWorks.Interop.swconst.swDrawingViewTypes_e"), Guid("B02EA77B-27E7-4BC6-87BD-25895BC35783")]
    public enum swDrawingViewTypes_e
    {
        swDrawingAlternatePositionView = 10,
        swDrawingAuxiliaryView = 5,
        swDrawingDetachedView = 9,
        swDrawingDetailView = 3,
        swDrawingNamedView = 7,
        swDrawingProjectedView = 4,
        swDrawingRelativeView = 8,
        swDrawingSectionView = 2,
        swDrawingSheet = 1,
        swDrawingStandardView = 6
    }
}
