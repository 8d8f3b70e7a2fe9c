// Stand-in for the Microsoft C runtime's _cexit and _invalid_parameter_noinfo.
internal partial class Module1 {
	[System.Runtime.InteropServices.DllImport("libc", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
	private static extern int fflush(System.IntPtr stream);

	// The C runtime's exit work without ending the process: the C library flushes its open streams.
	internal static partial void _cexit() {
		fflush(System.IntPtr.Zero);
	}

	// No invalid-parameter handler is installed here, so the report returns to its caller.
	internal static partial void _invalid_parameter_noinfo() {
	}
}
