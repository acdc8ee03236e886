/*
 * Four-byte value type for a native C++ class, filled exactly by its single private int field.
 */
namespace belvivan {
  using System.Runtime.CompilerServices;
  using System.Security;
  using System.Runtime.InteropServices;
  using Microsoft.VisualC;

  [NativeCppClass]
  [DebugInfoInPDB]
  [MiscellaneousBits(64)]
  [StructLayout(LayoutKind.Sequential, Size=4)]
  internal unsafe struct PixelIO {
    private int storage;
  }
}
