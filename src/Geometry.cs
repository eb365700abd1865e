/*
 * Provides the low-level helpers for a geometry module: 3D vector arithmetic, plane projection,
 * searches and set checks over int arrays, and hand-written element management for vectors of
 * 12-byte correspnCtrEdge and 20-byte EdgeRegItem values. Points and vectors are three consecutive
 * floats, and a plane is four floats (n0, n1, n2, d) holding the points x with n·x = d. Each
 * vector object keeps 32-bit pointers to first, last and end at byte offsets 4, 8 and 12.
 * CorrespnCtrEdgesAssign drives the storage path, calling the size, copy, destroy,
 * uninitialized-move and buy helpers, and CorrespnCtrEdgesBuy reaches raw memory through
 * CorrespnCtrEdgesMaxSize, CorrespnCtrEdgeAllocatorAllocate and @new. Element teardown goes
 * through scalar deleting destructors called with flags 0, so callers keep ownership of the
 * memory.
 */
using System;
using System.Runtime.InteropServices;

    internal static unsafe partial class Module
    {
        /// <summary>
        /// Copies the 4-byte slots of [_First, _Last) so that they end at _Dest, and returns the
        /// start of that destination range. The slot count is the byte distance shifted right by 2,
        /// so a 12-byte gap gives 3 slots, and the block lands at _Dest minus 12 bytes. memmove
        /// tolerates overlap, so a range can be shifted toward higher addresses inside one buffer
        /// without losing data.
        /// </summary>
        public static unsafe int** IntPointersCopyBackward(int** _First, int** _Last, int** _Dest, std._Scalar_ptr_iterator_tag iteratorTag) {
            int count = (int) ((byte*) _Last - (byte*) _First >> 2);
            void* moved = memmove((byte*) _Dest - count * 4, _First, (uint) (count * 4));
            return (int**) moved;
        }

        /// <summary>
        /// Constructs a copy of *_Val in the storage at _Ptr through ConstructJunctionPoint. The
        /// allocator argument is not read here.
        /// </summary>
        public static unsafe void JunctionPointAllocatorConstructElement(std.allocator_MAJunctionPoint* allocator, MAJunctionPoint* _Ptr, MAJunctionPoint* _Val)
        {
            ConstructJunctionPoint(_Ptr, _Val);
        }

        /// <summary>
        /// DestroyJunctionPoint passes flags 0, so the junction point is torn down in place and its memory stays
        /// with the caller.
        /// </summary>
        public static unsafe void JunctionPointAllocatorDestroyElement(std.allocator_MAJunctionPoint* allocator, MAJunctionPoint* _Ptr) {
            DestroyJunctionPoint(_Ptr);
        }

        /// <summary>
        /// Constructs a copy of *_Val in the storage at _Ptr through ConstructSeam. The allocator
        /// argument is not read here.
        /// </summary>
        public static unsafe void SeamAllocatorConstructElement(std.allocator_MASeam* allocator, MASeam* _Ptr, MASeam* _Val)
        {
            ConstructSeam(_Ptr, _Val);
        }

        /// <summary>
        /// As with JunctionPointAllocatorDestroyElement, flags 0 keeps the seam's memory allocated.
        /// </summary>
        public static unsafe void SeamAllocatorDestroyElement(std.allocator_MASeam* allocator, MASeam* _Ptr) {
            DestroySeam(_Ptr);
        }

        /// <summary>
        /// Writes the 32-bit value stored at _Val into _Count consecutive 4-byte slots, starting at
        /// _First. A _Count of 0 writes nothing. Because _Count is unsigned, the loop stops exactly
        /// when it counts down to 0.
        /// </summary>
        public static unsafe void IntPointersFillCount(int** _First, uint _Count, int** _Val) {
            while (0u < _Count)
            {
                *(int*) _First = *(int*) _Val;
                _Count = _Count - 1u;
                _First = (int**) ((byte*) _First + 4);
            }
        }

        /// <summary>
        /// Moves [_First, _Last) to the start of _Dest in a single memmove and returns the slot
        /// just past the last one written. For 3 slots that is _Dest plus 12 bytes, which lets a
        /// caller continue filling from the returned position.
        /// </summary>
        public static unsafe int** IntPointersUninitializedMoveRange(int** _First, int** _Last, int** _Dest, std.allocator_int_ptr* allocator, std._Scalar_ptr_iterator_tag iteratorTag) {
            uint count = (uint) (int) ((byte*) _Last - (byte*) _First >> 2);
            byte* destEnd = (byte*) memmove(_Dest, _First, count * 4u) + (int) (count * 4u);
            return (int**) destEnd;
        }

        /// <summary>
        /// Calls the scalar deleting destructor with flags 0, so MAJunctionPointDestruct runs and
        /// delete is skipped.
        /// </summary>
        public static unsafe void DestroyJunctionPoint(MAJunctionPoint* _Ptr) {
            MAJunctionPointScalarDeletingDestructor(_Ptr, 0u);
        }

        /// <summary>
        /// Calls the seam scalar deleting destructor with flags 0, so MASeamDestruct runs and the
        /// storage is not freed.
        /// </summary>
        public static unsafe void DestroySeam(MASeam* _Ptr) {
            MASeamScalarDeletingDestructor(_Ptr, 0u);
        }

        /// <summary>
        /// MAJunctionPointDestruct always runs. The storage is freed only when bit 0 of flags is set. The returned
        /// pointer is the same as the argument, even after it has been freed.
        /// </summary>
        public static unsafe void* MAJunctionPointScalarDeletingDestructor(MAJunctionPoint* point, uint flags) {
            // The destructor runs before delete, so the members are released while their storage
            // is still valid.
            MAJunctionPointDestruct(point);
            if ((flags & 1u)!=0u) {
                delete(point);
            }
            MAJunctionPoint* result;
            result = point;
            return result;
        }

        /// <summary>
        /// Mirrors MAJunctionPointScalarDeletingDestructor for seams. MASeamDestruct always runs,
        /// bit 0 of flags decides whether delete follows, and the argument pointer is returned.
        /// </summary>
        public static unsafe void* MASeamScalarDeletingDestructor(MASeam* seam, uint flags) {
            MASeamDestruct(seam);
            if ((flags & 1u)!=0u) {
                delete(seam);
            }
            MASeam* result;
            result = seam;
            return result;
        }

        /// <summary>
        /// ptlist holds packed xyz triples. Only entries whose mark equals validmark are tested.
        /// Returns the first index within PointEqualTolerance of pt, or -1.
        /// </summary>
        public static unsafe int findOverLapPoint(float* ptlist, int* ptmark, int ptnum, float* pt, int validmark) {
            int index;
            for (index = 0; index < ptnum; index++) {
                if ((*(ptmark + index))==validmark) {
                    // Entry index starts at float offset index * 3, because each point takes three
                    // floats. Index 2 reads floats 6, 7 and 8.
                    if (pointEqualSphere(ptlist + index * 3, pt, PointEqualTolerance)) {
                        return index;
                    }
                }
            }
            return -1;
        }

        /// <summary>
        /// Linear scan that returns the position of the first element equal to val. It returns -1
        /// when there is no match or when len is 0 or negative.
        /// </summary>
        public static unsafe int findPosInArray(int* array, int len, int val) {
            int index;
            for (index = 0; index < len; index++) {
                if ((*(array + index))==val) {
                    return index;
                }
            }
            return -1;
        }

        /// <summary>
        /// Walks both ascending arrays together, merge style, and returns the first shared value
        /// itself, not a position. A shared value of -1 returns the same as no match. For [1,3,5]
        /// and [2,3]: 1 is below 2, so index1 advances; 3 is not below 2, so index2 advances; 3
        /// equals 3, so 3 is returned.
        /// </summary>
        public static unsafe int commonOfTwoIncSortedArray_PosArray(int* array1, int len1, int* array2, int len2) {
            int index1;
            int index2 = 0;
            for (index1 = 0; index1 < len1 && index2 < len2; )
            {
                if ((*(array1 + index1))==*(array2 + index2)) {
                    return *(array1 + index1);
                }
                // When array1's element is the larger one, only array2 advances. Otherwise array1
                // advances. This way the smaller of the two current values is always the one
                // skipped.
                if (*(array1 + index1) >= *(array2 + index2)) {
                    index2++;
                    continue;
                }
                index1++;
            }
            return -1;
        }

        /// <summary>
        /// Uses the same ascending two-pointer walk as commonOfTwoIncSortedArray_PosArray but
        /// returns the position in array1 of the first shared value. For [1,3,5] and [2,3] that
        /// position is 1. It returns -1 when the arrays share nothing or when either length is 0.
        /// </summary>
        public static unsafe int commonOfTwoIncSortedArray_Ind1(int* array1, int len1, int* array2, int len2) {
            int index1;
            int index2 = 0;
            for (index1 = 0; index1 < len1 && index2 < len2; )
            {
                if ((*(array1 + index1))==*(array2 + index2)) {
                    return index1;
                }
                if (*(array1 + index1) >= *(array2 + index2)) {
                    index2++;
                    continue;
                }
                index1++;
            }
            return -1;
        }

        /// <summary>
        /// Binary search over an ascending array. The window [low, high] shrinks by half each
        /// round. With len 0, high starts at -1 and the loop never runs. If val appears more than
        /// once, the index returned may be any one of its copies. For [2,4,6,8] and val 6: middle 1
        /// holds 4, so low becomes 2; middle 2 holds 6, so 2 is returned.
        /// </summary>
        public static unsafe int findPosInIncSortedArray(int* desarray, int len, int val) {
            int low;
            int high;
            int middle;
            low = 0;
            high = len - 1;
            middle = (low + high) / 2;
            while (low <= high)
            {
                if ((*(desarray + middle))==val) {
                    return middle;
                }
                // A middle value at or above val moves high below middle. Equality has already
                // returned, so only larger values reach this branch.
                if (*(desarray + middle) >= val) {
                    high = middle - 1;
                } else {
                    low = middle + 1;
                }
                middle = (low + high) / 2;
            }
            return -1;
        }

        /// <summary>
        /// Returns true with *common set to the first element of list1, in list1 order, that also
        /// occurs anywhere in list2. The check is a nested scan costing listlen1 * listlen2
        /// comparisons. On false, *common holds list1's last element when listlen1 is positive, and
        /// is left untouched otherwise.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public static unsafe bool findOneCommon(int* list1, int* list2, int listlen1, int listlen2, int* common) {
            int index1;
            for (index1 = 0; index1 < listlen1; index1++) {
                *common = *(list1 + index1);
                int index2;
                for (index2 = 0; index2 < listlen2; index2++) {
                    if (*common==*(list2 + index2)) {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// size1 is read once, so only the entries set1 had on entry are searched. A value repeated
        /// within set2 and absent from set1 is passed to IntVectorPushBack once per occurrence.
        /// </summary>
        public static unsafe void merge(std.vector_int* set1, std.vector_int* set2) {
            int index;
            bool found;
            int size1 = (int) IntVectorSize(set1);
            int size2 = (int) IntVectorSize(set2);
            for (index = 0; index < size2; index++) {
                found = false;
                for (int i = 0; i < size1; i++) {
                    if (*IntVectorAt(set2, (uint) index)==*IntVectorAt(set1, (uint) i)) {
                        found = true;
                        break;
                    }
                }
                if (!found) {
                    IntVectorPushBack(set1, IntVectorAt(set2, (uint) index));
                }
            }
        }

        /// <summary>
        /// Same rule as the vector overload, for a raw array of size2 ints. Only set1's first size1
        /// entries, counted on entry, are searched, so a value repeated in set2 and missing from
        /// set1 is pushed once per occurrence.
        /// </summary>
        public static unsafe void merge(std.vector_int* set1, int* set2, int size2) {
            int size1;
            int i;
            size1 = (int) IntVectorSize(set1);
            for (int index = 0; index < size2; index++) {
                bool found = false;
                for (i = 0; i < size1; i++) {
                    if ((*(set2 + index))==*IntVectorAt(set1, (uint) i)) {
                        found = true;
                        break;
                    }
                }
                if (!found) {
                    IntVectorPushBack(set1, set2 + index);
                }
            }
        }

        /// <summary>
        /// Compares the window set[startindex, startindex + len) with subset[0, len). Each subset
        /// value must match some window slot; it marks the first slot it matches. The result is
        /// true only if every slot ends up marked. When the window holds distinct values, true
        /// means both ranges hold the same values in any order. With len 0 nothing is compared and
        /// the result is true.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public static unsafe bool isSetEqual(std.vector_int* set, int startindex, int len, int* subset) {
            int index;
            int subIndex;
            int setIndex;
            int* marks = (int*) NewArray((uint) (len * 4));
            for (index = 0; index < len; index++) {
                *(marks + index) = 0;
            }
            for (subIndex = 0; subIndex < len; subIndex++) {
                bool found = false;
                for (setIndex = 0; setIndex < len; setIndex++) {
                    if ((*(subset + subIndex))==*IntVectorAt(set, (uint) (setIndex + startindex))) {
                        *(marks + setIndex) = 1;
                        found = true;
                        break;
                    }
                }
                if (!found) {
                    DeleteArray(marks);
                    return false;
                }
            }
            // This second pass finds window values that no subset element picked, such as window
            // {1,2} against subset {1,1}: slot 1 stays 0, so the result is false.
            for (index = 0; index < len; index++) {
                if ((*(marks + index))==0) {
                    DeleteArray(marks);
                    return false;
                }
            }
            DeleteArray(marks);
            return true;
        }

        /// <summary>
        /// Returns an angle key rather than an angle. With a unit xaxis and c the cosine between
        /// vec and xaxis, the key is -c when vec lies counterclockwise of xaxis by 0 to 180
        /// degrees, and c + 2 beyond that. The key rises steadily with the counterclockwise angle
        /// from xaxis. For xaxis (1,0): vec (1,0) gives -1, vec (0,1) gives 0, vec (-1,0) gives 1,
        /// vec (0,-1) gives 2, and values approach 3 near a full turn.
        /// </summary>
        public static unsafe float getAngleVecX2D(float* vec, float* xaxis) {
            float angle = *vec * *xaxis + *(vec + 1) * *(xaxis + 1);
            angle /= (float) Math.Sqrt((double) (*vec * *vec + *(vec + 1) * *(vec + 1)));
            // The sign of the 2D cross product xaxis × vec chooses the half-plane. A negative
            // value means vec lies clockwise of xaxis, so the branch adds 2 to keep those keys
            // above the first half's range of -1 to 1.
            if (*xaxis * *(vec + 1) - *(xaxis + 1) * *vec < 0f) {
                angle += 2f;
            } else {
                angle = -angle;
            }
            float result;
            result = angle;
            return result;
        }

        /// <summary>
        /// True when the angle is at most 90 degrees and the tip of the shorter vector lies within
        /// SameDirectionTolerance of the longer one's line. The conditional picks len2 when len1 &gt;= len2, and len1
        /// otherwise, which is always the smaller length. For (10,0,0) and (1,0.1,0), sin is about
        /// 0.0995, times 1.005 gives about 0.1. Either vector of zero length divides by zero.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public static unsafe bool isSameDir(float* dir1, float* dir2) {
            float cosAngle;
            float len1 = VectorLength(dir1);
            float len2 = VectorLength(dir2);
            cosAngle = DotProduct(dir1, dir2) / (len1 * len2);
            return cosAngle >= 0f && (float) Math.Sqrt((double) (1f - cosAngle * cosAngle)) * ((!(len1 < len2)) ? len2 : len1) < SameDirectionTolerance;
        }

        /// <summary>
        /// Returns the axis index (0, 1 or 2) of the component with the largest absolute value.
        /// Ties go to the lower index because only a strictly greater value moves the choice. For
        /// (1,-3,2) the result is 1.
        /// </summary>
        public static unsafe int getMajorDirec(float* vec) {
            int axis = 0;
            if (Math.Abs(*(vec + 1)) > Math.Abs(*(vec + axis))) {
                axis = 1;
            }
            if (Math.Abs(*(vec + 2)) > Math.Abs(*(vec + axis))) {
                axis = 2;
            }
            int result;
            result = axis;
            return result;
        }

        /// <summary>
        /// Same axis choice as the one-vector overload, applied to pt1 - pt2. It picks the
        /// coordinate along which the two points are farthest apart.
        /// </summary>
        public static unsafe int getMajorDirec(float* pt1, float* pt2) {
            int axis = 0;
            if (Math.Abs(*(pt1 + 1) - *(pt2 + 1)) > Math.Abs(*(pt1 + axis) - *(pt2 + axis))) {
                axis = 1;
            }
            if (Math.Abs(*(pt1 + 2) - *(pt2 + 2)) > Math.Abs(*(pt1 + axis) - *(pt2 + axis))) {
                axis = 2;
            }
            int result;
            result = axis;
            return result;
        }

        /// <summary>
        /// Per-axis box test around the origin. Each of the three coordinates must differ from 0 by
        /// strictly less than toler, so a toler of 0 never passes.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public static unsafe bool pointEqualOriginCube(float* pos1, float toler) {
            for (int i = 0; i < 3; i++) {
                if (!NearlyEqual(*(pos1 + i), 0f, toler)) {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Per-axis box test between two points. Every coordinate pair must differ by strictly less
        /// than toler. This is a cube test, not a distance test.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public static unsafe bool pointEqualCube(float* pos1, float* pos2, float toler) {
            for (int i = 0; i < 3; i++) {
                if (!NearlyEqual(*(pos1 + i), *(pos2 + i), toler)) {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Returns the parameter t of pt along pt1→pt2, reading only the axis on which the segment
        /// spans the most, so the divisor is as large as possible. pt1 maps to 0 and pt2 to 1. For
        /// pt1 (0,0,0), pt2 (4,1,0) and pt (1,0.2,0), axis 0 gives 1/4. If pt1 equals pt2, the
        /// division is by zero.
        /// </summary>
        public static unsafe float getParamOnSeg(float* pt1, float* pt2, float* pt) {
            int axis = 0;
            if (Math.Abs(*(pt1 + 1) - *(pt2 + 1)) > Math.Abs(*(pt1 + axis) - *(pt2 + axis))) {
                axis = 1;
            }
            if (Math.Abs(*(pt1 + 2) - *(pt2 + 2)) > Math.Abs(*(pt1 + axis) - *(pt2 + axis))) {
                axis = 2;
            }
            return (*(pt + axis) - *(pt1 + axis)) / (*(pt2 + axis) - *(pt1 + axis));
        }

        /// <summary>
        /// Projects pt onto the plane n·x = d along n. Dividing by n·n lets planeparam carry a
        /// normal of any nonzero length.
        /// </summary>
        public static unsafe void projectionPtOnPlane(float* pt, float* planeparam, [MarshalAs(UnmanagedType.U1)] bool normisunit, float* projectionpt) {
            // For plane (0,0,1,2) and pt (1,1,5): val = (2 - 5) / 1 = -3, and PointOnRay then
            // gives (1,1,2).
            float val = (*(planeparam + 3) - DotProduct(pt, planeparam)) / DotProduct(planeparam, planeparam);
            PointOnRay(pt, planeparam, val, projectionpt);
        }

        /// <summary>
        /// Recovers t for pt on the ray startpt + t·dir, using the axis where dir is largest in
        /// magnitude so the divisor is as far from zero as possible. For dir (0,2,0), startpt at
        /// the origin and pt (0,6,0), t is 3.
        /// </summary>
        public static unsafe float getTOnRay(float* startpt, float* dir, float* pt) {
            int axis = 0;
            if (Math.Abs(*(dir + 1)) > Math.Abs(*(dir + axis))) {
                axis = 1;
            }
            if (Math.Abs(*(dir + 2)) > Math.Abs(*(dir + axis))) {
                axis = 2;
            }
            return (*(pt + axis) - *(startpt + axis)) / *(dir + axis);
        }

        /// <summary>
        /// Intersects the line through ver1 and ver2 with the plane n·x = d. dist1 and dist2 are
        /// n·v - d for each end, and the result is (ver1·dist2 - ver2·dist1) / (dist2 - dist1).
        /// With plane (0,0,1,0), ver1 (0,0,-1) and ver2 (4,0,3): dist1 is -1, dist2 is 3, and the
        /// point is (1,0,0). Equal distances, as for an edge parallel to the plane, divide by zero.
        /// </summary>
        public static unsafe void interPt_PlaneEdge(float* param, float* ver1, float* ver2, float* interpt) {
            int i;
            float dist2;
            float dist1;
            dist1 = DotProduct(param, ver1);
            dist1 -= *(param + 3);
            dist2 = DotProduct(param, ver2);
            dist2 -= *(param + 3);
            for (i = 0; i < 3; i++) {
                *(interpt + i) = (*(ver1 + i) * dist2 - *(ver2 + i) * dist1) / (dist2 - dist1);
            }
        }

        /// <summary>
        /// Integer-exponent power computed through IntegerPower. PointDistance uses it to square
        /// differences.
        /// </summary>
        public static float pow(float _X, int _Y) {
            float result;
            result = IntegerPower(_X, _Y);
            return result;
        }

        /// <summary>
        /// Returns 1, 0 or -1. NaN fails both the &gt; 0 test and the == 0 test, so it yields -1.
        /// </summary>
        public static int Sign(float val) {
            int result;
            if (val > 0f) {
                result = 1;
            } else if ((double) val == 0.0) {
                result = 0;
            } else {
                result = -1;
            }
            return result;
        }

        /// <summary>
        /// Writes pt + t·dir to endpt, component by component. endpt may be the same buffer as pt,
        /// because each output component reads only its own inputs.
        /// </summary>
        public static unsafe void PointOnRay(float* pt, float* dir, float t, float* endpt) {
            int i;
            for (i = 0; i < 3; i++) {
                *(endpt + i) = *(pt + i) + *(dir + i) * t;
            }
        }

        /// <summary>
        /// Strict comparison: a difference equal to toler counts as unequal, and a NaN difference
        /// is never equal.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool NearlyEqual(float val1, float val2, float toler) {
            int result;
            if (Math.Abs(val1 - val2) < toler) {
                result = 1;
            } else {
                result = 0;
            }
            return (byte) result != 0;
        }

        public static float VectorLength(float x, float y, float z) {
            float result;
            result = (float) Math.Sqrt((double) (x * x + y * y + z * z));
            return result;
        }

        /// <summary>
        /// Sum of the products of the first three components. With a four-float plane it reads only
        /// the normal, which is why plane code subtracts element 3 separately.
        /// </summary>
        public static unsafe float DotProduct(float* vec1, float* vec2) {
            int i;
            float sum = 0f;
            for (i = 0; i < 3; i++) {
                sum += *(vec1 + i) * *(vec2 + i);
            }
            float result;
            result = sum;
            return result;
        }

        /// <summary>
        /// Writes pt2 - pt1, the vector pointing from pt1 to pt2.
        /// </summary>
        public static unsafe void VectorFromTo(float* pt1, float* pt2, float* vec) {
            int i;
            for (i = 0; i < 3; i++) {
                *(vec + i) = *(pt2 + i) - *(pt1 + i);
            }
        }

        public static unsafe void NegateVector(float* vec) {
            int i;
            for (i = 0; i < 3; i++) {
                *(vec + i) = -*(vec + i);
            }
        }

        /// <summary>
        /// Linear blend of the two points: ratio 0 yields pt1 and ratio 1 yields pt2. Values
        /// outside 0 to 1 extrapolate along the line.
        /// </summary>
        public static unsafe void InterpolatePoint(float* pt1, float* pt2, float ratio, float* pt) {
            int i;
            for (i = 0; i < 3; i++) {
                *(pt + i) = (1f - ratio) * *(pt1 + i) + ratio * *(pt2 + i);
            }
        }

        public static unsafe void AddVector(float* ept, float* vec, float* resultpt) {
            int i;
            for (i = 0; i < 3; i++) {
                *(resultpt + i) = *(ept + i) + *(vec + i);
            }
        }

        /// <summary>
        /// Euclidean distance. Each difference is squared through pow, which reaches IntegerPower
        /// with an exponent of 2.
        /// </summary>
        public static unsafe float PointDistance(float* pt1, float* pt2) {
            int i;
            float sum = 0f;
            for (i = 0; i < 3; i++) {
                sum += pow(*(pt2 + i) - *(pt1 + i), 2);
            }
            float result;
            result = (float) Math.Sqrt((double) sum);
            return result;
        }

        public static unsafe float VectorLength(float* vec) {
            int i;
            float sum = 0f;
            for (i = 0; i < 3; i++) {
                sum += *(vec + i) * *(vec + i);
            }
            sum = (float) Math.Sqrt((double) sum);
            float result;
            result = sum;
            return result;
        }

        /// <summary>
        /// Writes svec divided by its length into dvec. A zero-length svec gives 0/0, which is NaN
        /// in every component.
        /// </summary>
        public static unsafe void NormalizeVector(float* svec, float* dvec) {
            int i;
            float length = VectorLength(svec);
            for (i = 0; i < 3; i++) {
                *(dvec + i) = *(svec + i) / length;
            }
        }

        /// <summary>
        /// In-place form of NormalizeVector. The length is computed once before any component
        /// changes, so all three components are divided by the same value.
        /// </summary>
        public static unsafe void NormalizeVector(float* vec) {
            int i;
            float length = VectorLength(vec);
            for (i = 0; i < 3; i++) {
                *(vec + i) = *(vec + i) / length;
            }
        }

        public static unsafe void Midpoint(float* p1, float* p2, float* center) {
            int i;
            for (i = 0; i < 3; i++) {
                *(center + i) = (*(p1 + i) + *(p2 + i)) / 2f;
            }
        }

        /// <summary>
        /// Shifts pt so that center becomes the origin, then divides by len, in place. A point at
        /// center + (len,0,0) becomes (1,0,0).
        /// </summary>
        public static unsafe void CenterAndScalePoint(float* pt, float* center, float len) {
            int i;
            for (i = 0; i < 3; i++) {
                *(pt + i) = (*(pt + i) - *(center + i)) / len;
            }
        }

        /// <summary>
        /// Normalised cross product. Parallel or zero inputs give a zero vector, and NormalizeVector then
        /// divides by zero.
        /// </summary>
        public static unsafe void UnitCrossProduct(float* vec1, float* vec2, float* cp) {
            *cp = *(vec1 + 1) * *(vec2 + 2) - *(vec1 + 2) * *(vec2 + 1);
            *(cp + 1) = *(vec1 + 2) * *vec2 - *vec1 * *(vec2 + 2);
            *(cp + 2) = *vec1 * *(vec2 + 1) - *(vec1 + 1) * *vec2;
            // This call scales the raw cross product in place to unit length.
            NormalizeVector(cp);
        }

        /// <summary>
        /// Right-handed cross product. cp must not overlap vec1 or vec2, because cp[0] is written
        /// before vec1[0] and vec2[0] are read for cp[1] and cp[2].
        /// </summary>
        public static unsafe void CrossProduct(float* vec1, float* vec2, float* cp) {
            *cp = *(vec1 + 1) * *(vec2 + 2) - *(vec1 + 2) * *(vec2 + 1);
            *(cp + 1) = *(vec1 + 2) * *vec2 - *vec1 * *(vec2 + 2);
            *(cp + 2) = *vec1 * *(vec2 + 1) - *(vec1 + 1) * *vec2;
        }

        /// <summary>
        /// Returns the smallest distance from sver to the dvernum points packed in dver. The first
        /// point seeds the minimum, so dvernum must be at least 1.
        /// </summary>
        public static unsafe float MinimumDistanceToPoints(float* sver, float* dver, int dvernum) {
            int i;
            float minDist = PointDistance(sver, dver);
            for (i = 1; i < dvernum; i++) {
                float dist = PointDistance(sver, dver + i * 3);
                if (dist < minDist) {
                    minDist = dist;
                }
            }
            float result;
            result = minDist;
            return result;
        }

        /// <summary>
        /// Multiplies each component of vec by ratio[3], the fourth float of ratio. The first three
        /// floats of ratio are not read.
        /// </summary>
        public static unsafe void ScaleVector(float* vec, float* ratio) {
            int i;
            for (i = 0; i < 3; i++) {
                *(vec + i) = *(vec + i) * *(ratio + 3);
            }
        }

        public static unsafe void ScaleVector(float* vec, float ratio) {
            int i;
            for (i = 0; i < 3; i++) {
                *(vec + i) = *(vec + i) * ratio;
            }
        }

        /// <summary>
        /// Exponentiation by squaring. Each set bit of |_Y| multiplies the running square into
        /// product, and a negative _Y returns the reciprocal. For 3^5: exponent 101 in binary gives
        /// product 3, then _X goes 9 and 81, and product becomes 243. A zero base with a negative
        /// exponent gives infinity.
        /// </summary>
        public static float IntegerPower(float _X, int _Y) {
            uint exponent;
            if (_Y >= 0) {
                exponent = (uint) _Y;
            } else {
                // For int.MinValue, the negation wraps back to int.MinValue, and the uint cast
                // gives 2147483648, the correct magnitude.
                exponent = (uint) (-_Y);
            }
            float result;
            float product = 1f;
            while (true)
            {
                if ((exponent & 1u) != 0u) {
                    product = product * _X;
                }
                exponent = exponent >> 1;
                if (exponent == 0u) {
                    float power;
                    if (_Y < 0) {
                        power = 1f / product;
                    } else {
                        power = product;
                    }
                    result = power;
                    break;
                }
                // Squaring happens only after the zero-exponent exit, so no extra square is
                // computed, and none can overflow, after the last bit.
                _X = _X * _X;
            }
            return result;
        }

        /// <summary>
        /// Fills projpt with one point per junction i, each three floats. When fjptmark[i] is not
        /// -1 it indexes a ready point in subver, which is copied directly. Otherwise the main
        /// point majpt[fjpt[i]] is projected onto the plane fparam.
        /// </summary>
        public static unsafe void ProjectJunctionPointsOnPlane(int* fjpt, int* fjptmark, int fjptnum, float* fparam, float* majpt, float* subver, float* projpt) {
            int i;
            for (i = 0; i < fjptnum; i++) {
                if ((*(fjptmark + i))!=-1) {
                    // 12 bytes is one xyz triple of floats.
                    memcpy(projpt + i * 3, subver + *(fjptmark + i) * 3, 12u);
                    continue;
                }
                projectionPtOnPlane(majpt + *(fjpt + i) * 3, fparam, true, projpt + i * 3);
            }
        }

        /// <summary>
        /// Element distance for 28-byte elements; CorrespnCtrEdgeConstIteratorDifference and EdgeRegItemConstIteratorDifference do the same for 12 and 20 bytes.
        /// </summary>
        public unsafe static int SubspaceCtrEdgeConstIteratorDifference(std.vector_SUBSPACECTREDGE.const_iterator* left, std.vector_SUBSPACECTREDGE.const_iterator* _Right) {
            int result;
            result = (*(int*) left - *(int*) _Right) / 28;
            return result;
        }

        /// <summary>
        /// Default-constructs the correspnCtrEdge vector at offset 4. The int at offset 0 is not
        /// written.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        public unsafe static EdgeRegItem* EdgeRegItemConstruct(EdgeRegItem* item)
        {
            CorrespnCtrEdgesConstruct((std.vector_correspnCtrEdge*) ((byte*) item + 4));
            return item;
        }

        /// <summary>
        /// Capacity is (end - first) / 12. A null first pointer means no storage, so the result is
        /// 0. For a 60-byte block the capacity is 5.
        /// </summary>
        public unsafe static uint CorrespnCtrEdgesCapacity(std.vector_correspnCtrEdge* vector)
        {
            int result;
            if (*(int*) ((byte*) vector + 4) == 0) {
                result = 0;
            } else {
                result = (*(int*) ((byte*) vector + 12) - *(int*) ((byte*) vector + 4)) / 12;
            }
            return (uint) result;
        }

        /// <summary>
        /// Wraps the vector's first pointer, at offset 4, in a mutable iterator.
        /// </summary>
        public unsafe static std.vector_correspnCtrEdge.iterator* CorrespnCtrEdgesBegin(std.vector_correspnCtrEdge* vector, std.vector_correspnCtrEdge.iterator* iter)
        {
            CorrespnCtrEdgeIteratorConstruct(iter, ((correspnCtrEdge*)*(int*)((byte*) vector + 4)));
            std.vector_correspnCtrEdge.iterator* result;
            result = iter;
            return result;
        }

        /// <summary>
        /// Wraps the last pointer at offset 8, one past the final live element, in a mutable
        /// iterator.
        /// </summary>
        public unsafe static std.vector_correspnCtrEdge.iterator* CorrespnCtrEdgesEnd(std.vector_correspnCtrEdge* vector, std.vector_correspnCtrEdge.iterator* iter)
        {
            CorrespnCtrEdgeIteratorConstruct(iter, ((correspnCtrEdge*)*(int*)((byte*) vector + 8)));
            std.vector_correspnCtrEdge.iterator* result;
            result = iter;
            return result;
        }

        /// <summary>
        /// Clears first, last and end before anything else, so every return leaves a consistent
        /// vector. Returns false only for a zero request, which leaves the vector empty with no
        /// storage. A request above CorrespnCtrEdgesMaxSize goes to CorrespnCtrEdgesXlen and allocates nothing.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe static bool CorrespnCtrEdgesBuy(std.vector_correspnCtrEdge* vector, uint _Capacity)
        {
            *(int*) ((byte*) vector + 4) = 0;
            *(int*) ((byte*) vector + 8) = 0;
            *(int*) ((byte*) vector + 12) = 0;
            bool result;
            if (_Capacity == 0u) {
                result = false;
            } else {
                // Requests above CorrespnCtrEdgesMaxSize are turned away before allocating, so
                // count * 12 stays within a uint in AllocateCorrespnCtrEdges.
                if (CorrespnCtrEdgesMaxSize(vector) < _Capacity) {
                    CorrespnCtrEdgesXlen(vector);
                } else {
                    *(int*) ((byte*) vector + 4) = (int) CorrespnCtrEdgeAllocatorAllocate((std.allocator_correspnCtrEdge*) vector, _Capacity);
                    *(int*) ((byte*) vector + 8) = *(int*) ((byte*) vector + 4);
                    *(int*) ((byte*) vector + 12) = *(int*) ((byte*) vector + 4) + (int) _Capacity * 12;
                }
                result = true;
            }
            return result;
        }

        /// <summary>
        /// Fills _Count raw slots from _Val through UninitializedFillCorrespnCtrEdges, then returns
        /// _Ptr plus _Count * 12 bytes, the new last position.
        /// </summary>
        public unsafe static correspnCtrEdge* CorrespnCtrEdgesUninitializedFill(std.vector_correspnCtrEdge* vector, correspnCtrEdge* _Ptr, uint _Count, correspnCtrEdge* _Val) {
            UninitializedFillCorrespnCtrEdges(_Ptr, _Count, _Val, (std.allocator_correspnCtrEdge*) vector);
            return (correspnCtrEdge*) ((byte*) _Ptr + (int) (_Count * 12u));
        }

        /// <summary>
        /// Builds the value part of a vector by constructing its allocator from _Al. The storage
        /// pointers are not set here.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        public unsafe static std._Vector_val_correspnCtrEdge* CorrespnCtrEdgesValueConstruct(std._Vector_val_correspnCtrEdge* allocator, std.allocator_correspnCtrEdge* _Al) {
            CorrespnCtrEdgeAllocatorConstruct((std.allocator_correspnCtrEdge*) allocator, _Al);
            return allocator;
        }

        /// <summary>
        /// Default-constructs an allocator that has no state, so only the pointer is returned.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        public unsafe static std.allocator_correspnCtrEdge* CorrespnCtrEdgeAllocatorConstruct(std.allocator_correspnCtrEdge* allocator) {
            return allocator;
        }

        /// <summary>
        /// Same capacity rule as CorrespnCtrEdgesCapacity, but for 20-byte EdgeRegItem elements.
        /// </summary>
        public unsafe static uint EdgeRegItemsCapacity(std.vector_EdgeRegItem* vector)
        {
            int result;
            if (*(int*) ((byte*) vector + 4) == 0) {
                result = 0;
            } else {
                result = (*(int*) ((byte*) vector + 12) - *(int*) ((byte*) vector + 4)) / 20;
            }
            return (uint) result;
        }

        /// <summary>
        /// Wraps the vector's last pointer, at offset 8, in an EdgeRegItem iterator.
        /// </summary>
        public unsafe static std.vector_EdgeRegItem.iterator* EdgeRegItemsEnd(std.vector_EdgeRegItem* vector, std.vector_EdgeRegItem.iterator* iter)
        {
            EdgeRegItemIteratorConstruct(iter, ((EdgeRegItem*)*(int*)((byte*) vector + 8)));
            std.vector_EdgeRegItem.iterator* result;
            result = iter;
            return result;
        }

        /// <summary>
        /// Returns the slot just past the _Count items filled by UninitializedFillEdgeRegItems.
        /// </summary>
        public unsafe static EdgeRegItem* EdgeRegItemsUninitializedFill(std.vector_EdgeRegItem* vector, EdgeRegItem* _Ptr, uint _Count, EdgeRegItem* _Val) {
            UninitializedFillEdgeRegItems(_Ptr, _Count, _Val, (std.allocator_EdgeRegItem*) vector);
            return (EdgeRegItem*) ((byte*) _Ptr + (int) (_Count * 20u));
        }

        /// <summary>
        /// Reads the element through the const form. Both read the stored 32-bit pointer.
        /// </summary>
        public unsafe static correspnCtrEdge* CorrespnCtrEdgeIteratorDereference(std.vector_correspnCtrEdge.iterator* iter)
        {
            correspnCtrEdge* result;
            result = CorrespnCtrEdgeConstIteratorDereference((std.vector_correspnCtrEdge.const_iterator*) iter);
            return result;
        }

        /// <summary>
        /// Delegates to CorrespnCtrEdgeAllocatorMaxSize, which CorrespnCtrEdgesBuy checks before
        /// allocating.
        /// </summary>
        public unsafe static uint CorrespnCtrEdgesMaxSize(std.vector_correspnCtrEdge* vector)
        {
            uint result;
            result = CorrespnCtrEdgeAllocatorMaxSize((std.allocator_correspnCtrEdge*) vector);
            return result;
        }

        [System.Runtime.CompilerServices.SpecialName]
        public unsafe static std.allocator_correspnCtrEdge* CorrespnCtrEdgeAllocatorConstruct(std.allocator_correspnCtrEdge* allocator, std.allocator_correspnCtrEdge* other)
        {
            return allocator;
        }

        /// <summary>
        /// Allocates room for _Count 12-byte elements through AllocateCorrespnCtrEdges, passing a
        /// null hint.
        /// </summary>
        public unsafe static correspnCtrEdge* CorrespnCtrEdgeAllocatorAllocate(std.allocator_correspnCtrEdge* allocator, uint _Count)
        {
            correspnCtrEdge* result;
            result = AllocateCorrespnCtrEdges(_Count, null);
            return result;
        }

        /// <summary>
        /// A mutable iterator shares the const iterator's layout, a single 32-bit pointer, so
        /// construction is delegated to the const form.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        public unsafe static std.vector_correspnCtrEdge.iterator* CorrespnCtrEdgeIteratorConstruct(std.vector_correspnCtrEdge.iterator* iter, correspnCtrEdge* _Ptr)
        {
            CorrespnCtrEdgeConstIteratorConstruct((std.vector_correspnCtrEdge.const_iterator*) iter, _Ptr);
            return iter;
        }

        /// <summary>
        /// Moves the stored pointer by _Off elements, at 12 bytes each. An _Off of 2 adds 24 bytes,
        /// and a negative _Off moves backward.
        /// </summary>
        public unsafe static std.vector_correspnCtrEdge.iterator* CorrespnCtrEdgeIteratorAddAssign(std.vector_correspnCtrEdge.iterator* iter, int _Off)
        {
            *(int*) iter = *(int*) iter + _Off * 12;
            std.vector_correspnCtrEdge.iterator* result;
            result = iter;
            return result;
        }

        public unsafe static correspnCtrEdge* CorrespnCtrEdgeConstIteratorDereference(std.vector_correspnCtrEdge.const_iterator* iter)
        {
            return ((correspnCtrEdge*)*(int*)iter);
        }

        /// <summary>
        /// Copy-constructs an item: it copies the int at offset 0 and builds a separate copy of
        /// source's vector at offset 4.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        public unsafe static EdgeRegItem* EdgeRegItemConstruct(EdgeRegItem* item, EdgeRegItem* source)
        {
            *(int*) item = *(int*) source;
            CorrespnCtrEdgesConstruct((std.vector_correspnCtrEdge*) ((byte*) item + 4), (std.vector_correspnCtrEdge*) ((byte*) source + 4));
            return item;
        }

        /// <summary>
        /// Fixed cap on the element count. AllocateCorrespnCtrEdges multiplies the count by 12 in a uint, and 357913941
        /// * 12 = 4294967292, which still fits.
        /// </summary>
        public unsafe static uint CorrespnCtrEdgeAllocatorMaxSize(std.allocator_correspnCtrEdge* allocator)
        {
            uint maxCount = 357913941u;
            uint result;
            if (0u < maxCount) {
                result = maxCount;
            } else {
                result = 1u;
            }
            return result;
        }

        /// <summary>
        /// Stores _Ptr as a 32-bit integer in the iterator's first field. The dereference, add and
        /// difference helpers read that same field.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        public unsafe static std.vector_correspnCtrEdge.const_iterator* CorrespnCtrEdgeConstIteratorConstruct(std.vector_correspnCtrEdge.const_iterator* iter, correspnCtrEdge* _Ptr)
        {
            *(int*)iter = (int)(_Ptr);
            return iter;
        }

        /// <summary>
        /// Element distance left - _Right: the byte difference divided by 12. Iterators 36 bytes
        /// apart are 3 elements apart.
        /// </summary>
        public unsafe static int CorrespnCtrEdgeConstIteratorDifference(std.vector_correspnCtrEdge.const_iterator* left, std.vector_correspnCtrEdge.const_iterator* _Right)
        {
            int result;
            result = (*(int*) left - *(int*) _Right) / 12;
            return result;
        }

        /// <summary>
        /// Element distance for 20-byte EdgeRegItem entries. Iterators 60 bytes apart are 3 items
        /// apart.
        /// </summary>
        public unsafe static int EdgeRegItemConstIteratorDifference(std.vector_EdgeRegItem.const_iterator* left, std.vector_EdgeRegItem.const_iterator* _Right)
        {
            int result;
            result = (*(int*) left - *(int*) _Right) / 20;
            return result;
        }

        /// <summary>
        /// Const iterator over the first pointer, at offset 4.
        /// </summary>
        public unsafe static std.vector_correspnCtrEdge.const_iterator* CorrespnCtrEdgesBegin(std.vector_correspnCtrEdge* vector, std.vector_correspnCtrEdge.const_iterator* iter)
        {
            CorrespnCtrEdgeConstIteratorConstruct(iter, ((correspnCtrEdge*)*(int*)((byte*) vector + 4)));
            std.vector_correspnCtrEdge.const_iterator* result;
            result = iter;
            return result;
        }

        /// <summary>
        /// Const iterator over the last pointer, at offset 8.
        /// </summary>
        public unsafe static std.vector_correspnCtrEdge.const_iterator* CorrespnCtrEdgesEnd(std.vector_correspnCtrEdge* vector, std.vector_correspnCtrEdge.const_iterator* iter)
        {
            CorrespnCtrEdgeConstIteratorConstruct(iter, ((correspnCtrEdge*)*(int*)((byte*) vector + 8)));
            std.vector_correspnCtrEdge.const_iterator* result;
            result = iter;
            return result;
        }

        /// <summary>
        /// Moves [_First, _Last) into raw slots starting at _Ptr through
        /// UninitializedMoveCorrespnCtrEdges and returns that helper's result, which
        /// CorrespnCtrEdgesAssign stores as the new last.
        /// </summary>
        public unsafe static correspnCtrEdge* CorrespnCtrEdgesUninitializedMove(std.vector_correspnCtrEdge* vector, correspnCtrEdge* _First,
            correspnCtrEdge* _Last, correspnCtrEdge* _Ptr)
        {
            correspnCtrEdge* result;
            result = UninitializedMoveCorrespnCtrEdges(_First, _Last, _Ptr, (std.allocator_correspnCtrEdge*) vector);
            return result;
        }

        public unsafe static correspnCtrEdge* AllocateCorrespnCtrEdges(uint _Count, correspnCtrEdge* hint)
        {
            void* result;
            result = @new(_Count * 12u);
            return (correspnCtrEdge*) result;
        }

        /// <summary>
        /// Moves EdgeRegItem entries in [_First, _Last) into raw slots at _Ptr through
        /// UninitializedMoveEdgeRegItems.
        /// </summary>
        public unsafe static EdgeRegItem* EdgeRegItemsUninitializedMove(std.vector_EdgeRegItem* vector, EdgeRegItem* _First,
            EdgeRegItem* _Last, EdgeRegItem* _Ptr)
        {
            EdgeRegItem* result;
            result = UninitializedMoveEdgeRegItems(_First, _Last, _Ptr, (std.allocator_EdgeRegItem*) vector);
            return result;
        }

        /// <summary>
        /// Assigns *_Val into every live item of [_First, _Last), stepping 20 bytes at a time. Each
        /// item gets its own copy of the vector through EdgeRegItemAssign. The distance from _First
        /// to _Last must be a multiple of 20, or the loop never meets _Last.
        /// </summary>
        public unsafe static void EdgeRegItemsFillRange(EdgeRegItem* _First, EdgeRegItem* _Last, EdgeRegItem* _Val) {
            while (_First != _Last)
            {
                EdgeRegItemAssign(_First, _Val);
                _First = (EdgeRegItem*) ((byte*) _First + 20);
            }
        }

        /// <summary>
        /// Copy-constructs the source range into raw slots at _Ptr. The iterators are taken by
        /// value.
        /// </summary>
        public unsafe static correspnCtrEdge* CorrespnCtrEdgesUninitializedCopy(std.vector_correspnCtrEdge* vector, std.vector_correspnCtrEdge.const_iterator _First, std.vector_correspnCtrEdge.const_iterator _Last,
            correspnCtrEdge* _Ptr)
        {
            correspnCtrEdge* result;
            result = UninitializedCopyCorrespnCtrEdges(_First, _Last, _Ptr, (std.allocator_correspnCtrEdge*) vector);
            return result;
        }

        /// <summary>
        /// EdgeRegItem is 20 bytes: an int at offset 0 and a 12-byte-element vector at offset 4.
        /// The vector is assigned through CorrespnCtrEdgesAssign, so its storage is never shared between items.
        /// </summary>
        public unsafe static EdgeRegItem* EdgeRegItemAssign(EdgeRegItem* item, EdgeRegItem* source)
        {
            *(int*) item = *(int*) source;
            CorrespnCtrEdgesAssign((std.vector_correspnCtrEdge*) ((byte*) item + 4), (std.vector_correspnCtrEdge*) ((byte*) source + 4));
            EdgeRegItem* result;
            result = item;
            return result;
        }

        /// <summary>
        /// Makes vector hold copies of _Right's elements. It chooses between copying over live
        /// elements, filling spare capacity, or reallocating, and returns vector.
        /// </summary>
        public unsafe static std.vector_correspnCtrEdge* CorrespnCtrEdgesAssign(std.vector_correspnCtrEdge* vector, std.vector_correspnCtrEdge* _Right)
        {
            // Self-assignment is skipped. Without this check, the reallocation branch would
            // destroy and free the very elements it is about to copy from.
            if (vector != _Right) {
                // An empty source clears the target and takes no copy path.
                if (CorrespnCtrEdgesSize(_Right) == 0u) {
                    CorrespnCtrEdgesClear(vector);
                } else {
                    // When _Right is no longer than vector, elements are copied over the live ones
                    // and the leftover tail from newLast to the old last goes to CorrespnCtrEdgesDestroy. Only then
                    // does last move, to first + count * 12.
                    if (CorrespnCtrEdgesSize(_Right) <= CorrespnCtrEdgesSize(vector)) {
                        correspnCtrEdge* newLast;
                        newLast = CopyCorrespnCtrEdges(((correspnCtrEdge*)*(int*)((byte*) _Right + 4)), ((correspnCtrEdge*)*(int*)((byte*) _Right + 8)), ((correspnCtrEdge*)*(int*)((byte*) vector + 4)));
                        CorrespnCtrEdgesDestroy(vector, newLast, ((correspnCtrEdge*)*(int*)((byte*) vector + 8)));
                        *(int*) ((byte*) vector + 8) = *(int*) ((byte*) vector + 4) + (int) CorrespnCtrEdgesSize(_Right) * 12;
                    } else if (CorrespnCtrEdgesSize(_Right) <= CorrespnCtrEdgesCapacity(vector)) {
                        correspnCtrEdge* middle;
                        middle = (correspnCtrEdge*) (*(int*) ((byte*) _Right + 4) + (int) (CorrespnCtrEdgesSize(vector) * 12u));
                        CopyCorrespnCtrEdges(((correspnCtrEdge*)*(int*)((byte*) _Right + 4)), middle, ((correspnCtrEdge*)*(int*)((byte*) vector + 4)));
                        *(int*)((byte*) vector + 8) = (int)(CorrespnCtrEdgesUninitializedMove(vector, middle, ((correspnCtrEdge*)*(int*)((byte*) _Right + 8)), ((correspnCtrEdge*)*(int*)((byte*) vector + 8))));
                    } else {
                        // The old elements go to CorrespnCtrEdgesDestroy and the old block to CorrespnCtrEdgeAllocatorDeallocate before CorrespnCtrEdgesBuy resets
                        // the three pointers. After the reset the old block could no longer be
                        // reached.
                        if (*(int*) ((byte*) vector + 4) != 0) {
                            CorrespnCtrEdgesDestroy(vector, ((correspnCtrEdge*)*(int*)((byte*) vector + 4)), ((correspnCtrEdge*)*(int*)((byte*) vector + 8)));
                            CorrespnCtrEdgeAllocatorDeallocate((std.allocator_correspnCtrEdge*) vector, ((correspnCtrEdge*)*(int*)((byte*) vector + 4)), (uint) ((*(int*) ((byte*) vector + 12) - *(int*) ((byte*) vector + 4)) / 12));
                        }
                        // Buy reserves exactly the source's size and resets last to first, so the
                        // move that follows starts at the fresh block's first slot and its return
                        // becomes the new last.
                        if (CorrespnCtrEdgesBuy(vector, CorrespnCtrEdgesSize(_Right))) {
                            *(int*)((byte*) vector + 8) = (int)(CorrespnCtrEdgesUninitializedMove(vector, ((correspnCtrEdge*)*(int*)((byte*) _Right + 4)), ((correspnCtrEdge*)*(int*)((byte*) _Right + 8)), ((correspnCtrEdge*)*(int*)((byte*) vector + 4))));
                        }
                    }
                }
            }
            std.vector_correspnCtrEdge* result;
            result = vector;
            return result;
        }

    }
