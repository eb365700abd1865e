using System;
using System.Runtime.InteropServices;

/// <summary>
/// The menu's save and display actions and the controls' GLWindow methods.
/// </summary>
internal static unsafe partial class Module
{
    /// <summary>
    /// Writes one line to the file through fwrite.
    /// </summary>
    public static void WriteFileLine(_iobuf* file, string text)
    {
        sbyte* line = LowRegionString(text + "\n");
        fwrite(line, 1u, strlen(line), file);
        DeleteArray(line);
    }

    /// <summary>
    /// Saves the mesh as ASCII PLY: its vertices, and its faces each with the material on its
    /// front (where its normal points) and on its back. With no mesh it says so and writes nothing.
    /// </summary>
    public static void SaveMeshAsPly(Ctr2SufManager* _this, sbyte* fname)
    {
        Mesh* mesh = (Mesh*)*(int*)((nint)_this + 16);
        if (mesh == null || *(int*)mesh == 0)
        {
            WriteConsoleLine("No mesh to save: compute the surfaces first.");
            return;
        }

        _iobuf* file = File_Open(fname, 2 | 16, 64);
        if (file == null)
        {
            WriteConsoleLine(new string(fname) + ": cannot be written");
            return;
        }

        int vernum = *(int*)((nint)mesh + 48);
        int facenum = *(int*)mesh;
        float* vers = (float*)*(int*)((nint)mesh + 56);
        int* faces = (int*)*(int*)((nint)mesh + 4);
        int* labels = (int*)*(int*)((nint)mesh + 8);
        WriteFileLine(file, "ply");
        WriteFileLine(file, "format ascii 1.0");
        WriteFileLine(file, "comment surfaces between materials; each face has the material on its front and on its back");
        WriteFileLine(file, "element vertex " + vernum);
        WriteFileLine(file, "property float x");
        WriteFileLine(file, "property float y");
        WriteFileLine(file, "property float z");
        WriteFileLine(file, "element face " + facenum);
        WriteFileLine(file, "property list uchar int vertex_indices");
        WriteFileLine(file, "property int front");
        WriteFileLine(file, "property int back");
        WriteFileLine(file, "end_header");
        for (int v = 0; v < vernum; v++)
        {
            WriteFileLine(file, FormattableString.Invariant($"{vers[v * 3]} {vers[v * 3 + 1]} {vers[v * 3 + 2]}"));
        }

        for (int f = 0; f < facenum; f++)
        {
            WriteFileLine(file, "3 " + faces[f * 3] + " " + faces[f * 3 + 1] + " " + faces[f * 3 + 2] + " " + labels[f * 2] + " " + labels[f * 2 + 1]);
        }

        fclose(file);
        WriteConsoleLine("Saved " + vernum + " vertices and " + facenum + " faces to " + new string(fname) + ".");
    }

    /// <summary>
    /// Shows or hides the mesh's vertices where three or more parts meet (the red points of the
    /// list at 400, which MeshDrawNonManifoldVertices draws).
    /// </summary>
    public static void ToggleNonManifoldVertices(Ctr2SufManager* _this)
    {
        ToggleVertexPoints(_this, 400, 2, -1, "Non-manifold vertices");
    }

    /// <summary>
    /// Shows or hides the mesh's contour vertices (the blue points of the list at 356): all of
    /// them, or with onlycurrent those of the current subspace's faces.
    /// </summary>
    public static void ToggleContourVertices(Ctr2SufManager* _this, [MarshalAs(UnmanagedType.U1)] bool onlycurrent)
    {
        ToggleVertexPoints(_this, 356, 1, onlycurrent ? *(int*)((nint)_this + 472) : -1, "Contour vertices");
    }

    /// <summary>
    /// Empties the mesh's point list at the offset when it holds points, else fills it with the
    /// vertices of the kind (of the subspace's faces, or all with -1); says which on the console.
    /// </summary>
    public static void ToggleVertexPoints(Ctr2SufManager* _this, int offset, int kind, int subspace, string name)
    {
        Mesh* mesh = (Mesh*)*(int*)((nint)_this + 16);
        if (mesh == null)
        {
            WriteConsoleLine("No mesh: compute the surfaces first.");
            return;
        }

        std.vector_int* list = (std.vector_int*)((nint)mesh + offset);
        if (IntVectorSize(list) > 0u)
        {
            IntVectorClear(list);
            WriteConsoleLine(name + " hidden.");
            return;
        }

        int* kinds = (int*)*(int*)((nint)mesh + 52);
        int* faces = (int*)*(int*)((nint)mesh + 4);
        int* subspaces = (int*)*(int*)((nint)mesh + 28);
        for (int v = 0; v < *(int*)((nint)mesh + 48); v++)
        {
            bool inside = subspace < 0;
            for (int f = 0; !inside && f < *(int*)mesh; f++)
            {
                inside = subspaces[f] == subspace && (faces[f * 3] == v || faces[f * 3 + 1] == v || faces[f * 3 + 2] == v);
            }

            if (kinds[v] == kind && inside)
            {
                IntVectorPushBack(list, &v);
            }
        }

        WriteConsoleLine(name + " shown: " + IntVectorSize(list) + ".");
    }

    /// <summary>
    /// Shows or hides the junction points of every subspace's medial axis (the red points at
    /// 380/388 that MeshDrawJunctionPoints draws while MeshSetShowJunctionPoints's flag is set).
    /// </summary>
    public static void ToggleJunctionPoints(Ctr2SufManager* _this)
    {
        Mesh* mesh = (Mesh*)*(int*)((nint)_this + 16);
        if (mesh == null)
        {
            WriteConsoleLine("No mesh: compute the surfaces first.");
            return;
        }

        if (*(byte*)((nint)mesh + 396) != 0)
        {
            MeshSetShowJunctionPoints(mesh, false);
            WriteConsoleLine("Junction points hidden.");
            return;
        }

        int count = 0;
        for (int s = 0; s < *(int*)((nint)_this + 476); s++)
        {
            count += ((int*)(*(int*)((nint)_this + 20) + s * SubspaceRecordSize))[10];
        }

        if (*(int*)((nint)mesh + 380) != 0)
        {
            DeleteArray((void*)*(int*)((nint)mesh + 380));
        }

        float* points = (float*)NewArray((uint)(count * 12) + 4u);
        int at = 0;
        for (int s = 0; s < *(int*)((nint)_this + 476); s++)
        {
            int* r = (int*)(*(int*)((nint)_this + 20) + s * SubspaceRecordSize);
            memcpy(points + at * 3, (void*)r[11], (uint)(r[10] * 12));
            at += r[10];
        }

        *(int*)((nint)mesh + 380) = (int)points;
        *(int*)((nint)mesh + 388) = count;
        MeshSetShowJunctionPoints(mesh, true);
        WriteConsoleLine("Junction points shown: " + count + ".");
    }

    /// <summary>
    /// Wireframe on or off: the view's polygon mode (280) and the mesh's flag (MeshSetWireframe).
    /// </summary>
    public static void GLWindowSetWireframe(GLWindow* _this, [MarshalAs(UnmanagedType.U1)] bool wireframe)
    {
        *(byte*)((nint)_this + 280) = (byte)(wireframe ? 1 : 0);
        Mesh* mesh = (Mesh*)*(int*)(*(int*)((nint)_this + 152) + 16);
        if (mesh != null)
        {
            MeshSetWireframe(mesh, wireframe);
        }

        RedrawWindow();
    }

    /// <summary>
    /// The outline on or off: the contour and non-manifold edges drawn over the surface (MeshToggleOutline).
    /// </summary>
    public static void GLWindowToggleOutlines(GLWindow* _this)
    {
        Mesh* mesh = (Mesh*)*(int*)(*(int*)((nint)_this + 152) + 16);
        if (mesh != null)
        {
            MeshToggleOutline(mesh);
        }

        RedrawWindow();
    }

    /// <summary>
    /// The contours on or off over the mesh (IsCtrGraph, which Ctr2SufManagerDraw reads); while they are
    /// on the mesh is drawn in one colour (MeshSetSingleColor's showAll) so that their colours stand out.
    /// </summary>
    public static void GLWindowToggleContours(GLWindow* _this)
    {
        IsCtrGraph = !IsCtrGraph;
        Mesh* mesh = (Mesh*)*(int*)(*(int*)((nint)_this + 152) + 16);
        if (mesh != null)
        {
            MeshSetSingleColor(mesh, IsCtrGraph);
        }

        RedrawWindow();
    }

    /// <summary>
    /// The next part: the first press shows only the current part (MeshToggleCurrentPartOnly), each next one the next
    /// part (MeshNextPart), and after the last all parts again.
    /// </summary>
    public static void GLWindowShowNextPart(GLWindow* _this)
    {
        Mesh* mesh = (Mesh*)*(int*)(*(int*)((nint)_this + 152) + 16);
        if (mesh == null || IntVectorSize((std.vector_int*)((nint)mesh + 80)) == 0u)
        {
            WriteConsoleLine("No mesh parts: compute the surfaces first.");
            return;
        }

        uint count = IntVectorSize((std.vector_int*)((nint)mesh + 80));
        if (*(byte*)((nint)mesh + 321) == 0)
        {
            MeshToggleCurrentPartOnly(mesh);
            *(int*)((nint)mesh + 96) = 0;
        }
        else if (*(int*)((nint)mesh + 96) == (int)count - 1)
        {
            MeshToggleCurrentPartOnly(mesh);
            MeshNextPart(mesh);
            WriteConsoleLine("All parts shown.");
            RedrawWindow();
            return;
        }
        else
        {
            MeshNextPart(mesh);
        }

        int pair = *IntVectorAt((std.vector_int*)((nint)mesh + 80), (uint)*(int*)((nint)mesh + 96));
        WriteConsoleLine("Part " + (*(int*)((nint)mesh + 96) + 1) + " of " + count + ": materials " + (pair / 65536) + " and " + (pair % 65536) + ".");
        RedrawWindow();
    }

    /// <summary>
    /// The common-line case for the next computation (GLWindowSetCommonLineCase).
    /// </summary>
    public static void GLWindowSetCommonLineCaseAndReport(GLWindow* _this, [MarshalAs(UnmanagedType.U1)] bool isComnCase)
    {
        GLWindowSetCommonLineCase(_this, isComnCase);
        WriteConsoleLine(isComnCase ? "The next computation puts the radial planes' common-line points on every radial plane." : "The next computation takes each point's planes from its file.");
    }

    /// <summary>
    /// One more smoothing step of the mesh's inner vertices (MeshSmooth with its last step).
    /// </summary>
    public static void GLWindowSmoothMore(GLWindow* _this)
    {
        Mesh* mesh = (Mesh*)*(int*)(*(int*)((nint)_this + 152) + 16);
        if (mesh == null || *(int*)mesh == 0)
        {
            WriteConsoleLine("No mesh to smooth: compute the surfaces first.");
            return;
        }

        MeshSmooth(mesh, 0.5f, 0.5f, 1, 5);
        MeshSync(mesh);
        RedrawWindow();
    }
}
