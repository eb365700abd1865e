internal static unsafe partial class Module {
    /// <summary>
    /// For each contour listed in reservelist, sorts that contour's entries in interptpos by the
    /// value getTOnRay gives for the vertex each entry indexes, measured against comnpt and
    /// comndir. For every contour after the first, it then overwrites each sorted vertex with the
    /// first contour's vertex of the same rank, so the k-th point along the line is identical on
    /// all of them. interptpos is reordered in place and ctrvers is rewritten. reservenum must be
    /// at least 1, because the first entry is read whether or not the loop runs.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    public static unsafe bool AlignCommonLinePoints(int* reservelist, int reservenum, std.vector_vector_int* interptpos, std.vector_vector_float* ctrvers, float* comndir, float* comnpt) {
        float* rayParams;
        int contour, scan, minIndex, pointCount, target, point, index;
        float* firstParams, swapBuffer;
        float minValue;
        int baseContour;
        bool success = true;
        // The point count comes from the first listed contour only and is used for every contour.
        // Each listed contour must therefore hold at least that many entries in interptpos, and
        // entries past that count are neither sorted nor aligned.
        pointCount = (int)IntVectorSize(IntVectorVectorAt(interptpos, (uint)(*reservelist)));
        // Two scratch buffers of the same size hold ray values: one for the contour being
        // processed and, after the first pass, one that keeps the first contour's sorted values.
        firstParams = (float*)NewArray((uint)(pointCount * 4));
        rayParams = (float*)NewArray((uint)(pointCount * 4));
        // baseContour is the contour whose vertex positions get copied onto every other listed
        // contour; it is also the contour processed at index 0.
        baseContour = *reservelist;
        for (index = 0; index < reservenum; index++) {
            contour = reservelist[index];
            int sourceOffset, targetOffset, swapPoint;
            float swapValue;
            for (point = 0; point < pointCount; point++) {
                // Entries of interptpos are vertex indices, and ctrvers stores three floats per
                // vertex, so index 5 starts at float 15.
                int vertexOffset = *IntVectorAt(IntVectorVectorAt(interptpos, (uint)contour), (uint)point) * 3;
                rayParams[point] = getTOnRay(comnpt, comndir, FloatVectorAt(FloatVectorVectorAt(ctrvers, (uint)contour), (uint)vertexOffset));
            }
            // Selection sort, ascending by ray value. For example, values 3, 1, 2 for indices a,
            // b, c end up as 1, 2, 3 with indices b, c, a.
            for (int sorted = 0; sorted < pointCount - 1; sorted++) {
                minIndex = sorted;
                minValue = rayParams[sorted];
                for (scan = sorted + 1; scan < pointCount; scan++) {
                    if (rayParams[scan] < minValue) {
                        minValue = rayParams[scan];
                        minIndex = scan;
                    }
                }
                // No swap is needed when the smallest remaining value already sits at this
                // position.
                if (minIndex == sorted) {
                    continue;
                }
                swapValue = rayParams[minIndex];
                rayParams[minIndex] = rayParams[sorted];
                rayParams[sorted] = swapValue;
                // The matching entries of interptpos are swapped too, so each value in rayParams
                // stays paired with the vertex it came from and the index list ends up in ray
                // order.
                swapPoint = *IntVectorAt(IntVectorVectorAt(interptpos, (uint)contour), (uint)minIndex);
                *IntVectorAt(IntVectorVectorAt(interptpos, (uint)contour), (uint)minIndex) = *IntVectorAt(IntVectorVectorAt(interptpos, (uint)contour), (uint)sorted);
                *IntVectorAt(IntVectorVectorAt(interptpos, (uint)contour), (uint)sorted) = swapPoint;
            }
            // The first contour is only sorted; its vertices are the source for the rest, so
            // nothing is copied for it. Its buffer is swapped into firstParams so those sorted
            // values stay put, and later contours write into the other buffer.
            if (index == 0) {
                swapBuffer = firstParams;
                firstParams = rayParams;
                rayParams = swapBuffer;
                continue;
            }
            // Rank by rank, the target-th point of this contour receives the x, y and z of the
            // target-th point of the base contour; memcpy copies 12 bytes, which is three floats.
            // Because both lists were sorted, points are matched by their position along the
            // common line, not by their original index.
            for (target = 0; target < pointCount; target++) {
                targetOffset = *IntVectorAt(IntVectorVectorAt(interptpos, (uint)contour), (uint)target) * 3;
                sourceOffset = *IntVectorAt(IntVectorVectorAt(interptpos, (uint)baseContour), (uint)target) * 3;
                memcpy(FloatVectorAt(FloatVectorVectorAt(ctrvers, (uint)contour), (uint)targetOffset), FloatVectorAt(FloatVectorVectorAt(ctrvers, (uint)baseContour), (uint)sourceOffset), 12u);
            }
        }
        // Both buffers are released, whichever variable each one ended up in after the swap.
        DeleteArray(firstParams);
        DeleteArray(rayParams);
        // Nothing in the method sets success to false, so the call returns true.
        return success;
    }
    /// <summary>
    /// Builds a const iterator from the address stored at byte 4 of the outer vector object;
    /// IntListsEnd does the same from byte 8.
    /// </summary>
    public static unsafe std.vector_vector_int.const_iterator* IntListsBegin(std.vector_vector_int* vector, std.vector_vector_int.const_iterator* result) {
        IntVectorConstIteratorConstruct(result, ((std.vector_int*)*(int*)((nint)vector + 4)));
        return result;
    }
    public static unsafe std.vector_vector_int.const_iterator* IntListsEnd(std.vector_vector_int* vector, std.vector_vector_int.const_iterator* result) {
        IntVectorConstIteratorConstruct(result, ((std.vector_int*)*(int*)((nint)vector + 8)));
        return result;
    }
    /// <summary>
    /// Forwards to UninitializedCopyIntVectors and passes the vector itself as the allocator
    /// argument, the same cast the other helpers here use for their allocators.
    /// </summary>
    public static unsafe std.vector_int* IntListsUninitializedCopy(std.vector_vector_int* vector, std.vector_vector_int.const_iterator _First, std.vector_vector_int.const_iterator _Last, std.vector_int* _Ptr) {
        return UninitializedCopyIntVectors(_First, _Last, _Ptr, (std.allocator_vector_int*)vector);
    }
    /// <summary>
    /// Returns an empty tag value whose type alone selects the non-scalar overloads, the ones that
    /// construct and destroy elements one by one.
    /// </summary>
    public static unsafe std._Nonscalar_ptr_iterator_tag IntListsPointerCategory(std.vector_vector_int.const_iterator* first, std.vector_int** second) {
        return default(std._Nonscalar_ptr_iterator_tag);
    }
    /// <summary>
    /// One increment moves the stored address by 16 bytes, one element of the outer list.
    /// </summary>
    public static unsafe std.vector_vector_int.const_iterator* IntListsIteratorIncrement(std.vector_vector_int.const_iterator* iterator) {
        *(int*)iterator = *(int*)iterator + 16;
        return iterator;
    }
    /// <summary>
    /// Each file is loaded through LoadContourFile in the order given, and its data is appended
    /// into the same param, ctrvers, ctredges, bbox and bboxset.
    /// </summary>
    public static unsafe void LoadContourFiles(int filenum, sbyte** filenames, std.vector_float* param, std.vector_vector_float* ctrvers, std.vector_vector_int* ctredges, float* bbox, bool* bboxset) {
        for (int fileIndex = 0; fileIndex < filenum; fileIndex++) {
            LoadContourFile(filenames[fileIndex], param, ctrvers, ctredges, bbox, bboxset);
        }
        // param holds four floats per plane, so a size of 12 gives three planes. If the size is
        // not a multiple of four, the last few floats are left untouched.
        int planeCount = (int)(FloatVectorSize(param) / 4u);
        for (int plane = 0; plane < planeCount; plane++) {
            // All four values are divided by the length of the first three, which makes that
            // 3-vector unit length and scales the fourth to match: (0, 0, 2, 4) becomes (0, 0, 1,
            // 2). Every plane in param is covered, including planes present before this call;
            // those divide by a length of about 1. If the first three values are all zero, the
            // length is zero and float division yields infinities or NaN.
            float length = VectorLength(*FloatVectorAt(param, (uint)(plane * 4)), *FloatVectorAt(param, (uint)(plane * 4 + 1)), *FloatVectorAt(param, (uint)(plane * 4 + 2)));
            for (int component = 0; component < 4; component++) {
                *FloatVectorAt(param, (uint)(plane * 4 + component)) = *FloatVectorAt(param, (uint)(plane * 4 + component)) / length;
            }
        }
    }
    /// <summary>
    /// Follows the same flow as LoadContourFiles, except that each file goes through
    /// LoadContourFileWithPlaneLists, which also receives ver2planelistpos and ver2planelist.
    /// </summary>
    public static unsafe void LoadContourFilesWithPlaneLists(int filenum, sbyte** filenames, std.vector_float* param, std.vector_vector_float* ctrvers, std.vector_vector_int* ctredges, float* bbox, bool* bboxset, std.vector_vector_int* ver2planelistpos, std.vector_vector_int* ver2planelist) {
        for (int fileIndex = 0; fileIndex < filenum; fileIndex++) {
            LoadContourFileWithPlaneLists(filenames[fileIndex], param, ctrvers, ctredges, bbox, bboxset, ver2planelistpos, ver2planelist);
        }
        int planeCount = (int)(FloatVectorSize(param) / 4u);
        for (int plane = 0; plane < planeCount; plane++) {
            // Normalization runs only after all files are loaded, so planes from every file are
            // scaled exactly as in LoadContourFiles.
            float length = VectorLength(*FloatVectorAt(param, (uint)(plane * 4)), *FloatVectorAt(param, (uint)(plane * 4 + 1)), *FloatVectorAt(param, (uint)(plane * 4 + 2)));
            for (int component = 0; component < 4; component++) {
                *FloatVectorAt(param, (uint)(plane * 4 + component)) = *FloatVectorAt(param, (uint)(plane * 4 + component)) / length;
            }
        }
    }
    /// <summary>
    /// Construction and destruction of DataProcessor do nothing; the pointer passed in is returned
    /// unchanged.
    /// </summary>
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
    /// A seam keeps an int list at byte 20, and only that member is constructed here;
    /// MASeamDestruct releases it with IntVectorTidy. All other fields are left as they were found.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    public static unsafe MASeam* MASeamConstruct(MASeam* seam) {
        IntVectorConstruct((std.vector_int*)((nint)seam + 20));
        return seam;
    }
    public static unsafe void MASeamDestruct(MASeam* seam) {
        IntVectorTidy((std.vector_int*)((nint)seam + 20));
    }
    /// <summary>
    /// Reads the junction's int list at byte 28 as pairs of a seam index followed by a flag.
    /// Returns the first seam whose direction matches seamdir in the sense the flag gives, or -1 if
    /// none does.
    /// </summary>
    public static unsafe int FindSeamAtJunction(int juncpti, float* seamdir, std.vector_MAJunctionPoint* jpttab, std.vector_MASeam* seamtab) {
        // A list with an odd count drops its last entry: five ints give two pairs.
        int pairCount = (int)(IntVectorSize((std.vector_int*)((nint)JunctionPointsAt(jpttab, (uint)juncpti) + 28)) / 2u);
        int position = 0;
        for (int pair = 0; pair < pairCount; pair++) {
            int seam = *IntVectorAt((std.vector_int*)((nint)JunctionPointsAt(jpttab, (uint)juncpti) + 28), (uint)position);
            position = position + 1;
            int reversed = *IntVectorAt((std.vector_int*)((nint)JunctionPointsAt(jpttab, (uint)juncpti) + 28), (uint)position);
            position = position + 1;
            // The seam's direction is the three floats starting at byte 8 of the seam record.
            float cosine = DotProduct(seamdir, (float*)((nint)SeamsAt(seamtab, (uint)seam) + 8));
            // With a zero flag the seam matches when the value from DotProduct is within ParallelCosineTolerance of 1. With a
            // nonzero flag it must be within ParallelCosineTolerance of -1, so the stored direction is taken as
            // pointing the other way.
            if (reversed == 0) {
                if (NearlyEqual(cosine, 1f, ParallelCosineTolerance)) {
                    return seam;
                }
            } else if (NearlyEqual(cosine, -1f, ParallelCosineTolerance)) {
                return seam;
            }
        }
        // A junction with no pairs also returns -1.
        return -1;
    }
    [System.Runtime.CompilerServices.SpecialName]
    public static unsafe MAGenerator* MAGeneratorConstruct(MAGenerator* generator) {
        return generator;
    }
    public static unsafe void MAGeneratorDestruct(MAGenerator* generator) {
    }
    /// <summary>
    /// Removes the last int if there is one and does nothing on an empty vector. The element just
    /// before the end address is destroyed first, then the end address at byte 8 moves back 4
    /// bytes, one int.
    /// </summary>
    public static unsafe void IntVectorPopBack(std.vector_int* vector) {
        if (!IntVectorEmpty(vector)) {
            IntVectorDestroyRange(vector, ((int*)*(int*)((nint)vector + 8)) - 1, ((int*)*(int*)((nint)vector + 8)));
            *(int*)((nint)vector + 8) = *(int*)((nint)vector + 8) - 4;
        }
    }
    /// <summary>
    /// Clearing goes through JunctionPointsTidy, which destroys the elements and also frees the
    /// storage, so capacity drops to zero along with size.
    /// </summary>
    public static unsafe void JunctionPointsClear(std.vector_MAJunctionPoint* vector) {
        JunctionPointsTidy(vector);
    }
    /// <summary>
    /// The vector keeps three addresses: the start at byte 4, the end of used elements at byte 8
    /// and the end of storage at byte 12. Size is the used span divided by 44 bytes per junction
    /// point, so 132 bytes give 3; a null start means an empty vector.
    /// </summary>
    public static unsafe uint JunctionPointsSize(std.vector_MAJunctionPoint* vector) {
        int count;
        if (*(int*)((nint)vector + 4) == 0) {
            count = 0;
        } else {
            count = (*(int*)((nint)vector + 8) - *(int*)((nint)vector + 4)) / 44;
        }
        return (uint)count;
    }
    public static unsafe void JunctionPointsDestruct(std.vector_MAJunctionPoint* vector) {
        JunctionPointsTidy(vector);
    }
    public static unsafe void SeamsClear(std.vector_MASeam* vector) {
        SeamsTidy(vector);
    }
    /// <summary>
    /// Uses the same computation as JunctionPointsSize, since seams also take 44 bytes each.
    /// </summary>
    public static unsafe uint SeamsSize(std.vector_MASeam* vector) {
        int count;
        if (*(int*)((nint)vector + 4) == 0) {
            count = 0;
        } else {
            count = (*(int*)((nint)vector + 8) - *(int*)((nint)vector + 4)) / 44;
        }
        return (uint)count;
    }
    public static unsafe void SeamsDestruct(std.vector_MASeam* vector) {
        SeamsTidy(vector);
    }
    public static unsafe void IntPointersClear(std.vector_int_ptr* vector) {
        IntPointersTidy(vector);
    }
    /// <summary>
    /// Pointer entries take 4 bytes, so shifting the span right by 2 divides it by four: 20 bytes
    /// give 5.
    /// </summary>
    public static unsafe uint IntPointersSize(std.vector_int_ptr* vector) {
        int count;
        if (*(int*)((nint)vector + 4) == 0) {
            count = 0;
        } else {
            count = *(int*)((nint)vector + 8) - *(int*)((nint)vector + 4) >> 2;
        }
        return (uint)count;
    }
    public static unsafe void IntPointersDestruct(std.vector_int_ptr* vector) {
        IntPointersTidy(vector);
    }
    /// <summary>
    /// Capacity uses the end-of-storage address at byte 12 instead of the end of used elements.
    /// </summary>
    public static unsafe uint JunctionPointsCapacity(std.vector_MAJunctionPoint* vector) {
        int count;
        if (*(int*)((nint)vector + 4) == 0) {
            count = 0;
        } else {
            count = (*(int*)((nint)vector + 12) - *(int*)((nint)vector + 4)) / 44;
        }
        return (uint)count;
    }
    /// <summary>
    /// Begin and End wrap the start and end addresses in iterators; with a null start both are
    /// null, which is an empty range.
    /// </summary>
    public static unsafe std.vector_MAJunctionPoint.iterator* JunctionPointsBegin(std.vector_MAJunctionPoint* vector, std.vector_MAJunctionPoint.iterator* result) {
        JunctionPointIteratorConstruct(result, (MAJunctionPoint*)*(int*)((nint)vector + 4));
        return result;
    }
    public static unsafe std.vector_MAJunctionPoint.iterator* JunctionPointsEnd(std.vector_MAJunctionPoint* vector, std.vector_MAJunctionPoint.iterator* result) {
        JunctionPointIteratorConstruct(result, (MAJunctionPoint*)*(int*)((nint)vector + 8));
        return result;
    }
    /// <summary>
    /// Sets up fresh storage for _Capacity junction points. All three addresses are zeroed first
    /// without freeing anything, so this must only run on a vector that owns no storage. A request
    /// of zero returns false and leaves the vector empty. A request above JunctionPointsMaxSize
    /// goes to JunctionPointsXlen instead of allocating. Otherwise start and end both point at the
    /// new block and end of storage lies _Capacity*44 bytes beyond, giving size 0 and capacity
    /// _Capacity.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    public static unsafe bool JunctionPointsBuy(std.vector_MAJunctionPoint* vector, uint _Capacity) {
        *(int*)((nint)vector + 4) = 0;
        *(int*)((nint)vector + 8) = 0;
        *(int*)((nint)vector + 12) = 0;
        if (_Capacity == 0u) {
            return false;
        }
        if (JunctionPointsMaxSize(vector) < _Capacity) {
            JunctionPointsXlen(vector);
        } else {
            *(int*)((nint)vector + 4) = (int)JunctionPointAllocatorAllocate((std.allocator_MAJunctionPoint*)vector, _Capacity);
            *(int*)((nint)vector + 8) = *(int*)((nint)vector + 4);
            *(int*)((nint)vector + 12) = *(int*)((nint)vector + 4) + (int)_Capacity * 44;
        }
        return true;
    }
    /// <summary>
    /// Destroys the used elements from start to end, then frees the block sized from start to end
    /// of storage, then nulls all three addresses. A second call therefore finds a null start and
    /// only writes zeros.
    /// </summary>
    public static unsafe void JunctionPointsTidy(std.vector_MAJunctionPoint* vector) {
        if (*(int*)((nint)vector + 4) != 0) {
            JunctionPointsDestroy(vector, (MAJunctionPoint*)*(int*)((nint)vector + 4), (MAJunctionPoint*)*(int*)((nint)vector + 8));
            JunctionPointAllocatorDeallocate((std.allocator_MAJunctionPoint*)vector, (MAJunctionPoint*)*(int*)((nint)vector + 4), (uint)((*(int*)((nint)vector + 12) - *(int*)((nint)vector + 4)) / 44));
        }
        *(int*)((nint)vector + 4) = 0;
        *(int*)((nint)vector + 8) = 0;
        *(int*)((nint)vector + 12) = 0;
    }
    /// <summary>
    /// Fills raw storage at _Ptr with _Count copies of _Val and returns the address just past them;
    /// 3 copies advance 132 bytes.
    /// </summary>
    public static unsafe MAJunctionPoint* JunctionPointsFill(std.vector_MAJunctionPoint* vector, MAJunctionPoint* _Ptr, uint _Count, MAJunctionPoint* _Val) {
        JunctionPointsUninitializedFill(_Ptr, _Count, _Val, (std.allocator_MAJunctionPoint*)vector);
        return (MAJunctionPoint*)((nint)_Ptr + (int)(_Count * 44u));
    }
    /// <summary>
    /// Only the allocator part is initialized, and allocator construction here does nothing but
    /// return its pointer.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    public static unsafe std._Vector_val_MAJunctionPoint* JunctionPointsValueConstruct(std._Vector_val_MAJunctionPoint* value, std.allocator_MAJunctionPoint* _Al) {
        JunctionPointAllocatorConstruct((std.allocator_MAJunctionPoint*)value, _Al);
        return value;
    }
    [System.Runtime.CompilerServices.SpecialName]
    public static unsafe std.allocator_MAJunctionPoint* JunctionPointAllocatorConstruct(std.allocator_MAJunctionPoint* allocator) {
        return allocator;
    }
    /// <summary>
    /// Seam capacity is the end of storage minus the start, divided by 44 bytes.
    /// </summary>
    public static unsafe uint SeamsCapacity(std.vector_MASeam* vector) {
        int count;
        if (*(int*)((nint)vector + 4) == 0) {
            count = 0;
        } else {
            count = (*(int*)((nint)vector + 12) - *(int*)((nint)vector + 4)) / 44;
        }
        return (uint)count;
    }
    public static unsafe std.vector_MASeam.iterator* SeamsBegin(std.vector_MASeam* vector, std.vector_MASeam.iterator* result) {
        SeamIteratorConstruct(result, (MASeam*)*(int*)((nint)vector + 4));
        return result;
    }
    public static unsafe std.vector_MASeam.iterator* SeamsEnd(std.vector_MASeam* vector, std.vector_MASeam.iterator* result) {
        SeamIteratorConstruct(result, (MASeam*)*(int*)((nint)vector + 8));
        return result;
    }
    /// <summary>
    /// Follows the same steps as JunctionPointsBuy for seams: zero the three addresses, reject a
    /// zero request, defer to SeamsXlen above SeamsMaxSize, and otherwise allocate and set the
    /// addresses at 44 bytes per seam.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    public static unsafe bool SeamsBuy(std.vector_MASeam* vector, uint _Capacity) {
        *(int*)((nint)vector + 4) = 0;
        *(int*)((nint)vector + 8) = 0;
        *(int*)((nint)vector + 12) = 0;
        if (_Capacity == 0u) {
            return false;
        }
        if (SeamsMaxSize(vector) < _Capacity) {
            SeamsXlen(vector);
        } else {
            *(int*)((nint)vector + 4) = (int)SeamAllocatorAllocate((std.allocator_MASeam*)vector, _Capacity);
            *(int*)((nint)vector + 8) = *(int*)((nint)vector + 4);
            *(int*)((nint)vector + 12) = *(int*)((nint)vector + 4) + (int)_Capacity * 44;
        }
        return true;
    }
    /// <summary>
    /// Uses the same teardown as JunctionPointsTidy: destroy each used seam, free the block sized
    /// by capacity, then null the addresses.
    /// </summary>
    public static unsafe void SeamsTidy(std.vector_MASeam* vector) {
        if (*(int*)((nint)vector + 4) != 0) {
            SeamsDestroy(vector, (MASeam*)*(int*)((nint)vector + 4), (MASeam*)*(int*)((nint)vector + 8));
            SeamAllocatorDeallocate((std.allocator_MASeam*)vector, (MASeam*)*(int*)((nint)vector + 4), (uint)((*(int*)((nint)vector + 12) - *(int*)((nint)vector + 4)) / 44));
        }
        *(int*)((nint)vector + 4) = 0;
        *(int*)((nint)vector + 8) = 0;
        *(int*)((nint)vector + 12) = 0;
    }
    /// <summary>
    /// Returns the address after the last filled seam; 2 seams move 88 bytes.
    /// </summary>
    public static unsafe MASeam* SeamsFill(std.vector_MASeam* vector, MASeam* _Ptr, uint _Count, MASeam* _Val) {
        SeamsUninitializedFill(_Ptr, _Count, _Val, (std.allocator_MASeam*)vector);
        return (MASeam*)((nint)_Ptr + (int)(_Count * 44u));
    }
    [System.Runtime.CompilerServices.SpecialName]
    public static unsafe std._Vector_val_MASeam* SeamsValueConstruct(std._Vector_val_MASeam* value, std.allocator_MASeam* _Al) {
        SeamAllocatorConstruct((std.allocator_MASeam*)value, _Al);
        return value;
    }
    [System.Runtime.CompilerServices.SpecialName]
    public static unsafe std.allocator_MASeam* SeamAllocatorConstruct(std.allocator_MASeam* allocator) {
        return allocator;
    }
    /// <summary>
    /// Pointer capacity is the storage span divided by 4 bytes.
    /// </summary>
    public static unsafe uint IntPointersCapacity(std.vector_int_ptr* vector) {
        int count;
        if (*(int*)((nint)vector + 4) == 0) {
            count = 0;
        } else {
            count = *(int*)((nint)vector + 12) - *(int*)((nint)vector + 4) >> 2;
        }
        return (uint)count;
    }
    public static unsafe std.vector_int_ptr.iterator* IntPointersBegin(std.vector_int_ptr* vector, std.vector_int_ptr.iterator* result) {
        IntPointerIteratorConstruct(result, (int**)*(int*)((nint)vector + 4));
        return result;
    }
    public static unsafe std.vector_int_ptr.iterator* IntPointersEnd(std.vector_int_ptr* vector, std.vector_int_ptr.iterator* result) {
        IntPointerIteratorConstruct(result, (int**)*(int*)((nint)vector + 8));
        return result;
    }
    /// <summary>
    /// Follows the same steps as JunctionPointsBuy, with 4-byte pointer entries.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    public static unsafe bool IntPointersBuy(std.vector_int_ptr* vector, uint _Capacity) {
        *(int*)((nint)vector + 4) = 0;
        *(int*)((nint)vector + 8) = 0;
        *(int*)((nint)vector + 12) = 0;
        if (_Capacity == 0u) {
            return false;
        }
        if (IntPointersMaxSize(vector) < _Capacity) {
            IntPointersXlen(vector);
        } else {
            *(int*)((nint)vector + 4) = (int)IntPointerAllocatorAllocate((std.allocator_int_ptr*)vector, _Capacity);
            *(int*)((nint)vector + 8) = *(int*)((nint)vector + 4);
            *(int*)((nint)vector + 12) = *(int*)((nint)vector + 4) + (int)_Capacity * 4;
        }
        return true;
    }
    /// <summary>
    /// Destroying pointer entries does nothing, because the scalar IntPointersDestroyRange overload
    /// has an empty body, so the real work here is the free and the nulling.
    /// </summary>
    public static unsafe void IntPointersTidy(std.vector_int_ptr* vector) {
        if (*(int*)((nint)vector + 4) != 0) {
            IntPointersDestroy(vector, (int**)*(int*)((nint)vector + 4), (int**)*(int*)((nint)vector + 8));
            IntPointerAllocatorDeallocate((std.allocator_int_ptr*)vector, (int**)*(int*)((nint)vector + 4), (uint)(*(int*)((nint)vector + 12) - *(int*)((nint)vector + 4) >> 2));
        }
        *(int*)((nint)vector + 4) = 0;
        *(int*)((nint)vector + 8) = 0;
        *(int*)((nint)vector + 12) = 0;
    }
    /// <summary>
    /// Returns the address after the filled pointers; 3 entries move 12 bytes.
    /// </summary>
    public static unsafe int** IntPointersFill(std.vector_int_ptr* vector, int** _Ptr, uint _Count, int** _Val) {
        IntPointersUninitializedFill(_Ptr, _Count, _Val, (std.allocator_int_ptr*)vector);
        return (int**)((nint)_Ptr + (int)(_Count * 4u));
    }
    [System.Runtime.CompilerServices.SpecialName]
    public static unsafe std._Vector_val_int_ptr* IntPointersValueConstruct(std._Vector_val_int_ptr* value, std.allocator_int_ptr* _Al) {
        IntPointerAllocatorConstruct((std.allocator_int_ptr*)value, _Al);
        return value;
    }
    [System.Runtime.CompilerServices.SpecialName]
    public static unsafe std.allocator_int_ptr* IntPointerAllocatorConstruct(std.allocator_int_ptr* allocator) {
        return allocator;
    }
    /// <summary>
    /// A mutable iterator has the same layout as a const iterator, a single stored address, so
    /// dereference reuses the const version through a cast.
    /// </summary>
    public static unsafe MAJunctionPoint* JunctionPointIteratorDereference(std.vector_MAJunctionPoint.iterator* iterator) {
        return JunctionPointConstIteratorDereference((std.vector_MAJunctionPoint.const_iterator*)iterator);
    }
    public static unsafe MASeam* SeamIteratorDereference(std.vector_MASeam.iterator* iterator) {
        return SeamConstIteratorDereference((std.vector_MASeam.const_iterator*)iterator);
    }
    public static unsafe int** IntPointerIteratorDereference(std.vector_int_ptr.iterator* iterator) {
        return IntPointerConstIteratorDereference((std.vector_int_ptr.const_iterator*)iterator);
    }
    /// <summary>
    /// The limit comes from the allocator; the Buy methods compare requests against it.
    /// </summary>
    public static unsafe uint JunctionPointsMaxSize(std.vector_MAJunctionPoint* vector) {
        return JunctionPointAllocatorMaxSize((std.allocator_MAJunctionPoint*)vector);
    }
    public static unsafe void JunctionPointsDestroy(std.vector_MAJunctionPoint* vector, MAJunctionPoint* _First, MAJunctionPoint* _Last) {
        JunctionPointsDestroyRange(_First, _Last, (std.allocator_MAJunctionPoint*)vector);
    }
    [System.Runtime.CompilerServices.SpecialName]
    public static unsafe std.allocator_MAJunctionPoint* JunctionPointAllocatorConstruct(std.allocator_MAJunctionPoint* allocator, std.allocator_MAJunctionPoint* other) {
        return allocator;
    }
    /// <summary>
    /// The count is ignored; the whole block is handed to delete in one call.
    /// </summary>
    public static unsafe void JunctionPointAllocatorDeallocate(std.allocator_MAJunctionPoint* allocator, MAJunctionPoint* _Ptr, uint count) {
        delete(_Ptr);
    }
    public static unsafe MAJunctionPoint* JunctionPointAllocatorAllocate(std.allocator_MAJunctionPoint* allocator, uint _Count) {
        return JunctionPointsAllocate(_Count, null);
    }
    public static unsafe uint SeamsMaxSize(std.vector_MASeam* vector) {
        return SeamAllocatorMaxSize((std.allocator_MASeam*)vector);
    }
    public static unsafe void SeamsDestroy(std.vector_MASeam* vector, MASeam* _First, MASeam* _Last) {
        SeamsDestroyRange(_First, _Last, (std.allocator_MASeam*)vector);
    }
    [System.Runtime.CompilerServices.SpecialName]
    public static unsafe std.allocator_MASeam* SeamAllocatorConstruct(std.allocator_MASeam* allocator, std.allocator_MASeam* other) {
        return allocator;
    }
    /// <summary>
    /// As with junction points, the count is ignored and the block goes to delete.
    /// </summary>
    public static unsafe void SeamAllocatorDeallocate(std.allocator_MASeam* allocator, MASeam* _Ptr, uint count) {
        delete(_Ptr);
    }
    public static unsafe MASeam* SeamAllocatorAllocate(std.allocator_MASeam* allocator, uint _Count) {
        return SeamsAllocate(_Count, null);
    }
    public static unsafe uint IntPointersMaxSize(std.vector_int_ptr* vector) {
        return IntPointerAllocatorMaxSize((std.allocator_int_ptr*)vector);
    }
    public static unsafe void IntPointersDestroy(std.vector_int_ptr* vector, int** _First, int** _Last) {
        IntPointersDestroyRange(_First, _Last, (std.allocator_int_ptr*)vector);
    }
    [System.Runtime.CompilerServices.SpecialName]
    public static unsafe std.allocator_int_ptr* IntPointerAllocatorConstruct(std.allocator_int_ptr* allocator, std.allocator_int_ptr* other) {
        return allocator;
    }
    public static unsafe void IntPointerAllocatorDeallocate(std.allocator_int_ptr* allocator, int** _Ptr, uint count) {
        delete(_Ptr);
    }
    public static unsafe int** IntPointerAllocatorAllocate(std.allocator_int_ptr* allocator, uint _Count) {
        return IntPointersAllocate(_Count, null);
    }
    /// <summary>
    /// Subtraction is done as addition of the negated offset, so 3 becomes -3.
    /// </summary>
    public static unsafe std.vector_int.iterator* IntIteratorSubtractAssign(std.vector_int.iterator* iterator, int _Off) {
        return IntIteratorAddAssign(iterator, -_Off);
    }
    [System.Runtime.CompilerServices.SpecialName]
    public static unsafe std.vector_MAJunctionPoint.iterator* JunctionPointIteratorConstruct(std.vector_MAJunctionPoint.iterator* iterator, MAJunctionPoint* _Ptr) {
        JunctionPointConstIteratorConstruct((std.vector_MAJunctionPoint.const_iterator*)iterator, _Ptr);
        return iterator;
    }
    /// <summary>
    /// Moves by _Off whole junction points of 44 bytes each; a negative _Off moves backward.
    /// </summary>
    public static unsafe std.vector_MAJunctionPoint.iterator* JunctionPointIteratorAddAssign(std.vector_MAJunctionPoint.iterator* iterator, int _Off) {
        *(int*)iterator = *(int*)iterator + _Off * 44;
        return iterator;
    }
    /// <summary>
    /// The iterator is just the element address stored in its first 4 bytes.
    /// </summary>
    public static unsafe MAJunctionPoint* JunctionPointConstIteratorDereference(std.vector_MAJunctionPoint.const_iterator* iterator) {
        return (MAJunctionPoint*)*(int*)iterator;
    }
    [System.Runtime.CompilerServices.SpecialName]
    public static unsafe std.vector_MASeam.iterator* SeamIteratorConstruct(std.vector_MASeam.iterator* iterator, MASeam* _Ptr) {
        SeamConstIteratorConstruct((std.vector_MASeam.const_iterator*)iterator, _Ptr);
        return iterator;
    }
    public static unsafe std.vector_MASeam.iterator* SeamIteratorAddAssign(std.vector_MASeam.iterator* iterator, int _Off) {
        *(int*)iterator = *(int*)iterator + _Off * 44;
        return iterator;
    }
    public static unsafe MASeam* SeamConstIteratorDereference(std.vector_MASeam.const_iterator* iterator) {
        return (MASeam*)*(int*)iterator;
    }
    [System.Runtime.CompilerServices.SpecialName]
    public static unsafe std.vector_int_ptr.iterator* IntPointerIteratorConstruct(std.vector_int_ptr.iterator* iterator, int** _Ptr) {
        IntPointerConstIteratorConstruct((std.vector_int_ptr.const_iterator*)iterator, _Ptr);
        return iterator;
    }
    public static unsafe std.vector_int_ptr.iterator* IntPointerIteratorAddAssign(std.vector_int_ptr.iterator* iterator, int _Off) {
        *(int*)iterator = *(int*)iterator + _Off * 4;
        return iterator;
    }
    public static unsafe int** IntPointerConstIteratorDereference(std.vector_int_ptr.const_iterator* iterator) {
        return (int**)*(int*)iterator;
    }
    /// <summary>
    /// Returns a fixed count. Because that count is above zero, the conditional always chooses it
    /// and the fallback of 1 never applies; the two methods below follow the same pattern.
    /// </summary>
    public static unsafe uint JunctionPointAllocatorMaxSize(std.allocator_MAJunctionPoint* allocator) {
        uint count = 97612893u;
        return 0u < count ? count : 1u;
    }
    public static unsafe uint SeamAllocatorMaxSize(std.allocator_MASeam* allocator) {
        uint count = 97612893u;
        return 0u < count ? count : 1u;
    }
    public static unsafe uint IntPointerAllocatorMaxSize(std.allocator_int_ptr* allocator) {
        uint count = 1073741823u;
        return 0u < count ? count : 1u;
    }
    /// <summary>
    /// Stores the element address, narrowed to 32 bits, as the iterator's only content.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    public static unsafe std.vector_MAJunctionPoint.const_iterator* JunctionPointConstIteratorConstruct(std.vector_MAJunctionPoint.const_iterator* iterator, MAJunctionPoint* _Ptr) {
        *(int*)iterator = (int)_Ptr;
        return iterator;
    }
    /// <summary>
    /// The byte distance divided by 44 gives the distance in elements, so 88 bytes apart is 2. The
    /// sign follows the order of the two iterators.
    /// </summary>
    public static unsafe int JunctionPointConstIteratorDifference(std.vector_MAJunctionPoint.const_iterator* iterator, std.vector_MAJunctionPoint.const_iterator* _Right) {
        return (*(int*)iterator - *(int*)_Right) / 44;
    }
    [System.Runtime.CompilerServices.SpecialName]
    public static unsafe std.vector_MASeam.const_iterator* SeamConstIteratorConstruct(std.vector_MASeam.const_iterator* iterator, MASeam* _Ptr) {
        *(int*)iterator = (int)_Ptr;
        return iterator;
    }
    public static unsafe int SeamConstIteratorDifference(std.vector_MASeam.const_iterator* iterator, std.vector_MASeam.const_iterator* _Right) {
        return (*(int*)iterator - *(int*)_Right) / 44;
    }
    [System.Runtime.CompilerServices.SpecialName]
    public static unsafe std.vector_int_ptr.const_iterator* IntPointerConstIteratorConstruct(std.vector_int_ptr.const_iterator* iterator, int** _Ptr) {
        *(int*)iterator = (int)_Ptr;
        return iterator;
    }
    /// <summary>
    /// For pointers, the byte distance is shifted right by 2, which divides it by four.
    /// </summary>
    public static unsafe int IntPointerConstIteratorDifference(std.vector_int_ptr.const_iterator* iterator, std.vector_int_ptr.const_iterator* _Right) {
        return *(int*)iterator - *(int*)_Right >> 2;
    }
    /// <summary>
    /// Chooses the scalar path by tag type; the call to IntPointerPointerCategory only supplies
    /// that type.
    /// </summary>
    public static unsafe void IntPointersUninitializedFill(int** _First, uint _Count, int** _Val, std.allocator_int_ptr* _Al) {
        std._Scalar_ptr_iterator_tag category = IntPointerPointerCategory(_First, _First);
        IntPointersUninitializedFillScalar(_First, _Count, _Val, _Al, category);
    }
    /// <summary>
    /// Forwards to the range mover and passes the vector itself as the allocator argument.
    /// </summary>
    public static unsafe MAJunctionPoint* JunctionPointsUninitializedMove(std.vector_MAJunctionPoint* vector, MAJunctionPoint* _First, MAJunctionPoint* _Last, MAJunctionPoint* _Ptr) {
        return JunctionPointsUninitializedMoveRange(_First, _Last, _Ptr, (std.allocator_MAJunctionPoint*)vector);
    }
    /// <summary>
    /// Assigns _Val to each already-constructed element in [_First, _Last) through
    /// MAJunctionPointAssign; an empty range does nothing.
    /// </summary>
    public static unsafe void JunctionPointsFillRange(MAJunctionPoint* _First, MAJunctionPoint* _Last, MAJunctionPoint* _Val) {
        for (; _First != _Last; _First = (MAJunctionPoint*)((nint)_First + 44)) {
            MAJunctionPointAssign(_First, _Val);
        }
    }
    public static unsafe MAJunctionPoint* JunctionPointsAllocate(uint _Count, MAJunctionPoint* hint) {
        return (MAJunctionPoint*)@new(_Count * 44u);
    }
    public static unsafe MASeam* SeamsUninitializedMove(std.vector_MASeam* vector, MASeam* _First, MASeam* _Last, MASeam* _Ptr) {
        return SeamsUninitializedMoveRange(_First, _Last, _Ptr, (std.allocator_MASeam*)vector);
    }
    public static unsafe void SeamsFillRange(MASeam* _First, MASeam* _Last, MASeam* _Val) {
        for (; _First != _Last; _First = (MASeam*)((nint)_First + 44)) {
            MASeamAssign(_First, _Val);
        }
    }
    public static unsafe MASeam* SeamsAllocate(uint _Count, MASeam* hint) {
        return (MASeam*)@new(_Count * 44u);
    }
    public static unsafe void IntPointersDestroyRange(int** _First, int** _Last, std.allocator_int_ptr* _Al) {
        std._Scalar_ptr_iterator_tag category = IntPointerPointerCategory(_First, _Last);
        IntPointersDestroyRange(_First, _Last, _Al, category);
    }
    public static unsafe int** IntPointersUninitializedMove(std.vector_int_ptr* vector, int** _First, int** _Last, int** _Ptr) {
        return IntPointersUninitializedMoveRange(_First, _Last, _Ptr, (std.allocator_int_ptr*)vector);
    }
    /// <summary>
    /// Each pointer entry is written with the raw 4-byte value taken from _Val.
    /// </summary>
    public static unsafe void IntPointersFillRange(int** _First, int** _Last, int** _Val) {
        for (; _First != _Last; _First = (int**)((nint)_First + 4)) {
            *(int*)_First = *(int*)_Val;
        }
    }
    /// <summary>
    /// Dispatches on the scalar tag to the copy overload for plain pointer values.
    /// </summary>
    public static unsafe int** IntPointersCopyBackward(int** _First, int** _Last, int** _Dest) {
        std._Scalar_ptr_iterator_tag category = IntPointerPointerCategory(_First, _Dest);
        return IntPointersCopyBackward(_First, _Last, _Dest, category);
    }
    public static unsafe int** IntPointersAllocate(uint _Count, int** hint) {
        return (int**)@new(_Count * 4u);
    }
    /// <summary>
    /// A junction point holds three floats at bytes 0 to 11 and int lists at bytes 12 and 28. The
    /// floats are copied one by one, and each list goes through IntVectorAssign.
    /// </summary>
    public static unsafe MAJunctionPoint* MAJunctionPointAssign(MAJunctionPoint* target, MAJunctionPoint* source) {
        for (uint component = 0u; component < 3u; component++) {
            *(float*)((nint)target + (int)(component * 4u)) = *(float*)((nint)source + (int)(component * 4u));
        }
        IntVectorAssign((std.vector_int*)((nint)target + 12), (std.vector_int*)((nint)source + 12));
        IntVectorAssign((std.vector_int*)((nint)target + 28), (std.vector_int*)((nint)source + 28));
        return target;
    }
    /// <summary>
    /// A seam record holds two ints at bytes 0 and 4, three direction floats from byte 8, an int
    /// list at byte 20 and two ints at bytes 36 and 40, 44 bytes in all. Each part is copied in
    /// that order, the list through IntVectorAssign.
    /// </summary>
    public static unsafe MASeam* MASeamAssign(MASeam* target, MASeam* source) {
        for (uint end = 0u; end < 2u; end++) {
            *(int*)((nint)target + (int)(end * 4u)) = *(int*)((nint)source + (int)(end * 4u));
        }
        for (uint component = 0u; component < 3u; component++) {
            *(float*)((nint)target + 8 + (int)(component * 4u)) = *(float*)((nint)source + 8 + (int)(component * 4u));
        }
        IntVectorAssign((std.vector_int*)((nint)target + 20), (std.vector_int*)((nint)source + 20));
        for (uint side = 0u; side < 2u; side++) {
            *(int*)((nint)target + 36 + (int)(side * 4u)) = *(int*)((nint)source + 36 + (int)(side * 4u));
        }
        return target;
    }
    /// <summary>
    /// These tag functions return an empty value whose type alone routes junction-point and seam
    /// ranges to non-scalar code and int-pointer ranges to scalar code.
    /// </summary>
    public static unsafe std._Nonscalar_ptr_iterator_tag JunctionPointPointerCategory(MAJunctionPoint** first, MAJunctionPoint** second) {
        return default(std._Nonscalar_ptr_iterator_tag);
    }
    public static unsafe std._Nonscalar_ptr_iterator_tag SeamPointerCategory(MASeam** first, MASeam** second) {
        return default(std._Nonscalar_ptr_iterator_tag);
    }
    public static unsafe std._Scalar_ptr_iterator_tag IntPointerPointerCategory(int** first, int** second) {
        return default(std._Scalar_ptr_iterator_tag);
    }
    public static unsafe void IntPointersUninitializedFillScalar(int** _First, uint _Count, int** _Val, std.allocator_int_ptr* allocator, std._Scalar_ptr_iterator_tag category) {
        IntPointersFillCount(_First, _Count, _Val);
    }
    /// <summary>
    /// Destroys each junction point in turn through the allocator, stepping 44 bytes at a time; the
    /// storage itself is not freed here.
    /// </summary>
    public static unsafe void JunctionPointsDestroyRange(MAJunctionPoint* _First, MAJunctionPoint* _Last, std.allocator_MAJunctionPoint* _Al, std._Nonscalar_ptr_iterator_tag category) {
        for (; _First != _Last; _First = (MAJunctionPoint*)((nint)_First + 44)) {
            JunctionPointAllocatorDestroyElement(_Al, _First);
        }
    }
    /// <summary>
    /// Walks both ranges from the end, so a destination that overlaps the source at a higher
    /// address reads each element before it is overwritten. _Dest starts as the end of the
    /// destination, and the return value is its new start: two elements move _Dest back 88 bytes.
    /// </summary>
    public static unsafe MAJunctionPoint* JunctionPointsCopyBackward(MAJunctionPoint* _First, MAJunctionPoint* _Last, MAJunctionPoint* _Dest, std._Nonscalar_ptr_iterator_tag category) {
        while (_First != _Last) {
            _Last = (MAJunctionPoint*)((nint)_Last - 44);
            _Dest = (MAJunctionPoint*)((nint)_Dest - 44);
            MAJunctionPointAssign(_Dest, _Last);
        }
        return _Dest;
    }
    /// <summary>
    /// Runs the same walk for seams, calling SeamAllocatorDestroyElement on each one.
    /// </summary>
    public static unsafe void SeamsDestroyRange(MASeam* _First, MASeam* _Last, std.allocator_MASeam* _Al, std._Nonscalar_ptr_iterator_tag category) {
        for (; _First != _Last; _First = (MASeam*)((nint)_First + 44)) {
            SeamAllocatorDestroyElement(_Al, _First);
        }
    }
    /// <summary>
    /// Copies seams backward with MASeamAssign and returns the start of the written range.
    /// </summary>
    public static unsafe MASeam* SeamsCopyBackward(MASeam* _First, MASeam* _Last, MASeam* _Dest, std._Nonscalar_ptr_iterator_tag category) {
        while (_First != _Last) {
            _Last = (MASeam*)((nint)_Last - 44);
            _Dest = (MASeam*)((nint)_Dest - 44);
            MASeamAssign(_Dest, _Last);
        }
        return _Dest;
    }
    /// <summary>
    /// Plain pointer values need no destruction, so the scalar overload does nothing.
    /// </summary>
    public static unsafe void IntPointersDestroyRange(int** _First, int** _Last, std.allocator_int_ptr* _Al, std._Scalar_ptr_iterator_tag category) {
    }
    /// <summary>
    /// Chooses the scalar overload by tag and returns whatever it returns.
    /// </summary>
    public static unsafe int** IntPointersUninitializedMoveRange(int** _First, int** _Last, int** _Dest, std.allocator_int_ptr* _Al) {
        std._Scalar_ptr_iterator_tag category = IntPointerPointerCategory(_First, _Dest);
        return IntPointersUninitializedMoveRange(_First, _Last, _Dest, _Al, category);
    }
}
