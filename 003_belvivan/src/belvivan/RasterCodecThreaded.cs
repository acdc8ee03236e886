/*
 * Reserves 168 bytes for a native C++ class, flagged with UnsafeValueType, while declaring only
 * one private long field inside.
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
  [StructLayout(LayoutKind.Sequential, Size=168)]
  internal unsafe struct RasterCodecThreaded {
    private long storage;
  }
}
