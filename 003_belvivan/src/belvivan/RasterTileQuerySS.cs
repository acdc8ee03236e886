/*
 * Reserves 736 bytes for a native C++ class, 32 more than RasterTileQuery, and flags it as an
 * unsafe value type.
 */
namespace belvivan {
  using System.Runtime.CompilerServices;
  using System.Security;
  using System.Runtime.InteropServices;
  using Microsoft.VisualC;

  [NativeCppClass]
  [DebugInfoInPDB]
  [MiscellaneousBits(64)]
  [UnsafeValueType]
  [StructLayout(LayoutKind.Sequential, Size=736)]
  internal unsafe struct RasterTileQuerySS {
    private long storage;
  }
}
