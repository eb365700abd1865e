/*
 * Declares the native entry points the program calls: OpenGL and GLU drawing state, C library
 * memory, string and math routines, FLTK window and widget calls, and NativeStandIn exports for
 * allocation, streams, locale, C++ exception support and startup. Each member is a static extern
 * with no managed body, so each call goes straight to the named export. Where EntryPoint is set,
 * the C# name differs from the export. This lets two overloads of one name (@new, delete,
 * NewArray, Fl_Window_Construct, Exception_Construct) bind to two distinct exports, which native
 * code could not overload. The class is partial, so these declarations join the other Module
 * members as one type.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

internal static unsafe partial class Module
{
	/// <summary>
	/// Every declaration here has a native body: DllImport binds it to OpenGL, GLU, the C library or
	/// the native stand-in (stubs/), and SuppressUnmanagedCodeSecurity skips the security stack
	/// walk on each call. Sizes are uint, matching a 32-bit size_t, and every address the program
	/// keeps lies below 2^31 (the stand-in's heap), so its 4-byte pointer fields can hold it.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport(NativeStandIn)]
	public unsafe static extern void Lockit_Destruct(
		std._Lockit* _this);

	/// <summary>
	/// Constructs into _this and returns it. That same object must reach Lockit_Destruct to release
	/// the lock, on every path.
	/// </summary>
	[SpecialName]
	[SuppressUnmanagedCodeSecurity]
	[DllImport(NativeStandIn)]
	public unsafe static extern std._Lockit* Lockit_Construct(
		std._Lockit* _this,
		int kind);

	[SuppressUnmanagedCodeSecurity]
	[DllImport(NativeStandIn, EntryPoint = "operator_new")]
	public unsafe static extern void* @new(
		uint size);

	/// <summary>
	/// EntryPoint binds this one-argument overload to operator_delete. The four-argument overload
	/// further down binds to operator_delete_debug, so each overload reaches its own export.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport(NativeStandIn, EntryPoint = "operator_delete")]
	public unsafe static extern void delete(
		void* block);

	[SuppressUnmanagedCodeSecurity]
	[DllImport(NativeStandIn)]
	public unsafe static extern void Fl_Gl_Window_Destruct(
		Fl_Gl_Window* _this);

	/// <summary>
	/// FLTK keeps the pointer label without copying it, so the string must stay alive and
	/// unchanged while the window exists. Widgets constructed after the window are added to it
	/// until Fl_Group_End.
	/// </summary>
	[SpecialName]
	[SuppressUnmanagedCodeSecurity]
	[DllImport(NativeStandIn)]
	public unsafe static extern Fl_Window* Fl_Window_Construct(
		Fl_Window* _this,
		int x,
		int y,
		int w,
		int h,
		sbyte* label);

	/// <summary>
	/// In FLTK, showing a GL window creates its GL context. gl* calls that need a context belong
	/// after the show or inside the window's draw path.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport(NativeStandIn)]
	public unsafe static extern void Fl_Gl_Window_Show(
		Fl_Gl_Window* _this);

	/// <summary>
	/// The caller passes only the block pointer and no size.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport(NativeStandIn)]
	public unsafe static extern void DeleteArray(
		void* block);

	/// <summary>
	/// Has effect only while GL_COLOR_MATERIAL is enabled. Then the property named by mode, on the
	/// faces named by face, follows each glColor3f or glColor3fv call instead of the glMaterial
	/// values.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport(LibGL)]
	public unsafe static extern void glColorMaterial(
		uint face,
		uint mode);

	/// <summary>
	/// Takes one scalar, so it suits GL_SHININESS, whose range is 0 to 128. Color properties need
	/// the four-float glMaterialfv.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport(LibGL)]
	public unsafe static extern void glMaterialf(
		uint face,
		uint pname,
		float param);

	/// <summary>
	/// For the color pnames, values must point to four floats (RGBA). GL reads them during the
	/// call, so a stackalloc or fixed buffer may go out of scope as soon as it returns.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport(LibGL)]
	public unsafe static extern void glMaterialfv(
		uint face,
		uint pname,
		float* values);

	/// <summary>
	/// For GL_POSITION, the four floats are transformed by the modelview matrix current at the
	/// call. Calling it before gluLookAt fixes the light to the camera; calling it after fixes it
	/// in the scene. w = 0 gives a directional light and w = 1 a point light.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport(LibGL)]
	public unsafe static extern void glLightfv(
		uint light,
		uint pname,
		float* values);

	[SuppressUnmanagedCodeSecurity]
	[DllImport(LibGL)]
	public unsafe static extern void glLightModeli(
		uint pname,
		int param);

	/// <summary>
	/// Each component is clamped to [0, 1]. The color is only stored here and is used when glClear
	/// is called with GL_COLOR_BUFFER_BIT.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport(LibGL)]
	public unsafe static extern void glClearColor(
		float red,
		float green,
		float blue,
		float alpha);

	[SuppressUnmanagedCodeSecurity]
	[DllImport(LibGL)]
	public unsafe static extern void glLineWidth(
		float width);

	/// <summary>
	/// GL_FLAT colors each primitive with one vertex's color, while GL_SMOOTH interpolates colors
	/// across the primitive.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport(LibGL)]
	public unsafe static extern void glShadeModel(
		uint mode);

	/// <summary>
	/// Chooses which winding in window coordinates, GL_CCW (the default) or GL_CW, counts as front.
	/// Culling and two-sided lighting both follow this choice, so a mismatched winding culls the
	/// visible side.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport(LibGL)]
	public unsafe static extern void glFrontFace(
		uint mode);

	[SuppressUnmanagedCodeSecurity]
	[DllImport(LibGL)]
	public unsafe static extern void glCullFace(
		uint mode);

	/// <summary>
	/// Capabilities belong to the current context and stay set until glDisable. A cap enabled for
	/// one pass therefore stays on for every later pass.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport(LibGL)]
	public unsafe static extern void glEnable(
		uint cap);

	/// <summary>
	/// Used only while GL_DEPTH_TEST is enabled. Each frame's glClear must include
	/// GL_DEPTH_BUFFER_BIT, or depths left from the previous frame hide new fragments.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport(LibGL)]
	public unsafe static extern void glDepthFunc(
		uint func);

	/// <summary>
	/// fovy is the vertical field of view in degrees, aspect is width / height (800 x 600 gives 1.333),
	/// and zNear and zFar are the near and far planes. Near must be above zero. Depth precision drops as
	/// far / near grows: with near 0.1 and far 1000, most depth values go to the first few units.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport(LibGLU)]
	public unsafe static extern void gluPerspective(
		double fovy,
		double aspect,
		double zNear,
		double zFar);

	/// <summary>
	/// Replaces the matrix on the stack chosen by the last glMatrixMode. gluPerspective, gluLookAt,
	/// glTranslatef and glRotatef all multiply onto the current matrix, so without this reset they
	/// accumulate from frame to frame.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport(LibGL)]
	public unsafe static extern void glLoadIdentity();

	/// <summary>
	/// The chosen stack, GL_MODELVIEW or GL_PROJECTION, persists. Code that switches to
	/// GL_PROJECTION to set up the lens must switch back before issuing model transforms.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport(LibGL)]
	public unsafe static extern void glMatrixMode(
		uint mode);

	/// <summary>
	/// x and y give the lower-left corner in window pixels, with y counted up from the bottom. The
	/// image is undistorted only when gluPerspective's aspect equals width / height of this area,
	/// for example 800 / 600 = 1.333.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport(LibGL)]
	public unsafe static extern void glViewport(
		int x,
		int y,
		int width,
		int height);

	/// <summary>
	/// Restores the matrix saved by the matching glPushMatrix on the current stack. Popping more
	/// than was pushed raises GL_STACK_UNDERFLOW and leaves the matrix unchanged.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport(LibGL)]
	public unsafe static extern void glPopMatrix();

	/// <summary>
	/// Starts execution of the queued commands but does not wait for them to finish.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport(LibGL)]
	public unsafe static extern void glFlush();

	/// <summary>
	/// m must hold 16 floats in column-major order, with the translation in m[12], m[13] and
	/// m[14]. A row-major array produces the transpose.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport(LibGL)]
	public unsafe static extern void glMultMatrixf(
		float* m);

	/// <summary>
	/// Post-multiplies the current matrix, so the last transform issued before drawing is the first
	/// one applied to vertices. Calling translate then rotate spins the object about its own origin
	/// first and then moves it.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport(LibGL)]
	public unsafe static extern void glTranslatef(
		float x,
		float y,
		float z);

	/// <summary>
	/// GL_LINE draws only polygon edges and GL_POINT only vertices. The mode stays until changed,
	/// so later passes also draw in wireframe unless GL_FILL is set again.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport(LibGL)]
	public unsafe static extern void glPolygonMode(
		uint face,
		uint mode);

	/// <summary>
	/// Multiplies onto the current matrix, normally the modelview matrix right after
	/// glLoadIdentity. The up vector must not be parallel to center minus eye, or the view basis is
	/// undefined.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport(LibGLU)]
	public unsafe static extern void gluLookAt(
		double eyeX,
		double eyeY,
		double eyeZ,
		double centerX,
		double centerY,
		double centerZ,
		double upX,
		double upY,
		double upZ);

	/// <summary>
	/// Copies the top of the current stack. The modelview stack is only guaranteed 32 entries and
	/// the projection stack 2, so each push needs a glPopMatrix on the same stack.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport(LibGL)]
	public unsafe static extern void glPushMatrix();

	/// <summary>
	/// mask is an OR of bits such as GL_COLOR_BUFFER_BIT and GL_DEPTH_BUFFER_BIT. The viewport does
	/// not limit the cleared area; only the scissor box does.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport(LibGL)]
	public unsafe static extern void glClear(
		uint mask);

	[SuppressUnmanagedCodeSecurity]
	[DllImport(NativeStandIn)]
	public unsafe static extern int Fl_Window_Handle(
		Fl_Window* _this,
		int @event);

	/// <summary>
	/// In FLTK, passing a key code asks whether that key was held during the current event. The
	/// result is nonzero if it was.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport(NativeStandIn)]
	public unsafe static extern int Fl_EventKey(
		int key);

	/// <summary>
	/// values must hold every value the query returns, such as 16 floats for a matrix.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport(LibGL)]
	public unsafe static extern void glGetFloatv(
		uint pname,
		float* values);

	/// <summary>
	/// angle is in degrees, counter-clockwise when looking down the axis toward the origin. GL
	/// normalizes (x, y, z), so (0, 2, 0) rotates exactly like (0, 1, 0).
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport(LibGL)]
	public unsafe static extern void glRotatef(
		float angle,
		float x,
		float y,
		float z);

	/// <summary>
	/// A negative argument yields NaN, not an exception, and the NaN carries through any length or
	/// normalization built on it.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport(LibM)]
	public unsafe static extern double sqrt(
		double x);

	[SuppressUnmanagedCodeSecurity]
	[DllImport(NativeStandIn)]
	public unsafe static extern void String_Construct(
		std._String_base* _this);

	/// <summary>
	/// The regions must not overlap. count is in bytes, so copying n floats needs n * 4.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport(LibC)]
	public unsafe static extern void* memcpy(
		void* dest,
		void* src,
		uint count);

	/// <summary>
	/// Copies as if through a temporary buffer. Shifting elements inside one array, with dest = src
	/// + 1, therefore comes out right where memcpy may not.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport(LibC)]
	public unsafe static extern void* memmove(
		void* dest,
		void* src,
		uint count);

	[SuppressUnmanagedCodeSecurity]
	[DllImport(NativeStandIn)]
	public unsafe static extern void String_Destruct(
		std._String_base* _this);

	[SuppressUnmanagedCodeSecurity]
	[DllImport(NativeStandIn)]
	public unsafe static extern void Exception_Destruct(
		exception* _this);

	/// <summary>
	/// EntryPoint binds this two-argument overload to Exception_Copy. The one-argument overload
	/// further down stays on the Exception_Construct export.
	/// </summary>
	[SpecialName]
	[SuppressUnmanagedCodeSecurity]
	[DllImport(NativeStandIn, EntryPoint = "Exception_Copy")]
	public unsafe static extern exception* Exception_Construct(
		exception* _this,
		exception* other);

	[SuppressUnmanagedCodeSecurity]
	[DllImport(NativeStandIn)]
	public unsafe static extern void __CxxUnregisterExceptionObject(
		void* storage,
		int rethrow);

	/// <summary>
	/// Does not return. throwInfo describes the thrown type so a catch can match it.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport(NativeStandIn)]
	public unsafe static extern void _CxxThrowException(
		void* exceptionObject,
		_s__ThrowInfo* throwInfo);

	[SuppressUnmanagedCodeSecurity]
	[DllImport(NativeStandIn)]
	public unsafe static extern int __CxxRegisterExceptionObject(
		void* exceptionPointers,
		void* storage);

	[SuppressUnmanagedCodeSecurity]
	[DllImport(NativeStandIn)]
	public unsafe static extern int __CxxQueryExceptionSize();

	[SuppressUnmanagedCodeSecurity]
	[DllImport(NativeStandIn)]
	public unsafe static extern int __CxxDetectRethrow(
		void* exceptionPointers);

	[SuppressUnmanagedCodeSecurity]
	[DllImport(NativeStandIn)]
	public unsafe static extern int __CxxExceptionFilter(
		void* exceptionPointers,
		void* catchType,
		int adjectives,
		void* buildObject);

	/// <summary>
	/// fileName and line are the file name and line the debug heap records for leak reports. Release this
	/// memory only with DeleteArray.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport(NativeStandIn, EntryPoint = "NewArray_debug")]
	public unsafe static extern void* NewArray(
		uint size,
		std._DebugHeapTag_t* tag,
		sbyte* fileName,
		int line);

	/// <summary>
	/// Binds to standin_free in NativeStandIn, not to LibC, which supplies memcpy and strlen.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport(NativeStandIn, EntryPoint = "standin_free")]
	public unsafe static extern void free(
		void* block);

	[SuppressUnmanagedCodeSecurity]
	[DllImport(NativeStandIn, EntryPoint = "standin_fclose")]
	public unsafe static extern int fclose(
		_iobuf* stream);

	/// <summary>
	/// Binds to standin_fopen. The returned _iobuf* is the stream handle that fclose, fgetc,
	/// fwrite, fseek and the other stream calls here take.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport(NativeStandIn, EntryPoint = "standin_fopen")]
	public unsafe static extern _iobuf* fopen(
		sbyte* filename,
		sbyte* mode);

	[SuppressUnmanagedCodeSecurity]
	[DllImport(NativeStandIn)]
	public unsafe static extern void Ios_Base_Clear(
		std.ios_base* _this,
		int state,
		bool reraise);

	/// <summary>
	/// MarshalAs U1 reads the result as a single byte. Without it, bool is marshaled as a 4-byte
	/// value, and the three bytes above a 1-byte native bool would be read as well.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport(NativeStandIn)]
	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe static extern bool UncaughtException();

	/// <summary>
	/// These declarations offer only blocking lock and unlock on a std._Mutex; there is no try or
	/// timeout form.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport(NativeStandIn)]
	public unsafe static extern void Mutex_Lock(
		std._Mutex* _this);

	[SuppressUnmanagedCodeSecurity]
	[DllImport(NativeStandIn)]
	public unsafe static extern void Mutex_Unlock(
		std._Mutex* _this);

	/// <summary>
	/// Counts the bytes before the first zero byte, so "mesh" gives 4. It reads until it finds that
	/// zero, so the buffer must be terminated.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport(LibC)]
	public unsafe static extern uint strlen(
		sbyte* str);

	/// <summary>
	/// c must be EOF or a value from 0 to 255. An sbyte above 0x7F is negative, so pass it through
	/// (byte) first.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport(LibC)]
	public unsafe static extern int toupper(
		int c);

	/// <summary>
	/// Follows the same range rule as toupper. A character with no lowercase form comes back
	/// unchanged.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport(LibC)]
	public unsafe static extern int tolower(
		int c);

	/// <summary>
	/// In FLTK this only marks the widget as damaged. The actual drawing happens later, when the
	/// event loop runs through Fl_Run, Fl_Wait or Fl_Check.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport(NativeStandIn)]
	public unsafe static extern void Fl_Widget_Redraw(
		Fl_Widget* _this);

	/// <summary>
	/// In FLTK this loops, handling events, until no window is shown, and then returns 0.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport(NativeStandIn)]
	public unsafe static extern int Fl_Run();

	/// <summary>
	/// The destination needs strlen(src) + 1 bytes, so "mesh" needs 5.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport(LibC)]
	public unsafe static extern sbyte* strcpy(
		sbyte* dest,
		sbyte* src);

	/// <summary>
	/// c is converted to one byte and repeated, so filling an int array with 1 gives 0x01010101
	/// (16843009) in each element, not 1.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport(LibC)]
	public unsafe static extern void* memset(
		void* dest,
		int c,
		uint count);

	/// <summary>
	/// Binds to the NewArray export. The debug overload above binds to NewArray_debug and adds the
	/// tag, file name and line.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport(NativeStandIn)]
	public unsafe static extern void* NewArray(
		uint size);

	[SuppressUnmanagedCodeSecurity]
	[DllImport(NativeStandIn)]
	public unsafe static extern int File_Chooser_Count(
		Fl_File_Chooser* _this);

	/// <summary>
	/// In FLTK, show returns at once. The caller keeps the chooser up by calling Fl_Wait while
	/// File_Chooser_Shown is nonzero, and only then reads the chosen values.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport(NativeStandIn)]
	public unsafe static extern void File_Chooser_Show(
		Fl_File_Chooser* _this);

	/// <summary>
	/// index is 1-based, up to File_Chooser_Count. Returns null when nothing was chosen. Copy the text
	/// before the chooser is reused or destructed.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport(NativeStandIn)]
	public unsafe static extern sbyte* File_Chooser_Value(
		Fl_File_Chooser* _this,
		int index);

	/// <summary>
	/// In FLTK this blocks until at least one event or timer arrives, handles it, and returns.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport(NativeStandIn)]
	public unsafe static extern int Fl_Wait();

	/// <summary>
	/// Nonzero while the chooser window is visible, which makes it the loop condition while waiting
	/// for the user.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport(NativeStandIn)]
	public unsafe static extern int File_Chooser_Shown(
		Fl_File_Chooser* _this);

	[SuppressUnmanagedCodeSecurity]
	[DllImport(NativeStandIn)]
	public unsafe static extern void File_Chooser_Destruct(
		Fl_File_Chooser* _this);

	[SpecialName]
	[SuppressUnmanagedCodeSecurity]
	[DllImport(NativeStandIn)]
	public unsafe static extern Fl_File_Chooser* File_Chooser_Construct(
		Fl_File_Chooser* _this,
		sbyte* directory,
		sbyte* pattern,
		int type,
		sbyte* title);

	/// <summary>
	/// In FLTK this handles pending events without blocking and returns nonzero while any window is
	/// shown. That suits a loop that also does its own work on each pass.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport(NativeStandIn)]
	public unsafe static extern int Fl_Check();

	/// <summary>
	/// In FLTK this runs a modal dialog and returns the chosen path, or null on cancel. The text
	/// sits in a buffer that the next call reuses, so copy it out with strcpy before calling again.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport(NativeStandIn, EntryPoint = "standin_fl_file_chooser")]
	public unsafe static extern sbyte* fl_file_chooser(
		sbyte* message,
		sbyte* pattern,
		sbyte* fname,
		int relative);

	[SuppressUnmanagedCodeSecurity]
	[DllImport(NativeStandIn)]
	public unsafe static extern void Fl_Widget_Hide(
		Fl_Widget* _this);

	/// <summary>
	/// In FLTK, setting a button's value returns nonzero only when the value actually changed. It
	/// does not run the button's callback.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport(NativeStandIn)]
	public unsafe static extern int Fl_Button_Value(
		Fl_Button* _this,
		int value);

	[SuppressUnmanagedCodeSecurity]
	[DllImport(NativeStandIn)]
	public unsafe static extern void Fl_Widget_Show(
		Fl_Widget* _this);

	/// <summary>
	/// In FLTK, the value is stored as given, without clamping to the valuator's range. The result
	/// is nonzero when the value changed.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport(NativeStandIn)]
	public unsafe static extern int Fl_Valuator_Value(
		Fl_Valuator* _this,
		double value);

	[SuppressUnmanagedCodeSecurity]
	[DllImport(NativeStandIn)]
	[SpecialName]
	public unsafe static extern Fl_Value_Input* Fl_Value_Input_Construct(
		Fl_Value_Input* _this,
		int x,
		int y,
		int w,
		int h,
		sbyte* label);

	[SuppressUnmanagedCodeSecurity]
	[DllImport(NativeStandIn)]
	[SpecialName]
	public unsafe static extern Fl_Button* Fl_Button_Construct(
		Fl_Button* _this,
		int x,
		int y,
		int w,
		int h,
		sbyte* label);

	[SuppressUnmanagedCodeSecurity]
	[DllImport(NativeStandIn)]
	public unsafe static extern int Fl_Ready();

	[SuppressUnmanagedCodeSecurity]
	[DllImport(NativeStandIn)]
	[SpecialName]
	public unsafe static extern Fl_Round_Button* Fl_Round_Button_Construct(
		Fl_Round_Button* _this,
		int x,
		int y,
		int w,
		int h,
		sbyte* label);

	/// <summary>
	/// In FLTK this makes the group's parent current again. Widgets constructed afterwards go to
	/// that parent, not into this group.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport(NativeStandIn)]
	public unsafe static extern void Fl_Group_End(
		Fl_Group* _this);

	[SpecialName]
	[SuppressUnmanagedCodeSecurity]
	[DllImport(NativeStandIn)]
	public unsafe static extern Fl_Check_Button* Fl_Check_Button_Construct(
		Fl_Check_Button* _this,
		int x,
		int y,
		int w,
		int h,
		sbyte* label);

	/// <summary>
	/// In FLTK, a new group becomes current when constructed. Widgets built next land inside it
	/// until Fl_Group_End.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport(NativeStandIn)]
	[SpecialName]
	public unsafe static extern Fl_Group* Fl_Group_Construct(
		Fl_Group* _this,
		int x,
		int y,
		int w,
		int h,
		sbyte* label);

	/// <summary>
	/// In FLTK this returns the group that newly constructed widgets are added to, or null when no
	/// group is open.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport(NativeStandIn)]
	public unsafe static extern Fl_Group* Fl_Group_Current();

	/// <summary>
	/// In FLTK, items ends with an entry whose text is null. The menu keeps its own copy, so the
	/// caller's array may be released afterwards.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport(NativeStandIn)]
	public unsafe static extern void Fl_Menu_Copy(
		Fl_Menu_* _this,
		Fl_Menu_Item* items);

	/// <summary>
	/// EntryPoint binds this size-only overload to Fl_Window_Construct_Size. It takes no x or y, so
	/// in FLTK the window manager chooses the position.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport(NativeStandIn, EntryPoint = "Fl_Window_Construct_Size")]
	[SpecialName]
	public unsafe static extern Fl_Window* Fl_Window_Construct(
		Fl_Window* _this,
		int w,
		int h,
		sbyte* label);

	[SuppressUnmanagedCodeSecurity]
	[DllImport(NativeStandIn)]
	public unsafe static extern void Fl_Double_Window_Show(
		Fl_Double_Window* _this);

	[SuppressUnmanagedCodeSecurity]
	[DllImport(NativeStandIn)]
	[SpecialName]
	public unsafe static extern Fl_Menu_* Fl_Menu_Construct(
		Fl_Menu_* _this,
		int x,
		int y,
		int w,
		int h,
		sbyte* label);

	[SuppressUnmanagedCodeSecurity]
	[DllImport(NativeStandIn)]
	public unsafe static extern void Fl_Menu_Destruct(
		Fl_Menu_* _this);

	/// <summary>
	/// When the source has count or more characters, no terminator is written: copying "surface" with
	/// count = 4 leaves "surf" unterminated. A shorter source is padded with zeros up to count.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport(LibC)]
	public unsafe static extern sbyte* strncpy(
		sbyte* dest,
		sbyte* src,
		uint count);

	/// <summary>
	/// Returns a pointer to the first byte equal to (char)c, or null if there is none. Searching
	/// for 0 returns the terminator itself.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport(LibC)]
	public unsafe static extern sbyte* strchr(
		sbyte* str,
		int c);

	[SpecialName]
	[SuppressUnmanagedCodeSecurity]
	[DllImport(NativeStandIn)]
	public unsafe static extern exception* Exception_Construct(
		exception* _this);

	/// <summary>
	/// The destination must hold strlen(dest) + strlen(src) + 1 bytes.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport(LibC)]
	public unsafe static extern sbyte* strcat(
		sbyte* dest,
		sbyte* src);

	/// <summary>
	/// radix is the base, from 2 to 36. The buffer must hold 12 bytes for any base-10 int
	/// ("-2147483648" is 11 characters plus the terminator) and 33 for base 2. A minus sign is
	/// written only in base 10.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport(NativeStandIn)]
	public unsafe static extern sbyte* itoa(
		int value,
		sbyte* str,
		int radix);

	/// <summary>
	/// Diameter in pixels for GL_POINTS. Like glLineWidth, it stays set for every later draw.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport(LibGL)]
	public unsafe static extern void glPointSize(
		float size);

	/// <summary>
	/// Closes the glBegin block. Only vertex-level calls are legal between the two; anything else
	/// there raises GL_INVALID_OPERATION.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport(LibGL)]
	public unsafe static extern void glEnd();

	/// <summary>
	/// Reads three floats from v and emits a vertex with the current color and normal. It is valid
	/// only between glBegin and glEnd.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport(LibGL)]
	public unsafe static extern void glVertex3fv(
		float* v);

	/// <summary>
	/// mode names the primitive, such as GL_POINTS, GL_LINES or GL_TRIANGLES. Matrix, enable and
	/// query calls are errors until the matching glEnd.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport(LibGL)]
	public unsafe static extern void glBegin(
		uint mode);

	[SuppressUnmanagedCodeSecurity]
	[DllImport(LibGL)]
	public unsafe static extern void glDisable(
		uint cap);

	/// <summary>
	/// Alpha becomes 1.0. While lighting is enabled, this color is ignored unless GL_COLOR_MATERIAL
	/// routes it into the material.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport(LibGL)]
	public unsafe static extern void glColor3f(
		float red,
		float green,
		float blue);

	/// <summary>
	/// Takes the time by address, as a 64-bit long, not by value.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport(NativeStandIn)]
	public unsafe static extern sbyte* _ctime64(
		long* timer);

	[SuppressUnmanagedCodeSecurity]
	[DllImport(NativeStandIn)]
	public unsafe static extern void _ftime64(
		__timeb64* timeptr);

	/// <summary>
	/// Binds to standin_clock. The result is in ticks, so elapsed time is the difference between
	/// two calls divided by the tick rate.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport(NativeStandIn, EntryPoint = "standin_clock")]
	public unsafe static extern int clock();

	[SuppressUnmanagedCodeSecurity]
	[DllImport(NativeStandIn)]
	public unsafe static extern void Facet_Destruct(
		std.locale.facet* _this);

	[SpecialName]
	[SuppressUnmanagedCodeSecurity]
	[DllImport(NativeStandIn)]
	public unsafe static extern bad_cast* Bad_Cast_Construct(
		bad_cast* _this,
		sbyte* message);

	[SuppressUnmanagedCodeSecurity]
	[DllImport(NativeStandIn)]
	public unsafe static extern std.locale.facet* Locale_GetFacet(
		std.locale* _this,
		uint id);

	/// <summary>
	/// The debug overload, bound to operator_new_debug. It takes the same tag, file name and line
	/// as the debug NewArray.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport(NativeStandIn, EntryPoint = "operator_new_debug")]
	public unsafe static extern void* @new(
		uint size,
		std._DebugHeapTag_t* tag,
		sbyte* fileName,
		int line);

	[SuppressUnmanagedCodeSecurity]
	[DllImport(NativeStandIn, EntryPoint = "operator_delete_debug")]
	public unsafe static extern void delete(
		void* block,
		std._DebugHeapTag_t* tag,
		sbyte* fileName,
		int line);

	[SuppressUnmanagedCodeSecurity]
	[DllImport(NativeStandIn)]
	public unsafe static extern void Locinfo_Destruct(
		std._Locinfo* _this);

	[SpecialName]
	[SuppressUnmanagedCodeSecurity]
	[DllImport(NativeStandIn)]
	public unsafe static extern std._Locinfo* Locinfo_Construct(
		std._Locinfo* _this,
		sbyte* localeName);

	/// <summary>
	/// Returns the length of the leading run that contains no byte from reject, so strcspn("v 1 2",
	/// " ") is 1. When no byte matches, it equals strlen(str).
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport(LibC)]
	public unsafe static extern uint strcspn(
		sbyte* str,
		sbyte* reject);

	/// <summary>
	/// Scans exactly count bytes without stopping at a zero byte, and returns null when c is
	/// absent.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport(LibC)]
	public unsafe static extern void* memchr(
		void* buf,
		int c,
		uint count);

	[SuppressUnmanagedCodeSecurity]
	[DllImport(NativeStandIn, EntryPoint = "standin_localeconv")]
	public unsafe static extern lconv* localeconv();

	[SuppressUnmanagedCodeSecurity]
	[DllImport(NativeStandIn)]
	public unsafe static extern _Cvtvec _Getcvt();

	[SuppressUnmanagedCodeSecurity]
	[DllImport(NativeStandIn)]
	public unsafe static extern void Ios_Base_Destruct(
		std.ios_base* _this);

	[SuppressUnmanagedCodeSecurity]
	[DllImport(NativeStandIn)]
	public unsafe static extern void Mutex_Destruct(
		std._Mutex* _this);

	/// <summary>
	/// Returns the number of items written. Fewer than count means a write error.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport(NativeStandIn, EntryPoint = "standin_fwrite")]
	public unsafe static extern uint fwrite(
		void* buffer,
		uint size,
		uint count,
		_iobuf* stream);

	[SuppressUnmanagedCodeSecurity]
	[DllImport(NativeStandIn, EntryPoint = "standin_fputc")]
	public unsafe static extern int fputc(
		int c,
		_iobuf* stream);

	[SuppressUnmanagedCodeSecurity]
	[DllImport(NativeStandIn, EntryPoint = "standin_ungetc")]
	public unsafe static extern int ungetc(
		int c,
		_iobuf* stream);

	/// <summary>
	/// The int result holds every byte value from 0 to 255 plus a negative end marker. Test the int
	/// before narrowing it to a byte, or a 255 byte and the end marker become indistinguishable.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport(NativeStandIn, EntryPoint = "standin_fgetc")]
	public unsafe static extern int fgetc(
		_iobuf* stream);

	[SuppressUnmanagedCodeSecurity]
	[DllImport(NativeStandIn, EntryPoint = "standin_fgetpos")]
	public unsafe static extern int fgetpos(
		_iobuf* stream,
		long* pos);

	/// <summary>
	/// offset is a 32-bit int, so one call reaches at most 2^31 - 1 bytes from origin. fgetpos and
	/// fsetpos carry the position as a 64-bit long instead.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport(NativeStandIn, EntryPoint = "standin_fseek")]
	public unsafe static extern int fseek(
		_iobuf* stream,
		int offset,
		int origin);

	[SuppressUnmanagedCodeSecurity]
	[DllImport(NativeStandIn, EntryPoint = "standin_fsetpos")]
	public unsafe static extern int fsetpos(
		_iobuf* stream,
		long* pos);

	/// <summary>
	/// A caller-supplied buffer must stay valid until the stream is closed, and the call belongs
	/// before the first read or write on the stream.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport(NativeStandIn, EntryPoint = "standin_setvbuf")]
	public unsafe static extern int setvbuf(
		_iobuf* stream,
		sbyte* buffer,
		int mode,
		uint size);

	[SuppressUnmanagedCodeSecurity]
	[DllImport(NativeStandIn, EntryPoint = "standin_fflush")]
	public unsafe static extern int fflush(
		_iobuf* stream);

	[SuppressUnmanagedCodeSecurity]
	[DllImport(NativeStandIn)]
	public unsafe static extern _iobuf* File_Open(
		sbyte* filename,
		int mode,
		int protection);

	[SuppressUnmanagedCodeSecurity]
	[DllImport(NativeStandIn)]
	public unsafe static extern void Ios_Base_Init(
		std.ios_base* _this);

	[SuppressUnmanagedCodeSecurity]
	[DllImport(NativeStandIn)]
	public unsafe static extern void Ios_Base_AddStd(
		std.ios_base* _this);

	[SpecialName]
	[SuppressUnmanagedCodeSecurity]
	[DllImport(NativeStandIn)]
	public unsafe static extern std.locale* Locale_Construct(
		std.locale* _this);

	[SpecialName]
	[SuppressUnmanagedCodeSecurity]
	[DllImport(NativeStandIn)]
	public unsafe static extern std._Mutex* Mutex_Construct(
		std._Mutex* _this);

	/// <summary>
	/// Returns a _Ctypevec by value. _Tolower and _Toupper take a pointer to one, so store the
	/// result in a local and pass its address.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport(NativeStandIn)]
	public unsafe static extern _Ctypevec _Getctype();

	[SuppressUnmanagedCodeSecurity]
	[DllImport(NativeStandIn)]
	public unsafe static extern int _Tolower(
		int ch,
		_Ctypevec* ctype);

	[SuppressUnmanagedCodeSecurity]
	[DllImport(NativeStandIn)]
	public unsafe static extern int _Toupper(
		int ch,
		_Ctypevec* ctype);

	[SuppressUnmanagedCodeSecurity]
	[DllImport(NativeStandIn, EntryPoint = "standin_strtoul")]
	public unsafe static extern uint strtoul(
		sbyte* str,
		sbyte** endptr,
		int radix);

	/// <summary>
	/// Returns a pointer, so errno is read and reset through *_errno(), as the strtol contract
	/// below requires.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport(NativeStandIn)]
	public unsafe static extern int* _errno();

	/// <summary>
	/// With radix 0 a "0x" prefix means hex and a leading 0 means octal, so "010" parses as 8. On
	/// overflow the result is the int limit and errno becomes ERANGE. Success does not clear errno,
	/// so set *_errno() to 0 before calling. If *endptr equals str, no digits were converted.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport(NativeStandIn, EntryPoint = "standin_strtol")]
	public unsafe static extern int strtol(
		sbyte* str,
		sbyte** endptr,
		int radix);

	/// <summary>
	/// Returns a 64-bit long, so values beyond the int range of strtol come back whole.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport(NativeStandIn)]
	public unsafe static extern long _strtoi64(
		sbyte* str,
		sbyte** endptr,
		int radix);

	[SuppressUnmanagedCodeSecurity]
	[DllImport(NativeStandIn)]
	public unsafe static extern ulong _strtoui64(
		sbyte* str,
		sbyte** endptr,
		int radix);

	[SuppressUnmanagedCodeSecurity]
	[DllImport(NativeStandIn)]
	public unsafe static extern float _Stof(
		sbyte* str,
		sbyte** endptr,
		int scale);

	[SuppressUnmanagedCodeSecurity]
	[DllImport(NativeStandIn)]
	public unsafe static extern double _Stod(
		sbyte* str,
		sbyte** endptr,
		int scale);

	/// <summary>
	/// Returns double, the same width as _Stod.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport(NativeStandIn)]
	public unsafe static extern double _Stold(
		sbyte* str,
		sbyte** endptr,
		int scale);

	/// <summary>
	/// Each Native_Initializer entry takes and returns nothing, so any effect it has stays in
	/// native state.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport(NativeStandIn)]
	public unsafe static extern void Native_Initializer1();

	[SuppressUnmanagedCodeSecurity]
	[DllImport(NativeStandIn)]
	public unsafe static extern void Native_Initializer2();

	[SuppressUnmanagedCodeSecurity]
	[DllImport(NativeStandIn)]
	public unsafe static extern void Native_Initializer3();

	[SuppressUnmanagedCodeSecurity]
	[DllImport(NativeStandIn)]
	public unsafe static extern void Native_Initializer4();

	[SuppressUnmanagedCodeSecurity]
	[DllImport(NativeStandIn)]
	public unsafe static extern void Native_Initializer5();

	[SuppressUnmanagedCodeSecurity]
	[DllImport(NativeStandIn)]
	public unsafe static extern void Native_Initializer6();

	[SuppressUnmanagedCodeSecurity]
	[DllImport(NativeStandIn)]
	public unsafe static extern void Native_Initializer7();

	[SuppressUnmanagedCodeSecurity]
	[DllImport(NativeStandIn)]
	public unsafe static extern void Native_Initializer8();

	/// <summary>
	/// Clears the sign bit, so -0.0 gives 0.0 and NaN stays NaN.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport(LibM)]
	public unsafe static extern double fabs(
		double x);

	/// <summary>
	/// int.MinValue has no positive int counterpart, so its absolute value cannot be represented.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport(LibC)]
	public unsafe static extern int abs(
		int n);

	/// <summary>
	/// Reads three floats. GL does not rescale them unless GL_NORMALIZE is enabled, so a normal
	/// longer or shorter than 1 brightens or darkens the lit shading.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport(LibGL)]
	public unsafe static extern void glNormal3fv(
		float* v);

	/// <summary>
	/// Reads red, green and blue from three floats, and alpha becomes 1.0, as with glColor3f.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport(LibGL)]
	public unsafe static extern void glColor3fv(
		float* v);

	/// <summary>
	/// Has the same effect as glVertex3fv, but the coordinates pass by value, so no buffer has to
	/// stay pinned.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport(LibGL)]
	public unsafe static extern void glVertex3f(
		float x,
		float y,
		float z);

	/// <summary>
	/// Replaces the top of the selection name stack. It is an error while that stack is empty, so a
	/// glPushName must come first. Outside GL_SELECT render mode, it has no effect.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport(LibGL)]
	public unsafe static extern void glLoadName(
		uint name);

	[SuppressUnmanagedCodeSecurity]
	[DllImport(NativeStandIn)]
	public unsafe static extern void Native_Initializer9();

	[SuppressUnmanagedCodeSecurity]
	[DllImport(NativeStandIn)]
	public unsafe static extern uint _mainCRTStartup();
}
