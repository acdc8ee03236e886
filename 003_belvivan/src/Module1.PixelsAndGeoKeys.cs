/*
 * Packs option flags and small numeric fields into bits of an int word, writes GeoTIFF geo keys
 * from a coordinate-system object, and supplies small native-interop helpers. The key writers
 * nest: WriteProjectedKeys calls WriteProjectionKeys, WriteProjectionParameters and then
 * WriteGeographicKeys, which calls WriteDatumKeys; each stops and returns false at the first
 * factory code of 0, so keys written up to that point stay set. Object and thread roots keep a
 * GCHandle in the first 8 bytes of a native struct, so Init must come before Get or Join, and Free
 * must be called once. Pixel read and apply routines are looked up through the type code that
 * InitPixelIO stores in a PixelIO.
 */
using System;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Threading;

internal partial class Module1
{
	/// <summary>
	/// Treats the first 8 bytes of the MemBuffer as the data pointer; FreeBuffer reads the same
	/// slot.
	/// </summary>
	internal unsafe static sbyte* GetBuffer(MemBuffer* A_0)
	{
		return (sbyte*)(*(long*)A_0);
	}

	/// <summary>
	/// Reads bit 11, the bit SetOrigin sets or clears.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool GetOrigin(int A_0)
	{
		return (A_0 >> 11 & 1) != 0;
	}

	/// <summary>
	/// Keeps the low 16 bits and replaces the upper 16, so the pixel type must fit in 16 bits;
	/// SetMaxLevel writes the same bit range of whatever word it is given.
	/// </summary>
	internal unsafe static void SetPixelType(int* types, int pixelType)
	{
		*types = (*types & 65535 | pixelType << 16);
	}

	/// <summary>
	/// The mask clears bits 8 and 9 only, and the value is not masked, so it must be 0 to 3; for
	/// example, 5 would also set bit 10.
	/// </summary>
	internal unsafe static void SetInterleave(int* types, int interleave)
	{
		*types = (*types & -769 | interleave << 8);
	}

	/// <summary>
	/// Returns bits 0 to 2, the interpolation field written by SetInterpolation.
	/// </summary>
	internal static int LoByte(int A_0)
	{
		return A_0 & 7;
	}

	/// <summary>
	/// Unlike the other setters, this masks the value to 3 bits, so 9 is stored as 1.
	/// </summary>
	internal unsafe static void SetInterpolation(int* A_0, int A_1)
	{
		*A_0 = (*A_0 & -8 | (A_1 & 7));
	}

	/// <summary>
	/// Each boolean setter follows one pattern: OR in the single bit when true, AND with its
	/// complement when false (here bit 14; the others use bits 13, 11, 15 and 9).
	/// </summary>
	internal unsafe static void SetSkipLevel1(int* A_0, [MarshalAs(UnmanagedType.U1)] bool A_1)
	{
		*A_0 = ((!A_1) ? (*A_0 & -16385) : (*A_0 | 16384));
	}

	internal unsafe static void SetColormap(int* A_0, [MarshalAs(UnmanagedType.U1)] bool A_1)
	{
		*A_0 = ((!A_1) ? (*A_0 & -8193) : (*A_0 | 8192));
	}

	internal unsafe static void SetOrigin(int* A_0, [MarshalAs(UnmanagedType.U1)] bool A_1)
	{
		*A_0 = ((!A_1) ? (*A_0 & -2049) : (*A_0 | 2048));
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool GetStats(int A_0)
	{
		return (A_0 >> 15 & 1) != 0;
	}

	internal unsafe static void SetStats(int* A_0, [MarshalAs(UnmanagedType.U1)] bool A_1)
	{
		*A_0 = ((!A_1) ? (*A_0 & -32769) : (*A_0 | 32768));
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool GetAutolevel(int A_0)
	{
		return (A_0 >> 9 & 1) != 0;
	}

	internal unsafe static void SetAutolevel(int* A_0, [MarshalAs(UnmanagedType.U1)] bool A_1)
	{
		*A_0 = ((!A_1) ? (*A_0 & -513) : (*A_0 | 512));
	}

	/// <summary>
	/// Reads the upper 16 bits written by SetMaxLevel.
	/// </summary>
	internal static int GetMaxLevel(int A_0)
	{
		return A_0 >> 16 & 65535;
	}

	internal unsafe static void SetMaxLevel(int* A_0, int A_1)
	{
		*A_0 = (*A_0 & 65535 | A_1 << 16);
	}

	/// <summary>
	/// Reads six bits, 10 to 15; SetCompression clears exactly those bits before ORing in the
	/// shifted value.
	/// </summary>
	internal static int GetCompression(int A_0)
	{
		return A_0 >> 10 & 63;
	}

	internal unsafe static void SetCompression(int* A_0, int A_1)
	{
		*A_0 = (*A_0 & -64513 | A_1 << 10);
	}

	/// <summary>
	/// Rounds the value times 1000 and negates it: 1.5 gives 1500.5, truncated to 1500, returned as
	/// -1500. Truncation is toward zero, so -1.5 gives -1499.5, then -1499, returned as 1499.
	/// </summary>
	internal static int CalcIntBitrate(double A_0)
	{
		return (int)(-(int)(A_0 * 1000.0 + 0.5));
	}

	/// <summary>
	/// Casts the handle's target to Thread; the root must hold a started Thread, or the cast or
	/// Join throws.
	/// </summary>
	internal unsafe static void JoinThread(SystemThread* A_0)
	{
		((Thread)((GCHandle)((IntPtr)(void*)(*(long*)A_0))).Target).Join();
	}

	internal unsafe static void EnterMonitor(BufferAccessThreaded* A_0, object A_1)
	{
		Monitor.Enter(A_1);
	}

	internal unsafe static void ExitMonitor(BufferAccessThreaded* A_0, object A_1)
	{
		Monitor.Exit(A_1);
	}

	/// <summary>
	/// The pointer argument is ignored here and in the other monitor wrappers; Pulse and PulseAll
	/// throw SynchronizationLockException unless the caller holds the lock through EnterMonitor.
	/// </summary>
	internal unsafe static void PulseMonitor(BufferAccessThreaded* A_0, object A_1)
	{
		Monitor.Pulse(A_1);
	}

	internal unsafe static void PulseAllMonitor(BufferAccessThreaded* A_0, object A_1)
	{
		Monitor.PulseAll(A_1);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool isNullHandle(IntPtr handle)
	{
		return IntPtr.Zero == handle;
	}

	/// <summary>
	/// Adding 512 before shifting by 10 rounds to the nearest kilobyte: 1535 gives 1, 1536 gives 2.
	/// </summary>
	internal static double ToKilobytes(long size)
	{
		return (double)((size + 512L) >> 10);
	}

	internal unsafe static void releasesProgDisplayFunctionFinal(MemDataSource* A_0)
	{
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool getsPreshCalcBefore(MemDataSource* A_0)
	{
		return false;
	}

	/// <summary>
	/// Loads the band's colormap with the two-argument overload and hands the result to
	/// AssignColormap.
	/// </summary>
	internal unsafe static void LoadColormap(ST_RasterCommon* A_0, RasterColormap* A_1, SeRasterBand* A_2)
	{
		AssignColormap(A_1, LoadColormap(A_0, A_2));
	}

	/// <summary>
	/// Clamps the index to the range 0 to extent minus 1. With extent 10, 12 gives 9 and -3 gives
	/// 0; with extent 0 the upper bound is -1, so the result is 0.
	/// </summary>
	internal unsafe static int ClampIndex(IntEnvelope* A_0, int A_1)
	{
		int num;
		if (GetEnvelopeExtent(A_0) - 1 < A_1)
		{
			num = GetEnvelopeExtent(A_0) - 1;
		}
		else
		{
			num = A_1;
		}
		int num2 = num;
		int result;
		if (num >= 0)
		{
			result = num2;
		}
		else
		{
			result = 0;
		}
		return result;
	}

	internal unsafe static void PrepareRaster(ST_RasterCommon* A_0)
	{
		EnsureInitialized();
	}

	/// <summary>
	/// Adapts a void* thread entry to WorkerMain by casting the argument; RunHeaderWorker and
	/// RunFinalizeWorker follow the same pattern, and each returns null.
	/// </summary>
	internal unsafe static void* RunWorker(void* value)
	{
		WorkerMain((ST_RasterCommon*)value);
		return null;
	}

	internal unsafe static void* RunHeaderWorker(void* genericEntityRef)
	{
		processProcHeaderBlock((ST_RasterCommon*)genericEntityRef);
		return null;
	}

	/// <summary>
	/// Maps type codes 2, 3, 4 and 6 to fixed flag words and every other code to 4096; the first
	/// argument is unused.
	/// </summary>
	internal unsafe static int GetTypeFlags(ST_RasterCommon* A_0, int A_1)
	{
		if (2 == A_1)
		{
			return 4172;
		}
		if (3 == A_1)
		{
			return 4260;
		}
		if (4 == A_1)
		{
			return 14848;
		}
		int result;
		if (6 == A_1)
		{
			result = 8;
		}
		else
		{
			result = 4096;
		}
		return result;
	}

	internal unsafe static void* RunFinalizeWorker(void* A_0)
	{
		FinalizeWorker((ST_RasterCommon*)A_0);
		return null;
	}

	/// <summary>
	/// Allocates a handle with no target yet and stores it as a long in the root's first 8 bytes.
	/// </summary>
	[DebuggerStepThrough]
	internal unsafe static ThreadRoot* InitThreadRoot(ThreadRoot* A_0)
	{
		*(long*)A_0 = (long)((IntPtr)GCHandle.Alloc(null));
		return A_0;
	}

	/// <summary>
	/// Frees the handle and zeroes the slot; a second call would try to free a zero handle.
	/// </summary>
	[DebuggerStepThrough]
	internal unsafe static void FreeThreadRoot(ThreadRoot* A_0)
	{
		GCHandle handle = (GCHandle)((IntPtr)(void*)(*(long*)A_0));
		handle.Free();
		*(long*)A_0 = 0L;
	}

	/// <summary>
	/// Returns null if no target has been set, and throws InvalidCastException if the target is not
	/// a Thread.
	/// </summary>
	internal unsafe static Thread GetThread(ThreadRoot* A_0)
	{
		return (Thread)((GCHandle)((IntPtr)(void*)(*(long*)A_0))).Target;
	}

	internal unsafe static object GetRootTarget(ObjectRoot* A_0)
	{
		return ((GCHandle)((IntPtr)(void*)(*(long*)A_0))).Target;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool RemoveFile(sbyte* filename)
	{
		// The C runtime's _unlink returns 0 on success, so any other value gives false.
		return Module1._unlink(filename) == 0;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool nfNumberBytesAddWinActive(RasterDataSource* A_0, int* A_1)
	{
		return false;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool getsDoubleProperty(RasterDataSource* A_0, double* A_1)
	{
		return false;
	}

	internal unsafe static int updatesFileAfterPostActiveFlag(RasterDataSource* A_0)
	{
		return 0;
	}

	internal unsafe static int resizePrepMidCount(RasterDataSource* A_0)
	{
		return 0;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool isNullPointer(IntPtr handle)
	{
		return IntPtr.Zero == handle;
	}

	internal unsafe static void PrintToStream(_iobuf* stream, sbyte* format, ArgIterator args)
	{
	}

	internal unsafe static void ReleaseTiff(TIFFile* tiff)
	{
	}

	/// <summary>
	/// Writes the geographic type key, using 32767 when no factory code can be used; a usable code
	/// ends the work there, otherwise datum, prime meridian and angular unit keys are written in
	/// order.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool WriteGeographicKeys(TIFFile* tiff, IntPtr geogcs)
	{
		int code = pe_factory_code(geogcs);
		// The unsigned subtraction tests 4001 <= code <= 4035 in one compare; codes below 4001
		// wrap to large values and fail it. Codes in the range are treated as 0.
		if ((uint)(code - 4001) <= 34u)
		{
			code = 0;
		}
		SetGeoKey(tiff, (ushort)2048, (code != 0) ? code : 32767, 0);
		if (code != 0)
		{
			return true;
		}
		// Returns false at the first step that yields code 0, leaving keys written so far in
		// place.
		if (WriteDatumKeys(tiff, geogcs))
		{
			int primem = pe_factory_code(pe_geogcs_primem(geogcs));
			if (primem != 0)
			{
				SetGeoKey(tiff, (ushort)2051, primem, 0);
				int unit = pe_factory_code(pe_geogcs_unit(geogcs));
				if (unit != 0)
				{
					SetGeoKey(tiff, (ushort)2054, unit, 0);
					return true;
				}
			}
		}
		return false;
	}

	/// <summary>
	/// A datum code of 0 returns false without writing anything.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool WriteDatumKeys(TIFFile* tiff, IntPtr geogcs)
	{
		IntPtr datum = pe_geogcs_datum(geogcs);
		int code = pe_factory_code(datum);
		if (code == 0)
		{
			return false;
		}
		// For codes 6001 to 6035, the datum key is written as 32767 and the ellipsoid key is
		// written too; any other nonzero code is written directly.
		if ((uint)(code - 6001) <= 34u)
		{
			SetGeoKey(tiff, (ushort)2050, 32767, 0);
			int ellipsoid = pe_factory_code(pe_datum_spheroid(datum));
			if (ellipsoid == 0)
			{
				return false;
			}
			SetGeoKey(tiff, (ushort)2056, ellipsoid, 0);
			return true;
		}
		SetGeoKey(tiff, (ushort)2050, code, 0);
		return true;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool WriteEllipsoidKey(TIFFile* tiff, IntPtr datum)
	{
		int code = pe_factory_code(pe_datum_spheroid(datum));
		if (code == 0)
		{
			return false;
		}
		SetGeoKey(tiff, (ushort)2056, code, 0);
		return true;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool WritePrimeMeridianKey(TIFFile* tiff, IntPtr geogcs)
	{
		int code = pe_factory_code(pe_geogcs_primem(geogcs));
		if (code == 0)
		{
			return false;
		}
		SetGeoKey(tiff, (ushort)2051, code, 0);
		return true;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool WriteAngularUnitKey(TIFFile* tiff, IntPtr geogcs)
	{
		int code = pe_factory_code(pe_geogcs_unit(geogcs));
		if (code == 0)
		{
			return false;
		}
		SetGeoKey(tiff, (ushort)2054, code, 0);
		return true;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool WriteLinearUnitKey(TIFFile* tiff, IntPtr projcs)
	{
		int code = pe_factory_code(pe_projcs_unit(projcs));
		if (code == 0)
		{
			return false;
		}
		SetGeoKey(tiff, (ushort)3076, code, 0);
		return true;
	}

	/// <summary>
	/// A code of 0 or at least 32768 becomes 32767; any other code, such as 32610, is written and
	/// ends the work with true.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool WriteProjectedKeys(TIFFile* tiff, IntPtr projcs)
	{
		int code = pe_factory_code(projcs);
		if (code >= 32768 || code == 0)
		{
			code = 32767;
		}
		SetGeoKey(tiff, (ushort)3072, code, 0);
		if (code != 32767)
		{
			return true;
		}
		// The && means the parameters are written only after the projection keys succeed; then the
		// linear unit key and the nested geographic keys follow.
		if (WriteProjectionKeys(tiff, projcs) && WriteProjectionParameters(tiff, projcs))
		{
			int unit = pe_factory_code(pe_projcs_unit(projcs));
			if (unit != 0)
			{
				SetGeoKey(tiff, (ushort)3076, unit, 0);
				IntPtr geogcs = pe_projcs_geogcs(projcs);
				return WriteGeographicKeys(tiff, geogcs);
			}
		}
		return false;
	}

	/// <summary>
	/// Returns false when the projection's factory code is 0.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool WriteProjectionKeys(TIFFile* tiff, IntPtr projcs)
	{
		int projection = pe_factory_code(pe_projcs_projection(projcs));
		if (projection == 0)
		{
			return false;
		}
		// This key is written before the lookup, so an unmapped projection returns false with this
		// key set and no transform key.
		SetGeoKey(tiff, (ushort)3074, 32767, 0);
		int transform;
		// Maps each listed projection code to a transform value, for example 43004 to 7; 43005 and
		// 43006 both give 1.
		switch (projection)
		{
		case 43003:
			transform = 20;
			break;
		case 43004:
			transform = 7;
			break;
		case 43005:
		case 43006:
			transform = 1;
			break;
		case 43007:
			transform = 11;
			break;
		case 43008:
			transform = 24;
			break;
		case 43020:
			transform = 8;
			break;
		case 43021:
			transform = 22;
			break;
		case 43026:
			transform = 14;
			break;
		case 43027:
			transform = 13;
			break;
		case 43029:
			transform = 25;
			break;
		case 43030:
			transform = 23;
			break;
		case 43033:
			transform = 10;
			break;
		case 43040:
			transform = 26;
			break;
		case 43041:
			transform = 21;
			break;
		case 43047:
			transform = 19;
			break;
		default:
			return false;
		}
		SetGeoKey(tiff, (ushort)3075, transform, 0);
		return true;
	}

	internal unsafe static void LogMessage(sbyte* module, sbyte* format, ArgIterator arguments)
	{
		Module1.__iob_func();
		Module1.__iob_func();
	}

	internal unsafe static void BeginAccess(BufferAccessThreaded* A_0)
	{
	}

	internal unsafe static void EndAccess(BufferAccessThreaded* A_0)
	{
	}

	internal unsafe static void SignalAccess(BufferAccessThreaded* A_0)
	{
	}

	internal unsafe static void SignalAllAccess(BufferAccessThreaded* A_0)
	{
	}

	/// <summary>
	/// Unlike InitThreadRoot, this stores a handle that already targets the given object;
	/// FreeObjectRoot frees it and zeroes the slot.
	/// </summary>
	internal unsafe static ObjectRoot* InitObjectRoot(ObjectRoot* A_0, object A_1)
	{
		*(long*)A_0 = (long)((IntPtr)GCHandle.Alloc(A_1));
		return A_0;
	}

	[DebuggerStepThrough]
	internal unsafe static void FreeObjectRoot(ObjectRoot* A_0)
	{
		GCHandle handle = (GCHandle)((IntPtr)(void*)(*(long*)A_0));
		handle.Free();
		*(long*)A_0 = 0L;
	}

	/// <summary>
	/// Tests bit 4 of the attributes; the search pointer is unused.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsDirectory(FileSearch* search, int attributes)
	{
		return (attributes >> 4 & 1) != 0;
	}

	/// <summary>
	/// Frees the HGlobal block stored in the first 8 bytes, skipping a zero pointer.
	/// </summary>
	internal unsafe static void FreeBuffer(MemBuffer* A_0)
	{
		long num = *(long*)A_0;
		bool flag = num != 0L;
		if (flag)
		{
			Marshal.FreeHGlobal(new IntPtr(num));
		}
	}

	/// <summary>
	/// Stores the pixel type code as the first int; both lookup functions below switch on it.
	/// </summary>
	internal unsafe static PixelIO* InitPixelIO(PixelIO* A_0, int A_1)
	{
		*(int*)A_0 = A_1;
		return A_0;
	}

	/// <summary>
	/// Returns the reader for one of the ten codes that IsSupportedPixelType accepts, and null for
	/// any other, so callers must check for null or call IsSupportedPixelType first.
	/// </summary>
	internal unsafe static delegate*<sbyte*, int, double*, void> GetReadFunction(PixelIO* A_0)
	{
		switch (*(int*)A_0)
		{
		case 8:
			return &ReadPixels8;
		case 32:
			return &ReadPixels32;
		case 64:
			return &ReadPixels64;
		case 65:
			return &ReadPixels65;
		case 128:
			return &ReadPixels128;
		case 129:
			return &ReadPixels129;
		case 256:
			return &ReadPixels256;
		case 257:
			return &ReadPixels257;
		case 258:
			return &ReadPixels258;
		case 512:
			return &ReadPixels512;
		default:
			return null;
		}
	}

	/// <summary>
	/// Uses the same ten codes as GetReadFunction, but the routines take a double value instead of
	/// a double pointer.
	/// </summary>
	internal unsafe static delegate*<sbyte*, int, double, void> GetApplyFunction(PixelIO* A_0)
	{
		switch (*(int*)A_0)
		{
		case 8:
			return &ApplyPixels8;
		case 32:
			return &ApplyPixels32;
		case 64:
			return &ApplyPixels64;
		case 65:
			return &ApplyPixels65;
		case 128:
			return &ApplyPixels128;
		case 129:
			return &ApplyPixels129;
		case 256:
			return &ApplyPixels256;
		case 257:
			return &ApplyPixels257;
		case 258:
			return &ApplyPixels258;
		case 512:
			return &ApplyPixels512;
		default:
			return null;
		}
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsSupportedPixelType(int A_0)
	{
		switch (A_0)
		{
		case 8:
		case 32:
		case 64:
		case 65:
		case 128:
		case 129:
		case 256:
		case 257:
		case 258:
		case 512:
			return true;
		default:
			return false;
		}
	}

	/// <summary>
	/// Passes every argument unchanged to FormatMessageA and returns its result.
	/// </summary>
	internal unsafe static uint FormatMessage(uint dwFlags, void* lpSource, uint dwMessageId, uint dwLanguageId, sbyte* lpBuffer, uint nSize, ArgIterator* Arguments)
	{
		return FormatMessageA(dwFlags, lpSource, dwMessageId, dwLanguageId, lpBuffer, nSize, Arguments);
	}
}
