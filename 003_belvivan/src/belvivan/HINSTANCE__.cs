/*
 * Takes four bytes for the native HINSTANCE__ struct; its one private int exactly matches the
 * declared Size.
 */
namespace belvivan {
  using System.Runtime.CompilerServices;
  using System.Security;
  using System.Runtime.InteropServices;
  using Microsoft.VisualC;

  [NativeCppClass]
  [DebugInfoInPDB]
  [MiscellaneousBits(65)]
  [StructLayout(LayoutKind.Sequential, Size=4)]
  internal unsafe struct HINSTANCE__ {
    private int storage;
  }
}
