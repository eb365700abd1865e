/*
 * Low-level helpers for vectors of int, float, int vectors, float vectors and int sets, and for
 * int tree nodes, all laid out with 32-bit pointers stored as int. Each vector holds three such
 * pointers at byte offsets 4, 8 and 12: start of storage, end of constructed elements, and end of
 * capacity. The Buy methods allocate and set them, and the Tidy methods destroy the constructed
 * range, free the storage and zero all three. Range helpers take a tag that selects an overload:
 * int and float ranges are moved with memmove and need no destruction, while nested vectors and
 * sets are assigned or destroyed one element at a time. ClassifyVertices uses the int and float
 * vectors to mark vertices by the sign of a plane-style distance.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

internal static unsafe partial class Module
{
    /// <summary>
    /// Negation of FloatConstIteratorEqual, so two iterators differ exactly when their stored
    /// 32-bit pointers differ.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public static unsafe bool FloatConstIteratorNotEqual(std.vector_float.const_iterator* iterator, std.vector_float.const_iterator* _Right) => !FloatConstIteratorEqual(iterator, _Right);
    
    /// <summary>
    /// Stores _Ptr as a 32-bit int in the first four bytes of the iterator and returns the same
    /// iterator, so Begin and End can pass it straight back.
    /// </summary>
    [SpecialName]
    public static unsafe std.vector_int.const_iterator* IntConstIteratorConstruct(std.vector_int.const_iterator* iterator, int* _Ptr)
    {
        *(int*)iterator = (int)(_Ptr);
        return iterator;
    }
    
    /// <summary>
    /// Pointer subtraction yields a count of ints, not bytes: iterators 12 bytes apart give 3, and
    /// a result is negative when iterator lies before _Right.
    /// </summary>
    public static unsafe int IntConstIteratorDifference(std.vector_int.const_iterator* iterator, std.vector_int.const_iterator* _Right) => (int)(((int*)*(int*)iterator) - ((int*)*(int*)_Right));
    
    [return: MarshalAs(UnmanagedType.U1)]
    public static unsafe bool IntConstIteratorNotEqual(std.vector_int.const_iterator* iterator, std.vector_int.const_iterator* _Right) => !IntConstIteratorEqual(iterator, _Right);
    
    /// <summary>
    /// Same single-pointer layout as the int iterator, but the stored pointer addresses int vectors
    /// rather than ints.
    /// </summary>
    [SpecialName]
    public static unsafe std.vector_vector_int.const_iterator* IntVectorConstIteratorConstruct(std.vector_vector_int.const_iterator* iterator, std.vector_int* _Ptr)
    {
        *(int*)iterator = (int)(_Ptr);
        return iterator;
    }
    
    /// <summary>
    /// The difference is measured in whole vector_int elements, following C# pointer arithmetic on
    /// std.vector_int*.
    /// </summary>
    public static unsafe int IntVectorConstIteratorDifference(std.vector_vector_int.const_iterator* iterator, std.vector_vector_int.const_iterator* _Right) => (int)(((std.vector_int*)*(int*)iterator) - ((std.vector_int*)*(int*)_Right));
    
    [return: MarshalAs(UnmanagedType.U1)]
    public static unsafe bool IntVectorConstIteratorNotEqual(std.vector_vector_int.const_iterator* iterator, std.vector_vector_int.const_iterator* _Right) => !IntVectorConstIteratorEqual(iterator, _Right);
    
    /// <summary>
    /// Writes the node as raw fields: _Larg at offset 0, _Parg at 4, _Rarg at 8, the int from _Val
    /// at 12, _Carg at 16, and a zero byte at 17. AllocateNodes reserves 20 bytes per node, which
    /// covers all of these offsets.
    /// </summary>
    [SpecialName]
    public static unsafe std._Tree_nod_int._Node* TreeNodeConstruct(std._Tree_nod_int._Node* node, std._Tree_nod_int._Node* _Larg, std._Tree_nod_int._Node* _Parg, std._Tree_nod_int._Node* _Rarg, int* _Val, sbyte _Carg)
    {
        *(int*)node = (int)(_Larg);
        *(int*)((byte*)node + 4) = (int)(_Parg);
        *(int*)((byte*)node + 8) = (int)(_Rarg);
        *(int*)((byte*)node + 12) = *_Val;
        *(sbyte*)((byte*)node + 16) = _Carg;
        *(sbyte*)((byte*)node + 17) = 0;
        return node;
    }
    
    /// <summary>
    /// This limit times the 4 bytes per float that AllocateFloats requests is 4294967292, the
    /// largest multiple of 4 that fits in a uint.
    /// </summary>
    public static unsafe uint FloatAllocatorMaxSize(std.allocator_float* allocator) => 1073741823u;
    
    /// <summary>
    /// Reads the storage-start pointer at offset 4 of the vector; for an empty, never-allocated
    /// vector this is 0, so Begin and End then compare equal.
    /// </summary>
    public static unsafe std.vector_int.const_iterator* IntVectorBegin(std.vector_int* vector, std.vector_int.const_iterator* result)
    {
        IntConstIteratorConstruct(result, ((int*)*(int*)((byte*)vector + 4)));
        return result;
    }
    
    /// <summary>
    /// Reads offset 8, the end of the constructed elements, which Buy sets equal to the start and
    /// Tidy destroys up to.
    /// </summary>
    public static unsafe std.vector_int.const_iterator* IntVectorEnd(std.vector_int* vector, std.vector_int.const_iterator* result)
    {
        IntConstIteratorConstruct(result, ((int*)*(int*)((byte*)vector + 8)));
        return result;
    }
    
    /// <summary>
    /// 268435455 elements of the 16 bytes AllocateIntVectors requests come to 4294967280 bytes,
    /// just below the uint limit.
    /// </summary>
    public static unsafe uint IntVectorAllocatorMaxSize(std.allocator_vector_int* allocator) => 268435455u;
    
    /// <summary>
    /// Follows TreeRight links from _Pnode until TreeIsNil reports nonzero for the next one. There is no null
    /// test, so every chain of links must end in a node for which TreeIsNil is nonzero. _Pnode itself is
    /// never tested and is returned as is when its first link already stops the loop.
    /// </summary>
    public static unsafe std._Tree_nod_int._Node* TreeMax(std._Tree_nod_int._Node* _Pnode)
    {
        while (*TreeIsNil(*TreeRight(_Pnode)) == 0)
        {
            _Pnode = *TreeRight(_Pnode);
        }
        return _Pnode;
    }
    
    /// <summary>
    /// Mirror of TreeMax that follows TreeLeft links instead.
    /// </summary>
    public static unsafe std._Tree_nod_int._Node* TreeMin(std._Tree_nod_int._Node* _Pnode)
    {
        while (*TreeIsNil(*TreeLeft(_Pnode)) == 0)
        {
            _Pnode = *TreeLeft(_Pnode);
        }
        return _Pnode;
    }
    
    /// <summary>
    /// TreeBaseConstruct only returns its argument, so the one real step is NodeAllocatorInit on
    /// byte 1 of the tree, which also only returns its argument.
    /// </summary>
    [SpecialName]
    public static unsafe std._Tree_nod_int* TreeValueConstruct(std._Tree_nod_int* tree, std.less_int* _Parg, std.allocator_int* _Al)
    {
        TreeBaseConstruct((std._Tset_traits_int*)tree, *_Parg);
        NodeAllocatorInit((std.allocator_Tree_nod_int_Node*)((byte*)tree + 1), _Al);
        return tree;
    }
    
    /// <summary>
    /// The allocator argument is not read; the work is done by ConstructNodePointer on the slot
    /// _Ptr.
    /// </summary>
    public static unsafe void NodePointerAllocatorConstructElement(std.allocator_Tree_nod_int_Node_ptr* allocator, std._Tree_nod_int._Node** _Ptr, std._Tree_nod_int._Node** _Val)
    {
        ConstructNodePointer(_Ptr, _Val);
    }
    
    /// <summary>
    /// Compares the two 32-bit pointers stored in the iterators, not the floats they point to.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public static unsafe bool FloatConstIteratorEqual(std.vector_float.const_iterator* iterator, std.vector_float.const_iterator* _Right) => ((float*)*(int*)iterator) == ((float*)*(int*)_Right);
    
    [return: MarshalAs(UnmanagedType.U1)]
    public static unsafe bool IntConstIteratorEqual(std.vector_int.const_iterator* iterator, std.vector_int.const_iterator* _Right) => ((int*)*(int*)iterator) == ((int*)*(int*)_Right);
    
    [return: MarshalAs(UnmanagedType.U1)]
    public static unsafe bool IntVectorConstIteratorEqual(std.vector_vector_int.const_iterator* iterator, std.vector_vector_int.const_iterator* _Right) => ((std.vector_int*)*(int*)iterator) == ((std.vector_int*)*(int*)_Right);
    
    /// <summary>
    /// Performs no initialization; _Parg is taken by value and dropped, and the same pointer comes
    /// back.
    /// </summary>
    [SpecialName]
    public static unsafe std._Tset_traits_int* TreeBaseConstruct(std._Tset_traits_int* tree, std.less_int _Parg) => tree;
    
    /// <summary>
    /// ScalarPointerCategory supplies a tag whose only role is to choose the memmove overload
    /// CopyIntsImpl.
    /// </summary>
    public static unsafe int* CopyInts(int* _First, int* _Last, int* _Dest) => CopyIntsImpl(_First, _Last, _Dest, ScalarPointerCategory(_First, _Dest));
    
    /// <summary>
    /// The vector's own address is passed as its allocator, matching the casts used by the Buy and
    /// Tidy methods.
    /// </summary>
    public static unsafe int* IntVectorUninitializedMove(std.vector_int* vector, int* _First, int* _Last, int* _Ptr) => UninitializedMoveInts(_First, _Last, _Ptr, (std.allocator_int*)vector);
    
    /// <summary>
    /// Both pointer arguments are _First because only the tag type matters; the fill itself ignores
    /// the allocator and the tag.
    /// </summary>
    public static unsafe void UninitializedFillFloats(float* _First, uint _Count, float* _Val, std.allocator_float* _Al) => UninitializedFillFloatsImpl(_First, _Count, _Val, _Al, ScalarPointerCategory(_First, _First));
    
    /// <summary>
    /// With the scalar tag this resolves to the overload that does nothing, since ints need no
    /// destruction.
    /// </summary>
    public static unsafe void DestroyInts(int* _First, int* _Last, std.allocator_int* _Al) => DestroyInts(_First, _Last, _Al, ScalarPointerCategory(_First, _Last));
    
    public static unsafe void UninitializedFillInts(int* _First, uint _Count, int* _Val, std.allocator_int* _Al) => UninitializedFillIntsImpl(_First, _Count, _Val, _Al, ScalarPointerCategory(_First, _First));
    
    public static unsafe float* CopyFloats(float* _First, float* _Last, float* _Dest) => CopyFloatsImpl(_First, _Last, _Dest, ScalarPointerCategory(_First, _Dest));
    
    public static unsafe float* FloatVectorUninitializedMove(std.vector_float* vector, float* _First, float* _Last, float* _Ptr) => UninitializedMoveFloats(_First, _Last, _Ptr, (std.allocator_float*)vector);
    
    /// <summary>
    /// Writes *_Val into every slot of [_First, _Last); equal pointers write nothing. _Val is
    /// reread on each pass.
    /// </summary>
    public static unsafe void FillFloats(float* _First, float* _Last, float* _Val)
    {
        while (_First != _Last)
        {
            *_First = *_Val;
            _First++;
        }
    }
    
    /// <summary>
    /// Copies so that the last float lands just before _Dest; see CopyFloatsBackwardImpl.
    /// </summary>
    public static unsafe float* CopyFloatsBackward(float* _First, float* _Last, float* _Dest) => CopyFloatsBackwardImpl(_First, _Last, _Dest, ScalarPointerCategory(_First, _Dest));
    
    /// <summary>
    /// Same loop as FillFloats, for ints.
    /// </summary>
    public static unsafe void FillInts(int* _First, int* _Last, int* _Val)
    {
        while (_First != _Last)
        {
            *_First = *_Val;
            _First++;
        }
    }
    
    /// <summary>
    /// _Dest marks the end of the target; CopyIntsBackwardImpl returns the start of what it wrote.
    /// </summary>
    public static unsafe int* CopyIntsBackward(int* _First, int* _Last, int* _Dest) => CopyIntsBackwardImpl(_First, _Last, _Dest, ScalarPointerCategory(_First, _Dest));
    
    public static unsafe int* AllocateInts(uint _Count, int* unused) => (int*)@new(_Count * 4u);
    
    /// <summary>
    /// Relocates int vectors into raw storage at _Ptr through UninitializedMoveIntVectors.
    /// </summary>
    public static unsafe std.vector_int* IntVectorVectorUninitializedMove(std.vector_vector_int* vector, std.vector_int* _First, std.vector_int* _Last, std.vector_int* _Ptr) => UninitializedMoveIntVectors(_First, _Last, _Ptr, (std.allocator_vector_int*)vector);
    
    /// <summary>
    /// Each target element is overwritten with IntVectorAssign from the same *_Val, so the
    /// assignment logic decides how existing contents are handled.
    /// </summary>
    public static unsafe void FillIntVectors(std.vector_int* _First, std.vector_int* _Last, std.vector_int* _Val)
    {
        while (_First != _Last)
        {
            IntVectorAssign(_First, _Val);
            _First++;
        }
    }
    
    /// <summary>
    /// Nodes and node pointers need no teardown here, so both destroy helpers are empty.
    /// </summary>
    public static unsafe void DestroyNode(std._Tree_nod_int._Node* _Ptr)
    {
    }
    
    public static unsafe void DestroyNodePointer(std._Tree_nod_int._Node** _Ptr)
    {
    }
    
    /// <summary>
    /// Resolves to the empty scalar-tag overload, as with DestroyInts.
    /// </summary>
    public static unsafe void DestroyFloats(float* _First, float* _Last, std.allocator_float* _Al) => DestroyFloats(_First, _Last, _Al, ScalarPointerCategory(_First, _Last));
    
    /// <summary>
    /// Same 4-byte-per-element request as AllocateInts, with the same uint wrap above 1073741823.
    /// </summary>
    public static unsafe float* AllocateFloats(uint _Count, float* unused) => (float*)@new(_Count * 4u);
    
    /// <summary>
    /// Copies ints from a pair of const iterators into storage at _Ptr through
    /// UninitializedCopyInts.
    /// </summary>
    public static unsafe int* IntVectorUninitializedCopy(std.vector_int* vector, std.vector_int.const_iterator _First, std.vector_int.const_iterator _Last, int* _Ptr) => UninitializedCopyInts(_First, _Last, _Ptr, (std.allocator_int*)vector);
    
    /// <summary>
    /// Requests 16 bytes per int vector; the matching limit is IntVectorAllocatorMaxSize.
    /// </summary>
    public static unsafe std.vector_int* AllocateIntVectors(uint _Count, std.vector_int* unused) => (std.vector_int*)@new(_Count * 16u);
    
    /// <summary>
    /// Swaps two bytes through a temporary; when both pointers are equal the byte is unchanged.
    /// </summary>
    public static unsafe void SwapChars(sbyte* _Left, sbyte* _Right)
    {
        sbyte b;
        
        b = *_Left;
        *_Left = *_Right;
        *_Right = b;
    }
    
    [SpecialName]
    public static unsafe std.allocator_Tree_nod_int_Node_ptr* NodePointerAllocatorInit(std.allocator_Tree_nod_int_Node_ptr* allocator, std.allocator_int* unused) => allocator;
    
    /// <summary>
    /// 20 bytes per node, enough for the fields TreeNodeConstruct writes up to offset 17.
    /// </summary>
    public static unsafe std._Tree_nod_int._Node* AllocateNodes(uint _Count, std._Tree_nod_int._Node* unused) => (std._Tree_nod_int._Node*)@new(_Count * 20u);
    
    /// <summary>
    /// Like the other Init overloads, only returns allocator; the other allocator is not read.
    /// </summary>
    [SpecialName]
    public static unsafe std.allocator_Tree_nod_int_Node* NodeAllocatorInit(std.allocator_Tree_nod_int_Node* allocator, std.allocator_int* unused) => allocator;
    
    public static unsafe void ConstructNodePointer(std._Tree_nod_int._Node** _Ptr, std._Tree_nod_int._Node** _Val)
    {
        std._Tree_nod_int._Node** slot = (std._Tree_nod_int._Node**)@new(4u, _Ptr);
        if (slot != null)
        {
            *(int*)slot = *(int*)_Val;
        }
    }
    
    /// <summary>
    /// Returns one past the last int written (_Dest + count). memmove allows the ranges to overlap in
    /// either direction. count is an int, so count * 4 overflows past 536870911 elements.
    /// </summary>
    public static unsafe int* CopyIntsImpl(int* _First, int* _Last, int* _Dest, std._Scalar_ptr_iterator_tag tag)
    {
        int count;
        count = (int)(_Last - _First);
        return (int*)((byte*)memmove(_Dest, _First, (uint)(count * 4)) + count * 4);
    }
    
    public static unsafe int* UninitializedMoveInts(int* _First, int* _Last, int* _Dest, std.allocator_int* _Al) => UninitializedMoveIntsImpl(_First, _Last, _Dest, _Al, ScalarPointerCategory(_First, _Dest));
    
    public static unsafe void UninitializedFillFloatsImpl(float* _First, uint _Count, float* _Val, std.allocator_float* allocator, std._Scalar_ptr_iterator_tag tag) => FillFloatsCount(_First, _Count, _Val);
    
    /// <summary>
    /// Scalar ints have nothing to release, so this tag overload is intentionally empty.
    /// </summary>
    public static unsafe void DestroyInts(int* _First, int* _Last, std.allocator_int* _Al, std._Scalar_ptr_iterator_tag tag)
    {
    }
    
    public static unsafe void UninitializedFillIntsImpl(int* _First, uint _Count, int* _Val, std.allocator_int* allocator, std._Scalar_ptr_iterator_tag tag) => FillIntsCount(_First, _Count, _Val);
    
    /// <summary>
    /// Returns the nonscalar tag, which routes int-vector ranges to element-by-element overloads.
    /// </summary>
    public static unsafe std._Nonscalar_ptr_iterator_tag IntVectorPointerCategory(std.vector_int** first, std.vector_int** last) => default(std._Nonscalar_ptr_iterator_tag);
    
    /// <summary>
    /// Same logic as CopyIntsImpl for floats: returns _Dest plus count floats, and memmove permits
    /// overlapping ranges.
    /// </summary>
    public static unsafe float* CopyFloatsImpl(float* _First, float* _Last, float* _Dest, std._Scalar_ptr_iterator_tag tag)
    {
        int count;
        count = (int)(_Last - _First);
        return (float*)((byte*)memmove(_Dest, _First, (uint)(count * 4)) + count * 4);
    }
    
    public static unsafe float* UninitializedMoveFloats(float* _First, float* _Last, float* _Dest, std.allocator_float* _Al) => UninitializedMoveFloatsImpl(_First, _Last, _Dest, _Al, ScalarPointerCategory(_First, _Dest));
    
    /// <summary>
    /// Places count floats in [_Dest - count, _Dest) and returns _Dest - count; for example, 2
    /// floats with _Dest at index 5 fill indices 3 and 4.
    /// </summary>
    public static unsafe float* CopyFloatsBackwardImpl(float* _First, float* _Last, float* _Dest, std._Scalar_ptr_iterator_tag tag)
    {
        int count;
        count = (int)(_Last - _First);
        return (float*)memmove(_Dest - count, _First, (uint)(count * 4));
    }
    
    /// <summary>
    /// _Dest is the end of the target range. The count ints land in [_Dest - count, _Dest) and the
    /// start of that range is returned. For example, 3 ints with _Dest at index 10 fill indices 7
    /// to 9 and return index 7. memmove keeps the result correct when the ranges overlap.
    /// </summary>
    public static unsafe int* CopyIntsBackwardImpl(int* _First, int* _Last, int* _Dest, std._Scalar_ptr_iterator_tag tag)
    {
        int count;
        count = (int)(_Last - _First);
        return (int*)memmove(_Dest - count, _First, (uint)(count * 4));
    }
    
    /// <summary>
    /// Assigns element by element from the front and returns the end of the written target. Going
    /// front to back is correct when _Dest starts at or before _First in overlapping storage.
    /// </summary>
    public static unsafe std.vector_int* CopyIntVectorsImpl(std.vector_int* _First, std.vector_int* _Last, std.vector_int* _Dest, std._Nonscalar_ptr_iterator_tag tag)
    {
        while (_First != _Last)
        {
            IntVectorAssign(_Dest, _First);
            _Dest++;
            _First++;
        }
        return _Dest;
    }
    
    /// <summary>
    /// Walks both ranges from their ends, assigning each source element to the slot before _Dest,
    /// and returns the start of the written target. For example, 2 elements with _Dest at index 6
    /// fill 5 then 4 and return index 4. The back-to-front order keeps not-yet-copied source
    /// elements intact when the target lies after the source.
    /// </summary>
    public static unsafe std.vector_int* CopyIntVectorsBackwardImpl(std.vector_int* _First, std.vector_int* _Last, std.vector_int* _Dest, std._Nonscalar_ptr_iterator_tag tag)
    {
        while (_First != _Last)
        {
            _Last--;
            _Dest--;
            IntVectorAssign(_Dest, _Last);
        }
        return _Dest;
    }
    
    public static unsafe void DestroyFloats(float* _First, float* _Last, std.allocator_float* _Al, std._Scalar_ptr_iterator_tag tag)
    {
    }
    
    /// <summary>
    /// Destroys each int vector in [_First, _Last) through the allocator, which ends in
    /// DestroyIntVector; an empty range does nothing.
    /// </summary>
    public static unsafe void DestroyIntVectorsImpl(std.vector_int* _First, std.vector_int* _Last, std.allocator_vector_int* _Al, std._Nonscalar_ptr_iterator_tag tag)
    {
        while (_First != _Last)
        {
            IntVectorAllocatorDestroyElement(_Al, _First);
            _First++;
        }
    }
    
    /// <summary>
    /// The allocator is not used; ConstructIntVector builds the copy at _Ptr.
    /// </summary>
    public static unsafe void IntVectorAllocatorConstructElement(std.allocator_vector_int* allocator, std.vector_int* _Ptr, std.vector_int* _Val)
    {
        ConstructIntVector(_Ptr, _Val);
    }
    
    /// <summary>
    /// Passes to DestroyIntVector, which tidies the element without freeing its own memory.
    /// </summary>
    public static unsafe void IntVectorAllocatorDestroyElement(std.allocator_vector_int* allocator, std.vector_int* _Ptr)
    {
        DestroyIntVector(_Ptr);
    }
    
    /// <summary>
    /// Unlike CopyIntsImpl, count is unsigned here, so the byte size passes to memmove unchanged
    /// and the result is _Dest plus count ints. For example, 5 ints return _Dest + 5.
    /// </summary>
    public static unsafe int* UninitializedMoveIntsImpl(int* _First, int* _Last, int* _Dest, std.allocator_int* allocator, std._Scalar_ptr_iterator_tag tag)
    {
        uint count;
        count = (uint)(_Last - _First);
        return (int*)((byte*)memmove(_Dest, _First, count * 4u) + (int)(count * 4u));
    }
    
    /// <summary>
    /// Writes *_Val into _Count consecutive floats starting at _First; a count of 0 writes nothing.
    /// </summary>
    public static unsafe void FillFloatsCount(float* _First, uint _Count, float* _Val)
    {
        while (_Count > 0u)
        {
            *_First = *_Val;
            _Count = _Count - 1u;
            _First++;
        }
    }
    
    /// <summary>
    /// Integer version of FillFloatsCount with the same zero-count behavior.
    /// </summary>
    public static unsafe void FillIntsCount(int* _First, uint _Count, int* _Val)
    {
        while (_Count > 0u)
        {
            *_First = *_Val;
            _Count = _Count - 1u;
            _First++;
        }
    }
    
    /// <summary>
    /// Float version of UninitializedMoveIntsImpl: memmove of count * 4 bytes, returning one past
    /// the last float written.
    /// </summary>
    public static unsafe float* UninitializedMoveFloatsImpl(float* _First, float* _Last, float* _Dest, std.allocator_float* allocator, std._Scalar_ptr_iterator_tag tag)
    {
        uint count;
        count = (uint)(_Last - _First);
        return (float*)((byte*)memmove(_Dest, _First, count * 4u) + (int)(count * 4u));
    }
    
    /// <summary>
    /// Returns the nonscalar tag for const iterators, so copies from them take the element-wise
    /// path.
    /// </summary>
    public static unsafe std._Nonscalar_ptr_iterator_tag IntConstIteratorCategory(std.vector_int.const_iterator* first, int** dest) => default(std._Nonscalar_ptr_iterator_tag);
    
    /// <summary>
    /// Passes flags 0, so the vector's buffer is tidied but the vector object itself is not
    /// deleted.
    /// </summary>
    public static unsafe void DestroyIntVector(std.vector_int* _Ptr)
    {
        IntVectorScalarDeletingDestructor(_Ptr, 0u);
    }
    
    public static unsafe void* IntVectorScalarDeletingDestructor(std.vector_int* vector, uint flags)
    {
        // Bit 0 of flags decides whether the storage is freed as well. IntVectorTidy runs in either case.
        IntVectorTidy(vector);
        if ((flags & 1u) != 0u)
        {
            delete(vector);
        }
        return vector;
    }
    
    /// <summary>
    /// The allocator is ignored; ConstructInt does the write.
    /// </summary>
    public static unsafe void IntAllocatorConstructElement(std.allocator_int* allocator, int* _Ptr, int* _Val)
    {
        ConstructInt(_Ptr, _Val);
    }
    
    /// <summary>
    /// Forwards to DestroyInt, which is empty.
    /// </summary>
    public static unsafe void IntAllocatorDestroyElement(std.allocator_int* allocator, int* _Ptr)
    {
        DestroyInt(_Ptr);
    }
    
    /// <summary>
    /// Moves the stored pointer forward by one int, i.e. 4 bytes, and returns the same iterator for
    /// chaining.
    /// </summary>
    public static unsafe std.vector_int.const_iterator* IntConstIteratorIncrement(std.vector_int.const_iterator* iterator)
    {
        *(int*)iterator = (int)(((int*)*(int*)iterator) + 1);
        return iterator;
    }
    
    public static unsafe void ConstructInt(int* _Ptr, int* _Val)
    {
        int* slot = (int*)@new(4u, _Ptr);
        if (slot != null)
        {
            *slot = *_Val;
        }
    }
    
    public static unsafe void DestroyInt(int* _Ptr)
    {
    }
    
    /// <summary>
    /// For each entry of overlist whose vermark is nonzero, computes a distance from the vertex
    /// coordinates in ssver and sets vermark to 0, 1 or -1. Entries already at 0 stay 0, so
    /// repeated calls can only refine marks, never restore them.
    /// </summary>
    public static unsafe void ClassifyVertices(SpacePartitioner* partitioner, float* param, std.vector_float* ssver, std.vector_int* overlist, std.vector_int* vermark)
    {
        int count;
        int vertex;
        float distance;
        
        // The size is read once, so overlist must not change length during the loop.
        count = (int)IntVectorSize(overlist);
        for (int i = 0; i < count; i++)
        {
            // The vertex index is read before vermark is checked; vermark is indexed by position
            // i, not by vertex.
            vertex = *IntVectorAt(overlist, (uint)i);
            // A zero mark means the entry is excluded from classification and is left untouched.
            if (*IntVectorAt(vermark, (uint)i) == 0)
            {
                continue;
            }
            // Three floats per vertex: vertex 5 starts at float index 15 of ssver.
            distance = DotProduct(param, FloatVectorAt(ssver, (uint)(vertex * 3)));
            // param[3] is subtracted from the value DotProduct returns. For example, a result of 5.0 with
            // param[3] at 2.0 gives 3.0, which becomes 1 unless NearlyEqual accepts it first.
            distance = distance - param[3];
            // The NearlyEqual test runs before the sign tests, so any distance it accepts is marked 0
            // whatever its sign.
            if (NearlyEqual(distance, 0f, PlaneDistanceTolerance))
            {
                *IntVectorAt(vermark, (uint)i) = 0;
            }
            else if (distance > 0f)
            {
                *IntVectorAt(vermark, (uint)i) = 1;
            }
            else
            {
                *IntVectorAt(vermark, (uint)i) = -1;
            }
        }
    }
    
    /// <summary>
    /// Destruction and release both come down to Tidy, which frees the storage and leaves the three
    /// pointers zero.
    /// </summary>
    public static unsafe void IntVectorVectorDestruct(std.vector_vector_int* vector)
    {
        IntVectorVectorTidy(vector);
    }
    
    public static unsafe void IntVectorVectorRelease(std.vector_vector_int* vector)
    {
        IntVectorVectorTidy(vector);
    }
    
    /// <summary>
    /// Resets all three pointers first, so any earlier storage is forgotten, not freed; callers
    /// must Tidy before rebuying.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public static unsafe bool IntVectorVectorBuy(std.vector_vector_int* vector, uint _Capacity)
    {
        int* first = (int*)((byte*)vector + 4);
        int* last = (int*)((byte*)vector + 8);
        int* end = (int*)((byte*)vector + 12);
        
        *first = 0;
        *last = 0;
        *end = 0;
        // A zero capacity leaves the vector empty and reports false without allocating.
        if (_Capacity == 0u)
        {
            return false;
        }
        // Capacities above IntVectorVectorMaxSize go to IntVectorVectorXlen instead of allocating;
        // otherwise start and end-of-constructed both point at the new storage and end-of-capacity
        // lies _Capacity elements on.
        if (IntVectorVectorMaxSize(vector) < _Capacity)
        {
            IntVectorVectorXlen(vector);
        }
        else
        {
            *first = (int)(IntVectorAllocatorAllocate((std.allocator_vector_int*)vector, _Capacity));
            *last = (int)(((std.vector_int*)*first));
            *end = (int)(((std.vector_int*)*first) + _Capacity);
        }
        // For any nonzero _Capacity the method ends by returning true.
        return true;
    }
    
    /// <summary>
    /// When storage exists, destroys the constructed range [first, last), then frees the block
    /// using the capacity count end - first. Zeroing afterward makes a second Tidy call a no-op.
    /// </summary>
    public static unsafe void IntVectorVectorTidy(std.vector_vector_int* vector)
    {
        int* first = (int*)((byte*)vector + 4);
        int* last = (int*)((byte*)vector + 8);
        int* end = (int*)((byte*)vector + 12);
        
        if (((std.vector_int*)*first) != null)
        {
            IntVectorVectorDestroyRange(vector, ((std.vector_int*)*first), ((std.vector_int*)*last));
            IntVectorAllocatorDeallocate((std.allocator_vector_int*)vector, ((std.vector_int*)*first), (uint)(((std.vector_int*)*end) - ((std.vector_int*)*first)));
        }
        *first = 0;
        *last = 0;
        *end = 0;
    }
    
    /// <summary>
    /// Initializes only the allocator at the start of the value; the pointer fields are left for
    /// Buy or Tidy to set.
    /// </summary>
    [SpecialName]
    public static unsafe std._Vector_val_vector_int* IntVectorVectorValueConstruct(std._Vector_val_vector_int* value, std.allocator_vector_int* _Al)
    {
        IntVectorAllocatorInit((std.allocator_vector_int*)value, _Al);
        return value;
    }
    
    [SpecialName]
    public static unsafe std.allocator_vector_int* IntVectorAllocatorInit(std.allocator_vector_int* allocator) => allocator;
    
    [SpecialName]
    public static unsafe std.allocator_vector_int* IntVectorAllocatorInit(std.allocator_vector_int* allocator, std.allocator_vector_int* other) => allocator;
    
    /// <summary>
    /// A null start pointer reports 0; otherwise the count is (last - first) in set_int units, e.g.
    /// 36 bytes apart with 12-byte sets gives 3.
    /// </summary>
    public static unsafe uint RecordVectorSize(std.vector_set_int* vector)
    {
        std.set_int* first = ((std.set_int*)*(int*)((byte*)vector + 4));
        if (first == null)
        {
            return 0u;
        }
        return (uint)(((std.set_int*)*(int*)((byte*)vector + 8)) - first);
    }
    
    /// <summary>
    /// Wraps the storage-start pointer at offset 4 in a record iterator.
    /// </summary>
    public static unsafe std.vector_set_int.iterator* RecordVectorBegin(std.vector_set_int* vector, std.vector_set_int.iterator* result)
    {
        RecordIteratorConstruct(result, ((std.set_int*)*(int*)((byte*)vector + 4)));
        return result;
    }
    
    /// <summary>
    /// Wraps the node found by IntSetLowerBoundNode in an iterator written to result, which is also
    /// returned.
    /// </summary>
    public static unsafe std._Tree_int.iterator* IntSetLowerBound(std._Tree_int* set, std._Tree_int.iterator* result, int* _Keyval)
    {
        IntSetIteratorConstruct(result, IntSetLowerBoundNode(set, _Keyval));
        return result;
    }
    
    /// <summary>
    /// A mutable iterator shares the const iterator's layout, so the cast lets it reuse the const
    /// dereference.
    /// </summary>
    public static unsafe std.set_int* RecordIteratorDereference(std.vector_set_int.iterator* iterator) => RecordConstIteratorDereference((std.vector_set_int.const_iterator*)iterator);
    
    /// <summary>
    /// Descends from the root and keeps the last node for which IntLessCompare of (node value, key) was false,
    /// then goes left from it. Nodes for which IntLessCompare holds are passed by to the right. If no node
    /// qualifies, the pointer stored at offset 4 of the set is returned unchanged; this is the same
    /// pointer IntSetRoot starts from.
    /// </summary>
    public static unsafe std._Tree_nod_int._Node* IntSetLowerBoundNode(std._Tree_int* set, int* _Keyval)
    {
        // The root is the parent link of the node at offset 4, and that same node is the fallback
        // result.
        std._Tree_nod_int._Node* node = *IntSetRoot(set);
        std._Tree_nod_int._Node* result = ((std._Tree_nod_int._Node*)*(int*)((byte*)set + 4));
        while (*TreeIsNil(node) == 0)
        {
            if (IntLessCompare((std.less_int*)set, TreeValue(node), _Keyval))
            {
                node = *TreeRight(node);
            }
            else
            {
                result = node;
                node = *TreeLeft(node);
            }
        }
        return result;
    }
    
    /// <summary>
    /// Delegates to the const constructor through a cast, as the two iterator types share one
    /// pointer field.
    /// </summary>
    [SpecialName]
    public static unsafe std.vector_set_int.iterator* RecordIteratorConstruct(std.vector_set_int.iterator* iterator, std.set_int* _Ptr)
    {
        RecordConstIteratorConstruct((std.vector_set_int.const_iterator*)iterator, _Ptr);
        return iterator;
    }
    
    /// <summary>
    /// Moves the stored pointer by _Off whole set_int elements; a negative _Off moves backward.
    /// </summary>
    public static unsafe std.vector_set_int.iterator* RecordIteratorAdvance(std.vector_set_int.iterator* iterator, int _Off)
    {
        *(int*)iterator = (int)(((std.set_int*)*(int*)iterator) + _Off);
        return iterator;
    }
    
    /// <summary>
    /// Returns the stored pointer itself, so the caller gets the set in place.
    /// </summary>
    public static unsafe std.set_int* RecordConstIteratorDereference(std.vector_set_int.const_iterator* iterator)
    {
        return ((std.set_int*)*(int*)iterator);
    }
    
    /// <summary>
    /// Reads the pointer at offset 4 of the set and returns the address of its parent link, letting
    /// callers read or replace the root.
    /// </summary>
    public static unsafe Ptr32<std._Tree_nod_int._Node>* IntSetRoot(std._Tree_int* set) => TreeParent(((std._Tree_nod_int._Node*)*(int*)((byte*)set + 4)));
    
    /// <summary>
    /// Stores _Ptr as a 32-bit int at offset 0 and returns the iterator.
    /// </summary>
    [SpecialName]
    public static unsafe std.vector_set_int.const_iterator* RecordConstIteratorConstruct(std.vector_set_int.const_iterator* iterator, std.set_int* _Ptr)
    {
        *(int*)iterator = (int)(_Ptr);
        return iterator;
    }
    
    /// <summary>
    /// Runs MeshDestruct first, then deletes the mesh only when bit 0 of flags is set.
    /// </summary>
    public static unsafe void* MeshScalarDeletingDestructor(Mesh* mesh, uint flags)
    {
        MeshDestruct(mesh);
        if ((flags & 1u) != 0u)
        {
            delete(mesh);
        }
        return mesh;
    }
    
    public static unsafe void Ctr2SufManagerDestruct(Ctr2SufManager* manager)
    {
        // Byte 114 gates the call to Ctr2SufManagerReset. The mesh at offset 16 is deleted only when it is
        // non-null.
        if (*((byte*)manager + 114) != 0)
        {
            Ctr2SufManagerReset(manager);
        }
        // Flags 1 means the mesh is both destructed and deleted; the pointer at offset 16 is not
        // cleared afterward.
        Mesh* mesh = ((Mesh*)*(int*)((byte*)manager + 16));
        if (mesh != null)
        {
            MeshScalarDeletingDestructor(mesh, 1u);
        }
    }
    
    /// <summary>
    /// Like the other Destruct helpers here, only runs Tidy.
    /// </summary>
    public static unsafe void RecordVectorDestruct(std.vector_set_int* vector)
    {
        RecordVectorTidy(vector);
    }
    
    public static unsafe void FloatVectorDestruct(std.vector_float* vector)
    {
        FloatVectorTidy(vector);
    }
    
    public static unsafe void FloatVectorVectorDestruct(std.vector_vector_float* vector)
    {
        FloatVectorVectorTidy(vector);
    }
    
    /// <summary>
    /// Same steps as IntVectorVectorBuy for sets: zero the pointers, reject zero capacity, check
    /// RecordVectorMaxSize, then allocate.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public static unsafe bool RecordVectorBuy(std.vector_set_int* vector, uint _Capacity)
    {
        int* first = (int*)((byte*)vector + 4);
        int* last = (int*)((byte*)vector + 8);
        int* end = (int*)((byte*)vector + 12);
        
        *first = 0;
        *last = 0;
        *end = 0;
        if (_Capacity == 0u)
        {
            return false;
        }
        if (RecordVectorMaxSize(vector) < _Capacity)
        {
            RecordVectorXlen(vector);
        }
        else
        {
            *first = (int)(RecordAllocatorAllocate((std.allocator_set_int*)vector, _Capacity));
            *last = (int)(((std.set_int*)*first));
            *end = (int)(((std.set_int*)*first) + _Capacity);
        }
        return true;
    }
    
    /// <summary>
    /// Destroys each set in [first, last), frees the block, then zeroes the three pointers, so
    /// repeated calls are harmless.
    /// </summary>
    public static unsafe void RecordVectorTidy(std.vector_set_int* vector)
    {
        int* first = (int*)((byte*)vector + 4);
        int* last = (int*)((byte*)vector + 8);
        int* end = (int*)((byte*)vector + 12);
        
        if (((std.set_int*)*first) != null)
        {
            RecordVectorDestroyRange(vector, ((std.set_int*)*first), ((std.set_int*)*last));
            RecordAllocatorDeallocate((std.allocator_set_int*)vector, ((std.set_int*)*first), (uint)(((std.set_int*)*end) - ((std.set_int*)*first)));
        }
        *first = 0;
        *last = 0;
        *end = 0;
    }
    
    [SpecialName]
    public static unsafe std._Vector_val_set_int* RecordVectorValueConstruct(std._Vector_val_set_int* value, std.allocator_set_int* _Al)
    {
        RecordAllocatorInit((std.allocator_set_int*)value, _Al);
        return value;
    }
    
    [SpecialName]
    public static unsafe std.allocator_set_int* RecordAllocatorInit(std.allocator_set_int* allocator) => allocator;
    
    /// <summary>
    /// Float version of the Buy pattern, capped by FloatVectorMaxSize.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public static unsafe bool FloatVectorBuy(std.vector_float* vector, uint _Capacity)
    {
        int* first = (int*)((byte*)vector + 4);
        int* last = (int*)((byte*)vector + 8);
        int* end = (int*)((byte*)vector + 12);
        
        *first = 0;
        *last = 0;
        *end = 0;
        if (_Capacity == 0u)
        {
            return false;
        }
        if (FloatVectorMaxSize(vector) < _Capacity)
        {
            FloatVectorXlen(vector);
        }
        else
        {
            *first = (int)(FloatAllocatorAllocate((std.allocator_float*)vector, _Capacity));
            *last = (int)(((float*)*first));
            *end = (int)(((float*)*first) + _Capacity);
        }
        return true;
    }
    
    /// <summary>
    /// The destroy step for floats does nothing per element; the deallocation and zeroing are what
    /// matter.
    /// </summary>
    public static unsafe void FloatVectorTidy(std.vector_float* vector)
    {
        int* first = (int*)((byte*)vector + 4);
        int* last = (int*)((byte*)vector + 8);
        int* end = (int*)((byte*)vector + 12);
        
        if (((float*)*first) != null)
        {
            FloatVectorDestroyRange(vector, ((float*)*first), ((float*)*last));
            FloatAllocatorDeallocate((std.allocator_float*)vector, ((float*)*first), (uint)(((float*)*end) - ((float*)*first)));
        }
        *first = 0;
        *last = 0;
        *end = 0;
    }
    
    [SpecialName]
    public static unsafe std._Vector_val_float* FloatVectorValueConstruct(std._Vector_val_float* value, std.allocator_float* _Al)
    {
        FloatAllocatorInit((std.allocator_float*)value, _Al);
        return value;
    }
    
    [SpecialName]
    public static unsafe std.allocator_float* FloatAllocatorInit(std.allocator_float* allocator) => allocator;
    
    /// <summary>
    /// Float-vector version of the Buy pattern, capped by FloatVectorVectorMaxSize.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public static unsafe bool FloatVectorVectorBuy(std.vector_vector_float* vector, uint _Capacity)
    {
        int* first = (int*)((byte*)vector + 4);
        int* last = (int*)((byte*)vector + 8);
        int* end = (int*)((byte*)vector + 12);
        
        *first = 0;
        *last = 0;
        *end = 0;
        if (_Capacity == 0u)
        {
            return false;
        }
        if (FloatVectorVectorMaxSize(vector) < _Capacity)
        {
            FloatVectorVectorXlen(vector);
        }
        else
        {
            *first = (int)(FloatVectorAllocatorAllocate((std.allocator_vector_float*)vector, _Capacity));
            *last = (int)(((std.vector_float*)*first));
            *end = (int)(((std.vector_float*)*first) + _Capacity);
        }
        return true;
    }
    
    /// <summary>
    /// Destroys each nested float vector before freeing the outer block, so inner buffers are
    /// released first.
    /// </summary>
    public static unsafe void FloatVectorVectorTidy(std.vector_vector_float* vector)
    {
        int* first = (int*)((byte*)vector + 4);
        int* last = (int*)((byte*)vector + 8);
        int* end = (int*)((byte*)vector + 12);
        
        if (((std.vector_float*)*first) != null)
        {
            FloatVectorVectorDestroyRange(vector, ((std.vector_float*)*first), ((std.vector_float*)*last));
            FloatVectorAllocatorDeallocate((std.allocator_vector_float*)vector, ((std.vector_float*)*first), (uint)(((std.vector_float*)*end) - ((std.vector_float*)*first)));
        }
        *first = 0;
        *last = 0;
        *end = 0;
    }
    
    [SpecialName]
    public static unsafe std._Vector_val_vector_float* FloatVectorVectorValueConstruct(std._Vector_val_vector_float* value, std.allocator_vector_float* _Al)
    {
        FloatVectorAllocatorInit((std.allocator_vector_float*)value, _Al);
        return value;
    }
    
    [SpecialName]
    public static unsafe std.allocator_vector_float* FloatVectorAllocatorInit(std.allocator_vector_float* allocator) => allocator;
    
    /// <summary>
    /// The vector's address doubles as its allocator for the limit lookup.
    /// </summary>
    public static unsafe uint RecordVectorMaxSize(std.vector_set_int* vector) => RecordAllocatorMaxSize((std.allocator_set_int*)vector);
    
    /// <summary>
    /// The addresses of the two locals are passed only to pick the nonscalar tag.
    /// </summary>
    public static unsafe void RecordVectorDestroyRange(std.vector_set_int* vector, std.set_int* _First, std.set_int* _Last)
    {
        DestroyRecordsImpl(_First, _Last, (std.allocator_set_int*)vector, RecordPointerCategory(&_First, &_Last));
    }
    
    [SpecialName]
    public static unsafe std.allocator_set_int* RecordAllocatorInit(std.allocator_set_int* allocator, std.allocator_set_int* other) => allocator;
    
    /// <summary>
    /// count is not used; the whole block is freed with delete.
    /// </summary>
    public static unsafe void RecordAllocatorDeallocate(std.allocator_set_int* allocator, std.set_int* _Ptr, uint count)
    {
        delete(_Ptr);
    }
    
    /// <summary>
    /// No hint pointer is passed; AllocateRecords requests 12 bytes per set.
    /// </summary>
    public static unsafe std.set_int* RecordAllocatorAllocate(std.allocator_set_int* allocator, uint _Count) => AllocateRecords(_Count, null);
    
    [SpecialName]
    public static unsafe std.allocator_float* FloatAllocatorInit(std.allocator_float* allocator, std.allocator_float* other) => allocator;
    
    public static unsafe uint FloatVectorVectorMaxSize(std.vector_vector_float* vector) => FloatVectorAllocatorMaxSize((std.allocator_vector_float*)vector);
    
    public static unsafe void FloatVectorVectorDestroyRange(std.vector_vector_float* vector, std.vector_float* _First, std.vector_float* _Last)
    {
        DestroyFloatVectorsImpl(_First, _Last, (std.allocator_vector_float*)vector, FloatVectorPointerCategory(&_First, &_Last));
    }
    
    [SpecialName]
    public static unsafe std.allocator_vector_float* FloatVectorAllocatorInit(std.allocator_vector_float* allocator, std.allocator_vector_float* other) => allocator;
    
    /// <summary>
    /// As with the record allocator, count is ignored and delete frees the block.
    /// </summary>
    public static unsafe void FloatVectorAllocatorDeallocate(std.allocator_vector_float* allocator, std.vector_float* _Ptr, uint count)
    {
        delete(_Ptr);
    }
    
    public static unsafe std.vector_float* FloatVectorAllocatorAllocate(std.allocator_vector_float* allocator, uint _Count) => AllocateFloatVectors(_Count, null);
    
    /// <summary>
    /// 357913941 sets of 12 bytes come to 4294967292 bytes, the most that fits in a uint.
    /// </summary>
    public static unsafe uint RecordAllocatorMaxSize(std.allocator_set_int* allocator) => 357913941u;
    
    public static unsafe uint FloatVectorAllocatorMaxSize(std.allocator_vector_float* allocator) => 268435455u;
    
    /// <summary>
    /// _Count * 12 is computed in uint; counts up to RecordAllocatorMaxSize avoid wrapping.
    /// </summary>
    public static unsafe std.set_int* AllocateRecords(uint _Count, std.set_int* unused) => (std.set_int*)@new(_Count * 12u);
    
    /// <summary>
    /// 16 bytes per float vector, consistent with FloatVectorAllocatorMaxSize.
    /// </summary>
    public static unsafe std.vector_float* AllocateFloatVectors(uint _Count, std.vector_float* unused) => (std.vector_float*)@new(_Count * 16u);
    
    public static unsafe std._Nonscalar_ptr_iterator_tag RecordPointerCategory(std.set_int** first, std.set_int** last) => default(std._Nonscalar_ptr_iterator_tag);
    
    /// <summary>
    /// Destroys each set through the allocator one by one; equal pointers do nothing.
    /// </summary>
    public static unsafe void DestroyRecordsImpl(std.set_int* _First, std.set_int* _Last, std.allocator_set_int* _Al, std._Nonscalar_ptr_iterator_tag tag)
    {
        while (_First != _Last)
        {
            RecordAllocatorDestroyElement(_Al, _First);
            _First++;
        }
    }
    
    /// <summary>
    /// Returns the nonscalar tag so float-vector ranges are destroyed element by element.
    /// </summary>
    public static unsafe std._Nonscalar_ptr_iterator_tag FloatVectorPointerCategory(std.vector_float** first, std.vector_float** last) => default(std._Nonscalar_ptr_iterator_tag);
}
