/*
 * Field declaration tagged DeclKind.Field; Accept starts at VisitFieldDecl, then the declarator
 * chain.
 */
using System;

namespace Clang.Ast
{
  [Serializable]
  [DeclAttribute(DeclKind.Field)]
  public class FieldDecl : DeclaratorDecl
  {
    internal FieldDecl(IntPtr handle)
      : base(handle)
    {
    }

    public override void Accept(AstVisitor visitor)
    {
      visitor.VisitFieldDecl(this);
    }
  }
}
