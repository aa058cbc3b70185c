/*
 * Object type node tagged TypeKind.ObjCObject; Accept starts at VisitObjCObjectType, which falls
 * to VisitType.
 */
using System;

namespace Clang.Ast
{
  [Serializable]
  [TypeAttribute(TypeKind.ObjCObject)]
  public class ObjCObjectType : Type
  {
    internal ObjCObjectType(IntPtr handle)
      : base(handle)
    {
    }

    public override void Accept(AstVisitor visitor)
    {
      visitor.VisitObjCObjectType(this);
    }
  }
}
