/*
 * Value wrapper around a native qualified-type handle; the type, the qualifiers, the local
 * qualifiers and the string form all come from internal calls on the struct.
 */
namespace Clang.Ast
{
  public struct QualType
  {
    /// <summary>
    /// The default value, so its handle is IntPtr.Zero.
    /// </summary>
    public static readonly QualType Empty = default(QualType);

    private readonly System.IntPtr handle;

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    private extern System.IntPtr GetType();

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    private extern Qualifiers GetQualifiers();

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    private extern Qualifiers GetLocalQualifiers();

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public override extern string ToString();

    internal QualType(System.IntPtr handle)
    {
      this.handle = handle;
    }

    public Type Type
    {
      get { return NativeObject.Get<Type>(GetType()); }
    }

    public Qualifiers Qualifiers
    {
      get { return GetQualifiers(); }
    }

    public Qualifiers LocalQualifiers
    {
      get { return GetLocalQualifiers(); }
    }

    public void Accept(AstVisitor visitor)
    {
      // The qualified type is visited first, then its Type when one is returned, so a null Type
      // only skips the second step.
      visitor.VisitQualType(this);
      var type = Type;
      if (type != null)
      {
        type.Accept(visitor);
      }
    }
  }
}
