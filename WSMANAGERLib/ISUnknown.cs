using System;
using System.Runtime;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace WSMANAGERLib
{
	[ComImport]
	[Guid("0717BB57-83B5-4756-8DD0-7B5C1FB8DD68")]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
	public interface ISUnknown
	{
		[DispId(1)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Create([In][MarshalAs(UnmanagedType.BStr)] string bstrAppName, [In][MarshalAs(UnmanagedType.BStr)] string bstrLicPath, [In][MarshalAs(UnmanagedType.BStr)] string bstrMasterKey, [In][MarshalAs(UnmanagedType.BStr)] string bstrUserKey);
		[DispId(2)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Validate([In] bool bStartTryDays, [In] int nOptions, [In] int nLimit, [In] int nVersion);
		[DispId(3)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void IsAuthorized(out bool bAuthorized);
		[DispId(4)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void IsRestricted(out bool bRestricted);
		[DispId(5)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void RestrictionLeft(out int nRestrictionLeft);
		[DispId(6)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void IsDayRestricted(out bool bDayRestricted);
		[DispId(7)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void IsRunRestricted(out bool bRunRestricted);
		[DispId(8)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void RestrictionDayEndStr([MarshalAs(UnmanagedType.BStr)] out string bstrString);
		[DispId(9)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void DecreaseRunRestriction();
		[DispId(10)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Dispose();
		[DispId(11)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void GetOption([In] int nInx, out int pOpton);
		[DispId(12)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void IsTry(out bool pIsTry);
		[DispId(13)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void IsTryEnd(out bool pIsTryEnd);
		[DispId(14)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void IsAnalyzer(out bool pVal, [MarshalAs(UnmanagedType.BStr)] out string sStatusMsg);
		[DispId(15)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void UpdateAnalyzer([In][MarshalAs(UnmanagedType.BStr)] string sIP, [In] int nKernelPort, [In] int nUserlPort, out bool pRet, [MarshalAs(UnmanagedType.BStr)] out string sMsg);
	}
}
