/*
 * Base for statement nodes built from a handle; visitors dispatch to VisitStmt.
 */
using System;

namespace Clang.Ast
{
  public abstract class Stmt : Node
  {
    internal Stmt(IntPtr handle)
      : base(handle)
    {
    }

    public override void Accept(AstVisitor visitor)
    {
      visitor.VisitStmt(this);
    }
  }
}
