// Stand-in for MFC's exception throwers (AfxThrow...): each raises a managed exception of its own type.
internal class CInvalidArgException : System.Exception {
}

internal class CMemoryException : System.Exception {
}

internal class CArchiveException : System.Exception {
	internal readonly int m_cause;

	internal CArchiveException(int cause) {
		m_cause = cause;
	}
}

internal partial class Module1 {
	internal static partial void AfxThrowInvalidArgException() {
		throw new CInvalidArgException();
	}

	internal static partial void AfxThrowMemoryException() {
		throw new CMemoryException();
	}

	internal static unsafe partial void AfxThrowArchiveException(int p0, char* p1) {
		throw new CArchiveException(p0);
	}
}
