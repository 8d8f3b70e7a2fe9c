// Stand-in for the STL's deque as the element stack uses it. A deque (std.ea, its storage std.ec, its
// value std.ef) is five 8-byte words: proxy, map, map size, start offset, size. Each map slot points to
// a block of one Element; the map's size is a power of two and an offset's block index wraps round it.
// An iterator (std.ed, std.ee) is the proxy, then the offset; the proxy points back at the deque.
internal partial class Module1 {
	internal static unsafe void ConstructDequeBase(std.eb* c) {
		ConstructStorage((std.ec*)c, default);
		AttachProxy(c);
	}

	internal static unsafe void CopyConstructDeque(std.ea* c, std.ea* _Right) {
		ConstructStorageWith((std.ec*)c, default, GetElementAllocator((std.eb*)_Right));
		AttachProxy((std.eb*)c);
		VisitElements(_Right, &DequePushBack, c);
	}

	private static unsafe void AttachProxy(std.eb* c) {
		std.ei proxyAllocator;
		ConstructProxyAllocator(&proxyAllocator, GetElementAllocator(c));
		void** proxy = stackalloc void*[] { c, null };
		std._Container_proxy* slot = AllocateProxy(&proxyAllocator, 1ul);
		ConstructProxy(&proxyAllocator, slot, (std._Container_proxy*)proxy);
		(*(GetProxyPointer(c))) = slot;
	}

	internal static unsafe void DestroyDeque(std.ea* c) {
		ulong* deque = (ulong*)c;
		std.eh* allocator = GetElementAllocator((std.eb*)c);
		VisitElements(c, &DestroyDequeElement, c);
		Element** map = (Element**)deque[1];
		for (ulong block = 0ul; block < deque[2]; block++) {
			if (map[block] != null) {
				DeallocateElements(allocator, map[block], 1ul);
			}
		}
		std.eg mapAllocator;
		ConstructMapAllocator(&mapAllocator, allocator);
		DestroyMapRange(map, map + deque[2], &mapAllocator);
		DeallocateMap(&mapAllocator, map, deque[2]);
		OrphanDequeIterators((std.eb*)c);
		std.ei proxyAllocator;
		ConstructProxyAllocator(&proxyAllocator, allocator);
		std._Container_proxy* proxy = (*(GetProxyPointer((std.eb*)c)));
		DestroyProxy(&proxyAllocator, proxy);
		DeallocateProxy(&proxyAllocator, proxy, 1ul);
		DestroyDequeStorage((std.ec*)c);
	}

	// Hands each element of c, first to last, to visit with target.
	private static unsafe void VisitElements(std.ea* c, delegate*<std.ea*, Element*, void> visit, std.ea* target) {
		ulong* deque = (ulong*)c;
		std.ed position;
		std.ed end;
		ConstructIterator(&position, deque[3], (std._Container_base12*)c);
		ConstructIterator(&end, deque[3] + deque[4], (std._Container_base12*)c);
		for (; IteratorNotEquals((std.ee*)&position, (std.ee*)&end); AddToIterator(&position, 1L)) {
			visit(target, DereferenceIterator(&position));
		}
		DestroyDequeIterator(&end);
		DestroyDequeIterator(&position);
	}

	private static unsafe void DestroyDequeElement(std.ea* c, Element* element) {
		DestroyElement(GetElementAllocator((std.eb*)c), element);
	}

	internal static unsafe void DequePushBack(std.ea* c, Element* _Val) {
		ulong* deque = (ulong*)c;
		if (deque[4] >= GetMaxSize(c)) {
			System.IntPtr message = System.Runtime.InteropServices.Marshal.StringToHGlobalAnsi("deque too long");
			try {
				ThrowLengthError((sbyte*)message);
			} finally {
				System.Runtime.InteropServices.Marshal.FreeHGlobal(message);
			}
		}
		if (deque[4] >= deque[2]) {
			GrowMap(c);
		}
		ulong offset = deque[3] + deque[4];
		Element** slot = (Element**)deque[1] + GetBlockIndex((std.eb*)c, offset);
		std.eh* allocator = GetElementAllocator((std.eb*)c);
		if ((*slot) == null) {
			(*slot) = AllocateElements(allocator, 1ul);
		}
		ConstructElement(allocator, (*slot), _Val);
		deque[4]++;
	}

	// Doubles the map (eight slots at first). Each block moves to its offset's index in the doubled map:
	// the blocks from the start offset's index on come first, then those before it, which wrapped.
	private static unsafe void GrowMap(std.ea* c) {
		ulong* deque = (ulong*)c;
		Element** map = (Element**)deque[1];
		ulong size = deque[2];
		ulong start = (size == 0ul) ? 0ul : GetBlockIndex((std.eb*)c, deque[3]);
		ulong grown = (size == 0ul) ? 8ul : (size * 2ul);
		std.eg mapAllocator;
		ConstructMapAllocator(&mapAllocator, GetElementAllocator((std.eb*)c));
		Element** newMap = AllocateMap(&mapAllocator, grown);
		ValueConstructMap(newMap, grown, &mapAllocator);
		CopyMapEntries(map + start, map + size, newMap + (deque[3] & (grown - 1ul)), &mapAllocator, default, default);
		CopyMapEntries(map, map + start, newMap + ((deque[3] + size - start) & (grown - 1ul)), &mapAllocator, default, default);
		DestroyMapRange(map, map + size, &mapAllocator);
		DeallocateMap(&mapAllocator, map, size);
		deque[1] = (ulong)newMap;
		deque[2] = grown;
	}

	internal static unsafe void DequePopBack(std.ea* c) {
		DestroyDequeElement(c, DequeBack(c));
		((ulong*)c)[4]--;
	}

	internal static unsafe Element* DequeBack(std.ea* c) {
		ulong* deque = (ulong*)c;
		std.ed end;
		std.ed last;
		ConstructIterator(&end, deque[3] + deque[4], (std._Container_base12*)c);
		CopyIterator(&last, &end);
		Element* result = DereferenceIterator(SubtractFromIterator(&last, 1L));
		DestroyDequeIterator(&last);
		DestroyDequeIterator(&end);
		return result;
	}

	internal static unsafe ulong* GetDequeSizePointer(std.eb* c) {
		return (ulong*)c + 4;
	}

	internal static unsafe Element* DereferenceIteratorBase(std.ee* c) {
		std.ef* deque = (*((std.ef**)(*((std._Container_proxy**)c))));
		return ((Element**)((ulong*)deque)[1])[GetDequeValueBlockIndex(deque, ((ulong*)c)[1])];
	}

	internal static unsafe ulong GetDequeValueBlockIndex(std.ef* c, ulong _Off) {
		return _Off & (((ulong*)c)[2] - 1ul);
	}

	internal static unsafe void ConstructIteratorBase(std.ee* c, std.ee* A_0) {
		((ulong*)c)[0] = ((ulong*)A_0)[0];
		((ulong*)c)[1] = ((ulong*)A_0)[1];
	}

	internal static unsafe void ConstructIteratorBase(std.ee* c, ulong _Off, std._Container_base12* _Pdeque) {
		((ulong*)c)[0] = 0ul;
		((ulong*)c)[1] = _Off;
		AdoptDeque(c, (std.ef*)_Pdeque);
	}

	internal static unsafe std.ed* AddToIterator(std.ed* c, long _Off) {
		((long*)c)[1] += _Off;
		return c;
	}

	internal static unsafe void ConstructDequeValue(std.ef* c) {
		ConstructContainerBase((std._Container_base12*)c);
		memset((ulong*)c + 1, 0, 32ul);
	}

	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool IteratorEquals(std.ee* c, std.ee* _Right) {
		CheckIteratorCompat(c, _Right);
		return ((ulong*)c)[1] == ((ulong*)_Right)[1];
	}

	internal static unsafe void ConstructElementInPlace(std.ek* _Al, Element* _Ptr, Element* p) {
		memcpy(@new((ulong)sizeof(Element), _Ptr), p, (ulong)sizeof(Element));
	}

	internal static unsafe void ConstructProxyInPlace(std.el* _Al, std._Container_proxy* _Ptr, std._Container_proxy* c) {
		memcpy(@new((ulong)sizeof(std._Container_proxy), _Ptr), c, (ulong)sizeof(std._Container_proxy));
	}

	// Copies a run of map entries; the runs may overlap.
	internal static unsafe Element** CopyMapRange(Element** _First, Element** _Last, Element** _Dest) {
		ulong count = (ulong)(_Last - _First);
		memmove(_Dest, _First, count * 8ul);
		return _Dest + count;
	}

	/// <summary>
	/// The product of count and size is not checked for overflow here, unlike the library's
	/// allocate, which throws std::bad_array_new_length when it would overflow.
	/// </summary>
	internal static unsafe void* AllocateBlock(ulong _Count, ulong _Sz, bool A_2) {
		return @new(_Count * _Sz);
	}

	/// <summary>
	/// The count and element size are ignored and the block goes straight to delete, whereas the
	/// library's deallocation passes the byte size on to a sized operator delete.
	/// </summary>
	internal static unsafe void DeallocateBlock(void* _Ptr, ulong _Count, ulong _Sz) {
		delete(_Ptr);
	}

	/// <summary>
	/// This throws System.InvalidOperationException with the message, unlike the STL's length
	/// error, which throws std::length_error.
	/// </summary>
	internal static unsafe partial void ThrowLengthError(sbyte* p0) {
		throw new System.InvalidOperationException(new string(p0));
	}
}
