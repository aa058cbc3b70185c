/*
 * Base for tag declarations that are also declaration contexts. The definition and completeness
 * flags, the tag kind, and the typedef or declarator linked to an anonymous declaration come from
 * internal calls. Children come through DeclContextImpl, with Blacklist entries left out, and are
 * visited between Enter and Leave callbacks.
 */
using System.Collections.Generic;

namespace Clang.Ast
{
  public abstract class TagDecl : TypeDecl, IDeclContext
  {
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    private extern bool IsThisDeclarationADefinition();

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    private extern bool GetIsCompleteDefinition();

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    private extern TagDeclKind GetTagKind();

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    private extern System.IntPtr GetTypedefNameForAnonDecl();

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    private extern System.IntPtr GetDeclaratorForAnonDecl();

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    private extern bool GetIsEmbeddedInDeclarator();

    internal TagDecl(System.IntPtr handle)
      : base(handle)
    {
    }

    public bool IsDefinition
    {
      // Read by a different call than IsCompleteDefinition, so the two values may differ.
      get { return IsThisDeclarationADefinition(); }
    }

    public bool IsCompleteDefinition
    {
      get { return GetIsCompleteDefinition(); }
    }

    public TagDeclKind TagKind
    {
      get { return GetTagKind(); }
    }

    public TypedefNameDecl TypedefNameForAnonDecl
    {
      // Both anonymous-declaration links wrap a native handle into the named wrapper type.
      get { return NativeObject.Get<TypedefNameDecl>(GetTypedefNameForAnonDecl()); }
    }

    public DeclaratorDecl DeclaratorForAnonDecl
    {
      get { return NativeObject.Get<DeclaratorDecl>(GetDeclaratorForAnonDecl()); }
    }

    public bool IsEmbeddedInDeclarator
    {
      get { return GetIsEmbeddedInDeclarator(); }
    }

    public IEnumerable<Decl> Decls
    {
      get { return DeclContextImpl.Decls(this); }
    }

    public IDeclContext Parent
    {
      get { return DeclContextImpl.Parent(this); }
    }

    /// <summary>
    /// EnumDecl overrides this with VisitEnumDecl, so enums do not reach VisitTagDecl through this
    /// method.
    /// </summary>
    public override void Accept(AstVisitor visitor)
    {
      visitor.VisitTagDecl(this, VisitKind.Enter);
      DeclContextImpl.Accept(this, visitor);
      visitor.VisitTagDecl(this, VisitKind.Leave);
    }
  }
}
