using System.Runtime.InteropServices;

// The types the code reaches only through pointers and byte offsets: each is a struct of the byte
// size that the 32-bit build gave it (offsets and element strides in the code show the sizes).

[StructLayout(LayoutKind.Sequential, Size = 480)] internal struct Ctr2SufManager { }
[StructLayout(LayoutKind.Sequential, Size = 416)] internal struct Mesh { }
[StructLayout(LayoutKind.Sequential, Size = 284)] internal struct GLWindow { }
[StructLayout(LayoutKind.Sequential, Size = 36)] internal struct MainFrm { }
[StructLayout(LayoutKind.Sequential, Size = 44)] internal struct MASeam { }
[StructLayout(LayoutKind.Sequential, Size = 44)] internal struct MAJunctionPoint { }
[StructLayout(LayoutKind.Sequential, Size = 20)] internal struct SUBSPACECTRVER { }
[StructLayout(LayoutKind.Sequential, Size = 28)] internal struct SUBSPACECTREDGE { }
[StructLayout(LayoutKind.Sequential, Size = 20)] internal struct EdgeRegItem { }
[StructLayout(LayoutKind.Sequential, Size = 12)] internal struct correspnCtrEdge { }
[StructLayout(LayoutKind.Sequential, Size = 262144)] internal struct HashMap { }
[StructLayout(LayoutKind.Sequential, Size = 16)] internal struct HashElement { }
[StructLayout(LayoutKind.Sequential, Size = 32)] internal struct sheetRegion { }
[StructLayout(LayoutKind.Sequential, Size = 16)] internal struct MapArraySR { }
[StructLayout(LayoutKind.Sequential, Size = 1)] internal struct SpacePartitioner { }
[StructLayout(LayoutKind.Sequential, Size = 1)] internal struct MAGenerator { }
[StructLayout(LayoutKind.Sequential, Size = 1)] internal struct DataProcessor { }

// FLTK 1.1 objects as a 32-bit build lays them out (NOTES: FLTK objects as the code sees them).
[StructLayout(LayoutKind.Sequential, Size = 68)] internal struct Fl_Widget { }
[StructLayout(LayoutKind.Sequential, Size = 88)] internal struct Fl_Group { }
[StructLayout(LayoutKind.Sequential, Size = 124)] internal struct Fl_Window { }
[StructLayout(LayoutKind.Sequential, Size = 124)] internal struct Fl_Double_Window { }
[StructLayout(LayoutKind.Sequential, Size = 152)] internal struct Fl_Gl_Window { }
[StructLayout(LayoutKind.Sequential, Size = 76)] internal struct Fl_Button { }
[StructLayout(LayoutKind.Sequential, Size = 76)] internal struct Fl_Check_Button { }
[StructLayout(LayoutKind.Sequential, Size = 76)] internal struct Fl_Round_Button { }
[StructLayout(LayoutKind.Sequential, Size = 120)] internal struct Fl_Valuator { }
[StructLayout(LayoutKind.Sequential, Size = 120)] internal struct Fl_Value_Input { }
[StructLayout(LayoutKind.Sequential, Size = 84)] internal struct Fl_Menu_ { }
[StructLayout(LayoutKind.Sequential, Size = 84)] internal struct Fl_Menu_Bar { }
[StructLayout(LayoutKind.Sequential, Size = 28)] internal struct Fl_Menu_Item { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct Fl_File_Chooser { }

// The C runtime's structures, 32-bit.
[StructLayout(LayoutKind.Sequential, Size = 32)] internal struct _iobuf { }
[StructLayout(LayoutKind.Sequential, Size = 48)] internal struct lconv { }
[StructLayout(LayoutKind.Sequential)] internal struct _Ctypevec { public uint _Hand; public uint _Page; public int _Table; public int _Delfl; }
[StructLayout(LayoutKind.Sequential)] internal struct _Cvtvec { public uint _Hand; public uint _Page; }
[StructLayout(LayoutKind.Sequential, Size = 16)] internal struct __timeb64 { }
[StructLayout(LayoutKind.Sequential, Size = 16)] internal struct _s__ThrowInfo { }
[StructLayout(LayoutKind.Sequential, Size = 12)] internal struct exception { }
[StructLayout(LayoutKind.Sequential, Size = 12)] internal struct bad_cast { }

internal static class std
{
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct _Nonscalar_ptr_iterator_tag { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct _Scalar_ptr_iterator_tag { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct _DebugHeapTag_t { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct _Lockit { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct _Mutex { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct _Timevec { }
    [StructLayout(LayoutKind.Sequential, Size = 28)] internal struct _String_base { }
    [StructLayout(LayoutKind.Sequential, Size = 28)] internal struct _DebugHeapString { }
    [StructLayout(LayoutKind.Sequential, Size = 64)] internal struct _Locinfo { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct codecvt_base { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct d { }
    [StructLayout(LayoutKind.Sequential, Size = 40)] internal struct logic_error { }
    [StructLayout(LayoutKind.Sequential, Size = 40)] internal struct ios_base { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct locale
    {
        [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct facet { }
        [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct id { }
    }
    // Strings: allocator 0, text or pointer 4, size 20, capacity 24.
    [StructLayout(LayoutKind.Sequential, Size = 28)] internal struct e
    {
        [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct iterator { }
        [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct const_iterator { }
    }
    [StructLayout(LayoutKind.Sequential, Size = 28)] internal struct ac
    {
        [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct iterator { }
        [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct const_iterator { }
    }
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct aa { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct ab { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct al { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct am { }
    // Stream positions: offset 0, file position 8, state 16.
    [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct af { }
    // basic_ios: ios_base, stream buffer 40, tie 44, fill 48.
    [StructLayout(LayoutKind.Sequential, Size = 52)] internal struct ag { }
    // basic_streambuf: mutex 4, get and put pointer slots 16..52, locale 56.
    [StructLayout(LayoutKind.Sequential, Size = 60)] internal struct ah { }
    [StructLayout(LayoutKind.Sequential, Size = 60)] internal struct m
    {
        [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct sentry { }
    }
    [StructLayout(LayoutKind.Sequential, Size = 64)] internal struct q
    {
        [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct sentry { }
        [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct _Sentry_base { }
    }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct eb { }
    [StructLayout(LayoutKind.Sequential, Size = 16)] internal struct ec { }
    [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct em { }
    [StructLayout(LayoutKind.Sequential, Size = 160)] internal struct fg { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct fh { }
    [StructLayout(LayoutKind.Sequential, Size = 92)] internal struct fj { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct fk { }
    [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct g { }
    // Allocators and vector bases: empty, one byte.
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct ai { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct cs { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct ct { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct dj { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct dk { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct ee { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct ef { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct eg { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct er { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct es { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct et { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct gi { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct gj { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct gk { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct cq { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct cr { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct cm { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct cv { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct hg { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct hl { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct hm { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct ho { }
    [StructLayout(LayoutKind.Sequential, Size = 16)] internal struct dc { }
    [StructLayout(LayoutKind.Sequential, Size = 16)] internal struct dm { }
    [StructLayout(LayoutKind.Sequential, Size = 16)] internal struct dn { }
    [StructLayout(LayoutKind.Sequential, Size = 16)] internal struct dp { }
    [StructLayout(LayoutKind.Sequential, Size = 16)] internal struct ej { }
    [StructLayout(LayoutKind.Sequential, Size = 16)] internal struct ek { }
    [StructLayout(LayoutKind.Sequential, Size = 16)] internal struct el { }
    [StructLayout(LayoutKind.Sequential, Size = 16)] internal struct ey { }
    [StructLayout(LayoutKind.Sequential, Size = 16)] internal struct ez { }
    [StructLayout(LayoutKind.Sequential, Size = 16)] internal struct gl { }
    [StructLayout(LayoutKind.Sequential, Size = 16)] internal struct gm { }
    [StructLayout(LayoutKind.Sequential, Size = 16)] internal struct gn { }
    [StructLayout(LayoutKind.Sequential, Size = 16)] internal struct gr { }
    // Vectors: allocator 0, first 4, last 8, end 12.
    [StructLayout(LayoutKind.Sequential, Size = 16)] internal struct aj { internal struct iterator { int p; } internal struct const_iterator { int p; } }
    [StructLayout(LayoutKind.Sequential, Size = 16)] internal struct ak { internal struct iterator { int p; } internal struct const_iterator { int p; } }
    [StructLayout(LayoutKind.Sequential, Size = 16)] internal struct cg { internal struct const_iterator { int p; } }
    [StructLayout(LayoutKind.Sequential, Size = 16)] internal struct dl { internal struct iterator { int p; } internal struct const_iterator { int p; } }
    [StructLayout(LayoutKind.Sequential, Size = 16)] internal struct de { internal struct iterator { int p; } internal struct const_iterator { int p; } }
    [StructLayout(LayoutKind.Sequential, Size = 16)] internal struct dr { internal struct iterator { int p; } internal struct const_iterator { int p; } }
    [StructLayout(LayoutKind.Sequential, Size = 16)] internal struct dy { internal struct iterator { int p; } internal struct const_iterator { int p; } }
    [StructLayout(LayoutKind.Sequential, Size = 16)] internal struct dz { internal struct iterator { int p; } internal struct const_iterator { int p; } }
    [StructLayout(LayoutKind.Sequential, Size = 16)] internal struct ed { internal struct iterator { int p; } internal struct const_iterator { int p; } }
    [StructLayout(LayoutKind.Sequential, Size = 16)] internal struct eh { internal struct iterator { int p; } internal struct const_iterator { int p; } }
    [StructLayout(LayoutKind.Sequential, Size = 16)] internal struct ei { internal struct iterator { int p; } internal struct const_iterator { int p; } }
    [StructLayout(LayoutKind.Sequential, Size = 16)] internal struct gd { internal struct iterator { int p; } internal struct const_iterator { int p; } }
    [StructLayout(LayoutKind.Sequential, Size = 16)] internal struct ge { internal struct iterator { int p; } internal struct const_iterator { int p; } }
    [StructLayout(LayoutKind.Sequential, Size = 16)] internal struct gg { internal struct iterator { int p; } internal struct const_iterator { int p; } }
    // Sets: allocator 0, head node 4, size 8; nodes of 20 bytes (cn) or 24 (hi).
    [StructLayout(LayoutKind.Sequential, Size = 12)] internal struct ci { internal struct iterator { int p; } internal struct const_iterator { int p; } }
    [StructLayout(LayoutKind.Sequential, Size = 12)] internal struct cj { }
    [StructLayout(LayoutKind.Sequential, Size = 12)] internal struct cn { [StructLayout(LayoutKind.Sequential, Size = 20)] internal struct _Node { } }
    [StructLayout(LayoutKind.Sequential, Size = 12)] internal struct he { internal struct iterator { int p; } internal struct const_iterator { int p; } }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct hh { }
    [StructLayout(LayoutKind.Sequential, Size = 12)] internal struct hi { [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct _Node { } }
}

/// <summary>
/// A pointer field of the 32-bit build: 4 bytes holding the address, read and written as a T*.
/// The tree code reaches its node links through pointers to these fields.
/// </summary>
internal unsafe struct Ptr32<T> where T : unmanaged
{
    public int Address;

    public static implicit operator T*(Ptr32<T> p) => (T*)p.Address;

    public static implicit operator Ptr32<T>(T* p) => new Ptr32<T> { Address = (int)p };

    public static bool operator ==(Ptr32<T> a, Ptr32<T> b) => a.Address == b.Address;

    public static bool operator !=(Ptr32<T> a, Ptr32<T> b) => a.Address != b.Address;

    public override bool Equals(object obj) => obj is Ptr32<T> p && p.Address == Address;

    public override int GetHashCode() => Address;
}
