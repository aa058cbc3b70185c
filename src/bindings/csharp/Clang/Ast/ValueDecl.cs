/*
 * Abstract declaration wrapper over a native handle whose Accept calls VisitValueDecl.
 */
using System;

namespace Clang.Ast
{
  public abstract class ValueDecl : NamedDecl
  {
    internal ValueDecl(IntPtr handle)
      : base(handle)
    {
    }

    public override void Accept(AstVisitor visitor)
    {
      visitor.VisitValueDecl(this);
    }
  }
}
