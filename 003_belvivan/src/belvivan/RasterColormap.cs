/*
 * Lays out 160 bytes sequentially for a native C++ class, exposing nothing beyond a private long.
 */
namespace belvivan {
  using System.Runtime.CompilerServices;
  using System.Security;
  using System.Runtime.InteropServices;
  using Microsoft.VisualC;

  [NativeCppClass]
  [DebugInfoInPDB]
  [MiscellaneousBits(64)]
  [StructLayout(LayoutKind.Sequential, Size=160)]
  internal unsafe struct RasterColormap {
    private long storage;
  }
}
