/*
 * Abstract base for type nodes. Accept starts at VisitType, and the static GetKind reads a type's
 * kind from a raw native handle.
 */
using System;

namespace Clang.Ast
{
  public abstract class Type : Node
  {
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    internal static extern TypeKind GetKind(IntPtr handle);

    internal Type(IntPtr handle)
      : base(handle)
    {
    }

    public override void Accept(AstVisitor visitor)
    {
      visitor.VisitType(this);
    }
  }
}
