#pragma warning disable 1591

namespace SolidWorks.Interop.sldworks
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Embedded interop subset of the SolidWorks drawing view interface; the name clashes with
    /// System.Windows.Forms.View, so a form that uses both takes it through an alias.
    /// </summary>
    [TypeIdentifier]
    [Guid("83A33D50-27C5-11CE-BFD4-00400513BB57")]
    [ComImport]
    public interface View
    {
        /// <summary>
        /// Returns null after the last view of the drawing.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object GetNextView();
        /// <summary>
        /// 1 makes the view follow the sheet's scale, 0 lets it keep its own.
        /// </summary>
        [DispId(110)]
        int UseSheetScale
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(110)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(110)]
            [param: In]
            set;
        }
        /// <summary>
        /// The view's scale as { numerator, denominator }.
        /// </summary>
        [DispId(112)]
        double[] ScaleRatio
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(112)]
            get;
        }
        /// <summary>
        /// A swDrawingViewTypes_e value.
        /// </summary>
        [DispId(148)]
        int Type
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(148)]
            get;
        }
        [DispId(268)]
        bool UseParentScale
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(268)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(268)]
            [param: In]
            set;
        }
        /// <summary>
        /// Returns null when the view holds no annotation; Annotation.GetNext3 walks on.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(287)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Annotation GetFirstAnnotation3();
    }
}

#pragma warning restore 1591
