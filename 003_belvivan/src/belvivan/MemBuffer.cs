/*
 * Gives a 16-byte native C++ class a managed layout, declaring a single private long and padding
 * the rest.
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
  internal unsafe struct MemBuffer {
    private long storage;
  }
}
