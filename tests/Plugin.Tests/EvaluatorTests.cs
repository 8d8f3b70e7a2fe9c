/// <summary>
/// Drives the evaluator's symbol list, value and function maps, string comparers, element stack and
/// bounds-checked element lookup against native memory that each case lays out by hand with Native.
/// This pins the byte layouts these members assume. Maps are checked through m_nCount at long 3,
/// and stack contents through the number each Element carries in its first 8 bytes.
/// </summary>
public class EvaluatorTests {
	[Xunit.Fact]
	public unsafe void AddSymbolIfMissingKeepsOneCopyOfEachName() {
		CStringArray symbols;
		Module1.StringArrayConstruct(&symbols);
		// The second "x" is dropped and "X" is kept, so the expected result is "xyX": the check is
		// case-sensitive and keeps first-added order.
		foreach (string name in new[] { "x", "y", "x", "X" }) {
			Module1.AddSymbolIfMissing(Native.CString(name), &symbols);
		}
		string names = "";
		for (long index = 0L; index < Module1.StringArrayGetSize(&symbols); index++) {
			names += new string(Module1.StringGetChars((ATL.ae*)Module1.StringArrayGetAt(&symbols, index)));
		}
		Xunit.Assert.Equal("xyX", names);
		Module1.StringArrayDestroy(&symbols);
	}

	// Three buckets and blocks of two assocs: ten names share buckets and take five blocks.
	[Xunit.Fact]
	public unsafe void SetValueAddsANameOrOverwritesItsValue() {
		bb* values = (bb*)Native.Map(3u, 2L);
		for (int index = 0; index < 10; index++) {
			fixed (char* name = "v" + index) {
				Module1.SetValue(values, name, index);
			}
		}
		fixed (char* name = "v0") {
			Module1.SetValue(values, name, 2.5);
		}
		for (int index = 0; index < 10; index++) {
			fixed (char* name = "v" + index) {
				Xunit.Assert.Equal((index == 0) ? 2.5 : index, (*(Module1.GetValueSlot(values, name))));
			}
		}
		// m_nCount rises only when GetStringAssoc hands out a new assoc, so 10 rather than 11
		// shows that the 2.5 overwrote v0 in place.
		Xunit.Assert.Equal(10L, ((long*)values)[3]);
	}

	[Xunit.Fact]
	public unsafe void SetFunctionKeepsOneEntryAName() {
		aj* functions = (aj*)Native.Map(17u, 10L);
		fixed (char* name = "sin") {
			Module1.SetFunction(functions, name, null);
			Module1.SetFunction(functions, name, null);
		}
		Xunit.Assert.Equal(1L, ((long*)functions)[3]);
	}

	[Xunit.Fact]
	public unsafe void ComparisonsAreExactAndRefuseNull() {
		ATL.q* abc = Native.CString("abc");
		ATL.q* same = Native.CString("abc");
		ATL.q* upper = Native.CString("ABC");
		Xunit.Assert.True(Module1.StringEquals(abc, same));
		Xunit.Assert.False(Module1.StringEquals(abc, upper));
		Xunit.Assert.False(Module1.StringNotEquals(abc, same));
		Xunit.Assert.True(Module1.StringNotEquals(abc, upper));
		char* text = Module1.StringGetChars((ATL.ae*)same);
		// CompareStringElements answers equality, 1 for equal and 0 otherwise, which is why
		// GetStringAssoc treats a nonzero result as a match.
		Xunit.Assert.Equal(1, Module1.CompareStringElements(abc, &text));
		text = Module1.StringGetChars((ATL.ae*)upper);
		Xunit.Assert.Equal(0, Module1.CompareStringElements(abc, &text));
		char* letters = Module1.StringGetChars((ATL.ae*)abc);
		Xunit.Assert.Equal(1, Module1.CompareCharElements(letters, Module1.StringGetChars((ATL.ae*)same)));
		// "abc" against "bc" is unequal, so the result is 0.
		Xunit.Assert.Equal(0, Module1.CompareCharElements(letters, letters + 1));
		Xunit.Assert.Throws<CInvalidArgException>(() => Module1.CompareCharElements(null, letters));
		Xunit.Assert.Throws<CInvalidArgException>(() => Module1.CompareStringElements(abc, null));
	}

	// Pops every element, saying the number of each top.
	private static unsafe string Drain(std.dz* stack) {
		string tops = "";
		while (!Module1.IsElementStackEmpty(stack)) {
			tops += (*((long*)Module1.TopElement(stack)));
			Module1.PopElement(stack);
		}
		return tops;
	}

	[Xunit.Fact]
	public unsafe void StackGivesTheLastPushedFirst() {
		Element* elements = Native.Elements(3);
		std.dz stack;
		Module1.ConstructElementStack(&stack);
		for (int index = 0; index < 3; index++) {
			Module1.PushElement(&stack, elements + index);
		}
		Xunit.Assert.Equal("321", Drain(&stack));
		Module1.DestroyElementStack(&stack);
		Element* element = (Element*)Module1.@new(24ul);
		Xunit.Assert.True(Module1.DeleteElement(element, 1u) == element);
	}

	[Xunit.Fact]
	public unsafe void StackKeepsItsOrderThroughMapGrowth() {
		Element* elements = Native.Elements(300);
		System.Collections.Generic.Stack<long> expected = new System.Collections.Generic.Stack<long>();
		std.dz stack;
		Module1.ConstructElementStack(&stack);
		for (int index = 0; index < 300; index++) {
			Module1.PushElement(&stack, elements + index);
			expected.Push(index + 1);
			// Every third push is followed by a pop, so 200 of the 300 elements remain and the
			// stack grows well past three entries without emptying; expected mirrors each step.
			if ((index % 3) == 2) {
				Xunit.Assert.Equal(expected.Pop(), (*((long*)Module1.TopElement(&stack))));
				Module1.PopElement(&stack);
			}
		}
		Xunit.Assert.Equal(string.Concat(expected), Drain(&stack));
		Module1.DestroyElementStack(&stack);
	}

	[Xunit.Fact]
	public unsafe void CopiedStackIsWholeAndApart() {
		Element* elements = Native.Elements(3);
		std.dz stack;
		std.dz copy;
		Module1.ConstructElementStack(&stack);
		for (int index = 0; index < 3; index++) {
			Module1.PushElement(&stack, elements + index);
		}
		Module1.CopyConstructElementStack(&copy, &stack);
		Xunit.Assert.Equal("321", Drain(&copy));
		// The copy is drained first and the original still gives "321", which shows the copy holds
		// its own entries.
		Xunit.Assert.Equal("321", Drain(&stack));
		Module1.DestroyElementStack(&copy);
		Module1.DestroyElementStack(&stack);
	}

	[Xunit.Fact]
	public unsafe void GetElementAtIsBoundsChecked() {
		Element* elements = Native.Elements(3);
		// A hand-made CArray with m_pData at long 1 and both m_nSize and m_nMaxSize set to 3, so
		// the valid indices are 0 to 2.
		long* list = stackalloc long[] { 0L, (long)elements, 3L, 3L, 0L };
		for (int index = 0; index < 3; index++) {
			Xunit.Assert.True(Module1.GetElementAt((ElementArray*)list, index) == elements + index);
		}
		Xunit.Assert.Throws<CInvalidArgException>(() => { Module1.GetElementAt((ElementArray*)list, -1L); });
		Xunit.Assert.Throws<CInvalidArgException>(() => { Module1.GetElementAt((ElementArray*)list, 3L); });
	}
}
