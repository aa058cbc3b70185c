/*
 * Abstract base for array types; Accept starts at VisitArrayType, which by default falls through
 * to VisitType.
 */
using System;

namespace Clang.Ast
{
  public abstract class ArrayType : Type
  {
    internal ArrayType(IntPtr handle)
      : base(handle)
    {
    }

    public override void Accept(AstVisitor visitor)
    {
      visitor.VisitArrayType(this);
    }
  }
}
