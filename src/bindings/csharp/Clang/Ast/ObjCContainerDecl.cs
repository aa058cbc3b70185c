/*
 * Base for Objective-C containers that are both named declarations and declaration contexts.
 * Properties and methods are filtered out of the child list, while type parameters come from a
 * separate native enumeration.
 */
using System;
using System.Collections.Generic;

namespace Clang.Ast
{
  public abstract class ObjCContainerDecl : NamedDecl, IDeclContext
  {
    internal ObjCContainerDecl(IntPtr handle)
      : base(handle)
    {
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    private extern void GetTypeParams(ref NativeEnumerator iter);

    public IEnumerable<ObjCTypeParamDecl> TypeParams
    {
      get { return NativeEnumerator.Enumerate<ObjCTypeParamDecl>(GetTypeParams); }
    }

    public virtual IEnumerable<ObjCProtocolDecl> Protocols
    {
      // Reading this on a subclass that does not override it throws NotImplementedException;
      // ObjCInterfaceDecl overrides it.
      get { throw new NotImplementedException(); }
    }

    public IEnumerable<ObjCPropertyDecl> Properties
    {
      get { return this.Decls<ObjCPropertyDecl>(); }
    }

    public IEnumerable<ObjCMethodDecl> Methods
    {
      get { return this.Decls<ObjCMethodDecl>(); }
    }

    public IEnumerable<Decl> Decls
    {
      get { return DeclContextImpl.Decls(this); }
    }

    public IDeclContext Parent
    {
      get { return DeclContextImpl.Parent(this); }
    }

    public override void Accept(AstVisitor visitor)
    {
      // Children are visited between the Enter and Leave callbacks.
      visitor.VisitObjCContainerDecl(this, VisitKind.Enter);
      DeclContextImpl.Accept(this, visitor);
      visitor.VisitObjCContainerDecl(this, VisitKind.Leave);
    }
  }
}
