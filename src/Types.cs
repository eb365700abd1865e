/*
 * Gives each native object the program touches a fixed byte size, so unsafe code can allocate it
 * by size, index arrays of it and step pointers over it, while reaching its contents by adding
 * byte offsets to a pointer and casting. The program's own types come first, then FLTK widgets, C
 * runtime records, and the C++ standard library layouts nested under std, whose vectors, strings
 * and trees the code walks through fixed slots. Almost none declares fields, so the compiler never
 * checks a Size; a wrong one shifts every later array element and every stride computed from it.
 * Ptr32<T> lets a 4-byte pointer slot inside these layouts be used as a typed pointer.
 */
using System.Runtime.InteropServices;

// The types the code reaches only through pointers and byte offsets: each is a struct of the byte
// size that the 32-bit build gave it (offsets and element strides in the code show the sizes).

[StructLayout(LayoutKind.Sequential, Size = 480)] internal struct Ctr2SufManager { }
/// <summary>
/// The tests read these parts of a Mesh: the face count at 0, a pointer to two int labels per face
/// at 8, the vertex count at 48, a pointer to one int kind per vertex at 52, and a pointer to three
/// floats per vertex at 56. They also read display bytes at 318, 320, 321 and 396, an int at 388,
/// and vectors at 356 and 400. The vector at 400 ends at 400 + 16 = 416, the full Size, so nothing
/// follows it.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 416)] internal struct Mesh { }
[StructLayout(LayoutKind.Sequential, Size = 284)] internal struct GLWindow { }
/// <summary>
/// Eight 4-byte pointer slots run from offset 4 to 32: the GLWindow at 4, a menu at 8 and controls
/// from 12 to 32. The last slot ends at 32 + 4 = 36, the byte count the tests allocate before
/// constructing one.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 36)] internal struct MainFrm { }
/// <summary>
/// MASeam and MAJunctionPoint share a 44-byte stride, so stepping one element moves 44 bytes in
/// either vector.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 44)] internal struct MASeam { }
[StructLayout(LayoutKind.Sequential, Size = 44)] internal struct MAJunctionPoint { }
/// <summary>
/// A vector of SUBSPACECTRVER whose first and last pointers are 60 bytes apart holds 60 / 20 = 3
/// elements; EdgeRegItem has the same 20-byte stride.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 20)] internal struct SUBSPACECTRVER { }
[StructLayout(LayoutKind.Sequential, Size = 28)] internal struct SUBSPACECTREDGE { }
[StructLayout(LayoutKind.Sequential, Size = 20)] internal struct EdgeRegItem { }
[StructLayout(LayoutKind.Sequential, Size = 12)] internal struct correspnCtrEdge { }
/// <summary>
/// A HashMap is a single 262144-byte block, so allocating or copying one moves that many bytes at
/// once.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 262144)] internal struct HashMap { }
[StructLayout(LayoutKind.Sequential, Size = 16)] internal struct HashElement { }
[StructLayout(LayoutKind.Sequential, Size = 32)] internal struct sheetRegion { }
[StructLayout(LayoutKind.Sequential, Size = 16)] internal struct MapArraySR { }
/// <summary>
/// These three carry no data of their own; Size = 1 matches the one byte that a C++ object without
/// members still occupies, so each instance gets a distinct address.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 1)] internal struct SpacePartitioner { }
[StructLayout(LayoutKind.Sequential, Size = 1)] internal struct MAGenerator { }
[StructLayout(LayoutKind.Sequential, Size = 1)] internal struct DataProcessor { }

// FLTK 1.1 objects as a 32-bit build lays them out.
[StructLayout(LayoutKind.Sequential, Size = 68)] internal struct Fl_Widget { }
/// <summary>
/// Fl_Group's 88 bytes are Fl_Widget's 68 plus 20, and Fl_Gl_Window adds 28 bytes to Fl_Window's
/// 124.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 88)] internal struct Fl_Group { }
[StructLayout(LayoutKind.Sequential, Size = 124)] internal struct Fl_Window { }
[StructLayout(LayoutKind.Sequential, Size = 124)] internal struct Fl_Double_Window { }
[StructLayout(LayoutKind.Sequential, Size = 152)] internal struct Fl_Gl_Window { }
/// <summary>
/// Fl_Check_Button and Fl_Round_Button have the same 76 bytes as Fl_Button. A pointer to either can
/// therefore be cast to Fl_Button*, as the action tests do when they pass the check button to
/// push-button callbacks.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 76)] internal struct Fl_Button { }
[StructLayout(LayoutKind.Sequential, Size = 76)] internal struct Fl_Check_Button { }
[StructLayout(LayoutKind.Sequential, Size = 76)] internal struct Fl_Round_Button { }
/// <summary>
/// Fl_Value_Input adds nothing to Fl_Valuator's 120 bytes; the tests read the current value as a
/// double at offset 96 through either type.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 120)] internal struct Fl_Valuator { }
[StructLayout(LayoutKind.Sequential, Size = 120)] internal struct Fl_Value_Input { }
[StructLayout(LayoutKind.Sequential, Size = 84)] internal struct Fl_Menu_ { }
[StructLayout(LayoutKind.Sequential, Size = 84)] internal struct Fl_Menu_Bar { }
/// <summary>
/// An array of menu items steps 28 bytes per item.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 28)] internal struct Fl_Menu_Item { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct Fl_File_Chooser { }

// The C runtime's structures, 32-bit.
[StructLayout(LayoutKind.Sequential, Size = 32)] internal struct _iobuf { }
[StructLayout(LayoutKind.Sequential, Size = 48)] internal struct lconv { }
/// <summary>
/// Unlike the records around them, these two declare named fields. Sequential layout puts _Hand at
/// 0, _Page at 4, _Table at 8 and _Delfl at 12, 16 bytes in all, while _Cvtvec stops after _Page at
/// 8 bytes.
/// </summary>
[StructLayout(LayoutKind.Sequential)] internal struct _Ctypevec { public uint _Hand; public uint _Page; public int _Table; public int _Delfl; }
[StructLayout(LayoutKind.Sequential)] internal struct _Cvtvec { public uint _Hand; public uint _Page; }
[StructLayout(LayoutKind.Sequential, Size = 16)] internal struct __timeb64 { }
[StructLayout(LayoutKind.Sequential, Size = 16)] internal struct _s__ThrowInfo { }
/// <summary>
/// bad_cast adds nothing to exception's 12 bytes, and logic_error's 40 equal those 12 plus one
/// 28-byte string.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 12)] internal struct exception { }
[StructLayout(LayoutKind.Sequential, Size = 12)] internal struct bad_cast { }

/// <summary>
/// Nesting the layouts under std lets names such as std.vector_int read like their C++
/// counterparts.
/// </summary>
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
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct _Container_base { }
    [StructLayout(LayoutKind.Sequential, Size = 40)] internal struct logic_error { }
    [StructLayout(LayoutKind.Sequential, Size = 40)] internal struct ios_base { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct locale
    {
        [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct facet { }
        [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct id { }
    }
    // Strings: allocator 0, text or pointer 4, size 20, capacity 24.
    [StructLayout(LayoutKind.Sequential, Size = 28)] internal struct basic_string_char
    {
        /// <summary>
        /// A string iterator is one 4-byte pointer. In the string itself, the text slot runs from
        /// offset 4 up to the size at 20, 16 bytes that hold either the characters or a pointer to
        /// them.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct iterator { }
        [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct const_iterator { }
    }
    [StructLayout(LayoutKind.Sequential, Size = 28)] internal struct basic_string_char_DebugHeapAllocator
    {
        [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct iterator { }
        [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct const_iterator { }
    }
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct allocator_char { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct _DebugHeapAllocator_char { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct _String_val_char { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct _String_val_char_DebugHeapAllocator { }
    // Stream positions: offset 0, file position 8, state 16.
    [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct fpos_int { }
    // basic_ios: ios_base, stream buffer 40, tie 44, fill 48.
    [StructLayout(LayoutKind.Sequential, Size = 52)] internal struct basic_ios_char { }
    // basic_streambuf: mutex 4, get and put pointer slots 16..52, locale 56.
    [StructLayout(LayoutKind.Sequential, Size = 60)] internal struct basic_streambuf_char { }
    [StructLayout(LayoutKind.Sequential, Size = 60)] internal struct basic_ostream_char
    {
        /// <summary>
        /// Both stream sentries are 8 bytes and are built on the stack around each formatted read
        /// or write.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct sentry { }
    }
    [StructLayout(LayoutKind.Sequential, Size = 64)] internal struct basic_istream_char
    {
        [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct sentry { }
        [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct _Sentry_base { }
    }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct ostreambuf_iterator_char { }
    [StructLayout(LayoutKind.Sequential, Size = 16)] internal struct num_put_char { }
    [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct numpunct_char { }
    /// <summary>
    /// An ifstream's 160 bytes include its 92-byte basic_filebuf_char.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 160)] internal struct basic_ifstream_char { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct istreambuf_iterator_char { }
    [StructLayout(LayoutKind.Sequential, Size = 92)] internal struct basic_filebuf_char { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct codecvt_char_char_int { }
    [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct ctype_char { }
    // Allocators and vector bases: empty, one byte.
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct allocator_int { }
    /// <summary>
    /// The allocator, comparer and traits types are stateless. At one byte each, they still fill
    /// the vector's allocator slot at offset 0, which pads to the first pointer at 4.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct allocator_float { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct allocator_vector_int { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct allocator_set_int { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct allocator_vector_float { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct allocator_vector_SUBSPACECTRVER { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct allocator_vector_SUBSPACECTREDGE { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct allocator_EdgeRegItem { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct allocator_correspnCtrEdge { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct allocator_SUBSPACECTRVER { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct allocator_SUBSPACECTREDGE { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct allocator_MAJunctionPoint { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct allocator_MASeam { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct allocator_int_ptr { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct allocator_Tree_nod_int_Node { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct allocator_Tree_nod_int_Node_ptr { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct less_int { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct _Tset_traits_int { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct allocator_pair_const_int_int { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct allocator_Tree_nod_int_int_Node { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct allocator_Tree_nod_int_int_Node_ptr { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct _Tmap_traits_int_int { }
    /// <summary>
    /// The vector bases have the same 16 bytes as the matching vectors, so they share the first,
    /// last and end offsets.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 16)] internal struct _Vector_val_vector_int { }
    [StructLayout(LayoutKind.Sequential, Size = 16)] internal struct _Vector_val_set_int { }
    [StructLayout(LayoutKind.Sequential, Size = 16)] internal struct _Vector_val_float { }
    [StructLayout(LayoutKind.Sequential, Size = 16)] internal struct _Vector_val_vector_float { }
    [StructLayout(LayoutKind.Sequential, Size = 16)] internal struct _Vector_val_vector_SUBSPACECTRVER { }
    [StructLayout(LayoutKind.Sequential, Size = 16)] internal struct _Vector_val_vector_SUBSPACECTREDGE { }
    [StructLayout(LayoutKind.Sequential, Size = 16)] internal struct _Vector_val_EdgeRegItem { }
    [StructLayout(LayoutKind.Sequential, Size = 16)] internal struct _Vector_val_SUBSPACECTRVER { }
    [StructLayout(LayoutKind.Sequential, Size = 16)] internal struct _Vector_val_SUBSPACECTREDGE { }
    [StructLayout(LayoutKind.Sequential, Size = 16)] internal struct _Vector_val_MAJunctionPoint { }
    [StructLayout(LayoutKind.Sequential, Size = 16)] internal struct _Vector_val_MASeam { }
    [StructLayout(LayoutKind.Sequential, Size = 16)] internal struct _Vector_val_int_ptr { }
    [StructLayout(LayoutKind.Sequential, Size = 16)] internal struct _Vector_val_correspnCtrEdge { }
    // Vectors: allocator 0, first 4, last 8, end 12.
    [StructLayout(LayoutKind.Sequential, Size = 16)] internal struct vector_int { internal struct iterator { int p; } internal struct const_iterator { int p; } }
    /// <summary>
    /// Every vector iterator is one int-sized pointer p, so advancing it by one element adds that
    /// element's size, for example 16 bytes in a vector of vectors.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 16)] internal struct vector_vector_int { internal struct iterator { int p; } internal struct const_iterator { int p; } }
    [StructLayout(LayoutKind.Sequential, Size = 16)] internal struct vector_float { internal struct const_iterator { int p; } }
    [StructLayout(LayoutKind.Sequential, Size = 16)] internal struct vector_vector_float { internal struct iterator { int p; } internal struct const_iterator { int p; } }
    [StructLayout(LayoutKind.Sequential, Size = 16)] internal struct vector_set_int { internal struct iterator { int p; } internal struct const_iterator { int p; } }
    [StructLayout(LayoutKind.Sequential, Size = 16)] internal struct vector_EdgeRegItem { internal struct iterator { int p; } internal struct const_iterator { int p; } }
    [StructLayout(LayoutKind.Sequential, Size = 16)] internal struct vector_vector_SUBSPACECTRVER { internal struct iterator { int p; } internal struct const_iterator { int p; } }
    [StructLayout(LayoutKind.Sequential, Size = 16)] internal struct vector_vector_SUBSPACECTREDGE { internal struct iterator { int p; } internal struct const_iterator { int p; } }
    [StructLayout(LayoutKind.Sequential, Size = 16)] internal struct vector_correspnCtrEdge { internal struct iterator { int p; } internal struct const_iterator { int p; } }
    [StructLayout(LayoutKind.Sequential, Size = 16)] internal struct vector_SUBSPACECTRVER { internal struct iterator { int p; } internal struct const_iterator { int p; } }
    [StructLayout(LayoutKind.Sequential, Size = 16)] internal struct vector_SUBSPACECTREDGE { internal struct iterator { int p; } internal struct const_iterator { int p; } }
    [StructLayout(LayoutKind.Sequential, Size = 16)] internal struct vector_MASeam { internal struct iterator { int p; } internal struct const_iterator { int p; } }
    [StructLayout(LayoutKind.Sequential, Size = 16)] internal struct vector_MAJunctionPoint { internal struct iterator { int p; } internal struct const_iterator { int p; } }
    [StructLayout(LayoutKind.Sequential, Size = 16)] internal struct vector_int_ptr { internal struct iterator { int p; } internal struct const_iterator { int p; } }
    // Trees (set<int>, map<int, int>): allocator 0, head node 4, size 8; nodes of 20 bytes
    // (_Tree_nod_int) or 24 (_Tree_nod_int_int).
    [StructLayout(LayoutKind.Sequential, Size = 12)] internal struct _Tree_int { internal struct iterator { int p; } internal struct const_iterator { int p; } }
    /// <summary>
    /// set_int is the 12-byte tree itself, so its element count is the int at offset 8.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 12)] internal struct set_int { }
    /// <summary>
    /// A set node is 20 bytes and a map node 24; the four extra bytes are the difference between
    /// one int and the 8-byte pair_const_int_int.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 12)] internal struct _Tree_nod_int { [StructLayout(LayoutKind.Sequential, Size = 20)] internal struct _Node { } }
    [StructLayout(LayoutKind.Sequential, Size = 12)] internal struct _Tree_int_int { internal struct iterator { int p; } internal struct const_iterator { int p; } }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct pair_const_int_int { }
    [StructLayout(LayoutKind.Sequential, Size = 12)] internal struct _Tree_nod_int_int { [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct _Node { } }
}

/// <summary>
/// A pointer field of the 32-bit build: 4 bytes holding the address, read and written as a T*.
/// The tree code reaches its node links through pointers to these fields.
/// </summary>
internal unsafe struct Ptr32<T> where T : unmanaged
{
    /// <summary>
    /// Address is a 4-byte int, which keeps the struct at 4 bytes, the size of the pointer slots
    /// inside the layouts above.
    /// </summary>
    public int Address;

    /// <summary>
    /// Reads the slot as a typed pointer by turning the stored int back into an address.
    /// </summary>
    public static implicit operator T*(Ptr32<T> p) => (T*)p.Address;

    /// <summary>
    /// Stores a pointer by casting its address to int, so a node link can be written with a plain
    /// assignment.
    /// </summary>
    public static implicit operator Ptr32<T>(T* p) => new Ptr32<T> { Address = (int)p };

    /// <summary>
    /// Compares addresses only, so two links to the same node are equal even when they come from
    /// different fields.
    /// </summary>
    public static bool operator ==(Ptr32<T> a, Ptr32<T> b) => a.Address == b.Address;

    public static bool operator !=(Ptr32<T> a, Ptr32<T> b) => a.Address != b.Address;

    /// <summary>
    /// Equals and GetHashCode follow the same address rule, so equal slots hash alike.
    /// </summary>
    public override bool Equals(object obj) => obj is Ptr32<T> p && p.Address == Address;

    public override int GetHashCode() => Address;
}
