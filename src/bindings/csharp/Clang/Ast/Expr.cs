/*
 * Abstract expression base; Accept starts at VisitExpr, then VisitStmt.
 */
using System;

namespace Clang.Ast
{
  public abstract class Expr : Stmt
  {
    internal Expr(IntPtr handle)
      : base(handle)
    {
    }

    public override void Accept(AstVisitor visitor)
    {
      visitor.VisitExpr(this);
    }
  }
}
