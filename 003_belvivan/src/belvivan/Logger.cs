/*
 * Reserves 1472 bytes for a native C++ class, the largest layout in this namespace, flagged as an
 * unsafe value type.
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
  [StructLayout(LayoutKind.Sequential, Size=1472)]
  internal unsafe struct Logger {
    private long storage;
  }
}
