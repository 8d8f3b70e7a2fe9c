/// <summary>
/// Checks the module's checked memory copy, its C-runtime error mapping, its all-or-nothing archive
/// read and its digit test. Each case calls the Module1 member directly on stack data in the
/// current domain. The asserts fix the returned error codes, what a failed copy leaves in the
/// destination, and which exception type each failure raises.
/// </summary>
public class CrtTests {
	[Xunit.Fact]
	public unsafe void CheckedMemcpyCopiesTheBytes() {
		long source = 0x0102030405060708L;
		long destination = 0L;
		Module1.CheckedMemcpy(&destination, 8ul, &source, 8ul);
		Xunit.Assert.Equal(source, destination);
	}

	[Xunit.Fact]
	public unsafe void MemcpySafeReportsItsErrorsAndClearsTheDestination() {
		long source = 0x0102030405060708L;
		long destination = -1L;
		Xunit.Assert.Equal(0, Module1.MemcpySafe(null, 0ul, null, 0ul));
		Xunit.Assert.Equal(22, Module1.MemcpySafe(null, 8ul, &source, 8ul));
		Xunit.Assert.Equal(22, (*(Module1._errno())));
		Xunit.Assert.Equal(22, Module1.MemcpySafe(&destination, 8ul, null, 8ul));
		Xunit.Assert.Equal(0L, destination);
		destination = -1L;
		Xunit.Assert.Equal(34, Module1.MemcpySafe(&destination, 2ul, &source, 8ul));
		Xunit.Assert.Equal(34, (*(Module1._errno())));
		// -65536 is 0xFFFF_FFFF_FFFF_0000. On a too-small destination only its first 2 bytes, the
		// size given, are cleared, and the rest of the -1 stays.
		Xunit.Assert.Equal(-65536L, destination);
		long* target = &destination;
		long* from = &source;
		Xunit.Assert.Throws<CInvalidArgException>(() => Module1.CheckedMemcpy(target, 2ul, from, 8ul));
	}

	[Xunit.Fact]
	public void AfxCrtErrorCheckTurnsCodesIntoExceptions() {
		Xunit.Assert.Equal(0, Module1.AfxCrtErrorCheck(0));
		Xunit.Assert.Equal(80, Module1.AfxCrtErrorCheck(80));
		Xunit.Assert.Throws<CMemoryException>(() => Module1.AfxCrtErrorCheck(12));
		Xunit.Assert.Throws<CInvalidArgException>(() => Module1.AfxCrtErrorCheck(22));
		Xunit.Assert.Throws<CInvalidArgException>(() => Module1.AfxCrtErrorCheck(5));
	}

	[Xunit.Fact]
	public unsafe void ArchiveEnsureReadWantsEveryByte() {
		byte* bytes = stackalloc byte[] { 1, 2, 3, 4, 5, 6 };
		CArchive archive = new CArchive { m_bytes = bytes, m_count = 6ul };
		int buffer = 0;
		Module1.ArchiveEnsureRead(&archive, &buffer, 4u);
		Xunit.Assert.Equal(0x04030201, buffer);
		CArchive* from = &archive;
		int* target = &buffer;
		// Only bytes 5 and 6 remain, so the read gets 2 of the 4 bytes asked for and throws with
		// cause 3.
		Xunit.Assert.Equal(3, Xunit.Assert.Throws<CArchiveException>(() => Module1.ArchiveEnsureRead(from, target, 4u)).m_cause);
	}

	[Xunit.Fact]
	public void IsDigitTakesOnlyAsciiDigits() {
		Xunit.Assert.True(Module1.IsDigit('0'));
		Xunit.Assert.True(Module1.IsDigit('9'));
		Xunit.Assert.False(Module1.IsDigit('a'));
		// U+0663 is a Unicode decimal digit that char.IsDigit accepts, so this pins the check to
		// '0' through '9'.
		Xunit.Assert.False(Module1.IsDigit('\u0663'));
	}
}
