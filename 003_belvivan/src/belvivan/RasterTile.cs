/*
 * Holds 296 bytes for a native C++ class; the declared Size, not the lone long, sets the length.
 */
namespace belvivan {
  using System.Runtime.CompilerServices;
  using System.Security;
  using System.Runtime.InteropServices;
  using Microsoft.VisualC;

  [NativeCppClass]
  [DebugInfoInPDB]
  [MiscellaneousBits(64)]
  [StructLayout(LayoutKind.Sequential, Size=296)]
  internal unsafe struct RasterTile {
    private long storage;
  }
}
