[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

// Module state is per AppDomain: a test that changes it runs in a child domain, which reports back in lines.
public class Child : System.MarshalByRefObject {
	private readonly System.Collections.Generic.List<string> lines = new System.Collections.Generic.List<string>();

	public void Add(string line) {
		lines.Add(line);
	}

	// Runs action in a new AppDomain, unloads it, and returns the lines said there, unload included.
	internal static string Run(System.CrossAppDomainDelegate action) {
		Child child = new Child();
		System.AppDomain domain = System.AppDomain.CreateDomain("child", null, System.AppDomain.CurrentDomain.SetupInformation);
		domain.SetData("child", child);
		try {
			domain.DoCallBack(action);
		} finally {
			System.AppDomain.Unload(domain);
		}
		return string.Join("\n", child.lines);
	}

	internal static void Say(string line) {
		((Child)System.AppDomain.CurrentDomain.GetData("child")).Add(line);
	}

	// The module's start and unload state in one line.
	internal static unsafe string State() {
		return "initialized=" + Module1.initialized + " acq=" + Module1.acq
			+ " process list=" + List(Module1.__onexitbegin_m, Module1.__onexitend_m, Module1.__exit_list_size_m)
			+ " app list=" + List(Module1.__onexitbegin_app_domain, Module1.__onexitend_app_domain, Module1.__exit_list_size_app_domain)
			+ " lock=" + Module1.lockRefCount + "/" + Module1.HasLock();
	}

	private static unsafe string List(void* begin, void* end, ulong size) {
		if ((begin == null) && (end == null) && (size == 0ul)) {
			return "freed";
		}
		bool empty = (Module1.DecodePointer(begin) != null) && (Module1.DecodePointer(begin) == Module1.DecodePointer(end));
		return (empty ? "empty/" : "used/") + size;
	}
}

internal static class Native {
	internal static unsafe ATL.q* CString(string text) {
		ATL.q* result = (ATL.q*)System.Runtime.InteropServices.Marshal.AllocHGlobal(sizeof(ATL.q));
		fixed (char* chars = text) {
			Module1.StringConstruct(result, chars);
		}
		return result;
	}

	// A zeroed CMap with its table size and block size set, as the map's constructor leaves it.
	internal static unsafe byte* Map(uint tableSize, long blockSize) {
		byte* map = (byte*)System.Runtime.InteropServices.Marshal.AllocHGlobal(56);
		Module1.memset(map, 0, 56ul);
		(*((uint*)(map + 16))) = tableSize;
		(*((long*)(map + 48))) = blockSize;
		return map;
	}

	// Elements whose first 8 bytes hold their number, from 1.
	internal static unsafe Element* Elements(int count) {
		Element* elements = (Element*)System.Runtime.InteropServices.Marshal.AllocHGlobal(sizeof(Element) * count);
		for (int index = 0; index < count; index++) {
			(*((long*)(elements + index))) = index + 1;
		}
		return elements;
	}
}
