/*
 * Holds 32 bytes for a native C++ type; the declared Size pads past the single 8-byte field.
 */
namespace belvivan {
  using System.Runtime.CompilerServices;
  using System.Security;
  using System.Runtime.InteropServices;
  using Microsoft.VisualC;

  [NativeCppClass]
  [DebugInfoInPDB]
  [MiscellaneousBits(65)]
  [StructLayout(LayoutKind.Sequential, Size=32)]
  internal unsafe struct DB_RASTERTILE {
    private long storage;
  }
}
