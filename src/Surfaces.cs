using System;
using System.Runtime.InteropServices;

/// <summary>
/// The computation's second half: the surfaces between the materials, kept as the manager's Mesh.
/// </summary>
internal static unsafe partial class Module
{
    public static void efd(Mesh* a) => throw new NotImplementedException("issue \"Compute: surfaces (ckj's second half, the mesh, its refinement, smoothing and drawing)\"");

    public static void edj(Mesh* a, int iter, int nmedgei, std.cg* verlist, std.cg* verattrlist, std.aj* edgelist, std.ak* edge2facelist, std.aj* nmedgelist, std.aj* normedgelist, std.aj* facelist, HashMap* ver2edgehash) => throw new NotImplementedException("issue \"Compute: surfaces (ckj's second half, the mesh, its refinement, smoothing and drawing)\"");

    public static void edq(Mesh* a, float alpha) => throw new NotImplementedException("issue \"Compute: surfaces (ckj's second half, the mesh, its refinement, smoothing and drawing)\"");

    public static void edv(Mesh* a, int stimes) => throw new NotImplementedException("issue \"Compute: surfaces (ckj's second half, the mesh, its refinement, smoothing and drawing)\"");

    public static void eem(Mesh* a) => throw new NotImplementedException("issue \"Compute: surfaces (ckj's second half, the mesh, its refinement, smoothing and drawing)\"");

    public static void een(Mesh* a) => throw new NotImplementedException("issue \"Compute: surfaces (ckj's second half, the mesh, its refinement, smoothing and drawing)\"");

    public static void eeo(Mesh* a) => throw new NotImplementedException("issue \"Compute: surfaces (ckj's second half, the mesh, its refinement, smoothing and drawing)\"");
}
