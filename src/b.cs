// The plug-in's own load and unload classes, in the namespace that the module names.
namespace b {
	// The state of a load stage.
	internal enum Progress {
		NotStarted,
		Started,
		Finished
	}

	// The first 8 bytes hold the handle of the root string (en) that names the stage being loaded.
	[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
	internal struct LanguageSupport {
	}

	internal class ModuleLoadException : System.Exception {
		internal ModuleLoadException(string message) : base(message) {
		}

		internal ModuleLoadException(string message, System.Exception inner) : base(message, inner) {
		}
	}

	// Keeps the exception that a teardown raised beside the one that failed the load.
	internal class ModuleLoadExceptionHandlerException : ModuleLoadException {
		internal System.Exception NestedException;

		internal ModuleLoadExceptionHandlerException(string message, System.Exception inner, System.Exception nested) : base(message, inner) {
			NestedException = nested;
		}
	}

	// Runs the recorded handlers once, last added first, when this AppDomain unloads or the process exits.
	internal class ModuleUninitializer {
		internal static ModuleUninitializer _ModuleUninitializer = new ModuleUninitializer();

		private readonly System.Collections.Generic.Stack<System.EventHandler> handlers = new System.Collections.Generic.Stack<System.EventHandler>();

		private ModuleUninitializer() {
			System.AppDomain.CurrentDomain.DomainUnload += OnUnload;
			System.AppDomain.CurrentDomain.ProcessExit += OnUnload;
		}

		internal void AddHandler(System.EventHandler handler) {
			lock (handlers) {
				handlers.Push(handler);
			}
		}

		private void OnUnload(object sender, System.EventArgs e) {
			lock (handlers) {
				while (handlers.Count != 0) {
					handlers.Pop()(sender, e);
				}
			}
		}
	}

	internal class ThisModule {
	}
}
