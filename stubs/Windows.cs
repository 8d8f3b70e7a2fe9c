// Stand-in for KERNEL32's EncodePointer and DecodePointer: a reversible encoding keyed by a value of
// this process (its id), so that a pointer encoded in one AppDomain decodes in another.
internal partial class Module1 {
	private static readonly ulong pointerKey = ((ulong)System.Diagnostics.Process.GetCurrentProcess().Id * 0x9E3779B97F4A7C15ul) | 1ul;

	public static unsafe partial void* DecodePointer(void* _Ptr) {
		return (void*)((ulong)_Ptr ^ pointerKey);
	}

	public static unsafe partial void* EncodePointer(void* _Ptr) {
		return (void*)((ulong)_Ptr ^ pointerKey);
	}
}
