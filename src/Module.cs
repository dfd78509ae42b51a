internal partial class Module
{
    /// <summary>
    /// Native entry points begin here. MethodImplOptions.Unmanaged sends each call straight to
    /// native code. PreserveSig hands the native return value back unchanged instead of turning
    /// failure codes into exceptions. SuppressUnmanagedCodeSecurity drops the runtime security
    /// demand on each call. Every extern declaration in this class carries this same attribute set,
    /// and a few also add SpecialName.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(
       System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | 
       System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe void DestroyException(exception* p0);

    [System.Runtime.CompilerServices.MethodImpl(
       System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | 
       System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe void delete(void* p0);

    [System.Runtime.CompilerServices.MethodImpl(
       System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | 
       System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe void DeleteBlock(void* p0);

    /// <summary>
    /// There are two overloads. This one takes a second exception pointer as the source, while the
    /// one-argument form further down takes only the target. Both return an exception pointer.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(
       System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | 
       System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Runtime.CompilerServices.SpecialName]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe exception* ConstructException(exception* p0, exception* p1);

    [System.Runtime.CompilerServices.MethodImpl(
       System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | 
       System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe void ReleaseLockit(std._Lockit* p0);

    /// <summary>
    /// Takes the same lock pointer type as ReleaseLockit above, plus an int, and returns a lock
    /// pointer.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(
       System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | 
       System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Runtime.CompilerServices.SpecialName]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe std._Lockit* AcquireLockit(std._Lockit* p0, int p1);

    [System.Runtime.CompilerServices.MethodImpl(
       System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | 
       System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe void _CxxThrowException(void* p0, _s__ThrowInfo* p1);

    /// <summary>
    /// Under the C standard this returns null when it cannot allocate the requested number of
    /// bytes. The size is a 32-bit unsigned count.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(
       System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | 
       System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe void* malloc(uint p0);

    /// <summary>
    /// Under the C standard this returns the number of complete items of size p1 that were read.
    /// That number is below p2 when the stream hits end of file or an error.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(
       System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | 
       System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe uint fread(void* p0, uint p1, uint p2, _iobuf* p3);

    /// <summary>
    /// Under the C standard this returns zero when the seek succeeds and nonzero when it fails.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(
       System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | 
       System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe int fseek(_iobuf* p0, int p1, int p2);

    /// <summary>
    /// Both arguments are zero-terminated byte strings. Under the C standard the result is null
    /// when the file cannot be opened.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(
       System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | 
       System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe _iobuf* fopen(sbyte* p0, sbyte* p1);

    /// <summary>
    /// The pixel data at p8 must cover the full width and height in the given format and type when
    /// this is called.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(
       System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | 
       System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe void glTexImage2D(uint p0, int p1, int p2, int p3, 
                                                  int p4, int p5, uint p6, uint p7, void* p8);

    [System.Runtime.CompilerServices.MethodImpl(
       System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | 
       System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void glTexParameteri(uint p0, uint p1, int p2);

    [System.Runtime.CompilerServices.MethodImpl(
       System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | 
       System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void glBindTexture(uint p0, uint p1);

    [System.Runtime.CompilerServices.MethodImpl(
       System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | 
       System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe void glGenTextures(int p0, uint* p1);

    [System.Runtime.CompilerServices.MethodImpl(
       System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | 
       System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void exit(int p0);

    [System.Runtime.CompilerServices.MethodImpl(
       System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | 
       System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void glEndList();

    [System.Runtime.CompilerServices.MethodImpl(
       System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | 
       System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void glTranslated(double p0, double p1, double p2);

    [System.Runtime.CompilerServices.MethodImpl(
       System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | 
       System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void glEnd();

    [System.Runtime.CompilerServices.MethodImpl(
       System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | 
       System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void glVertex2i(int p0, int p1);

    [System.Runtime.CompilerServices.MethodImpl(
       System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | 
       System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void glTexCoord2f(float p0, float p1);

    [System.Runtime.CompilerServices.MethodImpl(
       System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | 
       System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void glBegin(uint p0);

    [System.Runtime.CompilerServices.MethodImpl(
       System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | 
       System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void glNewList(uint p0, uint p1);

    /// <summary>
    /// Under OpenGL this returns the first name of p0 consecutive display-list names, or 0 on
    /// failure. glNewList and glEndList record into such a name. glListBase and glCallLists address
    /// a run of names by offset from a base.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(
       System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | 
       System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern uint glGenLists(int p0);

    [System.Runtime.CompilerServices.MethodImpl(
       System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | 
       System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void glPopMatrix();

    /// <summary>
    /// Counts the bytes before the first zero byte. StringLength and the raw-pointer overloads of
    /// AppendString and AssignString rely on it, so the pointers passed to them must be
    /// zero-terminated.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(
       System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | 
       System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe uint strlen(sbyte* p0);

    /// <summary>
    /// Under OpenGL each of the p0 entries read from p2 is added to the base set by glListBase to
    /// choose the display list to run.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(
       System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | 
       System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe void glCallLists(int p0, uint p1, void* p2);

    [System.Runtime.CompilerServices.MethodImpl(
       System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | 
       System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void glScalef(float p0, float p1, float p2);

    [System.Runtime.CompilerServices.MethodImpl(
       System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | 
       System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void glListBase(uint p0);

    [System.Runtime.CompilerServices.MethodImpl(
       System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | 
       System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void glLoadIdentity();

    [System.Runtime.CompilerServices.MethodImpl(
       System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | 
       System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void glPushMatrix();

    [System.Runtime.CompilerServices.MethodImpl(
       System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | 
       System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void glDisable(uint p0);

    [System.Runtime.CompilerServices.MethodImpl(
       System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | 
       System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void glEnable(uint p0);

    [System.Runtime.CompilerServices.MethodImpl(
       System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | 
       System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void glTranslatef(float p0, float p1, float p2);

    [System.Runtime.CompilerServices.MethodImpl(
       System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | 
       System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern double sqrt(double p0);

    [System.Runtime.CompilerServices.MethodImpl(
       System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | 
       System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern double sin(double p0);

    [System.Runtime.CompilerServices.MethodImpl(
       System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | 
       System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern double cos(double p0);

    [System.Runtime.CompilerServices.MethodImpl(
       System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | 
       System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void glVertex3f(float p0, float p1, float p2);

    /// <summary>
    /// Under C math rules the argument must lie in -1 to 1, and the result is an angle in radians
    /// from 0 to pi.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(
       System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | 
       System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern double acos(double p0);

    [System.Runtime.CompilerServices.MethodImpl(
       System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | 
       System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe void glColor3fv(float* p0);

    [System.Runtime.CompilerServices.MethodImpl(
       System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | 
       System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe void glNormal3fv(float* p0);

    [System.Runtime.CompilerServices.MethodImpl(
       System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | 
       System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void glRotatef(float p0, float p1, float p2, float p3);

    [System.Runtime.CompilerServices.MethodImpl(
       System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | 
       System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void glDisableClientState(uint p0);

    [System.Runtime.CompilerServices.MethodImpl(
       System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | 
       System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe void glDrawElements(uint p0, int p1, uint p2, void* p3);

    [System.Runtime.CompilerServices.MethodImpl(
       System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | 
       System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe void glNormalPointer(uint p0, int p1, void* p2);

    [System.Runtime.CompilerServices.MethodImpl(
       System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | 
       System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe void glVertexPointer(int p0, uint p1, int p2, void* p3);

    [System.Runtime.CompilerServices.MethodImpl(
       System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | 
       System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void glEnableClientState(uint p0);

    /// <summary>
    /// Swaps the current window's buffers. It only has an effect when double buffering was
    /// requested through glutInitDisplayMode.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(
       System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | 
       System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void glutSwapBuffers();

    /// <summary>
    /// Windows API call whose first argument is a zero-terminated name. It returns nonzero on
    /// success.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(
       System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | 
       System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe int PlaySoundA(sbyte* p0, HINSTANCE__* p1, uint p2);

    [System.Runtime.CompilerServices.MethodImpl(
       System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | 
       System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void glBlendFunc(uint p0, uint p1);

    [System.Runtime.CompilerServices.MethodImpl(
       System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | 
       System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void glClear(uint p0);

    /// <summary>
    /// Under the C standard this returns a pseudo-random value from 0 to RAND_MAX.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(
       System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | 
       System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern int rand();

    [System.Runtime.CompilerServices.MethodImpl(
       System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | 
       System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe void* NewBlock(uint p0);

    [System.Runtime.CompilerServices.MethodImpl(
       System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | 
       System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe void glLightfv(uint p0, uint p1, float* p2);

    [System.Runtime.CompilerServices.MethodImpl(
       System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | 
       System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void glDepthFunc(uint p0);

    [System.Runtime.CompilerServices.MethodImpl(
       System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | 
       System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void glClearDepth(double p0);

    [System.Runtime.CompilerServices.MethodImpl(
       System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | 
       System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void glClearColor(float p0, float p1, float p2, float p3);

    [System.Runtime.CompilerServices.MethodImpl(
       System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | 
       System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void glutSolidSphere(double p0, int p1, int p2);

    [System.Runtime.CompilerServices.MethodImpl(
       System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | 
       System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void glutSolidCube(double p0);

    [System.Runtime.CompilerServices.MethodImpl(
       System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | 
       System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void glRecti(int p0, int p1, int p2, int p3);

    [System.Runtime.CompilerServices.MethodImpl(
       System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | 
       System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void glColor4f(float p0, float p1, float p2, float p3);

    [System.Runtime.CompilerServices.MethodImpl(
       System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | 
       System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void glColor3f(float p0, float p1, float p2);

    [System.Runtime.CompilerServices.MethodImpl(
       System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | 
       System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void glutWireCube(double p0);

    [System.Runtime.CompilerServices.MethodImpl(
       System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | 
       System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void glOrtho(double p0, double p1, double p2, 
                                      double p3, double p4, double p5);

    [System.Runtime.CompilerServices.MethodImpl(
       System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | 
       System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void glMatrixMode(uint p0);

    [System.Runtime.CompilerServices.MethodImpl(
       System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | 
       System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void glViewport(int p0, int p1, int p2, int p3);

    [System.Runtime.CompilerServices.MethodImpl(
       System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | 
       System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe int atoi(sbyte* p0);

    [System.Runtime.CompilerServices.MethodImpl(
       System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | 
       System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void glutDestroyWindow(int p0);

    [System.Runtime.CompilerServices.MethodImpl(
       System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | 
       System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern double floor(double p0);

    /// <summary>
    /// Under GLUT this never returns. All window and callback setup must be done before calling it.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(
       System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | 
       System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void glutMainLoop();

    /// <summary>
    /// Under GLUT, the initial position, size and display mode apply to windows created after these
    /// calls.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(
       System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | 
       System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void glutInitWindowPosition(int p0, int p1);

    [System.Runtime.CompilerServices.MethodImpl(
       System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | 
       System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void glutInitWindowSize(int p0, int p1);

    [System.Runtime.CompilerServices.MethodImpl(
       System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | 
       System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void glutInitDisplayMode(uint p0);

    [System.Runtime.CompilerServices.MethodImpl(
       System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | 
       System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe void __CxxUnregisterExceptionObject(void* p0, int p1);

    [System.Runtime.CompilerServices.MethodImpl(
       System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | 
       System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe int __CxxRegisterExceptionObject(void* p0, void* p1);

    [System.Runtime.CompilerServices.MethodImpl(
       System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | 
       System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern int __CxxQueryExceptionSize();

    [System.Runtime.CompilerServices.MethodImpl(
       System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | 
       System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe int __CxxDetectRethrow(void* p0);

    [System.Runtime.CompilerServices.MethodImpl(
       System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | 
       System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe int __CxxExceptionFilter(void* p0, void* p1, int p2, void* p3);

    /// <summary>
    /// Called by AssignString, EraseString, AppendString and their debug counterparts when an
    /// offset passes the current length. The lines after each call compute a length minus that
    /// offset, which only gives a meaningful count when this call does not return.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(
       System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | 
       System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe void ThrowOutOfRange(std._String_base* p0);

    /// <summary>
    /// The source and destination ranges must not overlap. CopyChars wraps this call, so any copy
    /// inside a single buffer goes through MoveChars instead.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(
       System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | 
       System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe void* memcpy(void* p0, void* p1, uint p2);

    [System.Runtime.CompilerServices.MethodImpl(
       System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | 
       System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Runtime.CompilerServices.SpecialName]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe exception* ConstructException(exception* p0);

    /// <summary>
    /// Raised by GrowString, GrowDebugString and AppendString when a requested length goes past the
    /// allowed maximum.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(
       System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | 
       System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe void ThrowLengthError(std._String_base* p0);

    /// <summary>
    /// Handles overlapping ranges. EraseString depends on this when it shifts the tail of a buffer
    /// left within that same buffer.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(
       System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | 
       System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe void* memmove(void* p0, void* p1, uint p2);

    [System.Runtime.CompilerServices.MethodImpl(
       System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | 
       System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe void* NewBlock(uint p0, std._DebugHeapTag_t* p1, sbyte* p2, int p3);

    [System.Runtime.CompilerServices.MethodImpl(
       System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | 
       System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe void* @new(uint p0);

    /// <summary>
    /// FreeBlock calls this only for non-null pointers.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(
       System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | 
       System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe void free(void* p0);

    [System.Runtime.CompilerServices.MethodImpl(
       System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | 
       System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern uint _mainCRTStartup();

    /// <summary>
    /// Copies one byte from _Right into _Left.
    /// </summary>
    public static unsafe void AssignChar(sbyte* _Left, sbyte* _Right) {
      *_Left = *_Right;
    }

    /// <summary>
    /// Returns the byte count up to, but not including, the terminating zero; for example, three
    /// letters give 3.
    /// </summary>
    public static unsafe uint StringLength(sbyte* _First) {
      return strlen(_First);
    }

    /// <summary>
    /// Returns the destination, because memcpy returns its first argument. The ranges must not
    /// overlap. AssignString and AppendString use it to copy between different buffers.
    /// </summary>
    public static unsafe sbyte* CopyChars(sbyte* _First1, sbyte* _First2, uint _Count) {
      void* copied = memcpy((void*)_First1, (void*)_First2, _Count);
      return (sbyte*)copied;
    }

    /// <summary>
    /// Returns the destination, like CopyChars, but the source and destination may overlap.
    /// </summary>
    public static unsafe sbyte* MoveChars(sbyte* _First1, sbyte* _First2, uint _Count) {
      void* moved = memmove((void*)_First1, (void*)_First2, _Count);
      return (sbyte*)moved;
    }

    /// <summary>
    /// Placement form: returns _Where unchanged and ignores size. ConstructElement uses it so that
    /// it writes into memory the caller already holds.
    /// </summary>
    public static unsafe void* @new(uint size, void* _Where) {
      return _Where;
    }

    /// <summary>
    /// Copies nothing from source and returns _ThisUnion as it is. The InitCharAllocator,
    /// InitUintAllocator and InitPosAllocator overloads below behave the same way.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    public static unsafe std.a* CopyAllocator(std.a* _ThisUnion, std.a* source) {
      return _ThisUnion;
    }

    /// <summary>
    /// The message characters live in an embedded structure that starts 12 bytes into the object.
    /// StringCStr then chooses that structure's inline or out-of-line character area.
    /// </summary>
    public static unsafe sbyte* LogicErrorMessage(std.logic_error* _ThisUnion) {
      return StringCStr((std.d*)((nint)_ThisUnion + 12));
    }

    /// <summary>
    /// Uses the same layout as LogicErrorMessage, with the embedded structure 12 bytes in.
    /// </summary>
    public static unsafe sbyte* RuntimeErrorMessage(std.runtime_error* _ThisUnion) {
      return StringCStr((std.d*)((nint)_ThisUnion + 12));
    }

    /// <summary>
    /// Delegates to AssignTimevec, so after the move the source holds zero.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    public static unsafe std._Timevec* MoveTimevec(std._Timevec* _ThisUnion, std._Timevec* _Right) {
      AssignTimevec(_ThisUnion, _Right);
      return _ThisUnion;
    }

    /// <summary>
    /// Moves the single int at offset 0 from _Right to _ThisUnion and then zeroes _Right, so only
    /// the destination keeps the value. For example, if _Right holds 42, _ThisUnion ends with 42
    /// and _Right ends with 0.
    /// </summary>
    public static unsafe std._Timevec* AssignTimevec(std._Timevec* _ThisUnion, std._Timevec* _Right) {
      *(int*)_ThisUnion = *(int*)_Right;
      *(int*)_Right = 0;
      return _ThisUnion;
    }

    /// <summary>
    /// Passes both pointers to ly as std.bf pointers and returns the destination, so calls can be
    /// chained.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    public static unsafe std._DebugHeapString* CopyDebugHeapString(std._DebugHeapString* _ThisUnion, std._DebugHeapString* _Right) {
      ly((std.bf*)_ThisUnion, (std.bf*)_Right);
      return _ThisUnion;
    }

    /// <summary>
    /// Copies the int at offset 0 from _Right, then passes the copied value to kx. Returns the
    /// destination.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    public static unsafe std.locale* CopyLocale(std.locale* _ThisUnion, std.locale* _Right) {
      *(int*)_ThisUnion = *(int*)_Right;
      kx(*(int*)_ThisUnion);
      return _ThisUnion;
    }

    /// <summary>
    /// gn is the left extent of the world area. resize passes -gn to glOrtho and adds gn into
    /// unitW's divisor, and mousePassiveMotion subtracts gn from pointer positions. All four margin
    /// initializers must run before the first resize. For example, with hd = 1 and gw = 2, gn = 1 +
    /// 4 + 1 + 2 = 8.
    /// </summary>
    public static void InitLeftMargin() {
      gn = hd + 4f + hd + gw;
      return;
    }

    /// <summary>
    /// hc is the top extent passed to glOrtho and is part of unitH's divisor. With the same example
    /// values, hd = 1 and gw = 2, hc = 8 + 2 + 1 + 2 = 13.
    /// </summary>
    public static void InitTopMargin() {
      hc = 8f + gw + hd + 2f;
      return;
    }

    /// <summary>
    /// gq is the right extent passed to glOrtho. With hd = 1 and gw = 2 it is 8 + 2 + 1 = 11, so gn
    /// + gq = 19 world units across.
    /// </summary>
    public static void InitRightMargin() {
      gq = 8f + gw + hd;
      return;
    }

    /// <summary>
    /// gd is the bottom extent, which resize passes as -gd. With hd = 1 and gw = 2 it is 2 + 1 + 2
    /// + 1 = 6, so hc + gd = 19 world units high.
    /// </summary>
    public static void InitBottomMargin() {
      gd = gw + hd + 2f + hd;
      return;
    }

    /// <summary>
    /// ll and ur each point to two floats, with x at offset 0 and y at offset 4, giving the
    /// lower-left and upper-right corners. The frame is four bars of width thick, all drawn at
    /// depth z. The left and right bars run the full height. The bottom and top bars fit between
    /// them, so no corner is covered twice. For example, ll = (0,0), ur = (10,6) and thick = 1 give
    /// a left bar with x 0 to 1 and y 0 to 6, a bottom bar with x 1 to 9 and y 0 to 1, a right bar
    /// with x 9 to 10, and a top bar with x 1 to 9 and y 5 to 6.
    /// </summary>
    public static unsafe void drawFrame(float* ll, float* ur, float z, float thick) {
      // Each group lists its bar's corners in the same order: the lower pair first, then the upper
      // pair, with left before right in each pair. Keep this order when editing any group so that
      // all four bars come out the same way.
      glBegin(5u);
      glVertex3f(*(float*)ll, *(float*)((nint)ll + 4), z);
      glVertex3f(*(float*)ll + thick, *(float*)((nint)ll + 4), z);
      glVertex3f(*(float*)ll, *(float*)((nint)ur + 4), z);
      glVertex3f(*(float*)ll + thick, *(float*)((nint)ur + 4), z);
      glEnd();
      // The bottom bar spans from ll.x + thick to ur.x - thick and rises thick units from ll.y, so
      // it meets the side bars without overlapping them.
      glBegin(5u);
      glVertex3f(*(float*)ll + thick, *(float*)((nint)ll + 4), z);
      glVertex3f(*(float*)ur - thick, *(float*)((nint)ll + 4), z);
      glVertex3f(*(float*)ll + thick, *(float*)((nint)ll + 4) + thick, z);
      glVertex3f(*(float*)ur - thick, *(float*)((nint)ll + 4) + thick, z);
      glEnd();
      // The right bar mirrors the left one: x runs from ur.x - thick to ur.x over the full height.
      glBegin(5u);
      glVertex3f(*(float*)ur - thick, *(float*)((nint)ll + 4), z);
      glVertex3f(*(float*)ur, *(float*)((nint)ll + 4), z);
      glVertex3f(*(float*)ur - thick, *(float*)((nint)ur + 4), z);
      glVertex3f(*(float*)ur, *(float*)((nint)ur + 4), z);
      glEnd();
      // The top bar hangs thick units down from ur.y and uses the same x span as the bottom bar.
      glBegin(5u);
      glVertex3f(*(float*)ll + thick, *(float*)((nint)ur + 4) - thick, z);
      glVertex3f(*(float*)ur - thick, *(float*)((nint)ur + 4) - thick, z);
      glVertex3f(*(float*)ll + thick, *(float*)((nint)ur + 4), z);
      glVertex3f(*(float*)ur - thick, *(float*)((nint)ur + 4), z);
      glEnd();
    }

    /// <summary>
    /// 32 maps to itself, 114 maps to 119, and any other value, including 119, maps to 114. In
    /// effect it swaps the two values that evaluate pairs with redScore (114) and whiteScore (119)
    /// and leaves 32 alone.
    /// </summary>
    public static sbyte other(sbyte color) {
      sbyte result;
      if (color == 32) {
        result = (sbyte)(32);
      } else if (color != 114) {
        result = (sbyte)(114);
      } else {
        result = (sbyte)(119);
      }
      return result;
    }

    /// <summary>
    /// calculateScore runs first so that whiteScore and redScore are current before they are read.
    /// The result is 9999 when the game has ended and color's side leads. It is -9999 when the game
    /// has ended with unequal scores otherwise. In every other case it is color's own score. For
    /// example, with the game over, white 12 and red 9, color 119 gives 9999 and color 114 gives
    /// -9999. In mid-game with the same scores, color 114 gives 9.
    /// </summary>
    public static int evaluate(sbyte color) {
      int result;
      calculateScore();
      if (gameEnds() && (whiteScore > redScore && color == 119 || whiteScore < redScore && color == 114)) {
        result = 9999;
      } else if (gameEnds() && whiteScore != redScore) {
        result = -9999;
      } else if (color == 119) {
        result = whiteScore;
      } else {
        result = redScore;
      }
      return result;
    }

    /// <summary>
    /// Visits every cell on the straight line from (fromr, fromc) to (tor, toc), both ends
    /// included. For each cell it calls movingPieceAttrInit with m starting at 0 and rising by 20
    /// per step. The branch is chosen by direction: the four row-only or column-only moves are
    /// tested first, then the four diagonals. For example, (2,5) to (2,3) visits (2,5), (2,4) and
    /// (2,3) with m = 0, 20 and 40.
    /// </summary>
    public static void fill3(int fromr, int fromc, int tor, int toc, sbyte color) {
      int m;
      // Same row, moving toward a lower column. The loop stops once fromc drops below toc.
      if (fromr == tor && fromc > toc) {
        m = 0;
        while (fromc >= toc) {
          movingPieceAttrInit(fromr, fromc, color, m);
          m = m + 20;
          fromc = fromc - 1;
        }
      } else if (fromr == tor && fromc < toc) {
        m = 0;
        while (fromc <= toc) {
          movingPieceAttrInit(fromr, fromc, color, m);
          m = m + 20;
          fromc = fromc + 1;
        }
      } else if (fromc == toc && fromr > tor) {
        m = 0;
        while (fromr >= tor) {
          movingPieceAttrInit(fromr, fromc, color, m);
          m = m + 20;
          fromr = fromr - 1;
        }
      } else if (fromc == toc && fromr < tor) {
        m = 0;
        while (fromr <= tor) {
          movingPieceAttrInit(fromr, fromc, color, m);
          m = m + 20;
          fromr = fromr + 1;
        }
      } else if (fromr < tor && fromc > toc) {
        m = 0;
        while (fromr <= tor) {
          movingPieceAttrInit(fromr, fromc, color, m);
          m = m + 20;
          fromr = fromr + 1;
          fromc = fromc - 1;
        }
      } else if (fromr < tor && fromc < toc) {
        m = 0;
        while (fromr <= tor) {
          movingPieceAttrInit(fromr, fromc, color, m);
          m = m + 20;
          fromr = fromr + 1;
          fromc = fromc + 1;
        }
      } else if (fromr > tor && fromc > toc) {
        m = 0;
        while (fromr >= tor) {
          movingPieceAttrInit(fromr, fromc, color, m);
          m = m + 20;
          fromr = fromr - 1;
          fromc = fromc - 1;
        }
      } else {
        m = 0;
        while (fromr >= tor) {
          movingPieceAttrInit(fromr, fromc, color, m);
          m = m + 20;
          fromr = fromr - 1;
          fromc = fromc + 1;
        }
      }
    }

    /// <summary>
    /// Records the window size, derives pixels per world unit, sets the viewport and projection,
    /// and redraws. The world spans -gn to gq across and -gd to hc vertically, so unitW = width /
    /// (gn + gq). For example, 760 pixels over 19 units gives 40 pixels per unit.
    /// mousePassiveMotion's cell conversion depends on unitW, unitH and currH, so it is only
    /// meaningful after this has run.
    /// </summary>
    public static void resize(int Width, int Height) {
      currW = Width;
      currH = Height;
      // Multiplying by 1d does the division in double precision before the result is narrowed to
      // float.
      unitW = (float)(1d * currW / (gn + gq));
      unitH = (float)(1d * currH / (hc + gd));
      glViewport(0, 0, Width, Height);
      // The first matrix mode selected receives the orthographic projection. Its depth range, -10
      // to 10, keeps geometry between those z values visible.
      glMatrixMode(5889u);
      glLoadIdentity();
      glOrtho(-gn, gq, -gd, hc, -10d, 10d);
      // The second mode is reset to identity so that later drawing starts from a clean transform.
      glMatrixMode(5888u);
      glLoadIdentity();
      // Redraws at once so the new viewport shows content: the menu when menuOn is set, otherwise
      // the main display.
      if (menuOn) {
        drawMenu();
      } else {
        display();
      }
    }

    /// <summary>
    /// Redraws only for state 1. All other values are ignored.
    /// </summary>
    public static void entry(int state) {
      if (state == 1) {
        display();
      }
    }

    /// <summary>
    /// Runs only while the help window is closed, turn equals 104 and the game is not over. x /
    /// unitW gives world units from the left window edge, and subtracting gn moves the origin to
    /// the board corner. For example, x = 200, unitW = 40 and gn = 2 give floor(5 - 2) = 3. Window
    /// y counts down from the top while the projection's y counts up, hence currH - y. For example,
    /// currH = 600, y = 500, unitH = 40 and gd = 2 give floor(2.5 - 2) = 0.
    /// </summary>
    public static void mousePassiveMotion(int x, int y) {
      if (!helpWinOn && turn == 104 && !gameOver) {
        pX = (int)floor(1d * x / unitW - gn);
        pY = (int)floor(1d * (currH - y) / unitH - gd);
        // A new cell inside the 8 by 8 range, 0 to 7 on both axes, becomes prevX/prevY, and reset
        // is set so that leaving the board later clears it. Moving within the same cell changes
        // nothing.
        if ((pX != prevX || pY != prevY) && pX >= 0 && pX < 8 && pY >= 0 && pY < 8) {
          prevX = pX;
          prevY = pY;
          reset = true;
        } else if (reset) {
          if (pX < 0 || pX >= 8 || pY < 0 || pY >= 8) {
            prevY = -1;
            prevX = prevY;
            reset = false;
          }
        }
      }
    }

    /// <summary>
    /// Each drag event adds (x - mouseClickX) * 0.1 * speed to rotY, and likewise adds the y change
    /// to rotX. For example, a click at 100, a move to 110 and speed 1 raise rotY by 1. Storing the
    /// current position as the new click point makes each event apply only the movement since the
    /// previous event. Dragging is ignored while help is shown or twoD is set.
    /// </summary>
    public static void mouseMotion(int x, int y) {
      if (!helpWinOn && !twoD) {
        rotY = (float)(1d * rotY - (1d * mouseClickX - 1d * x) * 0.1 * 1 * speed);
        rotX = (float)(1d * rotX - (1d * mouseClickY - 1d * y) * 0.1 * 1 * speed);
        mouseClickX = x;
        mouseClickY = y;
      }
    }

    /// <summary>
    /// Calls TidyString with _Built true, which frees any out-of-line buffer and returns the object
    /// to its inline state.
    /// </summary>
    public static unsafe void DestroyString(std.d* _ThisUnion) {
      TidyString(_ThisUnion, true);
    }

    public static unsafe std.d* SetString(std.d* _ThisUnion, std.d* _Right) {
      return AssignString(_ThisUnion, _Right);
    }

    public static unsafe std.d* SetString(std.d* _ThisUnion, sbyte* _Ptr) {
      return AssignString(_ThisUnion, _Ptr);
    }

    public static unsafe std.d* AppendToString(std.d* _ThisUnion, sbyte* _Ptr) {
      return AppendString(_ThisUnion, _Ptr);
    }

    /// <summary>
    /// Returns the first character, whether inline or out-of-line, by the rule in StringConstPtr.
    /// </summary>
    public static unsafe sbyte* StringCStr(std.d* _ThisUnion) {
      return StringConstPtr(_ThisUnion);
    }

    /// <summary>
    /// The length lives at offset 20. EraseString, AppendString and StringInside all read the same
    /// field directly.
    /// </summary>
    public static unsafe uint StringSize(std.d* _ThisUnion) {
      return (uint)(*(int*)((nint)_ThisUnion + 20));
    }

    /// <summary>
    /// The vector holds three pointers: first at offset 4, last at offset 8 and end of storage at
    /// offset 12. This fills the caller's iterator v with first and returns v. v holds null when
    /// nothing is allocated.
    /// </summary>
    public static unsafe std.e* UintVectorBegin(std.bd* _ThisUnion, std.e* v) {
      InitUintIterator(v, (uint*)(*(int*)((nint)_ThisUnion + 4)));
      return v;
    }

    /// <summary>
    /// Elements are 4 bytes, so the count is (last - first) &gt;&gt; 2. For example, 1000 and 1012
    /// give 3. A null first pointer gives 0 without reading last.
    /// </summary>
    public static unsafe uint UintVectorSize(std.bd* _ThisUnion) {
      int size;
      if (*(int*)((nint)_ThisUnion + 4) == 0) {
        size = 0;
      } else {
        size = *(int*)((nint)_ThisUnion + 8) - *(int*)((nint)_ThisUnion + 4) >> 2;
      }
      return (uint)(size);
    }

    public static unsafe uint UintVectorMaxSize(std.bd* _ThisUnion) {
      return UintMaxCount((std.g*)_ThisUnion);
    }

    public static unsafe void DestroyDebugString(std.bf* _ThisUnion) {
      TidyDebugString(_ThisUnion, true);
    }

    /// <summary>
    /// Gives the same teardown as ReleasePosVector: both go through PosVectorTidy.
    /// </summary>
    public static unsafe void DestroyPosVector(std.aq* _ThisUnion) {
      PosVectorTidy(_ThisUnion);
    }

    /// <summary>
    /// Uses the same layout as the uint vector, but with 8-byte elements, so the count is (last -
    /// first) &gt;&gt; 3. For example, 3000 and 3024 give 3.
    /// </summary>
    public static unsafe uint PosVectorSize(std.aq* _ThisUnion) {
      int size;
      if (*(int*)((nint)_ThisUnion + 4) == 0) {
        size = 0;
      } else {
        size = *(int*)((nint)_ThisUnion + 8) - *(int*)((nint)_ThisUnion + 4) >> 3;
      }
      return (uint)(size);
    }

    /// <summary>
    /// Does nothing when the vector is empty. Otherwise it destroys the last element, [last - 8,
    /// last), before moving last back 8 bytes. The size drops by one and the capacity is unchanged.
    /// </summary>
    public static unsafe void PosVectorPopBack(std.aq* _ThisUnion) {
      if (!PosVectorEmpty(_ThisUnion)) {
        PosVectorDestroy(_ThisUnion, (pos*)(*(int*)((nint)_ThisUnion + 8) - 8), (pos*)(*(int*)((nint)_ThisUnion + 8)));
        *(int*)((nint)_ThisUnion + 8) = *(int*)((nint)_ThisUnion + 8) - 8;
      }
    }

    [System.Runtime.CompilerServices.SpecialName]
    public static unsafe std.be* AssignDebugCharAllocator(std.be* _ThisUnion, std.be* source) {
      InitCharAllocator((std.bc*)_ThisUnion, (std.bc*)source);
      return _ThisUnion;
    }

    /// <summary>
    /// Passes the pointer and its strlen length to mj.
    /// </summary>
    public static unsafe std.d* AppendString(std.d* _ThisUnion, sbyte* _Ptr) {
      return mj(_ThisUnion, _Ptr, StringLength(_Ptr));
    }

    /// <summary>
    /// Assigns from offset 0 with hj as the count. The clamp in the four-argument overload lowers
    /// the count to what _Right holds whenever hj is larger.
    /// </summary>
    public static unsafe std.d* AssignString(std.d* _ThisUnion, std.d* _Right) {
      return AssignString(_ThisUnion, _Right, 0u, hj);
    }

    /// <summary>
    /// Throws when _Roff passes _Right's length. The count becomes what remains after _Roff,
    /// further capped by _Count. For example, if _Right has length 10, _Roff is 3 and _Count is 4,
    /// the count is 7 capped to 4, and characters 3 to 6 are assigned.
    /// </summary>
    public static unsafe std.d* AssignString(std.d* _ThisUnion, std.d* _Right, uint _Roff, uint _Count) {
      uint count;
      if (StringSize(_Right) < _Roff) {
        ThrowOutOfRange((std._String_base*)_ThisUnion);
      }
      count = StringSize(_Right) - _Roff;
      if (_Count < count) {
        count = _Count;
      }
      // Self-assignment erases the tail from _Roff + count first, then the first _Roff characters.
      // Doing the tail first keeps _Roff valid for the second erase. With the example above, the
      // first erase leaves 7 characters and the second leaves the old characters 3 to 6.
      if ((nint)_ThisUnion == (nint)_Right) {
        EraseString(_ThisUnion, _Roff + count, hj);
        EraseString(_ThisUnion, 0u, _Roff);
      } else if (GrowString(_ThisUnion, count, true)) {
        CopyChars(StringPtr(_ThisUnion), (sbyte*)((nint)StringConstPtr(_Right) + (int)_Roff), count);
        ny(_ThisUnion, count);
      }
      return _ThisUnion;
    }

    /// <summary>
    /// Passes the pointer and its strlen length to mk.
    /// </summary>
    public static unsafe std.d* AssignString(std.d* _ThisUnion, sbyte* _Ptr) {
      return mk(_ThisUnion, _Ptr, StringLength(_Ptr));
    }

    /// <summary>
    /// A value of 16 or more at offset 24 means the characters are out of line, with their pointer
    /// stored at offset 4. Below 16, the characters sit inline starting at offset 4. StringPtr and
    /// both debug readers apply the same rule. After TidyString the value is 15, so the inline area
    /// is used.
    /// </summary>
    public static unsafe sbyte* StringConstPtr(std.d* _ThisUnion) {
      nint ptr;
      if (16u <= (uint)(*(int*)((nint)_ThisUnion + 24))) {
        ptr = *(int*)((nint)_ThisUnion + 4);
      } else {
        ptr = (nint)_ThisUnion + 4;
      }
      return (sbyte*)(ptr);
    }

    /// <summary>
    /// With _Built set and the characters out of line, the buffer is freed. The count passed, the
    /// value at offset 24 plus 1, is ignored by DeallocateChars. Setting the value at offset 24 to
    /// 15 then makes StringPtr point at the inline area before ny runs. With _Built false, nothing
    /// is freed and only this state is reset.
    /// </summary>
    public static unsafe void TidyString(std.d* _ThisUnion, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool _Built) {
      if (_Built && 16u <= (uint)(*(int*)((nint)_ThisUnion + 24))) {
        DeallocateChars((std.bc*)_ThisUnion, StringPtr(_ThisUnion), (uint)(*(int*)((nint)_ThisUnion + 24) + 1));
      }
      *(int*)((nint)_ThisUnion + 24) = 15;
      ny(_ThisUnion, 0u);
    }

    [System.Runtime.CompilerServices.SpecialName]
    public static unsafe std.bj* InitCharAllocatorHolder(std.bj* _ThisUnion, std.bc* _Al) {
      InitCharAllocator((std.bc*)_ThisUnion, _Al);
      return _ThisUnion;
    }

    [System.Runtime.CompilerServices.SpecialName]
    public static unsafe std.bc* InitCharAllocator(std.bc* _ThisUnion) {
      return _ThisUnion;
    }

    [System.Runtime.CompilerServices.SpecialName]
    public static unsafe std.bc* InitCharAllocator(std.bc* _ThisUnion, std.bc* _Right) {
      return _ThisUnion;
    }

    [System.Runtime.CompilerServices.SpecialName]
    public static unsafe std.g* InitUintAllocator(std.g* _ThisUnion, std.g* source) {
      return _ThisUnion;
    }

    /// <summary>
    /// The hint is ignored. AllocateArray multiplies the count by 4 bytes.
    /// </summary>
    public static unsafe uint* AllocateUints(std.g* _ThisUnion, uint _Count, void* hint) {
      return AllocateArray(_Count, (uint*)null);
    }

    /// <summary>
    /// The count is ignored, and the block goes to delete.
    /// </summary>
    public static unsafe void DeallocateUints(std.g* _ThisUnion, uint* _Ptr, uint count) {
      delete((void*)_Ptr);
    }

    /// <summary>
    /// 1073741823 is the largest count for which count * 4, which is 4294967292, still fits in a
    /// uint. Counts accepted by UintVectorBuy therefore never wrap AllocateArray's multiplication.
    /// The constant is nonzero, so it is always the value returned.
    /// </summary>
    public static unsafe uint UintMaxCount(std.g* _ThisUnion) {
      uint maxCount = 1073741823u;
      if (0u < maxCount) {
        return maxCount;
      }
      return 1u;
    }

    /// <summary>
    /// First clears all three pointers so the vector reads as empty if nothing gets allocated. A
    /// capacity of 0 returns false with no allocation. A capacity above UintMaxCount goes to mx.
    /// Otherwise storage is allocated, last is set equal to first (no elements yet), and end is set
    /// to first + capacity * 4. For example, capacity 5 at address 2000 gives end 2020. Both
    /// nonzero paths return true.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    public static unsafe bool UintVectorBuy(std.bd* _ThisUnion, uint _Capacity) {
      *(int*)((nint)_ThisUnion + 4) = 0;
      *(int*)((nint)_ThisUnion + 8) = 0;
      *(int*)((nint)_ThisUnion + 12) = 0;
      if (_Capacity == 0u) {
        return false;
      }
      if (UintVectorMaxSize(_ThisUnion) < _Capacity) {
        mx(_ThisUnion);
      } else {
        *(int*)((nint)_ThisUnion + 4) = (int)AllocateUints((std.g*)_ThisUnion, _Capacity, null);
        *(int*)((nint)_ThisUnion + 8) = *(int*)((nint)_ThisUnion + 4);
        *(int*)((nint)_ThisUnion + 12) = *(int*)((nint)_ThisUnion + 4) + (int)_Capacity * 4;
      }
      return true;
    }

    /// <summary>
    /// Passes the element range and the allocator to pd.
    /// </summary>
    public static unsafe void UintVectorDestroy(std.bd* _ThisUnion, uint* _First, uint* _Last) {
      pd(_First, _Last, (std.g*)_ThisUnion);
    }

    /// <summary>
    /// Only allocated storage is destroyed, and it is then freed with the capacity count (end -
    /// first) &gt;&gt; 2. The pointers are always zeroed, so a second call finds null and does
    /// nothing, and size queries read 0.
    /// </summary>
    public static unsafe void UintVectorTidy(std.bd* _ThisUnion) {
      if (*(int*)((nint)_ThisUnion + 4) != 0) {
        UintVectorDestroy(_ThisUnion, (uint*)(*(int*)((nint)_ThisUnion + 4)), (uint*)(*(int*)((nint)_ThisUnion + 8)));
        DeallocateUints((std.g*)_ThisUnion, (uint*)(*(int*)((nint)_ThisUnion + 4)), (uint)(*(int*)((nint)_ThisUnion + 12) - *(int*)((nint)_ThisUnion + 4) >> 2));
      }
      *(int*)((nint)_ThisUnion + 4) = 0;
      *(int*)((nint)_ThisUnion + 8) = 0;
      *(int*)((nint)_ThisUnion + 12) = 0;
    }

    [System.Runtime.CompilerServices.SpecialName]
    public static unsafe std.bk* InitUintAllocatorHolder(std.bk* _ThisUnion, std.g* _Al) {
      InitUintAllocator((std.g*)_ThisUnion, _Al);
      return _ThisUnion;
    }

    /// <summary>
    /// Copies the raw element pointer out of _Iter. An iterator here is a single int at offset 0
    /// holding that pointer.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    public static unsafe std.f* CopyUintIterator(std.f* _ThisUnion, std.f* _Iter) {
      *(int*)_ThisUnion = (int)UintIteratorBase(_Iter);
      return _ThisUnion;
    }

    public static unsafe uint* UintIteratorBase(std.f* _ThisUnion) {
      return (uint*)(*(int*)_ThisUnion);
    }

    [System.Runtime.CompilerServices.SpecialName]
    public static unsafe std.e* InitUintIterator(std.e* _ThisUnion, uint* _Ptr) {
      *(int*)_ThisUnion = (int)_Ptr;
      return _ThisUnion;
    }

    /// <summary>
    /// Follows the same steps as the four-argument AssignString, using the debug helpers.
    /// Self-assignment erases the tail with ii as the count and then erases the head.
    /// </summary>
    public static unsafe std.bf* AssignDebugString(std.bf* _ThisUnion, std.bf* _Right, uint _Roff, uint _Count) {
      uint count;
      if (DebugStringSize(_Right) < _Roff) {
        ThrowOutOfRange((std._String_base*)_ThisUnion);
      }
      count = DebugStringSize(_Right) - _Roff;
      if (_Count < count) {
        count = _Count;
      }
      if ((nint)_ThisUnion == (nint)_Right) {
        EraseDebugString(_ThisUnion, _Roff + count, ii);
        EraseDebugString(_ThisUnion, 0u, _Roff);
      } else if (GrowDebugString(_ThisUnion, count, true)) {
        CopyChars(DebugStringPtr(_ThisUnion), (sbyte*)((nint)DebugStringConstPtr(_Right) + (int)_Roff), count);
        oe(_ThisUnion, count);
      }
      return _ThisUnion;
    }

    /// <summary>
    /// Uses the same inline-versus-out-of-line rule as StringConstPtr, at the same offsets.
    /// </summary>
    public static unsafe sbyte* DebugStringConstPtr(std.bf* _ThisUnion) {
      nint ptr;
      if (16u <= (uint)(*(int*)((nint)_ThisUnion + 24))) {
        ptr = *(int*)((nint)_ThisUnion + 4);
      } else {
        ptr = (nint)_ThisUnion + 4;
      }
      return (sbyte*)(ptr);
    }

    /// <summary>
    /// Matches TidyString, except that the buffer is released through DeallocateDebugChars. That
    /// goes to FreeBlock and so to free, not delete.
    /// </summary>
    public static unsafe void TidyDebugString(std.bf* _ThisUnion, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool _Built) {
      if (_Built && 16u <= (uint)(*(int*)((nint)_ThisUnion + 24))) {
        DeallocateDebugChars((std.be*)_ThisUnion, DebugStringPtr(_ThisUnion), (uint)(*(int*)((nint)_ThisUnion + 24) + 1));
      }
      *(int*)((nint)_ThisUnion + 24) = 15;
      oe(_ThisUnion, 0u);
    }

    [System.Runtime.CompilerServices.SpecialName]
    public static unsafe std.bl* InitDebugCharAllocatorHolder(std.bl* _ThisUnion, std.be* _Al) {
      AssignDebugCharAllocator((std.be*)_ThisUnion, _Al);
      return _ThisUnion;
    }

    /// <summary>
    /// Capacity is measured to end of storage at offset 12 in 8-byte steps. For example, first =
    /// 3000 and end = 3080 give 10.
    /// </summary>
    public static unsafe uint PosVectorCapacity(std.aq* _ThisUnion) {
      int capacity;
      if (*(int*)((nint)_ThisUnion + 4) == 0) {
        capacity = 0;
      } else {
        capacity = *(int*)((nint)_ThisUnion + 12) - *(int*)((nint)_ThisUnion + 4) >> 3;
      }
      return (uint)(capacity);
    }

    /// <summary>
    /// Two Begin overloads exist: this one fills a std.bi iterator and the next fills a std.bh
    /// iterator, both with the first-element pointer.
    /// </summary>
    public static unsafe std.bi* PosVectorBegin(std.aq* _ThisUnion, std.bi* v) {
      InitPosConstIterator(v, (pos*)(*(int*)((nint)_ThisUnion + 4)));
      return v;
    }

    public static unsafe std.bh* PosVectorBegin(std.aq* _ThisUnion, std.bh* v) {
      InitPosIterator(v, (pos*)(*(int*)((nint)_ThisUnion + 4)));
      return v;
    }

    /// <summary>
    /// Wraps the last pointer at offset 8, which is one past the final element, so iteration stops
    /// before it.
    /// </summary>
    public static unsafe std.bi* PosVectorEnd(std.aq* _ThisUnion, std.bi* v) {
      InitPosConstIterator(v, (pos*)(*(int*)((nint)_ThisUnion + 8)));
      return v;
    }

    public static unsafe std.bh* PosVectorEnd(std.aq* _ThisUnion, std.bh* v) {
      InitPosIterator(v, (pos*)(*(int*)((nint)_ThisUnion + 8)));
      return v;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    public static unsafe bool PosVectorEmpty(std.aq* _ThisUnion) {
      return PosVectorSize(_ThisUnion) == 0u;
    }

    public static unsafe void ReleasePosVector(std.aq* _ThisUnion) {
      PosVectorTidy(_ThisUnion);
    }

    /// <summary>
    /// Same steps as UintVectorBuy, but with 8-byte elements and oj for an oversized request. For
    /// example, capacity 4 at 3000 gives end 3032.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    public static unsafe bool PosVectorBuy(std.aq* _ThisUnion, uint _Capacity) {
      *(int*)((nint)_ThisUnion + 4) = 0;
      *(int*)((nint)_ThisUnion + 8) = 0;
      *(int*)((nint)_ThisUnion + 12) = 0;
      if (_Capacity == 0u) {
        return false;
      }
      if (PosVectorMaxSize(_ThisUnion) < _Capacity) {
        oj(_ThisUnion);
      } else {
        *(int*)((nint)_ThisUnion + 4) = (int)AllocatePositions((std.bg*)_ThisUnion, _Capacity, null);
        *(int*)((nint)_ThisUnion + 8) = *(int*)((nint)_ThisUnion + 4);
        *(int*)((nint)_ThisUnion + 12) = *(int*)((nint)_ThisUnion + 4) + (int)_Capacity * 8;
      }
      return true;
    }

    public static unsafe void PosVectorDestroy(std.aq* _ThisUnion, pos* _First, pos* _Last) {
      pd(_First, _Last, (std.bg*)_ThisUnion);
    }

    /// <summary>
    /// Same pattern as UintVectorTidy. It runs the element teardown and frees (end - first)
    /// &gt;&gt; 3 elements only when storage exists, then zeroes all three pointers.
    /// </summary>
    public static unsafe void PosVectorTidy(std.aq* _ThisUnion) {
      if (*(int*)((nint)_ThisUnion + 4) != 0) {
        PosVectorDestroy(_ThisUnion, (pos*)(*(int*)((nint)_ThisUnion + 4)), (pos*)(*(int*)((nint)_ThisUnion + 8)));
        DeallocatePositions((std.bg*)_ThisUnion, (pos*)(*(int*)((nint)_ThisUnion + 4)), (uint)(*(int*)((nint)_ThisUnion + 12) - *(int*)((nint)_ThisUnion + 4) >> 3));
      }
      *(int*)((nint)_ThisUnion + 4) = 0;
      *(int*)((nint)_ThisUnion + 8) = 0;
      *(int*)((nint)_ThisUnion + 12) = 0;
    }

    /// <summary>
    /// Hands the range and value to pe. It returns the address just past the filled elements: for
    /// example, _Ptr = 3000 and a count of 4 give 3032.
    /// </summary>
    public static unsafe pos* PosVectorFill(std.aq* _ThisUnion, pos* _Ptr, uint _Count, pos* _Val) {
      pe(_Ptr, _Count, _Val, (std.bg*)_ThisUnion);
      return (pos*)((nint)_Ptr + (int)(_Count * 8u));
    }

    [System.Runtime.CompilerServices.SpecialName]
    public static unsafe std.bm* InitPosAllocatorHolder(std.bm* _ThisUnion, std.bg* _Al) {
      InitPosAllocator((std.bg*)_ThisUnion, _Al);
      return _ThisUnion;
    }

    [System.Runtime.CompilerServices.SpecialName]
    public static unsafe std.bg* InitPosAllocator(std.bg* _ThisUnion) {
      return _ThisUnion;
    }

    [System.Runtime.CompilerServices.SpecialName]
    public static unsafe std.bg* InitPosAllocator(std.bg* _ThisUnion, std.bg* _Right) {
      return _ThisUnion;
    }

    /// <summary>
    /// The count is ignored, and the block goes to delete.
    /// </summary>
    public static unsafe void DeallocatePositions(std.bg* _ThisUnion, pos* _Ptr, uint count) {
      delete((void*)_Ptr);
    }

    public static unsafe pos* PosConstIteratorPtr(std.bi* _ThisUnion) {
      return (pos*)(*(int*)_ThisUnion);
    }

    /// <summary>
    /// Writes into v an iterator _Off elements, 8 bytes each, away from this one. Negative offsets
    /// move backward, and the source iterator is unchanged. For example, 3000 + 2 gives 3016.
    /// </summary>
    public static unsafe std.bi* PosIteratorPlus(std.bi* _ThisUnion, std.bi* v, int _Off) {
      InitPosConstIterator(v, (pos*)(*(int*)_ThisUnion + _Off * 8));
      return v;
    }

    /// <summary>
    /// The reverse of PosIteratorPlus: for example, 3016 - 1 gives 3008.
    /// </summary>
    public static unsafe std.bi* PosIteratorMinus(std.bi* _ThisUnion, std.bi* v, int _Off) {
      InitPosConstIterator(v, (pos*)(*(int*)_ThisUnion - _Off * 8));
      return v;
    }

    public static unsafe std.bh* PosIteratorPlus(std.bh* _ThisUnion, std.bh* v, int _Off) {
      InitPosIterator(v, (pos*)(*(int*)_ThisUnion + _Off * 8));
      return v;
    }

    /// <summary>
    /// Throws when _Off passes the length. _Off equal to the length is allowed and removes nothing.
    /// The count is capped at the characters left after _Off. The surviving tail is shifted left
    /// with MoveChars because both ranges are in the same buffer. For example, length 10, _Off 2
    /// and _Count 3 move 5 characters from index 5 to index 2, leaving a length of 7. A _Count of
    /// 100 would be capped to 8.
    /// </summary>
    public static unsafe std.d* EraseString(std.d* _ThisUnion, uint _Off, uint _Count) {
      if ((uint)(*(int*)((nint)_ThisUnion + 20)) < _Off) {
        ThrowOutOfRange((std._String_base*)_ThisUnion);
      }
      if ((uint)(*(int*)((nint)_ThisUnion + 20) - (int)_Off) < _Count) {
        _Count = (uint)(*(int*)((nint)_ThisUnion + 20)) - _Off;
      }
      if (0u < _Count) {
        MoveChars((sbyte*)((nint)StringPtr(_ThisUnion) + (int)_Off), (sbyte*)((nint)StringPtr(_ThisUnion) + (int)_Off + (int)_Count), (uint)(*(int*)((nint)_ThisUnion + 20)) - _Off - _Count);
        uint newSize;
        newSize = (uint)(*(int*)((nint)_ThisUnion + 20)) - _Count;
        // Trim false keeps the existing characters. When newSize is 0, GrowString itself runs ny
        // with 0 and returns false, so this ny is skipped.
        if (GrowString(_ThisUnion, newSize, false)) {
          ny(_ThisUnion, newSize);
        }
      }
      return _ThisUnion;
    }

    /// <summary>
    /// Throws when the request exceeds StringMaxSize. If the value at offset 24 is below the
    /// request, op is called with keep = 0 when trimming, or with the current length otherwise. If
    /// no growth is needed, a trim below 16 runs TidyString, and a request of 0 without trim runs
    /// ny with 0.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    public static unsafe bool GrowString(std.d* _ThisUnion, uint _Newsize, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool _Trim) {
      if (StringMaxSize(_ThisUnion) < _Newsize) {
        ThrowLengthError((std._String_base*)_ThisUnion);
      }
      if ((uint)(*(int*)((nint)_ThisUnion + 24)) < _Newsize) {
        uint keep;
        if (_Trim) {
          keep = 0u;
        } else {
          keep = (uint)(*(int*)((nint)_ThisUnion + 20));
        }
        op(_ThisUnion, _Newsize, keep);
      } else if (_Trim && _Newsize < 16u) {
        TidyString(_ThisUnion, true);
      } else if (_Newsize == 0u) {
        ny(_ThisUnion, 0u);
      }
      // Returns true only for a nonzero size, which callers use to decide whether to copy and then
      // set the length. For example, a request of 0 with trim runs TidyString and returns false.
      return 0u < _Newsize;
    }

    public static unsafe sbyte* StringPtr(std.d* _ThisUnion) {
      nint ptr;
      if (16u <= (uint)(*(int*)((nint)_ThisUnion + 24))) {
        ptr = *(int*)((nint)_ThisUnion + 4);
      } else {
        ptr = (nint)_ThisUnion + 4;
      }
      return (sbyte*)(ptr);
    }

    /// <summary>
    /// The count is ignored, and the block goes to delete.
    /// </summary>
    public static unsafe void DeallocateChars(std.bc* _ThisUnion, sbyte* _Ptr, uint count) {
      delete((void*)_Ptr);
    }

    /// <summary>
    /// Wraps the last pointer at offset 8, one past the final uint.
    /// </summary>
    public static unsafe std.e* UintVectorEnd(std.bd* _ThisUnion, std.e* v) {
      InitUintIterator(v, (uint*)(*(int*)((nint)_ThisUnion + 8)));
      return v;
    }

    /// <summary>
    /// Mirrors EraseString on the debug layout, with the same bounds, cap and overlapping shift.
    /// </summary>
    public static unsafe std.bf* EraseDebugString(std.bf* _ThisUnion, uint _Off, uint _Count) {
      if ((uint)(*(int*)((nint)_ThisUnion + 20)) < _Off) {
        ThrowOutOfRange((std._String_base*)_ThisUnion);
      }
      if ((uint)(*(int*)((nint)_ThisUnion + 20) - (int)_Off) < _Count) {
        _Count = (uint)(*(int*)((nint)_ThisUnion + 20)) - _Off;
      }
      if (0u < _Count) {
        MoveChars((sbyte*)((nint)DebugStringPtr(_ThisUnion) + (int)_Off), (sbyte*)((nint)DebugStringPtr(_ThisUnion) + (int)_Off + (int)_Count), (uint)(*(int*)((nint)_ThisUnion + 20)) - _Off - _Count);
        uint newSize;
        newSize = (uint)(*(int*)((nint)_ThisUnion + 20)) - _Count;
        if (GrowDebugString(_ThisUnion, newSize, false)) {
          oe(_ThisUnion, newSize);
        }
      }
      return _ThisUnion;
    }

    public static unsafe uint DebugStringSize(std.bf* _ThisUnion) {
      return (uint)(*(int*)((nint)_ThisUnion + 20));
    }

    /// <summary>
    /// Mirrors GrowString, with ot in place of op, TidyDebugString for a small trim, and oe when
    /// the size reaches 0.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    public static unsafe bool GrowDebugString(std.bf* _ThisUnion, uint _Newsize, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool _Trim) {
      if (DebugStringMaxSize(_ThisUnion) < _Newsize) {
        ThrowLengthError((std._String_base*)_ThisUnion);
      }
      if ((uint)(*(int*)((nint)_ThisUnion + 24)) < _Newsize) {
        uint keep;
        if (_Trim) {
          keep = 0u;
        } else {
          keep = (uint)(*(int*)((nint)_ThisUnion + 20));
        }
        ot(_ThisUnion, _Newsize, keep);
      } else if (_Trim && _Newsize < 16u) {
        TidyDebugString(_ThisUnion, true);
      } else if (_Newsize == 0u) {
        oe(_ThisUnion, 0u);
      }
      return 0u < _Newsize;
    }

    public static unsafe sbyte* DebugStringPtr(std.bf* _ThisUnion) {
      nint ptr;
      if (16u <= (uint)(*(int*)((nint)_ThisUnion + 24))) {
        ptr = *(int*)((nint)_ThisUnion + 4);
      } else {
        ptr = (nint)_ThisUnion + 4;
      }
      return (sbyte*)(ptr);
    }

    /// <summary>
    /// The count is ignored. FreeBlock skips a null pointer before calling free.
    /// </summary>
    public static unsafe void DeallocateDebugChars(std.be* _ThisUnion, sbyte* _Ptr, uint count) {
      FreeBlock((void*)_Ptr);
    }

    public static unsafe uint PosVectorMaxSize(std.aq* _ThisUnion) {
      return PosMaxCount((std.bg*)_ThisUnion);
    }

    /// <summary>
    /// The hint is ignored. AllocateArray multiplies the count by 8 bytes.
    /// </summary>
    public static unsafe pos* AllocatePositions(std.bg* _ThisUnion, uint _Count, void* hint) {
      return AllocateArray(_Count, (pos*)null);
    }

    [System.Runtime.CompilerServices.SpecialName]
    public static unsafe std.bi* InitPosConstIterator(std.bi* _ThisUnion, pos* _Ptr) {
      *(int*)_ThisUnion = (int)_Ptr;
      return _ThisUnion;
    }

    /// <summary>
    /// Copies the raw element pointer out of another const iterator.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    public static unsafe std.bi* InitPosConstIterator(std.bi* _ThisUnion, std.bi* _Iter) {
      *(int*)_ThisUnion = (int)PosConstIteratorBase(_Iter);
      return _ThisUnion;
    }

    /// <summary>
    /// Distance in elements: the byte difference is shifted right by 3. For example, 3040 and 3000
    /// give 5. An arithmetic shift keeps negative differences negative: 3000 - 3016 gives -2.
    /// </summary>
    public static unsafe int PosIteratorMinus(std.bi* _ThisUnion, std.bi* _Right) {
      return *(int*)_ThisUnion - *(int*)_Right >> 3;
    }

    [System.Runtime.CompilerServices.SpecialName]
    public static unsafe std.bh* InitPosIterator(std.bh* _ThisUnion, pos* _Ptr) {
      *(int*)_ThisUnion = (int)_Ptr;
      return _ThisUnion;
    }

    /// <summary>
    /// Throws when _Roff passes _Right's length. The count is capped at what remains after _Roff.
    /// The call throws when hj minus the current length is not greater than the count. A zero count
    /// changes nothing. For example, if this string has length 5 and _Right has length 6, _Roff 2
    /// and _Count 10 are capped to 4, and _Right's characters 2 to 5 land at indices 5 to 8, giving
    /// length 9.
    /// </summary>
    public static unsafe std.d* AppendString(std.d* _ThisUnion, std.d* _Right, uint _Roff, uint _Count) {
      uint count;
      if (StringSize(_Right) < _Roff) {
        ThrowOutOfRange((std._String_base*)_ThisUnion);
      }
      count = StringSize(_Right) - _Roff;
      if (count < _Count) {
        _Count = count;
      }
      if ((uint)((int)hj - *(int*)((nint)_ThisUnion + 20)) <= _Count) {
        ThrowLengthError((std._String_base*)_ThisUnion);
      }
      if (0u < _Count) {
        count = (uint)(*(int*)((nint)_ThisUnion + 20)) + _Count;
        // Trim false keeps the existing characters. StringPtr is evaluated after GrowString
        // returns, so the destination reflects whatever storage GrowString leaves in place.
        if (GrowString(_ThisUnion, count, false)) {
          CopyChars((sbyte*)((nint)StringPtr(_ThisUnion) + *(int*)((nint)_ThisUnion + 20)), (sbyte*)((nint)StringConstPtr(_Right) + (int)_Roff), _Count);
          ny(_ThisUnion, count);
        }
      }
      return _ThisUnion;
    }

    /// <summary>
    /// CharMaxCount gives uint.MaxValue. Cast to int that is -1, minus 1 gives -2, and back as uint
    /// that is 4294967294, one below the character count. A count of 1 or less yields 1.
    /// </summary>
    public static unsafe uint StringMaxSize(std.d* _ThisUnion) {
      uint maxCount = CharMaxCount((std.bc*)_ThisUnion);
      int maxSize;
      if (maxCount <= 1u) {
        maxSize = 1;
      } else {
        maxSize = (int)maxCount - 1;
      }
      return (uint)(maxSize);
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    public static unsafe bool StringInside(std.d* _ThisUnion, sbyte* _Ptr) {
      return (nuint)(nint)StringPtr(_ThisUnion) <= (nuint)(nint)_Ptr
          && (nuint)(nint)_Ptr < (nuint)((nint)StringPtr(_ThisUnion) + *(int*)((nint)_ThisUnion + 20));
    }

    public static unsafe uint DebugStringMaxSize(std.bf* _ThisUnion) {
      uint maxCount = CharMaxCount((std.bc*)_ThisUnion);
      int maxSize;
      if (maxCount <= 1u) {
        maxSize = 1;
      } else {
        maxSize = (int)maxCount - 1;
      }
      return (uint)(maxSize);
    }

    /// <summary>
    /// 536870911 is the largest count for which count * 8, which is 4294967288, fits in a uint, so
    /// PosVectorBuy never wraps AllocateArray's multiplication. The constant is nonzero, so it is
    /// always the value returned.
    /// </summary>
    public static unsafe uint PosMaxCount(std.bg* _ThisUnion) {
      uint maxCount = 536870911u;
      if (0u < maxCount) {
        return maxCount;
      }
      return 1u;
    }

    public static unsafe pos* PosConstIteratorBase(std.bi* _ThisUnion) {
      return (pos*)(*(int*)_ThisUnion);
    }

    /// <summary>
    /// The hint is ignored, and one byte is allocated per character.
    /// </summary>
    public static unsafe sbyte* AllocateChars(std.bc* _ThisUnion, uint _Count, void* hint) {
      return AllocateArray(_Count, (sbyte*)null);
    }

    public static unsafe uint CharMaxCount(std.bc* _ThisUnion) {
      uint maxCount = uint.MaxValue;
      if (0u < maxCount) {
        return maxCount;
      }
      return 1u;
    }

    /// <summary>
    /// Passes the iterator range, the destination and the allocator to pl.
    /// </summary>
    public static unsafe pos* PosVectorCopy(std.aq* _ThisUnion, std.bh _First, std.bh _Last, pos* _Ptr) {
      return pl(_First, _Last, _Ptr, (std.bg*)_ThisUnion);
    }

    /// <summary>
    /// The byte size is _Count * 4 in uint arithmetic, so counts above 1073741823 would wrap.
    /// Callers must keep counts within UintMaxCount. For example, 5 elements request 20 bytes.
    /// </summary>
    public static unsafe uint* AllocateArray(uint _Count, uint* unused) {
      void* block = @new(_Count * 4u);
      return (uint*)(block);
    }

    public static unsafe uint* UintVectorCopy(std.bd* _ThisUnion, std.e _First, std.e _Last, uint* _Ptr) {
      return pl(_First, _Last, _Ptr, (std.g*)_ThisUnion);
    }

    /// <summary>
    /// Skips null, so releasing an empty pointer is a no-op.
    /// </summary>
    public static unsafe void FreeBlock(void* _Ptr) {
      if (_Ptr != null) {
        free(_Ptr);
      }
    }

    /// <summary>
    /// The byte size is _Count * 8, and counts must stay within PosMaxCount. For example, 4
    /// elements request 32 bytes.
    /// </summary>
    public static unsafe pos* AllocateArray(uint _Count, pos* unused) {
      void* block = @new(_Count * 8u);
      return (pos*)(block);
    }

    /// <summary>
    /// One byte per element, so _Count is passed straight through.
    /// </summary>
    public static unsafe sbyte* AllocateArray(uint _Count, sbyte* unused) {
      void* block = @new(_Count);
      return (sbyte*)(block);
    }

    /// <summary>
    /// Advances by one 8-byte element and returns the same iterator so calls can be chained.
    /// </summary>
    public static unsafe std.bi* IncrementPosConstIterator(std.bi* _ThisUnion) {
      *(int*)_ThisUnion = *(int*)_ThisUnion + 8;
      return _ThisUnion;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    public static unsafe bool PosConstIteratorNotEqual(std.bi* _ThisUnion, std.bi* _Right) {
      return !PosConstIteratorEqual(_ThisUnion, _Right);
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    public static unsafe bool PosConstIteratorEqual(std.bi* _ThisUnion, std.bi* _Right) {
      return *(int*)_ThisUnion == *(int*)_Right;
    }

    /// <summary>
    /// Returns a default tag. Only its type carries meaning, and that type matches the tag
    /// parameter of both DestroyRange overloads.
    /// </summary>
    public static unsafe std._Nonscalar_ptr_iterator_tag IteratorCategory(std.bh* iterator, pos** pointer) {
      return default(std._Nonscalar_ptr_iterator_tag);
    }

    public static unsafe std._Nonscalar_ptr_iterator_tag IteratorCategory(std.e* iterator, uint** pointer) {
      return default(std._Nonscalar_ptr_iterator_tag);
    }

    public static unsafe std._Nonscalar_ptr_iterator_tag IteratorCategory(uint** first, uint** last) {
      return default(std._Nonscalar_ptr_iterator_tag);
    }

    /// <summary>
    /// Walks the half-open range from _First to _Last in 4-byte steps. _Last must be reachable from
    /// _First in such steps, or the loop never stops. DestroyUint leads to DestroyElement, whose
    /// body is empty, so each step only advances the pointer.
    /// </summary>
    public static unsafe void DestroyRange(uint* _First, uint* _Last, std.g* _Al, std._Nonscalar_ptr_iterator_tag tag) {
      while ((nint)_First != (nint)_Last) {
        DestroyUint(_Al, _First);
        _First = (uint*)((nint)_First + 4);
      }
    }

    public static unsafe std._Nonscalar_ptr_iterator_tag IteratorCategory(pos** first, pos** last) {
      return default(std._Nonscalar_ptr_iterator_tag);
    }

    /// <summary>
    /// Same walk as the uint version, in 8-byte steps, through DestroyPos to the empty
    /// DestroyElement.
    /// </summary>
    public static unsafe void DestroyRange(pos* _First, pos* _Last, std.bg* _Al, std._Nonscalar_ptr_iterator_tag tag) {
      while ((nint)_First != (nint)_Last) {
        DestroyPos(_Al, _First);
        _First = (pos*)((nint)_First + 8);
      }
    }

    public static unsafe std._Nonscalar_ptr_iterator_tag IteratorCategory(std.bi* first, std.bi* last) {
      return default(std._Nonscalar_ptr_iterator_tag);
    }

    /// <summary>
    /// Builds the element in place through ConstructElement.
    /// </summary>
    public static unsafe void ConstructUint(std.g* _ThisUnion, uint* _Ptr, uint* _Val) {
      ConstructElement(_Ptr, _Val);
    }

    public static unsafe void DestroyUint(std.g* _ThisUnion, uint* _Ptr) {
      DestroyElement(_Ptr);
    }

    public static unsafe uint* UintIteratorPtr(std.e* _ThisUnion) {
      return (uint*)(*(int*)_ThisUnion);
    }

    /// <summary>
    /// Advances by one 4-byte element and returns the same iterator.
    /// </summary>
    public static unsafe std.e* IncrementUintIterator(std.e* _ThisUnion) {
      *(int*)_ThisUnion = *(int*)_ThisUnion + 4;
      return _ThisUnion;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    public static unsafe bool UintIteratorEqual(std.e* _ThisUnion, std.e* _Right) {
      return *(int*)_ThisUnion == *(int*)_Right;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    public static unsafe bool UintIteratorNotEqual(std.e* _ThisUnion, std.e* _Right) {
      return !UintIteratorEqual(_ThisUnion, _Right);
    }

    /// <summary>
    /// Passes the target and value pointers to qe.
    /// </summary>
    public static unsafe void ConstructPos(std.bg* _ThisUnion, pos* _Ptr, pos* _Val) {
      qe(_Ptr, _Val);
    }

    public static unsafe void DestroyPos(std.bg* _ThisUnion, pos* _Ptr) {
      DestroyElement(_Ptr);
    }

    /// <summary>
    /// Steps back one 8-byte element. It must not move before the first element.
    /// </summary>
    public static unsafe std.bi* DecrementPosConstIterator(std.bi* _ThisUnion) {
      *(int*)_ThisUnion = *(int*)_ThisUnion - 8;
      return _ThisUnion;
    }

    public static unsafe pos* PosIteratorPtr(std.bh* _ThisUnion) {
      return (pos*)(*(int*)_ThisUnion);
    }

    public static unsafe std.bh* IncrementPosIterator(std.bh* _ThisUnion) {
      *(int*)_ThisUnion = *(int*)_ThisUnion + 8;
      return _ThisUnion;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    public static unsafe bool PosIteratorNotEqual(std.bh* _ThisUnion, std.bh* _Right) {
      return !PosIteratorEqual(_ThisUnion, _Right);
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    public static unsafe bool PosIteratorEqual(std.bh* _ThisUnion, std.bh* _Right) {
      return *(int*)_ThisUnion == *(int*)_Right;
    }

    public static unsafe std._Nonscalar_ptr_iterator_tag IteratorCategory(std.bi* iterator, pos** pointer) {
      return default(std._Nonscalar_ptr_iterator_tag);
    }

    public static unsafe void ConstructElement(uint* _Ptr, uint* _Val) {
      void* placed = @new(4u, (void*)_Ptr);
      if (placed != null) {
        *(int*)placed = *(int*)_Val;
      }
    }

    /// <summary>
    /// Has an empty body, so destroying a uint or a pos element leaves its memory unchanged and
    /// needs no release step.
    /// </summary>
    public static unsafe void DestroyElement(uint* _Ptr) {
    }

    public static unsafe void DestroyElement(pos* _Ptr) {
    }
}
