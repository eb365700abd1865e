using Xunit;

public unsafe class ContourFileTests
{
    [Fact]
    public void OpenLoadsEveryPlaneOfTheFile()
    {
        GLWindow* view = TestObjects.NewGLWindow();
        Ctr2SufManager* a = TestObjects.Manager(view);
        Module.brg(view, 1, TestObjects.FileNames("parallel_circles.ctr"));

        Assert.Equal(2, TestObjects.PlaneCount(a));
        Assert.Equal(72u, Module.bxu(Module.cjc((std.dl*)((nint)a + 56), 1)));
        Assert.Equal(96u, Module.byb(Module.byi((std.ak*)((nint)a + 72), 0)));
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
        Module.brh(view, 1, TestObjects.FileNames("radial.ctr"));

        Assert.Equal(3, TestObjects.PlaneCount(a));
        Assert.Equal(3, *(int*)((nint)a + 148));
        int list = *Module.byd(Module.byi((std.ak*)((nint)a + 116), 2), 6);
        Assert.Equal(new[] { 0, 1, 2 }, new[] { *Module.byd(Module.byi((std.ak*)((nint)a + 132), (uint)list), 0), *Module.byd(Module.byi((std.ak*)((nint)a + 132), (uint)list), 1), *Module.byd(Module.byi((std.ak*)((nint)a + 132), (uint)list), 2) });
        Assert.Equal(-1, *Module.byd(Module.byi((std.ak*)((nint)a + 116), 2), 0));
        for (int p = 1; p < 3; p++)
        {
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

        int list = *Module.byd(Module.byi((std.ak*)((nint)a + 116), 1), 12);
        Assert.Equal(2u, Module.byb(Module.byi((std.ak*)((nint)a + 132), (uint)list)));
        Assert.Equal(1, *(int*)((nint)a + 164));
    }

    [Fact]
    public void AddKeepsWhatIsLoaded()
    {
        GLWindow* view = TestObjects.NewGLWindow();
        Ctr2SufManager* a = TestObjects.Manager(view);
        Module.brg(view, 1, TestObjects.FileNames("parallel_circles.ctr"));
        Module.brj(view, 1, TestObjects.FileNames("three_materials.ctr"));

        Assert.Equal(4, TestObjects.PlaneCount(a));
        Assert.Equal(4u, Module.IntVectorVectorSize((std.ak*)((nint)a + 72)));
        Assert.Equal(-5f, ((float*)((nint)a + 88))[0]);
    }

    // A file that breaks the format keeps the planes read whole before the fault; a missing file
    // loads nothing; neither fails.
    [Fact]
    public void MalformedOrMissingFileLoadsNothingMore()
    {
        string bad = TestObjects.TempFile("planes 2\nplane 0 0 1 0\nvertices 3\n0 0 0\n1 0 0\n0 1 0\nedges 3\n0 1 1 0\n1 2 1 0\n2 0 1 0\nplane 0 0 1 5\nvertices 2\n0 0 5\nabc 0 5\n");
        GLWindow* view = TestObjects.NewGLWindow();
        Ctr2SufManager* a = TestObjects.Manager(view);
        Module.brg(view, 2, TestObjects.FileNames(bad, "/nonexistent/none.ctr"));

        Assert.Equal(1, TestObjects.PlaneCount(a));
        Assert.Equal(1u, Module.cjb((std.dl*)((nint)a + 56)));
    }

    // Each plane is divided by the length of its normal; the box spans every vertex of every file.
    [Fact]
    public void PlanesAreNormalizedAndTheBoxSpansAllVertices()
    {
        string first = TestObjects.TempFile("planes 1\nplane 0 0 2 4\nvertices 2\n1 -3 2\n-2 5 2\nedges 1\n0 1 1 0\n");
        string second = TestObjects.TempFile("planes 1\nplane 3 4 0 10\nvertices 1\n2 1 7\nedges 0\n");
        std.cg* param = (std.cg*)Module.@new(16);
        std.dl* vers = (std.dl*)Module.@new(16);
        std.ak* edges = (std.ak*)Module.@new(16);
        float* box = stackalloc float[6];
        bool set = false;
        Module.LoadContourFiles(2, TestObjects.FileNames(first, second), param, vers, edges, box, &set);

        Assert.Equal(new[] { 0f, 0f, 1f, 2f, 0.6f, 0.8f, 0f, 2f }, new[] { *Module.bxv(param, 0), *Module.bxv(param, 1), *Module.bxv(param, 2), *Module.bxv(param, 3), *Module.bxv(param, 4), *Module.bxv(param, 5), *Module.bxv(param, 6), *Module.bxv(param, 7) });
        Assert.True(set);
        Assert.Equal(new[] { -2f, -3f, 2f, 2f, 5f, 7f }, new[] { box[0], box[1], box[2], box[3], box[4], box[5] });
    }
}
