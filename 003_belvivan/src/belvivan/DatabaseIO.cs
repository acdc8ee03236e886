/*
 * Gives an 8-byte native C++ class a managed shape; here the one long field exactly fills the
 * declared Size.
 */
namespace belvivan {
  using System.Runtime.CompilerServices;
  using System.Security;
  using System.Runtime.InteropServices;
  using Microsoft.VisualC;

  [NativeCppClass]
  [DebugInfoInPDB]
  [MiscellaneousBits(64)]
  [StructLayout(LayoutKind.Sequential, Size=8)]
  internal unsafe struct DatabaseIO {
    private long storage;
  }
}
