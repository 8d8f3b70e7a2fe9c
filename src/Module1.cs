// The module's start, and the members of its load and unload machinery that the module calls.
internal partial class Module1 {
	// The count of initialized domains.
	[System.Runtime.CompilerServices.FixedAddressValueType]
	internal static int acq;

	// Process-wide setup done.
	[System.Runtime.CompilerServices.FixedAddressValueType]
	internal static bool processInitialized;

	// Native setup done.
	[System.Runtime.CompilerServices.FixedAddressValueType]
	internal static bool nativeInitialized;

	// The C runtime was started by this module, so teardown runs _cexit.
	[System.Runtime.CompilerServices.FixedAddressValueType]
	internal static bool nativeRuntimeStarted;

	[System.Runtime.CompilerServices.FixedAddressValueType]
	internal static bool nativeStartupComplete;

	[System.Runtime.CompilerServices.FixedAddressValueType]
	internal static b.Progress __scrt_current_native_startup_state;

	// No native loader runs here, so no DLL entry reason is ever recorded; that value counts as safe.
	[System.Runtime.CompilerServices.FixedAddressValueType]
	internal static uint __scrt_native_dllmain_reason = uint.MaxValue;

	// The process exit list: begin and end, kept encoded, and its capacity. Like the app-domain list, the
	// list is typed void*: Mono cannot load a pointer to a function pointer type.
	[System.Runtime.CompilerServices.FixedAddressValueType]
	internal static unsafe void* __onexitbegin_m;

	[System.Runtime.CompilerServices.FixedAddressValueType]
	internal static unsafe void* __onexitend_m;

	[System.Runtime.CompilerServices.FixedAddressValueType]
	internal static ulong __exit_list_size_m;

	static unsafe Module1() {
		b.LanguageSupport languageSupport;
		ConstructLanguageSupport(&languageSupport);
		try {
			Initialize(&languageSupport);
		} finally {
			DestroyLanguageSupport(&languageSupport);
		}
	}

	[System.Security.SecurityCritical]
	internal static unsafe void RunInitializationStages(b.LanguageSupport* c) {
		ResetInitialized();
		ResetUnloadStarted();
		ResetStartupFlag();
		ResetFirstInitProgress();
		ResetSecondInitProgress();
		ResetThirdInitProgress();
		ResetFourthInitProgress();
		startupFlag = System.AppDomain.CurrentDomain.IsDefaultAppDomain();
		firstInitProgress = b.Progress.Started;
		InitializeDefaultDomain(c);
		firstInitProgress = b.Progress.Finished;
		fourthInitProgress = b.Progress.Started;
		SetRootString((en*)c, "The C++ module failed to load during appdomain initialization.\n");
		_initatexit_app_domain();
		fourthInitProgress = b.Progress.Finished;
		initialized = 1;
		InitializeUnloadRegistration(c);
	}

	[System.Security.SecurityCritical]
	internal static void InitializeProcessAndNative() {
		if (NeedsNativeInitialization()) {
			thirdInitProgress = b.Progress.Started;
			_initatexit_m();
			processInitialized = true;
			thirdInitProgress = b.Progress.Finished;
			secondInitProgress = b.Progress.Started;
			__scrt_current_native_startup_state = b.Progress.Finished;
			nativeRuntimeStarted = true;
			nativeInitialized = true;
			nativeStartupComplete = true;
			secondInitProgress = b.Progress.Finished;
		}
	}

	// The module has process-wide work (its exit list) and native work (the C runtime) to set up.
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static bool HasProcessWork() {
		return true;
	}

	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static bool HasNativeWork() {
		return true;
	}

	[System.Security.SecurityCritical]
	internal static unsafe void UninitializeDefaultDomain() {
		UninitializeDefaultDomainCallback(null);
	}

	[System.Security.SecurityCritical]
	internal static unsafe void AllocateLockHandle(object value) {
		lockHandle = System.Runtime.InteropServices.GCHandle.ToIntPtr(System.Runtime.InteropServices.GCHandle.Alloc(value)).ToPointer();
	}

	[System.Security.SecurityCritical]
	internal static object GetLock() {
		System.ValueType handle = GetLockHandle();
		return (handle == null) ? null : ((System.Runtime.InteropServices.GCHandle)handle).Target;
	}

	[System.Security.SecurityCritical]
	internal static unsafe void FreeLockHandle() {
		((System.Runtime.InteropServices.GCHandle)GetLockHandle()).Free();
		lockHandle = null;
	}

	[System.Security.SecurityCritical]
	internal static unsafe void _exit_callback() {
		RunExitList(ref __onexitbegin_m, ref __onexitend_m, ref __exit_list_size_m);
	}

	[System.Security.SecurityCritical]
	internal static unsafe void _app_exit_callback() {
		RunExitList(ref __onexitbegin_app_domain, ref __onexitend_app_domain, ref __exit_list_size_app_domain);
	}

	// Runs a set-up list's entries last first, frees it, and releases the lock reference that set it up.
	private static unsafe void RunExitList(ref void* begin, ref void* end, ref ulong size) {
		if (begin != null) {
			void** first = (void**)DecodePointer(begin);
			for (void** entry = (void**)DecodePointer(end); entry != first;) {
				entry--;
				((delegate*<void>)DecodePointer(*entry))();
			}
			System.Runtime.InteropServices.Marshal.FreeHGlobal((System.IntPtr)first);
			begin = null;
			end = null;
			size = 0ul;
			TerminateLock();
		}
	}

	// An Element owns nothing beyond its 24 bytes.
	internal static unsafe void DestructElement(Element* c) {
	}
}
