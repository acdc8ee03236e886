/*
 * Lays out 32 bytes sequentially for a native C++ class, keeping its contents hidden behind one
 * private long.
 */
namespace belvivan {
  using System.Runtime.CompilerServices;
  using System.Security;
  using System.Runtime.InteropServices;
  using Microsoft.VisualC;

  [NativeCppClass]
  [DebugInfoInPDB]
  [MiscellaneousBits(64)]
  [StructLayout(LayoutKind.Sequential, Size=32)]
  internal unsafe struct JP2Codec {
    private long storage;
  }
}
