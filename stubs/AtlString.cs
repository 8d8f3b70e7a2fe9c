// Stand-in for ATL's CString (ATL.q, ATL.ae): one pointer to the string's own null-terminated UTF-16
// text, allocated with operator new.
internal partial class Module1 {
	internal static unsafe partial ATL.q* StringConstruct(ATL.q* p0, char* p1) {
		ulong length = 0ul;
		while (p1[length] != '\0') {
			length++;
		}
		char* text = (char*)@new((length + 1ul) * 2ul);
		memcpy(text, p1, (length + 1ul) * 2ul);
		(*((char**)p0)) = text;
		return p0;
	}

	internal static unsafe partial void StringDestroy(ATL.q* p0) {
		delete((*((void**)p0)));
	}

	// Ordinal: the sign is that of the first differing UTF-16 unit.
	internal static unsafe partial int StringCompare(ATL.q* p0, char* p1) {
		return string.CompareOrdinal(new string((*((char**)p0))), new string(p1));
	}

	internal static unsafe partial char* StringGetChars(ATL.ae* p0) {
		return (*((char**)p0));
	}
}
