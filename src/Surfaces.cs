using System;
using System.Runtime.InteropServices;

/// <summary>
/// The computation's second half: in each subspace, each point takes the material that its
/// nearest separating face carries where the point projects onto it. Where that material changes
/// lies the surface: the walls that join each contour edge to the medial axis, and the parts of
/// the medial-axis sheets where the materials projected from the sheet's two faces differ. The
/// parts of all subspaces are welded into the manager's Mesh, whose non-manifold edges are then
/// refined and whose inner vertices are smoothed (contour vertices never move).
///
/// The Mesh (416 bytes): face count 0, faces 4 (three vertices each), face materials 8 (front and
/// back), face normals 12, vertex normals 16, outline edge count 20 and edges 24 (the contour and
/// non-manifold edges, two vertices each; DrawMeshOutline draws them), each face's subspace 28 and part 32,
/// vertex count 48, vertex kinds 52 (0 inner, 1 on a contour, 2 on a non-manifold curve), vertex
/// coordinates 56; the lists behind them: vertices 60, faces 100, face materials 116, face
/// subspaces 132, face parts 148, vertex kinds 164; the parts (material pairs, lower * 65536 +
/// higher) 80 and the current part 96 (MeshNextPart cycles it), the smoothing step 180 (SetMeshSmoothingStep), the smoothing
/// neighbours 184 and weights 200 (MeshComputeSmoothingWeights); the display flags 316..322, the view 324..336, and the
/// point lists 356, 380/388 and 400 that MeshDraw draws.
/// </summary>
internal static unsafe partial class Module
{
    public static Mesh* MeshConstruct(Mesh* _this)
    {
        memset(_this, 0, 416u);
        *(byte*)((nint)_this + 319) = 1;
        return _this;
    }

    /// <summary>
    /// The Mesh's destructor: its lists and arrays.
    /// </summary>
    public static void MeshDestruct(Mesh* _this)
    {
        FloatVectorTidy((std.vector_float*)((nint)_this + 60));
        foreach (int list in new[] { 80, 100, 116, 132, 148, 164, 356, 400 })
        {
            IntVectorTidy((std.vector_int*)((nint)_this + list));
        }

        IntVectorVectorTidy((std.vector_vector_int*)((nint)_this + 184));
        FloatVectorTidy((std.vector_float*)((nint)_this + 200));
        foreach (int array in new[] { 12, 16, 24, 380 })
        {
            if (*(int*)((nint)_this + array) != 0)
            {
                DeleteArray((void*)*(int*)((nint)_this + array));
            }

            *(int*)((nint)_this + array) = 0;
        }
    }

    /// <summary>
    /// Points the Mesh's plain fields at its lists again after they changed, and recomputes the
    /// normals.
    /// </summary>
    public static void MeshSync(Mesh* _this)
    {
        std.vector_float* vers = (std.vector_float*)((nint)_this + 60);
        *(int*)((nint)_this + 48) = (int)(FloatVectorSize(vers) / 3u);
        *(int*)((nint)_this + 56) = (FloatVectorSize(vers) == 0u) ? 0 : (int)FloatVectorAt(vers, 0u);
        *(int*)((nint)_this + 0) = (int)(IntVectorSize((std.vector_int*)((nint)_this + 100)) / 3u);
        *(int*)((nint)_this + 4) = (int)IntVectorAt((std.vector_int*)((nint)_this + 100), 0u);
        *(int*)((nint)_this + 8) = (int)IntVectorAt((std.vector_int*)((nint)_this + 116), 0u);
        *(int*)((nint)_this + 28) = (int)IntVectorAt((std.vector_int*)((nint)_this + 132), 0u);
        *(int*)((nint)_this + 32) = (int)IntVectorAt((std.vector_int*)((nint)_this + 148), 0u);
        *(int*)((nint)_this + 52) = (int)IntVectorAt((std.vector_int*)((nint)_this + 164), 0u);
        int vernum = *(int*)((nint)_this + 48);
        int facenum = *(int*)_this;
        foreach (int array in new[] { 12, 16 })
        {
            if (*(int*)((nint)_this + array) != 0)
            {
                DeleteArray((void*)*(int*)((nint)_this + array));
            }
        }

        float* facenormals = (float*)NewArray((uint)(facenum * 12) + 4u);
        float* vernormals = (float*)NewArray((uint)(vernum * 12) + 4u);
        memset(vernormals, 0, (uint)(vernum * 12) + 4u);
        float* ver = (float*)*(int*)((nint)_this + 56);
        int* faces = (int*)*(int*)((nint)_this + 4);
        float* e1 = stackalloc float[3];
        float* e2 = stackalloc float[3];
        for (int f = 0; f < facenum; f++)
        {
            float* n = facenormals + f * 3;
            VectorFromTo(ver + faces[f * 3] * 3, ver + faces[f * 3 + 1] * 3, e1);
            VectorFromTo(ver + faces[f * 3] * 3, ver + faces[f * 3 + 2] * 3, e2);
            CrossProduct(e1, e2, n);
            for (int k = 0; k < 3; k++)
            {
                AddVector(vernormals + faces[f * 3 + k] * 3, n, vernormals + faces[f * 3 + k] * 3);
            }

            if (VectorLength(n) > 0f)
            {
                NormalizeVector(n);
            }
        }

        for (int v = 0; v < vernum; v++)
        {
            if (VectorLength(vernormals + v * 3) > 0f)
            {
                NormalizeVector(vernormals + v * 3);
            }
        }

        *(int*)((nint)_this + 12) = (int)facenormals;
        *(int*)((nint)_this + 16) = (int)vernormals;
    }

    // --- The surface in each subspace ---

    /// <summary>
    /// The material at the point's projection onto contour plane p: the side of the first contour
    /// edge that a ray from there within the plane meets (left or right of it seen along the
    /// plane's normal), or 0 (the outside) when it meets none.
    /// </summary>
    public static int MaterialOnPlane(Ctr2SufManager* _this, int p, float* pt)
    {
        float* plane = (float*)*(int*)((nint)_this + 172) + p * 4;
        float* vers = (float*)((int*)*(int*)((nint)_this + 260))[p];
        int* edges = (int*)((int*)*(int*)((nint)_this + 268))[p];
        int edgenum = ((int*)*(int*)((nint)_this + 264))[p];
        float* xaxis = stackalloc float[3];
        float* yaxis = stackalloc float[3];
        float* rel = stackalloc float[3];
        PlaneAxes(plane, xaxis, yaxis);
        // A direction unlikely to pass exactly through a vertex.
        float ux = 0.8191520f;
        float uy = 0.5735764f;
        float qx = DotProduct(pt, xaxis);
        float qy = DotProduct(pt, yaxis);
        float best = float.MaxValue;
        int material = 0;
        for (int e = 0; e < edgenum; e++)
        {
            float* v0 = vers + edges[e * 4] * 3;
            float* v1 = vers + edges[e * 4 + 1] * 3;
            float ax = DotProduct(v0, xaxis) - qx;
            float ay = DotProduct(v0, yaxis) - qy;
            float bx = DotProduct(v1, xaxis) - qx;
            float by = DotProduct(v1, yaxis) - qy;
            float ex = bx - ax;
            float ey = by - ay;
            float denom = ux * ey - uy * ex;
            if (Math.Abs(denom) < 1e-12f)
            {
                continue;
            }

            float t = (ax * ey - ay * ex) / denom;
            float s = (ax * uy - ay * ux) / denom;
            if (t <= 0f || s < 0f || s > 1f || t >= best)
            {
                continue;
            }

            best = t;
            // The point lies left of v0->v1 when the cross product of the edge and the point's
            // offset from v0 is positive.
            material = (ex * (-ay) - ey * (-ax) > 0f) ? edges[e * 4 + 2] : edges[e * 4 + 3];
        }

        return material;
    }

    /// <summary>
    /// The plane through a contour edge (a, b) of a face across the subspace: the wall's plane,
    /// its normal (b - a) x inward.
    /// </summary>
    public static void WallPlane(float* pa, float* pb, float* inward, float* plane)
    {
        float* edge = stackalloc float[3];
        VectorFromTo(pa, pb, edge);
        CrossProduct(edge, inward, plane);
        NormalizeVector(plane);
        plane[3] = DotProduct(plane, pa);
    }

    /// <summary>
    /// Adds a surface polygon: its points, then its start, count, front and back materials,
    /// subspace and the number of its points that are contour vertices (its first two for a wall).
    /// </summary>
    public static void AddSurfacePolygon(std.vector_float* points, std.vector_int* polys, float* poly, int n, int front, int back, int subspace, int contourpoints)
    {
        int start = (int)(FloatVectorSize(points) / 3u);
        for (int i = 0; i < n * 3; i++)
        {
            FloatVectorPushBack(points, poly[i]);
        }

        IntVectorPushBack(polys, &start);
        IntVectorPushBack(polys, &n);
        IntVectorPushBack(polys, &front);
        IntVectorPushBack(polys, &back);
        IntVectorPushBack(polys, &subspace);
        IntVectorPushBack(polys, &contourpoints);
    }

    /// <summary>
    /// The surface of subspace s from its record: the walls of its separating contour faces' edges
    /// and the parts of its sheets with two materials.
    /// </summary>
    public static void BuildSubspaceSurface(Ctr2SufManager* _this, int s, std.vector_float* points, std.vector_int* polys)
    {
        int* r = (int*)(*(int*)((nint)_this + 20) + s * SubspaceRecordSize);
        int planenum = *(int*)((nint)_this + 168);
        float* param = (float*)*(int*)((nint)_this + 172);
        int facenum = r[4];
        float* faceplanes = (float*)r[7];
        float* subver = (float*)r[1];
        int* subedge = (int*)r[3];
        int* source = stackalloc int[facenum];
        int contourfaces = 0;
        for (int f = 0; f < facenum; f++)
        {
            source[f] = FaceSourcePlane(faceplanes + f * 4, param, planenum);
            contourfaces += (source[f] >= 0) ? 1 : 0;
        }

        float* box = (float*)*(int*)((nint)_this + 280);
        float reach = PointDistance(box, box + 3) * 2f;
        float* inward = stackalloc float[3];
        float* half = stackalloc float[4];
        float* poly = (float*)NewArray(4096u * 12u);
        float* clipped = (float*)NewArray(4096u * 12u);
        float* left = stackalloc float[3];
        float* edge = stackalloc float[3];
        float* normal = stackalloc float[3];

        // The walls.
        for (int f = 0; f < facenum; f++)
        {
            if (source[f] < 0)
            {
                continue;
            }

            for (int k = 0; k < 3; k++)
            {
                inward[k] = -faceplanes[f * 4 + k];
            }

            int* list = (int*)((int*)r[6])[f];
            for (int i = 0; i < ((int*)r[5])[f]; i++)
            {
                int* e = subedge + list[i] * 4;
                if (e[2] == e[3])
                {
                    continue;
                }

                float* pa = subver + e[0] * 3;
                float* pb = subver + e[1] * 3;
                memcpy(poly, pa, 12u);
                memcpy(poly + 3, pb, 12u);
                PointOnRay(pb, inward, reach, poly + 6);
                PointOnRay(pa, inward, reach, poly + 9);
                int n = 4;
                for (int g = 0; g < facenum && n >= 3; g++)
                {
                    n = ClipPolygonByPlane(poly, n, faceplanes + g * 4, clipped);
                    memcpy(poly, clipped, (uint)(n * 12));
                    if (g != f && FaceSeparates(source[g], contourfaces) && n >= 3)
                    {
                        BisectorHalfSpace(faceplanes + f * 4, faceplanes + g * 4, half);
                        n = ClipPolygonByPlane(poly, n, half, clipped);
                        memcpy(poly, clipped, (uint)(n * 12));
                    }
                }

                if (n < 3 || PolygonArea(poly, n) <= PointEqualTolerance * PointEqualTolerance)
                {
                    continue;
                }

                // The front is the side the polygon's normal points to: the edge's left material
                // when that side is its left within the plane.
                VectorFromTo(pa, pb, edge);
                CrossProduct(param + source[f] * 4, edge, left);
                CrossProduct(edge, inward, normal);
                bool leftfront = DotProduct(normal, left) > 0f;
                AddSurfacePolygon(points, polys, poly, n, leftfront ? e[2] : e[3], leftfront ? e[3] : e[2], s, 2);
            }
        }

        // The sheets.
        int* table = (int*)r[15];
        for (int sheet = 0; sheet < r[20]; sheet++)
        {
            int f = -1;
            int g = -1;
            for (int i = 0; i < facenum * facenum && f < 0; i++)
            {
                if (table[i] == sheet && i / facenum < i % facenum)
                {
                    f = i / facenum;
                    g = i % facenum;
                }
            }

            if (f < 0 || (source[f] < 0 && source[g] < 0))
            {
                continue;
            }

            int n = SheetPolygon(r, sheet, poly);
            if (n < 3)
            {
                continue;
            }

            // Front toward face f: against the sheet plane's normal.
            float* sheetplane = (float*)r[18] + sheet * 4;
            PolygonNormal(poly, n, normal);
            if (DotProduct(normal, sheetplane) > 0f)
            {
                ReversePolygon(poly, n);
            }

            CutSheetAndKeepTwoMaterials(_this, r, poly, n, f, g, source, faceplanes, s, points, polys);
        }

        DeleteArray(poly);
        DeleteArray(clipped);
    }

    public static void ReversePolygon(float* poly, int n)
    {
        float* tmp = stackalloc float[3];
        for (int i = 0; i < n / 2; i++)
        {
            memcpy(tmp, poly + i * 3, 12u);
            memcpy(poly + i * 3, poly + (n - 1 - i) * 3, 12u);
            memcpy(poly + (n - 1 - i) * 3, tmp, 12u);
        }
    }

    /// <summary>
    /// The polygon of a sheet, in order: its seams chained into a cycle of seam uses (each use,
    /// with its start and end junction, seam and direction in five ints), which GetRegionJunctionCycles turns into the
    /// cycle of junction points. Returns the point count.
    /// </summary>
    public static int SheetPolygon(int* r, int sheet, float* poly)
    {
        int count = ((int*)r[16])[sheet];
        int* seams = (int*)((int*)r[17])[sheet];
        int* maseam = (int*)r[13];
        float* majpt = (float*)r[11];
        if (count < 3)
        {
            return 0;
        }

        std.vector_int* uses = (std.vector_int*)@new(16u);
        sheetRegion* region = (sheetRegion*)@new(32u);
        std.vector_vector_int* cycles = (std.vector_vector_int*)@new(16u);
        IntVectorVectorResize((std.vector_vector_int*)region, 1u);
        IntVectorVectorResize((std.vector_vector_int*)((nint)region + 16), 1u);
        int zero = 0;
        IntVectorPushBack(IntVectorVectorAt((std.vector_vector_int*)((nint)region + 16), 0u), &zero);
        bool* used = stackalloc bool[count];
        int at = maseam[seams[0] * 2 + 1];
        int start = maseam[seams[0] * 2];
        used[0] = true;
        AddSeamUse(uses, IntVectorVectorAt((std.vector_vector_int*)region, 0u), start, at, seams[0]);
        for (int step = 1; step < count && at != start; step++)
        {
            int next = -1;
            for (int i = 0; i < count && next < 0; i++)
            {
                if (!used[i] && (maseam[seams[i] * 2] == at || maseam[seams[i] * 2 + 1] == at))
                {
                    next = i;
                }
            }

            if (next < 0)
            {
                break;
            }

            used[next] = true;
            int from = at;
            at = (maseam[seams[next] * 2] == at) ? maseam[seams[next] * 2 + 1] : maseam[seams[next] * 2];
            AddSeamUse(uses, IntVectorVectorAt((std.vector_vector_int*)region, 0u), from, at, seams[next]);
        }

        GetRegionJunctionCycles(region, uses, 0, cycles);
        int n = (int)IntVectorSize(IntVectorVectorAt(cycles, 0u));
        for (int i = 0; i < n; i++)
        {
            memcpy(poly + i * 3, majpt + *IntVectorAt(IntVectorVectorAt(cycles, 0u), (uint)i) * 3, 12u);
        }

        IntVectorTidy(uses);
        IntVectorVectorDestruct((std.vector_vector_int*)region);
        IntVectorVectorDestruct((std.vector_vector_int*)((nint)region + 16));
        IntVectorVectorDestruct(cycles);
        delete(uses);
        delete(region);
        delete(cycles);
        return (at == start) ? n : 0;
    }

    public static void AddSeamUse(std.vector_int* uses, std.vector_int* cycle, int from, int to, int seam)
    {
        int id = (int)(IntVectorSize(uses) / 5u);
        int reversed = 0;
        IntVectorPushBack(uses, &from);
        IntVectorPushBack(uses, &to);
        IntVectorPushBack(uses, &seam);
        IntVectorPushBack(uses, &reversed);
        IntVectorPushBack(uses, &id);
        IntVectorPushBack(cycle, &id);
    }

    /// <summary>
    /// Cuts the sheet polygon by the wall planes of its two faces' contour edges that cross it;
    /// each piece then carries one material from each face (MaterialOnPlane at its centre), and the
    /// pieces where they differ are surface, front toward face f.
    /// </summary>
    public static void CutSheetAndKeepTwoMaterials(Ctr2SufManager* _this, int* r, float* poly, int n, int f, int g, int* source, float* faceplanes, int s, std.vector_float* points, std.vector_int* polys)
    {
        std.vector_vector_float* pieces = (std.vector_vector_float*)@new(16u);
        std.vector_vector_float* next = (std.vector_vector_float*)@new(16u);
        std.vector_float* first = FloatVectorVectorAppend(pieces);
        for (int i = 0; i < n * 3; i++)
        {
            FloatVectorPushBack(first, poly[i]);
        }

        float* inward = stackalloc float[3];
        float* wall = stackalloc float[4];
        float* flipped = stackalloc float[4];
        float* output = (float*)NewArray(4096u * 12u);
        float* subver = (float*)r[1];
        int* subedge = (int*)r[3];
        for (int side = 0; side < 2; side++)
        {
            int face = (side == 0) ? f : g;
            if (source[face] < 0)
            {
                continue;
            }

            for (int k = 0; k < 3; k++)
            {
                inward[k] = -faceplanes[face * 4 + k];
            }

            int* list = (int*)((int*)r[6])[face];
            for (int i = 0; i < ((int*)r[5])[face]; i++)
            {
                int* e = subedge + list[i] * 4;
                WallPlane(subver + e[0] * 3, subver + e[1] * 3, inward, wall);
                for (int k = 0; k < 4; k++)
                {
                    flipped[k] = -wall[k];
                }

                for (uint p = 0; p < FloatVectorVectorSize(pieces); p++)
                {
                    std.vector_float* piece = FloatVectorVectorAt(pieces, p);
                    int m = (int)(FloatVectorSize(piece) / 3u);
                    if (!WallCrossesPiece(FloatVectorAt(piece, 0u), m, wall, subver + e[0] * 3, subver + e[1] * 3))
                    {
                        FloatVectorAssign(FloatVectorVectorAppend(next), piece);
                        continue;
                    }

                    for (int half = 0; half < 2; half++)
                    {
                        int k = ClipPolygonByPlane(FloatVectorAt(piece, 0u), m, (half == 0) ? wall : flipped, output);
                        if (k >= 3 && PolygonArea(output, k) > PointEqualTolerance * PointEqualTolerance)
                        {
                            std.vector_float* part = FloatVectorVectorAppend(next);
                            for (int j = 0; j < k * 3; j++)
                            {
                                FloatVectorPushBack(part, output[j]);
                            }
                        }
                    }
                }

                FloatVectorVectorTidy(pieces);
                std.vector_vector_float* swap = pieces;
                pieces = next;
                next = swap;
            }
        }

        float* centre = stackalloc float[3];
        for (uint p = 0; p < FloatVectorVectorSize(pieces); p++)
        {
            std.vector_float* piece = FloatVectorVectorAt(pieces, p);
            int m = (int)(FloatVectorSize(piece) / 3u);
            centre[0] = centre[1] = centre[2] = 0f;
            for (int i = 0; i < m; i++)
            {
                for (int k = 0; k < 3; k++)
                {
                    centre[k] += *FloatVectorAt(piece, (uint)(i * 3 + k)) / m;
                }
            }

            int front = (source[f] >= 0) ? MaterialOnPlane(_this, source[f], centre) : 0;
            int back = (source[g] >= 0) ? MaterialOnPlane(_this, source[g], centre) : 0;
            if (front != back)
            {
                AddSurfacePolygon(points, polys, FloatVectorAt(piece, 0u), m, front, back, s, 0);
            }
        }

        DeleteArray(output);
        FloatVectorVectorDestruct(pieces);
        FloatVectorVectorDestruct(next);
        delete(pieces);
        delete(next);
    }

    /// <summary>
    /// True when the wall of the contour edge (a, b), not only its plane, passes through the
    /// convex piece: the piece's points on the wall plane lie between a and b along the edge.
    /// </summary>
    public static bool WallCrossesPiece(float* piece, int m, float* wall, float* pa, float* pb)
    {
        float* edge = stackalloc float[3];
        float* rel = stackalloc float[3];
        float* cut = stackalloc float[3];
        VectorFromTo(pa, pb, edge);
        float len2 = DotProduct(edge, edge);
        float smin = float.MaxValue;
        float smax = float.MinValue;
        for (int i = 0; i < m; i++)
        {
            float* cur = piece + i * 3;
            float* next = piece + ((i + 1) % m) * 3;
            float dc = PlaneDistance(wall, cur);
            float dn = PlaneDistance(wall, next);
            if (Math.Abs(dc) <= PlaneDistanceTolerance)
            {
                memcpy(cut, cur, 12u);
            }
            else if ((dc < 0f) != (dn < 0f) && Math.Abs(dn) > PlaneDistanceTolerance)
            {
                interPt_PlaneEdge(wall, cur, next, cut);
            }
            else
            {
                continue;
            }

            VectorFromTo(pa, cut, rel);
            float s = DotProduct(rel, edge) / len2;
            smin = Math.Min(smin, s);
            smax = Math.Max(smax, s);
        }

        return smin <= smax && smax > 0.0001f && smin < 0.9999f;
    }

    // --- The mesh ---

    /// <summary>
    /// The second half of the computation: every subspace's surface polygons welded into a new
    /// Mesh at 16 (points within ten times PointEqualTolerance are one vertex, and a point lying on a polygon's
    /// side is added to that side), cut into triangles, then refined and smoothed.
    /// </summary>
    public static void BuildSurfaces(Ctr2SufManager* _this)
    {
        std.vector_float* points = (std.vector_float*)@new(16u);
        std.vector_int* polys = (std.vector_int*)@new(16u);
        int subspacenum = *(int*)((nint)_this + 476);
        for (int s = 0; s < subspacenum; s++)
        {
            BuildSubspaceSurface(_this, s, points, polys);
        }

        Mesh* mesh = MeshConstruct((Mesh*)@new(416u));
        std.vector_int* contourpairs = (std.vector_int*)@new(16u);
        WeldSurfacePolygons(mesh, points, polys, contourpairs);
        FloatVectorDestruct(points);
        IntVectorTidy(polys);
        delete(points);
        delete(polys);
        Mesh* old = (Mesh*)*(int*)((nint)_this + 16);
        if (old != null)
        {
            MeshScalarDeletingDestructor(old, 1u);
        }

        *(int*)((nint)_this + 16) = (int)mesh;
        *(sbyte*)((nint)_this + 113) = 1;
        if (*(int*)mesh == 0)
        {
            WriteConsoleLine("No surface: every subspace's faces carry one material only.");
            MeshSync(mesh);
            IntVectorTidy(contourpairs);
            delete(contourpairs);
            return;
        }

        RefineAndSmoothMesh(mesh, contourpairs, ContourEdgeLength(_this), 0.1f, 0.5f, 4, 5);
        IntVectorTidy(contourpairs);
        delete(contourpairs);
        int open = OpenEdgeCount(mesh);
        WriteConsoleLine("Surface: " + *(int*)((nint)mesh + 48) + " vertices, " + *(int*)mesh + " faces, " + IntVectorSize((std.vector_int*)((nint)mesh + 80)) + " material pairs" + (open > 0 ? ", " + open + " open edges: these contours cannot close everywhere" : ", closed") + ".");
    }

    public static float ContourEdgeLength(Ctr2SufManager* _this)
    {
        float sum = 0f;
        int count = 0;
        int planenum = *(int*)((nint)_this + 168);
        for (int p = 0; p < planenum; p++)
        {
            float* vers = (float*)((int*)*(int*)((nint)_this + 260))[p];
            int* edges = (int*)((int*)*(int*)((nint)_this + 268))[p];
            for (int e = 0; e < ((int*)*(int*)((nint)_this + 264))[p]; e++)
            {
                sum += PointDistance(vers + edges[e * 4] * 3, vers + edges[e * 4 + 1] * 3);
                count++;
            }
        }

        return (count > 0) ? sum / count : 1f;
    }

    /// <summary>
    /// Welds the polygons' points into the Mesh's vertices (points within ten times PointEqualTolerance are one,
    /// found among the points sorted by x), contour points into contour vertices, adds each point
    /// that lies on a polygon's side to that side so that the parts meet edge to edge, and keeps
    /// each wall's side on its contour (two vertices) in contourpairs.
    /// </summary>
    public static void WeldSurfacePolygons(Mesh* _this, std.vector_float* points, std.vector_int* polys, std.vector_int* contourpairs)
    {
        int polynum = (int)(IntVectorSize(polys) / 6u);
        int pointnum = (int)(FloatVectorSize(points) / 3u);
        float toler = PointEqualTolerance * 10f;
        int[] order = new int[pointnum];
        float[] xs = new float[pointnum];
        for (int i = 0; i < pointnum; i++)
        {
            order[i] = i;
            xs[i] = *FloatVectorAt(points, (uint)(i * 3));
        }

        Array.Sort(xs, order);
        int* vertexof = (int*)NewArray((uint)(pointnum * 4) + 4u);
        int* contour = (int*)NewArray((uint)(pointnum * 4) + 4u);
        memset(contour, 0, (uint)(pointnum * 4) + 4u);
        for (int p = 0; p < polynum; p++)
        {
            int* info = IntVectorAt(polys, (uint)(p * 6));
            for (int i = 0; i < info[5]; i++)
            {
                contour[info[0] + i] = 1;
            }
        }

        // Each point joins the first earlier point within the tolerance, else starts a vertex.
        for (int k = 0; k < pointnum; k++)
        {
            int i = order[k];
            vertexof[i] = -1;
            for (int j = k - 1; j >= 0 && xs[k] - xs[j] < toler && vertexof[i] < 0; j--)
            {
                if (pointEqualSphere(FloatVectorAt(points, (uint)(order[j] * 3)), FloatVectorAt(points, (uint)(i * 3)), toler))
                {
                    vertexof[i] = vertexof[order[j]];
                }
            }

            if (vertexof[i] < 0)
            {
                vertexof[i] = AddMeshVertex(_this, FloatVectorAt(points, (uint)(i * 3)), 0);
            }

            if (contour[i] != 0)
            {
                *IntVectorAt((std.vector_int*)((nint)_this + 164), (uint)vertexof[i]) = 1;
            }
        }

        // The vertices by x, to find those near a polygon's side.
        std.vector_float* vers = (std.vector_float*)((nint)_this + 60);
        int vernum = (int)(FloatVectorSize(vers) / 3u);
        int[] byx = new int[vernum];
        float[] vx = new float[vernum];
        for (int v = 0; v < vernum; v++)
        {
            byx[v] = v;
            vx[v] = *FloatVectorAt(vers, (uint)(v * 3));
        }

        Array.Sort(vx, byx);
        float* edge = stackalloc float[3];
        float* rel = stackalloc float[3];
        float* foot = stackalloc float[3];
        std.vector_int* ring = (std.vector_int*)@new(16u);
        for (int p = 0; p < polynum; p++)
        {
            int* info = IntVectorAt(polys, (uint)(p * 6));
            IntVectorClear(ring);
            int n = 0;
            int* corners = (int*)NewArray((uint)(info[1] * 4) + 4u);
            for (int i = 0; i < info[1]; i++)
            {
                int v = vertexof[info[0] + i];
                if (n == 0 || corners[n - 1] != v)
                {
                    corners[n++] = v;
                }
            }

            if (n >= 2 && corners[0] == corners[n - 1])
            {
                n--;
            }

            for (int i = 0; i < n; i++)
            {
                int u = corners[i];
                int w = corners[(i + 1) % n];
                IntVectorPushBack(ring, &u);
                float* pu = FloatVectorAt(vers, (uint)(u * 3));
                float* pw = FloatVectorAt(vers, (uint)(w * 3));
                VectorFromTo(pu, pw, edge);
                float len2 = DotProduct(edge, edge);
                int inserted = (int)IntVectorSize(ring);
                int first = Array.BinarySearch(vx, Math.Min(pu[0], pw[0]) - toler);
                for (int k = (first < 0) ? ~first : first; k < vernum && vx[k] <= Math.Max(pu[0], pw[0]) + toler && len2 > 0f; k++)
                {
                    int v = byx[k];
                    if (v == u || v == w)
                    {
                        continue;
                    }

                    float* pv = FloatVectorAt(vers, (uint)(v * 3));
                    VectorFromTo(pu, pv, rel);
                    float t = DotProduct(rel, edge) / len2;
                    if (t <= 0.0001f || t >= 0.9999f)
                    {
                        continue;
                    }

                    PointOnRay(pu, edge, t, foot);
                    if (!pointEqualSphere(foot, pv, toler))
                    {
                        continue;
                    }

                    // Keep the inserted points in order along the side.
                    IntVectorPushBack(ring, &v);
                    for (int j = (int)IntVectorSize(ring) - 1; j > inserted; j--)
                    {
                        int* cur = IntVectorAt(ring, (uint)j);
                        int* prev = IntVectorAt(ring, (uint)(j - 1));
                        VectorFromTo(pu, FloatVectorAt(vers, (uint)(*prev * 3)), rel);
                        if (DotProduct(rel, edge) / len2 <= t)
                        {
                            break;
                        }

                        int swap = *cur;
                        *cur = *prev;
                        *prev = swap;
                    }
                }
            }

            if (info[5] == 2 && n >= 2)
            {
                IntVectorPushBack(contourpairs, corners);
                IntVectorPushBack(contourpairs, corners + 1);
            }

            DeleteArray(corners);
            TriangulateRing(_this, ring, info);
        }

        IntVectorTidy(ring);
        delete(ring);
        DeleteArray(vertexof);
        DeleteArray(contour);
        MeshSync(_this);
    }

    public static int AddMeshVertex(Mesh* _this, float* pt, int kind)
    {
        std.vector_float* vers = (std.vector_float*)((nint)_this + 60);
        int n = (int)(FloatVectorSize(vers) / 3u);
        for (int i = 0; i < 3; i++)
        {
            FloatVectorPushBack(vers, pt[i]);
        }

        IntVectorPushBack((std.vector_int*)((nint)_this + 164), &kind);
        return n;
    }

    /// <summary>
    /// Cuts a convex ring of vertices into triangles (from its first vertex, or from its centre
    /// when points lie along its sides) with the polygon's materials, subspace and part.
    /// </summary>
    public static void TriangulateRing(Mesh* _this, std.vector_int* ring, int* info)
    {
        int n = (int)IntVectorSize(ring);
        if (n < 3)
        {
            return;
        }

        int pair = Math.Min(info[2], info[3]) * 65536 + Math.Max(info[2], info[3]);
        std.vector_int* parts = (std.vector_int*)((nint)_this + 80);
        int part = findPosInArray(IntVectorAt(parts, 0u), (int)IntVectorSize(parts), pair);
        if (part < 0)
        {
            part = (int)IntVectorSize(parts);
            IntVectorPushBack(parts, &pair);
        }

        int centre = -1;
        if (n > 3)
        {
            std.vector_float* vers = (std.vector_float*)((nint)_this + 60);
            float* c = stackalloc float[] { 0f, 0f, 0f };
            for (int i = 0; i < n; i++)
            {
                for (int k = 0; k < 3; k++)
                {
                    c[k] += *FloatVectorAt(vers, (uint)(*IntVectorAt(ring, (uint)i) * 3 + k)) / n;
                }
            }

            centre = (n > info[1]) ? AddMeshVertex(_this, c, 0) : -1;
        }

        for (int i = 1; i + (centre < 0 ? 1 : 0) < n; i++)
        {
            int v0 = (centre < 0) ? *IntVectorAt(ring, 0u) : centre;
            int v1 = *IntVectorAt(ring, (uint)(centre < 0 ? i : i - 1));
            int v2 = *IntVectorAt(ring, (uint)(centre < 0 ? i + 1 : i % n));
            AddMeshFace(_this, v0, v1, v2, info[2], info[3], info[4], part);
            if (centre >= 0 && i == n - 1)
            {
                AddMeshFace(_this, centre, *IntVectorAt(ring, (uint)(n - 1)), *IntVectorAt(ring, 0u), info[2], info[3], info[4], part);
            }
        }
    }

    /// <summary>
    /// Adds a face; every face is turned so that its front (where its normal points) is the higher
    /// of its two materials, which orients each part's faces alike.
    /// </summary>
    public static void AddMeshFace(Mesh* _this, int v0, int v1, int v2, int front, int back, int subspace, int part)
    {
        if (front < back)
        {
            int swap = v1;
            v1 = v2;
            v2 = swap;
            swap = front;
            front = back;
            back = swap;
        }

        IntVectorPushBack((std.vector_int*)((nint)_this + 100), &v0);
        IntVectorPushBack((std.vector_int*)((nint)_this + 100), &v1);
        IntVectorPushBack((std.vector_int*)((nint)_this + 100), &v2);
        IntVectorPushBack((std.vector_int*)((nint)_this + 116), &front);
        IntVectorPushBack((std.vector_int*)((nint)_this + 116), &back);
        IntVectorPushBack((std.vector_int*)((nint)_this + 132), &subspace);
        IntVectorPushBack((std.vector_int*)((nint)_this + 148), &part);
    }

    public static int OpenEdgeCount(Mesh* _this)
    {
        HashMap* hash = (HashMap*)@new(262144u);
        HashMapConstruct(hash);
        std.vector_int* counts = (std.vector_int*)@new(16u);
        int* faces = (int*)*(int*)((nint)_this + 4);
        for (int f = 0; f < *(int*)_this; f++)
        {
            for (int k = 0; k < 3; k++)
            {
                int index = HashMapFindOrInsert(hash, faces[f * 3 + k], faces[f * 3 + (k + 1) % 3], (int)IntVectorSize(counts));
                if (index == (int)IntVectorSize(counts))
                {
                    int zero = 0;
                    IntVectorPushBack(counts, &zero);
                }

                *IntVectorAt(counts, (uint)index) += 1;
            }
        }

        int open = 0;
        for (uint e = 0; e < IntVectorSize(counts); e++)
        {
            open += (*IntVectorAt(counts, e) == 1) ? 1 : 0;
        }

        HashMapDestruct(hash);
        delete(hash);
        IntVectorTidy(counts);
        delete(counts);
        return open;
    }

    // --- Refinement and smoothing ---

    /// <summary>
    /// Builds the mesh's edges (ver2edgehash: each vertex pair to its edge), sorts them into
    /// contour (the pairs in contourpairs), non-manifold and ordinary edges (MeshClassifyEdges), splits the non-manifold edges longer than
    /// the contours' edge length (MeshSplitLongNonManifoldEdges), and smooths the inner vertices with steps from alpha0 to
    /// alphan (MeshSmooth: times steps of stimes passes); contour vertices stay.
    /// </summary>
    public static void RefineAndSmoothMesh(Mesh* _this, std.vector_int* contourpairs, float edgelength, float alpha0, float alphan, int times, int stimes)
    {
        HashMap* hash = (HashMap*)@new(262144u);
        HashMap* contourhash = (HashMap*)@new(262144u);
        HashMapConstruct(contourhash);
        for (uint i = 0; i < IntVectorSize(contourpairs); i += 2u)
        {
            HashMapFindOrInsert(contourhash, *IntVectorAt(contourpairs, i), *IntVectorAt(contourpairs, i + 1u), 1);
        }

        std.vector_int* edgelist = (std.vector_int*)@new(16u);
        std.vector_vector_int* edge2facelist = (std.vector_vector_int*)@new(16u);
        std.vector_int* nmedgelist = (std.vector_int*)@new(16u);
        std.vector_int* normedgelist = (std.vector_int*)@new(16u);
        std.vector_int* ctredgelist = (std.vector_int*)@new(16u);
        std.vector_int* edgetypelist = (std.vector_int*)@new(16u);
        std.vector_float* verattrlist = (std.vector_float*)@new(16u);
        std.vector_float* wlist = (std.vector_float*)@new(16u);
        BuildMeshEdges(_this, hash, contourhash, edgelist, edge2facelist, nmedgelist, normedgelist, ctredgelist);
        HashMapDestruct(contourhash);
        delete(contourhash);
        MeshClassifyEdges(_this, normedgelist, nmedgelist, ctredgelist, edgetypelist);
        for (uint v = 0; v < FloatVectorSize((std.vector_float*)((nint)_this + 60)) / 3u; v++)
        {
            FloatVectorPushBack(verattrlist, edgelength);
        }

        MeshSplitLongNonManifoldEdges(_this, (std.vector_float*)((nint)_this + 60), verattrlist, edgelist, edge2facelist, nmedgelist, normedgelist, (std.vector_int*)((nint)_this + 100), hash);
        MeshSync(_this);

        // The outline (DrawMeshOutline): the contour and non-manifold edges.
        if (*(int*)((nint)_this + 24) != 0)
        {
            DeleteArray((void*)*(int*)((nint)_this + 24));
        }

        int outlinenum = (int)(IntVectorSize(ctredgelist) + IntVectorSize(nmedgelist));
        int* outline = (int*)NewArray((uint)(outlinenum * 8) + 4u);
        for (int i = 0; i < outlinenum; i++)
        {
            int e = (i < (int)IntVectorSize(ctredgelist)) ? *IntVectorAt(ctredgelist, (uint)i) : *IntVectorAt(nmedgelist, (uint)(i - (int)IntVectorSize(ctredgelist)));
            outline[i * 2] = *IntVectorAt(edgelist, (uint)(e * 2));
            outline[i * 2 + 1] = *IntVectorAt(edgelist, (uint)(e * 2 + 1));
        }

        *(int*)((nint)_this + 20) = outlinenum;
        *(int*)((nint)_this + 24) = (int)outline;

        // The vertices on non-manifold curves, and their neighbours for smoothing: along the
        // curve for those, all of them for the inner vertices.
        for (uint i = 0; i < IntVectorSize(nmedgelist); i++)
        {
            int e = *IntVectorAt(nmedgelist, i);
            for (int k = 0; k < 2; k++)
            {
                int* kind = IntVectorAt((std.vector_int*)((nint)_this + 164), (uint)*IntVectorAt(edgelist, (uint)(e * 2 + k)));
                if (*kind == 0)
                {
                    *kind = 2;
                }
            }
        }

        std.vector_vector_int* neighbours = (std.vector_vector_int*)((nint)_this + 184);
        IntVectorVectorTidy(neighbours);
        IntVectorVectorResize(neighbours, FloatVectorSize((std.vector_float*)((nint)_this + 60)) / 3u);
        for (uint e = 0; e < IntVectorSize(edgelist) / 2u; e++)
        {
            int v0 = *IntVectorAt(edgelist, e * 2u);
            int v1 = *IntVectorAt(edgelist, e * 2u + 1u);
            bool curve = findPosInArray(IntVectorAt(nmedgelist, 0u), (int)IntVectorSize(nmedgelist), (int)e) >= 0;
            if (*IntVectorAt((std.vector_int*)((nint)_this + 164), (uint)v0) != 2 || curve)
            {
                IntVectorPushBack(IntVectorVectorAt(neighbours, (uint)v0), &v1);
            }

            if (*IntVectorAt((std.vector_int*)((nint)_this + 164), (uint)v1) != 2 || curve)
            {
                IntVectorPushBack(IntVectorVectorAt(neighbours, (uint)v1), &v0);
            }
        }

        FloatVectorTidy(wlist);
        for (uint e = 0; e < IntVectorSize(edgelist) / 2u; e++)
        {
            FloatVectorPushBack(wlist, 0f);
        }

        MeshInitializeEdgeWeights(_this, edgelist, wlist);
        FloatVectorTidy((std.vector_float*)((nint)_this + 200));
        for (int v = 0; v < *(int*)((nint)_this + 48); v++)
        {
            FloatVectorPushBack((std.vector_float*)((nint)_this + 200), 0f);
        }

        MeshComputeSmoothingWeights(_this, neighbours, (std.vector_float*)((nint)_this + 200));
        MeshSmooth(_this, alpha0, alphan, times, stimes);
        MeshSync(_this);
        HashMapDestruct(hash);
        delete(hash);
        IntVectorTidy(edgelist);
        IntVectorVectorDestruct(edge2facelist);
        IntVectorTidy(nmedgelist);
        IntVectorTidy(normedgelist);
        IntVectorTidy(ctredgelist);
        IntVectorTidy(edgetypelist);
        FloatVectorDestruct(verattrlist);
        FloatVectorDestruct(wlist);
        delete(edgelist);
        delete(edge2facelist);
        delete(nmedgelist);
        delete(normedgelist);
        delete(ctredgelist);
        delete(edgetypelist);
        delete(verattrlist);
        delete(wlist);
    }

    /// <summary>
    /// The edges of the faces: each vertex pair once (HashMapFindOrInsert), with its faces; an edge of three or
    /// more faces is non-manifold, one that the contour hash holds (a wall's side on a contour)
    /// is a contour edge, and the others are ordinary.
    /// </summary>
    public static void BuildMeshEdges(Mesh* _this, HashMap* hash, HashMap* contourhash, std.vector_int* edgelist, std.vector_vector_int* edge2facelist, std.vector_int* nmedgelist, std.vector_int* normedgelist, std.vector_int* ctredgelist)
    {
        HashMapConstruct(hash);
        int* faces = IntVectorAt((std.vector_int*)((nint)_this + 100), 0u);
        int facenum = (int)(IntVectorSize((std.vector_int*)((nint)_this + 100)) / 3u);
        for (int f = 0; f < facenum; f++)
        {
            for (int k = 0; k < 3; k++)
            {
                int v0 = faces[f * 3 + k];
                int v1 = faces[f * 3 + (k + 1) % 3];
                int count = (int)(IntVectorSize(edgelist) / 2u);
                int e = HashMapFindOrInsert(hash, v0, v1, count);
                if (e == count)
                {
                    IntVectorPushBack(edgelist, &v0);
                    IntVectorPushBack(edgelist, &v1);
                    GrowIntVectorVector(edge2facelist, (uint)count + 1u);
                }

                IntVectorPushBack(IntVectorVectorAt(edge2facelist, (uint)e), &f);
            }
        }

        for (int e = 0; e < (int)(IntVectorSize(edgelist) / 2u); e++)
        {
            int v0 = *IntVectorAt(edgelist, (uint)(e * 2));
            int v1 = *IntVectorAt(edgelist, (uint)(e * 2 + 1));
            if (IntVectorSize(IntVectorVectorAt(edge2facelist, (uint)e)) > 2u)
            {
                IntVectorPushBack(nmedgelist, &e);
            }
            else if (FindMeshEdge(contourhash, v0, v1) >= 0)
            {
                IntVectorPushBack(ctredgelist, &e);
            }
            else
            {
                IntVectorPushBack(normedgelist, &e);
            }
        }
    }

    /// <summary>
    /// The edge's index in the hash, or -1 when the hash does not hold the vertex pair.
    /// </summary>
    public static int FindMeshEdge(HashMap* hash, int v0, int v1)
    {
        if (v0 > v1)
        {
            int swap = v0;
            v0 = v1;
            v1 = swap;
        }

        for (HashElement* h = (HashElement*)*(int*)((nint)hash + HashMapBucketIndex(hash, v0, v1) * 4); h != null; h = (HashElement*)*(int*)((nint)h + 12))
        {
            if (*(int*)h == v0 && *(int*)((nint)h + 4) == v1)
            {
                return *(int*)((nint)h + 8);
            }
        }

        return -1;
    }

    /// <summary>
    /// Splits the non-manifold edge at position nmedgei of nmedgelist into iter pieces: new
    /// vertices along it (of its vertices' kinds' curve), each of its faces cut into iter faces
    /// towards its third vertex, and the lists kept consistent: the pieces after the first are new
    /// non-manifold edges, the new edges to the third vertices ordinary, the hash knows them all.
    /// </summary>
    public static void SplitNonManifoldEdge(Mesh* _this, int iter, int nmedgei, std.vector_float* verlist, std.vector_float* verattrlist, std.vector_int* edgelist, std.vector_vector_int* edge2facelist, std.vector_int* nmedgelist, std.vector_int* normedgelist, std.vector_int* facelist, HashMap* ver2edgehash)
    {
        int e = *IntVectorAt(nmedgelist, (uint)nmedgei);
        int va = *IntVectorAt(edgelist, (uint)(e * 2));
        int vb = *IntVectorAt(edgelist, (uint)(e * 2 + 1));
        int* chain = stackalloc int[iter + 1];
        chain[0] = va;
        chain[iter] = vb;
        float* pt = stackalloc float[3];
        for (int i = 1; i < iter; i++)
        {
            InterpolatePoint(FloatVectorAt(verlist, (uint)(va * 3)), FloatVectorAt(verlist, (uint)(vb * 3)), (float)i / iter, pt);
            chain[i] = (int)(FloatVectorSize(verlist) / 3u);
            for (int k = 0; k < 3; k++)
            {
                FloatVectorPushBack(verlist, pt[k]);
            }

            FloatVectorPushBack(verattrlist, *FloatVectorAt(verattrlist, (uint)va));
            int kind = 0;
            IntVectorPushBack((std.vector_int*)((nint)_this + 164), &kind);
        }

        // The first piece keeps the edge's index; the others are new non-manifold edges.
        *IntVectorAt(edgelist, (uint)(e * 2 + 1)) = chain[1];
        HashMapInsertOrAssign(ver2edgehash, va, chain[1], e);
        int* pieces = stackalloc int[iter];
        pieces[0] = e;
        for (int i = 1; i < iter; i++)
        {
            pieces[i] = NewMeshEdge(edgelist, edge2facelist, ver2edgehash, chain[i], chain[i + 1]);
            IntVectorPushBack(nmedgelist, pieces + i);
        }

        std.vector_int* oldfaces = (std.vector_int*)@new(16u);
        IntVectorAssign(oldfaces, IntVectorVectorAt(edge2facelist, (uint)e));
        IntVectorClear(IntVectorVectorAt(edge2facelist, (uint)e));
        for (uint j = 0; j < IntVectorSize(oldfaces); j++)
        {
            int f = *IntVectorAt(oldfaces, j);
            int* face = IntVectorAt(facelist, (uint)(f * 3));
            // Turn the face so that its side va->vb or vb->va comes first.
            int start = 0;
            for (int k = 0; k < 3; k++)
            {
                if ((face[k] == va && face[(k + 1) % 3] == vb) || (face[k] == vb && face[(k + 1) % 3] == va))
                {
                    start = k;
                }
            }

            bool forward = face[start] == va;
            int third = face[(start + 2) % 3];
            int front = *IntVectorAt((std.vector_int*)((nint)_this + 116), (uint)(f * 2));
            int back = *IntVectorAt((std.vector_int*)((nint)_this + 116), (uint)(f * 2 + 1));
            int subspace = *IntVectorAt((std.vector_int*)((nint)_this + 132), (uint)f);
            int part = *IntVectorAt((std.vector_int*)((nint)_this + 148), (uint)f);
            int previous = f;
            for (int i = 0; i < iter; i++)
            {
                int p0 = forward ? chain[i] : chain[iter - i];
                int p1 = forward ? chain[i + 1] : chain[iter - i - 1];
                int index = f;
                if (i == 0)
                {
                    face = IntVectorAt(facelist, (uint)(f * 3));
                    face[0] = p0;
                    face[1] = p1;
                    face[2] = third;
                }
                else
                {
                    index = (int)(IntVectorSize(facelist) / 3u);
                    AddMeshFace(_this, p0, p1, third, front, back, subspace, part);
                }

                IntVectorPushBack(IntVectorVectorAt(edge2facelist, (uint)pieces[forward ? i : iter - 1 - i]), &index);
                if (i > 0)
                {
                    // The new edge from the chain point to the third vertex, between this face
                    // and the one before.
                    int spoke = NewMeshEdge(edgelist, edge2facelist, ver2edgehash, p0, third);
                    IntVectorPushBack(normedgelist, &spoke);
                    IntVectorPushBack(IntVectorVectorAt(edge2facelist, (uint)spoke), &previous);
                    IntVectorPushBack(IntVectorVectorAt(edge2facelist, (uint)spoke), &index);
                }

                previous = index;
            }

            // The side from the last chain point to the third vertex belonged to face f.
            int last = forward ? chain[iter] : chain[0];
            int side = FindMeshEdge(ver2edgehash, last, third);
            if (side >= 0)
            {
                std.vector_int* sidefaces = IntVectorVectorAt(edge2facelist, (uint)side);
                for (uint k = 0; k < IntVectorSize(sidefaces); k++)
                {
                    if (*IntVectorAt(sidefaces, k) == f)
                    {
                        *IntVectorAt(sidefaces, k) = (int)(IntVectorSize(facelist) / 3u) - 1;
                    }
                }
            }
        }

        IntVectorTidy(oldfaces);
        delete(oldfaces);
    }

    public static int NewMeshEdge(std.vector_int* edgelist, std.vector_vector_int* edge2facelist, HashMap* ver2edgehash, int v0, int v1)
    {
        int count = (int)(IntVectorSize(edgelist) / 2u);
        int e = HashMapFindOrInsert(ver2edgehash, v0, v1, count);
        if (e == count)
        {
            IntVectorPushBack(edgelist, &v0);
            IntVectorPushBack(edgelist, &v1);
            GrowIntVectorVector(edge2facelist, (uint)count + 1u);
        }

        return e;
    }

    /// <summary>
    /// Sets the smoothing step for the passes that follow (SmoothMeshVertices).
    /// </summary>
    public static void SetMeshSmoothingStep(Mesh* _this, float alpha)
    {
        *(float*)((nint)_this + 180) = alpha;
    }

    /// <summary>
    /// stimes smoothing passes: each vertex off the contours moves by the step (SetMeshSmoothingStep) times its
    /// weight (MeshComputeSmoothingWeights) towards the average of its neighbours (along its curve for a vertex on a
    /// non-manifold curve whose curve goes on, which keeps the curve a curve); contour vertices
    /// and the vertices where curves meet stay.
    /// </summary>
    public static void SmoothMeshVertices(Mesh* _this, int stimes)
    {
        std.vector_float* vers = (std.vector_float*)((nint)_this + 60);
        std.vector_vector_int* neighbours = (std.vector_vector_int*)((nint)_this + 184);
        int vernum = (int)(FloatVectorSize(vers) / 3u);
        if (IntVectorVectorSize(neighbours) < (uint)vernum || FloatVectorSize((std.vector_float*)((nint)_this + 200)) < (uint)vernum)
        {
            return;
        }

        float alpha = *(float*)((nint)_this + 180);
        float* moved = (float*)NewArray((uint)(vernum * 12) + 4u);
        float* avg = stackalloc float[3];
        for (int pass = 0; pass < stimes; pass++)
        {
            for (int v = 0; v < vernum; v++)
            {
                float* pv = FloatVectorAt(vers, (uint)(v * 3));
                memcpy(moved + v * 3, pv, 12u);
                int kind = *IntVectorAt((std.vector_int*)((nint)_this + 164), (uint)v);
                std.vector_int* list = IntVectorVectorAt(neighbours, (uint)v);
                int count = (int)IntVectorSize(list);
                if (kind == 1 || count == 0 || (kind == 2 && count != 2))
                {
                    continue;
                }

                avg[0] = avg[1] = avg[2] = 0f;
                for (int i = 0; i < count; i++)
                {
                    AddVector(avg, FloatVectorAt(vers, (uint)(*IntVectorAt(list, (uint)i) * 3)), avg);
                }

                float step = alpha * *FloatVectorAt((std.vector_float*)((nint)_this + 200), (uint)v);
                for (int k = 0; k < 3; k++)
                {
                    moved[v * 3 + k] = pv[k] + step * (avg[k] / count - pv[k]);
                }
            }

            memcpy(FloatVectorAt(vers, 0u), moved, (uint)(vernum * 12));
        }

        DeleteArray(moved);
    }

    // --- Drawing ---

    /// <summary>
    /// The outline at 24: the contour and non-manifold edges as dark lines.
    /// </summary>
    public static void DrawMeshOutline(Mesh* _this)
    {
        float* vers = (float*)*(int*)((nint)_this + 56);
        int* outline = (int*)*(int*)((nint)_this + 24);
        glDisable(2896);
        glLineWidth(2.5f);
        glColor3f(0.1f, 0.1f, 0.1f);
        glBegin(1);
        for (int i = 0; i < *(int*)((nint)_this + 20); i++)
        {
            glVertex3fv(vers + outline[i * 2] * 3);
            glVertex3fv(vers + outline[i * 2 + 1] * 3);
        }

        glEnd();
        glLineWidth(1f);
        glEnable(2896);
    }

    /// <summary>
    /// All of the surface in one colour (MeshSetSingleColor's showAll), with its normals.
    /// </summary>
    public static void DrawMeshInOneColor(Mesh* _this)
    {
        glColor3f(0.75f, 0.75f, 0.7f);
        DrawMeshFaces(_this, -1, -1, false);
    }

    /// <summary>
    /// The surface with its normals, each part (material pair) in its colour; with the toggle at
    /// 321 only the current part (96, MeshNextPart) is drawn.
    /// </summary>
    public static void DrawMeshByPart(Mesh* _this)
    {
        int only = (*(byte*)((nint)_this + 321) != 0 && IntVectorSize((std.vector_int*)((nint)_this + 80)) > 0u) ? *(int*)((nint)_this + 96) : -1;
        DrawMeshFaces(_this, only, -1, true);
    }

    /// <summary>
    /// Draws the faces of one part (or all, -1) and of one subspace (or all, -1), smoothly shaded
    /// with the vertex normals (flat with the face normals while 316 is set), coloured by their
    /// material pair when colour is set; with the outline flag (322) their sides as lines.
    /// </summary>
    public static void DrawMeshFaces(Mesh* _this, int onlypart, int onlysubspace, bool colour)
    {
        float* vers = (float*)*(int*)((nint)_this + 56);
        int* faces = (int*)*(int*)((nint)_this + 4);
        int* labels = (int*)*(int*)((nint)_this + 8);
        int* subspaces = (int*)*(int*)((nint)_this + 28);
        int* parts = (int*)*(int*)((nint)_this + 32);
        float* facenormals = (float*)*(int*)((nint)_this + 12);
        float* vernormals = (float*)*(int*)((nint)_this + 16);
        bool flat = *(byte*)((nint)_this + 316) != 0;
        float* rgb = stackalloc float[3];
        float* other = stackalloc float[3];
        for (int pass = 0; pass < ((*(byte*)((nint)_this + 322) != 0) ? 2 : 1); pass++)
        {
            if (pass == 1)
            {
                glDisable(2896);
                glColor3f(0.15f, 0.15f, 0.15f);
                glPolygonMode(1032, 6913);
            }

            glBegin(4);
            for (int f = 0; f < *(int*)_this; f++)
            {
                if ((onlypart >= 0 && parts[f] != onlypart) || (onlysubspace >= 0 && subspaces[f] != onlysubspace))
                {
                    continue;
                }

                if (colour && pass == 0)
                {
                    MaterialColor(labels[f * 2], rgb);
                    MaterialColor(labels[f * 2 + 1], other);
                    for (int k = 0; k < 3; k++)
                    {
                        rgb[k] = (rgb[k] + other[k]) / 2f;
                    }

                    glColor3fv(rgb);
                }

                for (int k = 0; k < 3; k++)
                {
                    glNormal3fv(flat ? facenormals + f * 3 : vernormals + faces[f * 3 + k] * 3);
                    glVertex3fv(vers + faces[f * 3 + k] * 3);
                }
            }

            glEnd();
            if (pass == 1)
            {
                glPolygonMode(1032, 6914);
                glEnable(2896);
            }
        }
    }

    public static void DrawSubspaceSurface(Ctr2SufManager* _this, int current)
    {
        Mesh* mesh = (Mesh*)*(int*)((nint)_this + 16);
        if (mesh != null && *(int*)mesh > 0)
        {
            DrawMeshFaces(mesh, -1, current, true);
        }
    }
}
