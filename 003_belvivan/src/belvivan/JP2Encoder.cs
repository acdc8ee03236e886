/*
 * Sets aside 208 bytes with sequential layout for a native C++ class, declaring only a private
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
  [StructLayout(LayoutKind.Sequential, Size=208)]
  internal unsafe struct JP2Encoder {
    private long storage;
  }
}
