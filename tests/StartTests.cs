using Xunit;

public unsafe class StartTests
{
    // The MainFrm as Main builds it: the compute item's callback (ComputeSurfacesCallback) climbs from the menu bar to
    // the MainFrm and reaches its GLWindow's manager (compute with nothing loaded only redraws);
    // the wireframe check button's callback (WireframeCallback) climbs three groups and sets the view's flag.
    [Fact]
    public void CallbacksClimbToTheMainFrameAndItsView()
    {
        MainFrm* frame = Module.MainFrmConstruct((MainFrm*)Module.@new(36u));
        GLWindow* view = (GLWindow*)(*(int*)((nint)frame + 4));
        Assert.NotEqual(0, *(int*)((nint)view + 152));
        Assert.Equal(1, *(byte*)(*(int*)((nint)view + 152) + 114));

        int redraws = Module.PendingRedraws;
        Module.ComputeSurfacesCallback((Fl_Menu_*)(*(int*)((nint)frame + 8)), null);
        Assert.Equal(redraws + 1, Module.PendingRedraws);

        Fl_Check_Button* wireframe = (Fl_Check_Button*)(*(int*)((nint)frame + 12));
        Module.Fl_Button_Value((Fl_Button*)wireframe, 1);
        Module.WireframeCallback(wireframe, null);
        Assert.Equal(1, *(byte*)((nint)view + 280));
    }
}
