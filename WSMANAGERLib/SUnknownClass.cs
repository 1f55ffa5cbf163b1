/*
 * Declares a COM-imported class whose extern methods forward to a COM object created from the
 * class GUID when the class is constructed. Create sends four BSTRs and Validate sends a flag and
 * three integers. Most other calls return state through out parameters, mostly bools, plus an int
 * and strings. No managed state is held, so call order is not checked on this side.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace WSMANAGERLib
{
    /// <summary>
    /// No managed class interface is generated. The runtime creates the COM class under this Guid,
    /// which FCanCreate marks as creatable.
    /// </summary>
    [ComImport]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("01250C04-B8FC-4D02-8A84-06CC6E91F41F")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class SUnknownClass : ISUnknown, SUnknown
    {
        /// <summary>
        /// All four arguments are In-only BSTRs and nothing returns, so a failure shows up only as
        /// a COM error raised as an exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        extern public virtual void Create([In, MarshalAs(UnmanagedType.BStr)]string bstrAppName, [In, MarshalAs(UnmanagedType.BStr)]string bstrLicPath, [In, MarshalAs(UnmanagedType.BStr)]string bstrMasterKey, [In, MarshalAs(UnmanagedType.BStr)]string bstrUserKey);
        /// <summary>
        /// The flag and the three ints are passed by value in one direction, and nothing returns
        /// from this call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        extern public virtual void Validate([In]bool bStartTryDays, [In]int nOptions, [In]int nLimit, [In]int nVersion);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        extern public virtual void IsAuthorized(out bool bAuthorized);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        extern public virtual void IsRestricted(out bool bRestricted);
        /// <summary>
        /// This is the only query that returns an int through its out parameter rather than a bool
        /// or a string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5)]
        extern public virtual void RestrictionLeft(out int nRestrictionLeft);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(6)]
        extern public virtual void IsDayRestricted(out bool bDayRestricted);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(7)]
        extern public virtual void IsRunRestricted(out bool bRunRestricted);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(8)]
        extern public virtual void RestrictionDayEndStr([MarshalAs(UnmanagedType.BStr)]out string bstrString);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(9)]
        extern public virtual void DecreaseRunRestriction();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(10)]
        extern public virtual void Dispose();
        /// <summary>
        /// nInx chooses the entry, and its value comes back as an int in pOpton.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(11)]
        extern public virtual void GetOption([In]int nInx, out int pOpton);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(12)]
        extern public virtual void IsTry(out bool pIsTry);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(13)]
        extern public virtual void IsTryEnd(out bool pIsTryEnd);
        /// <summary>
        /// One call returns both the out bool and a status message.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(14)]
        extern public virtual void IsAnalyzer(out bool pVal, [MarshalAs(UnmanagedType.BStr)]out string sStatusMsg);
        /// <summary>
        /// A BSTR and two ints are sent in, and the result returns both as pRet and as a message
        /// string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(15)]
        extern public virtual void UpdateAnalyzer([In, MarshalAs(UnmanagedType.BStr)]string sIP, [In]int nKernelPort, [In]int nUserlPort, out bool pRet, [MarshalAs(UnmanagedType.BStr)]out string sMsg);
    }
}
