/*
 * Sets aside 56 bytes with sequential layout for a native C++ class whose fields stay hidden
 * behind one private long.
 */
namespace belvivan {
  using System.Runtime.CompilerServices;
  using System.Security;
  using System.Runtime.InteropServices;
  using Microsoft.VisualC;

  [NativeCppClass]
  [DebugInfoInPDB]
  [MiscellaneousBits(64)]
  [StructLayout(LayoutKind.Sequential, Size=56)]
  internal unsafe struct CropParam {
    private long storage;
  }
}
