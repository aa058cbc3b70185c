/*
 * A flags enum in which each member is its own bit, so attributes combine with |: ReadOnly |
 * Nonatomic is 0x41. NoAttr, being 0, sets no bit.
 */
using System;

namespace Clang.Ast
{
  /// <summary>
  ///  clang's ObjCPropertyAttribute::Kind.
  /// </summary>
  [Flags]
  public enum ObjCPropertyAttributeKind
  {
    NoAttr = 0x00,
    ReadOnly = 0x01,
    Getter = 0x02,
    Assign = 0x04,
    ReadWrite = 0x08,
    Retain = 0x10,
    Copy = 0x20,
    Nonatomic = 0x40,
    Setter = 0x80,
    Atomic = 0x100,
    Weak = 0x200,
    Strong = 0x400,
    UnsafeUnretained = 0x800,
    Nullability = 0x1000,
    NullResettable = 0x2000,
    Class = 0x4000,
    Direct = 0x8000
  }
}
