/*
 * Reserves 12 bytes for a native C++ struct, of which only the first 4 are declared as a private
 * int.
 */
namespace belvivan {
  using System.Runtime.CompilerServices;
  using System.Security;
  using System.Runtime.InteropServices;
  using Microsoft.VisualC;

  [NativeCppClass]
  [DebugInfoInPDB]
  [MiscellaneousBits(65)]
  [StructLayout(LayoutKind.Sequential, Size=12)]
  internal unsafe struct PMD {
    private int storage;
  }
}
