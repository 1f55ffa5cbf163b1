using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace WSMANAGERLib
{
	[Guid("3700D645-6601-4925-A0E2-6691CD36EAF7"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None)]
	[ComImport]
	public class WSErrorManagerClass : IWSErrorManager, WSErrorManager
	{
		[DispId(1), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetErrorList([MarshalAs(UnmanagedType.Struct)] ref object pErrorList);
	}
}
