/*
 * Collects low-level helpers used across Module1: tolerance-based double comparison,
 * pointer-cursor readers and writers for packed shorts, ints and doubles, C runtime time and
 * string wrappers, and initializers that fill static fields with fixed enum values, infinity or a
 * constant. Several structs (aey, bd, SystemThread) keep a GCHandle's IntPtr in their first eight
 * bytes. Create and Copy allocate that handle, Assign retargets it, Get reads it, and Free
 * releases it and zeroes the slot, so a handle must exist before Assign or StartThread and be
 * freed once. Many JPEG 2000 wrapper types are one-pointer handles whose Init stores a state
 * pointer or zero and whose Exists or IsNull tests that slot. The Delete-style methods run a
 * teardown call and free the object's own memory only when bit 0 of their flag is set, while many
 * stream, mutex and message entry points return fixed values or do nothing.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Runtime.InteropServices;
using System.Threading;
using vc_attributes;

internal unsafe partial class Module1
{
    internal static void InitInfinity1()
    {
        gbn = double.PositiveInfinity;
    }

    /// <summary>
    /// Copies gbn rather than assigning infinity directly, so InitInfinity1 has to run first for
    /// gbq to hold infinity; the other three InitInfinityAlias methods follow the same order rule
    /// with their own pair.
    /// </summary>
    internal static void InitInfinityAlias1()
    {
        gbq = gbn;
    }

    /// <summary>
    /// Three-way compare that treats values as equal when they differ by less than a tolerance
    /// scaled to the larger magnitude, keeping about 14 significant digits; returns 0, 1 when a is
    /// larger, and -1 otherwise.
    /// </summary>
    internal static int CompareDoubles(double a, double b)
    {
        // An exact match returns before any logarithm is taken, which also covers two equal
        // infinities.
        if (a == b)
            return 0;
        double absA = a >= 0d ? a : -a;
        double absB = b >= 0d ? b : -b;
        double largest = absA > absB ? absA : absB;
        int digits;
        // Below 1 the tolerance is fixed at 1e-14; from 1 upward it grows with magnitude. Example:
        // a = 1234.5 and b = 1234.50000000005 give largest 1234.5, Log10 about 3.09, floor 3,
        // digits 10, tolerance 1e-10; the difference 5e-11 is under it, so the result is 0.
        if (largest < 1d)
            digits = 14;
        else
            digits = 13 - (int)Math.Floor(Math.Log10(largest));
        double tolerance = Math.Pow(10d, -digits);
        // If either value is NaN, a > b is false and b - a < tolerance is false, so the result is
        // -1.
        if (a > b)
            return a - b < tolerance ? 0 : 1;
        return b - a < tolerance ? 0 : -1;
    }

    /// <summary>
    /// Equality test for two positive values whose tolerance is scaled by first and by the
    /// magnitude of coordinate; second never affects the scale. Returns false when either value is
    /// zero or negative, even if the two are equal.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool EqualsWithinTolerance(double first, double second, double coordinate)
    {
        if (first <= 0d || second <= 0d)
            return false;
        if (first == second)
            return true;
        double absCoordinate = coordinate >= 0d ? coordinate : -coordinate;
        double magnitude = absCoordinate;
        int digits;
        // When first is below 1, the tolerance is 1e-14 unless the coordinate's magnitude is at
        // least 1, in which case it scales with the coordinate alone. Example: first 0.5 and
        // coordinate -250 give floor(log10 250) = 2, digits 11, tolerance 1e-11.
        if (first < 1d)
        {
            digits = 14;
            if (absCoordinate >= 1d)
                digits = 13 - (int)Math.Floor(Math.Log10(absCoordinate));
        }
        else
        {
            // When first is at least 1, the scale is the larger of first and the coordinate's
            // magnitude, or first alone if that magnitude is below 1. Example: first 500 and
            // coordinate 20 give magnitude 500 and digits 11; first 5 and coordinate 0.3 give
            // magnitude 5, digits 13, tolerance 1e-13.
            if (absCoordinate >= 1d)
            {
                if (first > absCoordinate)
                    magnitude = first;
            }
            else
            {
                magnitude = first;
            }
            digits = 13 - (int)Math.Floor(Math.Log10(magnitude));
        }
        double tolerance = Math.Pow(10d, -digits);
        if (first > second)
            return first - second < tolerance;
        return second - first < tolerance;
    }

    /// <summary>
    /// Each InitSa group, numbered 1 to 10, writes the three YesNoMaybe values and the four
    /// AccessType values into its own set of static fields; every method sets a single field and
    /// depends on no other.
    /// </summary>
    internal static void InitSaYes1()
    {
        gcm = YesNoMaybe.Yes;
    }

    internal static void InitSaNo1()
    {
        gcr = YesNoMaybe.No;
    }

    internal static void InitSaMaybe1()
    {
        gcp = YesNoMaybe.Maybe;
    }

    internal static void InitSaNoAccess1()
    {
        gci = AccessType.NoAccess;
    }

    internal static void InitSaRead1()
    {
        gcq = AccessType.Read;
    }

    internal static void InitSaWrite1()
    {
        gch = AccessType.Write;
    }

    internal static void InitSaReadWrite1()
    {
        gck = AccessType.ReadWrite;
    }

    /// <summary>
    /// Passes each piece to quj on the same self in argument order, so quj receives b before c and
    /// so on; the three overloads differ only in how many pieces they forward.
    /// </summary>
    internal static void AppendStrings(SdeString* self, sbyte* b, sbyte* c)
    {
        quj(self, b);
        quj(self, c);
    }

    internal static void AppendStrings(SdeString* self, sbyte* b, sbyte* c, sbyte* e)
    {
        quj(self, b);
        quj(self, c);
        quj(self, e);
    }

    internal static void AppendStrings(SdeString* self, sbyte* b, sbyte* c, sbyte* e, sbyte* g)
    {
        quj(self, b);
        quj(self, c);
        quj(self, e);
        quj(self, g);
    }

    /// <summary>
    /// Wraps the C runtime _wcsicmp, which compares two null-terminated wide strings ignoring case
    /// and returns a negative, zero or positive value.
    /// </summary>
    internal static int CompareNoCase(char* a, char* b)
    {
        return _wcsicmp(a, b);
    }

    internal static void InitSaYes2()
    {
        gda = YesNoMaybe.Yes;
    }

    internal static void InitSaNo2()
    {
        gdf = YesNoMaybe.No;
    }

    internal static void InitSaMaybe2()
    {
        gdd = YesNoMaybe.Maybe;
    }

    internal static void InitSaNoAccess2()
    {
        gcw = AccessType.NoAccess;
    }

    internal static void InitSaRead2()
    {
        gde = AccessType.Read;
    }

    internal static void InitSaWrite2()
    {
        gcv = AccessType.Write;
    }

    internal static void InitSaReadWrite2()
    {
        gcy = AccessType.ReadWrite;
    }

    internal static void InitSaYes3()
    {
        gdo = YesNoMaybe.Yes;
    }

    internal static void InitSaNo3()
    {
        gdt = YesNoMaybe.No;
    }

    internal static void InitSaMaybe3()
    {
        gdr = YesNoMaybe.Maybe;
    }

    internal static void InitSaNoAccess3()
    {
        gdk = AccessType.NoAccess;
    }

    internal static void InitSaRead3()
    {
        gds = AccessType.Read;
    }

    internal static void InitSaWrite3()
    {
        gdj = AccessType.Write;
    }

    internal static void InitSaReadWrite3()
    {
        gdm = AccessType.ReadWrite;
    }

    /// <summary>
    /// The first eight bytes of aey hold the IntPtr of a normal GCHandle, which keeps t reachable
    /// by the garbage collector while the handle is allocated. Each Create needs one matching
    /// WriterRootFree.
    /// </summary>
    internal static aey* WriterRootCreate(aey* root, StreamWriter t)
    {
        IntPtr handle = GCHandle.ToIntPtr(GCHandle.Alloc(t));
        *(void**)root = handle.ToPointer();
        return root;
    }

    /// <summary>
    /// Allocates a second, independent handle to the same StreamWriter that r refers to, so root
    /// and r must each be freed on their own; freeing one leaves the other usable.
    /// </summary>
    internal static aey* WriterRootCopy(aey* root, aey* r)
    {
        // The slot is read back as a 64-bit value, the same width written by the void** store in
        // WriterRootCreate.
        GCHandle source = GCHandle.FromIntPtr(new IntPtr(*(long*)r));
        IntPtr handle = GCHandle.ToIntPtr(GCHandle.Alloc(source.Target));
        *(void**)root = handle.ToPointer();
        return root;
    }

    [DebuggerStepThrough]
    internal static void WriterRootFree(aey* root)
    {
        // Zeroing after Free marks the root as released; GCHandle.FromIntPtr throws on a zero
        // IntPtr, so a later Get, Assign or Free on this root raises an exception instead of
        // touching a freed handle.
        GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(long*)root));
        handle.Free();
        *(long*)root = 0L;
    }

    [DebuggerStepThrough]
    internal static aey* WriterRootAssign(aey* root, StreamWriter t)
    {
        // Retargets the handle already stored in root instead of allocating one, so root must come
        // from WriterRootCreate or WriterRootCopy and not have been freed.
        GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(long*)root));
        handle.Target = t;
        return root;
    }

    /// <summary>
    /// Arrow and Get read the handle the same way; the cast throws InvalidCastException if the
    /// target is not a StreamWriter, and a null target yields null.
    /// </summary>
    internal static StreamWriter WriterRootArrow(aey* root)
    {
        GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(long*)root));
        return (StreamWriter)handle.Target;
    }

    internal static StreamWriter WriterRootGet(aey* root)
    {
        GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(long*)root));
        return (StreamWriter)handle.Target;
    }

    internal static void InitSaYes4()
    {
        gee = YesNoMaybe.Yes;
    }

    internal static void InitSaNo4()
    {
        gej = YesNoMaybe.No;
    }

    internal static void InitSaMaybe4()
    {
        geh = YesNoMaybe.Maybe;
    }

    internal static void InitSaNoAccess4()
    {
        gea = AccessType.NoAccess;
    }

    internal static void InitSaRead4()
    {
        gei = AccessType.Read;
    }

    internal static void InitSaWrite4()
    {
        gdz = AccessType.Write;
    }

    internal static void InitSaReadWrite4()
    {
        gec = AccessType.ReadWrite;
    }

    /// <summary>
    /// The cursor *a walks a packed byte buffer: each reader or writer copies values between the
    /// cursor and b through xms, xmt or xmu with a count, then advances the cursor by count times
    /// element size, so consecutive calls read or write back to back.
    /// </summary>
    internal static int ReadInt(sbyte** a, int* b)
    {
        // Copies one element and returns the value now stored in *b, so the caller gets it both
        // through the pointer and as the result.
        xmt((sbyte*)b, *a, 1);
        *a += 4;
        return *b;
    }

    internal static void ReadDouble(sbyte** a, double* b)
    {
        xmu((sbyte*)b, *a, 1);
        *a += 8;
    }

    internal static void ReadShorts(sbyte** a, short* b, int c)
    {
        // c << 1 is c times 2 bytes; three shorts move the cursor 6 bytes, and c << 2 and c << 3
        // do the same for 4-byte ints and 8-byte doubles. A count of zero leaves the cursor where
        // it was.
        xms((sbyte*)b, *a, c);
        *a += c << 1;
    }

    internal static void WriteShorts(sbyte** a, short* b, int c)
    {
        // The write versions swap the argument order used by the reads: the cursor is the
        // destination and b is the source.
        xms(*a, (sbyte*)b, c);
        *a += c << 1;
    }

    internal static void ReadInts(sbyte** a, int* b, int c)
    {
        xmt((sbyte*)b, *a, c);
        *a += c << 2;
    }

    internal static void WriteInts(sbyte** a, int* b, int c)
    {
        xmt(*a, (sbyte*)b, c);
        *a += c << 2;
    }

    internal static void ReadDoubles(sbyte** a, double* b, int c)
    {
        xmu((sbyte*)b, *a, c);
        *a += c << 3;
    }

    internal static void WriteDoubles(sbyte** a, double* b, int c)
    {
        xmu(*a, (sbyte*)b, c);
        *a += c << 3;
    }

    internal static void InitSaYes5()
    {
        gfc = YesNoMaybe.Yes;
    }

    internal static void InitSaNo5()
    {
        gfk = YesNoMaybe.No;
    }

    internal static void InitSaMaybe5()
    {
        gfg = YesNoMaybe.Maybe;
    }

    internal static void InitSaNoAccess5()
    {
        gey = AccessType.NoAccess;
    }

    internal static void InitSaRead5()
    {
        gfj = AccessType.Read;
    }

    internal static void InitSaWrite5()
    {
        ges = AccessType.Write;
    }

    internal static void InitSaReadWrite5()
    {
        gfa = AccessType.ReadWrite;
    }

    internal static void InitInfinity2()
    {
        ger = double.PositiveInfinity;
    }

    internal static void InitInfinityAlias2()
    {
        gex = ger;
    }

    internal static void InitSaYes6()
    {
        gga = YesNoMaybe.Yes;
    }

    internal static void InitSaNo6()
    {
        ggg = YesNoMaybe.No;
    }

    internal static void InitSaMaybe6()
    {
        gge = YesNoMaybe.Maybe;
    }

    internal static void InitSaNoAccess6()
    {
        gfw = AccessType.NoAccess;
    }

    internal static void InitSaRead6()
    {
        ggf = AccessType.Read;
    }

    internal static void InitSaWrite6()
    {
        gfv = AccessType.Write;
    }

    internal static void InitSaReadWrite6()
    {
        gfy = AccessType.ReadWrite;
    }

    /// <summary>
    /// Wraps the C runtime _ctime64_s, which writes a text form of *_Time into _Buffer of
    /// _SizeInBytes bytes and returns zero on success or an error code.
    /// </summary>
    internal static int CTime64(sbyte* _Buffer, ulong _SizeInBytes, long* _Time)
    {
        return _ctime64_s(_Buffer, _SizeInBytes, _Time);
    }

    /// <summary>
    /// Wraps _time64, which returns the current time in seconds and also stores it through _Time
    /// when that pointer is not null.
    /// </summary>
    internal static long Time64(long* _Time)
    {
        return _time64(_Time);
    }

    /// <summary>
    /// Stores the current time in the first eight bytes of the timer and discards the return value.
    /// </summary>
    internal static void TimerStart(SeTimer* timer)
    {
        _time64((long*)timer);
    }

    internal static void InitSaYes7()
    {
        ggr = YesNoMaybe.Yes;
    }

    internal static void InitSaNo7()
    {
        ggw = YesNoMaybe.No;
    }

    internal static void InitSaMaybe7()
    {
        ggu = YesNoMaybe.Maybe;
    }

    internal static void InitSaNoAccess7()
    {
        ggn = AccessType.NoAccess;
    }

    internal static void InitSaRead7()
    {
        ggv = AccessType.Read;
    }

    internal static void InitSaWrite7()
    {
        ggm = AccessType.Write;
    }

    internal static void InitSaReadWrite7()
    {
        ggp = AccessType.ReadWrite;
    }

    /// <summary>
    /// Releases the GCHandle held in the thread struct's first eight bytes and zeroes the slot; it
    /// does not stop or join the thread the handle targeted.
    /// </summary>
    internal static void ThreadFree(SystemThread* thread)
    {
        GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(long*)thread));
        handle.Free();
        *(long*)thread = 0L;
    }

    /// <summary>
    /// Needs an allocated handle already in the thread slot: the handle is retargeted to a new
    /// Thread whose ThreadStart is the worker's run, with threadProc and argument handed to the
    /// worker before the thread exists. The handle keeps the Thread referenced, and a new Thread is
    /// a foreground thread by default, so it can keep the process alive until run returns.
    /// </summary>
    internal static void StartThread(SystemThread* thread, delegate*<void*, void*> threadProc, void* argument)
    {
        SystemThreadWorker worker = new SystemThreadWorker();
        worker.setThreadProc(threadProc);
        worker.setArgument(argument);
        Thread managedThread = new Thread(new ThreadStart(worker.run));
        GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(long*)thread));
        handle.Target = managedThread;
        ((Thread)handle.Target).Start();
    }

    /// <summary>
    /// Same retargeting as WriterRootAssign, for a Thread held by bd; the slot must already hold a
    /// live handle.
    /// </summary>
    [DebuggerStepThrough]
    internal static bd* ThreadRootAssign(bd* root, Thread t)
    {
        GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(long*)root));
        handle.Target = t;
        return root;
    }

    internal static void InitSaYes8()
    {
        gjl = YesNoMaybe.Yes;
    }

    internal static void InitSaNo8()
    {
        gkl = YesNoMaybe.No;
    }

    internal static void InitSaMaybe8()
    {
        gjz = YesNoMaybe.Maybe;
    }

    internal static void InitSaNoAccess8()
    {
        gjh = AccessType.NoAccess;
    }

    internal static void InitSaRead8()
    {
        gke = AccessType.Read;
    }

    internal static void InitSaWrite8()
    {
        gim = AccessType.Write;
    }

    internal static void InitSaReadWrite8()
    {
        gjj = AccessType.ReadWrite;
    }

    /// <summary>
    /// The three mutex methods return false without touching the mutex, so callers get a failure
    /// result for create, destroy and try-lock alike.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool MutexCreate(kdu_mutex* mutex)
    {
        return false;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool MutexDestroy(kdu_mutex* mutex)
    {
        return false;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool MutexTryLock(kdu_mutex* mutex)
    {
        return false;
    }

    /// <summary>
    /// The message and formatter methods have empty bodies: text passed in is dropped, and flush
    /// and start calls have no effect.
    /// </summary>
    internal static void MessagePutText(kdu_message* message, sbyte* @string)
    {
    }

    internal static void MessagePutText(kdu_message* message, ushort* @string)
    {
    }

    internal static void MessageFlush(kdu_message* message, [MarshalAs(UnmanagedType.U1)] bool end_of_message)
    {
    }

    internal static void MessageStart(kdu_message* message)
    {
    }

    internal static void FormatterPutText(kdu_message_formatter* formatter, ushort* @string)
    {
    }

    /// <summary>
    /// Ends the process at once through the C runtime exit with status -1, so no code after a
    /// terminator flush runs.
    /// </summary>
    internal static void ProcessTerminatorFlush(kd_process_terminator* terminator)
    {
        exit(-1);
    }

    /// <summary>
    /// gid and ghx hold the warning and error message handlers. These initializers clear them, and
    /// kdu_customize_warnings and kdu_customize_errors replace them, so running an initializer
    /// after a customize call discards the installed handler.
    /// </summary>
    internal static void InitWarningHandler()
    {
        gid = null;
    }

    internal static void InitErrorHandler()
    {
        ghx = null;
    }

    /// <summary>
    /// Stores the pointer as given, null included; only the pointer is kept, so the handler object
    /// must stay alive while it can be used.
    /// </summary>
    internal static void kdu_customize_warnings(kdu_message* handler)
    {
        gid = handler;
    }

    internal static void kdu_customize_errors(kdu_message* handler)
    {
        ghx = handler;
    }

    internal static void InitSaYes9()
    {
        heb = YesNoMaybe.Yes;
    }

    internal static void InitSaNo9()
    {
        hgy = YesNoMaybe.No;
    }

    internal static void InitSaMaybe9()
    {
        hff = YesNoMaybe.Maybe;
    }

    internal static void InitSaNoAccess9()
    {
        hds = AccessType.NoAccess;
    }

    internal static void InitSaRead9()
    {
        hgl = AccessType.Read;
    }

    internal static void InitSaWrite9()
    {
        gzs = AccessType.Write;
    }

    internal static void InitSaReadWrite9()
    {
        hdu = AccessType.ReadWrite;
    }

    internal static void InitInfinity3()
    {
        gzd = double.PositiveInfinity;
    }

    internal static void InitInfinityAlias3()
    {
        hcw = gzd;
    }

    /// <summary>
    /// Computes in double through Math.Pow and narrows to float, so results beyond float range
    /// become infinity; pow(10, 39) gives positive infinity.
    /// </summary>
    internal static float pow(float _X, float _Y)
    {
        return (float)Math.Pow(_X, _Y);
    }

    /// <summary>
    /// Allocates 64 bytes through stq and constructs the entity in place with stp; a null
    /// allocation gives a null result without calling stp.
    /// </summary>
    internal static kdu_thread_entity* CreateThreadEntity(kdu_thread_entity* self)
    {
        kdu_thread_entity* memory = (kdu_thread_entity*)stq(64ul);
        bool constructed = false;
        kdu_thread_entity* result;
        // The flag makes the finally block act only on failure: if stp throws, constructed stays
        // false and the unwinding helper releases memory through str before the exception
        // continues upward; on success the memory is kept and returned.
        try
        {
            result = memory != null ? stp(memory) : null;
            constructed = true;
        }
        finally
        {
            if (!constructed)
                ___CxxCallUnwindDelDtor((delegate*<void*, void>)(&str), memory);
        }
        return result;
    }

    /// <summary>
    /// The entity callbacks do nothing on exit or destroy, and the validity check always reports
    /// true.
    /// </summary>
    internal static void ThreadEntityOnExit(kdu_thread_entity* entity, [MarshalAs(UnmanagedType.U1)] bool exception_handled)
    {
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool ThreadEntityIsValid(kdu_thread_entity* entity)
    {
        return true;
    }

    internal static void ThreadEntityOnDestroy(kdu_thread_entity* entity, [MarshalAs(UnmanagedType.U1)] bool exception_handled)
    {
    }

    /// <summary>
    /// The compressed-source methods return fixed results: close succeeds, capabilities are 1, seek
    /// and scope changes fail, position is -1, and no memory block is exposed.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool SourceClose(kdu_compressed_source* source)
    {
        return true;
    }

    internal static int SourceGetCapabilities(kdu_compressed_source* source)
    {
        return 1;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool SourceSeek(kdu_compressed_source* source, long offset)
    {
        return false;
    }

    internal static long SourceGetPos(kdu_compressed_source* source)
    {
        return -1L;
    }

    internal static byte* SourceAccessMemory(kdu_compressed_source* source, long* pos, byte** lim)
    {
        return null;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool SourceSetTileheaderScope(kdu_compressed_source* source, int tnum, int num_tiles)
    {
        return false;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool SourceSetPrecinctScope(kdu_compressed_source* source, long unique_id)
    {
        return false;
    }

    /// <summary>
    /// The non-native source variants also return constants: no capabilities, position 0, zero
    /// bytes read, and failing seek and scope calls.
    /// </summary>
    internal static int NonnativeSourceGetCapabilities(kdu_compressed_source_nonnative* source)
    {
        return 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool NonnativeSourceSeek(kdu_compressed_source_nonnative* source, long offset)
    {
        return false;
    }

    internal static long NonnativeSourceGetPos(kdu_compressed_source_nonnative* source)
    {
        return 0L;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool NonnativeSourceSetTileheaderScope(kdu_compressed_source_nonnative* source, int tnum, int num_tiles)
    {
        return false;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool NonnativeSourceSetPrecinctScope(kdu_compressed_source_nonnative* source, long unique_id)
    {
        return false;
    }

    internal static int NonnativeSourceRead(kdu_compressed_source_nonnative* source, int num_bytes)
    {
        return 0;
    }

    /// <summary>
    /// For targets, close reports success, rewrite start and end fail, size settings are ignored,
    /// and the non-native write reports failure.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool TargetClose(kdu_compressed_target* target)
    {
        return true;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool TargetStartRewrite(kdu_compressed_target* target, long backtrack)
    {
        return false;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool TargetEndRewrite(kdu_compressed_target* target)
    {
        return false;
    }

    internal static void TargetSetSize(kdu_compressed_target* target, long num_bytes)
    {
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool NonnativeTargetStartRewrite(kdu_compressed_target_nonnative* target, long backtrack)
    {
        return false;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool NonnativeTargetEndRewrite(kdu_compressed_target_nonnative* target)
    {
        return false;
    }

    internal static void NonnativeTargetSetSize(kdu_compressed_target_nonnative* target, long num_bytes)
    {
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool NonnativeTargetWrite(kdu_compressed_target_nonnative* target, int num_bytes)
    {
        return false;
    }

    /// <summary>
    /// The width is read as the first int stored in the line buffer.
    /// </summary>
    internal static int LineBufGetWidth(kdu_line_buf* line)
    {
        return *(int*)line;
    }

    internal static void FamilySrcAcquireLock(jp2_family_src* source)
    {
    }

    internal static void FamilySrcReleaseLock(jp2_family_src* source)
    {
    }

    /// <summary>
    /// Handle types such as jp2_dimensions are one pointer wide: the Init without state writes
    /// zero, the Init with state stores the pointer, and Exists reports whether the slot is
    /// non-zero.
    /// </summary>
    internal static jp2_dimensions* DimensionsInit(jp2_dimensions* self)
    {
        *(long*)self = 0L;
        return self;
    }

    internal static jp2_dimensions* DimensionsInit(jp2_dimensions* self, j2_dimensions* state)
    {
        *(j2_dimensions**)self = state;
        return self;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool DimensionsExists(jp2_dimensions* self)
    {
        return *(long*)self != 0L;
    }

    internal static jp2_palette* PaletteInit(jp2_palette* self)
    {
        *(long*)self = 0L;
        return self;
    }

    internal static jp2_palette* PaletteInit(jp2_palette* self, j2_palette* state)
    {
        *(j2_palette**)self = state;
        return self;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool PaletteExists(jp2_palette* self)
    {
        return *(long*)self != 0L;
    }

    internal static jp2_channels* ChannelsInit(jp2_channels* self, j2_channels* state)
    {
        *(j2_channels**)self = state;
        return self;
    }

    internal static jp2_resolution* ResolutionInit(jp2_resolution* self, j2_resolution* state)
    {
        *(j2_resolution**)self = state;
        return self;
    }

    internal static jp2_colour* ColourInit(jp2_colour* self, j2_colour* state)
    {
        *(j2_colour**)self = state;
        return self;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool Jp2SourceOpen(jp2_source* source, jp2_input_box* super_box)
    {
        return false;
    }

    /// <summary>
    /// Reinterprets the target as a jp2_output_box and forwards tgt, box_type and rubber_length to
    /// rhz, so a jp2_target has to begin with that box's layout.
    /// </summary>
    internal static void Jp2TargetOpenNext(jp2_target* target, jp2_family_tgt* tgt, uint box_type, [MarshalAs(UnmanagedType.U1)] bool rubber_length)
    {
        rhz((jp2_output_box*)target, tgt, box_type, rubber_length);
    }

    /// <summary>
    /// Counts as initialized when the first byte of the colour state is non-zero.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool ColourIsInitialized(j2_colour* colour)
    {
        return *(byte*)colour != 0;
    }

    /// <summary>
    /// Stores a fixed 32-bit constant in hcv; InitJp2Signature2 writes the same value into hsy.
    /// </summary>
    internal static void InitJp2Signature1()
    {
        hcv = 0x0D0A870Au;
    }

    /// <summary>
    /// Frees the buffer whose pointer sits at the start of the profile; a null pointer frees
    /// nothing, and the profile struct itself stays in place.
    /// </summary>
    internal static void IccProfileDestroy(j2_icc_profile* profile)
    {
        void* buffer = *(void**)profile;
        if (buffer != null)
            delete(buffer);
    }

    /// <summary>
    /// Bit 0 of b selects whether the object's own memory is released after teardown: b = 1 tears
    /// down and frees, b = 0 only tears down, and any even value acts like 0. The pointer passed in
    /// is returned either way.
    /// </summary>
    internal static void* IccProfileDelete(j2_icc_profile* profile, uint b)
    {
        void* buffer = *(void**)profile;
        if (buffer != null)
            delete(buffer);
        if ((b & 1u) != 0u)
            delete((void*)profile);
        return profile;
    }

    /// <summary>
    /// Tears down and frees the converter through rrq and delete, then zeroes the slot, so a second
    /// Clear finds null and does nothing.
    /// </summary>
    internal static void ColourConverterClear(jp2_colour_converter* self)
    {
        j2_colour_converter* converter = *(j2_colour_converter**)self;
        if (converter != null)
        {
            rrq(converter);
            delete((void*)converter);
        }
        *(long*)self = 0L;
    }

    internal static void* ColourConverterDelete(j2_colour_converter* converter, uint b)
    {
        rrq(converter);
        if ((b & 1u) != 0u)
            delete((void*)converter);
        return converter;
    }

    /// <summary>
    /// Releases the owned j2_header through rsj and delete; the slot is not reset here.
    /// </summary>
    internal static void HeaderDestroy(jp2_header* self)
    {
        j2_header* header = *(j2_header**)self;
        if (header != null)
        {
            rsj(header);
            delete((void*)header);
        }
    }

    internal static void* J2HeaderDelete(j2_header* header, uint b)
    {
        rsj(header);
        if ((b & 1u) != 0u)
            delete((void*)header);
        return header;
    }

    /// <summary>
    /// Each accessor builds a handle by adding a fixed byte offset to the j2_header pointer held in
    /// self, so the handle points at an object embedded in the header. Example: a header at 0x1000
    /// gives a dimensions handle at 0x10D0, that is 0x1000 + 208. The offsets have to match
    /// j2_header's layout.
    /// </summary>
    internal static jp2_dimensions* HeaderAccessDimensions(jp2_header* self, jp2_dimensions* result)
    {
        *(long*)result = *(long*)self + 208L;
        return result;
    }

    internal static jp2_colour* HeaderAccessColour(jp2_header* self, jp2_colour* result)
    {
        *(long*)result = *(long*)self + 248L;
        return result;
    }

    internal static jp2_palette* HeaderAccessPalette(jp2_header* self, jp2_palette* result)
    {
        *(long*)result = *(long*)self + 360L;
        return result;
    }

    internal static jp2_channels* HeaderAccessChannels(jp2_header* self, jp2_channels* result)
    {
        *(long*)result = *(long*)self + 432L;
        return result;
    }

    internal static jp2_resolution* HeaderAccessResolution(jp2_header* self, jp2_resolution* result)
    {
        *(long*)result = *(long*)self + 472L;
        return result;
    }

    /// <summary>
    /// Combines HeaderDestroy with the flag rule: the owned header is torn down and freed if
    /// present, then the wrapper itself is freed when bit 0 of b is set.
    /// </summary>
    internal static void* HeaderDelete(jp2_header* self, uint b)
    {
        j2_header* header = *(j2_header**)self;
        if (header != null)
        {
            rsj(header);
            delete((void*)header);
        }
        if ((b & 1u) != 0u)
            delete((void*)self);
        return self;
    }

    internal static void InitSaYes10()
    {
        hti = YesNoMaybe.Yes;
    }

    internal static void InitSaNo10()
    {
        hua = YesNoMaybe.No;
    }

    internal static void InitSaMaybe10()
    {
        hto = YesNoMaybe.Maybe;
    }

    internal static void InitSaNoAccess10()
    {
        htd = AccessType.NoAccess;
    }

    internal static void InitSaRead10()
    {
        htv = AccessType.Read;
    }

    internal static void InitSaWrite10()
    {
        hsh = AccessType.Write;
    }

    internal static void InitSaReadWrite10()
    {
        htf = AccessType.ReadWrite;
    }

    internal static void InitInfinity4()
    {
        hse = double.PositiveInfinity;
    }

    internal static void InitInfinityAlias4()
    {
        hsz = hse;
    }

    /// <summary>
    /// Same one-pointer pattern: zero means no codestream, and CodestreamExists tests that slot.
    /// </summary>
    internal static kdu_codestream* CodestreamInit(kdu_codestream* self)
    {
        *(long*)self = 0L;
        return self;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool CodestreamExists(kdu_codestream* self)
    {
        return *(long*)self != 0L;
    }

    /// <summary>
    /// The int reaches rib as its unsigned bit pattern, so -1 arrives as 0xFFFFFFFF.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool OutputBoxWriteInt(jp2_output_box* box, int dword)
    {
        return rib(box, (uint)dword);
    }

    internal static jp2_data_references* DataReferencesInit(jp2_data_references* self)
    {
        *(long*)self = 0L;
        return self;
    }

    internal static jp2_data_references* DataReferencesInit(jp2_data_references* self, j2_data_references* state)
    {
        *(j2_data_references**)self = state;
        return self;
    }

    /// <summary>
    /// The inverse of the Exists checks: true when the stored state pointer is zero.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool DataReferencesIsNull(jp2_data_references* self)
    {
        return *(long*)self == 0L;
    }

    internal static jpx_fragment_list* FragmentListInit(jpx_fragment_list* self)
    {
        *(long*)self = 0L;
        return self;
    }

    internal static jpx_fragment_list* FragmentListInit(jpx_fragment_list* self, jx_fragment_list* state)
    {
        *(jx_fragment_list**)self = state;
        return self;
    }

    internal static jpx_compatibility* CompatibilityInit(jpx_compatibility* self)
    {
        *(long*)self = 0L;
        return self;
    }

    internal static jpx_compatibility* CompatibilityInit(jpx_compatibility* self, jx_compatibility* state)
    {
        *(jx_compatibility**)self = state;
        return self;
    }

    internal static jpx_composition* CompositionInit(jpx_composition* self)
    {
        *(long*)self = 0L;
        return self;
    }

    internal static jpx_composition* CompositionInit(jpx_composition* self, jx_composition* state)
    {
        *(jx_composition**)self = state;
        return self;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool CompositionIsNull(jpx_composition* self)
    {
        return *(long*)self == 0L;
    }

    internal static jpx_codestream_source* CodestreamSourceInit(jpx_codestream_source* self)
    {
        *(long*)self = 0L;
        return self;
    }

    internal static jpx_codestream_source* CodestreamSourceInit(jpx_codestream_source* self, jx_codestream_source* state)
    {
        *(jx_codestream_source**)self = state;
        return self;
    }

    internal static jpx_codestream_target* CodestreamTargetInit(jpx_codestream_target* self)
    {
        *(long*)self = 0L;
        return self;
    }

    internal static jpx_codestream_target* CodestreamTargetInit(jpx_codestream_target* self, jx_codestream_target* state)
    {
        *(jx_codestream_target**)self = state;
        return self;
    }

    internal static jpx_layer_source* LayerSourceInit(jpx_layer_source* self)
    {
        *(long*)self = 0L;
        return self;
    }

    internal static jpx_layer_source* LayerSourceInit(jpx_layer_source* self, jx_layer_source* state)
    {
        *(jx_layer_source**)self = state;
        return self;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool LayerSourceExists(jpx_layer_source* self)
    {
        return *(long*)self != 0L;
    }

    internal static jpx_layer_target* LayerTargetInit(jpx_layer_target* self)
    {
        *(long*)self = 0L;
        return self;
    }

    internal static jpx_layer_target* LayerTargetInit(jpx_layer_target* self, jx_layer_target* state)
    {
        *(jx_layer_target**)self = state;
        return self;
    }

    internal static jpx_metanode* MetanodeInit(jpx_metanode* self)
    {
        *(long*)self = 0L;
        return self;
    }

    internal static jpx_metanode* MetanodeInit(jpx_metanode* self, jx_metanode* state)
    {
        *(jx_metanode**)self = state;
        return self;
    }

    internal static jpx_meta_manager* MetaManagerInit(jpx_meta_manager* self)
    {
        *(long*)self = 0L;
        return self;
    }

    internal static jpx_meta_manager* MetaManagerInit(jpx_meta_manager* self, jx_meta_manager* state)
    {
        *(jx_meta_manager**)self = state;
        return self;
    }

    /// <summary>
    /// Like ColourIsInitialized, tests only the first byte of the palette state.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool J2PaletteIsInitialized(j2_palette* palette)
    {
        return *(byte*)palette != 0;
    }

    /// <summary>
    /// Counts as initialized when the first float of the resolution state is above zero; zero,
    /// negative values and NaN all count as uninitialized.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool J2ResolutionIsInitialized(j2_resolution* resolution)
    {
        return *(float*)resolution > 0f;
    }

    internal static void InitJp2Signature2()
    {
        hsy = 0x0D0A870Au;
    }

    /// <summary>
    /// Same flag rule as the other Delete methods, with rqu, sgz, sir, scz and sdf as the teardown
    /// calls.
    /// </summary>
    internal static void* J2ColourDelete(j2_colour* colour, uint b)
    {
        rqu(colour);
        if ((b & 1u) != 0u)
            delete((void*)colour);
        return colour;
    }

    internal static void* MetanodeDelete(jx_metanode* node, uint b)
    {
        sgz(node);
        if ((b & 1u) != 0u)
            delete((void*)node);
        return node;
    }

    internal static void* RoiGroupDelete(jx_roigroup* group, uint b)
    {
        sir(group);
        if ((b & 1u) != 0u)
            delete((void*)group);
        return group;
    }

    internal static void* CodestreamSourceDelete(jx_codestream_source* source, uint b)
    {
        scz(source);
        if ((b & 1u) != 0u)
            delete((void*)source);
        return source;
    }

    internal static void* LayerSourceDelete(jx_layer_source* source, uint b)
    {
        sdf(source);
        if ((b & 1u) != 0u)
            delete((void*)source);
        return source;
    }
}
