using System;

namespace Clang.Ast
{
  /// <summary>
  ///  clang's Qualifiers::TQ, the const, restrict and volatile qualifiers of a QualType.
  /// </summary>
  [Flags]
  public enum Qualifiers
  {
    Const = 0x1,
    Restrict = 0x2,
    Volatile = 0x4
  }
}
