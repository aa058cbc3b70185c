/*
 * Type parameter declaration; Accept starts at VisitObjCTypeParamDecl, which by default continues
 * to VisitTypedefNameDecl.
 */
using System;

namespace Clang.Ast
{
  [Serializable]
  [DeclAttribute(DeclKind.ObjCTypeParam)]
  public class ObjCTypeParamDecl : TypedefNameDecl
  {
    internal ObjCTypeParamDecl(IntPtr handle)
      : base(handle)
    {
    }

    public override void Accept(AstVisitor visitor)
    {
      visitor.VisitObjCTypeParamDecl(this);
    }
  }
}
