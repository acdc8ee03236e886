/*
 * Gives managed code a 96-byte sequential block for a native C++ class; StructLayout Size, not the
 * lone long, sets that length.
 */
namespace belvivan {
  using System.Runtime.CompilerServices;
  using System.Security;
  using System.Runtime.InteropServices;
  using Microsoft.VisualC;

  [NativeCppClass]
  [DebugInfoInPDB]
  [MiscellaneousBits(64)]
  [StructLayout(LayoutKind.Sequential, Size=96)]
  internal unsafe struct CodecZip {
    private long storage;
  }
}
