// Stand-in for MFC's collections as the module uses them: CStringArray and CArray (vptr, m_pData,
// m_nSize, m_nMaxSize, m_nGrowBy), the CString-keyed CMaps (vptr, m_pHashTable, m_nHashTableSize,
// m_nCount, m_pFreeList, m_pBlocks, m_nBlockSize) with their CPlex blocks, and the maps' pairs.
internal partial class Module1 {
	internal static unsafe partial CStringArray* StringArrayConstruct(CStringArray* p0) {
		memset(p0, 0, (ulong)sizeof(CStringArray));
		return p0;
	}

	// New slots below the index become empty strings; a slot that is set again is destroyed first.
	internal static unsafe partial void StringArraySetAtGrow(CStringArray* p0, long p1, ATL.q* p2) {
		long* array = (long*)p0;
		ATL.q* data = (ATL.q*)array[1];
		if (p1 >= array[3]) {
			long capacity = System.Math.Max(p1 + 1L, array[3] * 2L);
			ATL.q* grown = (ATL.q*)@new((ulong)capacity * 8ul);
			memcpy(grown, data, (ulong)array[2] * 8ul);
			delete(data);
			data = grown;
			array[1] = (long)grown;
			array[3] = capacity;
		}
		if (p1 < array[2]) {
			StringDestroy(data + p1);
		} else {
			fixed (char* empty = "") {
				for (; array[2] < p1; array[2]++) {
					StringConstruct(data + array[2], empty);
				}
			}
			array[2] = p1 + 1L;
		}
		StringConstruct(data + p1, StringGetChars((ATL.ae*)p2));
	}

	internal static unsafe partial void StringArrayDestroy(CStringArray* p0) {
		for (long index = 0L; index < StringArrayGetSize(p0); index++) {
			StringDestroy(StringArrayElementAt(p0, index));
		}
		delete((void*)((long*)p0)[1]);
	}

	internal static unsafe long StringArrayGetSize(CStringArray* c) {
		return ((long*)c)[2];
	}

	internal static unsafe ATL.q* StringArrayElementAt(CStringArray* c, long nIndex) {
		return (ATL.q*)((long*)c)[1] + nIndex;
	}

	internal static unsafe void StringArrayAdd(CStringArray* c, ATL.q* newElement) {
		StringArraySetAtGrow(c, StringArrayGetSize(c), newElement);
	}

	internal static unsafe Element* ElementArrayElementAt(ElementArray* c, long nIndex) {
		if ((nIndex < 0L) || (nIndex >= ((long*)c)[2])) {
			AfxThrowInvalidArgException();
		}
		return (Element*)((long*)c)[1] + nIndex;
	}

	internal static unsafe partial uint HashKey(char* p0) {
		uint hash = 0u;
		for (; (*p0) != '\0'; p0++) {
			hash = (hash * 31u) + (*p0);
		}
		return hash;
	}

	// The block's data follows its CPlex header.
	internal static unsafe partial CPlex* PlexCreate(CPlex** p0, ulong p1, ulong p2) {
		CPlex* block = (CPlex*)@new((ulong)sizeof(CPlex) + (p1 * p2));
		(*((CPlex**)block)) = (*p0);
		(*p0) = block;
		return block;
	}

	internal static unsafe double* GetValueSlot(bb* c, char* key) {
		bb.CAssoc* assoc = (bb.CAssoc*)GetStringAssoc((long*)c, key, sizeof(bb.CPair), sizeof(bb.CAssoc), out bool added);
		if (added) {
			ConstructValueAssoc(assoc, key);
		}
		return (double*)((ATL.q*)assoc + 1);
	}

	internal static unsafe ElementFunction* GetFunctionSlot(aj* c, char* key) {
		aj.CAssoc* assoc = (aj.CAssoc*)GetStringAssoc((long*)c, key, sizeof(aj.CPair), sizeof(aj.CAssoc), out bool added);
		if (added) {
			ConstructFunctionAssoc(assoc, key);
		}
		return (ElementFunction*)((ATL.q*)assoc + 1);
	}

	// The assoc of a CString-keyed map whose key equals key; a missing key gets a zeroed assoc from the
	// free list, chained into its bucket, for the caller to construct. An assoc's pNext follows its pair,
	// then nHashValue.
	private static unsafe byte* GetStringAssoc(long* map, char* key, int pairSize, int assocSize, out bool added) {
		uint hash = HashKey(key);
		uint tableSize = (*((uint*)(map + 2)));
		if (map[1] == 0L) {
			map[1] = (long)@new(tableSize * 8ul);
			memset((void*)map[1], 0, tableSize * 8ul);
		}
		byte** bucket = (byte**)map[1] + (hash % tableSize);
		for (byte* assoc = (*bucket); assoc != null; assoc = (*((byte**)(assoc + pairSize)))) {
			if (((*((uint*)(assoc + pairSize + 8))) == hash) && (CompareStringElements((ATL.q*)assoc, &key) != 0)) {
				added = false;
				return assoc;
			}
		}
		if (map[4] == 0L) {
			byte* data = (byte*)(PlexCreate((CPlex**)(map + 5), (ulong)map[6], (ulong)assocSize) + 1);
			for (long index = 0L; index < map[6]; index++) {
				(*((long*)(data + (index * assocSize) + pairSize))) = map[4];
				map[4] = (long)(data + (index * assocSize));
			}
		}
		byte* newAssoc = (byte*)map[4];
		map[4] = (*((long*)(newAssoc + pairSize)));
		map[3]++;
		memset(newAssoc, 0, (ulong)assocSize);
		(*((uint*)(newAssoc + pairSize + 8))) = hash;
		(*((byte**)(newAssoc + pairSize))) = (*bucket);
		(*bucket) = newAssoc;
		added = true;
		return newAssoc;
	}

	internal static unsafe aj.CPair* ConstructFunctionPair(aj.CPair* c, char* key) {
		StringConstruct((ATL.q*)c, key);
		ConstructElementFunction((ElementFunction*)((ATL.q*)c + 1));
		return c;
	}

	internal static unsafe void DestroyFunctionPair(aj.CPair* c) {
		DestroyElementFunction((ElementFunction*)((ATL.q*)c + 1));
		StringDestroy((ATL.q*)c);
	}

	internal static unsafe ai.CPair* ConstructCharPair(ai.CPair* c, char key) {
		(*((char*)c)) = key;
		return c;
	}

	internal static unsafe void DestroyCharPair(ai.CPair* c) {
		DestroyElementOperator((ElementOperator*)((char*)c + 1));
	}
}
