/*
 * Exposes a creatable COM class whose four methods have no managed bodies. The runtime forwards
 * each call to the registered COM object, passing strings as BSTRs and taking results back through
 * VARIANT out-parameters that the caller reads after the call returns.
 */
namespace WSMANAGERLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ClassInterfaceType.None stops a class interface being generated, so COM clients see this
    /// object only through the interfaces it lists, and the Guid is the CLSID used to create it.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("3BBD8EB1-BF00-4E0C-B378-3E39907D59DF"), ComImport, ClassInterface(ClassInterfaceType.None)]
    public class ApplicationManagerClass : IApplicationManager, ApplicationManager
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
        public virtual extern void GetApplications([MarshalAs(UnmanagedType.Struct)] ref object pApplicationsXml);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
        public virtual extern void DeleteApplication([MarshalAs(UnmanagedType.BStr)] string oApplicationId);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
        public virtual extern void AddApplication([MarshalAs(UnmanagedType.BStr)] string oApplicationId, [MarshalAs(UnmanagedType.BStr)] string oApplicationName, [MarshalAs(UnmanagedType.BStr)] string oApplicationDesc);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(4)]
        public virtual extern void GetApplicationPermittedApplications([MarshalAs(UnmanagedType.BStr)] string bstrApplicationId, [MarshalAs(UnmanagedType.Struct)] ref object pPermittedApplicationsXml);
    }
}
