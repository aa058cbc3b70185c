/*
 * Wraps a native enum declaration, exposing whether its underlying type is fixed, whether it is
 * scoped, and its integer type, each read from an internal call.
 */
using System;
using System.Collections.Generic;

namespace Clang.Ast
{
  [Serializable]
  [DeclAttribute(DeclKind.Enum)]
  public class EnumDecl : TagDecl
  {
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    private extern bool GetIsFixed();

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    private extern bool GetIsScoped();

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    private extern QualType GetIntegerType();

    internal EnumDecl(IntPtr handle)
      : base(handle)
    {
    }

    public bool IsFixed
    {
      get { return GetIsFixed(); }
    }

    public bool IsScoped
    {
      get { return GetIsScoped(); }
    }

    public QualType IntegerQualType
    {
      get { return GetIntegerType(); }
    }

    public IEnumerable<EnumConstantDecl> Values
    {
      // Filters the context's children to enum constants, so children of any other kind are
      // skipped.
      get { return this.Decls<EnumConstantDecl>(); }
    }

    public override void Accept(AstVisitor visitor)
    {
      // Enter and Leave bracket the visit of every child, constants included, so visitors see the
      // children nested inside the enum.
      visitor.VisitEnumDecl(this, VisitKind.Enter);
      DeclContextImpl.Accept(this, visitor);
      visitor.VisitEnumDecl(this, VisitKind.Leave);
    }
  }
}
