/*
 * Method families as plain integers from 0 to 14; None is 0, which is also the enum's default
 * value.
 */
namespace Clang.Ast
{
  /// <summary>
  ///  clang's ObjCMethodFamily.
  /// </summary>
  public enum ObjCMethodFamily
  {
    None = 0,
    Alloc = 1,
    Copy = 2,
    Init = 3,
    MutableCopy = 4,
    New = 5,
    Autorelease = 6,
    Dealloc = 7,
    Finalize = 8,
    Release = 9,
    Retain = 10,
    RetainCount = 11,
    Self = 12,
    Initialize = 13,
    PerformSelector = 14
  }
}
