/*
 * Holds 544 bytes for a native C++ class, flagged as an unsafe value type, behind a single private
 * long field.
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
  [StructLayout(LayoutKind.Sequential, Size=544)]
  internal unsafe struct PyramidParam {
    private long storage;
  }
}
