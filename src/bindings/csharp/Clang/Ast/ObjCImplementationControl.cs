namespace Clang.Ast
{
  /// <summary>
  ///  clang's ObjCMethodDecl::ImplementationControl and ObjCPropertyDecl::PropertyControl.
  /// </summary>
  public enum ObjCImplementationControl
  {
    /// <summary>
    /// A property declared in a class interface reports None, per ReadsProperties.
    /// </summary>
    None = 0,
    Required = 1,
    Optional = 2
  }
}
