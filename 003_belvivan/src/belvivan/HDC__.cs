/*
 * Four bytes matching the native HDC__ struct, filled exactly by the single private int field.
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
  internal unsafe struct HDC__ {
    private int storage;
  }
}
