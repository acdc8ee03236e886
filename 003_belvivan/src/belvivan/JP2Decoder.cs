/*
 * Reserves 136 bytes for a native C++ class; the StructLayout Size, not the field, fixes that
 * length.
 */
namespace belvivan {
  using System.Runtime.CompilerServices;
  using System.Security;
  using System.Runtime.InteropServices;
  using Microsoft.VisualC;

  [NativeCppClass]
  [DebugInfoInPDB]
  [MiscellaneousBits(64)]
  [StructLayout(LayoutKind.Sequential, Size=136)]
  internal unsafe struct JP2Decoder {
    private long storage;
  }
}
