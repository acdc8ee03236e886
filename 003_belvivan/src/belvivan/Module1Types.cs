/*
 * Declares value types under native C++ names, each marked unsafe so that it can sit behind a
 * pointer. Each has sequential layout and one private long, so its sizeof is 8 and nothing inside
 * can be read; managed code can only hold pointers to them or copy their first eight bytes. d, f
 * and f.Progress only group nested types by name. Nesting adds no fields, so none of them grows
 * past its own long.
 */
namespace belvivan {
  using System.Runtime.CompilerServices;
  using System.Security;
  using System.Runtime.InteropServices;
  using Microsoft.VisualC;

  // The native types that Module1.cs names and the other belvivan/ files don't hold. They are
  // opaque, as the others are; the first commit gives none of their sizes, so each holds only
  // its first word.

  [NativeCppClass]
  [DebugInfoInPDB]
  [MiscellaneousBits(65)]
  [StructLayout(LayoutKind.Sequential)]
  internal unsafe struct SdeString {
    /// <summary>
    /// The lone long fixes sizeof(SdeString) at 8, so pointer arithmetic over these steps eight
    /// bytes at a time.
    /// </summary>
    private long storage;
  }

  /// <summary>
  /// NativeCppClass marks the type as unmanaged; the StructLayout below still decides its managed
  /// size.
  /// </summary>
  [NativeCppClass]
  [DebugInfoInPDB]
  [MiscellaneousBits(65)]
  [StructLayout(LayoutKind.Sequential)]
  internal unsafe struct SystemMutex {
    private long storage;
  }

  [NativeCppClass]
  [DebugInfoInPDB]
  [MiscellaneousBits(65)]
  [StructLayout(LayoutKind.Sequential)]
  internal unsafe struct _EXCEPTION_POINTERS {
    /// <summary>
    /// The private field has no accessor, so these eight bytes are reachable only through pointer
    /// casts.
    /// </summary>
    private long storage;
  }

  [NativeCppClass]
  [DebugInfoInPDB]
  [MiscellaneousBits(65)]
  [StructLayout(LayoutKind.Sequential)]
  internal unsafe struct _SYSTEM_INFO {
    private long storage;
  }

  [NativeCppClass]
  [DebugInfoInPDB]
  [MiscellaneousBits(65)]
  [StructLayout(LayoutKind.Sequential)]
  internal unsafe struct _finddata64i32_t {
    private long storage;
  }

  [NativeCppClass]
  [DebugInfoInPDB]
  [MiscellaneousBits(65)]
  [StructLayout(LayoutKind.Sequential)]
  internal unsafe struct _iobuf {
    private long storage;
  }

  [NativeCppClass]
  [DebugInfoInPDB]
  [MiscellaneousBits(65)]
  [StructLayout(LayoutKind.Sequential)]
  internal unsafe struct _s__ThrowInfo {
    private long storage;
  }

  [NativeCppClass]
  [DebugInfoInPDB]
  [MiscellaneousBits(65)]
  [StructLayout(LayoutKind.Sequential)]
  internal unsafe struct _stat64i32 {
    private long storage;
  }

  [NativeCppClass]
  [DebugInfoInPDB]
  [MiscellaneousBits(65)]
  [StructLayout(LayoutKind.Sequential)]
  internal unsafe struct _tiddata {
    private long storage;
  }

  [NativeCppClass]
  [DebugInfoInPDB]
  [MiscellaneousBits(65)]
  [StructLayout(LayoutKind.Sequential)]
  internal unsafe struct coding_common_local_init {
    private long storage;
  }

  [NativeCppClass]
  [DebugInfoInPDB]
  [MiscellaneousBits(65)]
  [StructLayout(LayoutKind.Sequential)]
  internal unsafe struct encoder_local_init {
    private long storage;
  }

  [NativeCppClass]
  [DebugInfoInPDB]
  [MiscellaneousBits(65)]
  [StructLayout(LayoutKind.Sequential)]
  internal unsafe struct jp2_message {
    private long storage;
  }

  [NativeCppClass]
  [DebugInfoInPDB]
  [MiscellaneousBits(65)]
  [StructLayout(LayoutKind.Sequential)]
  internal unsafe struct kd_process_terminator {
    private long storage;
  }

  [NativeCppClass]
  [DebugInfoInPDB]
  [MiscellaneousBits(65)]
  [StructLayout(LayoutKind.Sequential)]
  internal unsafe struct kd_text_register {
    private long storage;
  }

  [NativeCppClass]
  [DebugInfoInPDB]
  [MiscellaneousBits(65)]
  [StructLayout(LayoutKind.Sequential)]
  internal unsafe struct kdu_message {
    private long storage;
  }

  [NativeCppClass]
  [DebugInfoInPDB]
  [MiscellaneousBits(65)]
  [StructLayout(LayoutKind.Sequential)]
  internal unsafe struct mq_decoder_local_init {
    private long storage;
  }

  [NativeCppClass]
  [DebugInfoInPDB]
  [MiscellaneousBits(65)]
  [StructLayout(LayoutKind.Sequential)]
  internal unsafe struct mq_encoder_local_init {
    private long storage;
  }

  [NativeCppClass]
  [DebugInfoInPDB]
  [MiscellaneousBits(65)]
  [StructLayout(LayoutKind.Sequential)]
  internal unsafe struct tagACTCTXW {
    private long storage;
  }

  /// <summary>
  /// Holder of the block coder's lookup tables that Module1 keeps as statics.
  /// </summary>
  [NativeCppClass]
  [DebugInfoInPDB]
  [MiscellaneousBits(64)]
  [StructLayout(LayoutKind.Sequential)]
  internal unsafe struct d {
    /// <summary>
    /// d's size is this long alone; the five types nested below are declarations, not members, so
    /// adding one changes no layout.
    /// </summary>
    private long storage;

    /// <summary>
    /// MiscellaneousBits is 64 on d, f and Progress, the three types that hold nested types, and 65
    /// on every leaf type such as this one.
    /// </summary>
    [NativeCppClass]
    [DebugInfoInPDB]
    [MiscellaneousBits(65)]
    [StructLayout(LayoutKind.Sequential)]
    internal unsafe struct avb {
      /// <summary>
      /// Reached as d.avb, it has the same eight-byte, single-field shape as the top-level types.
      /// </summary>
      private long storage;
    }

    [NativeCppClass]
    [DebugInfoInPDB]
    [MiscellaneousBits(65)]
    [StructLayout(LayoutKind.Sequential)]
    internal unsafe struct dca {
      private long storage;
    }

    [NativeCppClass]
    [DebugInfoInPDB]
    [MiscellaneousBits(65)]
    [StructLayout(LayoutKind.Sequential)]
    internal unsafe struct dci {
      private long storage;
    }

    [NativeCppClass]
    [DebugInfoInPDB]
    [MiscellaneousBits(65)]
    [StructLayout(LayoutKind.Sequential)]
    internal unsafe struct dcj {
      private long storage;
    }

    [NativeCppClass]
    [DebugInfoInPDB]
    [MiscellaneousBits(65)]
    [StructLayout(LayoutKind.Sequential)]
    internal unsafe struct dck {
      private long storage;
    }
  }

  /// <summary>
  /// Holder of the progress state that Module1 keeps in four slots.
  /// </summary>
  [NativeCppClass]
  [DebugInfoInPDB]
  [MiscellaneousBits(64)]
  [StructLayout(LayoutKind.Sequential)]
  internal unsafe struct f {
    /// <summary>
    /// As with d, the nested Progress adds nothing to f's eight bytes.
    /// </summary>
    private long storage;

    [NativeCppClass]
    [DebugInfoInPDB]
    [MiscellaneousBits(64)]
    [StructLayout(LayoutKind.Sequential)]
    internal unsafe struct Progress {
      /// <summary>
      /// Progress is eight bytes of its own, and its nested State is named f.Progress.State.
      /// </summary>
      private long storage;

      [NativeCppClass]
      [DebugInfoInPDB]
      [MiscellaneousBits(65)]
      [StructLayout(LayoutKind.Sequential)]
      internal unsafe struct State {
        /// <summary>
        /// State, the deepest type here, also carries only eight unreadable bytes.
        /// </summary>
        private long storage;
      }
    }
  }
}
