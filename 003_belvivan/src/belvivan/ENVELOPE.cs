/*
 * Reserves 32 bytes for a native C++ struct; the declared Size, not the one long field, sets its
 * length.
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
  internal unsafe struct ENVELOPE {
    private long storage;
  }
}
