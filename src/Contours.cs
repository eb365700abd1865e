using System;
using System.Runtime.InteropServices;

/// <summary>
/// The manager's contour data: its construction, the loaders of the contour files and the contour view.
/// </summary>
internal static unsafe partial class Module
{
    public static void ciz(Ctr2SufManager* a) => throw new NotImplementedException("issue \"Contour files: the manager, the three loaders, the second open kind and the contour view\"");

    public static void cha(Ctr2SufManager* a) => throw new NotImplementedException("issue \"Contour files: the manager, the three loaders, the second open kind and the contour view\"");

    public static void ciw(Ctr2SufManager* a, int filenum, sbyte** fnames) => throw new NotImplementedException("issue \"Contour files: the manager, the three loaders, the second open kind and the contour view\"");

    public static void crl(Ctr2SufManager* a) => throw new NotImplementedException("issue \"Contour files: the manager, the three loaders, the second open kind and the contour view\"");

    public static void dgg(int* planenum, float** pparam, int** pctrvernum, float*** pctrvers, int** pctredgenum, int*** pctredges, int*** ver2planelistpos, std.ak* ver2planelist) => throw new NotImplementedException("issue \"Contour files: the manager, the three loaders, the second open kind and the contour view\"");

    public static void dhk(sbyte* filename, std.cg* param, std.dl* ctrvers, std.ak* ctredges, float* bbox, bool* bboxset) => throw new NotImplementedException("issue \"Contour files: the manager, the three loaders, the second open kind and the contour view\"");

    public static void dho(sbyte* filename, std.cg* param, std.dl* ctrvers, std.ak* ctredges, float* bbox, bool* bboxset, std.ak* ver2planelistpos, std.ak* ver2planelist) => throw new NotImplementedException("issue \"Contour files: the manager, the three loaders, the second open kind and the contour view\"");

    public static void dgq(sbyte* filename, std.cg* param, std.dl* ctrvers, std.ak* ctredges, float* bbox, bool* bboxset, std.ak* ver2planelistpos, std.ak* ver2planelist, int* radialPlaneNum) => throw new NotImplementedException("issue \"Contour files: the manager, the three loaders, the second open kind and the contour view\"");
}
