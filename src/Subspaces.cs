using System;
using System.Runtime.InteropServices;

/// <summary>
/// The computation's first half: the box around the contours cut by every contour plane into
/// convex subspaces, and each subspace's faces, contour edges and medial axis (DescribeSubspace).
///
/// A convex cell is kept as three lists: its faces' polygons (std.vector_vector_float, three floats a vertex, in
/// order around the face), its faces' planes (std.vector_float, four floats a face: outward normal n and d,
/// the inside being n.x &lt;= d) and its faces' tags (std.vector_int: the contour plane, -1 - k for side k
/// of the box, or SheetTag - g for the face where a region meets that of face g).
///
/// The manager keeps for DescribeSubspace (Ctr2SufManagerDescribeSubspace hands them on): the plane count 168 and the plain arrays of MakePlainContourArrays
/// (parameters 172, vertex counts 256, vertices 260, edge counts 264, edges 268, plane-list
/// positions 272), the plane lists 276 (a std.vector_vector_int), the computation's box 280 (six floats), each
/// subspace's side of every plane 284 (+1 or -1, plane count ints a subspace), each contour
/// vertex's side of every plane 288 (per plane, vertex count times plane count marks from
/// ClassifyVertices), the first whole-data vertex and edge of each plane 292 and 296, and the
/// subspace count 300 (also at 476). The handle at 20 holds one SubspaceRecordSize record a
/// subspace: what DescribeSubspace gave for it and the surface built in it.
/// </summary>
internal static unsafe partial class Module
{
    public const int SheetTag = -1000;
    public const int SubspaceRecordSize = 96;

    // --- Convex polygons and cells ---

    public static float PlaneDistance(float* plane, float* pt) => DotProduct(plane, pt) - plane[3];

    /// <summary>
    /// True when the two points lie closer than toler.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public static bool pointEqualSphere(float* pos1, float* pos2, float toler) => PointDistance(pos1, pos2) < toler;

    /// <summary>
    /// Keeps the part of the convex polygon (n points) where n.x &lt;= d (points within PlaneDistanceTolerance of the
    /// plane count as on it) and writes it to output; returns its point count.
    /// </summary>
    public static int ClipPolygonByPlane(float* poly, int n, float* plane, float* output)
    {
        int m = 0;
        for (int i = 0; i < n; i++)
        {
            float* cur = poly + i * 3;
            float* next = poly + ((i + 1) % n) * 3;
            float dc = PlaneDistance(plane, cur);
            float dn = PlaneDistance(plane, next);
            if (dc <= PlaneDistanceTolerance)
            {
                memcpy(output + m * 3, cur, 12u);
                m++;
            }

            if ((dc < -PlaneDistanceTolerance && dn > PlaneDistanceTolerance) || (dc > PlaneDistanceTolerance && dn < -PlaneDistanceTolerance))
            {
                interPt_PlaneEdge(plane, cur, next, output + m * 3);
                m++;
            }
        }

        return m;
    }

    public static void NewCell(std.vector_vector_float** faces, std.vector_float** planes, std.vector_int** tags)
    {
        *faces = (std.vector_vector_float*)@new(16u);
        *planes = (std.vector_float*)@new(16u);
        *tags = (std.vector_int*)@new(16u);
    }

    public static void DeleteCell(std.vector_vector_float* faces, std.vector_float* planes, std.vector_int* tags)
    {
        FloatVectorVectorDestruct(faces);
        FloatVectorDestruct(planes);
        IntVectorTidy(tags);
        delete(faces);
        delete(planes);
        delete(tags);
    }

    public static uint CellFaceCount(std.vector_int* tags) => IntVectorSize(tags);

    public static void AddCellFace(std.vector_vector_float* faces, std.vector_float* planes, std.vector_int* tags, float* poly, int n, float* plane, int tag)
    {
        std.vector_float* face = FloatVectorVectorAppend(faces);
        for (int i = 0; i < n * 3; i++)
        {
            FloatVectorPushBack(face, poly[i]);
        }

        for (int i = 0; i < 4; i++)
        {
            FloatVectorPushBack(planes, plane[i]);
        }

        IntVectorPushBack(tags, &tag);
    }

    /// <summary>
    /// The box (min 0..2, max 3..5) as a cell of six faces, tagged -1 - k for side k.
    /// </summary>
    public static void BoxCell(float* box, std.vector_vector_float* faces, std.vector_float* planes, std.vector_int* tags)
    {
        float* poly = stackalloc float[12];
        float* plane = stackalloc float[4];
        float* corner = stackalloc float[] { 0f, 0f, 0f, 1f, 0f, 0f, 1f, 1f, 0f, 0f, 1f, 0f };
        for (int k = 0; k < 6; k++)
        {
            int axis = k % 3;
            int u = (axis + 1) % 3;
            int w = (axis + 2) % 3;
            bool max = k >= 3;
            for (int i = 0; i < 4; i++)
            {
                int j = max ? i : 3 - i;
                poly[i * 3 + axis] = box[axis + (max ? 3 : 0)];
                poly[i * 3 + u] = box[u + (corner[j * 3] != 0f ? 3 : 0)];
                poly[i * 3 + w] = box[w + (corner[j * 3 + 1] != 0f ? 3 : 0)];
            }

            plane[0] = plane[1] = plane[2] = 0f;
            plane[axis] = max ? 1f : -1f;
            plane[3] = max ? box[axis + 3] : -box[axis];
            AddCellFace(faces, planes, tags, poly, 4, plane, -1 - k);
        }
    }

    /// <summary>
    /// True when some corner of the cell lies beyond the plane by more than PlaneDistanceTolerance, so that the part
    /// of the cell on that side is not empty.
    /// </summary>
    public static bool CellReachesBeyond(std.vector_vector_float* faces, float* plane)
    {
        for (uint f = 0; f < FloatVectorVectorSize(faces); f++)
        {
            std.vector_float* face = FloatVectorVectorAt(faces, f);
            for (uint v = 0; v < FloatVectorSize(face); v += 3u)
            {
                if (PlaneDistance(plane, FloatVectorAt(face, v)) > PlaneDistanceTolerance)
                {
                    return true;
                }
            }
        }

        return false;
    }

    /// <summary>
    /// Cuts the cell by the plane and keeps the part where n.x &lt;= d: each face is clipped, and
    /// the points on the plane close the cut with a new face tagged tag. Returns the new cell in
    /// the out lists.
    /// </summary>
    public static void ClipCell(std.vector_vector_float* faces, std.vector_float* planes, std.vector_int* tags, float* plane, int tag, std.vector_vector_float* outfaces, std.vector_float* outplanes, std.vector_int* outtags)
    {
        std.vector_float* cut = (std.vector_float*)@new(16u);
        uint facenum = CellFaceCount(tags);
        for (uint f = 0; f < facenum; f++)
        {
            std.vector_float* face = FloatVectorVectorAt(faces, f);
            int n = (int)(FloatVectorSize(face) / 3u);
            float* output = (float*)NewArray((uint)(n * 2 + 2) * 12u);
            int m = ClipPolygonByPlane(FloatVectorAt(face, 0u), n, plane, output);
            for (int i = 0; i < m; i++)
            {
                if (Math.Abs(PlaneDistance(plane, output + i * 3)) <= PlaneDistanceTolerance)
                {
                    AddDistinctPoint(cut, output + i * 3);
                }
            }

            if (m >= 3)
            {
                AddCellFace(outfaces, outplanes, outtags, output, m, FloatVectorAt(planes, f * 4u), *IntVectorAt(tags, f));
            }

            DeleteArray(output);
        }

        int cutnum = (int)(FloatVectorSize(cut) / 3u);
        if (cutnum >= 3)
        {
            OrderAroundNormal(FloatVectorAt(cut, 0u), cutnum, plane);
            AddCellFace(outfaces, outplanes, outtags, FloatVectorAt(cut, 0u), cutnum, plane, tag);
        }

        FloatVectorDestruct(cut);
        delete(cut);
    }

    /// <summary>
    /// Appends the point unless one within PointEqualTolerance is there already; returns its index.
    /// </summary>
    public static int AddDistinctPoint(std.vector_float* points, float* pt)
    {
        int n = (int)(FloatVectorSize(points) / 3u);
        for (int i = 0; i < n; i++)
        {
            if (pointEqualSphere(FloatVectorAt(points, (uint)(i * 3)), pt, PointEqualTolerance * 10f))
            {
                return i;
            }
        }

        for (int i = 0; i < 3; i++)
        {
            FloatVectorPushBack(points, pt[i]);
        }

        return n;
    }

    /// <summary>
    /// Orders the points of a convex polygon counter-clockwise seen from the side the normal
    /// points to, by their pseudo-angle (getAngleVecX2D) around their centre.
    /// </summary>
    public static void OrderAroundNormal(float* pts, int n, float* normal)
    {
        float* centre = stackalloc float[3];
        float* xaxis = stackalloc float[3];
        float* yaxis = stackalloc float[3];
        float* vec = stackalloc float[3];
        float* local = stackalloc float[2];
        float* unit = stackalloc float[] { 1f, 0f };
        float* angles = stackalloc float[n];
        centre[0] = centre[1] = centre[2] = 0f;
        for (int i = 0; i < n; i++)
        {
            for (int k = 0; k < 3; k++)
            {
                centre[k] += pts[i * 3 + k] / n;
            }
        }

        PlaneAxes(normal, xaxis, yaxis);
        for (int i = 0; i < n; i++)
        {
            VectorFromTo(centre, pts + i * 3, vec);
            local[0] = DotProduct(vec, xaxis);
            local[1] = DotProduct(vec, yaxis);
            angles[i] = getAngleVecX2D(local, unit);
        }

        for (int i = 1; i < n; i++)
        {
            float angle = angles[i];
            float x = pts[i * 3], y = pts[i * 3 + 1], z = pts[i * 3 + 2];
            int j = i - 1;
            for (; j >= 0 && angles[j] > angle; j--)
            {
                angles[j + 1] = angles[j];
                memcpy(pts + (j + 1) * 3, pts + j * 3, 12u);
            }

            angles[j + 1] = angle;
            pts[(j + 1) * 3] = x;
            pts[(j + 1) * 3 + 1] = y;
            pts[(j + 1) * 3 + 2] = z;
        }
    }

    /// <summary>
    /// Two unit axes in the plane with the given normal, so that (x, y, normal) is right-handed.
    /// </summary>
    public static void PlaneAxes(float* normal, float* xaxis, float* yaxis)
    {
        float* other = stackalloc float[] { 0f, 0f, 0f };
        other[getMajorDirec(normal) == 0 ? 1 : 0] = 1f;
        UnitCrossProduct(other, normal, xaxis);
        UnitCrossProduct(normal, xaxis, yaxis);
    }

    /// <summary>
    /// The contour plane that carries a face of a cell, found from the face's plane, or -1 for a
    /// side of the box.
    /// </summary>
    public static int FaceSourcePlane(float* faceplane, float* param, int planenum)
    {
        for (int p = 0; p < planenum; p++)
        {
            float cosine = DotProduct(faceplane, param + p * 4);
            if (NearlyEqual(cosine, 1f, ParallelCosineTolerance) && NearlyEqual(faceplane[3], param[p * 4 + 3], PlaneDistanceTolerance * 10f))
            {
                return p;
            }

            if (NearlyEqual(cosine, -1f, ParallelCosineTolerance) && NearlyEqual(faceplane[3], -param[p * 4 + 3], PlaneDistanceTolerance * 10f))
            {
                return p;
            }
        }

        return -1;
    }

    /// <summary>
    /// The half-space of the points of a cell nearer to face f than to face g (or as near): its
    /// plane (n_g - n_f, d_g - d_f), scaled to a unit normal.
    /// </summary>
    public static void BisectorHalfSpace(float* planef, float* planeg, float* result)
    {
        for (int i = 0; i < 4; i++)
        {
            result[i] = planeg[i] - planef[i];
        }

        float len = VectorLength(result);
        for (int i = 0; i < 4; i++)
        {
            result[i] /= len;
        }
    }

    // --- The computation ---

    /// <summary>
    /// Compute: with nothing loaded it says so and does nothing. Otherwise it frees what the last
    /// computation made, makes the plain arrays (MakePlainArrays), marks each contour vertex's side of every
    /// plane, cuts the box into subspaces, describes each one (Ctr2SufManagerDescribeSubspace, DescribeSubspace) and builds the surfaces.
    /// </summary>
    public static void ComputeSubspacesAndSurfaces(Ctr2SufManager* _this)
    {
        if (*(sbyte*)((nint)_this + 112) == 0 || FloatVectorSize((std.vector_float*)((nint)_this + 40)) < 4u)
        {
            WriteConsoleLine("Nothing to compute: open contour files first.");
            return;
        }

        ReleaseComputation(_this);
        int planenum;
        float* param = (float*)((nint)_this + 40);
        float** ctrvers = (float**)((nint)_this + 56);
        int* ctrvernum;
        int** ctredges = (int**)((nint)_this + 72);
        int* ctredgenum;
        int** ver2planelistpos = (int**)((nint)_this + 116);
        MakePlainArrays(&planenum, &param, &ctrvers, &ctrvernum, &ctredges, &ctredgenum, &ver2planelistpos, (std.vector_vector_int*)((nint)_this + 132));
        *(int*)((nint)_this + 168) = planenum;
        *(int*)((nint)_this + 172) = (int)param;
        *(int*)((nint)_this + 256) = (int)ctrvernum;
        *(int*)((nint)_this + 260) = (int)ctrvers;
        *(int*)((nint)_this + 264) = (int)ctredgenum;
        *(int*)((nint)_this + 268) = (int)ctredges;
        *(int*)((nint)_this + 272) = (int)ver2planelistpos;
        *(int*)((nint)_this + 276) = (int)((nint)_this + 132);

        // The box: the contours' bounding box grown by a quarter of its largest side each way.
        float* bbox = (float*)((nint)_this + 88);
        float* box = (float*)NewArray(24u);
        float grow = 0f;
        for (int i = 0; i < 3; i++)
        {
            grow = Math.Max(grow, bbox[i + 3] - bbox[i]);
        }

        grow = Math.Max(grow * 0.25f, 1f);
        for (int i = 0; i < 3; i++)
        {
            box[i] = bbox[i] - grow;
            box[i + 3] = bbox[i + 3] + grow;
        }

        *(int*)((nint)_this + 280) = (int)box;
        MarkVertexSides(_this, planenum, param, ctrvernum, (int*)ctrvers, (int*)ver2planelistpos);
        PartitionSpace(_this, planenum, param, box);

        int subspacenum = *(int*)((nint)_this + 300);
        byte* records = (byte*)NewArray((uint)(subspacenum * SubspaceRecordSize) + 4u);
        memset(records, 0, (uint)(subspacenum * SubspaceRecordSize) + 4u);
        *(int*)((nint)_this + 20) = (int)records;
        *(int*)((nint)_this + 476) = subspacenum;
        for (int s = 0; s < subspacenum; s++)
        {
            // Each record: the counts and the 4-byte addresses of DescribeSubspace's arrays in the order of its
            // parameters, doubleface2sheet at 14 and 15, then the sheet count (20).
            int* r = (int*)(records + s * SubspaceRecordSize);
            float* subver;
            int* subedge;
            int* subfaceedgenum;
            int** subface;
            float* subparam;
            int* subver2wver;
            int* subedge2wedge;
            float* majpt;
            int* maseam;
            int* seamonsheetnum;
            int** seamonsheet;
            float* sheettab;
            int* ver2jpt;
            Ctr2SufManagerDescribeSubspace(_this, s, r, &subver, r + 2, &subedge, r + 4, &subfaceedgenum, &subface, &subparam, &subver2wver, &subedge2wedge, r + 10, &majpt, r + 12, &maseam, (MapArraySR*)(r + 14), &seamonsheetnum, &seamonsheet, &sheettab, &ver2jpt);
            r[1] = (int)subver;
            r[3] = (int)subedge;
            r[5] = (int)subfaceedgenum;
            r[6] = (int)subface;
            r[7] = (int)subparam;
            r[8] = (int)subver2wver;
            r[9] = (int)subedge2wedge;
            r[11] = (int)majpt;
            r[13] = (int)maseam;
            r[16] = (int)seamonsheetnum;
            r[17] = (int)seamonsheet;
            r[18] = (int)sheettab;
            r[19] = (int)ver2jpt;
            for (int i = 0; i < r[14] * r[14]; i++)
            {
                r[20] = Math.Max(r[20], ((int*)r[15])[i] + 1);
            }
        }

        if (*(int*)((nint)_this + 472) >= subspacenum)
        {
            *(int*)((nint)_this + 472) = 0;
        }

        WriteConsoleLine("Computed: " + planenum + " planes, " + subspacenum + " subspaces.");
        BuildSurfaces(_this);
    }

    /// <summary>
    /// Each contour vertex's side of every plane (ClassifyVertices, within PlaneDistanceTolerance): 0 on its own plane,
    /// on the planes its plane list names, and in the common-line case (216) on every radial plane
    /// when it lies on the common line.
    /// </summary>
    public static void MarkVertexSides(Ctr2SufManager* _this, int planenum, float* param, int* ctrvernum, int* ctrvers, int* ver2planelistpos)
    {
        int* marks = (int*)NewArray((uint)(planenum * 4) + 4u);
        int* firstvertex = (int*)NewArray((uint)(planenum * 4) + 4u);
        int* firstedge = (int*)NewArray((uint)(planenum * 4) + 4u);
        std.vector_vector_int* lists = (std.vector_vector_int*)((nint)_this + 132);
        std.vector_float* ssver = (std.vector_float*)@new(16u);
        std.vector_int* overlist = (std.vector_int*)@new(16u);
        std.vector_int* vermark = (std.vector_int*)@new(16u);
        bool commonline = *(sbyte*)((nint)_this + 216) != 0 && *(int*)((nint)_this + 148) > 1;
        float* centre = (float*)((nint)_this + 24);
        int vertices = 0;
        int edges = 0;
        for (int p = 0; p < planenum; p++)
        {
            int vernum = ctrvernum[p];
            float* vers = (float*)ctrvers[p];
            firstvertex[p] = vertices;
            firstedge[p] = edges;
            vertices += vernum;
            edges += ((int*)(*(int*)((nint)_this + 264)))[p];
            marks[p] = (int)NewArray((uint)(vernum * planenum * 4) + 4u);
            FloatVectorTidy(ssver);
            IntVectorTidy(overlist);
            for (int v = 0; v < vernum * 3; v++)
            {
                FloatVectorPushBack(ssver, vers[v]);
            }

            for (int v = 0; v < vernum; v++)
            {
                IntVectorPushBack(overlist, &v);
            }

            for (int q = 0; q < planenum; q++)
            {
                IntVectorTidy(vermark);
                IntVectorResize(vermark, (uint)vernum, q == p ? 0 : 1);
                for (int v = 0; v < vernum; v++)
                {
                    int list = ((int*)ver2planelistpos[p])[v];
                    if (list >= 0 && (uint)list < IntVectorVectorSize(lists) && findPosInArray(IntVectorAt(IntVectorVectorAt(lists, (uint)list), 0u), (int)IntVectorSize(IntVectorVectorAt(lists, (uint)list)), q) >= 0)
                    {
                        *IntVectorAt(vermark, (uint)v) = 0;
                    }

                    if (commonline && q < *(int*)((nint)_this + 148) && p < *(int*)((nint)_this + 148) && DistanceToLine(vers + v * 3, (float*)((nint)_this + 176), (float*)((nint)_this + 152)) < centre[3] * 0.001f)
                    {
                        *IntVectorAt(vermark, (uint)v) = 0;
                    }
                }

                ClassifyVertices(null, param + q * 4, ssver, overlist, vermark);
                for (int v = 0; v < vernum; v++)
                {
                    ((int*)marks[p])[v * planenum + q] = *IntVectorAt(vermark, (uint)v);
                }
            }
        }

        *(int*)((nint)_this + 288) = (int)marks;
        *(int*)((nint)_this + 292) = (int)firstvertex;
        *(int*)((nint)_this + 296) = (int)firstedge;
        FloatVectorDestruct(ssver);
        IntVectorTidy(overlist);
        IntVectorTidy(vermark);
        delete(ssver);
        delete(overlist);
        delete(vermark);
    }

    /// <summary>
    /// Cuts the box by every plane in turn, keeping the parts that are not empty, and stores each
    /// subspace's side of every plane (284) and their count (300).
    /// </summary>
    public static void PartitionSpace(Ctr2SufManager* _this, int planenum, float* param, float* box)
    {
        // Each live cell: its three lists and its sides so far, in parallel lists of addresses.
        std.vector_int* cells = (std.vector_int*)@new(16u);
        std.vector_int* sides = (std.vector_int*)@new(16u);
        std.vector_vector_float* faces;
        std.vector_float* planes;
        std.vector_int* tags;
        NewCell(&faces, &planes, &tags);
        BoxCell(box, faces, planes, tags);
        PushCell(cells, faces, planes, tags);
        float* flipped = stackalloc float[4];
        float* opposite = stackalloc float[4];
        for (int p = 0; p < planenum; p++)
        {
            std.vector_int* nextcells = (std.vector_int*)@new(16u);
            std.vector_int* nextsides = (std.vector_int*)@new(16u);
            for (int side = 0; side < 2; side++)
            {
                int sign = (side == 0) ? -1 : 1;
                for (int i = 0; i < 4; i++)
                {
                    flipped[i] = param[p * 4 + i] * -sign;
                    opposite[i] = -flipped[i];
                }

                for (uint c = 0; c < IntVectorSize(cells) / 3u; c++)
                {
                    std.vector_vector_float* cfaces = (std.vector_vector_float*)*IntVectorAt(cells, c * 3u);
                    std.vector_float* cplanes = (std.vector_float*)*IntVectorAt(cells, c * 3u + 1u);
                    std.vector_int* ctags = (std.vector_int*)*IntVectorAt(cells, c * 3u + 2u);
                    // The kept part is not empty when some corner lies beyond the plane on its side.
                    if (!CellReachesBeyond(cfaces, opposite))
                    {
                        continue;
                    }

                    NewCell(&faces, &planes, &tags);
                    ClipCell(cfaces, cplanes, ctags, flipped, p, faces, planes, tags);
                    if (CellFaceCount(tags) < 4u)
                    {
                        DeleteCell(faces, planes, tags);
                        continue;
                    }

                    PushCell(nextcells, faces, planes, tags);
                    for (uint q = 0; q < (uint)p; q++)
                    {
                        IntVectorPushBack(nextsides, IntVectorAt(sides, c * (uint)planenum + q));
                    }

                    IntVectorPushBack(nextsides, &sign);
                    for (int q = p + 1; q < planenum; q++)
                    {
                        int none = 0;
                        IntVectorPushBack(nextsides, &none);
                    }
                }
            }

            for (uint c = 0; c < IntVectorSize(cells) / 3u; c++)
            {
                DeleteCell((std.vector_vector_float*)*IntVectorAt(cells, c * 3u), (std.vector_float*)*IntVectorAt(cells, c * 3u + 1u), (std.vector_int*)*IntVectorAt(cells, c * 3u + 2u));
            }

            IntVectorTidy(cells);
            IntVectorTidy(sides);
            delete(cells);
            delete(sides);
            cells = nextcells;
            sides = nextsides;
        }

        int cellnum = (int)(IntVectorSize(cells) / 3u);
        int* signs = (int*)NewArray((uint)(cellnum * planenum * 4) + 4u);
        memcpy(signs, IntVectorAt(sides, 0u), (uint)(cellnum * planenum * 4));
        *(int*)((nint)_this + 284) = (int)signs;
        *(int*)((nint)_this + 300) = cellnum;
        for (uint c = 0; c < (uint)cellnum; c++)
        {
            DeleteCell((std.vector_vector_float*)*IntVectorAt(cells, c * 3u), (std.vector_float*)*IntVectorAt(cells, c * 3u + 1u), (std.vector_int*)*IntVectorAt(cells, c * 3u + 2u));
        }

        IntVectorTidy(cells);
        IntVectorTidy(sides);
        delete(cells);
        delete(sides);
    }

    public static void PushCell(std.vector_int* cells, std.vector_vector_float* faces, std.vector_float* planes, std.vector_int* tags)
    {
        int f = (int)faces;
        int p = (int)planes;
        int t = (int)tags;
        IntVectorPushBack(cells, &f);
        IntVectorPushBack(cells, &p);
        IntVectorPushBack(cells, &t);
    }

    /// <summary>
    /// The subspace spaci's cell: the box cut by every plane on the subspace's side of it.
    /// </summary>
    public static void SubspaceCell(int planenum, float* param, float* box, int* signs, std.vector_vector_float** faces, std.vector_float** planes, std.vector_int** tags)
    {
        NewCell(faces, planes, tags);
        BoxCell(box, *faces, *planes, *tags);
        float* half = stackalloc float[4];
        for (int p = 0; p < planenum; p++)
        {
            for (int i = 0; i < 4; i++)
            {
                half[i] = param[p * 4 + i] * -signs[p];
            }

            std.vector_vector_float* nfaces;
            std.vector_float* nplanes;
            std.vector_int* ntags;
            NewCell(&nfaces, &nplanes, &ntags);
            ClipCell(*faces, *planes, *tags, half, p, nfaces, nplanes, ntags);
            DeleteCell(*faces, *planes, *tags);
            *faces = nfaces;
            *planes = nplanes;
            *tags = ntags;
        }
    }

    /// <summary>
    /// Describes the subspace spaci from the whole data (the manager's fields that Ctr2SufManagerDescribeSubspace hands on):
    /// its faces (the parts of the planes and of the box that bound it: subfacenum, each one's
    /// plane in subparam, its contour edges in subface), its contour edges (the parts of the
    /// contour edges on its faces, split where planes cross them: subver, subedge with four ints
    /// an edge as in the files, subver2wver and subedge2wedge back to the whole data, -1 for a
    /// split point), and its medial axis: the points as near to two or more faces as to any, made
    /// of sheets between pairs of faces (doubleface2sheet, sheettab with each sheet's plane),
    /// seams where sheets meet (maseam, two junction points each; seamonsheet per sheet) and
    /// junction points where seams meet (majpt; ver2jpt for the subspace's vertices on them).
    /// The faces that the medial axis separates are the subspace's contour faces, or all its
    /// faces when fewer than two carry contours. The arrays of arrays hold 4-byte addresses.
    /// </summary>
    public static void DescribeSubspace(int planenum, int param, int ctrvernum, int ctrvers, int ctredgenum, int ctredges, int ver2planelistpos, int ver2planelist, int box, int subspacesigns, int vermarks, int firstvertex, int firstedge, int subspacenum, int spaci, int* subvernum, float** subver, int* subedgenum, int** subedge, int* subfacenum, int** subfaceedgenum, int*** subface, float** subparam, int** subver2wver, int** subedge2wedge, int* majptnum, float** majpt, int* maseamnum, int** maseam, MapArraySR* doubleface2sheet, int** seamonsheetnum, int*** seamonsheet, float** sheettab, int** ver2jpt)
    {
        float* planeparam = (float*)param;
        std.vector_vector_float* faces;
        std.vector_float* planes;
        std.vector_int* tags;
        SubspaceCell(planenum, planeparam, (float*)box, (int*)subspacesigns + spaci * planenum, &faces, &planes, &tags);
        int facenum = (int)CellFaceCount(tags);
        *subfacenum = facenum;
        *subparam = (float*)NewArray((uint)(facenum * 16) + 4u);
        memcpy(*subparam, FloatVectorAt(planes, 0u), (uint)(facenum * 16));

        // The contour edges on each contour face, clipped to the subspace.
        std.vector_float* vers = (std.vector_float*)@new(16u);
        std.vector_int* vermap = (std.vector_int*)@new(16u);
        std.vector_int* edges = (std.vector_int*)@new(16u);
        std.vector_int* edgemap = (std.vector_int*)@new(16u);
        std.vector_vector_int* facelists = (std.vector_vector_int*)@new(16u);
        IntVectorVectorResize(facelists, (uint)facenum);
        int* signs = (int*)subspacesigns + spaci * planenum;
        float* pt = stackalloc float[3];
        int* sub = stackalloc int[4];
        for (int f = 0; f < facenum; f++)
        {
            int p = *IntVectorAt(tags, (uint)f);
            if (p < 0)
            {
                continue;
            }

            float* pvers = (float*)((int*)ctrvers)[p];
            int* pedges = (int*)((int*)ctredges)[p];
            int* pmarks = (int*)((int*)vermarks)[p];
            for (int e = 0; e < ((int*)ctredgenum)[p]; e++)
            {
                int v0 = pedges[e * 4];
                int v1 = pedges[e * 4 + 1];
                float t0 = 0f;
                float t1 = 1f;
                for (int q = 0; q < planenum && t0 < t1; q++)
                {
                    if (q == p)
                    {
                        continue;
                    }

                    int m0 = pmarks[v0 * planenum + q];
                    int m1 = pmarks[v1 * planenum + q];
                    int s = signs[q];
                    if (m0 == -s || m1 == -s)
                    {
                        if (m0 != s && m1 != s)
                        {
                            t0 = 1f;
                            continue;
                        }

                        // The edge crosses the plane: keep the part on the subspace's side.
                        float* qp = planeparam + q * 4;
                        float d0 = PlaneDistance(qp, pvers + v0 * 3);
                        float d1 = PlaneDistance(qp, pvers + v1 * 3);
                        float t = d0 / (d0 - d1);
                        if (m0 == s)
                        {
                            t1 = Math.Min(t1, t);
                        }
                        else
                        {
                            t0 = Math.Max(t0, t);
                        }
                    }
                }

                if (t1 - t0 <= 1e-4f)
                {
                    continue;
                }

                for (int end = 0; end < 2; end++)
                {
                    float t = (end == 0) ? t0 : t1;
                    InterpolatePoint(pvers + v0 * 3, pvers + v1 * 3, t, pt);
                    int whole = (t == 0f) ? ((int*)firstvertex)[p] + v0 : (t == 1f) ? ((int*)firstvertex)[p] + v1 : -1;
                    int before = (int)(FloatVectorSize(vers) / 3u);
                    sub[end] = AddDistinctPoint(vers, pt);
                    if (sub[end] == before)
                    {
                        IntVectorPushBack(vermap, &whole);
                    }
                    else if (whole >= 0)
                    {
                        *IntVectorAt(vermap, (uint)sub[end]) = whole;
                    }
                }

                if (sub[0] == sub[1])
                {
                    continue;
                }

                sub[2] = pedges[e * 4 + 2];
                sub[3] = pedges[e * 4 + 3];
                int index = (int)(IntVectorSize(edges) / 4u);
                int wholeedge = ((int*)firstedge)[p] + e;
                for (int i = 0; i < 4; i++)
                {
                    IntVectorPushBack(edges, sub + i);
                }

                IntVectorPushBack(edgemap, &wholeedge);
                IntVectorPushBack(IntVectorVectorAt(facelists, (uint)f), &index);
            }
        }

        *subvernum = (int)(FloatVectorSize(vers) / 3u);
        *subver = CopyFloats(vers);
        *subver2wver = CopyInts(vermap);
        *subedgenum = (int)(IntVectorSize(edges) / 4u);
        *subedge = CopyInts(edges);
        *subedge2wedge = CopyInts(edgemap);
        *subfaceedgenum = (int*)NewArray((uint)(facenum * 4) + 4u);
        int* facearrays = (int*)NewArray((uint)(facenum * 4) + 4u);
        for (int f = 0; f < facenum; f++)
        {
            (*subfaceedgenum)[f] = (int)IntVectorSize(IntVectorVectorAt(facelists, (uint)f));
            facearrays[f] = (int)CopyInts(IntVectorVectorAt(facelists, (uint)f));
        }

        *subface = (int**)facearrays;
        GenerateMedialAxis(faces, planes, tags, facenum, *subver, *subvernum, majptnum, majpt, maseamnum, maseam, doubleface2sheet, seamonsheetnum, seamonsheet, sheettab, ver2jpt);

        FloatVectorDestruct(vers);
        IntVectorTidy(vermap);
        IntVectorTidy(edges);
        IntVectorTidy(edgemap);
        IntVectorVectorDestruct(facelists);
        delete(vers);
        delete(vermap);
        delete(edges);
        delete(edgemap);
        delete(facelists);
        DeleteCell(faces, planes, tags);
    }

    public static float* CopyFloats(std.vector_float* vector)
    {
        float* copy = (float*)NewArray(FloatVectorSize(vector) * 4u + 4u);
        memcpy(copy, FloatVectorAt(vector, 0u), FloatVectorSize(vector) * 4u);
        return copy;
    }

    public static int* CopyInts(std.vector_int* vector)
    {
        int* copy = (int*)NewArray(IntVectorSize(vector) * 4u + 4u);
        memcpy(copy, IntVectorAt(vector, 0u), IntVectorSize(vector) * 4u);
        return copy;
    }

    /// <summary>
    /// Whether face f takes part in the medial axis: the contour faces, or every face when fewer
    /// than two faces carry contours.
    /// </summary>
    public static bool FaceSeparates(int tag, int contourfaces) => tag >= 0 || contourfaces < 2;

    public static int ContourFaceCount(std.vector_int* tags)
    {
        int count = 0;
        for (uint f = 0; f < IntVectorSize(tags); f++)
        {
            if (*IntVectorAt(tags, f) >= 0)
            {
                count++;
            }
        }

        return count;
    }

    /// <summary>
    /// The region of face f: the points of the cell as near to f as to any other separating face,
    /// a convex cell whose faces tagged SheetTag - g are where it meets the region of face g.
    /// </summary>
    public static void FaceRegion(std.vector_vector_float* faces, std.vector_float* planes, std.vector_int* tags, int f, std.vector_vector_float** rfaces, std.vector_float** rplanes, std.vector_int** rtags)
    {
        int facenum = (int)CellFaceCount(tags);
        int contourfaces = ContourFaceCount(tags);
        float* half = stackalloc float[4];
        NewCell(rfaces, rplanes, rtags);
        for (int g = 0; g < facenum; g++)
        {
            AddCellFace(*rfaces, *rplanes, *rtags, FloatVectorAt(FloatVectorVectorAt(faces, (uint)g), 0u), (int)(FloatVectorSize(FloatVectorVectorAt(faces, (uint)g)) / 3u), FloatVectorAt(planes, (uint)(g * 4)), *IntVectorAt(tags, (uint)g));
        }

        for (int g = 0; g < facenum; g++)
        {
            if (g == f || !FaceSeparates(*IntVectorAt(tags, (uint)g), contourfaces))
            {
                continue;
            }

            BisectorHalfSpace(FloatVectorAt(planes, (uint)(f * 4)), FloatVectorAt(planes, (uint)(g * 4)), half);
            std.vector_vector_float* nfaces;
            std.vector_float* nplanes;
            std.vector_int* ntags;
            NewCell(&nfaces, &nplanes, &ntags);
            ClipCell(*rfaces, *rplanes, *rtags, half, SheetTag - g, nfaces, nplanes, ntags);
            DeleteCell(*rfaces, *rplanes, *rtags);
            *rfaces = nfaces;
            *rplanes = nplanes;
            *rtags = ntags;
        }
    }

    /// <summary>
    /// The medial axis of the cell: for each pair of separating faces whose regions meet in a
    /// polygon, a sheet (its plane in sheettab, its index in doubleface2sheet); the sheets'
    /// corners are the junction points (majpt, each with the faces it is equally near to and its
    /// seams) and their sides the seams (maseam: start and end junction; each seam found again
    /// from its junction and direction by FindSeamAtJunction).
    /// </summary>
    public static void GenerateMedialAxis(std.vector_vector_float* faces, std.vector_float* planes, std.vector_int* tags, int facenum, float* subver, int subvernum, int* majptnum, float** majpt, int* maseamnum, int** maseam, MapArraySR* doubleface2sheet, int** seamonsheetnum, int*** seamonsheet, float** sheettab, int** ver2jpt)
    {
        std.vector_MAJunctionPoint* junctions = (std.vector_MAJunctionPoint*)@new(16u);
        std.vector_MASeam* seams = (std.vector_MASeam*)@new(16u);
        std.vector_float* sheetplanes = (std.vector_float*)@new(16u);
        std.vector_vector_int* sheetseams = (std.vector_vector_int*)@new(16u);
        int* table = (int*)NewArray((uint)(facenum * facenum * 4) + 4u);
        for (int i = 0; i < facenum * facenum; i++)
        {
            table[i] = -1;
        }

        int contourfaces = ContourFaceCount(tags);
        float* sheetplane = stackalloc float[4];
        float* dir = stackalloc float[3];
        for (int f = 0; f < facenum; f++)
        {
            if (!FaceSeparates(*IntVectorAt(tags, (uint)f), contourfaces))
            {
                continue;
            }

            std.vector_vector_float* rfaces;
            std.vector_float* rplanes;
            std.vector_int* rtags;
            FaceRegion(faces, planes, tags, f, &rfaces, &rplanes, &rtags);
            for (uint rf = 0; rf < CellFaceCount(rtags); rf++)
            {
                int g = SheetTag - *IntVectorAt(rtags, rf);
                if (g <= f || g >= facenum)
                {
                    continue;
                }

                std.vector_float* poly = FloatVectorVectorAt(rfaces, rf);
                int n = (int)(FloatVectorSize(poly) / 3u);
                if (n < 3 || PolygonArea(FloatVectorAt(poly, 0u), n) <= PointEqualTolerance * PointEqualTolerance)
                {
                    continue;
                }

                int sheet = (int)(FloatVectorSize(sheetplanes) / 4u);
                table[f * facenum + g] = sheet;
                table[g * facenum + f] = sheet;
                BisectorHalfSpace(FloatVectorAt(planes, (uint)(f * 4)), FloatVectorAt(planes, (uint)(g * 4)), sheetplane);
                for (int i = 0; i < 4; i++)
                {
                    FloatVectorPushBack(sheetplanes, sheetplane[i]);
                }

                std.vector_int* onsheet = IntVectorVectorAt(sheetseams, GrowIntVectorVector(sheetseams, (uint)sheet + 1u));
                int* corner = (int*)NewArray((uint)(n * 4));
                for (int i = 0; i < n; i++)
                {
                    corner[i] = AddJunctionPoint(junctions, FloatVectorAt(poly, (uint)(i * 3)), planes, tags, facenum);
                }

                for (int i = 0; i < n; i++)
                {
                    int j0 = corner[i];
                    int j1 = corner[(i + 1) % n];
                    if (j0 == j1)
                    {
                        continue;
                    }

                    VectorFromTo((float*)JunctionPointsAt(junctions, (uint)j0), (float*)JunctionPointsAt(junctions, (uint)j1), dir);
                    NormalizeVector(dir);
                    int seam = FindSeamAtJunction(j0, dir, junctions, seams);
                    if (seam < 0 || *(int*)SeamsAt(seams, (uint)seam) + *(int*)((nint)SeamsAt(seams, (uint)seam) + 4) != j0 + j1 || (*(int*)SeamsAt(seams, (uint)seam) != j0 && *(int*)SeamsAt(seams, (uint)seam) != j1))
                    {
                        seam = AddSeam(junctions, seams, j0, j1, dir);
                    }

                    MASeam* found = SeamsAt(seams, (uint)seam);
                    IntVectorPushBack((std.vector_int*)((nint)found + 20), &sheet);
                    *(int*)((nint)found + 36) = (int)IntVectorSize((std.vector_int*)((nint)found + 20));
                    *(int*)((nint)found + 40) = (*(int*)((nint)found + 36) == 1) ? 1 : 0;
                    IntVectorPushBack(onsheet, &seam);
                }

                DeleteArray(corner);
            }

            DeleteCell(rfaces, rplanes, rtags);
        }

        *(int*)doubleface2sheet = facenum;
        *(int*)((nint)doubleface2sheet + 4) = (int)table;
        int jptnum = (int)JunctionPointsSize(junctions);
        *majptnum = jptnum;
        *majpt = (float*)NewArray((uint)(jptnum * 12) + 4u);
        for (int j = 0; j < jptnum; j++)
        {
            memcpy(*majpt + j * 3, JunctionPointsAt(junctions, (uint)j), 12u);
        }

        int seamnum = (int)SeamsSize(seams);
        *maseamnum = seamnum;
        *maseam = (int*)NewArray((uint)(seamnum * 8) + 4u);
        for (int s = 0; s < seamnum; s++)
        {
            (*maseam)[s * 2] = *(int*)SeamsAt(seams, (uint)s);
            (*maseam)[s * 2 + 1] = *(int*)((nint)SeamsAt(seams, (uint)s) + 4);
        }

        int sheetnum = (int)(FloatVectorSize(sheetplanes) / 4u);
        GrowIntVectorVector(sheetseams, (uint)sheetnum);
        *seamonsheetnum = (int*)NewArray((uint)(sheetnum * 4) + 4u);
        int* sheetarrays = (int*)NewArray((uint)(sheetnum * 4) + 4u);
        for (int s = 0; s < sheetnum; s++)
        {
            (*seamonsheetnum)[s] = (int)IntVectorSize(IntVectorVectorAt(sheetseams, (uint)s));
            sheetarrays[s] = (int)CopyInts(IntVectorVectorAt(sheetseams, (uint)s));
        }

        *seamonsheet = (int**)sheetarrays;
        *sheettab = CopyFloats(sheetplanes);
        *ver2jpt = (int*)NewArray((uint)(subvernum * 4) + 4u);
        for (int v = 0; v < subvernum; v++)
        {
            (*ver2jpt)[v] = -1;
            for (int j = 0; j < jptnum; j++)
            {
                if (pointEqualSphere(subver + v * 3, *majpt + j * 3, PointEqualTolerance * 10f))
                {
                    (*ver2jpt)[v] = j;
                    break;
                }
            }
        }

        JunctionPointsDestruct(junctions);
        SeamsDestruct(seams);
        FloatVectorDestruct(sheetplanes);
        IntVectorVectorDestruct(sheetseams);
        delete(junctions);
        delete(seams);
        delete(sheetplanes);
        delete(sheetseams);
    }

    public static float PolygonArea(float* poly, int n)
    {
        float* sum = stackalloc float[3];
        PolygonNormal(poly, n, sum);
        return VectorLength(sum) / 2f;
    }

    /// <summary>
    /// The sum of the polygon's fan cross products: its normal, twice its area long.
    /// </summary>
    public static void PolygonNormal(float* poly, int n, float* sum)
    {
        float* cross = stackalloc float[3];
        float* e1 = stackalloc float[3];
        float* e2 = stackalloc float[3];
        sum[0] = sum[1] = sum[2] = 0f;
        for (int i = 1; i + 1 < n; i++)
        {
            VectorFromTo(poly, poly + i * 3, e1);
            VectorFromTo(poly, poly + (i + 1) * 3, e2);
            CrossProduct(e1, e2, cross);
            AddVector(sum, cross, sum);
        }
    }

    /// <summary>
    /// The junction point at pt (one within ten times PointEqualTolerance is the same point): a new one lists the
    /// faces it is equally near to, as near as to any.
    /// </summary>
    public static int AddJunctionPoint(std.vector_MAJunctionPoint* junctions, float* pt, std.vector_float* planes, std.vector_int* tags, int facenum)
    {
        int count = (int)JunctionPointsSize(junctions);
        for (int j = 0; j < count; j++)
        {
            if (pointEqualSphere((float*)JunctionPointsAt(junctions, (uint)j), pt, PointEqualTolerance * 10f))
            {
                return j;
            }
        }

        MAJunctionPoint* point = (MAJunctionPoint*)@new(44u);
        IntVectorConstruct((std.vector_int*)((nint)point + 12));
        IntVectorConstruct((std.vector_int*)((nint)point + 28));
        memcpy(point, pt, 12u);
        int contourfaces = ContourFaceCount(tags);
        float nearest = float.MaxValue;
        for (int f = 0; f < facenum; f++)
        {
            if (FaceSeparates(*IntVectorAt(tags, (uint)f), contourfaces))
            {
                nearest = Math.Min(nearest, -PlaneDistance(FloatVectorAt(planes, (uint)(f * 4)), pt));
            }
        }

        for (int f = 0; f < facenum; f++)
        {
            if (FaceSeparates(*IntVectorAt(tags, (uint)f), contourfaces) && NearlyEqual(-PlaneDistance(FloatVectorAt(planes, (uint)(f * 4)), pt), nearest, PlaneDistanceTolerance * 10f))
            {
                IntVectorPushBack((std.vector_int*)((nint)point + 12), &f);
            }
        }

        JunctionPointsPushBack(junctions, point);
        MAJunctionPointDestruct(point);
        delete(point);
        return count;
    }

    /// <summary>
    /// A new seam from junction j0 to j1 along dir (44 bytes: start 0, end 4, direction 8, its
    /// sheets 20, how many sheets 36 and whether it lies on the cell's boundary 40), listed at j0
    /// as leaving (0) and at j1 as arriving (1).
    /// </summary>
    public static int AddSeam(std.vector_MAJunctionPoint* junctions, std.vector_MASeam* seams, int j0, int j1, float* dir)
    {
        MASeam* seam = MASeamConstruct((MASeam*)@new(44u));
        *(int*)seam = j0;
        *(int*)((nint)seam + 4) = j1;
        memcpy((void*)((nint)seam + 8), dir, 12u);
        int index = (int)SeamsSize(seams);
        SeamsPushBack(seams, seam);
        MASeamDestruct(seam);
        delete(seam);
        int leaving = 0;
        int arriving = 1;
        IntVectorPushBack((std.vector_int*)((nint)JunctionPointsAt(junctions, (uint)j0) + 28), &index);
        IntVectorPushBack((std.vector_int*)((nint)JunctionPointsAt(junctions, (uint)j0) + 28), &leaving);
        IntVectorPushBack((std.vector_int*)((nint)JunctionPointsAt(junctions, (uint)j1) + 28), &index);
        IntVectorPushBack((std.vector_int*)((nint)JunctionPointsAt(junctions, (uint)j1) + 28), &arriving);
        return index;
    }

    /// <summary>
    /// Appends a copy of the junction point, growing the list by half past its capacity.
    /// </summary>
    public static void JunctionPointsPushBack(std.vector_MAJunctionPoint* vector, MAJunctionPoint* point)
    {
        uint size = JunctionPointsSize(vector);
        if (size == JunctionPointsCapacity(vector))
        {
            std.vector_MAJunctionPoint* grown = (std.vector_MAJunctionPoint*)@new(16u);
            JunctionPointsBuy(grown, size + size / 2u + 1u);
            MAJunctionPoint* first = (MAJunctionPoint*)*(int*)((nint)vector + 4);
            MAJunctionPoint* last = (MAJunctionPoint*)*(int*)((nint)vector + 8);
            *(int*)((nint)grown + 8) = (int)JunctionPointsUninitializedMove(grown, first, last, (MAJunctionPoint*)*(int*)((nint)grown + 4));
            JunctionPointsTidy(vector);
            memcpy(vector, grown, 16u);
            delete(grown);
        }

        *(int*)((nint)vector + 8) = (int)JunctionPointsFill(vector, (MAJunctionPoint*)*(int*)((nint)vector + 8), 1u, point);
    }

    public static void SeamsPushBack(std.vector_MASeam* vector, MASeam* seam)
    {
        uint size = SeamsSize(vector);
        if (size == SeamsCapacity(vector))
        {
            std.vector_MASeam* grown = (std.vector_MASeam*)@new(16u);
            SeamsBuy(grown, size + size / 2u + 1u);
            MASeam* first = (MASeam*)*(int*)((nint)vector + 4);
            MASeam* last = (MASeam*)*(int*)((nint)vector + 8);
            *(int*)((nint)grown + 8) = (int)SeamsUninitializedMove(grown, first, last, (MASeam*)*(int*)((nint)grown + 4));
            SeamsTidy(vector);
            memcpy(vector, grown, 16u);
            delete(grown);
        }

        *(int*)((nint)vector + 8) = (int)SeamsFill(vector, (MASeam*)*(int*)((nint)vector + 8), 1u, seam);
    }

    /// <summary>
    /// Frees what the last computation made: each subspace's arrays, the plain arrays and the
    /// partition, and the handle at 20 through FreeSubspaceRecords; no subspaces are left.
    /// </summary>
    public static void ReleaseComputation(Ctr2SufManager* _this)
    {
        int planenum = *(int*)((nint)_this + 168);
        byte* records = (byte*)*(int*)((nint)_this + 20);
        for (int s = 0; records != null && s < *(int*)((nint)_this + 476); s++)
        {
            int* r = (int*)(records + s * SubspaceRecordSize);
            DeleteArrayOfArrays((int*)r[6], r[4]);
            DeleteArrayOfArrays((int*)r[17], r[20]);
            foreach (int i in new[] { 1, 3, 5, 7, 8, 9, 11, 13, 15, 16, 18, 19 })
            {
                if (r[i] != 0)
                {
                    DeleteArray((void*)r[i]);
                }
            }

        }

        FreeSubspaceRecords(_this);
        foreach (int field in new[] { 172, 256, 264, 280, 284, 292, 296 })
        {
            if (*(int*)((nint)_this + field) != 0)
            {
                DeleteArray((void*)*(int*)((nint)_this + field));
            }

            *(int*)((nint)_this + field) = 0;
        }

        foreach (int field in new[] { 260, 268, 272, 288 })
        {
            DeleteArrayOfArrays((int*)*(int*)((nint)_this + field), planenum);
            *(int*)((nint)_this + field) = 0;
        }

        *(int*)((nint)_this + 168) = 0;
        *(int*)((nint)_this + 300) = 0;
        *(int*)((nint)_this + 476) = 0;
    }

    public static void DeleteArrayOfArrays(int* arrays, int count)
    {
        if (arrays == null)
        {
            return;
        }

        for (int i = 0; i < count; i++)
        {
            if (arrays[i] != 0)
            {
                DeleteArray((void*)arrays[i]);
            }
        }

        DeleteArray(arrays);
    }

    /// <summary>
    /// The one-subspace mode: on or off through GLWindowSetOneSubspaceMode; the value input of the window's MainFrm (24)
    /// then runs over the subspaces (maximum from GLWindowSubspaceCount), and the view is redrawn.
    /// </summary>
    public static void ApplyOneSubspaceMode(GLWindow* _this, [MarshalAs(UnmanagedType.U1)] bool onespacemode)
    {
        GLWindowSetOneSubspaceMode(_this, onespacemode);
        Fl_Widget* window = (Fl_Widget*)Fl_Widget_Parent((Fl_Widget*)_this);
        if (window != null && Fl_Widget_UserData(window) != null)
        {
            Fl_Valuator* input = (Fl_Valuator*)(*(int*)((nint)Fl_Widget_UserData(window) + 24));
            int count = GLWindowSubspaceCount(_this);
            Fl_Valuator_Maximum(input, (count > 0) ? count - 1 : 0);
            Fl_Valuator_Value(input, *(int*)(*(int*)((nint)_this + 152) + 472));
        }

        RedrawWindow();
    }

    /// <summary>
    /// The current subspace (472): its contour edges in their materials' colours, and its medial
    /// axis (the seams as blue lines and the junction points as points), then its surface.
    /// </summary>
    public static void DrawCurrentSubspace(Ctr2SufManager* _this)
    {
        int current = *(int*)((nint)_this + 472);
        if (current < 0 || current >= *(int*)((nint)_this + 476))
        {
            return;
        }

        int* r = (int*)(*(int*)((nint)_this + 20) + current * SubspaceRecordSize);
        float* rgb = stackalloc float[3];
        float* subver = (float*)r[1];
        int* subedge = (int*)r[3];
        float* majpt = (float*)r[11];
        int* maseam = (int*)r[13];
        glDisable(2896);
        glDisable(2929);
        glLineWidth(3f);
        glBegin(1);
        for (int e = 0; e < r[2]; e++)
        {
            MaterialColor(subedge[e * 4 + 2] != 0 ? subedge[e * 4 + 2] : subedge[e * 4 + 3], rgb);
            glColor3fv(rgb);
            glVertex3fv(subver + subedge[e * 4] * 3);
            glVertex3fv(subver + subedge[e * 4 + 1] * 3);
        }

        glEnd();
        glLineWidth(1f);
        glColor3f(0.1f, 0.2f, 0.8f);
        glBegin(1);
        for (int s = 0; s < r[12]; s++)
        {
            glVertex3fv(majpt + maseam[s * 2] * 3);
            glVertex3fv(majpt + maseam[s * 2 + 1] * 3);
        }

        glEnd();
        glPointSize(5f);
        glColor3f(0.05f, 0.05f, 0.4f);
        glBegin(0);
        for (int j = 0; j < r[10]; j++)
        {
            glVertex3fv(majpt + j * 3);
        }

        glEnd();
        glEnable(2929);
        glEnable(2896);
        DrawSubspaceSurface(_this, current);
    }

}
