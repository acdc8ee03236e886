/*
 * Reserves 96 bytes for a native C++ class and nests a 56-byte tile-info type with the same opaque
 * layout.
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
  internal unsafe struct RasterTileBuffer {
    private long storage;

    /// <summary>
    /// Occupies 56 bytes and, unlike its container, is flagged as an unsafe value type.
    /// </summary>
    [UnsafeValueType]
    [StructLayout(LayoutKind.Sequential, Size=56)]
    [DebugInfoInPDB]
    [MiscellaneousBits(65)]
    [NativeCppClass]
    internal unsafe struct TileInfo {
      private long storage;
    }
  }
}
