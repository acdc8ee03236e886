/*
 * Reserves 784 bytes for a native C++ class, flagged as an unsafe value type, behind one private
 * long.
 */
namespace belvivan {
  using System.Runtime.CompilerServices;
  using System.Security;
  using System.Runtime.InteropServices;
  using Microsoft.VisualC;

  [UnsafeValueType]
  [NativeCppClass]
  [DebugInfoInPDB]
  [MiscellaneousBits(64)]
  [StructLayout(LayoutKind.Sequential, Size=784)]
  internal unsafe struct RasterTileInsert {
    private long storage;
  }
}
