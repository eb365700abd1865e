using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

/// <summary>
/// The program's start: the main window (a MainFrm), its menu and controls, and the GL view
/// (a GLWindow), built on the stand-in's FLTK calls.
/// </summary>
internal static unsafe partial class Module
{
    // The two calls the stand-in adds to FLTK's (stubs/fltk.cpp): the program's entries for
    // callbacks and for the GL view, and the GL view's construction.
    [DllImport(NativeStandIn)]
    public static extern void StandIn_Connect(delegate* unmanaged<int, int, int, void> callback, delegate* unmanaged<int, void> draw, delegate* unmanaged<int, int, int, int, int, int, int> handle);

    [DllImport(NativeStandIn)]
    public static extern Fl_Gl_Window* Fl_Gl_Window_Construct(Fl_Gl_Window* p0, int p1, int p2, int p3, int p4, sbyte* p5);

    // The GL view that RedrawWindow redraws.
    public static int MainGLWindow;

    // Where the last mouse event of the GL view was, and the wheel's last step.
    public static int LastMouseX;
    public static int LastMouseY;
    public static int MouseWheelStep;

    /// <summary>
    /// The callbacks by the index a widget's or menu item's callback field holds.
    /// </summary>
    private static readonly delegate*<Fl_Widget*, void*, void>[] WidgetCallbacks =
    {
        null,
        (delegate*<Fl_Widget*, void*, void>)(delegate*<Fl_Menu_*, void*, void>)&OpenContourFilesCallback,
        (delegate*<Fl_Widget*, void*, void>)(delegate*<Fl_Menu_*, void*, void>)&OpenRadialContourFilesCallback,
        (delegate*<Fl_Widget*, void*, void>)(delegate*<Fl_Menu_*, void*, void>)&OpenContourFilesWithPlaneListsCallback,
        (delegate*<Fl_Widget*, void*, void>)(delegate*<Fl_Menu_*, void*, void>)&AddContourFilesCallback,
        (delegate*<Fl_Widget*, void*, void>)(delegate*<Fl_Menu_*, void*, void>)&ShowNonManifoldVerticesCallback,
        (delegate*<Fl_Widget*, void*, void>)(delegate*<Fl_Menu_*, void*, void>)&SaveMeshCallback,
        (delegate*<Fl_Widget*, void*, void>)(delegate*<Fl_Menu_*, void*, void>)&ShowContourVerticesCallback,
        (delegate*<Fl_Widget*, void*, void>)(delegate*<Fl_Menu_*, void*, void>)&ShowJunctionPointsCallback,
        (delegate*<Fl_Widget*, void*, void>)(delegate*<Fl_Menu_*, void*, void>)&ComputeSurfacesCallback,
        (delegate*<Fl_Widget*, void*, void>)(delegate*<Fl_Menu_*, void*, void>)&ExitCallback,
        (delegate*<Fl_Widget*, void*, void>)(delegate*<Fl_Check_Button*, void*, void>)&OutlinesCallback,
        (delegate*<Fl_Widget*, void*, void>)(delegate*<Fl_Check_Button*, void*, void>)&WireframeCallback,
        (delegate*<Fl_Widget*, void*, void>)(delegate*<Fl_Check_Button*, void*, void>)&ContoursCallback,
        (delegate*<Fl_Widget*, void*, void>)(delegate*<Fl_Round_Button*, void*, void>)&OneSubspaceModeOnCallback,
        (delegate*<Fl_Widget*, void*, void>)(delegate*<Fl_Round_Button*, void*, void>)&OneSubspaceModeOffCallback,
        (delegate*<Fl_Widget*, void*, void>)(delegate*<Fl_Button*, void*, void>)&NextPartCallback,
        (delegate*<Fl_Widget*, void*, void>)(delegate*<Fl_Button*, void*, void>)&SmoothMoreCallback,
        (delegate*<Fl_Widget*, void*, void>)(delegate*<Fl_Round_Button*, void*, void>)&CommonLineCaseOnCallback,
        (delegate*<Fl_Widget*, void*, void>)(delegate*<Fl_Round_Button*, void*, void>)&CommonLineCaseOffCallback,
        (delegate*<Fl_Widget*, void*, void>)(delegate*<Fl_Value_Input*, void*, void>)&CurrentSubspaceCallback,
    };

    public static int Main()
    {
        MainFrm* frame = (MainFrm*)@new(36u);
        MainFrmConstruct(frame);
        Fl_Double_Window_Show((Fl_Double_Window*)(*(int*)frame));
        return Fl_Run();
    }

    /// <summary>
    /// A copy of the text in the low region, for FLTK to keep.
    /// </summary>
    public static sbyte* LowRegionString(string text)
    {
        sbyte* copy = (sbyte*)NewArray((uint)text.Length + 1u);
        for (int i = 0; i < text.Length; i++)
        {
            copy[i] = (sbyte)text[i];
        }

        copy[text.Length] = 0;
        return copy;
    }

    /// <summary>
    /// FLTK's inline callback(cb): the callback field at 8 holds the index into WidgetCallbacks.
    /// </summary>
    public static void SetCallback(Fl_Widget* _this, int index)
    {
        *(int*)((nint)_this + 8) = index;
    }

    /// <summary>
    /// Writes one 28-byte menu item: text 0, shortcut 4, callback index 8, flags 16.
    /// </summary>
    public static Fl_Menu_Item* SetMenuItem(Fl_Menu_Item* item, string text, int shortcut, int callback, int flags)
    {
        *(int*)item = (text == null) ? 0 : (int)LowRegionString(text);
        *(int*)((nint)item + 4) = shortcut;
        *(int*)((nint)item + 8) = callback;
        *(int*)((nint)item + 16) = flags;
        return (Fl_Menu_Item*)((nint)item + 28);
    }

    /// <summary>
    /// Builds the main window: the menu bar and the GL view under it, and the controls, which sit
    /// in groups two levels under the window so that their callbacks reach the MainFrm three
    /// parents up. The window's user data is the MainFrm; the window is kept at 0 and the menu bar
    /// at 8.
    /// </summary>
    public static MainFrm* MainFrmConstruct(MainFrm* _this)
    {
        StandIn_Connect(&WidgetCallbackEntry, &GLWindowDrawEntry, &GLWindowHandleEntry);
        Fl_Window* window = (Fl_Window*)@new(124u);
        Fl_Window_Construct(window, 1000, 700, LowRegionString("Ctr2Suf: surfaces from contours"));
        Fl_Widget_Type((Fl_Widget*)window, 241);
        Fl_Widget_UserData((Fl_Widget*)window, _this);
        *(int*)_this = (int)window;

        // FL_SUBMENU 64, FL_MENU_DIVIDER 128, FL_CTRL 0x40000.
        Fl_Menu_Item* items = (Fl_Menu_Item*)@new(28u * 18u);
        Fl_Menu_Item* item = SetMenuItem(items, "&File", 0, 0, 64);
        item = SetMenuItem(item, "&Open contour files...", 0x40000 + 'o', 1, 0);
        item = SetMenuItem(item, "Open &radial contour files...", 0, 2, 0);
        item = SetMenuItem(item, "Open contour files with &plane lists...", 0, 3, 0);
        item = SetMenuItem(item, "&Add contour files...", 0, 4, 128);
        item = SetMenuItem(item, "&Save mesh...", 0x40000 + 's', 6, 128);
        item = SetMenuItem(item, "E&xit", 0x40000 + 'q', 10, 0);
        item = SetMenuItem(item, null, 0, 0, 0);
        item = SetMenuItem(item, "&Compute", 0, 0, 64);
        item = SetMenuItem(item, "Compute &surfaces", 0x40000 + 'r', 9, 0);
        item = SetMenuItem(item, null, 0, 0, 0);
        item = SetMenuItem(item, "&Tools", 0, 0, 64);
        item = SetMenuItem(item, "Show &non-manifold vertices", 0, 5, 0);
        item = SetMenuItem(item, "Show &contour vertices", 0, 7, 0);
        item = SetMenuItem(item, "Show &junction points", 0, 8, 0);
        item = SetMenuItem(item, null, 0, 0, 0);
        SetMenuItem(item, null, 0, 0, 0);
        Fl_Menu_* bar = (Fl_Menu_*)@new(84u);
        Fl_Menu_Construct(bar, 0, 0, 1000, 25, null);
        Fl_Menu_Copy(bar, items);
        *(int*)((nint)_this + 8) = (int)bar;

        GLWindow* view = (GLWindow*)@new(284u);
        GLWindowConstruct(view, 0, 25, 760, 675, null);
        Fl_Group_End((Fl_Group*)view);
        *(int*)((nint)_this + 4) = (int)view;

        Fl_Group* panel = (Fl_Group*)@new(88u);
        Fl_Group_Construct(panel, 760, 25, 240, 675, null);

        Fl_Group* group = NewControlGroup(780, 55, 200, 110, "Display");
        NewControl((Fl_Widget*)Fl_Check_Button_Construct((Fl_Check_Button*)@new(76u), 790, 65, 180, 25, LowRegionString("Outlines")), 11);
        *(int*)((nint)_this + 12) = (int)NewControl((Fl_Widget*)Fl_Check_Button_Construct((Fl_Check_Button*)@new(76u), 790, 95, 180, 25, LowRegionString("Wireframe")), 12);
        NewControl((Fl_Widget*)Fl_Check_Button_Construct((Fl_Check_Button*)@new(76u), 790, 125, 180, 25, LowRegionString("Contours")), 13);
        Fl_Group_End(group);

        group = NewControlGroup(780, 190, 200, 115, "Subspaces");
        *(int*)((nint)_this + 20) = (int)NewControl((Fl_Widget*)Fl_Round_Button_Construct((Fl_Round_Button*)@new(76u), 790, 200, 180, 25, LowRegionString("All space")), 15);
        *(int*)((nint)_this + 16) = (int)NewControl((Fl_Widget*)Fl_Round_Button_Construct((Fl_Round_Button*)@new(76u), 790, 230, 180, 25, LowRegionString("One subspace")), 14);
        Fl_Widget* input = NewControl((Fl_Widget*)Fl_Value_Input_Construct((Fl_Value_Input*)@new(120u), 870, 265, 80, 25, LowRegionString("Subspace")), 20);
        Fl_Valuator_Step((Fl_Valuator*)input, 1);
        Fl_Valuator_Maximum((Fl_Valuator*)input, 0.0);
        Fl_Widget_Deactivate(input);
        *(int*)((nint)_this + 24) = (int)input;
        Fl_Button_Value((Fl_Button*)(*(int*)((nint)_this + 20)), 1);
        Fl_Group_End(group);

        group = NewControlGroup(780, 330, 200, 80, "Planes");
        *(int*)((nint)_this + 28) = (int)NewControl((Fl_Widget*)Fl_Round_Button_Construct((Fl_Round_Button*)@new(76u), 790, 340, 180, 25, LowRegionString("Common line")), 18);
        *(int*)((nint)_this + 32) = (int)NewControl((Fl_Widget*)Fl_Round_Button_Construct((Fl_Round_Button*)@new(76u), 790, 370, 180, 25, LowRegionString("No common line")), 19);
        Fl_Button_Value((Fl_Button*)(*(int*)((nint)_this + 32)), 1);
        Fl_Group_End(group);

        group = NewControlGroup(780, 435, 200, 80, "Mesh");
        NewControl((Fl_Widget*)Fl_Button_Construct((Fl_Button*)@new(76u), 790, 445, 180, 25, LowRegionString("Next part")), 16);
        NewControl((Fl_Widget*)Fl_Button_Construct((Fl_Button*)@new(76u), 790, 475, 180, 25, LowRegionString("Smooth more")), 17);
        Fl_Group_End(group);

        Fl_Group_End(panel);
        Fl_Group_Resizable((Fl_Group*)window, (Fl_Widget*)view);
        Fl_Group_End((Fl_Group*)window);
        return _this;
    }

    /// <summary>
    /// A framed group of controls with its label above.
    /// </summary>
    public static Fl_Group* NewControlGroup(int x, int y, int w, int h, string label)
    {
        Fl_Group* group = (Fl_Group*)@new(88u);
        Fl_Group_Construct(group, x, y, w, h, LowRegionString(label));
        Fl_Widget_Box((Fl_Widget*)group, 12);
        Fl_Widget_Align((Fl_Widget*)group, 1 | 4);
        return group;
    }

    /// <summary>
    /// Gives a constructed control its callback.
    /// </summary>
    public static Fl_Widget* NewControl(Fl_Widget* control, int callback)
    {
        SetCallback(control, callback);
        return control;
    }

    /// <summary>
    /// The GLWindow's construction: the GL view, a new manager at 152, near and far planes at
    /// 156/160, the translation (164-172) 500 units away from the eye, the translation's unit at
    /// 196 (so that changing it moves the view nearer or farther), no rotation (the
    /// identity at 200), filled and smoothly shaded (280, 281), not drawing (282).
    /// </summary>
    public static GLWindow* GLWindowConstruct(GLWindow* _this, int x, int y, int w, int h, sbyte* label)
    {
        Fl_Gl_Window_Construct((Fl_Gl_Window*)_this, x, y, w, h, label);
        Ctr2SufManager* manager = (Ctr2SufManager*)@new(480u);
        Ctr2SufManagerReset(manager);
        *(int*)((nint)_this + 152) = (int)manager;
        *(int*)((nint)_this + 156) = 1;
        *(int*)((nint)_this + 160) = 100;
        *(int*)((nint)_this + 164) = 0;
        *(int*)((nint)_this + 168) = 0;
        *(int*)((nint)_this + 172) = -500;
        *(float*)((nint)_this + 196) = 0.01f;
        for (int i = 0; i < 16; i++)
        {
            *(float*)((nint)_this + 200 + i * 4) = (i % 5 == 0) ? 1f : 0f;
        }

        *(byte*)((nint)_this + 280) = 0;
        *(byte*)((nint)_this + 281) = 1;
        *(byte*)((nint)_this + 282) = 0;
        MainGLWindow = (int)_this;
        return _this;
    }

    /// <summary>
    /// The one-time GL set-up: a light grey background, depth test, one light from the viewer on
    /// both sides of the surfaces, and colour material so that glColor colours them.
    /// </summary>
    public static void GLWindowInitializeGL(GLWindow* _this)
    {
        float* ambient = stackalloc float[] { 0.25f, 0.25f, 0.25f, 1f };
        float* diffuse = stackalloc float[] { 0.8f, 0.8f, 0.8f, 1f };
        float* position = stackalloc float[] { 0f, 0f, 1f, 0f };
        float* specular = stackalloc float[] { 0.3f, 0.3f, 0.3f, 1f };
        glClearColor(0.85f, 0.87f, 0.9f, 1f);
        glEnable(2929);
        glDepthFunc(515);
        glLightfv(16384, 4608, ambient);
        glLightfv(16384, 4609, diffuse);
        glLightfv(16384, 4611, position);
        glLightModeli(2898, 1);
        glEnable(2896);
        glEnable(16384);
        glMaterialfv(1032, 4610, specular);
        glMaterialf(1032, 5633, 32f);
        glColorMaterial(1032, 5634);
        glEnable(2903);
        glEnable(2977);
        glFrontFace(2305);
        glCullFace(1029);
    }

    /// <summary>
    /// Asks for one more draw of the GL view (GLWindowDraw counts it off).
    /// </summary>
    public static void RedrawWindow()
    {
        PendingRedraws += 1;
        if (MainGLWindow != 0)
        {
            Fl_Widget_Redraw((Fl_Widget*)MainGLWindow);
        }
    }

    /// <summary>
    /// The GL view's events: a drag with the left button turns the rotation at 200, with the
    /// middle button moves the translation across the view (164, 168) and with the right button
    /// along it (172); the wheel and the + and - keys change the translation's unit at 196, which
    /// moves the view nearer (+, the wheel up) or farther. Each change is redrawn; every other
    /// event goes to FLTK's window.
    /// </summary>
    public static int HandleGLWindowEvent(GLWindow* _this, int e)
    {
        switch (e)
        {
            case 1:
                LastMouseX = Fl_EventX();
                LastMouseY = Fl_EventY();
                return 1;
            case 2:
                return 1;
            case 5:
            {
                int dx = Fl_EventX() - LastMouseX;
                int dy = Fl_EventY() - LastMouseY;
                LastMouseX = Fl_EventX();
                LastMouseY = Fl_EventY();
                if (Fl_EventButton1() != 0)
                {
                    float angle = (float)Math.Sqrt(dx * dx + dy * dy) * 0.5f;
                    if (angle > 0f)
                    {
                        glMatrixMode(5888);
                        glPushMatrix();
                        glLoadIdentity();
                        glRotatef(angle, dy, dx, 0f);
                        glMultMatrixf((float*)((nint)_this + 200));
                        glGetFloatv(2982, (float*)((nint)_this + 200));
                        glPopMatrix();
                    }
                }
                else if (Fl_EventButton2() != 0)
                {
                    *(int*)((nint)_this + 164) += dx;
                    *(int*)((nint)_this + 168) += dy;
                }
                else if (Fl_EventButton3() != 0)
                {
                    *(int*)((nint)_this + 172) += dy;
                }

                RedrawWindow();
                return 1;
            }
            case 19:
                *(float*)((nint)_this + 196) *= (MouseWheelStep > 0) ? 1.1f : (1f / 1.1f);
                RedrawWindow();
                return 1;
            case 8:
            case 12:
                if (Fl_EventKey('=') != 0 || Fl_EventKey('+') != 0 || Fl_EventKey(0xffab) != 0)
                {
                    *(float*)((nint)_this + 196) /= 1.1f;
                }
                else if (Fl_EventKey('-') != 0 || Fl_EventKey(0xffad) != 0)
                {
                    *(float*)((nint)_this + 196) *= 1.1f;
                }
                else
                {
                    return Fl_Window_Handle((Fl_Window*)_this, e);
                }

                RedrawWindow();
                return 1;
            case 6:
            case 7:
                return 1;
        }

        return Fl_Window_Handle((Fl_Window*)_this, e);
    }

    [UnmanagedCallersOnly]
    public static void WidgetCallbackEntry(int widget, int index, int data)
    {
        try
        {
            WidgetCallbacks[index]((Fl_Widget*)widget, (void*)data);
        }
        catch (Exception e)
        {
            Console.Error.WriteLine(e);
        }
    }

    [UnmanagedCallersOnly]
    public static void GLWindowDrawEntry(int glwindow)
    {
        try
        {
            GLWindowDraw((GLWindow*)glwindow);
        }
        catch (Exception e)
        {
            *(byte*)((nint)glwindow + 282) = 0;
            Console.Error.WriteLine(e);
        }
    }

    /// <summary>
    /// Takes FLTK's event state, x and y (Fl_E_State, Fl_E_X, Fl_E_Y) and the wheel's step before the GL view
    /// handles the event.
    /// </summary>
    [UnmanagedCallersOnly]
    public static int GLWindowHandleEntry(int glwindow, int e, int state, int x, int y, int dy)
    {
        Fl_E_State = state;
        Fl_E_X = x;
        Fl_E_Y = y;
        MouseWheelStep = dy;
        try
        {
            return HandleGLWindowEvent((GLWindow*)glwindow, e);
        }
        catch (Exception ex)
        {
            Console.Error.WriteLine(ex);
            return 0;
        }
    }

    /// <summary>
    /// Makes the widget usable (clears FLTK's INACTIVE flag, bit 0 of the flags at 44).
    /// </summary>
    public static void Fl_Widget_Activate(Fl_Widget* _this)
    {
        *(int*)((nint)_this + 44) &= ~1;
        Fl_Widget_Redraw(_this);
    }

    public static void Fl_Widget_Deactivate(Fl_Widget* _this)
    {
        *(int*)((nint)_this + 44) |= 1;
        Fl_Widget_Redraw(_this);
    }

    public static void CommonLineCaseOffCallback(Fl_Round_Button* _this, void* data)
    {
        CommonLineCaseOffSelected((MainFrm*)Fl_Widget_UserData((Fl_Widget*)Fl_Widget_Parent((Fl_Widget*)Fl_Widget_Parent((Fl_Widget*)Fl_Widget_Parent((Fl_Widget*)_this)))), _this, data);
    }

    /// <summary>
    /// The value input at 24 picks the current subspace.
    /// </summary>
    public static void CurrentSubspaceChanged(MainFrm* _this, Fl_Value_Input* widget, void* data)
    {
        GLWindowSetCurrentSubspace((GLWindow*)(*(int*)((nint)_this + 4)), (int)Fl_Valuator_Value((Fl_Valuator*)(*(int*)((nint)_this + 24))));
        RedrawWindow();
    }

    public static void CurrentSubspaceCallback(Fl_Value_Input* _this, void* data)
    {
        CurrentSubspaceChanged((MainFrm*)Fl_Widget_UserData((Fl_Widget*)Fl_Widget_Parent((Fl_Widget*)Fl_Widget_Parent((Fl_Widget*)Fl_Widget_Parent((Fl_Widget*)_this)))), _this, data);
    }

    /// <summary>
    /// Lets the user pick one or more contour files; returns their count (0 when cancelled) and
    /// their names in low-region copies.
    /// </summary>
    public static int ChooseContourFiles(string title, sbyte*** fnames)
    {
        Fl_File_Chooser* chooser = (Fl_File_Chooser*)@new(4u);
        File_Chooser_Construct(chooser, LowRegionString("."), LowRegionString("Contour files (*.ctr)\tAll files (*)"), 1, LowRegionString(title));
        File_Chooser_Show(chooser);
        while (File_Chooser_Shown(chooser) != 0)
        {
            Fl_Wait();
        }

        int count = File_Chooser_Count(chooser);
        if (count > 0 && File_Chooser_Value(chooser, 1) == null)
        {
            count = 0;
        }

        *fnames = (sbyte**)NewArray((uint)(count * sizeof(sbyte*)) + 1u);
        for (int i = 0; i < count; i++)
        {
            sbyte* value = File_Chooser_Value(chooser, i + 1);
            (*fnames)[i] = strcpy((sbyte*)NewArray(strlen(value) + 1u), value);
        }

        File_Chooser_Destruct(chooser);
        delete(chooser);
        return count;
    }

    /// <summary>
    /// Lets the user pick contour files and hands them to the GLWindow's open method.
    /// </summary>
    public static void OpenChosenFiles(MainFrm* _this, string title, delegate*<GLWindow*, int, sbyte**, void> open)
    {
        sbyte** fnames;
        int filenum = ChooseContourFiles(title, &fnames);
        if (filenum > 0)
        {
            open((GLWindow*)(*(int*)((nint)_this + 4)), filenum, fnames);
        }

        for (int i = 0; i < filenum; i++)
        {
            DeleteArray(fnames[i]);
        }

        DeleteArray(fnames);
    }

    public static void OpenContourFilesSelected(MainFrm* _this, Fl_Menu_* widget, void* data)
    {
        OpenChosenFiles(_this, "Open contour files", &GLWindowOpenContourFiles);
    }

    public static void OpenRadialContourFilesSelected(MainFrm* _this, Fl_Menu_* widget, void* data)
    {
        OpenChosenFiles(_this, "Open radial contour files", &GLWindowOpenRadialContourFiles);
    }

    public static void OpenContourFilesWithPlaneListsSelected(MainFrm* _this, Fl_Menu_* widget, void* data)
    {
        OpenChosenFiles(_this, "Open contour files with plane lists", &OpenContourFilesWithPlaneLists);
    }

    public static void AddContourFilesSelected(MainFrm* _this, Fl_Menu_* widget, void* data)
    {
        OpenChosenFiles(_this, "Add contour files", &GLWindowAddContourFiles);
    }

    public static void ShowNonManifoldVerticesSelected(MainFrm* _this, Fl_Menu_* widget, void* data)
    {
        GLWindowToggleNonManifoldVertices((GLWindow*)(*(int*)((nint)_this + 4)));
    }

    public static void SaveMeshSelected(MainFrm* _this, Fl_Menu_* widget, void* data)
    {
        sbyte* fname = fl_file_chooser(LowRegionString("Save mesh"), LowRegionString("*.ply"), null, 0);
        if (fname != null)
        {
            GLWindowSaveMesh((GLWindow*)(*(int*)((nint)_this + 4)), fname);
        }
    }

    public static void ShowContourVerticesSelected(MainFrm* _this, Fl_Menu_* widget, void* data)
    {
        GLWindowToggleContourVertices((GLWindow*)(*(int*)((nint)_this + 4)));
    }

    public static void ShowJunctionPointsSelected(MainFrm* _this, Fl_Menu_* widget, void* data)
    {
        GLWindowToggleJunctionPoints((GLWindow*)(*(int*)((nint)_this + 4)));
    }

    /// <summary>
    /// Compute; in one-subspace mode the value input then runs over the new subspaces (ApplyOneSubspaceMode).
    /// </summary>
    public static void ComputeSurfacesSelected(MainFrm* _this, Fl_Menu_* widget, void* data)
    {
        GLWindow* view = (GLWindow*)(*(int*)((nint)_this + 4));
        GLWindowComputeSurfaces(view);
        if (*(sbyte*)(*(int*)((nint)view + 152) + 468) != 0)
        {
            ApplyOneSubspaceMode(view, true);
        }
    }

    /// <summary>
    /// Exit: hides the window, which ends Fl_Run and so the program.
    /// </summary>
    public static void ExitSelected(MainFrm* _this, Fl_Menu_* widget, void* data)
    {
        Fl_Widget_Hide((Fl_Widget*)(*(int*)_this));
    }
}
