/*
 * Adds name access for declarations, reading both the plain and the qualified name from internal
 * calls.
 */
namespace Clang.Ast
{
  public abstract class NamedDecl : Decl
  {
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    private extern string GetName();

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    private extern string GetQualifiedName();

    internal NamedDecl(System.IntPtr handle)
      : base(handle)
    {
    }

    public string Name
    {
      get { return GetName(); }
    }

    public string QualifiedName
    {
      get { return GetQualifiedName(); }
    }

    public override string ToString()
    {
      // Uses the qualified name, so a nested declaration prints with its enclosing scopes rather
      // than the Kind name that Decl uses.
      return QualifiedName;
    }

    public override void Accept(AstVisitor visitor)
    {
      visitor.VisitNamedDecl(this);
    }
  }
}
