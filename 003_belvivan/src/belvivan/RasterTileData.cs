/*
 * Lays out 24 bytes for a native C++ struct, declaring one private long and padding the remaining
 * 16 bytes.
 */
namespace belvivan {
  using System.Runtime.CompilerServices;
  using System.Security;
  using System.Runtime.InteropServices;
  using Microsoft.VisualC;

  [NativeCppClass]
  [DebugInfoInPDB]
  [MiscellaneousBits(65)]
  [StructLayout(LayoutKind.Sequential, Size=24)]
  internal unsafe struct RasterTileData {
    private long storage;
  }
}
