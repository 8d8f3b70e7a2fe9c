// Stand-in for MFC's CArchive: a memory-backed archive that reads its bytes from a read position.
internal unsafe struct CArchive {
	internal byte* m_bytes;

	internal ulong m_count;

	internal ulong m_position;
}

internal partial class Module1 {
	// Copies up to the asked count from the read position, moves it on, and returns the count copied.
	internal static unsafe partial uint ArchiveRead(CArchive* p0, void* p1, uint p2) {
		uint count = (uint)System.Math.Min(p2, p0->m_count - p0->m_position);
		memcpy(p1, p0->m_bytes + p0->m_position, count);
		p0->m_position += count;
		return count;
	}
}
