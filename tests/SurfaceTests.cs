/*
 * Each test either loads and computes a contour file through TestObjects, then reads the mesh the
 * manager holds at offset 16, or builds a mesh by hand and smooths it directly. The mesh is read
 * through raw offsets: a count at its start, vertex count at 48, vertex floats at 56 (three per
 * vertex), and a part vector at 80.
 */
using Xunit;

public unsafe class SurfaceTests
{
    // Between the two parallel circles the mesh closes (every edge has two faces or more), and
    // every contour vertex is a mesh vertex, where it was.
    [Fact]
    public void MeshBetweenParallelCirclesIsClosedThroughTheContours()
    {
        GLWindow* view = TestObjects.Computed("parallel_circles.ctr");
        Ctr2SufManager* a = TestObjects.Manager(view);
        Mesh* mesh = (Mesh*)*(int*)((nint)a + 16);

        Assert.True(*(int*)mesh > 0);
        Assert.Equal(0, Module.OpenEdgeCount(mesh));
        float* vers = (float*)*(int*)((nint)mesh + 56);
        for (int p = 0; p < 2; p++)
        {
            // The loop assumes each of the two contours in this file has exactly 24 vertices.
            for (int v = 0; v < 24; v++)
            {
                float* pt = TestObjects.Vertex(a, p, v);
                bool found = false;
                for (int m = 0; m < *(int*)((nint)mesh + 48) && !found; m++)
                {
                    // A contour vertex counts as found when a mesh vertex lies within 1e-4 of it.
                    found = Module.pointEqualSphere(vers + m * 3, pt, 1e-4f);
                }

                Assert.True(found);
            }
        }
    }

    [Fact]
    public void ThreeMaterialsGiveTheThreeMaterialPairs()
    {
        Mesh* mesh = TestObjects.MeshOf(TestObjects.Computed("three_materials.ctr"));

        std.vector_int* parts = (std.vector_int*)((nint)mesh + 80);
        var pairs = new System.Collections.Generic.SortedSet<int>();
        for (uint i = 0; i < Module.IntVectorSize(parts); i++)
        {
            pairs.Add(*Module.IntVectorAt(parts, i));
        }

        // The set sorts and drops duplicates, so each pair value need appear only once, in any
        // order.
        Assert.Equal(new[] { 1, 2, 65536 + 2 }, pairs);
        int* labels = (int*)*(int*)((nint)mesh + 8);
        for (int f = 0; f < *(int*)mesh; f++)
        {
            // Each face carries two labels, and the first must be the larger.
            Assert.True(labels[f * 2] > labels[f * 2 + 1]);
        }
    }

    // The apex of a pyramid whose base lies on a contour moves towards its neighbours' average;
    // the base stays.
    [Fact]
    public void SmoothingMovesInnerVerticesAndKeepsContourVertices()
    {
        Mesh* mesh = Module.MeshConstruct((Mesh*)Module.@new(416u));
        float* points = stackalloc float[] { -1f, -1f, 0f, 1f, -1f, 0f, 1f, 1f, 0f, -1f, 1f, 0f, 0f, 0f, 2f };
        std.vector_int* pairs = (std.vector_int*)Module.@new(16u);
        for (int i = 0; i < 5; i++)
        {
            // Only the four base corners are passed 1, which marks them as the vertices that must
            // not move.
            Module.AddMeshVertex(mesh, points + i * 3, i < 4 ? 1 : 0);
        }

        for (int i = 0; i < 4; i++)
        {
            int next = (i + 1) % 4;
            Module.AddMeshFace(mesh, i, next, 4, 1, 0, 0, 0);
            // The pair list gets the face's two base indices, i and next, one face at a time.
            Module.IntVectorPushBack(pairs, &i);
            Module.IntVectorPushBack(pairs, &next);
        }

        Module.RefineAndSmoothMesh(mesh, pairs, 10f, 0.5f, 0.5f, 2, 3);

        float* vers = (float*)*(int*)((nint)mesh + 56);
        for (int i = 0; i < 12; i++)
        {
            // The base corners are compared exactly, so smoothing must leave them untouched.
            Assert.Equal(points[i], vers[i]);
        }

        // The apex's neighbours average (0, 0, 0), so its z drops below 2 but stays above 0, and
        // its x stays 0 by symmetry.
        Assert.True(vers[14] < 2f && vers[14] > 0f);
        Assert.Equal(0f, vers[12], 5);
    }

    // Faces that carry one material only add no surface; contours that cannot close still give
    // the mesh that could be built. Neither fails.
    [Fact]
    public void OneMaterialGivesNoSurfaceAndOpenContoursStillGiveAMesh()
    {
        // Every edge's last two numbers are 0 0, so both triangles hold one material only.
        string one = TestObjects.TempFile("planes 2\nplane 0 0 1 0\nvertices 3\n0 0 0\n4 0 0\n0 4 0\nedges 3\n0 1 0 0\n1 2 0 0\n2 0 0 0\nplane 0 0 1 5\nvertices 3\n0 0 5\n4 0 5\n0 4 5\nedges 3\n0 1 0 0\n1 2 0 0\n2 0 0 0\n");
        Assert.Equal(0, *(int*)TestObjects.MeshOf(TestObjects.Computed(one)));

        // Each triangle has two edges, so neither contour closes.
        string open = TestObjects.TempFile("planes 2\nplane 0 0 1 0\nvertices 3\n0 0 0\n4 0 0\n0 4 0\nedges 2\n0 1 1 0\n1 2 1 0\nplane 0 0 1 5\nvertices 3\n0 0 5\n4 0 5\n0 4 5\nedges 2\n0 1 1 0\n1 2 1 0\n");
        Mesh* mesh = TestObjects.MeshOf(TestObjects.Computed(open));
        Assert.True(*(int*)mesh > 0);
    }
}
