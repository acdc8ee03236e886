/*
 * Gives a native exception-record class a managed value type of 64 bytes, with a nested 32-byte
 * parameters type that is also opaque.
 */
namespace belvivan {
  using System;
  using System.Runtime.CompilerServices;
  using System.Security;
  using System.Runtime.InteropServices;
  using Microsoft.VisualC;

  [NativeCppClass]
  [DebugInfoInPDB]
  [MiscellaneousBits(65)]
  [StructLayout(LayoutKind.Sequential, Size=64)]
  internal unsafe struct EHExceptionRecord {
    private long storage;

    /// <summary>
    /// Public, unlike its container, and CLS-noncompliant; it takes 32 bytes, of which only the
    /// first 8 are declared as a field.
    /// </summary>
    [CLSCompliant(false)]
    [NativeCppClass]
    [DebugInfoInPDB]
    [MiscellaneousBits(65)]
    [StructLayout(LayoutKind.Sequential, Size=32)]
    public unsafe struct EHParameters {
      private long storage;
    }
  }
}
