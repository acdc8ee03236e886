/*
 * Lays out 32 bytes sequentially for a native C++ type, with only a private long declared inside.
 */
namespace belvivan {
  using System.Runtime.CompilerServices;
  using System.Security;
  using System.Runtime.InteropServices;
  using Microsoft.VisualC;

  [NativeCppClass]
  [DebugInfoInPDB]
  [MiscellaneousBits(64)]
  [StructLayout(LayoutKind.Sequential, Size=32)]
  internal unsafe struct DatabaseSS {
    private long storage;
  }
}
