/*
 * Reserves 40 bytes in sequential layout for a native C++ class, exposing none of its fields to
 * managed code.
 */
namespace belvivan {
  using System.Runtime.CompilerServices;
  using System.Security;
  using System.Runtime.InteropServices;
  using Microsoft.VisualC;

  [NativeCppClass]
  [DebugInfoInPDB]
  [MiscellaneousBits(64)]
  [StructLayout(LayoutKind.Sequential, Size=40)]
  internal unsafe struct DatabasePyramid {
    private long storage;
  }
}
