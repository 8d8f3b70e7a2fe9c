// Shells of the native types that the module only points at; their fields are reached by pointer
// arithmetic. Sizes are the 64-bit layouts that the module's own arithmetic assumes.
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 24)]
internal struct Element {
}

/// <summary>
/// CStringArray is five 8-byte fields like CArray. StringArraySetAtGrow reads them as longs:
/// m_pData at index 1, m_nSize at 2 and m_nMaxSize at 3.
/// </summary>
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 40)]
internal struct CStringArray {
}

/// <summary>
/// ElementArray has the same five-field CArray layout. ElementArrayElementAt checks the index
/// against the long at index 2 (m_nSize) and steps from the pointer at index 1 in 24-byte Element
/// units, so index 2 of an array whose data starts at p is p + 48.
/// </summary>
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 40)]
internal struct ElementArray {
}

[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
internal struct CObject {
}

/// <summary>
/// PlexCreate stores the previous chain head in these 8 bytes, so the blocks form a singly linked
/// list, and the block's data starts right after them. A block of 2 assocs of 32 bytes takes 8 + 64
/// = 72 bytes, and GetStringAssoc steps past the header with + 1.
/// </summary>
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
internal struct CPlex {
}

/// <summary>
/// RunInitializationStages passes a b.LanguageSupport pointer to SetRootString as this type, and
/// both are declared 8 bytes.
/// </summary>
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
internal struct en {
}

/// <summary>
/// A C# struct cannot declare a size of zero, so 1 is the least these shells can give. Where such a
/// value sits inside a pair, its place comes from the pair's size and offsets, not from this Size.
/// </summary>
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 1)]
internal struct ElementOperator {
}

[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 1)]
internal struct ElementFunction {
}

[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 1)]
internal struct SolvedEquation {
}

[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 1)]
internal struct Symbol {
}

[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 1)]
internal struct Evaluator {
}

[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 1)]
internal struct _ldiv_t {
}

[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 1)]
internal struct _RTL_CRITICAL_SECTION {
}

[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 1)]
internal struct _s__ThrowInfo {
}

[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 1)]
internal struct _EXCEPTION_POINTERS {
}

/// <summary>
/// GetStringAssoc reads this CString-keyed map as seven 8-byte fields: the table at long 1, its
/// uint size at byte 16, the count at long 3, the free list at 4, the block chain at 5 and the
/// block size at 6. Native.Map fills bytes 16 and 48 the same way.
/// </summary>
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 56)]
internal struct bb {
	/// <summary>
	/// A CString key of 8 bytes, then the double that GetValueSlot returns one CString past the
	/// assoc's start.
	/// </summary>
	[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 16)]
	internal struct CPair {
	}

	/// <summary>
	/// The pair's 16 bytes, then pNext at byte 16 and the uint hash at byte 24 (pairSize + 8),
	/// padded to 32. GetStringAssoc is passed these two sizes, so they must agree with the offsets
	/// it uses.
	/// </summary>
	[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 32)]
	internal struct CAssoc {
	}
}

[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 56)]
internal struct aj {
	/// <summary>
	/// A CString key, then at byte 8 the ElementFunction that GetFunctionSlot returns and
	/// ConstructFunctionPair builds.
	/// </summary>
	[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 16)]
	internal struct CPair {
	}

	[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 32)]
	internal struct CAssoc {
	}
}

[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 56)]
internal struct ai {
	/// <summary>
	/// A 2-byte char key, with the ElementOperator that DestroyCharPair reaches one char in, at
	/// byte 2.
	/// </summary>
	[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 4)]
	internal struct CPair {
	}

	[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 24)]
	internal struct CAssoc {
	}
}

namespace ATL {
	/// <summary>
	/// StringConstruct keeps its only state here: a pointer at byte 0 to the heap copy of the text,
	/// which StringDestroy frees.
	/// </summary>
	[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
	internal struct q {
	}

	/// <summary>
	/// Read through the same first 8 bytes as q: StringGetChars takes a q pointer cast to this type
	/// to get the text.
	/// </summary>
	[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
	internal struct ae {
	}

	[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
	internal struct IAtlStringMgr {
	}

	[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 1)]
	internal struct CAtlComModule {
	}

	[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 1)]
	internal struct CAtlReleaseManagedClassFactories {
	}
}

namespace std {
	[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
	internal struct _Container_base12 {
	}

	[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
	internal struct _Iterator_base12 {
	}

	/// <summary>
	/// The element stack is declared uninitialized and handed to ConstructElementStack before any
	/// push, so these 40 bytes have to hold all of its own state.
	/// </summary>
	[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 40)]
	internal struct dz {
	}

	[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 40)]
	internal struct ea {
	}

	[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 40)]
	internal struct eb {
	}

	[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 40)]
	internal struct ec {
	}

	[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 40)]
	internal struct ef {
	}

	[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 16)]
	internal struct ed {
	}

	[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 16)]
	internal struct ee {
	}

	/// <summary>
	/// Two 8-byte fields in the 64-bit layout.
	/// </summary>
	[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 16)]
	internal struct _Container_proxy {
	}

	[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 1)]
	internal struct eg {
	}

	[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 1)]
	internal struct eh {
	}

	[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 1)]
	internal struct ei {
	}

	[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 1)]
	internal struct ej {
	}

	[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 1)]
	internal struct ek {
	}

	[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 1)]
	internal struct el {
	}

	[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 1)]
	internal struct dy {
	}

	[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 1)]
	internal struct _Nil {
	}

	[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 1)]
	internal struct _Zero_then_variadic_args_t {
	}

	[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 1)]
	internal struct _One_then_variadic_args_t {
	}

	[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 1)]
	internal struct _Really_trivial_ptr_iterator_tag {
	}
}
