using System.Runtime.CompilerServices;
using System;
using System.Runtime.InteropServices;

internal static unsafe partial class Module
{
	/// <summary>
	/// Destroys each 16-byte element in [_First, _Last) without freeing the storage. An empty range
	/// does nothing.
	/// </summary>
	public static void DestroyFloatVectorsImpl(global::std.vector_float* _First, global::std.vector_float* _Last, global::std.allocator_vector_float* _Al, global::std._Nonscalar_ptr_iterator_tag iteratorTag)
	{
		while ((nint)_First != (nint)_Last)
		{
			FloatVectorAllocatorDestroyElement(_Al, _First);
			_First = (std.vector_float*)((nint)_First + 16);
		}
	}

	public static void RecordAllocatorDestroyElement(global::std.allocator_set_int* a, global::std.set_int* _Ptr)
	{
		DestroyRecord(_Ptr);
	}

	public static void FloatVectorAllocatorDestroyElement(global::std.allocator_vector_float* a, global::std.vector_float* _Ptr)
	{
		DestroyFloatVector(_Ptr);
	}

	public static void DestroyRecord(global::std.set_int* _Ptr)
	{
		RecordScalarDeletingDestructor(_Ptr, 0);
	}

	public static void DestroyFloatVector(global::std.vector_float* _Ptr)
	{
		FloatVectorScalarDeletingDestructor(_Ptr, 0);
	}

	/// <summary>
	/// Bit 0 of b decides whether the memory is freed after the contents are destroyed. With 0 the
	/// object is destroyed in place and its storage stays with the caller.
	/// </summary>
	public static void* RecordScalarDeletingDestructor(global::std.set_int* a, uint b)
	{
		RecordDestruct(a);
		if ((b & 1) != 0)
		{
			delete(a);
		}
		return a;
	}

	public static void* FloatVectorScalarDeletingDestructor(global::std.vector_float* a, uint b)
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
	public static void FreeSubspaceRecords(global::Ctr2SufManager* a)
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
	public static void ClearContourLists(global::Ctr2SufManager* a)
	{
		*(sbyte*)((nint)a + 112) = 0;
		FloatVectorClear((std.vector_float*)((nint)a + 40));
		int count = (int)FloatVectorVectorSize((std.vector_vector_float*)((nint)a + 56));
		int index = 0;
		while (index < count)
		{
			FloatVectorClear(FloatVectorVectorAt((std.vector_vector_float*)((nint)a + 56), (uint)index));
			IntVectorClear(IntVectorVectorAt((std.vector_vector_int*)((nint)a + 72), (uint)index));
			index++;
		}
		FloatVectorVectorClear((std.vector_vector_float*)((nint)a + 56));
		IntVectorVectorClear((std.vector_vector_int*)((nint)a + 72));
	}

	/// <summary>
	/// Old contours are cleared before the mesh is freed and before loading, so AddContourFiles always fills
	/// empty lists. The mesh pointer is zeroed so nothing later reaches the freed mesh.
	/// </summary>
	public static void OpenContourFiles(global::Ctr2SufManager* a, int filenum, sbyte** fnames)
	{
		Ctr2SufManagerReset(a);
		ClearContourLists(a);
		global::Mesh* mesh = (global::Mesh*)*(int*)((nint)a + 16);
		if (mesh != null)
		{
			MeshScalarDeletingDestructor(mesh, 1u);
		}
		*(int*)((nint)a + 16) = 0;
		*(sbyte*)((nint)a + 113) = 0;
		AddContourFiles(a, filenum, fnames);
	}

	/// <summary>
	/// LoadContourFiles fills the lists at 40, 56 and 72, the float at 88 and the flag at 112. FitViewAndAlignCommonLinePoints runs only
	/// after that, on the new data.
	/// </summary>
	public static void AddContourFiles(global::Ctr2SufManager* a, int filenum, sbyte** fnames)
	{
		LoadContourFiles(filenum, fnames, (std.vector_float*)((nint)a + 40), (std.vector_vector_float*)((nint)a + 56), (std.vector_vector_int*)((nint)a + 72), (float*)((nint)a + 88), (bool*)((nint)a + 112));
		FitViewAndAlignCommonLinePoints(a);
	}

	public static void FloatVectorClear(global::std.vector_float* a)
	{
		FloatVectorEraseAll(a);
	}

	public static uint FloatVectorVectorSize(global::std.vector_vector_float* a)
	{
		// The element count is (last - first) >> 4 for 16-byte elements, and 0 when there is no
		// block. For example, first 0x1000 and last 0x1030 give 3.
		return (*(int*)((nint)a + 4) != 0) ? (uint)(*(int*)((nint)a + 8) - *(int*)((nint)a + 4) >> 4) : 0u;
	}

	public static void FloatVectorVectorClear(global::std.vector_vector_float* a)
	{
		FloatVectorVectorEraseAll(a);
	}

	public static global::std.vector_vector_float.iterator* FloatVectorVectorBegin(global::std.vector_vector_float* a, global::std.vector_vector_float.iterator* b)
	{
		FloatVectorIteratorConstruct(b, (std.vector_float*)*(int*)((nint)a + 4));
		return b;
	}

	public static global::std.vector_float* FloatVectorIteratorDereference(global::std.vector_vector_float.iterator* a)
	{
		return FloatVectorConstIteratorDereference((std.vector_vector_float.const_iterator*)a);
	}

	public static global::std.vector_vector_float.iterator* FloatVectorIteratorConstruct(global::std.vector_vector_float.iterator* a, global::std.vector_float* _Ptr)
	{
		FloatVectorConstIteratorConstruct((std.vector_vector_float.const_iterator*)a, _Ptr);
		return a;
	}

	/// <summary>
	/// Steps by whole 16-byte elements. Pointers here are stored as 32-bit ints throughout.
	/// </summary>
	public static global::std.vector_vector_float.iterator* FloatVectorIteratorAddAssign(global::std.vector_vector_float.iterator* a, int _Off)
	{
		*(int*)a = *(int*)a + _Off * 16;
		return a;
	}

	public static global::std.vector_float* FloatVectorConstIteratorDereference(global::std.vector_vector_float.const_iterator* a)
	{
		return (std.vector_float*)*(int*)a;
	}

	public static global::std.vector_vector_float.const_iterator* FloatVectorConstIteratorConstruct(global::std.vector_vector_float.const_iterator* a, global::std.vector_float* _Ptr)
	{
		*(int*)a = (int)_Ptr;
		return a;
	}

	public static sbyte* CharTraitsAssign(sbyte* _First, uint _Count, sbyte _Ch)
	{
		return (sbyte*)memset(_First, _Ch, _Count);
	}

	public static global::lconv* Locinfo_GetLconv(global::std._Locinfo* a)
	{
		return localeconv();
	}

	public static global::std.locale.id* Locale_Id_Construct(global::std.locale.id* a, uint _Val)
	{
		((int*)a)[0] = (int)_Val;
		return a;
	}

	/// <summary>
	/// Does nothing when the first field is zero.
	/// </summary>
	public static void Locale_Destruct(global::std.locale* a)
	{
		if (*(int*)a != 0)
		{
			DeleteFacet(Facet_Decref((std.locale.facet*)*(int*)a));
		}
	}

	public static int Ios_Base_Precision(global::std.ios_base* a)
	{
		return ((int*)a)[5];
	}

	public static global::std.locale* Ios_Base_GetLoc(global::std.ios_base* a, global::std.locale* b)
	{
		Locale_Construct(b, (std.locale*)((int*)a)[9]);
		return b;
	}

	/// <summary>
	/// Passes the stored values at offsets 168, 172 and 256 to 300 to DescribeSubspace unchanged. Every pointer
	/// argument receives output.
	/// </summary>
	public static void Ctr2SufManagerDescribeSubspace(global::Ctr2SufManager* a, int spaci, int* subvernum, float** subver, int* subedgenum, int** subedge, int* subfacenum, int** subfaceedgenum, int*** subface, float** subparam, int** subver2wver, int** subedge2wedge, int* majptnum, float** majpt, int* maseamnum, int** maseam, global::MapArraySR* doubleface2sheet, int** seamonsheetnum, int*** seamonsheet, float** sheettab, int** ver2jpt)
	{
		DescribeSubspace(*(int*)((nint)a + 168), *(int*)((nint)a + 172), *(int*)((nint)a + 256), *(int*)((nint)a + 260), *(int*)((nint)a + 264), *(int*)((nint)a + 268), *(int*)((nint)a + 272), *(int*)((nint)a + 276), *(int*)((nint)a + 280), *(int*)((nint)a + 284), *(int*)((nint)a + 288), *(int*)((nint)a + 292), *(int*)((nint)a + 296), *(int*)((nint)a + 300), spaci, subvernum, subver, subedgenum, subedge, subfacenum, subfaceedgenum, subface, subparam, subver2wver, subedge2wedge, majptnum, majpt, maseamnum, maseam, doubleface2sheet, seamonsheetnum, seamonsheet, sheettab, ver2jpt);
	}

	public static void EdgeRegItemDestruct(global::EdgeRegItem* a)
	{
		CorrespnCtrEdgesDestruct((std.vector_correspnCtrEdge*)((nint)a + 4));
	}

	public static void RecordVectorClear(global::std.vector_set_int* a)
	{
		RecordVectorTidy(a);
	}

	public static void CorrespnCtrEdgesDestruct(global::std.vector_correspnCtrEdge* a)
	{
		CorrespnCtrEdgesTidy(a);
	}

	public static uint CorrespnCtrEdgesSize(global::std.vector_correspnCtrEdge* a)
	{
		// The count divides by the 12-byte element size, so the byte distance must be a multiple
		// of 12.
		return (*(int*)((nint)a + 4) != 0) ? (uint)((*(int*)((nint)a + 8) - *(int*)((nint)a + 4)) / 12) : 0u;
	}

	public static void CorrespnCtrEdgesClear(global::std.vector_correspnCtrEdge* a)
	{
		CorrespnCtrEdgesTidy(a);
	}

	public static void SubspaceCtrVerListsDestruct(global::std.vector_vector_SUBSPACECTRVER* a)
	{
		SubspaceCtrVerListsTidy(a);
	}

	public static uint SubspaceCtrVerListsSize(global::std.vector_vector_SUBSPACECTRVER* a)
	{
		return (*(int*)((nint)a + 4) != 0) ? (uint)(*(int*)((nint)a + 8) - *(int*)((nint)a + 4) >> 4) : 0u;
	}

	public static void SubspaceCtrVerListsClear(global::std.vector_vector_SUBSPACECTRVER* a)
	{
		SubspaceCtrVerListsTidy(a);
	}

	public static void SubspaceCtrEdgeListsDestruct(global::std.vector_vector_SUBSPACECTREDGE* a)
	{
		SubspaceCtrEdgeListsTidy(a);
	}

	public static uint SubspaceCtrEdgeListsSize(global::std.vector_vector_SUBSPACECTREDGE* a)
	{
		return (*(int*)((nint)a + 4) != 0) ? (uint)(*(int*)((nint)a + 8) - *(int*)((nint)a + 4) >> 4) : 0u;
	}

	public static void SubspaceCtrEdgeListsClear(global::std.vector_vector_SUBSPACECTREDGE* a)
	{
		SubspaceCtrEdgeListsTidy(a);
	}

	public static void EdgeRegItemsDestruct(global::std.vector_EdgeRegItem* a)
	{
		EdgeRegItemsTidy(a);
	}

	public static uint EdgeRegItemsSize(global::std.vector_EdgeRegItem* a)
	{
		// Counts 20-byte elements.
		return (*(int*)((nint)a + 4) != 0) ? (uint)((*(int*)((nint)a + 8) - *(int*)((nint)a + 4)) / 20) : 0u;
	}

	public static void EdgeRegItemsClear(global::std.vector_EdgeRegItem* a)
	{
		EdgeRegItemsTidy(a);
	}

	public static uint SubspaceCtrVersSize(global::std.vector_SUBSPACECTRVER* a)
	{
		return (*(int*)((nint)a + 4) != 0) ? (uint)((*(int*)((nint)a + 8) - *(int*)((nint)a + 4)) / 20) : 0u;
	}

	public static void SubspaceCtrVersClear(global::std.vector_SUBSPACECTRVER* a)
	{
		SubspaceCtrVersTidy(a);
	}

	public static uint SubspaceCtrEdgesSize(global::std.vector_SUBSPACECTREDGE* a)
	{
		// Counts 28-byte elements.
		return (*(int*)((nint)a + 4) != 0) ? (uint)((*(int*)((nint)a + 8) - *(int*)((nint)a + 4)) / 28) : 0u;
	}

	public static void SubspaceCtrEdgesClear(global::std.vector_SUBSPACECTREDGE* a)
	{
		SubspaceCtrEdgesTidy(a);
	}

	/// <summary>
	/// Destroys the used range [first, last), then frees the block using its full capacity (end -
	/// first) / 12. It zeroes all three pointers so a second call does nothing.
	/// </summary>
	public static void CorrespnCtrEdgesTidy(global::std.vector_correspnCtrEdge* a)
	{
		if (*(int*)((nint)a + 4) != 0)
		{
			CorrespnCtrEdgesDestroy(a, (global::correspnCtrEdge*)*(int*)((nint)a + 4), (global::correspnCtrEdge*)*(int*)((nint)a + 8));
			CorrespnCtrEdgeAllocatorDeallocate((std.allocator_correspnCtrEdge*)a, (global::correspnCtrEdge*)*(int*)((nint)a + 4), (uint)((*(int*)((nint)a + 12) - *(int*)((nint)a + 4)) / 12));
		}
		((int*)a)[1] = 0;
		((int*)a)[2] = 0;
		((int*)a)[3] = 0;
	}

	public static global::std.vector_float.const_iterator* FloatVectorBegin(global::std.vector_float* a, global::std.vector_float.const_iterator* b)
	{
		FloatConstIteratorConstruct(b, (float*)*(int*)((nint)a + 4));
		return b;
	}

	public static global::std.vector_float.const_iterator* FloatVectorEnd(global::std.vector_float* a, global::std.vector_float.const_iterator* b)
	{
		FloatConstIteratorConstruct(b, (float*)*(int*)((nint)a + 8));
		return b;
	}

	public static global::std.vector_vector_SUBSPACECTRVER.iterator* SubspaceCtrVerListsBegin(global::std.vector_vector_SUBSPACECTRVER* a, global::std.vector_vector_SUBSPACECTRVER.iterator* b)
	{
		SubspaceCtrVerListIteratorConstruct(b, (std.vector_SUBSPACECTRVER*)*(int*)((nint)a + 4));
		return b;
	}

	/// <summary>
	/// The three pointers are zeroed first, so a zero capacity returns false and leaves an empty
	/// list. Otherwise first = last = the new block and end = first + _Capacity * 16 bytes.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	public static bool SubspaceCtrVerListsBuy(global::std.vector_vector_SUBSPACECTRVER* a, uint _Capacity)
	{
		((int*)a)[1] = 0;
		((int*)a)[2] = 0;
		((int*)a)[3] = 0;
		if (_Capacity == 0)
		{
			return false;
		}
		if (SubspaceCtrVerListsMaxSize(a) < _Capacity)
		{
			SubspaceCtrVerListsXlen(a);
		}
		else
		{
			((int*)a)[1] = (int)SubspaceCtrVerListAllocatorAllocate((std.allocator_vector_SUBSPACECTRVER*)a, _Capacity);
			((int*)a)[2] = ((int*)a)[1];
			((int*)a)[3] = ((int*)a)[1] + (int)_Capacity * 16;
		}
		return true;
	}

	/// <summary>
	/// Same teardown as CorrespnCtrEdgesTidy for 16-byte elements. The capacity is (end - first) &gt;&gt; 4.
	/// </summary>
	public static void SubspaceCtrVerListsTidy(global::std.vector_vector_SUBSPACECTRVER* a)
	{
		if (*(int*)((nint)a + 4) != 0)
		{
			SubspaceCtrVerListsDestroy(a, (std.vector_SUBSPACECTRVER*)*(int*)((nint)a + 4), (std.vector_SUBSPACECTRVER*)*(int*)((nint)a + 8));
			SubspaceCtrVerListAllocatorDeallocate((std.allocator_vector_SUBSPACECTRVER*)a, (std.vector_SUBSPACECTRVER*)*(int*)((nint)a + 4), (uint)(*(int*)((nint)a + 12) - *(int*)((nint)a + 4) >> 4));
		}
		((int*)a)[1] = 0;
		((int*)a)[2] = 0;
		((int*)a)[3] = 0;
	}

	public static global::std._Vector_val_vector_SUBSPACECTRVER* SubspaceCtrVerListsValueConstruct(global::std._Vector_val_vector_SUBSPACECTRVER* a, global::std.allocator_vector_SUBSPACECTRVER* _Al)
	{
		SubspaceCtrVerListAllocatorConstruct((std.allocator_vector_SUBSPACECTRVER*)a, _Al);
		return a;
	}

	public static global::std.allocator_vector_SUBSPACECTRVER* SubspaceCtrVerListAllocatorConstruct(global::std.allocator_vector_SUBSPACECTRVER* a)
	{
		return a;
	}

	public static global::std.vector_vector_SUBSPACECTREDGE.iterator* SubspaceCtrEdgeListsBegin(global::std.vector_vector_SUBSPACECTREDGE* a, global::std.vector_vector_SUBSPACECTREDGE.iterator* b)
	{
		SubspaceCtrEdgeListIteratorConstruct(b, (std.vector_SUBSPACECTREDGE*)*(int*)((nint)a + 4));
		return b;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	public static bool SubspaceCtrEdgeListsBuy(global::std.vector_vector_SUBSPACECTREDGE* a, uint _Capacity)
	{
		((int*)a)[1] = 0;
		((int*)a)[2] = 0;
		((int*)a)[3] = 0;
		if (_Capacity == 0)
		{
			return false;
		}
		if (SubspaceCtrEdgeListsMaxSize(a) < _Capacity)
		{
			SubspaceCtrEdgeListsXlen(a);
		}
		else
		{
			((int*)a)[1] = (int)SubspaceCtrEdgeListAllocatorAllocate((std.allocator_vector_SUBSPACECTREDGE*)a, _Capacity);
			((int*)a)[2] = ((int*)a)[1];
			((int*)a)[3] = ((int*)a)[1] + (int)_Capacity * 16;
		}
		return true;
	}

	public static void SubspaceCtrEdgeListsTidy(global::std.vector_vector_SUBSPACECTREDGE* a)
	{
		if (*(int*)((nint)a + 4) != 0)
		{
			SubspaceCtrEdgeListsDestroy(a, (std.vector_SUBSPACECTREDGE*)*(int*)((nint)a + 4), (std.vector_SUBSPACECTREDGE*)*(int*)((nint)a + 8));
			SubspaceCtrEdgeListAllocatorDeallocate((std.allocator_vector_SUBSPACECTREDGE*)a, (std.vector_SUBSPACECTREDGE*)*(int*)((nint)a + 4), (uint)(*(int*)((nint)a + 12) - *(int*)((nint)a + 4) >> 4));
		}
		((int*)a)[1] = 0;
		((int*)a)[2] = 0;
		((int*)a)[3] = 0;
	}

	public static global::std._Vector_val_vector_SUBSPACECTREDGE* SubspaceCtrEdgeListsValueConstruct(global::std._Vector_val_vector_SUBSPACECTREDGE* a, global::std.allocator_vector_SUBSPACECTREDGE* _Al)
	{
		SubspaceCtrEdgeListAllocatorConstruct((std.allocator_vector_SUBSPACECTREDGE*)a, _Al);
		return a;
	}

	public static global::std.allocator_vector_SUBSPACECTREDGE* SubspaceCtrEdgeListAllocatorConstruct(global::std.allocator_vector_SUBSPACECTREDGE* a)
	{
		return a;
	}

	public static global::std.vector_EdgeRegItem.iterator* EdgeRegItemsBegin(global::std.vector_EdgeRegItem* a, global::std.vector_EdgeRegItem.iterator* b)
	{
		EdgeRegItemIteratorConstruct(b, (global::EdgeRegItem*)*(int*)((nint)a + 4));
		return b;
	}

	/// <summary>
	/// Same steps as SubspaceCtrVerListsBuy, but with 20-byte elements and EdgeRegItemAllocatorMaxSize's limit.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	public static bool EdgeRegItemsBuy(global::std.vector_EdgeRegItem* a, uint _Capacity)
	{
		((int*)a)[1] = 0;
		((int*)a)[2] = 0;
		((int*)a)[3] = 0;
		if (_Capacity == 0)
		{
			return false;
		}
		if (EdgeRegItemsMaxSize(a) < _Capacity)
		{
			EdgeRegItemsXlen(a);
		}
		else
		{
			((int*)a)[1] = (int)EdgeRegItemAllocatorAllocate((std.allocator_EdgeRegItem*)a, _Capacity);
			((int*)a)[2] = ((int*)a)[1];
			((int*)a)[3] = ((int*)a)[1] + (int)_Capacity * 20;
		}
		return true;
	}

	public static void EdgeRegItemsTidy(global::std.vector_EdgeRegItem* a)
	{
		if (*(int*)((nint)a + 4) != 0)
		{
			EdgeRegItemsDestroy(a, (global::EdgeRegItem*)*(int*)((nint)a + 4), (global::EdgeRegItem*)*(int*)((nint)a + 8));
			EdgeRegItemAllocatorDeallocate((std.allocator_EdgeRegItem*)a, (global::EdgeRegItem*)*(int*)((nint)a + 4), (uint)((*(int*)((nint)a + 12) - *(int*)((nint)a + 4)) / 20));
		}
		((int*)a)[1] = 0;
		((int*)a)[2] = 0;
		((int*)a)[3] = 0;
	}

	public static global::std._Vector_val_EdgeRegItem* EdgeRegItemsValueConstruct(global::std._Vector_val_EdgeRegItem* a, global::std.allocator_EdgeRegItem* _Al)
	{
		EdgeRegItemAllocatorConstruct((std.allocator_EdgeRegItem*)a, _Al);
		return a;
	}

	public static global::std.allocator_EdgeRegItem* EdgeRegItemAllocatorConstruct(global::std.allocator_EdgeRegItem* a)
	{
		return a;
	}

	public static void SubspaceCtrVersTidy(global::std.vector_SUBSPACECTRVER* a)
	{
		if (*(int*)((nint)a + 4) != 0)
		{
			SubspaceCtrVersDestroy(a, (global::SUBSPACECTRVER*)*(int*)((nint)a + 4), (global::SUBSPACECTRVER*)*(int*)((nint)a + 8));
			SubspaceCtrVerAllocatorDeallocate((std.allocator_SUBSPACECTRVER*)a, (global::SUBSPACECTRVER*)*(int*)((nint)a + 4), (uint)((*(int*)((nint)a + 12) - *(int*)((nint)a + 4)) / 20));
		}
		((int*)a)[1] = 0;
		((int*)a)[2] = 0;
		((int*)a)[3] = 0;
	}

	public static global::std.vector_SUBSPACECTREDGE.iterator* SubspaceCtrEdgesBegin(global::std.vector_SUBSPACECTREDGE* a, global::std.vector_SUBSPACECTREDGE.iterator* b)
	{
		SubspaceCtrEdgeIteratorConstruct(b, (global::SUBSPACECTREDGE*)*(int*)((nint)a + 4));
		return b;
	}

	public static void SubspaceCtrEdgesTidy(global::std.vector_SUBSPACECTREDGE* a)
	{
		if (*(int*)((nint)a + 4) != 0)
		{
			SubspaceCtrEdgesDestroy(a, (global::SUBSPACECTREDGE*)*(int*)((nint)a + 4), (global::SUBSPACECTREDGE*)*(int*)((nint)a + 8));
			SubspaceCtrEdgeAllocatorDeallocate((std.allocator_SUBSPACECTREDGE*)a, (global::SUBSPACECTREDGE*)*(int*)((nint)a + 4), (uint)((*(int*)((nint)a + 12) - *(int*)((nint)a + 4)) / 28));
		}
		((int*)a)[1] = 0;
		((int*)a)[2] = 0;
		((int*)a)[3] = 0;
	}

	/// <summary>
	/// Starts with the flag byte cleared and keeps _Sb at offset 4. OstreambufIteratorFailed reports that flag.
	/// </summary>
	public static global::std.ostreambuf_iterator_char* OstreambufIteratorConstruct(global::std.ostreambuf_iterator_char* a, global::std.basic_streambuf_char* _Sb)
	{
		((byte*)a)[0] = 0;
		((int*)a)[1] = (int)_Sb;
		return a;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	public static bool OstreambufIteratorFailed(global::std.ostreambuf_iterator_char* a)
	{
		return ((byte*)a)[0] != 0;
	}

	public static global::std.vector_SUBSPACECTRVER* SubspaceCtrVerListIteratorDereference(global::std.vector_vector_SUBSPACECTRVER.iterator* a)
	{
		return SubspaceCtrVerListConstIteratorDereference((std.vector_vector_SUBSPACECTRVER.const_iterator*)a);
	}

	public static global::std.vector_SUBSPACECTREDGE* SubspaceCtrEdgeListIteratorDereference(global::std.vector_vector_SUBSPACECTREDGE.iterator* a)
	{
		return SubspaceCtrEdgeListConstIteratorDereference((std.vector_vector_SUBSPACECTREDGE.const_iterator*)a);
	}

	public static global::EdgeRegItem* EdgeRegItemIteratorDereference(global::std.vector_EdgeRegItem.iterator* a)
	{
		return EdgeRegItemConstIteratorDereference((std.vector_EdgeRegItem.const_iterator*)a);
	}

	public static global::SUBSPACECTREDGE* SubspaceCtrEdgeIteratorDereference(global::std.vector_SUBSPACECTREDGE.iterator* a)
	{
		return SubspaceCtrEdgeConstIteratorDereference((std.vector_SUBSPACECTREDGE.const_iterator*)a);
	}

	public static global::std.basic_string_char* StringAssign(global::std.basic_string_char* a, global::std.basic_string_char* _Right)
	{
		return StringAssign(a, _Right, 0u, BasicStringNpos);
	}

	public static void CorrespnCtrEdgesDestroy(global::std.vector_correspnCtrEdge* a, global::correspnCtrEdge* _First, global::correspnCtrEdge* _Last)
	{
		CorrespnCtrEdgesDestroyRange(_First, _Last, (std.allocator_correspnCtrEdge*)a, CorrespnCtrEdgePointerCategory(&_First, &_Last));
	}

	public static void CorrespnCtrEdgeAllocatorDeallocate(global::std.allocator_correspnCtrEdge* a, global::correspnCtrEdge* _Ptr, uint count)
	{
		delete(_Ptr);
	}

	public static uint SubspaceCtrVerListsMaxSize(global::std.vector_vector_SUBSPACECTRVER* a)
	{
		return SubspaceCtrVerListAllocatorMaxSize((std.allocator_vector_SUBSPACECTRVER*)a);
	}

	public static void SubspaceCtrVerListsDestroy(global::std.vector_vector_SUBSPACECTRVER* a, global::std.vector_SUBSPACECTRVER* _First, global::std.vector_SUBSPACECTRVER* _Last)
	{
		SubspaceCtrVerListsDestroyRange(_First, _Last, (std.allocator_vector_SUBSPACECTRVER*)a, SubspaceCtrVerListPointerCategory(&_First, &_Last));
	}

	public static global::std.allocator_vector_SUBSPACECTRVER* SubspaceCtrVerListAllocatorConstruct(global::std.allocator_vector_SUBSPACECTRVER* a, global::std.allocator_vector_SUBSPACECTRVER* other)
	{
		return a;
	}

	public static void SubspaceCtrVerListAllocatorDeallocate(global::std.allocator_vector_SUBSPACECTRVER* a, global::std.vector_SUBSPACECTRVER* _Ptr, uint count)
	{
		delete(_Ptr);
	}

	public static global::std.vector_SUBSPACECTRVER* SubspaceCtrVerListAllocatorAllocate(global::std.allocator_vector_SUBSPACECTRVER* a, uint _Count)
	{
		return AllocateSubspaceCtrVerLists(_Count, null);
	}

	public static uint SubspaceCtrEdgeListsMaxSize(global::std.vector_vector_SUBSPACECTREDGE* a)
	{
		return SubspaceCtrEdgeListAllocatorMaxSize((std.allocator_vector_SUBSPACECTREDGE*)a);
	}

	public static void SubspaceCtrEdgeListsDestroy(global::std.vector_vector_SUBSPACECTREDGE* a, global::std.vector_SUBSPACECTREDGE* _First, global::std.vector_SUBSPACECTREDGE* _Last)
	{
		SubspaceCtrEdgeListsDestroyRange(_First, _Last, (std.allocator_vector_SUBSPACECTREDGE*)a, SubspaceCtrEdgeListPointerCategory(&_First, &_Last));
	}

	public static global::std.allocator_vector_SUBSPACECTREDGE* SubspaceCtrEdgeListAllocatorConstruct(global::std.allocator_vector_SUBSPACECTREDGE* a, global::std.allocator_vector_SUBSPACECTREDGE* other)
	{
		return a;
	}

	public static void SubspaceCtrEdgeListAllocatorDeallocate(global::std.allocator_vector_SUBSPACECTREDGE* a, global::std.vector_SUBSPACECTREDGE* _Ptr, uint count)
	{
		delete(_Ptr);
	}

	public static global::std.vector_SUBSPACECTREDGE* SubspaceCtrEdgeListAllocatorAllocate(global::std.allocator_vector_SUBSPACECTREDGE* a, uint _Count)
	{
		return AllocateSubspaceCtrEdgeLists(_Count, null);
	}

	public static uint EdgeRegItemsMaxSize(global::std.vector_EdgeRegItem* a)
	{
		return EdgeRegItemAllocatorMaxSize((std.allocator_EdgeRegItem*)a);
	}

	public static void EdgeRegItemsDestroy(global::std.vector_EdgeRegItem* a, global::EdgeRegItem* _First, global::EdgeRegItem* _Last)
	{
		EdgeRegItemsDestroyRange(_First, _Last, (std.allocator_EdgeRegItem*)a, EdgeRegItemPointerCategory(&_First, &_Last));
	}

	public static global::std.allocator_EdgeRegItem* EdgeRegItemAllocatorConstruct(global::std.allocator_EdgeRegItem* a, global::std.allocator_EdgeRegItem* other)
	{
		return a;
	}

	public static void EdgeRegItemAllocatorDeallocate(global::std.allocator_EdgeRegItem* a, global::EdgeRegItem* _Ptr, uint count)
	{
		delete(_Ptr);
	}

	public static global::EdgeRegItem* EdgeRegItemAllocatorAllocate(global::std.allocator_EdgeRegItem* a, uint _Count)
	{
		return AllocateEdgeRegItems(_Count, null);
	}

	public static void SubspaceCtrVersDestroy(global::std.vector_SUBSPACECTRVER* a, global::SUBSPACECTRVER* _First, global::SUBSPACECTRVER* _Last)
	{
		SubspaceCtrVersDestroyRange(_First, _Last, (std.allocator_SUBSPACECTRVER*)a, SubspaceCtrVerPointerCategory(&_First, &_Last));
	}

	public static void SubspaceCtrVerAllocatorDeallocate(global::std.allocator_SUBSPACECTRVER* a, global::SUBSPACECTRVER* _Ptr, uint count)
	{
		delete(_Ptr);
	}

	public static void SubspaceCtrEdgesDestroy(global::std.vector_SUBSPACECTREDGE* a, global::SUBSPACECTREDGE* _First, global::SUBSPACECTREDGE* _Last)
	{
		SubspaceCtrEdgesDestroyRange(_First, _Last, (std.allocator_SUBSPACECTREDGE*)a, SubspaceCtrEdgePointerCategory(&_First, &_Last));
	}

	public static void SubspaceCtrEdgeAllocatorDeallocate(global::std.allocator_SUBSPACECTREDGE* a, global::SUBSPACECTREDGE* _Ptr, uint count)
	{
		delete(_Ptr);
	}

	/// <summary>
	/// Builds a printf-style float format in _Fmt as '%', an optional '+' (flag 0x20), an optional
	/// '#' (flag 0x10), ".*" so the precision is passed as an argument, an optional length letter
	/// _Spec, then the conversion letter. At most 8 bytes with the terminator, so _Fmt must hold at
	/// least 8.
	/// </summary>
	public static sbyte* NumPutFloatFormat(global::std.num_put_char* a, sbyte* _Fmt, sbyte _Spec, int _Flags)
	{
		sbyte* ptr = _Fmt;
		ptr[0] = 37;
		ptr++;
		if ((_Flags & 0x20) != 0)
		{
			ptr[0] = 43;
			ptr++;
		}
		if ((_Flags & 0x10) != 0)
		{
			ptr[0] = 35;
			ptr++;
		}
		ptr[0] = 46;
		ptr++;
		ptr[0] = 42;
		ptr++;
		if (_Spec != 0)
		{
			ptr[0] = _Spec;
			ptr++;
		}
		// A float field of 0x2000 gives 'f' and 0x1000 gives 'e'. Anything else, including both
		// bits set, gives 'g'. For example, flags 0x2020 with _Spec 'L' give "%+.*Lf".
		int floatField = _Flags & 0x3000;
		ptr[0] = (sbyte)((floatField == 8192) ? 102 : ((floatField != 4096) ? 103 : 101));
		ptr++;
		ptr[0] = 0;
		return _Fmt;
	}

	/// <summary>
	/// Builds an integer format as '%', an optional '+' (flag 0x20), an optional '#' (flag 8), the
	/// length part and the conversion letter. It writes at most 8 bytes with the terminator. _Spec
	/// must hold at least two chars, because _Spec[1] is the default conversion.
	/// </summary>
	public static sbyte* NumPutIntegerFormat(global::std.num_put_char* a, sbyte* _Fmt, sbyte* _Spec, int _Flags)
	{
		sbyte* ptr = _Fmt;
		ptr[0] = 37;
		ptr++;
		if ((_Flags & 0x20) != 0)
		{
			ptr[0] = 43;
			ptr++;
		}
		if ((_Flags & 8) != 0)
		{
			ptr[0] = 35;
			ptr++;
		}
		// A length letter 'L' is written as "I64", so "Ld" becomes "%I64d". Any other first char
		// is copied as it is.
		if (*_Spec != 76)
		{
			ptr[0] = *_Spec;
			ptr++;
		}
		else
		{
			ptr[0] = 73;
			ptr++;
			ptr[0] = 54;
			ptr++;
			ptr[0] = 52;
			ptr++;
		}
		// A base field of 0x400 gives 'o'. A base field of 0x800 gives 'x', or 'X' when flag 4 is
		// set. Anything else keeps _Spec[1]. For example, _Spec "ld" with flags 0x804 gives "%lX".
		int baseField = _Flags & 0xE00;
		ptr[0] = (sbyte)((baseField == 1024) ? 111 : ((baseField != 2048) ? _Spec[1] : (((_Flags & 4) != 0) ? 88 : 120)));
		ptr++;
		ptr[0] = 0;
		return _Fmt;
	}

	public static global::std.vector_vector_SUBSPACECTRVER.iterator* SubspaceCtrVerListIteratorConstruct(global::std.vector_vector_SUBSPACECTRVER.iterator* a, global::std.vector_SUBSPACECTRVER* _Ptr)
	{
		SubspaceCtrVerListConstIteratorConstruct((std.vector_vector_SUBSPACECTRVER.const_iterator*)a, _Ptr);
		return a;
	}

	public static global::std.vector_vector_SUBSPACECTRVER.iterator* SubspaceCtrVerListIteratorAddAssign(global::std.vector_vector_SUBSPACECTRVER.iterator* a, int _Off)
	{
		*(int*)a = *(int*)a + _Off * 16;
		return a;
	}

	public static global::std.vector_SUBSPACECTRVER* SubspaceCtrVerListConstIteratorDereference(global::std.vector_vector_SUBSPACECTRVER.const_iterator* a)
	{
		return (std.vector_SUBSPACECTRVER*)*(int*)a;
	}

	public static global::std.vector_vector_SUBSPACECTREDGE.iterator* SubspaceCtrEdgeListIteratorConstruct(global::std.vector_vector_SUBSPACECTREDGE.iterator* a, global::std.vector_SUBSPACECTREDGE* _Ptr)
	{
		SubspaceCtrEdgeListConstIteratorConstruct((std.vector_vector_SUBSPACECTREDGE.const_iterator*)a, _Ptr);
		return a;
	}

	public static global::std.vector_vector_SUBSPACECTREDGE.iterator* SubspaceCtrEdgeListIteratorAddAssign(global::std.vector_vector_SUBSPACECTREDGE.iterator* a, int _Off)
	{
		*(int*)a = *(int*)a + _Off * 16;
		return a;
	}

	public static global::std.vector_SUBSPACECTREDGE* SubspaceCtrEdgeListConstIteratorDereference(global::std.vector_vector_SUBSPACECTREDGE.const_iterator* a)
	{
		return (std.vector_SUBSPACECTREDGE*)*(int*)a;
	}

	public static global::std.vector_EdgeRegItem.iterator* EdgeRegItemIteratorConstruct(global::std.vector_EdgeRegItem.iterator* a, global::EdgeRegItem* _Ptr)
	{
		EdgeRegItemConstIteratorConstruct((std.vector_EdgeRegItem.const_iterator*)a, _Ptr);
		return a;
	}

	/// <summary>
	/// Steps by 20-byte elements.
	/// </summary>
	public static global::std.vector_EdgeRegItem.iterator* EdgeRegItemIteratorAddAssign(global::std.vector_EdgeRegItem.iterator* a, int _Off)
	{
		*(int*)a = *(int*)a + _Off * 20;
		return a;
	}

	public static global::EdgeRegItem* EdgeRegItemConstIteratorDereference(global::std.vector_EdgeRegItem.const_iterator* a)
	{
		return (EdgeRegItem*)*(int*)a;
	}

	public static global::std.vector_SUBSPACECTREDGE.iterator* SubspaceCtrEdgeIteratorConstruct(global::std.vector_SUBSPACECTREDGE.iterator* a, global::SUBSPACECTREDGE* _Ptr)
	{
		SubspaceCtrEdgeConstIteratorConstruct((std.vector_SUBSPACECTREDGE.const_iterator*)a, _Ptr);
		return a;
	}

	/// <summary>
	/// Steps by 28-byte elements.
	/// </summary>
	public static global::std.vector_SUBSPACECTREDGE.iterator* SubspaceCtrEdgeIteratorAddAssign(global::std.vector_SUBSPACECTREDGE.iterator* a, int _Off)
	{
		*(int*)a = *(int*)a + _Off * 28;
		return a;
	}

	public static global::SUBSPACECTREDGE* SubspaceCtrEdgeConstIteratorDereference(global::std.vector_SUBSPACECTREDGE.const_iterator* a)
	{
		return (SUBSPACECTREDGE*)*(int*)a;
	}

	public static sbyte NumpunctDoDecimalPoint(global::std.numpunct_char* a)
	{
		return ((sbyte*)a)[12];
	}

	public static sbyte NumpunctDoThousandsSep(global::std.numpunct_char* a)
	{
		return ((sbyte*)a)[13];
	}

	public static global::std.basic_string_char* NumpunctDoGrouping(global::std.numpunct_char* a, global::std.basic_string_char* b)
	{
		StringConstruct(b, (sbyte*)((int*)a)[2]);
		return b;
	}

	public static global::std.basic_string_char* NumpunctDoFalseName(global::std.numpunct_char* a, global::std.basic_string_char* b)
	{
		StringConstruct(b, (sbyte*)((int*)a)[4]);
		return b;
	}

	public static global::std.basic_string_char* NumpunctDoTrueName(global::std.numpunct_char* a, global::std.basic_string_char* b)
	{
		StringConstruct(b, (sbyte*)((int*)a)[5]);
		return b;
	}

	/// <summary>
	/// Raises StringBaseXlen when _Count would not fit below BasicStringNpos after the current length (the int at offset
	/// 20). The buffer grows to the new length before the fill, and the length is set only after
	/// the fill.
	/// </summary>
	public static global::std.basic_string_char* StringAppend(global::std.basic_string_char* a, uint _Count, sbyte _Ch)
	{
		if ((uint)((int)BasicStringNpos - ((int*)a)[5]) <= _Count)
		{
			StringBaseXlen((std._String_base*)a);
		}
		if (0 < _Count)
		{
			uint off = (uint)((int*)a)[5] + _Count;
			if (StringGrow(a, off, false))
			{
				CharTraitsAssign((sbyte*)((nint)StringMyptr(a) + ((int*)a)[5]), _Count, _Ch);
				StringEos(a, off);
			}
		}
		return a;
	}

	/// <summary>
	/// An _Off past the current length raises StringBaseXran. The tail from _Off is moved _Count places right
	/// before the gap is filled. For example, inserting 2 'x' at 1 in "abc" gives "axxbc".
	/// </summary>
	public static global::std.basic_string_char* StringInsert(global::std.basic_string_char* a, uint _Off, uint _Count, sbyte _Ch)
	{
		if ((uint)((int*)a)[5] < _Off)
		{
			StringBaseXran((std._String_base*)a);
		}
		if ((uint)((int)BasicStringNpos - ((int*)a)[5]) <= _Count)
		{
			StringBaseXlen((std._String_base*)a);
		}
		if (0 < _Count)
		{
			uint off = (uint)((int*)a)[5] + _Count;
			if (StringGrow(a, off, false))
			{
				CharTraitsMove((sbyte*)((nint)StringMyptr(a) + (int)_Off + (int)_Count), (sbyte*)((nint)StringMyptr(a) + (int)_Off), (uint)((int*)a)[5] - _Off);
				CharTraitsAssign((sbyte*)((nint)StringMyptr(a) + (int)_Off), _Count, _Ch);
				StringEos(a, off);
			}
		}
		return a;
	}

	/// <summary>
	/// The maximum element count for 16-byte elements: 268435455 * 16 = 4294967280 still fits in 32
	/// bits. The zero test never holds, so num is always returned.
	/// </summary>
	public static uint SubspaceCtrVerListAllocatorMaxSize(global::std.allocator_vector_SUBSPACECTRVER* a)
	{
		uint num = 268435455u;
		return (0 >= num) ? 1u : num;
	}

	public static uint SubspaceCtrEdgeListAllocatorMaxSize(global::std.allocator_vector_SUBSPACECTREDGE* a)
	{
		uint num = 268435455u;
		return (0 >= num) ? 1u : num;
	}

	/// <summary>
	/// 214748364 is the largest count whose 20-byte size fits in 32 bits, since 4294967295 / 20 =
	/// 214748364.75.
	/// </summary>
	public static uint EdgeRegItemAllocatorMaxSize(global::std.allocator_EdgeRegItem* a)
	{
		uint num = 214748364u;
		return (0 >= num) ? 1u : num;
	}

	public static global::std.ostreambuf_iterator_char* OstreambufIteratorDereference(global::std.ostreambuf_iterator_char* a)
	{
		return a;
	}

	public static global::std.ostreambuf_iterator_char* OstreambufIteratorIncrement(global::std.ostreambuf_iterator_char* a)
	{
		return a;
	}

	public static global::std.vector_vector_SUBSPACECTRVER.const_iterator* SubspaceCtrVerListConstIteratorConstruct(global::std.vector_vector_SUBSPACECTRVER.const_iterator* a, global::std.vector_SUBSPACECTRVER* _Ptr)
	{
		*(int*)a = (int)_Ptr;
		return a;
	}

	public static global::std.vector_vector_SUBSPACECTREDGE.const_iterator* SubspaceCtrEdgeListConstIteratorConstruct(global::std.vector_vector_SUBSPACECTREDGE.const_iterator* a, global::std.vector_SUBSPACECTREDGE* _Ptr)
	{
		*(int*)a = (int)_Ptr;
		return a;
	}

	public static global::std.vector_EdgeRegItem.const_iterator* EdgeRegItemConstIteratorConstruct(global::std.vector_EdgeRegItem.const_iterator* a, global::EdgeRegItem* _Ptr)
	{
		*(int*)a = (int)_Ptr;
		return a;
	}

	public static global::std.vector_SUBSPACECTREDGE.const_iterator* SubspaceCtrEdgeConstIteratorConstruct(global::std.vector_SUBSPACECTREDGE.const_iterator* a, global::SUBSPACECTREDGE* _Ptr)
	{
		*(int*)a = (int)_Ptr;
		return a;
	}

	/// <summary>
	/// Runs DebugHeapDelete on the ints at indices 2, 4 and 5, the same fields NumpunctDoGrouping, NumpunctDoFalseName and NumpunctDoTrueName pass to StringConstruct.
	/// </summary>
	public static void NumpunctTidy(global::std.numpunct_char* a)
	{
		DebugHeapDelete((void*)((int*)a)[2]);
		DebugHeapDelete((void*)((int*)a)[4]);
		DebugHeapDelete((void*)((int*)a)[5]);
	}

	public static global::std.basic_string_char* StringAppend(global::std.basic_string_char* a, global::std.basic_string_char* _Right, uint _Roff, uint _Count)
	{
		if (StringSize(_Right) < _Roff)
		{
			StringBaseXran((std._String_base*)a);
		}
		// _Count is clipped to what _Right holds after _Roff. For example, a length of 5, _Roff 3
		// and _Count 10 copy 2 chars.
		uint num = StringSize(_Right) - _Roff;
		if (num < _Count)
		{
			_Count = num;
		}
		if ((uint)((int)BasicStringNpos - ((int*)a)[5]) <= _Count)
		{
			StringBaseXlen((std._String_base*)a);
		}
		if (0 < _Count)
		{
			uint off = (uint)((int*)a)[5] + _Count;
			if (StringGrow(a, off, false))
			{
				CharTraitsCopy((sbyte*)((nint)StringMyptr(a) + ((int*)a)[5]), (sbyte*)((nint)StringMyptrConst(_Right) + (int)_Roff), _Count);
				StringEos(a, off);
			}
		}
		return a;
	}

	/// <summary>
	/// _Count must stay within SubspaceCtrVerListAllocatorMaxSize's limit, or _Count * 16 wraps in 32 bits.
	/// </summary>
	public static global::std.vector_SUBSPACECTRVER* AllocateSubspaceCtrVerLists(uint _Count, global::std.vector_SUBSPACECTRVER* hint)
	{
		return (std.vector_SUBSPACECTRVER*)@new(_Count * 16u);
	}

	public static global::std.vector_SUBSPACECTREDGE* AllocateSubspaceCtrEdgeLists(uint _Count, global::std.vector_SUBSPACECTREDGE* hint)
	{
		return (std.vector_SUBSPACECTREDGE*)@new(_Count * 16u);
	}

	public static global::EdgeRegItem* AllocateEdgeRegItems(uint _Count, global::EdgeRegItem* hint)
	{
		return (EdgeRegItem*)@new(_Count * 20u);
	}

	public static float* FloatVectorUninitializedCopy(global::std.vector_float* a, global::std.vector_float.const_iterator _First, global::std.vector_float.const_iterator _Last, float* _Ptr)
	{
		return UninitializedCopyFloats(_First, _Last, _Ptr, (std.allocator_float*)a);
	}

	/// <summary>
	/// Returns the byte unchanged and ignores state and conversion.
	/// </summary>
	public static sbyte MakeLocaleChar(sbyte _Byte, sbyte* state, global::_Cvtvec* conversion)
	{
		return _Byte;
	}
}
