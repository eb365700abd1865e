/*
 * Provides element-level helpers for several vector types: destroying ranges, allocating, querying
 * size and capacity, building and stepping iterators, and assigning one vector to another. Each
 * vector keeps its first, last and end element addresses as 32-bit integers at byte offsets 4, 8
 * and 12. Elements step by 12, 16, 20 or 28 bytes depending on type. Assign chooses one of three
 * paths by comparing the source size with the destination's size and capacity, then calls the
 * copy, destroy, uninitialized-move and Buy helpers; Buy checks MaxSize before it allocates. The
 * remaining members are char ctype and codecvt overrides, char-traits conversions and a short
 * OpenGL state routine.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

internal static unsafe partial class Module
{
    /// <summary>
    /// Returns a default tag and reads neither argument. CorrespnCtrEdgesDestroyRange takes a tag
    /// of this type as its last parameter and does not read it either.
    /// </summary>
    public static std._Nonscalar_ptr_iterator_tag CorrespnCtrEdgePointerCategory(correspnCtrEdge** source, correspnCtrEdge** destination) => default;

    /// <summary>
    /// Walks [_First, _Last) in 12-byte steps and destroys each element through the allocator
    /// helper. An empty range runs no iterations. The loop ends only on exact equality, so _Last
    /// must lie a whole number of 12-byte steps after _First.
    /// </summary>
    public static void CorrespnCtrEdgesDestroyRange(correspnCtrEdge* _First, correspnCtrEdge* _Last, std.allocator_correspnCtrEdge* _Al, std._Nonscalar_ptr_iterator_tag tag)
    {
        while (_First != _Last)
        {
            CorrespnCtrEdgeAllocatorDestroyElement(_Al, _First);
            _First = (correspnCtrEdge*)((byte*)_First + 12);
        }
    }

    public static std._Nonscalar_ptr_iterator_tag SubspaceCtrVerListPointerCategory(std.vector_SUBSPACECTRVER** source, std.vector_SUBSPACECTRVER** destination) => default;

    /// <summary>
    /// Each outer element is a 16-byte vector object, which matches the shift by 4 in
    /// SubspaceCtrVerListsCapacity. Destroying one releases the inner vector's contents through its
    /// destructor with flags 0. The 16 bytes themselves belong to the outer block and are not freed
    /// here.
    /// </summary>
    public static void SubspaceCtrVerListsDestroyRange(std.vector_SUBSPACECTRVER* _First, std.vector_SUBSPACECTRVER* _Last, std.allocator_vector_SUBSPACECTRVER* _Al, std._Nonscalar_ptr_iterator_tag tag)
    {
        while (_First != _Last)
        {
            SubspaceCtrVerListAllocatorDestroyElement(_Al, _First);
            _First = (std.vector_SUBSPACECTRVER*)((byte*)_First + 16);
        }
    }

    public static std._Nonscalar_ptr_iterator_tag SubspaceCtrEdgeListPointerCategory(std.vector_SUBSPACECTREDGE** source, std.vector_SUBSPACECTREDGE** destination) => default;

    /// <summary>
    /// Works like SubspaceCtrVerListsDestroyRange for edge vectors, with the same 16-byte stride.
    /// Each element is tidied through SubspaceCtrEdgesScalarDeletingDestructor with flags 0.
    /// </summary>
    public static void SubspaceCtrEdgeListsDestroyRange(std.vector_SUBSPACECTREDGE* _First, std.vector_SUBSPACECTREDGE* _Last, std.allocator_vector_SUBSPACECTREDGE* _Al, std._Nonscalar_ptr_iterator_tag tag)
    {
        while (_First != _Last)
        {
            SubspaceCtrEdgeListAllocatorDestroyElement(_Al, _First);
            _First = (std.vector_SUBSPACECTREDGE*)((byte*)_First + 16);
        }
    }

    public static std._Nonscalar_ptr_iterator_tag EdgeRegItemPointerCategory(EdgeRegItem** source, EdgeRegItem** destination) => default;

    /// <summary>
    /// EdgeRegItem elements are 20 bytes apart. Each one goes through
    /// EdgeRegItemScalarDeletingDestructor with flags 0, so EdgeRegItemDestruct runs but the item's
    /// storage is not deleted.
    /// </summary>
    public static void EdgeRegItemsDestroyRange(EdgeRegItem* _First, EdgeRegItem* _Last, std.allocator_EdgeRegItem* _Al, std._Nonscalar_ptr_iterator_tag tag)
    {
        while (_First != _Last)
        {
            EdgeRegItemAllocatorDestroyElement(_Al, _First);
            _First = (EdgeRegItem*)((byte*)_First + 20);
        }
    }

    public static std._Nonscalar_ptr_iterator_tag SubspaceCtrVerPointerCategory(SUBSPACECTRVER** source, SUBSPACECTRVER** destination) => default;

    /// <summary>
    /// DestroySubspaceCtrVer is empty, so this loop only advances through the 20-byte elements
    /// until it reaches _Last.
    /// </summary>
    public static void SubspaceCtrVersDestroyRange(SUBSPACECTRVER* _First, SUBSPACECTRVER* _Last, std.allocator_SUBSPACECTRVER* _Al, std._Nonscalar_ptr_iterator_tag tag)
    {
        while (_First != _Last)
        {
            SubspaceCtrVerAllocatorDestroyElement(_Al, _First);
            _First = (SUBSPACECTRVER*)((byte*)_First + 20);
        }
    }

    public static std._Nonscalar_ptr_iterator_tag SubspaceCtrEdgePointerCategory(SUBSPACECTREDGE** source, SUBSPACECTREDGE** destination) => default;

    /// <summary>
    /// DestroySubspaceCtrEdge has an empty body, so each iteration only steps the pointer.
    /// </summary>
    public static void SubspaceCtrEdgesDestroyRange(SUBSPACECTREDGE* _First, SUBSPACECTREDGE* _Last, std.allocator_SUBSPACECTREDGE* _Al, std._Nonscalar_ptr_iterator_tag tag)
    {
        while (_First != _Last)
        {
            SubspaceCtrEdgeAllocatorDestroyElement(_Al, _First);
            // Each SUBSPACECTREDGE occupies 28 bytes, the same stride used in SubspaceCtrEdgesAllocate and SubspaceCtrEdgeConstIteratorIncrement.
            _First = (SUBSPACECTREDGE*)((byte*)_First + 28);
        }
    }

    /// <summary>
    /// The allocator argument is ignored by this forwarder and by the five destroy-element
    /// forwarders that follow. Each one passes the element pointer to the matching per-type Destroy
    /// method.
    /// </summary>
    public static void CorrespnCtrEdgeAllocatorDestroyElement(std.allocator_correspnCtrEdge* allocator, correspnCtrEdge* _Ptr) => DestroyCorrespnCtrEdge(_Ptr);

    public static void SubspaceCtrVerListAllocatorDestroyElement(std.allocator_vector_SUBSPACECTRVER* allocator, std.vector_SUBSPACECTRVER* _Ptr) => DestroySubspaceCtrVerList(_Ptr);

    public static void SubspaceCtrEdgeListAllocatorDestroyElement(std.allocator_vector_SUBSPACECTREDGE* allocator, std.vector_SUBSPACECTREDGE* _Ptr) => DestroySubspaceCtrEdgeList(_Ptr);

    public static void EdgeRegItemAllocatorDestroyElement(std.allocator_EdgeRegItem* allocator, EdgeRegItem* _Ptr) => DestroyEdgeRegItem(_Ptr);

    public static void SubspaceCtrVerAllocatorDestroyElement(std.allocator_SUBSPACECTRVER* allocator, SUBSPACECTRVER* _Ptr) => DestroySubspaceCtrVer(_Ptr);

    public static void SubspaceCtrEdgeAllocatorDestroyElement(std.allocator_SUBSPACECTREDGE* allocator, SUBSPACECTREDGE* _Ptr) => DestroySubspaceCtrEdge(_Ptr);

    /// <summary>
    /// Returns a default tag without reading the iterator or the destination pointer.
    /// </summary>
    public static std._Nonscalar_ptr_iterator_tag FloatConstIteratorCategory(std.vector_float.const_iterator* source, float** destination) => default;

    /// <summary>
    /// Destroying this element type does nothing, so the range loop in CorrespnCtrEdgesDestroyRange only walks the pointers.
    /// </summary>
    public static void DestroyCorrespnCtrEdge(correspnCtrEdge* _Ptr)
    {
    }

    /// <summary>
    /// Passing flags 0 leaves bit 0 clear. SubspaceCtrVersScalarDeletingDestructor therefore tidies
    /// the inner vector but does not delete the vector object, whose storage is owned by the
    /// enclosing array.
    /// </summary>
    public static void DestroySubspaceCtrVerList(std.vector_SUBSPACECTRVER* _Ptr) => SubspaceCtrVersScalarDeletingDestructor(_Ptr, 0);

    /// <summary>
    /// Like DestroySubspaceCtrVerList, this passes flags 0, so only the edge vector's contents are
    /// released.
    /// </summary>
    public static void DestroySubspaceCtrEdgeList(std.vector_SUBSPACECTREDGE* _Ptr) => SubspaceCtrEdgesScalarDeletingDestructor(_Ptr, 0);

    /// <summary>
    /// Flags 0 makes EdgeRegItemScalarDeletingDestructor run EdgeRegItemDestruct without freeing
    /// the item.
    /// </summary>
    public static void DestroyEdgeRegItem(EdgeRegItem* _Ptr) => EdgeRegItemScalarDeletingDestructor(_Ptr, 0);

    /// <summary>
    /// SUBSPACECTRVER owns nothing that needs releasing, so destroying one does no work.
    /// </summary>
    public static void DestroySubspaceCtrVer(SUBSPACECTRVER* _Ptr)
    {
    }

    public static void DestroySubspaceCtrEdge(SUBSPACECTREDGE* _Ptr)
    {
    }

    /// <summary>
    /// Runs the vector's destructor first and then, only when bit 0 of flags is set, frees the
    /// object with delete. The same pointer is returned either way. When bit 0 was set, that
    /// pointer refers to freed memory and must not be dereferenced.
    /// </summary>
    public static void* SubspaceCtrVersScalarDeletingDestructor(std.vector_SUBSPACECTRVER* vector, uint flags)
    {
        SubspaceCtrVersDestruct(vector);
        // Only bit 0 is tested; all higher bits of flags have no effect.
        if (0 != (flags & 1))
        {
            delete(vector);
        }

        return vector;
    }

    /// <summary>
    /// Follows the same order as the vertex version: destruct the edge vector, then delete it only
    /// if bit 0 of flags is set.
    /// </summary>
    public static void* SubspaceCtrEdgesScalarDeletingDestructor(std.vector_SUBSPACECTREDGE* vector, uint flags)
    {
        SubspaceCtrEdgesDestruct(vector);
        if (0 != (flags & 1))
        {
            delete(vector);
        }

        return vector;
    }

    /// <summary>
    /// Calls EdgeRegItemDestruct before the optional delete, so the item's members are released
    /// while its storage is still valid.
    /// </summary>
    public static void* EdgeRegItemScalarDeletingDestructor(EdgeRegItem* item, uint flags)
    {
        EdgeRegItemDestruct(item);
        if (0 != (flags & 1))
        {
            delete(item);
        }

        return item;
    }

    /// <summary>
    /// The allocator is not read; the float is built in place at _Ptr from the value at _Val.
    /// </summary>
    public static void FloatAllocatorConstructElement(std.allocator_float* allocator, float* _Ptr, float* _Val) => ConstructFloat(_Ptr, _Val);

    public static void FloatAllocatorDestroyElement(std.allocator_float* allocator, float* _Ptr) => DestroyFloat(_Ptr);

    /// <summary>
    /// Destruct only tidies the element buffer. The three pointers inside the vector object stay in
    /// the object's own memory, which is released separately.
    /// </summary>
    public static void SubspaceCtrVersDestruct(std.vector_SUBSPACECTRVER* vector) => SubspaceCtrVersTidy(vector);

    public static void SubspaceCtrEdgesDestruct(std.vector_SUBSPACECTREDGE* vector) => SubspaceCtrEdgesTidy(vector);

    /// <summary>
    /// Treats the iterator as one 32-bit address and adds 4, the size of one float. The same
    /// iterator is returned so calls can be chained.
    /// </summary>
    public static std.vector_float.const_iterator* FloatConstIteratorIncrement(std.vector_float.const_iterator* iterator)
    {
        *(int*)iterator += 4;
        return iterator;
    }

    public static void ConstructFloat(float* _Ptr, float* _Val)
    {
        // @new receives 4 bytes, the size of one float, together with _Ptr as the target address.
        void* memory = @new(4u, _Ptr);
        if (memory != null)
        {
            *(float*)memory = *_Val;
        }
    }

    public static void DestroyFloat(float* _Ptr)
    {
    }

    /// <summary>
    /// Disables capability 2896 before the Begin/End pair and enables it again afterwards, so that
    /// state is restored on return. The line width stays at 2 after the call. The colour (0, 0, 1)
    /// is set between glBegin and glEnd. The manager argument is not read.
    /// </summary>
    public static void DrawEmptyBlueLines(Ctr2SufManager* manager)
    {
        glDisable(2896u);
        glLineWidth(2f);
        glBegin(1u);
        glColor3f(0f, 0f, 1f);
        glEnd();
        glEnable(2896u);
    }

    /// <summary>
    /// The begin iterator holds the first-element address stored at offset 4. For a vector that was
    /// never allocated, that address is null.
    /// </summary>
    public static std.vector_SUBSPACECTRVER.iterator* SubspaceCtrVersBegin(std.vector_SUBSPACECTRVER* vector, std.vector_SUBSPACECTRVER.iterator* result)
    {
        return SubspaceCtrVerIteratorConstruct(result, ((SUBSPACECTRVER*)*(int*)((byte*)vector + 4)));
    }

    /// <summary>
    /// Casts the mutable iterator to the const iterator and reuses its dereference, because both
    /// hold one 32-bit address at the same offset.
    /// </summary>
    public static SUBSPACECTRVER* SubspaceCtrVerIteratorDereference(std.vector_SUBSPACECTRVER.iterator* iterator)
    {
        SUBSPACECTRVER* element = SubspaceCtrVerConstIteratorDereference((std.vector_SUBSPACECTRVER.const_iterator*)iterator);
        return element;
    }

    /// <summary>
    /// The end iterator takes the last-element address at offset 8, which points one past the final
    /// constructed 16-byte inner vector.
    /// </summary>
    public static std.vector_vector_SUBSPACECTRVER.iterator* SubspaceCtrVerListsEnd(std.vector_vector_SUBSPACECTRVER* vector, std.vector_vector_SUBSPACECTRVER.iterator* result)
    {
        SubspaceCtrVerListIteratorConstruct(result, ((std.vector_SUBSPACECTRVER*)*(int*)((byte*)vector + 8)));
        return result;
    }

    /// <summary>
    /// Mirrors SubspaceCtrVerListsEnd for the outer edge-vector array, again reading offset 8.
    /// </summary>
    public static std.vector_vector_SUBSPACECTREDGE.iterator* SubspaceCtrEdgeListsEnd(std.vector_vector_SUBSPACECTREDGE* vector, std.vector_vector_SUBSPACECTREDGE.iterator* result)
    {
        SubspaceCtrEdgeListIteratorConstruct(result, ((std.vector_SUBSPACECTREDGE*)*(int*)((byte*)vector + 8)));
        return result;
    }

    /// <summary>
    /// Returns an iterator to one past the last constructed vertex. With offset 8 equal to offset 4
    /// the vector is empty and Begin and End compare equal.
    /// </summary>
    public static std.vector_SUBSPACECTRVER.iterator* SubspaceCtrVersEnd(std.vector_SUBSPACECTRVER* vector, std.vector_SUBSPACECTRVER.iterator* result)
    {
        return SubspaceCtrVerIteratorConstruct(result, ((SUBSPACECTRVER*)*(int*)((byte*)vector + 8)));
    }

    /// <summary>
    /// Clears first, last and end before anything else, so a zero capacity leaves an empty vector
    /// and returns false. For a count above SubspaceCtrVersMaxSize it calls SubspaceCtrVersXlen and
    /// does not allocate. Otherwise it allocates the block and sets last equal to first, because no
    /// element is constructed yet. For example, capacity 3 gives end = first + 60: size 0, capacity
    /// 3.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public static bool SubspaceCtrVersBuy(std.vector_SUBSPACECTRVER* vector, uint _Capacity)
    {
        int* myFirst = (int*)((byte*)vector + 4);
        int* myLast = (int*)((byte*)vector + 8);
        int* myEnd = (int*)((byte*)vector + 12);
        *myFirst = 0;
        *myLast = 0;
        *myEnd = 0;
        if (_Capacity == 0)
        {
            return false;
        }

        // The element count is compared against SubspaceCtrVersMaxSize before allocating, which keeps _Capacity * 20
        // inside 32 bits in SubspaceCtrVersAllocate.
        if (SubspaceCtrVersMaxSize(vector) < _Capacity)
        {
            SubspaceCtrVersXlen(vector);
        }
        else
        {
            *myFirst = (int)(SubspaceCtrVerAllocatorAllocate((std.allocator_SUBSPACECTRVER*)vector, _Capacity));
            *myLast = (int)(((SUBSPACECTRVER*)*myFirst));
            *myEnd = (int)((SUBSPACECTRVER*)((byte*)*myFirst + _Capacity * 20));
        }

        return true;
    }

    /// <summary>
    /// Treats the _Vector_val block as its own allocator. Allocator construction hands back its
    /// argument unchanged, so no field of the block is written here.
    /// </summary>
    [SpecialName]
    public static std._Vector_val_SUBSPACECTRVER* SubspaceCtrVersValueConstruct(std._Vector_val_SUBSPACECTRVER* allocator, std.allocator_SUBSPACECTRVER* _Al)
    {
        SubspaceCtrVerAllocatorConstruct((std.allocator_SUBSPACECTRVER*)allocator, _Al);
        return allocator;
    }

    /// <summary>
    /// The allocator holds no state; construction only returns the pointer it was given.
    /// </summary>
    [SpecialName]
    public static std.allocator_SUBSPACECTRVER* SubspaceCtrVerAllocatorConstruct(std.allocator_SUBSPACECTRVER* allocator) => allocator;

    /// <summary>
    /// The mutable end iterator for edges reads the last-element address at offset 8.
    /// </summary>
    public static std.vector_SUBSPACECTREDGE.iterator* SubspaceCtrEdgesEnd(std.vector_SUBSPACECTREDGE* vector, std.vector_SUBSPACECTREDGE.iterator* result)
    {
        SubspaceCtrEdgeIteratorConstruct(result, ((SUBSPACECTREDGE*)*(int*)((byte*)vector + 8)));
        return result;
    }

    /// <summary>
    /// Follows the same contract as SubspaceCtrVersBuy with a 28-byte stride: a zero count returns
    /// false with all pointers null, and an oversize count goes to SubspaceCtrEdgesXlen. For
    /// example, a count of 5 sets end to first + 140 and last to first.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public static bool SubspaceCtrEdgesBuy(std.vector_SUBSPACECTREDGE* vector, uint _Capacity)
    {
        int* myFirst = (int*)((byte*)vector + 4);
        int* myLast = (int*)((byte*)vector + 8);
        int* myEnd = (int*)((byte*)vector + 12);
        *myFirst = 0;
        *myLast = 0;
        *myEnd = 0;
        if (_Capacity == 0)
        {
            return false;
        }

        // The count is checked against 153391689 before allocating, which keeps the later count ×
        // 28 within 32 bits.
        if (SubspaceCtrEdgesMaxSize(vector) < _Capacity)
        {
            SubspaceCtrEdgesXlen(vector);
        }
        else
        {
            *myFirst = (int)(SubspaceCtrEdgeAllocatorAllocate((std.allocator_SUBSPACECTREDGE*)vector, _Capacity));
            *myLast = (int)(((SUBSPACECTREDGE*)*myFirst));
            *myEnd = (int)((SUBSPACECTREDGE*)((byte*)*myFirst + _Capacity * 28));
        }

        return true;
    }

    /// <summary>
    /// Constructs the edge _Vector_val by treating it as its allocator. Because
    /// SubspaceCtrEdgeAllocatorConstruct returns its argument, nothing is stored.
    /// </summary>
    [SpecialName]
    public static std._Vector_val_SUBSPACECTREDGE* SubspaceCtrEdgesValueConstruct(std._Vector_val_SUBSPACECTREDGE* allocator, std.allocator_SUBSPACECTREDGE* _Al)
    {
        SubspaceCtrEdgeAllocatorConstruct((std.allocator_SUBSPACECTREDGE*)allocator, _Al);
        return allocator;
    }

    [SpecialName]
    public static std.allocator_SUBSPACECTREDGE* SubspaceCtrEdgeAllocatorConstruct(std.allocator_SUBSPACECTREDGE* allocator) => allocator;

    [SpecialName]
    public static std.vector_SUBSPACECTRVER.iterator* SubspaceCtrVerIteratorConstruct(std.vector_SUBSPACECTRVER.iterator* iterator, SUBSPACECTRVER* _Ptr)
    {
        SubspaceCtrVerConstIteratorConstruct((std.vector_SUBSPACECTRVER.const_iterator*)iterator, _Ptr);
        return iterator;
    }

    /// <summary>
    /// Moves the iterator by _Off elements of 20 bytes each, so _Off = 3 adds 60 and _Off = -1
    /// subtracts 20. No check keeps the result inside the vector.
    /// </summary>
    public static std.vector_SUBSPACECTRVER.iterator* SubspaceCtrVerIteratorAddAssign(std.vector_SUBSPACECTRVER.iterator* iterator, int _Off)
    {
        *(int*)iterator += _Off * 20;
        return iterator;
    }

    /// <summary>
    /// Returns the stored address as an element pointer without comparing it against the vector's
    /// bounds.
    /// </summary>
    public static SUBSPACECTRVER* SubspaceCtrVerConstIteratorDereference(std.vector_SUBSPACECTRVER.const_iterator* iterator)
    {
        SUBSPACECTRVER* element = ((SUBSPACECTRVER*)*(int*)iterator);
        return element;
    }

    /// <summary>
    /// A null first pointer means no storage, so the result is 0. Otherwise the byte span from
    /// first to end is shifted right by 4, dividing by the 16-byte element size: a 64-byte block
    /// gives 4.
    /// </summary>
    public static uint SubspaceCtrVerListsCapacity(std.vector_vector_SUBSPACECTRVER* vector)
    {
        byte* myFirst = ((byte*)*(int*)((byte*)vector + 4));
        if (myFirst == null)
        {
            return 0;
        }

        return (uint)((((byte*)*(int*)((byte*)vector + 12)) - myFirst) >> 4);
    }

    /// <summary>
    /// Constructs _Count copies of the vector at _Val in raw storage starting at _Ptr. It returns
    /// the address just past them, _Ptr + _Count × 16, so _Count = 3 returns _Ptr + 48.
    /// </summary>
    public static std.vector_SUBSPACECTRVER* SubspaceCtrVerListsUninitializedFill(std.vector_vector_SUBSPACECTRVER* vector, std.vector_SUBSPACECTRVER* _Ptr, uint _Count, std.vector_SUBSPACECTRVER* _Val)
    {
        UninitializedFillSubspaceCtrVerLists(_Ptr, _Count, _Val, (std.allocator_vector_SUBSPACECTRVER*)vector);
        return (std.vector_SUBSPACECTRVER*)((byte*)_Ptr + _Count * 16);
    }

    /// <summary>
    /// Works like SubspaceCtrVerListsCapacity: null storage gives 0, and otherwise the
    /// end-minus-first byte span is divided by 16 through a shift.
    /// </summary>
    public static uint SubspaceCtrEdgeListsCapacity(std.vector_vector_SUBSPACECTREDGE* vector)
    {
        byte* myFirst = ((byte*)*(int*)((byte*)vector + 4));
        if (myFirst == null)
        {
            return 0;
        }

        return (uint)((((byte*)*(int*)((byte*)vector + 12)) - myFirst) >> 4);
    }

    /// <summary>
    /// Returns _Ptr advanced by _Count 16-byte edge vectors after filling them, so the caller can
    /// store the result as the new last pointer.
    /// </summary>
    public static std.vector_SUBSPACECTREDGE* SubspaceCtrEdgeListsUninitializedFill(std.vector_vector_SUBSPACECTREDGE* vector, std.vector_SUBSPACECTREDGE* _Ptr, uint _Count, std.vector_SUBSPACECTREDGE* _Val)
    {
        UninitializedFillSubspaceCtrEdgeLists(_Ptr, _Count, _Val, (std.allocator_vector_SUBSPACECTREDGE*)vector);
        return (std.vector_SUBSPACECTREDGE*)((byte*)_Ptr + _Count * 16);
    }

    /// <summary>
    /// Divides the reserved span by 20 rather than shifting, because 20 is not a power of two. For
    /// example, a 100-byte block holds 5 vertices. Null storage gives 0.
    /// </summary>
    public static uint SubspaceCtrVersCapacity(std.vector_SUBSPACECTRVER* vector)
    {
        byte* myFirst = ((byte*)*(int*)((byte*)vector + 4));
        if (myFirst == null)
        {
            return 0;
        }

        return (uint)((((byte*)*(int*)((byte*)vector + 12)) - myFirst) / 20);
    }

    /// <summary>
    /// The limit comes only from the allocator, and the vector's own pointers are not read.
    /// </summary>
    public static uint SubspaceCtrVersMaxSize(std.vector_SUBSPACECTRVER* vector)
    {
        uint maxCount = SubspaceCtrVerAllocatorMaxSize((std.allocator_SUBSPACECTRVER*)vector);

        return maxCount;
    }

    /// <summary>
    /// Fills _Count vertices from *_Val and returns _Ptr + _Count × 20, for example _Ptr + 80 when
    /// _Count is 4.
    /// </summary>
    public static SUBSPACECTRVER* SubspaceCtrVersUninitializedFill(std.vector_SUBSPACECTRVER* vector, SUBSPACECTRVER* _Ptr, uint _Count, SUBSPACECTRVER* _Val)
    {
        UninitializedFillSubspaceCtrVers(_Ptr, _Count, _Val, (std.allocator_SUBSPACECTRVER*)vector);
        return (SUBSPACECTRVER*)((byte*)_Ptr + _Count * 20);
    }

    /// <summary>
    /// This copy-style allocator construction ignores other and returns allocator, since the
    /// allocator has no fields.
    /// </summary>
    [SpecialName]
    public static std.allocator_SUBSPACECTRVER* SubspaceCtrVerAllocatorConstruct(std.allocator_SUBSPACECTRVER* allocator, std.allocator_SUBSPACECTRVER* other) => allocator;

    /// <summary>
    /// Ignores the allocator and forwards the count to SubspaceCtrVersAllocate with a null type
    /// hint.
    /// </summary>
    public static SUBSPACECTRVER* SubspaceCtrVerAllocatorAllocate(std.allocator_SUBSPACECTRVER* allocator, uint _Count)
    {
        SUBSPACECTRVER* memory = SubspaceCtrVersAllocate(_Count, null);

        return memory;
    }

    /// <summary>
    /// Computes the capacity in 28-byte edges: a 140-byte block gives 5, and null storage gives 0.
    /// </summary>
    public static uint SubspaceCtrEdgesCapacity(std.vector_SUBSPACECTREDGE* vector)
    {
        byte* myFirst = ((byte*)*(int*)((byte*)vector + 4));
        if (myFirst == null)
        {
            return 0;
        }

        return (uint)((((byte*)*(int*)((byte*)vector + 12)) - myFirst) / 28);
    }

    /// <summary>
    /// Returns the allocator's fixed limit of 153391689 without reading the vector.
    /// </summary>
    public static uint SubspaceCtrEdgesMaxSize(std.vector_SUBSPACECTREDGE* vector)
    {
        uint maxCount = SubspaceCtrEdgeAllocatorMaxSize((std.allocator_SUBSPACECTREDGE*)vector);

        return maxCount;
    }

    /// <summary>
    /// Returns the address after the filled edges, _Ptr + _Count × 28.
    /// </summary>
    public static SUBSPACECTREDGE* SubspaceCtrEdgesUninitializedFill(std.vector_SUBSPACECTREDGE* vector, SUBSPACECTREDGE* _Ptr, uint _Count, SUBSPACECTREDGE* _Val)
    {
        UninitializedFillSubspaceCtrEdges(_Ptr, _Count, _Val, (std.allocator_SUBSPACECTREDGE*)vector);
        return (SUBSPACECTREDGE*)((byte*)_Ptr + _Count * 28);
    }

    [SpecialName]
    public static std.allocator_SUBSPACECTREDGE* SubspaceCtrEdgeAllocatorConstruct(std.allocator_SUBSPACECTREDGE* allocator, std.allocator_SUBSPACECTREDGE* other) => allocator;

    /// <summary>
    /// Passes the count on unchanged. The size calculation and the overflow bound live in
    /// SubspaceCtrEdgesAllocate and SubspaceCtrEdgeAllocatorMaxSize.
    /// </summary>
    public static SUBSPACECTREDGE* SubspaceCtrEdgeAllocatorAllocate(std.allocator_SUBSPACECTREDGE* allocator, uint _Count)
    {
        SUBSPACECTREDGE* memory = SubspaceCtrEdgesAllocate(_Count, null);

        return memory;
    }

    /// <summary>
    /// Each NotEqual helper here negates the matching Equal helper, which compares only the stored
    /// addresses.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public static bool SubspaceCtrVerListConstIteratorNotEqual(std.vector_vector_SUBSPACECTRVER.const_iterator* iterator, std.vector_vector_SUBSPACECTRVER.const_iterator* _Right) => !SubspaceCtrVerListConstIteratorEqual(iterator, _Right);

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool SubspaceCtrEdgeListConstIteratorNotEqual(std.vector_vector_SUBSPACECTREDGE.const_iterator* iterator, std.vector_vector_SUBSPACECTREDGE.const_iterator* _Right) => !SubspaceCtrEdgeListConstIteratorEqual(iterator, _Right);

    /// <summary>
    /// The iterator is a single 32-bit word holding the element address. Construction writes that
    /// word and nothing else.
    /// </summary>
    [SpecialName]
    public static std.vector_SUBSPACECTRVER.const_iterator* SubspaceCtrVerConstIteratorConstruct(std.vector_SUBSPACECTRVER.const_iterator* iterator, SUBSPACECTRVER* _Ptr)
    {
        *(int*)iterator = (int)(_Ptr);
        return iterator;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool SubspaceCtrVerConstIteratorNotEqual(std.vector_SUBSPACECTRVER.const_iterator* iterator, std.vector_SUBSPACECTRVER.const_iterator* _Right) => !SubspaceCtrVerConstIteratorEqual(iterator, _Right);

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool SubspaceCtrEdgeConstIteratorNotEqual(std.vector_SUBSPACECTREDGE.const_iterator* iterator, std.vector_SUBSPACECTREDGE.const_iterator* _Right) => !SubspaceCtrEdgeConstIteratorEqual(iterator, _Right);

    /// <summary>
    /// The const begin iterator starts from the address at offset 4. Mutable and const iterators
    /// built from the same vector compare equal by address.
    /// </summary>
    public static std.vector_SUBSPACECTRVER.const_iterator* SubspaceCtrVersBegin(std.vector_SUBSPACECTRVER* vector, std.vector_SUBSPACECTRVER.const_iterator* result)
    {
        return SubspaceCtrVerConstIteratorConstruct(result, ((SUBSPACECTRVER*)*(int*)((byte*)vector + 4)));
    }

    public static std.vector_SUBSPACECTRVER.const_iterator* SubspaceCtrVersEnd(std.vector_SUBSPACECTRVER* vector, std.vector_SUBSPACECTRVER.const_iterator* result)
    {
        return SubspaceCtrVerConstIteratorConstruct(result, ((SUBSPACECTRVER*)*(int*)((byte*)vector + 8)));
    }

    /// <summary>
    /// 214748364 × 20 = 4,294,967,280, which still fits in an unsigned 32-bit value. Counts up to
    /// this limit therefore cannot wrap in SubspaceCtrVersAllocate. The conditional returns
    /// maxCount because it is nonzero.
    /// </summary>
    public static uint SubspaceCtrVerAllocatorMaxSize(std.allocator_SUBSPACECTRVER* allocator)
    {
        uint maxCount = 214748364u;
        return 0u < maxCount ? maxCount : 1u;
    }

    /// <summary>
    /// Builds the const edge begin iterator from offset 4. The helper's return value is discarded
    /// and result is returned directly.
    /// </summary>
    public static std.vector_SUBSPACECTREDGE.const_iterator* SubspaceCtrEdgesBegin(std.vector_SUBSPACECTREDGE* vector, std.vector_SUBSPACECTREDGE.const_iterator* result)
    {
        SubspaceCtrEdgeConstIteratorConstruct(result, ((SUBSPACECTREDGE*)*(int*)((byte*)vector + 4)));
        return result;
    }

    public static std.vector_SUBSPACECTREDGE.const_iterator* SubspaceCtrEdgesEnd(std.vector_SUBSPACECTREDGE* vector, std.vector_SUBSPACECTREDGE.const_iterator* result)
    {
        SubspaceCtrEdgeConstIteratorConstruct(result, ((SUBSPACECTREDGE*)*(int*)((byte*)vector + 8)));
        return result;
    }

    /// <summary>
    /// 153391689 × 28 = 4,294,967,292, the largest multiple of 28 that fits in 32 bits. This bound
    /// keeps SubspaceCtrEdgesAllocate from wrapping.
    /// </summary>
    public static uint SubspaceCtrEdgeAllocatorMaxSize(std.allocator_SUBSPACECTREDGE* allocator)
    {
        uint maxCount = 153391689u;
        return 0u < maxCount ? maxCount : 1u;
    }

    /// <summary>
    /// Equality compares only the stored 32-bit addresses. Iterators from different vectors are
    /// equal only if they hold the same address.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public static bool SubspaceCtrVerListConstIteratorEqual(std.vector_vector_SUBSPACECTRVER.const_iterator* iterator, std.vector_vector_SUBSPACECTRVER.const_iterator* _Right) => ((void*)*(int*)iterator) == ((void*)*(int*)_Right);

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool SubspaceCtrEdgeListConstIteratorEqual(std.vector_vector_SUBSPACECTREDGE.const_iterator* iterator, std.vector_vector_SUBSPACECTREDGE.const_iterator* _Right) => ((void*)*(int*)iterator) == ((void*)*(int*)_Right);

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool SubspaceCtrVerConstIteratorEqual(std.vector_SUBSPACECTRVER.const_iterator* iterator, std.vector_SUBSPACECTRVER.const_iterator* _Right) => ((void*)*(int*)iterator) == ((void*)*(int*)_Right);

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool SubspaceCtrEdgeConstIteratorEqual(std.vector_SUBSPACECTREDGE.const_iterator* iterator, std.vector_SUBSPACECTREDGE.const_iterator* _Right) => ((void*)*(int*)iterator) == ((void*)*(int*)_Right);

    /// <summary>
    /// Forwards to the range helper with the vector cast as its allocator. It returns one past the
    /// last inner vector constructed at _Ptr.
    /// </summary>
    public static std.vector_SUBSPACECTRVER* SubspaceCtrVerListsUninitializedMove(std.vector_vector_SUBSPACECTRVER* vector, std.vector_SUBSPACECTRVER* _First, std.vector_SUBSPACECTRVER* _Last, std.vector_SUBSPACECTRVER* _Ptr)
    {
        std.vector_SUBSPACECTRVER* end = UninitializedMoveSubspaceCtrVerLists(_First, _Last, _Ptr, (std.allocator_vector_SUBSPACECTRVER*)vector);

        return end;
    }

    /// <summary>
    /// Assigns *_Val over every already-constructed 16-byte element in [_First, _Last). When an
    /// element is _Val itself, SubspaceCtrVersAssign returns at once, so filling a range that
    /// contains the source is harmless.
    /// </summary>
    public static void SubspaceCtrVerListsFillRange(std.vector_SUBSPACECTRVER* _First, std.vector_SUBSPACECTRVER* _Last, std.vector_SUBSPACECTRVER* _Val)
    {
        while (_First != _Last)
        {
            SubspaceCtrVersAssign(_First, _Val);
            _First = (std.vector_SUBSPACECTRVER*)((byte*)_First + 16);
        }
    }

    public static std.vector_SUBSPACECTREDGE* SubspaceCtrEdgeListsUninitializedMove(std.vector_vector_SUBSPACECTREDGE* vector, std.vector_SUBSPACECTREDGE* _First, std.vector_SUBSPACECTREDGE* _Last, std.vector_SUBSPACECTREDGE* _Ptr) => UninitializedMoveSubspaceCtrEdgeLists(_First, _Last, _Ptr, (std.allocator_vector_SUBSPACECTREDGE*)vector);

    /// <summary>
    /// Applies the same fill-by-assignment as SubspaceCtrVerListsFillRange to edge vectors, where
    /// each element must already be a valid vector.
    /// </summary>
    public static void SubspaceCtrEdgeListsFillRange(std.vector_SUBSPACECTREDGE* _First, std.vector_SUBSPACECTREDGE* _Last, std.vector_SUBSPACECTREDGE* _Val)
    {
        while (_First != _Last)
        {
            SubspaceCtrEdgesAssign(_First, _Val);
            _First = (std.vector_SUBSPACECTREDGE*)((byte*)_First + 16);
        }
    }

    /// <summary>
    /// Returns the new end of the constructed range, which Assign stores directly as the
    /// destination's last pointer.
    /// </summary>
    public static SUBSPACECTRVER* SubspaceCtrVersUninitializedMove(std.vector_SUBSPACECTRVER* vector, SUBSPACECTRVER* _First, SUBSPACECTRVER* _Last, SUBSPACECTRVER* _Ptr)
    {
        SUBSPACECTRVER* end = UninitializedMoveSubspaceCtrVers(_First, _Last, _Ptr, (std.allocator_SUBSPACECTRVER*)vector);

        return end;
    }

    public static SUBSPACECTREDGE* SubspaceCtrEdgesUninitializedMove(std.vector_SUBSPACECTREDGE* vector, SUBSPACECTREDGE* _First, SUBSPACECTREDGE* _Last, SUBSPACECTREDGE* _Ptr)
    {
        SUBSPACECTREDGE* end = UninitializedMoveSubspaceCtrEdges(_First, _Last, _Ptr, (std.allocator_SUBSPACECTREDGE*)vector);

        return end;
    }

    /// <summary>
    /// Takes the source iterators by value. Each is one 32-bit address, so copying them is cheap
    /// and leaves the caller's iterators unchanged.
    /// </summary>
    public static SUBSPACECTRVER* SubspaceCtrVersUninitializedCopy(std.vector_SUBSPACECTRVER* vector, std.vector_SUBSPACECTRVER.const_iterator _First, std.vector_SUBSPACECTRVER.const_iterator _Last, SUBSPACECTRVER* _Ptr)
    {
        SUBSPACECTRVER* end = UninitializedCopySubspaceCtrVers(_First, _Last, _Ptr, (std.allocator_SUBSPACECTRVER*)vector);

        return end;
    }

    /// <summary>
    /// typeHint is not read; only _Count decides the number of bytes requested.
    /// </summary>
    public static SUBSPACECTRVER* SubspaceCtrVersAllocate(uint _Count, SUBSPACECTRVER* typeHint)
    {
        // The multiplication has no overflow check of its own. Callers bound _Count with SubspaceCtrVersMaxSize
        // first.
        SUBSPACECTRVER* memory = (SUBSPACECTRVER*)@new(_Count * 20u);

        return memory;
    }

    public static SUBSPACECTREDGE* SubspaceCtrEdgesUninitializedCopy(std.vector_SUBSPACECTREDGE* vector, std.vector_SUBSPACECTREDGE.const_iterator _First, std.vector_SUBSPACECTREDGE.const_iterator _Last, SUBSPACECTREDGE* _Ptr)
    {
        SUBSPACECTREDGE* end = UninitializedCopySubspaceCtrEdges(_First, _Last, _Ptr, (std.allocator_SUBSPACECTREDGE*)vector);

        return end;
    }

    /// <summary>
    /// Requests _Count × 28 bytes. SubspaceCtrEdgesBuy keeps _Count at or below
    /// SubspaceCtrEdgeAllocatorMaxSize, so the product stays in range, and typeHint is ignored.
    /// </summary>
    public static SUBSPACECTREDGE* SubspaceCtrEdgesAllocate(uint _Count, SUBSPACECTREDGE* typeHint)
    {
        SUBSPACECTREDGE* memory = (SUBSPACECTREDGE*)@new(_Count * 28u);

        return memory;
    }

    /// <summary>
    /// Returns at once on self-assignment and clears the destination when the source is empty.
    /// Otherwise it picks one of three paths by source size: no larger than the destination's size,
    /// no larger than its capacity, or larger than both. The destination is returned in every case.
    /// </summary>
    public static std.vector_SUBSPACECTRVER* SubspaceCtrVersAssign(std.vector_SUBSPACECTRVER* vector, std.vector_SUBSPACECTRVER* _Right)
    {
        if (vector != _Right)
        {
            int* myFirst = (int*)((byte*)vector + 4);
            int* myLast = (int*)((byte*)vector + 8);
            int* myEnd = (int*)((byte*)vector + 12);
            SUBSPACECTRVER* rightFirst = ((SUBSPACECTRVER*)*(int*)((byte*)_Right + 4));
            SUBSPACECTRVER* rightLast = ((SUBSPACECTRVER*)*(int*)((byte*)_Right + 8));
            if (SubspaceCtrVersSize(_Right) == 0)
            {
                SubspaceCtrVersClear(vector);
            }
            else
            {
                // First path: copy-assigns all source elements over the front of the destination,
                // destroys the leftover tail from copyEnd to the old last, and sets last to first
                // + size × 20. For example, a destination of 5 and a source of 3 overwrite 3
                // elements, destroy 2, and leave last at first + 60.
                if (SubspaceCtrVersSize(_Right) <= SubspaceCtrVersSize(vector))
                {
                    SUBSPACECTRVER* copyEnd = CopySubspaceCtrVers(rightFirst, rightLast, ((SUBSPACECTRVER*)*myFirst));
                    SubspaceCtrVersDestroy(vector, copyEnd, ((SUBSPACECTRVER*)*myLast));
                    *myLast = (int)((SUBSPACECTRVER*)((byte*)*myFirst + SubspaceCtrVersSize(_Right) * 20));
                }
                else if (SubspaceCtrVersSize(_Right) <= SubspaceCtrVersCapacity(vector))
                {
                    // Second path: the source is larger than the destination but fits its
                    // capacity. The first destination-size elements are assigned in place, and the
                    // rest are constructed in raw storage after the old last. For example, size 2,
                    // capacity 6 and a source of 4 set middle to rightFirst + 40, assign 2
                    // elements and construct 2.
                    SUBSPACECTRVER* middle = (SUBSPACECTRVER*)((byte*)rightFirst + SubspaceCtrVersSize(vector) * 20);
                    CopySubspaceCtrVers(rightFirst, middle, ((SUBSPACECTRVER*)*myFirst));
                    *myLast = (int)(SubspaceCtrVersUninitializedMove(vector, middle, rightLast, ((SUBSPACECTRVER*)*myLast)));
                }
                else
                {
                    // Here the source exceeds the capacity. The old elements are destroyed and the
                    // whole block is freed before reallocating, so nothing leaks. If SubspaceCtrVersBuy returns
                    // false, all three pointers stay null and the vector is left empty.
                    if (((SUBSPACECTRVER*)*myFirst) != null)
                    {
                        SubspaceCtrVersDestroy(vector, ((SUBSPACECTRVER*)*myFirst), ((SUBSPACECTRVER*)*myLast));
                        SubspaceCtrVerAllocatorDeallocate((std.allocator_SUBSPACECTRVER*)vector, ((SUBSPACECTRVER*)*myFirst), (uint)(((byte*)*myEnd - (byte*)*myFirst) / 20));
                    }
                    // Buy reserves exactly the source size, so after this path capacity equals
                    // size.
                    if (SubspaceCtrVersBuy(vector, SubspaceCtrVersSize(_Right)))
                    {
                        *myLast = (int)(SubspaceCtrVersUninitializedMove(vector, rightFirst, rightLast, ((SUBSPACECTRVER*)*myFirst)));
                    }
                }
            }
        }
        return vector;
    }

    /// <summary>
    /// Uses the same three paths as SubspaceCtrVersAssign with a 28-byte stride. Self-assignment
    /// returns unchanged, and an empty source clears the destination.
    /// </summary>
    public static std.vector_SUBSPACECTREDGE* SubspaceCtrEdgesAssign(std.vector_SUBSPACECTREDGE* vector, std.vector_SUBSPACECTREDGE* _Right)
    {
        if (vector != _Right)
        {
            int* myFirst = (int*)((byte*)vector + 4);
            int* myLast = (int*)((byte*)vector + 8);
            int* myEnd = (int*)((byte*)vector + 12);
            SUBSPACECTREDGE* rightFirst = ((SUBSPACECTREDGE*)*(int*)((byte*)_Right + 4));
            SUBSPACECTREDGE* rightLast = ((SUBSPACECTREDGE*)*(int*)((byte*)_Right + 8));
            if (SubspaceCtrEdgesSize(_Right) == 0)
            {
                SubspaceCtrEdgesClear(vector);
            }
            else
            {
                // When the source fits within the current size, the source is copied over the
                // front and the tail is destroyed. For example, a destination of 4 and a source of
                // 1 keep one edge and set last to first + 28.
                if (SubspaceCtrEdgesSize(_Right) <= SubspaceCtrEdgesSize(vector))
                {
                    SUBSPACECTREDGE* copyEnd = CopySubspaceCtrEdges(rightFirst, rightLast, ((SUBSPACECTREDGE*)*myFirst));
                    SubspaceCtrEdgesDestroy(vector, copyEnd, ((SUBSPACECTREDGE*)*myLast));
                    *myLast = (int)((SUBSPACECTREDGE*)((byte*)*myFirst + SubspaceCtrEdgesSize(_Right) * 28));
                }
                else if (SubspaceCtrEdgesSize(_Right) <= SubspaceCtrEdgesCapacity(vector))
                {
                    // middle marks the first source edge that has no constructed counterpart in
                    // the destination. For example, a destination of 3 puts middle at rightFirst +
                    // 84.
                    SUBSPACECTREDGE* middle = (SUBSPACECTREDGE*)((byte*)rightFirst + SubspaceCtrEdgesSize(vector) * 28);
                    CopySubspaceCtrEdges(rightFirst, middle, ((SUBSPACECTREDGE*)*myFirst));
                    *myLast = (int)(SubspaceCtrEdgesUninitializedMove(vector, middle, rightLast, ((SUBSPACECTREDGE*)*myLast)));
                }
                else
                {
                    // When the source exceeds capacity, the old edges are destroyed and the old
                    // block is returned with its element count, (end − first) / 28, before Buy
                    // allocates a block of exactly the source size.
                    if (((SUBSPACECTREDGE*)*myFirst) != null)
                    {
                        SubspaceCtrEdgesDestroy(vector, ((SUBSPACECTREDGE*)*myFirst), ((SUBSPACECTREDGE*)*myLast));
                        SubspaceCtrEdgeAllocatorDeallocate((std.allocator_SUBSPACECTREDGE*)vector, ((SUBSPACECTREDGE*)*myFirst), (uint)(((byte*)*myEnd - (byte*)*myFirst) / 28));
                    }
                    if (SubspaceCtrEdgesBuy(vector, SubspaceCtrEdgesSize(_Right)))
                    {
                        *myLast = (int)(SubspaceCtrEdgesUninitializedMove(vector, rightFirst, rightLast, ((SUBSPACECTREDGE*)*myFirst)));
                    }
                }
            }
        }
        return vector;
    }

    /// <summary>
    /// This copies forward by assignment. The destination elements must already be constructed,
    /// because SubspaceCtrVersAssign reads their current pointers.
    /// </summary>
    public static std.vector_SUBSPACECTRVER* SubspaceCtrVerListsCopy(std.vector_SUBSPACECTRVER* _First, std.vector_SUBSPACECTRVER* _Last, std.vector_SUBSPACECTRVER* _Dest, std._Nonscalar_ptr_iterator_tag tag)
    {
        // The destination advances in the loop header and the source in the body, both by 16
        // bytes. The return value is one past the last destination element assigned, or _Dest
        // itself for an empty range.
        for (; _First != _Last; _Dest = (std.vector_SUBSPACECTRVER*)((byte*)_Dest + 16))
        {
            SubspaceCtrVersAssign(_Dest, _First);
            _First = (std.vector_SUBSPACECTRVER*)((byte*)_First + 16);
        }
        return _Dest;
    }

    /// <summary>
    /// Steps both ends back by 16 bytes before each assignment, writing from the last element
    /// toward the first. This lets the destination overlap the source when it lies to the right.
    /// The result is the lowest destination element written.
    /// </summary>
    public static std.vector_SUBSPACECTRVER* SubspaceCtrVerListsCopyBackward(std.vector_SUBSPACECTRVER* _First, std.vector_SUBSPACECTRVER* _Last, std.vector_SUBSPACECTRVER* _Dest, std._Nonscalar_ptr_iterator_tag tag)
    {
        while (_First != _Last)
        {
            _Last = (std.vector_SUBSPACECTRVER*)((byte*)_Last - 16);
            _Dest = (std.vector_SUBSPACECTRVER*)((byte*)_Dest - 16);
            SubspaceCtrVersAssign(_Dest, _Last);
        }
        return _Dest;
    }

    /// <summary>
    /// The edge-vector version of the forward copy: each destination vector must already be
    /// constructed, because SubspaceCtrEdgesAssign reads its pointers.
    /// </summary>
    public static std.vector_SUBSPACECTREDGE* SubspaceCtrEdgeListsCopy(std.vector_SUBSPACECTREDGE* _First, std.vector_SUBSPACECTREDGE* _Last, std.vector_SUBSPACECTREDGE* _Dest, std._Nonscalar_ptr_iterator_tag tag)
    {
        for (; _First != _Last; _Dest = (std.vector_SUBSPACECTREDGE*)((byte*)_Dest + 16))
        {
            SubspaceCtrEdgesAssign(_Dest, _First);
            _First = (std.vector_SUBSPACECTREDGE*)((byte*)_First + 16);
        }
        return _Dest;
    }

    /// <summary>
    /// Copies edge vectors from the back so that overlapping ranges shifted toward higher addresses
    /// are copied before they are overwritten.
    /// </summary>
    public static std.vector_SUBSPACECTREDGE* SubspaceCtrEdgeListsCopyBackward(std.vector_SUBSPACECTREDGE* _First, std.vector_SUBSPACECTREDGE* _Last, std.vector_SUBSPACECTREDGE* _Dest, std._Nonscalar_ptr_iterator_tag tag)
    {
        while (_First != _Last)
        {
            _Last = (std.vector_SUBSPACECTREDGE*)((byte*)_Last - 16);
            _Dest = (std.vector_SUBSPACECTREDGE*)((byte*)_Dest - 16);
            SubspaceCtrEdgesAssign(_Dest, _Last);
        }
        return _Dest;
    }

    /// <summary>
    /// The allocator is ignored here and in the three construct-element forwarders that follow;
    /// each one builds the element at _Ptr from _Val.
    /// </summary>
    public static void SubspaceCtrVerListAllocatorConstructElement(std.allocator_vector_SUBSPACECTRVER* allocator, std.vector_SUBSPACECTRVER* _Ptr, std.vector_SUBSPACECTRVER* _Val) => ConstructSubspaceCtrVerList(_Ptr, _Val);

    public static void SubspaceCtrEdgeListAllocatorConstructElement(std.allocator_vector_SUBSPACECTREDGE* allocator, std.vector_SUBSPACECTREDGE* _Ptr, std.vector_SUBSPACECTREDGE* _Val) => ConstructSubspaceCtrEdgeList(_Ptr, _Val);

    public static void SubspaceCtrVerAllocatorConstructElement(std.allocator_SUBSPACECTRVER* allocator, SUBSPACECTRVER* _Ptr, SUBSPACECTRVER* _Val) => ConstructSubspaceCtrVer(_Ptr, _Val);

    public static void SubspaceCtrEdgeAllocatorConstructElement(std.allocator_SUBSPACECTREDGE* allocator, SUBSPACECTREDGE* _Ptr, SUBSPACECTREDGE* _Val) => ConstructSubspaceCtrEdge(_Ptr, _Val);

    /// <summary>
    /// Both category helpers return a default tag and read neither argument.
    /// </summary>
    public static std._Nonscalar_ptr_iterator_tag SubspaceCtrVerConstIteratorCategory(std.vector_SUBSPACECTRVER.const_iterator* source, SUBSPACECTRVER** destination) => default;

    public static std._Nonscalar_ptr_iterator_tag SubspaceCtrEdgeConstIteratorCategory(std.vector_SUBSPACECTREDGE.const_iterator* source, SUBSPACECTREDGE** destination) => default;

    /// <summary>
    /// Advances by one 20-byte vertex; the edge increment below advances by 28. Both return the
    /// same iterator.
    /// </summary>
    public static std.vector_SUBSPACECTRVER.const_iterator* SubspaceCtrVerConstIteratorIncrement(std.vector_SUBSPACECTRVER.const_iterator* iterator)
    {
        *(int*)iterator += 20;
        return iterator;
    }

    public static std.vector_SUBSPACECTREDGE.const_iterator* SubspaceCtrEdgeConstIteratorIncrement(std.vector_SUBSPACECTREDGE.const_iterator* iterator)
    {
        *(int*)iterator += 28;
        return iterator;
    }

    /// <summary>
    /// Keeps only the low 8 bits as a signed char. For example, 0x141 becomes 0x41, and 200 becomes
    /// -56.
    /// </summary>
    public static sbyte CharTraitsToCharType(int* _Meta)
    {
        return (sbyte)(*_Meta);
    }

    public static int CharTraitsNotEof(int* _Meta)
    {
        int result;

        // The result never equals CharTraitsEof(). If the value collides with it, the result is 1 when CharTraitsEof()
        // is 0 and 0 otherwise.
        if (*_Meta != CharTraitsEof())
            result = *_Meta;
        else
            result = CharTraitsEof() == 0 ? 1 : 0;
        return result;
    }

    /// <summary>
    /// Constructs the basic_string part at the start of the object in place and returns the same
    /// pointer.
    /// </summary>
    [SpecialName]
    public static std._DebugHeapString* DebugHeapStringConstruct(std._DebugHeapString* text)
    {
        DebugHeapBasicStringConstruct((std.basic_string_char_DebugHeapAllocator*)text);
        return text;
    }

    /// <summary>
    /// Reports that no conversion is needed; together with the two methods below, each external
    /// char maps to exactly one internal char.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public static bool Codecvt_Base_DoAlwaysNoconv(std.codecvt_base* codecvt) => true;

    /// <summary>
    /// The maximum number of external chars per internal char is 1.
    /// </summary>
    public static int Codecvt_Base_DoMaxLength(std.codecvt_base* codecvt) => 1;

    /// <summary>
    /// Returns 1, the standard codecvt answer for a fixed encoding with one external char per
    /// internal char.
    /// </summary>
    public static int Codecvt_Base_DoEncoding(std.codecvt_base* codecvt) => 1;

    public static void CtypeTidy(std.ctype_char* ctype)
    {
        // The sign of the field at offset 20 decides how the table is released: positive goes
        // through free, negative through DeleteArray, and zero releases nothing.
        int ownership = *(int*)((byte*)ctype + 20);
        // The table address is read from offset 16 before the ownership test chooses how to
        // release it.
        void* table = ((void*)*(int*)((byte*)ctype + 16));
        if (0 < ownership)
            free(table);
        else if (ownership < 0)
            DeleteArray(table);
    }

    /// <summary>
    /// Casting to byte first maps negative chars to 128–255 before the lookup in the _Ctypevec at
    /// offset 8.
    /// </summary>
    public static sbyte CtypeDoToLower(std.ctype_char* ctype, sbyte _Ch) => (sbyte)_Tolower((byte)_Ch, (_Ctypevec*)((byte*)ctype + 8));

    /// <summary>
    /// Lowers each char in place. It returns the end pointer, which equals _Last when the loop
    /// finishes, and an empty range changes nothing.
    /// </summary>
    public static sbyte* CtypeDoToLower(std.ctype_char* ctype, sbyte* _First, sbyte* _Last)
    {
        for (; _First != _Last; _First += 1)
        {
            *_First = (sbyte)_Tolower((byte)*_First, (_Ctypevec*)((byte*)ctype + 8));
        }
        return _First;
    }

    public static sbyte CtypeDoToUpper(std.ctype_char* ctype, sbyte _Ch)
    {
        return (sbyte)_Toupper((byte)_Ch, (_Ctypevec*)((byte*)ctype + 8));
    }

    /// <summary>
    /// Converts in place using the same _Ctypevec as the lower-case path. It returns the position
    /// where the loop stopped, which is _Last.
    /// </summary>
    public static sbyte* CtypeDoToUpper(std.ctype_char* ctype, sbyte* _First, sbyte* _Last)
    {
        for (; _First != _Last; _First += 1)
        {
            *_First = (sbyte)_Toupper((byte)*_First, (_Ctypevec*)((byte*)ctype + 8));
        }
        return _First;
    }

    /// <summary>
    /// Widening a char is the identity here, so the input is returned unchanged.
    /// </summary>
    public static sbyte CtypeDoWiden(std.ctype_char* ctype, sbyte _Byte)
    {
        return _Byte;
    }

    /// <summary>
    /// Copies _Last − _First bytes unchanged into _Dest and returns _Last, the end of the source
    /// range. An empty range copies nothing, and the source and destination must not overlap under
    /// memcpy.
    /// </summary>
    public static sbyte* CtypeDoWiden(std.ctype_char* ctype, sbyte* _First, sbyte* _Last, sbyte* _Dest)
    {
        memcpy(_Dest, _First, (uint)(_Last - _First));
        return _Last;
    }

    /// <summary>
    /// defaultChar is never used, because every char narrows to itself.
    /// </summary>
    public static sbyte CtypeDoNarrow(std.ctype_char* ctype, sbyte _Ch, sbyte defaultChar)
    {
        return _Ch;
    }

    /// <summary>
    /// Copies the range byte for byte like the widen overload, ignores defaultChar, and returns the
    /// source end.
    /// </summary>
    public static sbyte* CtypeDoNarrow(std.ctype_char* ctype, sbyte* _First, sbyte* _Last, sbyte defaultChar, sbyte* _Dest)
    {
        memcpy(_Dest, _First, (uint)(_Last - _First));
        return _Last;
    }

    /// <summary>
    /// Only bit 0 of the value returned by Ios_Base_RdState is tested.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public static bool Ios_Base_Eof(std.ios_base* stream) => (Ios_Base_RdState(stream) & 1) != 0;
}
