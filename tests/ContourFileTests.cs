/*
 * xUnit tests for the contour loaders. Each test either opens .ctr files into a fresh window and
 * checks the manager's per-plane vectors at fixed offsets, or calls LoadContourFiles directly with
 * its own output buffers. Inputs are fixtures named through TestObjects.FileNames or text written
 * to temporary files, which show the format: a plane count, then for each plane its equation, its
 * vertices and its edges.
 */
using Xunit;

public unsafe class ContourFileTests
{
    [Fact]
    public void OpenLoadsEveryPlaneOfTheFile()
    {
        GLWindow* view = TestObjects.NewGLWindow();
        Ctr2SufManager* a = TestObjects.Manager(view);
        Module.GLWindowOpenContourFiles(view, 1, TestObjects.FileNames("parallel_circles.ctr"));

        Assert.Equal(2, TestObjects.PlaneCount(a));
        // Plane 1 holds 72 floats in the vertex vectors at 56, and plane 0 holds 96 ints in the
        // edge vectors at 72.
        Assert.Equal(72u, Module.FloatVectorSize(Module.FloatVectorVectorAt((std.vector_vector_float*)((nint)a + 56), 1)));
        Assert.Equal(96u, Module.IntVectorSize(Module.IntVectorVectorAt((std.vector_vector_int*)((nint)a + 72), 0)));
        Assert.Equal(10f, TestObjects.Vertex(a, 1, 0)[2]);
        Assert.Equal(1, *(sbyte*)((nint)a + 112));
    }

    // The radial file's axis points are on all three planes (its plane lists), and after the load
    // every plane's points on the common line coincide.
    [Fact]
    public void OpenSecondKindKeepsPlaneListsAndAlignsTheCommonLine()
    {
        GLWindow* view = TestObjects.NewGLWindow();
        Ctr2SufManager* a = TestObjects.Manager(view);
        Module.GLWindowOpenRadialContourFiles(view, 1, TestObjects.FileNames("radial.ctr"));

        Assert.Equal(3, TestObjects.PlaneCount(a));
        Assert.Equal(3, *(int*)((nint)a + 148));
        // The vectors at 116 give each vertex of each plane an index into the plane lists at 132,
        // or -1, as vertex 0 of plane 2 has. Vertex 6 of plane 2 names the list holding planes 0,
        // 1 and 2.
        int list = *Module.IntVectorAt(Module.IntVectorVectorAt((std.vector_vector_int*)((nint)a + 116), 2), 6);
        Assert.Equal(new[] { 0, 1, 2 }, new[] { *Module.IntVectorAt(Module.IntVectorVectorAt((std.vector_vector_int*)((nint)a + 132), (uint)list), 0), *Module.IntVectorAt(Module.IntVectorVectorAt((std.vector_vector_int*)((nint)a + 132), (uint)list), 1), *Module.IntVectorAt(Module.IntVectorVectorAt((std.vector_vector_int*)((nint)a + 132), (uint)list), 2) });
        Assert.Equal(-1, *Module.IntVectorAt(Module.IntVectorVectorAt((std.vector_vector_int*)((nint)a + 116), 2), 0));
        for (int p = 1; p < 3; p++)
        {
            // Vertices 6 and 18 have the same z on every plane.
            Assert.Equal(TestObjects.Vertex(a, 0, 6)[2], TestObjects.Vertex(a, p, 6)[2]);
            Assert.Equal(TestObjects.Vertex(a, 0, 18)[2], TestObjects.Vertex(a, p, 18)[2]);
        }
    }

    [Fact]
    public void OpenWithPlaneListsNamesTheOtherPlane()
    {
        GLWindow* view = TestObjects.NewGLWindow();
        Ctr2SufManager* a = TestObjects.Manager(view);
        Module.OpenContourFilesWithPlaneLists(view, 1, TestObjects.FileNames("crossing_planes_lists.ctr"));

        // Vertex 12 of plane 1 names a list that holds two planes.
        int list = *Module.IntVectorAt(Module.IntVectorVectorAt((std.vector_vector_int*)((nint)a + 116), 1), 12);
        Assert.Equal(2u, Module.IntVectorSize(Module.IntVectorVectorAt((std.vector_vector_int*)((nint)a + 132), (uint)list)));
        Assert.Equal(1, *(int*)((nint)a + 164));
    }

    [Fact]
    public void AddKeepsWhatIsLoaded()
    {
        GLWindow* view = TestObjects.NewGLWindow();
        Ctr2SufManager* a = TestObjects.Manager(view);
        Module.GLWindowOpenContourFiles(view, 1, TestObjects.FileNames("parallel_circles.ctr"));
        // The two planes already loaded are kept and the added file's planes follow them, four in
        // all; the first float at 88 then reads -5.
        Module.GLWindowAddContourFiles(view, 1, TestObjects.FileNames("three_materials.ctr"));

        Assert.Equal(4, TestObjects.PlaneCount(a));
        Assert.Equal(4u, Module.IntVectorVectorSize((std.vector_vector_int*)((nint)a + 72)));
        Assert.Equal(-5f, ((float*)((nint)a + 88))[0]);
    }

    // A file that breaks the format keeps the planes read whole before the fault; a missing file
    // loads nothing; neither fails.
    [Fact]
    public void MalformedOrMissingFileLoadsNothingMore()
    {
        // The file announces two planes. The first is complete with three vertices and three
        // edges, while the second stops at abc, where a number is expected, so only one plane
        // remains.
        string bad = TestObjects.TempFile("planes 2\nplane 0 0 1 0\nvertices 3\n0 0 0\n1 0 0\n0 1 0\nedges 3\n0 1 1 0\n1 2 1 0\n2 0 1 0\nplane 0 0 1 5\nvertices 2\n0 0 5\nabc 0 5\n");
        GLWindow* view = TestObjects.NewGLWindow();
        Ctr2SufManager* a = TestObjects.Manager(view);
        // The second name does not exist, and the call must still return normally.
        Module.GLWindowOpenContourFiles(view, 2, TestObjects.FileNames(bad, "/nonexistent/none.ctr"));

        Assert.Equal(1, TestObjects.PlaneCount(a));
        Assert.Equal(1u, Module.FloatVectorVectorSize((std.vector_vector_float*)((nint)a + 56)));
    }

    // Each plane is divided by the length of its normal; the box spans every vertex of every file.
    [Fact]
    public void PlanesAreNormalizedAndTheBoxSpansAllVertices()
    {
        // Plane 0 0 2 4 has a normal of length 2 and becomes 0 0 1 2; plane 3 4 0 10 has length 5
        // and becomes 0.6 0.8 0 2.
        string first = TestObjects.TempFile("planes 1\nplane 0 0 2 4\nvertices 2\n1 -3 2\n-2 5 2\nedges 1\n0 1 1 0\n");
        string second = TestObjects.TempFile("planes 1\nplane 3 4 0 10\nvertices 1\n2 1 7\nedges 0\n");
        std.vector_float* param = (std.vector_float*)Module.@new(16);
        std.vector_vector_float* vers = (std.vector_vector_float*)Module.@new(16);
        std.vector_vector_int* edges = (std.vector_vector_int*)Module.@new(16);
        // The box holds the minimum x, y and z, then the maximum; over the three vertices, x runs
        // from -2 to 2, y from -3 to 5 and z from 2 to 7.
        float* box = stackalloc float[6];
        bool set = false;
        Module.LoadContourFiles(2, TestObjects.FileNames(first, second), param, vers, edges, box, &set);

        Assert.Equal(new[] { 0f, 0f, 1f, 2f, 0.6f, 0.8f, 0f, 2f }, new[] { *Module.FloatVectorAt(param, 0), *Module.FloatVectorAt(param, 1), *Module.FloatVectorAt(param, 2), *Module.FloatVectorAt(param, 3), *Module.FloatVectorAt(param, 4), *Module.FloatVectorAt(param, 5), *Module.FloatVectorAt(param, 6), *Module.FloatVectorAt(param, 7) });
        Assert.True(set);
        Assert.Equal(new[] { -2f, -3f, 2f, 2f, 5f, 7f }, new[] { box[0], box[1], box[2], box[3], box[4], box[5] });
    }
}
