/*
 * Re-creates, over raw 32-bit memory, the parts of the C++ runtime that the program calls:
 * strings, vectors of many element types, the red-black tree nodes behind set<int> and an
 * int-keyed tree, locale facet reference counts, and file-buffer streams with a console stream.
 * Every container is read and written through fixed byte offsets, with pointers held as 32-bit
 * ints and cast back on each use. Most vector growth paths follow one pattern: size and capacity
 * come from first, last and end; a new block grows by half or to the needed count; the old
 * elements are moved; the old block is freed; then the three pointers are rewritten. Streams put
 * and get through the stream buffer's pointer slots and fall back to the file buffer's FILE. The
 * console stream is built on first use and cached in a static field.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

/// <summary>
/// The members of the 32-bit C++ runtime (MSVC's STL containers, strings and iostreams) that the
/// code calls and does not hold, written from their callers and from the twins the code holds for
/// other element types, with the same offsets: a vector keeps first at 4, last at 8 and end at 12;
/// a tree keeps its head node at 4 and its size at 8.
/// </summary>
internal static unsafe partial class Module
{
    /// <summary>
    /// Shared library names for the DllImport declarations.
    /// </summary>
    internal const string LibGL = "libGL.so.1";
    internal const string LibGLU = "libGLU.so.1";
    internal const string LibC = "libc.so.6";
    internal const string LibM = "libm.so.6";
    /// <summary>
    /// __iob_func below is imported from this library.
    /// </summary>
    internal const string NativeStandIn = "ctr2sufnative";

    // npos of the two string types.
    public static readonly uint BasicStringNpos = uint.MaxValue;
    public static readonly uint DebugHeapStringNpos = uint.MaxValue;
    // The initial conversion state of a file buffer (_Stinit) and of a stream position (_Stz), the
    // zero file position (_Fpz), and the offset a failed seek reports (_BADOFF).
    public static readonly int _Stinit = 0;
    public static readonly int _Stz = 0;
    public static readonly long _Fpz = 0;
    public static readonly int _BADOFF = -1;

    // Tolerances for the contour data, whose coordinates are a few units to a few hundred:
    // PlaneDistanceTolerance is the distance within which a vertex counts as lying on a plane, PointEqualTolerance the distance within
    // which two points are one (pointEqualSphere), SameDirectionTolerance the sideways offset within which two
    // directions count as the same (isSameDir), ParallelCosineTolerance how near a cosine must come to 1 or -1 for two
    // seam directions to match (FindSeamAtJunction).
    public static readonly float PlaneDistanceTolerance = 0.001f;
    public static readonly float PointEqualTolerance = 0.001f;
    public static readonly float SameDirectionTolerance = 0.001f;
    public static readonly float ParallelCosineTolerance = 0.001f;

    // FLTK's event state, x and y (Fl::e_state, Fl::e_x, Fl::e_y), kept by the stand-in's event
    // entry before each event reaches the GL view.
    public static int Fl_E_State;
    public static int Fl_E_X;
    public static int Fl_E_Y;

    // Redraws asked for and not yet drawn: RedrawWindow adds one, GLWindowDraw takes one off.
    public static int PendingRedraws;

    public static bool IsCtrGraph;

    /// <summary>
    /// Placement new: the object is built in the storage at where, and nothing is allocated.
    /// </summary>
    public static void* @new(uint _Size, void* _Where) => _Where;

    /// <summary>
    /// The char allocator holds no state, so constructing one only hands back the pointer it was
    /// given.
    /// </summary>
    public static std.allocator_char* CharAllocatorConstruct(std.allocator_char* _Alloc) => _Alloc;

    /// <summary>
    /// The tag carries no data; it only selects an overload, so the default value is enough for
    /// both the int and the float pointer forms.
    /// </summary>
    public static std._Scalar_ptr_iterator_tag ScalarPointerCategory(int* _First, int* _Dest) => default;

    public static std._Scalar_ptr_iterator_tag ScalarPointerCategory(float* _First, float* _Dest) => default;

    // --- Errors the containers raise (_Xran, _Xlen) ---

    public static void StringBaseXran(std._String_base* _this) => throw new ArgumentOutOfRangeException(null, "invalid string position");

    /// <summary>
    /// Each _Xlen below throws, so code after a call to one of them runs only when the size check
    /// passed.
    /// </summary>
    public static void StringBaseXlen(std._String_base* _this) => throw new InvalidOperationException("string too long");

    public static void IntVectorVectorXlen(std.vector_vector_int* _this) => throw new InvalidOperationException("vector<T> too long");

    public static void FloatVectorXlen(std.vector_float* _this) => throw new InvalidOperationException("vector<T> too long");

    public static void FloatVectorVectorXlen(std.vector_vector_float* _this) => throw new InvalidOperationException("vector<T> too long");

    public static void RecordVectorXlen(std.vector_set_int* _this) => throw new InvalidOperationException("vector<T> too long");

    public static void SubspaceCtrVersXlen(std.vector_SUBSPACECTRVER* _this) => throw new InvalidOperationException("vector<T> too long");

    public static void SubspaceCtrEdgesXlen(std.vector_SUBSPACECTREDGE* _this) => throw new InvalidOperationException("vector<T> too long");

    public static void SubspaceCtrVerListsXlen(std.vector_vector_SUBSPACECTRVER* _this) => throw new InvalidOperationException("vector<T> too long");

    public static void SubspaceCtrEdgeListsXlen(std.vector_vector_SUBSPACECTREDGE* _this) => throw new InvalidOperationException("vector<T> too long");

    public static void EdgeRegItemsXlen(std.vector_EdgeRegItem* _this) => throw new InvalidOperationException("vector<T> too long");

    public static void CorrespnCtrEdgesXlen(std.vector_correspnCtrEdge* _this) => throw new InvalidOperationException("vector<T> too long");

    public static void JunctionPointsXlen(std.vector_MAJunctionPoint* _this) => throw new InvalidOperationException("vector<T> too long");

    public static void SeamsXlen(std.vector_MASeam* _this) => throw new InvalidOperationException("vector<T> too long");

    public static void IntPointersXlen(std.vector_int_ptr* _this) => throw new InvalidOperationException("vector<T> too long");

    // --- Strings: text inline at 4 while the capacity at 24 is below 16, size at 20 ---

    /// <summary>
    /// Sets the size and writes the terminator after the last character.
    /// </summary>
    public static void StringEos(std.basic_string_char* _this, uint _Newsize)
    {
        *(uint*)((nint)_this + 20) = _Newsize;
        *(StringMyptr(_this) + (int)_Newsize) = 0;
    }

    /// <summary>
    /// The twin for the debug-heap string: the size goes to the same offset 20, and the terminator
    /// goes through its own DebugHeapBasicStringMyptr.
    /// </summary>
    public static void DebugHeapBasicStringEos(std.basic_string_char_DebugHeapAllocator* _this, uint _Newsize)
    {
        *(uint*)((nint)_this + 20) = _Newsize;
        *(DebugHeapBasicStringMyptr(_this) + (int)_Newsize) = 0;
    }

    /// <summary>
    /// Grows the buffer to hold _Newsize characters, keeping the first _Oldlen. The new capacity
    /// rounds up to 15 mod 16, or grows by half when that is larger.
    /// </summary>
    public static void StringReallocate(std.basic_string_char* _this, uint _Newsize, uint _Oldlen)
    {
        // Setting the low four bits rounds up to 15 mod 16, so the block of newres + 1 bytes is a
        // multiple of 16: for example, 20 and 16 both become 31, giving a 32-byte block.
        uint newres = _Newsize | 15u;
        // The current capacity, which excludes the terminator.
        uint res = *(uint*)((nint)_this + 24);
        // When the rounded value would pass the maximum size, only the exact _Newsize is asked
        // for.
        if (StringMaxSize(_this) < newres)
        {
            newres = _Newsize;
        }
        else if (newres / 3 < res / 2 && res <= StringMaxSize(_this) - res / 2)
        {
            // Growth by half wins when newres / 3 < res / 2. For example, with res 47 and _Newsize
            // 50, newres is 63; 21 < 23, so newres becomes 47 + 23 = 70. The second test keeps res
            // + res / 2 within the maximum size.
            newres = res + res / 2;
        }

        // One more byte than the capacity, for the terminator.
        sbyte* ptr = CharAllocatorAllocate((std.allocator_char*)_this, newres + 1);
        if (0 < _Oldlen)
        {
            // The kept characters are copied before StringTidy runs, while the old buffer is still
            // readable.
            CharTraitsCopy(ptr, StringMyptr(_this), _Oldlen);
        }

        // StringTidy with true leaves the string with no old storage to own; only then are the new
        // pointer and capacity written at 4 and 24.
        StringTidy(_this, true, 0u);
        *(int*)((nint)_this + 4) = (int)ptr;
        *(uint*)((nint)_this + 24) = newres;
        // The size becomes _Oldlen and the text is terminated there; callers write any new
        // characters after this returns.
        StringEos(_this, _Oldlen);
    }

    public static void DebugHeapBasicStringReallocate(std.basic_string_char_DebugHeapAllocator* _this, uint _Newsize, uint _Oldlen)
    {
        // Same capacity rule as StringReallocate; only the allocation differs, going through
        // AllocateChars instead of the char allocator.
        uint newres = _Newsize | 15u;
        uint res = *(uint*)((nint)_this + 24);
        if (DebugHeapBasicStringMaxSize(_this) < newres)
        {
            newres = _Newsize;
        }
        else if (newres / 3 < res / 2 && res <= DebugHeapBasicStringMaxSize(_this) - res / 2)
        {
            newres = res + res / 2;
        }

        sbyte* ptr = AllocateChars(newres + 1, null);
        if (0 < _Oldlen)
        {
            CharTraitsCopy(ptr, DebugHeapBasicStringMyptr(_this), _Oldlen);
        }

        DebugHeapBasicStringTidy(_this, true, 0u);
        *(int*)((nint)_this + 4) = (int)ptr;
        *(uint*)((nint)_this + 24) = newres;
        DebugHeapBasicStringEos(_this, _Oldlen);
    }

    /// <summary>
    /// Constructs the string from the C string _Ptr.
    /// </summary>
    public static std.basic_string_char* StringConstruct(std.basic_string_char* _this, sbyte* _Ptr)
    {
        *(int*)((nint)_this + 24) = 15;
        // With capacity 15 just written, the text lives inline at 4, so this writes size 0 and a
        // terminator into the inline buffer before any growth.
        StringEos(_this, 0u);
        // The C string's length, without its terminator, decides how much is copied.
        uint count = CharTraitsLength(_Ptr);
        // The characters are copied only when StringGrow reports room for count of them; the
        // terminator then goes after the last one.
        if (StringGrow(_this, count, false))
        {
            CharTraitsCopy(StringMyptr(_this), _Ptr, count);
            StringEos(_this, count);
        }

        return _this;
    }

    public static std.basic_string_char_DebugHeapAllocator* DebugHeapBasicStringConstruct(std.basic_string_char_DebugHeapAllocator* _this)
    {
        *(int*)((nint)_this + 24) = 15;
        // Capacity 15 marks the inline buffer, so the new string is empty and terminated without
        // any allocation.
        DebugHeapBasicStringEos(_this, 0u);
        return _this;
    }

    public static std.basic_string_char_DebugHeapAllocator* DebugHeapBasicStringConstruct(std.basic_string_char_DebugHeapAllocator* _this, std.basic_string_char_DebugHeapAllocator* _Right)
    {
        // Start as an empty inline string so DebugHeapBasicStringAssign has a valid target.
        DebugHeapBasicStringConstruct(_this);
        // Position 0 with npos as the count takes all of _Right.
        DebugHeapBasicStringAssign(_this, _Right, 0u, DebugHeapStringNpos);
        return _this;
    }

    // --- vector<int> (std.vector_int) ---

    public static void IntVectorConstruct(std.vector_int* _this)
    {
        *(int*)((nint)_this + 4) = 0;
        *(int*)((nint)_this + 8) = 0;
        *(int*)((nint)_this + 12) = 0;
    }

    /// <summary>
    /// Destroys the elements, frees the block and leaves the vector empty.
    /// </summary>
    public static void IntVectorTidy(std.vector_int* _this)
    {
        // First is null for a vector that never allocated; then nothing is destroyed or freed.
        int* first = ((int*)*(int*)((nint)_this + 4));
        if (first != null)
        {
            IntVectorDestroyRange(_this, first, ((int*)*(int*)((nint)_this + 8)));
            delete(first);
        }

        // All three pointers go back to null, so the vector can be used again and a second tidy
        // does nothing.
        IntVectorConstruct(_this);
    }

    public static uint IntVectorSize(std.vector_int* _this)
    {
        // Additive binds tighter than shift, so this is (last - first) >> 2: first 0x1000 and last
        // 0x100C give 12 >> 2 = 3 elements. A null first gives 0.
        return (*(int*)((nint)_this + 4) != 0) ? (uint)(*(int*)((nint)_this + 8) - *(int*)((nint)_this + 4) >> 2) : 0u;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool IntVectorEmpty(std.vector_int* _this) => IntVectorSize(_this) == 0;

    /// <summary>
    /// No bounds check: _Pos must be below the size.
    /// </summary>
    public static int* IntVectorAt(std.vector_int* _this, uint _Pos) => ((int*)*(int*)((nint)_this + 4)) + _Pos;

    public static void IntVectorDestroyRange(std.vector_int* _this, int* _First, int* _Last) => DestroyInts(_First, _Last, (std.allocator_int*)_this);

    public static void IntVectorClear(std.vector_int* _this)
    {
        // Clear keeps the block: last is set back to first, so the capacity stays for later
        // appends.
        IntVectorDestroyRange(_this, ((int*)*(int*)((nint)_this + 4)), ((int*)*(int*)((nint)_this + 8)));
        *(int*)((nint)_this + 8) = *(int*)((nint)_this + 4);
    }

    /// <summary>
    /// Inserts _Count copies of *_Val at the end. Past the capacity the block grows by half, or to
    /// the new size when that is larger, and the old elements move over.
    /// </summary>
    public static void IntVectorAppend(std.vector_int* _this, uint _Count, int* _Val)
    {
        // The value is copied before any reallocation, because _Val may point into this vector's
        // own block, which is freed below before the fill reads it.
        int val = *_Val;
        uint size = IntVectorSize(_this);
        int* first = ((int*)*(int*)((nint)_this + 4));
        // Capacity in elements; a vector with a null first has 0.
        uint capacity = (first == null) ? 0u : (uint)(((int*)*(int*)((nint)_this + 12)) - first);
        if (capacity < size + _Count)
        {
            // Written as a subtraction so that size + _Count is never formed when it could
            // overflow.
            if (1073741823u - size < _Count)
            {
                throw new InvalidOperationException("vector<T> too long");
            }

            // For example, capacity 4 and size 4: appending 1 gives newcap 6, while appending 10
            // gives 6 < 14, so newcap becomes 14.
            uint newcap = capacity + capacity / 2;
            if (newcap < size + _Count)
            {
                newcap = size + _Count;
            }

            // The old elements go to the new block before the old block is destroyed and freed;
            // last then keeps its old offset and end marks newcap.
            int* block = AllocateInts(newcap, null);
            IntVectorUninitializedMove(_this, first, ((int*)*(int*)((nint)_this + 8)), block);
            if (first != null)
            {
                IntVectorDestroyRange(_this, first, ((int*)*(int*)((nint)_this + 8)));
                delete(first);
            }

            *(int*)((nint)_this + 4) = (int)block;
            *(int*)((nint)_this + 8) = (int)(block + size);
            *(int*)((nint)_this + 12) = (int)(block + newcap);
        }

        // The copies are built in the raw storage starting at last, and last then moves past them.
        UninitializedFillInts(((int*)*(int*)((nint)_this + 8)), _Count, &val, (std.allocator_int*)_this);
        *(int*)((nint)_this + 8) = (int)(((int*)*(int*)((nint)_this + 8)) + _Count);
    }

    /// <summary>
    /// push_back is an append of one copy.
    /// </summary>
    public static void IntVectorPushBack(std.vector_int* _this, int* _Val) => IntVectorAppend(_this, 1u, _Val);

    public static void IntVectorResize(std.vector_int* _this, uint _Newsize, int _Val)
    {
        uint size = IntVectorSize(_this);
        if (size < _Newsize)
        {
            // Growing appends copies of _Val; its address is passed, and IntVectorAppend copies
            // the value before it can reallocate.
            IntVectorAppend(_this, _Newsize - size, &_Val);
        }
        else if (_Newsize < size)
        {
            // Shrinking keeps the block and only moves last back to first + _Newsize.
            int* newlast = ((int*)*(int*)((nint)_this + 4)) + _Newsize;
            IntVectorDestroyRange(_this, newlast, ((int*)*(int*)((nint)_this + 8)));
            *(int*)((nint)_this + 8) = (int)newlast;
        }
    }

    /// <summary>
    /// New elements default to 0.
    /// </summary>
    public static void IntVectorResize(std.vector_int* _this, uint _Newsize) => IntVectorResize(_this, _Newsize, 0);

    /// <summary>
    /// Assignment, in the same three ways as SubspaceCtrVersAssign: over the live elements, into the spare capacity,
    /// or into a new block of the source's size.
    /// </summary>
    public static std.vector_int* IntVectorAssign(std.vector_int* _this, std.vector_int* _Right)
    {
        // Self-assignment leaves the vector untouched; without the guard, the last branch would
        // free the very block it copies from.
        if (_this != _Right)
        {
            // These point at the vector's slots, not at its elements, so writes through them
            // update first, last and end in place.
            int* myFirst = (int*)((nint)_this + 4);
            int* myLast = (int*)((nint)_this + 8);
            int* myEnd = (int*)((nint)_this + 12);
            int* rightFirst = ((int*)*(int*)((nint)_Right + 4));
            int* rightLast = ((int*)*(int*)((nint)_Right + 8));
            uint count = IntVectorSize(_Right);
            // An empty source clears the vector but keeps its block.
            if (count == 0)
            {
                IntVectorClear(_this);
            }
            else if (count <= IntVectorSize(_this))
            {
                // The source fits within the live elements: they are overwritten and last moves to
                // first + count.
                CopyInts(rightFirst, rightLast, ((int*)*myFirst));
                *myLast = (int)(((int*)*myFirst) + count);
            }
            else if (count <= (uint)(((int*)*myEnd) - ((int*)*myFirst)))
            {
                // The source fits within the capacity. For example, with size 2, capacity 5 and a
                // source of 4, two ints are copied over the live elements, two are moved into the
                // raw space after last, and last ends at first + 4.
                int* middle = rightFirst + IntVectorSize(_this);
                CopyInts(rightFirst, middle, ((int*)*myFirst));
                *myLast = (int)(IntVectorUninitializedMove(_this, middle, rightLast, ((int*)*myLast)));
            }
            else
            {
                // Otherwise the old block is freed and a new one of exactly count elements is
                // taken, so end equals last.
                if (((int*)*myFirst) != null)
                {
                    delete(((int*)*myFirst));
                }

                *myFirst = (int)(AllocateInts(count, null));
                *myLast = (int)(IntVectorUninitializedMove(_this, rightFirst, rightLast, ((int*)*myFirst)));
                *myEnd = (int)(((int*)*myFirst) + count);
            }
        }

        // Returns the target, as operator= does.
        return _this;
    }

    /// <summary>
    /// Copy construction.
    /// </summary>
    public static void ConstructIntVector(std.vector_int* _Ptr, std.vector_int* _Val)
    {
        // The null pointers make the vector valid for IntVectorAssign. A non-empty source then
        // fails both size tests, since 0 capacity is below the count, and takes the new-block
        // branch.
        IntVectorConstruct(_Ptr);
        IntVectorAssign(_Ptr, _Val);
    }

    /// <summary>
    /// The iterator is a raw element pointer at offset 0, so += moves it by _Off ints.
    /// </summary>
    public static std.vector_int.iterator* IntIteratorAddAssign(std.vector_int.iterator* _this, int _Off)
    {
        *(int*)_this = (int)(((int*)*(int*)_this) + _Off);
        return _this;
    }

    /// <summary>
    /// Both iterator kinds hold a raw pointer at 0; ints are plain values, so the copy goes through
    /// the move helper.
    /// </summary>
    public static int* UninitializedCopyInts(std.vector_int.const_iterator _First, std.vector_int.const_iterator _Last, int* _Dest, std.allocator_int* _Al)
    {
        return UninitializedMoveInts(((int*)*(int*)&_First), ((int*)*(int*)&_Last), _Dest, _Al);
    }

    public static int* UninitializedCopyInts(std.vector_int.iterator _First, std.vector_int.iterator _Last, int* _Dest, std.allocator_int* _Al)
    {
        return UninitializedMoveInts(((int*)*(int*)&_First), ((int*)*(int*)&_Last), _Dest, _Al);
    }

    // --- vector<vector<int>> (std.vector_vector_int) ---

    public static std.vector_int* IntVectorVectorAt(std.vector_vector_int* _this, uint _Pos) => ((std.vector_int*)*(int*)((nint)_this + 4)) + _Pos;

    /// <summary>
    /// The maximum count comes from the allocator of int lists.
    /// </summary>
    public static uint IntVectorVectorMaxSize(std.vector_vector_int* _this) => IntVectorAllocatorMaxSize((std.allocator_vector_int*)_this);

    public static std.vector_int* IntVectorAllocatorAllocate(std.allocator_vector_int* _Al, uint _Count) => AllocateIntVectors(_Count, null);

    /// <summary>
    /// The count is not needed to free the block.
    /// </summary>
    public static void IntVectorAllocatorDeallocate(std.allocator_vector_int* _Al, std.vector_int* _Ptr, uint _Count) => delete(_Ptr);

    public static void IntVectorVectorDestroyRange(std.vector_vector_int* _this, std.vector_int* _First, std.vector_int* _Last)
    {
        // The pointer category tag chooses the overload of DestroyIntVectorsImpl.
        DestroyIntVectorsImpl(_First, _Last, (std.allocator_vector_int*)_this, IntVectorPointerCategory(&_First, &_Last));
    }

    /// <summary>
    /// Moves the lists [_First, _Last) into raw storage at _Dest: each destination takes over the
    /// source's block and the source is left empty.
    /// </summary>
    public static std.vector_int* UninitializedMoveIntVectors(std.vector_int* _First, std.vector_int* _Last, std.vector_int* _Dest, std.allocator_vector_int* _Al)
    {
        // Each list's struct is copied whole, so the destination takes over the source's first,
        // last and end. The source is then reset to null pointers, leaving it owning nothing.
        for (; _First != _Last; _First++, _Dest++)
        {
            *_Dest = *_First;
            IntVectorConstruct(_First);
        }

        // Returns the end of the constructed destination range.
        return _Dest;
    }

    public static std.vector_int* UninitializedCopyIntVectors(std.vector_vector_int.iterator _First, std.vector_vector_int.iterator _Last, std.vector_int* _Dest, std.allocator_vector_int* _Al)
    {
        // Unlike the move above, each list is copy-constructed, so the source lists keep their
        // elements.
        for (std.vector_int* src = ((std.vector_int*)*(int*)&_First); src != ((std.vector_int*)*(int*)&_Last); src++, _Dest++)
        {
            IntVectorAllocatorConstructElement(_Al, _Dest, src);
        }

        return _Dest;
    }

    public static std.vector_int* UninitializedCopyIntVectors(std.vector_vector_int.const_iterator _First, std.vector_vector_int.const_iterator _Last, std.vector_int* _Dest, std.allocator_vector_int* _Al)
    {
        // A const_iterator and an iterator both hold the element pointer at 0, so the bits are
        // reinterpreted as is.
        return UninitializedCopyIntVectors(*(std.vector_vector_int.iterator*)&_First, *(std.vector_vector_int.iterator*)&_Last, _Dest, _Al);
    }

    /// <summary>
    /// Resizes to _Newsize lists, appending empty ones or destroying the tail.
    /// </summary>
    public static void IntVectorVectorResize(std.vector_vector_int* _this, uint _Newsize)
    {
        int* myFirst = (int*)((nint)_this + 4);
        int* myLast = (int*)((nint)_this + 8);
        int* myEnd = (int*)((nint)_this + 12);
        // The size in lists; a null first means 0.
        uint size = (((std.vector_int*)*myFirst) == null) ? 0u : (uint)(((std.vector_int*)*myLast) - ((std.vector_int*)*myFirst));
        // Shrinking destroys the tail lists and keeps the block.
        if (_Newsize < size)
        {
            IntVectorVectorDestroyRange(_this, ((std.vector_int*)*myFirst) + _Newsize, ((std.vector_int*)*myLast));
            *myLast = (int)(((std.vector_int*)*myFirst) + _Newsize);
            return;
        }

        // Capacity in lists, 0 when nothing is allocated.
        uint capacity = (((std.vector_int*)*myFirst) == null) ? 0u : (uint)(((std.vector_int*)*myEnd) - ((std.vector_int*)*myFirst));
        if (capacity < _Newsize)
        {
            // IntVectorVectorXlen throws when even the maximum size cannot hold _Newsize.
            if (IntVectorVectorMaxSize(_this) < _Newsize)
            {
                IntVectorVectorXlen(_this);
            }

            // For example, capacity 2 with _Newsize 5: 2 + 1 = 3 is below 5, so the new block
            // holds exactly 5.
            uint newcap = capacity + capacity / 2;
            if (newcap < _Newsize)
            {
                newcap = _Newsize;
            }

            std.vector_int* block = IntVectorAllocatorAllocate((std.allocator_vector_int*)_this, newcap);
            // The lists are moved by stealing their blocks (UninitializedMoveIntVectors), so no
            // element is copied.
            UninitializedMoveIntVectors(((std.vector_int*)*myFirst), ((std.vector_int*)*myLast), block, (std.allocator_vector_int*)_this);
            if (((std.vector_int*)*myFirst) != null)
            {
                // After the move the old lists hold null pointers, so destroying them frees none
                // of the storage now in the new block.
                IntVectorVectorDestroyRange(_this, ((std.vector_int*)*myFirst), ((std.vector_int*)*myLast));
                IntVectorAllocatorDeallocate((std.allocator_vector_int*)_this, ((std.vector_int*)*myFirst), capacity);
            }

            *myFirst = (int)(block);
            *myLast = (int)(block + size);
            *myEnd = (int)(block + newcap);
        }

        // The new tail slots are raw storage; each one becomes an empty list before last moves
        // past it.
        for (; size < _Newsize; size++)
        {
            IntVectorConstruct(((std.vector_int*)*myLast));
            *myLast = (int)(((std.vector_int*)*myLast) + 1);
        }
    }

    public static void IntVectorVectorClear(std.vector_vector_int* _this)
    {
        // Destroys every list and keeps the outer block.
        IntVectorVectorDestroyRange(_this, ((std.vector_int*)*(int*)((nint)_this + 4)), ((std.vector_int*)*(int*)((nint)_this + 8)));
        *(int*)((nint)_this + 8) = *(int*)((nint)_this + 4);
    }

    // --- vector<float> (std.vector_float) ---

    public static uint FloatVectorSize(std.vector_float* _this)
    {
        // Size in floats, computed as (last - first) >> 2, or 0 before any allocation.
        return (*(int*)((nint)_this + 4) != 0) ? (uint)(*(int*)((nint)_this + 8) - *(int*)((nint)_this + 4) >> 2) : 0u;
    }

    public static float* FloatVectorAt(std.vector_float* _this, uint _Pos) => ((float*)*(int*)((nint)_this + 4)) + _Pos;

    public static uint FloatVectorCapacity(std.vector_float* _this)
    {
        // Capacity in floats, from end rather than last.
        return (*(int*)((nint)_this + 4) != 0) ? (uint)(*(int*)((nint)_this + 12) - *(int*)((nint)_this + 4) >> 2) : 0u;
    }

    public static uint FloatVectorMaxSize(std.vector_float* _this) => FloatAllocatorMaxSize((std.allocator_float*)_this);

    public static float* FloatAllocatorAllocate(std.allocator_float* _Al, uint _Count) => AllocateFloats(_Count, null);

    /// <summary>
    /// The block is freed without using the count.
    /// </summary>
    public static void FloatAllocatorDeallocate(std.allocator_float* _Al, float* _Ptr, uint _Count) => delete(_Ptr);

    public static void FloatVectorDestroyRange(std.vector_float* _this, float* _First, float* _Last) => DestroyFloats(_First, _Last, (std.allocator_float*)_this);

    public static void FloatVectorEraseAll(std.vector_float* _this)
    {
        // Destroys the floats and sets last back to first, keeping the block.
        FloatVectorDestroyRange(_this, ((float*)*(int*)((nint)_this + 4)), ((float*)*(int*)((nint)_this + 8)));
        *(int*)((nint)_this + 8) = *(int*)((nint)_this + 4);
    }

    /// <summary>
    /// The const_iterator is a raw float pointer at offset 0.
    /// </summary>
    public static std.vector_float.const_iterator* FloatConstIteratorConstruct(std.vector_float.const_iterator* _this, float* _Ptr)
    {
        *(int*)_this = (int)(_Ptr);
        return _this;
    }

    public static float* UninitializedCopyFloats(std.vector_float.const_iterator _First, std.vector_float.const_iterator _Last, float* _Dest, std.allocator_float* _Al)
    {
        // Floats are plain values, so copying goes through the move helper.
        return UninitializedMoveFloats(((float*)*(int*)&_First), ((float*)*(int*)&_Last), _Dest, _Al);
    }

    /// <summary>
    /// Appends one float, growing the block by half (or to one more) past the capacity.
    /// </summary>
    public static void FloatVectorPushBack(std.vector_float* _this, float _Val)
    {
        int* myFirst = (int*)((nint)_this + 4);
        int* myLast = (int*)((nint)_this + 8);
        int* myEnd = (int*)((nint)_this + 12);
        // The block is full, or both pointers are null before the first allocation.
        if (((float*)*myLast) == ((float*)*myEnd))
        {
            uint size = FloatVectorSize(_this);
            uint capacity = FloatVectorCapacity(_this);
            // A size already at the maximum cannot take one more element.
            if (FloatVectorMaxSize(_this) <= size)
            {
                FloatVectorXlen(_this);
            }

            // With capacity 0 or 1, growth by half adds nothing, so the block takes size + 1. The
            // capacities then run 0, 1, 2, 3, 4, 6, 9 and so on.
            uint newcap = (capacity + capacity / 2 > size) ? capacity + capacity / 2 : size + 1;
            float* block = FloatAllocatorAllocate((std.allocator_float*)_this, newcap);
            // The floats move to the new block before the old block is freed, with last keeping
            // its offset.
            FloatVectorUninitializedMove(_this, ((float*)*myFirst), ((float*)*myLast), block);
            if (((float*)*myFirst) != null)
            {
                FloatAllocatorDeallocate((std.allocator_float*)_this, ((float*)*myFirst), capacity);
            }

            *myFirst = (int)(block);
            *myLast = (int)(block + size);
            *myEnd = (int)(block + newcap);
        }

        // The new float is built at last, in space the capacity check has made sure exists, and
        // last then advances.
        FloatAllocatorConstructElement((std.allocator_float*)_this, ((float*)*myLast), &_Val);
        *myLast = (int)(((float*)*myLast) + 1);
    }

    // --- vector<vector<float>> (std.vector_vector_float) ---

    public static std.vector_float* FloatVectorVectorAt(std.vector_vector_float* _this, uint _Pos) => ((std.vector_float*)*(int*)((nint)_this + 4)) + _Pos;

    public static void FloatVectorVectorEraseAll(std.vector_vector_float* _this)
    {
        // Destroys every float list and keeps the outer block.
        FloatVectorVectorDestroyRange(_this, ((std.vector_float*)*(int*)((nint)_this + 4)), ((std.vector_float*)*(int*)((nint)_this + 8)));
        *(int*)((nint)_this + 8) = *(int*)((nint)_this + 4);
    }

    public static void ConstructFloatVector(std.vector_float* _Ptr, std.vector_float* _Val)
    {
        // The list is bought with no elements, then FloatVectorAssign copies _Val in.
        FloatVectorBuy(_Ptr, 0u);
        FloatVectorAssign(_Ptr, _Val);
    }

    public static void UninitializedFillFloatVectors(std.vector_float* _First, uint _Count, std.vector_float* _Val, std.allocator_vector_float* _Al)
    {
        for (; 0u < _Count; _Count--, _First++)
        {
            // Each slot gets its own copy of *_Val, built in raw storage.
            FloatVectorAllocatorConstructElement(_Al, _First, _Val);
        }
    }

    public static std.vector_float* UninitializedMoveFloatVectors(std.vector_float* _First, std.vector_float* _Last, std.vector_float* _Dest, std.allocator_vector_float* _Al)
    {
        for (; _First != _Last; _First++, _Dest++)
        {
            // Each list is copy-constructed at _Dest, so the source lists keep their elements,
            // unlike UninitializedMoveIntVectors.
            FloatVectorAllocatorConstructElement(_Al, _Dest, _First);
        }

        return _Dest;
    }

    /// <summary>
    /// Appends an empty float list and returns it, growing the block as IntVectorVectorResize does.
    /// </summary>
    public static std.vector_float* FloatVectorVectorAppend(std.vector_vector_float* _this)
    {
        int* myFirst = (int*)((nint)_this + 4);
        int* myLast = (int*)((nint)_this + 8);
        int* myEnd = (int*)((nint)_this + 12);
        // Grows only when the block is full, or both pointers are null.
        if (((std.vector_float*)*myLast) == ((std.vector_float*)*myEnd))
        {
            uint size = FloatVectorVectorSize(_this);
            uint capacity = FloatVectorVectorCapacity(_this);
            if (FloatVectorVectorMaxSize(_this) <= size)
            {
                FloatVectorVectorXlen(_this);
            }

            // The same growth rule as FloatVectorPushBack: 0, 1, 2, 3, 4, 6 and so on.
            uint newcap = (capacity + capacity / 2 > size) ? capacity + capacity / 2 : size + 1;
            std.vector_float* block = FloatVectorAllocatorAllocate((std.allocator_vector_float*)_this, newcap);
            // Each list's struct is copied bitwise, so the new slots take over the old lists'
            // float blocks.
            for (uint i = 0; i < size; i++)
            {
                block[i] = (((std.vector_float*)*myFirst))[i];
            }

            // Only the outer block is freed; the lists are not destroyed, because their float
            // blocks now belong to the copies.
            if (((std.vector_float*)*myFirst) != null)
            {
                FloatVectorAllocatorDeallocate((std.allocator_vector_float*)_this, ((std.vector_float*)*myFirst), capacity);
            }

            *myFirst = (int)(block);
            *myLast = (int)(block + size);
            *myEnd = (int)(block + newcap);
        }

        // The slot at last is raw storage; buying it with a count of 0 makes it an empty list
        // before last moves past it.
        FloatVectorBuy(((std.vector_float*)*myLast), 0u);
        *myLast = (int)(((std.vector_float*)*myLast) + 1);
        // Returns the list just added, the one before the new last.
        return ((std.vector_float*)*myLast) - 1;
    }

    // --- set<int> (std._Tree_int; nodes std._Tree_nod_int._Node: left 0, parent 4, right 8, value 12, color 16, nil 17) ---

    public static sbyte* TreeIsNil(std._Tree_nod_int._Node* _Pnode) => (sbyte*)((nint)_Pnode + 17);

    /// <summary>
    /// The stored int sits at 12, after the three links.
    /// </summary>
    public static int* TreeValue(std._Tree_nod_int._Node* _Pnode) => (int*)((nint)_Pnode + 12);

    /// <summary>
    /// The left link is the node's first field.
    /// </summary>
    public static Ptr32<std._Tree_nod_int._Node>* TreeLeft(std._Tree_nod_int._Node* _Pnode) => (Ptr32<std._Tree_nod_int._Node>*)_Pnode;

    public static Ptr32<std._Tree_nod_int._Node>* TreeRight(std._Tree_nod_int._Node* _Pnode) => (Ptr32<std._Tree_nod_int._Node>*)((nint)_Pnode + 8);

    public static Ptr32<std._Tree_nod_int._Node>* TreeParent(std._Tree_nod_int._Node* _Pnode) => (Ptr32<std._Tree_nod_int._Node>*)((nint)_Pnode + 4);

    /// <summary>
    /// In the runtime's layout, the head node's left link holds the smallest node and its right
    /// link the largest.
    /// </summary>
    public static Ptr32<std._Tree_nod_int._Node>* IntSetLeftmost(std._Tree_int* _this) => TreeLeft((std._Tree_nod_int._Node*)*(int*)((nint)_this + 4));

    public static Ptr32<std._Tree_nod_int._Node>* IntSetRightmost(std._Tree_int* _this) => TreeRight((std._Tree_nod_int._Node*)*(int*)((nint)_this + 4));

    /// <summary>
    /// The set's order is ascending by the int value.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public static bool IntLessCompare(std.less_int* _this, int* _Left, int* _Right) => *_Left < *_Right;

    /// <summary>
    /// The element count sits at 8 of the tree, after the head pointer.
    /// </summary>
    public static uint IntSetSize(std._Tree_int* _this) => *(uint*)((nint)_this + 8);

    /// <summary>
    /// The iterator is just the node pointer, stored at offset 0.
    /// </summary>
    [SpecialName]
    public static std._Tree_int.iterator* IntSetIteratorConstruct(std._Tree_int.iterator* _this, std._Tree_nod_int._Node* _Pnode)
    {
        *(int*)_this = (int)(_Pnode);
        return _this;
    }

    /// <summary>
    /// Copies the subtree at _Rootnode under _Wherenode and returns the new subtree's root, or the
    /// head node when the subtree is empty.
    /// </summary>
    public static int IntSetCopyNodes(std._Tree_int* _this, int _Rootnode, int _Wherenode)
    {
        // The head node doubles as the nil sentinel for every leaf link.
        std._Tree_nod_int._Node* head = ((std._Tree_nod_int._Node*)*(int*)((nint)_this + 4));
        std._Tree_nod_int._Node* root = (std._Tree_nod_int._Node*)_Rootnode;
        // An empty subtree copies as the head, so the parent's link ends at the sentinel.
        if (*TreeIsNil(root) != 0)
        {
            return (int)head;
        }

        // Each new node takes the source's value and its color byte at 16, starts with its links
        // at the head and _Wherenode, and then has its children copied recursively with itself as
        // parent.
        std._Tree_nod_int._Node* node = TreeNodeConstruct(AllocateNodes(1u, null), head, (std._Tree_nod_int._Node*)_Wherenode, head, TreeValue(root), *(sbyte*)((nint)root + 16));
        *(int*)TreeLeft(node) = IntSetCopyNodes(_this, *(int*)TreeLeft(root), (int)node);
        *(int*)TreeRight(node) = IntSetCopyNodes(_this, *(int*)TreeRight(root), (int)node);
        return (int)node;
    }

    /// <summary>
    /// Frees every node below _Rootnode (the head node stays).
    /// </summary>
    public static void IntSetEraseNodes(std._Tree_nod_int._Node* _Rootnode)
    {
        // Recurses into the right subtree and loops down the left, freeing each node after its
        // right side; the loop ends at a nil node, so the head is never freed here.
        while (*TreeIsNil(_Rootnode) == 0)
        {
            IntSetEraseNodes(*TreeRight(_Rootnode));
            std._Tree_nod_int._Node* left = *TreeLeft(_Rootnode);
            DestroyNode(_Rootnode);
            delete(_Rootnode);
            _Rootnode = left;
        }
    }

    /// <summary>
    /// Copy construction: a new head node (black, nil, linked to itself), then IntSetCopy.
    /// </summary>
    public static std._Tree_int* IntSetConstruct(std._Tree_int* _this, std._Tree_int* _Right)
    {
        // The head starts linked to itself on all three sides, with color 1 and the nil flag set,
        // which is how an empty tree looks. Its size is 0.
        std._Tree_nod_int._Node* head = AllocateNodes(1u, null);
        *TreeLeft(head) = head;
        *TreeParent(head) = head;
        *TreeRight(head) = head;
        *(sbyte*)((nint)head + 16) = 1;
        *TreeIsNil(head) = 1;
        *(int*)((nint)_this + 4) = (int)head;
        *(int*)((nint)_this + 8) = 0;
        // IntSetCopy fills the empty tree with _Right's nodes.
        IntSetCopy(_this, _Right);
        return _this;
    }

    public static void IntSetAssign(std._Tree_int* _this, std._Tree_int* _Right)
    {
        // Self-assignment is skipped; otherwise the nodes would be erased before being copied.
        if (_this != _Right)
        {
            std._Tree_nod_int._Node* head = ((std._Tree_nod_int._Node*)*(int*)((nint)_this + 4));
            // Every node under the root is freed; then the head's links go back to itself and the
            // size to 0, so IntSetCopy starts from an empty tree.
            IntSetEraseNodes(*IntSetRoot(_this));
            *TreeParent(head) = head;
            *TreeLeft(head) = head;
            *TreeRight(head) = head;
            *(int*)((nint)_this + 8) = 0;
            IntSetCopy(_this, _Right);
        }
    }

    public static void RecordDestruct(std.set_int* _this)
    {
        // The nodes are freed first, then the head node at 4, which the tree owns as well.
        IntSetEraseNodes(*IntSetRoot((std._Tree_int*)_this));
        delete(((std._Tree_nod_int._Node*)*(int*)((nint)_this + 4)));
    }

    // --- vector<set<int>> (std.vector_set_int, 12-byte std.set_int elements) ---

    public static void ConstructRecord(std.set_int* _Ptr, std.set_int* _Val) => IntSetConstruct((std._Tree_int*)_Ptr, (std._Tree_int*)_Val);

    /// <summary>
    /// Each slot gets its own copy of the whole tree in *_Val.
    /// </summary>
    public static void UninitializedFillRecords(std.set_int* _First, uint _Count, std.set_int* _Val, std.allocator_set_int* _Al)
    {
        for (; 0u < _Count; _Count--, _First++)
        {
            RecordAllocatorConstructElement(_Al, _First, _Val);
        }
    }

    public static std.set_int* UninitializedMoveRecords(std.set_int* _First, std.set_int* _Last, std.set_int* _Dest, std.allocator_set_int* _Al)
    {
        for (; _First != _Last; _First++, _Dest++)
        {
            // A full copy of each tree is built at _Dest; the source sets keep their nodes.
            RecordAllocatorConstructElement(_Al, _Dest, _First);
        }

        return _Dest;
    }

    // --- The tree with 24-byte nodes (std._Tree_int_int; std._Tree_nod_int_int._Node: left 0, parent 4, right 8, value 12, color 20, nil 21) ---

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool IntMapConstIteratorEqual(std._Tree_int_int.const_iterator* _this, std._Tree_int_int.const_iterator* _Right) => *(int*)_this == *(int*)_Right;

    /// <summary>
    /// The key and the pair share offset 12, because the key is the pair's first member.
    /// </summary>
    public static int* IntMapKey(std._Tree_nod_int_int._Node* _Pnode) => (int*)((nint)_Pnode + 12);

    /// <summary>
    /// The nil flag sits at 21 here, not 17, because the value takes 8 bytes.
    /// </summary>
    public static sbyte* IntMapIsNil(std._Tree_nod_int_int._Node* _Pnode) => (sbyte*)((nint)_Pnode + 21);

    public static Ptr32<std._Tree_nod_int_int._Node>* IntMapLeft(std._Tree_nod_int_int._Node* _Pnode) => (Ptr32<std._Tree_nod_int_int._Node>*)_Pnode;

    public static Ptr32<std._Tree_nod_int_int._Node>* IntMapParent(std._Tree_nod_int_int._Node* _Pnode) => (Ptr32<std._Tree_nod_int_int._Node>*)((nint)_Pnode + 4);

    public static Ptr32<std._Tree_nod_int_int._Node>* IntMapRight(std._Tree_nod_int_int._Node* _Pnode) => (Ptr32<std._Tree_nod_int_int._Node>*)((nint)_Pnode + 8);

    /// <summary>
    /// The key and its int value as one pair.
    /// </summary>
    public static std.pair_const_int_int* IntMapValue(std._Tree_nod_int_int._Node* _Pnode) => (std.pair_const_int_int*)((nint)_Pnode + 12);

    // --- Subspace lists: SUBSPACECTRVER (20 bytes) and SUBSPACECTREDGE (28 bytes) are plain
    // values; std.vector_SUBSPACECTRVER and std.vector_SUBSPACECTREDGE are vectors of them, std.vector_vector_SUBSPACECTRVER and std.vector_vector_SUBSPACECTREDGE vectors of those ---

    public static void ConstructSubspaceCtrVer(SUBSPACECTRVER* _Ptr, SUBSPACECTRVER* _Val)
    {
        // Placement new returns _Ptr itself, so the copy is skipped only for a null _Ptr.
        void* slot = @new(20u, _Ptr);
        if (slot != null)
        {
            // A 20-byte bitwise copy, the whole element.
            memcpy(slot, _Val, 20u);
        }
    }

    public static void ConstructSubspaceCtrEdge(SUBSPACECTREDGE* _Ptr, SUBSPACECTREDGE* _Val)
    {
        // The same for the 28-byte edge.
        void* slot = @new(28u, _Ptr);
        if (slot != null)
        {
            memcpy(slot, _Val, 28u);
        }
    }

    public static SUBSPACECTRVER* CopySubspaceCtrVers(SUBSPACECTRVER* _First, SUBSPACECTRVER* _Last, SUBSPACECTRVER* _Dest)
    {
        // The byte span of the range; for example, 3 elements give 60 bytes. memmove allows the
        // ranges to overlap.
        uint bytes = (uint)((byte*)_Last - (byte*)_First);
        // Returns the end of the written range, _Dest plus the same byte count.
        return (SUBSPACECTRVER*)((byte*)memmove(_Dest, _First, bytes) + bytes);
    }

    public static SUBSPACECTREDGE* CopySubspaceCtrEdges(SUBSPACECTREDGE* _First, SUBSPACECTREDGE* _Last, SUBSPACECTREDGE* _Dest)
    {
        // The same with 28-byte elements; 2 edges give 56 bytes.
        uint bytes = (uint)((byte*)_Last - (byte*)_First);
        return (SUBSPACECTREDGE*)((byte*)memmove(_Dest, _First, bytes) + bytes);
    }

    public static void ConstructSubspaceCtrVerList(std.vector_SUBSPACECTRVER* _Ptr, std.vector_SUBSPACECTRVER* _Val)
    {
        // Bought empty, then filled by SubspaceCtrVersAssign.
        SubspaceCtrVersBuy(_Ptr, 0u);
        SubspaceCtrVersAssign(_Ptr, _Val);
    }

    public static void ConstructSubspaceCtrEdgeList(std.vector_SUBSPACECTREDGE* _Ptr, std.vector_SUBSPACECTREDGE* _Val)
    {
        // Bought empty, then filled by SubspaceCtrEdgesAssign.
        SubspaceCtrEdgesBuy(_Ptr, 0u);
        SubspaceCtrEdgesAssign(_Ptr, _Val);
    }

    public static void UninitializedFillSubspaceCtrVerLists(std.vector_SUBSPACECTRVER* _First, uint _Count, std.vector_SUBSPACECTRVER* _Val, std.allocator_vector_SUBSPACECTRVER* _Al)
    {
        for (; 0u < _Count; _Count--, _First++)
        {
            // Each slot gets its own copy of the list *_Val.
            SubspaceCtrVerListAllocatorConstructElement(_Al, _First, _Val);
        }
    }

    public static void UninitializedFillSubspaceCtrEdgeLists(std.vector_SUBSPACECTREDGE* _First, uint _Count, std.vector_SUBSPACECTREDGE* _Val, std.allocator_vector_SUBSPACECTREDGE* _Al)
    {
        for (; 0u < _Count; _Count--, _First++)
        {
            // Each slot gets its own copy of the edge list *_Val.
            SubspaceCtrEdgeListAllocatorConstructElement(_Al, _First, _Val);
        }
    }

    public static void UninitializedFillSubspaceCtrVers(SUBSPACECTRVER* _First, uint _Count, SUBSPACECTRVER* _Val, std.allocator_SUBSPACECTRVER* _Al)
    {
        for (; 0u < _Count; _Count--, _First++)
        {
            // Each slot gets a copy of the vertex *_Val.
            SubspaceCtrVerAllocatorConstructElement(_Al, _First, _Val);
        }
    }

    public static void UninitializedFillSubspaceCtrEdges(SUBSPACECTREDGE* _First, uint _Count, SUBSPACECTREDGE* _Val, std.allocator_SUBSPACECTREDGE* _Al)
    {
        for (; 0u < _Count; _Count--, _First++)
        {
            // Each slot gets a copy of the edge *_Val.
            SubspaceCtrEdgeAllocatorConstructElement(_Al, _First, _Val);
        }
    }

    public static std.vector_SUBSPACECTRVER* UninitializedMoveSubspaceCtrVerLists(std.vector_SUBSPACECTRVER* _First, std.vector_SUBSPACECTRVER* _Last, std.vector_SUBSPACECTRVER* _Dest, std.allocator_vector_SUBSPACECTRVER* _Al)
    {
        for (; _First != _Last; _First++, _Dest++)
        {
            // Lists are copy-constructed at _Dest; the source lists stay as they were.
            SubspaceCtrVerListAllocatorConstructElement(_Al, _Dest, _First);
        }

        return _Dest;
    }

    public static std.vector_SUBSPACECTREDGE* UninitializedMoveSubspaceCtrEdgeLists(std.vector_SUBSPACECTREDGE* _First, std.vector_SUBSPACECTREDGE* _Last, std.vector_SUBSPACECTREDGE* _Dest, std.allocator_vector_SUBSPACECTREDGE* _Al)
    {
        for (; _First != _Last; _First++, _Dest++)
        {
            // The same copy construction for edge lists.
            SubspaceCtrEdgeListAllocatorConstructElement(_Al, _Dest, _First);
        }

        return _Dest;
    }

    public static SUBSPACECTRVER* UninitializedMoveSubspaceCtrVers(SUBSPACECTRVER* _First, SUBSPACECTRVER* _Last, SUBSPACECTRVER* _Dest, std.allocator_SUBSPACECTRVER* _Al)
    {
        for (; _First != _Last; _First++, _Dest++)
        {
            // Each vertex is copied into raw storage.
            SubspaceCtrVerAllocatorConstructElement(_Al, _Dest, _First);
        }

        return _Dest;
    }

    public static SUBSPACECTREDGE* UninitializedMoveSubspaceCtrEdges(SUBSPACECTREDGE* _First, SUBSPACECTREDGE* _Last, SUBSPACECTREDGE* _Dest, std.allocator_SUBSPACECTREDGE* _Al)
    {
        for (; _First != _Last; _First++, _Dest++)
        {
            // Each edge is copied into raw storage.
            SubspaceCtrEdgeAllocatorConstructElement(_Al, _Dest, _First);
        }

        return _Dest;
    }

    public static SUBSPACECTRVER* UninitializedCopySubspaceCtrVers(std.vector_SUBSPACECTRVER.const_iterator _First, std.vector_SUBSPACECTRVER.const_iterator _Last, SUBSPACECTRVER* _Dest, std.allocator_SUBSPACECTRVER* _Al)
    {
        // The const_iterator holds the element pointer at 0, and the elements are plain values, so
        // the move helper serves as the copy.
        return UninitializedMoveSubspaceCtrVers(((SUBSPACECTRVER*)*(int*)&_First), ((SUBSPACECTRVER*)*(int*)&_Last), _Dest, _Al);
    }

    public static SUBSPACECTREDGE* UninitializedCopySubspaceCtrEdges(std.vector_SUBSPACECTREDGE.const_iterator _First, std.vector_SUBSPACECTREDGE.const_iterator _Last, SUBSPACECTREDGE* _Dest, std.allocator_SUBSPACECTREDGE* _Al)
    {
        // The same for edges.
        return UninitializedMoveSubspaceCtrEdges(((SUBSPACECTREDGE*)*(int*)&_First), ((SUBSPACECTREDGE*)*(int*)&_Last), _Dest, _Al);
    }

    public static std.vector_SUBSPACECTREDGE* UninitializedCopySubspaceCtrEdgeLists(std.vector_vector_SUBSPACECTREDGE.const_iterator _First, std.vector_vector_SUBSPACECTREDGE.const_iterator _Last, std.vector_SUBSPACECTREDGE* _Dest, std.allocator_vector_SUBSPACECTREDGE* _Al)
    {
        // The move helper copy-constructs each edge list, so it also serves as the copy here.
        return UninitializedMoveSubspaceCtrEdgeLists(((std.vector_SUBSPACECTREDGE*)*(int*)&_First), ((std.vector_SUBSPACECTREDGE*)*(int*)&_Last), _Dest, _Al);
    }

    // --- correspnCtrEdge (12 bytes, plain) in std.vector_correspnCtrEdge, and EdgeRegItem (an int and a std.vector_correspnCtrEdge) in std.vector_EdgeRegItem ---

    public static void CorrespnCtrEdgesConstruct(std.vector_correspnCtrEdge* _this)
    {
        *(int*)((nint)_this + 4) = 0;
        *(int*)((nint)_this + 8) = 0;
        *(int*)((nint)_this + 12) = 0;
    }

    public static void CorrespnCtrEdgesConstruct(std.vector_correspnCtrEdge* _this, std.vector_correspnCtrEdge* _Right)
    {
        // Starts from null pointers so CorrespnCtrEdgesAssign has a valid empty target.
        CorrespnCtrEdgesConstruct(_this);
        CorrespnCtrEdgesAssign(_this, _Right);
    }

    public static correspnCtrEdge* CopyCorrespnCtrEdges(correspnCtrEdge* _First, correspnCtrEdge* _Last, correspnCtrEdge* _Dest)
    {
        // 12 bytes per element: 2 elements give 24 bytes, and the return value is _Dest plus 24
        // bytes.
        uint bytes = (uint)((byte*)_Last - (byte*)_First);
        return (correspnCtrEdge*)((byte*)memmove(_Dest, _First, bytes) + bytes);
    }

    public static void UninitializedFillCorrespnCtrEdges(correspnCtrEdge* _First, uint _Count, correspnCtrEdge* _Val, std.allocator_correspnCtrEdge* _Al)
    {
        for (; 0u < _Count; _Count--, _First++)
        {
            // Each slot gets the 12 bytes of *_Val.
            memcpy(_First, _Val, 12u);
        }
    }

    public static correspnCtrEdge* UninitializedMoveCorrespnCtrEdges(correspnCtrEdge* _First, correspnCtrEdge* _Last, correspnCtrEdge* _Dest, std.allocator_correspnCtrEdge* _Al)
    {
        // Plain values move as a memmove of the range.
        return CopyCorrespnCtrEdges(_First, _Last, _Dest);
    }

    public static correspnCtrEdge* UninitializedCopyCorrespnCtrEdges(std.vector_correspnCtrEdge.const_iterator _First, std.vector_correspnCtrEdge.const_iterator _Last, correspnCtrEdge* _Dest, std.allocator_correspnCtrEdge* _Al)
    {
        // The const_iterators' raw pointers feed the same memmove.
        return CopyCorrespnCtrEdges(((correspnCtrEdge*)*(int*)&_First), ((correspnCtrEdge*)*(int*)&_Last), _Dest);
    }

    public static void UninitializedFillEdgeRegItems(EdgeRegItem* _First, uint _Count, EdgeRegItem* _Val, std.allocator_EdgeRegItem* _Al)
    {
        for (; 0u < _Count; _Count--, _First++)
        {
            // Each item is copy-constructed from *_Val, including its edge list.
            EdgeRegItemConstruct(_First, _Val);
        }
    }

    public static EdgeRegItem* UninitializedMoveEdgeRegItems(EdgeRegItem* _First, EdgeRegItem* _Last, EdgeRegItem* _Dest, std.allocator_EdgeRegItem* _Al)
    {
        for (; _First != _Last; _First++, _Dest++)
        {
            // Each item is copy-constructed, so the source items keep their lists.
            EdgeRegItemConstruct(_Dest, _First);
        }

        return _Dest;
    }

    // --- The medial axis lists: MAJunctionPoint (std.vector_MAJunctionPoint) and MASeam (std.vector_MASeam), 44 bytes each ---

    public static MAJunctionPoint* JunctionPointsAt(std.vector_MAJunctionPoint* _this, uint _Pos) => (MAJunctionPoint*)(*(int*)((nint)_this + 4) + (int)_Pos * 44);

    /// <summary>
    /// Elements are 44 bytes, so the address is first + _Pos * 44: position 3 is first + 132.
    /// JunctionPointsAt above works the same way. There is no bounds check.
    /// </summary>
    public static MASeam* SeamsAt(std.vector_MASeam* _this, uint _Pos) => (MASeam*)(*(int*)((nint)_this + 4) + (int)_Pos * 44);

    /// <summary>
    /// Junction point destruction: its two int lists at 12 and 28.
    /// </summary>
    public static void MAJunctionPointDestruct(MAJunctionPoint* _this)
    {
        // The two lists are tidied in the reverse of the order ConstructJunctionPoint builds them
        // in.
        IntVectorTidy((std.vector_int*)((nint)_this + 28));
        IntVectorTidy((std.vector_int*)((nint)_this + 12));
    }

    public static void ConstructJunctionPoint(MAJunctionPoint* _Ptr, MAJunctionPoint* _Val)
    {
        // Both int lists must be valid empty vectors before MAJunctionPointAssign copies into
        // them.
        IntVectorConstruct((std.vector_int*)((nint)_Ptr + 12));
        IntVectorConstruct((std.vector_int*)((nint)_Ptr + 28));
        MAJunctionPointAssign(_Ptr, _Val);
    }

    public static void ConstructSeam(MASeam* _Ptr, MASeam* _Val)
    {
        // The seam is constructed empty before MASeamAssign copies _Val into it.
        MASeamConstruct(_Ptr);
        MASeamAssign(_Ptr, _Val);
    }

    public static void JunctionPointsUninitializedFill(MAJunctionPoint* _First, uint _Count, MAJunctionPoint* _Val, std.allocator_MAJunctionPoint* _Al)
    {
        // Steps by the 44-byte element size explicitly.
        for (; 0u < _Count; _Count--, _First = (MAJunctionPoint*)((nint)_First + 44))
        {
            JunctionPointAllocatorConstructElement(_Al, _First, _Val);
        }
    }

    public static void SeamsUninitializedFill(MASeam* _First, uint _Count, MASeam* _Val, std.allocator_MASeam* _Al)
    {
        for (; 0u < _Count; _Count--, _First = (MASeam*)((nint)_First + 44))
        {
            SeamAllocatorConstructElement(_Al, _First, _Val);
        }
    }

    public static void JunctionPointsDestroyRange(MAJunctionPoint* _First, MAJunctionPoint* _Last, std.allocator_MAJunctionPoint* _Al)
    {
        // The four-argument overload is chosen by the pointer category tag.
        JunctionPointsDestroyRange(_First, _Last, _Al, JunctionPointPointerCategory(&_First, &_Last));
    }

    public static void SeamsDestroyRange(MASeam* _First, MASeam* _Last, std.allocator_MASeam* _Al)
    {
        // The same dispatch for seams.
        SeamsDestroyRange(_First, _Last, _Al, SeamPointerCategory(&_First, &_Last));
    }

    public static MAJunctionPoint* JunctionPointsUninitializedMoveRange(MAJunctionPoint* _First, MAJunctionPoint* _Last, MAJunctionPoint* _Dest, std.allocator_MAJunctionPoint* _Al)
    {
        // Each junction point is copy-constructed at _Dest, 44 bytes at a time; the sources keep
        // their lists.
        for (; _First != _Last; _First = (MAJunctionPoint*)((nint)_First + 44), _Dest = (MAJunctionPoint*)((nint)_Dest + 44))
        {
            JunctionPointAllocatorConstructElement(_Al, _Dest, _First);
        }

        return _Dest;
    }

    public static MASeam* SeamsUninitializedMoveRange(MASeam* _First, MASeam* _Last, MASeam* _Dest, std.allocator_MASeam* _Al)
    {
        // Each seam is copy-constructed at _Dest; the sources are left as they were.
        for (; _First != _Last; _First = (MASeam*)((nint)_First + 44), _Dest = (MASeam*)((nint)_Dest + 44))
        {
            SeamAllocatorConstructElement(_Al, _Dest, _First);
        }

        return _Dest;
    }

    // --- Locale reference counts: a locale holds its _Locimp at 0, which counts references at 4 ---

    public static void Facet_Incref(std.locale.facet* _this)
    {
        // The count saturates: at uint.MaxValue it stays put.
        if (*(uint*)((nint)_this + 4) < uint.MaxValue)
        {
            *(uint*)((nint)_this + 4) += 1;
        }
    }

    /// <summary>
    /// Drops one reference and returns the facet once none is left, else null.
    /// </summary>
    public static std.locale.facet* Facet_Decref(std.locale.facet* _this)
    {
        uint refs = *(uint*)((nint)_this + 4);
        // The count drops only when it is between 1 and uint.MaxValue - 1, so a saturated count
        // never reaches 0 and that facet is never returned for deletion.
        if (0u < refs && refs < uint.MaxValue)
        {
            *(uint*)((nint)_this + 4) = refs - 1;
        }

        // For example, refs 1 becomes 0 and the facet comes back for the caller to delete; refs 3
        // becomes 2 and null comes back. A count already at 0 also returns the facet.
        return (*(uint*)((nint)_this + 4) == 0u) ? _this : null;
    }

    public static void DeleteFacet(std.locale.facet* _this)
    {
        // A null facet is allowed; otherwise it is destroyed, then its storage is freed.
        if (_this != null)
        {
            Facet_Destruct(_this);
            delete(_this);
        }
    }

    // --- Streams. A stream's basic_ios (std.basic_ios_char) lies where its vbptr's table points (offset 4 of
    // the table); the stream buffer holds the get and put pointer slots at 16..52. The program's
    // only stream buffer is the file buffer (std.basic_filebuf_char: conversion 60, close flag 84, FILE 88), so its
    // virtual members are the file buffer's, called directly. ---

    public static std.basic_ios_char* StreamIos(std.basic_ostream_char* _Ostr) => (std.basic_ios_char*)((nint)_Ostr + *(int*)(*(int*)_Ostr + 4));

    /// <summary>
    /// setp(first, last): the put area starts empty at _First.
    /// </summary>
    public static void StreamBufferSetp(std.basic_streambuf_char* _this, int _First, int _Last)
    {
        *((int*)*(int*)((nint)_this + 20)) = _First;
        *((int*)*(int*)((nint)_this + 36)) = _First;
        *((int*)*(int*)((nint)_this + 52)) = _Last - _First;
    }

    /// <summary>
    /// setg(first, next, last).
    /// </summary>
    public static void StreamBufferSetg(std.basic_streambuf_char* _this, int _First, int _Next, int _Last)
    {
        *((int*)*(int*)((nint)_this + 16)) = _First;
        *((int*)*(int*)((nint)_this + 32)) = _Next;
        *((int*)*(int*)((nint)_this + 48)) = _Last - _Next;
    }

    /// <summary>
    /// The file buffer's overflow: writes one character to its FILE (eof asks for nothing).
    /// </summary>
    public static int FileBufferOverflow(std.basic_filebuf_char* _this, int _Meta)
    {
        // Writing eof asks for nothing, so 0 is returned, which is not eof, to report success.
        if (_Meta == CharTraitsEof())
        {
            return 0;
        }

        // With no FILE at 88, every write fails with eof.
        if (*(int*)((nint)_this + 88) == 0)
        {
            return CharTraitsEof();
        }

        // Returns the character on success, the convention overflow callers test against eof.
        return FilePutChar((sbyte)_Meta, ((_iobuf*)*(int*)((nint)_this + 88))) ? _Meta : CharTraitsEof();
    }

    /// <summary>
    /// The file buffer's uflow: the next character of its FILE, or eof.
    /// </summary>
    public static int FileBufferUflow(std.basic_filebuf_char* _this)
    {
        sbyte ch;
        // Eof when the buffer has no FILE or the read fails.
        if (*(int*)((nint)_this + 88) == 0 || !FileGetChar(&ch, ((_iobuf*)*(int*)((nint)_this + 88))))
        {
            return CharTraitsEof();
        }

        // Read through byte so a high character stays positive: 0xE9 returns 233, not -23, and
        // cannot be taken for eof.
        return (byte)ch;
    }

    /// <summary>
    /// sgetc (putback false) or sbumpc (true) through the get area, else through the FILE.
    /// </summary>
    public static int FileBufferGetChar(std.basic_filebuf_char* _this, [MarshalAs(UnmanagedType.U1)] bool _Bump)
    {
        // The get area's next slot at 32 and count slot at 48, the ones StreamBufferSetg writes.
        int* next = (int*)*(int*)((nint)_this + 32);
        int* count = (int*)*(int*)((nint)_this + 48);
        // The get area holds a character only when next is set and the count is positive.
        if (*next != 0 && 0 < *count)
        {
            // Read as unsigned, for the same reason as in FileBufferUflow.
            int ch = *(byte*)*next;
            // sbumpc takes the character by advancing next and lowering the count; sgetc leaves
            // both alone.
            if (_Bump)
            {
                *count = *count - 1;
                *next = *next + 1;
            }

            return ch;
        }

        // Otherwise the character comes from the FILE.
        int meta = FileBufferUflow(_this);
        // sgetc must not take the character, so it is pushed back onto the FILE for the next read.
        if (!_Bump && meta != CharTraitsEof())
        {
            sbyte back = (sbyte)meta;
            FileUngetChar(&back, ((_iobuf*)*(int*)((nint)_this + 88)));
        }

        return meta;
    }

    /// <summary>
    /// istreambuf_iterator's _Peek: reads the current character into _Val (5) without taking it; a
    /// buffer at its end is dropped (0) and the iterator becomes the end iterator.
    /// </summary>
    public static sbyte IstreambufIteratorPeek(std.istreambuf_iterator_char* _this)
    {
        int meta;
        // A null buffer, or eof from the buffer, turns this into the end iterator by clearing the
        // buffer pointer at 0.
        if (*(int*)_this == 0 || (meta = FileBufferGetChar(((std.basic_filebuf_char*)*(int*)_this), false)) == CharTraitsEof())
        {
            *(int*)_this = 0;
        }
        else
        {
            *(sbyte*)((nint)_this + 5) = (sbyte)meta;
        }

        *(byte*)((nint)_this + 4) = 1;
        // The flag at 4 is set in both cases, so the character at 5 counts as read; on the end
        // path it keeps whatever it held before.
        return *(sbyte*)((nint)_this + 5);
    }

    /// <summary>
    /// istreambuf_iterator's _Inc: takes the current character.
    /// </summary>
    public static void IstreambufIteratorInc(std.istreambuf_iterator_char* _this)
    {
        // Eof ends the iterator as in the peek, with the flag set; otherwise the flag is cleared,
        // so the next read peeks again.
        if (*(int*)_this == 0 || FileBufferGetChar(((std.basic_filebuf_char*)*(int*)_this), true) == CharTraitsEof())
        {
            *(int*)_this = 0;
            *(byte*)((nint)_this + 4) = 1;
        }
        else
        {
            *(byte*)((nint)_this + 4) = 0;
        }
    }

    /// <summary>
    /// ostream::put.
    /// </summary>
    public static std.basic_ostream_char* OutputStreamPut(std.basic_ostream_char* _Ostr, sbyte _Ch)
    {
        // The basic_ios is reached through the vbptr, as StreamIos computes it.
        std.basic_ios_char* ios = StreamIos(_Ostr);
        std.basic_streambuf_char* buffer = BasicIosRdBuf(ios);
        int state = 0;
        if (buffer != null)
        {
            // The buffer stays locked for the whole put and is unlocked at the end.
            StreamBufferLock(buffer);
        }

        // A tied stream is flushed first, but only while this stream is good.
        if (Ios_Base_Good((std.ios_base*)ios) && BasicIosTie(ios) != null)
        {
            OutputStreamFlush(BasicIosTie(ios));
        }

        if (!Ios_Base_Good((std.ios_base*)ios))
        {
            // A stream that is not good writes nothing and gets state 4, the same state
            // OutputStreamFlush sets when fflush fails.
            state = 4;
        }
        else
        {
            // The put area's next slot at 36 and count slot at 52, the ones StreamBufferSetp
            // writes.
            int* next = (int*)*(int*)((nint)buffer + 36);
            int* count = (int*)*(int*)((nint)buffer + 52);
            // With room in the put area the character is stored there; otherwise it goes straight
            // to the FILE through the overflow.
            if (*next != 0 && 0 < *count)
            {
                *count = *count - 1;
                *(sbyte*)*next = _Ch;
                *next = *next + 1;
            }
            else if (FileBufferOverflow((std.basic_filebuf_char*)buffer, (byte)_Ch) == CharTraitsEof())
            {
                state = 4;
            }
        }

        // A state of 0 adds nothing, so a successful put leaves the stream's state as it was.
        BasicIosSetState(ios, state, false);
        if (buffer != null)
        {
            StreamBufferUnlock(buffer);
        }

        return _Ostr;
    }

    /// <summary>
    /// ostream::flush: the buffer's sync, then the FILE's fflush.
    /// </summary>
    public static std.basic_ostream_char* OutputStreamFlush(std.basic_ostream_char* _Ostr)
    {
        std.basic_ios_char* ios = StreamIos(_Ostr);
        std.basic_filebuf_char* buffer = (std.basic_filebuf_char*)BasicIosRdBuf(ios);
        // Nothing is flushed for a missing buffer or a stream that is not good.
        if (buffer != null && Ios_Base_Good((std.ios_base*)ios))
        {
            _iobuf* file = ((_iobuf*)*(int*)((nint)buffer + 88));
            // Only the FILE is flushed; a failing fflush sets state 4 on the stream.
            if (file != null && fflush(file) != 0)
            {
                BasicIosSetState(ios, 4, false);
            }
        }

        return _Ostr;
    }

    /// <summary>
    /// basic_ios has nothing of its own to release beyond ios_base.
    /// </summary>
    public static void BasicIosDestruct(std.basic_ios_char* _this) => Ios_Base_Destruct((std.ios_base*)_this);

    /// <summary>
    /// The input stream holds nothing that needs releasing.
    /// </summary>
    public static void InputStreamDestruct(std.basic_istream_char* _this)
    {
    }

    /// <summary>
    /// The sentry's base unlocks the stream buffer of the stream it holds at 0.
    /// </summary>
    public static void InputStreamSentryBaseDestruct(std.basic_istream_char._Sentry_base* _this)
    {
        // The sentry keeps its stream at 0. It is read as an ostream only to reach the basic_ios
        // through the vbptr, which StreamIos does the same way for both stream kinds.
        std.basic_ostream_char* stream = ((std.basic_ostream_char*)*(int*)_this);
        std.basic_streambuf_char* buffer = BasicIosRdBuf(StreamIos(stream));
        if (buffer != null)
        {
            StreamBufferUnlock(buffer);
        }
    }

    /// <summary>
    /// The file stream's destructor, reached through its basic_ios (at 100 of the stream): closes
    /// the file buffer at 8 when it opened its FILE, and drops the buffer's locale.
    /// </summary>
    public static void InputFileStreamDestruct(std.basic_ifstream_char* _this)
    {
        // The pointer given is the basic_ios, 100 bytes into the stream, and the buffer sits at 8,
        // so the buffer lies 100 - 8 = 92 bytes before it.
        std.basic_filebuf_char* buffer = (std.basic_filebuf_char*)((nint)_this - 92);
        _iobuf* file = ((_iobuf*)*(int*)((nint)buffer + 88));
        // The FILE is closed only when the close flag at 84 is set and a FILE is held;
        // FileBufferInit with null then leaves the buffer with no FILE.
        if (*(byte*)((nint)buffer + 84) != 0 && file != null)
        {
            fclose(file);
            FileBufferInit(buffer, null, 2);
        }

        // The buffer's locale at 56 is freed whether or not a FILE was closed.
        FreeLocale(((std.locale*)*(int*)((nint)buffer + 56)));
    }

    /// <summary>
    /// use_facet of the char-to-char codecvt: that facet converts nothing and its members (Codecvt_Base_DoAlwaysNoconv,
    /// Codecvt_Base_DoMaxLength, Codecvt_Base_DoEncoding) read nothing from an object, so no object stands behind it.
    /// </summary>
    public static std.codecvt_char_char_int* UseCodecvtFacet(std.locale* _Loc) => null;

    /// <summary>
    /// _Initcvt: a codecvt that never converts leaves the buffer without one (60 = 0).
    /// </summary>
    public static void FileBufferInitCvt(std.basic_filebuf_char* _this, std.codecvt_char_char_int* _Newcvt)
    {
        // For the char-to-char codecvt this takes the first branch, so the null facet from
        // UseCodecvtFacet is never stored.
        if (Codecvt_Base_DoAlwaysNoconv((std.codecvt_base*)_Newcvt))
        {
            *(int*)((nint)_this + 60) = 0;
        }
        else
        {
            *(int*)((nint)_this + 60) = (int)_Newcvt;
            // Only a converting facet is kept, and the buffer is then set up again to use it.
            StreamBufferInit((std.basic_streambuf_char*)_this);
        }
    }

    /// <summary>
    /// basic_ios::widen: ctype of char widens a char to itself (CtypeDoWiden).
    /// </summary>
    public static sbyte BasicIosWiden(std.basic_ios_char* _this, sbyte _Ch) => CtypeDoWiden(null, _Ch);

    /// <summary>
    /// The runtime's _iob: stdin, stdout and stderr, 32 bytes apart.
    /// </summary>
    [DllImport(NativeStandIn)]
    public static extern _iobuf* __iob_func();

    // The console stream (the runtime's cout): an ostream over a file buffer on stdout.
    public static int ConsoleOstream;

    /// <summary>
    /// The console stream, built on first use like the runtime's cout: a file buffer on stdout
    /// (StreamBufferInit, FileBufferInit), and an ostream whose vbptr's table places its basic_ios at 4 (BasicIosInit).
    /// </summary>
    public static std.basic_ostream_char* ConsoleStream()
    {
        // 0 means not built yet. After the first call the cached stream is returned as is.
        if (ConsoleOstream == 0)
        {
            // 92 bytes, enough for the FILE slot at 88.
            std.basic_filebuf_char* buffer = (std.basic_filebuf_char*)@new(92u);
            StreamBufferInit((std.basic_streambuf_char*)buffer);
            // stdout is the second _iob entry, 32 bytes after stdin.
            FileBufferInit(buffer, (_iobuf*)((nint)__iob_func() + 32), 0);
            std.basic_ostream_char* stream = (std.basic_ostream_char*)@new(56u);
            // The vbptr's table: entry 1, which StreamIos reads at offset 4 of the table, places
            // the basic_ios 4 bytes into the stream.
            int* vbtable = (int*)@new(8u);
            vbtable[0] = 0;
            vbtable[1] = 4;
            *(int*)stream = (int)vbtable;
            // Binds the file buffer to the stream's basic_ios.
            BasicIosInit(StreamIos(stream), (std.basic_streambuf_char*)buffer, true);
            // Caches the stream so later calls reuse it.
            ConsoleOstream = (int)stream;
        }

        return (std.basic_ostream_char*)ConsoleOstream;
    }

    /// <summary>
    /// Writes one line on the console stream (OutputStreamPut for each character, OutputStreamEndl for the end of line).
    /// </summary>
    public static void WriteConsoleLine(string text)
    {
        // The stream is built on the first call to this method or to ConsoleStream.
        std.basic_ostream_char* stream = ConsoleStream();
        foreach (char ch in text)
        {
            // Each UTF-16 char is narrowed to its low byte: 'é' (0xE9) stays 0xE9, while '€'
            // (0x20AC) becomes 0xAC.
            OutputStreamPut(stream, (sbyte)ch);
        }

        // The line is ended with OutputStreamEndl after its characters.
        OutputStreamEndl(stream);
    }
}
