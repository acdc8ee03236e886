/*
 * Reserves 232 bytes for a native C++ class and flags the type as an unsafe value type.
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
  [StructLayout(LayoutKind.Sequential, Size=232)]
  internal unsafe struct ExportParam {
    private long storage;
  }
}
