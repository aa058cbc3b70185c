namespace Clang.Ast
{
  /// <summary>
  ///  clang's TagTypeKind.
  /// </summary>
  public enum TagDeclKind
  {
    Struct = 0,
    Interface = 1,
    Union = 2,
    Class = 3,
    Enum = 4
  }
}
