/*
 * Reserves 120 bytes sequentially for a native C++ class, exposing nothing beyond one private long
 * field.
 */
namespace belvivan {
  using System.Runtime.CompilerServices;
  using System.Security;
  using System.Runtime.InteropServices;
  using Microsoft.VisualC;

  [NativeCppClass]
  [DebugInfoInPDB]
  [MiscellaneousBits(64)]
  [StructLayout(LayoutKind.Sequential, Size=120)]
  internal unsafe struct ImagePyramid {
    private long storage;
  }
}
