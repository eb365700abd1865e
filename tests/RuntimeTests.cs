using Xunit;

public unsafe class RuntimeTests
{
    // Two contours on planes through the x axis share three points of that line, listed in
    // different orders; after the alignment, the k-th point along the line of the second contour
    // sits where the k-th of the first does.
    [Fact]
    public void AlignCommonLinePointsMakesPointsMatchedByOrderCoincide()
    {
        std.vector_vector_int* interptpos = (std.vector_vector_int*)Module.@new(16);
        std.vector_vector_float* ctrvers = (std.vector_vector_float*)Module.@new(16);
        float[][] points = { new[] { 2f, 0f, 0f, 0f, 0f, 0f, 1f, 0f, 0f }, new[] { 0.99f, 0f, 0f, 2.02f, 0f, 0f, 0.01f, 0f, 0f } };
        int[][] order = { new[] { 2, 0, 1 }, new[] { 1, 0, 2 } };
        Module.IntVectorVectorResize(interptpos, 2);
        for (int c = 0; c < 2; c++)
        {
            std.vector_float* vers = Module.FloatVectorVectorAppend(ctrvers);
            foreach (float v in points[c]) Module.FloatVectorPushBack(vers, v);
            foreach (int i in order[c]) Module.IntVectorPushBack(Module.IntVectorVectorAt(interptpos, (uint)c), &i);
        }
        int* reserve = (int*)Module.NewArray(8);
        reserve[0] = 0;
        reserve[1] = 1;
        float* dir = stackalloc float[] { 1f, 0f, 0f };
        float* origin = stackalloc float[] { 0f, 0f, 0f };

        Assert.True(Module.AlignCommonLinePoints(reserve, 2, interptpos, ctrvers, dir, origin));

        for (int k = 0; k < 3; k++)
        {
            float* a = Module.FloatVectorAt(Module.FloatVectorVectorAt(ctrvers, 0), (uint)(*Module.IntVectorAt(Module.IntVectorVectorAt(interptpos, 0), (uint)k) * 3));
            float* b = Module.FloatVectorAt(Module.FloatVectorVectorAt(ctrvers, 1), (uint)(*Module.IntVectorAt(Module.IntVectorVectorAt(interptpos, 1), (uint)k) * 3));
            Assert.Equal(k, a[0]);
            Assert.Equal(a[0], b[0]);
        }
    }
}
