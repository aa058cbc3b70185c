/*
 * Enumerator declaration tagged DeclKind.EnumConstant; Accept runs VisitEnumConstantDecl, then
 * VisitValueDecl, then VisitNamedDecl.
 */
using System;

namespace Clang.Ast
{
  [Serializable]
  [DeclAttribute(DeclKind.EnumConstant)]
  public class EnumConstantDecl : ValueDecl
  {
    internal EnumConstantDecl(IntPtr handle)
      : base(handle)
    {
    }

    public override void Accept(AstVisitor visitor)
    {
      visitor.VisitEnumConstantDecl(this);
    }
  }
}
