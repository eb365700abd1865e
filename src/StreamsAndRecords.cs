internal static unsafe partial class Module 
{
	/// <summary>
	/// Returns true only when Ios_Base_RdState reports the bit with value 4. BasicIosInit sets that
	/// bit when it is given a null stream buffer, so a stream with no buffer reads as bad here.
	/// </summary>
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	public unsafe static bool Ios_Base_Bad(std.ios_base* stream)
	{
		int failed;
		// Only the bit with value 4 is tested; other bits in Ios_Base_RdState's result never make this return
		// true.
		if ((Module.Ios_Base_RdState(stream) & 4) == 0)
		{
			failed = 0;
		}
		else
		{
			failed = 1;
		}
		// The 0 or 1 from the branch is narrowed to a byte and compared with zero, so the bool
		// result is exactly whether bit 4 was set.
		byte flag = (byte)failed;
		return flag != 0;
	}
	
	/// <summary>
	/// Hands the sentry's own address to the base destructor, so the base part sits at offset 0 of
	/// the sentry.
	/// </summary>
	public unsafe static void InputStreamSentryDestruct(std.basic_istream_char.sentry* sentry)
	{
		Module.InputStreamSentryBaseDestruct((std.basic_istream_char._Sentry_base*)sentry);
	}
	
	/// <summary>
	/// Reads one byte with fgetc. A result of -1 (end of file or a read error) returns false and
	/// leaves *_Byte as it was. Any other value is stored narrowed to sbyte, so a read of 200 is
	/// stored as -56.
	/// </summary>
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	public unsafe static bool FileGetChar(sbyte* _Byte, _iobuf* _File)
	{
		int ch = Module.fgetc(_File);
		int ok;
		if (ch == -1)
		{
			ok = 0;
		}
		else
		{
			*_Byte = (sbyte)ch;
			ok = 1;
		}
		return ok != 0;
	}
	
	/// <summary>
	/// fputc reports failure as -1. Any other return counts as success, so the bool only tells
	/// whether the write was accepted.
	/// </summary>
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	public unsafe static bool FilePutChar(sbyte _Byte, _iobuf* _File)
	{
		int ok;
		if (Module.fputc(_Byte, _File) == -1)
		{
			ok = 0;
		}
		else
		{
			ok = 1;
		}
		byte flag = (byte)ok;
		return flag != 0;
	}
	
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	public unsafe static bool FileUngetChar(sbyte* _Byte, _iobuf* _File)
	{
		int ok;
		// Going through byte turns a negative sbyte such as -1 into 255 before ungetc sees it.
		// Otherwise that byte would be passed as -1, the same value ungetc treats as end of file,
		// and the push back would fail.
		byte ch = (byte)(*_Byte);
		if (Module.ungetc(ch, _File) == -1)
		{
			ok = 0;
		}
		else
		{
			ok = 1;
		}
		byte flag = (byte)ok;
		return flag != 0;
	}
	
	/// <summary>
	/// Both calls get the same address, self plus 100 bytes. The file stream part is torn down
	/// first and the basic_ios part after it; swapping them would destroy the ios state before the
	/// stream code that runs on top of it.
	/// </summary>
	public unsafe static void InputFileStreamVbaseDestructor(std.basic_ifstream_char* self)
	{
		Module.InputFileStreamDestruct((std.basic_ifstream_char*)((byte*)self + 100));
		Module.BasicIosDestruct((std.basic_ios_char*)((byte*)self + 100));
	}
	
	/// <summary>
	/// Compares two int vectors lexicographically and returns -1, 0 or 1. The first differing
	/// element decides; if one vector is a prefix of the other, the shorter one is smaller. For
	/// example, {1,5} against {1,3,9} returns 1 at index 1, and {1,2} against {1,2,3} returns -1 on
	/// size.
	/// </summary>
	public unsafe static int compare2Vector(std.vector_int* vec1, std.vector_int* vec2)
	{
		uint minSize;
		if (Module.IntVectorSize(vec1) < Module.IntVectorSize(vec2))
		{
			minSize = Module.IntVectorSize(vec1);
		}
		else
		{
			minSize = Module.IntVectorSize(vec2);
		}
		int compSize = (int)minSize;
		int result;
		// Size1 plus size2 minus the smaller size is the larger size. It equals compSize only when
		// both vectors have the same length, which is what the check at the equal-prefix branch
		// relies on.
		int totalSize = (int)(Module.IntVectorSize(vec1) + Module.IntVectorSize(vec2)) - compSize;
		int i = 0;
		while (i < compSize && *Module.IntVectorAt(vec1, (uint)i) == *Module.IntVectorAt(vec2, (uint)i))
		{
			i = i + 1;
		}
		if (i != compSize)
		{
			// The sign starts at -1 and flips to 1 when vec1's element is not less than vec2's.
			// The loop stopped on a mismatch, so the "equal" half of >= never happens here.
			int sign = -1;
			if (*Module.IntVectorAt(vec1, (uint)i) >= *Module.IntVectorAt(vec2, (uint)i))
			{
				sign = -sign;
			}
			result = sign;
		}
		else
		{
			int sizeOrder;
			// Every compared element matched. Equal lengths give 0; otherwise the longer vector
			// ranks higher. Sizes 2 and 3 give totalSize 3 against compSize 2, so the sign comes
			// from the size test.
			if (compSize == totalSize)
			{
				sizeOrder = 0;
			}
			else
			{
				int sizeSign = -1;
				if (Module.IntVectorSize(vec1) >= Module.IntVectorSize(vec2))
				{
					sizeSign = -sizeSign;
				}
				sizeOrder = sizeSign;
			}
			result = sizeOrder;
		}
		return result;
	}
	
	/// <summary>
	/// The sentry keeps its ok flag in the byte at offset 4; any nonzero value counts as true.
	/// </summary>
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	public unsafe static bool InputStreamSentryOk(std.basic_istream_char.sentry* sentry)
	{
		byte flag = *((byte*)sentry + 4);
		return flag != 0;
	}
	
	/// <summary>
	/// Ignores the character and returns CharTraitsEof, so a put through a buffer that keeps this
	/// behaviour fails.
	/// </summary>
	public unsafe static int StreamBufferOverflow(std.basic_streambuf_char* self, int unused)
	{
		int position = Module.CharTraitsEof();
		return position;
	}
	
	/// <summary>
	/// Returns CharTraitsEof whatever character is offered, so no putback succeeds here.
	/// </summary>
	public unsafe static int StreamBufferPbackfail(std.basic_streambuf_char* self, int unused)
	{
		int position = Module.CharTraitsEof();
		return position;
	}
	
	/// <summary>
	/// Reports zero characters known to be available without blocking.
	/// </summary>
	public unsafe static int StreamBufferShowmanyc(std.basic_streambuf_char* self)
	{
		return 0;
	}
	
	/// <summary>
	/// Returns CharTraitsEof, so a read through a buffer that keeps this behaviour finds no more
	/// input.
	/// </summary>
	public unsafe static int StreamBufferUnderflow(std.basic_streambuf_char* self)
	{
		int position = Module.CharTraitsEof();
		return position;
	}
	
	/// <summary>
	/// Fills the caller's result storage with a position built from _BADOFF and ignores offset, way
	/// and mode, so every relative seek reports failure.
	/// </summary>
	public unsafe static std.fpos_int* StreamBufferSeekoff(std.basic_streambuf_char* self, std.fpos_int* result, int offset, int way, int mode)
	{
		Module.StreamPositionConstruct(result, _BADOFF);
		return result;
	}
	
	/// <summary>
	/// Like StreamBufferSeekoff: the requested position is ignored and _BADOFF is written into
	/// result.
	/// </summary>
	public unsafe static std.fpos_int* StreamBufferSeekpos(std.basic_streambuf_char* self, std.fpos_int* result, std.fpos_int position, int mode)
	{
		Module.StreamPositionConstruct(result, _BADOFF);
		return result;
	}
	
	/// <summary>
	/// Ignores the buffer and count and returns self unchanged.
	/// </summary>
	public unsafe static std.basic_streambuf_char* StreamBufferSetbuf(std.basic_streambuf_char* self, sbyte* buffer, int count)
	{
		return self;
	}
	
	/// <summary>
	/// Returns 0 without touching any state.
	/// </summary>
	public unsafe static int StreamBufferSync(std.basic_streambuf_char* self)
	{
		return 0;
	}
	
	/// <summary>
	/// Empty body; the locale argument is not stored.
	/// </summary>
	public unsafe static void StreamBufferImbue(std.basic_streambuf_char* self, std.locale* locale)
	{
	}
	
	/// <summary>
	/// The FILE pointer lives at offset 88, where FileBufferInit stores it. With no file attached
	/// the result is null.
	/// </summary>
	public unsafe static std.basic_streambuf_char* FileBufferSetbuf(std.basic_filebuf_char* self, sbyte* _Buffer, int _Count)
	{
		std.basic_filebuf_char* result = null;
		if (*(int*)((byte*)self + 88) != 0)
		{
			// A null buffer with a zero count selects mode 4. Every other pairing selects mode 0,
			// including a null buffer with a nonzero count.
			int mode;
			if (_Buffer == null && _Count == 0)
			{
				mode = 4;
			}
			else
			{
				mode = 0;
			}
			// setvbuf returns 0 on success, and only then is self returned. Any failure leaves
			// result null.
			if (Module.setvbuf(((_iobuf*)*(int*)((byte*)self + 88)), _Buffer, mode, (uint)_Count) == 0)
			{
				result = self;
			}
		}
		return (std.basic_streambuf_char*)result;
	}
	
	public unsafe static void FileBufferImbue(std.basic_filebuf_char* self, std.locale* _Loc)
	{
		// Takes the codecvt facet from the new locale and hands it to FileBufferInitCvt, so
		// conversion follows the imbued locale.
		Module.FileBufferInitCvt(self, Module.UseCodecvtFacet(_Loc));
	}
	
	[System.Runtime.CompilerServices.SpecialName]
	public unsafe static std._DebugHeapAllocator_char* DebugHeapAllocatorConstruct(std._DebugHeapAllocator_char* self)
	{
		// Builds the object in place as a plain char allocator at the same address and returns
		// self.
		Module.CharAllocatorConstruct((std.allocator_char*)self);
		return self;
	}
	
	public unsafe static void InputStreamVbaseDestructor(std.basic_istream_char* self)
	{
		// Same pattern as the file stream version, but with an 8-byte adjustment: the stream part
		// is destroyed first, then the basic_ios part at that address.
		Module.InputStreamDestruct((std.basic_istream_char*)((byte*)self + 8));
		Module.BasicIosDestruct((std.basic_ios_char*)((byte*)self + 8));
	}
	
	public unsafe static std.basic_string_char.iterator* StringBegin(std.basic_string_char* self, std.basic_string_char.iterator* result)
	{
		// Builds the iterator in the caller's result storage from the string's data pointer and
		// returns that storage.
		Module.StringIteratorConstruct(result, Module.StringMyptr(self));
		return result;
	}
	
	public unsafe static std.basic_string_char_DebugHeapAllocator* DebugHeapBasicStringAppend(std.basic_string_char_DebugHeapAllocator* self, uint _Count, sbyte _Ch)
	{
		// The room left below DebugHeapStringNpos is tested before size plus count is formed, so that sum is not
		// computed when it could reach DebugHeapStringNpos. A count equal to the room also goes to StringBaseXlen.
		if ((uint)((int)Module.DebugHeapStringNpos - *(int*)((byte*)self + 20)) <= _Count)
		{
			Module.StringBaseXlen((std._String_base*)self);
		}
		// A zero count skips growing and writing, so the string stays as it is. The int at offset
		// 20 is the current size; it is used both as the old length and as the write position.
		if (0u < _Count)
		{
			uint _Newsize = (uint)(*(int*)((byte*)self + 20)) + _Count;
			// For example, size 5 and count 3 give _Newsize 8. If DebugHeapBasicStringGrow
			// succeeds, three copies of _Ch go at offsets 5 to 7 and the end is set to 8. If it
			// returns false, nothing is written.
			if (Module.DebugHeapBasicStringGrow(self, _Newsize, false))
			{
				Module.CharTraitsAssign(Module.DebugHeapBasicStringMyptr(self) + *(int*)((byte*)self + 20), _Count, _Ch);
				Module.DebugHeapBasicStringEos(self, _Newsize);
			}
		}
		return self;
	}
	
	public unsafe static std.basic_string_char_DebugHeapAllocator.iterator* DebugHeapBasicStringBegin(std.basic_string_char_DebugHeapAllocator* self, std.basic_string_char_DebugHeapAllocator.iterator* result)
	{
		// Same as StringBegin, but for the debug heap string type.
		Module.DebugHeapBasicStringIteratorConstruct(result, Module.DebugHeapBasicStringMyptr(self));
		return result;
	}
	
	public unsafe static sbyte* DebugHeapBasicStringIndex(std.basic_string_char_DebugHeapAllocator* self, uint _Off)
	{
		// _Off is added to the data pointer as given. The caller has to keep it within the
		// string's storage.
		sbyte* element = Module.DebugHeapBasicStringMyptr(self) + (int)_Off;
		return element;
	}
	
	/// <summary>
	/// Offset 4 is the first element and offset 12 the end of storage; each record takes 12 bytes.
	/// For example, 0x1000 to 0x1030 is 48 bytes, giving capacity 4. A null first pointer gives 0
	/// without subtracting.
	/// </summary>
	public unsafe static uint RecordVectorCapacity(std.vector_set_int* self)
	{
		int capacity;
		if (*(int*)((byte*)self + 4) == 0)
		{
			capacity = 0;
		}
		else
		{
			capacity = (*(int*)((byte*)self + 12) - *(int*)((byte*)self + 4)) / 12;
		}
		return (uint)capacity;
	}
	
	public unsafe static std.vector_set_int.iterator* RecordVectorEnd(std.vector_set_int* self, std.vector_set_int.iterator* result)
	{
		// Offset 8 holds the one-past-last pointer, which becomes the end iterator.
		Module.RecordIteratorConstruct(result, ((std.set_int*)*(int*)((byte*)self + 8)));
		return result;
	}
	
	/// <summary>
	/// Fills _Count records starting at _Ptr, with self serving as the allocator. Returns the
	/// address just past them, 12 bytes per record: _Count 3 returns _Ptr plus 36 bytes.
	/// </summary>
	public unsafe static std.set_int* RecordVectorUninitializedFill(std.vector_set_int* self, std.set_int* _Ptr, uint _Count, std.set_int* _Val)
	{
		Module.UninitializedFillRecords(_Ptr, _Count, _Val, (std.allocator_set_int*)self);
		return (std.set_int*)((byte*)_Ptr + (int)(_Count * 12u));
	}
	
	/// <summary>
	/// The position layout is an int offset at 0, a long file position at 8 and an int state at 16.
	/// This overload stores _Off and sets the other two to _Fpz and _Stz.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	public unsafe static std.fpos_int* StreamPositionConstruct(std.fpos_int* self, int _Off)
	{
		*(int*)self = _Off;
		*(long*)((byte*)self + 8) = _Fpz;
		*(int*)((byte*)self + 16) = _Stz;
		return self;
	}
	
	/// <summary>
	/// Zeroes the offset field and stores the given state and file position.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	public unsafe static std.fpos_int* StreamPositionConstruct(std.fpos_int* self, int _State, long _Fileposition)
	{
		*(int*)self = 0;
		*(long*)((byte*)self + 8) = _Fileposition;
		*(int*)((byte*)self + 16) = _State;
		return self;
	}
	
	public unsafe static int StreamPositionState(std.fpos_int* self)
	{
		// Reads the state field at offset 16.
		int state = *(int*)((byte*)self + 16);
		return state;
	}
	
	public unsafe static long StreamPositionSeekpos(std.fpos_int* self)
	{
		// Returns the 64-bit file position at offset 8 without adding the offset field.
		long filePosition = *(long*)((byte*)self + 8);
		return filePosition;
	}
	
	/// <summary>
	/// Adds the offset field to the file position truncated to int. For example, offset 10 and file
	/// position 100 give 110; a file position beyond the int range loses its high bits.
	/// </summary>
	public unsafe static int StreamPositionToOffset(std.fpos_int* self)
	{
		int position = *(int*)self + (int)(*(long*)((byte*)self + 8));
		return position;
	}
	
	/// <summary>
	/// A null buffer sets the flag at offset 4, so IstreambufIteratorDereference and IstreambufIteratorSameEndState never call IstreambufIteratorPeek for it.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	public unsafe static std.istreambuf_iterator_char* IstreambufIteratorConstruct(std.istreambuf_iterator_char* self, std.basic_streambuf_char* _Sb)
	{
		*(int*)self = (int)_Sb;
		*(bool*)((byte*)self + 4) = _Sb == null;
		return self;
	}
	
	/// <summary>
	/// Leaves both mid pointers at their starts and returns 3, so neither range is marked as read
	/// or written.
	/// </summary>
	public unsafe static int CodecvtDoIn(std.codecvt_char_char_int* self, int* state, sbyte* _First1, sbyte* last1, sbyte** _Mid1, sbyte* _First2, sbyte* last2, sbyte** _Mid2)
	{
		*_Mid1 = _First1;
		*_Mid2 = _First2;
		return 3;
	}
	
	/// <summary>
	/// Same as CodecvtDoIn for output: the mid pointers stay at their starts and 3 is returned.
	/// </summary>
	public unsafe static int CodecvtDoOut(std.codecvt_char_char_int* self, int* state, sbyte* _First1, sbyte* last1, sbyte** _Mid1, sbyte* _First2, sbyte* last2, sbyte** _Mid2)
	{
		*_Mid1 = _First1;
		*_Mid2 = _First2;
		return 3;
	}
	
	/// <summary>
	/// Writes nothing, not even *mid, and returns 3.
	/// </summary>
	public unsafe static int CodecvtDoUnshift(std.codecvt_char_char_int* self, int* state, sbyte* first, sbyte* last, sbyte** mid)
	{
		return 3;
	}
	
	/// <summary>
	/// Returns the smaller of _Count and the input length. A 10-byte range gives 4 when _Count is 4
	/// and 10 when _Count is 20.
	/// </summary>
	public unsafe static int CodecvtDoLength(std.codecvt_char_char_int* self, int* state, sbyte* _First1, sbyte* _Last1, uint _Count)
	{
		int length;
		if (_Count < (uint)(_Last1 - _First1))
		{
			length = (int)_Count;
		}
		else
		{
			length = (int)(_Last1 - _First1);
		}
		return length;
	}
	
	public unsafe static sbyte* StringIteratorDereference(std.basic_string_char.iterator* iterator)
	{
		// Reinterprets the iterator as a const iterator, whose offset 0 holds the raw character
		// pointer.
		sbyte* pointer = Module.StringConstIteratorDereference((std.basic_string_char.const_iterator*)iterator);
		return pointer;
	}
	
	public unsafe static sbyte* DebugHeapBasicStringIteratorDereference(std.basic_string_char_DebugHeapAllocator.iterator* iterator)
	{
		// Same as StringIteratorDereference, for the debug heap string iterator.
		sbyte* pointer = Module.DebugHeapBasicStringConstIteratorDereference((std.basic_string_char_DebugHeapAllocator.const_iterator*)iterator);
		return pointer;
	}
	
	public unsafe static std.basic_string_char* StringAddAssign(std.basic_string_char* self, std.basic_string_char* _Right)
	{
		// Appends the whole of _Right through the four-argument StringAppend, by way of the
		// two-argument overload.
		return Module.StringAppend(self, _Right);
	}
	
	public unsafe static std.basic_string_char* StringAddAssign(std.basic_string_char* self, sbyte _Ch)
	{
		// Appends a single copy of _Ch.
		return Module.StringAppend(self, 1u, _Ch);
	}
	
	public unsafe static std.basic_string_char* StringAssign(std.basic_string_char* self, uint _Count, sbyte _Ch)
	{
		// Only a count equal to BasicStringNpos goes to StringBaseXlen here; every other count goes straight to StringGrow.
		if (_Count == Module.BasicStringNpos)
		{
			Module.StringBaseXlen((std._String_base*)self);
		}
		// When StringGrow returns false, the old contents stay. Otherwise the first _Count
		// characters become _Ch and the end is set at _Count: count 3 with 'a' yields "aaa".
		if (Module.StringGrow(self, _Count, false))
		{
			Module.CharTraitsAssign(Module.StringMyptr(self), _Count, _Ch);
			Module.StringEos(self, _Count);
		}
		return self;
	}
	
	public unsafe static void BasicIosInit(std.basic_ios_char* self, std.basic_streambuf_char* _Strbuf, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool _Isstd)
	{
		// Ios_Base_Init has to run before the fields below, because it prepares the ios_base part
		// they sit on. Offset 40 holds the stream buffer, offset 44 is cleared, and offset 48
		// takes BasicIosWiden of 32.
		Module.Ios_Base_Init((std.ios_base*)self);
		*(int*)((byte*)self + 40) = (int)_Strbuf;
		*(int*)((byte*)self + 44) = 0;
		*(sbyte*)((byte*)self + 48) = Module.BasicIosWiden(self, 32);
		// A null buffer sets state bit 4, the bit Ios_Base_Bad tests.
		if (*(int*)((byte*)self + 40) == 0)
		{
			Module.BasicIosSetState(self, 4, false);
		}
		// Only standard streams are registered through Ios_Base_AddStd; every other stream has its
		// int at offset 4 set to 0.
		if (_Isstd)
		{
			Module.Ios_Base_AddStd((std.ios_base*)self);
		}
		else
		{
			*(int*)((byte*)self + 4) = 0;
		}
	}
	
	public unsafe static std.locale* StreamBufferGetloc(std.basic_streambuf_char* self, std.locale* result)
	{
		// Copies into result the locale that offset 56 points to.
		Module.Locale_Construct(result, ((std.locale*)*(int*)((byte*)self + 56)));
		return result;
	}
	
	/// <summary>
	/// Aims the six pointer slots at 16, 20, 32, 36, 48 and 52 at storage fields inside the object,
	/// at 8, 12, 24, 28, 40 and 44. StreamBufferSetp and StreamBufferSetg then zero them, so the
	/// buffer starts with empty get and put areas held internally.
	/// </summary>
	public unsafe static void StreamBufferInit(std.basic_streambuf_char* self)
	{
		*(int*)((byte*)self + 16) = (int)((byte*)self + 8);
		*(int*)((byte*)self + 20) = (int)((byte*)self + 12);
		*(int*)((byte*)self + 32) = (int)((byte*)self + 24);
		*(int*)((byte*)self + 36) = (int)((byte*)self + 28);
		*(int*)((byte*)self + 48) = (int)((byte*)self + 40);
		*(int*)((byte*)self + 52) = (int)((byte*)self + 44);
		Module.StreamBufferSetp(self, 0, 0);
		Module.StreamBufferSetg(self, 0, 0, 0);
	}
	
	/// <summary>
	/// The flag at offset 84 is true only when _Which is 1. Offset 88 receives the FILE pointer,
	/// which FileBufferSetbuf checks. Offsets 80 and 64 take _Stinit, and offset 60 is cleared.
	/// </summary>
	public unsafe static void FileBufferInit(std.basic_filebuf_char* self, _iobuf* _File, int _Which)
	{
		*(bool*)((byte*)self + 84) = _Which == 1;
		*(sbyte*)((byte*)self + 76) = 0;
		Module.StreamBufferInit((std.basic_streambuf_char*)self);
		// With a null _File, the slots keep pointing at the internal fields set by
		// StreamBufferInit, and offset 88 becomes 0.
		if (_File != null)
		{
			sbyte** bufferBase = (sbyte**)((byte*)_File + 8);
			sbyte** bufferNext = (sbyte**)_File;
			int* bufferCount = (int*)((byte*)_File + 4);
			// The same FILE buffer fields serve as both the get and the put area, so reading and
			// writing share one buffer position. This must follow the StreamBufferInit call above, which aims
			// the slots back at internal fields.
			Module.StreamBufferInit((std.basic_streambuf_char*)self, bufferBase, bufferNext, bufferCount, bufferBase, bufferNext, bufferCount);
		}
		*(int*)((byte*)self + 88) = (int)_File;
		*(int*)((byte*)self + 80) = Module._Stinit;
		*(int*)((byte*)self + 64) = Module._Stinit;
		*(int*)((byte*)self + 60) = 0;
	}
	
	public unsafe static std.vector_vector_float.iterator* FloatVectorVectorEnd(std.vector_vector_float* self, std.vector_vector_float.iterator* result)
	{
		// Offset 8 of the outer vector is its one-past-last pointer.
		Module.FloatVectorIteratorConstruct(result, ((std.vector_float*)*(int*)((byte*)self + 8)));
		return result;
	}
	
	public unsafe static sbyte* StringConstIteratorDereference(std.basic_string_char.const_iterator* self)
	{
		// The iterator is just a 32-bit raw pointer at offset 0.
		int pointer = *(int*)self;
		return (sbyte*)pointer;
	}
	
	[System.Runtime.CompilerServices.SpecialName]
	public unsafe static std.basic_string_char.iterator* StringIteratorConstruct(std.basic_string_char.iterator* self, sbyte* _Ptr)
	{
		// Stores _Ptr through the const iterator constructor, since both iterator kinds share the
		// same single-pointer layout.
		Module.StringConstIteratorConstruct((std.basic_string_char.const_iterator*)self, _Ptr);
		return self;
	}
	
	public unsafe static sbyte* DebugHeapBasicStringConstIteratorDereference(std.basic_string_char_DebugHeapAllocator.const_iterator* self)
	{
		// Same single-pointer layout as StringConstIteratorDereference.
		int pointer = *(int*)self;
		return (sbyte*)pointer;
	}
	
	[System.Runtime.CompilerServices.SpecialName]
	public unsafe static std.basic_string_char_DebugHeapAllocator.iterator* DebugHeapBasicStringIteratorConstruct(std.basic_string_char_DebugHeapAllocator.iterator* self, sbyte* _Ptr)
	{
		// Same as StringIteratorConstruct, for the debug heap string iterator.
		Module.DebugHeapBasicStringConstIteratorConstruct((std.basic_string_char_DebugHeapAllocator.const_iterator*)self, _Ptr);
		return self;
	}
	
	[System.Runtime.CompilerServices.SpecialName]
	public unsafe static std.set_int* RecordConstruct(std.set_int* self, std.set_int* other)
	{
		// Copy-constructs the record as an int set tree from other.
		Module.IntSetConstruct((std._Tree_int*)self, (std._Tree_int*)other);
		return self;
	}
	
	public unsafe static std.basic_string_char* StringAppend(std.basic_string_char* self, std.basic_string_char* _Right)
	{
		// Offset 0 and a count of BasicStringNpos select all of _Right.
		return Module.StringAppend(self, _Right, 0u, Module.BasicStringNpos);
	}
	
	/// <summary>
	/// Get slots go to 16, 32 and 48 and put slots to 20, 36 and 52, the same places the
	/// one-argument StreamBufferInit points at its internal fields.
	/// </summary>
	public unsafe static void StreamBufferInit(std.basic_streambuf_char* self, sbyte** _Gf, sbyte** _Gn, int* _Gc, sbyte** _Pf, sbyte** _Pn, int* _Pc)
	{
		*(int*)((byte*)self + 16) = (int)_Gf;
		*(int*)((byte*)self + 20) = (int)_Pf;
		*(int*)((byte*)self + 32) = (int)_Gn;
		*(int*)((byte*)self + 36) = (int)_Pn;
		*(int*)((byte*)self + 48) = (int)_Gc;
		*(int*)((byte*)self + 52) = (int)_Pc;
	}
	
	/// <summary>
	/// Each float vector element takes 16 bytes, so the byte span is shifted right by 4. For
	/// example, 0x2000 to 0x2040 is 64 bytes, giving 4. A null first pointer gives 0.
	/// </summary>
	public unsafe static uint FloatVectorVectorCapacity(std.vector_vector_float* self)
	{
		int capacity;
		if (*(int*)((byte*)self + 4) == 0)
		{
			capacity = 0;
		}
		else
		{
			capacity = (*(int*)((byte*)self + 12) - *(int*)((byte*)self + 4)) >> 4;
		}
		return (uint)capacity;
	}
	
	/// <summary>
	/// Returns _Ptr advanced by 16 bytes for each filled element.
	/// </summary>
	public unsafe static std.vector_float* FloatVectorVectorUninitializedFill(std.vector_vector_float* self, std.vector_float* _Ptr, uint _Count, std.vector_float* _Val)
	{
		Module.UninitializedFillFloatVectors(_Ptr, _Count, _Val, (std.allocator_vector_float*)self);
		return (std.vector_float*)((byte*)_Ptr + (int)(_Count * 16u));
	}
	
	public unsafe static sbyte IstreambufIteratorDereference(std.istreambuf_iterator_char* self)
	{
		// When the flag at offset 4 is clear, IstreambufIteratorPeek runs before the byte at offset 5 is returned.
		if (*((byte*)self + 4) == 0)
		{
			Module.IstreambufIteratorPeek(self);
		}
		// The byte at offset 5 holds the current character.
		sbyte value = *((sbyte*)self + 5);
		return value;
	}
	
	public unsafe static std.istreambuf_iterator_char* IstreambufIteratorIncrement(std.istreambuf_iterator_char* self)
	{
		// Advances through IstreambufIteratorInc and returns the same iterator for chaining.
		Module.IstreambufIteratorInc(self);
		return self;
	}
	
	public unsafe static int RecordConstIteratorDifference(std.vector_set_int.const_iterator* self, std.vector_set_int.const_iterator* _Right)
	{
		// Divides the byte distance by the 12-byte record size: 36 bytes gives 3. The result is
		// negative when self is before _Right.
		int distance = (*(int*)self - *(int*)_Right) / 12;
		return distance;
	}
	
	[System.Runtime.CompilerServices.SpecialName]
	public unsafe static std.basic_string_char.const_iterator* StringConstIteratorConstruct(std.basic_string_char.const_iterator* self, sbyte* _Ptr)
	{
		*(int*)self = (int)_Ptr;
		return self;
	}
	
	[System.Runtime.CompilerServices.SpecialName]
	public unsafe static std.basic_string_char_DebugHeapAllocator.const_iterator* DebugHeapBasicStringConstIteratorConstruct(std.basic_string_char_DebugHeapAllocator.const_iterator* self, sbyte* _Ptr)
	{
		*(int*)self = (int)_Ptr;
		return self;
	}
	
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	public unsafe static bool FloatVectorConstIteratorNotEqual(std.vector_vector_float.const_iterator* self, std.vector_vector_float.const_iterator* _Right)
	{
		byte notEqual;
		// The exact negation of FloatVectorConstIteratorEqual.
		if (!Module.FloatVectorConstIteratorEqual(self, _Right))
		{
			notEqual = 1;
		}
		else
		{
			notEqual = 0;
		}
		return notEqual != 0;
	}
	
	public unsafe static std.allocator_int* IntSetGetAllocator(std._Tree_int* self, std.allocator_int* result)
	{
		// Builds result from the allocator stored at byte offset 3 of the tree.
		Module.IntAllocatorConstruct(result, (std.allocator_int*)((byte*)self + 3));
		return result;
	}
	
	public unsafe static std.less_int* IntSetKeyComp(std._Tree_int* self, std.less_int* result)
	{
		// Returns the caller's storage untouched; nothing is copied into it.
		return result;
	}
	
	/// <summary>
	/// Copies _Right's nodes under self's head node at offset 4 and takes the element count at
	/// offset 8 from _Right. The root has to be assigned first, because the leftmost and rightmost
	/// updates read it.
	/// </summary>
	public unsafe static void IntSetCopy(std._Tree_int* self, std._Tree_int* _Right)
	{
		*(int*)Module.IntSetRoot(self) = Module.IntSetCopyNodes(self, *(int*)Module.IntSetRoot(_Right), *(int*)((byte*)self + 4));
		*(int*)((byte*)self + 8) = (int)Module.IntSetSize(_Right);
		// A non-nil root gives leftmost TreeMin and rightmost TreeMax. An empty copy points both
		// back at the head node.
		if (*Module.TreeIsNil(*Module.IntSetRoot(self)) == 0)
		{
			*(int*)Module.IntSetLeftmost(self) = (int)Module.TreeMin(*Module.IntSetRoot(self));
			*(int*)Module.IntSetRightmost(self) = (int)Module.TreeMax(*Module.IntSetRoot(self));
		}
		else
		{
			*(int*)Module.IntSetLeftmost(self) = *(int*)((byte*)self + 4);
			*(int*)Module.IntSetRightmost(self) = *(int*)((byte*)self + 4);
		}
	}
	
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	public unsafe static bool FloatVectorConstIteratorEqual(std.vector_vector_float.const_iterator* self, std.vector_vector_float.const_iterator* _Right)
	{
		byte equal;
		// Two iterators are equal only when their stored pointers match.
		if (*(int*)self != *(int*)_Right)
		{
			equal = 0;
		}
		else
		{
			equal = 1;
		}
		return equal != 0;
	}
	
	public unsafe static void FreeLocale(std.locale* _Ptr)
	{
		// A null pointer does nothing. Otherwise flags 0 runs only the destructor, and free then
		// releases the memory.
		if (_Ptr != null)
		{
			Module.LocaleScalarDeletingDestructor(_Ptr, 0u);
			Module.free(_Ptr);
		}
	}
	
	public unsafe static std.vector_int* IntListsUninitializedCopy(std.vector_vector_int* self, std.vector_vector_int.iterator _First, std.vector_vector_int.iterator _Last, std.vector_int* _Ptr)
	{
		// Passes self as the allocator to UninitializedCopyIntVectors and returns its result.
		return Module.UninitializedCopyIntVectors(_First, _Last, _Ptr, (std.allocator_vector_int*)self);
	}
	
	public unsafe static int* IntVectorUninitializedCopy(std.vector_int* self, std.vector_int.iterator _First, std.vector_int.iterator _Last, int* _Ptr)
	{
		// Same pattern for plain ints, with self as the allocator.
		return Module.UninitializedCopyInts(_First, _Last, _Ptr, (std.allocator_int*)self);
	}
	
	public unsafe static void FreeDebugHeapString(std._DebugHeapString* _Ptr)
	{
		// Same two steps as FreeLocale: destroy with flags 0, then free, and nothing at all for
		// null.
		if (_Ptr != null)
		{
			Module.DebugHeapStringScalarDeletingDestructor(_Ptr, 0u);
			Module.free(_Ptr);
		}
	}
	
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	public unsafe static bool IstreambufIteratorEqual(std.istreambuf_iterator_char* _Left, std.istreambuf_iterator_char* _Right)
	{
		// Two istreambuf iterators are equal when IstreambufIteratorSameEndState says so.
		bool equal = Module.IstreambufIteratorSameEndState(_Left, _Right);
		return equal;
	}
	
	public unsafe static std.set_int* RecordVectorUninitializedCopy(std.vector_set_int* self, std.set_int* _First, std.set_int* _Last, std.set_int* _Ptr)
	{
		// Hands the range to UninitializedMoveRecords with self as the allocator.
		return Module.UninitializedMoveRecords(_First, _Last, _Ptr, (std.allocator_set_int*)self);
	}
	
	public unsafe static void FillRecords(std.set_int* _First, std.set_int* _Last, std.set_int* _Val)
	{
		// Assigns *_Val to each 12-byte record in the half-open range; an empty range leaves
		// everything unchanged.
		while (_First != _Last)
		{
			Module.RecordAssign(_First, _Val);
			_First = (std.set_int*)((byte*)_First + 12);
		}
	}
	
	public unsafe static std.vector_float* FloatVectorVectorUninitializedCopy(std.vector_vector_float* self, std.vector_float* _First, std.vector_float* _Last, std.vector_float* _Ptr)
	{
		// Hands the range to UninitializedMoveFloatVectors with self as the allocator.
		return Module.UninitializedMoveFloatVectors(_First, _Last, _Ptr, (std.allocator_vector_float*)self);
	}
	
	public unsafe static void FillFloatVectors(std.vector_float* _First, std.vector_float* _Last, std.vector_float* _Val)
	{
		// Same loop as FillRecords, stepping 16 bytes per float vector.
		while (_First != _Last)
		{
			Module.FloatVectorAssign(_First, _Val);
			_First = (std.vector_float*)((byte*)_First + 16);
		}
	}
	
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	public unsafe static bool IstreambufIteratorNotEqual(std.istreambuf_iterator_char* _Left, std.istreambuf_iterator_char* _Right)
	{
		byte notEqual;
		// The exact negation of IstreambufIteratorEqual.
		if (!Module.IstreambufIteratorEqual(_Left, _Right))
		{
			notEqual = 1;
		}
		else
		{
			notEqual = 0;
		}
		return notEqual != 0;
	}
	
	public unsafe static sbyte MakeLocaleByte(sbyte _Char, _Cvtvec* conversion)
	{
		// Returns the byte unchanged; conversion is not read.
		return _Char;
	}
	
	public unsafe static void* LocaleScalarDeletingDestructor(std.locale* self, uint flags)
	{
		Module.Locale_Destruct(self);
		// Bit 1 of flags also releases the storage. With 0 only Locale_Destruct runs, which is how FreeLocale calls
		// it before calling free itself.
		if ((flags & 1u) != 0u)
		{
			Module.delete(self);
		}
		// Returns the original pointer whether or not the storage was released.
		return self;
	}
	
	public unsafe static void* DebugHeapStringScalarDeletingDestructor(std._DebugHeapString* self, uint flags)
	{
		Module.DebugHeapStringDestruct(self);
		// Same flag rule as LocaleScalarDeletingDestructor: only bit 1 calls delete.
		if ((flags & 1u) != 0u)
		{
			Module.delete(self);
		}
		return self;
	}
	
	public unsafe static std.set_int* RecordAssign(std.set_int* self, std.set_int* _Right)
	{
		// Assigns through the int set tree layout and returns self.
		Module.IntSetAssign((std._Tree_int*)self, (std._Tree_int*)_Right);
		return self;
	}
	
	public unsafe static void DebugHeapStringDestruct(std._DebugHeapString* self)
	{
		// Destroys the debug heap string through its basic string destructor.
		Module.DebugHeapBasicStringDestruct((std.basic_string_char_DebugHeapAllocator*)self);
	}
	
	public unsafe static std.vector_float* FloatVectorAssign(std.vector_float* self, std.vector_float* _Right)
	{
		// Assigning a vector to itself skips everything. Int slots 1, 2 and 3 of a vector are its
		// first, last and end-of-storage pointers.
		if (self != _Right)
		{
			// An empty source just clears self, which keeps whatever storage it had.
			if (Module.FloatVectorSize(_Right) == 0)
			{
				Module.FloatVectorClear(self);
			}
			else
			{
				// Branches on the source size against this vector's size and against FloatVectorCapacity(self).
				// Only the last branch calls FloatAllocatorDeallocate and FloatVectorBuy, so the first two keep the existing
				// block.
				if (Module.FloatVectorSize(_Right) <= Module.FloatVectorSize(self))
				{
					// For example, self size 5 and source size 3: three floats are copied over the
					// front, the rest are destroyed, and last becomes first plus 3.
					float* copyEnd = Module.CopyFloats(((float*)((int*)_Right)[1]), ((float*)((int*)_Right)[2]), ((float*)((int*)self)[1]));
					Module.FloatVectorDestroyRange(self, copyEnd, ((float*)((int*)self)[2]));
					((int*)self)[2] = (int)(((float*)((int*)self)[1]) + Module.FloatVectorSize(_Right));
				}
				else if (Module.FloatVectorSize(_Right) <= Module.FloatVectorCapacity(self))
				{
					// For example, self size 5, capacity 8 and source size 6: the first 5 source
					// floats overwrite the live ones, and the sixth is moved into the spare room
					// after the old end.
					float* middle = ((float*)((int*)_Right)[1]) + Module.FloatVectorSize(self);
					Module.CopyFloats(((float*)((int*)_Right)[1]), middle, ((float*)((int*)self)[1]));
					((int*)self)[2] = (int)(Module.FloatVectorUninitializedMove(self, middle, ((float*)((int*)_Right)[2]), ((float*)((int*)self)[2])));
				}
				else
				{
					// For example, source size 10 against capacity 8: the old floats are destroyed
					// and the block is freed, with its capacity worked out as slot 3 minus slot 1.
					// A fresh block of 10 is then filled.
					if (((float*)((int*)self)[1]) != null)
					{
						Module.FloatVectorDestroyRange(self, ((float*)((int*)self)[1]), ((float*)((int*)self)[2]));
						Module.FloatAllocatorDeallocate((std.allocator_float*)self, ((float*)((int*)self)[1]), (uint)(((float*)((int*)self)[3]) - ((float*)((int*)self)[1])));
					}
					// When FloatVectorBuy fails, the end pointer at index 2 is left as it was.
					if (Module.FloatVectorBuy(self, Module.FloatVectorSize(_Right)))
					{
						((int*)self)[2] = (int)(Module.FloatVectorUninitializedMove(self, ((float*)((int*)_Right)[1]), ((float*)((int*)_Right)[2]), ((float*)((int*)self)[1])));
					}
				}
			}
		}
		return self;
	}
	
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	public unsafe static bool IstreambufIteratorSameEndState(std.istreambuf_iterator_char* self, std.istreambuf_iterator_char* _Right)
	{
		// Each side runs IstreambufIteratorPeek first when its flag at offset 4 is clear, so the pointers are read
		// only after that refresh.
		if (*((byte*)self + 4) == 0)
		{
			Module.IstreambufIteratorPeek(self);
		}
		if (*((byte*)_Right + 4) == 0)
		{
			Module.IstreambufIteratorPeek(_Right);
		}
		byte equal;
		// The result is true when both buffer pointers are null or both are non-null. So two
		// iterators still reading from different buffers compare equal; only one at end and one
		// not gives false.
		if (*(int*)self != 0 || *(int*)_Right != 0)
		{
			if (*(int*)self == 0 || *(int*)_Right == 0)
			{
				equal = 0;
			}
			else
			{
				equal = 1;
			}
		}
		else
		{
			equal = 1;
		}
		return equal != 0;
	}
	
	/// <summary>
	/// Empty body; _Lobj is not read.
	/// </summary>
	public unsafe static void CodecvtInit(std.codecvt_char_char_int* self, std._Locinfo* _Lobj)
	{
	}
	
	/// <summary>
	/// Copies from the back, stepping 12 bytes, so a destination that overlaps the source from
	/// above is read before it is overwritten. Returns the new start of the destination: two
	/// records ending at D return D minus 24.
	/// </summary>
	public unsafe static std.set_int* CopyRecordsBackwardImpl(std.set_int* _First, std.set_int* _Last, std.set_int* _Dest, std._Nonscalar_ptr_iterator_tag _Unchecked_tag)
	{
		while (_First != _Last)
		{
			_Last = (std.set_int*)((byte*)_Last - 12);
			_Dest = (std.set_int*)((byte*)_Dest - 12);
			Module.RecordAssign(_Dest, _Last);
		}
		return _Dest;
	}
	
	/// <summary>
	/// Copies forward, 16 bytes per element, and returns one past the last element written.
	/// </summary>
	public unsafe static std.vector_float* CopyFloatVectorsImpl(std.vector_float* _First, std.vector_float* _Last, std.vector_float* _Dest, std._Nonscalar_ptr_iterator_tag _Unchecked_tag)
	{
		while (_First != _Last)
		{
			Module.FloatVectorAssign(_Dest, _First);
			_Dest = (std.vector_float*)((byte*)_Dest + 16);
			_First = (std.vector_float*)((byte*)_First + 16);
		}
		return _Dest;
	}
	
	/// <summary>
	/// The 16-byte backward counterpart of CopyRecordsBackwardImpl, returning the start of the
	/// written range.
	/// </summary>
	public unsafe static std.vector_float* CopyFloatVectorsBackwardImpl(std.vector_float* _First, std.vector_float* _Last, std.vector_float* _Dest, std._Nonscalar_ptr_iterator_tag _Unchecked_tag)
	{
		while (_First != _Last)
		{
			_Last = (std.vector_float*)((byte*)_Last - 16);
			_Dest = (std.vector_float*)((byte*)_Dest - 16);
			Module.FloatVectorAssign(_Dest, _Last);
		}
		return _Dest;
	}
	
	public unsafe static void RecordAllocatorConstructElement(std.allocator_set_int* self, std.set_int* _Ptr, std.set_int* _Val)
	{
		// Builds the record at _Ptr from _Val; self is not used.
		Module.ConstructRecord(_Ptr, _Val);
	}
	
	public unsafe static void FloatVectorAllocatorConstructElement(std.allocator_vector_float* self, std.vector_float* _Ptr, std.vector_float* _Val)
	{
		// Builds the float vector at _Ptr from _Val; self is not used.
		Module.ConstructFloatVector(_Ptr, _Val);
	}
	
	public unsafe static std._Nonscalar_ptr_iterator_tag IntListsPointerCategory(std.vector_vector_int.iterator* iterator, std.vector_int** pointer)
	{
		// Returns an empty tag; both arguments are ignored.
		return default(std._Nonscalar_ptr_iterator_tag);
	}
	
	/// <summary>
	/// Same as IntListsPointerCategory, for int iterators.
	/// </summary>
	public unsafe static std._Nonscalar_ptr_iterator_tag IntIteratorCategory(std.vector_int.iterator* iterator, int** pointer)
	{
		return default(std._Nonscalar_ptr_iterator_tag);
	}
	
	public unsafe static std.vector_vector_int.iterator* IntListsIteratorIncrement(std.vector_vector_int.iterator* self)
	{
		*(int*)self = *(int*)self + 16;
		return self;
	}
	
	public unsafe static std.vector_int.iterator* IntIteratorIncrement(std.vector_int.iterator* self)
	{
		*(int*)self = *(int*)self + 4;
		return self;
	}
	
	/// <summary>
	/// Compares the first columnnum ints in order and returns -1 or 1 at the first difference. It
	/// returns 0 when all match or when columnnum is 0 or less. {1,2,3} against {1,4,0} returns -1
	/// at index 1.
	/// </summary>
	public unsafe static int CompareIntRows(int* mark1, int* mark2, int columnnum)
	{
		int result = 0;
		int i = 0;
		while (i < columnnum)
		{
			if (mark1[i] < mark2[i])
			{
				result = -1;
				break;
			}
			if (mark1[i] > mark2[i])
			{
				result = 1;
				break;
			}
			i = i + 1;
		}
		return result;
	}
	
	[System.Runtime.CompilerServices.SpecialName]
	public unsafe static std._Tree_int.iterator* IntSetIteratorConstruct(std._Tree_int.iterator* self)
	{
		// Starts the iterator through the const iterator constructor, which leaves its node
		// pointer null.
		Module.IntSetConstIteratorConstruct((std._Tree_int.const_iterator*)self);
		return self;
	}
	
	[System.Runtime.CompilerServices.SpecialName]
	public unsafe static std._Tree_int.const_iterator* IntSetConstIteratorConstruct(std._Tree_int.const_iterator* self)
	{
		*(int*)self = 0;
		return self;
	}
	
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	public unsafe static bool RecordConstIteratorNotEqual(std.vector_set_int.const_iterator* self, std.vector_set_int.const_iterator* _Right)
	{
		byte notEqual;
		// The exact negation of RecordConstIteratorEqual.
		if (!Module.RecordConstIteratorEqual(self, _Right))
		{
			notEqual = 1;
		}
		else
		{
			notEqual = 0;
		}
		return notEqual != 0;
	}
	
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	public unsafe static bool RecordConstIteratorEqual(std.vector_set_int.const_iterator* self, std.vector_set_int.const_iterator* _Right)
	{
		byte equal;
		// Equal only when the stored record pointers match.
		if (*(int*)self != *(int*)_Right)
		{
			equal = 0;
		}
		else
		{
			equal = 1;
		}
		return equal != 0;
	}
	
	public unsafe static std.set_int* CopyRecordsImpl(std.set_int* _First, std.set_int* _Last, std.set_int* _Dest, std._Nonscalar_ptr_iterator_tag _Unchecked_tag)
	{
		// The forward, 12-byte counterpart of CopyRecordsImpl's backward version; returns one past
		// the last record written.
		while (_First != _Last)
		{
			Module.RecordAssign(_Dest, _First);
			_Dest = (std.set_int*)((byte*)_Dest + 12);
			_First = (std.set_int*)((byte*)_First + 12);
		}
		return _Dest;
	}
	
	public unsafe static float fabsf(float _X)
	{
		// Computes in double through fabs and narrows back to float.
		return (float)Module.fabs(_X);
	}
	
	public unsafe static float abs(float _X)
	{
		// The float overload of abs simply forwards to fabsf.
		return Module.fabsf(_X);
	}
	
	public unsafe static void MakePlainArrays(int* planenum, float** pparam, float*** pctrvers, int** pctrvernum, int*** pctredges, int** pctredgenum, int*** ver2planelistpos, std.vector_vector_int* ver2planelist)
	{
		// MakePlainContourArrays takes each count pointer ahead of its array pointer, so the vertex and edge
		// arguments are passed here as swapped pairs; keep this order if either signature changes.
		Module.MakePlainContourArrays(planenum, pparam, pctrvernum, pctrvers, pctredgenum, pctredges, ver2planelistpos, ver2planelist);
	}
	
	public unsafe static void FloatVectorPopBack(std.vector_float* self)
	{
		// An empty vector does nothing. Otherwise the last float is destroyed and the end pointer
		// steps back by one element.
		if (!Module.FloatVectorEmpty(self))
		{
			Module.FloatVectorDestroyRange(self, ((float*)((int*)self)[2]) - 1, ((float*)((int*)self)[2]));
			((int*)self)[2] = (int)(((float*)((int*)self)[2]) - 1);
		}
	}
	
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	public unsafe static bool FloatVectorEmpty(std.vector_float* self)
	{
		byte empty;
		// Empty means FloatVectorSize is 0.
		if (Module.FloatVectorSize(self) != 0)
		{
			empty = 0;
		}
		else
		{
			empty = 1;
		}
		return empty != 0;
	}
	
	public unsafe static int FloatVectorConstIteratorDifference(std.vector_vector_float.const_iterator* self, std.vector_vector_float.const_iterator* _Right)
	{
		// The shift by 4 divides the byte distance by 16, rounding toward minus infinity: -16
		// bytes gives -1.
		int distance = (*(int*)self - *(int*)_Right) >> 4;
		return distance;
	}
	
	public unsafe static void LoadRadialContourFiles(int filenum, sbyte** filenames, std.vector_float* param, std.vector_vector_float* ctrvers, std.vector_vector_int* ctredges, float* bbox, bool* bboxset, std.vector_vector_int* ver2planelistpos, std.vector_vector_int* ver2planelist, int* radialPlaneNum)
	{
		int i = 0;
		// Files are loaded in array order, and each call receives the same output vectors,
		// bounding box, flag and plane counter.
		while (i < filenum)
		{
			Module.LoadRadialContourFile(filenames[i], param, ctrvers, ctredges, bbox, bboxset, ver2planelistpos, ver2planelist, radialPlaneNum);
			i = i + 1;
		}
		// param holds four floats per plane. Integer division drops any trailing group shorter
		// than four.
		int planeCount = (int)(Module.FloatVectorSize(param) / 4u);
		i = 0;
		while (i < planeCount)
		{
			// The length of the first three floats is taken before the inner loop, so all four
			// values are divided by the same original norm. For example, (0,3,4,10) has norm 5 and
			// becomes (0,0.6,0.8,2).
			float norm = Module.VectorLength(*Module.FloatVectorAt(param, (uint)(i * 4)), *Module.FloatVectorAt(param, (uint)(i * 4 + 1)), *Module.FloatVectorAt(param, (uint)(i * 4 + 2)));
			int j = 0;
			while (j < 4)
			{
				*Module.FloatVectorAt(param, (uint)(i * 4 + j)) = *Module.FloatVectorAt(param, (uint)(i * 4 + j)) / norm;
				j = j + 1;
			}
			i = i + 1;
		}
	}
}
