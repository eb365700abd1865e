using System.Runtime.CompilerServices;
using System;
using System.Runtime.InteropServices;

internal static unsafe partial class Module
{
	/// <summary>
	/// Destroys each 16-byte element in [_First, _Last) without freeing the storage. An empty range
	/// does nothing.
	/// </summary>
	public static void cii(global::std.cg* _First, global::std.cg* _Last, global::std.dk* _Al, global::std._Nonscalar_ptr_iterator_tag iteratorTag)
	{
		while ((nint)_First != (nint)_Last)
		{
			cin(_Al, _First);
			_First = (std.cg*)((nint)_First + 16);
		}
	}

	public static void cim(global::std.dj* a, global::std.cj* _Ptr)
	{
		cio(_Ptr);
	}

	public static void cin(global::std.dk* a, global::std.cg* _Ptr)
	{
		cip(_Ptr);
	}

	public static void cio(global::std.cj* _Ptr)
	{
		ciq(_Ptr, 0);
	}

	public static void cip(global::std.cg* _Ptr)
	{
		cir(_Ptr, 0);
	}

	/// <summary>
	/// Bit 0 of b decides whether the memory is freed after the contents are destroyed. With 0 the
	/// object is destroyed in place and its storage stays with the caller.
	/// </summary>
	public static void* ciq(global::std.cj* a, uint b)
	{
		bxn(a);
		if ((b & 1) != 0)
		{
			delete(a);
		}
		return a;
	}

	public static void* cir(global::std.cg* a, uint b)
	{
		FloatVectorDestruct(a);
		if ((b & 1) != 0)
		{
			delete(a);
		}
		return a;
	}

	/// <summary>
	/// The handle at offset 20 is released only when it is nonzero. It is then zeroed so a repeated
	/// call does not release it twice.
	/// </summary>
	public static void cis(global::Ctr2SufManager* a)
	{
		if (*(int*)((nint)a + 20) != 0)
		{
			DeleteArray((void*)*(int*)((nint)a + 20));
		}
		*(int*)((nint)a + 20) = 0;
	}

	/// <summary>
	/// Clears the flag at 112 first. The lists at 56 and 72 are parallel: entry index of each is
	/// cleared together, so the list at 72 needs at least count entries. The count is read once,
	/// before any clearing.
	/// </summary>
	public static void cit(global::Ctr2SufManager* a)
	{
		*(sbyte*)((nint)a + 112) = 0;
		cja((std.cg*)((nint)a + 40));
		int count = (int)cjb((std.dl*)((nint)a + 56));
		int index = 0;
		while (index < count)
		{
			cja(cjc((std.dl*)((nint)a + 56), (uint)index));
			byf(byi((std.ak*)((nint)a + 72), (uint)index));
			index++;
		}
		cjd((std.dl*)((nint)a + 56));
		cga((std.ak*)((nint)a + 72));
	}

	/// <summary>
	/// Old contours are cleared before the mesh is freed and before loading, so civ always fills
	/// empty lists. The mesh pointer is zeroed so nothing later reaches the freed mesh.
	/// </summary>
	public static void ciu(global::Ctr2SufManager* a, int filenum, sbyte** fnames)
	{
		ciz(a);
		cit(a);
		global::Mesh* mesh = (global::Mesh*)*(int*)((nint)a + 16);
		if (mesh != null)
		{
			MeshScalarDeletingDestructor(mesh, 1u);
		}
		*(int*)((nint)a + 16) = 0;
		*(sbyte*)((nint)a + 113) = 0;
		civ(a, filenum, fnames);
	}

	/// <summary>
	/// LoadContourFiles fills the lists at 40, 56 and 72, the float at 88 and the flag at 112. crl runs only
	/// after that, on the new data.
	/// </summary>
	public static void civ(global::Ctr2SufManager* a, int filenum, sbyte** fnames)
	{
		LoadContourFiles(filenum, fnames, (std.cg*)((nint)a + 40), (std.dl*)((nint)a + 56), (std.ak*)((nint)a + 72), (float*)((nint)a + 88), (bool*)((nint)a + 112));
		crl(a);
	}

	public static void cja(global::std.cg* a)
	{
		chn(a);
	}

	public static uint cjb(global::std.dl* a)
	{
		// The element count is (last - first) >> 4 for 16-byte elements, and 0 when there is no
		// block. For example, first 0x1000 and last 0x1030 give 3.
		uint result = (*(int*)((nint)a + 4) != 0) ? (uint)(*(int*)((nint)a + 8) - *(int*)((nint)a + 4) >> 4) : 0u;
		return result;
	}

	public static void cjd(global::std.dl* a)
	{
		chr(a);
	}

	public static global::std.dl.iterator* cje(global::std.dl* a, global::std.dl.iterator* b)
	{
		cjh(b, (std.cg*)*(int*)((nint)a + 4));
		return b;
	}

	public static global::std.cg* cjf(global::std.dl.iterator* a)
	{
		return cjj((std.dl.const_iterator*)a);
	}

	public static global::std.dl.iterator* cjh(global::std.dl.iterator* a, global::std.cg* _Ptr)
	{
		cjk((std.dl.const_iterator*)a, _Ptr);
		return a;
	}

	/// <summary>
	/// Steps by whole 16-byte elements. Pointers here are stored as 32-bit ints throughout.
	/// </summary>
	public static global::std.dl.iterator* cji(global::std.dl.iterator* a, int _Off)
	{
		*(int*)a = *(int*)a + _Off * 16;
		return a;
	}

	public static global::std.cg* cjj(global::std.dl.const_iterator* a)
	{
		return (std.cg*)*(int*)a;
	}

	public static global::std.dl.const_iterator* cjk(global::std.dl.const_iterator* a, global::std.cg* _Ptr)
	{
		*(int*)a = (int)_Ptr;
		return a;
	}

	public static sbyte* bnx(sbyte* _First, uint _Count, sbyte _Ch)
	{
		return (sbyte*)memset(_First, _Ch, _Count);
	}

	public static global::lconv* cjm(global::std._Locinfo* a)
	{
		return localeconv();
	}

	public static global::std.locale.id* cjp(global::std.locale.id* a, uint _Val)
	{
		((int*)a)[0] = (int)_Val;
		return a;
	}

	/// <summary>
	/// Does nothing when the first field is zero.
	/// </summary>
	public static void cju(global::std.locale* a)
	{
		if (*(int*)a != 0)
		{
			cpf(cjr((std.locale.facet*)*(int*)a));
		}
	}

	public static int cjw(global::std.ios_base* a)
	{
		return ((int*)a)[5];
	}

	public static global::std.locale* cjx(global::std.ios_base* a, global::std.locale* b)
	{
		bok(b, (std.locale*)((int*)a)[9]);
		return b;
	}

	/// <summary>
	/// Passes the stored values at offsets 168, 172 and 256 to 300 to dik unchanged. Every pointer
	/// argument receives output.
	/// </summary>
	public static void cjz(global::Ctr2SufManager* a, int spaci, int* subvernum, float** subver, int* subedgenum, int** subedge, int* subfacenum, int** subfaceedgenum, int*** subface, float** subparam, int** subver2wver, int** subedge2wedge, int* majptnum, float** majpt, int* maseamnum, int** maseam, global::MapArraySR* doubleface2sheet, int** seamonsheetnum, int*** seamonsheet, float** sheettab, int** ver2jpt)
	{
		dik(*(int*)((nint)a + 168), *(int*)((nint)a + 172), *(int*)((nint)a + 256), *(int*)((nint)a + 260), *(int*)((nint)a + 264), *(int*)((nint)a + 268), *(int*)((nint)a + 272), *(int*)((nint)a + 276), *(int*)((nint)a + 280), *(int*)((nint)a + 284), *(int*)((nint)a + 288), *(int*)((nint)a + 292), *(int*)((nint)a + 296), *(int*)((nint)a + 300), spaci, subvernum, subver, subedgenum, subedge, subfacenum, subfaceedgenum, subface, subparam, subver2wver, subedge2wedge, majptnum, majpt, maseamnum, maseam, doubleface2sheet, seamonsheetnum, seamonsheet, sheettab, ver2jpt);
	}

	public static void cki(global::EdgeRegItem* a)
	{
		ckn((std.ed*)((nint)a + 4));
	}

	public static void ckm(global::std.de* a)
	{
		RecordVectorTidy(a);
	}

	public static void ckn(global::std.ed* a)
	{
		clk(a);
	}

	public static uint cko(global::std.ed* a)
	{
		// The count divides by the 12-byte element size, so the byte distance must be a multiple
		// of 12.
		uint result = (*(int*)((nint)a + 4) != 0) ? (uint)((*(int*)((nint)a + 8) - *(int*)((nint)a + 4)) / 12) : 0u;
		return result;
	}

	public static void ckp(global::std.ed* a)
	{
		clk(a);
	}

	public static void ckr(global::std.dy* a)
	{
		cln(a);
	}

	public static uint cks(global::std.dy* a)
	{
		uint result = (*(int*)((nint)a + 4) != 0) ? (uint)(*(int*)((nint)a + 8) - *(int*)((nint)a + 4) >> 4) : 0u;
		return result;
	}

	public static void cku(global::std.dy* a)
	{
		cln(a);
	}

	public static void ckw(global::std.dz* a)
	{
		cls(a);
	}

	public static uint ckx(global::std.dz* a)
	{
		uint result = (*(int*)((nint)a + 4) != 0) ? (uint)(*(int*)((nint)a + 8) - *(int*)((nint)a + 4) >> 4) : 0u;
		return result;
	}

	public static void ckz(global::std.dz* a)
	{
		cls(a);
	}

	public static void clb(global::std.dr* a)
	{
		clx(a);
	}

	public static uint clc(global::std.dr* a)
	{
		// Counts 20-byte elements.
		uint result = (*(int*)((nint)a + 4) != 0) ? (uint)((*(int*)((nint)a + 8) - *(int*)((nint)a + 4)) / 20) : 0u;
		return result;
	}

	public static void cle(global::std.dr* a)
	{
		clx(a);
	}

	public static uint clf(global::std.eh* a)
	{
		uint result = (*(int*)((nint)a + 4) != 0) ? (uint)((*(int*)((nint)a + 8) - *(int*)((nint)a + 4)) / 20) : 0u;
		return result;
	}

	public static void clg(global::std.eh* a)
	{
		cma(a);
	}

	public static uint clh(global::std.ei* a)
	{
		// Counts 28-byte elements.
		uint result = (*(int*)((nint)a + 4) != 0) ? (uint)((*(int*)((nint)a + 8) - *(int*)((nint)a + 4)) / 28) : 0u;
		return result;
	}

	public static void clj(global::std.ei* a)
	{
		cmc(a);
	}

	/// <summary>
	/// Destroys the used range [first, last), then frees the block using its full capacity (end -
	/// first) / 12. It zeroes all three pointers so a second call does nothing.
	/// </summary>
	public static void clk(global::std.ed* a)
	{
		if (*(int*)((nint)a + 4) != 0)
		{
			cmr(a, (global::correspnCtrEdge*)*(int*)((nint)a + 4), (global::correspnCtrEdge*)*(int*)((nint)a + 8));
			cms((std.er*)a, (global::correspnCtrEdge*)*(int*)((nint)a + 4), (uint)((*(int*)((nint)a + 12) - *(int*)((nint)a + 4)) / 12));
		}
		((int*)a)[1] = 0;
		((int*)a)[2] = 0;
		((int*)a)[3] = 0;
	}

	public static global::std.cg.const_iterator* byv(global::std.cg* a, global::std.cg.const_iterator* b)
	{
		cco(b, (float*)*(int*)((nint)a + 4));
		return b;
	}

	public static global::std.cg.const_iterator* byw(global::std.cg* a, global::std.cg.const_iterator* b)
	{
		cco(b, (float*)*(int*)((nint)a + 8));
		return b;
	}

	public static global::std.dy.iterator* cll(global::std.dy* a, global::std.dy.iterator* b)
	{
		cns(b, (std.eh*)*(int*)((nint)a + 4));
		return b;
	}

	/// <summary>
	/// The three pointers are zeroed first, so a zero capacity returns false and leaves an empty
	/// list. Otherwise first = last = the new block and end = first + _Capacity * 16 bytes.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	public static bool clm(global::std.dy* a, uint _Capacity)
	{
		((int*)a)[1] = 0;
		((int*)a)[2] = 0;
		((int*)a)[3] = 0;
		if (_Capacity == 0)
		{
			return false;
		}
		if (cmt(a) < _Capacity)
		{
			cmv(a);
		}
		else
		{
			((int*)a)[1] = (int)cmx((std.ee*)a, _Capacity);
			((int*)a)[2] = ((int*)a)[1];
			((int*)a)[3] = ((int*)a)[1] + (int)_Capacity * 16;
		}
		return true;
	}

	/// <summary>
	/// Same teardown as clk for 16-byte elements. The capacity is (end - first) &gt;&gt; 4.
	/// </summary>
	public static void cln(global::std.dy* a)
	{
		if (*(int*)((nint)a + 4) != 0)
		{
			cmu(a, (std.eh*)*(int*)((nint)a + 4), (std.eh*)*(int*)((nint)a + 8));
			cmw((std.ee*)a, (std.eh*)*(int*)((nint)a + 4), (uint)(*(int*)((nint)a + 12) - *(int*)((nint)a + 4) >> 4));
		}
		((int*)a)[1] = 0;
		((int*)a)[2] = 0;
		((int*)a)[3] = 0;
	}

	public static global::std.ej* clo(global::std.ej* a, global::std.ee* _Al)
	{
		clp((std.ee*)a, _Al);
		return a;
	}

	public static global::std.ee* clp(global::std.ee* a)
	{
		return a;
	}

	public static global::std.dz.iterator* clq(global::std.dz* a, global::std.dz.iterator* b)
	{
		cnv(b, (std.ei*)*(int*)((nint)a + 4));
		return b;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	public static bool clr(global::std.dz* a, uint _Capacity)
	{
		((int*)a)[1] = 0;
		((int*)a)[2] = 0;
		((int*)a)[3] = 0;
		if (_Capacity == 0)
		{
			return false;
		}
		if (cmy(a) < _Capacity)
		{
			cna(a);
		}
		else
		{
			((int*)a)[1] = (int)cnc((std.ef*)a, _Capacity);
			((int*)a)[2] = ((int*)a)[1];
			((int*)a)[3] = ((int*)a)[1] + (int)_Capacity * 16;
		}
		return true;
	}

	public static void cls(global::std.dz* a)
	{
		if (*(int*)((nint)a + 4) != 0)
		{
			cmz(a, (std.ei*)*(int*)((nint)a + 4), (std.ei*)*(int*)((nint)a + 8));
			cnb((std.ef*)a, (std.ei*)*(int*)((nint)a + 4), (uint)(*(int*)((nint)a + 12) - *(int*)((nint)a + 4) >> 4));
		}
		((int*)a)[1] = 0;
		((int*)a)[2] = 0;
		((int*)a)[3] = 0;
	}

	public static global::std.ek* clt(global::std.ek* a, global::std.ef* _Al)
	{
		clu((std.ef*)a, _Al);
		return a;
	}

	public static global::std.ef* clu(global::std.ef* a)
	{
		return a;
	}

	public static global::std.dr.iterator* clv(global::std.dr* a, global::std.dr.iterator* b)
	{
		cny(b, (global::EdgeRegItem*)*(int*)((nint)a + 4));
		return b;
	}

	/// <summary>
	/// Same steps as clm, but with 20-byte elements and cor's limit.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	public static bool clw(global::std.dr* a, uint _Capacity)
	{
		((int*)a)[1] = 0;
		((int*)a)[2] = 0;
		((int*)a)[3] = 0;
		if (_Capacity == 0)
		{
			return false;
		}
		if (cnd(a) < _Capacity)
		{
			cnf(a);
		}
		else
		{
			((int*)a)[1] = (int)cnh((std.eg*)a, _Capacity);
			((int*)a)[2] = ((int*)a)[1];
			((int*)a)[3] = ((int*)a)[1] + (int)_Capacity * 20;
		}
		return true;
	}

	public static void clx(global::std.dr* a)
	{
		if (*(int*)((nint)a + 4) != 0)
		{
			cne(a, (global::EdgeRegItem*)*(int*)((nint)a + 4), (global::EdgeRegItem*)*(int*)((nint)a + 8));
			cng((std.eg*)a, (global::EdgeRegItem*)*(int*)((nint)a + 4), (uint)((*(int*)((nint)a + 12) - *(int*)((nint)a + 4)) / 20));
		}
		((int*)a)[1] = 0;
		((int*)a)[2] = 0;
		((int*)a)[3] = 0;
	}

	public static global::std.el* cly(global::std.el* a, global::std.eg* _Al)
	{
		clz((std.eg*)a, _Al);
		return a;
	}

	public static global::std.eg* clz(global::std.eg* a)
	{
		return a;
	}

	public static void cma(global::std.eh* a)
	{
		if (*(int*)((nint)a + 4) != 0)
		{
			cni(a, (global::SUBSPACECTRVER*)*(int*)((nint)a + 4), (global::SUBSPACECTRVER*)*(int*)((nint)a + 8));
			cnj((std.es*)a, (global::SUBSPACECTRVER*)*(int*)((nint)a + 4), (uint)((*(int*)((nint)a + 12) - *(int*)((nint)a + 4)) / 20));
		}
		((int*)a)[1] = 0;
		((int*)a)[2] = 0;
		((int*)a)[3] = 0;
	}

	public static global::std.ei.iterator* cmb(global::std.ei* a, global::std.ei.iterator* b)
	{
		cob(b, (global::SUBSPACECTREDGE*)*(int*)((nint)a + 4));
		return b;
	}

	public static void cmc(global::std.ei* a)
	{
		if (*(int*)((nint)a + 4) != 0)
		{
			cnk(a, (global::SUBSPACECTREDGE*)*(int*)((nint)a + 4), (global::SUBSPACECTREDGE*)*(int*)((nint)a + 8));
			cnl((std.et*)a, (global::SUBSPACECTREDGE*)*(int*)((nint)a + 4), (uint)((*(int*)((nint)a + 12) - *(int*)((nint)a + 4)) / 28));
		}
		((int*)a)[1] = 0;
		((int*)a)[2] = 0;
		((int*)a)[3] = 0;
	}

	/// <summary>
	/// Starts with the flag byte cleared and keeps _Sb at offset 4. cmh reports that flag.
	/// </summary>
	public static global::std.eb* cmg(global::std.eb* a, global::std.ah* _Sb)
	{
		((byte*)a)[0] = 0;
		((int*)a)[1] = (int)_Sb;
		return a;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	public static bool cmh(global::std.eb* a)
	{
		return ((byte*)a)[0] != 0;
	}

	public static global::std.eh* cmi(global::std.dy.iterator* a)
	{
		return cnu((std.dy.const_iterator*)a);
	}

	public static global::std.ei* cmk(global::std.dz.iterator* a)
	{
		return cnx((std.dz.const_iterator*)a);
	}

	public static global::EdgeRegItem* cmm(global::std.dr.iterator* a)
	{
		return coa((std.dr.const_iterator*)a);
	}

	public static global::SUBSPACECTREDGE* cmo(global::std.ei.iterator* a)
	{
		return cod((std.ei.const_iterator*)a);
	}

	public static global::std.e* bpn(global::std.e* a, global::std.e* _Right)
	{
		return bpn(a, _Right, 0u, io);
	}

	public static void cmr(global::std.ed* a, global::correspnCtrEdge* _First, global::correspnCtrEdge* _Last)
	{
		cpj(_First, _Last, (std.er*)a, cqc(&_First, &_Last));
	}

	public static void cms(global::std.er* a, global::correspnCtrEdge* _Ptr, uint count)
	{
		delete(_Ptr);
	}

	public static uint cmt(global::std.dy* a)
	{
		return cop((std.ee*)a);
	}

	public static void cmu(global::std.dy* a, global::std.eh* _First, global::std.eh* _Last)
	{
		cpk(_First, _Last, (std.ee*)a, cqd(&_First, &_Last));
	}

	public static global::std.ee* clp(global::std.ee* a, global::std.ee* other)
	{
		return a;
	}

	public static void cmw(global::std.ee* a, global::std.eh* _Ptr, uint count)
	{
		delete(_Ptr);
	}

	public static global::std.eh* cmx(global::std.ee* a, uint _Count)
	{
		return cpl(_Count, null);
	}

	public static uint cmy(global::std.dz* a)
	{
		return coq((std.ef*)a);
	}

	public static void cmz(global::std.dz* a, global::std.ei* _First, global::std.ei* _Last)
	{
		cpm(_First, _Last, (std.ef*)a, cqe(&_First, &_Last));
	}

	public static global::std.ef* clu(global::std.ef* a, global::std.ef* other)
	{
		return a;
	}

	public static void cnb(global::std.ef* a, global::std.ei* _Ptr, uint count)
	{
		delete(_Ptr);
	}

	public static global::std.ei* cnc(global::std.ef* a, uint _Count)
	{
		return cpn(_Count, null);
	}

	public static uint cnd(global::std.dr* a)
	{
		return cor((std.eg*)a);
	}

	public static void cne(global::std.dr* a, global::EdgeRegItem* _First, global::EdgeRegItem* _Last)
	{
		cpo(_First, _Last, (std.eg*)a, cqf(&_First, &_Last));
	}

	public static global::std.eg* clz(global::std.eg* a, global::std.eg* other)
	{
		return a;
	}

	public static void cng(global::std.eg* a, global::EdgeRegItem* _Ptr, uint count)
	{
		delete(_Ptr);
	}

	public static global::EdgeRegItem* cnh(global::std.eg* a, uint _Count)
	{
		return cpp(_Count, null);
	}

	public static void cni(global::std.eh* a, global::SUBSPACECTRVER* _First, global::SUBSPACECTRVER* _Last)
	{
		cpq(_First, _Last, (std.es*)a, cqg(&_First, &_Last));
	}

	public static void cnj(global::std.es* a, global::SUBSPACECTRVER* _Ptr, uint count)
	{
		delete(_Ptr);
	}

	public static void cnk(global::std.ei* a, global::SUBSPACECTREDGE* _First, global::SUBSPACECTREDGE* _Last)
	{
		cpr(_First, _Last, (std.et*)a, cqh(&_First, &_Last));
	}

	public static void cnl(global::std.et* a, global::SUBSPACECTREDGE* _Ptr, uint count)
	{
		delete(_Ptr);
	}

	/// <summary>
	/// Builds a printf-style float format in _Fmt as '%', an optional '+' (flag 0x20), an optional
	/// '#' (flag 0x10), ".*" so the precision is passed as an argument, an optional length letter
	/// _Spec, then the conversion letter. At most 8 bytes with the terminator, so _Fmt must hold at
	/// least 8.
	/// </summary>
	public static sbyte* cnm(global::std.ec* a, sbyte* _Fmt, sbyte _Spec, int _Flags)
	{
		sbyte* ptr = _Fmt;
		((sbyte*)ptr)[0] = 37;
		ptr++;
		if ((_Flags & 0x20) != 0)
		{
			((sbyte*)ptr)[0] = 43;
			ptr++;
		}
		if ((_Flags & 0x10) != 0)
		{
			((sbyte*)ptr)[0] = 35;
			ptr++;
		}
		((sbyte*)ptr)[0] = 46;
		ptr++;
		((sbyte*)ptr)[0] = 42;
		ptr++;
		if (_Spec != 0)
		{
			((sbyte*)ptr)[0] = _Spec;
			ptr++;
		}
		// A float field of 0x2000 gives 'f' and 0x1000 gives 'e'. Anything else, including both
		// bits set, gives 'g'. For example, flags 0x2020 with _Spec 'L' give "%+.*Lf".
		int floatField = _Flags & 0x3000;
		((sbyte*)ptr)[0] = (sbyte)((floatField == 8192) ? 102 : ((floatField != 4096) ? 103 : 101));
		ptr++;
		((sbyte*)ptr)[0] = 0;
		return _Fmt;
	}

	/// <summary>
	/// Builds an integer format as '%', an optional '+' (flag 0x20), an optional '#' (flag 8), the
	/// length part and the conversion letter. It writes at most 8 bytes with the terminator. _Spec
	/// must hold at least two chars, because _Spec[1] is the default conversion.
	/// </summary>
	public static sbyte* cno(global::std.ec* a, sbyte* _Fmt, sbyte* _Spec, int _Flags)
	{
		sbyte* ptr = _Fmt;
		((sbyte*)ptr)[0] = 37;
		ptr++;
		if ((_Flags & 0x20) != 0)
		{
			((sbyte*)ptr)[0] = 43;
			ptr++;
		}
		if ((_Flags & 8) != 0)
		{
			((sbyte*)ptr)[0] = 35;
			ptr++;
		}
		// A length letter 'L' is written as "I64", so "Ld" becomes "%I64d". Any other first char
		// is copied as it is.
		if (*_Spec != 76)
		{
			((sbyte*)ptr)[0] = *_Spec;
			ptr++;
		}
		else
		{
			((sbyte*)ptr)[0] = 73;
			ptr++;
			((sbyte*)ptr)[0] = 54;
			ptr++;
			((sbyte*)ptr)[0] = 52;
			ptr++;
		}
		// A base field of 0x400 gives 'o'. A base field of 0x800 gives 'x', or 'X' when flag 4 is
		// set. Anything else keeps _Spec[1]. For example, _Spec "ld" with flags 0x804 gives "%lX".
		int baseField = _Flags & 0xE00;
		((sbyte*)ptr)[0] = (sbyte)((baseField == 1024) ? 111 : ((baseField != 2048) ? _Spec[1] : (((_Flags & 4) != 0) ? 88 : 120)));
		ptr++;
		((sbyte*)ptr)[0] = 0;
		return _Fmt;
	}

	public static global::std.dy.iterator* cns(global::std.dy.iterator* a, global::std.eh* _Ptr)
	{
		cox((std.dy.const_iterator*)a, _Ptr);
		return a;
	}

	public static global::std.dy.iterator* cnt(global::std.dy.iterator* a, int _Off)
	{
		*(int*)a = *(int*)a + _Off * 16;
		return a;
	}

	public static global::std.eh* cnu(global::std.dy.const_iterator* a)
	{
		return (std.eh*)*(int*)a;
	}

	public static global::std.dz.iterator* cnv(global::std.dz.iterator* a, global::std.ei* _Ptr)
	{
		coy((std.dz.const_iterator*)a, _Ptr);
		return a;
	}

	public static global::std.dz.iterator* cnw(global::std.dz.iterator* a, int _Off)
	{
		*(int*)a = *(int*)a + _Off * 16;
		return a;
	}

	public static global::std.ei* cnx(global::std.dz.const_iterator* a)
	{
		return (std.ei*)*(int*)a;
	}

	public static global::std.dr.iterator* cny(global::std.dr.iterator* a, global::EdgeRegItem* _Ptr)
	{
		coz((std.dr.const_iterator*)a, _Ptr);
		return a;
	}

	/// <summary>
	/// Steps by 20-byte elements.
	/// </summary>
	public static global::std.dr.iterator* cnz(global::std.dr.iterator* a, int _Off)
	{
		*(int*)a = *(int*)a + _Off * 20;
		return a;
	}

	public static global::EdgeRegItem* coa(global::std.dr.const_iterator* a)
	{
		return (EdgeRegItem*)*(int*)a;
	}

	public static global::std.ei.iterator* cob(global::std.ei.iterator* a, global::SUBSPACECTREDGE* _Ptr)
	{
		cpa((std.ei.const_iterator*)a, _Ptr);
		return a;
	}

	/// <summary>
	/// Steps by 28-byte elements.
	/// </summary>
	public static global::std.ei.iterator* coc(global::std.ei.iterator* a, int _Off)
	{
		*(int*)a = *(int*)a + _Off * 28;
		return a;
	}

	public static global::SUBSPACECTREDGE* cod(global::std.ei.const_iterator* a)
	{
		return (SUBSPACECTREDGE*)*(int*)a;
	}

	public static sbyte coh(global::std.em* a)
	{
		return ((sbyte*)a)[12];
	}

	public static sbyte coi(global::std.em* a)
	{
		return ((sbyte*)a)[13];
	}

	public static global::std.e* coj(global::std.em* a, global::std.e* b)
	{
		bpg(b, (sbyte*)((int*)a)[2]);
		return b;
	}

	public static global::std.e* cok(global::std.em* a, global::std.e* b)
	{
		bpg(b, (sbyte*)((int*)a)[4]);
		return b;
	}

	public static global::std.e* col(global::std.em* a, global::std.e* b)
	{
		bpg(b, (sbyte*)((int*)a)[5]);
		return b;
	}

	/// <summary>
	/// Raises efo when _Count would not fit below io after the current length (the int at offset
	/// 20). The buffer grows to the new length before the fill, and the length is set only after
	/// the fill.
	/// </summary>
	public static global::std.e* con(global::std.e* a, uint _Count, sbyte _Ch)
	{
		if ((uint)((int)io - ((int*)a)[5]) <= _Count)
		{
			efo((std._String_base*)a);
		}
		if (0 < _Count)
		{
			uint off = (uint)((int*)a)[5] + _Count;
			if (bpy(a, off, false))
			{
				bnx((sbyte*)((nint)ehq(a) + ((int*)a)[5]), _Count, _Ch);
				bpx(a, off);
			}
		}
		return a;
	}

	/// <summary>
	/// An _Off past the current length raises efn. The tail from _Off is moved _Count places right
	/// before the gap is filled. For example, inserting 2 'x' at 1 in "abc" gives "axxbc".
	/// </summary>
	public static global::std.e* coo(global::std.e* a, uint _Off, uint _Count, sbyte _Ch)
	{
		if ((uint)((int*)a)[5] < _Off)
		{
			efn((std._String_base*)a);
		}
		if ((uint)((int)io - ((int*)a)[5]) <= _Count)
		{
			efo((std._String_base*)a);
		}
		if (0 < _Count)
		{
			uint off = (uint)((int*)a)[5] + _Count;
			if (bpy(a, off, false))
			{
				bnz((sbyte*)((nint)ehq(a) + (int)_Off + (int)_Count), (sbyte*)((nint)ehq(a) + (int)_Off), (uint)((int*)a)[5] - _Off);
				bnx((sbyte*)((nint)ehq(a) + (int)_Off), _Count, _Ch);
				bpx(a, off);
			}
		}
		return a;
	}

	/// <summary>
	/// The maximum element count for 16-byte elements: 268435455 * 16 = 4294967280 still fits in 32
	/// bits. The zero test never holds, so num is always returned.
	/// </summary>
	public static uint cop(global::std.ee* a)
	{
		uint num = 268435455u;
		return (0 >= num) ? 1u : num;
	}

	public static uint coq(global::std.ef* a)
	{
		uint num = 268435455u;
		return (0 >= num) ? 1u : num;
	}

	/// <summary>
	/// 214748364 is the largest count whose 20-byte size fits in 32 bits, since 4294967295 / 20 =
	/// 214748364.75.
	/// </summary>
	public static uint cor(global::std.eg* a)
	{
		uint num = 214748364u;
		return (0 >= num) ? 1u : num;
	}

	public static global::std.eb* cov(global::std.eb* a)
	{
		return a;
	}

	public static global::std.eb* cow(global::std.eb* a)
	{
		return a;
	}

	public static global::std.dy.const_iterator* cox(global::std.dy.const_iterator* a, global::std.eh* _Ptr)
	{
		*(int*)a = (int)_Ptr;
		return a;
	}

	public static global::std.dz.const_iterator* coy(global::std.dz.const_iterator* a, global::std.ei* _Ptr)
	{
		*(int*)a = (int)_Ptr;
		return a;
	}

	public static global::std.dr.const_iterator* coz(global::std.dr.const_iterator* a, global::EdgeRegItem* _Ptr)
	{
		*(int*)a = (int)_Ptr;
		return a;
	}

	public static global::std.ei.const_iterator* cpa(global::std.ei.const_iterator* a, global::SUBSPACECTREDGE* _Ptr)
	{
		*(int*)a = (int)_Ptr;
		return a;
	}

	/// <summary>
	/// Runs bqp on the ints at indices 2, 4 and 5, the same fields coj, cok and col pass to bpg.
	/// </summary>
	public static void cpe(global::std.em* a)
	{
		bqp((void*)((int*)a)[2]);
		bqp((void*)((int*)a)[4]);
		bqp((void*)((int*)a)[5]);
	}

	public static global::std.e* con(global::std.e* a, global::std.e* _Right, uint _Roff, uint _Count)
	{
		if (bpj(_Right) < _Roff)
		{
			efn((std._String_base*)a);
		}
		// _Count is clipped to what _Right holds after _Roff. For example, a length of 5, _Roff 3
		// and _Count 10 copy 2 chars.
		uint num = bpj(_Right) - _Roff;
		if (num < _Count)
		{
			_Count = num;
		}
		if ((uint)((int)io - ((int*)a)[5]) <= _Count)
		{
			efo((std._String_base*)a);
		}
		if (0 < _Count)
		{
			uint off = (uint)((int*)a)[5] + _Count;
			if (bpy(a, off, false))
			{
				bny((sbyte*)((nint)ehq(a) + ((int*)a)[5]), (sbyte*)((nint)bpp(_Right) + (int)_Roff), _Count);
				bpx(a, off);
			}
		}
		return a;
	}

	/// <summary>
	/// _Count must stay within cop's limit, or _Count * 16 wraps in 32 bits.
	/// </summary>
	public static global::std.eh* cpl(uint _Count, global::std.eh* hint)
	{
		return (std.eh*)@new(_Count * 16u);
	}

	public static global::std.ei* cpn(uint _Count, global::std.ei* hint)
	{
		return (std.ei*)@new(_Count * 16u);
	}

	public static global::EdgeRegItem* cpp(uint _Count, global::EdgeRegItem* hint)
	{
		return (EdgeRegItem*)@new(_Count * 20u);
	}

	public static float* cph(global::std.cg* a, global::std.cg.const_iterator _First, global::std.cg.const_iterator _Last, float* _Ptr)
	{
		return cqa(_First, _Last, _Ptr, (std.cs*)a);
	}

	/// <summary>
	/// Returns the byte unchanged and ignores state and conversion.
	/// </summary>
	public static sbyte cps(sbyte _Byte, sbyte* state, global::_Cvtvec* conversion)
	{
		return _Byte;
	}
}
