/*
 * Gives a 16-byte native C++ struct a managed shape: one private long plus 8 bytes of padding from
 * Size.
 */
namespace belvivan {
  using System.Runtime.CompilerServices;
  using System.Security;
  using System.Runtime.InteropServices;
  using Microsoft.VisualC;

  [NativeCppClass]
  [DebugInfoInPDB]
  [MiscellaneousBits(65)]
  [StructLayout(LayoutKind.Sequential, Size=16)]
  internal unsafe struct FrameInfo {
    private long storage;
  }
}
