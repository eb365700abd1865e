using System;
using System.Runtime.InteropServices;

#nullable disable

internal static unsafe partial class Module
{
    public unsafe static void bnx(sbyte* _Left, sbyte* _Right)
    {
        *_Left = *_Right;
    }

    public unsafe static sbyte* bny(sbyte* _First1, sbyte* _First2, uint _Count)
    {
        void* _Result = memcpy(_First1, _First2, _Count);
        return (sbyte*)_Result;
    }

    public unsafe static sbyte* bnz(sbyte* _First1, sbyte* _First2, uint _Count)
    {
        void* _Result = memmove(_First1, _First2, _Count);
        return (sbyte*)_Result;
    }

    public unsafe static std.d* boa(std.d* _Left, std.d* __unnamed000)
    {
        return _Left;
    }

    /// <summary>
    /// The message text is read from the string member 12 bytes into the object.
    /// </summary>
    public unsafe static sbyte* boc(std.logic_error* _Str)
    {
        sbyte* result = bpi((std.e*)((nint)_Str + 12));
        return result;
    }

    public unsafe static std._DebugHeapString* bog(std._DebugHeapString* _Left, std._DebugHeapString* _Right)
    {
        bpk((std.ac*)_Left, (std.ac*)_Right);
        return _Left;
    }

    public unsafe static std._Timevec* boh(std._Timevec* _Left, std._Timevec* _Right)
    {
        boi(_Left, _Right);
        return _Left;
    }

    /// <summary>
    /// Transfers the handle: the destination takes the int and the source is zeroed, so only one
    /// object holds it afterwards.
    /// </summary>
    public unsafe static std._Timevec* boi(std._Timevec* _Left, std._Timevec* _Right)
    {
        *(int*)_Left = *(int*)_Right;
        *(int*)_Right = 0;
        return _Left;
    }

    /// <summary>
    /// Unlike boi, the source keeps its value, and boj is called on the copied handle so both
    /// objects can hold it.
    /// </summary>
    public unsafe static std.locale* bok(std.locale* _Left, std.locale* _Right)
    {
        *(int*)_Left = *(int*)_Right;
        boj((std.locale.facet*)(*(int*)_Left));
        return _Left;
    }

    /// <summary>
    /// Computes in double and narrows to float. A negative input gives NaN.
    /// </summary>
    public static float sqrtf(float _X)
    {
        float result = (float)Math.Sqrt((double)_X);
        return result;
    }

    public static float sqrt(float _X)
    {
        float result = sqrtf(_X);
        return result;
    }

    /// <summary>
    /// Width goes to offset 4 and height to offset 0, not in argument order. eel is called only
    /// while the int at 16 is nonzero, and it receives the float values truncated to int.
    /// </summary>
    public unsafe static void bol(Ctr2SufManager* _this, float width, float height, float nearplane, float farplane)
    {
        *(float*)((nint)_this + 4) = width;
        *(float*)_this = height;
        *(float*)((nint)_this + 8) = nearplane;
        *(float*)((nint)_this + 12) = farplane;
        if (*(int*)((nint)_this + 16) != 0)
        {
            eel((Mesh*)(*(int*)((nint)_this + 16)), (int)width, (int)height, (int)nearplane, (int)farplane);
        }
    }

    /// <summary>
    /// Width and height are shorts at 20 and 22, widened to int with their sign kept.
    /// </summary>
    public unsafe static int bom(Fl_Widget* _this)
    {
        short w = *(short*)((nint)_this + 20);
        return w;
    }

    public unsafe static int bon(Fl_Widget* _this)
    {
        short h = *(short*)((nint)_this + 22);
        return h;
    }

    /// <summary>
    /// Only bit 0 of the byte at 144 is returned, and the other bits of that byte are ignored.
    /// </summary>
    public unsafe static sbyte boo(Fl_Gl_Window* _this)
    {
        sbyte t = (sbyte)(*(sbyte*)((nint)_this + 144) & 1);
        return t;
    }

    public static int bor()
    {
        int result = bnr;
        return result;
    }

    public static int bos()
    {
        int result = bnt;
        return result;
    }

    public static int bot(int mask)
    {
        int result = bns & mask;
        return result;
    }

    public static int bou()
    {
        int result = bns & 16777216;
        return result;
    }

    public static int bov()
    {
        int result = bns & 33554432;
        return result;
    }

    public static int bow()
    {
        int result = bns & 67108864;
        return result;
    }

    /// <summary>
    /// Runs Ctr2SufManagerDestruct first and frees the object only when bit 0 of __flags is set. The pointer is
    /// returned either way.
    /// </summary>
    public unsafe static void* bpa(Ctr2SufManager* _this, uint __flags)
    {
        Ctr2SufManagerDestruct(_this);
        if ((__flags & 1) != 0)
        {
            delete(_this);
        }

        return _this;
    }

    /// <summary>
    /// Projection uses a fixed 20-degree vertical field and the width / height aspect, so 800 by
    /// 400 gives 2.0. The near and far planes are kept as ints at 156 and 160 and converted for
    /// GLU. bol then receives the same values so the manager's copy matches the viewport.
    /// </summary>
    public unsafe static void bpc(GLWindow* _this, int width, int height)
    {
        bpb(_this);
        glViewport(0, 0, width, height);
        // The projection matrix is selected and reset, and modelview is selected again afterwards,
        // so later transforms do not land on the projection.
        glMatrixMode(5889);
        glLoadIdentity();
        gluPerspective(20.0, (float)width / (float)height, *(int*)((nint)_this + 156), *(int*)((nint)_this + 160));
        glMatrixMode(5888);
        bol((Ctr2SufManager*)(*(int*)((nint)_this + 152)), width, height, *(int*)((nint)_this + 156), *(int*)((nint)_this + 160));
    }

    public unsafe static void bpd(GLWindow* _this)
    {
        // The projection is rebuilt only while bit 0 of the byte at 144 is clear, so this draw
        // also picks up any size change.
        if (boo((Fl_Gl_Window*)_this) == 0)
        {
            bpc(_this, bom((Fl_Widget*)_this), bon((Fl_Widget*)_this));
        }

        // The byte at 282 blocks a nested draw while one is running. It is set before any GL call
        // and cleared only after the pop, so an early return here leaves ig unchanged.
        if (*(byte*)((nint)_this + 282) != 0)
        {
            return;
        }

        *(sbyte*)((nint)_this + 282) = 1;
        // Clears the color and depth buffers together.
        glClear(16640);
        // Push and pop keep the look-at, translate and rotation from piling up in the modelview
        // matrix from one frame to the next.
        glPushMatrix();
        glLoadIdentity();
        gluLookAt(0.0, 0.0, 10.0, 0.0, 0.0, 0.0, 0.0, 1.0, 0.0);
        // The byte at 280 selects line drawing for both faces, and 0 selects filled polygons.
        if (*(byte*)((nint)_this + 280) != 0)
        {
            glPolygonMode(1032, 6913);
        }
        else
        {
            glPolygonMode(1032, 6914);
        }

        // The byte at 281 selects smooth shading, and 0 selects flat shading.
        if (*(byte*)((nint)_this + 281) != 0)
        {
            glShadeModel(7425);
        }
        else
        {
            glShadeModel(7424);
        }

        // All three offsets are scaled by the same float at 196, and the Y offset is negated. For
        // example, offsets (2, 3, 0) with scale 0.5 move by (1, -1.5, 0).
        glTranslatef(*(int*)((nint)_this + 164) * *(float*)((nint)_this + 196), (0 - *(int*)((nint)_this + 168)) * *(float*)((nint)_this + 196), *(int*)((nint)_this + 172) * *(float*)((nint)_this + 196));
        // The translate is applied before the 16 floats at 200 are multiplied in, so the rotation
        // turns the mesh about its own origin after the move.
        glMultMatrixf((float*)((nint)_this + 200));
        cha((Ctr2SufManager*)(*(int*)((nint)_this + 152)));
        glFlush();
        glPopMatrix();
        *(sbyte*)((nint)_this + 282) = 0;
        ig -= 1;
    }

    public unsafe static void bph(std.e* _this)
    {
        bpo(_this, true, 0u);
    }

    public unsafe static sbyte* bpi(std.e* _this)
    {
        sbyte* result = bpp(_this);
        return result;
    }

    public unsafe static uint bpj(std.e* _this)
    {
        uint v = *(uint*)((nint)_this + 20);
        return v;
    }

    public unsafe static void bpl(std.ac* _this)
    {
        bpt(_this, true, 0u);
    }

    public unsafe static std.ab* bpm(std.ab* _Left, std.ab* _Right)
    {
        bpr((std.aa*)_Left, (std.aa*)_Right);
        return _Left;
    }

    public unsafe static std.e* bpn(std.e* _this, std.e* _Right, uint _Roff, uint _Count)
    {
        if (bpj(_Right) < _Roff)
        {
            efn((std._String_base*)_this);
        }

        // The count is clamped to what remains after _Roff. For example, size 10, _Roff 4 and
        // _Count 100 copy 6 characters.
        uint num = bpj(_Right) - _Roff;
        if (_Count < num)
        {
            num = _Count;
        }

        // Taking a substring of itself needs no copy. The tail after _Roff + num is erased first,
        // then the head before _Roff. Erasing the head first would shift the tail and make the
        // second offset wrong.
        if (_this == _Right)
        {
            bpw(_this, _Roff + num, io);
            bpw(_this, 0u, _Roff);
        }
        else if (bpy(_this, num, false))
        {
            bny(ehq(_this), bpp(_Right) + (int)_Roff, num);
            bpx(_this, num);
        }

        return _this;
    }

    /// <summary>
    /// Moves a heap-held string back into the inline buffer. The heap pointer is saved first
    /// because copying text into offset 4 overwrites it. Only _Newsize bytes are copied, so the
    /// caller must keep that at 15 or below. The block is then freed, and the capacity is reset to
    /// 15 so later reads take the inline branch.
    /// </summary>
    public unsafe static void bpo(std.e* _this, [MarshalAs(UnmanagedType.U1)] bool _Built, uint _Newsize)
    {
        if (_Built && *(uint*)((nint)_this + 24) >= 16)
        {
            sbyte* num = (sbyte*)(*(int*)((nint)_this + 4));
            if (0 < _Newsize)
            {
                bny((sbyte*)((nint)_this + 4), num, _Newsize);
            }

            bpz((std.aa*)_this, num, *(uint*)((nint)_this + 24) + 1);
        }

        *(int*)((nint)_this + 24) = 15;
        bpx(_this, _Newsize);
    }

    public unsafe static sbyte* bpp(std.e* _this)
    {
        // Strings keep their text inline at offset 4 while the capacity at offset 24 is below 16,
        // and otherwise keep a heap pointer at offset 4. Every reader must test the capacity
        // before reading offset 4 as either text or a pointer.
        sbyte* result = (((uint)(*(int*)((nint)_this + 24)) >= 16) ? (sbyte*)(*(int*)((nint)_this + 4)) : (sbyte*)((nint)_this + 4));
        return result;
    }

    public unsafe static std.al* bpq(std.al* _Left, std.aa* _Al)
    {
        bpr((std.aa*)_Left, _Al);
        return _Left;
    }

    public unsafe static std.aa* bpr(std.aa* _Alloc, std.aa* __unnamed000)
    {
        return _Alloc;
    }

    public unsafe static std.ac* bps(std.ac* _this, std.ac* _Right, uint _Roff, uint _Count)
    {
        if (bqb(_Right) < _Roff)
        {
            efn((std._String_base*)_this);
        }

        uint num = bqb(_Right) - _Roff;
        if (_Count < num)
        {
            num = _Count;
        }

        if (_this == _Right)
        {
            bqa(_this, _Roff + num, jn);
            bqa(_this, 0u, _Roff);
        }
        else if (bqd(_this, num, false))
        {
            bny(ehr(_this), bpu(_Right) + (int)_Roff, num);
            bqc(_this, num);
        }

        return _this;
    }

    public unsafe static void bpt(std.ac* _this, [MarshalAs(UnmanagedType.U1)] bool _Built, uint _Newsize)
    {
        if (_Built && *(uint*)((nint)_this + 24) >= 16)
        {
            sbyte* num = (sbyte*)(*(int*)((nint)_this + 4));
            if (0 < _Newsize)
            {
                bny((sbyte*)((nint)_this + 4), num, _Newsize);
            }

            bqe((std.ab*)_this, num, *(uint*)((nint)_this + 24) + 1);
        }

        *(int*)((nint)_this + 24) = 15;
        bqc(_this, _Newsize);
    }

    public unsafe static sbyte* bpu(std.ac* _this)
    {
        sbyte* result = (((uint)(*(int*)((nint)_this + 24)) >= 16) ? (sbyte*)(*(int*)((nint)_this + 4)) : (sbyte*)((nint)_this + 4));
        return result;
    }

    public unsafe static std.am* bpv(std.am* _Left, std.ab* _Al)
    {
        bpm((std.ab*)_Left, _Al);
        return _Left;
    }

    /// <summary>
    /// Erase: _Off past the size is reported through efn, and _Count is clamped to the tail.
    /// memmove is used because source and destination overlap. For example, size 10, _Off 2 and
    /// _Count 3 move 5 bytes down and leave size 7.
    /// </summary>
    public unsafe static std.e* bpw(std.e* _this, uint _Off, uint _Count)
    {
        if ((uint)(*(int*)((nint)_this + 20)) < _Off)
        {
            efn((std._String_base*)_this);
        }

        if ((uint)(*(int*)((nint)_this + 20)) - _Off < _Count)
        {
            _Count = *(uint*)((nint)_this + 20) - _Off;
        }

        if (0 < _Count)
        {
            bnz(ehq(_this) + (int)_Off, ehq(_this) + (int)_Off + (int)_Count, *(uint*)((nint)_this + 20) - _Off - _Count);
            uint num = *(uint*)((nint)_this + 20) - _Count;
            bpx(_this, num);
        }

        return _this;
    }

    /// <summary>
    /// Reserves room for _Newsize characters and returns true only when _Newsize is above zero.
    /// Growth happens only past the current capacity. A trim request below 16 goes back to the
    /// inline buffer and keeps min(_Newsize, size) characters. Zero just sets the size to 0.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe static bool bpy(std.e* _this, uint _Newsize, [MarshalAs(UnmanagedType.U1)] bool _Trim)
    {
        if (bqi(_this) < _Newsize)
        {
            efo((std._String_base*)_this);
        }

        if ((uint)(*(int*)((nint)_this + 24)) < _Newsize)
        {
            bqj(_this, _Newsize, (uint)(*(int*)((nint)_this + 20)));
        }
        else if (_Trim && _Newsize < 16)
        {
            uint num;
            if (_Newsize < (uint)(*(int*)((nint)_this + 20)))
            {
                num = _Newsize;
            }
            else
            {
                num = (uint)(*(int*)((nint)_this + 20));
            }

            bpo(_this, true, num);
        }
        else if (_Newsize == 0)
        {
            bpx(_this, 0u);
        }

        byte result = ((0 < _Newsize) ? ((byte)1) : ((byte)0));
        return result != 0;
    }

    public unsafe static sbyte* ehq(std.e* _this)
    {
        sbyte* result = (((uint)(*(int*)((nint)_this + 24)) >= 16) ? (sbyte*)(*(int*)((nint)_this + 4)) : (sbyte*)((nint)_this + 4));
        return result;
    }

    /// <summary>
    /// Blocks for std.e are released with delete, while those for std.ac go through bqe to free.
    /// Each must match how its block was obtained.
    /// </summary>
    public unsafe static void bpz(std.aa* _Alval, sbyte* _Ptr, uint _Count)
    {
        delete(_Ptr);
    }

    public unsafe static std.ac* bqa(std.ac* _this, uint _Off, uint _Count)
    {
        if ((uint)(*(int*)((nint)_this + 20)) < _Off)
        {
            efn((std._String_base*)_this);
        }

        if ((uint)(*(int*)((nint)_this + 20)) - _Off < _Count)
        {
            _Count = *(uint*)((nint)_this + 20) - _Off;
        }

        if (0 < _Count)
        {
            bnz(ehr(_this) + (int)_Off, ehr(_this) + (int)_Off + (int)_Count, *(uint*)((nint)_this + 20) - _Off - _Count);
            uint num = *(uint*)((nint)_this + 20) - _Count;
            bqc(_this, num);
        }

        return _this;
    }

    public unsafe static uint bqb(std.ac* _this)
    {
        uint v = *(uint*)((nint)_this + 20);
        return v;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe static bool bqd(std.ac* _this, uint _Newsize, [MarshalAs(UnmanagedType.U1)] bool _Trim)
    {
        if (bqk(_this) < _Newsize)
        {
            efo((std._String_base*)_this);
        }

        if ((uint)(*(int*)((nint)_this + 24)) < _Newsize)
        {
            bql(_this, _Newsize, (uint)(*(int*)((nint)_this + 20)));
        }
        else if (_Trim && _Newsize < 16)
        {
            uint num;
            if (_Newsize < (uint)(*(int*)((nint)_this + 20)))
            {
                num = _Newsize;
            }
            else
            {
                num = (uint)(*(int*)((nint)_this + 20));
            }

            bpt(_this, true, num);
        }
        else if (_Newsize == 0)
        {
            bqc(_this, 0u);
        }

        byte result = ((0 < _Newsize) ? ((byte)1) : ((byte)0));
        return result != 0;
    }

    public unsafe static sbyte* ehr(std.ac* _this)
    {
        sbyte* result = (((uint)(*(int*)((nint)_this + 24)) >= 16) ? (sbyte*)(*(int*)((nint)_this + 4)) : (sbyte*)((nint)_this + 4));
        return result;
    }

    public unsafe static void bqe(std.ab* _Alval, sbyte* _Ptr, uint _Count)
    {
        bqp(_Ptr);
    }

    public unsafe static std.ai* bqf(std.ai* __unnamed000, std.ai* __unnamed001)
    {
        return __unnamed000;
    }

    /// <summary>
    /// The largest allowed size is one less than bqn's count, so with uint.MaxValue it is
    /// 4294967294. A count of 0 or 1 still yields 1.
    /// </summary>
    public unsafe static uint bqi(std.e* _this)
    {
        uint num = bqn((std.aa*)_this);
        int num2 = ((num > 1) ? ((int)num - 1) : 1);
        return (uint)num2;
    }

    public unsafe static uint bqk(std.ac* _this)
    {
        uint num = bqn((std.aa*)_this);
        int num2 = ((num > 1) ? ((int)num - 1) : 1);
        return (uint)num2;
    }

    public unsafe static sbyte* bqm(std.aa* _Alval, uint _Count)
    {
        sbyte* result = bqq(_Count, null);
        return result;
    }

    public unsafe static uint bqn(std.aa* _Alval)
    {
        uint _SUB15 = uint.MaxValue;
        uint result = ((_SUB15 > 0) ? _SUB15 : 1u);
        return result;
    }

    /// <summary>
    /// A null pointer is skipped, so releasing an empty string is harmless.
    /// </summary>
    public unsafe static void bqp(void* _Ptr)
    {
        if (_Ptr != null)
        {
            free(_Ptr);
        }
    }

    public unsafe static sbyte* bqq(uint _Count, sbyte* __unnamed001)
    {
        void* result = @new(_Count);
        return (sbyte*)result;
    }

    public unsafe static uint bqr(sbyte* _First)
    {
        uint result = strlen(_First);
        return result;
    }

    /// <summary>
    /// Going through byte makes characters of 0x80 and above return 128 to 255 instead of negative
    /// values.
    /// </summary>
    public unsafe static int bqs(sbyte* _Ch)
    {
        byte result = (byte)(*_Ch);
        return result;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe static bool bqt(int* _Left, int* _Right)
    {
        byte result = ((*_Left == *_Right) ? ((byte)1) : ((byte)0));
        return result != 0;
    }

    public static int bqu()
    {
        int result = -1;
        return result;
    }

    public unsafe static int bqv(std.ios_base* _this)
    {
        int v = *(int*)((nint)_this + 8);
        return v;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe static bool bqw(std.ios_base* _this)
    {
        byte result = ((bqv(_this) == 0) ? ((byte)1) : ((byte)0));
        return result != 0;
    }

    /// <summary>
    /// True when either bit 2 or bit 4 of the state at 8 is set. Bit 1 alone does not count.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe static bool bqx(std.ios_base* _this)
    {
        int num = (((bqv(_this) & 6) == 0) ? 0 : 1);
        byte result = (byte)num;
        return result != 0;
    }

    public unsafe static int bqy(std.ios_base* _this)
    {
        int v = *(int*)((nint)_this + 16);
        return v;
    }

    public unsafe static int bqz(std.ios_base* _this)
    {
        int result = *(int*)((nint)_this + 24);
        return result;
    }

    /// <summary>
    /// Sets the width at 24 and returns the previous one so the caller can restore it.
    /// </summary>
    public unsafe static int bqz(std.ios_base* _this, int _Newwidth)
    {
        int result = *(int*)((nint)_this + 24);
        *(int*)((nint)_this + 24) = _Newwidth;
        return result;
    }

    /// <summary>
    /// Writes character code 10, a line feed, then calls bsr on the same stream.
    /// </summary>
    public unsafe static std.m* bra(std.m* _Ostr)
    {
        bsq(_Ostr, 10);
        bsr(_Ostr);
        return _Ostr;
    }

    public unsafe static void brb(Mesh* _this, [MarshalAs(UnmanagedType.U1)] bool val)
    {
        *(byte*)((nint)_this + 396) = (byte)(val ? 1 : 0);
    }

    public unsafe static void brc(Ctr2SufManager* _this, [MarshalAs(UnmanagedType.U1)] bool isComnCase)
    {
        *(byte*)((nint)_this + 216) = (byte)(isComnCase ? 1 : 0);
    }

    public unsafe static void brd(Ctr2SufManager* _this, [MarshalAs(UnmanagedType.U1)] bool onespacmode)
    {
        *(byte*)((nint)_this + 468) = (byte)(onespacmode ? 1 : 0);
    }

    public unsafe static void bre(Ctr2SufManager* _this, int curspace)
    {
        *(int*)((nint)_this + 472) = curspace;
    }

    public unsafe static int brf(Ctr2SufManager* _this)
    {
        int v = *(int*)((nint)_this + 476);
        return v;
    }

    /// <summary>
    /// The flag is cleared before loading so the next redraw takes the non-contour path. brj leaves
    /// the flag as it was.
    /// </summary>
    public unsafe static void brg(GLWindow* _this, int filenum, sbyte** fnames)
    {
        _global_IsCtrGraph = false;
        ciu((Ctr2SufManager*)(*(int*)((nint)_this + 152)), filenum, fnames);
        RedrawWindow();
    }

    public unsafe static void brh(GLWindow* _this, int filenum, sbyte** fnames)
    {
        _global_IsCtrGraph = false;
        ciw((Ctr2SufManager*)(*(int*)((nint)_this + 152)), filenum, fnames);
        RedrawWindow();
    }

    public unsafe static void brj(GLWindow* _this, int filenum, sbyte** fnames)
    {
        civ((Ctr2SufManager*)(*(int*)((nint)_this + 152)), filenum, fnames);
        RedrawWindow();
    }

    public unsafe static void brk(GLWindow* _this)
    {
        crh((Ctr2SufManager*)(*(int*)((nint)_this + 152)));
    }

    public unsafe static void brl(GLWindow* _this, sbyte* fname)
    {
        crk((Ctr2SufManager*)(*(int*)((nint)_this + 152)), fname);
    }

    public unsafe static void brm(GLWindow* _this)
    {
        cro((Ctr2SufManager*)(*(int*)((nint)_this + 152)), false);
    }

    public unsafe static void brn(GLWindow* _this)
    {
        crn((Ctr2SufManager*)(*(int*)((nint)_this + 152)));
    }

    public unsafe static void bro(GLWindow* _this)
    {
        ckj((Ctr2SufManager*)(*(int*)((nint)_this + 152)));
        RedrawWindow();
    }

    public unsafe static void bsl(GLWindow* _this, [MarshalAs(UnmanagedType.U1)] bool onespacemode)
    {
        brd((Ctr2SufManager*)(*(int*)((nint)_this + 152)), onespacemode);
    }

    public unsafe static void bsm(GLWindow* _this, int curspace)
    {
        bre((Ctr2SufManager*)(*(int*)((nint)_this + 152)), curspace);
    }

    public unsafe static int bsn(GLWindow* _this)
    {
        int v = brf((Ctr2SufManager*)(*(int*)((nint)_this + 152)));
        return v;
    }

    public unsafe static void bso(GLWindow* _this, [MarshalAs(UnmanagedType.U1)] bool isComnCase)
    {
        brc((Ctr2SufManager*)(*(int*)((nint)_this + 152)), isComnCase);
    }

    /// <summary>
    /// A zero _State changes nothing. Otherwise the new bits are ORed into the current state, so no
    /// bit is ever cleared here.
    /// </summary>
    public unsafe static void bss(std.ag* _this, int _State, [MarshalAs(UnmanagedType.U1)] bool _Except)
    {
        if (_State != 0)
        {
            bsu(_this, bqv((std.ios_base*)_this) | _State, _Except);
        }
    }

    public unsafe static std.ah* bst(std.ag* _this)
    {
        int v = *(int*)((nint)_this + 40);
        return (std.ah*)v;
    }

    /// <summary>
    /// A null stream buffer at 40 always adds bit 4 to the state passed to Ios_Base_Clear.
    /// </summary>
    public unsafe static void bsu(std.ag* _this, int _State, [MarshalAs(UnmanagedType.U1)] bool _Except)
    {
        int state = ((*(int*)((nint)_this + 40) == 0) ? (_State | 4) : _State);
        Ios_Base_Clear((std.ios_base*)_this, state, _Except);
    }

    public unsafe static void bsx(std.ah* _this)
    {
        Mutex_Unlock((std._Mutex*)((nint)_this + 4));
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe static bool btc(std.m.sentry* _Sentry_arg)
    {
        byte result = *(byte*)((nint)_Sentry_arg + 4);
        return result != 0;
    }

    public unsafe static std.m* bte(std.ag* _this)
    {
        int v = *(int*)((nint)_this + 44);
        return (std.m*)v;
    }

    public unsafe static void btf(std.ah* _this)
    {
        Mutex_Lock((std._Mutex*)((nint)_this + 4));
    }

    public unsafe static sbyte btk(std.ag* _this)
    {
        sbyte v = *(sbyte*)((nint)_this + 48);
        return v;
    }

    public unsafe static sbyte* btn(std.e* _this, uint _Off)
    {
        sbyte* result = ehq(_this) + (int)_Off;
        return result;
    }

    public unsafe static uint bto(std.e* _this)
    {
        uint v = *(uint*)((nint)_this + 20);
        return v;
    }

    public unsafe static Fl_Group* btp(Fl_Widget* _this)
    {
        Fl_Group* result = (Fl_Group*)(*(int*)((nint)_this + 4));
        return result;
    }

    public unsafe static void btq(Fl_Widget* _this, byte t)
    {
        *(byte*)((nint)_this + 56) = t;
    }

    public unsafe static void btr(Fl_Widget* _this, byte value)
    {
        *(byte*)((nint)_this + 59) = value;
    }

    public unsafe static void bts(Fl_Widget* _this, int value)
    {
        *(sbyte*)((nint)_this + 58) = (sbyte)value;
    }

    public unsafe static void btt(Fl_Widget* _this, uint value)
    {
        *(int*)((nint)_this + 48) = (int)value;
    }

    public unsafe static void btu(Fl_Widget* _this, uint value)
    {
        *(int*)((nint)_this + 52) = (int)value;
    }

    public unsafe static void btv(Fl_Widget* _this, int value)
    {
        *(sbyte*)((nint)_this + 36) = (sbyte)value;
    }

    public unsafe static void btw(Fl_Widget* _this, uint value)
    {
        *(int*)((nint)_this + 40) = (int)value;
    }

    public unsafe static void btx(Fl_Widget* _this, byte value)
    {
        *(byte*)((nint)_this + 37) = value;
    }

    public unsafe static void bty(Fl_Widget* _this, byte value)
    {
        *(byte*)((nint)_this + 38) = value;
    }

    public unsafe static void* bua(Fl_Widget* _this)
    {
        int v = *(int*)((nint)_this + 12);
        return (void*)v;
    }

    public unsafe static void bua(Fl_Widget* _this, void* v)
    {
        *(int*)((nint)_this + 12) = (int)v;
    }

    public unsafe static void bub(Fl_Widget* _this, byte i)
    {
        *(byte*)((nint)_this + 60) = i;
    }

    public unsafe static void buc(Fl_Group* _this, Fl_Widget* o)
    {
        *(int*)((nint)_this + 76) = (int)o;
    }

    public unsafe static void buh(Fl_Menu_Bar* t)
    {
        Fl_Menu_Destruct((Fl_Menu_*)t);
    }

    public unsafe static sbyte bui(Fl_Button* _this)
    {
        sbyte v = *(sbyte*)((nint)_this + 72);
        return v;
    }

    public unsafe static void buj(Fl_Button* _this, int value)
    {
        *(sbyte*)((nint)_this + 74) = (sbyte)value;
    }

    public unsafe static void buk(Fl_Valuator* _this, double value)
    {
        *(double*)((nint)_this + 96) = value;
    }

    /// <summary>
    /// Stores the value as a double at 104 and sets the int at 112 to 1.
    /// </summary>
    public unsafe static void bul(Fl_Valuator* _this, int value)
    {
        *(double*)((nint)_this + 104) = value;
        *(int*)((nint)_this + 112) = 1;
    }

    public unsafe static double bum(Fl_Valuator* _this)
    {
        double result = *(double*)((nint)_this + 72);
        return result;
    }

    public unsafe static void bun(Mesh* _this, [MarshalAs(UnmanagedType.U1)] bool val)
    {
        *(byte*)((nint)_this + 376) = (byte)(val ? 1 : 0);
    }

    /// <summary>
    /// Menu callbacks climb one parent level and read its user data (offset 12) as the MainFrm that
    /// owns the handler.
    /// </summary>
    public unsafe static void buq(Fl_Menu_* _this, void* __unnamed001)
    {
        bup((MainFrm*)bua((Fl_Widget*)btp((Fl_Widget*)_this)), _this, __unnamed001);
    }

    public unsafe static void bus(Fl_Menu_* _this, void* __unnamed001)
    {
        bur((MainFrm*)bua((Fl_Widget*)btp((Fl_Widget*)_this)), _this, __unnamed001);
    }

    public unsafe static void buu(Fl_Menu_* _this, void* __unnamed001)
    {
        but((MainFrm*)bua((Fl_Widget*)btp((Fl_Widget*)_this)), _this, __unnamed001);
    }

    public unsafe static void buw(Fl_Menu_* _this, void* __unnamed001)
    {
        buv((MainFrm*)bua((Fl_Widget*)btp((Fl_Widget*)_this)), _this, __unnamed001);
    }

    public unsafe static void buy(Fl_Menu_* _this, void* __unnamed001)
    {
        bux((MainFrm*)bua((Fl_Widget*)btp((Fl_Widget*)_this)), _this, __unnamed001);
    }

    public unsafe static void bva(Fl_Menu_* _this, void* __unnamed001)
    {
        buz((MainFrm*)bua((Fl_Widget*)btp((Fl_Widget*)_this)), _this, __unnamed001);
    }

    public unsafe static void bvc(Fl_Menu_* _this, void* __unnamed001)
    {
        bvb((MainFrm*)bua((Fl_Widget*)btp((Fl_Widget*)_this)), _this, __unnamed001);
    }

    public unsafe static void bve(Fl_Menu_* _this, void* __unnamed001)
    {
        bvd((MainFrm*)bua((Fl_Widget*)btp((Fl_Widget*)_this)), _this, __unnamed001);
    }

    public unsafe static void bvg(Fl_Menu_* _this, void* __unnamed001)
    {
        bvf((MainFrm*)bua((Fl_Widget*)btp((Fl_Widget*)_this)), _this, __unnamed001);
    }

    public unsafe static void bvi(Fl_Menu_* _this, void* __unnamed001)
    {
        bvh((MainFrm*)bua((Fl_Widget*)btp((Fl_Widget*)_this)), _this, __unnamed001);
    }

    public unsafe static void bvj(MainFrm* _this, Fl_Check_Button* __unnamed001, void* __unnamed002)
    {
        bse((GLWindow*)(*(int*)((nint)_this + 4)));
    }

    public unsafe static void bvk(Fl_Check_Button* _this, void* __unnamed001)
    {
        // Climbs three parent levels and reads their user data as the MainFrm. This holds only
        // while the check button sits exactly three groups below the frame's top group, so
        // regrouping the widget breaks it.
        bvj((MainFrm*)bua((Fl_Widget*)btp((Fl_Widget*)btp((Fl_Widget*)btp((Fl_Widget*)_this)))), _this, __unnamed001);
    }

    /// <summary>
    /// Passes the current check state of the button at 12 straight to brr.
    /// </summary>
    public unsafe static void bvl(MainFrm* _this, Fl_Check_Button* __unnamed001, void* __unnamed002)
    {
        if (bui(((Fl_Button*)*(int*)((nint)_this + 12))) != 0)
        {
            brr((GLWindow*)(*(int*)((nint)_this + 4)), true);
        }
        else
        {
            brr((GLWindow*)(*(int*)((nint)_this + 4)), false);
        }
    }

    public unsafe static void bvm(Fl_Check_Button* _this, void* __unnamed001)
    {
        bvl((MainFrm*)bua((Fl_Widget*)btp((Fl_Widget*)btp((Fl_Widget*)btp((Fl_Widget*)_this)))), _this, __unnamed001);
    }

    public unsafe static void bvn(MainFrm* _this, Fl_Check_Button* __unnamed001, void* __unnamed002)
    {
        bsd((GLWindow*)(*(int*)((nint)_this + 4)));
    }

    public unsafe static void bvo(Fl_Check_Button* _this, void* __unnamed001)
    {
        bvn((MainFrm*)bua((Fl_Widget*)btp((Fl_Widget*)btp((Fl_Widget*)btp((Fl_Widget*)_this)))), _this, __unnamed001);
    }

    /// <summary>
    /// Keeps the two round buttons exclusive. This one is set before bsf runs and the partner is
    /// cleared after, then egi updates the object at 24.
    /// </summary>
    public unsafe static void bvp(MainFrm* _this, Fl_Round_Button* __unnamed001, void* __unnamed002)
    {
        Fl_Button_Value(((Fl_Button*)*(int*)((nint)_this + 16)), 1);
        bsf((GLWindow*)(*(int*)((nint)_this + 4)), true);
        Fl_Button_Value(((Fl_Button*)*(int*)((nint)_this + 20)), 0);
        egi((Fl_Widget*)(*(int*)((nint)_this + 24)));
    }

    public unsafe static void bvq(Fl_Round_Button* _this, void* __unnamed001)
    {
        bvp((MainFrm*)bua((Fl_Widget*)btp((Fl_Widget*)btp((Fl_Widget*)btp((Fl_Widget*)_this)))), _this, __unnamed001);
    }

    /// <summary>
    /// The mirror of bvp: the button at 20 is set, bsf gets false, the one at 16 is cleared, and
    /// egj runs in place of egi.
    /// </summary>
    public unsafe static void bvr(MainFrm* _this, Fl_Round_Button* __unnamed001, void* __unnamed002)
    {
        Fl_Button_Value(((Fl_Button*)*(int*)((nint)_this + 20)), 1);
        bsf((GLWindow*)(*(int*)((nint)_this + 4)), false);
        Fl_Button_Value(((Fl_Button*)*(int*)((nint)_this + 16)), 0);
        egj((Fl_Widget*)(*(int*)((nint)_this + 24)));
    }

    public unsafe static void bvs(Fl_Round_Button* _this, void* __unnamed001)
    {
        bvr((MainFrm*)bua((Fl_Widget*)btp((Fl_Widget*)btp((Fl_Widget*)btp((Fl_Widget*)_this)))), _this, __unnamed001);
    }

    public unsafe static void bvt(MainFrm* _this, Fl_Button* __unnamed001, void* __unnamed002)
    {
        bsg((GLWindow*)(*(int*)((nint)_this + 4)));
    }

    public unsafe static void bvu(Fl_Button* _this, void* __unnamed001)
    {
        bvt((MainFrm*)bua((Fl_Widget*)btp((Fl_Widget*)btp((Fl_Widget*)btp((Fl_Widget*)_this)))), _this, __unnamed001);
    }

    public unsafe static void bvv(MainFrm* _this, Fl_Button* __unnamed001, void* __unnamed002)
    {
        bsi((GLWindow*)(*(int*)((nint)_this + 4)));
    }

    public unsafe static void bvw(Fl_Button* _this, void* __unnamed001)
    {
        bvv((MainFrm*)bua((Fl_Widget*)btp((Fl_Widget*)btp((Fl_Widget*)btp((Fl_Widget*)_this)))), _this, __unnamed001);
    }

    /// <summary>
    /// The same exclusive pattern for the buttons at 28 and 32, passing true to bsh.
    /// </summary>
    public unsafe static void bvx(MainFrm* _this, Fl_Round_Button* __unnamed001, void* __unnamed002)
    {
        Fl_Button_Value(((Fl_Button*)*(int*)((nint)_this + 28)), 1);
        bsh((GLWindow*)(*(int*)((nint)_this + 4)), true);
        Fl_Button_Value(((Fl_Button*)*(int*)((nint)_this + 32)), 0);
    }

    public unsafe static void bvy(Fl_Round_Button* _this, void* __unnamed001)
    {
        bvx((MainFrm*)bua((Fl_Widget*)btp((Fl_Widget*)btp((Fl_Widget*)btp((Fl_Widget*)_this)))), _this, __unnamed001);
    }

    public unsafe static void bvz(MainFrm* _this, Fl_Round_Button* __unnamed001, void* __unnamed002)
    {
        Fl_Button_Value(((Fl_Button*)*(int*)((nint)_this + 32)), 1);
        bsh((GLWindow*)(*(int*)((nint)_this + 4)), false);
        Fl_Button_Value(((Fl_Button*)*(int*)((nint)_this + 28)), 0);
    }
}
