/*
 * Abstract cast base; Accept starts at VisitExplicitCastExpr, which falls to VisitExpr.
 */
using System;

namespace Clang.Ast
{
  public abstract class ExplicitCastExpr : Expr
  {
    internal ExplicitCastExpr(IntPtr handle)
      : base(handle)
    {
    }

    public override void Accept(AstVisitor visitor)
    {
      visitor.VisitExplicitCastExpr(this);
    }
  }
}
