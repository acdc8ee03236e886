/*
 * Sets aside 16 bytes for a native C++ class: one private long declared, the rest padded by Size.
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
  internal unsafe struct IntArray {
    private long storage;
  }
}
