/*
 * xUnit tests that run the window's actions on a loaded mesh and check the results by reading
 * Mesh, Ctr2SufManager and control memory at fixed byte offsets. Each test builds its own window
 * through TestObjects, so no state carries between tests except the static IsCtrGraph. Within a
 * test, order matters: surfaces must be computed before saving or toggling, and each toggle is
 * called twice because every call flips the state.
 */
using System.IO;
using System.Linq;
using Xunit;

public unsafe class ActionTests
{
    /// <summary>
    /// Saves a computed mesh as a PLY file and checks the header counts and each face's two labels
    /// against the Mesh, then checks that a window without a mesh writes nothing.
    /// </summary>
    [Fact]
    public void SaveWritesTheMeshAndItsFaceMaterials()
    {
        GLWindow* view = TestObjects.Computed("three_materials.ctr");
        Mesh* mesh = TestObjects.MeshOf(view);
        string path = Path.Combine(Path.GetTempPath(), "ctr2suf-save-test.ply");
        Module.GLWindowSaveMesh(view, Module.LowRegionString(path));

        string[] lines = File.ReadAllLines(path);
        // Each count is the third word of a header line such as element vertex 120.
        int vernum = int.Parse(lines.First(l => l.StartsWith("element vertex")).Split(' ')[2]);
        int facenum = int.Parse(lines.First(l => l.StartsWith("element face")).Split(' ')[2]);
        Assert.Equal(*(int*)((nint)mesh + 48), vernum);
        Assert.Equal(*(int*)mesh, facenum);
        // Face lines begin after end_header and one line per vertex.
        string[] faces = lines.SkipWhile(l => l != "end_header").Skip(1 + vernum).ToArray();
        int* labels = (int*)*(int*)((nint)mesh + 8);
        for (int f = 0; f < facenum; f++)
        {
            string[] words = faces[f].Split(' ');
            // The fifth and sixth words of face line f are compared with labels 2f and 2f + 1;
            // face 3, for example, is checked against labels[6] and labels[7].
            Assert.Equal(labels[f * 2], int.Parse(words[4]));
            Assert.Equal(labels[f * 2 + 1], int.Parse(words[5]));
        }

        // Deleting the file first ensures that the check below finds no file from the earlier
        // save.
        File.Delete(path);
        Module.GLWindowSaveMesh(TestObjects.NewGLWindow(), Module.LowRegionString(path));
        Assert.False(File.Exists(path));
    }

    // The Tools actions each show a set of points and hide it again.
    [Fact]
    public void ToolsActionsShowAndHidePoints()
    {
        GLWindow* view = TestObjects.Computed("three_materials.ctr");
        Mesh* mesh = TestObjects.MeshOf(view);
        int* kinds = (int*)*(int*)((nint)mesh + 52);

        Module.GLWindowToggleNonManifoldVertices(view);
        std.vector_int* nonmanifold = (std.vector_int*)((nint)mesh + 400);
        Assert.NotEqual(0u, Module.IntVectorSize(nonmanifold));
        // The first listed non-manifold vertex must be of kind 2, and the contour list at 356 must
        // hold exactly as many vertices as there are of kind 1.
        Assert.Equal(2, kinds[*Module.IntVectorAt(nonmanifold, 0)]);
        Module.GLWindowToggleContourVertices(view);
        Assert.Equal(Enumerable.Range(0, *(int*)((nint)mesh + 48)).Count(v => kinds[v] == 1), (int)Module.IntVectorSize((std.vector_int*)((nint)mesh + 356)));
        Module.GLWindowToggleJunctionPoints(view);
        Assert.Equal(1, *(byte*)((nint)mesh + 396));
        Assert.True(*(int*)((nint)mesh + 388) > 0);

        // A second call to each toggle empties both lists and clears the junction byte.
        Module.GLWindowToggleNonManifoldVertices(view);
        Module.GLWindowToggleContourVertices(view);
        Module.GLWindowToggleJunctionPoints(view);
        Assert.Equal(0u, Module.IntVectorSize(nonmanifold));
        Assert.Equal(0u, Module.IntVectorSize((std.vector_int*)((nint)mesh + 356)));
        Assert.Equal(0, *(byte*)((nint)mesh + 396));
    }

    // The controls as the window joins them: each callback climbs to the MainFrm and changes what
    // its GLWindow, manager or mesh show.
    [Fact]
    public void ControlsChangeTheView()
    {
        MainFrm* frame = Module.MainFrmConstruct((MainFrm*)Module.@new(36u));
        GLWindow* view = (GLWindow*)(*(int*)((nint)frame + 4));
        Ctr2SufManager* a = TestObjects.Manager(view);
        Module.GLWindowOpenContourFiles(view, 1, TestObjects.FileNames("crossing_planes.ctr"));
        // Surfaces are computed through the menu at offset 8 so that the callbacks below have a
        // mesh to change.
        Module.ComputeSurfacesCallback((Fl_Menu_*)(*(int*)((nint)frame + 8)), null);
        Mesh* mesh = TestObjects.MeshOf(view);

        // The check and push buttons whose callbacks read no state of their own climb from the
        // same depth as the wireframe button.
        Fl_Check_Button* control = (Fl_Check_Button*)(*(int*)((nint)frame + 12));
        Module.OutlinesCallback(control, null);
        Assert.Equal(1, *(byte*)((nint)mesh + 318));
        // IsCtrGraph is static, so the test compares it with the value it had before the call
        // rather than with a fixed value, and mesh byte 320 must match it.
        bool contours = Module.IsCtrGraph;
        Module.ContoursCallback(control, null);
        Assert.NotEqual(contours, Module.IsCtrGraph);
        Assert.Equal(Module.IsCtrGraph ? 1 : 0, *(byte*)((nint)mesh + 320));

        Module.OneSubspaceModeOnCallback((Fl_Round_Button*)(*(int*)((nint)frame + 16)), null);
        Fl_Valuator* input = (Fl_Valuator*)(*(int*)((nint)frame + 24));
        Assert.Equal(1, *(byte*)((nint)a + 468));
        Assert.Equal(3.0, *(double*)((nint)input + 96));
        Module.Fl_Valuator_Value(input, 2.0);
        // One-subspace mode first shows 3 in the input at 24; the callback then copies the new
        // value 2.0 into the manager's int at 472.
        Module.CurrentSubspaceCallback((Fl_Value_Input*)input, null);
        Assert.Equal(2, *(int*)((nint)a + 472));
        Module.OneSubspaceModeOffCallback((Fl_Round_Button*)(*(int*)((nint)frame + 20)), null);
        Assert.Equal(0, *(byte*)((nint)a + 468));

        Module.CommonLineCaseOnCallback((Fl_Round_Button*)(*(int*)((nint)frame + 28)), null);
        Assert.Equal(1, *(byte*)((nint)a + 216));
        Module.CommonLineCaseOffCallback((Fl_Round_Button*)(*(int*)((nint)frame + 32)), null);
        Assert.Equal(0, *(byte*)((nint)a + 216));

        Module.NextPartCallback((Fl_Button*)control, null);
        Assert.Equal(1, *(byte*)((nint)mesh + 321));
        float* vers = (float*)*(int*)((nint)mesh + 56);
        float[] before = Enumerable.Range(0, *(int*)((nint)mesh + 48) * 3).Select(i => vers[i]).ToArray();
        Module.SmoothMoreCallback((Fl_Button*)control, null);
        // The vertex pointer is read again after smoothing so the comparison sees the buffer the
        // mesh now holds; at least one coordinate must have moved.
        vers = (float*)*(int*)((nint)mesh + 56);
        Assert.Contains(Enumerable.Range(0, before.Length), i => vers[i] != before[i]);
    }
}
