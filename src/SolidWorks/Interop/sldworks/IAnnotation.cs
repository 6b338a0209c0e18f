#pragma warning disable 1591

namespace SolidWorks.Interop.sldworks
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [TypeIdentifier]
    [Guid("83A33DA9-27C5-11CE-BFD4-00400513BB57")]
    [ComImport]
    public interface IAnnotation
    {
        /// <summary>
        /// Calls made through an IAnnotation reference bind here rather than to Object.GetType, and
        /// return an int code.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5)]
        int GetType();
        [DispId(25)]
        string Layer
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [DispId(25)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(25)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(56)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Annotation GetNext3();
    }
}

#pragma warning restore 1591
