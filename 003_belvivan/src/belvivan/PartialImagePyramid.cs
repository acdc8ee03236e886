/*
 * Sets aside 136 bytes in sequential layout for a native C++ class, exposing no fields to managed
 * code.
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
  internal unsafe struct PartialImagePyramid {
    private long storage;
  }
}
