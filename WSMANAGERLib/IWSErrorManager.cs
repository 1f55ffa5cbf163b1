using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace WSMANAGERLib
{
	[ComImport]
	[Guid("EC3036BE-38FE-48B8-B303-A93E18E355FD")]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	public interface IWSErrorManager
	{
		[DispId(1)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void GetErrorList([MarshalAs(UnmanagedType.Struct)] ref object pErrorList);
	}
}
