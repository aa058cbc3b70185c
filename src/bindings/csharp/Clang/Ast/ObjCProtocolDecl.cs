/*
 * Protocol declaration tagged DeclKind.ObjCProtocol. Protocols are read natively, and Accept
 * brackets the visit of the protocol's children between Enter and Leave calls.
 */
using System;
using System.Collections.Generic;

namespace Clang.Ast
{
  [Serializable]
  [DeclAttribute(DeclKind.ObjCProtocol)]
  public class ObjCProtocolDecl : ObjCContainerDecl
  {
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    private extern void GetProtocols(ref NativeEnumerator iter);

    internal ObjCProtocolDecl(IntPtr handle)
      : base(handle)
    {
    }

    // The protocols that this protocol adopts
    public sealed override IEnumerable<ObjCProtocolDecl> Protocols
    {
      // GetProtocols fills the native enumerator on each read of the property; sealed stops
      // subclasses from replacing this.
      get { return NativeEnumerator.Enumerate<ObjCProtocolDecl>(GetProtocols); }
    }

    public override void Accept(AstVisitor visitor)
    {
      visitor.VisitObjCProtocolDecl(this, VisitKind.Enter);
      // Children are visited between the two calls, so SummaryVisitor's protocol line prints
      // before its methods.
      DeclContextImpl.Accept(this, visitor);
      visitor.VisitObjCProtocolDecl(this, VisitKind.Leave);
    }
  }
}
