/*
 * Four-byte value type for the native HWND__ struct, whose single private int fills the whole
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
  internal unsafe struct HWND__ {
    private int storage;
  }
}
