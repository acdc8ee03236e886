/*
 * Reserves 704 bytes for a native C++ class and marks it as an unsafe value type with sequential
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
  [StructLayout(LayoutKind.Sequential, Size=704)]
  internal unsafe struct MemDataSource {
    private long storage;
  }
}
