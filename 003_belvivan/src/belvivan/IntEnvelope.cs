/*
 * Reserves 16 bytes for a native C++ struct, though only a 4-byte private int is declared inside.
 */
namespace belvivan {
  using System.Runtime.CompilerServices;
  using System.Security;
  using System.Runtime.InteropServices;
  using Microsoft.VisualC;

  [NativeCppClass]
  [DebugInfoInPDB]
  [MiscellaneousBits(64)]
  [StructLayout(LayoutKind.Sequential, Size=16)]
  internal unsafe struct IntEnvelope {
    private int storage;
  }
}
