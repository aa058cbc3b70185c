/*
 * Root declaration tagged DeclKind.TranslationUnit. AstContext is fetched natively on each read,
 * Decls and Parent are delegated to DeclContextImpl, and Accept brackets the visit of the children
 * between Enter and Leave calls.
 */
using System;
using System.Collections.Generic;

namespace Clang.Ast
{
  [Serializable]
  [DeclAttribute(DeclKind.TranslationUnit)]
  public class TranslationUnitDecl : Decl, IDeclContext
  {
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    private extern IntPtr GetAstContext();

    internal TranslationUnitDecl(IntPtr handle)
      : base(handle)
    {
    }

    /// <summary>
    /// new hides the inherited AstContext member, so the version used depends on the static type of
    /// the reference.
    /// </summary>
    public new AstContext AstContext
    {
      get { return NativeObject.Get<AstContext>(GetAstContext()); }
    }

    public IEnumerable<Decl> Decls
    {
      // The enumeration comes from DeclContextImpl, which leaves out blacklisted names.
      get { return DeclContextImpl.Decls(this); }
    }

    public IDeclContext Parent
    {
      get { return DeclContextImpl.Parent(this); }
    }

    public override void Accept(AstVisitor visitor)
    {
      visitor.VisitTranslationUnitDecl(this, VisitKind.Enter);
      // Every top-level declaration is visited between Enter and Leave, so a Leave override runs
      // after the whole unit.
      DeclContextImpl.Accept(this, visitor);
      visitor.VisitTranslationUnitDecl(this, VisitKind.Leave);
    }
  }
}
