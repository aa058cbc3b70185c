using System;

namespace Clang.Ast
{
  /// <summary>
  ///  Names the kind of clang node that a class represents; NativeObject.Get creates that class
  ///  for a handle of that kind. The files write both [Decl(...)] and [DeclAttribute(...)].
  /// </summary>
  [AttributeUsage(AttributeTargets.Class, Inherited = false)]
  public abstract class NodeKindAttribute : Attribute
  {
    protected NodeKindAttribute(Enum kind)
    {
      Kind = kind;
    }

    public Enum Kind { get; private set; }
  }

  public sealed class DeclAttribute : NodeKindAttribute
  {
    public DeclAttribute(DeclKind kind)
      : base(kind)
    {
    }
  }

  public sealed class StmtAttribute : NodeKindAttribute
  {
    public StmtAttribute(StmtKind kind)
      : base(kind)
    {
    }
  }

  public sealed class TypeAttribute : NodeKindAttribute
  {
    public TypeAttribute(TypeKind kind)
      : base(kind)
    {
    }
  }

  public sealed class AttrAttribute : NodeKindAttribute
  {
    public AttrAttribute(AttrKind kind)
      : base(kind)
    {
    }
  }
}
