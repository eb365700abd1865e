using Xunit;

public unsafe class SubspaceTests
{
    private static int* Record(Ctr2SufManager* a, int s) => (int*)(*(int*)((nint)a + 20) + s * Module.SubspaceRecordSize);

    // The crossing planes cut space into four subspaces; in each, each contour keeps the half on
    // the subspace's side of the other plane, divided where the planes cross.
    [Fact]
    public void CrossingPlanesGiveFourSubspacesWithTheContoursSplit()
    {
        GLWindow* view = TestObjects.Computed("crossing_planes.ctr");
        Ctr2SufManager* a = TestObjects.Manager(view);

        Assert.Equal(4, Module.GLWindowSubspaceCount(view));
        for (int s = 0; s < 4; s++)
        {
            int* r = Record(a, s);
            int* signs = (int*)*(int*)((nint)a + 284) + s * 2;
            Assert.Equal(24, r[2]);
            float* subver = (float*)r[1];
            for (int v = 0; v < r[0]; v++)
            {
                Assert.True(subver[v * 3 + 2] * signs[0] >= -0.001f && subver[v * 3] * signs[1] >= -0.001f);
            }
        }
    }

    // A vertex within PlaneDistanceTolerance of a plane counts as on it: its edge is not split there. One just
    // beyond PlaneDistanceTolerance is split at the plane, where a new vertex (no whole-data vertex) starts the part.
    [Fact]
    public void VertexWithinThePlaneDistanceToleranceIsOnIt()
    {
        string file = TestObjects.TempFile("planes 2\nplane 0 0 1 0\nvertices 4\n-0.0005 1 0\n3 1 0\n-0.01 -1 0\n3 -1 0\nedges 2\n0 1 1 0\n2 3 1 0\nplane 1 0 0 0\nvertices 2\n0 -5 -5\n0 5 5\nedges 1\n0 1 1 0\n");
        GLWindow* view = TestObjects.Computed(file);
        Ctr2SufManager* a = TestObjects.Manager(view);

        for (int s = 0; s < Module.GLWindowSubspaceCount(view); s++)
        {
            int* r = Record(a, s);
            int* signs = (int*)*(int*)((nint)a + 284) + s * 2;
            if (signs[1] < 0)
            {
                for (int e = 0; e < r[2]; e++)
                {
                    Assert.NotEqual(0, ((int*)r[9])[e]);
                }

                continue;
            }

            for (int e = 0; e < r[2]; e++)
            {
                int* edge = (int*)r[3] + e * 4;
                int wholeedge = ((int*)r[9])[e];
                int start = ((int*)r[8])[edge[0]];
                Assert.Equal(wholeedge == 0 ? 0 : wholeedge == 1 ? -1 : start, start);
            }
        }
    }

    // Between the two parallel planes the subspace is box-shaped, and the sheet between its two
    // contour faces lies halfway: on z = 5, with every junction point there.
    [Fact]
    public void SheetBetweenOppositeFacesLiesHalfway()
    {
        GLWindow* view = TestObjects.Computed("parallel_circles.ctr");
        Ctr2SufManager* a = TestObjects.Manager(view);

        int middle = -1;
        for (int s = 0; s < Module.GLWindowSubspaceCount(view); s++)
        {
            int* signs = (int*)*(int*)((nint)a + 284) + s * 2;
            middle = (signs[0] > 0 && signs[1] < 0) ? s : middle;
        }

        int* r = Record(a, middle);
        Assert.Equal(1, r[20]);
        float* sheet = (float*)r[18];
        Assert.Equal(1f, System.Math.Abs(sheet[2]), 3);
        Assert.Equal(5f, sheet[3] / sheet[2], 3);
        for (int j = 0; j < r[10]; j++)
        {
            Assert.Equal(5f, ((float*)r[11])[j * 3 + 2], 3);
        }
    }

    [Fact]
    public void ComputeWithNothingLoadedDoesNothing()
    {
        GLWindow* view = TestObjects.NewGLWindow();
        Module.GLWindowComputeSurfaces(view);

        Assert.Equal(0, Module.GLWindowSubspaceCount(view));
        Assert.Equal(0, *(int*)(*(int*)((nint)view + 152) + 16));
    }
}
