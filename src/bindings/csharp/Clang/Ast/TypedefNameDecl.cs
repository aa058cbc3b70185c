/*
 * Typedef-style declaration exposing its underlying type, and that same type with its typedef
 * layers stripped.
 */
namespace Clang.Ast
{
  public abstract class TypedefNameDecl : TypeDecl
  {
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    private extern QualType GetUnderlyingType();

    internal TypedefNameDecl(System.IntPtr handle)
      : base(handle)
    {
    }

    public QualType UnderlyingQualType
    {
      get { return GetUnderlyingType(); }
    }

    public Type UnderlyingCanonicalType
    {
      get
      {
        // Follows each TypedefType to its declaration's underlying type. Example: B aliasing A
        // aliasing int gives int. A null type ends the loop and is returned as is.
        var type = UnderlyingQualType.Type;
        while (type is TypedefType)
        {
          var typedefType = (TypedefType)type;
          type = typedefType.Decl.UnderlyingQualType.Type;
        }
        return type;
      }
    }

    public override void Accept(AstVisitor visitor)
    {
      visitor.VisitTypedefNameDecl(this);
    }
  }
}
