/*
 * Declares shared static state and the native entry points that the rest of Module1 calls. Every
 * static field carries [FixedAddressValueType], so it stays at one address for the life of the app
 * domain, and unmanaged code may keep a pointer to it. The imports bind to pe.dll
 * coordinate-system handles, libtiff.dll, libcompress_sql.dll (JPEG and deflate/inflate), the
 * MSVCR90 C runtime, KERNEL32 and msvcm90. No method bodies appear here, so callers must keep each
 * library's call order and pair every allocation, handle or lock with its release. Size arguments
 * declared as ulong match size_t only in a 64-bit process.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.ConstrainedExecution;
using System.Security;
using System.Security.Permissions;
using Microsoft.VisualC;
using belvivan;

internal partial class Module1
{
    /// <summary>
    /// The attribute fixes the address of the field itself, not of anything it refers to, so a
    /// pointer taken to systemMutex stays valid even while the garbage collector compacts memory.
    /// </summary>
    [FixedAddressValueType]
    internal static SystemMutex systemMutex;

    [FixedAddressValueType]
    internal static SdeString sdeString;

    /// <summary>
    /// Only the pointer slot is pinned; the kdu_message it points to lives in unmanaged memory and
    /// is not tracked by the runtime, so whoever sets this field owns that object's lifetime.
    /// </summary>
    [FixedAddressValueType]
    internal static unsafe kdu_message* kduMessage1;

    [FixedAddressValueType]
    internal static kd_process_terminator processTerminator;

    /// <summary>
    /// A second, independent kdu_message pointer; nothing in the declarations ties it to
    /// kduMessage1, so each must be set and cleared on its own.
    /// </summary>
    [FixedAddressValueType]
    internal static unsafe kdu_message* kduMessage2;

    [FixedAddressValueType]
    internal static kd_text_register textRegister;

    [FixedAddressValueType]
    internal static d.avb known_superbox_types;

    [FixedAddressValueType]
    internal static d.dca sign_lut;

    [FixedAddressValueType]
    internal static coding_common_local_init codingCommonLocalInit;

    [FixedAddressValueType]
    internal static d.dci hh_sig_lut;

    [FixedAddressValueType]
    internal static d.dcj lh_sig_lut;

    [FixedAddressValueType]
    internal static d.dck hl_sig_lut;

    [FixedAddressValueType]
    internal static encoder_local_init encoderLocalInit;

    [FixedAddressValueType]
    internal static mq_decoder_local_init mqDecoderLocalInit;

    [FixedAddressValueType]
    internal static mq_encoder_local_init mqEncoderLocalInit;

    [FixedAddressValueType]
    internal static jp2_message jp2Message;

    /// <summary>
    /// Four separate State values follow, each with its own fixed address, so native code holding a
    /// pointer to one never sees writes made through another.
    /// </summary>
    [FixedAddressValueType]
    internal static f.Progress.State progressState1;

    [FixedAddressValueType]
    internal static f.Progress.State progressState2;

    [FixedAddressValueType]
    internal static f.Progress.State progressState3;

    [FixedAddressValueType]
    internal static f.Progress.State progressState4;

    /// <summary>
    /// Together with the two pointer fields below, this describes one block of parameterless
    /// unmanaged function pointers; code that walks the block must read the begin and end pointers
    /// as a single range and keep the size consistent with them.
    /// </summary>
    [FixedAddressValueType]
    internal static ulong __exit_list_size_app_domain;

    /// <summary>
    /// A pointer to an array of delegate*&lt;void&gt; entries, not a managed delegate, so invoking
    /// an entry needs unsafe code and bypasses any managed null or type check.
    /// </summary>
    [FixedAddressValueType]
    internal static unsafe delegate*<void>* __onexitbegin_app_domain;

    [FixedAddressValueType]
    internal static unsafe delegate*<void>* __onexitend_app_domain;

    /// <summary>
    /// Releases a pe.dll object; among the pe.dll imports it is the only release call declared,
    /// while accessors such as pe_projcs_geogcs return IntPtr values with no ownership marked.
    /// </summary>
    [DllImport("pe.dll", EntryPoint = "pe_coordsys_del")]
    public static extern void pe_coordsys_del(IntPtr p0);

    /// <summary>
    /// Fills the caller's void** array with parameter entries; the caller supplies the array, and
    /// each entry is then read with pe_parameter_value.
    /// </summary>
    [DllImport("pe.dll", EntryPoint = "pe_projcs_parameters")]
    public static extern unsafe void pe_projcs_parameters(IntPtr __unnamed000, void** param);

    [DllImport("pe.dll", EntryPoint = "pe_geogcs_unit")]
    public static extern IntPtr pe_geogcs_unit(IntPtr p0);

    /// <summary>
    /// Returns the value of one parameter entry as a double; the pointer must be one written by
    /// pe_projcs_parameters.
    /// </summary>
    [DllImport("pe.dll", EntryPoint = "pe_parameter_value")]
    public static extern unsafe double pe_parameter_value(void* p0);

    /// <summary>
    /// In libtiff this takes a requested rows-per-strip count and returns the count it will use;
    /// passing 0 asks the library to choose one.
    /// </summary>
    [DllImport("libtiff.dll", EntryPoint = "TIFFDefaultStripSize")]
    public static extern uint TIFFDefaultStripSize(IntPtr p0, uint p1);

    /// <summary>
    /// Reads one decoded row into the buffer and returns 1 on success or -1 on error; the buffer
    /// must hold at least TIFFScanlineSize bytes, and the ushort selects a sample plane, used only
    /// when planes are stored separately.
    /// </summary>
    [DllImport("libtiff.dll", EntryPoint = "TIFFReadScanline")]
    public static extern unsafe int TIFFReadScanline(IntPtr p0, void* p1, uint p2, ushort p3);

    /// <summary>
    /// The managed name differs from the exported entry point; binding uses only the EntryPoint
    /// string, so that string must stay exactly as written even if the C# name is changed.
    /// </summary>
    [DllImport("pe.dll", EntryPoint = "pe_datum_speroid")]
    public static extern IntPtr pe_datum_spheroid(IntPtr p0);

    [DllImport("pe.dll", EntryPoint = "pe_factory_code")]
    public static extern int pe_factory_code(IntPtr p0);

    /// <summary>
    /// Registers extra tag definitions with an open TIFF handle; p1 points to an array of
    /// field-info records and p2 is its element count.
    /// </summary>
    [DllImport("libtiff.dll", EntryPoint = "TIFFMergeFieldInfo")]
    public static extern unsafe void TIFFMergeFieldInfo(IntPtr p0, void* p1, int p2);

    [DllImport("pe.dll", EntryPoint = "pe_projcs_projection")]
    public static extern IntPtr pe_projcs_projection(IntPtr p0);

    [DllImport("pe.dll", EntryPoint = "pe_projcs_p")]
    public static extern int pe_projcs_p(IntPtr p0);

    /// <summary>
    /// Closes a handle from TIFFOpen and frees its state; the IntPtr must not be used afterwards.
    /// </summary>
    [DllImport("libtiff.dll", EntryPoint = "TIFFClose")]
    public static extern void TIFFClose(IntPtr p0);

    [DllImport("pe.dll", EntryPoint = "pe_geogcs_datum")]
    public static extern IntPtr pe_geogcs_datum(IntPtr p0);

    /// <summary>
    /// Reads the tile containing pixel (x, y, z) for one sample plane and returns the byte count,
    /// or -1 on error; the buffer must hold TIFFTileSize bytes.
    /// </summary>
    [DllImport("libtiff.dll", EntryPoint = "TIFFReadTile")]
    public static extern unsafe int TIFFReadTile(IntPtr p0, void* p1, uint p2, uint p3, uint p4, ushort p5);

    /// <summary>
    /// Takes a file name and a mode string as null-terminated byte strings and returns IntPtr.Zero
    /// when the file cannot be opened, so callers must check before any read.
    /// </summary>
    [DllImport("libtiff.dll", EntryPoint = "TIFFOpen")]
    public static extern unsafe IntPtr TIFFOpen(sbyte* p0, sbyte* p1);

    [DllImport("pe.dll", EntryPoint = "pe_projcs_unit")]
    public static extern IntPtr pe_projcs_unit(IntPtr p0);

    [DllImport("pe.dll", EntryPoint = "pe_projcs_geogcs")]
    public static extern IntPtr pe_projcs_geogcs(IntPtr p0);

    /// <summary>
    /// TIFFTileSize gives a whole tile's byte count, TIFFScanlineSize one row of a stripped image
    /// and TIFFTileRowSize one row within a tile; buffers passed to the read and write calls are
    /// sized from these.
    /// </summary>
    [DllImport("libtiff.dll", EntryPoint = "TIFFTileSize")]
    public static extern int TIFFTileSize(IntPtr p0);

    [DllImport("libtiff.dll", EntryPoint = "TIFFScanlineSize")]
    public static extern int TIFFScanlineSize(IntPtr p0);

    [DllImport("pe.dll", EntryPoint = "pe_geogcs_primem")]
    public static extern IntPtr pe_geogcs_primem(IntPtr p0);

    [DllImport("libtiff.dll", EntryPoint = "TIFFTileRowSize")]
    public static extern int TIFFTileRowSize(IntPtr p0);

    /// <summary>
    /// Writes one row from the buffer and returns 1 on success or -1 on error; the row index and
    /// sample plane follow the same rules as TIFFReadScanline.
    /// </summary>
    [DllImport("libtiff.dll", EntryPoint = "TIFFWriteScanline")]
    public static extern unsafe int TIFFWriteScanline(IntPtr p0, void* p1, uint p2, ushort p3);

    /// <summary>
    /// The jpeg_* imports take the compress or decompress state as an IntPtr, so that state must
    /// sit in unmanaged or pinned memory that outlives every call made on it, up to the matching
    /// destroy call.
    /// </summary>
    [DllImport("libcompress_sql.dll", EntryPoint = "jpeg_std_error")]
    public static extern IntPtr jpeg_std_error(IntPtr p0);

    /// <summary>
    /// The byte argument carries a boolean flag: 0 is false, any other value true.
    /// </summary>
    [DllImport("libcompress_sql.dll", EntryPoint = "jpeg_suppress_huff_tables")]
    public static extern void jpeg_suppress_huff_tables(IntPtr p0, byte p1);

    /// <summary>
    /// Fills up to p2 rows through the array of row pointers and returns how many it produced,
    /// which can be fewer than asked, so callers loop until every row has been read.
    /// </summary>
    [DllImport("libcompress_sql.dll", EntryPoint = "jpeg_read_scanlines")]
    public static extern unsafe uint jpeg_read_scanlines(IntPtr p0, byte** p1, uint p2);

    /// <summary>
    /// Points the decompressor at an in-memory JPEG of p2 bytes; the buffer must stay valid and
    /// unmoved until decompression finishes.
    /// </summary>
    [DllImport("libcompress_sql.dll", EntryPoint = "jpeg_mem_src")]
    public static extern unsafe void jpeg_mem_src(IntPtr p0, void* p1, ulong p2);

    [DllImport("libcompress_sql.dll", EntryPoint = "jpeg_set_defaults")]
    public static extern void jpeg_set_defaults(IntPtr p0);

    /// <summary>
    /// In the libjpeg call sequence this comes after the destination and
    /// jpeg_set_defaults/jpeg_set_quality are set, and before jpeg_write_scanlines; the byte flag
    /// says whether all tables are written.
    /// </summary>
    [DllImport("libcompress_sql.dll", EntryPoint = "jpeg_start_compress")]
    public static extern void jpeg_start_compress(IntPtr p0, byte p1);

    /// <summary>
    /// Returns a byte used as a boolean; after it, the state can be reused or freed with
    /// jpeg_destroy_decompress.
    /// </summary>
    [DllImport("libcompress_sql.dll", EntryPoint = "jpeg_finish_decompress")]
    public static extern byte jpeg_finish_decompress(IntPtr p0);

    [DllImport("libcompress_sql.dll", EntryPoint = "jpeg_finish_compress")]
    public static extern void jpeg_finish_compress(IntPtr p0);

    [DllImport("libcompress_sql.dll", EntryPoint = "jpeg_write_scanlines")]
    public static extern unsafe uint jpeg_write_scanlines(IntPtr p0, byte** p1, uint p2);

    /// <summary>
    /// Sets an in-memory destination from a buffer pointer, a ulong and a ulong* the call can write
    /// through; the pointed-to memory must stay fixed until jpeg_finish_compress returns.
    /// </summary>
    [DllImport("libcompress_sql.dll", EntryPoint = "jpeg_mem_dest")]
    public static extern unsafe void jpeg_mem_dest(IntPtr p0, void* p1, ulong p2, ulong* p3);

    /// <summary>
    /// The byte argument is the require-image flag; the int result reports whether a header was
    /// found, so decompression should start only after checking it.
    /// </summary>
    [DllImport("libcompress_sql.dll", EntryPoint = "jpeg_read_header")]
    public static extern int jpeg_read_header(IntPtr p0, byte p1);

    /// <summary>
    /// Frees the compressor's internal memory; it is the last call for a given state, including
    /// after a failed compression.
    /// </summary>
    [DllImport("libcompress_sql.dll", EntryPoint = "jpeg_destroy_compress")]
    public static extern void jpeg_destroy_compress(IntPtr p0);

    [DllImport("libcompress_sql.dll", EntryPoint = "jpeg_destroy_decompress")]
    public static extern void jpeg_destroy_decompress(IntPtr p0);

    [DllImport("libcompress_sql.dll", EntryPoint = "jpeg_default_huff_tables")]
    public static extern void jpeg_default_huff_tables(IntPtr p0);

    /// <summary>
    /// Takes a quality level and a byte used as a boolean that forces baseline-compatible
    /// quantization tables; call it after jpeg_set_defaults, which would otherwise reset the
    /// tables.
    /// </summary>
    [DllImport("libcompress_sql.dll", EntryPoint = "jpeg_set_quality")]
    public static extern void jpeg_set_quality(IntPtr p0, int p1, byte p2);

    /// <summary>
    /// Must run before any other call on a compress state; jpeg_create_decompress plays the same
    /// role for decompression.
    /// </summary>
    [DllImport("libcompress_sql.dll", EntryPoint = "jpeg_create_compress")]
    public static extern void jpeg_create_compress(IntPtr p0);

    [DllImport("libcompress_sql.dll", EntryPoint = "jpeg_create_decompress")]
    public static extern void jpeg_create_decompress(IntPtr p0);

    [DllImport("libcompress_sql.dll", EntryPoint = "jpeg_start_decompress")]
    public static extern byte jpeg_start_decompress(IntPtr p0);

    /// <summary>
    /// The deflate and inflate imports take a stream structure as IntPtr; in the zlib API these
    /// follow, 0 means success, and the structure must not move between calls.
    /// </summary>
    [DllImport("libcompress_sql.dll", EntryPoint = "deflateInit")]
    public static extern int deflateInit(IntPtr p0, int p1);

    /// <summary>
    /// The int argument is the flush mode; with the final-flush mode the call must be repeated
    /// until it reports stream end.
    /// </summary>
    [DllImport("libcompress_sql.dll", EntryPoint = "z_deflate")]
    public static extern int z_deflate(IntPtr p0, int p1);

    /// <summary>
    /// Resets an inflate stream for a new input while keeping its allocated state, which is cheaper
    /// than ending and re-initialising it.
    /// </summary>
    [DllImport("libcompress_sql.dll", EntryPoint = "z_inflateReset")]
    public static extern int z_inflateReset(IntPtr p0);

    [DllImport("libcompress_sql.dll", EntryPoint = "inflateInit")]
    public static extern int inflateInit(IntPtr p0);

    [DllImport("libcompress_sql.dll", EntryPoint = "z_deflateEnd")]
    public static extern int z_deflateEnd(IntPtr p0);

    [DllImport("libcompress_sql.dll", EntryPoint = "z_deflateReset")]
    public static extern int z_deflateReset(IntPtr p0);

    /// <summary>
    /// Returns 1 once the end of the compressed stream is reached; 0 means more input or output
    /// space is needed.
    /// </summary>
    [DllImport("libcompress_sql.dll", EntryPoint = "z_inflate")]
    public static extern int z_inflate(IntPtr p0, int p1);

    /// <summary>
    /// Frees an inflate stream's internal state; z_deflateEnd does the same for deflate, and each
    /// init must be matched by one end.
    /// </summary>
    [DllImport("libcompress_sql.dll", EntryPoint = "z_inflateEnd")]
    public static extern int z_inflateEnd(IntPtr p0);

    /// <summary>
    /// SetLastError is false here, so the runtime does not capture the Win32 error after the call;
    /// the reliability contract allows use inside a constrained execution region.
    /// </summary>
    [DllImport("MSVCR90.dll", CallingConvention = CallingConvention.Cdecl, PreserveSig = true, EntryPoint = "_unlock", SetLastError = false), SuppressUnmanagedCodeSecurity]
    [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
    public static extern void _unlock(int _File);

    /// <summary>
    /// Takes a C-runtime lock by number; every call must be matched by _unlock with the same number
    /// on the same thread, or other runtime users block.
    /// </summary>
    [DllImport("MSVCR90.dll", CallingConvention = CallingConvention.Cdecl, PreserveSig = true, EntryPoint = "_lock", SetLastError = false), SuppressUnmanagedCodeSecurity]
    [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
    public static extern void _lock(int _File);

    [DllImport("MSVCR90.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "_CxxThrowException", SetLastError = true), SuppressUnmanagedCodeSecurity]
    public static extern unsafe void _CxxThrowException(void* p0, _s__ThrowInfo* p1);

    [DllImport("MSVCR90.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "??3@YAXPEAX@Z", SetLastError = true), SuppressUnmanagedCodeSecurity]
    public static extern unsafe void delete(void* p0);

    [DllImport("MSVCR90.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "_purecall", SetLastError = true), SuppressUnmanagedCodeSecurity]
    public static extern int _purecall();

    [DllImport("MSVCR90.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "??2@YAPEAX_K@Z", SetLastError = true), SuppressUnmanagedCodeSecurity]
    public static extern unsafe void* @new(ulong p0);

    /// <summary>
    /// When p1 cannot be satisfied it returns null and leaves the original block allocated, so the
    /// result must not overwrite the only copy of p0.
    /// </summary>
    [DllImport("MSVCR90.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "realloc", SetLastError = true), SuppressUnmanagedCodeSecurity]
    public static extern unsafe void* realloc(void* p0, ulong p1);

    [DllImport("MSVCR90.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "free", SetLastError = true), SuppressUnmanagedCodeSecurity]
    public static extern unsafe void free(void* p0);

    /// <summary>
    /// _strnicmp and _stricmp compare without regard to letter case and return negative, zero or
    /// positive like strcmp.
    /// </summary>
    [DllImport("MSVCR90.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "_strnicmp", SetLastError = true), SuppressUnmanagedCodeSecurity]
    public static extern unsafe int _strnicmp(sbyte* p0, sbyte* p1, ulong p2);

    [DllImport("MSVCR90.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "malloc", SetLastError = true), SuppressUnmanagedCodeSecurity]
    public static extern unsafe void* malloc(ulong p0);

    /// <summary>
    /// p1 is the destination capacity in bytes including the terminator; a nonzero return is an
    /// error code, and the destination is not a usable result.
    /// </summary>
    [DllImport("MSVCR90.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "strcpy_s", SetLastError = true), SuppressUnmanagedCodeSecurity]
    public static extern unsafe int strcpy_s(sbyte* p0, ulong p1, sbyte* p2);

    [DllImport("MSVCR90.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "strchr", SetLastError = true), SuppressUnmanagedCodeSecurity]
    public static extern unsafe sbyte* strchr(sbyte* p0, int p1);

    /// <summary>
    /// p2 holds the tokeniser's position between calls: pass the string on the first call and null
    /// on later ones, keeping the same context pointer.
    /// </summary>
    [DllImport("MSVCR90.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "strtok_s", SetLastError = true), SuppressUnmanagedCodeSecurity]
    public static extern unsafe sbyte* strtok_s(sbyte* p0, sbyte* p1, sbyte** p2);

    [DllImport("MSVCR90.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "_stricmp", SetLastError = true), SuppressUnmanagedCodeSecurity]
    public static extern unsafe int _stricmp(sbyte* p0, sbyte* p1);

    /// <summary>
    /// p1 is the whole destination capacity, not the space left, so the existing text plus the
    /// appended text plus the terminator must fit in it.
    /// </summary>
    [DllImport("MSVCR90.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "strcat_s", SetLastError = true), SuppressUnmanagedCodeSecurity]
    public static extern unsafe int strcat_s(sbyte* p0, ulong p1, sbyte* p2);

    [DllImport("MSVCR90.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "strrchr", SetLastError = true), SuppressUnmanagedCodeSecurity]
    public static extern unsafe sbyte* strrchr(sbyte* p0, int p1);

    /// <summary>
    /// Allocates p0 elements of p1 bytes each, zero-filled; release with free.
    /// </summary>
    [DllImport("MSVCR90.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "calloc", SetLastError = true), SuppressUnmanagedCodeSecurity]
    public static extern unsafe void* calloc(ulong p0, ulong p1);

    /// <summary>
    /// Takes its format arguments as an ArgIterator over a managed varargs list; p1 bounds the
    /// output including the terminator.
    /// </summary>
    [DllImport("MSVCR90.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "vsprintf_s", SetLastError = true), SuppressUnmanagedCodeSecurity]
    public static extern unsafe int vsprintf_s(sbyte* p0, ulong p1, sbyte* p2, ArgIterator p3);

    [DllImport("MSVCR90.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "_close", SetLastError = true), SuppressUnmanagedCodeSecurity]
    public static extern int _close(int p0);

    /// <summary>
    /// Fills the struct for the named path and returns 0, or -1 when the path cannot be read.
    /// </summary>
    [DllImport("MSVCR90.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "_stat64i32", SetLastError = true), SuppressUnmanagedCodeSecurity]
    public static extern unsafe int _stat64i32(sbyte* p0, _stat64i32* p1);

    [DllImport("MSVCR90.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "fclose", SetLastError = true), SuppressUnmanagedCodeSecurity]
    public static extern unsafe int fclose(_iobuf* p0);

    /// <summary>
    /// _write and _read take a byte count as uint and return the number of bytes moved, or -1 on
    /// error, so a short count has to be handled by the caller.
    /// </summary>
    [DllImport("MSVCR90.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "_write", SetLastError = true), SuppressUnmanagedCodeSecurity]
    public static extern unsafe int _write(int p0, void* p1, uint p2);

    /// <summary>
    /// p1 is a reserved argument that must be null; the returned module handle is paired with
    /// FreeLibrary.
    /// </summary>
    [DllImport("KERNEL32.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "LoadLibraryExA", SetLastError = true), SuppressUnmanagedCodeSecurity]
    public static extern unsafe HINSTANCE__* LoadLibraryExA(sbyte* p0, void* p1, uint p2);

    [DllImport("MSVCR90.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "_unlink", SetLastError = true), SuppressUnmanagedCodeSecurity]
    public static extern unsafe int _unlink(sbyte* p0);

    /// <summary>
    /// Returns an error code and writes the file handle through p0 only on success; the other ints
    /// are open flags, sharing mode and permission mode, and the handle is released with _close.
    /// </summary>
    [DllImport("MSVCR90.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "_sopen_s", SetLastError = true), SuppressUnmanagedCodeSecurity]
    public static extern unsafe int _sopen_s(int* p0, sbyte* p1, int p2, int p3, int p4);

    [DllImport("MSVCR90.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "fgets", SetLastError = true), SuppressUnmanagedCodeSecurity]
    public static extern unsafe sbyte* fgets(sbyte* p0, int p1, _iobuf* p2);

    /// <summary>
    /// Returns 0 on success and stores the FILE pointer through p0; the stream is closed with
    /// fclose.
    /// </summary>
    [DllImport("MSVCR90.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "fopen_s", SetLastError = true), SuppressUnmanagedCodeSecurity]
    public static extern unsafe int fopen_s(_iobuf** p0, sbyte* p1, sbyte* p2);

    [DllImport("KERNEL32.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "FreeLibrary", SetLastError = true), SuppressUnmanagedCodeSecurity]
    public static extern unsafe int FreeLibrary(HINSTANCE__* p0);

    [DllImport("MSVCR90.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "_read", SetLastError = true), SuppressUnmanagedCodeSecurity]
    public static extern unsafe int _read(int p0, void* p1, uint p2);

    /// <summary>
    /// Returns the runtime's array of standard stream structures, from which the standard streams
    /// can be addressed.
    /// </summary>
    [DllImport("MSVCR90.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "__iob_func", SetLastError = true), SuppressUnmanagedCodeSecurity]
    public static extern unsafe _iobuf* __iob_func();

    [DllImport("MSVCR90.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "strstr", SetLastError = true), SuppressUnmanagedCodeSecurity]
    public static extern unsafe sbyte* strstr(sbyte* p0, sbyte* p1);

    /// <summary>
    /// Returns a search handle, or -1 when nothing matches; _findnext64i32 returns 0 per further
    /// match and -1 when none remain, and the handle is released with _findclose.
    /// </summary>
    [DllImport("MSVCR90.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "_findfirst64i32", SetLastError = true), SuppressUnmanagedCodeSecurity]
    public static extern unsafe long _findfirst64i32(sbyte* p0, _finddata64i32_t* p1);

    [DllImport("MSVCR90.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "_findclose", SetLastError = true), SuppressUnmanagedCodeSecurity]
    public static extern int _findclose(long p0);

    [DllImport("MSVCR90.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "_findnext64i32", SetLastError = true), SuppressUnmanagedCodeSecurity]
    public static extern unsafe int _findnext64i32(long p0, _finddata64i32_t* p1);

    [DllImport("KERNEL32.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "LocalFree", SetLastError = true), SuppressUnmanagedCodeSecurity]
    public static extern unsafe void* LocalFree(void* p0);

    /// <summary>
    /// When asked to allocate its own buffer, the text must later be freed with LocalFree; the
    /// return value is the number of characters written, 0 on failure.
    /// </summary>
    [DllImport("KERNEL32.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "FormatMessageA", SetLastError = true), SuppressUnmanagedCodeSecurity]
    public static extern unsafe uint FormatMessageA(uint p0, void* p1, uint p2, uint p3, sbyte* p4, uint p5, ArgIterator* p6);

    [DllImport("MSVCR90.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "islower", SetLastError = true), SuppressUnmanagedCodeSecurity]
    public static extern int islower(int p0);

    /// <summary>
    /// char* is a UTF-16 pointer here, matching the two-byte wide character of the Windows runtime.
    /// </summary>
    [DllImport("MSVCR90.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "_wcsicmp", SetLastError = true), SuppressUnmanagedCodeSecurity]
    public static extern unsafe int _wcsicmp(char* p0, char* p1);

    [DllImport("MSVCR90.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "_time64", SetLastError = true), SuppressUnmanagedCodeSecurity]
    public static extern unsafe long _time64(long* p0);

    /// <summary>
    /// The buffer must hold at least 26 characters for the fixed-width date text, or the call
    /// fails.
    /// </summary>
    [DllImport("MSVCR90.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "_ctime64_s", SetLastError = true), SuppressUnmanagedCodeSecurity]
    public static extern unsafe int _ctime64_s(sbyte* p0, ulong p1, long* p2);

    [DllImport("KERNEL32.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "GetSystemInfo", SetLastError = true), SuppressUnmanagedCodeSecurity]
    public static extern unsafe void GetSystemInfo(_SYSTEM_INFO* p0);

    [DllImport("MSVCR90.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "exit", SetLastError = true), SuppressUnmanagedCodeSecurity]
    public static extern void exit(int p0);

    [DllImport("MSVCR90.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "_wassert", SetLastError = true), SuppressUnmanagedCodeSecurity]
    public static extern unsafe void _wassert(char* p0, char* p1, uint p2);

    /// <summary>
    /// Offsets here are int, so fseek and ftell cannot reach beyond about 2 GB into a file; fgetpos
    /// and fsetpos use a 64-bit position instead.
    /// </summary>
    [DllImport("MSVCR90.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "fseek", SetLastError = true), SuppressUnmanagedCodeSecurity]
    public static extern unsafe int fseek(_iobuf* p0, int p1, int p2);

    [DllImport("MSVCR90.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "ftell", SetLastError = true), SuppressUnmanagedCodeSecurity]
    public static extern unsafe int ftell(_iobuf* p0);

    [DllImport("MSVCR90.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "fwrite", SetLastError = true), SuppressUnmanagedCodeSecurity]
    public static extern unsafe ulong fwrite(void* p0, ulong p1, ulong p2, _iobuf* p3);

    [DllImport("MSVCR90.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "fread", SetLastError = true), SuppressUnmanagedCodeSecurity]
    public static extern unsafe ulong fread(void* p0, ulong p1, ulong p2, _iobuf* p3);

    [DllImport("MSVCR90.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "fopen", SetLastError = true), SuppressUnmanagedCodeSecurity]
    public static extern unsafe _iobuf* fopen(sbyte* p0, sbyte* p1);

    [DllImport("MSVCR90.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "fsetpos", SetLastError = true), SuppressUnmanagedCodeSecurity]
    public static extern unsafe int fsetpos(_iobuf* p0, long* p1);

    [DllImport("MSVCR90.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "fflush", SetLastError = true), SuppressUnmanagedCodeSecurity]
    public static extern unsafe int fflush(_iobuf* p0);

    [DllImport("MSVCR90.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "fgetpos", SetLastError = true), SuppressUnmanagedCodeSecurity]
    public static extern unsafe int fgetpos(_iobuf* p0, long* p1);

    /// <summary>
    /// Returns elapsed processor ticks as an int; differences between two calls give elapsed time.
    /// </summary>
    [DllImport("MSVCR90.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "clock", SetLastError = true), SuppressUnmanagedCodeSecurity]
    public static extern int clock();

    [DllImport("MSVCR90.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "strncmp", SetLastError = true), SuppressUnmanagedCodeSecurity]
    public static extern unsafe int strncmp(sbyte* p0, sbyte* p1, ulong p2);

    /// <summary>
    /// Returns int because the C long it maps to is 32 bits on Windows; p1, when not null, receives
    /// where parsing stopped.
    /// </summary>
    [DllImport("MSVCR90.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "strtol", SetLastError = true), SuppressUnmanagedCodeSecurity]
    public static extern unsafe int strtol(sbyte* p0, sbyte** p1, int p2);

    [DllImport("MSVCR90.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "strtod", SetLastError = true), SuppressUnmanagedCodeSecurity]
    public static extern unsafe double strtod(sbyte* p0, sbyte** p1);

    [DllImport("KERNEL32.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "ReleaseActCtx", SetLastError = true), SuppressUnmanagedCodeSecurity]
    public static extern unsafe void ReleaseActCtx(void* p0);

    /// <summary>
    /// The ulong cookie is the value ActivateActCtx wrote through its second argument; deactivation
    /// must use that cookie, and ReleaseActCtx comes last, after deactivation.
    /// </summary>
    [DllImport("KERNEL32.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "DeactivateActCtx", SetLastError = true), SuppressUnmanagedCodeSecurity]
    public static extern int DeactivateActCtx(uint p0, ulong p1);

    [DllImport("KERNEL32.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "ActivateActCtx", SetLastError = true), SuppressUnmanagedCodeSecurity]
    public static extern unsafe int ActivateActCtx(void* p0, ulong* p1);

    /// <summary>
    /// Returns an activation context handle, which then goes to ActivateActCtx and, when done, to
    /// ReleaseActCtx.
    /// </summary>
    [DllImport("KERNEL32.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "CreateActCtxW", SetLastError = true), SuppressUnmanagedCodeSecurity]
    public static extern unsafe void* CreateActCtxW(tagACTCTXW* p0);

    /// <summary>
    /// The returned handle does not add a reference to the module, so it must not be passed to
    /// FreeLibrary.
    /// </summary>
    [DllImport("KERNEL32.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "GetModuleHandleW", SetLastError = true), SuppressUnmanagedCodeSecurity]
    public static extern unsafe HINSTANCE__* GetModuleHandleW(char* p0);

    /// <summary>
    /// Two overloads share this managed name but bind to different decorated exports, one taking an
    /// inner Exception; the argument list picks which export is called.
    /// </summary>
    [DllImport("msvcm90.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "?ThrowModuleLoadException@<CrtImplementationDetails>@@YAXPE$AAVString@System@@PE$AAVException@3@@Z", SetLastError = true), SuppressUnmanagedCodeSecurity]
    public static extern void ThrowModuleLoadException(string p0, Exception p1);

    [DllImport("msvcm90.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "?ThrowModuleLoadException@<CrtImplementationDetails>@@YAXPE$AAVString@System@@@Z", SetLastError = true), SuppressUnmanagedCodeSecurity]
    public static extern void ThrowModuleLoadException(string p0);

    [DllImport("msvcm90.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "?DoDllLanguageSupportValidation@<CrtImplementationDetails>@@YAXXZ", SetLastError = true), SuppressUnmanagedCodeSecurity]
    public static extern void DoDllLanguageSupportValidation();

    [DllImport("msvcm90.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "?ThrowNestedModuleLoadException@<CrtImplementationDetails>@@YAXPE$AAVException@System@@0@Z", SetLastError = true), SuppressUnmanagedCodeSecurity]
    public static extern void ThrowNestedModuleLoadException(Exception p0, Exception p1);

    /// <summary>
    /// Takes a managed EventHandler; the delegate must stay reachable for as long as native code
    /// may invoke it.
    /// </summary>
    [DllImport("msvcm90.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "?RegisterModuleUninitializer@<CrtImplementationDetails>@@YAXPE$AAVEventHandler@System@@@Z", SetLastError = true), SuppressUnmanagedCodeSecurity]
    public static extern void RegisterModuleUninitializer(EventHandler p0);

    /// <summary>
    /// Values made by _encode_pointer can only be used after _decode_pointer; _encoded_null gives
    /// the encoded form of null for comparisons.
    /// </summary>
    [DllImport("MSVCR90.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "_encode_pointer", SetLastError = true), SuppressUnmanagedCodeSecurity]
    public static extern unsafe void* _encode_pointer(void* p0);

    [DllImport("MSVCR90.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "_decode_pointer", SetLastError = true), SuppressUnmanagedCodeSecurity]
    public static extern unsafe void* _decode_pointer(void* p0);

    [DllImport("MSVCR90.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "_encoded_null", SetLastError = true), SuppressUnmanagedCodeSecurity]
    public static extern unsafe void* _encoded_null();

    [DllImport("MSVCR90.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "?terminate@@YAXXZ", SetLastError = true), SuppressUnmanagedCodeSecurity]
    public static extern void terminate();

    [DllImport("MSVCR90.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "__AdjustPointer", SetLastError = true), SuppressUnmanagedCodeSecurity]
    public static extern unsafe void* __AdjustPointer(void* p0, PMD* p1);

    [DllImport("MSVCR90.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "?_inconsistency@@YAXXZ", SetLastError = true), SuppressUnmanagedCodeSecurity]
    public static extern void _inconsistency();

    [DllImport("MSVCR90.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "_IsExceptionObjectToBeDestroyed", SetLastError = true), SuppressUnmanagedCodeSecurity]
    public static extern unsafe int _IsExceptionObjectToBeDestroyed(void* p0);

    /// <summary>
    /// _ValidateRead and _ValidateWrite check that p1 bytes at p0 can be read or written, returning
    /// nonzero when they can.
    /// </summary>
    [DllImport("MSVCR90.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "?_ValidateRead@@YAHPEBXI@Z", SetLastError = true), SuppressUnmanagedCodeSecurity]
    public static extern unsafe int _ValidateRead(void* p0, uint p1);

    [DllImport("MSVCR90.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "_getptd", SetLastError = true), SuppressUnmanagedCodeSecurity]
    public static extern unsafe _tiddata* _getptd();

    /// <summary>
    /// Takes a FrameInfo to set up and returns it; a frame set up this way is the kind later passed
    /// to _FindAndUnlinkFrame.
    /// </summary>
    [DllImport("MSVCR90.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "_CreateFrameInfo", SetLastError = true), SuppressUnmanagedCodeSecurity]
    public static extern unsafe FrameInfo* _CreateFrameInfo(FrameInfo* p0, void* p1);

    [DllImport("MSVCR90.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "strcmp", SetLastError = true), SuppressUnmanagedCodeSecurity]
    public static extern unsafe int strcmp(sbyte* p0, sbyte* p1);

    [DllImport("MSVCR90.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "?_ValidateWrite@@YAHPEAXI@Z", SetLastError = true), SuppressUnmanagedCodeSecurity]
    public static extern unsafe int _ValidateWrite(void* p0, uint p1);

    [DllImport("MSVCR90.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "_FindAndUnlinkFrame", SetLastError = true), SuppressUnmanagedCodeSecurity]
    public static extern unsafe void _FindAndUnlinkFrame(FrameInfo* p0);

    /// <summary>
    /// Unlike a plain copy, it gives a correct result when source and destination overlap; p2 is a
    /// byte count.
    /// </summary>
    [DllImport("MSVCR90.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "memmove", SetLastError = true), SuppressUnmanagedCodeSecurity]
    public static extern unsafe void* memmove(void* p0, void* p1, ulong p2);

    [DllImport("MSVCR90.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "__FrameUnwindFilter", SetLastError = true), SuppressUnmanagedCodeSecurity]
    public static extern unsafe int __FrameUnwindFilter(_EXCEPTION_POINTERS* p0);

    [DllImport("MSVCR90.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "__unDNameHelper", SetLastError = true), SuppressUnmanagedCodeSecurity]
    public static extern unsafe void* __unDNameHelper(sbyte* p0, sbyte* p1, int p2, ushort p3);

    /// <summary>
    /// Returns the length in bytes before the terminating zero, so a copy needs one byte more.
    /// </summary>
    [DllImport("MSVCR90.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "strlen", SetLastError = true), SuppressUnmanagedCodeSecurity]
    public static extern unsafe ulong strlen(sbyte* p0);

    /// <summary>
    /// Receives an expression, function and file as wide strings, a line number and a reserved
    /// ulong.
    /// </summary>
    [DllImport("MSVCR90.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "_invoke_watson", SetLastError = true), SuppressUnmanagedCodeSecurity]
    public static extern unsafe void _invoke_watson(char* p0, char* p1, char* p2, uint p3, ulong p4);
}
