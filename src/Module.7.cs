internal static unsafe partial class Module {
    /// <summary>
    /// Puts the points that several contours share on a common line into the same order along that
    /// line, then gives every later contour the base contour's coordinates. After it runs, the k-th
    /// listed point of each reserved contour sits at the same position.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    public static unsafe bool AlignCommonLinePoints(int* reservelist, int reservenum, std.ak* interptpos, std.dl* ctrvers, float* comndir, float* comnpt) {
        float* rayParams;
        int contour, scan, minIndex, pointCount, target, point, index;
        float* firstParams, swapBuffer;
        float minValue;
        int baseContour;
        bool success = true;
        // The point count comes from the first reserved contour, so reservenum must be at least 1.
        // Every contour in reservelist must list at least this many points.
        pointCount = (int)byb(byi(interptpos, (uint)(*reservelist)));
        // Each scratch buffer holds one float parameter per shared point, which is pointCount * 4
        // bytes.
        firstParams = (float*)NewArray((uint)(pointCount * 4));
        rayParams = (float*)NewArray((uint)(pointCount * 4));
        baseContour = *reservelist;
        for (index = 0; index < reservenum; index++) {
            contour = reservelist[index];
            int sourceOffset, targetOffset, swapPoint;
            float swapValue;
            for (point = 0; point < pointCount; point++) {
                // ctrvers stores x, y, z flat, so point index i starts at float offset i * 3.
                int vertexOffset = *byd(byi(interptpos, (uint)contour), (uint)point) * 3;
                rayParams[point] = getTOnRay(comnpt, comndir, bxv(cjc(ctrvers, (uint)contour), (uint)vertexOffset));
            }
            // Selection sort by ray parameter, ascending; on ties the earlier entry stays first.
            // Example: t = [2, -1, 0.5] sorts to [-1, 0.5, 2].
            for (int sorted = 0; sorted < pointCount - 1; sorted++) {
                minIndex = sorted;
                minValue = rayParams[sorted];
                for (scan = sorted + 1; scan < pointCount; scan++) {
                    if (rayParams[scan] < minValue) {
                        minValue = rayParams[scan];
                        minIndex = scan;
                    }
                }
                // The minimum is already in place, so nothing is swapped.
                if (minIndex == sorted) {
                    continue;
                }
                swapValue = rayParams[minIndex];
                rayParams[minIndex] = rayParams[sorted];
                rayParams[sorted] = swapValue;
                // The point index list is permuted together with the parameters, so each t stays
                // paired with its point.
                swapPoint = *byd(byi(interptpos, (uint)contour), (uint)minIndex);
                *byd(byi(interptpos, (uint)contour), (uint)minIndex) = *byd(byi(interptpos, (uint)contour), (uint)sorted);
                *byd(byi(interptpos, (uint)contour), (uint)sorted) = swapPoint;
            }
            // The first reserved contour is the base. Swapping the buffers keeps its sorted
            // parameters in firstParams and hands the other buffer to the next contour.
            if (index == 0) {
                swapBuffer = firstParams;
                firstParams = rayParams;
                rayParams = swapBuffer;
                continue;
            }
            // Sorted slot k of this contour takes the coordinates of sorted slot k of the base
            // contour. Points that match by order along the line end up coincident.
            for (target = 0; target < pointCount; target++) {
                targetOffset = *byd(byi(interptpos, (uint)contour), (uint)target) * 3;
                sourceOffset = *byd(byi(interptpos, (uint)baseContour), (uint)target) * 3;
                // 12 bytes is one x, y, z triple of floats.
                memcpy((void*)bxv(cjc(ctrvers, (uint)contour), (uint)targetOffset), (void*)bxv(cjc(ctrvers, (uint)baseContour), (uint)sourceOffset), 12u);
            }
        }
        DeleteArray((void*)firstParams);
        DeleteArray((void*)rayParams);
        // success is never changed here, so this always returns true.
        return success;
    }
    /// <summary>
    /// Offset 4 of the list object holds the first-element pointer and offset 8 the one-past-last
    /// pointer.
    /// </summary>
    public static unsafe std.ak.const_iterator* IntListsBegin(std.ak* vector, std.ak.const_iterator* result) {
        IntVectorConstIteratorConstruct(result, ((std.aj*)*(int*)((nint)vector + 4)));
        return result;
    }
    public static unsafe std.ak.const_iterator* IntListsEnd(std.ak* vector, std.ak.const_iterator* result) {
        IntVectorConstIteratorConstruct(result, ((std.aj*)*(int*)((nint)vector + 8)));
        return result;
    }
    public static unsafe std.aj* IntListsUninitializedCopy(std.ak* vector, std.ak.const_iterator _First, std.ak.const_iterator _Last, std.aj* _Ptr) {
        std.aj* result = dhf(_First, _Last, _Ptr, (std.ct*)vector);
        return result;
    }
    public static unsafe std._Nonscalar_ptr_iterator_tag IntListsPointerCategory(std.ak.const_iterator* first, std.aj** second) {
        return default(std._Nonscalar_ptr_iterator_tag);
    }
    /// <summary>
    /// Each element is itself a 16-byte int list object, so one step moves 16 bytes.
    /// </summary>
    public static unsafe std.ak.const_iterator* IntListsIteratorIncrement(std.ak.const_iterator* iterator) {
        *(int*)iterator = *(int*)iterator + 16;
        return iterator;
    }
    /// <summary>
    /// Loads every file into the shared outputs, then rescales all plane equations in param.
    /// </summary>
    public static unsafe void LoadContourFiles(int filenum, sbyte** filenames, std.cg* param, std.dl* ctrvers, std.ak* ctredges, float* bbox, bool* bboxset) {
        for (int fileIndex = 0; fileIndex < filenum; fileIndex++) {
            dhk(filenames[fileIndex], param, ctrvers, ctredges, bbox, bboxset);
        }
        // param holds four floats per plane, a b c d. Integer division drops a trailing partial
        // group.
        int planeCount = (int)(bxu(param) / 4u);
        for (int plane = 0; plane < planeCount; plane++) {
            // All four coefficients are divided by one value computed from a b c, which leaves the
            // plane's point set unchanged. Example: if that value is the normal's length, (0, 0,
            // 2, -4) becomes (0, 0, 1, -2). A zero value gives infinite or NaN coefficients.
            // Planes already in param before the call are rescaled again too.
            float length = dom(*bxv(param, (uint)(plane * 4)), *bxv(param, (uint)(plane * 4 + 1)), *bxv(param, (uint)(plane * 4 + 2)));
            for (int component = 0; component < 4; component++) {
                *bxv(param, (uint)(plane * 4 + component)) = *bxv(param, (uint)(plane * 4 + component)) / length;
            }
        }
    }
    /// <summary>
    /// Same as LoadContourFiles, except each file also fills the per-vertex plane lists.
    /// </summary>
    public static unsafe void LoadContourFilesWithPlaneLists(int filenum, sbyte** filenames, std.cg* param, std.dl* ctrvers, std.ak* ctredges, float* bbox, bool* bboxset, std.ak* ver2planelistpos, std.ak* ver2planelist) {
        for (int fileIndex = 0; fileIndex < filenum; fileIndex++) {
            dho(filenames[fileIndex], param, ctrvers, ctredges, bbox, bboxset, ver2planelistpos, ver2planelist);
        }
        int planeCount = (int)(bxu(param) / 4u);
        for (int plane = 0; plane < planeCount; plane++) {
            float length = dom(*bxv(param, (uint)(plane * 4)), *bxv(param, (uint)(plane * 4 + 1)), *bxv(param, (uint)(plane * 4 + 2)));
            for (int component = 0; component < 4; component++) {
                *bxv(param, (uint)(plane * 4 + component)) = *bxv(param, (uint)(plane * 4 + component)) / length;
            }
        }
    }
    [System.Runtime.CompilerServices.SpecialName]
    public static unsafe DataProcessor* DataProcessorConstruct(DataProcessor* processor) {
        return processor;
    }
    public static unsafe void DataProcessorDestruct(DataProcessor* processor) {
    }
    public static void EmptyStaticInitializerFirst() {
    }
    public static void EmptyStaticInitializerSecond() {
    }
    /// <summary>
    /// Only the int list at offset 20 needs construction; the other fields of the 44-byte seam are
    /// plain values.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    public static unsafe MASeam* MASeamConstruct(MASeam* seam) {
        bxx((std.aj*)((nint)seam + 20));
        return seam;
    }
    public static unsafe void MASeamDestruct(MASeam* seam) {
        bxy((std.aj*)((nint)seam + 20));
    }
    /// <summary>
    /// Returns the first seam at junction juncpti whose stored direction matches seamdir, or -1 if
    /// none matches.
    /// </summary>
    public static unsafe int FindSeamAtJunction(int juncpti, float* seamdir, std.ge* jpttab, std.gd* seamtab) {
        // The list at offset 28 of a junction point holds (seam index, flag) pairs, so the pair
        // count is half its size. An odd trailing entry is ignored.
        int pairCount = (int)(byb((std.aj*)((nint)div(jpttab, (uint)juncpti) + 28)) / 2u);
        int position = 0;
        for (int pair = 0; pair < pairCount; pair++) {
            int seam = *byd((std.aj*)((nint)div(jpttab, (uint)juncpti) + 28), (uint)position);
            position = position + 1;
            int reversed = *byd((std.aj*)((nint)div(jpttab, (uint)juncpti) + 28), (uint)position);
            position = position + 1;
            float cosine = don(seamdir, (float*)((nint)djb(seamtab, (uint)seam) + 8));
            // With a zero flag the seam matches when the value from don is within aol of 1. With a
            // nonzero flag it must be within aol of -1, so the stored direction is taken as
            // pointing the other way.
            if (reversed == 0) {
                if (dol(cosine, 1f, aol)) {
                    return seam;
                }
            } else if (dol(cosine, -1f, aol)) {
                return seam;
            }
        }
        return -1;
    }
    [System.Runtime.CompilerServices.SpecialName]
    public static unsafe MAGenerator* MAGeneratorConstruct(MAGenerator* generator) {
        return generator;
    }
    public static unsafe void MAGeneratorDestruct(MAGenerator* generator) {
    }
    /// <summary>
    /// On an empty list this does nothing. Otherwise it destroys the last int and moves the end
    /// pointer back one 4-byte element.
    /// </summary>
    public static unsafe void IntVectorPopBack(std.aj* vector) {
        if (!byc(vector)) {
            bze(vector, ((int*)*(int*)((nint)vector + 8)) - 1, ((int*)*(int*)((nint)vector + 8)));
            *(int*)((nint)vector + 8) = *(int*)((nint)vector + 8) - 4;
        }
    }
    /// <summary>
    /// Clearing goes through Tidy, so it also frees the storage and resets capacity to zero.
    /// </summary>
    public static unsafe void JunctionPointsClear(std.ge* vector) {
        JunctionPointsTidy(vector);
    }
    /// <summary>
    /// A null first pointer means no storage, and the size is 0. Otherwise it is the byte span
    /// between offsets 4 and 8 divided by the 44-byte element size.
    /// </summary>
    public static unsafe uint JunctionPointsSize(std.ge* vector) {
        int count;
        if (*(int*)((nint)vector + 4) == 0) {
            count = 0;
        } else {
            count = (*(int*)((nint)vector + 8) - *(int*)((nint)vector + 4)) / 44;
        }
        return (uint)count;
    }
    public static unsafe void JunctionPointsDestruct(std.ge* vector) {
        JunctionPointsTidy(vector);
    }
    public static unsafe void SeamsClear(std.gd* vector) {
        SeamsTidy(vector);
    }
    public static unsafe uint SeamsSize(std.gd* vector) {
        int count;
        if (*(int*)((nint)vector + 4) == 0) {
            count = 0;
        } else {
            count = (*(int*)((nint)vector + 8) - *(int*)((nint)vector + 4)) / 44;
        }
        return (uint)count;
    }
    public static unsafe void SeamsDestruct(std.gd* vector) {
        SeamsTidy(vector);
    }
    public static unsafe void IntPointersClear(std.gg* vector) {
        IntPointersTidy(vector);
    }
    public static unsafe uint IntPointersSize(std.gg* vector) {
        int count;
        if (*(int*)((nint)vector + 4) == 0) {
            count = 0;
        } else {
            count = *(int*)((nint)vector + 8) - *(int*)((nint)vector + 4) >> 2;
        }
        return (uint)count;
    }
    public static unsafe void IntPointersDestruct(std.gg* vector) {
        IntPointersTidy(vector);
    }
    /// <summary>
    /// Capacity uses the end-of-storage pointer at offset 12 instead of the last-element pointer at
    /// offset 8.
    /// </summary>
    public static unsafe uint JunctionPointsCapacity(std.ge* vector) {
        int count;
        if (*(int*)((nint)vector + 4) == 0) {
            count = 0;
        } else {
            count = (*(int*)((nint)vector + 12) - *(int*)((nint)vector + 4)) / 44;
        }
        return (uint)count;
    }
    public static unsafe std.ge.iterator* JunctionPointsBegin(std.ge* vector, std.ge.iterator* result) {
        JunctionPointIteratorConstruct(result, (MAJunctionPoint*)*(int*)((nint)vector + 4));
        return result;
    }
    public static unsafe std.ge.iterator* JunctionPointsEnd(std.ge* vector, std.ge.iterator* result) {
        JunctionPointIteratorConstruct(result, (MAJunctionPoint*)*(int*)((nint)vector + 8));
        return result;
    }
    /// <summary>
    /// All three pointers are reset before anything else, so every path starts from an empty
    /// vector.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    public static unsafe bool JunctionPointsBuy(std.ge* vector, uint _Capacity) {
        *(int*)((nint)vector + 4) = 0;
        *(int*)((nint)vector + 8) = 0;
        *(int*)((nint)vector + 12) = 0;
        // A zero capacity allocates nothing and returns false with the vector left empty.
        if (_Capacity == 0u) {
            return false;
        }
        // Checking the maximum first keeps _Capacity * 44 within 32 bits in the allocation below.
        if (JunctionPointsMaxSize(vector) < _Capacity) {
            dku(vector);
        } else {
            *(int*)((nint)vector + 4) = (int)JunctionPointAllocatorAllocate((std.gi*)vector, _Capacity);
            *(int*)((nint)vector + 8) = *(int*)((nint)vector + 4);
            *(int*)((nint)vector + 12) = *(int*)((nint)vector + 4) + (int)_Capacity * 44;
        }
        return true;
    }
    /// <summary>
    /// Elements in [first, last) are destroyed before the block is freed. Nulling the pointers
    /// afterwards makes a second call a no-op.
    /// </summary>
    public static unsafe void JunctionPointsTidy(std.ge* vector) {
        if (*(int*)((nint)vector + 4) != 0) {
            JunctionPointsDestroy(vector, (MAJunctionPoint*)*(int*)((nint)vector + 4), (MAJunctionPoint*)*(int*)((nint)vector + 8));
            JunctionPointAllocatorDeallocate((std.gi*)vector, (MAJunctionPoint*)*(int*)((nint)vector + 4), (uint)((*(int*)((nint)vector + 12) - *(int*)((nint)vector + 4)) / 44));
        }
        *(int*)((nint)vector + 4) = 0;
        *(int*)((nint)vector + 8) = 0;
        *(int*)((nint)vector + 12) = 0;
    }
    /// <summary>
    /// Returns the pointer just past the filled range. Example: 3 elements from address 1000 give
    /// 1132.
    /// </summary>
    public static unsafe MAJunctionPoint* JunctionPointsFill(std.ge* vector, MAJunctionPoint* _Ptr, uint _Count, MAJunctionPoint* _Val) {
        dmf(_Ptr, _Count, _Val, (std.gi*)vector);
        return (MAJunctionPoint*)((nint)_Ptr + (int)(_Count * 44u));
    }
    [System.Runtime.CompilerServices.SpecialName]
    public static unsafe std.gl* JunctionPointsValueConstruct(std.gl* value, std.gi* _Al) {
        JunctionPointAllocatorConstruct((std.gi*)value, _Al);
        return value;
    }
    [System.Runtime.CompilerServices.SpecialName]
    public static unsafe std.gi* JunctionPointAllocatorConstruct(std.gi* allocator) {
        return allocator;
    }
    public static unsafe uint SeamsCapacity(std.gd* vector) {
        int count;
        if (*(int*)((nint)vector + 4) == 0) {
            count = 0;
        } else {
            count = (*(int*)((nint)vector + 12) - *(int*)((nint)vector + 4)) / 44;
        }
        return (uint)count;
    }
    public static unsafe std.gd.iterator* SeamsBegin(std.gd* vector, std.gd.iterator* result) {
        SeamIteratorConstruct(result, (MASeam*)*(int*)((nint)vector + 4));
        return result;
    }
    public static unsafe std.gd.iterator* SeamsEnd(std.gd* vector, std.gd.iterator* result) {
        SeamIteratorConstruct(result, (MASeam*)*(int*)((nint)vector + 8));
        return result;
    }
    /// <summary>
    /// Same steps as JunctionPointsBuy; seams are also 44 bytes.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    public static unsafe bool SeamsBuy(std.gd* vector, uint _Capacity) {
        *(int*)((nint)vector + 4) = 0;
        *(int*)((nint)vector + 8) = 0;
        *(int*)((nint)vector + 12) = 0;
        if (_Capacity == 0u) {
            return false;
        }
        if (SeamsMaxSize(vector) < _Capacity) {
            dla(vector);
        } else {
            *(int*)((nint)vector + 4) = (int)SeamAllocatorAllocate((std.gj*)vector, _Capacity);
            *(int*)((nint)vector + 8) = *(int*)((nint)vector + 4);
            *(int*)((nint)vector + 12) = *(int*)((nint)vector + 4) + (int)_Capacity * 44;
        }
        return true;
    }
    public static unsafe void SeamsTidy(std.gd* vector) {
        if (*(int*)((nint)vector + 4) != 0) {
            SeamsDestroy(vector, (MASeam*)*(int*)((nint)vector + 4), (MASeam*)*(int*)((nint)vector + 8));
            SeamAllocatorDeallocate((std.gj*)vector, (MASeam*)*(int*)((nint)vector + 4), (uint)((*(int*)((nint)vector + 12) - *(int*)((nint)vector + 4)) / 44));
        }
        *(int*)((nint)vector + 4) = 0;
        *(int*)((nint)vector + 8) = 0;
        *(int*)((nint)vector + 12) = 0;
    }
    public static unsafe MASeam* SeamsFill(std.gd* vector, MASeam* _Ptr, uint _Count, MASeam* _Val) {
        dmg(_Ptr, _Count, _Val, (std.gj*)vector);
        return (MASeam*)((nint)_Ptr + (int)(_Count * 44u));
    }
    [System.Runtime.CompilerServices.SpecialName]
    public static unsafe std.gm* SeamsValueConstruct(std.gm* value, std.gj* _Al) {
        SeamAllocatorConstruct((std.gj*)value, _Al);
        return value;
    }
    [System.Runtime.CompilerServices.SpecialName]
    public static unsafe std.gj* SeamAllocatorConstruct(std.gj* allocator) {
        return allocator;
    }
    public static unsafe uint IntPointersCapacity(std.gg* vector) {
        int count;
        if (*(int*)((nint)vector + 4) == 0) {
            count = 0;
        } else {
            count = *(int*)((nint)vector + 12) - *(int*)((nint)vector + 4) >> 2;
        }
        return (uint)count;
    }
    public static unsafe std.gg.iterator* IntPointersBegin(std.gg* vector, std.gg.iterator* result) {
        IntPointerIteratorConstruct(result, (int**)*(int*)((nint)vector + 4));
        return result;
    }
    public static unsafe std.gg.iterator* IntPointersEnd(std.gg* vector, std.gg.iterator* result) {
        IntPointerIteratorConstruct(result, (int**)*(int*)((nint)vector + 8));
        return result;
    }
    /// <summary>
    /// Same steps as the other Buy methods, with 4-byte pointer elements.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    public static unsafe bool IntPointersBuy(std.gg* vector, uint _Capacity) {
        *(int*)((nint)vector + 4) = 0;
        *(int*)((nint)vector + 8) = 0;
        *(int*)((nint)vector + 12) = 0;
        if (_Capacity == 0u) {
            return false;
        }
        if (IntPointersMaxSize(vector) < _Capacity) {
            dlg(vector);
        } else {
            *(int*)((nint)vector + 4) = (int)IntPointerAllocatorAllocate((std.gk*)vector, _Capacity);
            *(int*)((nint)vector + 8) = *(int*)((nint)vector + 4);
            *(int*)((nint)vector + 12) = *(int*)((nint)vector + 4) + (int)_Capacity * 4;
        }
        return true;
    }
    public static unsafe void IntPointersTidy(std.gg* vector) {
        if (*(int*)((nint)vector + 4) != 0) {
            IntPointersDestroy(vector, (int**)*(int*)((nint)vector + 4), (int**)*(int*)((nint)vector + 8));
            IntPointerAllocatorDeallocate((std.gk*)vector, (int**)*(int*)((nint)vector + 4), (uint)(*(int*)((nint)vector + 12) - *(int*)((nint)vector + 4) >> 2));
        }
        *(int*)((nint)vector + 4) = 0;
        *(int*)((nint)vector + 8) = 0;
        *(int*)((nint)vector + 12) = 0;
    }
    public static unsafe int** IntPointersFill(std.gg* vector, int** _Ptr, uint _Count, int** _Val) {
        IntPointersUninitializedFill(_Ptr, _Count, _Val, (std.gk*)vector);
        return (int**)((nint)_Ptr + (int)(_Count * 4u));
    }
    [System.Runtime.CompilerServices.SpecialName]
    public static unsafe std.gn* IntPointersValueConstruct(std.gn* value, std.gk* _Al) {
        IntPointerAllocatorConstruct((std.gk*)value, _Al);
        return value;
    }
    [System.Runtime.CompilerServices.SpecialName]
    public static unsafe std.gk* IntPointerAllocatorConstruct(std.gk* allocator) {
        return allocator;
    }
    public static unsafe MAJunctionPoint* JunctionPointIteratorDereference(std.ge.iterator* iterator) {
        return JunctionPointConstIteratorDereference((std.ge.const_iterator*)iterator);
    }
    public static unsafe MASeam* SeamIteratorDereference(std.gd.iterator* iterator) {
        return SeamConstIteratorDereference((std.gd.const_iterator*)iterator);
    }
    public static unsafe int** IntPointerIteratorDereference(std.gg.iterator* iterator) {
        return IntPointerConstIteratorDereference((std.gg.const_iterator*)iterator);
    }
    public static unsafe uint JunctionPointsMaxSize(std.ge* vector) {
        return JunctionPointAllocatorMaxSize((std.gi*)vector);
    }
    public static unsafe void JunctionPointsDestroy(std.ge* vector, MAJunctionPoint* _First, MAJunctionPoint* _Last) {
        dmi(_First, _Last, (std.gi*)vector);
    }
    [System.Runtime.CompilerServices.SpecialName]
    public static unsafe std.gi* JunctionPointAllocatorConstruct(std.gi* allocator, std.gi* other) {
        return allocator;
    }
    /// <summary>
    /// The element count is not used; the block is released in one call.
    /// </summary>
    public static unsafe void JunctionPointAllocatorDeallocate(std.gi* allocator, MAJunctionPoint* _Ptr, uint count) {
        delete((void*)_Ptr);
    }
    public static unsafe MAJunctionPoint* JunctionPointAllocatorAllocate(std.gi* allocator, uint _Count) {
        return JunctionPointsAllocate(_Count, null);
    }
    public static unsafe uint SeamsMaxSize(std.gd* vector) {
        return SeamAllocatorMaxSize((std.gj*)vector);
    }
    public static unsafe void SeamsDestroy(std.gd* vector, MASeam* _First, MASeam* _Last) {
        dmn(_First, _Last, (std.gj*)vector);
    }
    [System.Runtime.CompilerServices.SpecialName]
    public static unsafe std.gj* SeamAllocatorConstruct(std.gj* allocator, std.gj* other) {
        return allocator;
    }
    public static unsafe void SeamAllocatorDeallocate(std.gj* allocator, MASeam* _Ptr, uint count) {
        delete((void*)_Ptr);
    }
    public static unsafe MASeam* SeamAllocatorAllocate(std.gj* allocator, uint _Count) {
        return SeamsAllocate(_Count, null);
    }
    public static unsafe uint IntPointersMaxSize(std.gg* vector) {
        return IntPointerAllocatorMaxSize((std.gk*)vector);
    }
    public static unsafe void IntPointersDestroy(std.gg* vector, int** _First, int** _Last) {
        IntPointersDestroyRange(_First, _Last, (std.gk*)vector);
    }
    [System.Runtime.CompilerServices.SpecialName]
    public static unsafe std.gk* IntPointerAllocatorConstruct(std.gk* allocator, std.gk* other) {
        return allocator;
    }
    public static unsafe void IntPointerAllocatorDeallocate(std.gk* allocator, int** _Ptr, uint count) {
        delete((void*)_Ptr);
    }
    public static unsafe int** IntPointerAllocatorAllocate(std.gk* allocator, uint _Count) {
        return IntPointersAllocate(_Count, null);
    }
    public static unsafe std.aj.iterator* IntIteratorSubtractAssign(std.aj.iterator* iterator, int _Off) {
        return cbr(iterator, -_Off);
    }
    [System.Runtime.CompilerServices.SpecialName]
    public static unsafe std.ge.iterator* JunctionPointIteratorConstruct(std.ge.iterator* iterator, MAJunctionPoint* _Ptr) {
        JunctionPointConstIteratorConstruct((std.ge.const_iterator*)iterator, _Ptr);
        return iterator;
    }
    /// <summary>
    /// The offset counts elements, so it is scaled by the 44-byte element size.
    /// </summary>
    public static unsafe std.ge.iterator* JunctionPointIteratorAddAssign(std.ge.iterator* iterator, int _Off) {
        *(int*)iterator = *(int*)iterator + _Off * 44;
        return iterator;
    }
    public static unsafe MAJunctionPoint* JunctionPointConstIteratorDereference(std.ge.const_iterator* iterator) {
        return (MAJunctionPoint*)*(int*)iterator;
    }
    [System.Runtime.CompilerServices.SpecialName]
    public static unsafe std.gd.iterator* SeamIteratorConstruct(std.gd.iterator* iterator, MASeam* _Ptr) {
        SeamConstIteratorConstruct((std.gd.const_iterator*)iterator, _Ptr);
        return iterator;
    }
    public static unsafe std.gd.iterator* SeamIteratorAddAssign(std.gd.iterator* iterator, int _Off) {
        *(int*)iterator = *(int*)iterator + _Off * 44;
        return iterator;
    }
    public static unsafe MASeam* SeamConstIteratorDereference(std.gd.const_iterator* iterator) {
        return (MASeam*)*(int*)iterator;
    }
    [System.Runtime.CompilerServices.SpecialName]
    public static unsafe std.gg.iterator* IntPointerIteratorConstruct(std.gg.iterator* iterator, int** _Ptr) {
        IntPointerConstIteratorConstruct((std.gg.const_iterator*)iterator, _Ptr);
        return iterator;
    }
    public static unsafe std.gg.iterator* IntPointerIteratorAddAssign(std.gg.iterator* iterator, int _Off) {
        *(int*)iterator = *(int*)iterator + _Off * 4;
        return iterator;
    }
    public static unsafe int** IntPointerConstIteratorDereference(std.gg.const_iterator* iterator) {
        return (int**)*(int*)iterator;
    }
    /// <summary>
    /// 97612893 is the largest count whose size in bytes, count * 44, still fits in 32 bits:
    /// 4294967295 / 44 = 97612893 after truncation. The comparison ensures the result is never
    /// below 1.
    /// </summary>
    public static unsafe uint JunctionPointAllocatorMaxSize(std.gi* allocator) {
        uint count = 97612893u;
        return 0u < count ? count : 1u;
    }
    public static unsafe uint SeamAllocatorMaxSize(std.gj* allocator) {
        uint count = 97612893u;
        return 0u < count ? count : 1u;
    }
    /// <summary>
    /// 1073741823 is 4294967295 / 4, the largest count of 4-byte pointers whose byte size fits in
    /// 32 bits.
    /// </summary>
    public static unsafe uint IntPointerAllocatorMaxSize(std.gk* allocator) {
        uint count = 1073741823u;
        return 0u < count ? count : 1u;
    }
    [System.Runtime.CompilerServices.SpecialName]
    public static unsafe std.ge.const_iterator* JunctionPointConstIteratorConstruct(std.ge.const_iterator* iterator, MAJunctionPoint* _Ptr) {
        *(int*)iterator = (int)_Ptr;
        return iterator;
    }
    /// <summary>
    /// The byte distance is divided by 44 to give an element count; both iterators must point into
    /// the same block.
    /// </summary>
    public static unsafe int JunctionPointConstIteratorDifference(std.ge.const_iterator* iterator, std.ge.const_iterator* _Right) {
        return (*(int*)iterator - *(int*)_Right) / 44;
    }
    [System.Runtime.CompilerServices.SpecialName]
    public static unsafe std.gd.const_iterator* SeamConstIteratorConstruct(std.gd.const_iterator* iterator, MASeam* _Ptr) {
        *(int*)iterator = (int)_Ptr;
        return iterator;
    }
    public static unsafe int SeamConstIteratorDifference(std.gd.const_iterator* iterator, std.gd.const_iterator* _Right) {
        return (*(int*)iterator - *(int*)_Right) / 44;
    }
    [System.Runtime.CompilerServices.SpecialName]
    public static unsafe std.gg.const_iterator* IntPointerConstIteratorConstruct(std.gg.const_iterator* iterator, int** _Ptr) {
        *(int*)iterator = (int)_Ptr;
        return iterator;
    }
    public static unsafe int IntPointerConstIteratorDifference(std.gg.const_iterator* iterator, std.gg.const_iterator* _Right) {
        return *(int*)iterator - *(int*)_Right >> 2;
    }
    public static unsafe void IntPointersUninitializedFill(int** _First, uint _Count, int** _Val, std.gk* _Al) {
        std._Scalar_ptr_iterator_tag category = IntPointerPointerCategory(_First, _First);
        IntPointersUninitializedFillScalar(_First, _Count, _Val, _Al, category);
    }
    public static unsafe MAJunctionPoint* JunctionPointsUninitializedMove(std.ge* vector, MAJunctionPoint* _First, MAJunctionPoint* _Last, MAJunctionPoint* _Ptr) {
        return dnf(_First, _Last, _Ptr, (std.gi*)vector);
    }
    public static unsafe void JunctionPointsFillRange(MAJunctionPoint* _First, MAJunctionPoint* _Last, MAJunctionPoint* _Val) {
        for (; _First != _Last; _First = (MAJunctionPoint*)((nint)_First + 44)) {
            MAJunctionPointAssign(_First, _Val);
        }
    }
    /// <summary>
    /// _Count * 44 wraps in 32 bits above 97612893, so callers must stay within the allocator's max
    /// size.
    /// </summary>
    public static unsafe MAJunctionPoint* JunctionPointsAllocate(uint _Count, MAJunctionPoint* hint) {
        return (MAJunctionPoint*)@new(_Count * 44u);
    }
    public static unsafe MASeam* SeamsUninitializedMove(std.gd* vector, MASeam* _First, MASeam* _Last, MASeam* _Ptr) {
        return dnh(_First, _Last, _Ptr, (std.gj*)vector);
    }
    public static unsafe void SeamsFillRange(MASeam* _First, MASeam* _Last, MASeam* _Val) {
        for (; _First != _Last; _First = (MASeam*)((nint)_First + 44)) {
            MASeamAssign(_First, _Val);
        }
    }
    public static unsafe MASeam* SeamsAllocate(uint _Count, MASeam* hint) {
        return (MASeam*)@new(_Count * 44u);
    }
    public static unsafe void IntPointersDestroyRange(int** _First, int** _Last, std.gk* _Al) {
        std._Scalar_ptr_iterator_tag category = IntPointerPointerCategory(_First, _Last);
        IntPointersDestroyRange(_First, _Last, _Al, category);
    }
    public static unsafe int** IntPointersUninitializedMove(std.gg* vector, int** _First, int** _Last, int** _Ptr) {
        return IntPointersUninitializedMoveRange(_First, _Last, _Ptr, (std.gk*)vector);
    }
    public static unsafe void IntPointersFillRange(int** _First, int** _Last, int** _Val) {
        for (; _First != _Last; _First = (int**)((nint)_First + 4)) {
            *(int*)_First = *(int*)_Val;
        }
    }
    public static unsafe int** IntPointersCopyBackward(int** _First, int** _Last, int** _Dest) {
        std._Scalar_ptr_iterator_tag category = IntPointerPointerCategory(_First, _Dest);
        return dnk(_First, _Last, _Dest, category);
    }
    public static unsafe int** IntPointersAllocate(uint _Count, int** hint) {
        return (int**)@new(_Count * 4u);
    }
    /// <summary>
    /// Junction point layout: x, y, z floats at 0, int lists at 12 and 28, 44 bytes in all.
    /// </summary>
    public static unsafe MAJunctionPoint* MAJunctionPointAssign(MAJunctionPoint* target, MAJunctionPoint* source) {
        for (uint component = 0u; component < 3u; component++) {
            *(float*)((nint)target + (int)(component * 4u)) = *(float*)((nint)source + (int)(component * 4u));
        }
        bxz((std.aj*)((nint)target + 12), (std.aj*)((nint)source + 12));
        bxz((std.aj*)((nint)target + 28), (std.aj*)((nint)source + 28));
        return target;
    }
    /// <summary>
    /// Seam layout: two ints at 0, three floats at 8, an int list at 20, and two ints at 36, 44
    /// bytes in all.
    /// </summary>
    public static unsafe MASeam* MASeamAssign(MASeam* target, MASeam* source) {
        for (uint end = 0u; end < 2u; end++) {
            *(int*)((nint)target + (int)(end * 4u)) = *(int*)((nint)source + (int)(end * 4u));
        }
        for (uint component = 0u; component < 3u; component++) {
            *(float*)((nint)target + 8 + (int)(component * 4u)) = *(float*)((nint)source + 8 + (int)(component * 4u));
        }
        bxz((std.aj*)((nint)target + 20), (std.aj*)((nint)source + 20));
        for (uint side = 0u; side < 2u; side++) {
            *(int*)((nint)target + 36 + (int)(side * 4u)) = *(int*)((nint)source + 36 + (int)(side * 4u));
        }
        return target;
    }
    public static unsafe std._Nonscalar_ptr_iterator_tag JunctionPointPointerCategory(MAJunctionPoint** first, MAJunctionPoint** second) {
        return default(std._Nonscalar_ptr_iterator_tag);
    }
    public static unsafe std._Nonscalar_ptr_iterator_tag SeamPointerCategory(MASeam** first, MASeam** second) {
        return default(std._Nonscalar_ptr_iterator_tag);
    }
    /// <summary>
    /// The scalar tag selects the overloads for plain pointer elements, which need no per-element
    /// destruction.
    /// </summary>
    public static unsafe std._Scalar_ptr_iterator_tag IntPointerPointerCategory(int** first, int** second) {
        return default(std._Scalar_ptr_iterator_tag);
    }
    public static unsafe void IntPointersUninitializedFillScalar(int** _First, uint _Count, int** _Val, std.gk* allocator, std._Scalar_ptr_iterator_tag category) {
        dnp(_First, _Count, _Val);
    }
    public static unsafe void JunctionPointsDestroyRange(MAJunctionPoint* _First, MAJunctionPoint* _Last, std.gi* _Al, std._Nonscalar_ptr_iterator_tag category) {
        for (; _First != _Last; _First = (MAJunctionPoint*)((nint)_First + 44)) {
            dnm(_Al, _First);
        }
    }
    /// <summary>
    /// Copies from the back, so it also works when the destination overlaps the source at a higher
    /// address. Returns the start of the destination range.
    /// </summary>
    public static unsafe MAJunctionPoint* JunctionPointsCopyBackward(MAJunctionPoint* _First, MAJunctionPoint* _Last, MAJunctionPoint* _Dest, std._Nonscalar_ptr_iterator_tag category) {
        while (_First != _Last) {
            _Last = (MAJunctionPoint*)((nint)_Last - 44);
            _Dest = (MAJunctionPoint*)((nint)_Dest - 44);
            MAJunctionPointAssign(_Dest, _Last);
        }
        return _Dest;
    }
    public static unsafe void SeamsDestroyRange(MASeam* _First, MASeam* _Last, std.gj* _Al, std._Nonscalar_ptr_iterator_tag category) {
        for (; _First != _Last; _First = (MASeam*)((nint)_First + 44)) {
            dno(_Al, _First);
        }
    }
    public static unsafe MASeam* SeamsCopyBackward(MASeam* _First, MASeam* _Last, MASeam* _Dest, std._Nonscalar_ptr_iterator_tag category) {
        while (_First != _Last) {
            _Last = (MASeam*)((nint)_Last - 44);
            _Dest = (MASeam*)((nint)_Dest - 44);
            MASeamAssign(_Dest, _Last);
        }
        return _Dest;
    }
    /// <summary>
    /// Pointer elements have no destructors, so destroying a range does nothing.
    /// </summary>
    public static unsafe void IntPointersDestroyRange(int** _First, int** _Last, std.gk* _Al, std._Scalar_ptr_iterator_tag category) {
    }
    public static unsafe int** IntPointersUninitializedMoveRange(int** _First, int** _Last, int** _Dest, std.gk* _Al) {
        std._Scalar_ptr_iterator_tag category = IntPointerPointerCategory(_First, _Dest);
        return dns(_First, _Last, _Dest, _Al, category);
    }
}
