/*
 * Holds 664 bytes for a native C++ class and carries the UnsafeValueType flag on a sequential
 * layout.
 */
namespace belvivan {
  using System.Runtime.CompilerServices;
  using System.Security;
  using System.Runtime.InteropServices;
  using Microsoft.VisualC;

  [UnsafeValueType]
  [NativeCppClass]
  [DebugInfoInPDB]
  [MiscellaneousBits(64)]
  [StructLayout(LayoutKind.Sequential, Size=664)]
  internal unsafe struct InsertParam {
    private long storage;
  }
}
