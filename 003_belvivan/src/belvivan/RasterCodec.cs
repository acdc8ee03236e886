/*
 * Gives a 56-byte native C++ class a managed shape, with the StructLayout Size fixing the full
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
  [StructLayout(LayoutKind.Sequential, Size=56)]
  internal unsafe struct RasterCodec {
    private long storage;
  }
}
