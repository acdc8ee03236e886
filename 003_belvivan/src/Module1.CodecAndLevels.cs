/*
 * Wraps native codec state objects behind pointer-sized handles and provides small helpers that
 * use them. Factory methods allocate a raw block, construct a state object in it, store its
 * address in the handle's first eight bytes and then run an init routine. Deleting destructors run
 * a cleanup routine and free the block only when bit 0 of their flag is set. Numeric helpers
 * convert between a lambda value and a 16-bit log slope, choose a level count from width and
 * height, and split a shift into pixels and tile blocks. Two dispatchers read a compression mode
 * and sample layout from bit fields of a band-type word and send buffers to codec routines. Many
 * parameterless methods only set static fields to fixed values, and some must run in order because
 * they copy an earlier result.
 */
using System;
using System.Runtime.InteropServices;

internal unsafe partial class Module1
{
	internal static kdu_analysis* uqp(kdu_analysis* a, kdu_node node, kdu_sample_allocator* allocator, [MarshalAs(UnmanagedType.U1)] bool use_shorts, float normalization, kdu_roi_node* roi, kdu_thread_env* env, kdu_thread_queue* env_queue)
	{
		*(long*)a = 0L;
		kd_analysis* state = null;
		kd_analysis* storage = (kd_analysis*)@new(984ul);
		bool constructed = false;
		// The finally block frees the raw storage only when uql threw before constructed was set.
		// Without it, a throwing constructor would leak the 984-byte block, and on success the
		// block stays owned by the handle.
		try
		{
			state = (storage != null) ? uql(storage) : null;
			constructed = true;
		}
		finally
		{
			if (!constructed)
			{
				delete((void*)storage);
			}
		}
		*(kd_analysis**)a = state;
		// Init runs after the handle already points at the state, so the handle is valid even
		// while uqq is still running.
		uqq(state, node, allocator, use_shorts, normalization, roi, env, env_queue);
		return a;
	}

	/// <summary>
	/// Each of these one-line setters assigns one fixed enum value to one static field. Groups of
	/// seven (Yes, No, Maybe, then NoAccess, Read, Write, ReadWrite) repeat below for other fields,
	/// and each setter has to be called before its field is read.
	/// </summary>
	internal static void uuu()
	{
		kbr = vc_attributes.YesNoMaybe.Yes;
	}

	internal static void uuv()
	{
		kbw = vc_attributes.YesNoMaybe.No;
	}

	internal static void uuw()
	{
		kbu = vc_attributes.YesNoMaybe.Maybe;
	}

	internal static void uux()
	{
		kbn = vc_attributes.AccessType.NoAccess;
	}

	internal static void uuy()
	{
		kbv = vc_attributes.AccessType.Read;
	}

	internal static void uuz()
	{
		kbm = vc_attributes.AccessType.Write;
	}

	internal static void uva()
	{
		kbp = vc_attributes.AccessType.ReadWrite;
	}

	internal static void uyl()
	{
		khz = vc_attributes.YesNoMaybe.Yes;
	}

	internal static void uym()
	{
		kjo = vc_attributes.YesNoMaybe.No;
	}

	internal static void uyn()
	{
		kiq = vc_attributes.YesNoMaybe.Maybe;
	}

	internal static void uyo()
	{
		khu = vc_attributes.AccessType.NoAccess;
	}

	internal static void uyp()
	{
		kjg = vc_attributes.AccessType.Read;
	}

	internal static void uyq()
	{
		kgx = vc_attributes.AccessType.Write;
	}

	internal static void uyr()
	{
		khw = vc_attributes.AccessType.ReadWrite;
	}

	/// <summary>
	/// 1.0 / 0.0 in double arithmetic gives positive infinity, so kgq holds +∞.
	/// </summary>
	internal static void uys()
	{
		kgq = (double)(1.0 / 0.0);
	}

	/// <summary>
	/// Copies kgq, so it must run after uys. Otherwise khn gets whatever kgq held before, not +∞.
	/// </summary>
	internal static void uyt()
	{
		khn = kgq;
	}


	/// <summary>
	/// Zeroes the handle so it reads as holding no object. The same pointer is returned so the call
	/// can be chained.
	/// </summary>
	internal static kdu_pull_ifc* uzc(kdu_pull_ifc* a)
	{
		*(long*)a = 0L;
		return a;
	}

	/// <summary>
	/// Returns true when the handle's stored pointer is non-zero, which means an object is
	/// attached.
	/// </summary>
	[return:MarshalAs(UnmanagedType.U1)]
	internal static bool uzf(kdu_pull_ifc* a)
	{
		bool exists = (*(long*)a != 0L);
		return exists;
	}

	internal static void uzm(kd_multi_block* a)
	{
	}

	[return:MarshalAs(UnmanagedType.U1)]
	internal static bool uzn(kd_multi_block* a, [MarshalAs(UnmanagedType.U1)] bool need_input_bit_depth, [MarshalAs(UnmanagedType.U1)] bool need_output_bit_depth)
	{
		return false;
	}

	internal static void uzo(kd_multi_block* a)
	{
	}

	internal static void uzq(kd_multi_block* a)
	{
	}

	/// <summary>
	/// Follows the same allocate, construct, store and init sequence with 152 bytes and vav. Unlike
	/// the single-object factories, it does not zero the handle first and it returns the long
	/// result of vbo instead of the handle.
	/// </summary>
	internal static long vbl(kdu_multi_synthesis* a, kdu_codestream codestream, kdu_tile tile, [MarshalAs(UnmanagedType.U1)] bool force_precise, [MarshalAs(UnmanagedType.U1)] bool skip_ycc, [MarshalAs(UnmanagedType.U1)] bool want_fastest, int processing_stripe_height, kdu_thread_env* env, kdu_thread_queue* env_queue, [MarshalAs(UnmanagedType.U1)] bool double_buffering)
	{
		kd_multi_synthesis* state = null;
		kd_multi_synthesis* storage = (kd_multi_synthesis*)@new(152ul);
		bool constructed = false;
		try
		{
			state = (storage != null) ? vav(storage) : null;
			constructed = true;
		}
		finally
		{
			if (!constructed)
			{
				delete((void*)storage);
			}
		}
		*(kd_multi_synthesis**)a = state;
		// Stripe heights below 1 are raised to 1. For example, 0 or -5 becomes 1, and 16 stays 16,
		// so vbo always receives a positive height.
		processing_stripe_height = ((processing_stripe_height >= 1) ? processing_stripe_height : 1);
		return vbo(state, codestream, tile, force_precise, skip_ycc, want_fastest, processing_stripe_height, env, env_queue, double_buffering);
	}

	/// <summary>
	/// Mirrors vbl for the analysis side, using vay to construct and vbw to init. It applies the
	/// same clamp so stripe height is at least 1.
	/// </summary>
	internal static long vbt(kdu_multi_analysis* a, kdu_codestream codestream, kdu_tile tile, [MarshalAs(UnmanagedType.U1)] bool force_precise, kdu_roi_image* roi, [MarshalAs(UnmanagedType.U1)] bool want_fastest, int processing_stripe_height, kdu_thread_env* env, kdu_thread_queue* env_queue, [MarshalAs(UnmanagedType.U1)] bool double_buffering)
	{
		kd_multi_analysis* state = null;
		kd_multi_analysis* storage = (kd_multi_analysis*)@new(152ul);
		bool constructed = false;
		try
		{
			state = (storage != null) ? vay(storage) : null;
			constructed = true;
		}
		finally
		{
			if (!constructed)
			{
				delete((void*)storage);
			}
		}
		*(kd_multi_analysis**)a = state;
		processing_stripe_height = ((processing_stripe_height >= 1) ? processing_stripe_height : 1);
		return vbw(state, codestream, tile, force_precise, roi, want_fastest, processing_stripe_height, env, env_queue, double_buffering);
	}

	internal static void vji()
	{
		kmj = vc_attributes.YesNoMaybe.Yes;
	}

	internal static void vjj()
	{
		kmu = vc_attributes.YesNoMaybe.No;
	}

	internal static void vjk()
	{
		kmp = vc_attributes.YesNoMaybe.Maybe;
	}

	internal static void vjl()
	{
		kmf = vc_attributes.AccessType.NoAccess;
	}

	internal static void vjm()
	{
		kms = vc_attributes.AccessType.Read;
	}

	internal static void vjn()
	{
		klz = vc_attributes.AccessType.Write;
	}

	internal static void vjo()
	{
		kmh = vc_attributes.AccessType.ReadWrite;
	}

	/// <summary>
	/// Sets kly to +∞. vju copies kly, so this must run first.
	/// </summary>
	internal static void vjt()
	{
		kly = (double)(1.0 / 0.0);
	}

	internal static void vju()
	{
		kme = kly;
	}

	/// <summary>
	/// Uses the same guarded construction as uqp with 1040 bytes and vjv. vjz then initializes it
	/// with pull_offset instead of an ROI node.
	/// </summary>
	internal static kdu_synthesis* vjy(kdu_synthesis* a, kdu_node node, kdu_sample_allocator* allocator, [MarshalAs(UnmanagedType.U1)] bool use_shorts, float normalization, int pull_offset, kdu_thread_env* env, kdu_thread_queue* env_queue)
	{
		*(long*)a = 0L;
		kd_synthesis* state = null;
		kd_synthesis* storage = (kd_synthesis*)@new(1040ul);
		bool constructed = false;
		try
		{
			state = (storage != null) ? vjv(storage) : null;
			constructed = true;
		}
		finally
		{
			if (!constructed)
			{
				delete((void*)storage);
			}
		}
		*(kd_synthesis**)a = state;
		vjz(state, node, allocator, use_shorts, normalization, pull_offset, env, env_queue);
		return a;
	}

	internal static void vnr()
	{
		knh = vc_attributes.YesNoMaybe.Yes;
	}

	internal static void vns()
	{
		knn = vc_attributes.YesNoMaybe.No;
	}

	internal static void vnt()
	{
		knk = vc_attributes.YesNoMaybe.Maybe;
	}

	internal static void vnu()
	{
		knd = vc_attributes.AccessType.NoAccess;
	}

	internal static void vnv()
	{
		knm = vc_attributes.AccessType.Read;
	}

	internal static void vnw()
	{
		knc = vc_attributes.AccessType.Write;
	}

	internal static void vnx()
	{
		knf = vc_attributes.AccessType.ReadWrite;
	}

	/// <summary>
	/// Both the parameterless form and the pointer form run voa and then vob in that order. vnz
	/// returns its argument unchanged, so either entry point performs the same initialization.
	/// </summary>
	internal static void vny()
	{
		voa();
		vob();
	}

	internal static coding_common_local_init* vnz(coding_common_local_init* a)
	{
		voa();
		vob();
		return a;
	}

	internal static void voc()
	{
		koz = vc_attributes.YesNoMaybe.Yes;
	}

	internal static void vod()
	{
		kpr = vc_attributes.YesNoMaybe.No;
	}

	internal static void voe()
	{
		kpe = vc_attributes.YesNoMaybe.Maybe;
	}

	internal static void vof()
	{
		kov = vc_attributes.AccessType.NoAccess;
	}

	internal static void vog()
	{
		kpo = vc_attributes.AccessType.Read;
	}

	internal static void voh()
	{
		koj = vc_attributes.AccessType.Write;
	}

	internal static void voi()
	{
		kox = vc_attributes.AccessType.ReadWrite;
	}


	internal static void vsk()
	{
		krt = vc_attributes.YesNoMaybe.Yes;
	}

	internal static void vsl()
	{
		ksh = vc_attributes.YesNoMaybe.No;
	}

	internal static void vsm()
	{
		krx = vc_attributes.YesNoMaybe.Maybe;
	}

	internal static void vsn()
	{
		krp = vc_attributes.AccessType.NoAccess;
	}

	internal static void vso()
	{
		ksf = vc_attributes.AccessType.Read;
	}

	internal static void vsp()
	{
		krj = vc_attributes.AccessType.Write;
	}

	internal static void vsq()
	{
		krr = vc_attributes.AccessType.ReadWrite;
	}

	internal static void vsr()
	{
		kri = (double)(1.0 / 0.0);
	}

	internal static void vss()
	{
		krm = kri;
	}

	/// <summary>
	/// Runs vtj and then vtk. vti does the same and hands back the pointer it was given.
	/// </summary>
	internal static void vth()
	{
		vtj();
		vtk();
	}

	internal static encoder_local_init* vti(encoder_local_init* a)
	{
		vtj();
		vtk();
		return a;
	}

	/// <summary>
	/// Maps lambda onto a 16-bit log scale with 256 steps per power of two, where lambda = 2^32
	/// sits at 65536. For example, lambda = 2^24 gives val = 2^-8, and log2 of that is -8, so the
	/// result is 65536 - 8×256 = 63488.
	/// </summary>
	internal static ushort vtr(double lambda)
	{
		double val;
		// Multiplying a natural log by 256/ln 2 turns it into 256 × log2.
		double a = 256.0 / Math.Log(2.0);
		val = lambda / Math.Pow(2.0, 32.0);
		// Values above 2^32 are capped at 1 before the log, so the log is never positive. lambda =
		// 2^32 gives 65536, which the next check lowers to 65535.
		val = ((val > 1.0) ? 1.0 : val);
		val = Math.Log(val) * a + 65536.0;
		// The result is clamped to 2..65535. A lambda of 0 makes Math.Log return -∞, and that case
		// lands on 2.
		if (val > 65535.0)
			return 65535;
		if (val < 2.0)
			return 2;
		return (ushort)((long)val & 65535);
	}

	/// <summary>
	/// Inverse of vtr: 2^32 × 2^((slope - 65536)/256), since 0.00390625 is 1/256. For example,
	/// slope 63488 gives 2^(-8) × 2^32 = 2^24, which matches the vtr example.
	/// </summary>
	internal static double vts(ushort slope)
	{
		return Math.Exp(Math.Log(2.0) * 0.00390625 * ((int)slope - 65536.0)) * Math.Pow(2.0, 32.0);
	}

	internal static void vxa()
	{
		ktw = vc_attributes.YesNoMaybe.Yes;
	}

	internal static void vxb()
	{
		kue = vc_attributes.YesNoMaybe.No;
	}

	internal static void vxc()
	{
		kuc = vc_attributes.YesNoMaybe.Maybe;
	}

	internal static void vxd()
	{
		kts = vc_attributes.AccessType.NoAccess;
	}

	internal static void vxe()
	{
		kud = vc_attributes.AccessType.Read;
	}

	internal static void vxf()
	{
		kto = vc_attributes.AccessType.Write;
	}

	internal static void vxg()
	{
		ktu = vc_attributes.AccessType.ReadWrite;
	}

	internal static kdu_subband* tqa(kdu_subband* a)
	{
		*(long*)a = 0L;
		return a;
	}

	/// <summary>
	/// Uses the same guarded construction as the other factories with 128 bytes and vxn, then
	/// passes the subband to vxq for setup.
	/// </summary>
	internal static kdu_decoder* vxp(kdu_decoder* a, kdu_subband subband, kdu_sample_allocator* allocator, [MarshalAs(UnmanagedType.U1)] bool use_shorts, float normalization, int pull_offset, kdu_thread_env* env, kdu_thread_queue* env_queue)
	{
		*(long*)a = 0L;
		kd_decoder* state = null;
		kd_decoder* storage = (kd_decoder*)@new(128ul);
		bool constructed = false;
		try
		{
			state = (storage != null) ? vxn(storage) : null;
			constructed = true;
		}
		finally
		{
			if (!constructed)
			{
				delete((void*)storage);
			}
		}
		*(kd_decoder**)a = state;
		vxq(state, subband, allocator, use_shorts, normalization, pull_offset, env, env_queue);
		return a;
	}

	internal static void wby()
	{
		kvt = vc_attributes.YesNoMaybe.Yes;
	}

	internal static void wbz()
	{
		kwe = vc_attributes.YesNoMaybe.No;
	}

	internal static void wca()
	{
		kvy = vc_attributes.YesNoMaybe.Maybe;
	}

	internal static void wcb()
	{
		kvn = vc_attributes.AccessType.NoAccess;
	}

	internal static void wcc()
	{
		kwb = vc_attributes.AccessType.Read;
	}

	internal static void wcd()
	{
		kvh = vc_attributes.AccessType.Write;
	}

	internal static void wce()
	{
		kvp = vc_attributes.AccessType.ReadWrite;
	}

	internal static void wcf()
	{
		kvg = (double)(1.0 / 0.0);
	}

	internal static void wcg()
	{
		kvm = kvg;
	}

	/// <summary>
	/// Encoder counterpart of vxp: 144 bytes constructed by wcn, then wcq receives the ROI node in
	/// place of pull_offset.
	/// </summary>
	internal static kdu_encoder* wcp(kdu_encoder* a, kdu_subband subband, kdu_sample_allocator* allocator, [MarshalAs(UnmanagedType.U1)] bool use_shorts, float normalization, kdu_roi_node* roi, kdu_thread_env* env, kdu_thread_queue* env_queue)
	{
		*(long*)a = 0L;
		kd_encoder* state = null;
		kd_encoder* storage = (kd_encoder*)@new(144ul);
		bool constructed = false;
		try
		{
			state = (storage != null) ? wcn(storage) : null;
			constructed = true;
		}
		finally
		{
			if (!constructed)
			{
				delete((void*)storage);
			}
		}
		*(kd_encoder**)a = state;
		wcq(state, subband, allocator, use_shorts, normalization, roi, env, env_queue);
		return a;
	}

	internal static void whi()
	{
		kxa = vc_attributes.YesNoMaybe.Yes;
	}

	internal static void whj()
	{
		kxg = vc_attributes.YesNoMaybe.No;
	}

	internal static void whk()
	{
		kxd = vc_attributes.YesNoMaybe.Maybe;
	}

	internal static void whl()
	{
		kww = vc_attributes.AccessType.NoAccess;
	}

	internal static void whm()
	{
		kxf = vc_attributes.AccessType.Read;
	}

	internal static void whn()
	{
		kwv = vc_attributes.AccessType.Write;
	}

	internal static void who()
	{
		kwy = vc_attributes.AccessType.ReadWrite;
	}

	/// <summary>
	/// Both forms run whs. whr returns its pointer unchanged.
	/// </summary>
	internal static void whq()
	{
		whs();
	}

	internal static mq_decoder_local_init* whr(mq_decoder_local_init* a)
	{
		whs();
		return a;
	}

	internal static void wir()
	{
		kye = vc_attributes.YesNoMaybe.Yes;
	}

	internal static void wis()
	{
		kyl = vc_attributes.YesNoMaybe.No;
	}

	internal static void wit()
	{
		kyh = vc_attributes.YesNoMaybe.Maybe;
	}

	internal static void wiu()
	{
		kya = vc_attributes.AccessType.NoAccess;
	}

	internal static void wiv()
	{
		kyk = vc_attributes.AccessType.Read;
	}

	internal static void wiw()
	{
		kxy = vc_attributes.AccessType.Write;
	}

	internal static void wix()
	{
		kyc = vc_attributes.AccessType.ReadWrite;
	}

	/// <summary>
	/// Both forms run wjb. wja returns its pointer unchanged.
	/// </summary>
	internal static void wiz()
	{
		wjb();
	}

	internal static mq_encoder_local_init* wja(mq_encoder_local_init* a)
	{
		wjb();
		return a;
	}

	internal static void wkb()
	{
		kzl = vc_attributes.YesNoMaybe.Yes;
	}

	internal static void wkc()
	{
		kzt = vc_attributes.YesNoMaybe.No;
	}

	internal static void wkd()
	{
		kzp = vc_attributes.YesNoMaybe.Maybe;
	}

	internal static void wke()
	{
		kzh = vc_attributes.AccessType.NoAccess;
	}

	internal static void wkf()
	{
		kzq = vc_attributes.AccessType.Read;
	}

	internal static void wkg()
	{
		kzd = vc_attributes.AccessType.Write;
	}

	internal static void wkh()
	{
		kzj = vc_attributes.AccessType.ReadWrite;
	}

	/// <summary>
	/// Deleting destructor: wkz always runs first, and the memory is freed only when bit 0 of b is
	/// set. With b = 0 the object is cleaned up in place and its storage is kept. The same address
	/// is returned either way.
	/// </summary>
	internal static void* wkw(kd_roi_level* a, uint b)
	{
		wkz(a);
		if ((b & 1u) != 0)
		{
			delete((void*)a);
		}
		return (void*)a;
	}

	/// <summary>
	/// Releases the level owned by the handle with cleanup and then delete. The handle is then
	/// zeroed, so a second call finds null and does nothing.
	/// </summary>
	internal static void wkx(kdu_roi_level* a)
	{
		kd_roi_level* level = *(kd_roi_level**)a;
		if (level != null)
		{
			wkz(level);
			delete((void*)level);
		}
		*(long*)a = 0L;
	}

	internal static void wod()
	{
		lam = vc_attributes.YesNoMaybe.Yes;
	}

	internal static void woe()
	{
		lau = vc_attributes.YesNoMaybe.No;
	}

	internal static void wof()
	{
		las = vc_attributes.YesNoMaybe.Maybe;
	}

	internal static void wog()
	{
		lai = vc_attributes.AccessType.NoAccess;
	}

	internal static void woh()
	{
		lat = vc_attributes.AccessType.Read;
	}

	internal static void woi()
	{
		laf = vc_attributes.AccessType.Write;
	}

	internal static void woj()
	{
		lak = vc_attributes.AccessType.ReadWrite;
	}

	internal static void wok()
	{
		lae = (double)(1.0 / 0.0);
	}

	internal static void wol()
	{
		lah = lae;
	}

	/// <summary>
	/// Stores ln 2 in lac. wov divides by lac to get log2, so wom must run before wov or wou.
	/// </summary>
	internal static void wom()
	{
		lac = Math.Log(2.0);
	}

	/// <summary>
	/// Takes a level for each dimension from wov and uses the larger one. If the two differ by more
	/// than 4, it uses the smaller one plus 4 instead. With skipLevel1 set, a result of 1 becomes
	/// 2.
	/// </summary>
	internal static int wou(int w, int h, [MarshalAs(UnmanagedType.U1)] bool skipLevel1)
	{
		int maxLevel;
		int hLevel = wov(w);
		maxLevel = wov(h);
		// Example: w = 2048 gives 4 and h = 64 gives 1, a difference of 3, so the result is 4. For
		// w = 100000, the level is (int)(16.61 - 8 + 0.5) = 9 and h = 64 gives 1, a difference of
		// 8, so the result is 1 + 4 = 5.
		maxLevel = (((Math.Abs(hLevel - maxLevel) > 4) ? ((hLevel >= maxLevel) ? (maxLevel + 4) : (hLevel + 4)) : ((hLevel < maxLevel) ? maxLevel : hLevel)));
		return (int)((skipLevel1 && 1 == maxLevel) ? 2 : maxLevel);
	}

	/// <summary>
	/// Returns 1 for 64 or less. Otherwise it rounds log2(a) minus an offset that grows by one at
	/// each size band: 6 up to 1024, 7 up to 10240, 8 up to 102400, and 9 above that.
	/// </summary>
	internal static int wov(int a)
	{
		if (a <= 64)
			return 1;
		double l = Math.Log((double)a) / lac;
		// Example: a = 512 gives (int)(9 - 6 + 0.5) = 3. a = 65 gives (int)(6.02 - 6 + 0.5) = 0. a
		// = 1025 enters the next band and gives (int)(10.001 - 7 + 0.5) = 3.
		if (a <= 1024)
			return (int)(l - 6.0 + 0.5);
		if (a <= 10240)
			return (int)(l - 7.0 + 0.5);
		if (a <= 102400)
			return (int)(l - 8.0 + 0.5);
		return (int)(l - 9.0 + 0.5);
	}

	internal static void wqd()
	{
		lbf = vc_attributes.YesNoMaybe.Yes;
	}

	internal static void wqe()
	{
		lbk = vc_attributes.YesNoMaybe.No;
	}

	internal static void wqf()
	{
		lbi = vc_attributes.YesNoMaybe.Maybe;
	}

	internal static void wqg()
	{
		lbb = vc_attributes.AccessType.NoAccess;
	}

	internal static void wqh()
	{
		lbj = vc_attributes.AccessType.Read;
	}

	internal static void wqi()
	{
		lba = vc_attributes.AccessType.Write;
	}

	internal static void wqj()
	{
		lbd = vc_attributes.AccessType.ReadWrite;
	}

	/// <summary>
	/// True only for 2 through 6. Every other value, including 0, 1 and negative numbers, returns
	/// false.
	/// </summary>
	[return:MarshalAs(UnmanagedType.U1)]
	internal static bool wql(int a)
	{
		switch (a) {
			case 2:
			case 3:
			case 4:
			case 5:
			case 6:
			{
				return true;
			}

			default:
			{
				return false;
			}
		}
	}

	/// <summary>
	/// Converts a shift given in cell units into whole pixels and whole tiles. blockOffsetX and
	/// blockOffsetY are always written, so those pointers must be valid.
	/// </summary>
	internal static void wqp(double dx, double dy, int tileW, int tileH, double cellW, double cellH, long* pixelOffsetX, long* pixelOffsetY, long* blockOffsetX, long* blockOffsetY)
	{
		double roundedX;
		double roundedY;
		long lx;
		long ly;

		// Rounds half away from zero. dx = 2.5 becomes 3 and dx = -2.5 becomes -3, because the
		// cast to long truncates toward zero after ±0.5 is added.
		roundedX = ((dx >= 0.0) ? (dx / cellW + 0.5) : (dx / cellW - 0.5));
		lx = (long)roundedX;
		roundedY = ((dy >= 0.0) ? (dy / cellH + 0.5) : (dy / cellH - 0.5));
		ly = (long)roundedY;
		// Floor division, so negative pixel offsets round down. For example, lx = -3 with tileW =
		// 2 gives (-3 - 2 + 1)/2 = -2, which is floor(-1.5), whereas plain division would give -1.
		long bx = ((lx >= 0L) ? (lx / tileW) : ((lx - tileW + 1L) / tileW));
		*blockOffsetX = bx;
		long by = ((ly >= 0L) ? (ly / tileH) : ((ly - tileH + 1L) / tileH));
		*blockOffsetY = by;
		// Pixel offsets are written only when both pointers are non-null. Callers that need only
		// block offsets can pass null.
		if (pixelOffsetX != null && pixelOffsetY != null) {
			*pixelOffsetX = lx;
			*pixelOffsetY = ly;
		}
	}

	internal static void wri()
	{
		lcc = vc_attributes.YesNoMaybe.Yes;
	}

	internal static void wrj()
	{
		lcl = vc_attributes.YesNoMaybe.No;
	}

	internal static void wrk()
	{
		lch = vc_attributes.YesNoMaybe.Maybe;
	}

	internal static void wrl()
	{
		lby = vc_attributes.AccessType.NoAccess;
	}

	internal static void wrm()
	{
		lcj = vc_attributes.AccessType.Read;
	}

	internal static void wrn()
	{
		lbu = vc_attributes.AccessType.Write;
	}

	internal static void wro()
	{
		lca = vc_attributes.AccessType.ReadWrite;
	}

	internal static void wru()
	{
		lbt = (double)(1.0 / 0.0);
	}

	internal static void wrv()
	{
		lbx = lbt;
	}

	internal static void wun()
	{
		ldh = vc_attributes.YesNoMaybe.Yes;
	}

	internal static void wuo()
	{
		ldq = vc_attributes.YesNoMaybe.No;
	}

	internal static void wup()
	{
		ldn = vc_attributes.YesNoMaybe.Maybe;
	}

	internal static void wuq()
	{
		ldd = vc_attributes.AccessType.NoAccess;
	}

	internal static void wur()
	{
		ldo = vc_attributes.AccessType.Read;
	}

	internal static void wus()
	{
		lcz = vc_attributes.AccessType.Write;
	}

	internal static void wut()
	{
		ldf = vc_attributes.AccessType.ReadWrite;
	}

	/// <summary>
	/// Monitor.Wait releases the caller's lock on obj, blocks until another thread pulses it, and
	/// reacquires the lock before returning. The caller must already hold the lock on obj, or the
	/// call throws SynchronizationLockException.
	/// </summary>
	internal static void wuu(BufferAccessThreaded* a, object obj)
	{
		System.Threading.Monitor.Wait(obj);
	}

	internal static void wvr()
	{
		les = vc_attributes.YesNoMaybe.Yes;
	}

	internal static void wvs()
	{
		lfc = vc_attributes.YesNoMaybe.No;
	}

	internal static void wvt()
	{
		lez = vc_attributes.YesNoMaybe.Maybe;
	}

	internal static void wvu()
	{
		leo = vc_attributes.AccessType.NoAccess;
	}

	internal static void wvv()
	{
		lfa = vc_attributes.AccessType.Read;
	}

	internal static void wvw()
	{
		lec = vc_attributes.AccessType.Write;
	}

	internal static void wvx()
	{
		leq = vc_attributes.AccessType.ReadWrite;
	}

	/// <summary>
	/// The first int of the object selects the cleanup: mode 1 runs wwk, mode 2 runs wwn, and any
	/// other value does nothing.
	/// </summary>
	internal static void wwi(CodecJp2* a)
	{
		int mode = *(int*)a;
		if (1 == mode) {
			wwk(a);
		} else if (2 == mode) {
			wwn(a);
		}
	}

	internal static void xbp()
	{
		lha = vc_attributes.YesNoMaybe.Yes;
	}

	internal static void xbq()
	{
		lhm = vc_attributes.YesNoMaybe.No;
	}

	internal static void xbr()
	{
		lhf = vc_attributes.YesNoMaybe.Maybe;
	}

	internal static void xbs()
	{
		lgv = vc_attributes.AccessType.NoAccess;
	}

	internal static void xbt()
	{
		lhj = vc_attributes.AccessType.Read;
	}

	internal static void xbu()
	{
		lgn = vc_attributes.AccessType.Write;
	}

	internal static void xbv()
	{
		lgy = vc_attributes.AccessType.ReadWrite;
	}

	internal static kdu_tile* tbr(kdu_tile* a)
	{
		*(long*)a = 0L;
		return a;
	}

	/// <summary>
	/// Reverses the sense of uzf: returns true when the tile handle is zero, meaning empty.
	/// </summary>
	[return:MarshalAs(UnmanagedType.U1)]
	internal static bool xca(kdu_tile* a)
	{
		
		bool isEmpty = (*(long*)a == 0L);
		return isEmpty;
	}

	internal static kdu_multi_analysis* xcb(kdu_multi_analysis* a)
	{
		*(long*)a = 0L;
		return a;
	}

	/// <summary>
	/// Returns true when the handle is non-zero. The int and byte round trip gives the same result
	/// as a direct comparison.
	/// </summary>
	[return:MarshalAs(UnmanagedType.U1)]
	internal static bool xcc(kdu_multi_analysis* a)
	{
		int flag = (*(long*)a == 0L) ? 0 : 1;
		bool exists = (byte)flag != 0;
		return exists;
	}

	internal static kdu_multi_synthesis* xcf(kdu_multi_synthesis* a)
	{
		*(long*)a = 0L;
		return a;
	}

	[return:MarshalAs(UnmanagedType.U1)]
	internal static bool xcg(kdu_multi_synthesis* a)
	{
		int flag = (*(long*)a == 0L) ? 0 : 1;
		bool exists = (byte)flag != 0;
		return exists;
	}

	/// <summary>
	/// Deleting destructor in the same form as wkw, with cleanup by xef. xdz, xmn and xmo below
	/// follow the same pattern with their own cleanup routines.
	/// </summary>
	internal static void* xdk(kdc_flow_control* a, uint b)
	{
		xef(a);
		if ((b & 1u) != 0)
		{
			delete((void*)a);
		}
		return (void*)a;
	}

	internal static void* xdz(kde_flow_control* a, uint b)
	{
		xel(a);
		if ((b & 1u) != 0)
		{
			delete((void*)a);
		}
		return (void*)a;
	}


	internal static void xko()
	{
		liz = vc_attributes.YesNoMaybe.Yes;
	}

	internal static void xkp()
	{
		lje = vc_attributes.YesNoMaybe.No;
	}

	internal static void xkq()
	{
		ljc = vc_attributes.YesNoMaybe.Maybe;
	}

	internal static void xkr()
	{
		liv = vc_attributes.AccessType.NoAccess;
	}

	internal static void xks()
	{
		ljd = vc_attributes.AccessType.Read;
	}

	internal static void xkt()
	{
		liu = vc_attributes.AccessType.Write;
	}

	internal static void xku()
	{
		lix = vc_attributes.AccessType.ReadWrite;
	}

	internal static void xld()
	{
		ljn = vc_attributes.YesNoMaybe.Yes;
	}

	internal static void xle()
	{
		ljs = vc_attributes.YesNoMaybe.No;
	}

	internal static void xlf()
	{
		ljq = vc_attributes.YesNoMaybe.Maybe;
	}

	internal static void xlg()
	{
		ljj = vc_attributes.AccessType.NoAccess;
	}

	internal static void xlh()
	{
		ljr = vc_attributes.AccessType.Read;
	}

	internal static void xli()
	{
		lji = vc_attributes.AccessType.Write;
	}

	internal static void xlj()
	{
		ljl = vc_attributes.AccessType.ReadWrite;
	}

	internal static void xls()
	{
		lki = vc_attributes.YesNoMaybe.Yes;
	}

	internal static void xlt()
	{
		lkr = vc_attributes.YesNoMaybe.No;
	}

	internal static void xlu()
	{
		lkl = vc_attributes.YesNoMaybe.Maybe;
	}

	internal static void xlv()
	{
		lke = vc_attributes.AccessType.NoAccess;
	}

	internal static void xlw()
	{
		lkq = vc_attributes.AccessType.Read;
	}

	internal static void xlx()
	{
		ljz = vc_attributes.AccessType.Write;
	}

	internal static void xly()
	{
		lkg = vc_attributes.AccessType.ReadWrite;
	}

	/// <summary>
	/// Passes every argument straight to xmv, the same routine the mode-0 branches of xnk and xnl
	/// use.
	/// </summary>
	internal static void xlz(RasterCodec* a, sbyte* dest, sbyte* src, int size, int numPixels, int dataSize, int bytesPerPixel)
	{
		xmv(a, dest, src, size, numPixels, dataSize, bytesPerPixel);
	}

	internal static void xmf()
	{
		lko = 0;
	}

	internal static void xmg()
	{
		lka = 255;
	}

	internal static void xmh()
	{
		ljy = 1;
	}

	internal static void xmi()
	{
		lkm = 254;
	}

	internal static void* xmn(CodecZip* a, uint b)
	{
		xll(a);
		if ((b & 1u) != 0)
		{
			delete((void*)a);
		}
		return (void*)a;
	}

	internal static void* xmo(CodecJpeg* a, uint b)
	{
		xkw(a);
		if ((b & 1u) != 0)
		{
			delete((void*)a);
		}
		return (void*)a;
	}

	/// <summary>
	/// Uses wwi as the cleanup step, so the mode stored in the object decides what is released
	/// before the optional delete.
	/// </summary>
	internal static void* xmp(CodecJp2* a, uint b)
	{
		wwi(a);
		if ((b & 1u) != 0)
		{
			delete((void*)a);
		}
		return (void*)a;
	}

	[return:MarshalAs(UnmanagedType.U1)]
	internal static bool xmr()
	{
		return false;
	}

	/// <summary>
	/// Reads the codec choice from bandTypes and routes the buffers to it. Modes 0, 1, 2, 3, 4, 6
	/// and 7 have branches. Mode 5 and any other value leave dest and *size untouched.
	/// </summary>
	internal static void xnk(RasterCodec* a, sbyte* dest, sbyte* src, int* size, int numPixels, int dataSize, int bandTypes, int width, int height, int quality, sbyte* zbuf, int zbufSize)
	{
		int compression;
		// pixelType is bits 16–31 and compression is bits 10–15. bytesPerPixel is pixelType
		// shifted right by 6. For example, bandTypes = (192<<16)|(1<<10) gives pixelType 192,
		// bytesPerPixel 3 and compression 1, which routes to xmw.
		int pixelType = ((bandTypes >> 16) & 65535);
		int bytesPerPixel = pixelType >> 6;

		compression = ((bandTypes >> 10) & 63);
		if (0 == compression) {
			// Mode 0 passes the size value to xmv, while the other branches pass the pointer,
			// which lets them update *size.
			xmv(a, dest, src, *size, numPixels, dataSize, bytesPerPixel);
		} else if (1 == compression) {
			xmw(a, dest, src, size, numPixels, dataSize, bytesPerPixel, zbuf, zbufSize);
		} else if (2 == compression) {
			xne(a, dest, src, size, numPixels, dataSize, zbuf, zbufSize, width, height, quality, true);
		} else if (3 == compression) {
			xnf(a, dest, src, size, numPixels, dataSize, zbuf, zbufSize, width, height, pixelType, quality);
		} else if (4 == compression) {
			*size = dataSize;
			xmw(a, dest, src, size, numPixels, dataSize, bytesPerPixel, zbuf, zbufSize);
		} else if (6 == compression) {
			xnd(a, dest, src, size, numPixels, dataSize, zbuf, zbufSize, width, height, quality);
		} else if (7 == compression) {
			xne(a, dest, src, size, numPixels, dataSize, zbuf, zbufSize, width, height, quality, false);
		}
	}

	/// <summary>
	/// Reads the codec choice from bandTypes and routes the buffers to the matching routine. Modes
	/// 1 and 4 share xng. Modes 2, 3 and 6 use tileSize, and any other mode does nothing.
	/// </summary>
	internal static void xnl(RasterCodec* a, sbyte* dest, sbyte* src, int* size, int numPixels, int tileSize, int dataSize, int bandTypes, sbyte* zbuf, int zbufSize)
	{
		int compression;
		int sampleSize;
		int bytesPerPixel;

		compression = ((bandTypes >> 10) & 63);
		// sampleSize is bits 19–31, and bytesPerPixel is that size divided by 8, truncated. It is
		// fixed here, before the adjustment below can change sampleSize.
		sampleSize = ((bandTypes >> 19) & 8191);
		bytesPerPixel = ((int)(sampleSize / 8));
		// When either size is zero, both are recomputed from the pixel count. If bit 8 is set and
		// bit 9 is clear, an 8-bit sample size is first treated as 24.
		if (0 == tileSize || 0 == dataSize) {
			if (256 == ((bandTypes & (2 * 256 + 256))) ) {
				sampleSize = ((8 != sampleSize) ? sampleSize : 3 * 8);
			}
			// dataSize is numPixels × sampleSize bits rounded up to bytes, and tileSize adds one
			// bit per pixel rounded up to bytes. For example, 10 pixels at 24 bits give dataSize
			// (240 + 7)>>3 = 30 and tileSize 2 + 30 = 32.
			dataSize = (numPixels * sampleSize + 7) >> 3;
			tileSize = (((numPixels + 7) >> 3) + dataSize);
		}
		if (0 == compression) {
			xmv(a, dest, src, *size, numPixels, dataSize, bytesPerPixel);
		} else if ((1 == compression) || (4 == compression)) {
			xng(a, dest, src, size, numPixels, dataSize, bytesPerPixel, zbuf, zbufSize);
		} else if (2 == compression) {
			xni(a, dest, src, size, tileSize, dataSize);
		} else if (3 == compression) {
			xnj(a, dest, src, size, tileSize, dataSize);
		} else if (6 == compression) {
			xnh(a, dest, src, size, tileSize, dataSize);
		}
	}

	/// <summary>
	/// Returns a grown size: a × 1.001 + 12.5, truncated, plus 20. For example, 1000 gives
	/// (int)1013.5 + 20 = 1033.
	/// </summary>
	internal static int xnm(int a)
	{
		return (int)(a * 1.001 + 12.5) +20;
	}

	/// <summary>
	/// True for compression codes 0 through 6. Codes 7 and above and negative codes return false,
	/// even though xnk has a branch for 7.
	/// </summary>
	[return:MarshalAs(UnmanagedType.U1)]
	internal static bool xnn(int compression)
	{
		switch (compression) {
			case 0:
			case 1:
			case 2:
			case 3:
			case 4:
			case 5:
			case 6:
			{
				return true;
			}

			default:
			{
				return false;
			}
		}
	}

    internal static void xsu()
    {
        llo = vc_attributes.YesNoMaybe.Yes;
    }

    internal static void xsv()
    {
        llx = vc_attributes.YesNoMaybe.No;
    }

    internal static void xsw()
    {
        lls = vc_attributes.YesNoMaybe.Maybe;
    }

    internal static void xsx()
    {
        lli = vc_attributes.AccessType.NoAccess;
    }

    internal static void xsy()
    {
        llu = vc_attributes.AccessType.Read;
    }

    internal static void xsz()
    {
        lld = vc_attributes.AccessType.Write;
    }

    internal static void xta()
    {
        llk = vc_attributes.AccessType.ReadWrite;
    }

    /// <summary>
    /// Sets llc to +∞. xtc copies llc into llh, so this must be called before xtc.
    /// </summary>
    internal static void xtb()
    {
        llc = (double)(1.0 / 0.0);
    }

    internal static void xtc()
    {
        llh = llc;
    }
}
