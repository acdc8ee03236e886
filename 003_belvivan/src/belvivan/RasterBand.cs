/*
 * Sets aside 160 bytes with sequential layout for a native C++ class, declaring only one private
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
  [StructLayout(LayoutKind.Sequential, Size=160)]
  internal unsafe struct RasterBand {
    private long storage;
  }
}
