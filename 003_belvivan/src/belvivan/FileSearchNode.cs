/*
 * Reserves 336 bytes for a native C++ struct, marked as an unsafe value type, behind one private
 * long.
 */
namespace belvivan {
  using System.Runtime.CompilerServices;
  using System.Security;
  using System.Runtime.InteropServices;
  using Microsoft.VisualC;

  [NativeCppClass]
  [UnsafeValueType]
  [DebugInfoInPDB]
  [MiscellaneousBits(65)]
  [StructLayout(LayoutKind.Sequential, Size=336)]
  internal unsafe struct FileSearchNode {
    private long storage;
  }
}
