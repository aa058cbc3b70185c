/*
 * Variable-declaration wrapper tagged with kind Var, letting NativeObject construct it from a
 * native handle.
 */
using System;

namespace Clang.Ast
{
  [Serializable]
  [DeclAttribute(DeclKind.Var)]
  public class VarDecl : DeclaratorDecl
  {
    internal VarDecl(IntPtr handle)
      : base(handle)
    {
    }

    public override void Accept(AstVisitor visitor)
    {
      visitor.VisitVarDecl(this);
    }
  }
}
