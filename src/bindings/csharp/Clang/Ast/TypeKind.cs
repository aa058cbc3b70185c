namespace Clang.Ast
{
  /// <summary>
  ///  The kinds of clang's Type classes that the library has a class for, with clang 14's values.
  /// </summary>
  public enum TypeKind
  {
    VariableArray = 5,
    ObjCObject = 30,
    ObjCInterface = 31,
    PackExpansion = 33,
    RValueReference = 38,
    SubstTemplateTypeParmPack = 39,
    SubstTemplateTypeParm = 40,
    TemplateSpecialization = 43,
    TemplateTypeParm = 44,
    TypeOfExpr = 45,
    TypeOf = 46,
    Typedef = 47,
    UnaryTransform = 48,
    UnresolvedUsing = 49,
    Vector = 51
  }
}
