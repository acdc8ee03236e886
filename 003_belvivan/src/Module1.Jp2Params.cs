/*
 * Low-level helpers over raw pointers to codestream, thread, block and parameter objects. Teardown
 * routines run a cleanup call and free the object only when bit 0 of a flag word is set, and
 * allocate-and-construct routines free their block if construction throws. One-word handle types
 * have their first 8 bytes zeroed, set to a state pointer, or tested against zero. Integer
 * routines work on packed decomposition values: ufm finds maximum depths, ufl swaps each flag pair
 * and reorders fields, and ufo checks field consistency. The rest store fixed enumeration or
 * infinity values in static fields, write bits through svw, test powers of two, or return
 * constants without reading their arguments.
 */
using System;
using System.Runtime.InteropServices;
using vc_attributes;

internal partial class Module1
{
    /// <summary>
    /// Runs skk on the object, then frees its memory only when bit 0 of b is set, so b = 1 frees
    /// and b = 0 only cleans up. The same pointer is returned either way, so a caller that set bit
    /// 0 must not use the result. sme, smf and sml follow the same shape with smg, seb and smd as
    /// their cleanup steps.
    /// </summary>
    internal unsafe static void* skr(jx_source* a, uint b)
    {
        skk(a);
        if ((b & 1u) != 0u)
        {
            delete(a);
        }
        return a;
    }

    /// <summary>
    /// Reads the first 8-byte word of a as an address, adds 32 bytes and writes the sum into the
    /// first word of b, then returns b. For example, a first word of 0x1000 leaves 0x1020 in b.
    /// Nothing else in either object is touched.
    /// </summary>
    internal unsafe static jpx_fragment_list* slm(jpx_codestream_target* a, jpx_fragment_list* b)
    {
        *(long*)b = *(long*)a + 32L;
        return b;
    }

    internal unsafe static void* sme(jx_codestream_target* a, uint b)
    {
        smg(a);
        if ((b & 1u) != 0u)
        {
            delete(a);
        }
        return a;
    }

    internal unsafe static void* smf(jx_layer_target* a, uint b)
    {
        seb(a);
        if ((b & 1u) != 0u)
        {
            delete(a);
        }
        return a;
    }

    internal unsafe static void* sml(jx_target* a, uint b)
    {
        smd(a);
        if ((b & 1u) != 0u)
        {
            delete(a);
        }
        return a;
    }

    /// <summary>
    /// Each setter in this group stores one fixed value in its own static field and takes no input,
    /// so calling it again leaves the field unchanged. The same pattern repeats below for other
    /// field groups.
    /// </summary>
    internal static void srv()
    {
        hxl = YesNoMaybe.Yes;
    }

    internal static void srw()
    {
        hxq = YesNoMaybe.No;
    }

    internal static void srx()
    {
        hxo = YesNoMaybe.Maybe;
    }

    internal static void sry()
    {
        hxh = AccessType.NoAccess;
    }

    internal static void srz()
    {
        hxp = AccessType.Read;
    }

    internal static void ssa()
    {
        hxg = AccessType.Write;
    }

    internal static void ssb()
    {
        hxj = AccessType.ReadWrite;
    }

    internal unsafe static int PtrToLong(void* p)
    {
        return (int)(long)p;
    }

    /// <summary>
    /// Returns its argument unchanged and reads nothing through it. ssj, ssm, ste and sts do the
    /// same for their own pointer types.
    /// </summary>
    internal unsafe static kdu_thread* ssc(kdu_thread* a)
    {
        return a;
    }

    /// <summary>
    /// This thread helper and the mutex and event helpers below it ignore their arguments and
    /// return false for every input. Any caller that branches on the result always sees false.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool ssd(kdu_thread* a)
    {
        return false;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool sse(kdu_thread* a, kdu_thread* rhs)
    {
        return false;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool ssf(kdu_thread* a)
    {
        return false;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool ssg(kdu_thread* a, delegate*<void*, void*> start_proc, void* start_arg)
    {
        return false;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool ssh(kdu_thread* a)
    {
        return false;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool ssi(kdu_thread* a, long affinity_mask)
    {
        return false;
    }

    internal unsafe static kdu_mutex* ssj(kdu_mutex* a)
    {
        return a;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool ssk(kdu_mutex* a)
    {
        return false;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool ssl(kdu_mutex* a)
    {
        return false;
    }

    internal unsafe static kdu_event* ssm(kdu_event* a)
    {
        return a;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool ssn(kdu_event* a)
    {
        return false;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool sso(kdu_event* a, [MarshalAs(UnmanagedType.U1)]bool manual_reset)
    {
        return false;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool ssp(kdu_event* a)
    {
        return false;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool ssq(kdu_event* a)
    {
        return false;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool ssr(kdu_event* a)
    {
        return false;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool sss(kdu_event* a, kdu_mutex* mutex)
    {
        return false;
    }

    internal unsafe static kd_thread_lock* ste(kd_thread_lock* a)
    {
        return a;
    }

    internal unsafe static kdu_thread_entity* sts(kdu_thread_entity* a)
    {
        return a;
    }

    internal static void sut()
    {
        iah = YesNoMaybe.Yes;
    }

    internal static void suu()
    {
        iav = YesNoMaybe.No;
    }

    internal static void suv()
    {
        iao = YesNoMaybe.Maybe;
    }

    internal static void suw()
    {
        iad = AccessType.NoAccess;
    }

    internal static void sux()
    {
        iar = AccessType.Read;
    }

    internal static void suy()
    {
        hzp = AccessType.Write;
    }

    internal static void suz()
    {
        iaf = AccessType.ReadWrite;
    }

    /// <summary>
    /// Sends the low num_bits bits of val to svw one at a time, most significant first. Each loop
    /// pass decrements num_bits before shifting, so the last bit sent is bit 0. For example, val =
    /// 5 and num_bits = 3 send 1, 0, 1. A num_bits of zero or less sends nothing.
    /// </summary>
    internal unsafe static void svx(kd_header_out* a, int val, int num_bits)
    {
        if (num_bits > 0)
        {
            do
            {
                num_bits--;
                svw(a, val >> num_bits & 1);
            }
            while (num_bits > 0);
        }
    }

    internal static void tad()
    {
        inp = YesNoMaybe.Yes;
    }

    internal static void tae()
    {
        ioj = YesNoMaybe.No;
    }

    internal static void taf()
    {
        ioa = YesNoMaybe.Maybe;
    }

    internal static void tah()
    {
        ink = AccessType.NoAccess;
    }

    internal static void tai()
    {
        iof = AccessType.Read;
    }

    internal static void taj()
    {
        inb = AccessType.Write;
    }

    internal static void tak()
    {
        inm = AccessType.ReadWrite;
    }

    /// <summary>
    /// Sets ina to positive infinity. tam copies ina into inh, so tam must run after tal or inh
    /// gets whatever ina held before.
    /// </summary>
    internal static void tal()
    {
        ina = double.PositiveInfinity;
    }

    internal static void tam()
    {
        inh = ina;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool tan(kdu_mutex* a)
    {
        return false;
    }

    /// <summary>
    /// Runs unj on the object and returns the same pointer so the call can be chained. tbb runs unk
    /// instead and returns nothing.
    /// </summary>
    internal unsafe static kdu_kernels* tba(kdu_kernels* a)
    {
        unj(a);
        return a;
    }

    internal unsafe static void tbb(kdu_kernels* a)
    {
        unk(a);
    }

    /// <summary>
    /// Clears the handle's only word, so later tests of that word see zero. The overload below
    /// stores a given state pointer there instead.
    /// </summary>
    internal unsafe static kdu_codestream_comment* tbp(kdu_codestream_comment* a)
    {
        *(long*)a = 0L;
        return a;
    }

    internal unsafe static kdu_codestream_comment* tbp(kdu_codestream_comment* a, kd_codestream_comment* state)
    {
        *(kd_codestream_comment**)a = state;
        return a;
    }

    /// <summary>
    /// Hands the string to tii and returns the handle for chaining.
    /// </summary>
    internal unsafe static kdu_codestream_comment* tbq(kdu_codestream_comment* a, sbyte* @string)
    {
        tii(a, @string);
        return a;
    }

    internal unsafe static kdu_tile* tbr(kdu_tile* a, kd_tile* state)
    {
        *(kd_tile**)a = state;
        return a;
    }

    /// <summary>
    /// Allocates 80 bytes through stq and, when that returns non-null, constructs the object in
    /// place with thi. A null allocation gives a null result without calling thi. The argument a is
    /// not read, so every call makes a new object.
    /// </summary>
    internal unsafe static kdu_thread_entity* tbv(kdu_thread_env* a)
    {
        kdu_thread_env* env = (kdu_thread_env*)stq(80UL);
        bool constructed = false;
        kdu_thread_env* result;
        try
        {
            if (env != null)
            {
                result = thi(env);
            }
            else
            {
                result = null;
            }
            // This flag is set only after construction returns normally. If thi throws, the flag
            // stays false and the finally block runs.
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                // The unfinished allocation is handed, together with str, to
                // ___CxxCallUnwindDelDtor for cleanup before the exception moves on.
                ___CxxCallUnwindDelDtor((delegate*<void*, void>)&str, (void*)env);
            }
        }
        return (kdu_thread_entity*)result;
    }

    /// <summary>
    /// Returns 10 whatever object is passed, and never dereferences a.
    /// </summary>
    internal unsafe static int tbw(kdu_thread_env* a)
    {
        return 10;
    }

    /// <summary>
    /// Treats the env pointer as a kdu_thread_entity pointer and passes it through sts, which
    /// returns it unchanged, so the result is a itself.
    /// </summary>
    internal unsafe static kdu_thread_env* tbx(kdu_thread_env* a)
    {
        return (kdu_thread_env*)sts((kdu_thread_entity*)a);
    }

    /// <summary>
    /// True when the first 32-bit field is positive. tdk below is true only when that field is
    /// exactly zero, so a negative value makes both false.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool tdj(kd_tlm_generator* a)
    {
        return (*(int*)a > 0 ? 1 : 0) != 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool tdk(kd_tlm_generator* a)
    {
        return (*(int*)a == 0 ? 1 : 0) != 0;
    }

    /// <summary>
    /// A zero first word short-circuits to 0 without calling tgv. Otherwise the result is whatever
    /// tgv returns for the object.
    /// </summary>
    internal unsafe static long tdo(kd_precinct_pointer_server* a)
    {
        long result;
        if (*(long*)a == 0L)
        {
            result = 0L;
        }
        else
        {
            result = tgv(a);
        }
        return result;
    }

    internal unsafe static void tec(kd_global_rescomp* a)
    {
        thz(a);
    }

    /// <summary>
    /// The reference's word holds either a pointer or a tagged value with bit 0 set. An even word
    /// is returned as a precinct pointer and an odd one as null, so 0x2000 yields that address
    /// while 0x2001 yields null. A zero word also yields null, because it is even and equals zero.
    /// </summary>
    internal unsafe static kd_precinct* ten(kd_precinct_ref* a)
    {
        long num = *(long*)a;

        long result;
        if ((num & 1L) == 0L)
        {
            result = num;
        }
        else
        {
            result = 0L;
        }
        return (kd_precinct*)result;
    }

    /// <summary>
    /// Follows skr's shape with tew as the cleanup step. tiy, tiz, tja, tji, tjj, tjk, tjl and tjw
    /// do the same with their own cleanup calls.
    /// </summary>
    internal unsafe static void* tez(kd_precinct_size_class* a, uint b)
    {
        tew(a);
        if ((b & 1u) != 0u)
        {
            delete(a);
        }
        return a;
    }

    /// <summary>
    /// Power-of-two test that shifts right while bits remain above bit 0, failing on the first set
    /// low bit. For 8 the trace is 8, 4, 2, 1, giving true. For 12 it goes 12, 6, 3 and stops with
    /// false. Zero and negative values skip the loop and fail the final == 1 check, while 1 passes.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool tff(int val)
    {
        while (val > 1)
        {
            if ((val & 1) != 0)
            {
                return false;
            }
            val >>= 1;
        }
        return val == 1;
    }

    internal unsafe static void* tiy(kd_pp_markers* a, uint b)
    {
        tgb(a);
        if ((b & 1u) != 0u)
        {
            delete(a);
        }
        return a;
    }

    internal unsafe static void* tiz(kd_tpart_pointer_server* a, uint b)
    {
        tgm(a);
        if ((b & 1u) != 0u)
        {
            delete(a);
        }
        return a;
    }

    internal unsafe static void* tja(kd_tile* a, uint b)
    {
        tsh(a);
        if ((b & 1u) != 0u)
        {
            delete(a);
        }
        return a;
    }

    internal unsafe static void* tji(kd_precinct_server* a, uint b)
    {
        tey(a);
        if ((b & 1u) != 0u)
        {
            delete(a);
        }
        return a;
    }

    internal unsafe static void* tjj(kdu_block* a, uint b)
    {
        swj(a);
        if ((b & 1u) != 0u)
        {
            delete(a);
        }
        return a;
    }

    internal unsafe static void* tjk(kd_buf_server* a, uint b)
    {
        tgw(a);
        if ((b & 1u) != 0u)
        {
            delete(a);
        }
        return a;
    }

    internal unsafe static void* tjl(kd_mct_stage* a, uint b)
    {
        tek(a);
        if ((b & 1u) != 0u)
        {
            delete(a);
        }
        return a;
    }

    /// <summary>
    /// Passes the same pointer, reinterpreted as kdu_params* with no offset, to uci. The udr, udz,
    /// ueh, uep, uex, ufr, ufz, ugg, ugo, ugw, uhd and uhk methods below do the same for their own
    /// parameter types.
    /// </summary>
    internal unsafe static void tjv(siz_params* a)
    {
        uci((kdu_params*)a);
    }

    internal unsafe static void* tjw(kd_codestream* a, uint b)
    {
        tjg(a);
        if ((b & 1u) != 0u)
        {
            delete(a);
        }
        return a;
    }

    internal static void tpa()
    {
        iyg = YesNoMaybe.Yes;
    }

    internal static void tpb()
    {
        iyo = YesNoMaybe.No;
    }

    internal static void tpc()
    {
        iyk = YesNoMaybe.Maybe;
    }

    internal static void tpd()
    {
        iyc = AccessType.NoAccess;
    }

    internal static void tpe()
    {
        iyn = AccessType.Read;
    }

    internal static void tpf()
    {
        ixy = AccessType.Write;
    }

    internal static void tpg()
    {
        iye = AccessType.ReadWrite;
    }

    internal static void tph()
    {
        ixx = double.PositiveInfinity;
    }

    internal static void tpi()
    {
        iyb = ixx;
    }

    /// <summary>
    /// Stores the state pointer as the handle's only word and returns the handle. tpy, tpz, tqa and
    /// tqb do the same for resolution, node, subband and precinct handles.
    /// </summary>
    internal unsafe static kdu_tile_comp* tpx(kdu_tile_comp* a, kd_tile_comp* state)
    {
        *(kd_tile_comp**)a = state;
        return a;
    }

    internal unsafe static kdu_resolution* tpy(kdu_resolution* a, kd_resolution* state)
    {
        *(kd_resolution**)a = state;
        return a;
    }

    internal unsafe static kdu_node* tpz(kdu_node* a, kd_leaf_node* state)
    {
        *(kd_leaf_node**)a = state;
        return a;
    }

    internal unsafe static kdu_subband* tqa(kdu_subband* a, kd_subband* state)
    {
        *(kd_subband**)a = state;
        return a;
    }

    internal unsafe static kdu_precinct* tqb(kdu_precinct* a, kd_precinct* state)
    {
        *(kd_precinct**)a = state;
        return a;
    }

    /// <summary>
    /// Zeroes the server's first word. tdo and tqo both read that word as their empty test, so this
    /// makes tdo return 0 and tqo return false.
    /// </summary>
    internal unsafe static kd_precinct_pointer_server* tql(kd_precinct_pointer_server* a)
    {
        *(long*)a = 0L;
        return a;
    }

    /// <summary>
    /// tqm and tqn both forward to tdp and differ only in name.
    /// </summary>
    internal unsafe static void tqm(kd_precinct_pointer_server* a)
    {
        tdp(a);
    }

    internal unsafe static void tqn(kd_precinct_pointer_server* a)
    {
        tdp(a);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool tqo(kd_precinct_pointer_server* a)
    {
        int num = (*(long*)a != 0L) ? 1 : 0;
        return num != 0;
    }

    internal unsafe static kd_precinct_ref* tqu(kd_precinct_ref* a)
    {
        *(long*)a = 0L;
        return a;
    }

    /// <summary>
    /// Calls twj only for a non-zero even word, the same pointer case ten accepts. Zero and odd
    /// tagged words are left alone.
    /// </summary>
    internal unsafe static void tqv(kd_precinct_ref* a)
    {
        long num = *(long*)a;
        if (num != 0L && (num & 1L) == 0L)
        {
            twj(a);
        }
    }

    /// <summary>
    /// True only when the block's first word is zero.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool trl(kd_block* a)
    {
        return (*(long*)a == 0L ? 1 : 0) != 0;
    }

    /// <summary>
    /// Same loop as tff: true for 1, 2, 4, 8 and so on, and false for zero, negative values and any
    /// value with a second set bit.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool tsb(int val)
    {
        while (val > 1)
        {
            if ((val & 1) != 0)
            {
                return false;
            }
            val >>= 1;
        }
        return val == 1;
    }

    internal static void tzr()
    {
        jtf = YesNoMaybe.Yes;
    }

    internal static void tzs()
    {
        jut = YesNoMaybe.No;
    }

    internal static void tzt()
    {
        jty = YesNoMaybe.Maybe;
    }

    internal static void tzu()
    {
        jsw = AccessType.NoAccess;
    }

    internal static void tzv()
    {
        juo = AccessType.Read;
    }

    internal static void tzw()
    {
        jrj = AccessType.Write;
    }

    internal static void tzx()
    {
        jsy = AccessType.ReadWrite;
    }

    /// <summary>
    /// Sets jrb to positive infinity. tzz copies jrb into jsq, so it must run after this setter.
    /// </summary>
    internal static void tzy()
    {
        jrb = double.PositiveInfinity;
    }

    internal static void tzz()
    {
        jsq = jrb;
    }

    /// <summary>
    /// Widening the float to double and narrowing back is exact for floor, so the result matches a
    /// float floor. NaN and infinities pass through unchanged.
    /// </summary>
    internal static float floor(float _X)
    {
        return (float)Math.Floor((double)_X);
    }

    /// <summary>
    /// Returns 0 and reads none of its arguments. uao also returns 0, and uar returns null, in the
    /// same way.
    /// </summary>
    internal unsafe static int uam(kdu_params* a, kdu_output* @out, kdu_params* last_marked, int tpart_idx)
    {
        return 0;
    }

    internal unsafe static int uao(kdu_params* a, sbyte* @string, sbyte* name, int field_idx, int* val)
    {
        return 0;
    }

    internal unsafe static void uap(kdu_params* a, kdu_message* output, sbyte* name, int field_idx, int val)
    {
    }

    internal unsafe static void uaq(kdu_params* a, [MarshalAs(UnmanagedType.U1)]bool after_reading)
    {
    }

    internal unsafe static kdu_params* uar(siz_params* a)
    {
        return null;
    }

    internal unsafe static kdu_params* uas(mct_params* a)
    {
        mct_params* ptr = (mct_params*)@new(176UL);
        bool constructed = false;
        mct_params* result;
        try
        {
            if (ptr != null)
            {
                result = udp(ptr);
            }
            else
            {
                result = null;
            }
            constructed = true;
        }
        finally
        {
            // Reached with the flag false only when udp throws. The raw block is then deleted so
            // it does not outlive the failed construction.
            if (!constructed)
            {
                delete(ptr);
            }
        }
        return (kdu_params*)result;
    }

    /// <summary>
    /// Same allocate, construct, delete-on-throw shape as uas, with udx constructing the object.
    /// uau, uav, uaw, uax, uaz, ubb, ubc and ubf repeat it with their own constructors.
    /// </summary>
    internal unsafe static kdu_params* uat(mcc_params* a)
    {
        mcc_params* ptr = (mcc_params*)@new(152UL);
        bool constructed = false;
        mcc_params* result;
        try
        {
            if (ptr != null)
            {
                result = udx(ptr);
            }
            else
            {
                result = null;
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete(ptr);
            }
        }
        return (kdu_params*)result;
    }

    internal unsafe static kdu_params* uau(mco_params* a)
    {
        mco_params* ptr = (mco_params*)@new(152UL);
        bool constructed = false;
        mco_params* result;
        try
        {
            if (ptr != null)
            {
                result = uef(ptr);
            }
            else
            {
                result = null;
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete(ptr);
            }
        }
        return (kdu_params*)result;
    }

    internal unsafe static kdu_params* uav(atk_params* a)
    {
        atk_params* ptr = (atk_params*)@new(152UL);
        bool constructed = false;
        atk_params* result;
        try
        {
            if (ptr != null)
            {
                result = uen(ptr);
            }
            else
            {
                result = null;
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete(ptr);
            }
        }
        return (kdu_params*)result;
    }

    internal unsafe static kdu_params* uaw(cod_params* a)
    {
        cod_params* ptr = (cod_params*)@new(152UL);
        bool constructed = false;
        cod_params* result;
        try
        {
            if (ptr != null)
            {
                result = uev(ptr);
            }
            else
            {
                result = null;
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete(ptr);
            }
        }
        return (kdu_params*)result;
    }

    internal unsafe static kdu_params* uax(ads_params* a)
    {
        ads_params* ptr = (ads_params*)@new(152UL);
        bool constructed = false;
        ads_params* result;
        try
        {
            if (ptr != null)
            {
                result = ufp(ptr);
            }
            else
            {
                result = null;
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete(ptr);
            }
        }
        return (kdu_params*)result;
    }

    internal unsafe static void uay(ads_params* a, kdu_params* source, int skip_components, int discard_levels, [MarshalAs(UnmanagedType.U1)]bool transpose, [MarshalAs(UnmanagedType.U1)]bool vflip, [MarshalAs(UnmanagedType.U1)]bool hflip)
    {
    }

    internal unsafe static kdu_params* uaz(dfs_params* a)
    {
        dfs_params* ptr = (dfs_params*)@new(152UL);
        bool constructed = false;
        dfs_params* result;
        try
        {
            if (ptr != null)
            {
                result = ufx(ptr);
            }
            else
            {
                result = null;
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete(ptr);
            }
        }
        return (kdu_params*)result;
    }

    internal unsafe static void uba(dfs_params* a, kdu_params* source, int skip_components, int discard_levels, [MarshalAs(UnmanagedType.U1)]bool transpose, [MarshalAs(UnmanagedType.U1)]bool vflip, [MarshalAs(UnmanagedType.U1)]bool hflip)
    {
    }

    internal unsafe static kdu_params* ubb(qcd_params* a)
    {
        qcd_params* ptr = (qcd_params*)@new(152UL);
        bool constructed = false;
        qcd_params* result;
        try
        {
            if (ptr != null)
            {
                result = uge(ptr);
            }
            else
            {
                result = null;
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete(ptr);
            }
        }
        return (kdu_params*)result;
    }

    internal unsafe static kdu_params* ubc(rgn_params* a)
    {
        rgn_params* ptr = (rgn_params*)@new(152UL);
        bool constructed = false;
        rgn_params* result;
        try
        {
            if (ptr != null)
            {
                result = ugm(ptr);
            }
            else
            {
                result = null;
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete(ptr);
            }
        }
        return (kdu_params*)result;
    }

    internal unsafe static kdu_params* ubf(org_params* a)
    {
        org_params* ptr = (org_params*)@new(152UL);
        bool constructed = false;
        org_params* result;
        try
        {
            if (ptr != null)
            {
                result = uhi(ptr);
            }
            else
            {
                result = null;
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete(ptr);
            }
        }
        return (kdu_params*)result;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool ubg(org_params* a, ushort code, int num_bytes, byte* bytes, int* c_idx)
    {
        return false;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool ubh(org_params* a, ushort code, int num_bytes, byte* bytes, int tpart_idx)
    {
        return false;
    }

    /// <summary>
    /// ubo, ubp and ubq store 1, 2 and 4, which are distinct powers of two with no shared bits.
    /// </summary>
    internal static void ubo()
    {
        jrx = 1;
    }

    internal static void ubp()
    {
        jwm = 2;
    }

    internal static void ubq()
    {
        jtu = 4;
    }

    /// <summary>
    /// Returns the base-2 exponent of val when val is an exact power of two, and 0 otherwise. For
    /// val = 8, n steps 2, 4, 8 and i ends at 3. For val = 6, n overshoots to 8 and the final check
    /// fails, giving 0. Note that val = 1 also yields 0, as do zero and negative values.
    /// </summary>
    internal static int ubv(int val)
    {
        int i = 0;
        int n = 1;
        while (n < val)
        {
            i++;
            n = 1 << i;
            // At i = 31 the shift makes n negative, which ends the loop before i can exceed 31. A
            // large positive val then fails the final equality and returns 0.
            if (n <= 0)
            {
                break;
            }
        }
        int result;
        if (val == 1 << i)
        {
            result = i;
        }
        else
        {
            result = 0;
        }
        return result;
    }

    internal unsafe static void udr(mct_params* a)
    {
        uci((kdu_params*)a);
    }

    internal unsafe static void udz(mcc_params* a)
    {
        uci((kdu_params*)a);
    }

    internal unsafe static void ueh(mco_params* a)
    {
        uci((kdu_params*)a);
    }

    /// <summary>
    /// Always writes -1 to c_idx, then accepts only the single code 65399. num_bytes and bytes are
    /// not read. ugz and uhg follow the same shape with 65375 and 65379.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool uej(mco_params* a, ushort code, int num_bytes, byte* bytes, int* c_idx)
    {
        *(int*)c_idx = -1;
        return (code == 65399 ? 1 : 0) != 0;
    }

    internal unsafe static void uep(atk_params* a)
    {
        uci((kdu_params*)a);
    }

    internal unsafe static void uex(cod_params* a)
    {
        uci((kdu_params*)a);
    }

    /// <summary>
    /// Transforms a packed decomposition value in which each 2-bit field has a column flag in bit 0
    /// and a row flag in bit 1, as ufm reads them. The return line swaps the two bits of every
    /// pair, exchanging those flags everywhere. The steps before it reorder the nested fields so
    /// they match the swapped layout. For example, 1 becomes 2. 7 first moves its child field from
    /// bits 2-11 to bits 12-21, giving 4099, and then becomes 8195.
    /// </summary>
    internal static int ufl(int val)
    {
        // When the top level splits both ways, the 10-bit child fields at bits 2-11 and 12-21
        // trade places, and bits 22 and up stay where they are.
        if ((val & 3) == 3)
        {
            val = (val >> 10 & 4092 | (val & 4092) << 10 | (val & -4194301));
        }
        // This step tests the field now at bits 2-11, after any swap above. When that child splits
        // both ways, its grandchild pairs at bits 6-7 and 8-9 are exchanged.
        int shifted = val >> 2;
        if ((shifted & 3) == 3)
        {
            val = ((val & 192) << 2 | (shifted & 192) | (val & -961));
        }
        // The same pair exchange for the child at bits 12-21: when its kind bits 12-13 are both
        // set, bits 16-17 and 18-19 swap.
        if ((val & 12288) == 12288)
        {
            val = (val >> 2 & 196608 | (val & 196608) << 2 | (val & -983041));
        }
        // The same again for the child at bits 22-31: when kind bits 22-23 are both set, bits
        // 26-27 and 28-29 swap.
        if ((val & 12582912) == 12582912)
        {
            val = (val >> 2 & 201326592 | (val & 201326592) << 2 | (val & -1006632961));
        }
        // Even result bits take the odd source bits and odd result bits take the even source bits,
        // because the shifted copies cancel on even positions. For example, 4099 (bits 0, 1, 12)
        // becomes 8195 (bits 0, 1, 13).
        return (val >> 1 ^ val << 1) & 1431655765 ^ val << 1;
    }

    /// <summary>
    /// Writes the deepest horizontal and vertical levels reached by a packed value. The top 2 bits
    /// give the grid of cells, and each further cell reads a 10-bit child field whose own 2-bit
    /// kind sets a sub-grid of 2-bit grandchild flags. For example, 1 gives (1, 0). 5 gives (2, 0):
    /// its child at bits 2-11 has kind 1, which adds one more horizontal level on top of the base.
    /// </summary>
    internal unsafe static void ufm(int decomp_val, int* max_horizontal_levels, int* max_vertical_levels)
    {
        int horizontalSplits = (decomp_val & 1) + 1;
        int verticalSplits = (decomp_val >> 1 & 1) + 1;
        int baseHorizontal = horizontalSplits - 1;
        int baseVertical = verticalSplits - 1;
        *max_horizontal_levels = baseHorizontal;
        *max_vertical_levels = baseVertical;
        // Drops the top kind bits so the first child field sits at bit 0.
        decomp_val >>= 2;
        if (0 < verticalSplits)
        {
            long row = 0L;
            int rowsLeft = verticalSplits;
            do
            {
                int column = 0;
                if (0 < horizontalSplits)
                {
                    do
                    {
                        // Cell (0, 0) consumes no field. A 2-by-2 top split therefore reads three
                        // child fields, and a single split reads one.
                        if (column != 0 || row != 0L)
                        {
                            int subDecomp = decomp_val;
                            // The shift happens before the kind test, so a child with kind 0 still
                            // uses up its 10 bits and later cells keep their positions.
                            decomp_val >>= 10;
                            if ((subDecomp & 3) != 0)
                            {
                                int subHorizontal = (subDecomp & 1) + 1;
                                int subVertical = (subDecomp >> 1 & 1) + 1;
                                // These levels already count the base split plus the child's own
                                // split. Each grandchild flag below can add at most one more
                                // level.
                                int levelHorizontal = subHorizontal + baseHorizontal - 1;
                                int levelVertical = subVertical + baseVertical - 1;
                                if (0 < subVertical)
                                {
                                    int subRowsLeft = subVertical;
                                    do
                                    {
                                        if (0 < subHorizontal)
                                        {
                                            int subColumnsLeft = subHorizontal;
                                            do
                                            {
                                                // The first shift discards the child's kind bits.
                                                // Each following pass moves to the next grandchild
                                                // pair, so up to four pairs are read from bits 2-9
                                                // of the field.
                                                subDecomp >>= 2;
                                                int horizontal = (subDecomp & 1) + levelHorizontal;
                                                int vertical = (subDecomp >> 1 & 1) + levelVertical;
                                                if (horizontal > *max_horizontal_levels)
                                                {
                                                    *max_horizontal_levels = horizontal;
                                                }
                                                if (vertical > *max_vertical_levels)
                                                {
                                                    *max_vertical_levels = vertical;
                                                }
                                                subColumnsLeft--;
                                            }
                                            while (subColumnsLeft > 0);
                                        }
                                        subRowsLeft--;
                                    }
                                    while (subRowsLeft > 0);
                                }
                            }
                        }
                        column++;
                    }
                    while (column < horizontalSplits);
                }
                row += 1L;
                rowsLeft--;
            }
            while (rowsLeft > 0);
        }
    }

    /// <summary>
    /// Checks that a packed decomposition value is consistent. It returns false when a both-ways
    /// top split has unequal child fields, or when the first child's grandchild bits do not fit its
    /// kind. For example, 85 passes: its first child has kind 1 and grandchild bits 0101. Changing
    /// those bits to 0110 fails.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool ufo(int val)
    {
        // A both-ways top split needs all three 10-bit child fields identical: fields 5, 5, 5 pass
        // while 5, 5, 6 fail.
        if ((val & 3) == 3)
        {
            int first = val >> 2 & 1023;
            if (first != (val >> 12 & 1023) || first != (val >> 22 & 1023))
            {
                return false;
            }
        }
        // Bits 4-11 are the grandchild flags of the first child. When all are clear, the value is
        // accepted whatever the kinds are.
        int shifted = val >> 4;
        int low = shifted & 255;
        if (low == 0)
        {
            return true;
        }
        // The first child field's split kind chooses which grandchild pattern is allowed:
        // horizontal-only needs 0101 in the low 4 bits, vertical-only needs 1010, and
        // split-both-ways needs all 8 bits set.
        int kind = val >> 2 & 3;
        switch (kind)
        {
        case 1:
            if ((shifted & 15) != 5)
            {
                return false;
            }
            break;
        case 2:
            if ((shifted & 15) != 10)
            {
                return false;
            }
            break;
        // A first-child kind of 0 lands here and passes even when its grandchild bits are
        // non-zero.
        default:
            if (kind == 3 && low != 255)
            {
                return false;
            }
            break;
        }
        return true;
    }

    internal unsafe static void ufr(ads_params* a)
    {
        uci((kdu_params*)a);
    }

    /// <summary>
    /// Accepts only the code 65395 with at least one byte present. The first byte, read as 0-255,
    /// is the index. When the code differs or no bytes are given, c_idx is left untouched and the
    /// result is false.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool ufu(ads_params* a, ushort code, int num_bytes, byte* bytes, int* c_idx)
    {
        if (code == 65395 && num_bytes >= 1)
        {
            // The index is stored in c_idx before the range test, so a rejected byte still reaches
            // the caller. Byte 5 gives true with c_idx 5, while 0 or 200 give false with that
            // value stored.
            int index = (int)(*bytes);
            *(int*)c_idx = index;
            int valid;
            if (index >= 1 && index <= 127)
            {
                valid = 1;
            }
            else
            {
                valid = 0;
            }
            return valid != 0;
        }
        return false;
    }

    internal unsafe static void ufz(dfs_params* a)
    {
        uci((kdu_params*)a);
    }

    internal unsafe static void ugg(qcd_params* a)
    {
        uci((kdu_params*)a);
    }

    internal unsafe static void ugo(rgn_params* a)
    {
        uci((kdu_params*)a);
    }

    internal unsafe static void ugw(poc_params* a)
    {
        uci((kdu_params*)a);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool ugz(poc_params* a, ushort code, int num_bytes, byte* bytes, int* c_idx)
    {
        *(int*)c_idx = -1;
        return (code == 65375 ? 1 : 0) != 0;
    }

    internal unsafe static void uhd(crg_params* a)
    {
        uci((kdu_params*)a);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool uhg(crg_params* a, ushort code, int num_bytes, byte* bytes, int* c_idx)
    {
        *(int*)c_idx = -1;
        return (code == 65379 ? 1 : 0) != 0;
    }

    internal unsafe static void uhk(org_params* a)
    {
        uci((kdu_params*)a);
    }

    internal static void una()
    {
        jxr = YesNoMaybe.Yes;
    }

    internal static void unb()
    {
        jxx = YesNoMaybe.No;
    }

    internal static void unc()
    {
        jxv = YesNoMaybe.Maybe;
    }

    internal static void und()
    {
        jxn = AccessType.NoAccess;
    }

    internal static void une()
    {
        jxw = AccessType.Read;
    }

    internal static void unf()
    {
        jxk = AccessType.Write;
    }

    internal static void ung()
    {
        jxp = AccessType.ReadWrite;
    }

    internal static void unh()
    {
        jxj = double.PositiveInfinity;
    }

    /// <summary>
    /// Computes the absolute value through double. Widening and narrowing back are exact here, so
    /// fabs below gives the same result for every float.
    /// </summary>
    internal static float fabsf(float _X)
    {
        return (float)Math.Abs((double)_X);
    }

    internal static void uni()
    {
        jxm = jxj;
    }

    internal static float fabs(float _X)
    {
        return (float)Math.Abs((double)_X);
    }

    internal static void uor()
    {
        kac = YesNoMaybe.Yes;
    }

    internal static void uos()
    {
        kar = YesNoMaybe.No;
    }

    internal static void uot()
    {
        kai = YesNoMaybe.Maybe;
    }

    internal static void uou()
    {
        jzy = AccessType.NoAccess;
    }

    internal static void uov()
    {
        kap = AccessType.Read;
    }

    internal static void uow()
    {
        jzr = AccessType.Write;
    }

    internal static void uox()
    {
        kaa = AccessType.ReadWrite;
    }

    internal static void uoy()
    {
        jzo = double.PositiveInfinity;
    }

    internal static void uoz()
    {
        jzv = jzo;
    }

    /// <summary>
    /// True when the node's first word is non-zero, and upf is its exact negation. upq and uqi
    /// apply the same non-zero test to push-interface and ROI-level handles.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool upe(kdu_node* a)
    {
        int num;
        if (*(long*)a != 0L)
        {
            num = 1;
        }
        else
        {
            num = 0;
        }
        bool result = num != 0;
        return result;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool upf(kdu_node* a)
    {
        bool result = *(long*)a == 0L;
        return result;
    }

    /// <summary>
    /// Zeroes the handle's only word so upq then reports false. uqh does the same for ROI-level
    /// handles, so uqi reports false after it.
    /// </summary>
    internal unsafe static kdu_push_ifc* upo(kdu_push_ifc* a)
    {
        *(long*)a = 0L;
        return a;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool upq(kdu_push_ifc* a)
    {
        int num;
        if (*(long*)a != 0L)
        {
            num = 1;
        }
        else
        {
            num = 0;
        }
        bool result = num != 0;
        return result;
    }

    internal unsafe static void uqf(kdu_roi_node* a)
    {
    }

    internal unsafe static kdu_roi_level* uqh(kdu_roi_level* a)
    {
        *(long*)a = 0L;
        return a;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool uqi(kdu_roi_level* a)
    {
        int num;
        if (*(long*)a == 0L)
        {
            num = 0;
        }
        else
        {
            num = 1;
        }
        bool result = num != 0;
        return result;
    }
}
