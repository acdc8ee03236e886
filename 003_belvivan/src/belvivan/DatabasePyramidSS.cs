/*
 * Reserves 48 bytes for a native C++ class; the 8-byte private field occupies the start and Size
 * supplies the rest.
 */
namespace belvivan {
  using System.Runtime.CompilerServices;
  using System.Security;
  using System.Runtime.InteropServices;
  using Microsoft.VisualC;

  [NativeCppClass]
  [DebugInfoInPDB]
  [MiscellaneousBits(64)]
  [StructLayout(LayoutKind.Sequential, Size=48)]
  internal unsafe struct DatabasePyramidSS {
    private long storage;
  }
}
