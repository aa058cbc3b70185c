namespace Clang.Ast
{
  /// <summary>
  ///  clang's ObjCPropertyDecl::SetterKind.
  /// </summary>
  public enum ObjCPropertySetterKind
  {
    Assign = 0,
    Retain = 1,
    Copy = 2,
    Weak = 3
  }
}
