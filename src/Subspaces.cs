using System;
using System.Runtime.InteropServices;

/// <summary>
/// The computation's first half: the space cut into convex subspaces by the contour planes, and
/// each subspace's faces, contour edges and medial axis.
/// </summary>
internal static unsafe partial class Module
{
    public static void ckj(Ctr2SufManager* a) => throw new NotImplementedException("issue \"Compute: subspaces (ckj's first half, dgg's arrays, dik and the one-subspace view)\"");

    public static void bsf(GLWindow* _this, [MarshalAs(UnmanagedType.U1)] bool onespacemode) => throw new NotImplementedException("issue \"Compute: subspaces (ckj's first half, dgg's arrays, dik and the one-subspace view)\"");

    /// <summary>
    /// True when the two points lie closer than toler.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public static bool pointEqualSphere(float* pos1, float* pos2, float toler) => dot(pos1, pos2) < toler;

    public static void dik(int planenum, int param, int ctrvernum, int ctrvers, int ctredgenum, int ctredges, int a272, int a276, int a280, int a284, int a288, int a292, int a296, int a300, int spaci, int* subvernum, float** subver, int* subedgenum, int** subedge, int* subfacenum, int** subfaceedgenum, int*** subface, float** subparam, int** subver2wver, int** subedge2wedge, int* majptnum, float** majpt, int* maseamnum, int** maseam, MapArraySR* doubleface2sheet, int** seamonsheetnum, int*** seamonsheet, float** sheettab, int** ver2jpt) => throw new NotImplementedException("issue \"Compute: subspaces (ckj's first half, dgg's arrays, dik and the one-subspace view)\"");

    /// <summary>
    /// Frees what the last computation made (the handle at 20 through cis) and leaves no subspaces.
    /// </summary>
    public static void ReleaseComputation(Ctr2SufManager* a)
    {
        cis(a);
        *(int*)((nint)a + 476) = 0;
    }

    public static void DrawCurrentSubspace(Ctr2SufManager* a) => throw new NotImplementedException("issue \"Compute: subspaces (ckj's first half, dgg's arrays, dik and the one-subspace view)\"");
}
