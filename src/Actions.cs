using System;
using System.Runtime.InteropServices;

/// <summary>
/// The menu's save and display actions and the controls' GLWindow methods.
/// </summary>
internal static unsafe partial class Module
{
    public static void crk(Ctr2SufManager* a, sbyte* fname) => throw new NotImplementedException("issue \"Save and display actions: crk, crh, cro, crn and the controls' GLWindow methods\"");

    public static void crh(Ctr2SufManager* a) => throw new NotImplementedException("issue \"Save and display actions: crk, crh, cro, crn and the controls' GLWindow methods\"");

    public static void cro(Ctr2SufManager* a, [MarshalAs(UnmanagedType.U1)] bool b) => throw new NotImplementedException("issue \"Save and display actions: crk, crh, cro, crn and the controls' GLWindow methods\"");

    public static void crn(Ctr2SufManager* a) => throw new NotImplementedException("issue \"Save and display actions: crk, crh, cro, crn and the controls' GLWindow methods\"");

    public static void brr(GLWindow* _this, [MarshalAs(UnmanagedType.U1)] bool wireframe) => throw new NotImplementedException("issue \"Save and display actions: crk, crh, cro, crn and the controls' GLWindow methods\"");

    public static void bsd(GLWindow* _this) => throw new NotImplementedException("issue \"Save and display actions: crk, crh, cro, crn and the controls' GLWindow methods\"");

    public static void bse(GLWindow* _this) => throw new NotImplementedException("issue \"Save and display actions: crk, crh, cro, crn and the controls' GLWindow methods\"");

    public static void bsg(GLWindow* _this) => throw new NotImplementedException("issue \"Save and display actions: crk, crh, cro, crn and the controls' GLWindow methods\"");

    public static void bsh(GLWindow* _this, [MarshalAs(UnmanagedType.U1)] bool isComnCase) => throw new NotImplementedException("issue \"Save and display actions: crk, crh, cro, crn and the controls' GLWindow methods\"");

    public static void bsi(GLWindow* _this) => throw new NotImplementedException("issue \"Save and display actions: crk, crh, cro, crn and the controls' GLWindow methods\"");
}
