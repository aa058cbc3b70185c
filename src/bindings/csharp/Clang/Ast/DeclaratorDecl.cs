/*
 * Abstract base whose Accept starts at VisitDeclaratorDecl, then ValueDecl and NamedDecl by
 * default.
 */
using System;

namespace Clang.Ast
{
  public abstract class DeclaratorDecl : ValueDecl
  {
    internal DeclaratorDecl(IntPtr handle)
      : base(handle)
    {
    }

    public override void Accept(AstVisitor visitor)
    {
      visitor.VisitDeclaratorDecl(this);
    }
  }
}
