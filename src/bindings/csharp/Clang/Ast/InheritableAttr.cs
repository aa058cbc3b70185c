/*
 * Abstract attribute base that adds nothing to Attr beyond its handle constructor.
 */
using System;

namespace Clang.Ast
{
  public abstract class InheritableAttr : Attr
  {
    internal InheritableAttr(IntPtr handle)
      : base(handle)
    {
    }
  }
}
