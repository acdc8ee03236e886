/*
 * Sets aside 192 bytes with sequential layout for a native C++ class, with no fields readable from
 * managed code.
 */
namespace belvivan {
  using System.Runtime.CompilerServices;
  using System.Security;
  using System.Runtime.InteropServices;
  using Microsoft.VisualC;

  [NativeCppClass]
  [DebugInfoInPDB]
  [MiscellaneousBits(64)]
  [StructLayout(LayoutKind.Sequential, Size=192)]
  internal unsafe struct FileSearch {
    private long storage;
  }
}
