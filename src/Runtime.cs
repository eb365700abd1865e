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
    internal const string LibGL = "libGL.so.1";
    internal const string LibGLU = "libGLU.so.1";
    internal const string LibC = "libc.so.6";
    internal const string LibM = "libm.so.6";
    internal const string NativeStandIn = "ctr2sufnative";

    // npos of the two string types.
    public static readonly uint io = uint.MaxValue;
    public static readonly uint jn = uint.MaxValue;
    // The initial conversion state of a file buffer (_Stinit) and of a stream position (_Stz), the
    // zero file position (_Fpz), and the offset a failed seek reports (_BADOFF).
    public static readonly int yu = 0;
    public static readonly int zr = 0;
    public static readonly long _Fpz = 0;
    public static readonly int _BADOFF = -1;

    // Tolerances for the contour data, whose coordinates are a few units to a few hundred:
    // ro is the distance within which a vertex counts as lying on a plane, apl the distance within
    // which two points are one (pointEqualSphere), aql the sideways offset within which two
    // directions count as the same (isSameDir), aol how near a cosine must come to 1 or -1 for two
    // seam directions to match (FindSeamAtJunction).
    public static readonly float ro = 0.001f;
    public static readonly float apl = 0.001f;
    public static readonly float aql = 0.001f;
    public static readonly float aol = 0.001f;

    // FLTK's event state, x and y (Fl::e_state, Fl::e_x, Fl::e_y), kept by the stand-in's event
    // entry before each event reaches the GL view.
    public static int bns;
    public static int bnr;
    public static int bnt;

    // Redraws asked for and not yet drawn: RedrawWindow adds one, bpd takes one off.
    public static int ig;

    public static bool _global_IsCtrGraph;

    /// <summary>
    /// Placement new: the object is built in the storage at where, and nothing is allocated.
    /// </summary>
    public static void* @new(uint _Size, void* _Where) => _Where;

    public static std.aa* bpr(std.aa* _Alloc) => _Alloc;

    public static std._Scalar_ptr_iterator_tag bxf(int* _First, int* _Dest) => default;

    public static std._Scalar_ptr_iterator_tag bxf(float* _First, float* _Dest) => default;

    // --- Errors the containers raise (_Xran, _Xlen) ---

    public static void efn(std._String_base* _this) => throw new ArgumentOutOfRangeException(null, "invalid string position");

    public static void efo(std._String_base* _this) => throw new InvalidOperationException("string too long");

    public static void cch(std.ak* _this) => throw new InvalidOperationException("vector<T> too long");

    public static void ccb(std.cg* _this) => throw new InvalidOperationException("vector<T> too long");

    public static void cib(std.dl* _this) => throw new InvalidOperationException("vector<T> too long");

    public static void chw(std.de* _this) => throw new InvalidOperationException("vector<T> too long");

    public static void ctf(std.eh* _this) => throw new InvalidOperationException("vector<T> too long");

    public static void ctk(std.ei* _this) => throw new InvalidOperationException("vector<T> too long");

    public static void cmv(std.dy* _this) => throw new InvalidOperationException("vector<T> too long");

    public static void cna(std.dz* _this) => throw new InvalidOperationException("vector<T> too long");

    public static void cnf(std.dr* _this) => throw new InvalidOperationException("vector<T> too long");

    public static void dqt(std.ed* _this) => throw new InvalidOperationException("vector<T> too long");

    public static void dku(std.ge* _this) => throw new InvalidOperationException("vector<T> too long");

    public static void dla(std.gd* _this) => throw new InvalidOperationException("vector<T> too long");

    public static void dlg(std.gg* _this) => throw new InvalidOperationException("vector<T> too long");

    // --- Strings: text inline at 4 while the capacity at 24 is below 16, size at 20 ---

    /// <summary>
    /// Sets the size and writes the terminator after the last character.
    /// </summary>
    public static void bpx(std.e* _this, uint _Newsize)
    {
        *(uint*)((nint)_this + 20) = _Newsize;
        *(ehq(_this) + (int)_Newsize) = 0;
    }

    public static void bqc(std.ac* _this, uint _Newsize)
    {
        *(uint*)((nint)_this + 20) = _Newsize;
        *(ehr(_this) + (int)_Newsize) = 0;
    }

    /// <summary>
    /// Grows the buffer to hold _Newsize characters, keeping the first _Oldlen. The new capacity
    /// rounds up to 15 mod 16, or grows by half when that is larger.
    /// </summary>
    public static void bqj(std.e* _this, uint _Newsize, uint _Oldlen)
    {
        uint newres = _Newsize | 15u;
        uint res = *(uint*)((nint)_this + 24);
        if (bqi(_this) < newres)
        {
            newres = _Newsize;
        }
        else if (newres / 3 < res / 2 && res <= bqi(_this) - res / 2)
        {
            newres = res + res / 2;
        }

        sbyte* ptr = bqm((std.aa*)_this, newres + 1);
        if (0 < _Oldlen)
        {
            bny(ptr, ehq(_this), _Oldlen);
        }

        bpo(_this, true, 0u);
        *(int*)((nint)_this + 4) = (int)ptr;
        *(uint*)((nint)_this + 24) = newres;
        bpx(_this, _Oldlen);
    }

    public static void bql(std.ac* _this, uint _Newsize, uint _Oldlen)
    {
        uint newres = _Newsize | 15u;
        uint res = *(uint*)((nint)_this + 24);
        if (bqk(_this) < newres)
        {
            newres = _Newsize;
        }
        else if (newres / 3 < res / 2 && res <= bqk(_this) - res / 2)
        {
            newres = res + res / 2;
        }

        sbyte* ptr = bqq(newres + 1, null);
        if (0 < _Oldlen)
        {
            bny(ptr, ehr(_this), _Oldlen);
        }

        bpt(_this, true, 0u);
        *(int*)((nint)_this + 4) = (int)ptr;
        *(uint*)((nint)_this + 24) = newres;
        bqc(_this, _Oldlen);
    }

    /// <summary>
    /// Constructs the string from the C string _Ptr.
    /// </summary>
    public static std.e* bpg(std.e* _this, sbyte* _Ptr)
    {
        *(int*)((nint)_this + 24) = 15;
        bpx(_this, 0u);
        uint count = bqr(_Ptr);
        if (bpy(_this, count, false))
        {
            bny(ehq(_this), _Ptr, count);
            bpx(_this, count);
        }

        return _this;
    }

    public static std.ac* bpk(std.ac* _this)
    {
        *(int*)((nint)_this + 24) = 15;
        bqc(_this, 0u);
        return _this;
    }

    public static std.ac* bpk(std.ac* _this, std.ac* _Right)
    {
        bpk(_this);
        bps(_this, _Right, 0u, jn);
        return _this;
    }

    // --- vector<int> (std.aj) ---

    public static void bxx(std.aj* _this)
    {
        *(int*)((nint)_this + 4) = 0;
        *(int*)((nint)_this + 8) = 0;
        *(int*)((nint)_this + 12) = 0;
    }

    /// <summary>
    /// Destroys the elements, frees the block and leaves the vector empty.
    /// </summary>
    public static void bxy(std.aj* _this)
    {
        int* first = ((int*)*(int*)((nint)_this + 4));
        if (first != null)
        {
            bze(_this, first, ((int*)*(int*)((nint)_this + 8)));
            delete(first);
        }

        bxx(_this);
    }

    public static uint byb(std.aj* _this)
    {
        uint result = (*(int*)((nint)_this + 4) != 0) ? (uint)(*(int*)((nint)_this + 8) - *(int*)((nint)_this + 4) >> 2) : 0u;
        return result;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool byc(std.aj* _this) => byb(_this) == 0;

    public static int* byd(std.aj* _this, uint _Pos) => ((int*)*(int*)((nint)_this + 4)) + _Pos;

    public static void bze(std.aj* _this, int* _First, int* _Last) => DestroyInts(_First, _Last, (std.ai*)_this);

    public static void byf(std.aj* _this)
    {
        bze(_this, ((int*)*(int*)((nint)_this + 4)), ((int*)*(int*)((nint)_this + 8)));
        *(int*)((nint)_this + 8) = *(int*)((nint)_this + 4);
    }

    /// <summary>
    /// Inserts _Count copies of *_Val at the end. Past the capacity the block grows by half, or to
    /// the new size when that is larger, and the old elements move over.
    /// </summary>
    public static void IntVectorAppend(std.aj* _this, uint _Count, int* _Val)
    {
        int val = *_Val;
        uint size = byb(_this);
        int* first = ((int*)*(int*)((nint)_this + 4));
        uint capacity = (first == null) ? 0u : (uint)(((int*)*(int*)((nint)_this + 12)) - first);
        if (capacity < size + _Count)
        {
            if (1073741823u - size < _Count)
            {
                throw new InvalidOperationException("vector<T> too long");
            }

            uint newcap = capacity + capacity / 2;
            if (newcap < size + _Count)
            {
                newcap = size + _Count;
            }

            int* block = AllocateInts(newcap, null);
            IntVectorUninitializedMove(_this, first, ((int*)*(int*)((nint)_this + 8)), block);
            if (first != null)
            {
                bze(_this, first, ((int*)*(int*)((nint)_this + 8)));
                delete(first);
            }

            *(int*)((nint)_this + 4) = (int)block;
            *(int*)((nint)_this + 8) = (int)(block + size);
            *(int*)((nint)_this + 12) = (int)(block + newcap);
        }

        UninitializedFillInts(((int*)*(int*)((nint)_this + 8)), _Count, &val, (std.ai*)_this);
        *(int*)((nint)_this + 8) = (int)(((int*)*(int*)((nint)_this + 8)) + _Count);
    }

    public static void bye(std.aj* _this, int* _Val) => IntVectorAppend(_this, 1u, _Val);

    public static void bya(std.aj* _this, uint _Newsize, int _Val)
    {
        uint size = byb(_this);
        if (size < _Newsize)
        {
            IntVectorAppend(_this, _Newsize - size, &_Val);
        }
        else if (_Newsize < size)
        {
            int* newlast = ((int*)*(int*)((nint)_this + 4)) + _Newsize;
            bze(_this, newlast, ((int*)*(int*)((nint)_this + 8)));
            *(int*)((nint)_this + 8) = (int)newlast;
        }
    }

    public static void bya(std.aj* _this, uint _Newsize) => bya(_this, _Newsize, 0);

    /// <summary>
    /// Assignment, in the same three ways as cuv: over the live elements, into the spare capacity,
    /// or into a new block of the source's size.
    /// </summary>
    public static std.aj* bxz(std.aj* _this, std.aj* _Right)
    {
        if (_this != _Right)
        {
            int* myFirst = (int*)((nint)_this + 4);
            int* myLast = (int*)((nint)_this + 8);
            int* myEnd = (int*)((nint)_this + 12);
            int* rightFirst = ((int*)*(int*)((nint)_Right + 4));
            int* rightLast = ((int*)*(int*)((nint)_Right + 8));
            uint count = byb(_Right);
            if (count == 0)
            {
                byf(_this);
            }
            else if (count <= byb(_this))
            {
                CopyInts(rightFirst, rightLast, ((int*)*myFirst));
                *myLast = (int)(((int*)*myFirst) + count);
            }
            else if (count <= (uint)(((int*)*myEnd) - ((int*)*myFirst)))
            {
                int* middle = rightFirst + byb(_this);
                CopyInts(rightFirst, middle, ((int*)*myFirst));
                *myLast = (int)(IntVectorUninitializedMove(_this, middle, rightLast, ((int*)*myLast)));
            }
            else
            {
                if (((int*)*myFirst) != null)
                {
                    delete(((int*)*myFirst));
                }

                *myFirst = (int)(AllocateInts(count, null));
                *myLast = (int)(IntVectorUninitializedMove(_this, rightFirst, rightLast, ((int*)*myFirst)));
                *myEnd = (int)(((int*)*myFirst) + count);
            }
        }

        return _this;
    }

    /// <summary>
    /// Copy construction.
    /// </summary>
    public static void cfi(std.aj* _Ptr, std.aj* _Val)
    {
        bxx(_Ptr);
        bxz(_Ptr, _Val);
    }

    public static std.aj.iterator* cbr(std.aj.iterator* _this, int _Off)
    {
        *(int*)_this = (int)(((int*)*(int*)_this) + _Off);
        return _this;
    }

    public static int* cey(std.aj.const_iterator _First, std.aj.const_iterator _Last, int* _Dest, std.ai* _Al)
    {
        return UninitializedMoveInts(((int*)*(int*)&_First), ((int*)*(int*)&_Last), _Dest, _Al);
    }

    public static int* deh(std.aj.iterator _First, std.aj.iterator _Last, int* _Dest, std.ai* _Al)
    {
        return UninitializedMoveInts(((int*)*(int*)&_First), ((int*)*(int*)&_Last), _Dest, _Al);
    }

    // --- vector<vector<int>> (std.ak) ---

    public static std.aj* byi(std.ak* _this, uint _Pos) => ((std.aj*)*(int*)((nint)_this + 4)) + _Pos;

    public static uint ccf(std.ak* _this) => IntVectorAllocatorMaxSize((std.ct*)_this);

    public static std.aj* ccj(std.ct* _Al, uint _Count) => AllocateIntVectors(_Count, null);

    public static void cci(std.ct* _Al, std.aj* _Ptr, uint _Count) => delete(_Ptr);

    public static void ccg(std.ak* _this, std.aj* _First, std.aj* _Last)
    {
        DestroyIntVectorsImpl(_First, _Last, (std.ct*)_this, IntVectorPointerCategory(&_First, &_Last));
    }

    /// <summary>
    /// Moves the lists [_First, _Last) into raw storage at _Dest: each destination takes over the
    /// source's block and the source is left empty.
    /// </summary>
    public static std.aj* cew(std.aj* _First, std.aj* _Last, std.aj* _Dest, std.ct* _Al)
    {
        for (; _First != _Last; _First++, _Dest++)
        {
            *_Dest = *_First;
            bxx(_First);
        }

        return _Dest;
    }

    public static std.aj* deg(std.ak.iterator _First, std.ak.iterator _Last, std.aj* _Dest, std.ct* _Al)
    {
        for (std.aj* src = ((std.aj*)*(int*)&_First); src != ((std.aj*)*(int*)&_Last); src++, _Dest++)
        {
            IntVectorAllocatorConstructElement(_Al, _Dest, src);
        }

        return _Dest;
    }

    public static std.aj* dhf(std.ak.const_iterator _First, std.ak.const_iterator _Last, std.aj* _Dest, std.ct* _Al)
    {
        return deg(*(std.ak.iterator*)&_First, *(std.ak.iterator*)&_Last, _Dest, _Al);
    }

    /// <summary>
    /// Resizes to _Newsize lists, appending empty ones or destroying the tail.
    /// </summary>
    public static void byg(std.ak* _this, uint _Newsize)
    {
        int* myFirst = (int*)((nint)_this + 4);
        int* myLast = (int*)((nint)_this + 8);
        int* myEnd = (int*)((nint)_this + 12);
        uint size = (((std.aj*)*myFirst) == null) ? 0u : (uint)(((std.aj*)*myLast) - ((std.aj*)*myFirst));
        if (_Newsize < size)
        {
            ccg(_this, ((std.aj*)*myFirst) + _Newsize, ((std.aj*)*myLast));
            *myLast = (int)(((std.aj*)*myFirst) + _Newsize);
            return;
        }

        uint capacity = (((std.aj*)*myFirst) == null) ? 0u : (uint)(((std.aj*)*myEnd) - ((std.aj*)*myFirst));
        if (capacity < _Newsize)
        {
            if (ccf(_this) < _Newsize)
            {
                cch(_this);
            }

            uint newcap = capacity + capacity / 2;
            if (newcap < _Newsize)
            {
                newcap = _Newsize;
            }

            std.aj* block = ccj((std.ct*)_this, newcap);
            cew(((std.aj*)*myFirst), ((std.aj*)*myLast), block, (std.ct*)_this);
            if (((std.aj*)*myFirst) != null)
            {
                ccg(_this, ((std.aj*)*myFirst), ((std.aj*)*myLast));
                cci((std.ct*)_this, ((std.aj*)*myFirst), capacity);
            }

            *myFirst = (int)(block);
            *myLast = (int)(block + size);
            *myEnd = (int)(block + newcap);
        }

        for (; size < _Newsize; size++)
        {
            bxx(((std.aj*)*myLast));
            *myLast = (int)(((std.aj*)*myLast) + 1);
        }
    }

    public static void cga(std.ak* _this)
    {
        ccg(_this, ((std.aj*)*(int*)((nint)_this + 4)), ((std.aj*)*(int*)((nint)_this + 8)));
        *(int*)((nint)_this + 8) = *(int*)((nint)_this + 4);
    }

    // --- vector<float> (std.cg) ---

    public static uint bxu(std.cg* _this)
    {
        uint result = (*(int*)((nint)_this + 4) != 0) ? (uint)(*(int*)((nint)_this + 8) - *(int*)((nint)_this + 4) >> 2) : 0u;
        return result;
    }

    public static float* bxv(std.cg* _this, uint _Pos) => ((float*)*(int*)((nint)_this + 4)) + _Pos;

    public static uint byu(std.cg* _this)
    {
        uint result = (*(int*)((nint)_this + 4) != 0) ? (uint)(*(int*)((nint)_this + 12) - *(int*)((nint)_this + 4) >> 2) : 0u;
        return result;
    }

    public static uint cbz(std.cg* _this) => FloatAllocatorMaxSize((std.cs*)_this);

    public static float* ccd(std.cs* _Al, uint _Count) => AllocateFloats(_Count, null);

    public static void ccc(std.cs* _Al, float* _Ptr, uint _Count) => delete(_Ptr);

    public static void cca(std.cg* _this, float* _First, float* _Last) => DestroyFloats(_First, _Last, (std.cs*)_this);

    public static void chn(std.cg* _this)
    {
        cca(_this, ((float*)*(int*)((nint)_this + 4)), ((float*)*(int*)((nint)_this + 8)));
        *(int*)((nint)_this + 8) = *(int*)((nint)_this + 4);
    }

    public static std.cg.const_iterator* cco(std.cg.const_iterator* _this, float* _Ptr)
    {
        *(int*)_this = (int)(_Ptr);
        return _this;
    }

    public static float* cqa(std.cg.const_iterator _First, std.cg.const_iterator _Last, float* _Dest, std.cs* _Al)
    {
        return UninitializedMoveFloats(((float*)*(int*)&_First), ((float*)*(int*)&_Last), _Dest, _Al);
    }

    /// <summary>
    /// Appends one float, growing the block by half (or to one more) past the capacity.
    /// </summary>
    public static void FloatVectorPushBack(std.cg* _this, float _Val)
    {
        int* myFirst = (int*)((nint)_this + 4);
        int* myLast = (int*)((nint)_this + 8);
        int* myEnd = (int*)((nint)_this + 12);
        if (((float*)*myLast) == ((float*)*myEnd))
        {
            uint size = bxu(_this);
            uint capacity = byu(_this);
            if (cbz(_this) <= size)
            {
                ccb(_this);
            }

            uint newcap = (capacity + capacity / 2 > size) ? capacity + capacity / 2 : size + 1;
            float* block = ccd((std.cs*)_this, newcap);
            FloatVectorUninitializedMove(_this, ((float*)*myFirst), ((float*)*myLast), block);
            if (((float*)*myFirst) != null)
            {
                ccc((std.cs*)_this, ((float*)*myFirst), capacity);
            }

            *myFirst = (int)(block);
            *myLast = (int)(block + size);
            *myEnd = (int)(block + newcap);
        }

        cra((std.cs*)_this, ((float*)*myLast), &_Val);
        *myLast = (int)(((float*)*myLast) + 1);
    }

    // --- vector<vector<float>> (std.dl) ---

    public static std.cg* cjc(std.dl* _this, uint _Pos) => ((std.cg*)*(int*)((nint)_this + 4)) + _Pos;

    public static void chr(std.dl* _this)
    {
        FloatVectorVectorDestroyRange(_this, ((std.cg*)*(int*)((nint)_this + 4)), ((std.cg*)*(int*)((nint)_this + 8)));
        *(int*)((nint)_this + 8) = *(int*)((nint)_this + 4);
    }

    public static void dfa(std.cg* _Ptr, std.cg* _Val)
    {
        FloatVectorBuy(_Ptr, 0u);
        ddw(_Ptr, _Val);
    }

    public static void ddr(std.cg* _First, uint _Count, std.cg* _Val, std.dk* _Al)
    {
        for (; 0u < _Count; _Count--, _First++)
        {
            des(_Al, _First, _Val);
        }
    }

    public static std.cg* deo(std.cg* _First, std.cg* _Last, std.cg* _Dest, std.dk* _Al)
    {
        for (; _First != _Last; _First++, _Dest++)
        {
            des(_Al, _Dest, _First);
        }

        return _Dest;
    }

    /// <summary>
    /// Appends an empty float list and returns it, growing the block as byg does.
    /// </summary>
    public static std.cg* FloatVectorVectorAppend(std.dl* _this)
    {
        int* myFirst = (int*)((nint)_this + 4);
        int* myLast = (int*)((nint)_this + 8);
        int* myEnd = (int*)((nint)_this + 12);
        if (((std.cg*)*myLast) == ((std.cg*)*myEnd))
        {
            uint size = cjb(_this);
            uint capacity = dci(_this);
            if (FloatVectorVectorMaxSize(_this) <= size)
            {
                cib(_this);
            }

            uint newcap = (capacity + capacity / 2 > size) ? capacity + capacity / 2 : size + 1;
            std.cg* block = FloatVectorAllocatorAllocate((std.dk*)_this, newcap);
            for (uint i = 0; i < size; i++)
            {
                block[i] = (((std.cg*)*myFirst))[i];
            }

            if (((std.cg*)*myFirst) != null)
            {
                FloatVectorAllocatorDeallocate((std.dk*)_this, ((std.cg*)*myFirst), capacity);
            }

            *myFirst = (int)(block);
            *myLast = (int)(block + size);
            *myEnd = (int)(block + newcap);
        }

        FloatVectorBuy(((std.cg*)*myLast), 0u);
        *myLast = (int)(((std.cg*)*myLast) + 1);
        return ((std.cg*)*myLast) - 1;
    }

    // --- set<int> (std.ci; nodes std.cn._Node: left 0, parent 4, right 8, value 12, color 16, nil 17) ---

    public static sbyte* bzo(std.cn._Node* _Pnode) => (sbyte*)((nint)_Pnode + 17);

    public static int* bzp(std.cn._Node* _Pnode) => (int*)((nint)_Pnode + 12);

    public static Ptr32<std.cn._Node>* bzq(std.cn._Node* _Pnode) => (Ptr32<std.cn._Node>*)_Pnode;

    public static Ptr32<std.cn._Node>* bzr(std.cn._Node* _Pnode) => (Ptr32<std.cn._Node>*)((nint)_Pnode + 8);

    public static Ptr32<std.cn._Node>* cax(std.cn._Node* _Pnode) => (Ptr32<std.cn._Node>*)((nint)_Pnode + 4);

    public static Ptr32<std.cn._Node>* bzv(std.ci* _this) => bzq((std.cn._Node*)*(int*)((nint)_this + 4));

    public static Ptr32<std.cn._Node>* bzw(std.ci* _this) => bzr((std.cn._Node*)*(int*)((nint)_this + 4));

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool caa(std.cm* _this, int* _Left, int* _Right) => *_Left < *_Right;

    public static uint byo(std.ci* _this) => *(uint*)((nint)_this + 8);

    [SpecialName]
    public static std.ci.iterator* cac(std.ci.iterator* _this, std.cn._Node* _Pnode)
    {
        *(int*)_this = (int)(_Pnode);
        return _this;
    }

    /// <summary>
    /// Copies the subtree at _Rootnode under _Wherenode and returns the new subtree's root, or the
    /// head node when the subtree is empty.
    /// </summary>
    public static int dcs(std.ci* _this, int _Rootnode, int _Wherenode)
    {
        std.cn._Node* head = ((std.cn._Node*)*(int*)((nint)_this + 4));
        std.cn._Node* root = (std.cn._Node*)_Rootnode;
        if (*bzo(root) != 0)
        {
            return (int)head;
        }

        std.cn._Node* node = TreeNodeConstruct(AllocateNodes(1u, null), head, (std.cn._Node*)_Wherenode, head, bzp(root), *(sbyte*)((nint)root + 16));
        *(int*)bzq(node) = dcs(_this, *(int*)bzq(root), (int)node);
        *(int*)bzr(node) = dcs(_this, *(int*)bzr(root), (int)node);
        return (int)node;
    }

    /// <summary>
    /// Frees every node below _Rootnode (the head node stays).
    /// </summary>
    public static void IntSetEraseNodes(std.cn._Node* _Rootnode)
    {
        while (*bzo(_Rootnode) == 0)
        {
            IntSetEraseNodes(*bzr(_Rootnode));
            std.cn._Node* left = *bzq(_Rootnode);
            DestroyNode(_Rootnode);
            delete(_Rootnode);
            _Rootnode = left;
        }
    }

    /// <summary>
    /// Copy construction: a new head node (black, nil, linked to itself), then dcs's copy.
    /// </summary>
    public static std.ci* bzs(std.ci* _this, std.ci* _Right)
    {
        std.cn._Node* head = AllocateNodes(1u, null);
        *bzq(head) = head;
        *cax(head) = head;
        *bzr(head) = head;
        *(sbyte*)((nint)head + 16) = 1;
        *bzo(head) = 1;
        *(int*)((nint)_this + 4) = (int)head;
        *(int*)((nint)_this + 8) = 0;
        dcs(_this, _Right);
        return _this;
    }

    public static void ddx(std.ci* _this, std.ci* _Right)
    {
        if (_this != _Right)
        {
            std.cn._Node* head = ((std.cn._Node*)*(int*)((nint)_this + 4));
            IntSetEraseNodes(*IntSetRoot(_this));
            *cax(head) = head;
            *bzq(head) = head;
            *bzr(head) = head;
            *(int*)((nint)_this + 8) = 0;
            dcs(_this, _Right);
        }
    }

    public static void bxn(std.cj* _this)
    {
        IntSetEraseNodes(*IntSetRoot((std.ci*)_this));
        delete(((std.cn._Node*)*(int*)((nint)_this + 4)));
    }

    // --- vector<set<int>> (std.de, 12-byte std.cj elements) ---

    public static void dez(std.cj* _Ptr, std.cj* _Val) => bzs((std.ci*)_Ptr, (std.ci*)_Val);

    public static void ddf(std.cj* _First, uint _Count, std.cj* _Val, std.dj* _Al)
    {
        for (; 0u < _Count; _Count--, _First++)
        {
            der(_Al, _First, _Val);
        }
    }

    public static std.cj* del(std.cj* _First, std.cj* _Last, std.cj* _Dest, std.dj* _Al)
    {
        for (; _First != _Last; _First++, _Dest++)
        {
            der(_Al, _Dest, _First);
        }

        return _Dest;
    }

    // --- The tree with 24-byte nodes (std.he; std.hi._Node: left 0, parent 4, right 8, value 12, color 20, nil 21) ---

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool dzf(std.he.const_iterator* _this, std.he.const_iterator* _Right) => *(int*)_this == *(int*)_Right;

    public static int* dzg(std.hi._Node* _Pnode) => (int*)((nint)_Pnode + 12);

    public static sbyte* dzu(std.hi._Node* _Pnode) => (sbyte*)((nint)_Pnode + 21);

    public static Ptr32<std.hi._Node>* dzv(std.hi._Node* _Pnode) => (Ptr32<std.hi._Node>*)_Pnode;

    public static Ptr32<std.hi._Node>* dzw(std.hi._Node* _Pnode) => (Ptr32<std.hi._Node>*)((nint)_Pnode + 4);

    public static Ptr32<std.hi._Node>* dzx(std.hi._Node* _Pnode) => (Ptr32<std.hi._Node>*)((nint)_Pnode + 8);

    public static std.hh* dzy(std.hi._Node* _Pnode) => (std.hh*)((nint)_Pnode + 12);

    // --- Subspace lists: SUBSPACECTRVER (20 bytes) and SUBSPACECTREDGE (28 bytes) are plain
    // values; std.eh and std.ei are vectors of them, std.dy and std.dz vectors of those ---

    public static void cwd(SUBSPACECTRVER* _Ptr, SUBSPACECTRVER* _Val)
    {
        void* slot = @new(20u, _Ptr);
        if (slot != null)
        {
            memcpy(slot, _Val, 20u);
        }
    }

    public static void cwe(SUBSPACECTREDGE* _Ptr, SUBSPACECTREDGE* _Val)
    {
        void* slot = @new(28u, _Ptr);
        if (slot != null)
        {
            memcpy(slot, _Val, 28u);
        }
    }

    public static SUBSPACECTRVER* cuf(SUBSPACECTRVER* _First, SUBSPACECTRVER* _Last, SUBSPACECTRVER* _Dest)
    {
        uint bytes = (uint)((byte*)_Last - (byte*)_First);
        return (SUBSPACECTRVER*)((byte*)memmove(_Dest, _First, bytes) + bytes);
    }

    public static SUBSPACECTREDGE* cuj(SUBSPACECTREDGE* _First, SUBSPACECTREDGE* _Last, SUBSPACECTREDGE* _Dest)
    {
        uint bytes = (uint)((byte*)_Last - (byte*)_First);
        return (SUBSPACECTREDGE*)((byte*)memmove(_Dest, _First, bytes) + bytes);
    }

    public static void cwb(std.eh* _Ptr, std.eh* _Val)
    {
        csl(_Ptr, 0u);
        cuv(_Ptr, _Val);
    }

    public static void cwc(std.ei* _Ptr, std.ei* _Val)
    {
        csr(_Ptr, 0u);
        cuw(_Ptr, _Val);
    }

    public static void cun(std.eh* _First, uint _Count, std.eh* _Val, std.ee* _Al)
    {
        for (; 0u < _Count; _Count--, _First++)
        {
            cvp(_Al, _First, _Val);
        }
    }

    public static void cuo(std.ei* _First, uint _Count, std.ei* _Val, std.ef* _Al)
    {
        for (; 0u < _Count; _Count--, _First++)
        {
            cvq(_Al, _First, _Val);
        }
    }

    public static void cuq(SUBSPACECTRVER* _First, uint _Count, SUBSPACECTRVER* _Val, std.es* _Al)
    {
        for (; 0u < _Count; _Count--, _First++)
        {
            cvr(_Al, _First, _Val);
        }
    }

    public static void cut(SUBSPACECTREDGE* _First, uint _Count, SUBSPACECTREDGE* _Val, std.et* _Al)
    {
        for (; 0u < _Count; _Count--, _First++)
        {
            cvs(_Al, _First, _Val);
        }
    }

    public static std.eh* cuy(std.eh* _First, std.eh* _Last, std.eh* _Dest, std.ee* _Al)
    {
        for (; _First != _Last; _First++, _Dest++)
        {
            cvp(_Al, _Dest, _First);
        }

        return _Dest;
    }

    public static std.ei* cvb(std.ei* _First, std.ei* _Last, std.ei* _Dest, std.ef* _Al)
    {
        for (; _First != _Last; _First++, _Dest++)
        {
            cvq(_Al, _Dest, _First);
        }

        return _Dest;
    }

    public static SUBSPACECTRVER* cve(SUBSPACECTRVER* _First, SUBSPACECTRVER* _Last, SUBSPACECTRVER* _Dest, std.es* _Al)
    {
        for (; _First != _Last; _First++, _Dest++)
        {
            cvr(_Al, _Dest, _First);
        }

        return _Dest;
    }

    public static SUBSPACECTREDGE* cvh(SUBSPACECTREDGE* _First, SUBSPACECTREDGE* _Last, SUBSPACECTREDGE* _Dest, std.et* _Al)
    {
        for (; _First != _Last; _First++, _Dest++)
        {
            cvs(_Al, _Dest, _First);
        }

        return _Dest;
    }

    public static SUBSPACECTRVER* cvl(std.eh.const_iterator _First, std.eh.const_iterator _Last, SUBSPACECTRVER* _Dest, std.es* _Al)
    {
        return cve(((SUBSPACECTRVER*)*(int*)&_First), ((SUBSPACECTRVER*)*(int*)&_Last), _Dest, _Al);
    }

    public static SUBSPACECTREDGE* cvn(std.ei.const_iterator _First, std.ei.const_iterator _Last, SUBSPACECTREDGE* _Dest, std.et* _Al)
    {
        return cvh(((SUBSPACECTREDGE*)*(int*)&_First), ((SUBSPACECTREDGE*)*(int*)&_Last), _Dest, _Al);
    }

    public static std.ei* ebq(std.dz.const_iterator _First, std.dz.const_iterator _Last, std.ei* _Dest, std.ef* _Al)
    {
        return cvb(((std.ei*)*(int*)&_First), ((std.ei*)*(int*)&_Last), _Dest, _Al);
    }

    // --- correspnCtrEdge (12 bytes, plain) in std.ed, and EdgeRegItem (an int and a std.ed) in std.dr ---

    public static void dpz(std.ed* _this)
    {
        *(int*)((nint)_this + 4) = 0;
        *(int*)((nint)_this + 8) = 0;
        *(int*)((nint)_this + 12) = 0;
    }

    public static void dpz(std.ed* _this, std.ed* _Right)
    {
        dpz(_this);
        drq(_this, _Right);
    }

    public static correspnCtrEdge* dsa(correspnCtrEdge* _First, correspnCtrEdge* _Last, correspnCtrEdge* _Dest)
    {
        uint bytes = (uint)((byte*)_Last - (byte*)_First);
        return (correspnCtrEdge*)((byte*)memmove(_Dest, _First, bytes) + bytes);
    }

    public static void drf(correspnCtrEdge* _First, uint _Count, correspnCtrEdge* _Val, std.er* _Al)
    {
        for (; 0u < _Count; _Count--, _First++)
        {
            memcpy(_First, _Val, 12u);
        }
    }

    public static correspnCtrEdge* drv(correspnCtrEdge* _First, correspnCtrEdge* _Last, correspnCtrEdge* _Dest, std.er* _Al)
    {
        return dsa(_First, _Last, _Dest);
    }

    public static correspnCtrEdge* drz(std.ed.const_iterator _First, std.ed.const_iterator _Last, correspnCtrEdge* _Dest, std.er* _Al)
    {
        return dsa(((correspnCtrEdge*)*(int*)&_First), ((correspnCtrEdge*)*(int*)&_Last), _Dest);
    }

    public static void drg(EdgeRegItem* _First, uint _Count, EdgeRegItem* _Val, std.eg* _Al)
    {
        for (; 0u < _Count; _Count--, _First++)
        {
            dpw(_First, _Val);
        }
    }

    public static EdgeRegItem* drx(EdgeRegItem* _First, EdgeRegItem* _Last, EdgeRegItem* _Dest, std.eg* _Al)
    {
        for (; _First != _Last; _First++, _Dest++)
        {
            dpw(_Dest, _First);
        }

        return _Dest;
    }

    // --- The medial axis lists: MAJunctionPoint (std.ge) and MASeam (std.gd), 44 bytes each ---

    public static MAJunctionPoint* div(std.ge* _this, uint _Pos) => (MAJunctionPoint*)(*(int*)((nint)_this + 4) + (int)_Pos * 44);

    public static MASeam* djb(std.gd* _this, uint _Pos) => (MASeam*)(*(int*)((nint)_this + 4) + (int)_Pos * 44);

    /// <summary>
    /// Junction point destruction: its two int lists at 12 and 28.
    /// </summary>
    public static void dib(MAJunctionPoint* _this)
    {
        bxy((std.aj*)((nint)_this + 28));
        bxy((std.aj*)((nint)_this + 12));
    }

    public static void dnt(MAJunctionPoint* _Ptr, MAJunctionPoint* _Val)
    {
        bxx((std.aj*)((nint)_Ptr + 12));
        bxx((std.aj*)((nint)_Ptr + 28));
        MAJunctionPointAssign(_Ptr, _Val);
    }

    public static void dnv(MASeam* _Ptr, MASeam* _Val)
    {
        MASeamConstruct(_Ptr);
        MASeamAssign(_Ptr, _Val);
    }

    public static void dmf(MAJunctionPoint* _First, uint _Count, MAJunctionPoint* _Val, std.gi* _Al)
    {
        for (; 0u < _Count; _Count--, _First = (MAJunctionPoint*)((nint)_First + 44))
        {
            dnl(_Al, _First, _Val);
        }
    }

    public static void dmg(MASeam* _First, uint _Count, MASeam* _Val, std.gj* _Al)
    {
        for (; 0u < _Count; _Count--, _First = (MASeam*)((nint)_First + 44))
        {
            dnn(_Al, _First, _Val);
        }
    }

    public static void dmi(MAJunctionPoint* _First, MAJunctionPoint* _Last, std.gi* _Al)
    {
        JunctionPointsDestroyRange(_First, _Last, _Al, JunctionPointPointerCategory(&_First, &_Last));
    }

    public static void dmn(MASeam* _First, MASeam* _Last, std.gj* _Al)
    {
        SeamsDestroyRange(_First, _Last, _Al, SeamPointerCategory(&_First, &_Last));
    }

    public static MAJunctionPoint* dnf(MAJunctionPoint* _First, MAJunctionPoint* _Last, MAJunctionPoint* _Dest, std.gi* _Al)
    {
        for (; _First != _Last; _First = (MAJunctionPoint*)((nint)_First + 44), _Dest = (MAJunctionPoint*)((nint)_Dest + 44))
        {
            dnl(_Al, _Dest, _First);
        }

        return _Dest;
    }

    public static MASeam* dnh(MASeam* _First, MASeam* _Last, MASeam* _Dest, std.gj* _Al)
    {
        for (; _First != _Last; _First = (MASeam*)((nint)_First + 44), _Dest = (MASeam*)((nint)_Dest + 44))
        {
            dnn(_Al, _Dest, _First);
        }

        return _Dest;
    }

    // --- Locale reference counts: a locale holds its _Locimp at 0, which counts references at 4 ---

    public static void boj(std.locale.facet* _this)
    {
        if (*(uint*)((nint)_this + 4) < uint.MaxValue)
        {
            *(uint*)((nint)_this + 4) += 1;
        }
    }

    /// <summary>
    /// Drops one reference and returns the facet once none is left, else null.
    /// </summary>
    public static std.locale.facet* cjr(std.locale.facet* _this)
    {
        uint refs = *(uint*)((nint)_this + 4);
        if (0u < refs && refs < uint.MaxValue)
        {
            *(uint*)((nint)_this + 4) = refs - 1;
        }

        return (*(uint*)((nint)_this + 4) == 0u) ? _this : null;
    }

    public static void cpf(std.locale.facet* _this)
    {
        if (_this != null)
        {
            Facet_Destruct(_this);
            delete(_this);
        }
    }

    // --- Streams. A stream's basic_ios (std.ag) lies where its vbptr's table points (offset 4 of
    // the table); the stream buffer holds the get and put pointer slots at 16..52. The program's
    // only stream buffer is the file buffer (std.fj: conversion 60, close flag 84, FILE 88), so its
    // virtual members are the file buffer's, called directly. ---

    public static std.ag* StreamIos(std.m* _Ostr) => (std.ag*)((nint)_Ostr + *(int*)(*(int*)_Ostr + 4));

    /// <summary>
    /// setp(first, last): the put area starts empty at _First.
    /// </summary>
    public static void dch(std.ah* _this, int _First, int _Last)
    {
        *((int*)*(int*)((nint)_this + 20)) = _First;
        *((int*)*(int*)((nint)_this + 36)) = _First;
        *((int*)*(int*)((nint)_this + 52)) = _Last - _First;
    }

    /// <summary>
    /// setg(first, next, last).
    /// </summary>
    public static void dah(std.ah* _this, int _First, int _Next, int _Last)
    {
        *((int*)*(int*)((nint)_this + 16)) = _First;
        *((int*)*(int*)((nint)_this + 32)) = _Next;
        *((int*)*(int*)((nint)_this + 48)) = _Last - _Next;
    }

    /// <summary>
    /// The file buffer's overflow: writes one character to its FILE (eof asks for nothing).
    /// </summary>
    public static int FileBufferOverflow(std.fj* _this, int _Meta)
    {
        if (_Meta == bqu())
        {
            return 0;
        }

        if (*(int*)((nint)_this + 88) == 0)
        {
            return bqu();
        }

        return cxp((sbyte)_Meta, ((_iobuf*)*(int*)((nint)_this + 88))) ? _Meta : bqu();
    }

    /// <summary>
    /// The file buffer's uflow: the next character of its FILE, or eof.
    /// </summary>
    public static int FileBufferUflow(std.fj* _this)
    {
        sbyte ch;
        if (*(int*)((nint)_this + 88) == 0 || !cxo(&ch, ((_iobuf*)*(int*)((nint)_this + 88))))
        {
            return bqu();
        }

        return (byte)ch;
    }

    /// <summary>
    /// sgetc (putback false) or sbumpc (true) through the get area, else through the FILE.
    /// </summary>
    public static int FileBufferGetChar(std.fj* _this, [MarshalAs(UnmanagedType.U1)] bool _Bump)
    {
        int* next = (int*)*(int*)((nint)_this + 32);
        int* count = (int*)*(int*)((nint)_this + 48);
        if (*next != 0 && 0 < *count)
        {
            int ch = *(byte*)*next;
            if (_Bump)
            {
                *count = *count - 1;
                *next = *next + 1;
            }

            return ch;
        }

        int meta = FileBufferUflow(_this);
        if (!_Bump && meta != bqu())
        {
            sbyte back = (sbyte)meta;
            cxq(&back, ((_iobuf*)*(int*)((nint)_this + 88)));
        }

        return meta;
    }

    /// <summary>
    /// istreambuf_iterator's _Peek: reads the current character into _Val (5) without taking it; a
    /// buffer at its end is dropped (0) and the iterator becomes the end iterator.
    /// </summary>
    public static sbyte dcu(std.fh* _this)
    {
        int meta;
        if (*(int*)_this == 0 || (meta = FileBufferGetChar(((std.fj*)*(int*)_this), false)) == bqu())
        {
            *(int*)_this = 0;
        }
        else
        {
            *(sbyte*)((nint)_this + 5) = (sbyte)meta;
        }

        *(byte*)((nint)_this + 4) = 1;
        return *(sbyte*)((nint)_this + 5);
    }

    /// <summary>
    /// istreambuf_iterator's _Inc: takes the current character.
    /// </summary>
    public static void dct(std.fh* _this)
    {
        if (*(int*)_this == 0 || FileBufferGetChar(((std.fj*)*(int*)_this), true) == bqu())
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
    public static std.m* bsq(std.m* _Ostr, sbyte _Ch)
    {
        std.ag* ios = StreamIos(_Ostr);
        std.ah* buffer = bst(ios);
        int state = 0;
        if (buffer != null)
        {
            btf(buffer);
        }

        if (bqw((std.ios_base*)ios) && bte(ios) != null)
        {
            bsr(bte(ios));
        }

        if (!bqw((std.ios_base*)ios))
        {
            state = 4;
        }
        else
        {
            int* next = (int*)*(int*)((nint)buffer + 36);
            int* count = (int*)*(int*)((nint)buffer + 52);
            if (*next != 0 && 0 < *count)
            {
                *count = *count - 1;
                *(sbyte*)*next = _Ch;
                *next = *next + 1;
            }
            else if (FileBufferOverflow((std.fj*)buffer, (byte)_Ch) == bqu())
            {
                state = 4;
            }
        }

        bss(ios, state, false);
        if (buffer != null)
        {
            bsx(buffer);
        }

        return _Ostr;
    }

    /// <summary>
    /// ostream::flush: the buffer's sync, then the FILE's fflush.
    /// </summary>
    public static std.m* bsr(std.m* _Ostr)
    {
        std.ag* ios = StreamIos(_Ostr);
        std.fj* buffer = (std.fj*)bst(ios);
        if (buffer != null && bqw((std.ios_base*)ios))
        {
            _iobuf* file = ((_iobuf*)*(int*)((nint)buffer + 88));
            if (file != null && fflush(file) != 0)
            {
                bss(ios, 4, false);
            }
        }

        return _Ostr;
    }

    public static void cyc(std.ag* _this) => Ios_Base_Destruct((std.ios_base*)_this);

    public static void cyd(std.q* _this)
    {
    }

    /// <summary>
    /// The sentry's base unlocks the stream buffer of the stream it holds at 0.
    /// </summary>
    public static void cyh(std.q._Sentry_base* _this)
    {
        std.m* stream = ((std.m*)*(int*)_this);
        std.ah* buffer = bst(StreamIos(stream));
        if (buffer != null)
        {
            bsx(buffer);
        }
    }

    /// <summary>
    /// The file stream's destructor, reached through its basic_ios (at 100 of the stream): closes
    /// the file buffer at 8 when it opened its FILE, and drops the buffer's locale.
    /// </summary>
    public static void czb(std.fg* _this)
    {
        std.fj* buffer = (std.fj*)((nint)_this - 92);
        _iobuf* file = ((_iobuf*)*(int*)((nint)buffer + 88));
        if (*(byte*)((nint)buffer + 84) != 0 && file != null)
        {
            fclose(file);
            dbu(buffer, null, 2);
        }

        dcz(((std.locale*)*(int*)((nint)buffer + 56)));
    }

    /// <summary>
    /// use_facet of the char-to-char codecvt: that facet converts nothing and its members (cwq,
    /// cwr, cws) read nothing from an object, so no object stands behind it.
    /// </summary>
    public static std.fk* dde(std.locale* _Loc) => null;

    /// <summary>
    /// _Initcvt: a codecvt that never converts leaves the buffer without one (60 = 0).
    /// </summary>
    public static void dau(std.fj* _this, std.fk* _Newcvt)
    {
        if (cwq((std.codecvt_base*)_Newcvt))
        {
            *(int*)((nint)_this + 60) = 0;
        }
        else
        {
            *(int*)((nint)_this + 60) = (int)_Newcvt;
            dbs((std.ah*)_this);
        }
    }

    /// <summary>
    /// basic_ios::widen: ctype of char widens a char to itself (cxg).
    /// </summary>
    public static sbyte dcg(std.ag* _this, sbyte _Ch) => cxg(null, _Ch);

    /// <summary>
    /// The runtime's _iob: stdin, stdout and stderr, 32 bytes apart.
    /// </summary>
    [DllImport(NativeStandIn)]
    public static extern _iobuf* __iob_func();

    // The console stream (the runtime's cout): an ostream over a file buffer on stdout.
    public static int ConsoleOstream;

    /// <summary>
    /// The console stream, built on first use like the runtime's cout: a file buffer on stdout
    /// (dbs, dbu), and an ostream whose vbptr's table places its basic_ios at 4 (dbp).
    /// </summary>
    public static std.m* ConsoleStream()
    {
        if (ConsoleOstream == 0)
        {
            std.fj* buffer = (std.fj*)@new(92u);
            dbs((std.ah*)buffer);
            dbu(buffer, (_iobuf*)((nint)__iob_func() + 32), 0);
            std.m* stream = (std.m*)@new(56u);
            int* vbtable = (int*)@new(8u);
            vbtable[0] = 0;
            vbtable[1] = 4;
            *(int*)stream = (int)vbtable;
            dbp(StreamIos(stream), (std.ah*)buffer, true);
            ConsoleOstream = (int)stream;
        }

        return (std.m*)ConsoleOstream;
    }

    /// <summary>
    /// Writes one line on the console stream (bsq for each character, bra for the end of line).
    /// </summary>
    public static void WriteConsoleLine(string text)
    {
        std.m* stream = ConsoleStream();
        foreach (char ch in text)
        {
            bsq(stream, (sbyte)ch);
        }

        bra(stream);
    }
}
