using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

internal static unsafe partial class Module
{
    [return: MarshalAs(UnmanagedType.U1)]
    public static unsafe bool FloatConstIteratorNotEqual(std.cg.const_iterator* iterator, std.cg.const_iterator* _Right) => !FloatConstIteratorEqual(iterator, _Right);
    
    [SpecialName]
    public static unsafe std.aj.const_iterator* IntConstIteratorConstruct(std.aj.const_iterator* iterator, int* _Ptr)
    {
        *(int*)iterator = (int)(_Ptr);
        return iterator;
    }
    
    /// <summary>
    /// The result counts ints, not bytes.
    /// </summary>
    public static unsafe int IntConstIteratorDifference(std.aj.const_iterator* iterator, std.aj.const_iterator* _Right) => (int)(((int*)*(int*)iterator) - ((int*)*(int*)_Right));
    
    [return: MarshalAs(UnmanagedType.U1)]
    public static unsafe bool IntConstIteratorNotEqual(std.aj.const_iterator* iterator, std.aj.const_iterator* _Right) => !IntConstIteratorEqual(iterator, _Right);
    
    [SpecialName]
    public static unsafe std.ak.const_iterator* IntVectorConstIteratorConstruct(std.ak.const_iterator* iterator, std.aj* _Ptr)
    {
        *(int*)iterator = (int)(_Ptr);
        return iterator;
    }
    
    /// <summary>
    /// The result counts 16-byte elements, not bytes.
    /// </summary>
    public static unsafe int IntVectorConstIteratorDifference(std.ak.const_iterator* iterator, std.ak.const_iterator* _Right) => (int)(((std.aj*)*(int*)iterator) - ((std.aj*)*(int*)_Right));
    
    [return: MarshalAs(UnmanagedType.U1)]
    public static unsafe bool IntVectorConstIteratorNotEqual(std.ak.const_iterator* iterator, std.ak.const_iterator* _Right) => !IntVectorConstIteratorEqual(iterator, _Right);
    
    /// <summary>
    /// Fixed 20-byte node layout: _Larg at 0, _Parg at 4, _Rarg at 8, the int value at 12, _Carg at
    /// 16 and a zero byte at 17. AllocateNodes reserves 20 bytes per node to match, so the offsets
    /// and that size must change together.
    /// </summary>
    [SpecialName]
    public static unsafe std.cn._Node* TreeNodeConstruct(std.cn._Node* node, std.cn._Node* _Larg, std.cn._Node* _Parg, std.cn._Node* _Rarg, int* _Val, sbyte _Carg)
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
    /// (2^32 - 1) / 4, so that the count * 4 in AllocateFloats stays within uint.
    /// </summary>
    public static unsafe uint FloatAllocatorMaxSize(std.cs* allocator) => 1073741823u;
    
    public static unsafe std.aj.const_iterator* IntVectorBegin(std.aj* vector, std.aj.const_iterator* result)
    {
        IntConstIteratorConstruct(result, ((int*)*(int*)((byte*)vector + 4)));
        return result;
    }
    
    public static unsafe std.aj.const_iterator* IntVectorEnd(std.aj* vector, std.aj.const_iterator* result)
    {
        IntConstIteratorConstruct(result, ((int*)*(int*)((byte*)vector + 8)));
        return result;
    }
    
    /// <summary>
    /// (2^32 - 1) / 16, matching the 16-byte elements sized by AllocateIntVectors.
    /// </summary>
    public static unsafe uint IntVectorAllocatorMaxSize(std.ct* allocator) => 268435455u;
    
    /// <summary>
    /// Follows bzr links from _Pnode until bzo reports nonzero for the next one. There is no null
    /// test, so every chain of links must end in a node for which bzo is nonzero. _Pnode itself is
    /// never tested and is returned as is when its first link already stops the loop.
    /// </summary>
    public static unsafe std.cn._Node* TreeMax(std.cn._Node* _Pnode)
    {
        while (*bzo(*bzr(_Pnode)) == 0)
        {
            _Pnode = *bzr(_Pnode);
        }
        return _Pnode;
    }
    
    /// <summary>
    /// Mirror of TreeMax that follows bzq links instead.
    /// </summary>
    public static unsafe std.cn._Node* TreeMin(std.cn._Node* _Pnode)
    {
        while (*bzo(*bzq(_Pnode)) == 0)
        {
            _Pnode = *bzq(_Pnode);
        }
        return _Pnode;
    }
    
    [SpecialName]
    public static unsafe std.cn* TreeValueConstruct(std.cn* tree, std.cm* _Parg, std.ai* _Al)
    {
        TreeBaseConstruct((std.cv*)tree, *_Parg);
        // The node allocator is placed at byte 1 of the tree.
        NodeAllocatorInit((std.cq*)((byte*)tree + 1), _Al);
        return tree;
    }
    
    public static unsafe void NodePointerAllocatorConstructElement(std.cr* allocator, std.cn._Node** _Ptr, std.cn._Node** _Val)
    {
        ConstructNodePointer(_Ptr, _Val);
    }
    
    [return: MarshalAs(UnmanagedType.U1)]
    public static unsafe bool FloatConstIteratorEqual(std.cg.const_iterator* iterator, std.cg.const_iterator* _Right) => ((float*)*(int*)iterator) == ((float*)*(int*)_Right);
    
    [return: MarshalAs(UnmanagedType.U1)]
    public static unsafe bool IntConstIteratorEqual(std.aj.const_iterator* iterator, std.aj.const_iterator* _Right) => ((int*)*(int*)iterator) == ((int*)*(int*)_Right);
    
    [return: MarshalAs(UnmanagedType.U1)]
    public static unsafe bool IntVectorConstIteratorEqual(std.ak.const_iterator* iterator, std.ak.const_iterator* _Right) => ((std.aj*)*(int*)iterator) == ((std.aj*)*(int*)_Right);
    
    [SpecialName]
    public static unsafe std.cv* TreeBaseConstruct(std.cv* tree, std.cm _Parg) => tree;
    
    public static unsafe int* CopyInts(int* _First, int* _Last, int* _Dest) => CopyIntsImpl(_First, _Last, _Dest, bxf(_First, _Dest));
    
    public static unsafe int* IntVectorUninitializedMove(std.aj* vector, int* _First, int* _Last, int* _Ptr) => UninitializedMoveInts(_First, _Last, _Ptr, (std.ai*)vector);
    
    public static unsafe void UninitializedFillFloats(float* _First, uint _Count, float* _Val, std.cs* _Al) => UninitializedFillFloatsImpl(_First, _Count, _Val, _Al, bxf(_First, _First));
    
    public static unsafe void DestroyInts(int* _First, int* _Last, std.ai* _Al) => DestroyInts(_First, _Last, _Al, bxf(_First, _Last));
    
    public static unsafe void UninitializedFillInts(int* _First, uint _Count, int* _Val, std.ai* _Al) => UninitializedFillIntsImpl(_First, _Count, _Val, _Al, bxf(_First, _First));
    
    public static unsafe float* CopyFloats(float* _First, float* _Last, float* _Dest) => CopyFloatsImpl(_First, _Last, _Dest, bxf(_First, _Dest));
    
    public static unsafe float* FloatVectorUninitializedMove(std.cg* vector, float* _First, float* _Last, float* _Ptr) => UninitializedMoveFloats(_First, _Last, _Ptr, (std.cs*)vector);
    
    /// <summary>
    /// Stops only when _First equals _Last, so _Last must be reachable from _First by stepping
    /// forward.
    /// </summary>
    public static unsafe void FillFloats(float* _First, float* _Last, float* _Val)
    {
        while (_First != _Last)
        {
            *_First = *_Val;
            _First++;
        }
    }
    
    public static unsafe float* CopyFloatsBackward(float* _First, float* _Last, float* _Dest) => CopyFloatsBackwardImpl(_First, _Last, _Dest, bxf(_First, _Dest));
    
    public static unsafe void FillInts(int* _First, int* _Last, int* _Val)
    {
        while (_First != _Last)
        {
            *_First = *_Val;
            _First++;
        }
    }
    
    public static unsafe int* CopyIntsBackward(int* _First, int* _Last, int* _Dest) => CopyIntsBackwardImpl(_First, _Last, _Dest, bxf(_First, _Dest));
    
    /// <summary>
    /// count * 4 wraps in uint above 1073741823 elements, so the count must be checked before this
    /// call.
    /// </summary>
    public static unsafe int* AllocateInts(uint _Count, int* unused) => (int*)@new(_Count * 4u);
    
    public static unsafe std.aj* IntVectorVectorUninitializedMove(std.ak* vector, std.aj* _First, std.aj* _Last, std.aj* _Ptr) => cew(_First, _Last, _Ptr, (std.ct*)vector);
    
    public static unsafe void FillIntVectors(std.aj* _First, std.aj* _Last, std.aj* _Val)
    {
        while (_First != _Last)
        {
            bxz(_First, _Val);
            _First++;
        }
    }
    
    /// <summary>
    /// Nodes need no teardown here.
    /// </summary>
    public static unsafe void DestroyNode(std.cn._Node* _Ptr)
    {
    }
    
    public static unsafe void DestroyNodePointer(std.cn._Node** _Ptr)
    {
    }
    
    public static unsafe void DestroyFloats(float* _First, float* _Last, std.cs* _Al) => DestroyFloats(_First, _Last, _Al, bxf(_First, _Last));
    
    public static unsafe float* AllocateFloats(uint _Count, float* unused) => (float*)@new(_Count * 4u);
    
    public static unsafe int* IntVectorUninitializedCopy(std.aj* vector, std.aj.const_iterator _First, std.aj.const_iterator _Last, int* _Ptr) => cey(_First, _Last, _Ptr, (std.ai*)vector);
    
    public static unsafe std.aj* AllocateIntVectors(uint _Count, std.aj* unused) => (std.aj*)@new(_Count * 16u);
    
    public static unsafe void SwapChars(sbyte* _Left, sbyte* _Right)
    {
        sbyte b;
        
        b = *_Left;
        *_Left = *_Right;
        *_Right = b;
    }
    
    [SpecialName]
    public static unsafe std.cr* NodePointerAllocatorInit(std.cr* allocator, std.ai* unused) => allocator;
    
    public static unsafe std.cn._Node* AllocateNodes(uint _Count, std.cn._Node* unused) => (std.cn._Node*)@new(_Count * 20u);
    
    [SpecialName]
    public static unsafe std.cq* NodeAllocatorInit(std.cq* allocator, std.ai* unused) => allocator;
    
    public static unsafe void ConstructNodePointer(std.cn._Node** _Ptr, std.cn._Node** _Val)
    {
        // Placement form: the 4-byte slot at _Ptr is reused and nothing new is allocated. The null
        // test skips the store if null comes back.
        std.cn._Node** slot = (std.cn._Node**)@new(4u, (void*)_Ptr);
        if (slot != null)
        {
            *(int*)slot = *(int*)_Val;
        }
    }
    
    /// <summary>
    /// Returns one past the last int written (_Dest + num). memmove allows the ranges to overlap in
    /// either direction. num is an int, so num * 4 overflows past 536870911 elements.
    /// </summary>
    public static unsafe int* CopyIntsImpl(int* _First, int* _Last, int* _Dest, std._Scalar_ptr_iterator_tag tag)
    {
        int num;
        num = (int)(_Last - _First);
        return (int*)((byte*)memmove((void*)_Dest, (void*)_First, (uint)(num * 4)) + num * 4);
    }
    
    public static unsafe int* UninitializedMoveInts(int* _First, int* _Last, int* _Dest, std.ai* _Al) => UninitializedMoveIntsImpl(_First, _Last, _Dest, _Al, bxf(_First, _Dest));
    
    public static unsafe void UninitializedFillFloatsImpl(float* _First, uint _Count, float* _Val, std.cs* allocator, std._Scalar_ptr_iterator_tag tag) => FillFloatsCount(_First, _Count, _Val);
    
    /// <summary>
    /// Ints need no teardown, so this does nothing.
    /// </summary>
    public static unsafe void DestroyInts(int* _First, int* _Last, std.ai* _Al, std._Scalar_ptr_iterator_tag tag)
    {
    }
    
    public static unsafe void UninitializedFillIntsImpl(int* _First, uint _Count, int* _Val, std.ai* allocator, std._Scalar_ptr_iterator_tag tag) => FillIntsCount(_First, _Count, _Val);
    
    public static unsafe std._Nonscalar_ptr_iterator_tag IntVectorPointerCategory(std.aj** first, std.aj** last) => default(std._Nonscalar_ptr_iterator_tag);
    
    public static unsafe float* CopyFloatsImpl(float* _First, float* _Last, float* _Dest, std._Scalar_ptr_iterator_tag tag)
    {
        int num;
        num = (int)(_Last - _First);
        return (float*)((byte*)memmove((void*)_Dest, (void*)_First, (uint)(num * 4)) + num * 4);
    }
    
    public static unsafe float* UninitializedMoveFloats(float* _First, float* _Last, float* _Dest, std.cs* _Al) => UninitializedMoveFloatsImpl(_First, _Last, _Dest, _Al, bxf(_First, _Dest));
    
    /// <summary>
    /// Same contract as CopyIntsBackwardImpl, applied to floats.
    /// </summary>
    public static unsafe float* CopyFloatsBackwardImpl(float* _First, float* _Last, float* _Dest, std._Scalar_ptr_iterator_tag tag)
    {
        int num;
        num = (int)(_Last - _First);
        return (float*)memmove((void*)(_Dest - num), (void*)_First, (uint)(num * 4));
    }
    
    /// <summary>
    /// _Dest is the end of the target range. The num ints land in [_Dest - num, _Dest) and the
    /// start of that range is returned. For example, 3 ints with _Dest at index 10 fill indices 7
    /// to 9 and return index 7. memmove keeps the result correct when the ranges overlap.
    /// </summary>
    public static unsafe int* CopyIntsBackwardImpl(int* _First, int* _Last, int* _Dest, std._Scalar_ptr_iterator_tag tag)
    {
        int num;
        num = (int)(_Last - _First);
        return (int*)memmove((void*)(_Dest - num), (void*)_First, (uint)(num * 4));
    }
    
    /// <summary>
    /// Copies front to back, which is correct for overlapping ranges only when _Dest lies below
    /// _First. Returns one past the last element written.
    /// </summary>
    public static unsafe std.aj* CopyIntVectorsImpl(std.aj* _First, std.aj* _Last, std.aj* _Dest, std._Nonscalar_ptr_iterator_tag tag)
    {
        while (_First != _Last)
        {
            bxz(_Dest, _First);
            _Dest++;
            _First++;
        }
        return _Dest;
    }
    
    /// <summary>
    /// Copies from the back, so a range shifted to a higher address within the same array is read
    /// before it is overwritten. Returns the new start of the target range.
    /// </summary>
    public static unsafe std.aj* CopyIntVectorsBackwardImpl(std.aj* _First, std.aj* _Last, std.aj* _Dest, std._Nonscalar_ptr_iterator_tag tag)
    {
        while (_First != _Last)
        {
            _Last--;
            _Dest--;
            bxz(_Dest, _Last);
        }
        return _Dest;
    }
    
    public static unsafe void DestroyFloats(float* _First, float* _Last, std.cs* _Al, std._Scalar_ptr_iterator_tag tag)
    {
    }
    
    public static unsafe void DestroyIntVectorsImpl(std.aj* _First, std.aj* _Last, std.ct* _Al, std._Nonscalar_ptr_iterator_tag tag)
    {
        while (_First != _Last)
        {
            IntVectorAllocatorDestroyElement(_Al, _First);
            _First++;
        }
    }
    
    public static unsafe void IntVectorAllocatorConstructElement(std.ct* allocator, std.aj* _Ptr, std.aj* _Val)
    {
        cfi(_Ptr, _Val);
    }
    
    public static unsafe void IntVectorAllocatorDestroyElement(std.ct* allocator, std.aj* _Ptr)
    {
        DestroyIntVector(_Ptr);
    }
    
    /// <summary>
    /// Same as CopyIntsImpl but counts in uint. Ints need no construction, so raw target memory is
    /// simply written.
    /// </summary>
    public static unsafe int* UninitializedMoveIntsImpl(int* _First, int* _Last, int* _Dest, std.ai* allocator, std._Scalar_ptr_iterator_tag tag)
    {
        uint num;
        num = (uint)(_Last - _First);
        return (int*)((byte*)memmove((void*)_Dest, (void*)_First, num * 4u) + (int)(num * 4u));
    }
    
    /// <summary>
    /// A zero _Count writes nothing. _First must have room for _Count floats.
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
    
    public static unsafe void FillIntsCount(int* _First, uint _Count, int* _Val)
    {
        while (_Count > 0u)
        {
            *_First = *_Val;
            _Count = _Count - 1u;
            _First++;
        }
    }
    
    public static unsafe float* UninitializedMoveFloatsImpl(float* _First, float* _Last, float* _Dest, std.cs* allocator, std._Scalar_ptr_iterator_tag tag)
    {
        uint num;
        num = (uint)(_Last - _First);
        return (float*)((byte*)memmove((void*)_Dest, (void*)_First, num * 4u) + (int)(num * 4u));
    }
    
    public static unsafe std._Nonscalar_ptr_iterator_tag IntConstIteratorCategory(std.aj.const_iterator* first, int** dest) => default(std._Nonscalar_ptr_iterator_tag);
    
    public static unsafe void DestroyIntVector(std.aj* _Ptr)
    {
        // Passes 0, so the element is torn down in place and the enclosing array keeps ownership
        // of its storage.
        IntVectorScalarDeletingDestructor(_Ptr, 0u);
    }
    
    public static unsafe void* IntVectorScalarDeletingDestructor(std.aj* vector, uint flags)
    {
        // Bit 0 of flags decides whether the storage is freed as well. bxy runs in either case.
        bxy(vector);
        if ((flags & 1u) != 0u)
        {
            delete((void*)vector);
        }
        return (void*)vector;
    }
    
    public static unsafe void IntAllocatorConstructElement(std.ai* allocator, int* _Ptr, int* _Val)
    {
        ConstructInt(_Ptr, _Val);
    }
    
    public static unsafe void IntAllocatorDestroyElement(std.ai* allocator, int* _Ptr)
    {
        DestroyInt(_Ptr);
    }
    
    public static unsafe std.aj.const_iterator* IntConstIteratorIncrement(std.aj.const_iterator* iterator)
    {
        *(int*)iterator = (int)(((int*)*(int*)iterator) + 1);
        return iterator;
    }
    
    public static unsafe void ConstructInt(int* _Ptr, int* _Val)
    {
        // Placement form into the slot at _Ptr. The store is skipped if null comes back.
        int* slot = (int*)@new(4u, (void*)_Ptr);
        if (slot != null)
        {
            *slot = *_Val;
        }
    }
    
    public static unsafe void DestroyInt(int* _Ptr)
    {
    }
    
    /// <summary>
    /// For each entry i of overlist whose vermark is nonzero, overwrites vermark[i] with 1, -1 or 0
    /// according to the side of the plane given by param. vermark must have at least as many
    /// entries as overlist. Entries that are already 0 are left untouched, so a vertex set to 0 by
    /// one call is skipped by every later call.
    /// </summary>
    public static unsafe void ClassifyVertices(SpacePartitioner* partitioner, float* param, std.cg* ssver, std.aj* overlist, std.aj* vermark)
    {
        int count;
        int vertex;
        float distance;
        
        count = (int)byb(overlist);
        for (int i = 0; i < count; i++)
        {
            // ssver stores three floats per vertex, so vertex 7 starts at float index 21.
            vertex = *byd(overlist, (uint)i);
            if (*byd(vermark, (uint)i) == 0)
            {
                continue;
            }
            distance = don(param, bxv(ssver, (uint)(vertex * 3)));
            // param[3] is subtracted from the value don returns. For example, a result of 5.0 with
            // param[3] at 2.0 gives 3.0, which becomes 1 unless dol accepts it first.
            distance = distance - param[3];
            // The dol test runs before the sign tests, so any distance it accepts is marked 0
            // whatever its sign.
            if (dol(distance, 0f, ro))
            {
                *byd(vermark, (uint)i) = 0;
            }
            else if (distance > 0f)
            {
                *byd(vermark, (uint)i) = 1;
            }
            else
            {
                *byd(vermark, (uint)i) = -1;
            }
        }
    }
    
    public static unsafe void IntVectorVectorDestruct(std.ak* vector)
    {
        IntVectorVectorTidy(vector);
    }
    
    public static unsafe void IntVectorVectorRelease(std.ak* vector)
    {
        IntVectorVectorTidy(vector);
    }
    
    [return: MarshalAs(UnmanagedType.U1)]
    public static unsafe bool IntVectorVectorBuy(std.ak* vector, uint _Capacity)
    {
        // Layout shared by every vector here: offset 0 holds the allocator, 4 the first element, 8
        // one past the last element, and 12 one past the capacity.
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
        if (ccf(vector) < _Capacity)
        {
            cch(vector);
        }
        else
        {
            *first = (int)(ccj((std.ct*)vector, _Capacity));
            *last = (int)(((std.aj*)*first));
            *end = (int)(((std.aj*)*first) + _Capacity);
        }
        return true;
    }
    
    /// <summary>
    /// Destroys the live elements [first, last) before freeing the whole block, whose capacity is
    /// end - first. The null test skips a vector that never allocated. Resetting all three pointers
    /// makes a second Tidy do nothing, which Destruct and Release both rely on.
    /// </summary>
    public static unsafe void IntVectorVectorTidy(std.ak* vector)
    {
        int* first = (int*)((byte*)vector + 4);
        int* last = (int*)((byte*)vector + 8);
        int* end = (int*)((byte*)vector + 12);
        
        if (((std.aj*)*first) != null)
        {
            ccg(vector, ((std.aj*)*first), ((std.aj*)*last));
            cci((std.ct*)vector, ((std.aj*)*first), (uint)(((std.aj*)*end) - ((std.aj*)*first)));
        }
        *first = 0;
        *last = 0;
        *end = 0;
    }
    
    [SpecialName]
    public static unsafe std.dc* IntVectorValueConstruct(std.dc* value, std.ct* _Al)
    {
        IntVectorAllocatorInit((std.ct*)value, _Al);
        return value;
    }
    
    [SpecialName]
    public static unsafe std.ct* IntVectorAllocatorInit(std.ct* allocator) => allocator;
    
    [SpecialName]
    public static unsafe std.ct* IntVectorAllocatorInit(std.ct* allocator, std.ct* other) => allocator;
    
    public static unsafe uint RecordVectorSize(std.de* vector)
    {
        // A vector that never allocated has a null first pointer and reports size 0.
        std.cj* first = ((std.cj*)*(int*)((byte*)vector + 4));
        if (first == null)
        {
            return 0u;
        }
        return (uint)(((std.cj*)*(int*)((byte*)vector + 8)) - first);
    }
    
    public static unsafe std.de.iterator* RecordVectorBegin(std.de* vector, std.de.iterator* result)
    {
        RecordIteratorConstruct(result, ((std.cj*)*(int*)((byte*)vector + 4)));
        return result;
    }
    
    public static unsafe std.ci.iterator* IntSetLowerBound(std.ci* set, std.ci.iterator* result, int* _Keyval)
    {
        cac(result, IntSetLowerBoundNode(set, _Keyval));
        return result;
    }
    
    public static unsafe std.cj* RecordIteratorDereference(std.de.iterator* iterator) => RecordConstIteratorDereference((std.de.const_iterator*)iterator);
    
    /// <summary>
    /// Descends from the root and keeps the last node for which caa of (node value, key) was false,
    /// then goes left from it. Nodes for which caa holds are passed by to the right. If no node
    /// qualifies, the pointer stored at offset 4 of the set is returned unchanged; this is the same
    /// pointer IntSetRoot starts from.
    /// </summary>
    public static unsafe std.cn._Node* IntSetLowerBoundNode(std.ci* set, int* _Keyval)
    {
        std.cn._Node* node = *IntSetRoot(set);
        std.cn._Node* result = ((std.cn._Node*)*(int*)((byte*)set + 4));
        while (*bzo(node) == 0)
        {
            if (caa((std.cm*)set, bzp(node), _Keyval))
            {
                node = *bzr(node);
            }
            else
            {
                result = node;
                node = *bzq(node);
            }
        }
        return result;
    }
    
    [SpecialName]
    public static unsafe std.de.iterator* RecordIteratorConstruct(std.de.iterator* iterator, std.cj* _Ptr)
    {
        RecordConstIteratorConstruct((std.de.const_iterator*)iterator, _Ptr);
        return iterator;
    }
    
    /// <summary>
    /// _Off counts whole 12-byte records and may be negative.
    /// </summary>
    public static unsafe std.de.iterator* RecordIteratorAdvance(std.de.iterator* iterator, int _Off)
    {
        *(int*)iterator = (int)(((std.cj*)*(int*)iterator) + _Off);
        return iterator;
    }
    
    public static unsafe std.cj* RecordConstIteratorDereference(std.de.const_iterator* iterator)
    {
        return ((std.cj*)*(int*)iterator);
    }
    
    public static unsafe Ptr32<std.cn._Node>* IntSetRoot(std.ci* set) => cax(((std.cn._Node*)*(int*)((byte*)set + 4)));
    
    [SpecialName]
    public static unsafe std.de.const_iterator* RecordConstIteratorConstruct(std.de.const_iterator* iterator, std.cj* _Ptr)
    {
        *(int*)iterator = (int)(_Ptr);
        return iterator;
    }
    
    public static unsafe void* MeshScalarDeletingDestructor(Mesh* mesh, uint flags)
    {
        efd(mesh);
        if ((flags & 1u) != 0u)
        {
            delete((void*)mesh);
        }
        return (void*)mesh;
    }
    
    public static unsafe void Ctr2SufManagerDestruct(Ctr2SufManager* manager)
    {
        // Byte 114 gates the call to ciz. The mesh at offset 16 is deleted only when it is
        // non-null.
        if (*((byte*)manager + 114) != 0)
        {
            ciz(manager);
        }
        Mesh* mesh = ((Mesh*)*(int*)((byte*)manager + 16));
        if (mesh != null)
        {
            MeshScalarDeletingDestructor(mesh, 1u);
        }
    }
    
    public static unsafe void RecordVectorDestruct(std.de* vector)
    {
        RecordVectorTidy(vector);
    }
    
    public static unsafe void FloatVectorDestruct(std.cg* vector)
    {
        FloatVectorTidy(vector);
    }
    
    public static unsafe void FloatVectorVectorDestruct(std.dl* vector)
    {
        FloatVectorVectorTidy(vector);
    }
    
    [return: MarshalAs(UnmanagedType.U1)]
    public static unsafe bool RecordVectorBuy(std.de* vector, uint _Capacity)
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
            chw(vector);
        }
        else
        {
            *first = (int)(RecordAllocatorAllocate((std.dj*)vector, _Capacity));
            *last = (int)(((std.cj*)*first));
            *end = (int)(((std.cj*)*first) + _Capacity);
        }
        return true;
    }
    
    public static unsafe void RecordVectorTidy(std.de* vector)
    {
        int* first = (int*)((byte*)vector + 4);
        int* last = (int*)((byte*)vector + 8);
        int* end = (int*)((byte*)vector + 12);
        
        if (((std.cj*)*first) != null)
        {
            RecordVectorDestroyRange(vector, ((std.cj*)*first), ((std.cj*)*last));
            RecordAllocatorDeallocate((std.dj*)vector, ((std.cj*)*first), (uint)(((std.cj*)*end) - ((std.cj*)*first)));
        }
        *first = 0;
        *last = 0;
        *end = 0;
    }
    
    [SpecialName]
    public static unsafe std.dm* RecordVectorValueConstruct(std.dm* value, std.dj* _Al)
    {
        RecordAllocatorInit((std.dj*)value, _Al);
        return value;
    }
    
    [SpecialName]
    public static unsafe std.dj* RecordAllocatorInit(std.dj* allocator) => allocator;
    
    [return: MarshalAs(UnmanagedType.U1)]
    public static unsafe bool FloatVectorBuy(std.cg* vector, uint _Capacity)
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
        if (cbz(vector) < _Capacity)
        {
            ccb(vector);
        }
        else
        {
            *first = (int)(ccd((std.cs*)vector, _Capacity));
            *last = (int)(((float*)*first));
            *end = (int)(((float*)*first) + _Capacity);
        }
        return true;
    }
    
    public static unsafe void FloatVectorTidy(std.cg* vector)
    {
        int* first = (int*)((byte*)vector + 4);
        int* last = (int*)((byte*)vector + 8);
        int* end = (int*)((byte*)vector + 12);
        
        if (((float*)*first) != null)
        {
            cca(vector, ((float*)*first), ((float*)*last));
            ccc((std.cs*)vector, ((float*)*first), (uint)(((float*)*end) - ((float*)*first)));
        }
        *first = 0;
        *last = 0;
        *end = 0;
    }
    
    [SpecialName]
    public static unsafe std.dn* FloatVectorValueConstruct(std.dn* value, std.cs* _Al)
    {
        FloatAllocatorInit((std.cs*)value, _Al);
        return value;
    }
    
    [SpecialName]
    public static unsafe std.cs* FloatAllocatorInit(std.cs* allocator) => allocator;
    
    [return: MarshalAs(UnmanagedType.U1)]
    public static unsafe bool FloatVectorVectorBuy(std.dl* vector, uint _Capacity)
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
            cib(vector);
        }
        else
        {
            *first = (int)(FloatVectorAllocatorAllocate((std.dk*)vector, _Capacity));
            *last = (int)(((std.cg*)*first));
            *end = (int)(((std.cg*)*first) + _Capacity);
        }
        return true;
    }
    
    public static unsafe void FloatVectorVectorTidy(std.dl* vector)
    {
        int* first = (int*)((byte*)vector + 4);
        int* last = (int*)((byte*)vector + 8);
        int* end = (int*)((byte*)vector + 12);
        
        if (((std.cg*)*first) != null)
        {
            FloatVectorVectorDestroyRange(vector, ((std.cg*)*first), ((std.cg*)*last));
            FloatVectorAllocatorDeallocate((std.dk*)vector, ((std.cg*)*first), (uint)(((std.cg*)*end) - ((std.cg*)*first)));
        }
        *first = 0;
        *last = 0;
        *end = 0;
    }
    
    [SpecialName]
    public static unsafe std.dp* FloatVectorVectorValueConstruct(std.dp* value, std.dk* _Al)
    {
        FloatVectorAllocatorInit((std.dk*)value, _Al);
        return value;
    }
    
    [SpecialName]
    public static unsafe std.dk* FloatVectorAllocatorInit(std.dk* allocator) => allocator;
    
    public static unsafe uint RecordVectorMaxSize(std.de* vector) => RecordAllocatorMaxSize((std.dj*)vector);
    
    public static unsafe void RecordVectorDestroyRange(std.de* vector, std.cj* _First, std.cj* _Last)
    {
        DestroyRecordsImpl(_First, _Last, (std.dj*)vector, RecordPointerCategory(&_First, &_Last));
    }
    
    [SpecialName]
    public static unsafe std.dj* RecordAllocatorInit(std.dj* allocator, std.dj* other) => allocator;
    
    /// <summary>
    /// count is ignored; the block is freed by its pointer alone.
    /// </summary>
    public static unsafe void RecordAllocatorDeallocate(std.dj* allocator, std.cj* _Ptr, uint count)
    {
        delete((void*)_Ptr);
    }
    
    public static unsafe std.cj* RecordAllocatorAllocate(std.dj* allocator, uint _Count) => AllocateRecords(_Count, null);
    
    [SpecialName]
    public static unsafe std.cs* FloatAllocatorInit(std.cs* allocator, std.cs* other) => allocator;
    
    public static unsafe uint FloatVectorVectorMaxSize(std.dl* vector) => FloatVectorAllocatorMaxSize((std.dk*)vector);
    
    public static unsafe void FloatVectorVectorDestroyRange(std.dl* vector, std.cg* _First, std.cg* _Last)
    {
        cii(_First, _Last, (std.dk*)vector, FloatVectorPointerCategory(&_First, &_Last));
    }
    
    [SpecialName]
    public static unsafe std.dk* FloatVectorAllocatorInit(std.dk* allocator, std.dk* other) => allocator;
    
    public static unsafe void FloatVectorAllocatorDeallocate(std.dk* allocator, std.cg* _Ptr, uint count)
    {
        delete((void*)_Ptr);
    }
    
    public static unsafe std.cg* FloatVectorAllocatorAllocate(std.dk* allocator, uint _Count) => AllocateFloatVectors(_Count, null);
    
    /// <summary>
    /// (2^32 - 1) / 12, the largest count whose 12-byte size AllocateRecords can compute in 32
    /// bits: 357913941 * 12 = 4294967292.
    /// </summary>
    public static unsafe uint RecordAllocatorMaxSize(std.dj* allocator) => 357913941u;
    
    /// <summary>
    /// (2^32 - 1) / 16, matching the 16-byte elements sized by AllocateFloatVectors.
    /// </summary>
    public static unsafe uint FloatVectorAllocatorMaxSize(std.dk* allocator) => 268435455u;
    
    public static unsafe std.cj* AllocateRecords(uint _Count, std.cj* unused) => (std.cj*)@new(_Count * 12u);
    
    public static unsafe std.cg* AllocateFloatVectors(uint _Count, std.cg* unused) => (std.cg*)@new(_Count * 16u);
    
    public static unsafe std._Nonscalar_ptr_iterator_tag RecordPointerCategory(std.cj** first, std.cj** last) => default(std._Nonscalar_ptr_iterator_tag);
    
    public static unsafe void DestroyRecordsImpl(std.cj* _First, std.cj* _Last, std.dj* _Al, std._Nonscalar_ptr_iterator_tag tag)
    {
        while (_First != _Last)
        {
            cim(_Al, _First);
            _First++;
        }
    }
    
    public static unsafe std._Nonscalar_ptr_iterator_tag FloatVectorPointerCategory(std.cg** first, std.cg** last) => default(std._Nonscalar_ptr_iterator_tag);
}
