using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

internal static unsafe partial class Module
{
    /// <summary>
    /// This returns an empty tag that only selects an overload, and its arguments are never read.
    /// </summary>
    public static std._Nonscalar_ptr_iterator_tag cqc(correspnCtrEdge** source, correspnCtrEdge** destination) => default;

    public static void cpj(correspnCtrEdge* _First, correspnCtrEdge* _Last, std.er* _Al, std._Nonscalar_ptr_iterator_tag tag)
    {
        while (_First != _Last)
        {
            cqj(_Al, _First);
            // Each correspnCtrEdge occupies 12 bytes, and this stride must match the element
            // layout.
            _First = (correspnCtrEdge*)((byte*)_First + 12);
        }
    }

    public static std._Nonscalar_ptr_iterator_tag cqd(std.eh** source, std.eh** destination) => default;

    public static void cpk(std.eh* _First, std.eh* _Last, std.ee* _Al, std._Nonscalar_ptr_iterator_tag tag)
    {
        while (_First != _Last)
        {
            cqk(_Al, _First);
            // The stride is 16 bytes per element, matching the >> 4 used in the capacity count.
            _First = (std.eh*)((byte*)_First + 16);
        }
    }

    public static std._Nonscalar_ptr_iterator_tag cqe(std.ei** source, std.ei** destination) => default;

    public static void cpm(std.ei* _First, std.ei* _Last, std.ef* _Al, std._Nonscalar_ptr_iterator_tag tag)
    {
        while (_First != _Last)
        {
            cql(_Al, _First);
            _First = (std.ei*)((byte*)_First + 16);
        }
    }

    public static std._Nonscalar_ptr_iterator_tag cqf(EdgeRegItem** source, EdgeRegItem** destination) => default;

    public static void cpo(EdgeRegItem* _First, EdgeRegItem* _Last, std.eg* _Al, std._Nonscalar_ptr_iterator_tag tag)
    {
        while (_First != _Last)
        {
            cqm(_Al, _First);
            // Each EdgeRegItem occupies 20 bytes.
            _First = (EdgeRegItem*)((byte*)_First + 20);
        }
    }

    public static std._Nonscalar_ptr_iterator_tag cqg(SUBSPACECTRVER** source, SUBSPACECTRVER** destination) => default;

    public static void cpq(SUBSPACECTRVER* _First, SUBSPACECTRVER* _Last, std.es* _Al, std._Nonscalar_ptr_iterator_tag tag)
    {
        while (_First != _Last)
        {
            cqn(_Al, _First);
            _First = (SUBSPACECTRVER*)((byte*)_First + 20);
        }
    }

    public static std._Nonscalar_ptr_iterator_tag cqh(SUBSPACECTREDGE** source, SUBSPACECTREDGE** destination) => default;

    public static void cpr(SUBSPACECTREDGE* _First, SUBSPACECTREDGE* _Last, std.et* _Al, std._Nonscalar_ptr_iterator_tag tag)
    {
        while (_First != _Last)
        {
            cqo(_Al, _First);
            // Each SUBSPACECTREDGE occupies 28 bytes, the same stride used in cuu and cwg.
            _First = (SUBSPACECTREDGE*)((byte*)_First + 28);
        }
    }

    public static void cqj(std.er* allocator, correspnCtrEdge* _Ptr) => cqr(_Ptr);

    public static void cqk(std.ee* allocator, std.eh* _Ptr) => cqs(_Ptr);

    public static void cql(std.ef* allocator, std.ei* _Ptr) => cqt(_Ptr);

    public static void cqm(std.eg* allocator, EdgeRegItem* _Ptr) => cqu(_Ptr);

    public static void cqn(std.es* allocator, SUBSPACECTRVER* _Ptr) => cqv(_Ptr);

    public static void cqo(std.et* allocator, SUBSPACECTREDGE* _Ptr) => cqw(_Ptr);

    public static std._Nonscalar_ptr_iterator_tag cqp(std.cg.const_iterator* source, float** destination) => default;

    /// <summary>
    /// Destroying this element type does nothing, so the range loop in cpj only walks the pointers.
    /// </summary>
    public static void cqr(correspnCtrEdge* _Ptr)
    {
    }

    public static void cqs(std.eh* _Ptr) => cqx(_Ptr, 0);

    public static void cqt(std.ei* _Ptr) => cqy(_Ptr, 0);

    public static void cqu(EdgeRegItem* _Ptr) => cqz(_Ptr, 0);

    public static void cqv(SUBSPACECTRVER* _Ptr)
    {
    }

    public static void cqw(SUBSPACECTREDGE* _Ptr)
    {
    }

    /// <summary>
    /// The vector's contents are always destroyed. Bit 0 of flags additionally frees the object.
    /// The returned pointer is dangling once that bit is set.
    /// </summary>
    public static void* cqx(std.eh* vector, uint flags)
    {
        crc(vector);
        if (0 != (flags & 1))
        {
            delete((void*)vector);
        }

        return (void*)vector;
    }

    public static void* cqy(std.ei* vector, uint flags)
    {
        crd(vector);
        if (0 != (flags & 1))
        {
            delete((void*)vector);
        }

        return (void*)vector;
    }

    public static void* cqz(EdgeRegItem* item, uint flags)
    {
        // The item is always destroyed. It is freed only when bit 0 of flags is set.
        cki(item);
        if (0 != (flags & 1))
        {
            delete((void*)item);
        }

        return (void*)item;
    }

    public static void cra(std.cs* allocator, float* _Ptr, float* _Val) => crf(_Ptr, _Val);

    public static void crb(std.cs* allocator, float* _Ptr) => crg(_Ptr);

    public static void crc(std.eh* vector) => cma(vector);

    public static void crd(std.ei* vector) => cmc(vector);

    public static std.cg.const_iterator* cre(std.cg.const_iterator* iterator)
    {
        *(int*)iterator += 4;
        return iterator;
    }

    public static void crf(float* _Ptr, float* _Val)
    {
        // The float is constructed in place at _Ptr. The value is written only when the returned
        // memory is non-null.
        void* memory = @new(4u, (void*)_Ptr);
        if (memory != null)
        {
            *(float*)memory = *_Val;
        }
    }

    public static void crg(float* _Ptr)
    {
    }

    public static void crj(Ctr2SufManager* manager)
    {
        // The capability disabled here is enabled again at the end, so later drawing keeps its
        // state.
        glDisable(2896u);
        glLineWidth(2f);
        glBegin(1u);
        glColor3f(0f, 0f, 1f);
        glEnd();
        glEnable(2896u);
    }

    public static std.eh.iterator* crz(std.eh* vector, std.eh.iterator* result)
    {
        // This returns an iterator at the first element, read from offset 4.
        return csv(result, ((SUBSPACECTRVER*)*(int*)((byte*)vector + 4)));
    }

    public static SUBSPACECTRVER* csb(std.eh.iterator* iterator)
    {
        SUBSPACECTRVER* element = csx((std.eh.const_iterator*)iterator);
        return element;
    }

    public static std.dy.iterator* csd(std.dy* vector, std.dy.iterator* result)
    {
        // This returns an iterator at the last pointer, read from offset 8, which is one past the
        // final element.
        cns(result, ((std.eh*)*(int*)((byte*)vector + 8)));
        return result;
    }

    public static std.dz.iterator* csg(std.dz* vector, std.dz.iterator* result)
    {
        cnv(result, ((std.ei*)*(int*)((byte*)vector + 8)));
        return result;
    }

    public static std.eh.iterator* csj(std.eh* vector, std.eh.iterator* result)
    {
        return csv(result, ((SUBSPACECTRVER*)*(int*)((byte*)vector + 8)));
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool csl(std.eh* vector, uint _Capacity)
    {
        // The vector keeps its first, last and end pointers at byte offsets 4, 8 and 12. Offset 0
        // is not read here.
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

        // The element count is compared against ctd before allocating, which keeps _Capacity * 20
        // inside 32 bits in cur.
        if (ctd(vector) < _Capacity)
        {
            ctf(vector);
        }
        else
        {
            *myFirst = (int)(ctg((std.es*)vector, _Capacity));
            *myLast = (int)(((SUBSPACECTRVER*)*myFirst));
            *myEnd = (int)((SUBSPACECTRVER*)((byte*)*myFirst + _Capacity * 20));
        }

        return true;
    }

    [SpecialName]
    public static std.ey* csn(std.ey* allocator, std.es* _Al)
    {
        cso((std.es*)allocator, _Al);
        return allocator;
    }

    [SpecialName]
    public static std.es* cso(std.es* allocator) => allocator;

    public static std.ei.iterator* csp(std.ei* vector, std.ei.iterator* result)
    {
        cob(result, ((SUBSPACECTREDGE*)*(int*)((byte*)vector + 8)));
        return result;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool csr(std.ei* vector, uint _Capacity)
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

        if (cti(vector) < _Capacity)
        {
            ctk(vector);
        }
        else
        {
            *myFirst = (int)(ctl((std.et*)vector, _Capacity));
            *myLast = (int)(((SUBSPACECTREDGE*)*myFirst));
            *myEnd = (int)((SUBSPACECTREDGE*)((byte*)*myFirst + _Capacity * 28));
        }

        return true;
    }

    [SpecialName]
    public static std.ez* cst(std.ez* allocator, std.et* _Al)
    {
        csu((std.et*)allocator, _Al);
        return allocator;
    }

    [SpecialName]
    public static std.et* csu(std.et* allocator) => allocator;

    [SpecialName]
    public static std.eh.iterator* csv(std.eh.iterator* iterator, SUBSPACECTRVER* _Ptr)
    {
        cto((std.eh.const_iterator*)iterator, _Ptr);
        return iterator;
    }

    public static std.eh.iterator* csw(std.eh.iterator* iterator, int _Off)
    {
        *(int*)iterator += _Off * 20;
        return iterator;
    }

    public static SUBSPACECTRVER* csx(std.eh.const_iterator* iterator)
    {
        SUBSPACECTRVER* element = ((SUBSPACECTRVER*)*(int*)iterator);
        return element;
    }

    public static uint csy(std.dy* vector)
    {
        byte* myFirst = ((byte*)*(int*)((byte*)vector + 4));
        if (myFirst == null)
        {
            return 0;
        }

        // The difference from first to end counts capacity in 16-byte elements, so 64 bytes gives
        // 4. A null first means nothing was ever allocated, and the result is 0.
        return (uint)((((byte*)*(int*)((byte*)vector + 12)) - myFirst) >> 4);
    }

    public static std.eh* csz(std.dy* vector, std.eh* _Ptr, uint _Count, std.eh* _Val)
    {
        cun(_Ptr, _Count, _Val, (std.ee*)vector);
        // The return value points just past the _Count elements that were filled.
        return (std.eh*)((byte*)_Ptr + _Count * 16);
    }

    public static uint cta(std.dz* vector)
    {
        byte* myFirst = ((byte*)*(int*)((byte*)vector + 4));
        if (myFirst == null)
        {
            return 0;
        }

        return (uint)((((byte*)*(int*)((byte*)vector + 12)) - myFirst) >> 4);
    }

    public static std.ei* ctb(std.dz* vector, std.ei* _Ptr, uint _Count, std.ei* _Val)
    {
        cuo(_Ptr, _Count, _Val, (std.ef*)vector);
        return (std.ei*)((byte*)_Ptr + _Count * 16);
    }

    public static uint ctc(std.eh* vector)
    {
        byte* myFirst = ((byte*)*(int*)((byte*)vector + 4));
        if (myFirst == null)
        {
            return 0;
        }

        // Capacity is counted in 20-byte vertex elements, so 100 bytes gives 5.
        return (uint)((((byte*)*(int*)((byte*)vector + 12)) - myFirst) / 20);
    }

    public static uint ctd(std.eh* vector)
    {
        uint maxCount = ctr((std.es*)vector);

        return maxCount;
    }

    public static SUBSPACECTRVER* cte(std.eh* vector, SUBSPACECTRVER* _Ptr, uint _Count, SUBSPACECTRVER* _Val)
    {
        cuq(_Ptr, _Count, _Val, (std.es*)vector);
        return (SUBSPACECTRVER*)((byte*)_Ptr + _Count * 20);
    }

    [SpecialName]
    public static std.es* cso(std.es* allocator, std.es* other) => allocator;

    public static SUBSPACECTRVER* ctg(std.es* allocator, uint _Count)
    {
        SUBSPACECTRVER* memory = cur(_Count, null);

        return memory;
    }

    public static uint cth(std.ei* vector)
    {
        byte* myFirst = ((byte*)*(int*)((byte*)vector + 4));
        if (myFirst == null)
        {
            return 0;
        }

        // Capacity is counted in 28-byte edge elements, so 84 bytes gives 3.
        return (uint)((((byte*)*(int*)((byte*)vector + 12)) - myFirst) / 28);
    }

    public static uint cti(std.ei* vector)
    {
        uint maxCount = cts((std.et*)vector);

        return maxCount;
    }

    public static SUBSPACECTREDGE* ctj(std.ei* vector, SUBSPACECTREDGE* _Ptr, uint _Count, SUBSPACECTREDGE* _Val)
    {
        cut(_Ptr, _Count, _Val, (std.et*)vector);
        return (SUBSPACECTREDGE*)((byte*)_Ptr + _Count * 28);
    }

    [SpecialName]
    public static std.et* csu(std.et* allocator, std.et* other) => allocator;

    public static SUBSPACECTREDGE* ctl(std.et* allocator, uint _Count)
    {
        SUBSPACECTREDGE* memory = cuu(_Count, null);

        return memory;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool ctm(std.dy.const_iterator* iterator, std.dy.const_iterator* _Right) => !ctt(iterator, _Right);

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool ctn(std.dz.const_iterator* iterator, std.dz.const_iterator* _Right) => !ctu(iterator, _Right);

    [SpecialName]
    public static std.eh.const_iterator* cto(std.eh.const_iterator* iterator, SUBSPACECTRVER* _Ptr)
    {
        *(int*)iterator = (int)(_Ptr);
        return iterator;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool ctp(std.eh.const_iterator* iterator, std.eh.const_iterator* _Right) => !ctv(iterator, _Right);

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool ctq(std.ei.const_iterator* iterator, std.ei.const_iterator* _Right) => !ctw(iterator, _Right);

    public static std.eh.const_iterator* crz(std.eh* vector, std.eh.const_iterator* result)
    {
        return cto(result, ((SUBSPACECTRVER*)*(int*)((byte*)vector + 4)));
    }

    public static std.eh.const_iterator* csj(std.eh* vector, std.eh.const_iterator* result)
    {
        return cto(result, ((SUBSPACECTRVER*)*(int*)((byte*)vector + 8)));
    }

    public static uint ctr(std.es* allocator)
    {
        // This cap keeps the byte size of a 20-byte element array within uint: 214748364 * 20 =
        // 4294967280, which is below 2^32. The comparison always picks maxCount.
        uint maxCount = 214748364u;
        return 0u < maxCount ? maxCount : 1u;
    }

    public static std.ei.const_iterator* cmb(std.ei* vector, std.ei.const_iterator* result)
    {
        cpa(result, ((SUBSPACECTREDGE*)*(int*)((byte*)vector + 4)));
        return result;
    }

    public static std.ei.const_iterator* csp(std.ei* vector, std.ei.const_iterator* result)
    {
        cpa(result, ((SUBSPACECTREDGE*)*(int*)((byte*)vector + 8)));
        return result;
    }

    public static uint cts(std.et* allocator)
    {
        // This cap keeps the byte size of a 28-byte edge array within uint: 153391689 * 28 =
        // 4294967292, which is below 2^32.
        uint maxCount = 153391689u;
        return 0u < maxCount ? maxCount : 1u;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool ctt(std.dy.const_iterator* iterator, std.dy.const_iterator* _Right) => ((void*)*(int*)iterator) == ((void*)*(int*)_Right);

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool ctu(std.dz.const_iterator* iterator, std.dz.const_iterator* _Right) => ((void*)*(int*)iterator) == ((void*)*(int*)_Right);

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool ctv(std.eh.const_iterator* iterator, std.eh.const_iterator* _Right) => ((void*)*(int*)iterator) == ((void*)*(int*)_Right);

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool ctw(std.ei.const_iterator* iterator, std.ei.const_iterator* _Right) => ((void*)*(int*)iterator) == ((void*)*(int*)_Right);

    public static std.eh* cty(std.dy* vector, std.eh* _First, std.eh* _Last, std.eh* _Ptr)
    {
        std.eh* end = cuy(_First, _Last, _Ptr, (std.ee*)vector);

        return end;
    }

    public static void ctz(std.eh* _First, std.eh* _Last, std.eh* _Val)
    {
        // Every element in the range is assigned a copy of _Val.
        while (_First != _Last)
        {
            cuv(_First, _Val);
            _First = (std.eh*)((byte*)_First + 16);
        }
    }

    public static std.ei* cuc(std.dz* vector, std.ei* _First, std.ei* _Last, std.ei* _Ptr) => cvb(_First, _Last, _Ptr, (std.ef*)vector);

    public static void cud(std.ei* _First, std.ei* _Last, std.ei* _Val)
    {
        while (_First != _Last)
        {
            cuw(_First, _Val);
            _First = (std.ei*)((byte*)_First + 16);
        }
    }

    public static SUBSPACECTRVER* cug(std.eh* vector, SUBSPACECTRVER* _First, SUBSPACECTRVER* _Last, SUBSPACECTRVER* _Ptr)
    {
        SUBSPACECTRVER* end = cve(_First, _Last, _Ptr, (std.es*)vector);

        return end;
    }

    public static SUBSPACECTREDGE* cuk(std.ei* vector, SUBSPACECTREDGE* _First, SUBSPACECTREDGE* _Last, SUBSPACECTREDGE* _Ptr)
    {
        SUBSPACECTREDGE* end = cvh(_First, _Last, _Ptr, (std.et*)vector);

        return end;
    }

    public static SUBSPACECTRVER* cup(std.eh* vector, std.eh.const_iterator _First, std.eh.const_iterator _Last, SUBSPACECTRVER* _Ptr)
    {
        SUBSPACECTRVER* end = cvl(_First, _Last, _Ptr, (std.es*)vector);

        return end;
    }

    public static SUBSPACECTRVER* cur(uint _Count, SUBSPACECTRVER* typeHint)
    {
        // The multiplication has no overflow check of its own. Callers bound _Count with ctd
        // first.
        SUBSPACECTRVER* memory = (SUBSPACECTRVER*)@new(_Count * 20u);

        return memory;
    }

    public static SUBSPACECTREDGE* cus(std.ei* vector, std.ei.const_iterator _First, std.ei.const_iterator _Last, SUBSPACECTREDGE* _Ptr)
    {
        SUBSPACECTREDGE* end = cvn(_First, _Last, _Ptr, (std.et*)vector);

        return end;
    }

    public static SUBSPACECTREDGE* cuu(uint _Count, SUBSPACECTREDGE* typeHint)
    {
        SUBSPACECTREDGE* memory = (SUBSPACECTREDGE*)@new(_Count * 28u);

        return memory;
    }

    public static std.eh* cuv(std.eh* vector, std.eh* _Right)
    {
        // Assigning a vector to itself must be skipped, because the shrink and reallocate paths
        // would destroy the very elements being read.
        if (vector != _Right)
        {
            int* myFirst = (int*)((byte*)vector + 4);
            int* myLast = (int*)((byte*)vector + 8);
            int* myEnd = (int*)((byte*)vector + 12);
            SUBSPACECTRVER* rightFirst = ((SUBSPACECTRVER*)*(int*)((byte*)_Right + 4));
            SUBSPACECTRVER* rightLast = ((SUBSPACECTRVER*)*(int*)((byte*)_Right + 8));
            if (clf(_Right) == 0)
            {
                clg(vector);
            }
            else
            {
                // Here the source fits within the live elements. They are assigned over the front,
                // then the leftover tail from copyEnd to myLast is destroyed and myLast is pulled
                // back, so no stale element stays counted.
                if (clf(_Right) <= clf(vector))
                {
                    SUBSPACECTRVER* copyEnd = cuf(rightFirst, rightLast, ((SUBSPACECTRVER*)*myFirst));
                    cni(vector, copyEnd, ((SUBSPACECTRVER*)*myLast));
                    *myLast = (int)((SUBSPACECTRVER*)((byte*)*myFirst + clf(_Right) * 20));
                }
                else if (clf(_Right) <= ctc(vector))
                {
                    // Here the vector's size is less than the source's but its capacity can hold
                    // the source. The first size elements are assigned over the live ones, and the
                    // rest are constructed into the unused tail starting at myLast. For example,
                    // with size 3, capacity 8 and a source of 5, three elements are assigned and
                    // two are constructed.
                    SUBSPACECTRVER* middle = (SUBSPACECTRVER*)((byte*)rightFirst + clf(vector) * 20);
                    cuf(rightFirst, middle, ((SUBSPACECTRVER*)*myFirst));
                    *myLast = (int)(cug(vector, middle, rightLast, ((SUBSPACECTRVER*)*myLast)));
                }
                else
                {
                    // Here the source exceeds the capacity. The old elements are destroyed and the
                    // whole block is freed before reallocating, so nothing leaks. If csl returns
                    // false, all three pointers stay null and the vector is left empty.
                    if (((SUBSPACECTRVER*)*myFirst) != null)
                    {
                        cni(vector, ((SUBSPACECTRVER*)*myFirst), ((SUBSPACECTRVER*)*myLast));
                        cnj((std.es*)vector, ((SUBSPACECTRVER*)*myFirst), (uint)(((byte*)*myEnd - (byte*)*myFirst) / 20));
                    }
                    if (csl(vector, clf(_Right)))
                    {
                        *myLast = (int)(cug(vector, rightFirst, rightLast, ((SUBSPACECTRVER*)*myFirst)));
                    }
                }
            }
        }
        return vector;
    }

    public static std.ei* cuw(std.ei* vector, std.ei* _Right)
    {
        if (vector != _Right)
        {
            int* myFirst = (int*)((byte*)vector + 4);
            int* myLast = (int*)((byte*)vector + 8);
            int* myEnd = (int*)((byte*)vector + 12);
            SUBSPACECTREDGE* rightFirst = ((SUBSPACECTREDGE*)*(int*)((byte*)_Right + 4));
            SUBSPACECTREDGE* rightLast = ((SUBSPACECTREDGE*)*(int*)((byte*)_Right + 8));
            if (clh(_Right) == 0)
            {
                clj(vector);
            }
            else
            {
                // Same three-way assignment as the vertex version: assign over the live part,
                // construct into spare capacity, or free and reallocate. The byte arithmetic uses
                // the 28-byte edge stride.
                if (clh(_Right) <= clh(vector))
                {
                    SUBSPACECTREDGE* copyEnd = cuj(rightFirst, rightLast, ((SUBSPACECTREDGE*)*myFirst));
                    cnk(vector, copyEnd, ((SUBSPACECTREDGE*)*myLast));
                    *myLast = (int)((SUBSPACECTREDGE*)((byte*)*myFirst + clh(_Right) * 28));
                }
                else if (clh(_Right) <= cth(vector))
                {
                    SUBSPACECTREDGE* middle = (SUBSPACECTREDGE*)((byte*)rightFirst + clh(vector) * 28);
                    cuj(rightFirst, middle, ((SUBSPACECTREDGE*)*myFirst));
                    *myLast = (int)(cuk(vector, middle, rightLast, ((SUBSPACECTREDGE*)*myLast)));
                }
                else
                {
                    if (((SUBSPACECTREDGE*)*myFirst) != null)
                    {
                        cnk(vector, ((SUBSPACECTREDGE*)*myFirst), ((SUBSPACECTREDGE*)*myLast));
                        cnl((std.et*)vector, ((SUBSPACECTREDGE*)*myFirst), (uint)(((byte*)*myEnd - (byte*)*myFirst) / 28));
                    }
                    if (csr(vector, clh(_Right)))
                    {
                        *myLast = (int)(cuk(vector, rightFirst, rightLast, ((SUBSPACECTREDGE*)*myFirst)));
                    }
                }
            }
        }
        return vector;
    }

    /// <summary>
    /// This copies forward by assignment. The destination elements must already be constructed,
    /// because cuv reads their current pointers.
    /// </summary>
    public static std.eh* cux(std.eh* _First, std.eh* _Last, std.eh* _Dest, std._Nonscalar_ptr_iterator_tag tag)
    {
        for (; _First != _Last; _Dest = (std.eh*)((byte*)_Dest + 16))
        {
            cuv(_Dest, _First);
            _First = (std.eh*)((byte*)_First + 16);
        }
        return _Dest;
    }

    /// <summary>
    /// This copies backward from the end. When the destination overlaps the source at a higher
    /// address, each element is read before it is overwritten. The return value is the first
    /// destination element written.
    /// </summary>
    public static std.eh* cuz(std.eh* _First, std.eh* _Last, std.eh* _Dest, std._Nonscalar_ptr_iterator_tag tag)
    {
        while (_First != _Last)
        {
            _Last = (std.eh*)((byte*)_Last - 16);
            _Dest = (std.eh*)((byte*)_Dest - 16);
            cuv(_Dest, _Last);
        }
        return _Dest;
    }

    public static std.ei* cva(std.ei* _First, std.ei* _Last, std.ei* _Dest, std._Nonscalar_ptr_iterator_tag tag)
    {
        for (; _First != _Last; _Dest = (std.ei*)((byte*)_Dest + 16))
        {
            cuw(_Dest, _First);
            _First = (std.ei*)((byte*)_First + 16);
        }
        return _Dest;
    }

    public static std.ei* cvc(std.ei* _First, std.ei* _Last, std.ei* _Dest, std._Nonscalar_ptr_iterator_tag tag)
    {
        while (_First != _Last)
        {
            _Last = (std.ei*)((byte*)_Last - 16);
            _Dest = (std.ei*)((byte*)_Dest - 16);
            cuw(_Dest, _Last);
        }
        return _Dest;
    }

    public static void cvp(std.ee* allocator, std.eh* _Ptr, std.eh* _Val) => cwb(_Ptr, _Val);

    public static void cvq(std.ef* allocator, std.ei* _Ptr, std.ei* _Val) => cwc(_Ptr, _Val);

    public static void cvr(std.es* allocator, SUBSPACECTRVER* _Ptr, SUBSPACECTRVER* _Val) => cwd(_Ptr, _Val);

    public static void cvs(std.et* allocator, SUBSPACECTREDGE* _Ptr, SUBSPACECTREDGE* _Val) => cwe(_Ptr, _Val);

    public static std._Nonscalar_ptr_iterator_tag cvx(std.eh.const_iterator* source, SUBSPACECTRVER** destination) => default;

    public static std._Nonscalar_ptr_iterator_tag cvz(std.ei.const_iterator* source, SUBSPACECTREDGE** destination) => default;

    public static std.eh.const_iterator* cwf(std.eh.const_iterator* iterator)
    {
        *(int*)iterator += 20;
        return iterator;
    }

    public static std.ei.const_iterator* cwg(std.ei.const_iterator* iterator)
    {
        *(int*)iterator += 28;
        return iterator;
    }

    public static sbyte cwk(int* _Meta)
    {
        // Only the low 8 bits of the int survive this cast.
        sbyte result = (sbyte)(*_Meta);
        return result;
    }

    public static int cwl(int* _Meta)
    {
        int result;

        // The result never equals bqu(). If the value collides with it, the result is 1 when bqu()
        // is 0 and 0 otherwise.
        if (*_Meta != bqu())
            result = *_Meta;
        else
            result = bqu() == 0 ? 1 : 0;
        return result;
    }

    [SpecialName]
    public static std._DebugHeapString* bog(std._DebugHeapString* text)
    {
        bpk((std.ac*)text);
        return text;
    }

    /// <summary>
    /// These always report a one-to-one conversion of one byte per char.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public static bool cwq(std.codecvt_base* codecvt) => true;

    public static int cwr(std.codecvt_base* codecvt) => 1;

    public static int cws(std.codecvt_base* codecvt) => 1;

    public static void cxd(std.g* ctype)
    {
        // The sign of the field at offset 20 decides how the table is released: positive goes
        // through free, negative through DeleteArray, and zero releases nothing.
        int ownership = *(int*)((byte*)ctype + 20);
        void* table = ((void*)*(int*)((byte*)ctype + 16));
        if (0 < ownership)
            free(table);
        else if (ownership < 0)
            DeleteArray(table);
    }

    /// <summary>
    /// The char goes through byte, so negative sbyte values reach _Tolower as 128..255 rather than
    /// as negative numbers.
    /// </summary>
    public static sbyte cxe(std.g* ctype, sbyte _Ch) => (sbyte)_Tolower((byte)_Ch, (_Ctypevec*)((byte*)ctype + 8));

    /// <summary>
    /// The range is converted in place. The return value is always _Last.
    /// </summary>
    public static sbyte* cxe(std.g* ctype, sbyte* _First, sbyte* _Last)
    {
        for (; _First != _Last; _First += 1)
        {
            *_First = (sbyte)_Tolower((byte)*_First, (_Ctypevec*)((byte*)ctype + 8));
        }
        return _First;
    }

    public static sbyte cxf(std.g* ctype, sbyte _Ch)
    {
        sbyte result = (sbyte)_Toupper((byte)_Ch, (_Ctypevec*)((byte*)ctype + 8));
        return result;
    }

    /// <summary>
    /// The range is converted to upper case in place. It returns _Last, and an empty range changes
    /// nothing.
    /// </summary>
    public static sbyte* cxf(std.g* ctype, sbyte* _First, sbyte* _Last)
    {
        for (; _First != _Last; _First += 1)
        {
            *_First = (sbyte)_Toupper((byte)*_First, (_Ctypevec*)((byte*)ctype + 8));
        }
        return _First;
    }

    /// <summary>
    /// Widening a char returns it unchanged.
    /// </summary>
    public static sbyte cxg(std.g* ctype, sbyte _Byte)
    {
        sbyte result = _Byte;
        return result;
    }

    public static sbyte* cxg(std.g* ctype, sbyte* _First, sbyte* _Last, sbyte* _Dest)
    {
        // Widening is a plain byte copy of _Last - _First bytes. The destination must hold that
        // many bytes.
        memcpy((void*)_Dest, (void*)_First, (uint)(_Last - _First));
        return _Last;
    }

    public static sbyte cxh(std.g* ctype, sbyte _Ch, sbyte defaultChar)
    {
        // Narrowing returns the char unchanged, so defaultChar is never used.
        sbyte result = _Ch;
        return result;
    }

    public static sbyte* cxh(std.g* ctype, sbyte* _First, sbyte* _Last, sbyte defaultChar, sbyte* _Dest)
    {
        memcpy((void*)_Dest, (void*)_First, (uint)(_Last - _First));
        return _Last;
    }

    /// <summary>
    /// Only bit 0 of the value returned by bqv is tested.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public static bool cxj(std.ios_base* stream) => (bqv(stream) & 1) != 0;
}
