/*
 * Reserves 360 bytes with sequential layout for a native C++ class, hiding its fields from managed
 * code.
 */
namespace belvivan {
  using System.Runtime.CompilerServices;
  using System.Security;
  using System.Runtime.InteropServices;
  using Microsoft.VisualC;

  [NativeCppClass]
  [DebugInfoInPDB]
  [MiscellaneousBits(64)]
  [StructLayout(LayoutKind.Sequential, Size=360)]
  internal unsafe struct RasterInsert {
    private long storage;
  }
}
