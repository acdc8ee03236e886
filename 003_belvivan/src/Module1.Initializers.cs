internal partial class Module1
{
    /// <summary>
    /// Sets dtq to a fixed YesNoMaybe value. The raw integer is cast to the enum without any check
    /// that it names a defined member, so the field holds exactly that number. Other groups below
    /// reuse the same three raw values, in the same order, for their own fields.
    /// </summary>
    internal static void lqw()
    {
        dtq = (vc_attributes.YesNoMaybe)268370176;
    }

    internal static void lqx()
    {
        // This is the second of the three YesNoMaybe setters in this group. It differs from lqw
        // only in the target field and the raw value.
        dwy = (vc_attributes.YesNoMaybe)268369921;
    }

    internal static void lqy()
    {
        dus = (vc_attributes.YesNoMaybe)268369936;
    }

    internal static void lqz()
    {
        // Stores AccessType 0 into dti. This setter and the next three (lra, lrb, lrc) write the
        // values 0, 1, 2 and 3 in ascending order, each into a different field.
        dti = (vc_attributes.AccessType)0;
    }

    internal static void lra()
    {
        dwi = (vc_attributes.AccessType)1;
    }

    internal static void lrb()
    {
        dqr = (vc_attributes.AccessType)2;
    }

    internal static void lrc()
    {
        // Last of the AccessType setters for this group. The next group starts with lxz and
        // repeats the same seven-value pattern into new fields.
        dtk = (vc_attributes.AccessType)3;
    }

    internal static unsafe int _atexit_m(delegate*<void> _Function)
    {
        // Passes the function pointer unchanged to _atexit_m_appdomain and returns that call's int
        // result as is. The atexit overload below takes exactly the same path, so registrations
        // through either name go to one place.
        return _atexit_m_appdomain(_Function);
    }

    internal static unsafe int atexit(delegate*<void> _Function)
    {
        // Same forwarding as _atexit_m: the pointer is not checked here, so a null function
        // pointer reaches _atexit_m_appdomain as given.
        return _atexit_m_appdomain(_Function);
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool lrk(RasterDataSource* self)
    {
        return false;
    }

    internal static unsafe void lrl(RasterDataSource* self, int x, int y, int z, int nx, int ny, int nz, void* data, void* mask)
    {
    }

    internal static unsafe void lrr(RasterDataSource* self, RasterColormap* colormap)
    {
    }

    internal static unsafe void lrs(RasterDataSource* self, int* width, int* height)
    {
    }

    internal static unsafe void lrt(RasterDataSource* self, double* x, double* y)
    {
    }

    internal static unsafe void lru(RasterDataSource* self, int* value, bool* flag, int* extra)
    {
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool lrv(RasterDataSource* self)
    {
        return false;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool lrw(RasterDataSource* self)
    {
        return false;
    }

    internal static unsafe sbyte* lrx(RasterDataSource* self)
    {
        return default;
    }

    internal static unsafe char* lry(RasterDataSource* self)
    {
        return default;
    }

    internal static unsafe int lsh(RasterDataSource* self, void** buffer, int* length)
    {
        return 1;
    }

    internal static unsafe void lsi(RasterDataSource* self)
    {
    }

    internal static unsafe void lsk(BlobDataSource* self, sbyte* text, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool flag)
    {
    }

    internal static unsafe void lsl(BlobDataSource* self)
    {
    }

    internal static void lxz()
    {
        // Begins a further group of YesNoMaybe and AccessType setters for the eb-prefixed fields.
        // The raw values and their order match the lqw group.
        ebn = (vc_attributes.YesNoMaybe)268370176;
    }

    internal static void lya()
    {
        ebz = (vc_attributes.YesNoMaybe)268369921;
    }

    internal static void lyb()
    {
        ebv = (vc_attributes.YesNoMaybe)268369936;
    }

    internal static void lyc()
    {
        ebj = (vc_attributes.AccessType)0;
    }

    internal static void lyd()
    {
        ebx = (vc_attributes.AccessType)1;
    }

    internal static void lye()
    {
        ebi = (vc_attributes.AccessType)2;
    }

    internal static void lyf()
    {
        ebl = (vc_attributes.AccessType)3;
    }

    /// <summary>
    /// Allocates a normal GCHandle with no target and writes its IntPtr value into the first eight
    /// bytes of root. The methods lyo, lyp, lyq and lyn all read that slot back, so lym must run
    /// before any of them on a given root. DebuggerStepThrough makes the debugger step over this
    /// body.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough()]
    internal static unsafe co* lym(co* root)
    {
        // GCHandle.Alloc(default) creates a handle whose target starts as null. A read through lyp
        // before lyo assigns a target therefore yields null.
        System.IntPtr handlePtr = (nint)System.Runtime.InteropServices.GCHandle.Alloc(default);
        *(long*)root = (long)handlePtr.ToPointer();
        // The same root pointer is returned, so the caller can use the initialised slot directly.
        return root;
    }

    [System.Diagnostics.DebuggerStepThrough()]
    internal static unsafe void lyn(co* root)
    {
        // Rebuilds the handle from the eight-byte value stored by lym. If the slot already holds
        // zero, the conversion to GCHandle throws InvalidOperationException instead of freeing
        // anything.
        nint handlePtr = new System.IntPtr(*(long*)root);
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)handlePtr;
        // Freeing ends the handle, and the slot is then set to zero. Any later conversion of this
        // root's value, through lyn, lyo or lyp, therefore fails with InvalidOperationException
        // rather than acting on a released handle.
        handle.Free();
        *(long*)root = 0L;
    }

    [System.Diagnostics.DebuggerStepThrough()]
    internal static unsafe co* lyo(co* root, VeldeRia.STRasterUtil.RasterOperation_IO t)
    {
        nint handlePtr = new System.IntPtr(*(long*)root);
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)handlePtr;
        // Replaces the handle's target with t. A normal handle keeps t reachable for the garbage
        // collector until lyn frees the handle or another target replaces it.
        handle.Target = (object)t;
        // Returning root lets a caller assign the target and pass the pointer on in one
        // expression.
        return root;
    }

    internal static unsafe VeldeRia.STRasterUtil.RasterOperation_IO lyp(co* root)
    {
        nint handlePtr = new System.IntPtr(*(long*)root);
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)handlePtr;
        // The target is cast to RasterOperation_IO. A null target gives null, and an object of any
        // other type makes the cast throw InvalidCastException.
        return (VeldeRia.STRasterUtil.RasterOperation_IO)handle.Target;
    }

    internal static unsafe VeldeRia.STRasterUtil.RasterOperation_IO lyq(co* root)
    {
        nint handlePtr = new System.IntPtr(*(long*)root);
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)handlePtr;
        // Reads the slot exactly as lyp does: the stored value is turned back into a handle and
        // its target is cast. The same null and cast outcomes apply.
        return (VeldeRia.STRasterUtil.RasterOperation_IO)handle.Target;
    }

    internal static void lzd()
    {
        // Sets eco in the next group of seven YesNoMaybe and AccessType setters.
        eco = (vc_attributes.YesNoMaybe)268370176;
    }

    internal static void lze()
    {
        edd = (vc_attributes.YesNoMaybe)268369921;
    }

    internal static void lzf()
    {
        ecw = (vc_attributes.YesNoMaybe)268369936;
    }

    internal static void lzg()
    {
        // AccessType 0 goes to eck. Together with lzh, lzi and lzj, this group covers the values 0
        // to 3.
        eck = (vc_attributes.AccessType)0;
    }

    internal static void lzh()
    {
        edc = (vc_attributes.AccessType)1;
    }

    internal static void lzi()
    {
        eci = (vc_attributes.AccessType)2;
    }

    internal static void lzj()
    {
        ecm = (vc_attributes.AccessType)3;
    }

    internal static void mee()
    {
        // Starts the ee-prefixed group with the first of the shared YesNoMaybe raw values.
        eea = (vc_attributes.YesNoMaybe)268370176;
    }

    internal static void mef()
    {
        eef = (vc_attributes.YesNoMaybe)268369921;
    }

    internal static void meg()
    {
        eed = (vc_attributes.YesNoMaybe)268369936;
    }

    internal static void meh()
    {
        edw = (vc_attributes.AccessType)0;
    }

    internal static void mei()
    {
        eee = (vc_attributes.AccessType)1;
    }

    internal static void mej()
    {
        eds = (vc_attributes.AccessType)2;
    }

    internal static void mek()
    {
        // AccessType 3 completes this group. mem below takes a SeTimer pointer and leaves it
        // untouched.
        edy = (vc_attributes.AccessType)3;
    }

    internal static unsafe void mem(SeTimer* self)
    {
    }

    internal static void mfb()
    {
        // Starts the ef-prefixed group, with the same value pattern as the groups above.
        efd = (vc_attributes.YesNoMaybe)268370176;
    }

    internal static void mfc()
    {
        efu = (vc_attributes.YesNoMaybe)268369921;
    }

    internal static void mfd()
    {
        efo = (vc_attributes.YesNoMaybe)268369936;
    }

    internal static void mfe()
    {
        eez = (vc_attributes.AccessType)0;
    }

    internal static void mff()
    {
        efr = (vc_attributes.AccessType)1;
    }

    internal static void mfg()
    {
        eer = (vc_attributes.AccessType)2;
    }

    internal static void mfh()
    {
        // Final AccessType setter of this group, storing 3 into efb.
        efb = (vc_attributes.AccessType)3;
    }

    internal static unsafe void mfl(RasterTileInsert* self, int maxTileSize)
    {
    }

    internal static unsafe SeRasterTile* mfm(RasterTileInsert* self)
    {
        return default;
    }

    internal static unsafe void mgg(SdeTileStorageQuerySS* self)
    {
    }

    internal static unsafe void mgm(RasterTileInsert* self)
    {
    }

    [System.Diagnostics.DebuggerStepThrough()]
    internal static unsafe dw* mgo(dw* root)
    {
        // Same allocation scheme as lym, but for a dw root that will later carry an
        // ST_RasterTileQuery_IO. Call mgo before mgq, mgr or mgs, and call mgp last.
        System.IntPtr handlePtr = (nint)System.Runtime.InteropServices.GCHandle.Alloc(default);
        *(long*)root = (long)handlePtr.ToPointer();
        return root;
    }

    [System.Diagnostics.DebuggerStepThrough()]
    internal static unsafe void mgp(dw* root)
    {
        nint handlePtr = new System.IntPtr(*(long*)root);
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)handlePtr;
        // Frees the handle and zeroes the slot, so a second mgp on the same root throws instead of
        // freeing twice.
        handle.Free();
        *(long*)root = 0L;
    }

    [System.Diagnostics.DebuggerStepThrough()]
    internal static unsafe dw* mgq(dw* root, VeldeRia.STRasterUtil.ST_RasterTileQuery_IO t)
    {
        nint handlePtr = new System.IntPtr(*(long*)root);
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)handlePtr;
        // Assigns the ST_RasterTileQuery_IO as the handle's target. The handle then holds that
        // object alive for as long as the handle exists.
        handle.Target = (object)t;
        return root;
    }

    internal static unsafe VeldeRia.STRasterUtil.ST_RasterTileQuery_IO mgr(dw* root)
    {
        nint handlePtr = new System.IntPtr(*(long*)root);
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)handlePtr;
        // A wrong target type throws InvalidCastException, and a target left null by mgo is
        // returned as null.
        return (VeldeRia.STRasterUtil.ST_RasterTileQuery_IO)handle.Target;
    }

    internal static unsafe VeldeRia.STRasterUtil.ST_RasterTileQuery_IO mgs(dw* root)
    {
        nint handlePtr = new System.IntPtr(*(long*)root);
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)handlePtr;
        return (VeldeRia.STRasterUtil.ST_RasterTileQuery_IO)handle.Target;
    }

    [System.Diagnostics.DebuggerStepThrough()]
    internal static unsafe dz* mgt(dz* root)
    {
        // Allocates the dz root's handle with a null target. mgv later fills that target with a
        // SdeTileDataQuery_IO.
        System.IntPtr handlePtr = (nint)System.Runtime.InteropServices.GCHandle.Alloc(default);
        *(long*)root = (long)handlePtr.ToPointer();
        return root;
    }

    [System.Diagnostics.DebuggerStepThrough()]
    internal static unsafe void mgu(dz* root)
    {
        nint handlePtr = new System.IntPtr(*(long*)root);
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)handlePtr;
        // Releases the dz handle and writes zero into the slot, so the handle value cannot be
        // converted and used again.
        handle.Free();
        *(long*)root = 0L;
    }

    [System.Diagnostics.DebuggerStepThrough()]
    internal static unsafe dz* mgv(dz* root, VeldeRia.STRasterUtil.SdeTileDataQuery_IO t)
    {
        nint handlePtr = new System.IntPtr(*(long*)root);
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)handlePtr;
        // Stores the SdeTileDataQuery_IO in the handle. It replaces any target set by an earlier
        // mgv call on the same root.
        handle.Target = (object)t;
        return root;
    }

    internal static unsafe VeldeRia.STRasterUtil.SdeTileDataQuery_IO mgw(dz* root)
    {
        nint handlePtr = new System.IntPtr(*(long*)root);
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)handlePtr;
        // Reads the target set by mgv and casts it to SdeTileDataQuery_IO. mgx below reads it the
        // same way.
        return (VeldeRia.STRasterUtil.SdeTileDataQuery_IO)handle.Target;
    }

    internal static unsafe VeldeRia.STRasterUtil.SdeTileDataQuery_IO mgx(dz* root)
    {
        nint handlePtr = new System.IntPtr(*(long*)root);
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)handlePtr;
        return (VeldeRia.STRasterUtil.SdeTileDataQuery_IO)handle.Target;
    }

    [System.Diagnostics.DebuggerStepThrough()]
    internal static unsafe ea* mgy(ea* root)
    {
        // Handle allocation for an ea root, which mha later points at a RasterTileInsert_IO.
        System.IntPtr handlePtr = (nint)System.Runtime.InteropServices.GCHandle.Alloc(default);
        *(long*)root = (long)handlePtr.ToPointer();
        return root;
    }

    [System.Diagnostics.DebuggerStepThrough()]
    internal static unsafe void mgz(ea* root)
    {
        nint handlePtr = new System.IntPtr(*(long*)root);
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)handlePtr;
        // Frees the ea root's handle and zeroes the slot, so later mha, mhb or mhc calls on this
        // root throw InvalidOperationException.
        handle.Free();
        *(long*)root = 0L;
    }

    [System.Diagnostics.DebuggerStepThrough()]
    internal static unsafe ea* mha(ea* root, VeldeRia.STRasterUtil.RasterTileInsert_IO t)
    {
        nint handlePtr = new System.IntPtr(*(long*)root);
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)handlePtr;
        // Sets the RasterTileInsert_IO as the target, keeping it reachable until mgz frees the
        // handle.
        handle.Target = (object)t;
        return root;
    }

    internal static unsafe VeldeRia.STRasterUtil.RasterTileInsert_IO mhb(ea* root)
    {
        nint handlePtr = new System.IntPtr(*(long*)root);
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)handlePtr;
        // Casts the target to RasterTileInsert_IO. A null target is returned as null.
        return (VeldeRia.STRasterUtil.RasterTileInsert_IO)handle.Target;
    }

    internal static unsafe VeldeRia.STRasterUtil.RasterTileInsert_IO mhc(ea* root)
    {
        nint handlePtr = new System.IntPtr(*(long*)root);
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)handlePtr;
        return (VeldeRia.STRasterUtil.RasterTileInsert_IO)handle.Target;
    }

    [System.Diagnostics.DebuggerStepThrough()]
    internal static unsafe eb* mhd(eb* root)
    {
        // Handle allocation for an eb root, whose target mhf later sets to a
        // SdeTileStorageQuery_IO.
        System.IntPtr handlePtr = (nint)System.Runtime.InteropServices.GCHandle.Alloc(default);
        *(long*)root = (long)handlePtr.ToPointer();
        return root;
    }

    [System.Diagnostics.DebuggerStepThrough()]
    internal static unsafe void mhe(eb* root)
    {
        nint handlePtr = new System.IntPtr(*(long*)root);
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)handlePtr;
        // Releases the eb handle and zeroes the slot.
        handle.Free();
        *(long*)root = 0L;
    }

    [System.Diagnostics.DebuggerStepThrough()]
    internal static unsafe eb* mhf(eb* root, VeldeRia.STRasterUtil.SdeTileStorageQuery_IO t)
    {
        nint handlePtr = new System.IntPtr(*(long*)root);
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)handlePtr;
        // Stores the SdeTileStorageQuery_IO as the handle's target.
        handle.Target = (object)t;
        return root;
    }

    internal static unsafe VeldeRia.STRasterUtil.SdeTileStorageQuery_IO mhg(eb* root)
    {
        nint handlePtr = new System.IntPtr(*(long*)root);
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)handlePtr;
        // mhg is the only reader for the eb root. It casts the target to SdeTileStorageQuery_IO.
        return (VeldeRia.STRasterUtil.SdeTileStorageQuery_IO)handle.Target;
    }

    internal static void mjt()
    {
        // Starts the eg-prefixed group of seven setters.
        egm = (vc_attributes.YesNoMaybe)268370176;
    }

    internal static void mju()
    {
        egr = (vc_attributes.YesNoMaybe)268369921;
    }

    internal static void mjv()
    {
        egp = (vc_attributes.YesNoMaybe)268369936;
    }

    internal static void mjw()
    {
        egi = (vc_attributes.AccessType)0;
    }

    internal static void mjx()
    {
        egq = (vc_attributes.AccessType)1;
    }

    internal static void mjy()
    {
        egg = (vc_attributes.AccessType)2;
    }

    internal static void mjz()
    {
        // AccessType 3 into egk completes the group.
        egk = (vc_attributes.AccessType)3;
    }

    internal static unsafe void mkc(SystemMutex* self)
    {
        // The first eight bytes of self hold a GCHandle value. Its target is cast to WaitHandle,
        // and WaitOne blocks the calling thread until that handle is signalled. If the slot is
        // zero, the conversion throws before any wait.
        nint handlePtr = new System.IntPtr(*(long*)self);
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)handlePtr;
        ((System.Threading.WaitHandle)handle.Target).WaitOne();
    }

    internal static unsafe void mkd(SystemMutex* self)
    {
        nint handlePtr = new System.IntPtr(*(long*)self);
        // The target must be a Mutex here, not just any WaitHandle, or the cast throws.
        // ReleaseMutex throws ApplicationException when the calling thread does not own the mutex.
        // An mkd call must therefore come after a successful wait on the same thread, such as
        // through mkc.
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)handlePtr;
        ((System.Threading.Mutex)handle.Target).ReleaseMutex();
    }

    [System.Diagnostics.DebuggerStepThrough()]
    internal static unsafe be* mkk(be* root)
    {
        // Allocates the handle for a be root, which mkm later points at a Mutex.
        System.IntPtr handlePtr = (nint)System.Runtime.InteropServices.GCHandle.Alloc(default);
        *(long*)root = (long)handlePtr.ToPointer();
        return root;
    }

    [System.Diagnostics.DebuggerStepThrough()]
    internal static unsafe void mkl(be* root)
    {
        nint handlePtr = new System.IntPtr(*(long*)root);
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)handlePtr;
        // Frees the be handle. Freeing the handle does not dispose the Mutex it pointed to.
        handle.Free();
        *(long*)root = 0L;
    }

    [System.Diagnostics.DebuggerStepThrough()]
    internal static unsafe be* mkm(be* root, System.Threading.Mutex t)
    {
        nint handlePtr = new System.IntPtr(*(long*)root);
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)handlePtr;
        // Stores the Mutex as the handle's target, keeping it reachable until mkl frees the
        // handle.
        handle.Target = (object)t;
        return root;
    }

    internal static unsafe System.Threading.Mutex mkn(be* root)
    {
        nint handlePtr = new System.IntPtr(*(long*)root);
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)handlePtr;
        // Casts the target to Mutex. A null target gives null, and a non-Mutex target throws
        // InvalidCastException.
        return (System.Threading.Mutex)handle.Target;
    }

    internal static unsafe System.Threading.Mutex mko(be* root)
    {
        nint handlePtr = new System.IntPtr(*(long*)root);
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)handlePtr;
        return (System.Threading.Mutex)handle.Target;
    }

    internal static unsafe void mkp(PixelDataParam* self)
    {
    }

    internal static void mkt()
    {
        // Starts the eh/ei-prefixed group of setters.
        ehz = (vc_attributes.YesNoMaybe)268370176;
    }

    internal static void mku()
    {
        eii = (vc_attributes.YesNoMaybe)268369921;
    }

    internal static void mkv()
    {
        eic = (vc_attributes.YesNoMaybe)268369936;
    }

    internal static void mkw()
    {
        eht = (vc_attributes.AccessType)0;
    }

    internal static void mkx()
    {
        eih = (vc_attributes.AccessType)1;
    }

    internal static void mky()
    {
        ehn = (vc_attributes.AccessType)2;
    }

    internal static void mkz()
    {
        ehv = (vc_attributes.AccessType)3;
    }

    internal static unsafe void mlc(PixelIO* self)
    {
    }

    internal static int mld(int types)
    {
        // Shift binds tighter than the mask, so this computes (types >> 16) & 65535 and returns
        // bits 16 to 31. For types = 197121 (0x00030201) the shift gives 3, and the mask keeps 3.
        // Because >> on int is arithmetic, the mask also strips copied sign bits, so a negative
        // input still yields a value in 0..65535.
        return types >> 16 & 65535;
    }

    internal static int mle(int types)
    {
        // Returns bits 8 and 9 as a value from 0 to 3. For types = 197121 (0x00030201), shifting
        // by 8 gives 0x302, and masking with 3 leaves 2.
        return types >> 8 & 3;
    }

    internal static void mnk()
    {
        // Starts the ej-prefixed group of setters.
        ejp = (vc_attributes.YesNoMaybe)268370176;
    }

    internal static void mnl()
    {
        ejz = (vc_attributes.YesNoMaybe)268369921;
    }

    internal static void mnm()
    {
        ejs = (vc_attributes.YesNoMaybe)268369936;
    }

    internal static void mnn()
    {
        ejl = (vc_attributes.AccessType)0;
    }

    internal static void mno()
    {
        ejx = (vc_attributes.AccessType)1;
    }

    internal static void mnp()
    {
        eje = (vc_attributes.AccessType)2;
    }

    internal static void mnq()
    {
        // AccessType 3 into ejn ends the group.
        ejn = (vc_attributes.AccessType)3;
    }

    internal static unsafe void mnr(RasterDataSource* self, int x, int y, int z, int nx, int ny, int nz, void* data, void* mask)
    {
    }

    internal static unsafe void mod(SdeRasterDataCommon* self)
    {
    }

    internal static void mta()
    {
        // Starts the el-prefixed group of setters.
        elf = (vc_attributes.YesNoMaybe)268370176;
    }

    internal static void mtb()
    {
        eln = (vc_attributes.YesNoMaybe)268369921;
    }

    internal static void mtc()
    {
        eli = (vc_attributes.YesNoMaybe)268369936;
    }

    internal static void mtd()
    {
        elb = (vc_attributes.AccessType)0;
    }

    internal static void mte()
    {
        ell = (vc_attributes.AccessType)1;
    }

    internal static void mtf()
    {
        eky = (vc_attributes.AccessType)2;
    }

    internal static void mtg()
    {
        // Final AccessType setter of the el group.
        eld = (vc_attributes.AccessType)3;
    }

    [System.Diagnostics.DebuggerStepThrough()]
    internal static unsafe gd* mty(gd* root)
    {
        // Allocates the handle for a gd root, which mua later points at an ST_RasterQuery_IO.
        System.IntPtr handlePtr = (nint)System.Runtime.InteropServices.GCHandle.Alloc(default);
        *(long*)root = (long)handlePtr.ToPointer();
        return root;
    }

    [System.Diagnostics.DebuggerStepThrough()]
    internal static unsafe void mtz(gd* root)
    {
        nint handlePtr = new System.IntPtr(*(long*)root);
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)handlePtr;
        // Frees the gd handle and zeroes the slot, so a later read of this root throws
        // InvalidOperationException.
        handle.Free();
        *(long*)root = 0L;
    }

    [System.Diagnostics.DebuggerStepThrough()]
    internal static unsafe gd* mua(gd* root, VeldeRia.STRasterUtil.ST_RasterQuery_IO t)
    {
        nint handlePtr = new System.IntPtr(*(long*)root);
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)handlePtr;
        // Stores the ST_RasterQuery_IO as the handle's target.
        handle.Target = (object)t;
        return root;
    }

    internal static unsafe VeldeRia.STRasterUtil.ST_RasterQuery_IO mub(gd* root)
    {
        nint handlePtr = new System.IntPtr(*(long*)root);
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)handlePtr;
        // Casts the target to ST_RasterQuery_IO. muc reads the same slot the same way.
        return (VeldeRia.STRasterUtil.ST_RasterQuery_IO)handle.Target;
    }

    internal static unsafe VeldeRia.STRasterUtil.ST_RasterQuery_IO muc(gd* root)
    {
        nint handlePtr = new System.IntPtr(*(long*)root);
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)handlePtr;
        return (VeldeRia.STRasterUtil.ST_RasterQuery_IO)handle.Target;
    }

    internal static void myd()
    {
        // Starts the em/en-prefixed group of setters.
        ena = (vc_attributes.YesNoMaybe)268370176;
    }

    internal static void mye()
    {
        enj = (vc_attributes.YesNoMaybe)268369921;
    }

    internal static void myf()
    {
        enf = (vc_attributes.YesNoMaybe)268369936;
    }

    internal static void myg()
    {
        emu = (vc_attributes.AccessType)0;
    }

    internal static void myh()
    {
        eni = (vc_attributes.AccessType)1;
    }

    internal static void myi()
    {
        ems = (vc_attributes.AccessType)2;
    }

    internal static void myj()
    {
        emw = (vc_attributes.AccessType)3;
    }

    internal static int myk(int type)
    {
        // An arithmetic shift by 3 divides by 8 and rounds toward negative infinity. For example,
        // 64 and 70 both give 8, while -1 gives -1, where plain division by 8 would give 0.
        return type >> 3;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool myp(int flags)
    {
        // The unsigned shift >>> brings bit 13 (value 8192) down to bit 0, and the mask isolates
        // it. flags = 8192 gives true, and 8191 gives false. Other bits, including the sign bit,
        // do not affect the result.
        bool isSet = (flags >>> 13 & 1) != 0;
        return isSet;
    }

    internal static unsafe void myr(SystemMutexCLR* self)
    {
    }

    internal static unsafe void mys(SystemMutexCLR* self)
    {
    }

    internal static unsafe void mzd(CropParam* self)
    {
    }

    internal static unsafe void mzk(ST_RasterSS* self)
    {
    }

    internal static unsafe void mzl(ST_RasterSS* self)
    {
    }

    internal static unsafe int nam(ST_RasterSS* self, int generator, int rasteroclumnID)
    {
        // Passes generator and the column id straight to ST_Raster_IO.Get_Generator_Id and returns
        // its result unchanged.
        return VeldeRia.STRasterUtil.ST_Raster_IO.Get_Generator_Id(generator, rasteroclumnID);
    }

    internal static unsafe RasterDataSource* nbb(ST_RasterSS* self, sbyte* name, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool overwrite)
    {
        // Returns whatever RasterDataSource pointer pqz produces for the given name and overwrite
        // flag.
        return pqz(name, overwrite);
    }

    internal static void nfj()
    {
        // Starts the en/eo-prefixed group of setters.
        enz = (vc_attributes.YesNoMaybe)268370176;
    }

    internal static void nfk()
    {
        eoe = (vc_attributes.YesNoMaybe)268369921;
    }

    internal static void nfl()
    {
        eoc = (vc_attributes.YesNoMaybe)268369936;
    }

    internal static void nfm()
    {
        enu = (vc_attributes.AccessType)0;
    }

    internal static void nfn()
    {
        eod = (vc_attributes.AccessType)1;
    }

    internal static void nfo()
    {
        ens = (vc_attributes.AccessType)2;
    }

    internal static void nfp()
    {
        enx = (vc_attributes.AccessType)3;
    }

    internal static void nju()
    {
        // Starts the eq-prefixed group of setters.
        eqk = (vc_attributes.YesNoMaybe)268370176;
    }

    internal static void njv()
    {
        eqp = (vc_attributes.YesNoMaybe)268369921;
    }

    internal static void njw()
    {
        eqn = (vc_attributes.YesNoMaybe)268369936;
    }

    internal static void njx()
    {
        eqg = (vc_attributes.AccessType)0;
    }

    internal static void njy()
    {
        eqo = (vc_attributes.AccessType)1;
    }

    internal static void njz()
    {
        eqf = (vc_attributes.AccessType)2;
    }

    internal static void nka()
    {
        eqi = (vc_attributes.AccessType)3;
    }

    internal static void nof()
    {
        // Starts the next eq/er group, again with the shared YesNoMaybe values.
        eqy = (vc_attributes.YesNoMaybe)268370176;
    }

    internal static void nog()
    {
        erd = (vc_attributes.YesNoMaybe)268369921;
    }

    internal static void noh()
    {
        erb = (vc_attributes.YesNoMaybe)268369936;
    }

    internal static void noi()
    {
        equ = (vc_attributes.AccessType)0;
    }

    internal static void noj()
    {
        erc = (vc_attributes.AccessType)1;
    }

    internal static void nok()
    {
        eqt = (vc_attributes.AccessType)2;
    }

    internal static void nol()
    {
        eqw = (vc_attributes.AccessType)3;
    }

    internal static void nsr()
    {
        // Starts the er-prefixed group of setters.
        erp = (vc_attributes.YesNoMaybe)268370176;
    }

    internal static void nss()
    {
        eru = (vc_attributes.YesNoMaybe)268369921;
    }

    internal static void nst()
    {
        ers = (vc_attributes.YesNoMaybe)268369936;
    }

    internal static void nsu()
    {
        erl = (vc_attributes.AccessType)0;
    }

    internal static void nsv()
    {
        ert = (vc_attributes.AccessType)1;
    }

    internal static void nsw()
    {
        erk = (vc_attributes.AccessType)2;
    }

    internal static void nsx()
    {
        ern = (vc_attributes.AccessType)3;
    }

    internal static void nue()
    {
        // Starts the es-prefixed group of setters.
        esd = (vc_attributes.YesNoMaybe)268370176;
    }

    internal static void nuf()
    {
        esi = (vc_attributes.YesNoMaybe)268369921;
    }

    internal static void nug()
    {
        esg = (vc_attributes.YesNoMaybe)268369936;
    }

    internal static void nuh()
    {
        erz = (vc_attributes.AccessType)0;
    }

    internal static void nui()
    {
        esh = (vc_attributes.AccessType)1;
    }

    internal static void nuj()
    {
        ery = (vc_attributes.AccessType)2;
    }

    internal static void nuk()
    {
        esb = (vc_attributes.AccessType)3;
    }

    internal static void nyq()
    {
        // Starts the next es/et group of setters.
        esx = (vc_attributes.YesNoMaybe)268370176;
    }

    internal static void nyr()
    {
        etc = (vc_attributes.YesNoMaybe)268369921;
    }

    internal static void nys()
    {
        eta = (vc_attributes.YesNoMaybe)268369936;
    }

    internal static void nyt()
    {
        est = (vc_attributes.AccessType)0;
    }

    internal static void nyu()
    {
        etb = (vc_attributes.AccessType)1;
    }

    internal static void nyv()
    {
        ess = (vc_attributes.AccessType)2;
    }

    internal static void nyw()
    {
        esv = (vc_attributes.AccessType)3;
    }

    internal static void odc()
    {
        // Starts the et/eu group of setters.
        etz = (vc_attributes.YesNoMaybe)268370176;
    }

    internal static void odd()
    {
        eue = (vc_attributes.YesNoMaybe)268369921;
    }

    internal static void ode()
    {
        euc = (vc_attributes.YesNoMaybe)268369936;
    }

    internal static void odf()
    {
        etv = (vc_attributes.AccessType)0;
    }

    internal static void odg()
    {
        eud = (vc_attributes.AccessType)1;
    }

    internal static void odh()
    {
        etu = (vc_attributes.AccessType)2;
    }

    internal static void odi()
    {
        etx = (vc_attributes.AccessType)3;
    }

    internal static void odj()
    {
        // Starts the eu-prefixed group of setters.
        eun = (vc_attributes.YesNoMaybe)268370176;
    }

    internal static void odk()
    {
        eus = (vc_attributes.YesNoMaybe)268369921;
    }

    internal static void odl()
    {
        euq = (vc_attributes.YesNoMaybe)268369936;
    }

    internal static void odm()
    {
        euj = (vc_attributes.AccessType)0;
    }

    internal static void odn()
    {
        eur = (vc_attributes.AccessType)1;
    }

    internal static void odo()
    {
        eui = (vc_attributes.AccessType)2;
    }

    internal static void odp()
    {
        eul = (vc_attributes.AccessType)3;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool oib(int flags)
    {
        // Same technique as myp, but tests bit 14 (value 16384). flags = 16384 gives true, and
        // flags = 8192 gives false.
        bool isSet = (flags >>> 14 & 1) != 0;
        return isSet;
    }

    internal static void oic()
    {
        // Starts the ev-prefixed group of setters.
        evs = (vc_attributes.YesNoMaybe)268370176;
    }

    internal static void oid()
    {
        evz = (vc_attributes.YesNoMaybe)268369921;
    }

    internal static void oie()
    {
        evw = (vc_attributes.YesNoMaybe)268369936;
    }

    internal static void oif()
    {
        evo = (vc_attributes.AccessType)0;
    }

    internal static void oig()
    {
        evx = (vc_attributes.AccessType)1;
    }

    internal static void oih()
    {
        eve = (vc_attributes.AccessType)2;
    }

    internal static void oii()
    {
        evq = (vc_attributes.AccessType)3;
    }

    internal static unsafe int* okp(IntArray* self)
    {
        // Treats the first eight bytes of self as the address of an int buffer and returns that
        // address as an int pointer. Nothing here checks whether the address is zero.
        return (int*)*(long*)self;
    }

    internal static void okr()
    {
        // Starts the fa/ez group of setters.
        fag = (vc_attributes.YesNoMaybe)268370176;
    }

    internal static void oks()
    {
        fax = (vc_attributes.YesNoMaybe)268369921;
    }

    internal static void okt()
    {
        fap = (vc_attributes.YesNoMaybe)268369936;
    }

    internal static void oku()
    {
        fac = (vc_attributes.AccessType)0;
    }

    internal static void okv()
    {
        faw = (vc_attributes.AccessType)1;
    }

    internal static void okw()
    {
        ezr = (vc_attributes.AccessType)2;
    }

    internal static void okx()
    {
        fae = (vc_attributes.AccessType)3;
    }

    internal static unsafe sbyte* strchr(sbyte* _Str, int _Ch)
    {
        // Forwards the string and character to yvs and returns its pointer result unchanged.
        return yvs(_Str, _Ch);
    }

    internal static unsafe void okz(IntArray* self)
    {
        // Reads the same eight-byte buffer address that okp returns.
        ulong buffer = ((ulong)*(long*)self);
        // When the stored address is zero, free is skipped, so a self with an empty slot passes
        // through without any call to free.
        if (buffer != 0ul)
        {
            free(buffer);
        }
    }

    internal static void omb()
    {
        // Sets fbf to the default of its field type. The setters that follow give consecutive
        // small integers to other fields: ezy and ezt receive 1 and 2, then faq through fal
        // receive default, 1, 2 and 3.
        fbf = default;
    }

    internal static void omc()
    {
        ezy = 1;
    }

    internal static void omd()
    {
        ezt = 2;
    }

    internal static void ome()
    {
        faq = default;
    }

    internal static void omf()
    {
        ezw = 1;
    }

    internal static void omg()
    {
        ezs = 2;
    }

    internal static void omh()
    {
        fal = 3;
    }

    internal static void omi()
    {
        // Another default-to-3 run, this time spread over faj, fau, fbc and ezp.
        faj = default;
    }

    internal static void omj()
    {
        fau = 1;
    }

    internal static void omk()
    {
        fbc = 2;
    }

    internal static void oml()
    {
        ezp = 3;
    }

    internal static void omm()
    {
        // fbe alone receives -1, outside the non-negative values of the runs above.
        fbe = -1;
    }

    /// <summary>
    /// Writes 1 through found as a single byte, so a bool reader sees true. Returns token
    /// unchanged, and neither self nor context is read or written.
    /// </summary>
    internal static unsafe sbyte* omu(MosaicParam* self, sbyte* token, bool* found, sbyte** context)
    {
        *(sbyte*)found = 1;
        return token;
    }

    internal static unsafe int ona(d.px* _Dest, sbyte* _Source)
    {
        // Passes 64 to strcpy_s as the destination capacity in bytes, so the copied string and its
        // terminator must fit in 64 bytes. strcpy_s's int status is returned as is, with zero
        // meaning success.
        return strcpy_s((sbyte*)_Dest, 64ul, _Source);
    }

    internal static unsafe int onb(d.py* _Dest, sbyte* _Source)
    {
        // Same copy as ona, with a destination capacity of 512 bytes.
        return strcpy_s((sbyte*)_Dest, 512ul, _Source);
    }

    internal static void ooa()
    {
        // Starts the fd-prefixed group of setters.
        fdh = (vc_attributes.YesNoMaybe)268370176;
    }

    internal static void oob()
    {
        fdr = (vc_attributes.YesNoMaybe)268369921;
    }

    internal static void ooc()
    {
        fdl = (vc_attributes.YesNoMaybe)268369936;
    }

    internal static void ood()
    {
        fdd = (vc_attributes.AccessType)0;
    }

    internal static void ooe()
    {
        fdn = (vc_attributes.AccessType)1;
    }

    internal static void oof()
    {
        fcq = (vc_attributes.AccessType)2;
    }

    internal static void oog()
    {
        fdf = (vc_attributes.AccessType)3;
    }

    internal static int ooh(int storageMask)
    {
        // Returns bits 16 and 17 as a value from 0 to 3. For storageMask = 131072 (0x00020000),
        // this gives 2. For 0x00070000, bit 18 is masked off, and the result is 3.
        return storageMask >> 16 & 3;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool ooi(nint handle)
    {
        // The int zero widens to nint before the comparison, so the result is true only when
        // handle is exactly zero.
        return default(int) == handle;
    }

    internal static void ooj()
    {
        // Sets fcr to 1, then ook to oon give fcj, fdo, fdq and fdw the values default, 1, 2 and
        // 3.
        fcr = 1;
    }

    internal static void ook()
    {
        fcj = default;
    }

    internal static void ool()
    {
        fdo = 1;
    }

    internal static void oom()
    {
        fdq = 2;
    }

    internal static void oon()
    {
        fdw = 3;
    }

    internal static unsafe int opi(d.qr* _Dest, sbyte* _Source)
    {
        // strcat_s appends the source to the string already in the destination, with 128 given as
        // the destination capacity in bytes. The existing text, the source and one terminator must
        // all fit in those 128 bytes.
        return strcat_s((sbyte*)_Dest, 128ul, _Source);
    }

    internal static void opv()
    {
        // Starts the fe/ff group. In this listing the group has the three YesNoMaybe setters and
        // then only AccessType 0.
        fev = (vc_attributes.YesNoMaybe)268370176;
    }

    internal static void opw()
    {
        ffa = (vc_attributes.YesNoMaybe)268369921;
    }

    internal static void opx()
    {
        fey = (vc_attributes.YesNoMaybe)268369936;
    }

    internal static void opy()
    {
        // Stores AccessType 0 into fer.
        fer = (vc_attributes.AccessType)0;
    }
}
