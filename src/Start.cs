using System;
using System.Runtime.InteropServices;

/// <summary>
/// The program's start: the main window, its menu and controls, and the GL view.
/// </summary>
internal static unsafe partial class Module
{
    public static int Main() => throw new NotImplementedException("issue \"Start: main window, GL view, menus and controls, joined to FLTK 1.3 and Mesa\"");

    public static void bpb(GLWindow* _this) => throw new NotImplementedException("issue \"Start: main window, GL view, menus and controls, joined to FLTK 1.3 and Mesa\"");

    public static void RedrawWindow() => throw new NotImplementedException("issue \"Start: main window, GL view, menus and controls, joined to FLTK 1.3 and Mesa\"");

    public static void egi(Fl_Widget* _this) => throw new NotImplementedException("issue \"Start: main window, GL view, menus and controls, joined to FLTK 1.3 and Mesa\"");

    public static void egj(Fl_Widget* _this) => throw new NotImplementedException("issue \"Start: main window, GL view, menus and controls, joined to FLTK 1.3 and Mesa\"");
    public static void bup(MainFrm* _this, Fl_Menu_* __unnamed001, void* __unnamed002) => throw new NotImplementedException("issue \"Start: main window, GL view, menus and controls, joined to FLTK 1.3 and Mesa\"");

    public static void bur(MainFrm* _this, Fl_Menu_* __unnamed001, void* __unnamed002) => throw new NotImplementedException("issue \"Start: main window, GL view, menus and controls, joined to FLTK 1.3 and Mesa\"");

    public static void but(MainFrm* _this, Fl_Menu_* __unnamed001, void* __unnamed002) => throw new NotImplementedException("issue \"Start: main window, GL view, menus and controls, joined to FLTK 1.3 and Mesa\"");

    public static void buv(MainFrm* _this, Fl_Menu_* __unnamed001, void* __unnamed002) => throw new NotImplementedException("issue \"Start: main window, GL view, menus and controls, joined to FLTK 1.3 and Mesa\"");

    public static void bux(MainFrm* _this, Fl_Menu_* __unnamed001, void* __unnamed002) => throw new NotImplementedException("issue \"Start: main window, GL view, menus and controls, joined to FLTK 1.3 and Mesa\"");

    public static void buz(MainFrm* _this, Fl_Menu_* __unnamed001, void* __unnamed002) => throw new NotImplementedException("issue \"Start: main window, GL view, menus and controls, joined to FLTK 1.3 and Mesa\"");

    public static void bvb(MainFrm* _this, Fl_Menu_* __unnamed001, void* __unnamed002) => throw new NotImplementedException("issue \"Start: main window, GL view, menus and controls, joined to FLTK 1.3 and Mesa\"");

    public static void bvd(MainFrm* _this, Fl_Menu_* __unnamed001, void* __unnamed002) => throw new NotImplementedException("issue \"Start: main window, GL view, menus and controls, joined to FLTK 1.3 and Mesa\"");

    public static void bvf(MainFrm* _this, Fl_Menu_* __unnamed001, void* __unnamed002) => throw new NotImplementedException("issue \"Start: main window, GL view, menus and controls, joined to FLTK 1.3 and Mesa\"");

    public static void bvh(MainFrm* _this, Fl_Menu_* __unnamed001, void* __unnamed002) => throw new NotImplementedException("issue \"Start: main window, GL view, menus and controls, joined to FLTK 1.3 and Mesa\"");

}
