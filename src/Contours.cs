using System;
using System.Runtime.InteropServices;

/// <summary>
/// The manager's contour data: its set-up, the loaders of the contour files, the second open kind
/// and the plane-list open, and the manager's draw.
///
/// The contour file (.ctr) is text; '#' starts a comment. It holds, in order:
///   [radial R]              the first R planes share one common line (radial form)
///   planes N
/// then N planes, each:
///   plane a b c d           the plane a x + b y + c z = d
///   vertices M              then M lines: x y z
///   edges E                 then E lines: v0 v1 left right (vertex indices in this plane, and the
///                           materials left and right of v0->v1 seen along the plane's normal)
///   [lists K]               then K lines: v n p1 .. pn (plane-list form: vertex v of this plane
///                           lies on the n planes p1 .. pn of this file too)
/// The manager keeps: the view (0..12, Ctr2SufManagerSetView), the mesh 16, the computation's handle 20, the view
/// fit (centre 24..32, radius 36), the plane parameters 40, the contour vertices per plane 56,
/// the contour edges per plane 72 (four ints an edge), the bounding box 88 and its flag 112, mesh
/// built 113, members constructed 114, the plane-list positions 116 and plane lists 132, the
/// radial plane count 148, the common line's direction 152 and point 176, the kind of data 164
/// (0 plain, 1 plane lists, 2 radial), and the computation's plain arrays from 168.
/// </summary>
internal static unsafe partial class Module
{
    /// <summary>
    /// Sets the manager up, or back, empty: its lists (parameters 40, contour vertices 56, contour
    /// edges 72, plane-list positions 116, plane lists 132) hold nothing, the computation is freed,
    /// no subspaces (476) and its data flags cleared; 114 marks the members constructed. The mesh
    /// at 16 is the destructor's and OpenContourFiles's to delete, and the user's choices (216, 468, 472) stay.
    /// </summary>
    public static void Ctr2SufManagerReset(Ctr2SufManager* _this)
    {
        FloatVectorTidy((std.vector_float*)((nint)_this + 40));
        FloatVectorVectorTidy((std.vector_vector_float*)((nint)_this + 56));
        IntVectorVectorTidy((std.vector_vector_int*)((nint)_this + 72));
        IntVectorVectorTidy((std.vector_vector_int*)((nint)_this + 116));
        IntVectorVectorTidy((std.vector_vector_int*)((nint)_this + 132));
        ReleaseComputation(_this);
        *(sbyte*)((nint)_this + 112) = 0;
        *(sbyte*)((nint)_this + 113) = 0;
        *(int*)((nint)_this + 148) = 0;
        *(int*)((nint)_this + 164) = 0;
        *(sbyte*)((nint)_this + 114) = 1;
    }

    /// <summary>
    /// Clears as OpenContourFiles does before an open: the contours, the plane lists, the computation and the mesh.
    /// </summary>
    public static void ClearContoursAndMesh(Ctr2SufManager* _this)
    {
        Ctr2SufManagerReset(_this);
        ClearContourLists(_this);
        Mesh* mesh = (Mesh*)(*(int*)((nint)_this + 16));
        if (mesh != null)
        {
            MeshScalarDeletingDestructor(mesh, 1u);
        }

        *(int*)((nint)_this + 16) = 0;
        *(sbyte*)((nint)_this + 113) = 0;
    }

    /// <summary>
    /// The second open kind: radial contour files (LoadRadialContourFiles), whose plane lists and radial plane count
    /// the manager keeps for the computation.
    /// </summary>
    public static void OpenRadialContourFiles(Ctr2SufManager* _this, int filenum, sbyte** fnames)
    {
        ClearContoursAndMesh(_this);
        LoadRadialContourFiles(filenum, fnames, (std.vector_float*)((nint)_this + 40), (std.vector_vector_float*)((nint)_this + 56), (std.vector_vector_int*)((nint)_this + 72), (float*)((nint)_this + 88), (bool*)((nint)_this + 112), (std.vector_vector_int*)((nint)_this + 116), (std.vector_vector_int*)((nint)_this + 132), (int*)((nint)_this + 148));
        *(int*)((nint)_this + 164) = 2;
        FitViewAndAlignCommonLinePoints(_this);
    }

    /// <summary>
    /// Opens contour files with plane lists (LoadContourFilesWithPlaneLists).
    /// </summary>
    public static void OpenPlaneListFiles(Ctr2SufManager* _this, int filenum, sbyte** fnames)
    {
        ClearContoursAndMesh(_this);
        LoadContourFilesWithPlaneLists(filenum, fnames, (std.vector_float*)((nint)_this + 40), (std.vector_vector_float*)((nint)_this + 56), (std.vector_vector_int*)((nint)_this + 72), (float*)((nint)_this + 88), (bool*)((nint)_this + 112), (std.vector_vector_int*)((nint)_this + 116), (std.vector_vector_int*)((nint)_this + 132));
        *(int*)((nint)_this + 164) = 1;
        FitViewAndAlignCommonLinePoints(_this);
    }

    public static void OpenContourFilesWithPlaneLists(GLWindow* _this, int filenum, sbyte** fnames)
    {
        IsCtrGraph = false;
        OpenPlaneListFiles((Ctr2SufManager*)(*(int*)((nint)_this + 152)), filenum, fnames);
        RedrawWindow();
    }

    /// <summary>
    /// After a load: the view fit from the bounding box (centre 24..32, radius 36), and for radial
    /// data the common line of the radial planes (direction 152, point 176), along which the points
    /// the contours share are aligned (AlignCommonLinePoints).
    /// </summary>
    public static void FitViewAndAlignCommonLinePoints(Ctr2SufManager* _this)
    {
        float* bbox = (float*)((nint)_this + 88);
        float* centre = (float*)((nint)_this + 24);
        if (*(sbyte*)((nint)_this + 112) == 0)
        {
            centre[0] = centre[1] = centre[2] = 0f;
            centre[3] = 1f;
            return;
        }

        Midpoint(bbox, bbox + 3, centre);
        centre[3] = PointDistance(bbox, bbox + 3) / 2f;
        if (centre[3] <= 0f)
        {
            centre[3] = 1f;
        }

        int radialnum = *(int*)((nint)_this + 148);
        int planenum = (int)(FloatVectorSize((std.vector_float*)((nint)_this + 40)) / 4u);
        if (radialnum < 2 || planenum < radialnum)
        {
            return;
        }

        float* param = FloatVectorAt((std.vector_float*)((nint)_this + 40), 0u);
        float* comndir = (float*)((nint)_this + 152);
        float* comnpt = (float*)((nint)_this + 176);
        if (!CommonLineOfPlanes(param, param + 4, comndir, comnpt))
        {
            WriteConsoleLine("The radial planes 0 and 1 are parallel; they share no common line.");
            return;
        }

        // The points of each radial contour on the common line, in the order of its vertices.
        float toler = centre[3] * 0.001f;
        std.vector_vector_int* interptpos = (std.vector_vector_int*)@new(16u);
        IntVectorVectorResize(interptpos, (uint)radialnum);
        int* reserve = (int*)NewArray((uint)radialnum * 4u);
        int reservenum = 0;
        for (int p = 0; p < radialnum; p++)
        {
            std.vector_float* vers = FloatVectorVectorAt((std.vector_vector_float*)((nint)_this + 56), (uint)p);
            int vernum = (int)(FloatVectorSize(vers) / 3u);
            for (int v = 0; v < vernum; v++)
            {
                if (DistanceToLine(FloatVectorAt(vers, (uint)(v * 3)), comnpt, comndir) < toler)
                {
                    IntVectorPushBack(IntVectorVectorAt(interptpos, (uint)p), &v);
                }
            }

            if (IntVectorSize(IntVectorVectorAt(interptpos, (uint)p)) > 0 && (reservenum == 0 || IntVectorSize(IntVectorVectorAt(interptpos, (uint)p)) == IntVectorSize(IntVectorVectorAt(interptpos, (uint)reserve[0]))))
            {
                reserve[reservenum++] = p;
            }
        }

        if (reservenum > 1)
        {
            AlignCommonLinePoints(reserve, reservenum, interptpos, (std.vector_vector_float*)((nint)_this + 56), comndir, comnpt);
        }

        DeleteArray(reserve);
        IntVectorVectorDestruct(interptpos);
        delete(interptpos);
    }

    /// <summary>
    /// The line where two planes meet: its unit direction and its point nearest the origin. False
    /// when the planes are parallel.
    /// </summary>
    public static bool CommonLineOfPlanes(float* param1, float* param2, float* dir, float* pt)
    {
        CrossProduct(param1, param2, dir);
        float len = VectorLength(dir);
        if (len < SameDirectionTolerance)
        {
            return false;
        }

        NormalizeVector(dir);
        // The point is a n1 + b n2 with n1.x = d1 and n2.x = d2.
        float n12 = DotProduct(param1, param2);
        float det = 1f - n12 * n12;
        float ca = (param1[3] - param2[3] * n12) / det;
        float cb = (param2[3] - param1[3] * n12) / det;
        for (int i = 0; i < 3; i++)
        {
            pt[i] = ca * param1[i] + cb * param2[i];
        }

        return true;
    }

    public static float DistanceToLine(float* pt, float* linept, float* linedir)
    {
        float* vec = stackalloc float[3];
        float* foot = stackalloc float[3];
        VectorFromTo(linept, pt, vec);
        PointOnRay(linept, linedir, DotProduct(vec, linedir), foot);
        return PointDistance(pt, foot);
    }

    /// <summary>
    /// The manager's draw, fitted to the view from the bounding box: in one-subspace mode the
    /// current subspace; otherwise the mesh once there is one (and the contours over it while
    /// IsCtrGraph is set), else every plane's contour edges.
    /// </summary>
    public static void Ctr2SufManagerDraw(Ctr2SufManager* _this)
    {
        if (*(sbyte*)((nint)_this + 112) == 0)
        {
            return;
        }

        float* centre = (float*)((nint)_this + 24);
        float scale = 1.5f / centre[3];
        float* fit = stackalloc float[16];
        for (int i = 0; i < 16; i++)
        {
            fit[i] = (i % 5 == 0) ? scale : 0f;
        }

        fit[12] = -scale * centre[0];
        fit[13] = -scale * centre[1];
        fit[14] = -scale * centre[2];
        fit[15] = 1f;
        glPushMatrix();
        glMultMatrixf(fit);
        Mesh* mesh = (Mesh*)(*(int*)((nint)_this + 16));
        if (*(sbyte*)((nint)_this + 468) != 0 && *(int*)((nint)_this + 476) > 0)
        {
            DrawCurrentSubspace(_this);
        }
        else if (mesh != null)
        {
            MeshDraw(mesh);
            if (IsCtrGraph)
            {
                DrawContourEdges(_this);
            }
        }
        else
        {
            DrawContourEdges(_this);
        }

        glPopMatrix();
    }

    /// <summary>
    /// A colour for each material: 0 (the outside) grey, then a fixed palette.
    /// </summary>
    public static void MaterialColor(int material, float* rgb)
    {
        float[] palette = { 0.55f, 0.55f, 0.55f, 0.85f, 0.25f, 0.2f, 0.2f, 0.65f, 0.3f, 0.25f, 0.4f, 0.9f, 0.95f, 0.6f, 0.1f, 0.6f, 0.3f, 0.75f, 0.1f, 0.7f, 0.75f };
        int i = (material < 0 ? -material : material) % 7;
        rgb[0] = palette[i * 3];
        rgb[1] = palette[i * 3 + 1];
        rgb[2] = palette[i * 3 + 2];
    }

    /// <summary>
    /// Every plane's contour edges as lines, each in the colour of its material (the one left of
    /// it, or right where left is the outside), with its vertices as points.
    /// </summary>
    public static void DrawContourEdges(Ctr2SufManager* _this)
    {
        float* rgb = stackalloc float[3];
        int planenum = (int)FloatVectorVectorSize((std.vector_vector_float*)((nint)_this + 56));
        glDisable(2896);
        glLineWidth(2f);
        glBegin(1);
        for (int p = 0; p < planenum; p++)
        {
            std.vector_float* vers = FloatVectorVectorAt((std.vector_vector_float*)((nint)_this + 56), (uint)p);
            std.vector_int* edges = IntVectorVectorAt((std.vector_vector_int*)((nint)_this + 72), (uint)p);
            int edgenum = (int)(IntVectorSize(edges) / 4u);
            for (int e = 0; e < edgenum; e++)
            {
                int* edge = IntVectorAt(edges, (uint)(e * 4));
                MaterialColor(edge[2] != 0 ? edge[2] : edge[3], rgb);
                glColor3fv(rgb);
                glVertex3fv(FloatVectorAt(vers, (uint)(edge[0] * 3)));
                glVertex3fv(FloatVectorAt(vers, (uint)(edge[1] * 3)));
            }
        }

        glEnd();
        glPointSize(4f);
        glColor3f(0.1f, 0.1f, 0.1f);
        glBegin(0);
        for (int p = 0; p < planenum; p++)
        {
            std.vector_float* vers = FloatVectorVectorAt((std.vector_vector_float*)((nint)_this + 56), (uint)p);
            for (uint v = 0; v < FloatVectorSize(vers); v += 3u)
            {
                glVertex3fv(FloatVectorAt(vers, v));
            }
        }

        glEnd();
        glEnable(2896);
    }

    public static void LoadContourFile(sbyte* filename, std.vector_float* param, std.vector_vector_float* ctrvers, std.vector_vector_int* ctredges, float* bbox, bool* bboxset)
    {
        ReadContourFile(filename, param, ctrvers, ctredges, bbox, bboxset, null, null, null);
    }

    public static void LoadContourFileWithPlaneLists(sbyte* filename, std.vector_float* param, std.vector_vector_float* ctrvers, std.vector_vector_int* ctredges, float* bbox, bool* bboxset, std.vector_vector_int* ver2planelistpos, std.vector_vector_int* ver2planelist)
    {
        ReadContourFile(filename, param, ctrvers, ctredges, bbox, bboxset, ver2planelistpos, ver2planelist, null);
    }

    public static void LoadRadialContourFile(sbyte* filename, std.vector_float* param, std.vector_vector_float* ctrvers, std.vector_vector_int* ctredges, float* bbox, bool* bboxset, std.vector_vector_int* ver2planelistpos, std.vector_vector_int* ver2planelist, int* radialPlaneNum)
    {
        ReadContourFile(filename, param, ctrvers, ctredges, bbox, bboxset, ver2planelistpos, ver2planelist, radialPlaneNum);
    }

    // The line of the contour file being read, and a word read ahead and put back.
    public static int ContourFileLine;
    public static string ContourWordPending;

    /// <summary>
    /// Reads the next word of the file into buffer (at most size - 1 characters), skipping white
    /// space and '#' comments; returns its length, 0 at the end of the file.
    /// </summary>
    public static int ReadContourWord(_iobuf* file, sbyte* buffer, int size)
    {
        sbyte ch;
        int length = 0;
        if (ContourWordPending != null)
        {
            for (; length < ContourWordPending.Length && length < size - 1; length++)
            {
                buffer[length] = (sbyte)ContourWordPending[length];
            }

            buffer[length] = 0;
            ContourWordPending = null;
            return length;
        }

        while (FileGetChar(&ch, file))
        {
            if (ch == '#')
            {
                while (FileGetChar(&ch, file) && ch != '\n')
                {
                }
            }

            if (ch == '\n')
            {
                ContourFileLine++;
            }

            if (ch == ' ' || ch == '\t' || ch == '\r' || ch == '\n' || ch == '#')
            {
                if (length > 0)
                {
                    if (ch == '\n')
                    {
                        ContourFileLine--;
                        FileUngetChar(&ch, file);
                    }

                    break;
                }

                continue;
            }

            if (length < size - 1)
            {
                buffer[length++] = ch;
            }
        }

        buffer[length] = 0;
        return length;
    }

    public static bool ReadContourFloat(_iobuf* file, float* value)
    {
        sbyte* word = stackalloc sbyte[64];
        sbyte* end;
        if (ReadContourWord(file, word, 64) == 0)
        {
            return false;
        }

        *value = _Stof(word, &end, 0);
        return *end == 0;
    }

    public static bool ReadContourInt(_iobuf* file, int* value)
    {
        sbyte* word = stackalloc sbyte[64];
        sbyte* end;
        if (ReadContourWord(file, word, 64) == 0)
        {
            return false;
        }

        *value = strtol(word, &end, 10);
        return *end == 0;
    }

    /// <summary>
    /// Reads the keyword key, then a count into count.
    /// </summary>
    public static bool ReadContourKeyword(_iobuf* file, string key, int* count)
    {
        sbyte* word = stackalloc sbyte[64];
        if (ReadContourWord(file, word, 64) == 0)
        {
            return false;
        }

        for (int i = 0; i <= key.Length; i++)
        {
            if (word[i] != (i < key.Length ? (sbyte)key[i] : (sbyte)0))
            {
                return false;
            }
        }

        return count == null || (ReadContourInt(file, count) && *count >= 0);
    }

    /// <summary>
    /// Reads one contour file into the lists (the format in this file's summary). The plane-list
    /// outputs and the radial count are filled when given. Each plane is added once it is read
    /// whole; a file that cannot be opened or breaks the format is reported on the console, and
    /// nothing more is read from it.
    /// </summary>
    public static void ReadContourFile(sbyte* filename, std.vector_float* param, std.vector_vector_float* ctrvers, std.vector_vector_int* ctredges, float* bbox, bool* bboxset, std.vector_vector_int* ver2planelistpos, std.vector_vector_int* ver2planelist, int* radialPlaneNum)
    {
        string name = new string(filename);
        _iobuf* file = File_Open(filename, 1, 64);
        if (file == null)
        {
            WriteConsoleLine(name + ": cannot be opened");
            return;
        }

        ContourFileLine = 1;
        string error = null;
        int planeoffset = (int)(FloatVectorSize(param) / 4u);
        int radial = 0;
        int planenum = 0;
        sbyte* word = stackalloc sbyte[64];
        std.vector_float* vers = (std.vector_float*)@new(16u);
        std.vector_int* edges = (std.vector_int*)@new(16u);
        std.vector_int* listpos = (std.vector_int*)@new(16u);
        std.vector_vector_int* lists = (std.vector_vector_int*)@new(16u);
        float* plane = stackalloc float[4];
        ContourWordPending = null;
        if (ReadContourWord(file, word, 64) > 0 && new string(word) == "radial")
        {
            if (!ReadContourInt(file, &radial) || radial < 0)
            {
                error = "expected the number of radial planes";
            }
        }
        else
        {
            ContourWordPending = new string(word);
        }

        if (error == null && !ReadContourKeyword(file, "planes", &planenum))
        {
            error = "expected planes and their number";
        }

        for (int p = 0; error == null && p < planenum; p++)
        {
            int vernum;
            int edgenum = 0;
            FloatVectorTidy(vers);
            IntVectorTidy(edges);
            IntVectorTidy(listpos);
            IntVectorVectorTidy(lists);
            if (!ReadContourKeyword(file, "plane", null) || !ReadContourFloat(file, plane) || !ReadContourFloat(file, plane + 1) || !ReadContourFloat(file, plane + 2) || !ReadContourFloat(file, plane + 3))
            {
                error = "expected plane and its four parameters";
                break;
            }

            if (VectorLength(plane[0], plane[1], plane[2]) <= 0f)
            {
                error = "the plane's normal has no length";
                break;
            }

            if (!ReadContourKeyword(file, "vertices", &vernum))
            {
                error = "expected vertices and their number";
                break;
            }

            for (int v = 0; error == null && v < vernum; v++)
            {
                for (int i = 0; i < 3; i++)
                {
                    float value;
                    if (!ReadContourFloat(file, &value))
                    {
                        error = "expected three coordinates of a vertex";
                        break;
                    }

                    FloatVectorPushBack(vers, value);
                }
            }

            if (error == null && !ReadContourKeyword(file, "edges", &edgenum))
            {
                error = "expected edges and their number";
            }

            for (int e = 0; error == null && e < edgenum * 4; e++)
            {
                int value;
                if (!ReadContourInt(file, &value))
                {
                    error = "expected two vertices and two materials of an edge";
                }
                else if (e % 4 < 2 && (value < 0 || value >= vernum))
                {
                    error = "an edge names a vertex that the plane does not have";
                }
                else
                {
                    IntVectorPushBack(edges, &value);
                }
            }

            int none = -1;
            IntVectorResize(listpos, (uint)vernum, none);
            if (error == null && ReadContourWord(file, word, 64) > 0)
            {
                if (new string(word) == "lists")
                {
                    error = ReadPlaneLists(file, vernum, planenum, planeoffset, planeoffset + p, listpos, lists);
                }
                else
                {
                    ContourWordPending = new string(word);
                }
            }

            if (error != null)
            {
                break;
            }

            // The plane is whole: add it.
            for (int i = 0; i < 4; i++)
            {
                FloatVectorPushBack(param, plane[i]);
            }

            FloatVectorAssign(FloatVectorVectorAppend(ctrvers), vers);
            IntVectorAssign(IntVectorVectorAt(ctredges, GrowIntVectorVector(ctredges, IntVectorVectorSize(ctredges) + 1u)), edges);
            for (int v = 0; v < vernum; v++)
            {
                float* pt = FloatVectorAt(vers, (uint)(v * 3));
                for (int i = 0; i < 3; i++)
                {
                    if (!*bboxset || pt[i] < bbox[i])
                    {
                        bbox[i] = pt[i];
                    }

                    if (!*bboxset || pt[i] > bbox[i + 3])
                    {
                        bbox[i + 3] = pt[i];
                    }
                }

                *bboxset = true;
            }

            if (ver2planelistpos != null)
            {
                // The plane's lists join the whole data's: their positions move by the lists before.
                std.vector_int* positions = IntVectorVectorAt(ver2planelistpos, GrowIntVectorVector(ver2planelistpos, (uint)(planeoffset + p) + 1u));
                uint listbase = IntVectorVectorSize(ver2planelist);
                IntVectorVectorResize(ver2planelist, listbase + IntVectorVectorSize(lists));
                for (uint l = 0; l < IntVectorVectorSize(lists); l++)
                {
                    IntVectorAssign(IntVectorVectorAt(ver2planelist, listbase + l), IntVectorVectorAt(lists, l));
                }

                for (int v = 0; v < vernum; v++)
                {
                    if (*IntVectorAt(listpos, (uint)v) >= 0)
                    {
                        *IntVectorAt(listpos, (uint)v) += (int)listbase;
                    }
                }

                IntVectorAssign(positions, listpos);
            }
        }

        if (error != null)
        {
            WriteConsoleLine(name + ": line " + ContourFileLine + ": " + error + "; nothing more is read from this file");
        }
        else if (radialPlaneNum != null)
        {
            *radialPlaneNum += radial;
        }

        FloatVectorDestruct(vers);
        IntVectorTidy(edges);
        IntVectorTidy(listpos);
        IntVectorVectorDestruct(lists);
        delete(vers);
        delete(edges);
        delete(listpos);
        delete(lists);
        fclose(file);
    }

    /// <summary>
    /// Reads a plane's lists section: for each line, the vertex and the other planes it lies on,
    /// kept as a sorted list (with the vertex's own plane) in lists, and its index in listpos.
    /// Returns the error, or null.
    /// </summary>
    public static string ReadPlaneLists(_iobuf* file, int vernum, int planenum, int planeoffset, int ownplane, std.vector_int* listpos, std.vector_vector_int* lists)
    {
        int listnum;
        if (!ReadContourInt(file, &listnum) || listnum < 0)
        {
            return "expected the number of plane lists";
        }

        for (int l = 0; l < listnum; l++)
        {
            int v;
            int count;
            if (!ReadContourInt(file, &v) || v < 0 || v >= vernum || !ReadContourInt(file, &count) || count < 0)
            {
                return "expected a vertex of the plane and its number of planes";
            }

            uint at = GrowIntVectorVector(lists, IntVectorVectorSize(lists) + 1u);
            std.vector_int* list = IntVectorVectorAt(lists, at);
            IntVectorPushBack(list, &ownplane);
            for (int i = 0; i < count; i++)
            {
                int q;
                if (!ReadContourInt(file, &q) || q < 0 || q >= planenum)
                {
                    return "a plane list names a plane that the file does not have";
                }

                q += planeoffset;
                IntVectorPushBack(list, &q);
            }

            SortInts(IntVectorAt(list, 0u), (int)IntVectorSize(list));
            *IntVectorAt(listpos, (uint)v) = (int)at;
        }

        return null;
    }

    public static uint IntVectorVectorSize(std.vector_vector_int* vector) => (*(int*)((nint)vector + 4) == 0) ? 0u : (uint)((*(int*)((nint)vector + 8) - *(int*)((nint)vector + 4)) >> 4);

    /// <summary>
    /// Grows the list of lists to at least size and returns size - 1.
    /// </summary>
    public static uint GrowIntVectorVector(std.vector_vector_int* vector, uint size)
    {
        if (IntVectorVectorSize(vector) < size)
        {
            IntVectorVectorResize(vector, size);
        }

        return size - 1u;
    }

    public static void SortInts(int* values, int count)
    {
        for (int i = 1; i < count; i++)
        {
            int value = values[i];
            int j = i - 1;
            for (; j >= 0 && values[j] > value; j--)
            {
                values[j + 1] = values[j];
            }

            values[j + 1] = value;
        }
    }

    /// <summary>
    /// Makes the plain arrays of the computation from the loaded lists. On entry *pparam,
    /// *pctrvers, *pctredges and *ver2planelistpos hold the lists they are made from (the std.vector_float
    /// of parameters, the std.vector_vector_float of contour vertices, the std.vector_vector_int of contour edges and the std.vector_vector_int
    /// of plane-list positions); MakePlainContourArrays replaces each with its plain array and sets the plane count
    /// and the per-plane vertex and edge counts. The arrays of arrays hold 4-byte addresses, one a
    /// plane; a plane without plane lists has -1 for each vertex.
    /// </summary>
    public static void MakePlainContourArrays(int* planenum, float** pparam, int** pctrvernum, float*** pctrvers, int** pctredgenum, int*** pctredges, int*** ver2planelistpos, std.vector_vector_int* ver2planelist)
    {
        std.vector_float* param = (std.vector_float*)*pparam;
        std.vector_vector_float* ctrvers = (std.vector_vector_float*)*pctrvers;
        std.vector_vector_int* ctredges = (std.vector_vector_int*)*pctredges;
        std.vector_vector_int* positions = (std.vector_vector_int*)*ver2planelistpos;
        int n = (int)(FloatVectorSize(param) / 4u);
        *planenum = n;
        *pparam = (float*)NewArray((uint)(n * 16 + 4));
        memcpy(*pparam, FloatVectorAt(param, 0u), (uint)(n * 16));
        *pctrvernum = (int*)NewArray((uint)(n * 4 + 4));
        *pctredgenum = (int*)NewArray((uint)(n * 4 + 4));
        int* vers = (int*)NewArray((uint)(n * 4 + 4));
        int* edges = (int*)NewArray((uint)(n * 4 + 4));
        int* pos = (int*)NewArray((uint)(n * 4 + 4));
        for (int p = 0; p < n; p++)
        {
            std.vector_float* pvers = FloatVectorVectorAt(ctrvers, (uint)p);
            std.vector_int* pedges = IntVectorVectorAt(ctredges, (uint)p);
            int vernum = (int)(FloatVectorSize(pvers) / 3u);
            (*pctrvernum)[p] = vernum;
            (*pctredgenum)[p] = (int)(IntVectorSize(pedges) / 4u);
            vers[p] = (int)NewArray((uint)(vernum * 12 + 4));
            memcpy((void*)vers[p], FloatVectorAt(pvers, 0u), (uint)(vernum * 12));
            edges[p] = (int)NewArray(IntVectorSize(pedges) * 4u + 4u);
            memcpy((void*)edges[p], IntVectorAt(pedges, 0u), IntVectorSize(pedges) * 4u);
            pos[p] = (int)NewArray((uint)(vernum * 4 + 4));
            for (int v = 0; v < vernum; v++)
            {
                bool listed = (uint)p < IntVectorVectorSize(positions) && (uint)v < IntVectorSize(IntVectorVectorAt(positions, (uint)p));
                ((int*)pos[p])[v] = listed ? *IntVectorAt(IntVectorVectorAt(positions, (uint)p), (uint)v) : -1;
            }
        }

        *pctrvers = (float**)vers;
        *pctredges = (int**)edges;
        *ver2planelistpos = (int**)pos;
    }
}
