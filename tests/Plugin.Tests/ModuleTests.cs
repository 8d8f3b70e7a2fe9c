/// <summary>
/// Each test except the pointer one runs its body through Child.Run and compares the returned text
/// with the lines passed to Child.Say, which covers module start-up state, unload ordering, a
/// failing initialization stage, lock reference counting, method pointer resolution and the
/// managed-code safety check.
/// </summary>
public class ModuleTests {
	[Xunit.Fact]
	public void StartSetsUpBothExitListsAndTheLock() {
		Xunit.Assert.Equal("initialized=1 acq=1 process list=empty/32 app list=empty/32 lock=2/True", Child.Run(() => Child.Say(Child.State())));
	}

	private static void FirstEntry() {
		Child.Say("entry 1");
	}

	private static void SecondEntry() {
		Child.Say("entry 2");
	}

	[Xunit.Fact]
	public unsafe void UnloadRunsTheHandlersLastFirstAndTearsDownOnce() {
		string lines = Child.Run(() => {
			Module1.RegisterModuleUninitializer((sender, e) => Child.Say("first handler: acq=" + Module1.acq));
			Module1.RegisterModuleUninitializer((sender, e) => Child.Say("second handler: acq=" + Module1.acq));
			// Two entries are written by hand into the app-domain exit list, and the end pointer
			// is set two slots past its start, so the list holds exactly these two.
			void** list = (void**)Module1.DecodePointer(Module1.__onexitbegin_app_domain);
			list[0] = Module1.EncodePointer((delegate*<void>)&FirstEntry);
			list[1] = Module1.EncodePointer((delegate*<void>)&SecondEntry);
			Module1.__onexitend_app_domain = Module1.EncodePointer(list + 2);
			System.AppDomain.CurrentDomain.DomainUnload += (sender, e) => {
				Child.Say(Child.State());
				Module1.OnDomainUnload(null, System.EventArgs.Empty);
				Child.Say("again: acq=" + Module1.acq);
			};
		});
		// Both the handlers and the list entries are expected to run in reverse order, and a
		// second OnDomainUnload call is expected to leave acq at 0.
		Xunit.Assert.Equal("second handler: acq=1\nfirst handler: acq=1\nentry 2\nentry 1\n"
			+ "initialized=1 acq=0 process list=freed app list=freed lock=0/False\nagain: acq=0", lines);
	}

	[Xunit.Fact]
	public unsafe void AFailingStageRaisesItsMessageAndKeepsTheCountBalanced() {
		string result = Child.Run(() => {
			int before = Module1.acq;
			// Clearing _ModuleUninitializer makes the unload-registration stage throw a
			// NullReferenceException, and acq is expected to be 1 both before and after.
			b.ModuleUninitializer._ModuleUninitializer = null;
			b.LanguageSupport languageSupport;
			Module1.ConstructLanguageSupport(&languageSupport);
			try {
				Module1.Initialize(&languageSupport);
			} catch (b.ModuleLoadException exception) {
				Child.Say(exception.Message + exception.InnerException.GetType().Name + " acq=" + before + "/" + Module1.acq);
			} finally {
				// The language support is destroyed whether or not Initialize threw.
				Module1.DestroyLanguageSupport(&languageSupport);
			}
		});
		Xunit.Assert.Equal("The C++ module failed to load during registration for the unload events.\nNullReferenceException acq=1/1", result);
	}

	[Xunit.Fact]
	public void ReleasingTheLastLockReferenceDropsTheLock() {
		string result = Child.Run(() => {
			object first = Module1.GetLock();
			// Start-up leaves the count at 2, so two releases bring it to zero and drop the lock;
			// InitializeLock then makes a new one with count 1.
			Module1.TerminateLock();
			Module1.TerminateLock();
			bool dropped = !Module1.HasLock();
			Module1.InitializeLock();
			Child.Say(dropped + " " + (Module1.GetLock() != first) + " " + Module1.lockRefCount);
		});
		Xunit.Assert.Equal("True True 1", result);
	}

	[Xunit.Fact]
	public unsafe void ResolveMethodPointerGivesTheMethodsPointer() {
		System.Reflection.MethodInfo method = typeof(Module1).GetMethod("IsDigit", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic);
		// The method's metadata token, cast to a pointer, is expected to resolve to its function
		// pointer, and calling that pointer with '7' is expected to return true.
		delegate*<void*> pointer = Module1.ResolveMethodPointer((delegate*<void*>)(nint)method.MetadataToken);
		Xunit.Assert.Equal(method.MethodHandle.GetFunctionPointer(), (System.IntPtr)pointer);
		Xunit.Assert.True(((delegate*<char, bool>)pointer)('7'));
	}

	[Xunit.Fact]
	public void OnlyReasonsAboveOneAreSafeForManagedCode() {
		string result = Child.Run(() => {
			// With no reason recorded the check is expected to pass, with reason 1 to fail, and
			// with reason 2 to pass.
			bool unrecorded = Module1.__scrt_is_safe_for_managed_code();
			Module1.__scrt_native_dllmain_reason = 1u;
			bool one = Module1.__scrt_is_safe_for_managed_code();
			Module1.__scrt_native_dllmain_reason = 2u;
			Child.Say(unrecorded + " " + one + " " + Module1.__scrt_is_safe_for_managed_code());
		});
		Xunit.Assert.Equal("True False True", result);
	}
}
