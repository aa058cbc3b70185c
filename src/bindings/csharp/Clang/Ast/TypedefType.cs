/*
 * Wraps a native typedef type: Decl fetches the declaration handle by an internal call and maps it
 * to its shared wrapper through NativeObject.Get, and Accept calls the visitor.
 */
using System;

namespace Clang.Ast
{
  [Serializable]
  [TypeAttribute(TypeKind.Typedef)]
  public class TypedefType : Type
  {
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    private extern IntPtr GetDecl();

    internal TypedefType(IntPtr handle)
      : base(handle)
    {
    }

    public TypedefNameDecl Decl
    {
      get { return NativeObject.Get<TypedefNameDecl>(GetDecl()); }
    }

    public override void Accept(AstVisitor visitor)
    {
      visitor.VisitTypedefType(this);
    }
  }
}
