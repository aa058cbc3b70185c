/*
 * Abstract base for attribute nodes. The static GetKind reads an attribute's kind directly from a
 * native handle.
 */
using System;

namespace Clang.Ast
{
  public abstract class Attr : Node
  {
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    internal static extern AttrKind GetKind(IntPtr handle);

    internal Attr(IntPtr handle)
      : base(handle)
    {
    }
  }
}
