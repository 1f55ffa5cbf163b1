/*
 * Declares the dispatch-only callback interface that the COM object invokes by DispId 1, passing
 * an integer code and text.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace AlleVo
{
    [Guid("0A9C279D-753C-43E5-AC51-3B488738C25C")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    public interface IAlleVoEvents
    {
        [DispId(1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnEvent([In] int nCode, [In][MarshalAs(UnmanagedType.BStr)] string strText);
    }
}
