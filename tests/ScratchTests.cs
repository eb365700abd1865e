using Xunit;
using Xunit.Abstractions;
public unsafe class ScratchTests
{
    private readonly ITestOutputHelper o;
    public ScratchTests(ITestOutputHelper o) { this.o = o; }
    [Fact]
    public void Big()
    {
        var sw = System.Diagnostics.Stopwatch.StartNew();
        GLWindow* view = TestObjects.Computed("/tmp/stack.ctr");
        Mesh* m = TestObjects.MeshOf(view);
        o.WriteLine($"{sw.ElapsedMilliseconds} ms vers {*(int*)((nint)m + 48)} faces {*(int*)m} open {Module.OpenEdgeCount(m)}");
    }
}
