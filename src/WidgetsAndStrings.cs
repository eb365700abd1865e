/*
 * Gives flat static helpers over raw memory for three groups: small-buffer char strings in two
 * copies (one releasing blocks with delete, one with free), stream and locale state, and an FLTK
 * GUI whose callbacks reach a GL window and its surface manager. Each helper reads or writes
 * fields at fixed byte offsets, so object layouts must match those offsets exactly. A widget
 * callback climbs parent links, reads that widget's user data as a MainFrm, takes the GLWindow at
 * offset 4 and from it the Ctr2SufManager at 152. String edits run Grow, then a copy or move, then
 * Eos to record the new size.
 */
using System;
using System.Runtime.InteropServices;

#nullable disable

internal static unsafe partial class Module
{
    public unsafe static void CharTraitsAssign(sbyte* _Left, sbyte* _Right)
    {
        *_Left = *_Right;
    }

    /// <summary>
    /// Returns whatever memcpy returns, which is the destination _First1; the two ranges must not
    /// overlap, which is why erasing uses CharTraitsMove instead.
    /// </summary>
    public unsafe static sbyte* CharTraitsCopy(sbyte* _First1, sbyte* _First2, uint _Count)
    {
        void* _Result = memcpy(_First1, _First2, _Count);
        return (sbyte*)_Result;
    }

    /// <summary>
    /// memmove allows the ranges to overlap, as when StringErase shifts a tail down inside the same
    /// buffer.
    /// </summary>
    public unsafe static sbyte* CharTraitsMove(sbyte* _First1, sbyte* _First2, uint _Count)
    {
        void* _Result = memmove(_First1, _First2, _Count);
        return (sbyte*)_Result;
    }

    /// <summary>
    /// Nothing from _Right is copied; assignment leaves _Left as it was and only returns it.
    /// </summary>
    public unsafe static std._Container_base* ContainerBaseAssign(std._Container_base* _Left, std._Container_base* _Right)
    {
        return _Left;
    }

    /// <summary>
    /// The message string sits 12 bytes into the logic_error object, and the returned pointer
    /// points into that string's own storage, so it is usable only while the exception object and
    /// its string stay unchanged.
    /// </summary>
    public unsafe static sbyte* Logic_Error_What(std.logic_error* _Str)
    {
        return StringCStr((std.basic_string_char*)((nint)_Str + 12));
    }

    /// <summary>
    /// Copy-constructs by treating both objects as debug-heap strings; the result is _Left so calls
    /// can be chained.
    /// </summary>
    public unsafe static std._DebugHeapString* DebugHeapStringConstruct(std._DebugHeapString* _Left, std._DebugHeapString* _Right)
    {
        DebugHeapBasicStringConstruct((std.basic_string_char_DebugHeapAllocator*)_Left, (std.basic_string_char_DebugHeapAllocator*)_Right);
        return _Left;
    }

    public unsafe static std._Timevec* Timevec_Construct(std._Timevec* _Left, std._Timevec* _Right)
    {
        // Construction reuses assignment, so building a copy also zeroes the source's int.
        Timevec_Assign(_Left, _Right);
        return _Left;
    }

    /// <summary>
    /// Moves rather than copies: the int at offset 0 goes to _Left and _Right is zeroed, so only
    /// one object holds it afterwards. For example, _Right holding 7 leaves _Left with 7 and _Right
    /// with 0.
    /// </summary>
    public unsafe static std._Timevec* Timevec_Assign(std._Timevec* _Left, std._Timevec* _Right)
    {
        *(int*)_Left = *(int*)_Right;
        *(int*)_Right = 0;
        return _Left;
    }

    /// <summary>
    /// Unlike Timevec_Assign, the source keeps its value, and Facet_Incref is called on the copied handle so both
    /// objects can hold it.
    /// </summary>
    public unsafe static std.locale* Locale_Construct(std.locale* _Left, std.locale* _Right)
    {
        *(int*)_Left = *(int*)_Right;
        // The int just copied is treated as the facet pointer, so the count is raised on the same
        // facet both objects now share.
        Facet_Incref((std.locale.facet*)(*(int*)_Left));
        return _Left;
    }

    public static float sqrtf(float _X)
    {
        // Computes in double and narrows back to float, so the result is the double root rounded
        // to float; a negative input gives NaN.
        return (float)Math.Sqrt((double)_X);
    }

    public static float sqrt(float _X)
    {
        // Float overload that only forwards to sqrtf.
        return sqrtf(_X);
    }

    /// <summary>
    /// Width goes to offset 4 and height to offset 0, not in argument order. MeshSetView is called only
    /// while the int at 16 is nonzero, and it receives the float values truncated to int.
    /// </summary>
    public unsafe static void Ctr2SufManagerSetView(Ctr2SufManager* _this, float width, float height, float nearplane, float farplane)
    {
        *(float*)((nint)_this + 4) = width;
        *(float*)_this = height;
        *(float*)((nint)_this + 8) = nearplane;
        *(float*)((nint)_this + 12) = farplane;
        // The int at offset 16 is read as a Mesh pointer; when it is zero only the four stored
        // floats change.
        if (*(int*)((nint)_this + 16) != 0)
        {
            // The casts truncate toward zero, so a nearplane of 0.5 reaches MeshSetView as 0.
            MeshSetView((Mesh*)(*(int*)((nint)_this + 16)), (int)width, (int)height, (int)nearplane, (int)farplane);
        }
    }

    public unsafe static int Fl_Widget_W(Fl_Widget* _this)
    {
        // Width is a 16-bit field at offset 20; it is sign-extended, so a stored value above 32767
        // comes back negative.
        short w = *(short*)((nint)_this + 20);
        return w;
    }

    public unsafe static int Fl_Widget_H(Fl_Widget* _this)
    {
        // Height is the 16-bit field right after the width, at offset 22.
        short h = *(short*)((nint)_this + 22);
        return h;
    }

    public unsafe static sbyte Fl_Gl_Window_Valid(Fl_Gl_Window* _this)
    {
        // Only bit 0 of the byte at 144 counts, so the result is 0 or 1; GLWindowDraw reads 0 as a
        // signal to rebuild the projection.
        sbyte t = (sbyte)(*(sbyte*)((nint)_this + 144) & 1);
        return t;
    }

    public static int Fl_EventX()
    {
        // Returns the event coordinate held in the shared Fl_E_X value; nothing here refreshes it.
        return Fl_E_X;
    }

    public static int Fl_EventY()
    {
        return Fl_E_Y;
    }

    /// <summary>
    /// The result is the masked bits themselves, not 0 or 1, so callers should test it against
    /// zero.
    /// </summary>
    public static int Fl_EventState(int mask)
    {
        return Fl_E_State & mask;
    }

    public static int Fl_EventButton1()
    {
        // Each of the three button helpers tests a single bit of Fl_E_State and returns that bit's
        // value, here 16777216 when set, rather than 1.
        return Fl_E_State & 16777216;
    }

    public static int Fl_EventButton2()
    {
        return Fl_E_State & 33554432;
    }

    public static int Fl_EventButton3()
    {
        return Fl_E_State & 67108864;
    }

    /// <summary>
    /// Runs Ctr2SufManagerDestruct first and frees the object only when bit 0 of __flags is set. The pointer is
    /// returned either way.
    /// </summary>
    public unsafe static void* Ctr2SufManagerScalarDeletingDestructor(Ctr2SufManager* _this, uint __flags)
    {
        // Destruct runs before the free so the object's own cleanup still works on valid memory.
        Ctr2SufManagerDestruct(_this);
        if ((__flags & 1) != 0)
        {
            delete(_this);
        }

        // After a delete the returned pointer is only a value and must not be dereferenced.
        return _this;
    }

    /// <summary>
    /// Projection uses a fixed 20-degree vertical field and the width / height aspect, so 800 by
    /// 400 gives 2.0. The near and far planes are kept as ints at 156 and 160 and converted for
    /// GLU. Ctr2SufManagerSetView then receives the same values so the manager's copy matches the viewport.
    /// </summary>
    public unsafe static void GLWindowSetProjection(GLWindow* _this, int width, int height)
    {
        // Initialization runs on every projection change, before the viewport is set.
        GLWindowInitializeGL(_this);
        glViewport(0, 0, width, height);
        glMatrixMode(5889);
        // glLoadIdentity resets the selected matrix first, so repeated resizes replace the
        // perspective rather than stacking onto it.
        glLoadIdentity();
        // The ints at 156 and 160 convert implicitly to double for GLU; float division makes 800
        // by 600 give about 1.333 rather than the integer 1.
        gluPerspective(20.0, width / (float)height, *(int*)((nint)_this + 156), *(int*)((nint)_this + 160));
        glMatrixMode(5888);
        Ctr2SufManagerSetView((Ctr2SufManager*)(*(int*)((nint)_this + 152)), width, height, *(int*)((nint)_this + 156), *(int*)((nint)_this + 160));
    }

    public unsafe static void GLWindowDraw(GLWindow* _this)
    {
        // The projection is rebuilt from the widget's current size whenever the valid bit reads 0;
        // this check comes before the reentry test, so even a draw that returns early can reset
        // the projection.
        if (Fl_Gl_Window_Valid((Fl_Gl_Window*)_this) == 0)
        {
            GLWindowSetProjection(_this, Fl_Widget_W((Fl_Widget*)_this), Fl_Widget_H((Fl_Widget*)_this));
        }

        // The byte at 282 blocks a nested draw while one is running. It is set before any GL call
        // and cleared only after the pop, so an early return here leaves PendingRedraws unchanged.
        if (*(byte*)((nint)_this + 282) != 0)
        {
            return;
        }

        *(sbyte*)((nint)_this + 282) = 1;
        // Clears with the fixed mask before drawing; the push that follows saves the current
        // matrix so the pop at the end restores it.
        glClear(16640);
        glPushMatrix();
        glLoadIdentity();
        // The camera sits 10 units out on the z axis looking at the origin with y up, applied
        // after an identity load so it does not accumulate between draws.
        gluLookAt(0.0, 0.0, 10.0, 0.0, 0.0, 0.0, 0.0, 1.0, 0.0);
        // The byte at 280 picks between two polygon modes and the byte at 281 between two shade
        // models; any nonzero value counts as set.
        if (*(byte*)((nint)_this + 280) != 0)
        {
            glPolygonMode(1032, 6913);
        }
        else
        {
            glPolygonMode(1032, 6914);
        }

        if (*(byte*)((nint)_this + 281) != 0)
        {
            glShadeModel(7425);
        }
        else
        {
            glShadeModel(7424);
        }

        // The offset is the three ints at 164, 168 and 172, each scaled by the float at 196, with
        // y negated; for example ints 4, 2, 0 and scale 0.5 give a translation of 2, -1, 0.
        glTranslatef(*(int*)((nint)_this + 164) * *(float*)((nint)_this + 196), (0 - *(int*)((nint)_this + 168)) * *(float*)((nint)_this + 196), *(int*)((nint)_this + 172) * *(float*)((nint)_this + 196));
        // The float array starting at 200 is multiplied in after the translation, so it applies in
        // the translated frame.
        glMultMatrixf((float*)((nint)_this + 200));
        Ctr2SufManagerDraw((Ctr2SufManager*)(*(int*)((nint)_this + 152)));
        // glFlush sends queued commands out before the matrix is restored and the reentry byte is
        // cleared.
        glFlush();
        glPopMatrix();
        *(sbyte*)((nint)_this + 282) = 0;
        // PendingRedraws drops by one only for a draw that ran to the end.
        PendingRedraws -= 1;
    }

    public unsafe static void StringDestruct(std.basic_string_char* _this)
    {
        // Passing true with size 0 frees any heap block and leaves an empty inline string.
        StringTidy(_this, true, 0u);
    }

    public unsafe static sbyte* StringCStr(std.basic_string_char* _this)
    {
        // Returns the inline buffer or the heap block, whichever StringMyptrConst picks from the
        // capacity.
        return StringMyptrConst(_this);
    }

    public unsafe static uint StringSize(std.basic_string_char* _this)
    {
        // The size is the uint at offset 20; StringLength reads the same field.
        return *(uint*)((nint)_this + 20);
    }

    public unsafe static void DebugHeapBasicStringDestruct(std.basic_string_char_DebugHeapAllocator* _this)
    {
        DebugHeapBasicStringTidy(_this, true, 0u);
    }

    public unsafe static std._DebugHeapAllocator_char* DebugHeapAllocatorConstruct(std._DebugHeapAllocator_char* _Left, std._DebugHeapAllocator_char* _Right)
    {
        // Allocators carry no state here, so copying one only returns _Left.
        CharAllocatorConstruct((std.allocator_char*)_Left, (std.allocator_char*)_Right);
        return _Left;
    }

    public unsafe static std.basic_string_char* StringAssign(std.basic_string_char* _this, std.basic_string_char* _Right, uint _Roff, uint _Count)
    {
        // An offset past the end is reported through StringBaseXran; an offset equal to the size
        // is allowed and copies nothing.
        if (StringSize(_Right) < _Roff)
        {
            StringBaseXran((std._String_base*)_this);
        }

        // copyCount is the smaller of _Count and the tail length; for a size of 10, _Roff 3 and
        // _Count 4 it is min(4, 7) = 4, and any _Count at least the tail length takes the whole
        // tail.
        uint copyCount = StringSize(_Right) - _Roff;
        if (_Count < copyCount)
        {
            copyCount = _Count;
        }

        // Taking a substring of itself needs no copy. The tail after _Roff + copyCount is erased first,
        // then the head before _Roff. Erasing the head first would shift the tail and make the
        // second offset wrong.
        if (_this == _Right)
        {
            // With the example above, erasing from 7 to the end and then 3 characters from 0
            // leaves the 4 characters that were at 3 to 6.
            StringErase(_this, _Roff + copyCount, BasicStringNpos);
            StringErase(_this, 0u, _Roff);
        }
        else if (StringGrow(_this, copyCount, false))
        {
            // Runs only when Grow reported a nonzero size; for 0, Grow has already recorded an
            // empty string. The source is read from _Right's buffer, a different object from _this
            // here.
            CharTraitsCopy(StringMyptr(_this), StringMyptrConst(_Right) + (int)_Roff, copyCount);
            // Eos records copyCount as the new size after the raw copy.
            StringEos(_this, copyCount);
        }

        return _this;
    }

    public unsafe static void StringTidy(std.basic_string_char* _this, [MarshalAs(UnmanagedType.U1)] bool _Built, uint _Newsize)
    {
        // Only a built string with capacity 16 or more owns a heap block; smaller capacities mean
        // the characters live inline at offset 4.
        if (_Built && *(uint*)((nint)_this + 24) >= 16)
        {
            // The heap pointer shares offset 4 with the inline buffer, so it must be read out
            // before the copy below overwrites that space.
            sbyte* heapPtr = (sbyte*)(*(int*)((nint)_this + 4));
            if (0 < _Newsize)
            {
                // Keeps the first _Newsize characters by copying them from the heap into the
                // inline buffer; StringGrow passes at most 15, the inline capacity set below, and
                // StringDestruct passes 0.
                CharTraitsCopy((sbyte*)((nint)_this + 4), heapPtr, _Newsize);
            }

            // The block is released with a count one more than the capacity; for capacity 31 the
            // count is 32.
            CharAllocatorDeallocate((std.allocator_char*)_this, heapPtr, *(uint*)((nint)_this + 24) + 1);
        }

        *(int*)((nint)_this + 24) = 15;
        // Afterwards the string is inline with capacity 15, whether or not a block was freed, and
        // Eos sets the size to _Newsize.
        StringEos(_this, _Newsize);
    }

    public unsafe static sbyte* StringMyptrConst(std.basic_string_char* _this)
    {
        // Capacity 16 or more means offset 4 holds a heap pointer read as a 32-bit int; otherwise
        // offset 4 is the inline buffer itself.
        return (((uint)(*(int*)((nint)_this + 24)) >= 16) ? (sbyte*)(*(int*)((nint)_this + 4)) : (sbyte*)((nint)_this + 4));
    }

    public unsafe static std._String_val_char* StringValConstruct(std._String_val_char* _Left, std.allocator_char* _Al)
    {
        // The allocator is placed at the start of the value object, so one pointer serves as both.
        CharAllocatorConstruct((std.allocator_char*)_Left, _Al);
        return _Left;
    }

    public unsafe static std.allocator_char* CharAllocatorConstruct(std.allocator_char* _Alloc, std.allocator_char* other)
    {
        return _Alloc;
    }

    public unsafe static std.basic_string_char_DebugHeapAllocator* DebugHeapBasicStringAssign(std.basic_string_char_DebugHeapAllocator* _this, std.basic_string_char_DebugHeapAllocator* _Right, uint _Roff, uint _Count)
    {
        // Same steps as StringAssign, but every size, erase, grow and copy goes through the
        // DebugHeap variants, so blocks end up released by DebugHeapAllocatorDeallocate.
        if (DebugHeapBasicStringSize(_Right) < _Roff)
        {
            StringBaseXran((std._String_base*)_this);
        }

        uint copyCount = DebugHeapBasicStringSize(_Right) - _Roff;
        if (_Count < copyCount)
        {
            copyCount = _Count;
        }

        if (_this == _Right)
        {
            DebugHeapBasicStringErase(_this, _Roff + copyCount, DebugHeapStringNpos);
            DebugHeapBasicStringErase(_this, 0u, _Roff);
        }
        else if (DebugHeapBasicStringGrow(_this, copyCount, false))
        {
            CharTraitsCopy(DebugHeapBasicStringMyptr(_this), DebugHeapBasicStringMyptrConst(_Right) + (int)_Roff, copyCount);
            DebugHeapBasicStringEos(_this, copyCount);
        }

        return _this;
    }

    public unsafe static void DebugHeapBasicStringTidy(std.basic_string_char_DebugHeapAllocator* _this, [MarshalAs(UnmanagedType.U1)] bool _Built, uint _Newsize)
    {
        // Mirrors StringTidy; only the release call differs, going through
        // DebugHeapAllocatorDeallocate and on to free.
        if (_Built && *(uint*)((nint)_this + 24) >= 16)
        {
            sbyte* heapPtr = (sbyte*)(*(int*)((nint)_this + 4));
            if (0 < _Newsize)
            {
                CharTraitsCopy((sbyte*)((nint)_this + 4), heapPtr, _Newsize);
            }

            DebugHeapAllocatorDeallocate((std._DebugHeapAllocator_char*)_this, heapPtr, *(uint*)((nint)_this + 24) + 1);
        }

        *(int*)((nint)_this + 24) = 15;
        DebugHeapBasicStringEos(_this, _Newsize);
    }

    public unsafe static sbyte* DebugHeapBasicStringMyptrConst(std.basic_string_char_DebugHeapAllocator* _this)
    {
        return (((uint)(*(int*)((nint)_this + 24)) >= 16) ? (sbyte*)(*(int*)((nint)_this + 4)) : (sbyte*)((nint)_this + 4));
    }

    public unsafe static std._String_val_char_DebugHeapAllocator* DebugHeapBasicStringValConstruct(std._String_val_char_DebugHeapAllocator* _Left, std._DebugHeapAllocator_char* _Al)
    {
        DebugHeapAllocatorConstruct((std._DebugHeapAllocator_char*)_Left, _Al);
        return _Left;
    }

    /// <summary>
    /// Erase: _Off past the size is reported through StringBaseXran, and _Count is clamped to the tail.
    /// memmove is used because source and destination overlap. For example, size 10, _Off 2 and
    /// _Count 3 move 5 bytes down and leave size 7.
    /// </summary>
    public unsafe static std.basic_string_char* StringErase(std.basic_string_char* _this, uint _Off, uint _Count)
    {
        // An offset equal to the size passes this check, and the clamp below then makes _Count 0,
        // so nothing moves.
        if ((uint)(*(int*)((nint)_this + 20)) < _Off)
        {
            StringBaseXran((std._String_base*)_this);
        }

        // Comparing against size minus _Off, rather than adding _Off and _Count, keeps a very
        // large _Count from wrapping around.
        if ((uint)(*(int*)((nint)_this + 20)) - _Off < _Count)
        {
            _Count = *(uint*)((nint)_this + 20) - _Off;
        }

        if (0 < _Count)
        {
            // The moved count excludes the erased span and everything before _Off; StringEos then
            // records the reduced size.
            CharTraitsMove(StringMyptr(_this) + (int)_Off, StringMyptr(_this) + (int)_Off + (int)_Count, *(uint*)((nint)_this + 20) - _Off - _Count);
            uint newSize = *(uint*)((nint)_this + 20) - _Count;
            StringEos(_this, newSize);
        }

        return _this;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe static bool StringGrow(std.basic_string_char* _this, uint _Newsize, [MarshalAs(UnmanagedType.U1)] bool _Trim)
    {
        // A size above StringMaxSize is reported through StringBaseXlen before any capacity
        // change.
        if (StringMaxSize(_this) < _Newsize)
        {
            StringBaseXlen((std._String_base*)_this);
        }

        // Only growth past the capacity at 24 reallocates, passing the current size at offset 20
        // along with the new size.
        if ((uint)(*(int*)((nint)_this + 24)) < _Newsize)
        {
            StringReallocate(_this, _Newsize, (uint)(*(int*)((nint)_this + 20)));
        }
        else if (_Trim && _Newsize < 16)
        {
            // Trimming applies only when the new size fits inline; the kept count is the smaller
            // of _Newsize and the current size, so a size of 20 trimmed to 5 keeps 5 characters,
            // while a size of 3 keeps all 3.
            uint keepCount;
            if (_Newsize < (uint)(*(int*)((nint)_this + 20)))
            {
                keepCount = _Newsize;
            }
            else
            {
                keepCount = (uint)(*(int*)((nint)_this + 20));
            }

            StringTidy(_this, true, keepCount);
        }
        else if (_Newsize == 0)
        {
            // Without trimming, a request for 0 still empties the string in place and keeps its
            // capacity.
            StringEos(_this, 0u);
        }

        // The result tells callers whether to copy: true for any nonzero size, false for 0 even
        // though the string was emptied.
        byte result = ((0 < _Newsize) ? ((byte)1) : ((byte)0));
        return result != 0;
    }

    public unsafe static sbyte* StringMyptr(std.basic_string_char* _this)
    {
        // Writable twin of StringMyptrConst, using the same capacity test.
        return (((uint)(*(int*)((nint)_this + 24)) >= 16) ? (sbyte*)(*(int*)((nint)_this + 4)) : (sbyte*)((nint)_this + 4));
    }

    /// <summary>
    /// Blocks for std.basic_string_char are released with delete, while those for std.basic_string_char_DebugHeapAllocator go through DebugHeapAllocatorDeallocate to free.
    /// Each must match how its block was obtained.
    /// </summary>
    public unsafe static void CharAllocatorDeallocate(std.allocator_char* _Alval, sbyte* _Ptr, uint _Count)
    {
        delete(_Ptr);
    }

    /// <summary>
    /// Same erase logic as StringErase on the debug-heap string, with the same clamp and
    /// overlap-safe move.
    /// </summary>
    public unsafe static std.basic_string_char_DebugHeapAllocator* DebugHeapBasicStringErase(std.basic_string_char_DebugHeapAllocator* _this, uint _Off, uint _Count)
    {
        if ((uint)(*(int*)((nint)_this + 20)) < _Off)
        {
            StringBaseXran((std._String_base*)_this);
        }

        if ((uint)(*(int*)((nint)_this + 20)) - _Off < _Count)
        {
            _Count = *(uint*)((nint)_this + 20) - _Off;
        }

        if (0 < _Count)
        {
            CharTraitsMove(DebugHeapBasicStringMyptr(_this) + (int)_Off, DebugHeapBasicStringMyptr(_this) + (int)_Off + (int)_Count, *(uint*)((nint)_this + 20) - _Off - _Count);
            uint newSize = *(uint*)((nint)_this + 20) - _Count;
            DebugHeapBasicStringEos(_this, newSize);
        }

        return _this;
    }

    public unsafe static uint DebugHeapBasicStringSize(std.basic_string_char_DebugHeapAllocator* _this)
    {
        return *(uint*)((nint)_this + 20);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe static bool DebugHeapBasicStringGrow(std.basic_string_char_DebugHeapAllocator* _this, uint _Newsize, [MarshalAs(UnmanagedType.U1)] bool _Trim)
    {
        if (DebugHeapBasicStringMaxSize(_this) < _Newsize)
        {
            StringBaseXlen((std._String_base*)_this);
        }

        if ((uint)(*(int*)((nint)_this + 24)) < _Newsize)
        {
            DebugHeapBasicStringReallocate(_this, _Newsize, (uint)(*(int*)((nint)_this + 20)));
        }
        else if (_Trim && _Newsize < 16)
        {
            uint keepCount;
            if (_Newsize < (uint)(*(int*)((nint)_this + 20)))
            {
                keepCount = _Newsize;
            }
            else
            {
                keepCount = (uint)(*(int*)((nint)_this + 20));
            }

            DebugHeapBasicStringTidy(_this, true, keepCount);
        }
        else if (_Newsize == 0)
        {
            DebugHeapBasicStringEos(_this, 0u);
        }

        byte result = ((0 < _Newsize) ? ((byte)1) : ((byte)0));
        return result != 0;
    }

    public unsafe static sbyte* DebugHeapBasicStringMyptr(std.basic_string_char_DebugHeapAllocator* _this)
    {
        return (((uint)(*(int*)((nint)_this + 24)) >= 16) ? (sbyte*)(*(int*)((nint)_this + 4)) : (sbyte*)((nint)_this + 4));
    }

    public unsafe static void DebugHeapAllocatorDeallocate(std._DebugHeapAllocator_char* _Alval, sbyte* _Ptr, uint _Count)
    {
        // Forwards to DebugHeapDelete, so a null pointer is skipped there.
        DebugHeapDelete(_Ptr);
    }

    public unsafe static std.allocator_int* IntAllocatorConstruct(std.allocator_int* allocator, std.allocator_int* other)
    {
        return allocator;
    }

    /// <summary>
    /// The largest allowed size is one less than CharAllocatorMaxSize's count, so with uint.MaxValue it is
    /// 4294967294. A count of 0 or 1 still yields 1.
    /// </summary>
    public unsafe static uint StringMaxSize(std.basic_string_char* _this)
    {
        uint allocatorMax = CharAllocatorMaxSize((std.allocator_char*)_this);
        int maxSize = ((allocatorMax > 1) ? ((int)allocatorMax - 1) : 1);
        return (uint)maxSize;
    }

    public unsafe static uint DebugHeapBasicStringMaxSize(std.basic_string_char_DebugHeapAllocator* _this)
    {
        uint allocatorMax = CharAllocatorMaxSize((std.allocator_char*)_this);
        int maxSize = ((allocatorMax > 1) ? ((int)allocatorMax - 1) : 1);
        return (uint)maxSize;
    }

    public unsafe static sbyte* CharAllocatorAllocate(std.allocator_char* _Alval, uint _Count)
    {
        // The second argument is passed as null; the block comes from @new with exactly _Count
        // bytes.
        return AllocateChars(_Count, null);
    }

    public unsafe static uint CharAllocatorMaxSize(std.allocator_char* _Alval)
    {
        uint _SUB15 = uint.MaxValue;
        // The test is always true, so this always returns uint.MaxValue.
        return ((_SUB15 > 0) ? _SUB15 : 1u);
    }

    public unsafe static void DebugHeapDelete(void* _Ptr)
    {
        // A null pointer is skipped; any other pointer is handed to free, so it must come from the
        // matching allocator.
        if (_Ptr != null)
        {
            free(_Ptr);
        }
    }

    public unsafe static sbyte* AllocateChars(uint _Count, sbyte* unused)
    {
        void* result = @new(_Count);
        return (sbyte*)result;
    }

    public unsafe static uint CharTraitsLength(sbyte* _First)
    {
        // Counts bytes up to the first zero via strlen, so _First must be zero-terminated.
        return strlen(_First);
    }

    public unsafe static int CharTraitsToIntType(sbyte* _Ch)
    {
        // Casting through byte maps negative chars to 128 through 255, so a stored -1 becomes 255
        // and never equals the -1 from CharTraitsEof.
        byte result = (byte)(*_Ch);
        return result;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe static bool CharTraitsEqualIntType(int* _Left, int* _Right)
    {
        byte result = ((*_Left == *_Right) ? ((byte)1) : ((byte)0));
        return result != 0;
    }

    public static int CharTraitsEof()
    {
        return -1;
    }

    public unsafe static int Ios_Base_RdState(std.ios_base* _this)
    {
        // The stream state is the int at offset 8; zero means no flags are set.
        return *(int*)((nint)_this + 8);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe static bool Ios_Base_Good(std.ios_base* _this)
    {
        byte result = ((Ios_Base_RdState(_this) == 0) ? ((byte)1) : ((byte)0));
        return result != 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe static bool Ios_Base_Fail(std.ios_base* _this)
    {
        // Only the bits in mask 6 count, so a state of 1 alone is not a failure while 2 or 4 is.
        int failed = (((Ios_Base_RdState(_this) & 6) == 0) ? 0 : 1);
        byte result = (byte)failed;
        return result != 0;
    }

    public unsafe static int Ios_Base_Flags(std.ios_base* _this)
    {
        return *(int*)((nint)_this + 16);
    }

    public unsafe static int Ios_Base_Width(std.ios_base* _this)
    {
        return *(int*)((nint)_this + 24);
    }

    public unsafe static int Ios_Base_Width(std.ios_base* _this, int _Newwidth)
    {
        // Returns the width that was in place before the new one is stored.
        int result = *(int*)((nint)_this + 24);
        *(int*)((nint)_this + 24) = _Newwidth;
        return result;
    }

    /// <summary>
    /// Writes character code 10, a line feed, then calls OutputStreamFlush on the same stream.
    /// </summary>
    public unsafe static std.basic_ostream_char* OutputStreamEndl(std.basic_ostream_char* _Ostr)
    {
        OutputStreamPut(_Ostr, 10);
        OutputStreamFlush(_Ostr);
        return _Ostr;
    }

    public unsafe static void MeshSetShowJunctionPoints(Mesh* _this, [MarshalAs(UnmanagedType.U1)] bool val)
    {
        *(byte*)((nint)_this + 396) = (byte)(val ? 1 : 0);
    }

    public unsafe static void Ctr2SufManagerSetCommonLineCase(Ctr2SufManager* _this, [MarshalAs(UnmanagedType.U1)] bool isComnCase)
    {
        *(byte*)((nint)_this + 216) = (byte)(isComnCase ? 1 : 0);
    }

    public unsafe static void Ctr2SufManagerSetOneSubspaceMode(Ctr2SufManager* _this, [MarshalAs(UnmanagedType.U1)] bool onespacmode)
    {
        *(byte*)((nint)_this + 468) = (byte)(onespacmode ? 1 : 0);
    }

    public unsafe static void Ctr2SufManagerSetCurrentSubspace(Ctr2SufManager* _this, int curspace)
    {
        *(int*)((nint)_this + 472) = curspace;
    }

    public unsafe static int Ctr2SufManagerSubspaceCount(Ctr2SufManager* _this)
    {
        return *(int*)((nint)_this + 476);
    }

    /// <summary>
    /// The flag is cleared before loading so the next redraw takes the non-contour path. GLWindowAddContourFiles leaves
    /// the flag as it was.
    /// </summary>
    public unsafe static void GLWindowOpenContourFiles(GLWindow* _this, int filenum, sbyte** fnames)
    {
        IsCtrGraph = false;
        OpenContourFiles((Ctr2SufManager*)(*(int*)((nint)_this + 152)), filenum, fnames);
        RedrawWindow();
    }

    public unsafe static void GLWindowOpenRadialContourFiles(GLWindow* _this, int filenum, sbyte** fnames)
    {
        // As in GLWindowOpenContourFiles, the flag is cleared first, then the manager loads and
        // the window is redrawn.
        IsCtrGraph = false;
        OpenRadialContourFiles((Ctr2SufManager*)(*(int*)((nint)_this + 152)), filenum, fnames);
        RedrawWindow();
    }

    public unsafe static void GLWindowAddContourFiles(GLWindow* _this, int filenum, sbyte** fnames)
    {
        // Adding keeps the current flag and still redraws after loading.
        AddContourFiles((Ctr2SufManager*)(*(int*)((nint)_this + 152)), filenum, fnames);
        RedrawWindow();
    }

    public unsafe static void GLWindowToggleNonManifoldVertices(GLWindow* _this)
    {
        // The toggle helpers change manager state but do not call RedrawWindow themselves.
        ToggleNonManifoldVertices((Ctr2SufManager*)(*(int*)((nint)_this + 152)));
    }

    public unsafe static void GLWindowSaveMesh(GLWindow* _this, sbyte* fname)
    {
        SaveMeshAsPly((Ctr2SufManager*)(*(int*)((nint)_this + 152)), fname);
    }

    public unsafe static void GLWindowToggleContourVertices(GLWindow* _this)
    {
        // false is passed as the second argument on every toggle from here.
        ToggleContourVertices((Ctr2SufManager*)(*(int*)((nint)_this + 152)), false);
    }

    public unsafe static void GLWindowToggleJunctionPoints(GLWindow* _this)
    {
        ToggleJunctionPoints((Ctr2SufManager*)(*(int*)((nint)_this + 152)));
    }

    public unsafe static void GLWindowComputeSurfaces(GLWindow* _this)
    {
        // Surfaces are computed on the manager first, then a redraw is requested so the result
        // shows.
        ComputeSubspacesAndSurfaces((Ctr2SufManager*)(*(int*)((nint)_this + 152)));
        RedrawWindow();
    }

    public unsafe static void GLWindowSetOneSubspaceMode(GLWindow* _this, [MarshalAs(UnmanagedType.U1)] bool onespacemode)
    {
        // Only stores the mode on the manager; no redraw follows.
        Ctr2SufManagerSetOneSubspaceMode((Ctr2SufManager*)(*(int*)((nint)_this + 152)), onespacemode);
    }

    public unsafe static void GLWindowSetCurrentSubspace(GLWindow* _this, int curspace)
    {
        Ctr2SufManagerSetCurrentSubspace((Ctr2SufManager*)(*(int*)((nint)_this + 152)), curspace);
    }

    public unsafe static int GLWindowSubspaceCount(GLWindow* _this)
    {
        // Reads the count stored at 476 of the manager; nothing is computed here.
        return Ctr2SufManagerSubspaceCount((Ctr2SufManager*)(*(int*)((nint)_this + 152)));
    }

    public unsafe static void GLWindowSetCommonLineCase(GLWindow* _this, [MarshalAs(UnmanagedType.U1)] bool isComnCase)
    {
        Ctr2SufManagerSetCommonLineCase((Ctr2SufManager*)(*(int*)((nint)_this + 152)), isComnCase);
    }

    public unsafe static void BasicIosSetState(std.basic_ios_char* _this, int _State, [MarshalAs(UnmanagedType.U1)] bool _Except)
    {
        // A zero state leaves the stream untouched; otherwise the new bits are ORed onto the
        // current state, so set bits are never cleared here.
        if (_State != 0)
        {
            BasicIosClear(_this, Ios_Base_RdState((std.ios_base*)_this) | _State, _Except);
        }
    }

    public unsafe static std.basic_streambuf_char* BasicIosRdBuf(std.basic_ios_char* _this)
    {
        int v = *(int*)((nint)_this + 40);
        return (std.basic_streambuf_char*)v;
    }

    /// <summary>
    /// A null stream buffer at 40 always adds bit 4 to the state passed to Ios_Base_Clear.
    /// </summary>
    public unsafe static void BasicIosClear(std.basic_ios_char* _this, int _State, [MarshalAs(UnmanagedType.U1)] bool _Except)
    {
        int state = ((*(int*)((nint)_this + 40) == 0) ? (_State | 4) : _State);
        Ios_Base_Clear((std.ios_base*)_this, state, _Except);
    }

    public unsafe static void StreamBufferUnlock(std.basic_streambuf_char* _this)
    {
        // The mutex lives 4 bytes into the buffer; each unlock must follow a StreamBufferLock on
        // the same buffer.
        Mutex_Unlock((std._Mutex*)((nint)_this + 4));
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe static bool OutputStreamSentryOk(std.basic_ostream_char.sentry* _Sentry_arg)
    {
        // The sentry's result is the byte at offset 4; any nonzero value reads as true.
        byte result = *(byte*)((nint)_Sentry_arg + 4);
        return result != 0;
    }

    public unsafe static std.basic_ostream_char* BasicIosTie(std.basic_ios_char* _this)
    {
        // The tied stream pointer is the int at offset 44; zero means none.
        int v = *(int*)((nint)_this + 44);
        return (std.basic_ostream_char*)v;
    }

    public unsafe static void StreamBufferLock(std.basic_streambuf_char* _this)
    {
        Mutex_Lock((std._Mutex*)((nint)_this + 4));
    }

    public unsafe static sbyte BasicIosFill(std.basic_ios_char* _this)
    {
        // The fill character is one signed byte at offset 48.
        return *(sbyte*)((nint)_this + 48);
    }

    public unsafe static sbyte* StringAt(std.basic_string_char* _this, uint _Off)
    {
        // No check against the size is made, so the caller must keep _Off below StringSize.
        return StringMyptr(_this) + (int)_Off;
    }

    public unsafe static uint StringLength(std.basic_string_char* _this)
    {
        return *(uint*)((nint)_this + 20);
    }

    public unsafe static Fl_Group* Fl_Widget_Parent(Fl_Widget* _this)
    {
        // The parent pointer is the int at offset 4, read as an Fl_Group; the callbacks below
        // follow it up the widget tree.
        return (Fl_Group*)(*(int*)((nint)_this + 4));
    }

    public unsafe static void Fl_Widget_Type(Fl_Widget* _this, byte t)
    {
        *(byte*)((nint)_this + 56) = t;
    }

    public unsafe static void Fl_Widget_Align(Fl_Widget* _this, byte value)
    {
        *(byte*)((nint)_this + 59) = value;
    }

    /// <summary>
    /// Only the low byte of value is kept, as a signed byte, so values above 127 are stored as
    /// negatives.
    /// </summary>
    public unsafe static void Fl_Widget_Box(Fl_Widget* _this, int value)
    {
        *(sbyte*)((nint)_this + 58) = (sbyte)value;
    }

    /// <summary>
    /// Colors are stored as ints, this one at 48 and the selection color at 52; the uint is
    /// reinterpreted bit for bit.
    /// </summary>
    public unsafe static void Fl_Widget_Color(Fl_Widget* _this, uint value)
    {
        *(int*)((nint)_this + 48) = (int)value;
    }

    public unsafe static void Fl_Widget_SelectionColor(Fl_Widget* _this, uint value)
    {
        *(int*)((nint)_this + 52) = (int)value;
    }

    /// <summary>
    /// The label type is a single signed byte at 36, next to the font at 37 and size at 38.
    /// </summary>
    public unsafe static void Fl_Widget_LabelType(Fl_Widget* _this, int value)
    {
        *(sbyte*)((nint)_this + 36) = (sbyte)value;
    }

    public unsafe static void Fl_Widget_LabelColor(Fl_Widget* _this, uint value)
    {
        *(int*)((nint)_this + 40) = (int)value;
    }

    public unsafe static void Fl_Widget_LabelFont(Fl_Widget* _this, byte value)
    {
        *(byte*)((nint)_this + 37) = value;
    }

    public unsafe static void Fl_Widget_LabelSize(Fl_Widget* _this, byte value)
    {
        *(byte*)((nint)_this + 38) = value;
    }

    public unsafe static void* Fl_Widget_UserData(Fl_Widget* _this)
    {
        int v = *(int*)((nint)_this + 12);
        return (void*)v;
    }

    /// <summary>
    /// Stores the pointer as a 32-bit int at offset 12, the same field the callbacks read back as a
    /// MainFrm.
    /// </summary>
    public unsafe static void Fl_Widget_UserData(Fl_Widget* _this, void* v)
    {
        *(int*)((nint)_this + 12) = (int)v;
    }

    public unsafe static void Fl_Widget_When(Fl_Widget* _this, byte i)
    {
        *(byte*)((nint)_this + 60) = i;
    }

    /// <summary>
    /// The group keeps the widget pointer at 76; only the pointer is stored.
    /// </summary>
    public unsafe static void Fl_Group_Resizable(Fl_Group* _this, Fl_Widget* o)
    {
        *(int*)((nint)_this + 76) = (int)o;
    }

    public unsafe static void Fl_Menu_Bar_Destruct(Fl_Menu_Bar* t)
    {
        // Menu bar teardown is just the Fl_Menu_ teardown on the same object.
        Fl_Menu_Destruct((Fl_Menu_*)t);
    }

    public unsafe static sbyte Fl_Button_Value(Fl_Button* _this)
    {
        // Button state is the signed byte at 72; the round-button handlers set it through the
        // two-argument overload.
        return *(sbyte*)((nint)_this + 72);
    }

    public unsafe static void Fl_Button_DownBox(Fl_Button* _this, int value)
    {
        *(sbyte*)((nint)_this + 74) = (sbyte)value;
    }

    public unsafe static void Fl_Valuator_Maximum(Fl_Valuator* _this, double value)
    {
        *(double*)((nint)_this + 96) = value;
    }

    /// <summary>
    /// The int step is stored as a double at 104, and the int at 112 is set to 1 on every call.
    /// </summary>
    public unsafe static void Fl_Valuator_Step(Fl_Valuator* _this, int value)
    {
        *(double*)((nint)_this + 104) = value;
        *(int*)((nint)_this + 112) = 1;
    }

    public unsafe static double Fl_Valuator_Value(Fl_Valuator* _this)
    {
        // The current value is the double at 72, separate from the maximum at 96 and the step at
        // 104.
        return *(double*)((nint)_this + 72);
    }

    public unsafe static void MeshSetFlag376(Mesh* _this, [MarshalAs(UnmanagedType.U1)] bool val)
    {
        *(byte*)((nint)_this + 376) = (byte)(val ? 1 : 0);
    }

    public unsafe static void OpenContourFilesCallback(Fl_Menu_* _this, void* data)
    {
        // Menu callbacks climb one parent and read its user data as the MainFrm, so that widget's
        // user data must hold the MainFrm before any menu item fires.
        OpenContourFilesSelected((MainFrm*)Fl_Widget_UserData((Fl_Widget*)Fl_Widget_Parent((Fl_Widget*)_this)), _this, data);
    }

    public unsafe static void OpenRadialContourFilesCallback(Fl_Menu_* _this, void* data)
    {
        OpenRadialContourFilesSelected((MainFrm*)Fl_Widget_UserData((Fl_Widget*)Fl_Widget_Parent((Fl_Widget*)_this)), _this, data);
    }

    public unsafe static void OpenContourFilesWithPlaneListsCallback(Fl_Menu_* _this, void* data)
    {
        OpenContourFilesWithPlaneListsSelected((MainFrm*)Fl_Widget_UserData((Fl_Widget*)Fl_Widget_Parent((Fl_Widget*)_this)), _this, data);
    }

    public unsafe static void AddContourFilesCallback(Fl_Menu_* _this, void* data)
    {
        AddContourFilesSelected((MainFrm*)Fl_Widget_UserData((Fl_Widget*)Fl_Widget_Parent((Fl_Widget*)_this)), _this, data);
    }

    public unsafe static void ShowNonManifoldVerticesCallback(Fl_Menu_* _this, void* data)
    {
        ShowNonManifoldVerticesSelected((MainFrm*)Fl_Widget_UserData((Fl_Widget*)Fl_Widget_Parent((Fl_Widget*)_this)), _this, data);
    }

    public unsafe static void SaveMeshCallback(Fl_Menu_* _this, void* data)
    {
        SaveMeshSelected((MainFrm*)Fl_Widget_UserData((Fl_Widget*)Fl_Widget_Parent((Fl_Widget*)_this)), _this, data);
    }

    public unsafe static void ShowContourVerticesCallback(Fl_Menu_* _this, void* data)
    {
        ShowContourVerticesSelected((MainFrm*)Fl_Widget_UserData((Fl_Widget*)Fl_Widget_Parent((Fl_Widget*)_this)), _this, data);
    }

    public unsafe static void ShowJunctionPointsCallback(Fl_Menu_* _this, void* data)
    {
        ShowJunctionPointsSelected((MainFrm*)Fl_Widget_UserData((Fl_Widget*)Fl_Widget_Parent((Fl_Widget*)_this)), _this, data);
    }

    public unsafe static void ComputeSurfacesCallback(Fl_Menu_* _this, void* data)
    {
        ComputeSurfacesSelected((MainFrm*)Fl_Widget_UserData((Fl_Widget*)Fl_Widget_Parent((Fl_Widget*)_this)), _this, data);
    }

    public unsafe static void ExitCallback(Fl_Menu_* _this, void* data)
    {
        ExitSelected((MainFrm*)Fl_Widget_UserData((Fl_Widget*)Fl_Widget_Parent((Fl_Widget*)_this)), _this, data);
    }

    public unsafe static void OutlinesToggled(MainFrm* _this, Fl_Check_Button* widget, void* data)
    {
        // The GLWindow pointer sits at offset 4 of MainFrm and is shared by every handler below.
        GLWindowToggleOutlines((GLWindow*)(*(int*)((nint)_this + 4)));
    }

    public unsafe static void OutlinesCallback(Fl_Check_Button* _this, void* data)
    {
        // Check and round buttons sit three levels below the widget whose user data holds the
        // MainFrm, so their callbacks climb three parents; a button placed at another depth would
        // reach the wrong widget.
        OutlinesToggled((MainFrm*)Fl_Widget_UserData((Fl_Widget*)Fl_Widget_Parent((Fl_Widget*)Fl_Widget_Parent((Fl_Widget*)Fl_Widget_Parent((Fl_Widget*)_this)))), _this, data);
    }

    /// <summary>
    /// Passes the current check state of the button at 12 straight to GLWindowSetWireframe.
    /// </summary>
    public unsafe static void WireframeToggled(MainFrm* _this, Fl_Check_Button* widget, void* data)
    {
        // The widget argument is ignored; the state always comes from the button pointer at offset
        // 12.
        if (Fl_Button_Value(((Fl_Button*)*(int*)((nint)_this + 12))) != 0)
        {
            GLWindowSetWireframe((GLWindow*)(*(int*)((nint)_this + 4)), true);
        }
        else
        {
            GLWindowSetWireframe((GLWindow*)(*(int*)((nint)_this + 4)), false);
        }
    }

    public unsafe static void WireframeCallback(Fl_Check_Button* _this, void* data)
    {
        WireframeToggled((MainFrm*)Fl_Widget_UserData((Fl_Widget*)Fl_Widget_Parent((Fl_Widget*)Fl_Widget_Parent((Fl_Widget*)Fl_Widget_Parent((Fl_Widget*)_this)))), _this, data);
    }

    public unsafe static void ContoursToggled(MainFrm* _this, Fl_Check_Button* widget, void* data)
    {
        // Toggles without reading any button state, so the window's flag and the check box agree
        // only if they started out agreeing.
        GLWindowToggleContours((GLWindow*)(*(int*)((nint)_this + 4)));
    }

    public unsafe static void ContoursCallback(Fl_Check_Button* _this, void* data)
    {
        ContoursToggled((MainFrm*)Fl_Widget_UserData((Fl_Widget*)Fl_Widget_Parent((Fl_Widget*)Fl_Widget_Parent((Fl_Widget*)Fl_Widget_Parent((Fl_Widget*)_this)))), _this, data);
    }

    /// <summary>
    /// Keeps the two round buttons exclusive. This one is set before ApplyOneSubspaceMode runs and the partner is
    /// cleared after, then Fl_Widget_Activate updates the object at 24.
    /// </summary>
    public unsafe static void OneSubspaceModeOnSelected(MainFrm* _this, Fl_Round_Button* widget, void* data)
    {
        Fl_Button_Value(((Fl_Button*)*(int*)((nint)_this + 16)), 1);
        // ApplyOneSubspaceMode runs between the two button updates, so while it runs both buttons
        // may read as set.
        ApplyOneSubspaceMode((GLWindow*)(*(int*)((nint)_this + 4)), true);
        Fl_Button_Value(((Fl_Button*)*(int*)((nint)_this + 20)), 0);
        Fl_Widget_Activate((Fl_Widget*)(*(int*)((nint)_this + 24)));
    }

    public unsafe static void OneSubspaceModeOnCallback(Fl_Round_Button* _this, void* data)
    {
        OneSubspaceModeOnSelected((MainFrm*)Fl_Widget_UserData((Fl_Widget*)Fl_Widget_Parent((Fl_Widget*)Fl_Widget_Parent((Fl_Widget*)Fl_Widget_Parent((Fl_Widget*)_this)))), _this, data);
    }

    /// <summary>
    /// The mirror of OneSubspaceModeOnSelected: the button at 20 is set, ApplyOneSubspaceMode gets false, the one at 16 is cleared, and
    /// Fl_Widget_Deactivate runs in place of Fl_Widget_Activate.
    /// </summary>
    public unsafe static void OneSubspaceModeOffSelected(MainFrm* _this, Fl_Round_Button* widget, void* data)
    {
        Fl_Button_Value(((Fl_Button*)*(int*)((nint)_this + 20)), 1);
        ApplyOneSubspaceMode((GLWindow*)(*(int*)((nint)_this + 4)), false);
        Fl_Button_Value(((Fl_Button*)*(int*)((nint)_this + 16)), 0);
        Fl_Widget_Deactivate((Fl_Widget*)(*(int*)((nint)_this + 24)));
    }

    public unsafe static void OneSubspaceModeOffCallback(Fl_Round_Button* _this, void* data)
    {
        OneSubspaceModeOffSelected((MainFrm*)Fl_Widget_UserData((Fl_Widget*)Fl_Widget_Parent((Fl_Widget*)Fl_Widget_Parent((Fl_Widget*)Fl_Widget_Parent((Fl_Widget*)_this)))), _this, data);
    }

    public unsafe static void NextPartPressed(MainFrm* _this, Fl_Button* widget, void* data)
    {
        // Each press asks the window for its next part; the handler keeps no state of its own.
        GLWindowShowNextPart((GLWindow*)(*(int*)((nint)_this + 4)));
    }

    public unsafe static void NextPartCallback(Fl_Button* _this, void* data)
    {
        NextPartPressed((MainFrm*)Fl_Widget_UserData((Fl_Widget*)Fl_Widget_Parent((Fl_Widget*)Fl_Widget_Parent((Fl_Widget*)Fl_Widget_Parent((Fl_Widget*)_this)))), _this, data);
    }

    public unsafe static void SmoothMorePressed(MainFrm* _this, Fl_Button* widget, void* data)
    {
        // Every press calls GLWindowSmoothMore once.
        GLWindowSmoothMore((GLWindow*)(*(int*)((nint)_this + 4)));
    }

    public unsafe static void SmoothMoreCallback(Fl_Button* _this, void* data)
    {
        SmoothMorePressed((MainFrm*)Fl_Widget_UserData((Fl_Widget*)Fl_Widget_Parent((Fl_Widget*)Fl_Widget_Parent((Fl_Widget*)Fl_Widget_Parent((Fl_Widget*)_this)))), _this, data);
    }

    /// <summary>
    /// The same exclusive pattern for the buttons at 28 and 32, passing true to GLWindowSetCommonLineCaseAndReport.
    /// </summary>
    public unsafe static void CommonLineCaseOnSelected(MainFrm* _this, Fl_Round_Button* widget, void* data)
    {
        Fl_Button_Value(((Fl_Button*)*(int*)((nint)_this + 28)), 1);
        GLWindowSetCommonLineCaseAndReport((GLWindow*)(*(int*)((nint)_this + 4)), true);
        Fl_Button_Value(((Fl_Button*)*(int*)((nint)_this + 32)), 0);
    }

    public unsafe static void CommonLineCaseOnCallback(Fl_Round_Button* _this, void* data)
    {
        CommonLineCaseOnSelected((MainFrm*)Fl_Widget_UserData((Fl_Widget*)Fl_Widget_Parent((Fl_Widget*)Fl_Widget_Parent((Fl_Widget*)Fl_Widget_Parent((Fl_Widget*)_this)))), _this, data);
    }

    public unsafe static void CommonLineCaseOffSelected(MainFrm* _this, Fl_Round_Button* widget, void* data)
    {
        // Mirror of CommonLineCaseOnSelected: the button at 32 is set, false is passed, and the
        // one at 28 is cleared; unlike the subspace pair, no widget is enabled or disabled here.
        Fl_Button_Value(((Fl_Button*)*(int*)((nint)_this + 32)), 1);
        GLWindowSetCommonLineCaseAndReport((GLWindow*)(*(int*)((nint)_this + 4)), false);
        Fl_Button_Value(((Fl_Button*)*(int*)((nint)_this + 28)), 0);
    }
}
