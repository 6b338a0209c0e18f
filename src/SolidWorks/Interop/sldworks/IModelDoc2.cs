#pragma warning disable 1591

namespace SolidWorks.Interop.sldworks
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [TypeIdentifier]
    [Guid("B90793FB-EF3D-4B80-A5C4-99959CDB6CEB")]
    [ComImport]
    public interface IModelDoc2
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(65608)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetPathName();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(65609)]
        int GetType();
        /// <summary>
        /// Getter and setter share one DispId, as a COM property get and put do.
        /// </summary>
        [DispId(65761)]
        bool Visible
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(65761)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(65761)]
            [param: In]
            set;
        }
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(65844)]
        bool SetUserPreferenceToggle([In] int UserPreferenceValue, [In] bool OnFlag);
        /// <summary>
        /// Returned as an untyped IDispatch object, so callers must cast it before use.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(66057)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object GetLayerManager();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(66071)]
        void ViewZoomtofit2();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(66226)]
        bool EditRebuild3();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(66263)]
        void ClearSelection2([In] bool All);
        /// <summary>
        /// The getter marshals the COM interface pointer straight to the ModelDocExtension type.
        /// </summary>
        [DispId(66306)]
        ModelDocExtension Extension
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(66306)]
            get;
        }
    }
}

#pragma warning restore 1591
