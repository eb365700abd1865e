/*
 * Handles native containers and strings through raw 32-bit pointers at fixed byte offsets, and
 * drives the reload of a contour manager's lists. Vector-like objects hold their first, last and
 * end-of-storage pointers as ints at offsets 4, 8 and 12. Sizes divide the used byte span by the
 * element size, and Tidy routines destroy the elements, release the block and zero the pointers.
 * OpenContourFiles resets the manager, clears its lists, frees its mesh and calls AddContourFiles,
 * which loads and realigns. String helpers check limits, grow, write, then set the length, while
 * the format builders turn flag bits into printf-style patterns.
 */
using System.Runtime.CompilerServices;
using System;
using System.Runtime.InteropServices;

internal static unsafe partial class Module
{
	/// <summary>
	/// Calls the per-element destroy on each 16-byte element from _First up to but not including
	/// _Last. The storage itself is not released, and an empty range, with _First equal to _Last,
	/// does nothing. The iterator tag argument is not read.
	/// </summary>
	public static void DestroyFloatVectorsImpl(global::std.vector_float* _First, global::std.vector_float* _Last, global::std.allocator_vector_float* _Al, global::std._Nonscalar_ptr_iterator_tag iteratorTag)
	{
		while ((nint)_First != (nint)_Last)
		{
			FloatVectorAllocatorDestroyElement(_Al, _First);
			// Advances by the 16-byte element size in raw bytes, so _Last must be reachable from
			// _First in steps of 16 or the loop never meets it.
			_First = (std.vector_float*)((nint)_First + 16);
		}
	}

	/// <summary>
	/// Destroys the set in place through DestroyRecord. The allocator argument is not read, and the
	/// set's memory stays allocated.
	/// </summary>
	public static void RecordAllocatorDestroyElement(global::std.allocator_set_int* _this, global::std.set_int* _Ptr)
	{
		DestroyRecord(_Ptr);
	}

	public static void FloatVectorAllocatorDestroyElement(global::std.allocator_vector_float* _this, global::std.vector_float* _Ptr)
	{
		DestroyFloatVector(_Ptr);
	}

	public static void DestroyRecord(global::std.set_int* _Ptr)
	{
		// Passing 0 destroys the set in place. The surrounding storage is left to whoever owns it.
		RecordScalarDeletingDestructor(_Ptr, 0);
	}

	public static void DestroyFloatVector(global::std.vector_float* _Ptr)
	{
		// Same as DestroyRecord: flags 0 destroys the float vector's contents without freeing the
		// 16-byte object.
		FloatVectorScalarDeletingDestructor(_Ptr, 0);
	}

	/// <summary>
	/// Bit 0 of flags decides whether the memory is freed after the contents are destroyed. With 0 the
	/// object is destroyed in place and its storage stays with the caller.
	/// </summary>
	public static void* RecordScalarDeletingDestructor(global::std.set_int* _this, uint flags)
	{
		RecordDestruct(_this);
		if ((flags & 1) != 0)
		{
			delete(_this);
		}
		// Returns the same pointer whether or not it was freed, so after a call with bit 0 set the
		// result must not be dereferenced.
		return _this;
	}

	/// <summary>
	/// Mirrors RecordScalarDeletingDestructor for float vectors. The contents are destroyed first,
	/// then bit 0 of flags decides whether the object itself is deleted, and the original pointer
	/// is returned either way.
	/// </summary>
	public static void* FloatVectorScalarDeletingDestructor(global::std.vector_float* _this, uint flags)
	{
		FloatVectorDestruct(_this);
		if ((flags & 1) != 0)
		{
			delete(_this);
		}
		return _this;
	}

	/// <summary>
	/// The int at offset 20 holds the address of an array-allocated block. A zero value is skipped,
	/// and the field is zeroed afterwards so a second call finds nothing to free.
	/// </summary>
	public static void FreeSubspaceRecords(global::Ctr2SufManager* _this)
	{
		if (*(int*)((nint)_this + 20) != 0)
		{
			DeleteArray((void*)*(int*)((nint)_this + 20));
		}
		*(int*)((nint)_this + 20) = 0;
	}

	/// <summary>
	/// Empties the manager's contour data in place. The flag byte at 112 is cleared and the float
	/// list at 40 is emptied. Then, for each index, the inner float list of the outer list at 56
	/// and the inner int list of the outer list at 72 are emptied, and both outer lists are cleared
	/// last.
	/// </summary>
	public static void ClearContourLists(global::Ctr2SufManager* _this)
	{
		*(sbyte*)((nint)_this + 112) = 0;
		FloatVectorClear((std.vector_float*)((nint)_this + 40));
		// The count is read once from the list at 56 and also used to index the list at 72, so the
		// list at 72 must hold at least as many inner lists. Example: three inner float lists
		// means indices 0, 1 and 2 are cleared in both outer lists.
		int count = (int)FloatVectorVectorSize((std.vector_vector_float*)((nint)_this + 56));
		int index = 0;
		while (index < count)
		{
			FloatVectorClear(FloatVectorVectorAt((std.vector_vector_float*)((nint)_this + 56), (uint)index));
			IntVectorClear(IntVectorVectorAt((std.vector_vector_int*)((nint)_this + 72), (uint)index));
			index++;
		}
		// The outer lists are cleared only after every inner list has been emptied, using the
		// count taken before the loop.
		FloatVectorVectorClear((std.vector_vector_float*)((nint)_this + 56));
		IntVectorVectorClear((std.vector_vector_int*)((nint)_this + 72));
	}

	/// <summary>
	/// Old contours are cleared before the mesh is freed and before loading, so AddContourFiles always fills
	/// empty lists. The mesh pointer is zeroed so nothing later reaches the freed mesh.
	/// </summary>
	public static void OpenContourFiles(global::Ctr2SufManager* _this, int filenum, sbyte** fnames)
	{
		// Reset runs before the lists are cleared, and both happen while the old mesh pointer is
		// still in place.
		Ctr2SufManagerReset(_this);
		ClearContourLists(_this);
		global::Mesh* mesh = (global::Mesh*)*(int*)((nint)_this + 16);
		if (mesh != null)
		{
			// Flags 1 sets bit 0, which under the same rule as RecordScalarDeletingDestructor
			// means the mesh is freed as well as destroyed.
			MeshScalarDeletingDestructor(mesh, 1u);
		}
		*(int*)((nint)_this + 16) = 0;
		*(sbyte*)((nint)_this + 113) = 0;
		// Opening and adding share the same load and view fit. Opening differs only by the
		// clearing done above.
		AddContourFiles(_this, filenum, fnames);
	}

	/// <summary>
	/// LoadContourFiles fills the lists at 40, 56 and 72, the float at 88 and the flag at 112. FitViewAndAlignCommonLinePoints runs only
	/// after that, on the new data.
	/// </summary>
	public static void AddContourFiles(global::Ctr2SufManager* _this, int filenum, sbyte** fnames)
	{
		// Each output is a pointer into the manager itself, so the loaded data lands directly in
		// the fields that ClearContourLists empties.
		LoadContourFiles(filenum, fnames, (std.vector_float*)((nint)_this + 40), (std.vector_vector_float*)((nint)_this + 56), (std.vector_vector_int*)((nint)_this + 72), (float*)((nint)_this + 88), (bool*)((nint)_this + 112));
		FitViewAndAlignCommonLinePoints(_this);
	}

	public static void FloatVectorClear(global::std.vector_float* _this)
	{
		// Delegates to FloatVectorEraseAll, whereas the Clear methods of the other vectors here
		// call Tidy, which also frees the storage.
		FloatVectorEraseAll(_this);
	}

	public static uint FloatVectorVectorSize(global::std.vector_vector_float* _this)
	{
		// A null first pointer at offset 4 gives 0. Otherwise the byte span from first to last, at
		// offset 8, is shifted right by 4 for 16-byte elements. Example: first 0x1000 and last
		// 0x1030 give 48 >> 4 = 3.
		return (*(int*)((nint)_this + 4) != 0) ? (uint)(*(int*)((nint)_this + 8) - *(int*)((nint)_this + 4) >> 4) : 0u;
	}

	public static void FloatVectorVectorClear(global::std.vector_vector_float* _this)
	{
		FloatVectorVectorEraseAll(_this);
	}

	public static global::std.vector_vector_float.iterator* FloatVectorVectorBegin(global::std.vector_vector_float* _this, global::std.vector_vector_float.iterator* result)
	{
		// The iterator starts at the first pointer at offset 4, which is 0 for a vector with no
		// storage.
		FloatVectorIteratorConstruct(result, (std.vector_float*)*(int*)((nint)_this + 4));
		return result;
	}

	public static global::std.vector_float* FloatVectorIteratorDereference(global::std.vector_vector_float.iterator* _this)
	{
		// The non-const iterator has the const iterator's one-int layout, so the cast reuses its
		// dereference.
		return FloatVectorConstIteratorDereference((std.vector_vector_float.const_iterator*)_this);
	}

	public static global::std.vector_vector_float.iterator* FloatVectorIteratorConstruct(global::std.vector_vector_float.iterator* _this, global::std.vector_float* _Ptr)
	{
		FloatVectorConstIteratorConstruct((std.vector_vector_float.const_iterator*)_this, _Ptr);
		return _this;
	}

	public static global::std.vector_vector_float.iterator* FloatVectorIteratorAddAssign(global::std.vector_vector_float.iterator* _this, int _Off)
	{
		*(int*)_this = *(int*)_this + _Off * 16;
		return _this;
	}

	public static global::std.vector_float* FloatVectorConstIteratorDereference(global::std.vector_vector_float.const_iterator* _this)
	{
		// The iterator's only field is the element address, which is returned as is.
		return (std.vector_float*)*(int*)_this;
	}

	public static global::std.vector_vector_float.const_iterator* FloatVectorConstIteratorConstruct(global::std.vector_vector_float.const_iterator* _this, global::std.vector_float* _Ptr)
	{
		*(int*)_this = (int)_Ptr;
		return _this;
	}

	public static sbyte* CharTraitsAssign(sbyte* _First, uint _Count, sbyte _Ch)
	{
		// Fills _Count bytes with _Ch through memset and returns _First. A count of 0 writes
		// nothing.
		return (sbyte*)memset(_First, _Ch, _Count);
	}

	public static global::lconv* Locinfo_GetLconv(global::std._Locinfo* _this)
	{
		// The _Locinfo is not read; the C runtime's current localeconv data is returned.
		return localeconv();
	}

	public static global::std.locale.id* Locale_Id_Construct(global::std.locale.id* _this, uint _Val)
	{
		((int*)_this)[0] = (int)_Val;
		return _this;
	}

	public static void Locale_Destruct(global::std.locale* _this)
	{
		// A zero facet pointer is skipped. Otherwise the facet is passed to Facet_Decref, and
		// whatever that returns goes to DeleteFacet.
		if (*(int*)_this != 0)
		{
			DeleteFacet(Facet_Decref((std.locale.facet*)*(int*)_this));
		}
	}

	public static int Ios_Base_Precision(global::std.ios_base* _this)
	{
		// The precision is the int at index 5, byte offset 20 of the ios_base.
		return ((int*)_this)[5];
	}

	public static global::std.locale* Ios_Base_GetLoc(global::std.ios_base* _this, global::std.locale* result)
	{
		// The locale pointer is the int at index 9, byte offset 36. The result is constructed from
		// it in caller-supplied storage and returned.
		Locale_Construct(result, (std.locale*)((int*)_this)[9]);
		return result;
	}

	/// <summary>
	/// Passes the stored values at offsets 168, 172 and 256 to 300 to DescribeSubspace unchanged. Every pointer
	/// argument receives output.
	/// </summary>
	public static void Ctr2SufManagerDescribeSubspace(global::Ctr2SufManager* _this, int spaci, int* subvernum, float** subver, int* subedgenum, int** subedge, int* subfacenum, int** subfaceedgenum, int*** subface, float** subparam, int** subver2wver, int** subedge2wedge, int* majptnum, float** majpt, int* maseamnum, int** maseam, global::MapArraySR* doubleface2sheet, int** seamonsheetnum, int*** seamonsheet, float** sheettab, int** ver2jpt)
	{
		// Fourteen stored values come first, in offset order: 168, 172, then 256 through 300 in
		// steps of 4. They are followed by spaci and the output pointers in the caller's order.
		DescribeSubspace(*(int*)((nint)_this + 168), *(int*)((nint)_this + 172), *(int*)((nint)_this + 256), *(int*)((nint)_this + 260), *(int*)((nint)_this + 264), *(int*)((nint)_this + 268), *(int*)((nint)_this + 272), *(int*)((nint)_this + 276), *(int*)((nint)_this + 280), *(int*)((nint)_this + 284), *(int*)((nint)_this + 288), *(int*)((nint)_this + 292), *(int*)((nint)_this + 296), *(int*)((nint)_this + 300), spaci, subvernum, subver, subedgenum, subedge, subfacenum, subfaceedgenum, subface, subparam, subver2wver, subedge2wedge, majptnum, majpt, maseamnum, maseam, doubleface2sheet, seamonsheetnum, seamonsheet, sheettab, ver2jpt);
	}

	public static void EdgeRegItemDestruct(global::EdgeRegItem* _this)
	{
		// Tears down the correspondence vector held at offset 4 of the item; the first four bytes
		// are not touched here.
		CorrespnCtrEdgesDestruct((std.vector_correspnCtrEdge*)((nint)_this + 4));
	}

	public static void RecordVectorClear(global::std.vector_set_int* _this)
	{
		RecordVectorTidy(_this);
	}

	public static void CorrespnCtrEdgesDestruct(global::std.vector_correspnCtrEdge* _this)
	{
		CorrespnCtrEdgesTidy(_this);
	}

	public static uint CorrespnCtrEdgesSize(global::std.vector_correspnCtrEdge* _this)
	{
		// Elements are 12 bytes, so the span is divided by 12 rather than shifted. Example: a
		// 36-byte span holds 3 elements, and a null first pointer gives 0.
		return (*(int*)((nint)_this + 4) != 0) ? (uint)((*(int*)((nint)_this + 8) - *(int*)((nint)_this + 4)) / 12) : 0u;
	}

	public static void CorrespnCtrEdgesClear(global::std.vector_correspnCtrEdge* _this)
	{
		// Clear and destruct both run Tidy, so clearing also releases the block and leaves the
		// capacity at zero.
		CorrespnCtrEdgesTidy(_this);
	}

	public static void SubspaceCtrVerListsDestruct(global::std.vector_vector_SUBSPACECTRVER* _this)
	{
		SubspaceCtrVerListsTidy(_this);
	}

	public static uint SubspaceCtrVerListsSize(global::std.vector_vector_SUBSPACECTRVER* _this)
	{
		// Same 16-byte size rule as FloatVectorVectorSize: a null first pointer gives 0, else
		// (last - first) >> 4.
		return (*(int*)((nint)_this + 4) != 0) ? (uint)(*(int*)((nint)_this + 8) - *(int*)((nint)_this + 4) >> 4) : 0u;
	}

	public static void SubspaceCtrVerListsClear(global::std.vector_vector_SUBSPACECTRVER* _this)
	{
		SubspaceCtrVerListsTidy(_this);
	}

	public static void SubspaceCtrEdgeListsDestruct(global::std.vector_vector_SUBSPACECTREDGE* _this)
	{
		SubspaceCtrEdgeListsTidy(_this);
	}

	public static uint SubspaceCtrEdgeListsSize(global::std.vector_vector_SUBSPACECTREDGE* _this)
	{
		return (*(int*)((nint)_this + 4) != 0) ? (uint)(*(int*)((nint)_this + 8) - *(int*)((nint)_this + 4) >> 4) : 0u;
	}

	public static void SubspaceCtrEdgeListsClear(global::std.vector_vector_SUBSPACECTREDGE* _this)
	{
		SubspaceCtrEdgeListsTidy(_this);
	}

	public static void EdgeRegItemsDestruct(global::std.vector_EdgeRegItem* _this)
	{
		EdgeRegItemsTidy(_this);
	}

	public static uint EdgeRegItemsSize(global::std.vector_EdgeRegItem* _this)
	{
		// EdgeRegItem elements are 20 bytes, so a 60-byte span from first to last gives 3.
		return (*(int*)((nint)_this + 4) != 0) ? (uint)((*(int*)((nint)_this + 8) - *(int*)((nint)_this + 4)) / 20) : 0u;
	}

	public static void EdgeRegItemsClear(global::std.vector_EdgeRegItem* _this)
	{
		EdgeRegItemsTidy(_this);
	}

	public static uint SubspaceCtrVersSize(global::std.vector_SUBSPACECTRVER* _this)
	{
		// SUBSPACECTRVER elements are also 20 bytes and are counted the same way.
		return (*(int*)((nint)_this + 4) != 0) ? (uint)((*(int*)((nint)_this + 8) - *(int*)((nint)_this + 4)) / 20) : 0u;
	}

	public static void SubspaceCtrVersClear(global::std.vector_SUBSPACECTRVER* _this)
	{
		SubspaceCtrVersTidy(_this);
	}

	public static uint SubspaceCtrEdgesSize(global::std.vector_SUBSPACECTREDGE* _this)
	{
		// SUBSPACECTREDGE elements are 28 bytes, so a 56-byte span gives 2.
		return (*(int*)((nint)_this + 4) != 0) ? (uint)((*(int*)((nint)_this + 8) - *(int*)((nint)_this + 4)) / 28) : 0u;
	}

	public static void SubspaceCtrEdgesClear(global::std.vector_SUBSPACECTREDGE* _this)
	{
		SubspaceCtrEdgesTidy(_this);
	}

	/// <summary>
	/// The elements from first to last are destroyed, then the whole block from first to end of
	/// storage is handed back. The three pointers are zeroed afterwards, so a later Size returns 0
	/// and a second Tidy does nothing. A vector whose first pointer is 0 is only zeroed.
	/// </summary>
	public static void CorrespnCtrEdgesTidy(global::std.vector_correspnCtrEdge* _this)
	{
		if (*(int*)((nint)_this + 4) != 0)
		{
			CorrespnCtrEdgesDestroy(_this, (global::correspnCtrEdge*)*(int*)((nint)_this + 4), (global::correspnCtrEdge*)*(int*)((nint)_this + 8));
			// The count uses end of storage at offset 12, not last, so it is the full capacity:
			// (end - first) / 12. CorrespnCtrEdgeAllocatorDeallocate does not read the count and
			// frees with delete.
			CorrespnCtrEdgeAllocatorDeallocate((std.allocator_correspnCtrEdge*)_this, (global::correspnCtrEdge*)*(int*)((nint)_this + 4), (uint)((*(int*)((nint)_this + 12) - *(int*)((nint)_this + 4)) / 12));
		}
		((int*)_this)[1] = 0;
		((int*)_this)[2] = 0;
		((int*)_this)[3] = 0;
	}

	public static global::std.vector_float.const_iterator* FloatVectorBegin(global::std.vector_float* _this, global::std.vector_float.const_iterator* result)
	{
		// Begin reads first at offset 4 and End reads last at offset 8 into the caller's const
		// iterator, so the pair covers exactly the stored floats.
		FloatConstIteratorConstruct(result, (float*)*(int*)((nint)_this + 4));
		return result;
	}

	public static global::std.vector_float.const_iterator* FloatVectorEnd(global::std.vector_float* _this, global::std.vector_float.const_iterator* result)
	{
		// Uses last rather than end of storage, so unused capacity is left out of the range.
		FloatConstIteratorConstruct(result, (float*)*(int*)((nint)_this + 8));
		return result;
	}

	public static global::std.vector_vector_SUBSPACECTRVER.iterator* SubspaceCtrVerListsBegin(global::std.vector_vector_SUBSPACECTRVER* _this, global::std.vector_vector_SUBSPACECTRVER.iterator* result)
	{
		SubspaceCtrVerListIteratorConstruct(result, (std.vector_SUBSPACECTRVER*)*(int*)((nint)_this + 4));
		return result;
	}

	/// <summary>
	/// Sets up storage for _Capacity inner lists. The pointers are zeroed before anything else, so
	/// a capacity of 0 returns false with an empty vector. A capacity over
	/// SubspaceCtrVerListsMaxSize goes to SubspaceCtrVerListsXlen. Otherwise first and last point
	/// at the new block and end lies _Capacity * 16 bytes past first, for example 48 bytes for 3.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	public static bool SubspaceCtrVerListsBuy(global::std.vector_vector_SUBSPACECTRVER* _this, uint _Capacity)
	{
		((int*)_this)[1] = 0;
		((int*)_this)[2] = 0;
		((int*)_this)[3] = 0;
		if (_Capacity == 0)
		{
			return false;
		}
		// The limit is checked before allocating, so on this path AllocateSubspaceCtrVerLists only
		// sees counts whose byte size fits in 32 bits.
		if (SubspaceCtrVerListsMaxSize(_this) < _Capacity)
		{
			SubspaceCtrVerListsXlen(_this);
		}
		else
		{
			((int*)_this)[1] = (int)SubspaceCtrVerListAllocatorAllocate((std.allocator_vector_SUBSPACECTRVER*)_this, _Capacity);
			((int*)_this)[2] = ((int*)_this)[1];
			((int*)_this)[3] = ((int*)_this)[1] + (int)_Capacity * 16;
		}
		return true;
	}

	/// <summary>
	/// Same teardown as CorrespnCtrEdgesTidy for 16-byte elements. The capacity is (end - first) &gt;&gt; 4.
	/// </summary>
	public static void SubspaceCtrVerListsTidy(global::std.vector_vector_SUBSPACECTRVER* _this)
	{
		if (*(int*)((nint)_this + 4) != 0)
		{
			SubspaceCtrVerListsDestroy(_this, (std.vector_SUBSPACECTRVER*)*(int*)((nint)_this + 4), (std.vector_SUBSPACECTRVER*)*(int*)((nint)_this + 8));
			SubspaceCtrVerListAllocatorDeallocate((std.allocator_vector_SUBSPACECTRVER*)_this, (std.vector_SUBSPACECTRVER*)*(int*)((nint)_this + 4), (uint)(*(int*)((nint)_this + 12) - *(int*)((nint)_this + 4) >> 4));
		}
		((int*)_this)[1] = 0;
		((int*)_this)[2] = 0;
		((int*)_this)[3] = 0;
	}

	/// <summary>
	/// The allocator keeps no state: SubspaceCtrVerListAllocatorConstruct returns _this without
	/// reading _Al.
	/// </summary>
	public static global::std._Vector_val_vector_SUBSPACECTRVER* SubspaceCtrVerListsValueConstruct(global::std._Vector_val_vector_SUBSPACECTRVER* _this, global::std.allocator_vector_SUBSPACECTRVER* _Al)
	{
		SubspaceCtrVerListAllocatorConstruct((std.allocator_vector_SUBSPACECTRVER*)_this, _Al);
		return _this;
	}

	/// <summary>
	/// There is nothing to initialize, so the pointer is returned unchanged.
	/// </summary>
	public static global::std.allocator_vector_SUBSPACECTRVER* SubspaceCtrVerListAllocatorConstruct(global::std.allocator_vector_SUBSPACECTRVER* _this)
	{
		return _this;
	}

	public static global::std.vector_vector_SUBSPACECTREDGE.iterator* SubspaceCtrEdgeListsBegin(global::std.vector_vector_SUBSPACECTREDGE* _this, global::std.vector_vector_SUBSPACECTREDGE.iterator* result)
	{
		SubspaceCtrEdgeListIteratorConstruct(result, (std.vector_SUBSPACECTREDGE*)*(int*)((nint)_this + 4));
		return result;
	}

	/// <summary>
	/// Same steps as SubspaceCtrVerListsBuy, with SubspaceCtrEdgeListsMaxSize's limit and 16-byte
	/// inner lists.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	public static bool SubspaceCtrEdgeListsBuy(global::std.vector_vector_SUBSPACECTREDGE* _this, uint _Capacity)
	{
		((int*)_this)[1] = 0;
		((int*)_this)[2] = 0;
		((int*)_this)[3] = 0;
		if (_Capacity == 0)
		{
			return false;
		}
		if (SubspaceCtrEdgeListsMaxSize(_this) < _Capacity)
		{
			SubspaceCtrEdgeListsXlen(_this);
		}
		else
		{
			((int*)_this)[1] = (int)SubspaceCtrEdgeListAllocatorAllocate((std.allocator_vector_SUBSPACECTREDGE*)_this, _Capacity);
			((int*)_this)[2] = ((int*)_this)[1];
			((int*)_this)[3] = ((int*)_this)[1] + (int)_Capacity * 16;
		}
		return true;
	}

	/// <summary>
	/// Same teardown as SubspaceCtrVerListsTidy, for the 16-byte edge-list elements.
	/// </summary>
	public static void SubspaceCtrEdgeListsTidy(global::std.vector_vector_SUBSPACECTREDGE* _this)
	{
		if (*(int*)((nint)_this + 4) != 0)
		{
			SubspaceCtrEdgeListsDestroy(_this, (std.vector_SUBSPACECTREDGE*)*(int*)((nint)_this + 4), (std.vector_SUBSPACECTREDGE*)*(int*)((nint)_this + 8));
			SubspaceCtrEdgeListAllocatorDeallocate((std.allocator_vector_SUBSPACECTREDGE*)_this, (std.vector_SUBSPACECTREDGE*)*(int*)((nint)_this + 4), (uint)(*(int*)((nint)_this + 12) - *(int*)((nint)_this + 4) >> 4));
		}
		((int*)_this)[1] = 0;
		((int*)_this)[2] = 0;
		((int*)_this)[3] = 0;
	}

	public static global::std._Vector_val_vector_SUBSPACECTREDGE* SubspaceCtrEdgeListsValueConstruct(global::std._Vector_val_vector_SUBSPACECTREDGE* _this, global::std.allocator_vector_SUBSPACECTREDGE* _Al)
	{
		SubspaceCtrEdgeListAllocatorConstruct((std.allocator_vector_SUBSPACECTREDGE*)_this, _Al);
		return _this;
	}

	public static global::std.allocator_vector_SUBSPACECTREDGE* SubspaceCtrEdgeListAllocatorConstruct(global::std.allocator_vector_SUBSPACECTREDGE* _this)
	{
		return _this;
	}

	public static global::std.vector_EdgeRegItem.iterator* EdgeRegItemsBegin(global::std.vector_EdgeRegItem* _this, global::std.vector_EdgeRegItem.iterator* result)
	{
		EdgeRegItemIteratorConstruct(result, (global::EdgeRegItem*)*(int*)((nint)_this + 4));
		return result;
	}

	/// <summary>
	/// Same steps as SubspaceCtrVerListsBuy, but with 20-byte elements and EdgeRegItemAllocatorMaxSize's limit.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	public static bool EdgeRegItemsBuy(global::std.vector_EdgeRegItem* _this, uint _Capacity)
	{
		((int*)_this)[1] = 0;
		((int*)_this)[2] = 0;
		((int*)_this)[3] = 0;
		if (_Capacity == 0)
		{
			return false;
		}
		if (EdgeRegItemsMaxSize(_this) < _Capacity)
		{
			EdgeRegItemsXlen(_this);
		}
		else
		{
			((int*)_this)[1] = (int)EdgeRegItemAllocatorAllocate((std.allocator_EdgeRegItem*)_this, _Capacity);
			((int*)_this)[2] = ((int*)_this)[1];
			((int*)_this)[3] = ((int*)_this)[1] + (int)_Capacity * 20;
		}
		return true;
	}

	/// <summary>
	/// Same teardown with 20-byte EdgeRegItem elements, so the capacity is (end - first) / 20.
	/// </summary>
	public static void EdgeRegItemsTidy(global::std.vector_EdgeRegItem* _this)
	{
		if (*(int*)((nint)_this + 4) != 0)
		{
			EdgeRegItemsDestroy(_this, (global::EdgeRegItem*)*(int*)((nint)_this + 4), (global::EdgeRegItem*)*(int*)((nint)_this + 8));
			EdgeRegItemAllocatorDeallocate((std.allocator_EdgeRegItem*)_this, (global::EdgeRegItem*)*(int*)((nint)_this + 4), (uint)((*(int*)((nint)_this + 12) - *(int*)((nint)_this + 4)) / 20));
		}
		((int*)_this)[1] = 0;
		((int*)_this)[2] = 0;
		((int*)_this)[3] = 0;
	}

	public static global::std._Vector_val_EdgeRegItem* EdgeRegItemsValueConstruct(global::std._Vector_val_EdgeRegItem* _this, global::std.allocator_EdgeRegItem* _Al)
	{
		EdgeRegItemAllocatorConstruct((std.allocator_EdgeRegItem*)_this, _Al);
		return _this;
	}

	public static global::std.allocator_EdgeRegItem* EdgeRegItemAllocatorConstruct(global::std.allocator_EdgeRegItem* _this)
	{
		return _this;
	}

	/// <summary>
	/// Same teardown for 20-byte SUBSPACECTRVER elements.
	/// </summary>
	public static void SubspaceCtrVersTidy(global::std.vector_SUBSPACECTRVER* _this)
	{
		if (*(int*)((nint)_this + 4) != 0)
		{
			SubspaceCtrVersDestroy(_this, (global::SUBSPACECTRVER*)*(int*)((nint)_this + 4), (global::SUBSPACECTRVER*)*(int*)((nint)_this + 8));
			SubspaceCtrVerAllocatorDeallocate((std.allocator_SUBSPACECTRVER*)_this, (global::SUBSPACECTRVER*)*(int*)((nint)_this + 4), (uint)((*(int*)((nint)_this + 12) - *(int*)((nint)_this + 4)) / 20));
		}
		((int*)_this)[1] = 0;
		((int*)_this)[2] = 0;
		((int*)_this)[3] = 0;
	}

	public static global::std.vector_SUBSPACECTREDGE.iterator* SubspaceCtrEdgesBegin(global::std.vector_SUBSPACECTREDGE* _this, global::std.vector_SUBSPACECTREDGE.iterator* result)
	{
		SubspaceCtrEdgeIteratorConstruct(result, (global::SUBSPACECTREDGE*)*(int*)((nint)_this + 4));
		return result;
	}

	/// <summary>
	/// Same teardown for 28-byte SUBSPACECTREDGE elements, with the capacity (end - first) / 28.
	/// </summary>
	public static void SubspaceCtrEdgesTidy(global::std.vector_SUBSPACECTREDGE* _this)
	{
		if (*(int*)((nint)_this + 4) != 0)
		{
			SubspaceCtrEdgesDestroy(_this, (global::SUBSPACECTREDGE*)*(int*)((nint)_this + 4), (global::SUBSPACECTREDGE*)*(int*)((nint)_this + 8));
			SubspaceCtrEdgeAllocatorDeallocate((std.allocator_SUBSPACECTREDGE*)_this, (global::SUBSPACECTREDGE*)*(int*)((nint)_this + 4), (uint)((*(int*)((nint)_this + 12) - *(int*)((nint)_this + 4)) / 28));
		}
		((int*)_this)[1] = 0;
		((int*)_this)[2] = 0;
		((int*)_this)[3] = 0;
	}

	/// <summary>
	/// Starts with the flag byte cleared and keeps _Sb at offset 4. OstreambufIteratorFailed reports that flag.
	/// </summary>
	public static global::std.ostreambuf_iterator_char* OstreambufIteratorConstruct(global::std.ostreambuf_iterator_char* _this, global::std.basic_streambuf_char* _Sb)
	{
		((byte*)_this)[0] = 0;
		((int*)_this)[1] = (int)_Sb;
		return _this;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	public static bool OstreambufIteratorFailed(global::std.ostreambuf_iterator_char* _this)
	{
		// Any nonzero value in the first byte counts as failed.
		return ((byte*)_this)[0] != 0;
	}

	public static global::std.vector_SUBSPACECTRVER* SubspaceCtrVerListIteratorDereference(global::std.vector_vector_SUBSPACECTRVER.iterator* _this)
	{
		// Casts to the const iterator, whose single int is the element address.
		return SubspaceCtrVerListConstIteratorDereference((std.vector_vector_SUBSPACECTRVER.const_iterator*)_this);
	}

	public static global::std.vector_SUBSPACECTREDGE* SubspaceCtrEdgeListIteratorDereference(global::std.vector_vector_SUBSPACECTREDGE.iterator* _this)
	{
		return SubspaceCtrEdgeListConstIteratorDereference((std.vector_vector_SUBSPACECTREDGE.const_iterator*)_this);
	}

	public static global::EdgeRegItem* EdgeRegItemIteratorDereference(global::std.vector_EdgeRegItem.iterator* _this)
	{
		return EdgeRegItemConstIteratorDereference((std.vector_EdgeRegItem.const_iterator*)_this);
	}

	public static global::SUBSPACECTREDGE* SubspaceCtrEdgeIteratorDereference(global::std.vector_SUBSPACECTREDGE.iterator* _this)
	{
		return SubspaceCtrEdgeConstIteratorDereference((std.vector_SUBSPACECTREDGE.const_iterator*)_this);
	}

	public static global::std.basic_string_char* StringAssign(global::std.basic_string_char* _this, global::std.basic_string_char* _Right)
	{
		return StringAssign(_this, _Right, 0u, BasicStringNpos);
	}

	public static void CorrespnCtrEdgesDestroy(global::std.vector_correspnCtrEdge* _this, global::correspnCtrEdge* _First, global::correspnCtrEdge* _Last)
	{
		// _First and _Last are taken by address only to compute the category tag; the range itself
		// is passed by value.
		CorrespnCtrEdgesDestroyRange(_First, _Last, (std.allocator_correspnCtrEdge*)_this, CorrespnCtrEdgePointerCategory(&_First, &_Last));
	}

	public static void CorrespnCtrEdgeAllocatorDeallocate(global::std.allocator_correspnCtrEdge* _this, global::correspnCtrEdge* _Ptr, uint count)
	{
		// The element count is not read, and the block is released with delete whatever its size.
		delete(_Ptr);
	}

	public static uint SubspaceCtrVerListsMaxSize(global::std.vector_vector_SUBSPACECTRVER* _this)
	{
		return SubspaceCtrVerListAllocatorMaxSize((std.allocator_vector_SUBSPACECTRVER*)_this);
	}

	public static void SubspaceCtrVerListsDestroy(global::std.vector_vector_SUBSPACECTRVER* _this, global::std.vector_SUBSPACECTRVER* _First, global::std.vector_SUBSPACECTRVER* _Last)
	{
		SubspaceCtrVerListsDestroyRange(_First, _Last, (std.allocator_vector_SUBSPACECTRVER*)_this, SubspaceCtrVerListPointerCategory(&_First, &_Last));
	}

	public static global::std.allocator_vector_SUBSPACECTRVER* SubspaceCtrVerListAllocatorConstruct(global::std.allocator_vector_SUBSPACECTRVER* _this, global::std.allocator_vector_SUBSPACECTRVER* other)
	{
		return _this;
	}

	public static void SubspaceCtrVerListAllocatorDeallocate(global::std.allocator_vector_SUBSPACECTRVER* _this, global::std.vector_SUBSPACECTRVER* _Ptr, uint count)
	{
		delete(_Ptr);
	}

	public static global::std.vector_SUBSPACECTRVER* SubspaceCtrVerListAllocatorAllocate(global::std.allocator_vector_SUBSPACECTRVER* _this, uint _Count)
	{
		// The allocator passes a null hint, and AllocateSubspaceCtrVerLists does not read the
		// hint.
		return AllocateSubspaceCtrVerLists(_Count, null);
	}

	public static uint SubspaceCtrEdgeListsMaxSize(global::std.vector_vector_SUBSPACECTREDGE* _this)
	{
		return SubspaceCtrEdgeListAllocatorMaxSize((std.allocator_vector_SUBSPACECTREDGE*)_this);
	}

	public static void SubspaceCtrEdgeListsDestroy(global::std.vector_vector_SUBSPACECTREDGE* _this, global::std.vector_SUBSPACECTREDGE* _First, global::std.vector_SUBSPACECTREDGE* _Last)
	{
		SubspaceCtrEdgeListsDestroyRange(_First, _Last, (std.allocator_vector_SUBSPACECTREDGE*)_this, SubspaceCtrEdgeListPointerCategory(&_First, &_Last));
	}

	public static global::std.allocator_vector_SUBSPACECTREDGE* SubspaceCtrEdgeListAllocatorConstruct(global::std.allocator_vector_SUBSPACECTREDGE* _this, global::std.allocator_vector_SUBSPACECTREDGE* other)
	{
		return _this;
	}

	public static void SubspaceCtrEdgeListAllocatorDeallocate(global::std.allocator_vector_SUBSPACECTREDGE* _this, global::std.vector_SUBSPACECTREDGE* _Ptr, uint count)
	{
		delete(_Ptr);
	}

	public static global::std.vector_SUBSPACECTREDGE* SubspaceCtrEdgeListAllocatorAllocate(global::std.allocator_vector_SUBSPACECTREDGE* _this, uint _Count)
	{
		return AllocateSubspaceCtrEdgeLists(_Count, null);
	}

	public static uint EdgeRegItemsMaxSize(global::std.vector_EdgeRegItem* _this)
	{
		return EdgeRegItemAllocatorMaxSize((std.allocator_EdgeRegItem*)_this);
	}

	public static void EdgeRegItemsDestroy(global::std.vector_EdgeRegItem* _this, global::EdgeRegItem* _First, global::EdgeRegItem* _Last)
	{
		EdgeRegItemsDestroyRange(_First, _Last, (std.allocator_EdgeRegItem*)_this, EdgeRegItemPointerCategory(&_First, &_Last));
	}

	public static global::std.allocator_EdgeRegItem* EdgeRegItemAllocatorConstruct(global::std.allocator_EdgeRegItem* _this, global::std.allocator_EdgeRegItem* other)
	{
		return _this;
	}

	public static void EdgeRegItemAllocatorDeallocate(global::std.allocator_EdgeRegItem* _this, global::EdgeRegItem* _Ptr, uint count)
	{
		delete(_Ptr);
	}

	public static global::EdgeRegItem* EdgeRegItemAllocatorAllocate(global::std.allocator_EdgeRegItem* _this, uint _Count)
	{
		return AllocateEdgeRegItems(_Count, null);
	}

	public static void SubspaceCtrVersDestroy(global::std.vector_SUBSPACECTRVER* _this, global::SUBSPACECTRVER* _First, global::SUBSPACECTRVER* _Last)
	{
		SubspaceCtrVersDestroyRange(_First, _Last, (std.allocator_SUBSPACECTRVER*)_this, SubspaceCtrVerPointerCategory(&_First, &_Last));
	}

	public static void SubspaceCtrVerAllocatorDeallocate(global::std.allocator_SUBSPACECTRVER* _this, global::SUBSPACECTRVER* _Ptr, uint count)
	{
		delete(_Ptr);
	}

	public static void SubspaceCtrEdgesDestroy(global::std.vector_SUBSPACECTREDGE* _this, global::SUBSPACECTREDGE* _First, global::SUBSPACECTREDGE* _Last)
	{
		SubspaceCtrEdgesDestroyRange(_First, _Last, (std.allocator_SUBSPACECTREDGE*)_this, SubspaceCtrEdgePointerCategory(&_First, &_Last));
	}

	public static void SubspaceCtrEdgeAllocatorDeallocate(global::std.allocator_SUBSPACECTREDGE* _this, global::SUBSPACECTREDGE* _Ptr, uint count)
	{
		delete(_Ptr);
	}

	/// <summary>
	/// Builds a floating-point printf pattern in _Fmt. It writes '%', then '+' when bit 0x20 of
	/// _Flags is set and '#' when bit 0x10 is set. Then come ".*" so the precision comes from an
	/// argument, _Spec if nonzero, the conversion letter and a terminating zero. Example: _Flags
	/// 0x2020 with _Spec 0 gives "%+.*f". _Fmt needs room for up to eight bytes, including the
	/// terminator.
	/// </summary>
	public static sbyte* NumPutFloatFormat(global::std.num_put_char* _this, sbyte* _Fmt, sbyte _Spec, int _Flags)
	{
		sbyte* next = _Fmt;
		next[0] = 37;
		next++;
		if ((_Flags & 0x20) != 0)
		{
			next[0] = 43;
			next++;
		}
		if ((_Flags & 0x10) != 0)
		{
			next[0] = 35;
			next++;
		}
		next[0] = 46;
		next++;
		next[0] = 42;
		next++;
		if (_Spec != 0)
		{
			next[0] = _Spec;
			next++;
		}
		// The bits 0x3000 pick the conversion. Exactly 0x2000 gives 'f', exactly 0x1000 gives 'e',
		// and any other combination, both bits or neither, gives 'g'.
		int floatField = _Flags & 0x3000;
		next[0] = (sbyte)((floatField == 8192) ? 102 : ((floatField != 4096) ? 103 : 101));
		next++;
		next[0] = 0;
		return _Fmt;
	}

	/// <summary>
	/// Builds an integer printf pattern: '%', then '+' for bit 0x20 and '#' for bit 8. Next comes
	/// the first _Spec character, where 'L' is written as "I64", then the conversion letter and a
	/// terminating zero. Example: _Spec "ld" with no flag bits gives "%ld", and "Ld" gives "%I64d".
	/// </summary>
	public static sbyte* NumPutIntegerFormat(global::std.num_put_char* _this, sbyte* _Fmt, sbyte* _Spec, int _Flags)
	{
		sbyte* next = _Fmt;
		next[0] = 37;
		next++;
		if ((_Flags & 0x20) != 0)
		{
			next[0] = 43;
			next++;
		}
		if ((_Flags & 8) != 0)
		{
			next[0] = 35;
			next++;
		}
		if (*_Spec != 76)
		{
			next[0] = *_Spec;
			next++;
		}
		else
		{
			next[0] = 73;
			next++;
			next[0] = 54;
			next++;
			next[0] = 52;
			next++;
		}
		// The bits 0xE00 pick the conversion. Exactly 0x400 gives 'o', exactly 0x800 gives 'X'
		// when bit 4 is set and 'x' otherwise, and anything else keeps _Spec[1]. Example: _Spec
		// "ld" with _Flags 0x800 gives "%lx".
		int baseField = _Flags & 0xE00;
		next[0] = (sbyte)((baseField == 1024) ? 111 : ((baseField != 2048) ? _Spec[1] : (((_Flags & 4) != 0) ? 88 : 120)));
		next++;
		next[0] = 0;
		return _Fmt;
	}

	public static global::std.vector_vector_SUBSPACECTRVER.iterator* SubspaceCtrVerListIteratorConstruct(global::std.vector_vector_SUBSPACECTRVER.iterator* _this, global::std.vector_SUBSPACECTRVER* _Ptr)
	{
		SubspaceCtrVerListConstIteratorConstruct((std.vector_vector_SUBSPACECTRVER.const_iterator*)_this, _Ptr);
		return _this;
	}

	/// <summary>
	/// Moves by _Off whole 16-byte inner lists with no bounds check.
	/// </summary>
	public static global::std.vector_vector_SUBSPACECTRVER.iterator* SubspaceCtrVerListIteratorAddAssign(global::std.vector_vector_SUBSPACECTRVER.iterator* _this, int _Off)
	{
		*(int*)_this = *(int*)_this + _Off * 16;
		return _this;
	}

	public static global::std.vector_SUBSPACECTRVER* SubspaceCtrVerListConstIteratorDereference(global::std.vector_vector_SUBSPACECTRVER.const_iterator* _this)
	{
		return (std.vector_SUBSPACECTRVER*)*(int*)_this;
	}

	public static global::std.vector_vector_SUBSPACECTREDGE.iterator* SubspaceCtrEdgeListIteratorConstruct(global::std.vector_vector_SUBSPACECTREDGE.iterator* _this, global::std.vector_SUBSPACECTREDGE* _Ptr)
	{
		SubspaceCtrEdgeListConstIteratorConstruct((std.vector_vector_SUBSPACECTREDGE.const_iterator*)_this, _Ptr);
		return _this;
	}

	public static global::std.vector_vector_SUBSPACECTREDGE.iterator* SubspaceCtrEdgeListIteratorAddAssign(global::std.vector_vector_SUBSPACECTREDGE.iterator* _this, int _Off)
	{
		*(int*)_this = *(int*)_this + _Off * 16;
		return _this;
	}

	public static global::std.vector_SUBSPACECTREDGE* SubspaceCtrEdgeListConstIteratorDereference(global::std.vector_vector_SUBSPACECTREDGE.const_iterator* _this)
	{
		return (std.vector_SUBSPACECTREDGE*)*(int*)_this;
	}

	public static global::std.vector_EdgeRegItem.iterator* EdgeRegItemIteratorConstruct(global::std.vector_EdgeRegItem.iterator* _this, global::EdgeRegItem* _Ptr)
	{
		EdgeRegItemConstIteratorConstruct((std.vector_EdgeRegItem.const_iterator*)_this, _Ptr);
		return _this;
	}

	/// <summary>
	/// Steps are 20 bytes per EdgeRegItem, so _Off 3 moves 60 bytes.
	/// </summary>
	public static global::std.vector_EdgeRegItem.iterator* EdgeRegItemIteratorAddAssign(global::std.vector_EdgeRegItem.iterator* _this, int _Off)
	{
		*(int*)_this = *(int*)_this + _Off * 20;
		return _this;
	}

	public static global::EdgeRegItem* EdgeRegItemConstIteratorDereference(global::std.vector_EdgeRegItem.const_iterator* _this)
	{
		return (EdgeRegItem*)*(int*)_this;
	}

	public static global::std.vector_SUBSPACECTREDGE.iterator* SubspaceCtrEdgeIteratorConstruct(global::std.vector_SUBSPACECTREDGE.iterator* _this, global::SUBSPACECTREDGE* _Ptr)
	{
		SubspaceCtrEdgeConstIteratorConstruct((std.vector_SUBSPACECTREDGE.const_iterator*)_this, _Ptr);
		return _this;
	}

	/// <summary>
	/// Steps are 28 bytes per SUBSPACECTREDGE, so _Off 2 moves 56 bytes.
	/// </summary>
	public static global::std.vector_SUBSPACECTREDGE.iterator* SubspaceCtrEdgeIteratorAddAssign(global::std.vector_SUBSPACECTREDGE.iterator* _this, int _Off)
	{
		*(int*)_this = *(int*)_this + _Off * 28;
		return _this;
	}

	public static global::SUBSPACECTREDGE* SubspaceCtrEdgeConstIteratorDereference(global::std.vector_SUBSPACECTREDGE.const_iterator* _this)
	{
		return (SUBSPACECTREDGE*)*(int*)_this;
	}

	public static sbyte NumpunctDoDecimalPoint(global::std.numpunct_char* _this)
	{
		// The decimal point is the byte at offset 12 and the thousands separator the byte at
		// offset 13.
		return ((sbyte*)_this)[12];
	}

	public static sbyte NumpunctDoThousandsSep(global::std.numpunct_char* _this)
	{
		return ((sbyte*)_this)[13];
	}

	public static global::std.basic_string_char* NumpunctDoGrouping(global::std.numpunct_char* _this, global::std.basic_string_char* result)
	{
		// The facet keeps the raw grouping text pointer at int index 2. StringConstruct builds a
		// separate string from it in result, while NumpunctTidy frees the original.
		StringConstruct(result, (sbyte*)((int*)_this)[2]);
		return result;
	}

	public static global::std.basic_string_char* NumpunctDoFalseName(global::std.numpunct_char* _this, global::std.basic_string_char* result)
	{
		// The false name is read from int index 4, and the true name in NumpunctDoTrueName from
		// index 5.
		StringConstruct(result, (sbyte*)((int*)_this)[4]);
		return result;
	}

	public static global::std.basic_string_char* NumpunctDoTrueName(global::std.numpunct_char* _this, global::std.basic_string_char* result)
	{
		StringConstruct(result, (sbyte*)((int*)_this)[5]);
		return result;
	}

	/// <summary>
	/// Raises StringBaseXlen when _Count would not fit below BasicStringNpos after the current length (the int at offset
	/// 20). The buffer grows to the new length before the fill, and the length is set only after
	/// the fill.
	/// </summary>
	public static global::std.basic_string_char* StringAppend(global::std.basic_string_char* _this, uint _Count, sbyte _Ch)
	{
		if ((uint)((int)BasicStringNpos - ((int*)_this)[5]) <= _Count)
		{
			StringBaseXlen((std._String_base*)_this);
		}
		if (0 < _Count)
		{
			uint off = (uint)((int*)_this)[5] + _Count;
			// Nothing is written unless StringGrow succeeds. The fill starts at the old length,
			// and StringEos then records off as the new length. Example: length 3 with _Count 2
			// fills positions 3 and 4 and sets the length to 5.
			if (StringGrow(_this, off, false))
			{
				CharTraitsAssign((sbyte*)((nint)StringMyptr(_this) + ((int*)_this)[5]), _Count, _Ch);
				StringEos(_this, off);
			}
		}
		return _this;
	}

	/// <summary>
	/// An _Off past the current length raises StringBaseXran. The tail from _Off is moved _Count places right
	/// before the gap is filled. For example, inserting 2 'x' at 1 in "abc" gives "axxbc".
	/// </summary>
	public static global::std.basic_string_char* StringInsert(global::std.basic_string_char* _this, uint _Off, uint _Count, sbyte _Ch)
	{
		// An _Off equal to the length is allowed and fills at the end; only a larger _Off raises
		// StringBaseXran.
		if ((uint)((int*)_this)[5] < _Off)
		{
			StringBaseXran((std._String_base*)_this);
		}
		if ((uint)((int)BasicStringNpos - ((int*)_this)[5]) <= _Count)
		{
			StringBaseXlen((std._String_base*)_this);
		}
		if (0 < _Count)
		{
			uint off = (uint)((int*)_this)[5] + _Count;
			if (StringGrow(_this, off, false))
			{
				// The tail of length - _Off characters moves first so the fill does not overwrite
				// it. In the example, "bc" moves from positions 1 and 2 to 3 and 4, then positions
				// 1 and 2 take 'x'.
				CharTraitsMove((sbyte*)((nint)StringMyptr(_this) + (int)_Off + (int)_Count), (sbyte*)((nint)StringMyptr(_this) + (int)_Off), (uint)((int*)_this)[5] - _Off);
				CharTraitsAssign((sbyte*)((nint)StringMyptr(_this) + (int)_Off), _Count, _Ch);
				StringEos(_this, off);
			}
		}
		return _this;
	}

	/// <summary>
	/// The maximum element count for 16-byte elements: 268435455 * 16 = 4294967280 still fits in 32
	/// bits. The zero test never holds, so maxCount is always returned.
	/// </summary>
	public static uint SubspaceCtrVerListAllocatorMaxSize(global::std.allocator_vector_SUBSPACECTRVER* _this)
	{
		uint maxCount = 268435455u;
		return (0 >= maxCount) ? 1u : maxCount;
	}

	public static uint SubspaceCtrEdgeListAllocatorMaxSize(global::std.allocator_vector_SUBSPACECTREDGE* _this)
	{
		// Same limit as SubspaceCtrVerListAllocatorMaxSize, for the same 16-byte element size.
		uint maxCount = 268435455u;
		return (0 >= maxCount) ? 1u : maxCount;
	}

	public static uint EdgeRegItemAllocatorMaxSize(global::std.allocator_EdgeRegItem* _this)
	{
		// The limit for 20-byte elements: 214748364 * 20 = 4294967280 fits in 32 bits, while one
		// more element would not.
		uint maxCount = 214748364u;
		return (0 >= maxCount) ? 1u : maxCount;
	}

	public static global::std.ostreambuf_iterator_char* OstreambufIteratorDereference(global::std.ostreambuf_iterator_char* _this)
	{
		// Dereference and increment both return the iterator unchanged, so it carries no position
		// to advance.
		return _this;
	}

	public static global::std.ostreambuf_iterator_char* OstreambufIteratorIncrement(global::std.ostreambuf_iterator_char* _this)
	{
		return _this;
	}

	/// <summary>
	/// The whole iterator is the element address, stored as one int.
	/// </summary>
	public static global::std.vector_vector_SUBSPACECTRVER.const_iterator* SubspaceCtrVerListConstIteratorConstruct(global::std.vector_vector_SUBSPACECTRVER.const_iterator* _this, global::std.vector_SUBSPACECTRVER* _Ptr)
	{
		*(int*)_this = (int)_Ptr;
		return _this;
	}

	public static global::std.vector_vector_SUBSPACECTREDGE.const_iterator* SubspaceCtrEdgeListConstIteratorConstruct(global::std.vector_vector_SUBSPACECTREDGE.const_iterator* _this, global::std.vector_SUBSPACECTREDGE* _Ptr)
	{
		*(int*)_this = (int)_Ptr;
		return _this;
	}

	public static global::std.vector_EdgeRegItem.const_iterator* EdgeRegItemConstIteratorConstruct(global::std.vector_EdgeRegItem.const_iterator* _this, global::EdgeRegItem* _Ptr)
	{
		*(int*)_this = (int)_Ptr;
		return _this;
	}

	public static global::std.vector_SUBSPACECTREDGE.const_iterator* SubspaceCtrEdgeConstIteratorConstruct(global::std.vector_SUBSPACECTREDGE.const_iterator* _this, global::SUBSPACECTREDGE* _Ptr)
	{
		*(int*)_this = (int)_Ptr;
		return _this;
	}

	/// <summary>
	/// Runs DebugHeapDelete on the ints at indices 2, 4 and 5, the same fields NumpunctDoGrouping, NumpunctDoFalseName and NumpunctDoTrueName pass to StringConstruct.
	/// </summary>
	public static void NumpunctTidy(global::std.numpunct_char* _this)
	{
		DebugHeapDelete((void*)((int*)_this)[2]);
		DebugHeapDelete((void*)((int*)_this)[4]);
		DebugHeapDelete((void*)((int*)_this)[5]);
	}

	public static global::std.basic_string_char* StringAppend(global::std.basic_string_char* _this, global::std.basic_string_char* _Right, uint _Roff, uint _Count)
	{
		// An _Roff equal to _Right's size is allowed and leaves nothing to copy; a larger _Roff
		// raises StringBaseXran.
		if (StringSize(_Right) < _Roff)
		{
			StringBaseXran((std._String_base*)_this);
		}
		// The count is clamped to what _Right has past _Roff. Example: size 5, _Roff 2 and _Count
		// 10 give _Count 3.
		uint available = StringSize(_Right) - _Roff;
		if (available < _Count)
		{
			_Count = available;
		}
		if ((uint)((int)BasicStringNpos - ((int*)_this)[5]) <= _Count)
		{
			StringBaseXlen((std._String_base*)_this);
		}
		if (0 < _Count)
		{
			uint off = (uint)((int*)_this)[5] + _Count;
			if (StringGrow(_this, off, false))
			{
				// Copies from _Right's buffer at _Roff into this string at its old length, and
				// StringEos then sets the length to off.
				CharTraitsCopy((sbyte*)((nint)StringMyptr(_this) + ((int*)_this)[5]), (sbyte*)((nint)StringMyptrConst(_Right) + (int)_Roff), _Count);
				StringEos(_this, off);
			}
		}
		return _this;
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
		// Uses the same 16-byte sizing, so counts must stay within
		// SubspaceCtrEdgeListAllocatorMaxSize's limit.
		return (std.vector_SUBSPACECTREDGE*)@new(_Count * 16u);
	}

	public static global::EdgeRegItem* AllocateEdgeRegItems(uint _Count, global::EdgeRegItem* hint)
	{
		// Allocates 20 bytes per item; counts above EdgeRegItemAllocatorMaxSize would wrap the
		// product.
		return (EdgeRegItem*)@new(_Count * 20u);
	}

	public static float* FloatVectorUninitializedCopy(global::std.vector_float* _this, global::std.vector_float.const_iterator _First, global::std.vector_float.const_iterator _Last, float* _Ptr)
	{
		// The vector itself is passed as the float allocator, and UninitializedCopyFloats' result
		// is returned as is.
		return UninitializedCopyFloats(_First, _Last, _Ptr, (std.allocator_float*)_this);
	}

	public static sbyte MakeLocaleChar(sbyte _Byte, sbyte* state, global::_Cvtvec* conversion)
	{
		// The byte passes through unchanged; state and conversion are not read.
		return _Byte;
	}
}
