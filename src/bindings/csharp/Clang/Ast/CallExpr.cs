/*
 * Call expression node tagged StmtKind.CallExpr; Accept starts the visitor at VisitCallExpr.
 */
using System;

namespace Clang.Ast
{
  [Serializable]
  [StmtAttribute(StmtKind.CallExpr)]
  public class CallExpr : Expr
  {
    internal CallExpr(IntPtr handle)
      : base(handle)
    {
    }

    public override void Accept(AstVisitor visitor)
    {
      visitor.VisitCallExpr(this);
    }
  }
}
