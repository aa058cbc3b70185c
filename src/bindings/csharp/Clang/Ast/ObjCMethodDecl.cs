/*
 * Wraps an Objective-C method declaration. The return type, selector, method family,
 * implementation control and the class-method, variadic, accessor and definition flags each come
 * from an internal call. Parameters are enumerated natively rather than filtered from the child
 * list. The method is also a declaration context, and its children are visited between its Enter
 * and Leave callbacks.
 */
using System;
using System.Collections.Generic;

namespace Clang.Ast
{
  [Serializable]
  [DeclAttribute(DeclKind.ObjCMethod)]
  public class ObjCMethodDecl : NamedDecl, IInvocableDecl, IDeclContext
  {
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    private extern QualType GetReturnType();

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    private extern Selector GetSelector();

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    private extern bool GetIsClassMethod();

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    private extern bool GetIsVariadic();

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    private extern bool GetIsPropertyAccessor();

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    private extern bool GetIsDefinition();

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    private extern ObjCImplementationControl GetImplementationControl();

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    private extern ObjCMethodFamily GetMethodFamily();

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    private extern void GetParameters(ref NativeEnumerator iter);

    internal ObjCMethodDecl(IntPtr handle)
      : base(handle)
    {
    }

    public QualType ReturnQualType
    {
      get { return GetReturnType(); }
    }

    public Selector Selector
    {
      get { return GetSelector(); }
    }

    public bool IsClassMethod
    {
      get { return GetIsClassMethod(); }
    }

    public bool IsVariadic
    {
      get { return GetIsVariadic(); }
    }

    public bool IsPropertyAccessor
    {
      get { return GetIsPropertyAccessor(); }
    }

    public bool IsDefinition
    {
      get { return GetIsDefinition(); }
    }

    public ObjCImplementationControl ImplementationControl
    {
      get { return GetImplementationControl(); }
    }

    public ObjCMethodFamily Family
    {
      get { return GetMethodFamily(); }
    }

    /// <summary>
    /// Read from a separate native enumeration, independent of what Decls returns.
    /// </summary>
    public IEnumerable<ParmVarDecl> Parameters
    {
      get { return NativeEnumerator.Enumerate<ParmVarDecl>(GetParameters); }
    }

    public bool IsDesignatedInitializer
    {
      // True only when the method is in the init family and also carries the
      // designated-initializer attribute. Family is checked first, so the attribute scan is
      // skipped for every other family. Example: an init method without the attribute gives false.
      get { return Family == ObjCMethodFamily.Init && this.HasAttr<ObjCDesignatedInitializerAttr>(); }
    }

    public IEnumerable<Decl> Decls
    {
      // Children come through DeclContextImpl, so Blacklist entries are left out.
      get { return DeclContextImpl.Decls(this); }
    }

    public IDeclContext Parent
    {
      get { return DeclContextImpl.Parent(this); }
    }

    /// <summary>
    /// Only the Decls children are visited; Parameters are reached only if they also appear there.
    /// </summary>
    public override void Accept(AstVisitor visitor)
    {
      visitor.VisitObjCMethodDecl(this, VisitKind.Enter);
      DeclContextImpl.Accept(this, visitor);
      visitor.VisitObjCMethodDecl(this, VisitKind.Leave);
    }
  }
}
