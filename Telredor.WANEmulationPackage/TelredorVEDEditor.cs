using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace TelredorVEDEditor
{
    /// <summary>
    /// The VED editor's dual interface. Edit2 shows the editor owned by hwnd and returns true when
    /// the user accepts; the edited XML strings come back as VARIANTs.
    /// </summary>
    [Guid("9DF1EC11-7941-4057-AC8C-7B835CD0AA05")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    public interface ITelredorVEDEditor
    {
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool Edit2(
          [In] uint hwnd,
          [In][MarshalAs(UnmanagedType.BStr)] string sEmulationXml,
          [In][MarshalAs(UnmanagedType.BStr)] string sConfigXml,
          [MarshalAs(UnmanagedType.Struct)] out object EmulationXml,
          [MarshalAs(UnmanagedType.Struct)] out object ConfigXml);
    }

    [ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None), Guid("39C1CFCC-B74C-45F0-BF3F-50C099B4C0F6")]
    public class TelredorVEDEditorClass : ITelredorVEDEditor
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
        public virtual extern bool Edit2([In] uint hwnd, [In, MarshalAs(UnmanagedType.BStr)] string sEmulationXml,
            [In, MarshalAs(UnmanagedType.BStr)] string sConfigXml,
            [Out, MarshalAs(UnmanagedType.Struct)] out object EmulationXml,
            [Out, MarshalAs(UnmanagedType.Struct)] out object ConfigXml);
    }
}
