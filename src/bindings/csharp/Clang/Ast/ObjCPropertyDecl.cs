/*
 * Wraps an Objective-C property: its type, attribute flags, setter kind, accessor methods and
 * implementation control all come from internal calls on the handle. Unlike containers and methods
 * it is not a declaration context, so visiting touches only the property itself.
 */
using System;

namespace Clang.Ast
{
  [Serializable]
  [DeclAttribute(DeclKind.ObjCProperty)]
  public class ObjCPropertyDecl : NamedDecl
  {
    /// <summary>
    /// Takes no arguments, so inside this class it hides object.GetType; the QualType property
    /// reads through it.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    private extern QualType GetType();

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    private extern ObjCPropertyAttributeKind GetPropertyAttributes();

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    private extern ObjCPropertyAttributeKind GetPropertyAttributesAsWritten();

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    private extern ObjCPropertySetterKind GetSetterKind();

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    private extern IntPtr GetGetterMethodDecl();

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    private extern IntPtr GetSetterMethodDecl();

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    private extern ObjCImplementationControl GetPropertyImplementation();

    internal ObjCPropertyDecl(IntPtr handle)
      : base(handle)
    {
    }

    public QualType QualType
    {
      get { return GetType(); }
    }

    public ObjCPropertyAttributeKind Attributes
    {
      // Read by a different native call than AttributesAsWritten, so the two flag sets may differ.
      get { return GetPropertyAttributes(); }
    }

    public ObjCPropertyAttributeKind AttributesAsWritten
    {
      get { return GetPropertyAttributesAsWritten(); }
    }

    public ObjCPropertySetterKind SetterKind
    {
      get { return GetSetterKind(); }
    }

    public ObjCMethodDecl Getter
    {
      // Getter and Setter each wrap the accessor method's native handle into an ObjCMethodDecl.
      get { return NativeObject.Get<ObjCMethodDecl>(GetGetterMethodDecl()); }
    }

    public ObjCMethodDecl Setter
    {
      get { return NativeObject.Get<ObjCMethodDecl>(GetSetterMethodDecl()); }
    }

    public ObjCImplementationControl ImplementationControl
    {
      get { return GetPropertyImplementation(); }
    }

    public override void Accept(AstVisitor visitor)
    {
      // No children are visited.
      visitor.VisitObjCPropertyDecl(this);
    }
  }
}
