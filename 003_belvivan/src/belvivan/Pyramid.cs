/*
 * Reserves 112 bytes sequentially for a native C++ class; the declared Size pads past the one
 * long.
 */
namespace belvivan {
  using System.Runtime.CompilerServices;
  using System.Security;
  using System.Runtime.InteropServices;
  using Microsoft.VisualC;

  [NativeCppClass]
  [DebugInfoInPDB]
  [MiscellaneousBits(64)]
  [StructLayout(LayoutKind.Sequential, Size=112)]
  internal unsafe struct Pyramid {
    private long storage;
  }
}
