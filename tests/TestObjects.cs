using System;
using System.IO;

// The program's objects, FLTK and the stand-in belong to one thread: the tests run one at a time.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// What the tests share: the program's objects built as the program builds them, and its files.
/// </summary>
internal static unsafe class TestObjects
{
    public static GLWindow* NewGLWindow()
    {
        GLWindow* view = (GLWindow*)Module.@new(284u);
        Module.GLWindowConstruct(view, 0, 0, 400, 300, null);
        Module.Fl_Group_End((Fl_Group*)view);
        return view;
    }

    /// <summary>
    /// A GLWindow whose manager opened the file (GLWindowOpenContourFiles) and computed (GLWindowComputeSurfaces), as the menu does.
    /// </summary>
    public static GLWindow* Computed(string file)
    {
        GLWindow* view = NewGLWindow();
        Module.GLWindowOpenContourFiles(view, 1, FileNames(file));
        Module.GLWindowComputeSurfaces(view);
        return view;
    }

    public static Mesh* MeshOf(GLWindow* view) => (Mesh*)*(int*)((nint)Manager(view) + 16);

    public static Ctr2SufManager* Manager(GLWindow* view) => (Ctr2SufManager*)(*(int*)((nint)view + 152));

    /// <summary>
    /// The names as the file chooser hands them on: a C# array of C strings in the low region.
    /// </summary>
    public static sbyte** FileNames(params string[] names)
    {
        sbyte** fnames = (sbyte**)Module.NewArray((uint)(names.Length * sizeof(sbyte*)) + 1u);
        for (int i = 0; i < names.Length; i++)
        {
            string path = File.Exists(names[i]) ? names[i] : Path.Combine(AppContext.BaseDirectory, "data", names[i]);
            fnames[i] = Module.LowRegionString(path);
        }

        return fnames;
    }

    public static string TempFile(string text)
    {
        string path = Path.Combine(Path.GetTempPath(), "ctr2suf-" + Guid.NewGuid().ToString("N") + ".ctr");
        File.WriteAllText(path, text);
        return path;
    }

    public static int PlaneCount(Ctr2SufManager* a) => (int)(Module.FloatVectorSize((std.vector_float*)((nint)a + 40)) / 4u);

    public static float* Vertex(Ctr2SufManager* a, int plane, int vertex) => Module.FloatVectorAt(Module.FloatVectorVectorAt((std.vector_vector_float*)((nint)a + 56), (uint)plane), (uint)(vertex * 3));
}
