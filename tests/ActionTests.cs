using System.IO;
using System.Linq;
using Xunit;

public unsafe class ActionTests
{
    [Fact]
    public void SaveWritesTheMeshAndItsFaceMaterials()
    {
        GLWindow* view = TestObjects.Computed("three_materials.ctr");
        Mesh* mesh = TestObjects.MeshOf(view);
        string path = Path.Combine(Path.GetTempPath(), "ctr2suf-save-test.ply");
        Module.brl(view, Module.LowRegionString(path));

        string[] lines = File.ReadAllLines(path);
        int vernum = int.Parse(lines.First(l => l.StartsWith("element vertex")).Split(' ')[2]);
        int facenum = int.Parse(lines.First(l => l.StartsWith("element face")).Split(' ')[2]);
        Assert.Equal(*(int*)((nint)mesh + 48), vernum);
        Assert.Equal(*(int*)mesh, facenum);
        string[] faces = lines.SkipWhile(l => l != "end_header").Skip(1 + vernum).ToArray();
        int* labels = (int*)*(int*)((nint)mesh + 8);
        for (int f = 0; f < facenum; f++)
        {
            string[] words = faces[f].Split(' ');
            Assert.Equal(labels[f * 2], int.Parse(words[4]));
            Assert.Equal(labels[f * 2 + 1], int.Parse(words[5]));
        }

        File.Delete(path);
        Module.brl(TestObjects.NewGLWindow(), Module.LowRegionString(path));
        Assert.False(File.Exists(path));
    }

    // The Tools actions each show a set of points and hide it again.
    [Fact]
    public void ToolsActionsShowAndHidePoints()
    {
        GLWindow* view = TestObjects.Computed("three_materials.ctr");
        Mesh* mesh = TestObjects.MeshOf(view);
        int* kinds = (int*)*(int*)((nint)mesh + 52);

        Module.brk(view);
        std.aj* nonmanifold = (std.aj*)((nint)mesh + 400);
        Assert.NotEqual(0u, Module.byb(nonmanifold));
        Assert.Equal(2, kinds[*Module.byd(nonmanifold, 0)]);
        Module.brm(view);
        Assert.Equal(Enumerable.Range(0, *(int*)((nint)mesh + 48)).Count(v => kinds[v] == 1), (int)Module.byb((std.aj*)((nint)mesh + 356)));
        Module.brn(view);
        Assert.Equal(1, *(byte*)((nint)mesh + 396));
        Assert.True(*(int*)((nint)mesh + 388) > 0);

        Module.brk(view);
        Module.brm(view);
        Module.brn(view);
        Assert.Equal(0u, Module.byb(nonmanifold));
        Assert.Equal(0u, Module.byb((std.aj*)((nint)mesh + 356)));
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
        Module.brg(view, 1, TestObjects.FileNames("crossing_planes.ctr"));
        Module.bvg((Fl_Menu_*)(*(int*)((nint)frame + 8)), null);
        Mesh* mesh = TestObjects.MeshOf(view);

        // The check and push buttons whose callbacks read no state of their own climb from the
        // same depth as the wireframe button.
        Fl_Check_Button* control = (Fl_Check_Button*)(*(int*)((nint)frame + 12));
        Module.bvk(control, null);
        Assert.Equal(1, *(byte*)((nint)mesh + 318));
        bool contours = Module._global_IsCtrGraph;
        Module.bvo(control, null);
        Assert.NotEqual(contours, Module._global_IsCtrGraph);
        Assert.Equal(Module._global_IsCtrGraph ? 1 : 0, *(byte*)((nint)mesh + 320));

        Module.bvq((Fl_Round_Button*)(*(int*)((nint)frame + 16)), null);
        Fl_Valuator* input = (Fl_Valuator*)(*(int*)((nint)frame + 24));
        Assert.Equal(1, *(byte*)((nint)a + 468));
        Assert.Equal(3.0, *(double*)((nint)input + 96));
        Module.Fl_Valuator_Value(input, 2.0);
        Module.CurrentSubspaceCallback((Fl_Value_Input*)input, null);
        Assert.Equal(2, *(int*)((nint)a + 472));
        Module.bvs((Fl_Round_Button*)(*(int*)((nint)frame + 20)), null);
        Assert.Equal(0, *(byte*)((nint)a + 468));

        Module.bvy((Fl_Round_Button*)(*(int*)((nint)frame + 28)), null);
        Assert.Equal(1, *(byte*)((nint)a + 216));
        Module.CommonLineCaseOffCallback((Fl_Round_Button*)(*(int*)((nint)frame + 32)), null);
        Assert.Equal(0, *(byte*)((nint)a + 216));

        Module.bvu((Fl_Button*)control, null);
        Assert.Equal(1, *(byte*)((nint)mesh + 321));
        float* vers = (float*)*(int*)((nint)mesh + 56);
        float[] before = Enumerable.Range(0, *(int*)((nint)mesh + 48) * 3).Select(i => vers[i]).ToArray();
        Module.bvw((Fl_Button*)control, null);
        vers = (float*)*(int*)((nint)mesh + 56);
        Assert.Contains(Enumerable.Range(0, before.Length), i => vers[i] != before[i]);
    }
}
