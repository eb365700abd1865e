internal static unsafe partial class Module 
{
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	public unsafe static bool cxk(std.ios_base* stream)
	{
		int failed;
		// Only the bit with value 4 is tested; other bits in bqv's result never make this return
		// true.
		if ((Module.bqv(stream) & 4) == 0)
		{
			failed = 0;
		}
		else
		{
			failed = 1;
		}
		byte flag = (byte)failed;
		return flag != 0;
	}
	
	public unsafe static void cxn(std.q.sentry* sentry)
	{
		Module.cyh((std.q._Sentry_base*)sentry);
	}
	
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	public unsafe static bool cxo(sbyte* _Byte, _iobuf* _File)
	{
		int ch = Module.fgetc(_File);
		int ok;
		// fgetc gives -1 at end of file or on error; the output byte is left unchanged in that
		// case.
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
	
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	public unsafe static bool cxp(sbyte _Byte, _iobuf* _File)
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
	public unsafe static bool cxq(sbyte* _Byte, _iobuf* _File)
	{
		int ok;
		// The byte is widened through byte, not sbyte, so a character with the high bit set
		// reaches ungetc as 128 to 255 rather than -1, which ungetc would take as EOF and not push
		// back.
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
	
	public unsafe static void cxv(std.fg* self)
	{
		Module.czb((std.fg*)((byte*)self + 100));
		Module.cyc((std.ag*)((byte*)self + 100));
	}
	
	/// <summary>
	/// Orders two sequences element by element: the first differing element decides -1 or 1, and
	/// when one is a prefix of the other the shorter sorts first. For example, {1,2} against
	/// {1,2,3} gives -1, {1,3} against {1,2,3} gives 1, and two empty sequences give 0.
	/// </summary>
	public unsafe static int compare2Vector(std.aj* vec1, std.aj* vec2)
	{
		uint minSize;
		if (Module.byb(vec1) < Module.byb(vec2))
		{
			minSize = Module.byb(vec1);
		}
		else
		{
			minSize = Module.byb(vec2);
		}
		int compSize = (int)minSize;
		int result;
		// The sum minus the shorter length is the longer length, so compSize equals totalSize only
		// when both lengths match.
		int totalSize = (int)(Module.byb(vec1) + Module.byb(vec2)) - compSize;
		int i = 0;
		while (i < compSize && *Module.byd(vec1, (uint)i) == *Module.byd(vec2, (uint)i))
		{
			i = i + 1;
		}
		if (i != compSize)
		{
			int sign = -1;
			// The elements differ here, so >= acts as >.
			if (*Module.byd(vec1, (uint)i) >= *Module.byd(vec2, (uint)i))
			{
				sign = -sign;
			}
			result = sign;
		}
		else
		{
			int sizeOrder;
			if (compSize == totalSize)
			{
				sizeOrder = 0;
			}
			else
			{
				int sizeSign = -1;
				if (Module.byb(vec1) >= Module.byb(vec2))
				{
					sizeSign = -sizeSign;
				}
				sizeOrder = sizeSign;
			}
			result = sizeOrder;
		}
		return result;
	}
	
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	public unsafe static bool cyg(std.q.sentry* sentry)
	{
		byte flag = *((byte*)sentry + 4);
		return flag != 0;
	}
	
	public unsafe static int cyl(std.ah* self, int unused)
	{
		int position = Module.bqu();
		return position;
	}
	
	public unsafe static int cym(std.ah* self, int unused)
	{
		int position = Module.bqu();
		return position;
	}
	
	public unsafe static int cyn(std.ah* self)
	{
		return 0;
	}
	
	public unsafe static int cyo(std.ah* self)
	{
		int position = Module.bqu();
		return position;
	}
	
	public unsafe static std.af* cys(std.ah* self, std.af* result, int offset, int way, int mode)
	{
		// Seeking always reports _BADOFF, whatever the offset or direction.
		Module.dav(result, _BADOFF);
		return result;
	}
	
	public unsafe static std.af* cyt(std.ah* self, std.af* result, std.af position, int mode)
	{
		Module.dav(result, _BADOFF);
		return result;
	}
	
	public unsafe static std.ah* cyu(std.ah* self, sbyte* buffer, int count)
	{
		return self;
	}
	
	public unsafe static int cyv(std.ah* self)
	{
		return 0;
	}
	
	public unsafe static void cyw(std.ah* self, std.locale* locale)
	{
	}
	
	public unsafe static std.ah* czk(std.fj* self, sbyte* _Buffer, int _Count)
	{
		std.fj* result = null;
		if (*(int*)((byte*)self + 88) != 0)
		{
			int mode;
			// A null buffer with a zero count asks setvbuf for no buffering; any other pair uses
			// full buffering on the given buffer. The result is null when no file is attached or
			// setvbuf fails.
			if (_Buffer == null && _Count == 0)
			{
				mode = 4;
			}
			else
			{
				mode = 0;
			}
			if (Module.setvbuf(((_iobuf*)*(int*)((byte*)self + 88)), _Buffer, mode, (uint)_Count) == 0)
			{
				result = self;
			}
		}
		return (std.ah*)result;
	}
	
	public unsafe static void czm(std.fj* self, std.locale* _Loc)
	{
		Module.dau(self, Module.dde(_Loc));
	}
	
	[System.Runtime.CompilerServices.SpecialName]
	public unsafe static std.ab* bpm(std.ab* self)
	{
		Module.bpr((std.aa*)self);
		return self;
	}
	
	public unsafe static void czt(std.q* self)
	{
		Module.cyd((std.q*)((byte*)self + 8));
		Module.cyc((std.ag*)((byte*)self + 8));
	}
	
	public unsafe static std.e.iterator* czu(std.e* self, std.e.iterator* result)
	{
		Module.dcd(result, Module.ehq(self));
		return result;
	}
	
	public unsafe static std.ac* czv(std.ac* self, uint _Count, sbyte _Ch)
	{
		// The room left below jn is tested before size plus count is formed, so that sum is not
		// computed when it could reach jn. A count equal to the room also goes to efo.
		if ((uint)((int)Module.jn - *(int*)((byte*)self + 20)) <= _Count)
		{
			Module.efo((std._String_base*)self);
		}
		// A zero count leaves the string and its size untouched.
		if (0u < _Count)
		{
			uint _Newsize = (uint)(*(int*)((byte*)self + 20)) + _Count;
			if (Module.bqd(self, _Newsize, false))
			{
				Module.bnx(Module.ehr(self) + *(int*)((byte*)self + 20), _Count, _Ch);
				Module.bqc(self, _Newsize);
			}
		}
		return self;
	}
	
	public unsafe static std.ac.iterator* czw(std.ac* self, std.ac.iterator* result)
	{
		Module.dcf(result, Module.ehr(self));
		return result;
	}
	
	public unsafe static sbyte* czx(std.ac* self, uint _Off)
	{
		sbyte* element = Module.ehr(self) + (int)_Off;
		return element;
	}
	
	public unsafe static uint dal(std.de* self)
	{
		int capacity;
		if (*(int*)((byte*)self + 4) == 0)
		{
			capacity = 0;
		}
		else
		{
			// Divides the byte span between the fields at offsets 12 and 4 by the 12-byte element
			// size; a null field at offset 4 gives 0.
			capacity = (*(int*)((byte*)self + 12) - *(int*)((byte*)self + 4)) / 12;
		}
		return (uint)capacity;
	}
	
	public unsafe static std.de.iterator* dam(std.de* self, std.de.iterator* result)
	{
		Module.RecordIteratorConstruct(result, ((std.cj*)*(int*)((byte*)self + 8)));
		return result;
	}
	
	public unsafe static std.cj* dao(std.de* self, std.cj* _Ptr, uint _Count, std.cj* _Val)
	{
		Module.ddf(_Ptr, _Count, _Val, (std.dj*)self);
		// Returns the address just past the filled elements, so 5 elements of 12 bytes end 60
		// bytes after _Ptr.
		return (std.cj*)((byte*)_Ptr + (int)(_Count * 12u));
	}
	
	[System.Runtime.CompilerServices.SpecialName]
	public unsafe static std.af* dav(std.af* self, int _Off)
	{
		*(int*)self = _Off;
		*(long*)((byte*)self + 8) = _Fpz;
		*(int*)((byte*)self + 16) = zr;
		return self;
	}
	
	[System.Runtime.CompilerServices.SpecialName]
	public unsafe static std.af* dav(std.af* self, int _State, long _Fileposition)
	{
		*(int*)self = 0;
		*(long*)((byte*)self + 8) = _Fileposition;
		*(int*)((byte*)self + 16) = _State;
		return self;
	}
	
	public unsafe static int daw(std.af* self)
	{
		int state = *(int*)((byte*)self + 16);
		return state;
	}
	
	public unsafe static long dax(std.af* self)
	{
		long filePosition = *(long*)((byte*)self + 8);
		return filePosition;
	}
	
	public unsafe static int day(std.af* self)
	{
		// The file position is truncated to int before the offset is added.
		int position = *(int*)self + (int)(*(long*)((byte*)self + 8));
		return position;
	}
	
	/// <summary>
	/// A null buffer sets the flag at offset 4, so dck and ddz never call dcu for it.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	public unsafe static std.fh* dbc(std.fh* self, std.ah* _Sb)
	{
		*(int*)self = (int)_Sb;
		*(bool*)((byte*)self + 4) = _Sb == null;
		return self;
	}
	
	/// <summary>
	/// Both mid pointers stay at the start, so no input counts as consumed and no output as
	/// written.
	/// </summary>
	public unsafe static int dbg(std.fk* self, int* state, sbyte* _First1, sbyte* last1, sbyte** _Mid1, sbyte* _First2, sbyte* last2, sbyte** _Mid2)
	{
		*_Mid1 = _First1;
		*_Mid2 = _First2;
		return 3;
	}
	
	public unsafe static int dbh(std.fk* self, int* state, sbyte* _First1, sbyte* last1, sbyte** _Mid1, sbyte* _First2, sbyte* last2, sbyte** _Mid2)
	{
		*_Mid1 = _First1;
		*_Mid2 = _First2;
		return 3;
	}
	
	public unsafe static int dbi(std.fk* self, int* state, sbyte* first, sbyte* last, sbyte** mid)
	{
		return 3;
	}
	
	public unsafe static int dbj(std.fk* self, int* state, sbyte* _First1, sbyte* _Last1, uint _Count)
	{
		int length;
		// Returns the smaller of _Count and the range length.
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
	
	public unsafe static sbyte* dbk(std.e.iterator* iterator)
	{
		sbyte* pointer = Module.dcb((std.e.const_iterator*)iterator);
		return pointer;
	}
	
	public unsafe static sbyte* dbl(std.ac.iterator* iterator)
	{
		sbyte* pointer = Module.dce((std.ac.const_iterator*)iterator);
		return pointer;
	}
	
	public unsafe static std.e* dbo(std.e* self, std.e* _Right)
	{
		std.e* result = Module.con(self, _Right);
		return result;
	}
	
	public unsafe static std.e* dbo(std.e* self, sbyte _Ch)
	{
		std.e* result = Module.con(self, 1u, _Ch);
		return result;
	}
	
	public unsafe static std.e* bpn(std.e* self, uint _Count, sbyte _Ch)
	{
		// Only a count equal to io goes to efo here; every other count goes straight to bpy.
		if (_Count == Module.io)
		{
			Module.efo((std._String_base*)self);
		}
		if (Module.bpy(self, _Count, false))
		{
			Module.bnx(Module.ehq(self), _Count, _Ch);
			Module.bpx(self, _Count);
		}
		return self;
	}
	
	public unsafe static void dbp(std.ag* self, std.ah* _Strbuf, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool _Isstd)
	{
		Module.Ios_Base_Init((std.ios_base*)self);
		*(int*)((byte*)self + 40) = (int)_Strbuf;
		*(int*)((byte*)self + 44) = 0;
		*(sbyte*)((byte*)self + 48) = Module.dcg(self, 32);
		// A null stream buffer sets state bit 4 on the new stream at once.
		if (*(int*)((byte*)self + 40) == 0)
		{
			Module.bss(self, 4, false);
		}
		if (_Isstd)
		{
			Module.Ios_Base_AddStd((std.ios_base*)self);
		}
		else
		{
			*(int*)((byte*)self + 4) = 0;
		}
	}
	
	public unsafe static std.locale* dbr(std.ah* self, std.locale* result)
	{
		Module.bok(result, ((std.locale*)*(int*)((byte*)self + 56)));
		return result;
	}
	
	/// <summary>
	/// Aims each get and put pointer slot at a field inside this object, so reads through them hit
	/// valid storage before any external buffer is attached.
	/// </summary>
	public unsafe static void dbs(std.ah* self)
	{
		*(int*)((byte*)self + 16) = (int)((byte*)self + 8);
		*(int*)((byte*)self + 20) = (int)((byte*)self + 12);
		*(int*)((byte*)self + 32) = (int)((byte*)self + 24);
		*(int*)((byte*)self + 36) = (int)((byte*)self + 28);
		*(int*)((byte*)self + 48) = (int)((byte*)self + 40);
		*(int*)((byte*)self + 52) = (int)((byte*)self + 44);
		Module.dch(self, 0, 0);
		Module.dah(self, 0, 0, 0);
	}
	
	public unsafe static void dbu(std.fj* self, _iobuf* _File, int _Which)
	{
		*(bool*)((byte*)self + 84) = _Which == 1;
		*(sbyte*)((byte*)self + 76) = 0;
		Module.dbs((std.ah*)self);
		if (_File != null)
		{
			sbyte** bufferBase = (sbyte**)((byte*)_File + 8);
			sbyte** bufferNext = (sbyte**)_File;
			int* bufferCount = (int*)((byte*)_File + 4);
			// The same FILE buffer fields serve as both the get and the put area, so reading and
			// writing share one buffer position. This must follow the dbs call above, which aims
			// the slots back at internal fields.
			Module.dbs((std.ah*)self, bufferBase, bufferNext, bufferCount, bufferBase, bufferNext, bufferCount);
		}
		*(int*)((byte*)self + 88) = (int)_File;
		*(int*)((byte*)self + 80) = Module.yu;
		*(int*)((byte*)self + 64) = Module.yu;
		*(int*)((byte*)self + 60) = 0;
	}
	
	public unsafe static std.dl.iterator* dbv(std.dl* self, std.dl.iterator* result)
	{
		Module.cjh(result, ((std.cg*)*(int*)((byte*)self + 8)));
		return result;
	}
	
	public unsafe static sbyte* dcb(std.e.const_iterator* self)
	{
		int pointer = *(int*)self;
		return (sbyte*)pointer;
	}
	
	[System.Runtime.CompilerServices.SpecialName]
	public unsafe static std.e.iterator* dcd(std.e.iterator* self, sbyte* _Ptr)
	{
		Module.dcn((std.e.const_iterator*)self, _Ptr);
		return self;
	}
	
	public unsafe static sbyte* dce(std.ac.const_iterator* self)
	{
		int pointer = *(int*)self;
		return (sbyte*)pointer;
	}
	
	[System.Runtime.CompilerServices.SpecialName]
	public unsafe static std.ac.iterator* dcf(std.ac.iterator* self, sbyte* _Ptr)
	{
		Module.dco((std.ac.const_iterator*)self, _Ptr);
		return self;
	}
	
	[System.Runtime.CompilerServices.SpecialName]
	public unsafe static std.cj* byk(std.cj* self, std.cj* other)
	{
		Module.bzs((std.ci*)self, (std.ci*)other);
		return self;
	}
	
	public unsafe static std.e* con(std.e* self, std.e* _Right)
	{
		std.e* result = Module.con(self, _Right, 0u, Module.io);
		return result;
	}
	
	public unsafe static void dbs(std.ah* self, sbyte** _Gf, sbyte** _Gn, int* _Gc, sbyte** _Pf, sbyte** _Pn, int* _Pc)
	{
		*(int*)((byte*)self + 16) = (int)_Gf;
		*(int*)((byte*)self + 20) = (int)_Pf;
		*(int*)((byte*)self + 32) = (int)_Gn;
		*(int*)((byte*)self + 36) = (int)_Pn;
		*(int*)((byte*)self + 48) = (int)_Gc;
		*(int*)((byte*)self + 52) = (int)_Pc;
	}
	
	public unsafe static uint dci(std.dl* self)
	{
		int capacity;
		if (*(int*)((byte*)self + 4) == 0)
		{
			capacity = 0;
		}
		else
		{
			// Same rule with 16-byte elements, so the shift by 4 divides by 16.
			capacity = (*(int*)((byte*)self + 12) - *(int*)((byte*)self + 4)) >> 4;
		}
		return (uint)capacity;
	}
	
	public unsafe static std.cg* dcj(std.dl* self, std.cg* _Ptr, uint _Count, std.cg* _Val)
	{
		Module.ddr(_Ptr, _Count, _Val, (std.dk*)self);
		return (std.cg*)((byte*)_Ptr + (int)(_Count * 16u));
	}
	
	public unsafe static sbyte dck(std.fh* self)
	{
		// When the flag at offset 4 is clear, dcu runs before the byte at offset 5 is returned.
		if (*((byte*)self + 4) == 0)
		{
			Module.dcu(self);
		}
		sbyte value = *((sbyte*)self + 5);
		return value;
	}
	
	public unsafe static std.fh* dcl(std.fh* self)
	{
		Module.dct(self);
		return self;
	}
	
	public unsafe static int dcm(std.de.const_iterator* self, std.de.const_iterator* _Right)
	{
		int distance = (*(int*)self - *(int*)_Right) / 12;
		return distance;
	}
	
	[System.Runtime.CompilerServices.SpecialName]
	public unsafe static std.e.const_iterator* dcn(std.e.const_iterator* self, sbyte* _Ptr)
	{
		*(int*)self = (int)_Ptr;
		return self;
	}
	
	[System.Runtime.CompilerServices.SpecialName]
	public unsafe static std.ac.const_iterator* dco(std.ac.const_iterator* self, sbyte* _Ptr)
	{
		*(int*)self = (int)_Ptr;
		return self;
	}
	
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	public unsafe static bool dcp(std.dl.const_iterator* self, std.dl.const_iterator* _Right)
	{
		byte notEqual;
		if (!Module.dcv(self, _Right))
		{
			notEqual = 1;
		}
		else
		{
			notEqual = 0;
		}
		return notEqual != 0;
	}
	
	public unsafe static std.ai* dcq(std.ci* self, std.ai* result)
	{
		Module.bqf(result, (std.ai*)((byte*)self + 3));
		return result;
	}
	
	public unsafe static std.cm* dcr(std.ci* self, std.cm* result)
	{
		return result;
	}
	
	public unsafe static void dcs(std.ci* self, std.ci* _Right)
	{
		*(int*)Module.IntSetRoot(self) = Module.dcs(self, *(int*)Module.IntSetRoot(_Right), *(int*)((byte*)self + 4));
		*(int*)((byte*)self + 8) = (int)Module.byo(_Right);
		if (*Module.bzo(*Module.IntSetRoot(self)) == 0)
		{
			*(int*)Module.bzv(self) = (int)Module.TreeMin(*Module.IntSetRoot(self));
			*(int*)Module.bzw(self) = (int)Module.TreeMax(*Module.IntSetRoot(self));
		}
		else
		{
			*(int*)Module.bzv(self) = *(int*)((byte*)self + 4);
			*(int*)Module.bzw(self) = *(int*)((byte*)self + 4);
		}
	}
	
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	public unsafe static bool dcv(std.dl.const_iterator* self, std.dl.const_iterator* _Right)
	{
		byte equal;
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
	
	public unsafe static void dcz(std.locale* _Ptr)
	{
		if (_Ptr != null)
		{
			Module.dds(_Ptr, 0u);
			Module.free((void*)_Ptr);
		}
	}
	
	public unsafe static std.aj* ddb(std.ak* self, std.ak.iterator _First, std.ak.iterator _Last, std.aj* _Ptr)
	{
		std.aj* result = Module.deg(_First, _Last, _Ptr, (std.ct*)self);
		return result;
	}
	
	public unsafe static int* ddc(std.aj* self, std.aj.iterator _First, std.aj.iterator _Last, int* _Ptr)
	{
		int* result = Module.deh(_First, _Last, _Ptr, (std.ai*)self);
		return result;
	}
	
	public unsafe static void ddd(std._DebugHeapString* _Ptr)
	{
		if (_Ptr != null)
		{
			Module.ddt(_Ptr, 0u);
			Module.free((void*)_Ptr);
		}
	}
	
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	public unsafe static bool ddh(std.fh* _Left, std.fh* _Right)
	{
		bool equal = Module.ddz(_Left, _Right);
		return equal;
	}
	
	public unsafe static std.cj* ddi(std.de* self, std.cj* _First, std.cj* _Last, std.cj* _Ptr)
	{
		std.cj* result = Module.del(_First, _Last, _Ptr, (std.dj*)self);
		return result;
	}
	
	public unsafe static void ddj(std.cj* _First, std.cj* _Last, std.cj* _Val)
	{
		while (_First != _Last)
		{
			Module.ddu(_First, _Val);
			_First = (std.cj*)((byte*)_First + 12);
		}
	}
	
	public unsafe static std.cg* ddm(std.dl* self, std.cg* _First, std.cg* _Last, std.cg* _Ptr)
	{
		std.cg* result = Module.deo(_First, _Last, _Ptr, (std.dk*)self);
		return result;
	}
	
	public unsafe static void ddn(std.cg* _First, std.cg* _Last, std.cg* _Val)
	{
		while (_First != _Last)
		{
			Module.ddw(_First, _Val);
			_First = (std.cg*)((byte*)_First + 16);
		}
	}
	
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	public unsafe static bool ddp(std.fh* _Left, std.fh* _Right)
	{
		byte notEqual;
		if (!Module.ddh(_Left, _Right))
		{
			notEqual = 1;
		}
		else
		{
			notEqual = 0;
		}
		return notEqual != 0;
	}
	
	public unsafe static sbyte ddq(sbyte _Char, _Cvtvec* conversion)
	{
		return _Char;
	}
	
	public unsafe static void* dds(std.locale* self, uint flags)
	{
		Module.cju(self);
		// Bit 1 of flags also releases the storage. With 0 only cju runs, which is how dcz calls
		// it before calling free itself.
		if ((flags & 1u) != 0u)
		{
			Module.delete((void*)self);
		}
		return (void*)self;
	}
	
	public unsafe static void* ddt(std._DebugHeapString* self, uint flags)
	{
		Module.ddv(self);
		if ((flags & 1u) != 0u)
		{
			Module.delete((void*)self);
		}
		return (void*)self;
	}
	
	public unsafe static std.cj* ddu(std.cj* self, std.cj* _Right)
	{
		Module.ddx((std.ci*)self, (std.ci*)_Right);
		return self;
	}
	
	public unsafe static void ddv(std._DebugHeapString* self)
	{
		Module.bpl((std.ac*)self);
	}
	
	public unsafe static std.cg* ddw(std.cg* self, std.cg* _Right)
	{
		// Assigning a vector to itself does nothing; the steps below would otherwise read and
		// write the same block.
		if (self != _Right)
		{
			if (Module.bxu(_Right) == 0)
			{
				Module.cja(self);
			}
			else
			{
				// Branches on the source size against this vector's size and against byu(self).
				// Only the last branch calls ccc and FloatVectorBuy, so the first two keep the existing
				// block.
				if (Module.bxu(_Right) <= Module.bxu(self))
				{
					float* copyEnd = Module.CopyFloats(((float*)((int*)_Right)[1]), ((float*)((int*)_Right)[2]), ((float*)((int*)self)[1]));
					Module.cca(self, copyEnd, ((float*)((int*)self)[2]));
					((int*)self)[2] = (int)(((float*)((int*)self)[1]) + Module.bxu(_Right));
				}
				else if (Module.bxu(_Right) <= Module.byu(self))
				{
					float* middle = ((float*)((int*)_Right)[1]) + Module.bxu(self);
					Module.CopyFloats(((float*)((int*)_Right)[1]), middle, ((float*)((int*)self)[1]));
					((int*)self)[2] = (int)(Module.FloatVectorUninitializedMove(self, middle, ((float*)((int*)_Right)[2]), ((float*)((int*)self)[2])));
				}
				else
				{
					if (((float*)((int*)self)[1]) != null)
					{
						Module.cca(self, ((float*)((int*)self)[1]), ((float*)((int*)self)[2]));
						Module.ccc((std.cs*)self, ((float*)((int*)self)[1]), (uint)(((float*)((int*)self)[3]) - ((float*)((int*)self)[1])));
					}
					// When FloatVectorBuy fails, the end pointer at index 2 is left as it was.
					if (Module.FloatVectorBuy(self, Module.bxu(_Right)))
					{
						((int*)self)[2] = (int)(Module.FloatVectorUninitializedMove(self, ((float*)((int*)_Right)[1]), ((float*)((int*)_Right)[2]), ((float*)((int*)self)[1])));
					}
				}
			}
		}
		return self;
	}
	
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	public unsafe static bool ddz(std.fh* self, std.fh* _Right)
	{
		// Each side runs dcu first when its flag at offset 4 is clear, so the pointers are read
		// only after that refresh.
		if (*((byte*)self + 4) == 0)
		{
			Module.dcu(self);
		}
		if (*((byte*)_Right + 4) == 0)
		{
			Module.dcu(_Right);
		}
		byte equal;
		// Only null-ness is compared: both null or both non-null count as equal, exactly one null
		// as unequal.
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
	
	public unsafe static void dee(std.fk* self, std._Locinfo* _Lobj)
	{
	}
	
	public unsafe static std.cj* dem(std.cj* _First, std.cj* _Last, std.cj* _Dest, std._Nonscalar_ptr_iterator_tag _Unchecked_tag)
	{
		// Copies from the last element down and returns the start of the written range, so a
		// destination overlapping further along the source is read before it is overwritten.
		while (_First != _Last)
		{
			_Last = (std.cj*)((byte*)_Last - 12);
			_Dest = (std.cj*)((byte*)_Dest - 12);
			Module.ddu(_Dest, _Last);
		}
		return _Dest;
	}
	
	public unsafe static std.cg* den(std.cg* _First, std.cg* _Last, std.cg* _Dest, std._Nonscalar_ptr_iterator_tag _Unchecked_tag)
	{
		// Copies front to back and returns one past the last element written.
		while (_First != _Last)
		{
			Module.ddw(_Dest, _First);
			_Dest = (std.cg*)((byte*)_Dest + 16);
			_First = (std.cg*)((byte*)_First + 16);
		}
		return _Dest;
	}
	
	public unsafe static std.cg* dep(std.cg* _First, std.cg* _Last, std.cg* _Dest, std._Nonscalar_ptr_iterator_tag _Unchecked_tag)
	{
		// Same backward order as the 12-byte version, here with 16-byte elements.
		while (_First != _Last)
		{
			_Last = (std.cg*)((byte*)_Last - 16);
			_Dest = (std.cg*)((byte*)_Dest - 16);
			Module.ddw(_Dest, _Last);
		}
		return _Dest;
	}
	
	public unsafe static void der(std.dj* self, std.cj* _Ptr, std.cj* _Val)
	{
		Module.dez(_Ptr, _Val);
	}
	
	public unsafe static void des(std.dk* self, std.cg* _Ptr, std.cg* _Val)
	{
		Module.dfa(_Ptr, _Val);
	}
	
	public unsafe static std._Nonscalar_ptr_iterator_tag det(std.ak.iterator* iterator, std.aj** pointer)
	{
		return default(std._Nonscalar_ptr_iterator_tag);
	}
	
	public unsafe static std._Nonscalar_ptr_iterator_tag dev(std.aj.iterator* iterator, int** pointer)
	{
		return default(std._Nonscalar_ptr_iterator_tag);
	}
	
	/// <summary>
	/// Advances by 16 bytes, one element of the iterated sequence.
	/// </summary>
	public unsafe static std.ak.iterator* dfb(std.ak.iterator* self)
	{
		*(int*)self = *(int*)self + 16;
		return self;
	}
	
	public unsafe static std.aj.iterator* dfc(std.aj.iterator* self)
	{
		*(int*)self = *(int*)self + 4;
		return self;
	}
	
	/// <summary>
	/// Compares two rows of columnnum integers in order and returns at the first difference, so
	/// {2,5} against {2,7} gives -1. Rows that match in every column, or a columnnum of zero or
	/// less, give 0.
	/// </summary>
	public unsafe static int dfi(int* mark1, int* mark2, int columnnum)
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
	public unsafe static std.ci.iterator* cac(std.ci.iterator* self)
	{
		Module.cbj((std.ci.const_iterator*)self);
		return self;
	}
	
	[System.Runtime.CompilerServices.SpecialName]
	public unsafe static std.ci.const_iterator* cbj(std.ci.const_iterator* self)
	{
		*(int*)self = 0;
		return self;
	}
	
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	public unsafe static bool dfu(std.de.const_iterator* self, std.de.const_iterator* _Right)
	{
		byte notEqual;
		if (!Module.dfv(self, _Right))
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
	public unsafe static bool dfv(std.de.const_iterator* self, std.de.const_iterator* _Right)
	{
		byte equal;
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
	
	public unsafe static std.cj* dfz(std.cj* _First, std.cj* _Last, std.cj* _Dest, std._Nonscalar_ptr_iterator_tag _Unchecked_tag)
	{
		while (_First != _Last)
		{
			Module.ddu(_Dest, _First);
			_Dest = (std.cj*)((byte*)_Dest + 12);
			_First = (std.cj*)((byte*)_First + 12);
		}
		return _Dest;
	}
	
	public unsafe static float fabsf(float _X)
	{
		return (float)Module.fabs(_X);
	}
	
	public unsafe static float abs(float _X)
	{
		return Module.fabsf(_X);
	}
	
	public unsafe static void dgh(int* planenum, float** pparam, float*** pctrvers, int** pctrvernum, int*** pctredges, int** pctredgenum, int*** ver2planelistpos, std.ak* ver2planelist)
	{
		// dgg takes each count pointer ahead of its array pointer, so the vertex and edge
		// arguments are passed here as swapped pairs; keep this order if either signature changes.
		Module.dgg(planenum, pparam, pctrvernum, pctrvers, pctredgenum, pctredges, ver2planelistpos, ver2planelist);
	}
	
	public unsafe static void dgj(std.cg* self)
	{
		// Removing from an empty vector does nothing.
		if (!Module.dgl(self))
		{
			Module.cca(self, ((float*)((int*)self)[2]) - 1, ((float*)((int*)self)[2]));
			((int*)self)[2] = (int)(((float*)((int*)self)[2]) - 1);
		}
	}
	
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	public unsafe static bool dgl(std.cg* self)
	{
		byte empty;
		if (Module.bxu(self) != 0)
		{
			empty = 0;
		}
		else
		{
			empty = 1;
		}
		return empty != 0;
	}
	
	public unsafe static int dgn(std.dl.const_iterator* self, std.dl.const_iterator* _Right)
	{
		int distance = (*(int*)self - *(int*)_Right) >> 4;
		return distance;
	}
	
	public unsafe static void dgr(int filenum, sbyte** filenames, std.cg* param, std.dl* ctrvers, std.ak* ctredges, float* bbox, bool* bboxset, std.ak* ver2planelistpos, std.ak* ver2planelist, int* radialPlaneNum)
	{
		int i = 0;
		while (i < filenum)
		{
			// Every file is handed the same output collections, bounding box and flag, so later
			// files work on what earlier ones left there.
			Module.dgq(filenames[i], param, ctrvers, ctredges, bbox, bboxset, ver2planelistpos, ver2planelist, radialPlaneNum);
			i = i + 1;
		}
		// Each plane takes four consecutive floats. A length that is not a multiple of four leaves
		// the trailing floats out of the count, so 10 floats give 2 planes and the last 2 are
		// never divided.
		int planeCount = (int)(Module.bxu(param) / 4u);
		// Normalizing runs once, after every file is loaded, so any coefficients already in param
		// before the call are divided too.
		i = 0;
		while (i < planeCount)
		{
			// The divisor comes only from the first three coefficients of the plane. Float
			// division does not throw, so a zero result turns all four values into infinities or
			// NaN.
			float norm = Module.dom(*Module.bxv(param, (uint)(i * 4)), *Module.bxv(param, (uint)(i * 4 + 1)), *Module.bxv(param, (uint)(i * 4 + 2)));
			int j = 0;
			// The offset is divided by the same length as the normal, so the scaled equation still
			// has the same solutions.
			while (j < 4)
			{
				*Module.bxv(param, (uint)(i * 4 + j)) = *Module.bxv(param, (uint)(i * 4 + j)) / norm;
				j = j + 1;
			}
			i = i + 1;
		}
	}
}
