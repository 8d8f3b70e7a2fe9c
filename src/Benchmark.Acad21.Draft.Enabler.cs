internal partial class Module1 {
	/// <summary>
	/// OnDomainUnload swaps this to 1 with Interlocked.Exchange and goes on only when the old value
	/// was 0. The per-domain teardown therefore runs at most once until ResetUnloadStarted sets it
	/// back to 0.
	/// </summary>
	[System.Runtime.CompilerServices.FixedAddressValueType]
	internal static int unloadStarted;

	/// <summary>
	/// ResetFirstInitProgress returns this to its default value. Each of the four progress fields
	/// has its own reset method, so any one can be cleared without touching the others.
	/// </summary>
	[System.Runtime.CompilerServices.FixedAddressValueType]
	internal static b.Progress firstInitProgress;

	[System.Runtime.CompilerServices.FixedAddressValueType]
	internal static b.Progress secondInitProgress;

	/// <summary>
	/// OnDomainUnload does nothing while this is 0, so an unload event that comes before this is
	/// set skips all teardown. ResetInitialized sets it back to 0.
	/// </summary>
	[System.Runtime.CompilerServices.FixedAddressValueType]
	internal static int initialized;

	/// <summary>
	/// ResetStartupFlag clears this to false.
	/// </summary>
	[System.Runtime.CompilerServices.FixedAddressValueType]
	internal static bool startupFlag;

	[System.Runtime.CompilerServices.FixedAddressValueType]
	internal static b.Progress thirdInitProgress;

	[System.Runtime.CompilerServices.FixedAddressValueType]
	internal static b.Progress fourthInitProgress;

	/// <summary>
	/// _initatexit_app_domain sets this equal to __onexitbegin_app_domain, so begin equal to end
	/// marks a list that has no entries yet.
	/// </summary>
	[System.Runtime.CompilerServices.FixedAddressValueType]
	internal static unsafe void* __onexitend_app_domain;

	/// <summary>
	/// Holds the raw value of a GCHandle. GetLockHandle turns a non-null value back into a handle
	/// with GCHandle.FromIntPtr. SetLock sets it to null before AllocateLockHandle stores a new
	/// one.
	/// </summary>
	[System.Runtime.CompilerServices.FixedAddressValueType]
	internal static unsafe void* lockHandle;

	/// <summary>
	/// Counts AddLockReference calls minus ReleaseLockReference calls, and the lock handle is freed
	/// when it falls to 0. AddLockReference restarts it at 0 whenever no lock object exists, so a
	/// fresh lock always starts from a count of 1.
	/// </summary>
	[System.Runtime.CompilerServices.FixedAddressValueType]
	internal static int lockRefCount;

	/// <summary>
	/// _initatexit_app_domain sets this to 32 for a 256-byte block, which is 256 / 32 = 8 bytes per
	/// slot.
	/// </summary>
	[System.Runtime.CompilerServices.FixedAddressValueType]
	internal static ulong __exit_list_size_app_domain;

	/// <summary>
	/// Holds the start of the AllocHGlobal block in the form EncodePointer returned, so it has to
	/// go through DecodePointer before it can be used as an address.
	/// </summary>
	[System.Runtime.CompilerServices.FixedAddressValueType]
	internal static unsafe void* __onexitbegin_app_domain;

	/// <summary>
	/// Reverses EncodePointer. The __onexitbegin_ fields store encoded values, so those values pass
	/// through this call before any dereference.
	/// </summary>
	[System.Security.SuppressUnmanagedCodeSecurity]
	[System.Security.SecurityCritical]
	[System.Runtime.ConstrainedExecution.ReliabilityContract(System.Runtime.ConstrainedExecution.Consistency.WillNotCorruptState, System.Runtime.ConstrainedExecution.Cer.Success)]
	public static unsafe partial void* DecodePointer(void* _Ptr);

	[System.Security.SuppressUnmanagedCodeSecurity]
	[System.Runtime.ConstrainedExecution.ReliabilityContract(System.Runtime.ConstrainedExecution.Consistency.WillNotCorruptState, System.Runtime.ConstrainedExecution.Cer.Success)]
	[System.Security.SecurityCritical]
	public static unsafe partial void* EncodePointer(void* _Ptr);

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal static extern unsafe ATL.q* StringAssign(ATL.q* p0, ATL.q* p1);

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal static extern unsafe ATL.q* StringAssign(ATL.q* p0, char* p1);

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal static unsafe partial void StringDestroy(ATL.q* p0);

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal static extern unsafe ATL.q* StringConstruct(ATL.q* p0);

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal static extern unsafe ATL.q* StringTake(ATL.q* p0, ATL.q* p1, int p2);

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal static extern unsafe ATL.q* StringMid(ATL.q* p0, ATL.q* p1, int p2, int p3);

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal static extern unsafe ATL.q* StringMakeUpper(ATL.q* p0);

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int StringFind(ATL.q* p0, char* p1, int p2);

	/// <summary>
	/// The char argument is marshalled as an unsigned 16-bit value, so exactly one UTF-16 code unit
	/// is passed; this overload differs from the one above only in taking a single character
	/// instead of a char pointer.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int StringFind(ATL.q* p0, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U2)] char p1, int p2);

	/// <summary>
	/// The return value is marshalled as an unsigned 16-bit value, so the caller gets one UTF-16
	/// code unit.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U2)]
	internal static extern unsafe char StringCharAt(ATL.ae* p0, int p1);

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U2)]
	internal static extern unsafe char StringIndexer(ATL.ae* p0, int p1);

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal static extern unsafe ATL.IAtlStringMgr* StringGetManager(ATL.q* p0);

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal static extern unsafe ATL.q* StringConstruct(ATL.q* p0, ATL.IAtlStringMgr* p1);

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void StringConcatenate(ATL.ae* p0, char* p1, int p2, char* p3, int p4);

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal static extern _ldiv_t ldiv(int p0, int p1);

	/// <summary>
	/// The returned count is what ArchiveEnsureRead compares against the number of bytes it asked
	/// for.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal static unsafe partial uint ArchiveRead(CArchive* p0, void* p1, uint p2);

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal static unsafe partial void AfxThrowArchiveException(int p0, char* p1);

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void ArchiveWrite(CArchive* p0, void* p1, uint p2);

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal static unsafe partial CPlex* PlexCreate(CPlex** p0, ulong p1, ulong p2);

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void* Allocate(ulong p0);

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal static unsafe partial uint HashKey(char* p0);

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void PlexFreeDataChain(CPlex* p0);

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void ArrayDelete(void* p0, ulong p1);

	[System.Runtime.InteropServices.DllImport("libc", EntryPoint = "free", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void delete(void* p0, ulong p1);

	[System.Runtime.InteropServices.DllImport("libc", EntryPoint = "free", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void delete(void* p0);

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void ArrayDelete(void* p0);

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal static extern unsafe ulong ArchiveReadCount(CArchive* p0);

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void ArchiveSerializeStrings(CArchive* p0, ATL.q* p1, long p2);

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void ArchiveWriteCount(CArchive* p0, ulong p1);

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal static unsafe partial int StringCompare(ATL.q* p0, char* p1);

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal static unsafe partial void StringArraySetAtGrow(CStringArray* p0, long p1, ATL.q* p2);

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void _wassert(char* p0, char* p1, uint p2);

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal static extern unsafe double _wtof(char* p0);

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal static unsafe partial char* StringGetChars(ATL.ae* p0);

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal static unsafe partial void StringArrayDestroy(CStringArray* p0);

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal static unsafe partial CStringArray* StringArrayConstruct(CStringArray* p0);

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal static partial void AfxThrowInvalidArgException();

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal static unsafe partial ATL.q* StringConstruct(ATL.q* p0, char* p1);

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal static extern unsafe ATL.q* StringConstruct(ATL.q* p0, ATL.q* p1);

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int StringGetLength(ATL.ae* p0);

	/// <summary>
	/// From libc. MemcpySafe uses it to clear a destination before reporting an error, and
	/// ZeroMapEntries uses it to clear map slots.
	/// </summary>
	[System.Runtime.InteropServices.DllImport("libc", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void* memset(void* p0, int p1, ulong p2);

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int StringToInt(char* p0);

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal static extern unsafe ATL.q* StringConstructFromSimple(ATL.q* p0, ATL.ae* p1);

	/// <summary>
	/// The bool comes back as a single byte (U1), matching a one-byte native bool.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static extern unsafe bool StringIsEmpty(ATL.ae* p0);

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void StringTruncate(ATL.ae* p0, int p1);

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int InitializeCriticalSectionEx(_RTL_CRITICAL_SECTION* p0, uint p1, uint p2);

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal static extern unsafe ATL.CAtlComModule* ComModuleConstruct(ATL.CAtlComModule* p0);

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void ComModuleDestroy(ATL.CAtlComModule* p0);

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void ComModuleTerm(ATL.CAtlComModule* p0);

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal static extern void _invalid_parameter_noinfo_noreturn();

	[System.Runtime.InteropServices.DllImport("libc", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void free(void* p0);

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal static extern int __CxxQueryExceptionSize();

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void _CxxThrowException(void* p0, _s__ThrowInfo* p1);

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int __CxxDetectRethrow(void* p0);

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void __CxxUnregisterExceptionObject(void* p0, int p1);

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal static partial void AfxThrowMemoryException();

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int __CxxExceptionFilter(void* p0, void* p1, int p2, void* p3);

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal static unsafe partial void ThrowLengthError(sbyte* p0);

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal static extern void ThrowBadAlloc();

	/// <summary>
	/// Bound to libc malloc, so a failed allocation yields null instead of throwing. Memory from
	/// here is released through free or the delete overloads bound to free.
	/// </summary>
	[System.Runtime.InteropServices.DllImport("libc", EntryPoint = "malloc", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void* @new(ulong p0);

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int __CxxRegisterExceptionObject(void* p0, void* p1);

	/// <summary>
	/// The libc memcpy requires that source and destination do not overlap; memmove below is the
	/// variant that tolerates overlap.
	/// </summary>
	[System.Runtime.InteropServices.DllImport("libc", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void* memcpy(void* p0, void* p1, ulong p2);

	[System.Runtime.InteropServices.DllImport("libc", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void* memmove(void* p0, void* p1, ulong p2);

	/// <summary>
	/// pow and the functions declared after it come from libm.so.6 with the cdecl convention and
	/// work on doubles. sin, cos and tan take radians, and acos and asin are defined only for
	/// inputs in [-1, 1].
	/// </summary>
	[System.Runtime.InteropServices.DllImport("libm.so.6", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal static extern double pow(double p0, double p1);

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal static extern unsafe ATL.q* StringTrim(ATL.q* p0);

	[System.Runtime.InteropServices.DllImport("libm.so.6", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal static extern double sqrt(double p0);

	[System.Runtime.InteropServices.DllImport("libm.so.6", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal static extern double fabs(double p0);

	[System.Runtime.InteropServices.DllImport("libm.so.6", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal static extern double atan(double p0);

	[System.Runtime.InteropServices.DllImport("libm.so.6", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal static extern double acos(double p0);

	[System.Runtime.InteropServices.DllImport("libm.so.6", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal static extern double asin(double p0);

	[System.Runtime.InteropServices.DllImport("libm.so.6", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal static extern double tan(double p0);

	[System.Runtime.InteropServices.DllImport("libm.so.6", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal static extern double cos(double p0);

	[System.Runtime.InteropServices.DllImport("libm.so.6", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal static extern double sin(double p0);

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal static extern unsafe ATL.q* StringMid(ATL.q* p0, ATL.q* p1, int p2);

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int StringReplace(ATL.q* p0, char* p1, char* p2);

	/// <summary>
	/// Bound to __errno_location, which returns the address of the calling thread's errno.
	/// MemcpySafe writes its error codes through this pointer before it calls
	/// _invalid_parameter_noinfo.
	/// </summary>
	[System.Runtime.InteropServices.DllImport("libc", EntryPoint = "__errno_location", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int* _errno();

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal static partial void _invalid_parameter_noinfo();

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal static extern unsafe ATL.q* StringMakeLower(ATL.q* p0);

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int StringFindOneOf(ATL.q* p0, char* p1);

	/// <summary>
	/// The fill character is marshalled as one 16-bit unit.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal static extern unsafe ATL.q* StringConstruct(ATL.q* p0, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U2)] char p1, int p2);

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void* _getFiberPtrId();

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal static partial void _cexit();

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal static extern void Sleep(uint p0);

	[System.Runtime.InteropServices.DllImport("libc", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal static extern void abort();

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal static extern void __security_init_cookie();

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int __FrameUnwindFilter(_EXCEPTION_POINTERS* p0);

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal static extern void terminate();

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static extern bool _Init_thread_wait(uint p0);

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal static extern void _Init_thread_notify();

	/// <summary>
	/// The Symbol pointer is cast to ATL.q*, so StringDestroy works on the bytes at the start of
	/// the Symbol. Nothing past that leading part is released here.
	/// </summary>
	internal static unsafe void DestroySymbol(Symbol* c) {
		StringDestroy((ATL.q*)c);
	}

	/// <summary>
	/// Works like DestroySymbol: StringDestroy runs only on the leading ATL.q part of the
	/// Evaluator.
	/// </summary>
	internal static unsafe void DestroyEvaluator(Evaluator* c) {
		StringDestroy((ATL.q*)c);
	}

	/// <summary>
	/// Appends sSymbol to aSymbols only when no entry is already equal by StringEquals, so the
	/// array keeps one copy of each name. Example: with ["x","y"], adding "y" matches at index 1
	/// and leaves the array unchanged, while adding "z" appends it at index 2. Each call is a
	/// linear scan, so adding n distinct symbols costs about n²/2 comparisons.
	/// </summary>
	internal static unsafe void AddSymbolIfMissing(ATL.q* sSymbol, CStringArray* aSymbols) {
		bool found = false;
		// StringArrayGetSize is called on every pass, so the loop bound follows the array's
		// current size.
		for (int index = 0; index < StringArrayGetSize(aSymbols); index++) {
			if (StringEquals(StringArrayGetAt(aSymbols, index), sSymbol)) {
				found = true;
				break;
			}
		}
		// The symbol is added only after the whole array has been checked without a match; an
		// empty array always gets the symbol.
		if (!(found)) {
			StringArrayAdd(aSymbols, sSymbol);
		}
	}

	/// <summary>
	/// Two strings count as equal exactly when StringCompare returns 0. Any other result, negative
	/// or positive, gives false.
	/// </summary>
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool StringEquals(ATL.q* str1, ATL.q* str2) {
		int equal = default;
		
		// str2's characters are taken through StringGetChars, so this overload reuses the char*
		// comparison path.
		if (((0) == (StringCompare(str1, StringGetChars((ATL.ae*)str2))))) {
			equal = 1;
		} else {
			equal = 0;
		}
		// Converts the 1/0 flag to bool.
		bool result = ((equal) != (0));
		return result;
	}

	/// <summary>
	/// Does no index check of its own; nIndex goes straight to ElementArrayElementAt, and the
	/// result is a pointer to the element in place, not a copy.
	/// </summary>
	internal static unsafe Element* GetElementAt(ElementArray* c, long nIndex) {
		Element* result = ElementArrayElementAt(c, nIndex);
		return result;
	}

	internal static unsafe void SetFunction(aj* c, char* key, ElementFunction* newValue) {
		GetFunctionSlot(c, key);
	}

	/// <summary>
	/// The assoc pointer is cast to the pair type, so the pair's destructor runs on the assoc's
	/// leading bytes.
	/// </summary>
	internal static unsafe void DestroyCharAssoc(ai.CAssoc* c) {
		DestroyCharPair((ai.CPair*)c);
	}

	internal static unsafe void DestroyFunctionAssoc(aj.CAssoc* c) {
		DestroyFunctionPair((aj.CPair*)c);
	}

	/// <summary>
	/// Builds the key part in place through ConstructFunctionPair and returns the same pointer, so
	/// a caller can construct and use the assoc in one expression.
	/// </summary>
	internal static unsafe aj.CAssoc* ConstructFunctionAssoc(aj.CAssoc* c, char* key) {
		ConstructFunctionPair((aj.CPair*)c, key);
		return c;
	}

	/// <summary>
	/// The key is a single 16-bit character. It is passed on to ConstructCharPair, which builds the
	/// pair in the assoc's leading bytes.
	/// </summary>
	internal static unsafe ai.CAssoc* ConstructCharAssoc(ai.CAssoc* c, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U2)] char key) {
		ConstructCharPair((ai.CPair*)c, key);
		return c;
	}

	/// <summary>
	/// Tests two characters for equality, not ordering. It returns 1 when the 16-bit values match
	/// and 0 when they do not. Example: 'a' against 'a' gives 1, and 'a' against 'A' gives 0.
	/// </summary>
	internal static unsafe int CompareCharElements(char* pElement1, char* pElement2) {
		int bothValid = default;
		int valid = default;
		int result = default;
		
		// Both pointers are checked before either is dereferenced. A null in either one goes to
		// AfxThrowInvalidArgException instead of a read.
		if (((pElement1) != (null)) && ((pElement2) != (null))) {
			bothValid = 1;
		} else {
			bothValid = 0;
		}
		valid = bothValid;
		if ((valid) == (0)) {
			AfxThrowInvalidArgException();
		}
		// Reading through ushort* compares the raw code units, so there is no case folding or
		// culture-aware matching.
		if (((*((ushort*)pElement1)) == (*((ushort*)pElement2)))) {
			result = 1;
		} else {
			result = 0;
		}
		return result;
	}

	/// <summary>
	/// Turns a short read into an error. ArchiveRead returns how many bytes it delivered, and any
	/// count other than nCount raises an archive exception with code 3. Example: asking for 8 bytes
	/// and getting 5 throws, while getting all 8 returns normally.
	/// </summary>
	internal static unsafe void ArchiveEnsureRead(CArchive* c, void* lpBuf, uint nCount) {
		uint bytesRead = default;
		
		bytesRead = ArchiveRead(c, lpBuf, nCount);
		if (!((bytesRead) == (nCount))) {
			AfxThrowArchiveException(3, null);
		}
	}

	internal static unsafe void delete(void* A_0, void* A_1) {
	}

	/// <summary>
	/// Allocates nothing: it ignores _Size and returns _Where unchanged, so the caller must supply
	/// storage large enough for the object built there.
	/// </summary>
	internal static unsafe void* @new(ulong _Size, void* _Where) {
		void* result = default;
		result = _Where;
		return result;
	}

	/// <summary>
	/// Same test as the ATL.q* overload, but psz2 is already a character pointer and goes straight
	/// to StringCompare.
	/// </summary>
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool StringEquals(ATL.q* str1, char* psz2) {
		int equal = default;
		
		if (((0) == (StringCompare(str1, psz2)))) {
			equal = 1;
		} else {
			equal = 0;
		}
		bool result = ((equal) != (0));
		return result;
	}

	/// <summary>
	/// pElement2 points at a char pointer. The null check covers pElement2 itself, not the char* it
	/// points to, and the result is 1 for equal and 0 otherwise.
	/// </summary>
	internal static unsafe int CompareStringElements(ATL.q* pElement1, char** pElement2) {
		int bothValid = default;
		int valid = default;
		int result = default;
		
		if (((pElement1) != (null)) && ((pElement2) != (null))) {
			bothValid = 1;
		} else {
			bothValid = 0;
		}
		valid = bothValid;
		if ((valid) == (0)) {
			AfxThrowInvalidArgException();
		}
		// The extra dereference passes the stored char* to StringEquals.
		result = ((StringEquals(pElement1, (*pElement2)))?(1):(0));
		return result;
	}

	/// <summary>
	/// Passes p to delete, which is bound to libc free, so p must come from malloc or a compatible
	/// allocator.
	/// </summary>
	internal static unsafe void DeleteMemory(void* p) {
		delete(p);
	}

	/// <summary>
	/// Returns c without writing any field.
	/// </summary>
	internal static unsafe CObject* ConstructObject(CObject* c) {
		return c;
	}

	/// <summary>
	/// Reads and writes nothing, so this object adds no bytes to ar in either direction.
	/// </summary>
	internal static unsafe void SerializeObject(CObject* c, CArchive* ar) {
	}

	internal static unsafe void DestroyObject(CObject* c) {
	}

	/// <summary>
	/// Returns a pointer into the array's own storage from StringArrayElementAt, not a copy.
	/// Writing through it changes the stored string.
	/// </summary>
	internal static unsafe ATL.q* StringArrayGetAt(CStringArray* c, long nIndex) {
		ATL.q* result = StringArrayElementAt(c, nIndex);
		return result;
	}

	/// <summary>
	/// Returns c without initializing anything; DestroySolvedEquation below likewise does nothing.
	/// </summary>
	internal static unsafe SolvedEquation* ConstructSolvedEquation(SolvedEquation* c) {
		return c;
	}

	internal static unsafe void DestroySolvedEquation(SolvedEquation* c) {
	}

	/// <summary>
	/// Writing through GetValueSlot's slot adds the key when it is missing, or overwrites an
	/// existing value.
	/// </summary>
	internal static unsafe void SetValue(bb* c, char* key, double newValue) {
		(*(GetValueSlot(c, key))) = newValue;
	}

	/// <summary>
	/// The assoc is cast to its pair, and DestroyValuePair casts again to ATL.q*. StringDestroy
	/// therefore runs on the first bytes of the assoc, the same bytes that ConstructValuePair
	/// built.
	/// </summary>
	internal static unsafe void DestroyValueAssoc(bb.CAssoc* c) {
		DestroyValuePair((bb.CPair*)c);
	}

	internal static unsafe void DestroyValuePair(bb.CPair* c) {
		StringDestroy((ATL.q*)c);
	}

	/// <summary>
	/// Mirrors DestroyValueAssoc. The key is constructed into the assoc's leading bytes and c is
	/// returned so the call can be chained.
	/// </summary>
	internal static unsafe bb.CAssoc* ConstructValueAssoc(bb.CAssoc* c, char* key) {
		ConstructValuePair((bb.CPair*)c, key);
		return c;
	}

	/// <summary>
	/// StringConstruct copies keyval into the pair's leading ATL.q part, and this is the part that
	/// DestroyValuePair later destroys.
	/// </summary>
	internal static unsafe bb.CPair* ConstructValuePair(bb.CPair* c, char* keyval) {
		StringConstruct((ATL.q*)c, keyval);
		return c;
	}

	/// <summary>
	/// Returns c without doing any work.
	/// </summary>
	internal static unsafe ATL.CAtlReleaseManagedClassFactories* ConstructReleaseManagedClassFactories(ATL.CAtlReleaseManagedClassFactories* c) {
		return c;
	}

	/// <summary>
	/// Copies the container's first pointer-sized field into the iterator's first field, linking
	/// the two. ConstructContainerBase sets that field to 0, so an iterator adopted by a freshly
	/// built container gets null.
	/// </summary>
	internal static unsafe void AdoptIterator(std._Iterator_base12* c, std._Container_base12* _Parent) {
		std._Container_proxy* proxy = default;
		
		// A null parent leaves the iterator's field exactly as it was, without clearing it.
		if (((null) == (_Parent))) {
		} else {
			proxy = (*((std._Container_proxy**)_Parent));
			(*((std._Container_proxy**)c)) = proxy;
		}
	}

	internal static unsafe void DestroyElementOperator(ElementOperator* c) {
	}

	internal static unsafe ElementFunction* ConstructElementFunction(ElementFunction* c) {
		return c;
	}

	internal static unsafe void DestroyElementFunction(ElementFunction* c) {
	}

	/// <summary>
	/// The logical inverse of StringEquals(ATL.q*, ATL.q*). It returns true for any non-zero
	/// StringCompare result.
	/// </summary>
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool StringNotEquals(ATL.q* str1, ATL.q* str2) {
		int different = default;
		
		if (((0) != (StringCompare(str1, StringGetChars((ATL.ae*)str2))))) {
			different = 1;
		} else {
			different = 0;
		}
		bool result = ((different) != (0));
		return result;
	}

	/// <summary>
	/// Bit 0 of the flag decides whether the 24-byte block is also freed; with 0 only DestructElement
	/// runs, as done for deque slots that own no memory.
	/// </summary>
	internal static unsafe void* DeleteElement(Element* c, uint A_0) {
		// The destructor runs before any release, so the object's own resources are gone before
		// its 24-byte block is handed back.
		DestructElement(c);
		if (((A_0 & 1u) != 0u)) {
			delete((void*)c, 24ul);
		}
		// c is returned even when bit 0 caused the block to be freed; in that case the returned
		// pointer must not be dereferenced.
		void* result = (void*)(c);
		return result;
	}

	/// <summary>
	/// MemcpySafe does the copy and returns a code, and AfxCrtErrorCheck turns any code other than
	/// 0 or 80 into an exception. Callers therefore never see a failure code returned from here.
	/// </summary>
	internal static unsafe void CheckedMemcpy(void* _S1, ulong _S1max, void* _S2, ulong _N) {
		AfxCrtErrorCheck(MemcpySafe(_S1, _S1max, _S2, _N));
	}

	/// <summary>
	/// Maps a runtime error code to an exception. 12 raises a memory exception, 0 and 80 pass, and
	/// every other value, including 22 and 34, raises an invalid-argument exception. When nothing
	/// is thrown the input code comes back unchanged.
	/// </summary>
	internal static int AfxCrtErrorCheck(int error) {
		int code = error;
		switch (code) {
			case 0:
			// 80 is handled exactly like success.
			case 80:
			break;
			case 12:
			AfxThrowMemoryException();
			break;
			case 22:
			case 34:
			AfxThrowInvalidArgException();
			break;
			default:
			AfxThrowInvalidArgException();
			break;
		}
		int result = error;
		return result;
	}

	/// <summary>
	/// Copies _SourceSize bytes only when the destination is non-null, the source is non-null and
	/// the destination holds at least _SourceSize bytes. Otherwise it returns a non-zero code,
	/// stores the same code in errno and calls _invalid_parameter_noinfo. A zero-length request
	/// returns 0 before any pointer is looked at.
	/// </summary>
	internal static unsafe int MemcpySafe(void* _Destination, ulong _DestinationSize, void* _Source, ulong _SourceSize) {
		int destinationValid = default;
		int sourceValid = default;
		int sizeValid = default;
		int result = default;
		int valid = default;
		
		// Zero bytes to copy succeeds at once, even with null pointers.
		if (((_SourceSize) == (0ul))) {
			result = 0;
		} else {
			if (((_Destination) != (null))) {
				destinationValid = 1;
			} else {
				destinationValid = 0;
			}
			valid = destinationValid;
			// A null destination gets code 22 and nothing is written, since there is no buffer to
			// clear.
			if ((valid) == (0)) {
				(*(_errno())) = 22;
				_invalid_parameter_noinfo();
				result = 22;
			} else {
				// A null source or a destination smaller than the source leads to the error path,
				// but only after the whole destination has been cleared.
				if (((_Source) == (null)) || (((_DestinationSize) < (_SourceSize)))) {
					// The destination is zeroed first, so a failed copy leaves zeros instead of
					// old contents. Example: with _DestinationSize 4, all 4 bytes are set to 0.
					memset(_Destination, 0, _DestinationSize);
					if (((_Source) != (null))) {
						sourceValid = 1;
					} else {
						sourceValid = 0;
					}
					valid = sourceValid;
					if ((valid) == (0)) {
						(*(_errno())) = 22;
						_invalid_parameter_noinfo();
						result = 22;
					} else {
						if (((_DestinationSize) >= (_SourceSize))) {
							sizeValid = 1;
						} else {
							sizeValid = 0;
						}
						valid = sizeValid;
						// Reached when the destination is too small. Example: destination 4,
						// source 8, so 4 >= 8 fails, errno becomes 34 and 34 is returned with the
						// 4 destination bytes already zeroed.
						if ((valid) == (0)) {
							(*(_errno())) = 34;
							_invalid_parameter_noinfo();
							result = 34;
						} else {
							result = 22;
						}
					}
				} else {
					// The normal path. Example: destination 16 bytes and source 8 bytes with both
					// non-null copies 8 bytes and returns 0; the other 8 bytes are left unchanged.
					memcpy(_Destination, _Source, _SourceSize);
					result = 0;
				}
			}
		}
		return result;
	}

	/// <summary>
	/// Casts to the deque type and destroys it, so the elements live in the deque's storage.
	/// </summary>
	internal static unsafe void DestroyElementStack(std.dz* c) {
		DestroyDeque((std.ea*)c);
	}

	/// <summary>
	/// Removes the deque's back element, which is the one TopElement returns. IsElementStackEmpty
	/// reports whether anything is there to remove.
	/// </summary>
	internal static unsafe void PopElement(std.dz* c) {
		DequePopBack((std.ea*)c);
	}

	/// <summary>
	/// Appends at the deque's back, so the most recent push is the next value TopElement returns:
	/// after pushing A then B, TopElement gives B, and after PopElement it gives A.
	/// </summary>
	internal static unsafe void PushElement(std.dz* c, Element* _Val) {
		DequePushBack((std.ea*)c, _Val);
	}

	/// <summary>
	/// Returns a pointer to the element inside the deque, not a copy.
	/// </summary>
	internal static unsafe Element* TopElement(std.dz* c) {
		Element* result = DequeBack((std.ea*)c);
		return result;
	}

	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool IsElementStackEmpty(std.dz* c) {
		bool result = IsDequeEmpty((std.ea*)c);
		return result;
	}

	/// <summary>
	/// Copy-constructs the underlying deque from _Right's deque.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	internal static unsafe std.dz* CopyConstructElementStack(std.dz* c, std.dz* _Right) {
		CopyConstructDeque((std.ea*)c, (std.ea*)_Right);
		return c;
	}

	/// <summary>
	/// Builds the underlying deque in place and returns c for chaining.
	/// </summary>
	internal static unsafe std.dz* ConstructElementStack(std.dz* c) {
		ConstructDeque((std.ea*)c);
		return c;
	}

	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool IsDequeEmpty(std.ea* c) {
		int empty = default;
		
		// The deque is empty when the 64-bit count that GetDequeSizePointer points at is zero.
		if (((0L) == ((*((long*)(GetDequeSizePointer((std.eb*)c))))))) {
			empty = 1;
		} else {
			empty = 0;
		}
		bool result = ((empty) != (0));
		return result;
	}

	/// <summary>
	/// Construction runs through ConstructDequeBase on the same address, reached by casting.
	/// </summary>
	internal static unsafe std.ea* ConstructDeque(std.ea* c) {
		ConstructDequeBase((std.eb*)c);
		return c;
	}

	/// <summary>
	/// Goes on to DestroyDequeValue and then DestroyContainerBase, which only calls
	/// OrphanAllIterators. That method has an empty body, so the chain has no effect.
	/// </summary>
	internal static unsafe void DestroyDequeStorage(std.ec* c) {
		DestroyDequeValue((std.ef*)c);
	}

	/// <summary>
	/// Ends in DestroyIteratorBase, whose body is empty, so nothing is released.
	/// </summary>
	internal static unsafe void DestroyDequeIterator(std.ed* c) {
		DestroyDequeIteratorBase((std.ee*)c);
	}

	internal static unsafe void DestroyDequeIteratorBase(std.ee* c) {
		DestroyIteratorBase((std._Iterator_base12*)c);
	}

	internal static unsafe void DestroyDequeValue(std.ef* c) {
		DestroyContainerBase((std._Container_base12*)c);
	}

	/// <summary>
	/// Returns a pointer to the element the iterator refers to, through DereferenceIteratorBase.
	/// </summary>
	internal static unsafe Element* DereferenceIterator(std.ed* c) {
		Element* result = DereferenceIteratorBase((std.ee*)c);
		return result;
	}

	/// <summary>
	/// Map entries are Element pointers, so _Count is passed with an 8-byte element size. _Ptr and
	/// _Count must match the earlier AllocateMap call.
	/// </summary>
	internal static unsafe void DeallocateMap(std.eg* c, Element** _Ptr, ulong _Count) {
		DeallocateMapBlock((std.ej*)c, _Ptr, _Count);
	}

	/// <summary>
	/// Releases a block of _Count Elements at 24 bytes each. _Count must be the count originally
	/// passed to AllocateElements.
	/// </summary>
	internal static unsafe void DeallocateElements(std.eh* c, Element* _Ptr, ulong _Count) {
		DeallocateElementBlock((std.ek*)c, _Ptr, _Count);
	}

	/// <summary>
	/// _Count is a number of Elements, not bytes. Example: 16 Elements go to AllocateBlock as 16
	/// with size 24, which is 384 bytes.
	/// </summary>
	internal static unsafe Element* AllocateElements(std.eh* c, ulong _Count) {
		Element* result = AllocateElementBlock((std.ek*)c, _Count);
		return result;
	}

	/// <summary>
	/// A plain cast: the element allocator sits at the start of the storage object, so no offset is
	/// added.
	/// </summary>
	internal static unsafe std.eh* GetElementAllocator(std.eb* c) {
		std.eh* result = AsElementAllocator((std.ec*)c);
		return result;
	}

	internal static unsafe std.eh* GetElementAllocatorConst(std.eb* c) {
		std.eh* result = AsElementAllocatorConst((std.ec*)c);
		return result;
	}

	/// <summary>
	/// Runs OrphanAllIterators on the deque value. That method is empty, so no iterator is changed.
	/// </summary>
	internal static unsafe void OrphanDequeIterators(std.eb* c) {
		OrphanAllIterators((std._Container_base12*)GetDequeValueConst(c));
	}

	/// <summary>
	/// Works out the block index for offset _Off through GetDequeValueBlockIndex on the deque
	/// value.
	/// </summary>
	internal static unsafe ulong GetBlockIndex(std.eb* c, ulong _Off) {
		ulong result = GetDequeValueBlockIndex(GetDequeValue(c), _Off);
		return result;
	}

	/// <summary>
	/// Copy-constructs the iterator by passing both pointers to ConstructIteratorBase.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	internal static unsafe std.ed* CopyIterator(std.ed* c, std.ed* A_0) {
		ConstructIteratorBase((std.ee*)c, (std.ee*)A_0);
		return c;
	}

	/// <summary>
	/// Proxy blocks are released at 16 bytes per item, matching AllocateProxyBlock.
	/// </summary>
	internal static unsafe void DeallocateProxy(std.ei* c, std._Container_proxy* _Ptr, ulong _Count) {
		DeallocateProxyBlock((std.el*)c, _Ptr, _Count);
	}

	/// <summary>
	/// The allocator c is not used; the address comes from _Val alone.
	/// </summary>
	internal static unsafe std._Container_proxy* AddressOfProxy(std.ei* c, std._Container_proxy* _Val) {
		std._Container_proxy* result = AddressOfProxyValue(_Val);
		return result;
	}

	/// <summary>
	/// Returns the same address under another type. The const variant below does the same.
	/// </summary>
	internal static unsafe std.eh* AsElementAllocator(std.ec* c) {
		std.eh* result = ((std.eh*)(c));
		return result;
	}

	internal static unsafe std.eh* AsElementAllocatorConst(std.ec* c) {
		std.eh* result = ((std.eh*)(c));
		return result;
	}

	/// <summary>
	/// Moves backwards by adding -_Off. Example: _Off = 3 becomes AddToIterator(c, -3). _Off must
	/// not be long.MinValue, because negating it gives long.MinValue again.
	/// </summary>
	internal static unsafe std.ed* SubtractFromIterator(std.ed* c, long _Off) {
		std.ed* result = AddToIterator(c, -_Off);
		return result;
	}

	/// <summary>
	/// Builds an iterator at offset _Off inside _Pdeque by passing both to ConstructIteratorBase.
	/// </summary>
	internal static unsafe std.ed* ConstructIterator(std.ed* c, ulong _Off, std._Container_base12* _Pdeque) {
		ConstructIteratorBase((std.ee*)c, _Off, _Pdeque);
		return c;
	}

	/// <summary>
	/// Requests _Count map entries of 8 bytes each through AllocateMapBlock.
	/// </summary>
	internal static unsafe Element** AllocateMap(std.eg* c, ulong _Count) {
		Element** result = AllocateMapBlock((std.ej*)c, _Count);
		return result;
	}

	/// <summary>
	/// Uses the same 8-byte size as AllocateMapBlock, so one block can be released with the count
	/// it was allocated with.
	/// </summary>
	internal static unsafe void DeallocateMapBlock(std.ej* c, Element** _Ptr, ulong _Count) {
		DeallocateBlock((void*)_Ptr, _Count, 8ul);
	}

	/// <summary>
	/// CopyElementAllocator only returns c, so no state is copied from _Al.
	/// </summary>
	internal static unsafe std.ek* InitializeElementAllocator(std.ek* c, std.ek* _Al) {
		CopyElementAllocator(c, _Al);
		std.ek* result = default;
		result = c;
		return result;
	}

	internal static unsafe std.ef* GetDequeValue(std.eb* c) {
		std.ef* result = AsDequeValue((std.ec*)c);
		return result;
	}

	internal static unsafe std.ef* GetDequeValueConst(std.eb* c) {
		std.ef* result = AsDequeValueConst((std.ec*)c);
		return result;
	}

	/// <summary>
	/// Reads the deque value's first field as the proxy pointer. It is the same field that
	/// ConstructContainerBase zeroes and AdoptIterator copies.
	/// </summary>
	internal static unsafe std._Container_proxy** GetProxyPointer(std.eb* c) {
		std._Container_proxy** result = ((std._Container_proxy**)(GetDequeValueConst(c)));
		return result;
	}

	/// <summary>
	/// The allocator's answer is fixed: the chain ends in MaxElementCount, which returns a
	/// constant. The _Nil tag has no effect.
	/// </summary>
	internal static unsafe ulong GetMaxSize(std.ea* c) {
		ulong result = default;
		ulong maxSize;
		std._Nil tag = default;
		
		maxSize = QueryMaxSize(GetElementAllocator((std.eb*)c), tag);
		result = maxSize;
		return result;
	}

	/// <summary>
	/// 24 bytes per Element, the same size DeleteElement uses when it frees a single Element.
	/// </summary>
	internal static unsafe Element* AllocateElementBlock(std.ek* c, ulong _Count) {
		Element* result = ((Element*)(AllocateBlock(_Count, 24ul, true)));
		return result;
	}

	internal static unsafe void DeallocateElementBlock(std.ek* c, Element* _Ptr, ulong _Count) {
		DeallocateBlock((void*)_Ptr, _Count, 24ul);
	}

	internal static unsafe std._Container_proxy* AddressOfProxyValue(std._Container_proxy* _Val) {
		std._Container_proxy* result = AddressOfValue(_Val);
		return result;
	}

	internal static unsafe std._Container_proxy* AllocateProxy(std.ei* c, ulong _Count) {
		std._Container_proxy* result = AllocateProxyBlock((std.el*)c, _Count);
		return result;
	}

	/// <summary>
	/// 16 bytes per proxy, matching AllocateProxyBlock.
	/// </summary>
	internal static unsafe void DeallocateProxyBlock(std.el* c, std._Container_proxy* _Ptr, ulong _Count) {
		DeallocateBlock((void*)_Ptr, _Count, 16ul);
	}

	internal static unsafe std.ef* AsDequeValue(std.ec* c) {
		std.ef* result = ((std.ef*)(c));
		return result;
	}

	internal static unsafe std.ef* AsDequeValueConst(std.ec* c) {
		std.ef* result = ((std.ef*)(c));
		return result;
	}

	/// <summary>
	/// Links an iterator to a deque value through AdoptIterator, which copies the deque's proxy
	/// pointer into the iterator.
	/// </summary>
	internal static unsafe void AdoptDeque(std.ee* c, std.ef* _Pdeque) {
		AdoptIterator((std._Iterator_base12*)c, (std._Container_base12*)_Pdeque);
	}

	internal static unsafe Element** AllocateMapBlock(std.ej* c, ulong _Count) {
		Element** result = ((Element**)(AllocateBlock(_Count, 8ul, true)));
		return result;
	}

	internal static unsafe ulong QueryMaxSize(std.eh* c, std._Nil A_0) {
		ulong result = AllocatorMaxSize((std.ek*)c);
		return result;
	}

	[System.Runtime.CompilerServices.SpecialName]
	internal static unsafe std.ek* CopyElementAllocator(std.ek* c, std.ek* A_0) {
		return c;
	}

	internal static unsafe std._Container_proxy* AllocateProxyBlock(std.el* c, ulong _Count) {
		std._Container_proxy* result = ((std._Container_proxy*)(AllocateBlock(_Count, 16ul, true)));
		return result;
	}

	internal static unsafe ulong AllocatorMaxSize(std.ek* _Al) {
		ulong result = MaxElementCount(_Al);
		return result;
	}

	internal static unsafe ulong MaxElementCount(std.ek* c) {
		// 768614336404564650 is ulong.MaxValue divided by 24 and rounded down: 768614336404564650
		// × 24 = 18446744073709551600, which is within 15 of the maximum. So a count up to this
		// value times the 24-byte Element size cannot overflow.
		ulong result = 768614336404564650ul;
		return result;
	}

	/// <summary>
	/// ForwardAllocator returns its argument, and ConvertAllocator only returns c, so building the
	/// map allocator copies nothing from _Right.
	/// </summary>
	internal static unsafe std.eg* ConstructMapAllocator(std.eg* c, std.eh* _Right) {
		ConvertAllocator((std.ej*)c, (std.ek*)ForwardAllocator(_Right));
		return c;
	}

	/// <summary>
	/// Returns the pointer unchanged. UnfancyElement and UnfancyProxy do the same for their types.
	/// </summary>
	internal static unsafe Element** UnfancyMap(Element** _Val) {
		Element** result = default;
		result = _Val;
		return result;
	}

	internal static unsafe void DestroyMapEntry(std.eh* c, Element** _Ptr) {
		DestroyMapEntryTraits((std.ek*)c, _Ptr);
	}

	internal static unsafe Element* UnfancyElement(Element* _Ptr) {
		Element* result = default;
		result = _Ptr;
		return result;
	}

	/// <summary>
	/// The chain ends in DestroyElementSlot, which calls DeleteElement with flag 0. The element is
	/// destroyed but its 24-byte storage stays with the deque.
	/// </summary>
	internal static unsafe void DestroyElement(std.eh* c, Element* _Ptr) {
		DestroyElementTraits((std.ek*)c, _Ptr);
	}

	/// <summary>
	/// Forwards p through the identity ForwardElement and builds the element in place at _Ptr.
	/// </summary>
	internal static unsafe void ConstructElement(std.eh* c, Element* _Ptr, Element* p) {
		ConstructElementTraits((std.ek*)c, _Ptr, ForwardElement(p));
	}

	internal static unsafe std.eh* ConstructAllocatorFrom(std.eh* c, std.ek* _Right) {
		CopyElementAllocator((std.ek*)c, ForwardElementAllocator(_Right));
		return c;
	}

	internal static unsafe std.ei* ConstructProxyAllocator(std.ei* c, std.eh* _Right) {
		ConvertProxyAllocator((std.el*)c, (std.ek*)ForwardAllocator(_Right));
		return c;
	}

	internal static unsafe void DestroyProxy(std.ei* c, std._Container_proxy* _Ptr) {
		DestroyProxyTraits((std.el*)c, _Ptr);
	}

	/// <summary>
	/// The allocator is set up before the deque value, and both live at the same address c.
	/// </summary>
	internal static unsafe std.ec* ConstructStorage(std.ec* c, std._Zero_then_variadic_args_t A_0) {
		ConstructAllocator((std.eh*)c);
		ConstructDequeValue((std.ef*)c);
		return c;
	}

	/// <summary>
	/// Map slots are set up by zero-filling them, so every new entry starts as a null Element
	/// pointer.
	/// </summary>
	internal static unsafe void ValueConstructMap(Element** _First, ulong _Count, std.eg* _Al) {
		std.dy tag = default;
		
		ZeroMapEntries(_First, _Count, _Al, tag);
	}

	/// <summary>
	/// Does nothing, because map entries are plain pointers: the tag picks DestroyMapRangeTrivial,
	/// whose body is empty.
	/// </summary>
	internal static unsafe void DestroyMapRange(Element** _First, Element** _Last, std.eg* _Al) {
		std.dy tag = default;
		
		DestroyMapRangeTrivial(_First, _Last, _Al, tag);
	}

	internal static unsafe std._Container_proxy* UnfancyProxy(std._Container_proxy* _Ptr) {
		std._Container_proxy* result = default;
		result = _Ptr;
		return result;
	}

	internal static unsafe void ConstructProxy(std.ei* c, std._Container_proxy* _Ptr, std._Container_proxy* p) {
		ConstructProxyTraits((std.el*)c, _Ptr, ForwardProxy(p));
	}

	internal static unsafe std._Container_proxy* AddressOfValue(std._Container_proxy* _Val) {
		std._Container_proxy* result = default;
		result = _Val;
		return result;
	}

	/// <summary>
	/// Defined as the negation of IteratorEquals, so the two can never disagree.
	/// </summary>
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool IteratorNotEquals(std.ee* c, std.ee* _Right) {
		int different = default;
		
		if (!IteratorEquals(c, _Right)) {
			different = 1;
		} else {
			different = 0;
		}
		bool result = ((different) != (0));
		return result;
	}

	internal static unsafe std.eh* ConstructAllocator(std.eh* c) {
		ConstructElementAllocator((std.ek*)c);
		return c;
	}

	internal static unsafe std.ek* ConstructElementAllocator(std.ek* c) {
		std.ek* result = default;
		result = c;
		return result;
	}

	/// <summary>
	/// Accepts any pair of iterators without checking them.
	/// </summary>
	internal static unsafe void CheckIteratorCompat(std.ee* c, std.ee* A_0) {
	}

	internal static unsafe std.eh* ForwardAllocator(std.eh* _Arg) {
		std.eh* result = default;
		result = _Arg;
		return result;
	}

	/// <summary>
	/// Returns c without reading the source allocator.
	/// </summary>
	internal static unsafe std.ej* ConvertAllocator(std.ej* c, std.ek* A_0) {
		return c;
	}

	internal static unsafe void DestroyMapEntryTraits(std.ek* _Al, Element** _Ptr) {
		DestroyMapSlot(_Al, _Ptr);
	}

	internal static unsafe void DestroyElementTraits(std.ek* _Al, Element* _Ptr) {
		DestroyElementSlot(_Al, _Ptr);
	}

	internal static unsafe Element* ForwardElement(Element* _Arg) {
		Element* result = default;
		result = _Arg;
		return result;
	}

	internal static unsafe void ConstructElementTraits(std.ek* _Al, Element* _Ptr, Element* p) {
		ConstructElementInPlace(_Al, _Ptr, ForwardElement(p));
	}

	internal static unsafe std.eh* ForwardAllocatorRef(std.eh* _Arg) {
		std.eh* result = default;
		result = _Arg;
		return result;
	}

	/// <summary>
	/// Like ConstructStorage, but the allocator is copy-built from _Val1 before the deque value is
	/// constructed.
	/// </summary>
	internal static unsafe std.ec* ConstructStorageWith(std.ec* c, std._One_then_variadic_args_t __unnamed000, std.eh* _Val1) {
		CopyConstructAllocator((std.eh*)c, ForwardAllocatorRef(_Val1));
		ConstructDequeValue((std.ef*)c);
		return c;
	}

	internal static unsafe std.ek* ForwardElementAllocator(std.ek* _Arg) {
		std.ek* result = default;
		result = _Arg;
		return result;
	}

	internal static unsafe std.el* ConvertProxyAllocator(std.el* c, std.ek* A_0) {
		return c;
	}

	internal static unsafe void DestroyProxyTraits(std.el* _Al, std._Container_proxy* _Ptr) {
		DestroyProxySlot(_Al, _Ptr);
	}

	internal static unsafe Element** PassMapPointer(Element** _Src) {
		Element** result = default;
		result = _Src;
		return result;
	}

	/// <summary>
	/// Stores _Src into *_Dest and returns _Dest itself, not the stored value.
	/// </summary>
	internal static unsafe Element*** StoreMapPointer(Element*** _Dest, Element** _Src) {
		(*_Dest) = _Src;
		Element*** result = default;
		result = _Dest;
		return result;
	}

	/// <summary>
	/// _Count is multiplied by 8, the size of one Element pointer. Example: 8 entries clear 64
	/// bytes.
	/// </summary>
	internal static unsafe void ZeroMapEntries(Element** _First, ulong _Count, std.eg* __unnamed002, std.dy __unnamed003) {
		memset((void*)_First, 0, (_Count * 8ul));
	}

	internal static unsafe void DestroyMapRangeTrivial(Element** A_0, Element** A_1, std.eg* A_2, std.dy A_3) {
	}

	internal static unsafe std._Container_proxy* ForwardProxy(std._Container_proxy* _Arg) {
		std._Container_proxy* result = default;
		result = _Arg;
		return result;
	}

	internal static unsafe void ConstructProxyTraits(std.el* _Al, std._Container_proxy* _Ptr, std._Container_proxy* c) {
		ConstructProxyInPlace(_Al, _Ptr, ForwardProxy(c));
	}

	internal static unsafe std.eh* CopyConstructAllocator(std.eh* c, std.eh* _Right) {
		CopyElementAllocator((std.ek*)c, (std.ek*)ForwardAllocatorSource(_Right));
		return c;
	}

	internal static unsafe void DestroyMapSlot(std.ek* c, Element** _Ptr) {
	}

	/// <summary>
	/// Flag 0 makes DeleteElement destroy the element without freeing its block.
	/// </summary>
	internal static unsafe void DestroyElementSlot(std.ek* c, Element* _Ptr) {
		DeleteElement(_Ptr, 0u);
	}

	internal static unsafe void DestroyProxySlot(std.el* c, std._Container_proxy* _Ptr) {
	}

	/// <summary>
	/// Returns c unchanged; the two map pointers are ignored.
	/// </summary>
	internal static unsafe std._Really_trivial_ptr_iterator_tag* ConstructTrivialIteratorTag(std._Really_trivial_ptr_iterator_tag* c, Element*** A_0, Element*** A_1) {
		std._Really_trivial_ptr_iterator_tag* result = default;
		result = c;
		return result;
	}

	/// <summary>
	/// The tag arguments are ignored, and the range [_First, _Last) goes to CopyMapRange, whose
	/// result is returned.
	/// </summary>
	internal static unsafe Element** CopyMapEntries(Element** _First, Element** _Last, Element** _Dest, std.eg* __unnamed003, std._Really_trivial_ptr_iterator_tag __unnamed004, std.dy __unnamed005) {
		Element** result = CopyMapRange(_First, _Last, _Dest);
		return result;
	}

	internal static unsafe std.eh* ForwardAllocatorSource(std.eh* _Arg) {
		std.eh* result = default;
		result = _Arg;
		return result;
	}

	/// <summary>
	/// Zeroing the first 8 bytes leaves the proxy pointer null, which AdoptIterator then copies
	/// into any iterator it links.
	/// </summary>
	internal static unsafe std._Container_base12* ConstructContainerBase(std._Container_base12* c) {
		(*((long*)c)) = 0L;
		return c;
	}

	/// <summary>
	/// Empty, so DestroyContainerBase and OrphanDequeIterators leave iterators as they are.
	/// </summary>
	internal static unsafe void OrphanAllIterators(std._Container_base12* c) {
	}

	internal static unsafe void DestroyContainerBase(std._Container_base12* c) {
		OrphanAllIterators(c);
	}

	internal static unsafe void DestroyIteratorBase(std._Iterator_base12* c) {
	}

	/// <summary>
	/// True only for the ten ASCII characters '0' to '9'. Letters, signs, the decimal point and
	/// digits from other scripts all give false. Example: '7' gives true and 'a' gives false.
	/// </summary>
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static bool IsDigit([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U2)] char c) {
		bool result = default;
		if (((c) == ('0'))) {
			result = true;
		} else {
			if (((c) == ('1'))) {
				result = true;
			} else {
				if (((c) == ('2'))) {
					result = true;
				} else {
					if (((c) == ('3'))) {
						result = true;
					} else {
						if (((c) == ('4'))) {
							result = true;
						} else {
							if (((c) == ('5'))) {
								result = true;
							} else {
								if (((c) == ('6'))) {
									result = true;
								} else {
									if (((c) == ('7'))) {
										result = true;
									} else {
										if (((c) == ('8'))) {
											result = true;
										} else {
											if (((c) == ('9'))) {
												result = true;
											} else {
												result = false;
											}
										}
									}
								}
							}
						}
					}
				}
			}
		}
		return result;
	}

	/// <summary>
	/// Keeps both failures: innerException is the first error and nestedException is the error
	/// raised while cleaning up after it.
	/// </summary>
	internal static void ThrowNestedModuleLoadException(System.Exception innerException, System.Exception nestedException) {
		throw new b.ModuleLoadExceptionHandlerException("A nested exception occurred after the primary exception that caused the C++ module to fail to load."
			+ "\n", innerException, nestedException);
	}

	/// <summary>
	/// Raises b.ModuleLoadException with just the message.
	/// </summary>
	internal static void ThrowModuleLoadException(string errorMessage) {
		throw new b.ModuleLoadException(errorMessage);
	}

	/// <summary>
	/// Raises b.ModuleLoadException with the message and the exception that caused it.
	/// </summary>
	internal static void ThrowModuleLoadException(string errorMessage, System.Exception innerException) {
		throw new b.ModuleLoadException(errorMessage, innerException);
	}

	/// <summary>
	/// Adds handler to b.ModuleUninitializer._ModuleUninitializer. InitializeUnloadRegistration
	/// uses it to attach OnDomainUnload.
	/// </summary>
	internal static void RegisterModuleUninitializer(System.EventHandler handler) {
		b.ModuleUninitializer._ModuleUninitializer.AddHandler(handler);
	}

	/// <summary>
	/// Returns true only when __scrt_native_dllmain_reason is greater than 1; the values 0 and 1
	/// both give false.
	/// </summary>
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static bool __scrt_is_safe_for_managed_code() {
		int safe = default;
		
		if ((__scrt_native_dllmain_reason > 1u)) {
			safe = 1;
		} else {
			safe = 0;
		}
		return safe != 0;
	}

	/// <summary>
	/// Ignores cookie and always returns 0.
	/// </summary>
	[System.Security.SecuritySafeCritical]
	internal static unsafe int KeepAliveCallback(void* cookie) {
		System.GC.KeepAlive(int.MaxValue);
		return 0;
	}

	/// <summary>
	/// &amp;&amp; binds tighter than ||, so the three tests after || form one group.
	/// </summary>
	[System.Security.SecuritySafeCritical]
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static bool NeedsNativeInitialization() {
		int needed = default;
		
		// Native setup is needed for a process-wide path whose flag processInitialized is unset, or a
		// domain path whose nativeInitialized flag is unset while the native startup state is still at
		// its default.
		if ((HasProcessWork() && !processInitialized) || HasNativeWork() && !nativeInitialized && __scrt_current_native_startup_state == default) {
			needed = 1;
		} else {
			needed = 0;
		}
		return (byte)needed != 0;
	}

	/// <summary>
	/// Returns nativeStartupComplete unchanged.
	/// </summary>
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static bool QueryStartupState() {
		return nativeStartupComplete;
	}

	/// <summary>
	/// This and the reset methods that follow each set one field back to its default, so a fresh
	/// load starts from a clean state.
	/// </summary>
	internal static void ResetInitialized() {
		initialized = 0;
	}

	internal static void ResetUnloadStarted() {
		unloadStarted = 0;
	}

	internal static void ResetStartupFlag() {
		startupFlag = false;
	}

	internal static void ResetThirdInitProgress() {
		thirdInitProgress = default;
	}

	internal static void ResetFirstInitProgress() {
		firstInitProgress = default;
	}

	internal static void ResetFourthInitProgress() {
		fourthInitProgress = default;
	}

	internal static void ResetSecondInitProgress() {
		secondInitProgress = default;
	}

	/// <summary>
	/// The message is stored before InitializeProcessAndNative runs, so if that step throws and
	/// Initialize's catch runs, GetRootString returns this text.
	/// </summary>
	[System.Security.SecuritySafeCritical]
	internal static unsafe void InitializeDefaultDomain(b.LanguageSupport* c) {
		SetRootString((en*)c, "The C++ module failed to load while attempting to initialize the default appdomain.\n");
		InitializeProcessAndNative();
	}

	/// <summary>
	/// Stores a failure message for this stage, then attaches OnDomainUnload as a module
	/// uninitializer.
	/// </summary>
	[System.Diagnostics.DebuggerStepThrough]
	[System.Security.SecurityCritical]
	internal static unsafe void InitializeUnloadRegistration(b.LanguageSupport* c) {
		SetRootString((en*)c, "The C++ module failed to load during registration for the unload events.\n");
		RegisterModuleUninitializer(new System.EventHandler(OnDomainUnload));
	}

	/// <summary>
	/// Runs _app_exit_callback for the current domain. Both OnDomainUnload and Cleanup call it
	/// before any process-wide teardown.
	/// </summary>
	[System.Security.SecurityCritical]
	internal static void UninitializeAppDomain() {
		_app_exit_callback();
	}

	[System.Security.SecurityCritical]
	internal static unsafe int UninitializeDefaultDomainCallback(void* cookie) {
		// The exit callbacks run first, while the flags still show the runtime as set up.
		_exit_callback();
		// The native C runtime is shut down with _cexit only if nativeRuntimeStarted shows it was
		// started here; the startup state is then reset so a later load can start it again.
		processInitialized = false;
		if (nativeRuntimeStarted) {
			_cexit();
			__scrt_current_native_startup_state = default;
			nativeRuntimeStarted = false;
		}
		// Cleared last, so a later NeedsNativeInitialization call asks for native setup again.
		nativeInitialized = false;
		return 0;
	}

	/// <summary>
	/// Can be raised more than once, and possibly from more than one thread. Only the caller that
	/// changes unloadStarted from 0 to 1 tears the domain down.
	/// </summary>
	[System.Runtime.ConstrainedExecution.ReliabilityContract(System.Runtime.ConstrainedExecution.Consistency.WillNotCorruptState, System.Runtime.ConstrainedExecution.Cer.Success)]
	[System.Runtime.ConstrainedExecution.PrePrepareMethodAttribute]
	[System.Security.SecurityCritical]
	internal static void OnDomainUnload(object A_0, System.EventArgs A_1) {
		if ((initialized != 0) && (System.Threading.Interlocked.Exchange(ref unloadStarted, 1) == 0)) {
			// acq counts initialized domains; only the caller that brings it to zero runs
			// UninitializeDefaultDomain, so the process-wide teardown runs once, after the last domain.
			bool lastDomain = (System.Threading.Interlocked.Decrement(ref acq) == 0);
			UninitializeAppDomain();
			if (lastDomain) {
				UninitializeDefaultDomain();
			}
		}
	}

	/// <summary>
	/// Reverses Initialize's increment of acq after a failed load. It uses the same last-domain
	/// rule as OnDomainUnload.
	/// </summary>
	[System.Security.SecurityCritical]
	[System.Diagnostics.DebuggerStepThrough]
	[System.Runtime.ConstrainedExecution.ReliabilityContract(System.Runtime.ConstrainedExecution.Consistency.WillNotCorruptState, System.Runtime.ConstrainedExecution.Cer.Success)]
	internal static unsafe void Cleanup(b.LanguageSupport* c, System.Exception innerException) {
		
		try {
			bool lastDomain = System.Threading.Interlocked.Decrement(ref acq) == 0;
			UninitializeAppDomain();
			if (lastDomain) {
				UninitializeDefaultDomain();
			}
		} catch (System.Exception nestedException) {
			
			// An exception during cleanup is wrapped together with the original failure, so
			// neither is lost.
			ThrowNestedModuleLoadException(innerException, nestedException);
		}
	}

	/// <summary>
	/// Allocates the GCHandle that holds the failure message. DestroyLanguageSupport must be called
	/// later to free it.
	/// </summary>
	[System.Security.SecurityCritical]
	internal static unsafe b.LanguageSupport* ConstructLanguageSupport(b.LanguageSupport* c) {
		AllocateRoot((en*)c);
		return c;
	}

	/// <summary>
	/// Frees the handle set up by ConstructLanguageSupport and zeroes its slot.
	/// </summary>
	[System.Security.SecurityCritical]
	internal static unsafe void DestroyLanguageSupport(b.LanguageSupport* c) {
		FreeRoot((en*)c);
	}

	/// <summary>
	/// Stores a failure message, increments acq, then runs the initialization stages. If anything
	/// throws, it undoes the increment through Cleanup and raises ModuleLoadException with the last
	/// message stored.
	/// </summary>
	[System.Security.SecurityCritical]
	[System.Runtime.ConstrainedExecution.ReliabilityContract(System.Runtime.ConstrainedExecution.Consistency.WillNotCorruptState, System.Runtime.ConstrainedExecution.Cer.Success)]
	[System.Diagnostics.DebuggerStepThrough]
	internal static unsafe void Initialize(b.LanguageSupport* c) {
		bool _initialized = false;
		System.Runtime.CompilerServices.RuntimeHelpers.PrepareConstrainedRegions();
		
		try {
			SetRootString((en*)c, "The C++ module failed to load.\n");
			System.Runtime.CompilerServices.RuntimeHelpers.PrepareConstrainedRegions();
			
			// The increment and the flag are set inside a finally block, so a thread abort cannot
			// land between them. _initialized is therefore true exactly when acq was incremented.
			try {} finally {
				System.Threading.Interlocked.Increment(ref acq);
				_initialized = true;
			}
			// Each stage can replace the message through SetRootString, so a failure reports the
			// last stage that was reached.
			RunInitializationStages(c);
		} catch (System.Exception nestedException) {
			
			// Cleanup decrements acq, so it runs only when the increment actually happened.
			if (_initialized) {
				Cleanup(c, nestedException);
			}
			// GetRootString is read after Cleanup, so the message comes from the stage that
			// failed, not from the cleanup.
			ThrowModuleLoadException(GetRootString((en*)c), nestedException);
		}
	}

	/// <summary>
	/// Reads the first 8 bytes of c as a GCHandle value and returns its target as a string.
	/// AllocateRoot must have run before this, and FreeRoot must not have run yet.
	/// </summary>
	[System.Security.SecuritySafeCritical]
	internal static unsafe string GetRootString(en* c) {
		System.IntPtr pointer = new System.IntPtr((*((long*)c)));
		System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)(pointer);
		return (string)(handle.Target);
	}

	/// <summary>
	/// Replaces the target of the existing handle; the handle value stored in c stays the same.
	/// Returns c.
	/// </summary>
	[System.Diagnostics.DebuggerStepThrough]
	[System.Security.SecurityCritical]
	internal static unsafe en* SetRootString(en* c, string t) {
		System.IntPtr pointer = new System.IntPtr((*((long*)c)));
		System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)(pointer);
		handle.Target = (object)(t);
		return c;
	}

	/// <summary>
	/// Frees the handle and then zeroes the slot, so c no longer holds the freed handle value.
	/// </summary>
	[System.Diagnostics.DebuggerStepThrough]
	[System.Security.SecurityCritical]
	internal static unsafe void FreeRoot(en* c) {
		System.IntPtr pointer = new System.IntPtr((*((long*)c)));
		System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)(pointer);
		handle.Free();
		(*((long*)c)) = 0L;
	}

	/// <summary>
	/// Creates a handle with a null target and stores it in the first 8 bytes of c. GetRootString
	/// returns null until SetRootString is called.
	/// </summary>
	[System.Security.SecuritySafeCritical]
	[System.Diagnostics.DebuggerStepThrough]
	internal static unsafe en* AllocateRoot(en* c) {
		System.IntPtr handle = (System.IntPtr)(System.Runtime.InteropServices.GCHandle.Alloc(null));
		(*((void**)c)) = handle.ToPointer();
		return c;
	}

	/// <summary>
	/// Returns the handle boxed as a ValueType, or null when no lock handle is stored.
	/// </summary>
	[System.Diagnostics.DebuggerStepThrough]
	[System.Security.SecurityCritical]
	internal static unsafe System.ValueType GetLockHandle() {
		if (lockHandle != null) {
			System.IntPtr pointer = new System.IntPtr(lockHandle);
			return (System.ValueType)(System.Runtime.InteropServices.GCHandle.FromIntPtr(pointer));
		}
		return null;
	}

	[System.Security.SecurityCritical]
	[System.Diagnostics.DebuggerStepThrough]
	internal static unsafe void SetLock(object value) {
		// The old handle value is discarded before AllocateLockHandle stores the new object, so
		// GetLockHandle sees null until AllocateLockHandle sets it.
		lockHandle = null;
		AllocateLockHandle(value);
	}

	/// <summary>
	/// True when GetLock returns a non-null object.
	/// </summary>
	[System.Diagnostics.DebuggerStepThrough]
	[System.Security.SecurityCritical]
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static bool HasLock() {
		int present = default;
		
		if (GetLock() == null) {
			present = 0;
		} else {
			present = 1;
		}
		return (byte)present != 0;
	}

	/// <summary>
	/// The first call creates the lock object and starts the count from 0, so it ends at 1.
	/// Example: three calls give lockRefCount 3, and three ReleaseLockReference calls bring it back
	/// to 0.
	/// </summary>
	[System.Diagnostics.DebuggerStepThrough]
	[System.Security.SecurityCritical]
	internal static void AddLockReference() {
		if (!HasLock()) {
			SetLock(new object());
			lockRefCount = 0;
		}
		lockRefCount = (lockRefCount + 1);
	}

	/// <summary>
	/// Each call must pair with an earlier AddLockReference. The handle is freed only when the
	/// count reaches exactly 0.
	/// </summary>
	[System.Diagnostics.DebuggerStepThrough]
	[System.Security.SecurityCritical]
	internal static void ReleaseLockReference() {
		lockRefCount = (lockRefCount + -1);
		if (lockRefCount == 0) {
			FreeLockHandle();
		}
	}

	/// <summary>
	/// Monitor.Enter on the shared lock object. The matching ExitLock must run on the same thread.
	/// </summary>
	[System.Diagnostics.DebuggerStepThrough]
	[System.Security.SecurityCritical]
	internal static void EnterLock() {
		System.Threading.Monitor.Enter(GetLock());
	}

	/// <summary>
	/// Monitor.Exit throws SynchronizationLockException if the calling thread does not hold the
	/// lock.
	/// </summary>
	[System.Diagnostics.DebuggerStepThrough]
	[System.Security.SecurityCritical]
	internal static void ExitLock() {
		System.Threading.Monitor.Exit(GetLock());
	}

	/// <summary>
	/// Enters only when a lock object exists and reports whether it did, so a caller can call
	/// TryExitLock only after a true result.
	/// </summary>
	[System.Security.SecurityCritical]
	[System.Diagnostics.DebuggerStepThrough]
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static bool TryEnterLock() {
		bool entered = false;
		if (HasLock()) {
			EnterLock();
			entered = true;
		}
		return entered;
	}

	/// <summary>
	/// Exits only when a lock object exists, and returns whether Monitor.Exit was called.
	/// </summary>
	[System.Security.SecurityCritical]
	[System.Diagnostics.DebuggerStepThrough]
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static bool TryExitLock() {
		bool exited = false;
		if (HasLock()) {
			ExitLock();
			exited = true;
		}
		return exited;
	}

	/// <summary>
	/// Adds one reference and returns whether a lock object now exists. Each call needs a matching
	/// TerminateLock.
	/// </summary>
	[System.Diagnostics.DebuggerStepThrough]
	[System.Security.SecurityCritical]
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static bool InitializeLock() {
		AddLockReference();
		return HasLock();
	}

	/// <summary>
	/// Drops the reference taken by InitializeLock.
	/// </summary>
	[System.Diagnostics.DebuggerStepThrough]
	[System.Security.SecurityCritical]
	internal static void TerminateLock() {
		ReleaseLockReference();
	}

	/// <summary>
	/// Sets up the exit list: a 256-byte unmanaged block whose start is stored encoded, with the
	/// end pointer equal to the start and a size of 32. Returns 1 on success and 0 when
	/// InitializeLock reports no lock.
	/// </summary>
	[System.Diagnostics.DebuggerStepThrough]
	[System.Security.SecurityCritical]
	internal static unsafe int _initatexit_m() {
		bool expected = true;
		int result = 0;
		if (InitializeLock() == expected) {
			// This AllocHGlobal block is not managed memory, so the garbage collector never frees
			// it.
			System.IntPtr memory = System.Runtime.InteropServices.Marshal.AllocHGlobal(256);
			__onexitbegin_m = EncodePointer(memory.ToPointer());
			__onexitend_m = __onexitbegin_m;
			// 32 is the number of 8-byte slots in the 256-byte block (256 / 32 = 8).
			__exit_list_size_m = 32ul;
			result = 1;
		}
		return result;
	}

	/// <summary>
	/// Same setup as _initatexit_m, but for the app-domain fields.
	/// </summary>
	[System.Security.SecurityCritical]
	[System.Diagnostics.DebuggerStepThrough]
	internal static unsafe int _initatexit_app_domain() {
		bool expected = true;
		if (InitializeLock() == expected) {
			System.IntPtr memory = System.Runtime.InteropServices.Marshal.AllocHGlobal(256);
			__onexitbegin_app_domain = EncodePointer(memory.ToPointer());
			__onexitend_app_domain = __onexitbegin_app_domain;
			__exit_list_size_app_domain = 32ul;
		}
		// Unlike _initatexit_m, this returns 1 even when InitializeLock fails and no list was set
		// up.
		return 1;
	}

	/// <summary>
	/// Returns the handle of the module that defines b.ThisModule. ResolveMethodPointer resolves
	/// tokens in this module.
	/// </summary>
	[System.Diagnostics.DebuggerStepThrough]
	internal static System.ModuleHandle GetModuleHandle() {
		return typeof(b.ThisModule).Module.ModuleHandle;
	}

	/// <summary>
	/// Treats the pointer's value as a method token in this module, resolves it with
	/// ResolveMethodHandle and returns the method's native entry point as a function pointer.
	/// </summary>
	[System.Diagnostics.DebuggerStepThrough]
	[System.Security.SecurityCritical]
	internal static unsafe delegate*<void*> ResolveMethodPointer(delegate*<void*> methodToken) {
		System.IntPtr functionPointer = default;
		System.RuntimeMethodHandle methodHandle = default;
		System.ModuleHandle moduleHandle = GetModuleHandle();
		// The (int)(nint) cast keeps only the low 32 bits of the pointer value, which are then
		// used as the token.
		methodHandle = moduleHandle.ResolveMethodHandle((int)(nint)methodToken);
		functionPointer = methodHandle.GetFunctionPointer();
		return (delegate*<void*>)(functionPointer.ToPointer());
	}
}
