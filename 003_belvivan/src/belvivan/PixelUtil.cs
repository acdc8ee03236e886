/*
 * Lays out 48 bytes for a native C++ class, with no fields reachable from managed code here.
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
  internal unsafe struct PixelUtil {
    private long storage;
  }
}
