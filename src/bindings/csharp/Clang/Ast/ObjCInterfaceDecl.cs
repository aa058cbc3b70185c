/*
 * Wraps an Objective-C class interface, adding its definition status, superclass, adopted
 * protocols and type. Its children are visited between its own Enter and Leave callbacks.
 */
using System;
using System.Collections.Generic;

namespace Clang.Ast
{
  [Serializable]
  [DeclAttribute(DeclKind.ObjCInterface)]
  public class ObjCInterfaceDecl : ObjCContainerDecl
  {
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    private extern bool GetIsDefinition();

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    private extern IntPtr GetSuperClass();

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    private extern void GetProtocols(ref NativeEnumerator iter);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    private extern IntPtr GetTypeForDecl();

    internal ObjCInterfaceDecl(IntPtr handle)
      : base(handle)
    {
    }

    public bool IsDefinition
    {
      get { return GetIsDefinition(); }
    }

    public ObjCInterfaceDecl SuperClass
    {
      get { return NativeObject.Get<ObjCInterfaceDecl>(GetSuperClass()); }
    }

    /// <summary>
    /// Sealed, so subclasses keep this native protocol list instead of the base's throwing version.
    /// </summary>
    public sealed override IEnumerable<ObjCProtocolDecl> Protocols
    {
      get { return NativeEnumerator.Enumerate<ObjCProtocolDecl>(GetProtocols); }
    }

    public Type Type
    {
      // Type resolves to the AST type wrapper (it has Accept), not to System.Type.
      get { return NativeObject.Get<Type>(GetTypeForDecl()); }
    }

    public override void Accept(AstVisitor visitor)
    {
      // Calls VisitObjCInterfaceDecl in place of the base container callback, so visitors get
      // interface-specific Enter and Leave calls.
      visitor.VisitObjCInterfaceDecl(this, VisitKind.Enter);
      DeclContextImpl.Accept(this, visitor);
      visitor.VisitObjCInterfaceDecl(this, VisitKind.Leave);
    }
  }
}
