/*
 * Sets aside 408 bytes for a native C++ class; one private long is declared and Size supplies the
 * rest.
 */
namespace belvivan {
  using System.Runtime.CompilerServices;
  using System.Security;
  using System.Runtime.InteropServices;
  using Microsoft.VisualC;

  [NativeCppClass]
  [DebugInfoInPDB]
  [MiscellaneousBits(64)]
  [StructLayout(LayoutKind.Sequential, Size=408)]
  internal unsafe struct RasterDataSource {
    private long storage;
  }
}
