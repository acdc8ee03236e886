/*
 * Reserves 16 bytes for a native C++ class; one private long is declared and Size pads the
 * remainder.
 */
namespace belvivan {
  using System.Runtime.CompilerServices;
  using System.Security;
  using System.Runtime.InteropServices;
  using Microsoft.VisualC;

  [NativeCppClass]
  [DebugInfoInPDB]
  [MiscellaneousBits(64)]
  [StructLayout(LayoutKind.Sequential, Size=16)]
  internal unsafe struct PixelDataParam {
    private long storage;
  }
}
