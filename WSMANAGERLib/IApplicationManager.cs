/*
 * Declares the dual COM interface that ApplicationManagerClass implements. FDual lets callers bind
 * either through the vtable, in declaration order, or by DispId, so the method order and the ids
 * here must both match the native type library.
 */
namespace WSMANAGERLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), Guid("E2FE70E5-96DA-46E7-A8AB-EDB7B355C1B3"), ComImport]
    public interface IApplicationManager
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
        void GetApplications([MarshalAs(UnmanagedType.Struct)] ref object pApplicationsXml);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
        void DeleteApplication([MarshalAs(UnmanagedType.BStr)] string oApplicationId);

        /// <summary>
        /// The three strings are marshalled as BSTRs passed by value, so nothing is written back to
        /// them.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
        void AddApplication([MarshalAs(UnmanagedType.BStr)] string oApplicationId, [MarshalAs(UnmanagedType.BStr)] string oApplicationName, [MarshalAs(UnmanagedType.BStr)] string oApplicationDesc);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(4)]
        void GetApplicationPermittedApplications([MarshalAs(UnmanagedType.BStr)] string bstrApplicationId, [MarshalAs(UnmanagedType.Struct)] ref object pPermittedApplicationsXml);
    }
}
